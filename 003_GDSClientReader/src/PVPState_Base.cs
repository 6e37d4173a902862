/*
 * Defines the states of a PvP duel round. Ready locks the player, waits DuelStartTime seconds and
 * then sends a start request once the duel ready flag is set. Running unlocks the player, turns on
 * auto combat for the Player1 unit and compares play time against the battle time limit, moving to
 * TimeOver, Failed or Succeed. TimeOver plays an animation and then moves to Failed. Failed and
 * Succeed hold the stats, wait four real seconds and send ReqEndChallengePVP, and on exit write a
 * bool parameter that Ending reads to pick the victory or defeat camera and the reward shown.
 */
using UnityEngine;

public class PVPState_Base<T> : GameCommon_Base<T>
{
    public PVPState_Base(FSMSystem<T> Machine) : base(Machine) { }

    //----------------------------------------
    public override void OnUpdate()
    {
        base.OnUpdate();
    }
}

public class PVPState_Ending<T> : PVPState_Base<T>
{
    private bool Succeed = false;

    public PVPState_Ending(FSMSystem<T> Machine) : base(Machine)
    {
        ID = StateID.eStateID_GameState_PVP_Ending;
    }

    public override void OnEnter()
    {
        base.OnEnter();

        GameController.GetInstance().gameStatDataManager.GameEnd();

        // Reads the bool that Failed writes as false and Succeed writes as true in OnExit, so the
        // result follows whichever of them exited last.
        Succeed = _Machine.NextStateParam_bool;

        if (MonoSingleton<AutoCombatManager>.IsValid())
        {
            MonoSingleton<AutoCombatManager>.instance.Reset();
        }

        RoomCamera cam = GameController.GetInstance().gameStageMgr.mainCamera;
        if (Succeed == true)
        {
            cam.ChangeCameraMode(RoomCamera.CameraMode.VictoryCam);
        }
        else
        {
            cam.ChangeCameraMode(RoomCamera.CameraMode.DefeatCam);
        }

        ShowResult();
    }

    public override void OnExit()
    {
        base.OnExit();
        // Camera culling of the player is turned off when the result screen is left.
        UI_Helper.CameraCullPlayer(false);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    void ShowResult()
    {
        GameController.GetInstance().OpenPvPReward(Succeed);
    }
}

public class PVPState_Failed<T> : PVPState_Base<T>
{

    /// <summary>
    /// Set at the end of OnEnter; it lets OnUpdate run the countdown to the end request.
    /// </summary>
    private bool isFinished = false;

    /// <summary>
    /// Starts at 4 seconds and is put back to 4 after each end request.
    /// </summary>
    private float NextTimer = 4.0f;
    public PVPState_Failed(FSMSystem<T> Machine) : base(Machine)
    {
        ID = StateID.eStateID_GameState_PVP_Failed;
    }

    public override void OnEnter()
    {

        base.OnEnter();

        Player player = PlayerController.GetInstance().GetActivePlayer();
        if (player != null)
        {
            player.Destory_DotClear();
        }

        GameController.GetInstance().gameStatDataManager.GameHold();
        // The player is taken without a null check here, unlike the Destory_DotClear call above.
        PlayerController.GetInstance().GetActivePlayer().LockMove(true);

        GameController.GetInstance().gameStageMgr.CombatMgr.ActiveCombatUIRoot(false);

        GameController.GetInstance().gameStageMgr.mainCamera.ChangeCameraMode(RoomCamera.CameraMode.KillCam);

        CombatManager.GetInstance().GetCombatUIMgr().PlayBGM(false);

        isFinished = true;
    }

    void ResetTime()
    {
        NextTimer = 3.0f;
    }

    public override void OnExit()
    {
        base.OnExit();

        // Writes false for Ending to read as a defeat.
        _Machine.SetNextStateParam_Bool(false);
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        if(isFinished == true)
        {
            // Unscaled time keeps the delay in real seconds even when the time scale is changed.
            NextTimer -= Time.unscaledDeltaTime;
            if(NextTimer <= 0.0f)
            {
                OnEnd();
            }
        }
    }

