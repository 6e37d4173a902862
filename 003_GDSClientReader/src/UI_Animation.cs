using UnityEngine;

/// <summary>
/// Plays a clip once and hides the object when done, or loops for a given time.
/// </summary>
public class UI_Animation : MonoBehaviour
{
	public Animation StartAni;
	
	private bool _bStart;
	private float _fAniTime;
	
	// Use this for initialization
	void Awake () {
	}

	/// <summary>
	/// Objects never started by a Start call hide themselves on their first frame.
	/// </summary>
	void Start () {
		if (false == _bStart) {
			gameObject.SetActive(false);
		}
	}
	
	// Update is called once per frame
	void Update () {
		// WrapMode.Once and WrapMode.Loop count down, so a loop started by StartAnimationLoop
		// hides itself once its given time runs out.
		if (gameObject.active == true && (StartAni.wrapMode == WrapMode.Once || StartAni.wrapMode == WrapMode.Loop)) {
			if (_fAniTime >= 0.0f) {
				_fAniTime -= Time.deltaTime;
			} else {
				gameObject.SetActive(false);
			}
		}
	}
	
	public void StartAnimationOnce(string strAni) {
		_bStart	= true;
		
		gameObject.SetActive(true);
		
		if (null == StartAni.GetClip(strAni)) {
			Debug.LogError("Not Found Ani Clip : "+strAni+" Clip Count : "+StartAni.GetClipCount());
			return;
		}
		
		StartAni[strAni].time	= 0.0f;
		StartAni[strAni].speed	= 1.0f;
		// The countdown uses the clip length at speed 1.
		_fAniTime			= StartAni[strAni].length;
		
		StartAni.wrapMode	= WrapMode.Once;
		StartAni.Play(strAni);
	}
	
	public void StartAnimationLoop(string strAni, float fAniTime) {
		_bStart	= true;	
		
		gameObject.SetActive(true);
		
		StartAni[strAni].time	= 0.0f;
		StartAni[strAni].speed	= 1.0f;
		_fAniTime			= fAniTime;
		
		StartAni.wrapMode	= WrapMode.Loop;
		StartAni.Play(strAni);
	}
	
	public void StopAnimation() {
		StartAni.Stop();
	}		
}
