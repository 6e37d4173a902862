/*
 * Drives one stage from loading to its result. EnterStage looks up the stage row and starts the
 * chapter level load, and OnLevelLoadComplete then loads spawn data and room order, sets the round
 * range, builds the player, camera, input and combat objects, and enters the first room.
 * GoNextRound leaves the current room, increments RoundIdx and enters the next room while RoundIdx
 * stays within RoundMax; each successful EnterRoom replaces the round state machine with one
 * picked by dungeon type, and Update and Latepdate forward to it. Success takes effect at once,
 * failure after a two-second countdown run from Update, and Recovery puts a failed stage back to
 * running. LeaveStage destroys the input and combat objects, the player controller, the round
 * state machine and the character managers, and clears StageInfo.
 */
using System;
using UnityEngine;


public class StageManager
{
    /// Stage protected member
    public StageManager.StageState CurStageState;
    public int CurStageID { get; protected set; }
    public GDE_StageMode CurStageMode { get; protected set; }
    protected RoomTransition roomTransition = new RoomTransition();
    protected ChapterLevelLoader chapterLevelLoader = new ChapterLevelLoader();
    protected GameMonsterSpawner gameMonsterSpawner = new GameMonsterSpawner();
    /// <summary>
    /// Maps a round index to a room number and a room number to its RoomInfo; every room lookup in
    /// this class goes through it.
    /// </summary>
    protected GameStageRoomInfomations gameStageRoomInfomations = new GameStageRoomInfomations();

    /// Round public member
    public int RoundIdx { get; protected set; }
    /// <summary>
    /// Highest valid RoundIdx, not a count: rounds run from 0 through RoundMax inclusive, so
    /// RoundMax 2 gives three rounds.
    /// </summary>
    public int RoundMax { get; protected set; }
    /// <summary>
    /// Started in EnterRoom and ended in LeaveCurrentRoom for each round; SetSpawingMobs writes its
    /// SpawningMobs flag.
    /// </summary>
    public RoundResultChecker roundResultChecker = new RoundResultChecker();

    /// Stage Playable Component, FSM
    public PlayerController mainPlayerController;
    public RoomCamera mainCamera;
    public PlayerInput mainPlayerInput;
    public CombatManager CombatMgr;
    /// <summary>
    /// Replaced on every EnterRoom that finds a room and destroyed by ClearRoundFSM; it is null
    /// before the first room and after LeaveStage, and Update and Latepdate then skip it.
    /// </summary>
    public RoundFSM<StageManager> CurRoundFSM;

    /// Stage DB
    public GDS_ClientDefine.GDS_Stage StageInfo;
    /// <summary>
    /// This class never replaces it; EnterStage sets only its StageInfoDB, so other values it holds
    /// are not reset there. UpdateMission hands it to the mission manager.
    /// </summary>
    public StageCombatResultInfo StageCombatInfo = new StageCombatResultInfo();

    /// MobSpawn
    public void SetSpawingMobs(bool bSpawning)
    {
        roundResultChecker.SpawningMobs = bSpawning;
    }

    public GameMonsterSpawner GetMobSpawner()     
    {
        return gameMonsterSpawner;
    }

    /// <summary>
    /// Picks the round state machine by the stage's dungeon type: Story and Special share
    /// NormalFSM, and any type not listed gets TutorialFSM. The chosen machine is bound to this
    /// manager through GetFSMSystem(this) before it is returned; with no StageInfo the result is
    /// null.
    /// </summary>
    private RoundFSM<StageManager> GetCurRoundFSM()
    {
        if (StageInfo == null)
            return null;

        RoundFSM<StageManager> _process = null;


        switch (StageInfo.DungeonType)
        {
            case GDE_DungeonType.GDE_DungeonType_Duel:
                {
                    _process = PVPFSM.GetInstance();
                }
                break;
            case GDE_DungeonType.GDE_DungeonType_TimeAttack:
                {
                    _process = InifiniteChallengeFSM.GetInstance();
                }
                break;
            case GDE_DungeonType.GDE_DungeonType_SoloRaid:
                {
                    _process = BossRaidFSM.GetInstance();
                }
                break;
            case GDE_DungeonType.GDE_DungeonType_TrainCenter:
                {
                    _process = TrainCenterFSM.GetInstance();
                }
                break;
            case GDE_DungeonType.GDE_DungeonType_TrainCenterPvP:
                {
                    _process = TrainCenter_PvPFSM.GetInstance();
                }
                break;
            case GDE_DungeonType.GDE_DungeonType_Story:
            case GDE_DungeonType.GDE_DungeonType_Special:
                {
                    _process = NormalFSM.GetInstance();
                }
                break;
            default:
                {
                    _process = TutorialFSM.GetInstance();
                }
                break;
        }
        if (_process != null)
        {
            _process.GetFSMSystem(this);
        }

        return _process;
    }

