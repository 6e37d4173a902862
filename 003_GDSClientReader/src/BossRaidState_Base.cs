using UnityEngine;

/// <summary>
/// Base of the solo boss raid states. The score is the total damage dealt (GameController's
/// BossRaidCurrTotalDamage), sent to the server whichever way the fight ends.
/// </summary>
public class BossRaidState_Base<T> : GameCommon_Base<T>
{
	public BossRaidState_Base(FSMSystem<T> Machine) : base(Machine)
	{
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
	}
}

/// <summary>
/// Holds the player until the start animation's ready check, then asks the server to start the
/// clock and begins the fight.
/// </summary>
public class BossRaidState_Ready<T> : BossRaidState_Base<T>
{
	public BossRaidState_Ready(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_BossRaid_Ready;
	}

	public override void OnEnter()
	{
		base.OnEnter();

		GameController.GetInstance().ClearBossRaidTotalDamage();
		PlayerController.GetInstance().GetActivePlayer().LockMove(true);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		if (GameController.GetInstance().GetReadyCheck(GDE_DungeonType.GDE_DungeonType_SoloRaid) == false)
			return;

		GameController.GetInstance().SetReadyCheck(GDE_DungeonType.GDE_DungeonType_SoloRaid, false);
		if (ClientNetworkManager.GetInstance() != null && ClientNetworkManager.GetInstance().UseNetwork)
		{
			GameController.GetInstance().GetProtocolHandler().ReqStarttimeChallenge();
		}
		SetNextState(StateID.eStateID_GameState_BossRaid_Running);
	}
}

/// <summary>
/// The fight: ends on the stage's time limit (CompleteCondition seconds of play time), the
/// avatar's death or the boss's death.
/// </summary>
public class BossRaidState_Running<T> : BossRaidState_Base<T>
{
	private float LimitTime = 0f;

	public BossRaidState_Running(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_BossRaid_Running;
	}

	public override void OnEnter()
	{
		PlayerController.GetInstance().GetActivePlayer().LockMove(false);

		StageManager stageMgr = GetStageManager();
		LimitTime = (stageMgr != null && stageMgr.StageInfo != null) ? stageMgr.StageInfo.CompleteCondition : 180f;

		GameController.GetInstance().EnableBossFrame();

		base.OnEnter();
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		float remain = LimitTime - GameController.GetInstance().gameStatDataManager.PlayTime;
		RoundResultChecker.RoundState result = GetStageResult();

		if (result == RoundResultChecker.RoundState.RoundFaild)
		{
			SetNextState(StateID.eStateID_GameState_BossRaid_Failed);
		}
		else if (result == RoundResultChecker.RoundState.RoundClear)
		{
			SetNextState(StateID.eStateID_GameState_BossRaid_Succeed);
		}
		else if (remain <= 0f)
		{
			SetNextState(StateID.eStateID_GameState_BossRaid_TimeOver);
		}
	}
}

/// <summary>
/// Plays the "TimeOver" animation and then ends the raid through Failed.
/// </summary>
public class BossRaidState_TimeOver<T> : BossRaidState_Base<T>
{
	private UI_Animation startTimeOver = null;

	public BossRaidState_TimeOver(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_BossRaid_TimeOver;
	}

	public override void OnEnter()
	{
		base.OnEnter();

		PlayerController.GetInstance().GetActivePlayer().LockMove(true);

		startTimeOver = GameController.GetInstance().gameStageMgr.CombatMgr.GetCombatUIMgr().GetAnimation("TimeOver");
		if (startTimeOver != null)
		{
			startTimeOver.StartAnimationOnce("TimeOver");
		}
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		// Without the animation the raid ends at once.
		if (startTimeOver == null || startTimeOver.animation.isPlaying == false)
		{
			SetNextState(StateID.eStateID_GameState_BossRaid_Failed);
		}
	}
}

/// <summary>
/// Shared end of Failed and Succeed: holds the game and, after 4 unscaled seconds, sends the
/// damage total once.
/// </summary>
public class BossRaidState_Result<T> : BossRaidState_Base<T>
{
	private bool isFinished = false;
	private float NextTimer = 4.0f;
	private bool Succeed;

	public BossRaidState_Result(FSMSystem<T> Machine, bool bSucceed) : base(Machine)
	{
		Succeed = bSucceed;
	}

	public override void OnEnter()
	{
		base.OnEnter();

		GameController.GetInstance().gameStatDataManager.GameHold();

		Player player = PlayerController.GetInstance().GetActivePlayer();
		if (player != null)
		{
			player.Destory_DotClear();
			player.LockMove(true);
			player.SetHideHP(true);
		}

		GameController.GetInstance().gameStageMgr.CombatMgr.ActiveCombatUIRoot(false);
		GameController.GetInstance().gameStageMgr.mainCamera.ChangeCameraMode(Succeed ? RoomCamera.CameraMode.VictoryCam : RoomCamera.CameraMode.KillCam);
		CombatManager.GetInstance().GetCombatUIMgr().PlayBGM(Succeed);

		NextTimer = 4.0f;
		isFinished = true;
	}

	public override void OnExit()
	{
		base.OnExit();

		// The Ending state reads the outcome on entry.
		_Machine.SetNextStateParam_Bool(Succeed);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		if (isFinished == false)
			return;

		NextTimer -= Time.unscaledDeltaTime;
		if (NextTimer <= 0.0f && GameController.IsValid())
		{
			GameController.GetInstance().SendBossRaidResultToServer();
			PlayerData.gPlayerData.LobbyFromGame_PlayerState = Succeed ? PlayerData.GoToLobbyState.Clear : PlayerData.GoToLobbyState.Fail;
			isFinished = false;
		}
	}
}

public class BossRaidState_Failed<T> : BossRaidState_Result<T>
{
	public BossRaidState_Failed(FSMSystem<T> Machine) : base(Machine, false)
	{
		ID = StateID.eStateID_GameState_BossRaid_Failed;
	}
}

public class BossRaidState_Succeed<T> : BossRaidState_Result<T>
{
	public BossRaidState_Succeed(FSMSystem<T> Machine) : base(Machine, true)
	{
		ID = StateID.eStateID_GameState_BossRaid_Succeed;
	}
}

/// <summary>
/// Final state: closes the statistics and opens the raid reward window.
/// </summary>
public class BossRaidState_Ending<T> : BossRaidState_Base<T>
{
	public BossRaidState_Ending(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_BossRaid_Ending;
	}

	public override void OnEnter()
	{
		base.OnEnter();

		GameController.GetInstance().gameStatDataManager.GameEnd();

		if (MonoSingleton<AutoCombatManager>.IsValid())
		{
			MonoSingleton<AutoCombatManager>.instance.Reset();
		}

		GameController.GetInstance().OpenRaidReward();
	}
}
