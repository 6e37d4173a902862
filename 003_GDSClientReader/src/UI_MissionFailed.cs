/*
 * Plays the mission-failed banner, then a lobby countdown, while fading the room camera to
 * grayscale. ShowResult queues iTween rotations, fades and slides on the letters and the two
 * lines. When the LineDown slide ends, it calls OnFinishAnim, which arms the six-second countdown
 * that Update ticks down. The grayscale ramp runs in Update from the first frame on its own
 * one-second timer, whether or not ShowResult has been called.
 */
using UnityEngine;
using System.Collections;

public class UI_MissionFailed : MonoBehaviour {
	public bool IsClear = false;		//성공 실패 판단

	public GameObject[] Letters;
	public GameObject LineUp;
	public GameObject LineDown;

	public GameObject ExitTimeLabel;		//진행 방식 bounce.
	public GameObject ExitTimeLabel_Static;		
	private float ExitToLobbyTime = 0f;
	private UILabel _ExitTime;

	private float GrayScaleTime = 1f;		//다이얼로그 등장과 함께 흑백처리 기능

	void Start()
	{
		_ExitTime = ExitTimeLabel.GetComponent<UILabel>();
		ExitTimeLabel_Static.SetActive (false);
		ExitTimeLabel.SetActive (false);
	}

	/// <summary>
	/// 실패일 경우에 카운트 다운이 시작됩니다.
	/// </summary>
	public void OnFinishAnim() {
		ExitToLobbyTime = 6f;
		ExitTimeLabel_Static.SetActive (true);
		ExitTimeLabel.SetActive (true);
	}

	void Update()
	{
		//MissionFailed 시 카운터
		if( ExitToLobbyTime > 0f )
		{
			ExitToLobbyTime -= Time.deltaTime;
			// The cast truncates, so 5.99 shows "5"; over six seconds the label reads 5 down to 0.
			_ExitTime.text = string.Format("{0}", (int)ExitToLobbyTime );

			if( ExitToLobbyTime < 0f )		//아마도 실행 하지 않는다.
			{
			}
		}

		//UI가 등장함과 동시에 흑백 필터 점차 처리
		if(GrayScaleTime > 0 )
		{
			GrayScaleTime -= Time.deltaTime;
			RoomCamera roomCam = GameController.GetInstance().gameStageMgr.mainCamera;
			roomCam.ApplyGrayScale( 1f - (GrayScaleTime) );
		}

	}

	public void ShowResult(){

		for(int i = 0; i < Letters.Length; i++) {
			// Letters start one second in, staggered 0.06 s each, and letters from index 7 wait an
			// extra 0.1 s: letter 6 starts at 1.36 s, letter 7 at 1.52 s.
			Hashtable LetterArgs = iTween.Hash("y", -180f, "time", 0.45f, "easetype", "easeInCubic", "delay", 0.06f * i + 1);
			if(i >= 7){
				LetterArgs = iTween.Hash("y", -180f, "time", 0.45f, "easetype", "easeInCubic", "delay", 0.06f * i + 1 + 0.1f);
			}
			iTween.RotateFrom(Letters[i], LetterArgs);

			Hashtable FadeArgs = iTween.Hash("from", 0f, "to", 1f, "time", 0.6f, "easetype", "easeInCubic", "onupdate", "OnUpdateAlpha", "onupdatetarget", Letters[i], "delay", 0.06f * i + 1);
			if(i >= 7){
				FadeArgs = iTween.Hash("from", 0f, "to", 1f, "time", 0.6f, "easetype", "easeInCubic", "onupdate", "OnUpdateAlpha", "onupdatetarget", Letters[i], "delay", 0.06f * i + 1 + 0.1f);
			}
			iTween.ValueTo(Letters[i], FadeArgs);
		}

		Hashtable LineUpArgs = iTween.Hash("x", -1100f, "time", 1f, "easetype", "easeOutBounce", "delay", 1.5f, "islocal", true);
		iTween.MoveFrom (LineUp, LineUpArgs);

		// iTween calls OnFinishAnim on this object by name when the slide ends, so that method
		// name must stay as written.
		Hashtable LineDownArgs = iTween.Hash("x", 1100f, "time", 1f, "easetype", "easeOutBounce", "delay", 1.5f, "islocal", true, "oncomplete", "OnFinishAnim", "oncompletetarget", gameObject);
		iTween.MoveFrom (LineDown, LineDownArgs);
	}
}