    /// <summary>
    /// True for every dungeon type except TimeAttack, and false when no stage is loaded.
    /// </summary>
    public bool IsCacheRoomMonster()
    {
        if (StageInfo == null)
        {
            return false;
        }

        return GDE_DungeonType.GDE_DungeonType_TimeAttack != StageInfo.DungeonType;
    }
    // Controll
    public void Update()
    {
        // UpdateWaitDeadTime runs whether or not a round state machine exists, so a failure
        // countdown still finishes after ClearRoundFSM.
        if (null != CurRoundFSM)
        {
            CurRoundFSM.Update();
        }

        UpdateWaitDeadTime();
    }

    /// <summary>
    /// Forwards to the round state machine's LateUpdate; does nothing before the first room is
    /// entered or after LeaveStage.
    /// </summary>
    public void Latepdate()
    {
        if (null != CurRoundFSM)
        {
            CurRoundFSM.LateUpdate();
        }
    }

    /// <summary>
    /// Unknown stage/mode pairs leave every field untouched and load nothing. The handler is removed
    /// before it is added, so OnLevelLoadComplete runs once per load however often this is called.
    /// </summary>
    public void EnterStage(int StageID, GDE_StageMode StageMode)    // 엔트리포인트
    {
        StageInfo = GameDB.GetInstance().FindStage(StageID, StageMode);

        if (StageInfo != null)
        {
            CurStageID = StageID;
            CurStageMode = StageMode;
            int LevelIndex = StageInfo.Level_Index;
            chapterLevelLoader.OnLoadComplete -= OnLevelLoadComplete;
            chapterLevelLoader.OnLoadComplete += OnLevelLoadComplete;
            // Round setup, resources and the first room all come from OnLevelLoadComplete, not
            // from here; until that handler runs, RoundIdx and RoundMax still hold whatever the
            // previous stage left.
            chapterLevelLoader.LoadChapterLevel(LevelIndex);
            CurStageState = StageManager.StageState.StageRunning;

            StageCombatInfo.StageInfoDB = StageInfo;

            // Undoes the pause that OnFailedStage applies to monsters.
            MonsterManager.PauseAllMonsters(false);
        }
    }

    /// <summary>
    /// Does not leave the current room or end the round; it only releases stage resources.
    /// </summary>
    public void LeaveStage() 
    {
        ClearStageResouce();
    }

    /// <summary>
    /// Leaves the current room even when no next round exists; e.g. with RoundMax 2, a call at
    /// RoundIdx 2 leaves the room, sets RoundIdx to 3 and returns false without entering anything.
    /// </summary>
    public bool GoNextRound()   
    {
        // 현재 방을 떠난다 
        LeaveCurrentRoom();

        RoundIdx++;

        if (RoundIdx <= RoundMax )
        {
            EnterRoom();
            return true;
        }

        return false;
    }

    /// <summary>
    /// True once RoundIdx reaches or passes RoundMax, so with RoundMax 0 the very first round is
    /// already the last.
    /// </summary>
    public bool IsLastRound()
    {
        if( RoundIdx<RoundMax)
        {
            return false;
        }

        return true;
    }