    void OnEnd()
    {
        // If GameController is not valid, isFinished stays true and the request is retried on the
        // next frame.
        if (GameController.IsValid() == true)
        {
            GameController.GetInstance().GetProtocolHandler().ReqEndChallengePVP(false);
            PlayerData.gPlayerData.LobbyFromGame_PlayerState = PlayerData.GoToLobbyState.Fail;
            // Clearing the flag and restoring the timer makes the request go out once and readies
            // the state for a later entry.
            isFinished = false;
            NextTimer = 4.0f;
        }
    }
}

public class PVPState_Ready<T> : PVPState_Base<T>
{
    private float NextTimer;
    bool isCheckPvP = false;
    private int PVP_COUNT = 3;
    public PVPState_Ready(FSMSystem<T> Machine) : base(Machine)
    {
        ID = StateID.eStateID_GameState_PVP_Ready;
    }

    public override void OnEnter()
    {
        // The countdown length comes from GameDB's DuelStartTime on each entry.
        NextTimer = GameDB.GetInstance().DuelStartTime;
        isCheckPvP = false;

        base.OnEnter();

        if (null!=MonoSingleton<UI_Manager>.instance.CombatUIMgr)
        {
            // 전투 운용 UI OFF
            MonoSingleton<UI_Manager>.instance.CombatUIMgr.ChallengePvP_DeactiveCombatUI();
        }

        // The player stays locked until Running unlocks movement.
        PlayerController.GetInstance().GetActivePlayer().LockMove(true);
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        NextTimer -= Time.deltaTime;

        // After the countdown, each frame checks the duel ready flag; once it is set the start
        // request is sent and the flag cleared, so the request goes out once per readiness.
        if (NextTimer < 0f)
        {
            isCheckPvP = true;

            if (isCheckPvP == true)
            {
                if (GameController.GetInstance().GetReadyCheck(GDE_DungeonType.GDE_DungeonType_Duel) == true)
                {
                    GameController.GetInstance().GetProtocolHandler().ReqStarttimeChallenge();
                    GameController.GetInstance().SetReadyCheck(GDE_DungeonType.GDE_DungeonType_Duel, false);
                    UnityEngine.Debug.Log("send req start");

                }
            }

            isCheckPvP = false;
        }
    }
}

public class PVPState_Running<T> : PVPState_Base<T>
{
    private float NextTimer = 0f;
    public PVPState_Running(FSMSystem<T> Machine) : base(Machine)
    {
        ID = StateID.eStateID_GameState_PVP_Running;
    }

    public override void OnEnter()
    {
        PlayerController.GetInstance().GetActivePlayer().LockMove(false);

        // The time limit comes from the individual duel data, with 180 seconds used when none is
        // found.
        GDS_ClientDefine.GDS_Duel gdsDuel = GameDB.GetInstance().FindDuel(GDE_DuelType.GDE_DuelType_Individual);
        if (gdsDuel != null)
        {
            NextTimer = gdsDuel.BattleMaxTime;
        }
        else
        {
            NextTimer = 180f;
        }

        // Auto combat is toggled on the Player1 unit, which drives the opponent in the duel.
        AcitveAIPlayer();

        if (null!=MonoSingleton<UI_Manager>.instance.CombatUIMgr)
        {
            // 전투 운용 UI ON
            MonoSingleton<UI_Manager>.instance.CombatUIMgr.ChallengePvP_ActivePvPUI();
        }

        base.OnEnter();
    }

    void AcitveAIPlayer()
    {
        PlayerUnit Player1Unit = PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Player1);
        if (Player1Unit != null)
        {
            MonoSingleton<AutoCombatManager>.instance.ToggleAutoCombatPVP(Player1Unit);
        }
    }

    void SetPlayerUnitPreventKnowDown(PlayerUnit unit, bool prevent = true)
    {
        if (unit != null)
        {
            unit.AllPlayerPreventKnowDown(prevent);
        }
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        // Remaining time is the limit minus elapsed play time; for example 180 - 175.5 = 4.5
        // seconds left, and at 180 or more it reaches 0 or less.
        float lapsed = GameController.GetInstance().gameStatDataManager.PlayTime;
        lapsed = NextTimer - lapsed;

        RoundResultChecker.RoundState result = GetStageResult();

        if (lapsed <= 0)
        {
            // Auto combat is forced to stop before leaving Running on time-out or failure.
            MonoSingleton<AutoCombatManager>.instance.SetAIForceStop(StateID.eStateID_NetPlayerAI_Failed);
            SetNextState(StateID.eStateID_GameState_PVP_TimeOver);
        }
        if (result == RoundResultChecker.RoundState.RoundFaild)
        {
            MonoSingleton<AutoCombatManager>.instance.SetAIForceStop(StateID.eStateID_NetPlayerAI_Failed);
            SetNextState(StateID.eStateID_GameState_PVP_Failed);
        }
        else if (result == RoundResultChecker.RoundState.RoundClear)
        {
            SetNextState(StateID.eStateID_GameState_PVP_Succeed);
        }
    }
}

