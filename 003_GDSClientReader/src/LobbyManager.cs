/*
 * Drives the lobby scene through one static instance. Awake creates the network manager and
 * protocol handler, sets the UI language and, when the network manager is offline with no player
 * yet, builds a test player with characters and items. Start loads the lobby UI, then either
 * connects to the auth server (network on, no player data) or starts the lobby. Update pumps the
 * network manager, finishes lobby start-up once the UI manager exists, and ticks the training
 * center. Most public methods forward to the LobbyUIManager in UIMgr, so they need Start to have
 * loaded it first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using static DefineLobbyUI;
using Mist.Common;
using NetworkData;

#region LobbyManager;

public class LobbyManager : MonoBehaviour
{	
	#region Member;

	public AudioClip[] BGMs;

	public bool UseNetwork = false;
	/// <summary>
	/// Set to true in Awake; this is the value IsNetworkMode reports and the value handed to
	/// ClientNetworkManager.UseNetwork.
	/// </summary>
	private bool bUseNetwork = false;

	public bool UseTutorial = false;

	public Color LobbyAmbientLightColor = Color.white;
	public ServerMappingInfo ServerInfo = ServerMappingInfo.ExternalServer;
	public int EquipTest = 0;
	public GDE_ClassType LobbyTestMain = GDE_ClassType.GDE_Class_Striker;

	public List<GameDB.EquipTestItemTpye> EquipTestItemList = new List<GameDB.EquipTestItemTpye>();


	/// <summary>
	/// Loaded in Start by InitLobbyUI; nearly every public method dereferences it without a null
	/// check, so those calls are only valid after Start.
	/// </summary>
	private LobbyUIManager UIMgr = null;
	
	private ProtocolHandler _Protocol_Handler = null;
	private LobbyTrainCenterManager _TrainCenterMgr = null;

	public bool NeedNickName = false;
	public bool NeedCharacter = false;
	public bool CheckFailContents = false;

	//이미 로비에 들어온 상황에서는 로비의 흐름을 타지않는다.
    private bool RetunrToLobby = false;

    //로비로 되돌아가게 된 원인
    public PlayerData.GoToLobbyReason PlayerToLobbyReason = PlayerData.GoToLobbyReason.Lobby;

    /// <summary>
    /// Stays -1 unless Awake finds existing player data, in which case it takes the stage ID last
    /// selected there.
    /// </summary>
    public int PlayerStageInfo = -1;

    #region Scroll;
    public float Swipe_MinPixel = 5.0f;
    public float Swipe_MaxPixel = -1.0f;
    public float Swipe_MinTime = 0.0f;
    public float Swipe_MaxTime = 1.0f;

    public LobbyWindowID nowWindowID;
    public GDE_ShopCategory nowCategory = GDE_ShopCategory.GDE_ShopCategory_None;
    #endregion

	protected ChapterLevelLoader chapterLevelLoader = new ChapterLevelLoader();
	#endregion;

	#region Init;
	/// <summary>
	/// Set by each Awake, so when more than one LobbyManager wakes, the last one to wake is what
	/// GetInstance returns.
	/// </summary>
	private static LobbyManager gInstance = null;

	public static LobbyManager GetInstance() { return gInstance; }
	/// <summary>
	/// Reports whether any LobbyManager has run Awake, so callers can test this before calling
	/// GetInstance.
	/// </summary>
	public static bool IsValid()
	{
		if (LobbyManager.gInstance != null) {
			return true;
		}

		return false;
	}

	void Awake()
	{	
		gInstance = this;
		bUseNetwork = true;

		ClientNetworkManager.CreateNetworkManager();

		_Protocol_Handler = new ProtocolHandler();
		// Keeps an existing training center manager if one is already set, and creates one only
		// when the field is still null.
		_TrainCenterMgr = _TrainCenterMgr == null ? new LobbyTrainCenterManager() : _TrainCenterMgr;

		ClientNetworkManager.GetInstance().UseNetwork = bUseNetwork;


		// Runs before any lobby UI is loaded, so Localization.language is already set when Start
		// builds the windows.
		InitLanguage();

		ShowNetworkWait(false);
		// A fake player is built only when the network manager reports offline and no player data
		// survives from an earlier scene.
		if ( ClientNetworkManager.GetInstance().UseNetwork == false && PlayerData.gPlayerData == null )
			CreateFakePlayerData();

        // Player data left over from a game scene tells the lobby which stage was played and why
        // the player came back.
        if (PlayerData.gPlayerData != null)
        {
			PlayerStageInfo = PlayerData.gPlayerData.SelectedStageID;
			PlayerToLobbyReason = PlayerData.gPlayerData.LobbyFromGame;
        }

        CollisionManager.instance.Reset();

        // Forces normal time speed on entering the lobby, whatever value a previous scene left
        // behind.
        Time.timeScale = 1;
	}
	
	void OnDestroy()
	{
	}

	void OnApplicationQuit()
	{
		if( ClientNetworkManager.GetInstance().UseNetwork )
		{
			// The network manager is finalized only in network mode; the chat client below is
			// destroyed on its own check, whether or not that happened.
			ClientNetworkManager.GetInstance().Finalize();
		}

		if (ClientNetworkManager.GetInstance ().chatClient != null ) {
			ClientNetworkManager.GetInstance().chatClient.Destroy();
		}
	}

	void Start()
	{
		CheatManager.instance.Reset();
		
		RenderSettings.ambientLight = LobbyAmbientLightColor;

		// The UI must load first, because InitStartLobby can call StartLobby right away, and
		// StartLobby dereferences UIMgr.
		InitLobbyUI();
		InitStartLobby();
		InitBGM();
		

        Screen.sleepTimeout = (int)SleepTimeout.NeverSleep;
       
	}

    //언어를 인식하고 설정하는 코드
	private void InitLanguage()
	{
		
		// A saved language always wins over the device language, so the device language is mapped
		// only on the first run.
		if ( LocalDataManager.instance.Language_Has() == false )
		{
			UI_AccountInfo_Language.LanguageCode lc = UI_AccountInfo_Language.LanguageCode.English;


			// Maps the device language to a lobby language code; any language not listed, for
			// example Dutch, falls back to English.
			switch (Application.systemLanguage)
			{
				case SystemLanguage.Chinese:
				lc = UI_AccountInfo_Language.LanguageCode.China;
				break;

				case SystemLanguage.English:
				lc = UI_AccountInfo_Language.LanguageCode.English;
				break;

				
				case SystemLanguage.French:
				lc = UI_AccountInfo_Language.LanguageCode.France;
				break;

				case SystemLanguage.German:
				lc = UI_AccountInfo_Language.LanguageCode.Germany;
				break;
	
				case SystemLanguage.Indonesian:
				lc = UI_AccountInfo_Language.LanguageCode.Indonesia;
				break;
				
				case SystemLanguage.Italian :
				lc = UI_AccountInfo_Language.LanguageCode.Italy;
				break;

				case SystemLanguage.Japanese :
				lc = UI_AccountInfo_Language.LanguageCode.Japan;
				break;

				case SystemLanguage.Korean :
				lc = UI_AccountInfo_Language.LanguageCode.Korea;
				break;

				case SystemLanguage.Russian :
				lc = UI_AccountInfo_Language.LanguageCode.Russia;
				break;

				case SystemLanguage.Portuguese:
				lc = UI_AccountInfo_Language.LanguageCode.Portugal;
				break;

				case SystemLanguage.Spanish:
				lc = UI_AccountInfo_Language.LanguageCode.Spain;
				break;

				case SystemLanguage.Thai:
				lc = UI_AccountInfo_Language.LanguageCode.Thailand;
				break;

				case SystemLanguage.Turkish :
				lc = UI_AccountInfo_Language.LanguageCode.Turkey;
				break;

				case SystemLanguage.Vietnamese :
				lc = UI_AccountInfo_Language.LanguageCode.Vietnam;
				break;

				default:
				lc = UI_AccountInfo_Language.LanguageCode.English;
				break;
			}
			

			// On this first-run path the enum name itself becomes the Localization key, while the
			// saved-language path below goes through UI_Helper.GetLanguageName.
			Localization.language = lc.ToString();
			LocalDataManager.instance.Language_Set(lc);
		}
		else
		{
			UI_AccountInfo_Language.LanguageCode lc = LocalDataManager.instance.Language_Get();

			Localization.language = UI_Helper.GetLanguageName( lc );
		}
	}

	private void InitLobbyUI()
	{
		UIMgr = UI_Manager.instance.LoadLobbyUI();
		// If the UI manager fails to load, UIMgr stays null and CheckCompletedInitUIMgr never
		// starts the lobby.
		if( UIMgr != null )
		{
			UIMgr.Init();
		}
	}

	private void InitStartLobby()
	{
		// Raised by default so the first Update finishes lobby start-up; only the case of network
		// mode with no player data clears it, because that lobby is started after the auth
		// connection instead.
		RetunrToLobby = true;

		if ( ClientNetworkManager.GetInstance().UseNetwork )
		{
			if ( PlayerData.gPlayerData == null )
			{
				ShowWaitForConnection(true);

				ConnectToAuthServer();

				RetunrToLobby = false;
			}
		}
		else
		{
			// In offline mode the lobby starts here and the flag stays raised, so the first Update
			// calls StartLobby again and also prepares the characters.
			StartLobby();
		}
	}

	private void InitBGM()
	{
		// Only the first clip is played; an empty array leaves the music untouched.
		if ( BGMs.Length > 0 )
			BGM_SoundManager.instance.Fade( BGMs[0], 0.55f, true );
	}
	#endregion;

	#region Update;
	void Update()
	{
	
		ClientNetworkManager.GetInstance().Update();
		// Runs every frame but acts only once, because it lowers RetunrToLobby before starting the
		// lobby.
		CheckCompletedInitUIMgr();
		if (_TrainCenterMgr != null)
			_TrainCenterMgr.Update();

	}

	private void CheckCompletedInitUIMgr()
	{
		if ( RetunrToLobby == true ) 
			if( UIMgr != null )
			{
				RetunrToLobby = false;
				StartLobby();

				// Reads gPlayerData without a null check; this relies on InitStartLobby lowering
				// the flag whenever network mode starts with no player. With zero character slots
				// it raises NeedCharacter instead of placing lobby characters.
				if ( PlayerData.gPlayerData.CharacterSlot.Count > 0 )
					PrepareLobbyCharacter();
				else 
					NeedCharacter = true;
			}
	}
	#endregion;


	#region Lobby Process;
	public void StartLobby(bool isInitUI = false)
	{
		UIMgr.StartLobby(isInitUI);
	}

	/// <summary>
	/// Places the lobby characters, switches to the main window, then refreshes which contents are
	/// open, in that order.
	/// </summary>
	public void PrepareLobbyCharacter()
	{
		UIMgr.PrepareLobbyCharacter();
		UIMgr.GoToMain();

		UIMgr.RefreshOpenContents();
	}
	
	public void RefreshOpenContents()
	{
		UIMgr.RefreshOpenContents();
	}
	#endregion;

	public bool IsNetworkMode()
	{
		return bUseNetwork;
	}

	public ProtocolHandler GetProtocolHandler()
	{
		return _Protocol_Handler;
	}

	public LobbyTrainCenterManager GetTrainCenter()
	{
		return _TrainCenterMgr;
	}

	public void CreateNickNameError( NetResult net_error )
	{
		UIMgr.Process_NickNameError( net_error );
	}

	private void client_EnterCombat(object sender, EventArgs e)
	{
	}

	private void client_ResultGame(object sender, EventArgs e)
	{
		ShowNetworkWait(false);
	}


	public void OnAppQuit()
	{
		UI_Manager.instance.OnApplicationQuit();
	}

	#region LobbyUI Interface;

	public LobbyUIManager GetLobbyUIMgr()
	{
		return UIMgr;
	}

	//캐릭터 생성창과 로비를 닫는다.
	public void CreateCharacterClose()
	{
		UIMgr.CreateCharacter(false);
	}

	public GDE_ClassType GetSelectedCharacter()
	{
		// Returns GDE_Class_None before the UI is loaded instead of throwing.
		return UIMgr != null ? UIMgr.GetSelectedCharacter() : GDE_ClassType.GDE_Class_None;
	}
	
	public GDE_ClassType GetCharByIndex( int index )
	{
		return UIMgr.GetCharByIndex(index);
	}
	
	
	public int GetNoByChar (GDE_ClassType classType )
	{
		return UIMgr.GetNoByChar(classType);
	}

	#region Item_Process
	public void GoItemManagement()
	{
		GDE_ClassType CurCharType = UIMgr.GetSelectedCharacter();
		// With no character selected and at least one slot owned, the account's main character is
		// force-selected so the bag opens with an owner.
		if (CurCharType == GDE_ClassType.GDE_Class_None && PlayerData.gPlayerData.CharacterSlot.Count > 0 )
		{
			UIMgr.SelectCharacterForce( (GDE_ClassType)PlayerData.gPlayerData.PlayerInfo.MainCharacterID );
		}

		
		UIMgr.GoToInventory_Bag ( (ulong)0, (ulong)0 );

		
	}
	public void GoItemLevelUp_Success(ulong ItemSerial, int preLvExp )
	{
		UIMgr.ItemLevelUp_Success(ItemSerial);
		UIMgr.RefreshInventory();
	}

	public void GoItemEvolution_Success(ItemInfo net_ItemInfo)
	{
		UIMgr.ItemEvolution_Success(net_ItemInfo);
		UIMgr.RefreshInventory();
	}
	#endregion;

	#region Stage Process;
	public void SetActiveChapter(int i)
    {
        UIMgr.GoToScenarioReady(i);
		UIMgr.SetActiveChapter(i);
    }

	public void SelectStage( int StageID )
	{
		UIMgr.SelectStage(StageID);
	}
	public void SelectNormalStage( int StageID )
	{
		UIMgr.SelectNormalStage(StageID);
	}

	public void SelectSpecialStage( int StageID )
	{
		UIMgr.SelectSpecialStage(StageID);
	}

	#endregion;

	#region Lobby Lock Process;
	public void CloseCharacterDescriptionWindow()
	{
		UIMgr.SelectCharacter(GDE_ClassType.GDE_Class_None);
	}	

	public int ReturnSelectChacrter()
	{
		return UIMgr.ReturnSelectCharter();
	}

	public void TouchLobbyCharacter( GDE_ClassType classtype )
	{
		if( UIMgr == null ) return;

		GDE_ClassType CurCharType = UIMgr.GetSelectedCharacter();
		// A touch selects only when nothing is selected yet; touches while a character is already
		// selected are ignored.
		if ( CurCharType == GDE_ClassType.GDE_Class_None )
			UIMgr.SelectCharacter(classtype);
	}

	public void GoBackToLobbyFromItemManagement()
	{
		UIMgr.SelectCharacter(GDE_ClassType.GDE_Class_None);
	}
	
	public void SelectCharacterFromItemManagement(GDE_ClassType classtype)
	{
		UIMgr.SelectCharacterFromItemManagement(classtype);
	}
	#endregion;

	#region Stage Level Load;

	public int GetSelectedStage()
	{
		return UIMgr.GetSelectedStageID();
	}
	
	public GDE_StageMode GetSelectedStageMode()
	{
		return PlayerData.gPlayerData.SelectedStageMode;
	}
	
	public void SetSelectedStageMode(GDE_StageMode mode)
	{
		PlayerData.gPlayerData.SelectedStageMode = mode;
	}
	#endregion;

	#region Inventory Process;
	public void RefreshInventory()
	{
		UIMgr.RefreshInventory();
	}

	public void RefreshInventoryCauseBy_ItemSelect()
	{
		UIMgr.RefreshInventoryCauseBy_ItemSelect();
	}

	public void RefreshInventoryCauseBy_ViewModeChange( UI_InventoryBag.ViewMode viewmode )
	{
		UIMgr.RefreshInventoryCauseBy_ViewModeChange(viewmode);
	}

	public bool IsLevelUpItem( ulong ItemSerial )
	{
		return UIMgr.IsLevelUpItem(ItemSerial);
	}
	#endregion;

	#region Mail Process;

	
	public void MailBox_NewMail()
	{
		UIMgr.MailBox_NewMail();
	}

	public void MailBox_SetTotalMailCount( int total_mail_count )
	{
		UIMgr.MailBox_SetTotalMailCount(total_mail_count);
	}

	public void MailBox_SetUnreadMailCount( int unread_mail_count )
	{
		UIMgr.MailBox_SetUnreadMailCount(unread_mail_count);
	}

	public void MailBox_DeleteMail(long mail_serial_id )
	{
		UIMgr.MailBox_DeleteMail(mail_serial_id);
	}

	public void MailBox_RefreshMailList()
	{
		UIMgr.MailBox_RefreshMailList();
	}


	public void MailBox_ProcessGetAllMailItem( int receive_item_count )
	{
		UIMgr.MailBox_ProcessGetAllMailItem(receive_item_count);
	}
	
	public void MailViewer_Active(S2C_GetMailDetailInfo data)
	{
		UIMgr.MailViewer_Active(data);
	}
	#endregion;
	#region Jewelry
	#endregion;
	#region Etc;
	
	public LobbyCharacter GetLobbyCharacter(GDE_ClassType classtype)
	{
		// Returns null before the UI is loaded; GetSelectedLobbyCharacter also returns whatever
		// this gives for GDE_Class_None.
		return UIMgr != null ? UIMgr.GetLobbyCharacter( classtype ) : null;
	}

	public LobbyCharacter GetSelectedLobbyCharacter()
	{
		return GetLobbyCharacter(GetSelectedCharacter());
	}


	/// <summary>
	/// Resets the equip rotation angle for the Striker, Giantic and Shooter lobby characters; the
	/// truth test on each skips a class whose lobby character is not found.
	/// </summary>
	public void SetEquipRotateZeroAllCharacter()
	{		
		LobbyCharacter _B = UIMgr.GetLobbyCharacter(GDE_ClassType.GDE_Class_Striker);
		if( _B ) _B.EquipRotateAngle = 0.0f;

		LobbyCharacter _C = UIMgr.GetLobbyCharacter(GDE_ClassType.GDE_Class_Giantic);
		if( _C ) _C.EquipRotateAngle = 0.0f;

		LobbyCharacter _S = UIMgr.GetLobbyCharacter(GDE_ClassType.GDE_Class_Shooter);
		if( _S ) _S.EquipRotateAngle = 0.0f;
	}


	#endregion;
	#endregion;

	#region Stage Start항목;


	public void CombatStoryEnter(int _startBuff, bool isManual)
	{
		GDE_StageMode nowMode = GetSelectedStageMode();

		GDS_ClientDefine.GDS_Stage tGDS_STAGE = GameDB.GetInstance().FindStage(GetSelectedStage(), nowMode);


		// Entry is refused when the stage cost exceeds the battery. With Battery 4, a stage
		// costing 5 gives -1 and opens the battery shop; a cost of 4 gives 0 and is allowed.
		if(
			PlayerData.gPlayerData.PlayerInfo.Battery - tGDS_STAGE.Battery < 0
			)
		{
			UIMgr.GoToShop( GDE_ShopCategory.GDE_ShopCategory_Battery );
		}
		else		
		if( ClientNetworkManager.GetInstance().UseNetwork )
		{
			//로직 처리 서버 준비됨
			_Protocol_Handler.Send_EnterGame(_startBuff, isManual);
		}
		
	}
	
	public void CombatSpecialEnter(int _startBuff, bool isManual)
	{
		GDE_StageMode nowMode = GetSelectedStageMode();
		GDS_ClientDefine.GDS_Stage tGDS_STAGE = GameDB.GetInstance().FindStage( GetSelectedStage(), nowMode);

		// Same check as CombatStoryEnter, but it draws on SpecialBattery while still comparing
		// against the stage's Battery cost and opening the same battery shop.
		if (
			PlayerData.gPlayerData.PlayerInfo.SpecialBattery - tGDS_STAGE.Battery < 0
			)
		{
			UIMgr.GoToShop( GDE_ShopCategory.GDE_ShopCategory_Battery );
		}
		else
		if( ClientNetworkManager.GetInstance().UseNetwork )
		{
			//로직 처리 서버 준비됨
			_Protocol_Handler.Send_EnterGame(_startBuff, isManual);
		}
	}

	public void LoadStageLevel()
	{
		// The stage ID and mode are stored first because the dungeon type lookup on the next line
		// reads them back from gPlayerData.
		PlayerData.gPlayerData.SelectedStageID		= GetSelectedStage();
		PlayerData.gPlayerData.SelectedStageMode	= GetSelectedStageMode();
		PlayerData.gPlayerData.SelectedDungeonType 	= GameDB.GetInstance().FindStage(PlayerData.gPlayerData.SelectedStageID, PlayerData.gPlayerData.SelectedStageMode).DungeonType;
		
		UI_Manager.instance.PostLoadLevel();


		// The scene load comes last, so the next scene finds the selection already written into
		// the shared player data.
		SceneLoadManager.instance.SceneLoad(ESceneLoadType.SelectStage);
	}

	#endregion;

	#region Wait UI Process;
	public void ShowNetworkWait( bool bShow )
	{
	}

	public void ShowWaitForConnection( bool bShow )
	{
	}
	#endregion;

	#region Fake Data;
	void CreateFakePlayerData()
	{
		// The offline test account starts with 4 battery, which makes a stage costing more than 4
		// go straight to the battery shop in CombatStoryEnter.
		PlayerData.CreatePlayerData( new PlayerInfo(){ AccountName="LevelTester", AccountID=(long)102938100, Battery=4, BatteryChargeRemainTime=600, MainCharacterID=(int)GDE_ClassType.GDE_Class_Striker } );
		PlayerData.gPlayerData.SetPlayerCurrency( GDE_PriceType.GDE_PriceType_Gold, 13500 );
        PlayerData.gPlayerData.SetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem, 100000);

		List<NetworkData.CharacterInfo> net_class_list = new List<NetworkData.CharacterInfo>();
		
		// The character chosen in LobbyTestMain fills the first slot and the other two classes
		// follow; for any other value of LobbyTestMain the list stays empty and no characters are
		// pushed.
		if ( LobbyTestMain == GDE_ClassType.GDE_Class_Striker )
		{
			NetworkData.CharacterInfo net_class;
			
			net_class = new NetworkData.CharacterInfo();
			net_class.Serial = (long)13592003;
			net_class.CharacterID = (int)GDE_ClassType.GDE_Class_Striker ;
			net_class.Exp = 0;
			net_class_list.Add(net_class);
			
			net_class = new NetworkData.CharacterInfo();
			net_class.Serial = (long)13592004;
			net_class.CharacterID = (int)GDE_ClassType.GDE_Class_Shooter;
			net_class.Exp = 0;
			net_class_list.Add(net_class);
			
			net_class = new NetworkData.CharacterInfo();
			net_class.Serial = (long)13592005;
			net_class.CharacterID = (int)GDE_ClassType.GDE_Class_Giantic;
			net_class.Exp = 0;
			net_class_list.Add(net_class);
		}
		else if ( LobbyTestMain == GDE_ClassType.GDE_Class_Shooter )
		{
			NetworkData.CharacterInfo net_class;
			
			net_class = new NetworkData.CharacterInfo();
			net_class.Serial = (long)13592003;
			net_class.CharacterID = (int)GDE_ClassType.GDE_Class_Shooter;
			net_class.Exp = 0;
			net_class_list.Add(net_class);

			net_class = new NetworkData.CharacterInfo();
			net_class.Serial = (long)13592004;
			net_class.CharacterID = (int)GDE_ClassType.GDE_Class_Giantic;
			net_class.Exp = 0;
			net_class_list.Add(net_class);
			
			net_class = new NetworkData.CharacterInfo();
			net_class.Serial = (long)13592005;
			net_class.CharacterID = (int)GDE_ClassType.GDE_Class_Striker;
			net_class.Exp = 0;
			net_class_list.Add(net_class);
		}
		else if ( LobbyTestMain == GDE_ClassType.GDE_Class_Giantic )
		{
			NetworkData.CharacterInfo net_class;
			
			net_class = new NetworkData.CharacterInfo();
			net_class.Serial = (long)13592003;
			net_class.CharacterID = (int)GDE_ClassType.GDE_Class_Giantic;
			net_class.Exp = 0;
			net_class_list.Add(net_class);
			
			net_class = new NetworkData.CharacterInfo();
			net_class.Serial = (long)13592004;
			net_class.CharacterID = (int)GDE_ClassType.GDE_Class_Striker;
			net_class.Exp = 0;
			net_class_list.Add(net_class);
			
			net_class = new NetworkData.CharacterInfo();
			net_class.Serial = (long)13592005;
			net_class.CharacterID = (int)GDE_ClassType.GDE_Class_Shooter;
			net_class.Exp = 0;
			net_class_list.Add(net_class);
		}
	
		PlayerData.gPlayerData.CharacterSlot_PushAll(net_class_list);
		// The main character is always Striker here, whichever class LobbyTestMain put first.
		PlayerData.gPlayerData.PlayerInfo.MainCharacterID = (int)GDE_ClassType.GDE_Class_Striker;

		List<ItemInfo> net_item_list = new List<ItemInfo>();
        List<int> allItem = new List<int>();
        // Item sources are tried in order: a non-empty EquipTestItemList, then EquipTest 1, then
        // EquipTest 2, otherwise the normal start item list.
        if( EquipTestItemList != null && EquipTestItemList.Count > 0 ) {
            allItem.Clear();
            for (int j = 0; j < EquipTestItemList.Count; j++)
            {
                GameDB.GetInstance().GetAllItemTypeID_ItemMainType(EquipTestItemList[j], ref allItem);
            }
        }else if (EquipTest == 1)
        {
            GameDB.GetInstance().GetAllItemTypeID_ForEquipMeshTest(ref allItem);
        }else if( EquipTest == 2 )
        {
            GameDB.GetInstance().GetAllItemTypeID_ForTest(ref allItem);
        }
        else
        {
            GameDB.GetInstance().GetStartItemList(ref allItem);
        }

        for (int i = 0; i < allItem.Count; ++i)
        {
            ItemInfo item = new ItemInfo();

            // Serials count up from 10000 by list position, so the third item gets 10002.
            item.Serial = (ulong)(10000 + i);
            item.itemTypeID = allItem[i];
            item.LevelUpExp = 0;

			GDS_ClientDefine.GDS_Item tGDS_ITEM = GameDB.GetInstance().FindItem(item.itemTypeID);
			
			// Start items other than helmets begin owned by their required class; every other
			// item, helmets included, begins with no owner.
			if ( tGDS_ITEM.StartItem == true && tGDS_ITEM.ItemEquipSlot != GDE_EquipSlot.GDE_EquipSlot_Helmet)
				item.OwnerCharacterID = (int)tGDS_ITEM.Req_Class;			
			else 
				item.OwnerCharacterID = (int)GDE_ClassType.GDE_Class_None;
            
            net_item_list.Add(item);
        } 

        PlayerData.gPlayerData.Inven_PushAllItems(net_item_list);
	}
	#endregion;



	#region FakeStat;
	
	public void SetFakeStat(int level,float exp)
	{
		UI_EquipSlotWindow _EquipSlotWindow = GetLobbyUIMgr().GetWindow(LobbyWindowID.EquipSlot) as UI_EquipSlotWindow;
		
		if ( _EquipSlotWindow == null ) return;
		
		// Shows exp with one decimal and a percent sign, so 12.345 is shown as 12.3%.
		_EquipSlotWindow.PlayerInfo_Main.percent.text = String.Format("{0:F1}%",exp);
		_EquipSlotWindow.PlayerInfo_Main.Lv.text = level.ToString();
		
	}		
	
	public void SetFakeInfo(string[] strArray)
	{
		// Does nothing when the equip slot window is not open or is of another type.
		UI_EquipSlotWindow _EquipSlotWindow = GetLobbyUIMgr().GetWindow(LobbyWindowID.EquipSlot) as UI_EquipSlotWindow;
		
		if ( _EquipSlotWindow == null ) return;
		
		// The array needs at least 14 entries, or an IndexOutOfRangeException is thrown. Entries 0
		// to 3 (AP, DP, HP, ST) go to both the simple and the detail views.
		_EquipSlotWindow.stat_window.AP_Value_Simple.text = strArray[0];
		_EquipSlotWindow.stat_window.DP_Value_Simple.text = strArray[1];
		_EquipSlotWindow.stat_window.HP_Value_Simple.text = strArray[2];
		_EquipSlotWindow.stat_window.ST_Value_Simple.text = strArray[3];
		_EquipSlotWindow.stat_window.AP_Value_Detail.text = strArray[0];
		_EquipSlotWindow.stat_window.DP_Value_Detail.text = strArray[1];
		_EquipSlotWindow.stat_window.HP_Value_Detail.text = strArray[2];
		_EquipSlotWindow.stat_window.ST_Value_Detail.text = strArray[3];
		_EquipSlotWindow.stat_window.Regen_HP_Value.text = strArray[4];
		_EquipSlotWindow.stat_window.Regen_ST_Value.text = strArray[5];
		_EquipSlotWindow.stat_window.Critical_Rate_Value.text = strArray[6];
		_EquipSlotWindow.stat_window.Critical_Dmg_Value.text = strArray[7];
		_EquipSlotWindow.stat_window.Exeqution_Rate_value.text = strArray[8];
		_EquipSlotWindow.stat_window.Interrup_Rate_value.text = strArray[9];
		_EquipSlotWindow.stat_window.Endure_Posion.text = strArray[10];
		_EquipSlotWindow.stat_window.Endure_Fire.text = strArray[11];
		_EquipSlotWindow.stat_window.Endure_Freeze.text = strArray[12];
		_EquipSlotWindow.stat_window.Endure_Elec.text = strArray[13];
	}
	
	#endregion;



	//Window 스택 관련
	public LobbyWindowID GetWindowID()
	{
		return nowWindowID;
	}

	/// <summary>
	/// This overload leaves nowCategory as it was; use the two-argument form when entering the
	/// shop.
	/// </summary>
	public void SetWindowID(LobbyWindowID windowID)
	{
		nowWindowID = windowID;
	}

	public void SetWindowID(LobbyWindowID windowID, GDE_ShopCategory shopCategory)
	{
		nowWindowID = windowID;
		nowCategory = shopCategory;
	}

	public GDE_ShopCategory GetShopCategory()
	{
		return nowCategory;
	}

	public void ConnectToAuthServer()
	{
		// When the previous scene reports that auth login already succeeded, the client connects
		// straight to the game server; otherwise it starts with the auth server. Both paths use
		// the IP from ServerSetting and AuthServerPort.
		if (ChangeSceneMsg.MessageType.AuthLoginSuccess == SceneLoadManager.instance.ChangeMessage.MsgType)
		{
			ClientNetworkManager.GetInstance().ConnectGameCauseByIntroAuthConnect(GetServerIP(), AuthServerPort);
		}
		else
		{
			ClientNetworkManager.GetInstance().ConnectAuth(GetServerIP(), AuthServerPort);
		}
	}

	const string AuthServerAddress = "auth-server.example";
	const int AuthServerPort = 2020;

	private string GetServerIP()
	{
		return ServerSetting.GetAuthSrvIP();
	}

	public string ServerIP()
	{
		return GetServerIP();
	}
}
#endregion;
		
#region LobbyNetworkManager;
public class LobbyNetworkManager : MonoBehaviour
{
}
#endregion;
