/*
 * Defines the states of a normal stage round. Ready moves on to Running, and Running opens
 * barricades once their trigger's kills are done and polls the stage result each frame. A clear on
 * the last round goes to Succeed, while earlier clears are handed to StageManager.OnRoundClear. A
 * failure goes to Failed, which holds the game stats and calls StageManager.OnFailed. Succeed
 * sends achievement events and either sends the stage result over the network or calls OnSucceed
 * locally, and Ending opens a reward window chosen by dungeon type.
 */
using UnityEngine;

public class NormalState_Base<T> : GameCommon_Base<T>
{
    public NormalState_Base(FSMSystem<T> Machine) : base(Machine)
    {

    }

    /// <summary>
    /// Returns null when there is no stage manager, so callers must check the result.
    /// </summary>
    protected GameMonsterSpawner GetMonsterSpawner()
    {
        StageManager stageManager = GetStageManager();
        if (stageManager != null)
        {
            return stageManager.GetMobSpawner();
        }

        return null;
    }

    //----------------------------------------
    public override void OnUpdate()
    {
        base.OnUpdate();
    }
};

public class NormalState_Ending<T> : NormalState_Base<T>
{
    public NormalState_Ending(FSMSystem<T> Machine) : base(Machine)
    {
        ID = StateID.eStateID_GameState_Normal_Ending;
    }

    public override void OnEnter()
    {
        // Only story and special dungeons open a reward window here; any other dungeon type opens
        // none before base.OnEnter runs.
        switch (GameController.GetInstance().gameStageMgr.StageInfo.DungeonType)
        {
            case GDE_DungeonType.GDE_DungeonType_Story:
                GameController.GetInstance().OpenRewardWindow();
                break;
            case GDE_DungeonType.GDE_DungeonType_Special:
                GameController.GetInstance().OpenSpecialRewardWindow();
                break;
        }

        base.OnEnter();
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }
}

public class NormalState_Failed<T> : NormalState_Base<T>
{
    public NormalState_Failed(FSMSystem<T> Machine) : base(Machine)
    {
        ID = StateID.eStateID_GameState_Normal_Failed;
    }

    public override void OnEnter()
    {
        base.OnEnter();

        // Pause
        GameController.GetInstance().gameStatDataManager.GameHold();

        // The stage manager is taken without a null check, so it must exist when this state is
        // entered.
        GetStageManager().OnFailed();
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }
}

public class NormalState_Ready<T> : NormalState_Base<T>
{
    private float NextTimer;
    public NormalState_Ready(FSMSystem<T> Machine) : base(Machine)
    {
        ID = StateID.eStateID_GameState_Normal_Ready;
    }

    public override void OnEnter()
    {
        // With the timer at zero, the first OnUpdate makes it negative and moves straight to
        // Running.
        NextTimer = 0f;

        base.OnEnter();
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
        NextTimer -= Time.deltaTime;

        if (NextTimer <= 0f)
        {
            SetNextState(StateID.eStateID_GameState_Normal_Running);
        }
    }
};

public class NormalState_Running<T> : NormalState_Base<T>
{
    protected float delayTime_OpenNextRoom = 3.0f;
    public NormalState_Running(FSMSystem<T> Machine) : base(Machine)
    {
        ID = StateID.eStateID_GameState_Normal_Running;
    }

    public override void OnEnter()
    {
        base.OnEnter();
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        UpdateBaricade();

        RoundResultChecker.RoundState result = GetStageResult();
        switch (GetStageResult())
        {
            // While the round is still running, Running stays the current state.
            case RoundResultChecker.RoundState.RoundRunning: return;
            case RoundResultChecker.RoundState.RoundFaild:
                SetNextState(StateID.eStateID_GameState_Normal_Failed);
                break;
            case RoundResultChecker.RoundState.RoundClear:

                // Only the last round leads to Succeed; earlier clears stay in Running and let the
                // stage manager advance the round.
                if (GetStageManager().IsLastRound())
                {
                    SetNextState(StateID.eStateID_GameState_Normal_Succeed);
                }
                else
                {
                    GetStageManager().OnRoundClear();
                }

                break;
        }
    }

    /// <summary>
    /// Opens the barricade of each trigger whose kills are done, skipping triggers already opened,
    /// so each barricade is opened once.
    /// </summary>
    private void UpdateBaricade()
    {
        GameMonsterSpawner spawner = GetMonsterSpawner();
        if (spawner != null)
        {
            int MaxTrigger = spawner.AllTrigger.Count;
            for (int nTrigger = 0; nTrigger < MaxTrigger; ++nTrigger)
            {
                if (spawner.AllTrigger[nTrigger].IsOpendBarricade == true)
                {
                    continue;
                }
                if (spawner.AllTrigger[nTrigger].IsKillDone() == false)
                {
                    continue;
                }
                spawner.AllTrigger[nTrigger].OpenBarricade();
            }
        }
    }
};

public class NormalState_Succeed<T> : NormalState_Base<T>
{
    public NormalState_Succeed(FSMSystem<T> Machine) : base(Machine)
    {
        ID = StateID.eStateID_GameState_Normal_Succeed;
    }

    public override void OnEnter()
    {
        // 미스트 업적 보냄
        MonoSingleton<ZENNOBEX_Mist>.instance.PGS_Achievement_ClearWithoutHit(GameController.GetInstance().gameStageMgr.StageCombatInfo.PlayerHitCount == 0 ? 1 : 0);
        // Both achievement calls send 1 when PlayerHitCount is 0 and 0 otherwise.
        MonoSingleton<ZENNOBEX_Mist>.instance.PGS_Event_StageClear(1);

        MonoSingleton<ZENNOBEX_Mist>.instance.AGC_Achievement_ClearWithoutHit(GameController.GetInstance().gameStageMgr.StageCombatInfo.PlayerHitCount == 0 ? 1 : 0);

        // Stage IDs 104 and 110 each send one named achievement to the server; other stages send
        // none.
        if (GameController.GetInstance().gameStageMgr.CurStageID == 104)
        {
            GameController.GetInstance().GetProtocolHandler().Send_FenretoAchievement("mist_stage_4");
        }
        if (GameController.GetInstance().gameStageMgr.CurStageID == 110)
        {
            GameController.GetInstance().GetProtocolHandler().Send_FenretoAchievement("mist_stage_10");
        }

        // The stats are ended before the result is sent or applied.
        GameController.GetInstance().gameStatDataManager.GameEnd();

        // With the network in use the result goes to the server; otherwise the stage manager is
        // told of the success directly.
        if (ClientNetworkManager.GetInstance() != null && ClientNetworkManager.GetInstance().UseNetwork == true)
        {
            GameController.GetInstance().Send_StageResult(true);
        }
        else
        {
            GetStageManager().OnSucceed();
        }

        base.OnEnter();
    }

    public override void OnExit()
    {
        base.OnExit();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }
};