public class PVPState_Succeed<T> : PVPState_Base<T>
{

    /// <summary>
    /// Set at the end of OnEnter; it gates the countdown in OnUpdate.
    /// </summary>
    private bool isFinished = false;
    /// <summary>
    /// Starts at 4 seconds and is restored to 4 after the end request is sent.
    /// </summary>
    private float NextTimer = 4.0f;

    public PVPState_Succeed(FSMSystem<T> Machine) : base(Machine)
    {
        ID = StateID.eStateID_GameState_PVP_Succeed;
    }

    public override void OnEnter()
    {
        // 미스트 업적 보냄
        MonoSingleton<ZENNOBEX_Mist>.instance.PGS_Achievement_PvPWin(1);
        MonoSingleton<ZENNOBEX_Mist>.instance.AGC_Achievement_PvPWin(1);

        base.OnEnter();

        GameController.GetInstance().gameStatDataManager.GameHold();
        Player player = PlayerController.GetInstance().GetActivePlayer();
        if (player != null)
        {
            player.Destory_DotClear();
        }
        GameController.GetInstance().gameStageMgr.CombatMgr.ActiveCombatUIRoot(false);

        PlayerController.GetInstance().GetPlayerUnit(PlayerUnitID.Avatar).GetActivePlayer().SetHideHP(true);

        // The winning side also uses the kill camera; only Ending switches to the victory camera.
        GameController.GetInstance().gameStageMgr.mainCamera.ChangeCameraMode(RoomCamera.CameraMode.KillCam);

        CombatManager.GetInstance().GetCombatUIMgr().PlayBGM(true);

        isFinished = true;
    }

    public override void OnExit()
    {
        base.OnExit();

        // Writes true for Ending to read as a victory.
        _Machine.SetNextStateParam_Bool(true);

    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        if(isFinished)
        {
            // Counts down in real seconds, then sends the win to the server once and sets the
            // lobby return state to Clear.
            NextTimer -= Time.unscaledDeltaTime;
            if (NextTimer <= 0.0f)
            {
                OnEnd();
            }
        }
    }

    void OnEnd()
    {
        if (GameController.IsValid() == true)
        {
            GameController.GetInstance().GetProtocolHandler().ReqEndChallengePVP(true);
            PlayerData.gPlayerData.LobbyFromGame_PlayerState = PlayerData.GoToLobbyState.Clear;
            isFinished = false;
            NextTimer = 4.0f;
        }
    }
}

public class PVPState_TimeOver<T> : PVPState_Base<T>
{
    private UI_Animation startTimeOver = null;
    private bool isCheck = false;
    public PVPState_TimeOver(FSMSystem<T> Machine) : base(Machine)
    {
        ID = StateID.eStateID_GameState_PVP_TimeOver;
    }

    public override void OnEnter()
    {
        base.OnEnter();

        PlayerController.GetInstance().GetActivePlayer().LockMove(true);

        // Looks up the combat UI's TimeOver animation and plays it once; isCheck is set only when
        // the animation is found.
        startTimeOver = GameController.GetInstance().gameStageMgr.CombatMgr.GetCombatUIMgr().GetAnimation("TimeOver");
        if (startTimeOver != null)
        {
            startTimeOver.StartAnimationOnce("TimeOver");
            isCheck = true;
        }

    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        if (isCheck == true)
        {
            // Once the animation has stopped playing, a time-out ends the duel as a loss by moving
            // to Failed.
            if (startTimeOver.animation.isPlaying == false)
            {
                SetNextState(StateID.eStateID_GameState_PVP_Failed);
            }
        }
    }
}
