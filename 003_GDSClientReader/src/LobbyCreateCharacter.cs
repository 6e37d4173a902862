/*
 * Drives the character-creation spin board. Update waits until every class object's
 * LobbyCharacterForCreate reports ready, then Init runs once to spread the class objects around
 * the board and select class 1. ActiveCharacter sets a target rotation that Update eases toward
 * each frame, and it tints and marks the chosen object while dimming the rest.
 */
using UnityEngine;


public class LobbyCreateCharacter : MonoBehaviour {

	[SerializeField] private GameObject SpinBoard;
	[SerializeField] private float Radious = 1.0f;
	[SerializeField] private GameObject[] go_Classes;

	public float RotSpd = 5.0f;

	private Quaternion rot_SpinBoard;

	private bool isReady	= false;
	private int idx_CrrSelected = -1;		//초기선택시 -1은 따로 활성화 작업이 필요함

	void Update()
	{
		if(isReady) {
			// Eases by Mathf.Clamp01(RotSpd * deltaTime), which is about 0.083 per frame at the
			// default speed of 5 and 60 fps.
			SpinBoard.transform.rotation = Quaternion.Slerp( SpinBoard.transform.rotation, rot_SpinBoard, Mathf.Clamp01( RotSpd * Time.deltaTime ) );
		}
		else {
			// Assumes ready and ANDs in each object's state, so any object that is not ready keeps
			// the check running next frame. Once the result is true, Init runs and this branch is
			// never reached again.
			isReady = true;
			for (int i = 0; i < go_Classes.Length; i++) {
				GameObject go_Class = go_Classes[i];
				LobbyCharacterForCreate forCreate = go_Class.GetComponent< LobbyCharacterForCreate >();
				isReady &= forCreate.Ready();
			}
			if(isReady) {
				Init();
			}
		}
	}

	void Init()
	{
		RenderSettings.ambientLight = new Color(0.8235294f, 0.8235294f, 0.8235294f);

		float fSectAngle	= 360.0f / (float)go_Classes.Length;
		Vector3 OrgPos		= SpinBoard.transform.forward; 

		for (int i = 0; i < go_Classes.Length; i++) {
			GameObject go_Class = go_Classes[i];
			go_Class.SetActive(true);

			// With three objects the sector is 120 degrees, so they sit at 0, 120 and 240 degrees
			// around the board's up axis.
			go_Class.transform.localRotation = Quaternion.AngleAxis( fSectAngle * (float)i, SpinBoard.transform.up );
			LobbyCharacterForCreate forCreate = go_Class.GetComponent< LobbyCharacterForCreate >();
		}

		//첫번째 출력
		ActiveCharacter( 1 );
	}

	public void ActiveCharacter(int iClassType)
	{
		if( !isReady ) { return; }
		// iClassType is 1-based, while idx_CrrSelected is 0-based.
		if( iClassType == idx_CrrSelected + 1 ) { return; } //선택과 같으면 리턴

		// True only for the selection that Init makes.
		bool _bFirst = ( idx_CrrSelected == -1 );

		GDE_ClassType classType = (GDE_ClassType)( iClassType );

		idx_CrrSelected = iClassType - 1;
		// The target is 180 minus one sector per index: with three objects, class 2 gives 180 -
		// 120 = 60 degrees.
		rot_SpinBoard	= Quaternion.AngleAxis( 180.0f + 360.0f / (float)go_Classes.Length * -((float)idx_CrrSelected), SpinBoard.transform.up );

		ActiveClassObject( idx_CrrSelected, _bFirst );
	}

	public void ActiveClassObject(int idx_CrrSelected, bool _bFirst)
	{
		for(int i = 0; i < go_Classes.Length; i++)
		{
			if( i == idx_CrrSelected ) {
				SelectedCharacter(go_Classes[i], _bFirst);
			}
			else {
				OutsideCharacter(go_Classes[i]);
			}
		}
	}

	void OutsideCharacter( GameObject CharObj ) {
		LobbyCharacterForCreate forCreate = CharObj.GetComponent< LobbyCharacterForCreate >();
		if( forCreate == null || forCreate.Ready() == false ) { return; }
		forCreate.ChangeCharMatColor( UI_Helper.Character_DimColor, UI_Helper.Character_DimColor, 1f );
		forCreate.SetSelected( false, false );
	}
	void SelectedCharacter( GameObject CharObj, bool _bFirst ) {
		LobbyCharacterForCreate forCreate = CharObj.GetComponent< LobbyCharacterForCreate >();
		if( forCreate == null || forCreate.Ready() == false ) { return; }
		forCreate.ChangeCharMatColor( UI_Helper.Character_SelectColor, UI_Helper.Character_SelectColor, 1f );
		forCreate.SetSelected( true, _bFirst );
	}
}
