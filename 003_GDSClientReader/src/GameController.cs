/*
 * Runs one game scene as a static singleton. PrepareGameStart, called from OnLevelWasLoaded,
 * switches to a level test mode with made-up player data when no player data exists. It then
 * builds the protocol handler, background music, stage manager, effect pools and indicators, in
 * that order. Each frame Update drives the network manager, the FPS counter and the player
 * controller, and LateUpdate advances the stage and stat managers. Most gameplay calls forward to
 * the stage manager's CombatMgr, the stat manager or the protocol handler, while the class keeps
 * kill counters, a boss raid damage total and per-dungeon ready flags, and spawns pooled gold and
 * text effects through timed coroutines.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using System;
using TORRALOR;
using PathologicalGames;

public class GameController : MonoBehaviour 
{
	public ScreenFader gameScreenFader;  
	public StageManager gameStageMgr;

	/// <summary>
	/// Created with the field rather than in Initialize, so it exists before the scene is prepared;
	/// it collects field drop gold and exp and the play time that Send_StageResult reports, and
	/// GameHold/GameContinue pause and resume it.
	/// </summary>
	public GameStatDataManager      gameStatDataManager = new GameStatDataManager();
	[HideInInspector]
	public MonsterIndicator		gameMonsterIndicator;
	[HideInInspector]
	public RoadIndicator		gameRoadIndicator;
	protected GameEffectPrefabManager gameEffectPrefabMgr;
	public MaterialColorSettings gameMaterialColorSettings;

	protected GameObject gamePool_GoldParticle = null;
	protected GameObject gamePool_TextBubble = null;

	//CPS Checker
	protected float updateInterval = 0.5f;
	/// <summary>
	/// accum sums the per-frame rate timeScale / deltaTime and frames counts those frames; timeleft
	/// counts down from updateInterval and is first set at the end of PrepareGameStart, so until
	/// then UpdateFps publishes every frame.
	/// </summary>
	protected float accum = 0; 
	protected int frames = 0; 
	protected float timeleft; 
	protected float _fps;

	/// <summary>
	/// Set to true only in PrepareGameStart when PlayerData.gPlayerData is null; Initialize then
	/// builds a StageManagerForLevelTest from TestRoomNo, TestStageID and TestStageMode instead of
	/// the player's selected stage.
	/// </summary>
	protected bool LevelTestMode = false; 

	public int TestRoomNo = 1;
	public int TestStageID = 0;
	public GDE_StageMode TestStageMode;
	public bool DisableBarricade = false;
	public bool DisplayDebugInfo = false;
	public bool bUseJoysticForTest = false;
	public bool bUsekeyboard = true;

	/// <summary>
	/// Test_Class becomes the fake account's main character and Test_Lv sets the exp given to each
	/// fake character in CreateFakePlayerData.
	/// </summary>
	public GDE_ClassType Test_Class = GDE_ClassType.GDE_Class_Striker;
	public int Test_Lv=10;
	public TestPartItem[] Test_Items = null;

	//BGM
	public AudioClip[] BGMs = null;

	//Sound
	public AudioClip[] FootStepSounds = null;

	/// <summary>
	/// Assigned in Initialize, not in Awake, so GetInstance returns null until PrepareGameStart has
	/// run for the loaded scene.
	/// </summary>
	protected static GameController gInstance = null; 
	protected ProtocolHandler	_Protocol_Handler = null;

	/// <summary>
	/// One flag per dungeon type, written by SetReadyCheck and read by GetReadyCheck.
	/// </summary>
	private bool isReadyPvP;
	private bool isReadyRaid;
	private bool isReadyIfc;
	private bool isReadyTrain;

	/// <summary>
	/// Static, so their values outlive this component; Awake clears isGoToLobby for each new
	/// controller and GoToLobby sets both to true.
	/// </summary>
	public static bool isGoToLobby;
	public static bool InitButtonSound;

	//Combo
	public int mComboID = 0;
	public bool isCombo = false;
	public int ComboPoint;

	//Item
	private int killMobCount = 0;
	private int stageMobCount = 0;

	private Transform tr_EffectPools;
	private Transform tr_Indicators;
	private Transform tr_SpawnedObjectStorage;
	private Transform tr_AreaSphere;
	private Transform tr_Others;

	protected List<NetworkData.ItemInfo>	StageRewards_DropItem;

	//Raid State
	private TorraLorInt	nmssBossRaidCurrTotalDmg = new TorraLorInt();
	public int      BossRaidCurrTotalDamage
	{
		get { return this.nmssBossRaidCurrTotalDmg.get(); }
		protected set { this.nmssBossRaidCurrTotalDmg.set(value); }
	}
	
	public void     ClearBossRaidTotalDamage()
	{
		this.BossRaidCurrTotalDamage = 0;
	}
	
	/// <summary>
	/// Example: after ClearBossRaidTotalDamage, hits of 120, 0, -5 and 80 leave the total at 200.
	/// </summary>
	public void     AddBossRaidTotalDamage(int AddDmg)
	{
		if (AddDmg <= 0)
			return;
		
		// The total lives in an TorraLorInt and is read and written only through get and set. Zero
		// and negative hits are dropped above, so the total never goes down here.
		this.BossRaidCurrTotalDamage = this.BossRaidCurrTotalDamage + AddDmg;
        
        // The combat UI may not be loaded yet, so the raid panel is refreshed only when
        // GetCombatUI returns an object; the total is updated either way.
        if(MonoSingleton<UI_Manager>.instance.LoadCombatUI().GetCombatUI() != null)
            MonoSingleton<UI_Manager>.instance.LoadCombatUI().GetCombatUI()._RaidInfoUI.SetCurDmg( this.BossRaidCurrTotalDamage );
	}
	
	/// <summary>
	/// Sends the running total to the server and then has the raid panel save it as the top damage.
	/// The total is not cleared here, so ClearBossRaidTotalDamage must run before the next raid.
	/// </summary>
	public void     SendBossRaidResultToServer()
	{
		this.GetProtocolHandler().ReqEndChallengeRaid(this.BossRaidCurrTotalDamage);

        if(MonoSingleton<UI_Manager>.instance.LoadCombatUI().GetCombatUI() != null)
            MonoSingleton<UI_Manager>.instance.LoadCombatUI().GetCombatUI()._RaidInfoUI.SaveTopDmg(  this.BossRaidCurrTotalDamage );
	}

	/// <summary>
	/// Dungeon types other than these four are ignored here, and GetReadyCheck returns false for
	/// them.
	/// </summary>
	public void SetReadyCheck(GDE_DungeonType type, bool isCheck)
	{
		switch(type)
		{
		case GDE_DungeonType.GDE_DungeonType_Duel:
			isReadyPvP = isCheck;
			break;
		case GDE_DungeonType.GDE_DungeonType_SoloRaid:
			isReadyRaid = isCheck;
			break;
		case GDE_DungeonType.GDE_DungeonType_TimeAttack:
			isReadyIfc = isCheck;
			break;
		case GDE_DungeonType.GDE_DungeonType_TrainCenter:
			isReadyTrain = isCheck;
			break;
		}
	}

	public bool GetReadyCheck(GDE_DungeonType type)
	{
		switch(type)
		{
		case GDE_DungeonType.GDE_DungeonType_Duel:
			return isReadyPvP;
		case GDE_DungeonType.GDE_DungeonType_SoloRaid:
			return isReadyRaid;
		case GDE_DungeonType.GDE_DungeonType_TimeAttack:
			return isReadyIfc;
		case GDE_DungeonType.GDE_DungeonType_TrainCenter:
			return isReadyTrain;
		default:
			return false;
		}
	}

	public void     AddFieldDrop(int Gold, int Exp)
	{
		this.gameStatDataManager.AddFieldDrop(Gold, Exp);
	}

	public void     SetStageBoss(MonsterAI pBoss, bool died = false)
	{
		// Both the stage manager and its CombatMgr are checked, so this call is a no-op before
		// Initialize.
		if (null != this.gameStageMgr && null != this.gameStageMgr.CombatMgr)
			this.gameStageMgr.CombatMgr.SetStageBoss(pBoss, died);
	}
	
	public void     EnableBossFrame()
	{
		// Only a missing CombatMgr is tolerated here; gameStageMgr itself must already have been
		// created by Initialize.
		if(null != this.gameStageMgr.CombatMgr )
			this.gameStageMgr.CombatMgr.EnableBossFrame();
	}
	
	//Profiling
	public void	IncPlayerActionCount(EPlayerActionType type)
	{
		// The profiling counters are forwarded only while the stage has a StageCombatInfo;
		// otherwise the action or kill is not recorded.
		if( gameStageMgr.StageCombatInfo != null )
		{
			gameStageMgr.StageCombatInfo.IncPlayerActionCount(type);
		}
	}
	public void	IncMonsterKillCount(int monster_id)
	{
		if( gameStageMgr.StageCombatInfo != null )
		{
			gameStageMgr.StageCombatInfo.IncMonsterKillCount(monster_id);
		}
	}

	public void	IncMonsterkillCountForItem()
	{
		killMobCount++;
	}
	public int	GetMonsterKillCount()
	{
		return killMobCount;
	}
	public void ResetKillMobCount()
	{
		killMobCount = 0;
	}
	public float GetMonsterKillCountRatio()
	{
		// Returns a percentage, for example 15 kills out of 20 gives 75. If stageMobCount is zero,
		// float division gives infinity, or NaN for 0/0, instead of throwing.
		float rate = (float)killMobCount / (float)stageMobCount * 100;
		
		return rate;
	}

	public void SetStageMonsterCount( int count )
	{
		stageMobCount = count;
	}


	public void SetStage_DropReward( List<NetworkData.ItemInfo>	_list_dropItem )
	{
		// Keeps the caller's list reference, so Get_DropReward returns that same list object.
		StageRewards_DropItem = _list_dropItem;
	}
	public List<NetworkData.ItemInfo>	Get_DropReward()
	{
		return StageRewards_DropItem;
	}

	public void Open_GotchaWindow()
	{
		gameStageMgr.CombatMgr.ShowPickUpItem();
	}
	public void ReChoice_Gotcha()
	{
		gameStageMgr.CombatMgr.ReChoice_Gotcha();
		// This count is the select index that SelectReward sends, so each re-choice moves the
		// index sent to the server.
		PlayerData.gPlayerData.Select_Gotcha_RewardCount ++;
	}

	public void OpenRewardWindow()
	{
		gameStageMgr.CombatMgr.ShowStageReward();
	}
	
	public void OpenSpecialRewardWindow()
	{
		gameStageMgr.CombatMgr.ShowStageSpecialReward();
	}

	public void OpenPvPReward(bool bSuccess)
	{
		gameStageMgr.CombatMgr.ShowPvPReward(bSuccess);
	}

	public void OpenIFCReward()
	{
		gameStageMgr.CombatMgr.ShowIFCReward();
	}

	public void OpenRaidReward()
	{
		gameStageMgr.CombatMgr.ShowRaidReward();
	}

	public void SelectReward(int selected, bool isFree)
	{
		if(ClientNetworkManager.GetInstance().UseNetwork)
		{
			// The index comes from PlayerData's re-choice count and not from the parameters;
			// nothing is sent when the network is not in use.
			int iSelectIndex = PlayerData.gPlayerData.Select_Gotcha_RewardCount;

			_Protocol_Handler.Send_SelectReward(iSelectIndex, isFree);
		}
	}

	public void Send_StageResult(bool bClear)
	{
		if( ClientNetworkManager.GetInstance().UseNetwork )
		{
			int StageId = gameStageMgr.CurStageID;

			int iGold = this.gameStatDataManager.FieldDrop_Gold;
			int iExp = this.gameStatDataManager.FieldDrop_Exp;

            // Play time is truncated to whole units before sending, for example 93.8 becomes 93.
            int iPlayTime = (int)this.gameStatDataManager.PlayTime;

            _Protocol_Handler.Send_EndGame(StageId, iGold, iExp, bClear, iPlayTime);
		}
	}

	public ProtocolHandler  GetProtocolHandler()
	{
		return _Protocol_Handler;
	}
		
	public static GameController GetInstance() 
	{
		if (gInstance == null)
		{
			// The error is only logged; callers still receive null and must handle it.
			Debug.LogError("Game Controller is null");
		}
		return gInstance;
	}
	
	public static bool IsValid()
	{
		if (gInstance != null)
			return true;
		return false;

    }
    // Use this for initialization
    protected void Awake()
	{
		Debug.Log("GameController.Awake()");
        // Clears the static flag that a previous scene's GoToLobby may have left set.
        isGoToLobby = false;
	}

	public void Attach_SpawnedObjectStorage(GameObject spawnedObj)
	{
		if (spawnedObj == null)
			return;

		// Each storage node is created on first use as a child of this controller, so spawned
		// objects are destroyed along with it; the AreaSphere and OtherObject helpers follow the
		// same pattern.
		if (tr_SpawnedObjectStorage == null) 
		{
			tr_SpawnedObjectStorage = new GameObject ("Storage of SpawnedObject").transform;
			tr_SpawnedObjectStorage.parent = transform;
		}
		
		spawnedObj.transform.parent = tr_SpawnedObjectStorage;
	}

	public void Attach_AreaSphereStorage(GameObject_MonsterSpawnTrigger_AreaSphere AreaSphere)
	{
		if (AreaSphere == null)
			return;
		
		if (tr_AreaSphere == null) 
		{
			tr_AreaSphere = new GameObject ("Storage of AreaSphere").transform;
			tr_AreaSphere.parent = transform;
		}
		
		AreaSphere.transform.parent = tr_AreaSphere;
	}

	public void Attach_OtherObjectStorage(GameObject OtherObject)
	{
		if (OtherObject == null)
			return;
		
		if (tr_Others == null) 
		{
			tr_Others = new GameObject ("Storage of OtherObject").transform;
			tr_Others.parent = transform;
		}
		
		OtherObject.transform.parent = tr_Others;
	}

    /// <summary>
    /// Unity calls this after a scene load, and the whole game setup starts from here.
    /// </summary>
    protected void OnLevelWasLoaded(int level)
    {
		PrepareGameStart();
    }

	public void InitPools()
	{
		if (null == tr_EffectPools) 
		{
			tr_EffectPools = new GameObject ("Storage of Pools").transform;
			tr_EffectPools.parent = transform;
		}

		// The effect prefab manager is parented under the pool storage only if the prefab loads
		// and has a GameEffectPrefabManager component.
		GameObject obj = Instantiate((UnityEngine.Resources.Load<GameObject>("Effect/GameEffectPrefabMgr"))) as GameObject;
		if (obj)
			gameEffectPrefabMgr = obj.GetComponent<GameEffectPrefabManager>();

        if (gameEffectPrefabMgr != null)
            gameEffectPrefabMgr.transform.parent = tr_EffectPools;

        // Both pool objects go under the UI root rather than this controller; OnDestroy destroys
        // them explicitly.
        gamePool_TextBubble = Instantiate((UnityEngine.Resources.Load<GameObject>("Program/Pooling/Pool_TextBubble"))) as GameObject;
        gamePool_GoldParticle = Instantiate((UnityEngine.Resources.Load<GameObject>("Program/Pooling/Pool_DropGold"))) as GameObject;

        if (gamePool_TextBubble != null)
            MonoSingleton<UI_Manager>.instance.Attach_UIRootTransformChild(gamePool_TextBubble.transform);

        if (gamePool_GoldParticle != null)
            MonoSingleton<UI_Manager>.instance.Attach_UIRootTransformChild(gamePool_GoldParticle.transform);
	}
    protected GameObject prefab_GoldBubble = null;
    protected GameObject prefab_ExpBubble = null;
    protected GameObject prefab_GoldParticle = null;

    public void InitGameSound()
    {
        // Fades in the first clip only; when the array is empty no music is started.
        if (0 < BGMs.Length )
        {
            MonoSingleton<BGM_SoundManager>.instance.Fade(BGMs[0], 0.55f, true);
        }
    }
	 
	public void InitIndicatior()
	{
		// Monster Indicator
		GameObject prefabMonInd = (UnityEngine.Resources.Load<GameObject>("Effect/indigate/MonsterIndicator"));
		// Each indicator prefab is loaded, instantiated at the origin and parented separately. A
		// prefab that fails to load is skipped, and the tr_Indicators check is repeated so that
		// either branch can create the storage node.
		if(null != prefabMonInd)
		{
			prefabMonInd = Instantiate(prefabMonInd, Vector3.zero, Quaternion.identity) as GameObject;
			if(null != prefabMonInd)
			{
				gameMonsterIndicator = prefabMonInd.GetComponent<MonsterIndicator>();
				if (tr_Indicators == null) 
				{
					tr_Indicators = new GameObject ("Storage of Indicators").transform;
					tr_Indicators.parent = transform;
				}

                prefabMonInd.transform.parent = tr_Indicators;
			}
		}
		prefabMonInd = (UnityEngine.Resources.Load<GameObject>("Effect/indigate/RoadIndicator"));
		if(null != prefabMonInd)
		{
			prefabMonInd = Instantiate(prefabMonInd, Vector3.zero, Quaternion.identity) as GameObject;
			if(null != prefabMonInd)
			{
				if (tr_Indicators == null) 
				{
					tr_Indicators = new GameObject ("Storage of Indicators").transform;
					tr_Indicators.parent = transform;
				}
				
				prefabMonInd.transform.parent = tr_Indicators;
			}
		}

	}

	public void EnterRoom(GDE_DungeonType type)
	{
		// Indicator OnEnable and OnDisable are called directly as plain methods, not through
		// activating the GameObject.
		if(null != gameMonsterIndicator)
		{
			gameMonsterIndicator.OnEnable();
		}
		if(null != gameRoadIndicator)
		{
			gameRoadIndicator.OnEnable();
		}
		if(null != gameStageMgr)
		{
			gameStageMgr.CombatMgr.EnterRoom(type);
		}
	}

	public void LeaveRoom()
	{
		if(null != gameMonsterIndicator)
		{
			gameMonsterIndicator.OnDisable();
		}
		if(null != gameRoadIndicator)
		{
			gameRoadIndicator.OnDisable();
		}

		// Unlike EnterRoom, leaving does not notify CombatMgr; the ambush AI is deactivated only
		// if the auto-combat manager exists.
		if (AutoCombatManager.IsValid())
			AutoCombatManager.instance.InactiveAmbushPlayerAI (null);
	}

	public void	GamePause()
	{
		// Freezes monsters, locks the active player and holds the stat timer; GamePlay reverses
		// each step, with null checks on the player and stat manager.
		MonsterManager.PauseAllMonsters(true);
		PlayerController.GetInstance().GetActivePlayer().LockMove(true);
		gameStatDataManager.GameHold();
	}

	public void	GamePlay()
	{
		MonsterManager.PauseAllMonsters(false);
		if(PlayerController.IsValid())
		{
			Player player = PlayerController.GetInstance().GetActivePlayer();
			if(player != null )
			{
				player.LockMove(false);
			}
		}
		if(gameStatDataManager != null )
		{
			gameStatDataManager.GameContinue();
		}
	}

	protected virtual void Update () 
	{
		// The network manager and the player controller have their Update called explicitly here
		// each frame, network first.
		ClientNetworkManager.GetInstance().Update();
		UpdateFps();

		if( PlayerController.gInstance != null )
		{
			PlayerController.gInstance.Update();
		}
	}

	protected void LateUpdate()
	{
		// LateUpdate runs after every Update in the frame, so the stage and stat managers see that
		// frame's player and network changes.
		if(gameStageMgr != null )
		{
			gameStageMgr.Update();
		}
		if(gameStatDataManager != null )
		{
			gameStatDataManager.Update();
		}
	}

	protected void OnApplicationQuit()
	{
		// Network shutdown and chat client cleanup happen only when the network is in use.
		if(ClientNetworkManager.GetInstance() != null && ClientNetworkManager.GetInstance().UseNetwork)
		{
			ClientNetworkManager.GetInstance().Finalize();
			
			if(ClientNetworkManager.GetInstance().chatClient != null)
			{
				ClientNetworkManager.GetInstance().chatClient.Destroy();
			}
		}
	}

	public void     OpenReconnectionWindow()
	{
		// The reconnect and server-error windows are shown only when the network is in use;
		// offline or test play never opens them.
		if (ClientNetworkManager.GetInstance().UseNetwork)
			this.gameStageMgr.CombatMgr.OpenReconnect();
	}
	
	public void     CloseReconnectionWindow()
	{
		if (ClientNetworkManager.GetInstance().UseNetwork)
			this.gameStageMgr.CombatMgr.CloseReconnect();
	}

	public void     OpenServerResponseErrorWindow()
	{
		if(ClientNetworkManager.GetInstance().UseNetwork)
        {
			this.gameStageMgr.CombatMgr.OpenServerResponseError();
        }
	}

	public void     EnableJoystic(bool bEnable)
	{
        if (null != this.gameStageMgr.CombatMgr )
			this.gameStageMgr.CombatMgr.EnableJoystic(bEnable);
	}

	protected void OnDestroy()
	{
		// Pools and indicators are destroyed immediately, and the stage manager is asked to clear
		// its resources before the reference is dropped.
		DestroyImmediate(gamePool_TextBubble);
		DestroyImmediate(gamePool_GoldParticle);

		DestroyImmediate(gameMonsterIndicator);
		DestroyImmediate(gameRoadIndicator);

		gameScreenFader = null;
		
		if (gameStageMgr != null) 
		{
			gameStageMgr.ClearStageResouce();
			gameStageMgr = null;
		}
	}

	IEnumerator ActivePlayerInput()
	{
		// Waiting one frame keeps player input off for the frame in which GoNextRound disables it;
		// input comes back on the next frame.
		yield return null;
		
		gameStageMgr.mainPlayerInput.gameObject.SetActive(true);
	}
	public bool IsTestMode()
	{
		return LevelTestMode;
	}

	public bool GoNextRound()
	{
		gameStageMgr.mainPlayerInput.gameObject.SetActive(false);
		StartCoroutine(ActivePlayerInput());

		// Plays the portal sound in 2D, if the effect manager has one, before the stage manager
		// moves on; the returned bool comes from StageManager.GoNextRound.
		AudioClip audioClip = gameEffectPrefabMgr.Sound_PortalMove;
		if( audioClip )
		{
			AudioSource audio = SoundManager.PlayCappedSFX(audioClip, audioClip.name, 1.0f, 1.0f, default(Vector3));
			if( audio )
			{
				SoundManagerTools.make2D(ref audio);
			}
		}

		return gameStageMgr.GoNextRound();
	}

	public void ShakeCamera(Vector3 vOffset, float fTime, float fMultiple)
	{
		gameStageMgr.mainCamera.ShakeCamera(vOffset, fTime, fMultiple);
	}

	public void GoToLobby(PlayerData.GoToLobbyReason eReason, PlayerData.GoToLobbyState ePlayerState)
	{
		// Marks the lobby transition and records why the player is leaving and in what state
		// before the request is sent, so the lobby side can read both from PlayerData.
		isGoToLobby = true;
		InitButtonSound = true;

		PlayerData.gPlayerData.LobbyFromGame = eReason;
		PlayerData.gPlayerData.LobbyFromGame_PlayerState = ePlayerState;

		MonoSingleton<UI_Manager>.instance.SetForceLoadingRandom();
		GetInstance().gameStageMgr.UpdateMission();

		// Cutscene triggers are hidden and any open subtitle cutscene is closed only when a
		// SequenceCutsceneManager exists.
		if( SequenceCutsceneManager.Instance != null )
		{
			if( SequenceCutsceneManager.Instance.TriggerRootTransform != null )
			{
				SequenceCutsceneManager.Instance.TriggerRootTransform.gameObject.SetActive(false);
			}

			CombatManager.GetInstance().GetCombatUIMgr().GetCutSceneSubTitle().CheckAndCloseCine();
		}

		GetInstance().GetProtocolHandler().Send_RetrunToLobby();
	}

	public GameEffectPrefabManager GetGameEffectPrefabMgr()
	{
		return gameEffectPrefabMgr;
	}

	public void ShowCloseWindow()
	{
		// Sets timeScale to 0 and holds the stat timer while the dialog is open. Each exit path
		// below sets timeScale back to 1, resumes the timer and hides the dialog before doing
		// anything else.
		Time.timeScale = 0;
		gameStatDataManager.GameHold();
		gameStageMgr.CombatMgr.ShowCloseDialog(true);

		gameStageMgr.mainPlayerInput.gameObject.SetActive(false);
	}

	public void QuitGame()
	{
		Time.timeScale = 1;
		gameStatDataManager.GameContinue();
		gameStageMgr.CombatMgr.ShowCloseDialog(false);

		MonoSingleton<UI_Manager>.instance.OnApplicationQuit();
	}

	public void ContinueGame()
	{
		Time.timeScale = 1;
		gameStatDataManager.GameContinue();
		gameStageMgr.CombatMgr.ShowCloseDialog(false);

		// Only continuing re-enables player input and resets the combat UI's time scale setting;
		// the quit and lobby paths leave input off.
		MonoSingleton<UI_Manager>.instance.LoadCombatUI().GetCombatUI().InitGameTimeScale(true);

		gameStageMgr.mainPlayerInput.gameObject.SetActive(true);
	}

	public virtual void GoToLobbyByMenu()
	{
		Time.timeScale = 1;
		gameStatDataManager.GameContinue();
		gameStageMgr.CombatMgr.ShowCloseDialog(false);

		GoToLobby(PlayerData.GoToLobbyReason.Lobby, PlayerData.GoToLobbyState.Surrender);
	}

	public void GoToWorldMapByMenu()
	{
		Time.timeScale = 1;
		gameStatDataManager.GameContinue();
		gameStageMgr.CombatMgr.ShowCloseDialog(false);

		// The destination depends on the dungeon type of the stage selected in the lobby: story
		// goes to the world map, special to the special map, and duel, time attack and solo raid
		// to the lobby. Other types send no lobby request.
		GDS_ClientDefine.GDS_Stage pStageDB = GameDB.GetInstance().FindStage(LobbyManager.GetInstance().GetSelectedStage(), LobbyManager.GetInstance().GetSelectedStageMode());
		switch(pStageDB.DungeonType)
		{
		case GDE_DungeonType.GDE_DungeonType_Story:
			GoToLobby(PlayerData.GoToLobbyReason.WorldMap, PlayerData.GoToLobbyState.Surrender);
			break;
		case GDE_DungeonType.GDE_DungeonType_Special:
			GoToLobby(PlayerData.GoToLobbyReason.SpecialMap, PlayerData.GoToLobbyState.Surrender);
			break;
		case GDE_DungeonType.GDE_DungeonType_Duel:
		case GDE_DungeonType.GDE_DungeonType_TimeAttack:
		case GDE_DungeonType.GDE_DungeonType_SoloRaid:
			GoToLobby(PlayerData.GoToLobbyReason.Lobby, PlayerData.GoToLobbyState.Surrender);
			break;
		}
	}
		
	public void BangComboGuidance()
	{
	}

	protected IEnumerator _BangComboGuidance()
	{
		yield return new WaitForSeconds(0.173f);

		this.gameStageMgr.CombatMgr.ChangeComboGuidanceState(UI_ComboGuidanceSprite.SpriteState.Bang);
	}

	public void ClearInputState()
	{
		if( PlayerController.GetInstance() != null )
		{
			PlayerController.GetInstance().ClearInputState();
		}

		// Both the player controller and the stage's own input component hold input state, so both
		// are cleared.
		if( gameStageMgr.mainPlayerInput )
		{
			gameStageMgr.mainPlayerInput.ClearInputState();
		}
	}

	public void EndSubtitleCutscene(UI_CutsceneSubtitle.ECUTSCENE_TRIGGER_TYPE type, int param)
	{
		// Resumes monsters, player movement and the stat timer before CombatMgr ends the cutscene.
		GamePlay();
		gameStageMgr.CombatMgr.EndCutscene( type, param );
	}

	protected virtual void Initialize()
	{
		// Sets the singleton first and puts the controller at the origin, so storage nodes and
		// everything created below them start from a zero offset.
		gInstance = this;
		transform.position = Vector3.zero;

		// ScreenFader
		gameScreenFader = (new GameObject("ScreenFader", typeof(ScreenFader))).GetComponent<ScreenFader>();
		Attach_OtherObjectStorage(gameScreenFader.gameObject);

		if (LevelTestMode == false)
        {
			gameStageMgr = new StageManager();

			gameStageMgr.EnterStage( PlayerData.gPlayerData.SelectedStageID, PlayerData.gPlayerData.SelectedStageMode );
        }
        else
		{
			gameStageMgr = new StageManagerForLevelTest();
			((StageManagerForLevelTest)gameStageMgr).EnterStage(TestRoomNo, TestStageID, (TestStageMode != default(GDE_StageMode)) ? TestStageMode : GDE_StageMode.GDE_StageMode_Normal);
		}
	}

	protected void DisplayGameDebugInfo()
	{
		if( DisplayDebugInfo == false )
		{
			return;
		}

		// GUI.Label only works when called from OnGUI, so this must be called from there; it draws
		// three labels in 20-pixel rows.
		GUI.Label(new Rect(0, 00, 500, 70), gameStageMgr.GetDebugString());
		GUI.Label(new Rect(0, 20, 700, 70), "Monsters = " + GetMobCount() + " Mode " + gameStageMgr.CurStageMode);

		string cpsLabel = string.Format("{0:F2} FPS", _fps);
		GUI.Label(new Rect(0, 40, 100, 70), cpsLabel);
	}

	private int GetMobCount()
	{
		if( BeatableManager.IsValid() )
		{
			// Returns 0 when the BeatableManager is not valid.
			return BeatableManager.GetInstance().GetAllTargetableCount(BeatableType.Beatable_Monster);
		}

		return 0;
	}


	// Player data Creation
	protected virtual void CreateFakePlayerData()
	{
		// Builds an offline account for Test_Class with fixed gold and gems, three characters, the
		// start items and 27 active skills, so a scene can be played without the lobby or server.
		PlayerData.CreatePlayerData(new NetworkData.PlayerInfo(){AccountName="LevelTester", Battery = 5, MainCharacterID = (int)Test_Class });
		PlayerData.gPlayerData.SetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold, 13500000);
		PlayerData.gPlayerData.SetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem, 100000);

		List<NetworkData.CharacterInfo> list = new List<NetworkData.CharacterInfo>();
		NetworkData.CharacterInfo info01 = new NetworkData.CharacterInfo();
		info01.Serial = 13592003;
		info01.CharacterID = 1;
		// Each character gets one exp point short of GetPlayerReqExp(Test_Lv); for example, a
		// requirement of 5000 gives 4999.
		info01.Exp = GameDB.GetInstance().GetPlayerReqExp(Test_Lv)-1;
		
		NetworkData.CharacterInfo info02 = new NetworkData.CharacterInfo();
		info02.Serial = 13592004;
		info02.CharacterID = 2;
		info02.Exp = GameDB.GetInstance().GetPlayerReqExp(Test_Lv)-1;

		NetworkData.CharacterInfo info03 = new NetworkData.CharacterInfo();
		info03.Serial = 13592005;
		info03.CharacterID = 3;
		info03.Exp = GameDB.GetInstance().GetPlayerReqExp(Test_Lv)-1;


		list.Add(info01);
		list.Add(info02);
		list.Add(info03);

		PlayerData.gPlayerData.CharacterSlot_PushAll(list);

		List<GDS_ClientDefine.GDS_Item> list_StartItem = new List<GDS_ClientDefine.GDS_Item>();
		GameDB.GetInstance().GetAllStartItemIDs(ref list_StartItem);
		for(int i = 0; i < list_StartItem.Count; i ++)
		{
			NetworkData.ItemInfo _itemInfo = new NetworkData.ItemInfo();
			
			// Serials step by 1000 per start item: 0, 1000, 2000 and so on.
			_itemInfo.Serial = (UInt64)(i * 1000);
			_itemInfo.itemTypeID = list_StartItem[i].ID;

			_itemInfo.OwnerCharacterID = (int)list_StartItem[i].Req_Class;
			
			_itemInfo.LevelUpExp = 0;
			_itemInfo.StackCount = 0;
			
			GDS_ClientDefine.GDS_ItemOption pItemOp = GameDB.GetInstance().Find_MainAvil(list_StartItem[i].OptionID);
			
			_itemInfo.mainAvil.avilType = pItemOp.MainOption;
			// Rolls the main option between the range limits given in thousandths. Example:
			// MainValue 200, RangeMin 100 and RangeMax 50 give Random.Range(180, 210), and the
			// result is truncated to an int.
			_itemInfo.mainAvil.value	= (int)UnityEngine.Random.Range(pItemOp.MainValue * ( 1000 - pItemOp.MainValueRangeMin) * 0.001f,
			                                                            pItemOp.MainValue * ( 1000 + pItemOp.MainValueRangeMax) * 0.001f);
			_itemInfo.subAvils	= null;
			
			PlayerData.gPlayerData.Inven_AddItem(_itemInfo, true);
		}

		// Adds active skills 1 through 27 by casting each number to GDE_SK_Active, each with a
		// generated serial and value 1.
		for (int i = 1; i <= 27; ++i )
			PlayerData.gPlayerData.Skill_AddCharacterActiveSkill(PlayerData.gPlayerData.GenFakeItemSerial(), (GDE_SK_Active)i, 1);

		Debug.LogError("Created Fake Mist Data");
	}

	protected void UpdateFps () 
	{
		timeleft -= Time.deltaTime; 
		// Adds this frame's rate scaled by timeScale. For example, 25 frames of 0.02 seconds at
		// timeScale 1 sum to 1250, and 1250 / 25 gives 50 FPS; while the close dialog holds
		// timeScale at 0, the reported rate is 0.
		accum += Time.timeScale/Time.deltaTime; 
		++frames;
		//FPS계산
		if (timeleft <= 0.0) 
		{ 
			_fps = accum/frames; 
			timeleft = updateInterval; 
			accum = 0.0f; 
			frames = 0; 
		}
	}

	protected virtual void PrepareGameStart()
	{
		// A null player data object is how test mode is detected; the network manager and fake
		// data are created before anything below reads them.
		if (null == PlayerData.gPlayerData)
		{
			Debug.Log("-------------------- Level Test Mode ------------------");
			LevelTestMode = true;
			ClientNetworkManager.CreateNetworkManager();
			CreateFakePlayerData();
		}

		_Protocol_Handler = new ProtocolHandler();
		MonoSingleton<CollisionManager>.instance.Reset();

		InitGameSound();

		// Initialize must run before InitPools and the field-drop coroutines, because it sets
		// gInstance, which they reach through GetInstance.
		Initialize();

		InitPools();

		InitIndicatior();

        if( MonoSingleton<CheatManager>.instance.IsApplyCheatAbilityPower() == true )
        {
	        MonoSingleton<CheatManager>.instance.ApplyPlayerAbilityPower();
        }

		timeleft = updateInterval; 
		// -1 is Unity's SleepTimeout.NeverSleep value, which keeps the screen on during play.
		Screen.sleepTimeout = -1;  
	}

	public void SetComboPoint(int comboID)
	{
		// Copies only the combo point value from the combo record; mComboID and isCombo are not
		// changed here.
		GDS_ClientDefine.GDS_PlayerCombo _playerCombo = GameDB.GetInstance().FindPlayerCombo(comboID);
		ComboPoint = _playerCombo.ComboPoint;
	}

    /// <summary>
    /// FieldDrop
    /// </summary>
    protected FieldDropMaker _DropMaker = null;

    public void InitFieldDrop(int StageGold, int MobCount)
    {
        // Replaces any earlier drop maker; FieldDrop does nothing until this has been called.
        _DropMaker = new FieldDropMaker(StageGold, MobCount);
    }

    public void FieldDrop(Vector3 pos, bool IsBoss)
    {
        if (_DropMaker == null)
            return;

        int gold = 0;
        // Bosses and normal monsters draw gold from separate methods of the drop maker. Positive
        // gold shows a coin effect at once, is added to field drops with 0 exp, and shows a text
        // bubble 0.23 seconds later.
        if (IsBoss == true)
        {
            gold = _DropMaker.GetBossGoldAmount();
        }
        else
        {
            gold = _DropMaker.GetNormalMobGold();
        }

        if (gold > 0)
        {
            StartCoroutine(MakeGoldEffectAndSound(gold, pos, 0));
            AddFieldDrop(gold, 0);
            StartCoroutine(MakeGoldBubble(gold, pos, 0.23f));
        }
        
    }

    public IEnumerator MakeDropExpBubble(int exp, Vector3 pos, float delay)
    {
        yield return new WaitForSeconds(delay);

        if (exp > 0)
        {
            // The prefab is loaded from Resources on first use and reused afterwards.
            if (!prefab_ExpBubble)
            {
                prefab_ExpBubble = UnityEngine.Resources.Load<GameObject>("Program/FieldDrop_Text_Exp");
            }

            SpawnPool BubblePool = PoolManager.Pools["TextBubble"];
            GameObject bubble = BubblePool.Spawn(prefab_ExpBubble).gameObject;
            if (bubble)
            {
                bubble.transform.localScale = Vector3.one;
                bubble.GetComponent<FieldDropBubble>().Initialize("+" + exp.ToString(),
                                                                  pos + (Vector3.up * 0.8f) + (Vector3.one * UnityEngine.Random.Range(-0.3f, 0.3f)));
                // Each spawned bubble goes back to the TextBubble pool after 3 seconds.
                BubblePool.Despawn(bubble.transform, 3.0f);
            }
        }
    }

    public IEnumerator MakeGoldEffectAndSound(int gold, Vector3 pos, float delay)
    {
		yield return new WaitForSeconds(delay);

        // The delay runs before the gold check, so non-positive gold still waits and then ends
        // without an effect.
        if (gold <= 0)
            yield break;

		SpawnPool GoldEffectPool = PoolManager.Pools["DropGold"];
		// The coin is spawned from the DropGold pool, its particle emission is restarted for
		// reuse, and it returns to the pool after 3 seconds.
		GameObject coin = GoldEffectPool.Spawn(GetInstance().GetGameEffectPrefabMgr().Effect_DropCoin_1, pos, Quaternion.identity).gameObject;
		coin.GetComponentInChildren<NcParticleSystem>().ResetParticleEmit(true);
		GoldEffectPool.Despawn(coin.transform, 3.0f);

		AudioClip audioClip = GetInstance().GetGameEffectPrefabMgr().Sound_DropCoin;
		if( audioClip )
		{
			AudioSource audio = SoundManager.PlayCappedSFX(audioClip, audioClip.name, 1.0f, 1.0f, pos);
			if( audio )
			{
				SoundManagerTools.MistAudioControl(ref audio);
			}
		}
    }

    public IEnumerator MakeGoldBubble(int gold, Vector3 pos, float delay)
    {
        yield return new WaitForSeconds(delay);

        if (gold > 0)
        {
            if (!prefab_GoldBubble)
            {
                prefab_GoldBubble = UnityEngine.Resources.Load<GameObject>("Program/FieldDrop_Text_Gold");
            }

            SpawnPool BubblePool = PoolManager.Pools["TextBubble"];
            GameObject bubble = BubblePool.Spawn(prefab_GoldBubble).gameObject;
            if (bubble)
            {
                bubble.transform.localScale = Vector3.one;
                bubble.GetComponent<FieldDropBubble>().Initialize("+" + gold.ToString(),
                                                                  pos + (Vector3.up * UnityEngine.Random.Range(-0.3f, 0.3f)));
                BubblePool.Despawn(bubble.transform, 3.0f);
            }
        }
    }


}
