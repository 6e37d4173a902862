/*
 * Drives the lobby's user interface. Window prefabs are loaded on demand into a dictionary keyed
 * by window ID and shown through OpenWindow, which hands the requested IDs to every open or
 * requested window. Shared scene pieces (background, 3D model scene, camera, top bar, ability
 * tabs, character-creation scene) are switched by a flag set in Toggle_StateObjects. Most GoTo
 * methods toggle those pieces, open their window, set the lobby character's view mode and push a
 * StateAndParams entry naming themselves, so LobbyUIStack is a replayable history that GoBack pops
 * and runs again. On lobby entry, CheckStartLobbyPopup runs a chain of checks (nickname, character
 * creation, notices, monthly package, chapter and character unlocks, failed-stage contents), and
 * the first check that returns true ends the chain. Init must run first, because InitComponent
 * finds the scene objects and character manager that Toggle_StateObject and
 * ChangeViewModeLobbyCharacter dereference.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Each lazily built window has a typed field and an entry in LobbyWindows under the WindowID its
/// prefab reports. RegisterWindow fills both, and DestroyWindow and Delete_LobbyWindow empty them.
/// Most uses of a typed field follow a GetWindow call, which instantiates the window on first need
/// and so makes the field usable.
/// </summary>
public class LobbyUIManager : MonoBehaviour
{
	public UILabel		DEV_Version;
	public UI_LobbyBtn  LobbyButton;
	public UI_Ability_Button AbilityButton;

	/// <summary>
	/// Class whose lobby model ChangeViewModeLobbyCharacter shows. GoToMain resets it to the
	/// account's main character and SelectCharacterFromItemManagement changes it. It must hold the
	/// right class before a view-mode change for the right model to appear.
	/// </summary>
	private GDE_ClassType SelectedCharacter;
	/// <summary>
	/// Stage remembered for the stage-description window. SelectStage and SelectStageMode replace
	/// negative IDs with 101, while SelectNormalStage and SelectSpecialStage store the value as
	/// given, negatives included.
	/// </summary>
	private int SelectedStage;
	/// <summary>
	/// Kept as a pair with SelectedPlayerCharacter. SetLobbySelectPlayerCharacter and
	/// SetCharacterOtherStatus write both, and the two Get...SelectedPlayerCharacter methods pass
	/// both back to the lobby character manager.
	/// </summary>
	private PlayerUnitID SelectedPlayerID;
	private int SelectedPlayerCharacter;

	// 원웨이 채팅 
	public UI_Chat_OneMode chatOne;
	
	/// <summary>
	/// Inspector-assigned lobby badges: CheckStartLobbyPopup initializes MonthGamUI at the end of a
	/// full start-up pass, and CheckHotTimeEvent hides or refreshes EventUI.
	/// </summary>
	public UI_Lobby_MonthGem MonthGamUI;
	public UI_Lobby_Event EventUI;

    private int _GuideID = 0;

	private ulong	_SelectedItemSerial = 0;
	private int		_Param_1 = 0;
	private int		_Param_2 = 0;
	
	public bool FirstClickSound;

	/// <summary>
	/// One history entry: the GoTo method to call again and the arguments it was first called with.
	/// Open replays the call, and because the GoTo methods push their own entry, replaying puts a
	/// fresh entry back on LobbyUIStack.
	/// </summary>
	public class StateAndParams
	{
		private DelegateState State;        
		private object[] Params;
        /// <summary>
        /// True for windows opened with OpenPop. GoBack keeps popping past such entries, and if the
        /// deepest entry it collects is still one of them, it falls back to GoToMain instead of
        /// replaying.
        /// </summary>
        public bool isPop;
        /// <summary>
        /// Window that GoBack looks up, without creating it, to decide whether the top entry's
        /// window can simply be dismissed with DestroyPopup.
        /// </summary>
        public DefineLobbyUI.LobbyWindowID WindowID;
        
		/// <summary>
		/// Non-pop-up constructor. ParamList is kept as the same array reference, so a caller that
		/// passes an explicit array and later changes it changes what Open replays.
		/// </summary>
		public StateAndParams(DelegateState _state, DefineLobbyUI.LobbyWindowID _id, params object[] _paramList)
		{
			State = _state;
            WindowID = _id;
			Params = _paramList;
            isPop = false;
		}

        public StateAndParams(DelegateState _state, DefineLobbyUI.LobbyWindowID _id , bool isPop , params object[] _paramList )
        {
            State = _state;
            WindowID = _id;
            Params = _paramList;
            this.isPop = isPop;
        }

        /// <summary>
        /// Invokes the stored delegate with the stored arguments. For example, an entry built by
        /// GoToScenarioReady(105) calls GoToScenarioReady(105) again, which pushes a new entry of
        /// its own.
        /// </summary>
        public void Open()
        {
            State(Params);
        }

        /// <summary>
        /// Treats two entries as the same step when all of these hold: they target the same method
        /// name on the same object, agree on isPop, and have matching Params nullness and length.
        /// Argument values are not compared, so GoToScenarioReady(105) and GoToScenarioReady(204)
        /// count as equal. GoBack uses this to drop runs of identical entries in one press.
        /// </summary>
        public bool isEquals(StateAndParams obj)
        {
            if(State.Method.Name != obj.State.Method.Name) return false;
            if(State.Target != obj.State.Target) return false;
            if(obj.isPop != isPop) return false;
            if(Params == null && obj.Params != null) return false;
            if(obj.Params == null && Params != null) return false;
            if(obj.Params != null && Params != null && obj.Params.Length != Params.Length) return false;
            
            return true;
        }
    };
    
	/// <summary>
	/// Signature every GoTo method shares so it can be stored in a StateAndParams. Arguments travel
	/// boxed in an object array and each method unboxes them by position, so callers must pass the
	/// exact boxed types expected.
	/// </summary>
	public delegate void DelegateState(params object[] ParamList);

	/// <summary>
	/// Navigation history. GoToMain clears it and pushes itself, so its bottom entry is normally
	/// the main lobby. GoBack and GoBack_Force act only while more than one entry is present.
	/// </summary>
	private Stack<StateAndParams> LobbyUIStack = new Stack<StateAndParams>();

	/// <summary>
	/// Bit flags for Toggle_StateObjects: each set bit shows one scene piece and each clear bit
	/// hides it. The four top-bar flags and the four ability-tab flags form groups, and at most one
	/// per group should be set. CheckAndToggle passes the masked group value on, and
	/// Toggle_StateObject's cases match single flags only.
	/// </summary>
	[System.Flags]
    public enum UIStateToggleObjectID
        {
        None                                = 0x00000000,
        UIBackGround                        = 0x00000001,
        ModelScene                          = 0x00000002,
        LobbyCamera                         = 0x00000004,
        LobbyButton                         = 0x00000008,
        GlobalButton                        = 0x00000020,
        CreateCharacterScene                = 0x00000040,
        LobbyTobBar                         = 0x00000080,
        LobbyTobBarForSpecial               = 0x00000100,
        LobbyTobBarForChallenge             = 0x00000200,
        LobbyTobBarForTrainCenter			= 0x00000400,
        AbilityTabBtn_CommonSkill           = 0x00000800,
        AbilityTabBtn_CharacterSkill        = 0x00001000,
        AbilityTabBtn_ComboSkill            = 0x00002000,
        AbilityTabBtn_Metaforce             = 0x00004000,
        LobbyRotateCharacter                = 0x00008000,
        // Other names of the flags above. MainLobby: only the main lobby shows the lobby buttons.
        // The TopBar_* flags pick the top bar's battery: special for the special stages.
        MainLobby                           = LobbyButton,
        Challenge                           = LobbyTobBarForChallenge,
        TopBar_Normal                       = LobbyTobBar,
        TopBar_Special                      = LobbyTobBarForSpecial,
        TopBar_Adv                          = LobbyTobBarForTrainCenter,
        }
    
	//////////////////////////////////////////////////////////////////////////////
	// 컨트롤러 연동을 위해서 UI 관련 데이터 맴버 변수들...
	private Dictionary<DefineLobbyUI.LobbyWindowID, UI_WindowLobbyBase> LobbyWindows = new Dictionary<DefineLobbyUI.LobbyWindowID, UI_WindowLobbyBase>();       // UI 윈도우 항목을 저장하는 곳

	/// <summary>
	/// Found under this object by InitComponent_StateToggleObjects rather than loaded from a
	/// prefab, so RegisterWindowForID has no case for it. It is shown or hidden by the GlobalButton
	/// flag and by InitLobbyUI.
	/// </summary>
	UI_Window_Global_Button     _Window_Global_Button = null;       // 상점, 옵션창 미리 생성이 되어 있는 버튼.
	UI_Window_AccountInfo		_Window_AccountInfo = null;			// 계정정보 / 옵션창
	UI_InventoryBag				_Window_Inventory = null;			// 인벤토리
	UI_EquipSlotWindow			_Window_EquipSlot = null;			// 캐릭터정보
	UI_Window_InvenItemDesc     _Window_InvenItem = null;			// 인벤에서 선택한 아이템 정보
	UI_Window_EquipItemDesc _Window_SlotItem = null;	// 장착 아이템 정보
	UI_ItemLevelUpWindow		_Window_ItemLevelUp = null;			// 아이템 레벨업
	UI_Window_Evolution			_Window_ItemEvolution = null;		// 아이템 진화
	UI_Window_ItemActUp			_Window_ItemActUp = null;			// 아이템 강화 효율 진화
	UI_ComboListWindow			_Window_ComboListWindow = null;		// 콤보 리스트 창
	UI_Window_PackageShop		_Window_PackageShop;				// 패키지샵	
	UI_Window_MailBox			_Window_Mail = null;				// 메일함
	UI_Window_Shop				_Window_Shop = null;				// 상점
	UI_TobBarWindow				_Window_TopBar = null;				// 상단바
	UI_Window_CreateNickName	_Window_CreateNickName = null;		// 닉네임 만들기
	UI_Window_CreateCharacter	_Window_CreateCharacter = null;		// 캐릭터 선택 만들기
	UI_WindowSkillUp 			_Window_SkillUp = null;				// 스킬창
	UI_Window_CommonSkill		_Window_CommonSkill = null;			// 공통스킬창
	UI_Window_PopUp				_Window_PopUp = null;				// 팝업창
	UI_Window_AutoSweep			_Window_AutoSweep = null;			// 자동소탕창
	UI_Window_MetaForce			_Window_MetaForce = null;			// 메타포스 창
	UI_Window_Mission			_Window_Mission = null;				// 미션 창
	UI_Window_DailyLoginReward	_Window_DailyLogin = null;
	UI_Window_ItemQualityChange _Window_MainOptionChange = null;	// 아이템 등급업 창
	UI_Window_SubOptionChange	_Window_SubOptionChange = null;		// 아이템 옵션변경 창(계약 연장 창)
	UI_Window_Friend			_Window_Friend = null;				// 친구창
	UI_Window_ItemAcquisition	_Window_ItemAcquisition = null;
	UI_Window_Chat				_Window_Chat = null;				// 채팅창

	UI_Window_ActOpenPopup      _Window_ActOpenPopup = null;		// 액트 오픈 팝업
	UI_Window_CharOpenPopup		_Window_CharOpenPopup = null;		// 캐릭터 오픈 팝업

	UI_Window_StageSelect		_Window_StageSelect = null;			// 스테이지 선택
	UI_WindowStageDescription	_Window_StageDescription = null;	// 스테이지 설명
	UI_Window_SpecialStageSelect _Window_SpecialStageSelect = null;	// 이벤트 스테이지 선택
	UI_Window_SpecialStageMap   _Window_SpecialStageMap = null;		// 이벤트 스테이지 선택
	UI_Window_SpecialStageDescription _Window_SpecialStageDescription = null;	// 이벤트 스테이지 설명
	UI_Window_ChallengeStageSelect	_Window_ChallengeStageSelect = null;		// 도전(컨텐츠) 스테이지 선택
	UI_Window_ChallengeWeeklyReward _Window_ChallengeWeeklyReward = null;	// 주간 보상 창
	UI_Window_OtherStatus			_Window_OtherStatus = null;				// 도전랭킹 상대방의 정보창
	UI_Window_ChallengePVPMain		_Window_ChallengePVP = null;			// 콜로세움 창
	UI_Window_ChallengePVPReady		_Window_ChallengePVPReady = null;		// 콜로세움 준비 창
	UI_Window_ChallengeIfCMain		_Window_ChallengeIfC = null;			// 업적 창
	UI_Window_ChallengeRaidMain		_Window_ChallengeRaid = null;			// 보스 레이드 창
	UI_Window_ChallengeShop			_Window_ChallengeShop = null;			// 도전 컨텐츠 상점

	UI_Window_ToolTip				_Window_ToolTip = null;				// 툴팁창
	UI_Window_webView				_window_webview = null;				// 노티웹뷰창
    UI_Window_SpecialOffer          _Window_SpecialOffer = null;        // 스페셜 오퍼 창
	UI_Window_TrainCenter			_Window_TrainCenter = null;
	UI_Window_TrainCenter_Ship		_Window_TrainCenter_Ship = null;
	UI_Window_TrainCenter_Shop		_Window_TrainCenter_Shop = null;
    /// <summary>
    /// Unix timestamp of the last daily reset seen by Check_DailyReset. -1 means not yet read, and
    /// the first check after that only records the current value.
    /// </summary>
    public int LastDailyResetTimeStamp = -1;
    UI_Window_FailContents			_Window_FailContents = null;
	UI_LoadingCharInfo				_Window_CharInfoAndComboInfo = null;	// 로딩 캐릭터 정보
	UI_PopupCheck					_Window_ServerCheckInfo = null;			// 서버점검 공지팝업
	UI_Window_MapDescription		_Window_MapDescription = null;

	public NotificationManager		noti_mgr;
	// 팝업이 열려있는지 체크하기 위함.
	private bool bIsOpenPopup = false;
	/// <summary>
	/// Raised by many window-opening GoTo methods and cleared by GoBack when it falls back to the
	/// main lobby. It is exposed through IsOpenPopupToLobby and SetOpenPopupToLobby.
	/// </summary>
	private bool isOpenPopupToLobby = false;
    /// <summary>
    /// While true, GoBack does nothing after its PVP-ready check, so back presses are ignored and
    /// Event_GoBack does not fire. It is set through SetUIBack_Lock.
    /// </summary>
    private bool _bBackKey_Lock = false;

    #region [액션 연결을 위한 델리게이트]
	// BackBtn을 더블클릭했을 경우 처리하기 위함.
	public EventDelegate Event_GoBack = null;
    #endregion [액션 연결을 위한 델리게이트]
	//////////////////////////////////////////////////////////////////////////////

	//==================================================================//
	// 실제 로비 3D 캐릭터 관리 오브젝트
	private LobbyCharacterManager		_LobbyCharacterMgr = null;

	/// <summary>
	/// Scene pieces switched by Toggle_StateObject, looked up in InitComponent_StateToggleObjects.
	/// Each may stay null if its object is missing, and the toggle code checks each before use.
	/// </summary>
	private GameObject					UIBackGround = null;
	private Light						LobbyMainLight = null;
	private GameObject					ModelSceneRoot = null;

	private GameObject					LobbyCamera = null;

	private GameObject					LobbyUIBtn = null;
	/// <summary>
	/// Exists only while CreateCharacterScene is shown. Toggle_StateObject instantiates it on show
	/// and destroys it on hide, so any Toggle_StateObjects call without that flag removes it.
	/// </summary>
	private LobbyCreateCharacter		CreateCharacterSceneRoot = null;

	private GameObject					LobbyTopBar = null;
	private GameObject					LobbyTopRight = null;
	/// <summary>
	/// Ability tab bar found by path under this object. It is separate from the public
	/// AbilityButton, which RefreshOpenContents refreshes.
	/// </summary>
	private UI_Ability_Button			AbilityTabBtn = null;

	private GameObject RotateCharacter;
	/// <summary>
	/// First UI_Lobby_SelectCharacter under RotateCharacter, inactive ones included. GoToMain
	/// refreshes it after the main model changes.
	/// </summary>
	private UI_Lobby_SelectCharacter UI_RotateCharacter;
	//==================================================================//
	
	UIStateToggleObjectID CurStateObjectFlags;

	/// <summary>
	/// Entry point: reactivates this object and component, then builds scene references and
	/// windows. Call it before any GoTo method.
	/// </summary>
	public void Init()
	{
		gameObject.SetActive(true);
		enabled = true;
		InitComponent();
	}

	/// <summary>
	/// Runs every frame. It ticks the friend window's cooldown if that window was ever loaded,
	/// checks for a daily reset, and, when BGM is enabled in local settings, undoes a muted music
	/// channel or, if not muted, a music volume of zero.
	/// </summary>
	void Update()
	{
        if ( _Window_Friend != null )
        {
            _Window_Friend.Update_Friend_CoolTime();
        }

        Check_DailyReset();

        // Sound Err Fixed
        if (MonoSingleton<LocalDataManager>.instance.BGM_Enable_Get())
        {
            /////
            // Sound Err Fixed
            /// mute된 음악을 다시 켜줌.
            if (true == SoundManager.IsMusicMuted())
                SoundManager.MuteMusic(false);

            // mute Off 조건에 볼륨이 0이면 볼륨을 1.0으로 해줘야함.
            else if (0f == SoundManager.GetVolumeMusic())
                SoundManager.SetVolumeMusic(1.0f);

            // Mute된 상태이고 MUSIC / 볼륨이 0인 이상한 상황 찾기.
            else if (false != SoundManager.IsMusicMuted() && 0f == SoundManager.GetVolumeMusic())
            {
                SoundManager.MuteMusic(false);
                SoundManager.SetVolumeMusic(1.0f);
            }
            /////
        }
	}

    
    /// <summary>
    /// 자정 지났는지 체크
    /// </summary>
    private void Check_DailyReset()
    {
        // Without player data there are no counters to reset. The timestamp stays -1, so the first
        // run after data arrives only records it.
        if ( PlayerData.gPlayerData == null ) return;

        if(LastDailyResetTimeStamp == -1)
        {
            LastDailyResetTimeStamp = UI_Helper.GetLastResetTime_UnixTimeStamp();
            return;
        }

		// web view 때문에 멈췄을때 DNI이 들어와서 Apply_AccountInfo 부분에서 Social_Invite가 두번 호출되서 해당 카운터가 2가 되어서 친구추가를 할수 없는 현상...
		// 해당 문제를 막기위해서 자정하고 lastTime 꼭 체크하기 !!!
		int iLastTime = UI_Helper.GetLastResetTime_UnixTimeStamp();
		// Same reset time as stored: nothing to do. Because this runs every frame, comparing
		// against the stored value makes the reset happen once per new reset time.
		if(LastDailyResetTimeStamp == iLastTime)
			return;

		if(LastDailyResetTimeStamp != iLastTime)
		{
			// The new timestamp is stored before the reset so the two daily friend counters are
			// zeroed once. For example, stored 1000 and current 87400: both counters become 0, and
			// later frames return at the equality check.
			LastDailyResetTimeStamp = iLastTime;
			
			PlayerData.gPlayerData.cnt_Today_DeleteFriends = 0;
			PlayerData.gPlayerData.cnt_Today_InvateFriends = 0;
		}
    }

    // 맴버 변수 SelectedItemSerial 같은 경우 선택한 아이템을 잠시 저장하기 위해서 사용한다.
    // 에러가 발생할 수 있는 위험 요소가 존재하여 public 처리된 SetSelectedItemSerial(...) 메쏘드로 감추어 사용한다.
	public void SetSelectedItem(ulong ItemSerial, int Param1 = 0, int Param2 = 0)
	{
		_SelectedItemSerial = ItemSerial;
		_Param_1 = Param1;
	}

	public GDE_ClassType GetSelectedCharacter() { return SelectedCharacter; }
	public int ReturnSelectCharter() { return SelectedPlayerCharacter; }
	/// <summary>
	/// Sets the class with no view change or navigation, unlike SelectCharacterFromItemManagement.
	/// PrepareLobbyCharacter uses it after the models are built.
	/// </summary>
	public void SelectCharacterForce(GDE_ClassType ClassType)
	{
		SelectedCharacter = ClassType;
	}

	/// <summary>
	/// Accepts only GDE_Class_None, which clears the selection and returns to the main lobby.
	/// GoToMain then sets the selection to the main character. Any other class only logs an error.
	/// </summary>
	public void SelectCharacter(GDE_ClassType ClassType)
	{		
		if (ClassType == GDE_ClassType.GDE_Class_None)
		{			
			SelectedCharacter = GDE_ClassType.GDE_Class_None;
			GoToMain();
		}
		else
		{
			Debug.LogError("LobbyUIManager.SelectCharacter()  ==> Check Logic !!!");
		}
	}

	/// <summary>
	/// Switches the inventory's character. An invalid class (when player data exists) or the
	/// current one is ignored. Otherwise the model switches to inventory view, plays its special
	/// animation, the inventory filter follows the new class, and the equipment windows refresh.
	/// </summary>
	public void SelectCharacterFromItemManagement(GDE_ClassType ClassType)
	{
		if (PlayerData.gPlayerData != null && PlayerData.gPlayerData.IsValidCharacter((int)ClassType) == false)
			return;

		if (SelectedCharacter == ClassType)
			return;

		// Set before ChangeViewModeLobbyCharacter, which passes SelectedCharacter to the character
		// manager.
		SelectedCharacter = ClassType;
		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.Inventory);
		DoSpecialAniForSelectedLobbyChacter();

		// GetWindow creates the inventory window if needed, which also fills _Window_Inventory
		// through RegisterWindow's ref, so the typed field is usable after this check.
		if (GetWindow(DefineLobbyUI.LobbyWindowID.Inventory))
			_Window_Inventory.ChangeFilterOptionClass_CauseByCharacterChange();

		RefreshInventory();
	}

	// 맴버 변수 SelectedStage 같은 경우 선택한 스테이지를 잠시 저장하기 위해서 사용하기에 -1 값이 들어 가는것에 조심하도록 하고
	// 에러가 발생할 수 있는 위험 요소가 존재하여 public 처리된 SelectStage(int StageID) 메쏘드로 감추어 사용한다.
	public int GetSelectedStageID() { return SelectedStage; }
	/// <summary>
	/// Negative IDs become 101; for example, SelectStage(-1) opens the description for stage 101.
	/// The ID then goes to GoToScenarioReady, which pushes a history entry.
	/// </summary>
	public void SelectStage(int StageID) 
	{
		SelectedStage = (StageID < 0) ? 101 : StageID;
		GoToScenarioReady(SelectedStage);    
    }

	/// <summary>
	/// Same defaulting as SelectStage, but it also forwards the difficulty. GoToScenarioReady reads
	/// the mode only when exactly two arguments arrive, as here.
	/// </summary>
	public void SelectStageMode( int StageID, GDE_StageMode mode )
	{
		SelectedStage = ( StageID < 0 ) ? 101 : StageID;
		GoToScenarioReady( SelectedStage, mode );
	}
	
	/// <summary>
	/// Stores the stage without opening anything or checking its sign; SelectSpecialStage below
	/// does the same.
	/// </summary>
	public void SelectNormalStage( int StageID )
	{
		SelectedStage = StageID;
	}

	public void SelectSpecialStage( int StageID )
	{
		SelectedStage = StageID;
	}
	
	/// <summary>
	/// Refreshes only a window that is open. GetWindow loads a window that was never loaded, so a
	/// call for such a window builds it without refreshing it.
	/// </summary>
	public void RefreshWindow(DefineLobbyUI.LobbyWindowID window_id)
	{
		UI_WindowLobbyBase win = GetWindow( window_id );		
		if( null == win )
			return;

		if(win.IsOpen())
			win.Refresh();
	}

	/// <summary>
	/// Updates the lobby models' equipment first, then refreshes each equipment-related window that
	/// is open. Each GetWindow check loads its window if missing.
	/// </summary>
	public void RefreshInventory()
	{
		_LobbyCharacterMgr.RefreshEquip();
		
		if (GetWindow(DefineLobbyUI.LobbyWindowID.Inventory) && _Window_Inventory.IsOpen())
			_Window_Inventory.Refresh();

		if (GetWindow(DefineLobbyUI.LobbyWindowID.EquipSlot) && _Window_EquipSlot.IsOpen())
			_Window_EquipSlot.Refresh();

		if (GetWindow(DefineLobbyUI.LobbyWindowID.ItemInfo_Inven) && _Window_InvenItem.IsOpen())
			_Window_InvenItem.Refresh();

		if (GetWindow(DefineLobbyUI.LobbyWindowID.ItemInfo_Slot) && _Window_SlotItem.IsOpen())
			_Window_SlotItem.Refresh();
	}

	public void RefreshInventoryCauseBy_ItemSelect()
	{
		if (GetWindow(DefineLobbyUI.LobbyWindowID.Inventory))
			_Window_Inventory.RefreshSelectMark();

		// Materials in the level-up window only change while multi-select is locked to item
		// level-up, so only then is it refreshed.
		if (PlayerData.gPlayerData != null && PlayerData.gPlayerData.LockMode == PlayerData.MultiSelectLockMode.ItemLevelUp)
		{
			if (GetWindow(DefineLobbyUI.LobbyWindowID.ItemLevelUp))
				_Window_ItemLevelUp.RefreshMaterial();
		}
	}

	public void RefreshInventoryCauseBy_ViewModeChange(UI_InventoryBag.ViewMode viewmode)
	{
		if (GetWindow(DefineLobbyUI.LobbyWindowID.Inventory))
			_Window_Inventory.SetViewMode(viewmode);
	}

	/// <summary>
	/// Re-evaluates the inspector-assigned lobby and ability buttons, not the ability tab bar found
	/// by path.
	/// </summary>
	public void RefreshOpenContents()
	{
		LobbyButton.Refresh();
		AbilityButton.Refresh();
	}

	/// <summary>
	/// True when the level-up window is working on this serial. This call loads the level-up window
	/// if it does not exist yet.
	/// </summary>
	public bool IsLevelUpItem(ulong ItemSerial)
	{
		if (GetWindow(DefineLobbyUI.LobbyWindowID.ItemLevelUp))
			return _Window_ItemLevelUp.ItemSerial == ItemSerial;

		return false;
	}

	//MailBox 관련 함수
	//---------------------------
	public void MailBox_NewMail()
	{
		// Each MailBox_ method goes through GetWindow, so a mail event that arrives before the
		// mailbox was ever opened still loads the mailbox window and updates it.
		if (GetWindow(DefineLobbyUI.LobbyWindowID.MailBox))
		{
			_Window_Mail.NewMail();
		}
	}

	public void MailBox_SetTotalMailCount(int total_mail_count)
	{
		if (GetWindow(DefineLobbyUI.LobbyWindowID.MailBox))
		{
			_Window_Mail.SetTotalMailCount(total_mail_count);
		}
	}

	public void MailBox_SetUnreadMailCount(int unread_mail_count)
	{
		if (GetWindow(DefineLobbyUI.LobbyWindowID.MailBox))
		{
			_Window_Mail.SetUnReadMailCount(unread_mail_count);
		}
	}

	public void MailBox_DeleteMail(long mail_serial_id)
	{
		if (GetWindow(DefineLobbyUI.LobbyWindowID.MailBox))
		{
			// mailList may be null, and deletion and list refresh are skipped when it is.
			if (null != _Window_Mail.mailList)
				_Window_Mail.mailList.DeleteMail(mail_serial_id);
		}
	}

	public void MailBox_RefreshMailList()
	{
		if (GetWindow(DefineLobbyUI.LobbyWindowID.MailBox))
		{
			if (null != _Window_Mail.mailList)
				_Window_Mail.mailList.RefreshMailList();
		}
	}

	public void MailBox_ProcessGetAllMailItem(int receive_item_count)
	{
		if (GetWindow(DefineLobbyUI.LobbyWindowID.MailBox))
		{
			_Window_Mail.ProcessGetAllMailItem(receive_item_count);
		}
	}

	public void MailViewer_Active(Mist.Common.S2C_GetMailDetailInfo data)
	{
		if (GetWindow(DefineLobbyUI.LobbyWindowID.MailBox))
		{
			// Opens the viewer only when the mailbox has a mailViewer part.
			if (null != _Window_Mail.mailViewer)
				_Window_Mail.OpenMailViewer(data);
		}
	}

	/// <summary>
	/// 로비 메인으로 다시 갈 때 UIStack 작업
	/// </summary>
	public void StartLobby(bool initUI = false)
	{
		// Flags the next click sound. With initUI, the start-up checks run now. Otherwise
		// InitLobbyUI runs as a coroutine, resets the scene one frame later, and then runs the
		// same checks.
		FirstClickSound = true;

		if (initUI)
		{
			CheckStartLobbyPopup();
		}
		else
		{
			StartCoroutine(InitLobbyUI());
		}
	}

	// 로비 시작시 로비UI에서 처리할 것들을 처리한다
	void CheckStartLobbyPopup()
	{
		// Hides the loading screen only when it is still shown and no scene load is in progress.
		if (MonoSingleton<UI_Manager>.instance.loadingUI != null)
		{
			if (MonoSingleton<UI_Manager>.instance.loadingUI.gameObject.activeInHierarchy == true &&
				MonoSingleton<SceneLoadManager>.instance.IsSceneLoading() == false)
			{
				MonoSingleton<UI_Manager>.instance.loadingUI.Deactive();
			}
		}

		// 팝업 체크
		LobbyManager.GetInstance().GetLobbyUIMgr().SetOpenPopupToLobby(true);

		// Start-up chain: each check runs only when every earlier one returned false. The first
		// that returns true ends the pass, and CheckReason, the tutorial, the package shop, the
		// hot-time event and the monthly gem mark are skipped. Order matters: CheckChapterOpen and
		// CheckFailContents read PlayerToLobbyReason, which CheckReason later resets to Lobby.
		if (CheckCreateNickName() == false)
		{
			if (CheckCreateCharacter() == false)
			{
				// Without network, the lobby models are prepared here before the lobby buttons are
				// shown.
				CheckLocalMode();

				LobbyUIBtn.SetActive(true);

				// CheckNotification returns false when a notice is already marked as shown, so the
				// chain goes on with the notice layer visible.
				if (CheckNotification() == false)
				if (CheckPackageMonth() == false)
				if (CheckChapterOpen() == false)
				if (CheckCharOpen() == false)
				if (CheckFailContents() == false)
				{
					//fail contents..하고 상관없다.
					CheckReason();
					// Tutorial state is set up for the lobby before IsPlaying is read, so the
					// package shop is not offered while a lobby tutorial runs.
					TutorialController.GetInstance().Init(GDE_TutoScene.GDE_TutoScene_Lobby);
					if (TutorialController.GetInstance().IsPlaying == false)
                    {
                        // Proceeds when either the web-view or the server-check window was never
                        // loaded, or when both exist and are inactive.
                        if(_window_webview == null || _Window_ServerCheckInfo == null ||
                           (_window_webview.gameObject.activeSelf == false && _Window_ServerCheckInfo.gameObject.activeSelf == false))
                        {
                            if (GetWindow(DefineLobbyUI.LobbyWindowID.Package_Shop) && _Window_PackageShop != null)
                            {
                                // 2016.07.10 - 기간한정판 첫 진입시에만 표시하고, 이벤트 진입시 이벤트 스킵됨.
                                PlayerData.GoToLobbyState state = PlayerData.gPlayerData.LobbyFromGame_PlayerState;
                                // A lobby entry with state None gets the OpenPackage view in skip
                                // mode. Any other state, such as a return after a cleared or
                                // failed stage, gets the SpecialPackage view without skip mode.
                                switch (state)
                                {
                                    case PlayerData.GoToLobbyState.None:
                                        _Window_PackageShop.SetViewMode(UI_Window_PackageShop.ViewMode.OpenPackage);
                                        _Window_PackageShop.SetActive_SkipMode(true);
                                        break;
                                    default:
                                        _Window_PackageShop.SetViewMode(UI_Window_PackageShop.ViewMode.SpecialPackage);
                                        _Window_PackageShop.SetActive_SkipMode(false);
                                        break;
                                }

                                // The package shop is opened and pushed only if
                                // CheckAndActiveAllWindow returns a count above zero.
                                if (_Window_PackageShop.CheckAndActiveAllWindow() > 0)
                                    GoToPackageShop();
                            }
                        }
					}
					CheckHotTimeEvent();
					if (MonthGamUI != null) MonthGamUI.Init();   // the monthly gem mark, shown while the package runs
				}					
			}
		}
	}

	/// <summary>
	/// Deferred half of StartLobby. It waits one frame, then resets to the bare lobby scene:
	/// background off, model scene and rotate character on, lobby and global buttons off, and the
	/// scenario stage-select window closed.
	/// </summary>
	IEnumerator InitLobbyUI()
	{
		yield return null;

		UIBackGround.SetActive(false);
		ModelSceneRoot.SetActive(true);
		LobbyUIBtn.SetActive(false);
		RotateCharacter.SetActive(true);
        _Window_Global_Button.gameObject.SetActive(false);
		// _Window_StageSelect is used without GetWindow here. InitComponent_Window preloads it, so
		// Init must have run first.
		_Window_StageSelect.CloseWindow();

		// 네트워크 기다리는 창이 뜨면 꺼준다.
		LobbyManager.GetInstance().ShowWaitForConnection(false);
		// Both network wait indicators are hidden before the start-up checks so nothing blocks the
		// popups they may open.
		LobbyManager.GetInstance().ShowNetworkWait(false);

		if (GetWindow(DefineLobbyUI.LobbyWindowID.AccountInfo))
		{
			_Window_AccountInfo.ui_Config.LoadBgmSound();
			_Window_AccountInfo.ui_Config.LoadEffectSound();
		}

		//로비UI 갈때만 마지막으로 닫은 창 dic을 지운다
		UI_WindowLobbyBase.dic_LastCloseWndID = null;

		// CheckStartLobbyPopup runs last, so its checks start from the reset scene.
		CheckStartLobbyPopup();
	}

	#region [[ UI Stack로직 타지않는 예외적인 상황 추가시 여기에 로직 추가]]
    //==================================================================
    // 추가하기 힘든 상황 추가는 여기에 ...
    //==================================================================
    // 닉네임 생성 체크. ..
    bool CheckCreateNickName()
    {
        // The flag is cleared after opening, so the nickname window is forced once per request.
        // The true result ends the start-up chain.
        if (LobbyManager.GetInstance().NeedNickName)
        {
            GoToCreateNickName();
            LobbyManager.GetInstance().NeedNickName = false;            
            return true;
        }
        return false;
    }

    // 캐릭터 생성 체크. ..
    bool CheckCreateCharacter()
    {
        // Same pattern as the nickname check: open once, clear the request flag, end the chain.
        if (LobbyManager.GetInstance().NeedCharacter)
        {
            GoToCreateCharacter();
            LobbyManager.GetInstance().NeedCharacter = false;

            return true;
        }
        return false;
    }

    // 노티 아이템 뜨는거 거슬려서 로비 메인 화면에는 SetActive...
    bool CheckNotification()
    {
        // Notices come from player data. The lobby-popup flag is cleared whenever any notice
        // exists, before deciding how to show them.
        var list = PlayerData.gPlayerData.GetNotiData();
        if( list != null && list.Count > 0)
        {
            // 노티가 뜨기 전에는 Stack이 Lobby 만 있음 ( openPopup = false )
            // 노티가 뜬 상태에서는 Stack이 Loody, Main상태
            // 노티가 항목이 있으면 최상위에 계속 노출 된다.
            LobbyManager.GetInstance().GetLobbyUIMgr().SetOpenPopupToLobby(false);
            // If any notice is already marked shown, the layer is made visible and false lets the
            // chain continue. Otherwise CheckAllNoti gets the whole list and true ends the chain.
            for (int i = 0; i < list.Count; ++i)
            {
                if ( list[i].is_Show )
                {
                    noti_mgr.gameObject.SetActive( true );
                    return false;
                }
            }

            // show 정보찾다가 없으면 전보다 제일 최신 정보를 보이도록 처리
            noti_mgr.gameObject.SetActive( true );
            noti_mgr.CheckAllNoti( list );

            return true;
        }
        return false;
    }

    // 마지막에 할일
    bool CheckReason()
    {
        // A stored stage of -1 means there is no stage context to return to.
        if(LobbyManager.GetInstance().PlayerStageInfo == -1)
            return false;

		int stage_id = LobbyManager.GetInstance().PlayerStageInfo;
        var reason = LobbyManager.GetInstance().PlayerToLobbyReason;

		// 다음, 이전 스테이지의 난이도를 기존꺼 그대로 가져오도록 변경
		GDE_StageMode mode = PlayerData.gPlayerData.SelectedStageMode;


        // The reason is reset to Lobby before acting on it, so each return reason is handled once.
        // Later passes see Lobby and do nothing.
        LobbyManager.GetInstance().PlayerToLobbyReason = PlayerData.GoToLobbyReason.Lobby;

        // Every case ends with a false result, and the caller ignores it. The navigating cases
        // push their own history; for example, CurrentStage pushes the world map and then the
        // stage description on top of it.
        switch (reason)
        {
            case PlayerData.GoToLobbyReason.Lobby:
                return false;
            case PlayerData.GoToLobbyReason.WorldMap:
                GoToScenarioMap();
                return false;
            case PlayerData.GoToLobbyReason.CurrentStage:                
                GoToScenarioMap();
                SelectStageMode(stage_id, mode);  
                return false;
            case PlayerData.GoToLobbyReason.NextStage:
                // A next-stage result of 0 opens only the world map, with no description on top.
                int next_stage_id = GameDB.GetInstance().GetNextStageID(stage_id);
				if (next_stage_id != 0)	// 다음 스테이지가 있다면
				{
					GoToScenarioMap();
					SelectStageMode(next_stage_id, mode);
				}
				else	// 다음 스테이지가 없다면 
				{
					GoToScenarioMap();
				}
                return false;
            case PlayerData.GoToLobbyReason.PrevStage:                
                // 다이렉트로 스테이지 선택으로 간다
                if ( (stage_id % 100 < 10) && ((stage_id % 100 - 1) > 0) )
                {
                    // Only stages whose last two digits are 02 to 09 get here. For 105, 5 passes
                    // both tests, so stage 104 opens; 101 gives 0 and 110 gives 10, so nothing
                    // opens.
                    SelectStage(stage_id - 1);
                }
                return false;

            // 특수 스테이지
            case PlayerData.GoToLobbyReason.SpecialMap:
                // The Easy entry of the stage table supplies Level_Index, which
                // GoToSpecialSelcetChapter takes as the chapter.
                GDS_ClientDefine.GDS_Stage first_level = GameDB.GetInstance().FindStage( stage_id, GDE_StageMode.GDE_StageMode_Easy );
                GoToSpecialSelcetChapter( first_level.Level_Index );
                return false;
			
			case PlayerData.GoToLobbyReason.PrevSpecialStage:
				// 다이렉트로 스테이지 선택으로 간다
				if( (stage_id % 100 - 1) > 0 )
				{
					// Only the lower bound applies here. For 203, 3 - 1 = 2, so stage 202's
					// description opens; for 201, 0 fails and nothing opens.
					GDS_ClientDefine.GDS_Stage prev_level = GameDB.GetInstance().FindStage( stage_id - 1, GDE_StageMode.GDE_StageMode_Easy );
					GoToSpecialReady(prev_level.Level_Index, stage_id - 1);
				}
				return false;

			case PlayerData.GoToLobbyReason.CurrentSpecialChapter:
				// Map화면으로 빠져나갔다가 다시 들어오기 위한 로직이다. 처리하지 않다가는 다시 안들어와진다.
				GoToSpecialMap();

				// Map, chapter and description are opened in that order, so the history holds all
				// three and GoBack steps back through them one at a time.
				GDS_ClientDefine.GDS_Stage specail_level = GameDB.GetInstance().FindStage( stage_id, GDE_StageMode.GDE_StageMode_Easy );
				GoToSpecialSelcetChapter(specail_level.Level_Index);

				GoToSpecialReady(specail_level.Level_Index , stage_id);
				break;

			// 도전 과제쪽
			case PlayerData.GoToLobbyReason.PvpEnd:
				// Each challenge ending opens the challenge map first and then asks its
				// stage-select window to switch to the matching mode, so the map stays underneath
				// in the history.
				GoToChallengeMap();
				if ( GetWindow(DefineLobbyUI.LobbyWindowID.ChallengeWorldMap) )
					_Window_ChallengeStageSelect.GoPVP();
				break;
			case PlayerData.GoToLobbyReason.RaidEnd:
				GoToChallengeMap();
				if ( GetWindow(DefineLobbyUI.LobbyWindowID.ChallengeWorldMap) )
					_Window_ChallengeStageSelect.GoBossRaid();
				break;
			case PlayerData.GoToLobbyReason.InfinityEnd:
				GoToChallengeMap();
				if ( GetWindow(DefineLobbyUI.LobbyWindowID.ChallengeWorldMap) )
					_Window_ChallengeStageSelect.GoInfiniteChallenge();
				break;
		}
        return false;
    }

    void CheckLocalMode()
    {
		// When the network manager reports no network, the lobby characters are prepared here
		// instead of from server data.
		if( ! ClientNetworkManager.GetInstance().UseNetwork )
			LobbyManager.GetInstance().PrepareLobbyCharacter();
    }

	bool CheckChapterOpen()
	{
		if (PlayerData.gPlayerData == null)
			return false;

		//하지만 stage clear시에 체크해야하는 경우는 한다
		var check = LobbyManager.GetInstance().PlayerToLobbyReason;
		// Chapter-unlock popups are only considered for the listed scenario-related return
		// reasons; any other reason returns false.
		if (!(check == PlayerData.GoToLobbyReason.Lobby ||
			check == PlayerData.GoToLobbyReason.WorldMap ||
			check == PlayerData.GoToLobbyReason.CurrentStage ||
			check == PlayerData.GoToLobbyReason.PrevStage ||
			check == PlayerData.GoToLobbyReason.NextStage))
			return false;
		
		// State None just records the chapter of the last playable stage. Clear compares and opens
		// the act popup when it changed. Any other state returns false.
		switch (PlayerData.gPlayerData.LobbyFromGame_PlayerState)
        {
            case PlayerData.GoToLobbyState.None:
                // Integer division by 100; for example, last playable stage 305 gives chapter 3.
                PlayerData.gPlayerData.OpenedChapterID = PlayerData.gPlayerData.GetLastPlayableStage() / 100;
                return false;
            case PlayerData.GoToLobbyState.Clear:
				// For example, stored chapter 2 and last playable stage 301: 3 differs from 2, so
				// 3 is stored and the act-open popup gets 3. The true result ends the start-up
				// chain.
				if (PlayerData.gPlayerData.OpenedChapterID != (PlayerData.gPlayerData.GetLastPlayableStage() / 100))
				{
                    PlayerData.gPlayerData.OpenedChapterID = PlayerData.gPlayerData.GetLastPlayableStage() / 100;
					GoToActOpenPopup( PlayerData.gPlayerData.OpenedChapterID );
					return true;
				}
                return false;
        }
        
        return false;
	}

	// 캐릭터 획득시 처리하는 함수.
	bool CheckCharOpen()
	{
		// Like CheckChapterOpen but for characters. None records the last cleared stage. Clear
		// opens a character popup only when the newly cleared stage equals the CharacterGet2 or
		// CharacterGet3 constant, with the character derived from the first character's ID.
		switch(PlayerData.gPlayerData.LobbyFromGame_PlayerState)
		{
			case PlayerData.GoToLobbyState.None:
				PlayerData.gPlayerData.LastClearStageID = PlayerData.gPlayerData.GetLastClearStage();
				break;
			
			case PlayerData.GoToLobbyState.Clear:
				if( PlayerData.gPlayerData.LastClearStageID != PlayerData.gPlayerData.GetLastClearStage() )
				{
					// The stored value is updated before it is compared with the constants, so a
					// given clear can raise at most one popup.
					PlayerData.gPlayerData.LastClearStageID = PlayerData.gPlayerData.GetLastClearStage();

					if(PlayerData.gPlayerData.LastClearStageID == GameDB.GetInstance().FindConstance("CharacterGet2"))
					{
						GoToCharOpenPopup(GameDB.GetInstance().Get_SecondCharacter(PlayerData.gPlayerData.GetFirstCharID()));
						return true;
					}
					else if(PlayerData.gPlayerData.LastClearStageID == GameDB.GetInstance().FindConstance("CharacterGet3"))
					{
						GoToCharOpenPopup(GameDB.GetInstance().Get_ThirdCharacter(PlayerData.gPlayerData.GetFirstCharID()));
						return true;
					}

					return false;
				}
				break;
		}
		
		return false;
	}

    //월정액 품목 구매 후 팝업 처리        기획서 내용이 바뀌어 팝업 노출하는 부분을 별도로 빼 주었음.
    bool CheckPackageMonth()
    {
        // Pending monthly-package entries go to OpenPackageMonth and end the chain.
        // OpenPackageMonth clears the list and restarts the lobby, so the next pass moves past
        // this check.
        if (PlayerData.gPlayerData.list_MonthInfo != null && PlayerData.gPlayerData.list_MonthInfo.Count != 0)
        {
            OpenPackageMonth();
            return true;
        }
        return false;
    }

	bool CheckFailContents()
	{
		// LobbyManager's CheckFailContents flag limits this to one popup; the flag is set after
		// the popup opens. A running tutorial, any state other than Fail, and a stage of -1 also
		// skip it.
		if ( LobbyManager.GetInstance().CheckFailContents )
			return false;

		if (TutorialController.GetInstance().IsPlaying)
			return false;

		var state = PlayerData.gPlayerData.LobbyFromGame_PlayerState;
		if (state != PlayerData.GoToLobbyState.Fail)
			return false;

		int stage_id = LobbyManager.GetInstance().PlayerStageInfo;
		if (stage_id == -1)
			return false;

		var reason = LobbyManager.GetInstance().PlayerToLobbyReason;
		// GameDB decides from the converted reason and the stage whether fail contents apply to
		// this return.
		if (GameDB.GetInstance().CheckFailContents(UI_Helper.ConvertCheckReason(reason), stage_id) == false)
			return false;

        LobbyManager.GetInstance().GetLobbyUIMgr().GoToFailContents(stage_id, reason,state );
		LobbyManager.GetInstance().CheckFailContents = true;

		return true;
	}

	/// <summary>
	/// 기간한정 이벤트 체크
	/// </summary>
	void CheckHotTimeEvent()
	{
		// With no hot-time list, the event badge is hidden; with at least one event, it is
		// refreshed.
		if (PlayerData.gPlayerData.GetNowHotTimeEventList() == null ||
			PlayerData.gPlayerData.GetNowHotTimeEventList().Count < 0)
		{
			LobbyManager.GetInstance().GetLobbyUIMgr().EventUI.gameObject.SetActive(false);
			return;
		}

		if (PlayerData.gPlayerData.GetNowHotTimeEventList() != null &&
			PlayerData.gPlayerData.GetNowHotTimeEventList().Count > 0)
		{
			LobbyManager.GetInstance().GetLobbyUIMgr().EventUI.Refresh();
		}
	}

	/// <summary>
	/// Sums price_value over pending entries whose package_id equals iCheckDailyGem and whose
	/// currency type is 10. A matching package with another currency still sets iCheckIn but adds
	/// nothing. For example, two matching entries worth 300 each put 600 in the popup text.
	/// </summary>
	void OpenPackageMonth()
	{
				// 결제 종류가 gem 일떄만 보상 보여주기~
		int iCheckDailyGem = 14;				// 	14	10	월정액 상품-일일 젬 지급	PLANETGEM_DAILY 
		bool iCheckIn = false;
		int iTotalMonthGem = 0;

		for (int i = 0; i < PlayerData.gPlayerData.list_MonthInfo.Count; i++)
		{
			if ( PlayerData.gPlayerData.list_MonthInfo[i].package_id == iCheckDailyGem )  //package_id과 id가 같은지.
			{
				// 젬 가격 체크
				iCheckIn = true;
				int itype = PlayerData.gPlayerData.list_MonthInfo[i].currency.price_type;
				switch (itype)
				{
					case 10: //GEM
					{
						iTotalMonthGem += PlayerData.gPlayerData.list_MonthInfo[i].currency.price_value;
					}
					break;
				}
			}
				
		}
		

		
		if(iCheckIn)
		{
			// The list is cleared first so CheckPackageMonth does not fire again. Each popup
			// button runs StartLobby() with initUI false, which re-enters the start-up chain
			// through InitLobbyUI one frame later.
			PlayerData.gPlayerData.list_MonthInfo = null;
			MonoSingleton<UI_Manager>.instance.SetPopUpInfo( Localization.Get( "POP_PACKAGE_MONTHGEM" ), string.Format( Localization.Get("DESC_PACKAGE_MONTHGEM") , iTotalMonthGem ), UI_Window_PopUp.EPopUpBtn.OneBtn, () => StartLobby(), null, () => StartLobby());
		}
		else
		{
			// No matching entry: the list is dropped and the lobby restarts without a popup.
			PlayerData.gPlayerData.list_MonthInfo = null;
			StartLobby(false);
		}
	}
    #endregion [[ UIStack 로직 타지 않는 예외적인 상황 추가시 여기에 로직 추가]]

    #region [BtnEvent 등 서버 데이터가 들어와서 갱신되어야 하는 경우가 발생되면  각 Window들에게 알려주어야 하는 연결 함수.]
	// 패킷으로 수신하여 성공여부를 확인한다. 
    // Notify라는 이름을 붙이지만 클라이언트 테이블 정보에서 닉네임 리소트 관련 항목을 찾아 닉네임 생성항목을 닫아버릴 것인가.. 아니면 다른 무엇을 할 것인가
    // 이 항목을 처리하는 LobbyUIManager가 잘 처리할 것이다. Packet수신 항목 에서는 LobbyUImanager에 넘겨만 주면된다.
	public void Process_NickNameError( Mist.Common.NetResult net_error )
	{
        // 에러발생 시.. 패킷 보내는 것 중지...
        if (GetWindow(DefineLobbyUI.LobbyWindowID.NickName))
        {
            // Waiting is cleared before the result is handled, whether the server accepted the
            // name or not.
            _Window_CreateNickName.SetIsWait(false);

            // 성공이면 창을 닫아주면 되고....
            if (net_error == Mist.Common.NetResult.NR_OK)
                _Window_CreateNickName.CloseWindow();

            // error에 따른 동작.. 표시...
            else
                _Window_CreateNickName.NickNameError(net_error);
        }
	}

	public void Process_CreateCharacter(Mist.Common.NetResult net_error)
	{
		// Only success closes the creation window; failures change nothing here.
		if (net_error == Mist.Common.NetResult.NR_OK)
		{
			if (GetWindow(DefineLobbyUI.LobbyWindowID.CreateCharacter))
			{
				_Window_CreateCharacter.CloseWindow();
            }
		}
	}

	public void SetActiveChapter(int i)
	{
		if (GetWindow(DefineLobbyUI.LobbyWindowID.WorldMap))
			_Window_StageSelect.SetActiveChapter(i);
	}

// 왠만해선 수정이 어려우면 위에 작성 요망!!
    public void CreateCharacter( bool bOpen )
    {
        // GetWindow loads the creation window on demand before it is opened or closed.
        if ( GetWindow(DefineLobbyUI.LobbyWindowID.CreateCharacter) ) 
        {
            if(bOpen == true)
            {
               _Window_CreateCharacter.OpenWindow();
            }
            else
            {
                _Window_CreateCharacter.CloseWindow();
            }
        }
    }

    /// <summary>
    /// 팝업창으로 들어오는 곳..
    /// </summary>
	public void SetPopUpInfo(UI_Window_PopUp.POPUP ePopUp, int iParam = 0)
	{
		// Both SetPopUpInfo overloads and SetPopUpInfo_byKey forward to the UI_Manager singleton.
		// The byKey form passes localization keys instead of text.
		MonoSingleton<UI_Manager>.instance.SetPopUpInfo(ePopUp, iParam);
	}

	public void SetPopUpInfo(string _mainText, string _subText, UI_Window_PopUp.EPopUpBtn _btnNum,
							 EventDelegate.Callback _okBtnCallBack = null, EventDelegate.Callback _cancelBtnCallBack = null, EventDelegate.Callback _escBtnCallBack = null)
	{
		MonoSingleton<UI_Manager>.instance.SetPopUpInfo(_mainText, _subText, _btnNum, _okBtnCallBack, _cancelBtnCallBack, _escBtnCallBack);
	}
    ///////////////////////

	public void SetPopUpInfo_byKey(string _mainKey, string _subKey, UI_Window_PopUp.EPopUpBtn _btnNum,
		EventDelegate.Callback _okBtnCallBack = null, EventDelegate.Callback _cancelBtnCallBack = null, EventDelegate.Callback _escBtnCallBack = null)
	{
		MonoSingleton<UI_Manager>.instance.SetPopUp_ByLocalizationKey(_mainKey, _subKey, _btnNum, _okBtnCallBack, _cancelBtnCallBack, _escBtnCallBack);
	}

    /// <summary>
    ///  창이 열렸을 때 패킷 요중 처리 항목에 대한 성공 이벤트 처리를 위해 서버에서 다른 윈도우 정보를 요청하고 싶을 경우 이곳에서 요청하는 루틴 추가
    /// </summary>
    public void ItemLevelUp_Success(ulong ItemSerial)
    {
        // Goes through GetWindow, so the level-up window is loaded if the success arrives before
        // it exists.
        if(GetWindow(DefineLobbyUI.LobbyWindowID.ItemLevelUp))
        _Window_ItemLevelUp.Process_ItemLevelUpSuccess(ItemSerial);
    }

    /// <summary>
    /// 창이 열렸을 때 패킷 요중 처리 항목에 대한 성공 이벤트 처리를 위해 서버에서 다른 윈도우 정보를 요청하고 싶을 경우 이곳에서 요청하는 루틴 추가
    /// </summary>
    public void ItemEvolution_Success(NetworkData.ItemInfo net_ItemInfo)
    {
        if (GetWindow(DefineLobbyUI.LobbyWindowID.ItemEvolution))
            _Window_ItemEvolution.Process_ItemEvolutionSuccess(net_ItemInfo);
    }
    #endregion  [BtnEvent 등 서버 데이터가 들어와서 갱신되어야 하는 경우가 발생되면  각 Window들에게 알려주어야 하는 연결 함수.]	

	#region [원웨이 컨트롤러]
	public void ActiveChatOneMode()
	{
		chatOne.gameObject.SetActive(true);
	}

	public void OnCloseOne()
	{
		chatOne.gameObject.SetActive(false);
	}

	public UI_Chat_OneMode GetOneChat()
	{
		return chatOne;
	}

	/// <summary>
	/// The one-way chat is hidden before the full chat window opens and pushes its history entry.
	/// </summary>
	public void ChangeChattingMode()
	{
		chatOne.gameObject.SetActive(false);
		GoToChat();
	}
	#endregion

	/// <summary>
	/// 캐릭터 선택 창
	/// </summary>
	/// <param name="iType">캐릭터 종류</param>
	public void SelectCharacterForCreate(int iType)
	{
		// Call only while the CreateCharacterScene flag is shown, as after GoToCreateCharacter. At
		// other times CreateCharacterSceneRoot is null.
		CreateCharacterSceneRoot.GetComponent<LobbyCreateCharacter>().ActiveCharacter(iType);
	}

	/// <summary>
	/// 캐릭터 회전
	/// </summary>
	/// <param name="iChoise"></param>
	public void RotateCharacterLobby(int iChoise)
	{
		// Looks up the "Characters" object by name on every call, the same name
		// InitComponent_LobbyCharacter uses to find _LobbyCharacterMgr.
		GameObject.Find("Characters").GetComponent<LobbyCharacterManager>().MoveDirection( iChoise );
	}

	private void InitComponent()
	{
		// Order matters: the state-object step finds LobbyCamera, which the next step hands to the
		// character manager. Windows are built last.
		InitComponent_StateToggleObjects();
		InitComponent_LobbyCharacter(LobbyCamera);
		InitComponent_Window();

		DEV_Version.gameObject.SetActive(false);
	}
    
    /// <summary>
    /// 사운드 재로드..
    /// </summary>
	public void ReLoadSound()
	{
		if (GetWindow(DefineLobbyUI.LobbyWindowID.AccountInfo))
		{
			_Window_AccountInfo.ui_Config.LoadBgmSound();
			_Window_AccountInfo.ui_Config.LoadEffectSound();
		}
	}

    /// <summary>
    /// 캐릭터 몸체별 레벨업 ... 체크...
    /// </summary>
	public bool CheckCharacterAcitve()
	{
		// Walks the character classes in the order GameDB gives for the main character, skips
		// classes the player does not own, and returns true at the first class with an active
		// skill that can be levelled.
		List<GDE_ClassType> list_Order = new List<GDE_ClassType>();
		GameDB.GetInstance().GetCharacterClassOrder(list_Order, (GDE_ClassType)PlayerData.gPlayerData.PlayerInfo.MainCharacterID);
		foreach(GDE_ClassType each in list_Order)
		{
			NetworkData.CharacterInfo net_CharInfo = PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)each);
			if (net_CharInfo == null)
				continue;

			if (CheckCharEachSkill(each) == true)
				return true;
		}

		return false;
	}

	public bool CheckCharEachSkill(GDE_ClassType charClassType)
	{
		NetworkData.CharacterInfo CharInfo = PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)charClassType);
		if(CharInfo == null)
			return false;

		GDS_ClientDefine.GDS_Player CharTable = GameDB.GetInstance().FindPlayer(charClassType);
		if(CharTable == null)
			return false;

		// Character level is computed from experience, and each of the three table skills is
		// tested against it.
		int iCharLevel = GameDB.GetInstance().CalculatePlayerLevel(CharInfo.Exp);
		int[] iArrSkill = { CharTable.ActiveSkill_1, CharTable.ActiveSkill_2, CharTable.ActiveSkill_3 };
		for(int i = 0; i < iArrSkill.Length; ++i)
		{
			if (CheckAbleSkill(iArrSkill[i], iCharLevel) == true)
				return true;
		}

		return false;
	}

	/// <summary>
	/// Each active skill has three level effects. An effect the player never learned counts as
	/// level 0, so its level-1 entry is checked. A null next-level entry means the effect is maxed
	/// and is skipped. For example, effect at level 2, level-3 ReqLv 15, character level 20: 15
	/// &lt;= 20 gives true.
	/// </summary>
	private bool CheckAbleSkill(int skillId, int CharLv)
	{
		GDS_ClientDefine.GDS_PlayerActiveSkill skill = GameDB.GetInstance().FindPlayerActiveSkill(skillId);
		GDE_SK_Active[] skillList = { skill.SkillLevelEffect_1, skill.SkillLevelEffect_2, skill.SkillLevelEffect_3};

		foreach(GDE_SK_Active iSkillLevelEffect in skillList)
		{
			NetworkData.CharacterActiveSkill mySkillInfo = PlayerData.gPlayerData.Skill_FindMyActive(iSkillLevelEffect);
			int iMyLevel = (mySkillInfo == null) ? 0 : mySkillInfo.Level;
			int iNextLevel = iMyLevel + 1;

			GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active nextInfo = GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive(iSkillLevelEffect, iNextLevel);
			if (nextInfo == null)	// 최대치에 도달했다.
			{
				continue;
			}

			if (nextInfo.ReqLv <= CharLv)
			{
				return true;
			}
		}

		return false;
	}
	
	/// <summary>
	/// 계정스킬이 레벨업 할 수 있는지 체크
	/// </summary>
	/// <returns></returns>
	public bool CheckSkill()
	{
		// Account passives use the account level instead of a character level. The four listed
		// enum values are skipped, and so is a passive the player does not have, unlike active
		// effects, which count as level 0.
		int iNowLevel = PlayerData.gPlayerData.PlayerInfo.AccountLv;
		var enums = System.Enum.GetValues(typeof(GDE_SK_Passive));
		foreach (GDE_SK_Passive iPassiveID in enums)
		{
			switch (iPassiveID)
			{
				case GDE_SK_Passive.GDE_SK_Passive_DecreaseRDY_CoolTime:
				case GDE_SK_Passive.GDE_SK_Passive_IncreaseRDY_RegenHP:
				case GDE_SK_Passive.GDE_SK_Passive_Max:
				case GDE_SK_Passive.GDE_SK_Passive_None:
					continue;
			}

			NetworkData.UserPassiveSkill mySkillInfo = PlayerData.gPlayerData.Skill_FindMyPassive(iPassiveID);
			if (mySkillInfo == null)
				continue;
			
			GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Passive nextInfo = GameDB.GetInstance().FindLevelUpSkillEffect_UserPassive(iPassiveID, mySkillInfo.Level + 1);
			if (nextInfo == null)	// 최대치에 도달했다.
			{
				continue;
			}

			if (nextInfo.ReqLv <= iNowLevel)
			{
				return true;
			}

		}

		return false;
	}

	#region [각 UI들에 대한 정보와 UI 간 ToggleState를 체크하여 GUI과 Model 상태를 막거나 시작 하기 위한 부분]
    /// <summary>
    /// HW 에러 Fix
    /// Stack을 임의로 강제로 추가(DICT_TextFile 용)
    /// </summary>
    /// <param name="stack"></param>
	public void AddLobbyUIStack_Force( StateAndParams stack )
	{
		// Pushes without opening anything or checking for duplicates.
		LobbyUIStack.Push(stack);
	}

	public int GetUIStackCount()
	{
		return LobbyUIStack.Count;
	}

    public void SetUIBack_Lock(bool bLock)
    {
        _bBackKey_Lock = bLock;
    }

    public bool GetUIBack_Lock()
    {
        return _bBackKey_Lock;
    }

	#region [[Inventory가 아닌 다른 UI에서 Inventory관련 항목을 실행시킬 때 사용 (InventoryBag, SlotItemInfo, InvenItemInfo)

    /// <summary>
    /// Arguments are the equipped-slot serial and the inventory serial, both boxed ulong. Unboxing
    /// any other numeric type throws InvalidCastException, which is why callers pass (ulong)0.
    /// </summary>
    public void GoToInventory_Bag(params object[] ParamList)
    {
		if (ParamList.Length < 2)
		return;
		ulong SlotSerial = (ulong)ParamList[0];
		ulong InvenSerial = (ulong)ParamList[1];

		bool bPopup = true;
		bool EquipOpen = false;
		bool InvenOpen = false;

		Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.LobbyCamera | UIStateToggleObjectID.GlobalButton | UIStateToggleObjectID.LobbyTobBar);

		DefineLobbyUI.LobbyWindowID OpenFlag = DefineLobbyUI.LobbyWindowID.EquipSlot;

		// A non-zero slot serial shows that item's detail window in place of the equipment slot
		// list. A non-zero inventory serial shows the comparison window in place of the bag.
		if (SlotSerial > 0)
		{
			bPopup = false;
			EquipOpen = true;
			OpenFlag |= DefineLobbyUI.LobbyWindowID.ItemInfo_Slot;
			var win_item_slot = (GetWindow(DefineLobbyUI.LobbyWindowID.ItemInfo_Slot) as UI_Window_EquipItemDesc);
			win_item_slot.SetItemInfo(SlotSerial);
		}
            
		if (InvenSerial > 0)
		{
			bPopup = false;
			InvenOpen = true;
			OpenFlag |= DefineLobbyUI.LobbyWindowID.ItemInfo_Inven;
			var win_item_inven = (GetWindow(DefineLobbyUI.LobbyWindowID.ItemInfo_Inven) as UI_Window_InvenItemDesc);
			win_item_inven.SetCompare(SlotSerial, InvenSerial);

		}

		isOpenPopupToLobby = true;
		// For example, serials (0, 5) open EquipSlot and ItemInfo_Inven, (7, 5) open ItemInfo_Slot
		// and ItemInfo_Inven, and (0, 0) open EquipSlot and Inventory.
		OpenWindow((EquipOpen ? DefineLobbyUI.LobbyWindowID.ItemInfo_Slot : DefineLobbyUI.LobbyWindowID.EquipSlot)
					, (InvenOpen ? DefineLobbyUI.LobbyWindowID.ItemInfo_Inven : DefineLobbyUI.LobbyWindowID.Inventory));
		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.Inventory);
        
		// A history entry is pushed only when both serials are 0. Opening with an item selected
		// leaves the history unchanged.
		if (bPopup)
			LobbyUIStack.Push( new StateAndParams(GoToInventory_Bag, DefineLobbyUI.LobbyWindowID.ItemInfo_Slot, ParamList));
	}
		//올 판매모드를 진입하기 위한 부분이다.
	public void GoToInventory_Bag_AllSellMode()
	{
		if (GetWindow(DefineLobbyUI.LobbyWindowID.Inventory))
		{
			// The view mode is set before GoToInventory_Bag so the bag opens already in all-sell
			// mode.
			_Window_Inventory.SetViewMode(UI_InventoryBag.ViewMode.AllSell);
			GoToInventory_Bag((ulong)0, (ulong)0);
		}
	}

	public void GoToInventory_Costume()
	{
		if (GetWindow(DefineLobbyUI.LobbyWindowID.Inventory))
		{
			_Window_Inventory.SetViewMode(UI_InventoryBag.ViewMode.Costume);
			// The equipment window opens in its own view and takes the bag to it: its costume view
			// keeps the bag's costume list.
			(GetWindow(DefineLobbyUI.LobbyWindowID.EquipSlot) as UI_EquipSlotWindow).SetEquipSlotView(UI_EquipSlotWindow.ViewMode.Costume);
			// The bag is opened after both windows are in costume view, with zero serials, so it
			// pushes a history entry.
			GoToInventory_Bag((ulong)0, (ulong)0);
		}
	}
	//---------------------------------------------------------------------------------
	// 나는 Inventory랑 상관없다. -> Item진화창
	public void GoToItemEvolution(params object[] ParamList)
	{
		if (ParamList.Length < 1)
			return;

		// The slot serial must be a boxed ulong. The evolution window gets its item before
		// OpenWindow.
		ulong SlotSerial = (ulong)ParamList[0];

		Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.LobbyCamera | UIStateToggleObjectID.GlobalButton |
							UIStateToggleObjectID.LobbyTobBar);
		if (GetWindow(DefineLobbyUI.LobbyWindowID.ItemEvolution))
			_Window_ItemEvolution.SetItemInfo(SlotSerial);

		OpenWindow(DefineLobbyUI.LobbyWindowID.ItemEvolution);
		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);

		LobbyUIStack.Push( new StateAndParams(GoToItemEvolution, DefineLobbyUI.LobbyWindowID.ItemEvolution, ParamList));
	}
	//---------------------------------------------------------------------------------
	// 장비 강화
	public void GoToItemLevelUp(params object[] ParamList)
	{
		if (ParamList.Length < 1)
		return;

		ulong SlotSerial = (ulong)ParamList[0];

		Toggle_StateObjects( UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.LobbyCamera | UIStateToggleObjectID.GlobalButton |
                   UIStateToggleObjectID.LobbyTobBar);

		if (GetWindow(DefineLobbyUI.LobbyWindowID.ItemLevelUp))
			_Window_ItemLevelUp.SetItemInfo(SlotSerial);
            
		// The level-up window opens together with the inventory bag.
		OpenWindow(DefineLobbyUI.LobbyWindowID.ItemLevelUp, DefineLobbyUI.LobbyWindowID.Inventory);
		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);

		LobbyUIStack.Push( new StateAndParams(GoToItemLevelUp, DefineLobbyUI.LobbyWindowID.ItemLevelUp, ParamList));
	}
	//---------------------------------------------------------------------------------
	// 장비 강화 효율 진화
	public void GotoItemActUp(params object[] ParamList)
	{
		if (ParamList.Length < 1)
		return;

		// Takes a whole item record rather than a serial.
		NetworkData.ItemInfo itm_data = (NetworkData.ItemInfo)ParamList[0];

		Toggle_StateObjects( UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.LobbyCamera | UIStateToggleObjectID.GlobalButton |
                   UIStateToggleObjectID.LobbyTobBar);

		if (GetWindow(DefineLobbyUI.LobbyWindowID.ItemActUp))
            _Window_ItemActUp.SetItemData( itm_data );
            
		OpenWindow(DefineLobbyUI.LobbyWindowID.ItemActUp);
		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);

		LobbyUIStack.Push( new StateAndParams(GotoItemActUp, DefineLobbyUI.LobbyWindowID.ItemActUp, ParamList));
	}
        
	//---------------------------------------------------------------------------------
	// 닉네임생성
	public void GoToCreateNickName(params object[] ParamList)
    {                       
        // None hides every scene piece, top bar and lobby buttons included. No history entry is
        // pushed, so the stack keeps whatever it held.
        Toggle_StateObjects(UIStateToggleObjectID.None);

		OpenWindow(DefineLobbyUI.LobbyWindowID.NickName);
		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);
    }

	// 캐릭터 선택 생성
	public void GoToCreateCharacter(params object[] ParamList)
    {
        // Only the character-creation scene is shown, which instantiates its prefab on demand.
        Toggle_StateObjects(UIStateToggleObjectID.CreateCharacterScene);

		OpenWindow(DefineLobbyUI.LobbyWindowID.CreateCharacter);
		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);
    }
	//---------------------------------------------------------------------------------
	// 메인으로
	public void GoToMain(params object[] ParamList)
	{
		// Main lobby pieces: model scene, camera, lobby buttons, top bar and rotate character on.
		// OpenWindow(None) hands the None ID to the open windows; nothing is loaded because
		// RegisterWindowForID ignores None.
		Toggle_StateObjects(UIStateToggleObjectID.ModelScene | UIStateToggleObjectID.LobbyCamera | UIStateToggleObjectID.LobbyButton |
							UIStateToggleObjectID.LobbyTobBar | UIStateToggleObjectID.LobbyRotateCharacter);

		OpenWindow(DefineLobbyUI.LobbyWindowID.None);
		
		if (PlayerData.gPlayerData != null)
		{
			// The selection resets to the main character before the view mode changes, because
			// ChangeViewModeLobbyCharacter reads it.
			SelectedCharacter = (GDE_ClassType)PlayerData.gPlayerData.PlayerInfo.MainCharacterID;
			ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.Lobby);

			// 모델 변경시 아바타 다시 돌려준다.
			if (UI_RotateCharacter != null)
			{
				UI_RotateCharacter.Refresh();
			}
		}    
		// Clearing and then pushing makes this entry the only one, at the bottom of the history.
		LobbyUIStack.Clear();
		LobbyUIStack.Push(new StateAndParams(GoToMain, DefineLobbyUI.LobbyWindowID.None, ParamList));
	}
	
	//---------------------------------------------------------------------------------
	// 스킬 보기
	public void GoToSkill(params object[] ParamList)
	{
		// If a skill, combo or metaforce tab is already open, its entry is popped, keeping at
		// least one, so switching tabs replaces the top entry instead of stacking tabs.
		if (IsOpenTabWindow(new DefineLobbyUI.LobbyWindowID[] { DefineLobbyUI.LobbyWindowID.Skill, DefineLobbyUI.LobbyWindowID.ComboList, DefineLobbyUI.LobbyWindowID.MetaForce }))
		{
			if (LobbyUIStack.Count > 1)
				LobbyUIStack.Pop();
		}

		// The tab to show defaults to Skill; a first argument picks another tab.
		DefineLobbyUI.LobbyWindowID tabWndID = DefineLobbyUI.LobbyWindowID.Skill;

		if(ParamList.Length > 0)
			tabWndID = (DefineLobbyUI.LobbyWindowID)ParamList[0];

		LobbyUIStack.Push( new StateAndParams(GoToSkill, DefineLobbyUI.LobbyWindowID.Skill, ParamList));
		Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.GlobalButton |
					UIStateToggleObjectID.LobbyTobBar | UIStateToggleObjectID.AbilityTabBtn_CharacterSkill);
           
        (GetWindow(DefineLobbyUI.LobbyWindowID.Skill) as UI_WindowSkillUp).SetParams(tabWndID);

		isOpenPopupToLobby = true;
        // 창 오픈 
		OpenWindow(DefineLobbyUI.LobbyWindowID.Skill);
        ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);
	}

	public void GoToCommonSkill(params object[] ParamList)
	{
		// Same tab replacement as GoToSkill, opening the skill window with the common-skill tab
		// marked in the tab bar.
		if(IsOpenTabWindow(new DefineLobbyUI.LobbyWindowID[] { DefineLobbyUI.LobbyWindowID.Skill, DefineLobbyUI.LobbyWindowID.ComboList, DefineLobbyUI.LobbyWindowID.MetaForce}))
		{
			LobbyUIStack.Pop();
		}

		LobbyUIStack.Push( new StateAndParams(GoToCommonSkill, DefineLobbyUI.LobbyWindowID.Skill, ParamList));
		Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.GlobalButton |
					UIStateToggleObjectID.LobbyTobBar | UIStateToggleObjectID.AbilityTabBtn_CommonSkill);
		OpenWindow(DefineLobbyUI.LobbyWindowID.Skill);
		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);
	}

	#endregion [ 위와 동일 Combo 편집창]
	public void GoToCombo(params object[] ParamList)
	{
        // Same tab replacement as GoToSkill, for the combo list window.
        if (IsOpenTabWindow(new DefineLobbyUI.LobbyWindowID[] { DefineLobbyUI.LobbyWindowID.Skill, DefineLobbyUI.LobbyWindowID.ComboList, DefineLobbyUI.LobbyWindowID.MetaForce }))
        {
            if (LobbyUIStack.Count > 1)
                LobbyUIStack.Pop();
        }

		LobbyUIStack.Push( new StateAndParams(GoToCombo, DefineLobbyUI.LobbyWindowID.ComboList, ParamList));
		Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.GlobalButton |
		                    UIStateToggleObjectID.LobbyTobBar | UIStateToggleObjectID.AbilityTabBtn_ComboSkill);
		OpenWindow(DefineLobbyUI.LobbyWindowID.ComboList);

		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);
	}

	//메타포스 켜기
	public void GoToMetaForce(params object[] ParamList)
	{
		// Same tab replacement as the other ability tabs, with the metaforce tab marked in the tab
		// bar.
		if (IsOpenTabWindow(new DefineLobbyUI.LobbyWindowID[] { DefineLobbyUI.LobbyWindowID.Skill, DefineLobbyUI.LobbyWindowID.ComboList, DefineLobbyUI.LobbyWindowID.MetaForce }))
		{
			if (LobbyUIStack.Count > 1)
				LobbyUIStack.Pop();
		}

		Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.GlobalButton |
					UIStateToggleObjectID.LobbyTobBar | UIStateToggleObjectID.AbilityTabBtn_Metaforce);
		OpenWindow(DefineLobbyUI.LobbyWindowID.MetaForce);
		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);
	}

	#endregion [각 UI들에 대한 정보와 UI 간 ToggleState를 체크하여 GUI과 Model 상태를 막거나 시작 하기 위한 부분]
	//---------------------------------------------------------------------------------
	// 미션 창 열기
	public void GoToMission(params object[] ParamList)
	{
		Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.GlobalButton |
					UIStateToggleObjectID.LobbyTobBar);
		isOpenPopupToLobby = true;
		OpenWindow(DefineLobbyUI.LobbyWindowID.Mission);
		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);
		LobbyUIStack.Push(new StateAndParams(GoToMission, DefineLobbyUI.LobbyWindowID.Mission, ParamList));
	}
	//---------------------------------------------------------------------------------
	// 상점 창 열기
	public void GoToShop(params object[] ParamList)
	{        
		// Called for its side effect of loading the shop window into _Window_Shop.
		GetWindow(DefineLobbyUI.LobbyWindowID.Shop);

		if (_Window_Shop == null)
			return;

		// When the shop is closed or its item list is empty, only the requested tab is set and a
		// load request is sent with the same arguments. Nothing is opened or pushed in this
		// branch.
		if (_Window_Shop.IsOpen() == false || PlayerData.gPlayerData.list_Shop == null ||
			PlayerData.gPlayerData.list_Shop.Count <= 0)
		{
			// 처음 Shop을 열 경우는 Response 패킷 로딩 중 진입한다.
			if (ParamList.Length > 0)
				_Window_Shop.ChangeTab((GDE_ShopCategory)((int)ParamList[0]));

            LobbyManager.GetInstance().GetProtocolHandler().SendLoadShop(ParamList);
		}
		else
		{
			// If the shop is already open and current, only the tab changes; otherwise the shop
			// opens now through GoToShopByResponse.
			if (LobbyManager.GetInstance().GetWindowID() == DefineLobbyUI.LobbyWindowID.Shop)
			{
				if (ParamList.Length > 0)
					_Window_Shop.ChangeTab((GDE_ShopCategory)((int)ParamList[0]));
			}
			else
			{
				LobbyManager.GetInstance().GetLobbyUIMgr().GoToShopByResponse(ParamList);
			}
		}

	}

	/// <summary>
	/// Opens the shop, pushes a GoToShop entry (not this method) and reports the current tab to
	/// LobbyManager. A replay from GoBack therefore goes through GoToShop, which sends a new load
	/// request if the shop is no longer open.
	/// </summary>
	public void GoToShopByResponse(params object[] ParamList)
	{
		GetWindow(DefineLobbyUI.LobbyWindowID.Shop);
		if (_Window_Shop == null)
			return;

		if (ParamList != null && ParamList.Length > 0)
			_Window_Shop.ChangeTab((GDE_ShopCategory)((int)ParamList[0]));		
		
		isOpenPopupToLobby = true;
		OpenWindow(DefineLobbyUI.LobbyWindowID.Shop);
		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);
		LobbyUIStack.Push(new StateAndParams(GoToShop, DefineLobbyUI.LobbyWindowID.Shop, ParamList));

        LobbyManager.GetInstance().SetWindowID(DefineLobbyUI.LobbyWindowID.Shop, _Window_Shop.GetCurrTep());
	}
       
	//---------------------------------------------------------------------------------
	// 편지함 창 열기
	public void GoToMail(params object[] ParamList)
	{        
		// 만약 메일 창이 이미 열려있으면 아무것도 하지 않고 다시 리턴 해야 한다. (코드가 조금 느릴것 같다. 되도록 오픈하면 바로 닫히지 않게 prefab을 고쳐지길 리소스 담당에게 요청요망)
		if (GetWindow(DefineLobbyUI.LobbyWindowID.MailBox).IsOpen() == false)
		{
			// Skipped while the mailbox is open, so repeated calls add no duplicate history
			// entries.
			Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.GlobalButton |
					UIStateToggleObjectID.LobbyTobBar);
			isOpenPopupToLobby = true;
			OpenWindow(DefineLobbyUI.LobbyWindowID.MailBox);
			ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);
			LobbyUIStack.Push(new StateAndParams(GoToMail, DefineLobbyUI.LobbyWindowID.MailBox, ParamList));
		}
	}

	#region [[팝업창으로 들어오는 UI관련]]
	public void GoToDailyLoginReward(params object[] ParamList)
	{
		// Pop-up entries use OpenPop, which opens this window alone without touching other open
		// windows, and are pushed with isPop true.
		isOpenPopupToLobby = true;
		OpenPop(DefineLobbyUI.LobbyWindowID.DailyLoginReward);
        LobbyUIStack.Push(new StateAndParams(GoToDailyLoginReward, DefineLobbyUI.LobbyWindowID.DailyLoginReward, true, ParamList));
	}
    #endregion [팝업창으로 들어오는 UI관련]
	//---------------------------------------------------------------------------------
	public void GoToChat(params object[] ParamList)
	{
		isOpenPopupToLobby = true;
		// Scene pieces are left as they were; only the chat window opens.
		OpenWindow(DefineLobbyUI.LobbyWindowID.Chat);
		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);
		LobbyUIStack.Push(new StateAndParams(GoToChat, DefineLobbyUI.LobbyWindowID.Chat, ParamList));
	}

	#region [각 UI들에 대한 정보와 UI 간 ToggleState를 체크하여 GUI과 Model 상태를 막거나 시작 하기 위한 부분]
    public void GoToScenarioReady(params object[] ParamList)
    {
        if (ParamList.Length < 1)
            return;
		// Arguments are the stage ID and, optionally, the difficulty as a second element. With any
		// other count the mode stays None.
		GDE_StageMode mode = GDE_StageMode.GDE_StageMode_None;

		int ID = (int)ParamList[0];
		if( ParamList.Length == 2)
		{
			mode = (GDE_StageMode)( int )ParamList[1];
		}
                        
		Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.GlobalButton |
		                    UIStateToggleObjectID.LobbyTobBar);
		(GetWindow(DefineLobbyUI.LobbyWindowID.StageDescription) as UI_WindowStageDescription).SetStage(ID, mode);

		// The description is set up before OpenWindow, so it opens already showing the chosen
		// stage.
		OpenWindow(DefineLobbyUI.LobbyWindowID.StageDescription);

		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);
			
		LobbyUIStack.Push(new StateAndParams(GoToScenarioReady, DefineLobbyUI.LobbyWindowID.StageDescription, ParamList));
	}
                
    public void GoToScenarioMap(params object[] ParamList)
    {
        // The world map leaves the background off, unlike most windows opened here.
        Toggle_StateObjects(UIStateToggleObjectID.GlobalButton |
                            UIStateToggleObjectID.LobbyTobBar);

		OpenWindow(DefineLobbyUI.LobbyWindowID.WorldMap);

		isOpenPopupToLobby = true;
        ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);
        
        LobbyUIStack.Push(new StateAndParams(GoToScenarioMap, DefineLobbyUI.LobbyWindowID.WorldMap, ParamList));
    }
	/// <summary>
	/// 스페셜 맵 씬으로 이동
	/// </summary>
	/// <param name="ParamList"></param>
    public void GoToSpecialMap(params object[] ParamList)
    {
        // Special-stage windows show the special variant of the top bar.
        Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.GlobalButton | UIStateToggleObjectID.LobbyTobBarForSpecial);
        
		OpenWindow(DefineLobbyUI.LobbyWindowID.SpecialWorldMap);

		isOpenPopupToLobby = true;
        ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);

        LobbyUIStack.Push(new StateAndParams(GoToSpecialMap, DefineLobbyUI.LobbyWindowID.SpecialWorldMap, ParamList));
    }
    
	public void GoToSpecialSelcetChapter(params object[] ParamList)
	{
		if( ParamList.Length < 1 )
			return;
		
        Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.GlobalButton |
					UIStateToggleObjectID.LobbyTobBarForSpecial);

        // The chapter goes to _Window_SpecialStageMap, which RegisterWindowForID loads for the
        // SpecialStageSelect ID checked here.
        if (GetWindow(DefineLobbyUI.LobbyWindowID.SpecialStageSelect))
        {
			int iChapter = (int)ParamList[0];
			_Window_SpecialStageMap.SetActiveChapter( iChapter );
        }

        OpenWindow(DefineLobbyUI.LobbyWindowID.SpecialStageSelect);
        ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);
        LobbyUIStack.Push(new StateAndParams(GoToSpecialSelcetChapter, DefineLobbyUI.LobbyWindowID.SpecialStageSelect, ParamList));
    }
    
    public void GoToSpecialReady(params object[] ParamList)
    {
        if (ParamList.Length < 1)
            return;
        
        Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.GlobalButton |
                    UIStateToggleObjectID.LobbyTobBarForSpecial);

		// Opened before SetParams, which reads the chapter index from the first argument and the
		// stage ID from the second, as CheckReason passes them.
		OpenWindow( DefineLobbyUI.LobbyWindowID.SpecialStageDescription );

		(GetWindow( DefineLobbyUI.LobbyWindowID.SpecialStageDescription ) as UI_Window_SpecialStageDescription).SetParams( (int)ParamList[0],(int)ParamList[1] );

        ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);
        LobbyUIStack.Push(new StateAndParams(GoToSpecialReady, DefineLobbyUI.LobbyWindowID.SpecialStageDescription, ParamList));
    }
    //
    public void GoToChallengeOtherStatus( params object[] ParamList )
    {
        Toggle_StateObjects( UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.GlobalButton | UIStateToggleObjectID.LobbyTobBarForChallenge );
        // The other player's status opens as a pop-up over the challenge screen and raises
        // bIsOpenPopup, which GoServerCheckNotiInfoWnd and GoNotificationWebViewWnd require.
        bIsOpenPopup = true;
        OpenPop( DefineLobbyUI.LobbyWindowID.ChallengeOtherStatus );
        ( GetWindow( DefineLobbyUI.LobbyWindowID.ChallengeOtherStatus ) as UI_Window_OtherStatus ).SetParams( ParamList );
        ChangeViewModeLobbyCharacter( LobbyCharacterManager.ViewMode.None );
        LobbyUIStack.Push( new StateAndParams( GoToChallengeOtherStatus, DefineLobbyUI.LobbyWindowID.ChallengeOtherStatus, true, ParamList ) );
    }

	public void GoToChallengeMap(params object[] ParamList)
	{
		Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.GlobalButton | UIStateToggleObjectID.LobbyTobBarForChallenge);

		isOpenPopupToLobby = true;
		OpenWindow(DefineLobbyUI.LobbyWindowID.ChallengeWorldMap);

		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);

		LobbyUIStack.Push(new StateAndParams(GoToChallengeMap, DefineLobbyUI.LobbyWindowID.ChallengeWorldMap, ParamList));
	}

	public void GoToChallengePVP(params object[] ParamList)
	{
		Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.GlobalButton |
					UIStateToggleObjectID.LobbyTobBarForChallenge);

		OpenWindow(DefineLobbyUI.LobbyWindowID.ChallengePVP);

		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);
		
		LobbyUIStack.Push(new StateAndParams(GoToChallengePVP, DefineLobbyUI.LobbyWindowID.ChallengePVP, ParamList));
	}
    
    public void GoToChallengePVPReady(params object[] ParamList)
    {
        if (ParamList.Length < 1)
            return;

        // The PVP ready screen keeps the rotate character on and the background off. While it is
        // open, GoBack ignores the back button.
        Toggle_StateObjects(UIStateToggleObjectID.GlobalButton | UIStateToggleObjectID.LobbyTobBarForChallenge
                            | UIStateToggleObjectID.LobbyRotateCharacter );

		OpenWindow(DefineLobbyUI.LobbyWindowID.ChallengePVPReady);
		(GetWindow( DefineLobbyUI.LobbyWindowID.ChallengePVPReady ) as UI_Window_ChallengePVPReady).SetParams(ParamList[0]);
        ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);
        LobbyUIStack.Push(new StateAndParams(GoToChallengePVPReady, DefineLobbyUI.LobbyWindowID.ChallengePVPReady, ParamList));
    }

	public void GoToChallengeIfC(params object[] ParamList)
	{
		Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.GlobalButton | UIStateToggleObjectID.LobbyTobBarForChallenge);

		OpenWindow(DefineLobbyUI.LobbyWindowID.ChallengeIfC);

		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);

		LobbyUIStack.Push(new StateAndParams(GoToChallengeIfC, DefineLobbyUI.LobbyWindowID.ChallengeIfC, ParamList));
	}

	public void GoToChallengeRaid(params object[] ParamList)
	{
		Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.GlobalButton | UIStateToggleObjectID.LobbyTobBarForChallenge);

		OpenWindow(DefineLobbyUI.LobbyWindowID.ChallengeRaid);

		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);

		LobbyUIStack.Push(new StateAndParams(GoToChallengeRaid, DefineLobbyUI.LobbyWindowID.ChallengeRaid, ParamList));
	}

	public void GoToChallengeShop(params object[] ParamList)
	{
		Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.GlobalButton | UIStateToggleObjectID.LobbyTobBarForChallenge);

		// Parameters go to the challenge shop only when given; the shop opens either way.
		if (ParamList.Length > 0)
		{
			GetWindow(DefineLobbyUI.LobbyWindowID.Challenge_Shop).SetParams(ParamList);
		}

		OpenWindow(DefineLobbyUI.LobbyWindowID.Challenge_Shop);

		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);

		LobbyUIStack.Push(new StateAndParams(GoToChallengeShop, DefineLobbyUI.LobbyWindowID.Challenge_Shop, ParamList));
	}

	public void GoToWeeklyReward(params object[] ParamList)
	{
		
		// Nothing happens without parameters, not even a history entry.
		if( ParamList != null && ParamList.Length > 0)
		{
			GetWindow(DefineLobbyUI.LobbyWindowID.ChallengeReward).SetParams(ParamList);
			OpenPop(DefineLobbyUI.LobbyWindowID.ChallengeReward);
			LobbyUIStack.Push(new StateAndParams(GoToWeeklyReward, DefineLobbyUI.LobbyWindowID.ChallengeReward, true, ParamList));
		}
	}

	public void GoToTrainCenter(params object[] ParamList)
	{
		Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.GlobalButton | UIStateToggleObjectID.LobbyTobBar);

		OpenWindow(DefineLobbyUI.LobbyWindowID.TrainCenter);

		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);

		LobbyUIStack.Push(new StateAndParams(GoToTrainCenter, DefineLobbyUI.LobbyWindowID.TrainCenter, ParamList));
	}

	public void GoToTrainCenter_Ship(params object[] ParamList)
	{
		Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.GlobalButton | UIStateToggleObjectID.LobbyTobBar);

		OpenWindow(DefineLobbyUI.LobbyWindowID.TrainCenter_Ship);

		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);

		LobbyUIStack.Push(new StateAndParams(GoToTrainCenter_Ship, DefineLobbyUI.LobbyWindowID.TrainCenter_Ship, ParamList));
	}

	public void GoToTrainCenterShop(params object[] ParamList)
	{
		Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.GlobalButton | UIStateToggleObjectID.LobbyTobBar);

		OpenWindow(DefineLobbyUI.LobbyWindowID.TrainCenter_Shop);

		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);

		LobbyUIStack.Push(new StateAndParams(GoToTrainCenterShop, DefineLobbyUI.LobbyWindowID.TrainCenter_Shop, ParamList));
	}

	public void GoToToolTip(params object[] ParamList)
	{
		// Tooltip as a full window with no scene-piece change. GoToPopUpToolTip shows the same
		// window as a pop-up.
		OpenWindow(DefineLobbyUI.LobbyWindowID.ToolTip);
		
		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);

		LobbyUIStack.Push(new StateAndParams(GoToToolTip, DefineLobbyUI.LobbyWindowID.ToolTip, ParamList));
	}

    public void GoToAccountInfo(params object[] ParamList)
    {
		isOpenPopupToLobby = true;
        OpenWindow( DefineLobbyUI.LobbyWindowID.AccountInfo );
        
        ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);

        LobbyUIStack.Push(new StateAndParams(GoToAccountInfo, DefineLobbyUI.LobbyWindowID.AccountInfo, ParamList));
    }

    public void GoToPackageShop( params object[] ParamList )
    {
        // Arguments are the view mode as an int, then optionally skip mode and the no-sale
        // warning; the warning defaults to true when not given. The window is configured only when
        // arguments are given, then opened as a pop-up either way.
        if ( ParamList != null && ParamList.Length > 0 )
        {
			GetWindow( DefineLobbyUI.LobbyWindowID.Package_Shop );
            _Window_PackageShop.SetViewMode( (UI_Window_PackageShop.ViewMode)( int )ParamList[0] );
            if(ParamList.Length > 1)
            {
                _Window_PackageShop.SetActive_SkipMode((bool)ParamList[1]);
            }

			// 로그인시 자동 팝업을 뛰우고 싶지 않은 경우.
      if (ParamList.Length > 2)
      {
        _Window_PackageShop.Popup_NoSaleWarning = (bool)ParamList[2];
      }
      else
      {
        _Window_PackageShop.Popup_NoSaleWarning = true;
      }
            _Window_PackageShop.CheckAndActiveAllWindow();
        }

		isOpenPopupToLobby = true;
        OpenPop(DefineLobbyUI.LobbyWindowID.Package_Shop);
        LobbyUIStack.Push(new StateAndParams(GoToPackageShop, DefineLobbyUI.LobbyWindowID.Package_Shop , true , ParamList));
        
    }

	public void GoCharInfoWnd(params object[] ParamList)
	{
		// Hides only the top bar through Toggle_StateObject, leaving the other pieces and the
		// stored flags unchanged.
		Toggle_StateObject(UIStateToggleObjectID.LobbyTobBar, false);

		if (ParamList != null && ParamList.Length > 0)
        {
			GetWindow(DefineLobbyUI.LobbyWindowID.CharInfoAndComboInfo).SetParams(ParamList[0]);
        }
		isOpenPopupToLobby = true;
		OpenWindow(DefineLobbyUI.LobbyWindowID.CharInfoAndComboInfo);
		LobbyUIStack.Push(new StateAndParams(GoCharInfoWnd, DefineLobbyUI.LobbyWindowID.CharInfoAndComboInfo, ParamList));
	}

	public void GoServerCheckNotiInfoWnd(params object[] ParamList)
	{
		if (ParamList != null && ParamList.Length > 0)
        {
			GetWindow(DefineLobbyUI.LobbyWindowID.ServerCheckNotiInfo).SetParams(ParamList[0]);
        }
		
        // These two only open and push while bIsOpenPopup is set; otherwise they just pass on
        // their parameters.
        if (bIsOpenPopup)
        {
			OpenPop(DefineLobbyUI.LobbyWindowID.ServerCheckNotiInfo);
			LobbyUIStack.Push(new StateAndParams(GoServerCheckNotiInfoWnd, DefineLobbyUI.LobbyWindowID.ServerCheckNotiInfo, true, ParamList));
        }
	}

	public void GoNotificationWebViewWnd(params object[] ParamList)
	{
		if (ParamList != null && ParamList.Length > 0)
        {
			GetWindow(DefineLobbyUI.LobbyWindowID.NotiWebView).SetParams(ParamList[0]);
        }
		
        if (bIsOpenPopup)
        {
			OpenPop(DefineLobbyUI.LobbyWindowID.NotiWebView);
			LobbyUIStack.Push(new StateAndParams(GoNotificationWebViewWnd, DefineLobbyUI.LobbyWindowID.NotiWebView, true, ParamList));
        }
	}
        
	//---------------------------------------------------------------------------------
	// 아이템 등급업(강화) 창 키기
	public void GoToItemQuailtyChange(params object[] ParamList)
	{
		// The model stays in inventory view, with background and camera on, as in the bag.
		Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.LobbyCamera | UIStateToggleObjectID.GlobalButton |
							UIStateToggleObjectID.LobbyTobBar);
		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.Inventory);
		OpenWindow(DefineLobbyUI.LobbyWindowID.ChangeQuality);

		LobbyUIStack.Push( new StateAndParams(GoToItemQuailtyChange, DefineLobbyUI.LobbyWindowID.ChangeQuality, ParamList));
	}
	//---------------------------------------------------------------------------------
	// 아이템 옵션(계약 연장) 창 키기
	public void GoToItemSubOptionChange(params object[] ParamList)
	{
		Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.LobbyCamera | UIStateToggleObjectID.GlobalButton |
                            UIStateToggleObjectID.LobbyTobBar);
		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.Inventory);
		OpenWindow(DefineLobbyUI.LobbyWindowID.ChangeSubOption);

		LobbyUIStack.Push( new StateAndParams(GoToItemSubOptionChange, DefineLobbyUI.LobbyWindowID.ChangeSubOption, ParamList));
	}

	//---------------------------------------------------------------------------------
	// 친구창
	public void GoToFriend(params object[] ParamList)
	{
		Toggle_StateObjects(UIStateToggleObjectID.UIBackGround | UIStateToggleObjectID.GlobalButton |
					UIStateToggleObjectID.LobbyTobBar);
		isOpenPopupToLobby = true;
		OpenWindow(DefineLobbyUI.LobbyWindowID.Friend);

		LobbyUIStack.Push(new StateAndParams(GoToFriend, DefineLobbyUI.LobbyWindowID.Friend, ParamList));
	}
	#endregion [팝업창이 완료된후 이동되어질 UI들의 STACK 항목]
	
	#region [PlayerData의 정보가 갱신되었을때 처리[
	//---------------------------------------------------------------------------------
	public void GoToActOpenPopup(params object[] ParamList)
	{
		// The whole argument array is passed on; CheckChapterOpen passes the newly opened chapter.
		GetWindow(DefineLobbyUI.LobbyWindowID.ActOpen).SetParams( ParamList );
		OpenWindow( DefineLobbyUI.LobbyWindowID.ActOpen );

		LobbyUIStack.Push( new StateAndParams( GoToActOpenPopup, DefineLobbyUI.LobbyWindowID.ActOpen, ParamList ) );
	}
	public void GoToCharOpenPopup(params object[] ParamList)
	{
		GetWindow(DefineLobbyUI.LobbyWindowID.CharOpen).SetParams( ParamList );
		OpenWindow(  DefineLobbyUI.LobbyWindowID.CharOpen );

		LobbyUIStack.Push( new StateAndParams( GoToCharOpenPopup, DefineLobbyUI.LobbyWindowID.CharOpen, ParamList ) );
	}
	
	//---------------------------------------------------------------------------------
	// 자동소탕창으로 이동
	public void GotoAutoSweep(params object[] ParamList)
	{
		// Without parameters, nothing opens and nothing is pushed.
		if (ParamList != null && ParamList.Length > 0)
		{
			GetWindow(DefineLobbyUI.LobbyWindowID.AutoSweep).SetParams(ParamList);
			OpenPop(DefineLobbyUI.LobbyWindowID.AutoSweep);
			LobbyUIStack.Push(new StateAndParams(GotoAutoSweep, DefineLobbyUI.LobbyWindowID.AutoSweep, true, ParamList));
		}
	}

	public void GoToFailContents(params object[] ParamList)
	{
		if (ParamList == null || ParamList.Length <= 0)
			return;

		// Expects stage ID, return reason and return state in that order, as CheckFailContents
		// passes them.
		int stage_id = (int)ParamList[0];
		PlayerData.GoToLobbyReason reason = (PlayerData.GoToLobbyReason)((int)ParamList[1]);
		PlayerData.GoToLobbyState state  = (PlayerData.GoToLobbyState)((int)ParamList[2]);

		ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode.None);
		
		OpenPop( DefineLobbyUI.LobbyWindowID.FailContents );
		(GetWindow( DefineLobbyUI.LobbyWindowID.FailContents ) as UI_Window_FailContents).SetFailContents(reason, state, stage_id);

		LobbyUIStack.Push( new StateAndParams(GoToFailContents, DefineLobbyUI.LobbyWindowID.FailContents, true, ParamList ) );

	}

	public void GoToMapDescription(params object[] ParamList)
	{
		if (ParamList == null || ParamList.Length <= 0)
			return;
		
		(GetWindow( DefineLobbyUI.LobbyWindowID.MapDescription ) as UI_Window_MapDescription).SetParams(ParamList);
		OpenPop( DefineLobbyUI.LobbyWindowID.MapDescription );

		LobbyUIStack.Push( new StateAndParams(GoToMapDescription, DefineLobbyUI.LobbyWindowID.MapDescription, true, ParamList ) );
	}

	public void GoToPopUpToolTip(params object[] ParamList)
	{
		if (ParamList == null || ParamList.Length <= 0)
			return;

        (GetWindow(DefineLobbyUI.LobbyWindowID.ToolTip) as UI_Window_ToolTip).SetParams(ParamList);
		OpenPop(DefineLobbyUI.LobbyWindowID.ToolTip);

		LobbyUIStack.Push(new StateAndParams(GoToPopUpToolTip, DefineLobbyUI.LobbyWindowID.ToolTip, true, ParamList));
	}

	public void GoToSpecialOffer(params object[] ParamList)
	{
		GetWindow(DefineLobbyUI.LobbyWindowID.SpecialOffer).SetParams(ParamList);

		// Opened as a pop-up, and it also raises isOpenPopupToLobby.
		isOpenPopupToLobby = true;
		OpenPop(DefineLobbyUI.LobbyWindowID.SpecialOffer);

		LobbyUIStack.Push(new StateAndParams(GoToSpecialOffer, DefineLobbyUI.LobbyWindowID.SpecialOffer, true, ParamList));
	}

	/// <summary>
	/// 이곳은 노란색 정중앙 화살표(<) 버튼이 눌렸을 때 턴 백시키는(돌아가는) 곳이다 잘 보고 문제 없게 하길 바란다.
	/// </summary>
	public void GoBack()
	{
		// 캐릭터 만드는 창이 보이면 백키 앞두증!!!!
		if (_Window_ChallengePVPReady != null && _Window_ChallengePVPReady.IsOpen())
			return;

		// Back handling needs more than one history entry and the lock off. Event_GoBack fires
		// first. Then the first open overlay among item acquisition, server-check notice and web
		// view is dismissed, and back stops there.
		if (LobbyUIStack.Count > 1 && !_bBackKey_Lock)
		{
			// BackBtn을 더블클릭했을 경우 처리하기 위함.
			// 뒤로가기 버튼 처리.
			if (null != Event_GoBack)
				EventDelegate.Execute(new List<EventDelegate>() {Event_GoBack});

            if (_Window_ItemAcquisition != null && _Window_ItemAcquisition.IsOpen())
            {
                _Window_ItemAcquisition.CloseWindow();
                return;
            }

			if (_Window_ServerCheckInfo != null && _Window_ServerCheckInfo.gameObject.activeInHierarchy)
			{
				_Window_ServerCheckInfo.Click_OK();
				return;
			}

			if (_window_webview != null && _window_webview.gameObject.activeInHierarchy)
			{
				_window_webview.CloseButtonClick();
				return;
			}

			// If the top entry's window is open and flagged IsAbleObject, it is dismissed with
			// DestroyPopup and the history is left alone.
			StateAndParams pushData = LobbyUIStack.Peek();
			if (pushData != null)
			{
				UI_WindowLobbyBase pushWnd = GetWindowNotRegitser(pushData.WindowID);
				if (pushWnd != null && pushWnd.IsOpen() && pushWnd.IsAbleObject)
				{
					pushWnd.DestroyPopup();
					return;
				}
			}

			// Drops the top entry and any entries directly beneath it that isEquals judges the
			// same, keeping at least one. For example, [Main, Map, Desc, Desc] loses both Desc
			// entries.
			while (LobbyUIStack.Count > 1)
			{
				StateAndParams pData = LobbyUIStack.Pop();
				if (LobbyUIStack.Count > 0)
				{
					if (true == pData.isEquals(LobbyUIStack.Peek()))
						continue;
				}
				break;
			}

			// Every open window is closed before the replay, so the replayed GoTo methods start
			// from an empty screen.
			CheckAndCloseAllWindow();

			// Collects entries to replay. Pop-up entries are gathered and popping continues until
			// a non-pop-up entry is taken or only the bottom entry remains. These entries leave
			// the stack, and the replay pushes them back.
			List<StateAndParams> tempstack = new List<StateAndParams>();
			while (LobbyUIStack.Count > 1)
			{
                StateAndParams tempdata = LobbyUIStack.Pop();
				tempstack.Add(tempdata);
                if (tempdata.isPop)
                {
                    continue;
                }
                break;
			}
			
			LobbyManager.GetInstance().SetWindowID(DefineLobbyUI.LobbyWindowID.None);

			// If nothing was collected or the deepest collected entry is a pop-up, the history
			// restarts from the main lobby. For example, with [Main, Map, Desc], Desc is dropped,
			// Map is collected and replayed, leaving [Main, Map].
			if (tempstack.Count <= 0 || tempstack[tempstack.Count -1].isPop)
			{
				isOpenPopupToLobby = false;
				GoToMain();
			}
			else
			{
				// Reversed so the deepest entry opens first and any pop-ups collected above it
				// reopen over it, each replay pushing its entry back.
				tempstack.Reverse();
				foreach (StateAndParams jmp in tempstack)
				{
					jmp.Open();
				}
			}

		}
        //Stack 수가 1 밖에 없을 때 전부 Close되었을 때 다시 처리해줘야 하는 예외적인 경우는 여기에 처리해 줄 것. ..
		else if (!_bBackKey_Lock) // 현재 창이 스택에 들어가 있지 않은 창에서 Back 버튼을 누른 경우 처리.
		{
			// With one entry or fewer, the first open window found in the dictionary decides.
			// Nickname or character creation asks whether to quit the app, any other open window
			// returns to the main lobby, and no open window asks to quit.
			foreach (KeyValuePair<DefineLobbyUI.LobbyWindowID, UI_WindowLobbyBase> window in LobbyWindows)
			{
				if (window.Value.IsOpen() == false) continue;
				switch (window.Value.WindowID)
				{
					case DefineLobbyUI.LobbyWindowID.CreateCharacter:
						{
							SetPopUpInfo(UI_Window_PopUp.POPUP.AppQuit);
						}
						break;
					case DefineLobbyUI.LobbyWindowID.NickName:
						{
							SetPopUpInfo(UI_Window_PopUp.POPUP.AppQuit);
						}
						break;
					default:
						GoToMain();
						break;
				}
				return;
			}
			SetPopUpInfo(UI_Window_PopUp.POPUP.AppQuit);
		}
	}
    
    /// <summary>
    /// 강제로 Back하기.. 
    /// </summary>
	public void GoBack_Force()
	{
		// Drops the top entry and replays the one beneath it, which pushes itself again. With
		// exactly two entries, the stack is empty until that replay.
		if ( LobbyUIStack.Count > 1 )
        {
            LobbyUIStack.Pop();
            StateAndParams temp = LobbyUIStack.Pop();
            if (temp != null)
            {
                temp.Open();
            }
            LobbyManager.GetInstance().SetWindowID( DefineLobbyUI.LobbyWindowID.None);
        }
	}

	public void GoBack_Popup()
	{
		// Removes the top entry only; no window is closed or opened.
		if ( LobbyUIStack.Count > 1 )
        {
            LobbyUIStack.Pop();
        }
	}

    public void GoToCurrentWindow_Refresh()
    {
        // Pops the top entry and replays it, which reopens the current window with its original
        // arguments and pushes it back. With one entry or fewer, it returns to the main lobby.
        if ( LobbyUIStack.Count > 1 )
        {
            StateAndParams temp = LobbyUIStack.Pop();
            if (temp != null)
            {
                temp.Open();
            }
        }
        else
        {
            GoToMain();
        }
    }
	#endregion

	// 윈도우가 몇개나 열렸는지 확인해볼때 사용
	public int GetOpenWindowCount()
	{
		// Counts history entries, not windows, so pop-ups and windows opened without a push are
		// not reflected.
		return LobbyUIStack.Count;
	}

	public bool IsOpenPopup()
	{
		return bIsOpenPopup;
	}

	public void SetOpenPopup(bool isOpen)
	{
		bIsOpenPopup = isOpen;
	}
	
	public bool IsOpenNickNameAndCreate()
	{
		// True only when none of character creation, nickname and PVP ready is open. A window that
		// was never loaded counts as not open.
		DefineLobbyUI.LobbyWindowID[] checkId = { DefineLobbyUI.LobbyWindowID.CreateCharacter,
												  DefineLobbyUI.LobbyWindowID.NickName,
												  DefineLobbyUI.LobbyWindowID.ChallengePVPReady };

		for (int i = 0; i < checkId.Length; ++i)
		{
			if (IsOpenCheckLobbyID(checkId[i]) == false)
				return false;
		}

		return true;
	}

	bool IsOpenCheckLobbyID(DefineLobbyUI.LobbyWindowID lobbyId)
	{
		UI_WindowLobbyBase lobbyWnd = GetWindowNotRegitser(lobbyId);
		if (lobbyWnd != null && lobbyWnd.IsOpen())
			return false;

		return true;
	}

	public bool IsOpenPopupToLobby()
	{
		return isOpenPopupToLobby;
	}

	#region [LobbyManager에서 번갈아서 사용되는 초기 Lobby UI와 Model을 조작하는 곳]
	public void PrepareLobbyCharacter()
	{		
		// Builds the lobby models, then selects the main character without any view change.
		_LobbyCharacterMgr.InitCharacters();
		
		SelectCharacterForce((GDE_ClassType)PlayerData.gPlayerData.PlayerInfo.MainCharacterID);
	}

	//LobbyCharacter를 가져온다.
	public LobbyCharacter GetLobbyCharacter(GDE_ClassType classtype)
	{
		if (_LobbyCharacterMgr != null)
		{
			return _LobbyCharacterMgr.GetLobbyCharacter(classtype);
		}

		return null;
	}

	public GDE_ClassType GetCharByIndex( int index )
	{
		return _LobbyCharacterMgr.GetLobbyCharaacterByNo( index );
	}

	public int GetNoByChar( GDE_ClassType classType )
	{
		return _LobbyCharacterMgr.GetLobbyCharacterSlotByClass( classType );
	}

	public void SetOpenPopupToLobby(bool isOpen)
	{
		isOpenPopupToLobby = isOpen;
	}

	// Rank Table을 위한 인물들...
	// (1) 일단 Load하여, 초기화 해준다.
	public void InitLobbyPlayerCharacter( PlayerUnitID id , LobbyPlayerType type = LobbyPlayerType.RankDetailInfo , int renderq = 4000 )
	{
		// Step one of the ranking-model sequence: loads the models for this player ID; renderq
		// defaults to 4000.
		_LobbyCharacterMgr.InitPlayerCharacters( id , type ,renderq );
	}
	
	// (2) Rank Table을 빠져나가는 경우 ... 해당 Character들을 모두 사라지게 만든다.
	public void RemoveAllLobbyPlayerCharacter()
	{
		_LobbyCharacterMgr.RemoveAllPlayerCharacters();
	}
	
	// (3) 실제 선택된 person info 들 사용할 경우 실행하면 됨..
	public void SetLobbySelectPlayerCharacter( PlayerUnitID id , int idx = 0 )
	{
		// The chosen player and index are stored so GetLobbySelectedPlayerCharacter can later
		// return the same model.
		SelectedPlayerID = id;
		SelectedPlayerCharacter = idx;
		_LobbyCharacterMgr.SetActivePlayer( SelectedPlayerID , SelectedPlayerCharacter );
	}

	//----------------------------------------------------------------
	// 다른 유저 캐릭터 정보 보기 
	public void SetCharacterOtherStatus(PlayerUnitID id, int idx = 0)
	{
		SelectedPlayerID = id;
		SelectedPlayerCharacter = idx;
		_LobbyCharacterMgr.SetOtherPlayer(SelectedPlayerID, SelectedPlayerCharacter);
	}

	// (4) 마지막으로 사용하기 위해서는 Lobby Model View에 정의되어 있는 람다 포인터를 넘겨주면 된다.
	//     UserView 등 해야할일이 생기면 LobbyUIManager쪽에 가능한 PUBLIC으로 사용할 수 있게 추가 해주면 알아서 잘해줄 거임...
	public LobbyCharacter GetLobbySelectedPlayerCharacter()
	{
		if (_LobbyCharacterMgr != null)
		{
			return _LobbyCharacterMgr.GetLobbyPlayerCharacter( SelectedPlayerID , SelectedPlayerCharacter );
		}
		return null;
	}

	public LobbyCharacter GetOtherSelectedPlayerCharacter()
	{
		if (_LobbyCharacterMgr != null)
		{
			return _LobbyCharacterMgr.GetOtherPlayerCharacter(SelectedPlayerID, SelectedPlayerCharacter );
		}
		return null;
	}
    //----------------------------------------------------------------

	public void RefreshLobbyCharacterStatus()
	{
		_LobbyCharacterMgr.RefreshStatus();
	}

	public void ChangeViewModeLobbyCharacter(LobbyCharacterManager.ViewMode viewmode)
	{
		// Passes the current SelectedCharacter along, so set it before changing the view.
		_LobbyCharacterMgr.ChangeViewMode(viewmode, SelectedCharacter);
	}

	public void DoSpecialAniForSelectedLobbyChacter()
	{
		_LobbyCharacterMgr.DoSpecialAni();
	}
    #endregion

	#region [[Lobby와 Model관련 Init Component들 !!!Init_Window가 중요함]]
    #region [Lobby관련 Window들에 대한 Init Component]
	void InitComponent_LobbyCharacter(GameObject LobbyCamera)
	{
		// 에디터 모드에서
		_LobbyCharacterMgr = GameObject.Find("Characters").GetComponent<LobbyCharacterManager>();        
		_LobbyCharacterMgr.SetLobbyCamera(LobbyCamera);
	}

	public void OnPrePlayerData()
	{
	}

	public void OnPostPlayerData()
	{
	}

	public void OnNetworkDataChanged()
	{
		//설정할 내용 없음.
	}
    #endregion

    #region [각 UI들에 대한 정보와 UI 간 ToggleState를 체크하여 GUI과 Model 상태를 막거나 시작 하기 위한 부분]
	// Toggle_StateObjects()
	// 코드 흐름상 CloseWindow()가 끝난 후 호출해도 되지만 (참조: 143Line[LobbyUIManager.cs|Toggle_StateObjects|OnWindowClosed]
	// 상태 변경은 (ToggleState) 언제든 가능해야 하며 ( No More dependency )
	// 또한 명시적 표기를 통해 개발자의 편의를 돕기 위해 Toggle_StateObjects()를 별도로 호출하도록 하였음.

	public void Toggle_StateObjects(UIStateToggleObjectID showflag)
	{
		// Remembers the flags for GetCurStateObjFlags, then shows or hides every piece. Each
		// single-flag piece is shown exactly when its bit is set, and each group goes through
		// CheckAndToggle with its default member.
		CurStateObjectFlags = showflag;
		CheckAndToggle(showflag, UIStateToggleObjectID.UIBackGround, UIStateToggleObjectID.None);
		CheckAndToggle(showflag, UIStateToggleObjectID.ModelScene, UIStateToggleObjectID.None);
		CheckAndToggle(showflag, UIStateToggleObjectID.LobbyCamera, UIStateToggleObjectID.None);
		CheckAndToggle(showflag, UIStateToggleObjectID.LobbyButton, UIStateToggleObjectID.None);
		CheckAndToggle(showflag, UIStateToggleObjectID.GlobalButton, UIStateToggleObjectID.None);
		CheckAndToggle(showflag, UIStateToggleObjectID.CreateCharacterScene, UIStateToggleObjectID.None);
		// Top-bar group: TopBar_Special, for example, shows the bar with the special variant, and
		// no top-bar flag hides the bar through the LobbyTobBar case.
		CheckAndToggle(showflag, UIStateToggleObjectID.LobbyTobBar | UIStateToggleObjectID.LobbyTobBarForSpecial |
							UIStateToggleObjectID.LobbyTobBarForChallenge | UIStateToggleObjectID.LobbyTobBarForTrainCenter, UIStateToggleObjectID.LobbyTobBar);
		// Ability-tab group: AbilityTabBtn_ComboSkill, for example, shows the tab bar with the
		// combo tab, and no tab flag hides it through the CharacterSkill case.
		CheckAndToggle(showflag, UIStateToggleObjectID.AbilityTabBtn_CommonSkill | UIStateToggleObjectID.AbilityTabBtn_CharacterSkill |
								UIStateToggleObjectID.AbilityTabBtn_ComboSkill | UIStateToggleObjectID.AbilityTabBtn_Metaforce, UIStateToggleObjectID.AbilityTabBtn_CharacterSkill);
		CheckAndToggle(showflag, UIStateToggleObjectID.LobbyRotateCharacter, UIStateToggleObjectID.None);
	}

	/// <summary>
	/// 저장된 ToggleStateObject ID 값을 넘겨준다.
	/// </summary>
	/// <returns></returns>
	public UIStateToggleObjectID GetCurStateObjFlags()
	{
		return CurStateObjectFlags;
	}

	//UI MGR에서 일괄적으로 Close시키는 부분에서 사용.
	public void AllCloseStateObjects()
	{
		// Hides every piece and destroys the character-creation scene if it exists.
		this.Toggle_StateObjects(UIStateToggleObjectID.None);
	}

    /// <summary>
    /// 위의 함수에서 우측 state 부분을 처리하기 위한 데이터 및 Object Init Component
    /// </summary>
	private void InitComponent_StateToggleObjects()
	{
		// The background is moved to the GUI_Back layer, its GUITexture is stretched to the
		// current screen size, and it stays hidden until a flag shows it.
		Transform trans = transform.FindChild("BackgroundUI");
		if (trans != null)
		{
			UIBackGround = trans.gameObject;

			GUITexture bg = trans.GetComponentInChildren<GUITexture>();

			NGUITools.SetChildLayer(trans, LayerMask.NameToLayer("GUI_Back"));
			if (bg != null)
			{
				bg.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
			}

			UIBackGround.SetActive(false);
		}

		// The main light is optional. When found, toggling the background switches its shadows.
		GameObject lobbylight_main = GameObject.Find("LobbyLight_Main");
		if ( lobbylight_main != null )
		{
			LobbyMainLight = lobbylight_main.GetComponent<Light>();
		}

		ModelSceneRoot = GameObject.Find("Lobby3dSceneRoot");

		LobbyCamera = GameObject.Find("LobbyCamera");
		if (LobbyCamera != null)
		{
			// Scales the field of view by the UI root's height relative to 720, rounding up. For
			// example, activeHeight 1080 gives scale 1.5, so 40 becomes 60.
			float orignalAspect = 720f; // 1280x720
			UIRoot root = this.GetComponentInParent<UIRoot>();
			float scale = (root.activeHeight / orignalAspect);
			LobbyCamera.camera.fieldOfView = Mathf.CeilToInt(LobbyCamera.camera.fieldOfView * scale);
		}

		// These child paths must exist under this object. FindChild returns null for a missing
		// path, and the member access then throws NullReferenceException.
		LobbyUIBtn = transform.FindChild("LobbyPrefab").gameObject;		
		LobbyTopBar = transform.FindChild("TopAnchor/TopBarPrefab").gameObject;		
		LobbyTopRight = transform.FindChild("TopRightAnchor/TopRight").gameObject;

		_Window_Global_Button = transform.FindChild("Global_ButtonPrefab").GetComponent<UI_Window_Global_Button>();
		AbilityTabBtn = transform.FindChild("Ability_ButtonPrefab").GetComponent<UI_Ability_Button>();
		RotateCharacter = transform.FindChild("RotateCharacter").gameObject;

		// Inactive children are included, and the first match is kept.
		UI_Lobby_SelectCharacter[] btn = RotateCharacter.GetComponentsInChildren<UI_Lobby_SelectCharacter>( true );
		if( null != btn && 0 < btn.Length )
			UI_RotateCharacter = btn[0] ;
	}

	/// <summary>
	/// Shows checkID when any of its bits is in showflag. With a group default, checkID becomes the
	/// masked bits when any is set, or the default otherwise. For example, TopBar_Special calls
	/// Toggle_StateObject(LobbyTobBarForSpecial, true), and a flag set with no top-bar bits calls
	/// Toggle_StateObject(LobbyTobBar, false).
	/// </summary>
	void CheckAndToggle(UIStateToggleObjectID showflag, UIStateToggleObjectID checkID, UIStateToggleObjectID checkMainID = UIStateToggleObjectID.None)
	{
		bool isDefault = false;

		if ((showflag & checkID) > 0)
		{
			isDefault = true;
		}

		if (checkMainID != UIStateToggleObjectID.None)
		{
			// If two bits of one group are set, the combined value matches no case in
			// Toggle_StateObject and that piece is left as it was.
			checkID = ((showflag & checkID) > 0) ? (showflag & checkID) : checkMainID;
		}

		Toggle_StateObject(checkID, isDefault);
	}
		
	private void Toggle_StateObject(UIStateToggleObjectID id, bool bActive)
	{
		switch (id)
		{
			case UIStateToggleObjectID.UIBackGround:
				{
					if (null != UIBackGround)
						UIBackGround.SetActive(bActive);

					// Shadows go off while the background covers the scene and return to hard
					// shadows when it is hidden.
					if( null != LobbyMainLight )
						LobbyMainLight.shadows = bActive? LightShadows.None: LightShadows.Hard;
				}
				break;
			case UIStateToggleObjectID.ModelScene:
				{
					if (null != ModelSceneRoot)
						ModelSceneRoot.SetActive(bActive);

					// The spin board renderer follows the model scene. This reads
					// _LobbyCharacterMgr, so InitComponent_LobbyCharacter must have run first.
					_LobbyCharacterMgr._SpinBoard.renderer.enabled = bActive;
				}
				break;
			case UIStateToggleObjectID.LobbyCamera:
				if (null != LobbyCamera)
					LobbyCamera.GetComponent<Camera>().enabled = bActive;
				break;
			case UIStateToggleObjectID.LobbyButton:
				if (null != LobbyUIBtn)
					LobbyUIBtn.SetActive(bActive);
				break;
			case UIStateToggleObjectID.GlobalButton:
				if (null != _Window_Global_Button)
					_Window_Global_Button.gameObject.SetActive(bActive);
				break;	
			case UIStateToggleObjectID.CreateCharacterScene: // special case!! dynamic resource loading & unloading!!
				{
					if (bActive) // Lazy calculation support
					{
						// The creation scene prefab is loaded and instantiated only if no instance
						// exists yet, so repeated shows reuse it.
						if (CreateCharacterSceneRoot == null)
						{
							GameObject obj = Instantiate(MonoSingleton<DataLoadManager>.instance.LoadCreateCharacterSceneRoot("LobbyCreateCharSceneRoot.prefab")) as GameObject;
							CreateCharacterSceneRoot = obj.GetComponent<LobbyCreateCharacter>();
						}
					}
					else
					{
						if (CreateCharacterSceneRoot != null)
						{
							Destroy(CreateCharacterSceneRoot.gameObject);							 
							CreateCharacterSceneRoot = null;
						}
					}
				}
				break;
			case UIStateToggleObjectID.LobbyRotateCharacter:
				if(null != RotateCharacter)
					RotateCharacter.SetActive(bActive);
				break;
			case UIStateToggleObjectID.LobbyTobBar:
			case UIStateToggleObjectID.LobbyTobBarForSpecial:
			case UIStateToggleObjectID.LobbyTobBarForChallenge:
			case UIStateToggleObjectID.LobbyTobBarForTrainCenter:
				if (null != LobbyTopBar)
				{
					if (bActive)
					{
						// The top bar is told its variant before activation, and the top-right
						// part follows the bar's visibility.
						LobbyTopBar.GetComponent<UI_TobBarWindow>().CheckUIState(id);
					}
					LobbyTopBar.SetActive(bActive);
				}
				if (null != LobbyTopRight)
					LobbyTopRight.SetActive(bActive);
				break;
			case UIStateToggleObjectID.AbilityTabBtn_CommonSkill:
			case UIStateToggleObjectID.AbilityTabBtn_CharacterSkill:
			case UIStateToggleObjectID.AbilityTabBtn_ComboSkill:
			case UIStateToggleObjectID.AbilityTabBtn_Metaforce:
				if (null != AbilityTabBtn)
				{
					AbilityTabBtn.gameObject.SetActive(bActive);
					// The tab bar is activated before CheckUIState marks the tab for this flag.
					if (bActive)
					{
						AbilityTabBtn.CheckUIState(id);
					}
				}
				break;
		}
	}
	#endregion [각 UI들에 대한 정보와 UI 간 ToggleState를 체크하여 GUI과 Model 상태를 막거나 시작 하기 위한 부분]
	
	#region [[Lobby UI 자원 담당 부분]]

	/// <summary>
	/// Returns the registered window, loading it first if needed. Registration stores the window
	/// under the ID its prefab reports, so the second lookup finds it only if that ID matches
	/// WndID; otherwise the result is null.
	/// </summary>
	public UI_WindowLobbyBase GetWindow(DefineLobbyUI.LobbyWindowID WndID)
	{
		if (LobbyWindows.ContainsKey(WndID))
			return LobbyWindows[WndID];

		RegisterWindowForID(WndID);
		if (LobbyWindows.ContainsKey(WndID))
			return LobbyWindows[WndID];

		return null;
	}

	public UI_WindowLobbyBase GetWindowNotRegitser(DefineLobbyUI.LobbyWindowID WndID)
	{
		// Lookup without loading, for callers that must not create windows, such as GoBack and
		// IsOpenCheckLobbyID.
		if (LobbyWindows.ContainsKey(WndID))
			return LobbyWindows[WndID];

		return null;
	}

	public void OpenPop(DefineLobbyUI.LobbyWindowID WndID)
	{
		// Opens one window by itself; other open windows stay open, unlike with OpenWindow.
		UI_WindowLobbyBase wnd = GetWindow(WndID);
		if (wnd != null)
			wnd.OpenWindow();
	}

	public void OpenWindow(params DefineLobbyUI.LobbyWindowID[] OpenList)
	{
		if (OpenList == null || OpenList.Length <= 0)
			return;

		// Item tooltips are cleared before any window change.
		MonoSingleton<UI_Manager>.instance.DeleteAllItemTooltip();

		// Requested windows are loaded before the dictionary is walked, so freshly loaded ones
		// also receive CheckOpen.
		CheckRegisterWindow(OpenList);

		//Close를 처리하는데 Close가 발생하는 과정에 현재 리스트에 있는 window를 Open시키고
		//다시 Close하는 과정이 발생하여 겹쳐지면 크래쉬가 발생될 수 있다.
		//그래서 Close시키는 Window리스트를 새로 만들어준다.
		List<UI_WindowLobbyBase> Close_WndList = new List<UI_WindowLobbyBase>(LobbyWindows.Count);
		// Collects every open window and every closed window that was requested, and each gets the
		// full OpenList through CheckOpen. For example, with the bag open and OpenList [Skill],
		// both the bag and the skill window get CheckOpen([Skill]).
		foreach (KeyValuePair<DefineLobbyUI.LobbyWindowID, UI_WindowLobbyBase> Wnd in LobbyWindows)
		{
			if (Wnd.Value == null)
				continue;

			if (Wnd.Value.IsOpen())	//OpenList리스트에 정의되어 있지 않은것도 일단 체크한번 해준다. 한번 Check는 해보도록 처리 되어 있습니다.
			{
				Close_WndList.Add(Wnd.Value);
			}
			else
			{
				for (int i = 0; i < OpenList.Length; ++i)	//OpenList에 정의되어 있지 않아도 IsOpen()이 체크되어 있는 놈들은 체크해서 false가 되어 닫히도록 처리한다.
				{
					if (Wnd.Value.WindowID == OpenList[i])
					{
						Close_WndList.Add(Wnd.Value);
					}
				}
			}
		}

		foreach (UI_WindowLobbyBase Wnd in Close_WndList)
		{
			if (Wnd == null)
				continue;

			Wnd.CheckOpen(OpenList);
		}
	}
    
    public void CheckAndCloseAllWindow()
    {
        // Closes every open window outright, without CheckOpen; GoBack calls this before replaying
        // history.
        List<UI_WindowLobbyBase> Close_WndList = new List<UI_WindowLobbyBase>(LobbyWindows.Count);
        foreach (KeyValuePair<DefineLobbyUI.LobbyWindowID, UI_WindowLobbyBase> Wnd in LobbyWindows)
        {
            if (Wnd.Value == null)
                continue;

            if (Wnd.Value.IsOpen())	//OpenList리스트에 정의되어 있지 않은것도 일단 체크한번 해준다. 한번 Check는 해보도록 처리 되어 있습니다.
            {
                Close_WndList.Add(Wnd.Value);
            }
        }
        
        foreach (UI_WindowLobbyBase Wnd in Close_WndList)
        {
            if (Wnd == null)
                continue;

            Wnd.CloseWindow();
           
        }
    }
	//Open할때 LobbyUIMgr에 Instantiate된 Window가 없으면 불러오고 있으면 바로 Open시킨다.
	void CheckRegisterWindow(DefineLobbyUI.LobbyWindowID[] OpenList)
	{
		for (int i = 0; i < OpenList.Length; ++i)
		{
			// GetWindow already tries to load a missing window, so this extra RegisterWindowForID
			// runs only when a window could not be found under the requested ID.
			if (null == GetWindow(OpenList[i]))
			{
				RegisterWindowForID(OpenList[i]);
			}
		}
	}

	private void RegisterWindowForID(DefineLobbyUI.LobbyWindowID eID)
	{
		// Maps each window ID to its typed field and prefab name. None is ignored, and an unknown
		// ID only logs an error, which leaves GetWindow returning null.
		switch (eID)
		{
            case DefineLobbyUI.LobbyWindowID.AccountInfo:
				RegisterWindow(ref _Window_AccountInfo, "Window_AccountInfo"); break;
			case DefineLobbyUI.LobbyWindowID.Inventory:
				RegisterWindow(ref _Window_Inventory, "Window_InventoryPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.EquipSlot:
				RegisterWindow(ref _Window_EquipSlot, "Window_EquipSlotPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.ItemInfo_Inven:
				RegisterWindow(ref _Window_InvenItem, "Window_ItemInfo_InvenPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.ItemInfo_Slot:
				RegisterWindow(ref _Window_SlotItem, "Window_ItemInfo_SlotPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.ItemLevelUp:
				RegisterWindow(ref _Window_ItemLevelUp, "Window_ItemLevelUpPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.ItemEvolution:
				RegisterWindow(ref _Window_ItemEvolution, "Window_ItemEvolutionPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.ItemActUp:
				RegisterWindow(ref _Window_ItemActUp, "Window_ItemPrefermentPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.ComboList:
                RegisterWindow(ref _Window_ComboListWindow, "Window_ComboPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.Package_Shop:      
				RegisterWindow(ref _Window_PackageShop, "Window_PackagePrefab"); break;
			case DefineLobbyUI.LobbyWindowID.MailBox:
				RegisterWindow(ref _Window_Mail, "Window_MailBoxPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.Shop:
				RegisterWindow(ref _Window_Shop, "Window_ShopPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.NickName:
				RegisterWindow(ref _Window_CreateNickName, "Window_CreateNickNamePrefab"); break;
			case DefineLobbyUI.LobbyWindowID.CreateCharacter:
				RegisterWindow(ref _Window_CreateCharacter, "Window_CreateCharacterPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.Skill:
				RegisterWindow(ref _Window_SkillUp, "Window_NewSkillPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.Skill_Common:
				RegisterWindow(ref _Window_CommonSkill, "Window_CommonSkillPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.AutoSweep:
				RegisterWindow(ref _Window_AutoSweep, "Window_AutoSweepPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.MetaForce:
				RegisterWindow(ref _Window_MetaForce, "Window_MetaForce"); break;
			case DefineLobbyUI.LobbyWindowID.Mission:
				RegisterWindow(ref _Window_Mission, "Window_Mission"); break;
			case DefineLobbyUI.LobbyWindowID.DailyLoginReward:
				RegisterWindow(ref _Window_DailyLogin, "Window_DailyLoginReward"); break;
			case DefineLobbyUI.LobbyWindowID.ChangeQuality:
				RegisterWindow(ref _Window_MainOptionChange, "Window_MainOptionChange"); break;
			case DefineLobbyUI.LobbyWindowID.ChangeSubOption:
				RegisterWindow(ref _Window_SubOptionChange, "Window_SubOptionChange"); break;
			case DefineLobbyUI.LobbyWindowID.Friend:
				RegisterWindow(ref _Window_Friend, "Window_FriendPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.ItemAcquisition:
                RegisterWindow(ref _Window_ItemAcquisition, "Window_ItemAcqisitionPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.Chat:
				RegisterWindow(ref _Window_Chat, "Window_Chat"); break;
			case DefineLobbyUI.LobbyWindowID.ActOpen:
				RegisterWindow(ref _Window_ActOpenPopup, "Window_ActOpenPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.CharOpen:
				RegisterWindow(ref _Window_CharOpenPopup, "Window_CharOpen"); break;
			case DefineLobbyUI.LobbyWindowID.WorldMap:
				RegisterWindow(ref _Window_StageSelect, "Scenario_StageSelectPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.StageDescription:
				RegisterWindow(ref _Window_StageDescription, "Scenario_StageDescription"); break;
			case DefineLobbyUI.LobbyWindowID.SpecialWorldMap:
				RegisterWindow(ref _Window_SpecialStageSelect, "Special_StageSelectPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.SpecialStageSelect:
				RegisterWindow(ref _Window_SpecialStageMap, "Special_StageMapPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.SpecialStageDescription:
				RegisterWindow(ref _Window_SpecialStageDescription, "Special_StageDescription"); break;
			case DefineLobbyUI.LobbyWindowID.ChallengeWorldMap:
				RegisterWindow(ref _Window_ChallengeStageSelect, "Challenge_StageSelectPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.ChallengeReward:
				RegisterWindow(ref _Window_ChallengeWeeklyReward, "Challenge_WeeklyRewardPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.ChallengePVP:
				RegisterWindow(ref _Window_ChallengePVP, "Challenge_PVPPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.ChallengeOtherStatus:
				RegisterWindow(ref _Window_OtherStatus, "Challenge_OtherStatus"); break;
			case DefineLobbyUI.LobbyWindowID.ChallengePVPReady:
				RegisterWindow(ref _Window_ChallengePVPReady, "Challenge_PVPReadyPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.ChallengeIfC:
				RegisterWindow(ref _Window_ChallengeIfC, "Challenge_IfCPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.ChallengeRaid:
				RegisterWindow(ref _Window_ChallengeRaid, "Challenge_RaidPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.Challenge_Shop:
				RegisterWindow(ref _Window_ChallengeShop, "Challenge_ShopPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.ToolTip:
				RegisterWindow(ref _Window_ToolTip, "Winodw_ToolTipPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.CharInfoAndComboInfo:
				RegisterWindow(ref _Window_CharInfoAndComboInfo, "UI_Loading_CharInfo"); break;
			case DefineLobbyUI.LobbyWindowID.ServerCheckNotiInfo:
				RegisterWindow(ref _Window_ServerCheckInfo, "Window_PopUpCheckPrefab"); break;
			case DefineLobbyUI.LobbyWindowID.FailContents:
				RegisterWindow(ref _Window_FailContents, "Window_FailContents"); break;
			case DefineLobbyUI.LobbyWindowID.MapDescription:
				RegisterWindow(ref _Window_MapDescription, "Window_MapDescription"); break;
			case DefineLobbyUI.LobbyWindowID.NotiWebView:
				RegisterWindow(ref _window_webview, "Window_NotiWebView"); break;
            case DefineLobbyUI.LobbyWindowID.SpecialOffer :
				RegisterWindow(ref _Window_SpecialOffer, "Window_SpecialOffer"); break;
			case DefineLobbyUI.LobbyWindowID.TrainCenter:
				RegisterWindow(ref _Window_TrainCenter, "Window_TrainCenter"); break;
			case DefineLobbyUI.LobbyWindowID.TrainCenter_Ship:
				RegisterWindow(ref _Window_TrainCenter_Ship, "Window_TrainCenter_Ship"); break;
			case DefineLobbyUI.LobbyWindowID.TrainCenter_Shop:
				RegisterWindow(ref _Window_TrainCenter_Shop, "Window_TrainCenter_Shop"); break;
            case DefineLobbyUI.LobbyWindowID.None:
				break;
			default:
				Debug.LogError("[[ERROR]] RegisterWindowForID : " + eID); break;
		}
	}

	//OpenList들과 Params로 보낸 리스트들을 비교하여 겹치는 리스트가 있는지 확인한다.
	public bool IsOpenTabWindow(params DefineLobbyUI.LobbyWindowID[] CheckList)
	{
		bool OpenSkill = false;

		// True if any listed window exists and is open. Only the five handled IDs are looked at,
		// and others are ignored.
		for (int i = 0; i < CheckList.Length; ++i)
		{
			switch(CheckList[i])
			{
				case DefineLobbyUI.LobbyWindowID.Skill :
					OpenSkill = (_Window_SkillUp != null && _Window_SkillUp.IsOpen()) ? true : OpenSkill; break;
				case DefineLobbyUI.LobbyWindowID.Skill_Common :
					OpenSkill = (_Window_CommonSkill != null && _Window_CommonSkill.IsOpen()) ? true : OpenSkill; break;
				case DefineLobbyUI.LobbyWindowID.ComboList :
					OpenSkill = (_Window_ComboListWindow != null && _Window_ComboListWindow.IsOpen()) ? true : OpenSkill; break;
				case DefineLobbyUI.LobbyWindowID.MetaForce :
					OpenSkill = (_Window_MetaForce != null && _Window_MetaForce.IsOpen()) ? true : OpenSkill; break;
				case DefineLobbyUI.LobbyWindowID.StageDescription:
					OpenSkill = (_Window_StageDescription != null && _Window_StageDescription.IsOpen()) ? true : OpenSkill; break;
			}			
		}

		return OpenSkill;
	}

	public void SetWindowParams(DefineLobbyUI.LobbyWindowID ShowFlag, params object[] ParamList)
	{       
		// Loads the window if needed and passes the arguments on; a null window is skipped.
		UI_WindowLobbyBase win = GetWindow(ShowFlag);
		if (null != win)
		{
			win.SetParams(ParamList);
		}
	}

	// 중앙 손가락 표시를 누르면 창이 강제로 교체되면서 윈도우를 Refresh 시켜버린다.
	// Popup 화면으로 변경을 하고 싶지 않았지만 요구사항이 특이해 부득이 이런 결정을 내렸다.
	public void RefreshAllOpenWindow()
	{
		foreach (KeyValuePair<DefineLobbyUI.LobbyWindowID, UI_WindowLobbyBase> Wnd in LobbyWindows)
		{
			if(Wnd.Value.IsOpen())
				Wnd.Value.Refresh();
		}
	}

	public void SetLobbyWindowList(UI_WindowLobbyBase lobbybase)
	{
		// Registers an externally created window under the Chat ID. Dictionary.Add throws
		// ArgumentException if a Chat entry already exists, for example after the chat prefab was
		// loaded through GetWindow.
		LobbyWindows.Add(DefineLobbyUI.LobbyWindowID.Chat, lobbybase);
	}

	public System.Collections.Generic.Dictionary<DefineLobbyUI.LobbyWindowID, UI_WindowLobbyBase> GetLobbyWindowList()
	{
		return LobbyWindows;
	}

	public void Delete_LobbyWindow()
	{
		// Closes and destroys the loaded windows listed below and nulls their fields, then empties
		// the dictionary, so those windows are loaded afresh on next use.
		UnityEngine.Debug.Log("-----------Delete_LobbyWindow------------------------------start----------");

        DestroyWindow(ref _Window_AccountInfo);
		DestroyWindow(ref _Window_Inventory);
		DestroyWindow(ref _Window_EquipSlot);
		DestroyWindow(ref _Window_InvenItem);
		DestroyWindow(ref _Window_SlotItem);
		DestroyWindow(ref _Window_ItemLevelUp);
		DestroyWindow(ref _Window_ItemEvolution);
		DestroyWindow(ref _Window_ItemActUp);
		DestroyWindow(ref _Window_ComboListWindow);
		DestroyWindow(ref _Window_PackageShop);
		DestroyWindow(ref _Window_Mail);
		DestroyWindow(ref _Window_Shop);
		DestroyWindow(ref _Window_CreateNickName);
		DestroyWindow(ref _Window_CreateCharacter);
		DestroyWindow(ref _Window_SkillUp);
		DestroyWindow(ref _Window_CommonSkill);
		DestroyWindow(ref _Window_PopUp);
		DestroyWindow(ref _Window_AutoSweep);
		DestroyWindow(ref _Window_MetaForce);
		DestroyWindow(ref _Window_Mission);
		DestroyWindow(ref _Window_DailyLogin);
		DestroyWindow(ref _Window_MainOptionChange);
		DestroyWindow(ref _Window_SubOptionChange);
		DestroyWindow(ref _Window_Friend);
        DestroyWindow(ref _Window_ItemAcquisition);
		DestroyWindow(ref _Window_Chat);
		DestroyWindow(ref _Window_ActOpenPopup);
		DestroyWindow(ref _Window_CharOpenPopup);
		DestroyWindow(ref _Window_StageSelect);
		DestroyWindow(ref _Window_StageDescription);
		DestroyWindow(ref _Window_SpecialStageSelect);
		DestroyWindow(ref _Window_SpecialStageMap);
		DestroyWindow(ref _Window_SpecialStageDescription);
		DestroyWindow(ref _Window_ChallengeStageSelect);
		DestroyWindow(ref _Window_ChallengeWeeklyReward);
		DestroyWindow(ref _Window_OtherStatus);
		DestroyWindow(ref _Window_ChallengePVP);
		DestroyWindow(ref _Window_ChallengePVPReady);
		DestroyWindow(ref _Window_ChallengeIfC);
		DestroyWindow(ref _Window_ChallengeRaid);
		DestroyWindow(ref _Window_ChallengeShop);
		DestroyWindow(ref _Window_ToolTip);
		DestroyWindow(ref _Window_CharInfoAndComboInfo);
		DestroyWindow(ref _Window_ServerCheckInfo);
		DestroyWindow(ref _Window_FailContents);
		DestroyWindow(ref _Window_MapDescription);
		DestroyWindow(ref _window_webview);
        DestroyWindow(ref _Window_SpecialOffer);
		DestroyWindow(ref _Window_TrainCenter_Ship);
		DestroyWindow(ref _Window_TrainCenter);

		LobbyWindows.Clear();
		UnityEngine.Debug.Log("---------Delete_LobbyWindow-------------------------------end-----------");
	}

    /// <summary>
    /// Closes an open window before destroying it immediately, then nulls the caller's field
    /// through ref, which RegisterWindow needs before it accepts a new instance.
    /// </summary>
    void DestroyWindow<T>(ref T Wnd) where T : UI_WindowLobbyBase
    {
        if (null != Wnd)
        {
            if (Wnd.IsOpen())
            {
                Wnd.CloseWindow();
            }
            UnityEngine.Object.DestroyImmediate(Wnd.gameObject);
            Wnd = null;
        }
    }
    
	//Window들을 미리 만드는 함수.
	public void InitComponent_Window()
	{
		// When called again on re-init, existing windows are torn down first. The scenario
		// stage-select window is then preloaded because InitLobbyUI closes it without GetWindow.
		if (LobbyWindows.Count > 0)
		{
			Delete_LobbyWindow();
		}
		
		RegisterWindow(ref _Window_StageSelect, "Scenario_StageSelectPrefab");	//Lobby에 처음 들어왔을때 한번만 처리해야 하는 작업.
	}

	//Template 형식으로 Window들을 생성시켜주는 함수.
	private void RegisterWindow<T>(ref T t, string WndName) where T : UI_WindowLobbyBase
	{
		// A non-null field means the window is already loaded, so nothing is created or added.
		if (null != t)
		{            
			UnityEngine.Debug.LogError("Error not destroy windows. : " + t.ToString());
			return;
		}

		if (string.IsNullOrEmpty(WndName))
		{
			UnityEngine.Debug.LogError("Error invalid windows name");
			return;
		}

		//캐릭터 상세정보 팝업에서 메모리 문제 때문에 팝업 오픈시 기존 로딩을 가져오는 방식으로 변경
		var go = ( WndName == "UI_Loading_CharInfo" ) ? Instantiate( Resources.Load<GameObject>( "Program/UI/" + WndName ) ) as GameObject : Instantiate( Resources.Load<GameObject>( "Program/UI/Lobby/" + WndName ) ) as GameObject;
		// The character-info window loads from Program/UI/ and every other window from
		// Program/UI/Lobby/; the error text names only the Lobby path.
		if (null == go)
		{
			UnityEngine.Debug.LogError("Error invild windows prefab : path = Program/UI/Lobby/" + WndName);
			return;
		}
		Transform trans = go.transform;

		// Parented under this manager with local scale reset to one, because setting
		// Transform.parent keeps the world scale and can leave a non-unit local scale.
		trans.parent = this.gameObject.transform;
		if (trans.localScale != Vector3.one)
		{
			trans.localScale = Vector3.one;
		}

		t = trans.GetComponent<T>();
		if (null == t)
		{
			UnityEngine.Debug.LogError("Error not registered windows componet : " + WndName);
			return;
		}

		// The dictionary key comes from the component's own WindowID, not from the ID that
		// triggered loading.
		DefineLobbyUI.LobbyWindowID WindowID = t.WindowID;

		t.Init();
		// Init runs while the object is active, then the window is deactivated until opened.
		t.gameObject.SetActive(false);
		
		// Dictionary.Add throws if another window already reported this ID.
		LobbyWindows.Add(WindowID, t);
	}
	#endregion
	#endregion
}