    /// <summary>
    /// Reads StageInfo without a null check; the base EnterStage subscribes this handler only after
    /// it has found a stage row.
    /// </summary>
    protected void OnLevelLoadComplete(string LevelName)
    {
        gameMonsterSpawner.LoadMobSpawnFile(LevelName, CurStageMode);
        gameStageRoomInfomations.PrepareStage(CurStageID, CurStageMode);
        RoundIdx = 0;
        // TimeAttack uses a fixed RoundMax of 25, that is rounds 0 through 25, instead of the room
        // table's maximum.
        if (StageInfo.DungeonType == GDE_DungeonType.GDE_DungeonType_TimeAttack)
            RoundMax = 25;
        else
            RoundMax = gameStageRoomInfomations.GetMaxRound();
        // Room order is built for RoundMax + 1 rounds, one per index 0..RoundMax, and this happens
        // before the negative check below.
        gameStageRoomInfomations.RepeatRoomOrders(RoundMax + 1);
        // A negative RoundMax ends setup here with no resources, no room and no combat start,
        // although EnterStage has already set the state to StageRunning.
        if (RoundMax < 0)
        {
            return;
        }
        // Must come before SetDefaultRenderSetting, which reads mainCamera created here, and
        // before EnterRoom, which uses the player and camera.
        PrepareStageResource();
        SetDefaultRenderSetting();

        EnterRoom();

        if (null != SequenceCutsceneManager.Instance)
        {
            SequenceCutsceneManager.Instance.Init();
        }

        // CombatMgr exists only after PrepareStageResource, so combat starts after the first room
        // has been entered.
        CombatMgr.CombatStart();
        MonsterManager.HideUIAllMonsters(false);
    }

    /// <summary>
    /// Resolves RoundIdx to a room number and then to its RoomInfo; a negative room number yields
    /// null.
    /// </summary>
    public RoomInfo GetCurrentRoomInfo()
    {
        if (null != gameStageRoomInfomations)
        {
            int RoomNo = gameStageRoomInfomations.GetRoomNoByRound(RoundIdx);
            if (RoomNo >= 0)
            {
                return gameStageRoomInfomations.GetRoomInfo(RoomNo);
            }
        }

        return null;
    }

    protected void EnterRoom()      
    {
        RoomInfo CurrentRoom = GetCurrentRoomInfo();
        // With no room for this round, the round checker and state machine keep their previous
        // state, but GameController is still told a room was entered.
        if (CurrentRoom != null)
        {
            roomTransition.EnterRoom(CurrentRoom, gameMonsterSpawner);
            roundResultChecker.StartRound(RoundIdx, CurrentRoom.RoomNo, gameMonsterSpawner);

			roundResultChecker.SetResultCheck(StageInfo);

            // Uses the global PlayerController instance, not mainPlayerController; a missing
            // active player is skipped.
            Player player = PlayerController.GetInstance().GetActivePlayer();
            if (player) player.StartRoundMove();

            if (null != mainCamera)
            {
                mainCamera.SetRoomCamera();
            }

            // The previous state machine is destroyed before GetCurRoundFSM fetches and binds the
            // next one, even when both belong to the same dungeon type.
            ClearRoundFSM();

            /// FSM
            CurRoundFSM = GetCurRoundFSM();

            CurStageState = StageManager.StageState.StageRunning;
        }

        if( GameController.IsValid() && null != StageInfo)
        {
            GameController.GetInstance().EnterRoom(StageInfo.DungeonType);
        }
    }

    /// <summary>
    /// idx indexes the entrance's OtherPositions array; an idx at or beyond its length, a missing
    /// entrance or a round with no room all return Vector3.zero, which looks the same as a real
    /// position at the origin.
    /// </summary>
    public Vector3 GetEnterRoomPos(int idx)
    {
        RoomInfo CurrentRoom = GetCurrentRoomInfo();
        if (CurrentRoom != null)
        {
            RoomEnterance room_enter = CurrentRoom.GetEnterance();
            if (null != room_enter)
            {
                if (null != room_enter.OtherPositions &&
                    room_enter.OtherPositions.Length > idx)
                {
                    return room_enter.OtherPositions[idx].transform.position;
                }
            }
        }
        return Vector3.zero;
    }

    /// <summary>
    /// The round is ended only when the room resolves, while GameController.LeaveRoom runs whenever
    /// the controller is valid, even with no room.
    /// </summary>
    protected void LeaveCurrentRoom()
    {
        int RoomNo = gameStageRoomInfomations.GetRoomNoByRound(RoundIdx);
        if (RoomNo >= 0)
        {
            RoomInfo room = gameStageRoomInfomations.GetRoomInfo(RoomNo);
            if (room != null)
            {
                roomTransition.LeaveRoom(room);
                roundResultChecker.EndRound();
            }
        }

        if( GameController.IsValid() )
        {
            GameController.GetInstance().LeaveRoom();
        }
    }

