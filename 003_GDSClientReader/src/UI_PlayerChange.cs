/*
 * Drives one character-switch button: it shows that character's HP, cooldown and class icon, and
 * on click asks PlayerController to make the character active. Start reads the player at Index and
 * hides the button when there is no such player or only one character slot. Update also caches the
 * death and time-over state that OnClick checks. UI_PlayerChangeButtonMgr's isChangeCrrFrame
 * limits switches to one per frame.
 */
using UnityEngine;

public class UI_PlayerChange : MonoBehaviour {

	public int Index;

	public UISprite PlayerIcon;
	public GameObject InactiveSprite;
	private UILabel _InactiveCoolLabel;
	private GameObject goCoolLight;
	public GameObject Thumb;
	public GameObject HP;
	private GDE_ClassType CType;
	public float HP_MinFillValue;
	public float HP_MaxFillValue = 1.0f;

	Player _player;

	private Transform _Tr;
	private Vector3 _OriginPos;
	private UISprite _Coolling;
	public UI_PlayerChangeButtonMgr changeBtnMgr;

	public System.Collections.Generic.List<UI_SlotButton> slots;

	public bool isClick = false;

	private bool bPlayerDie = false;
	private bool TimeOver = false;

	void Start () 
	{
		_InactiveCoolLabel = InactiveSprite.GetComponentInChildren<UILabel>();
		// Both lookups need children named "coolLight" and "cool" under InactiveSprite.
		goCoolLight = InactiveSprite.transform.FindChild("coolLight").gameObject;
		_Coolling = InactiveSprite.transform.FindChild ("cool").GetComponent<UISprite> ();
		InactiveSprite.SetActive(false);

		_Tr = transform;
		_OriginPos = _Tr.localPosition;

		_player = PlayerController.GetInstance().GetPlayer(Index);

		//해당 캐릭터를 임시 제거
		if( _player == null ) {
			gameObject.SetActive(false);
		}
		else
		{
			CType = _player.GetPlayerClassType();
			SetCharImg ();

			//캐릭터 숫자가 일단 1명
			if( PlayerData.gPlayerData.CharacterSlot.Count == 1 ) {
				gameObject.SetActive(false);
				return;
			}

		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(PlayerController.GetInstance()==null)
		{
			return;
		}

		if (PlayerController.GetInstance ().GetActivePlayer () != null) {

			float fHP = GetCurrentHPRatio();

			if(HP)
			{
				HP.GetComponent<UISlider>().value = fHP;
			}

			if(Thumb!=null)
			{
				// Uses the mapped ratio, so the thumb is hidden at exactly 0 or 1; rotation is 360
				// times the ratio, so 0.5 gives 180 degrees.
				Thumb.SetActive(!(fHP == 0 || fHP == 1));

				Thumb.transform.localRotation = Quaternion.identity;
				Thumb.transform.localRotation = Quaternion.Euler(0f, 0f, 360 * fHP);
			}

			bPlayerDie = PlayerController.GetInstance ().GetPlayerUnit (PlayerUnitID.Avatar).IsDie ();
			TimeOver = GameController.GetInstance ().gameStageMgr.TimeOver;


			float coolTime = PlayerController.GetInstance().GetCoolTime(CType);
			if(coolTime >0f)
			{
				InactiveSprite.SetActive (true);
				goCoolLight.SetActive(true);
				float PlayerReadyCoolTimeMax = PlayerController.GetInstance().GetPlayerReadyCoolTimeMax();
				// With coolTime 3 and a maximum of 10, the light turns 108 degrees, the fill is
				// 0.7 and the label reads "3".
				goCoolLight.transform.localRotation = Quaternion.Euler (0f, 0f, coolTime / PlayerReadyCoolTimeMax * 360);
				_Coolling.fillAmount = 1 - coolTime / PlayerReadyCoolTimeMax;
				_InactiveCoolLabel.text = string.Format("{0}", (int)coolTime );
			}
			else
			{
				InactiveSprite.SetActive(false);
			}
		}

	}

	#region <<PlayerChage 재작업 처리 중, 코드상으로 합칠 예정임>>

	private void UpdateJoystickPlayerChange()
	{
		bool isPlayerChange = false;

		if (Input.GetButtonUp ("LB_1")) {
			CType = GDE_ClassType.GDE_Class_Striker;
			isPlayerChange = true;
		}
		else if (Input.GetAxis ("TriggersR_1")!=0) {
			CType = GDE_ClassType.GDE_Class_Shooter;
			isPlayerChange = true;
		}

		else if (Input.GetAxis ("TriggersL_1")!=0) {
			CType = GDE_ClassType.GDE_Class_Giantic;
			isPlayerChange = true;
		}

		if (isPlayerChange)
			OnClick ();
	}

	public void OnClick()
	{
		//결과 화면 처리가 되고 있을 경우 캐릭터 사망 or Ready Time Out의 경우 소환을 막는다.
		//초기화가 완료되지 않은 경우.

		isClick = true;
		// isClick is set before these checks, so UI_MistOperator.isCharChange sees the click even
		// when the switch is refused.
		if (_player == null || _player == PlayerController.GetInstance ().GetActivePlayer ()) {
			return;
		}

		// The manager clears isChangeCrrFrame in LateUpdate, so a second button clicked in the
		// same frame is ignored.
		if (bPlayerDie || TimeOver || changeBtnMgr.isChangeCrrFrame) {
			return;
		}

		if (PlayerController.GetInstance().GetCoolTime(CType) > 0f) {
			return;
		}

		changeBtnMgr.isChangeCrrFrame = true;

		//Move Slot UI
		ChangePlayer ();

		PlayerController.GetInstance().SetActivePlayer(CType);
	}

	private float GetCurrentHPRatio()
	{
		if( _player != null )
		{
			float HP = _player.GetHPRatio();

			// Maps HP onto the slider's fill range: with min 0.1, max 0.9 and half HP, 0.1 + 0.8 *
			// 0.5 = 0.5.
			float HPRatio = this.HP_MinFillValue + (HP_MaxFillValue - HP_MinFillValue) * HP;

			return HPRatio;
		}

		return 0;
	}

	private void SetCharImg()
	{
		if(PlayerIcon)
		{
			// Class types not listed below keep whatever sprite the icon already has.
			switch(CType)
			{
			case GDE_ClassType.GDE_Class_Striker:
				PlayerIcon.spriteName = "Profile_Class_1";
				break;
			case GDE_ClassType.GDE_Class_Giantic:
				PlayerIcon.spriteName = "Profile_Class_2";
				break;
			case GDE_ClassType.GDE_Class_Shooter:
				PlayerIcon.spriteName = "Profile_Class_3";
				break;
			}
		}
	}

	public void ChangePlayer(){
		// Picks the slot button by exact comparison with slot 0's local position; any other
		// position goes to slot 1.
		if (gameObject.transform.localPosition == slots[0].transform.localPosition) {
			slots [0].ChangePlayerCheck ();
		} else {
			slots [1].ChangePlayerCheck ();
		}
	}
	#endregion
}