    protected void SetDefaultRenderSetting()     
    {
        // Passes the camera background colour and the current global fog, ambient light and skybox
        // to RoomRenderSetting; needs mainCamera, so it runs after PrepareStageResource.
        Camera cam = mainCamera.GetCamera();
        RoomRenderSetting.SetDefaultRenderSetting(cam.backgroundColor, RenderSettings.fog, RenderSettings.fogColor,
                                                    RenderSettings.fogDensity, RenderSettings.fogStartDistance, RenderSettings.fogEndDistance, RenderSettings.ambientLight, RenderSettings.skybox);
    }

    /// Stage Result
    public void OnSucceed()
    {
        // Success applies at once, unlike failure, which waits for the countdown in
        // UpdateWaitDeadTime.
        CurStageState = StageManager.StageState.StageResult_Clear;
        // 통계수집
        GameController.GetInstance().gameStatDataManager.GameHold();

        // Combat Statement Hud
        CombatMgr.SetStageResult(true);

        OnClearStage();

        if (StageCombatInfo != null)
        {
            StageCombatInfo.StageClear = true;
        }

        Player mainPlayer = PlayerController.GetInstance().GetActivePlayer();
        if (null != mainPlayer)
        {
            mainPlayer.Destory_DotClear();
        }

        gameMonsterSpawner.DestroyAllTrigger();

        MonsterManager.KillAllMonstersByResult();
        MonsterManager.KillAllEnvObjByResult();
    }

    /// <summary>
    /// Opens the next room's door only while rounds remain; on the last round the state still
    /// becomes StageRoundClear but no door opens. RoundIdx is not advanced here; GoNextRound does
    /// that.
    /// </summary>
    public void OnRoundClear()
    {
        CurStageState = StageManager.StageState.StageRoundClear;

        if (IsLastRound() == false)
        {
            int RoomNo = gameStageRoomInfomations.GetRoomNoByRound(RoundIdx);
            if (RoomNo >= 0)
            {
                RoomInfo room = gameStageRoomInfomations.GetRoomInfo(RoomNo);
                if (room != null)
                {
                    room.OpenNextRoomDoor();
                }
            }
        }
    }

    /// <summary>
    /// Seconds left in the failure countdown; reset to 2 once it expires, so the next failure waits
    /// the full 2 seconds again.
    /// </summary>
    private float _waitTime = 2.0f;

    /// <summary>
    /// Set by OnFailed and cleared when the countdown ends; a second OnFailed during the countdown
    /// does not restart it.
    /// </summary>
    bool _waitTimeDead = false;

    /// <summary>
    /// Only arms the countdown; statistics, the combat result and the monster pause follow in
    /// UpdateWaitDeadTime, and only while Update keeps being called.
    /// </summary>
    public void OnFailed()
    {
        _waitTimeDead = true;
        CurStageState = StageManager.StageState.StageResult_Failed;
    }

    /// <summary>
    /// Example: at 60 frames per second each call takes off about 0.0167, so OnFailedStage runs on
    /// roughly the 120th Update after OnFailed.
    /// </summary>
    private void UpdateWaitDeadTime()
    {
        if (_waitTimeDead)
        {
            _waitTime -= Time.deltaTime;

            if(_waitTime <= 0F)
            {
                _waitTime = 2.0F;
                _waitTimeDead = false;

                GameController.GetInstance().gameStatDataManager.GameHold();

                CombatMgr.SetStageResult(false);

                OnFailedStage();
            }

        }
    }


    /// <summary>
    /// Reverses OnFailedStage through OnResetStage, which unpauses monsters, shows their UI and the
    /// avatar's HP, and turns auto combat back on when the combat UI shows it on; all of that is
    /// skipped when no round state machine exists.
    /// </summary>
    public void Recovery()
    {
        StageCombatInfo.IncPlayerActionCount(EPlayerActionType.Recovery);

        GameController.GetInstance().gameStatDataManager.PlayTimeClear();
        GameController.GetInstance().gameStatDataManager.GameContinue();

        // Sound 버그로 BGM이 먹통이 되고 있음... 임시로 버그 해결해주기....
        MonoSingleton<BGM_SoundManager>.instance.setAudioClip(null);
        GameController.GetInstance().InitGameSound();

        PlayerController.GetInstance().ResetPlayer();

        CurStageState = StageManager.StageState.StageRunning;

        CombatMgr.CombatRecovery();
        CombatMgr.InitWarningState();
        OnResetStage();
    }

    /// <summary>
    /// This getter and GetEnterPosition both resolve the room from RoundIdx and return Vector3.zero
    /// when the round has no room.
    /// </summary>
    public Vector3 GetExitPosition()
    {
        int RoomNo = gameStageRoomInfomations.GetRoomNoByRound(RoundIdx);
        if (RoomNo >= 0)
        {
            RoomInfo room = gameStageRoomInfomations.GetRoomInfo(RoomNo);
            if (room != null)
            {
                return room.GetExitPosition();
            }
        }
        return Vector3.zero;
    }

    public Vector3 GetEnterPosition()
    {
        int RoomNo = gameStageRoomInfomations.GetRoomNoByRound(RoundIdx);
        if (RoomNo >= 0)
        {
            RoomInfo room = gameStageRoomInfomations.GetRoomInfo(RoomNo);
            if (room != null)
            {
                return room.GetEnterPosition();
            }
        }
        return Vector3.zero;
    }

    protected void OnClearStage()
    {
        // Acts only when mainPlayerController is set, and calls OnDisable on its active player
        // directly.
        if (mainPlayerController != null)
        {           
            mainPlayerController.GetActivePlayer().OnDisable();
        }
    }

    protected void OnFailedStage()
    {
        // Each step here has a counterpart in OnResetStage: pause, monster UI, avatar HP and
        // forced auto combat.
        MonsterManager.PauseAllMonsters(true);
        MonsterManager.HideUIAllMonsters(true);
        PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar).GetActivePlayer().SetHideHP(true);
        if (MonoSingleton<AutoCombatManager>.instance.IsAutoCombat())
            MonoSingleton<AutoCombatManager>.instance.SetAutoCombat_Force(PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar), false);
    }

    protected void OnResetStage()
    {
        if (CurRoundFSM != null)
        {
            CurRoundFSM.Reset();
            MonsterManager.PauseAllMonsters(false);
            MonsterManager.HideUIAllMonsters(false);
            PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar).GetActivePlayer().SetHideHP(false);
            if (MonoSingleton<UI_Manager>.instance.LoadCombatUI().IsAutoCombatUI_On())
                MonoSingleton<AutoCombatManager>.instance.SetAutoCombat_Force(PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar), true);
        }
    }

    /// <summary>
    /// Character managers are created before any player, and the AI player is placed at the current
    /// round's entrance, so the room table that OnLevelLoadComplete prepares must already exist.
    /// </summary>
    protected void PrepareStageResource()
    {
        /// 1. Charactor
        CreateCharacterManager();

        Initialize_CombatUI();

        Debug.Log("PVP");
        CreatePlayerAndCamera();
        CreateAIPlayer();
        Debug.Log("PVP END");

        PrecachStageMob();

        SetFieldDropGold();
        ResetKillMobCount();
    }

    /// <summary>
    /// Adds a second player only for Duel stages when PVP auto combat is off; it is placed at
    /// entrance position 0 facing Vector3.back, and knockdown prevention is set on both units.
    /// </summary>
    private void CreateAIPlayer()
    {
        if (null == StageInfo)
        {
            return;
        }

        if (StageInfo.DungeonType != GDE_DungeonType.GDE_DungeonType_Duel)
        {
            return;
        }

        if (MonoSingleton<AutoCombatManager>.instance.IsAutoCombatPVP())
        {
            return;
        }

        PlayerUnit ai_unit = PlayerController.GetInstance().InitPlayer(PlayerUnitID.Player1, BeatableType.Beatable_NetPlayer);
        if (null != ai_unit)
        {
            PlayerUnit main_unit = PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar);
            Player main_player = main_unit.GetActivePlayer();
            Player ai_player = ai_unit.GetActivePlayer();
            if (null != ai_player)
            {
                ai_player.SetPosition(GetEnterRoomPos(0));
                ai_player.SetRotation(Quaternion.LookRotation(Vector3.back));
            }
            SetPlayerUnitPreventKnowDown(ai_unit, true);
            SetPlayerUnitPreventKnowDown(PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar), true);
        }
    }

    private void SetPlayerUnitPreventKnowDown(PlayerUnit unit, bool prevent = true)
    {
        if (null != unit)
        {
            unit.AllPlayerPreventKnowDown(prevent);
        }
    }

    /// <summary>
    /// Reads StageInfo.DungeonType without a null check, so it has to run before ClearStageResouce
    /// clears StageInfo. Achievements are sent for Story stages only, while mission updates run for
    /// every type when the mission manager is valid.
    /// </summary>
    public void UpdateMission()
    {
        /// ----------------------------------------------------------------------------------------------
        /// @brief  업적달성 (일반모드만 허용)
        if (StageInfo.DungeonType == GDE_DungeonType.GDE_DungeonType_Story)
        {
            MonoSingleton<ZENNOBEX_Mist>.instance.PGS_Achievement_HitCountByMob(StageCombatInfo.PlayerHitCount);    // - 적을 N회 타격
            MonoSingleton<ZENNOBEX_Mist>.instance.PGS_Achievement_KillMob(StageCombatInfo.PlayerAllMonsterKillCount);      // - 몬스터 N마리 처치
            MonoSingleton<ZENNOBEX_Mist>.instance.PGS_Event_KillMonster(StageCombatInfo.PlayerAllMonsterKillCount);

            // AGC
            MonoSingleton<ZENNOBEX_Mist>.instance.AGC_Achievement_HitCountByMob(StageCombatInfo.PlayerHitCount);
            MonoSingleton<ZENNOBEX_Mist>.instance.AGC_Achievement_KillMob(StageCombatInfo.PlayerAllMonsterKillCount);
        }

        /// @brief 미션 데이터 업데이트
        if ((null != MissionManager.GetInstance()) &&
            (MissionManager.IsValid()))
        {
            MissionManager.GetInstance().NotifyStageLeave(StageCombatInfo);
            MissionManager.GetInstance().ProcessClientMissionUpdate();
        }
    }

    /// <summary>
    /// mainCamera is only dropped, not destroyed; the round state machine is destroyed before the
    /// character managers.
    /// </summary>
    public void ClearStageResouce()
    {
        if (null != mainPlayerInput)
        {
            // The whole input GameObject is destroyed, while for CombatMgr only the component is
            // destroyed and its GameObject stays.
            UnityEngine.Object.DestroyImmediate(mainPlayerInput.gameObject);
            mainPlayerInput = null;
        }
        if (null != CombatMgr)
        {
            UnityEngine.Object.DestroyImmediate(CombatMgr);
            CombatMgr = null;
        }
        if (mainPlayerController != null)
        {
            mainPlayerController.DestroyPlayer();
            mainPlayerController = null;
        }
        if (mainCamera != null)
        {
            mainCamera = null;
        }
        if (StageInfo != null)
        {
            StageInfo = null;
        }

        ClearRoundFSM();

        DestroyCharacterManager();
    }

    protected void ClearRoundFSM()
    {
        if (CurRoundFSM != null)
        {
            CurRoundFSM.Destroy();
            CurRoundFSM = null;
        }
    }

    /// <summary>
    /// Each piece is created only when missing, so objects left from an earlier stage are reused.
    /// The camera is aimed at the active player of PlayerController.GetInstance().
    /// </summary>
    private void CreatePlayerAndCamera()
    {
        if (mainPlayerController == null)
        {
            mainPlayerController = new PlayerController();
            mainPlayerController.InitPlayer(PlayerUnitID.Avatar, BeatableType.Beatable_Player);
        }

        if (mainCamera == null)
        {
            mainCamera = new RoomCamera();
            mainCamera.InitializeCamera(PlayerController.GetInstance().GetActivePlayer().gameObject, RoomCamera.PositionType.North);
        }

        if (mainPlayerInput == null)
        {
            GameObject obj = new GameObject("@PlayerInput");
            mainPlayerInput = obj.AddComponent<PlayerInput>();

            if (GameController.IsValid())
                GameController.GetInstance().Attach_OtherObjectStorage(obj);
        }
    }

    private void Initialize_CombatUI()
    {
        // The new object goes into GameController's other-object storage when the controller is
        // valid.
        GameObject _ObjCombatMgr = new GameObject("CombatManager");
        CombatMgr = _ObjCombatMgr.AddComponent<CombatManager>();

        if (GameController.IsValid())
            GameController.GetInstance().Attach_OtherObjectStorage(_ObjCombatMgr);
    }

    private void CreateCharacterManager()
    {
        CharacterManager.Create();
        BeatableManager.Create();
    }

    private void DestroyCharacterManager()
    {
        CharacterManager.Destroy();
        BeatableManager.Destroy();
    }

    // 스테이지에 진입하기 전 모든 몬스터를 메모리에 올림
    private void PrecachStageMob()
    {
        // Looks the stage up again instead of using the StageInfo field; room IDs of zero or below
        // count as empty slots, up to five rooms.
        GDS_ClientDefine.GDS_Stage StageInfo = GameDB.GetInstance().FindStage(CurStageID, CurStageMode);
        if (StageInfo != null)
        {
            if (StageInfo.Room_1 > 0)
            {
                gameMonsterSpawner.PrecachMonstersInRoom(gameStageRoomInfomations.GetRoomInfo(StageInfo.Room_1));
            }
            if (StageInfo.Room_2 > 0)
            {
                gameMonsterSpawner.PrecachMonstersInRoom(gameStageRoomInfomations.GetRoomInfo(StageInfo.Room_2));
            }
            if (StageInfo.Room_3 > 0)
            {
                gameMonsterSpawner.PrecachMonstersInRoom(gameStageRoomInfomations.GetRoomInfo(StageInfo.Room_3));
            }
            if (StageInfo.Room_4 > 0)
            {
                gameMonsterSpawner.PrecachMonstersInRoom(gameStageRoomInfomations.GetRoomInfo(StageInfo.Room_4));
            }
            if (StageInfo.Room_5 > 0)
            {
                gameMonsterSpawner.PrecachMonstersInRoom(gameStageRoomInfomations.GetRoomInfo(StageInfo.Room_5));
            }
        }
    }

    private void SetFieldDropGold()
    {
        /// @brief 몬스터 총마리수를 구해 계산식에서 사용한다.
        int _TotalMonsterCount = 0;

        // Sums mob counts over the same five room slots as PrecachStageMob; e.g. Room_1 with 6
        // mobs, Room_2 with 4 and the rest empty gives 10.
        GDS_ClientDefine.GDS_Stage StageInfo2 = GameDB.GetInstance().FindStage(CurStageID, CurStageMode);
        if (StageInfo2 != null)
        {
            if (StageInfo2.Room_1 > 0)
            {
                _TotalMonsterCount += gameMonsterSpawner.GetAllRoomMobCount(gameStageRoomInfomations.GetRoomInfo(StageInfo2.Room_1));
            }
            if (StageInfo2.Room_2 > 0)
            {
                _TotalMonsterCount += gameMonsterSpawner.GetAllRoomMobCount(gameStageRoomInfomations.GetRoomInfo(StageInfo2.Room_2));
            }
            if (StageInfo2.Room_3 > 0)
            {
                _TotalMonsterCount += gameMonsterSpawner.GetAllRoomMobCount(gameStageRoomInfomations.GetRoomInfo(StageInfo2.Room_3));
            }
            if (StageInfo2.Room_4 > 0)
            {
                _TotalMonsterCount += gameMonsterSpawner.GetAllRoomMobCount(gameStageRoomInfomations.GetRoomInfo(StageInfo2.Room_4));
            }
            if (StageInfo2.Room_5 > 0)
            {
                _TotalMonsterCount += gameMonsterSpawner.GetAllRoomMobCount(gameStageRoomInfomations.GetRoomInfo(StageInfo2.Room_5));
            }
        }

        /// @brief 게임 컨트롤러 몬스터 총마리수 설정
        GameController.GetInstance().SetStageMonsterCount(_TotalMonsterCount);

        GameController.GetInstance().InitFieldDrop(PlayerData.gPlayerData.Get_CompleteGold(), _TotalMonsterCount);
    }

    private void ResetKillMobCount()
    {
        GameController.GetInstance().ResetKillMobCount();
    }

    /// <summary>
    /// Room is the room number for the current round; a negative value there means the round has no
    /// room, as the room lookups treat it.
    /// </summary>
    public string GetDebugString()
    {
        return string.Format("StageID = {0} ,Round = {1} / {2} , Room = {3} ,RoomMob ={4} , RoomBossMob ={5}", CurStageID, RoundIdx, RoundMax, gameStageRoomInfomations.GetRoomNoByRound(RoundIdx), gameMonsterSpawner.RoomMobCount, gameMonsterSpawner.RoomBossMobCount);
    }

    /// <summary>
    /// StageRunning is set before and after the level load; StageRoundClear holds between rounds
    /// until EnterRoom finds a room and sets StageRunning again.
    /// </summary>
    public enum StageState
    {
        None,
        StageRunning,
        StageRoundClear,
        StageResult_Clear,
        StageResult_Failed
    }
    
    public bool TimeOver;
    public void setTimeOver(bool _TimeOver)
    {
        TimeOver = _TimeOver;
    }
    
};
