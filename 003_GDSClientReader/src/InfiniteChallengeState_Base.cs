using UnityEngine;

/// <summary>
/// Base of the endless wave (time attack) states. Each wave is one round of the stage
/// (RoundMax 25); moving to the next round rebuilds the round machine at Ready, so the wave number
/// always comes from the stage's RoundIdx.
/// </summary>
public class InfiniteChallengeState_Base<T> : GameCommon_Base<T>
{
	public InfiniteChallengeState_Base(FSMSystem<T> Machine) : base(Machine)
	{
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
	}

	/// <summary>
	/// One-based wave of the current round.
	/// </summary>
	protected int GetCurWave()
	{
		StageManager stageMgr = GetStageManager();
		return (stageMgr != null) ? stageMgr.RoundIdx + 1 : 1;
	}

	protected CombatUIManager GetCombatUIMgr()
	{
		StageManager stageMgr = GetStageManager();
		if (stageMgr == null || stageMgr.CombatMgr == null)
			return null;

		return stageMgr.CombatMgr.GetCombatUIMgr();
	}

	/// <summary>
	/// Hands the reached wave and this wave's kills to the end states (Succeed, Failed).
	/// </summary>
	protected void SetEndParam()
	{
		StageManager stageMgr = GetStageManager();
		_Machine.SetNextStateParam_Int(GetCurWave());
		_Machine.SetNextStateParam_Int2(stageMgr != null ? stageMgr.roundResultChecker.RoundDiedMobCount : 0);
	}
}

/// <summary>
/// Shows the wave banner. The first wave waits for the start animation's ready check and asks the
/// server to start the clock; later waves go straight to Running.
/// </summary>
public class InfiniteChallengeState_Ready<T> : InfiniteChallengeState_Base<T>
{
	public InfiniteChallengeState_Ready(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_InfiniteChallenge_Ready;
	}

	public override void OnEnter()
	{
		base.OnEnter();

		CombatUIManager uiMgr = GetCombatUIMgr();
		if (uiMgr != null)
		{
			uiMgr.StartWave(GetCurWave());
			uiMgr.SetTimeAttackRoom(GetCurWave());
		}
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		if (GetCurWave() > 1)
		{
			SetNextState(StateID.eStateID_GameState_InfiniteChallenge_Running);
			return;
		}

		if (GameController.IsValid() && GameController.GetInstance().GetReadyCheck(GDE_DungeonType.GDE_DungeonType_TimeAttack))
		{
			GameController.GetInstance().SetReadyCheck(GDE_DungeonType.GDE_DungeonType_TimeAttack, false);
			if (ClientNetworkManager.GetInstance() != null && ClientNetworkManager.GetInstance().UseNetwork)
			{
				GameController.GetInstance().GetProtocolHandler().ReqStarttimeChallenge();
			}
			SetNextState(StateID.eStateID_GameState_InfiniteChallenge_Running);
		}
	}
}

/// <summary>
/// A wave in play: the avatar's death ends the run in Failed, the time limit or clearing the last
/// wave ends it in Succeed, any other clear moves on to NextWave.
/// </summary>
public class InfiniteChallengeState_Running<T> : InfiniteChallengeState_Base<T>
{
	public InfiniteChallengeState_Running(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_InfiniteChallenge_Running;
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		StageManager stageMgr = GetStageManager();
		if (stageMgr == null)
			return;

		RoundResultChecker.RoundState result = GetStageResult();
		if (result == RoundResultChecker.RoundState.RoundFaild)
		{
			SetEndParam();
			SetNextState(StateID.eStateID_GameState_InfiniteChallenge_Failed);
		}
		else if (GameController.IsValid() && GameController.GetInstance().gameStatDataManager.IsOverTime())
		{
			SetEndParam();
			SetNextState(StateID.eStateID_GameState_InfiniteChallenge_Succeed);
		}
		else if (result == RoundResultChecker.RoundState.RoundClear)
		{
			if (stageMgr.IsLastRound())
			{
				SetEndParam();
				SetNextState(StateID.eStateID_GameState_InfiniteChallenge_Succeed);
			}
			else
			{
				SetNextState(StateID.eStateID_GameState_InfiniteChallenge_NextWave);
			}
		}
	}
}

/// <summary>
/// Pause between waves, then the stage enters the next round, which restarts this machine at
/// Ready for the new wave.
/// </summary>
public class InfiniteChallengeState_NextWave<T> : InfiniteChallengeState_Base<T>
{
	private const float WaveInterval = 2.0f;
	private float NextTimer;

	public InfiniteChallengeState_NextWave(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_InfiniteChallenge_NextWave;
	}

	public override void OnEnter()
	{
		base.OnEnter();
		NextTimer = WaveInterval;
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		if (NextTimer <= 0f)
			return;

		NextTimer -= Time.deltaTime;
		if (NextTimer > 0f)
			return;

		StageManager stageMgr = GetStageManager();
		if (stageMgr == null)
			return;

		// Set before leaving: GoNextRound rebuilds this machine when it enters the next room.
		SetEndParam();
		if (stageMgr.GoNextRound() == false)
		{
			SetNextState(StateID.eStateID_GameState_InfiniteChallenge_Succeed);
		}
	}
}

/// <summary>
/// The avatar died: holds the game on the kill camera and, after 4 unscaled seconds, reports the
/// reached wave and its kills once.
/// </summary>
public class InfiniteChallengeState_Failed<T> : InfiniteChallengeState_Base<T>
{
	private bool isFinished = false;
	private float NextTimer = 4.0f;
	private int CurWave;
	private int CurWaveDiedMob;

	public InfiniteChallengeState_Failed(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_InfiniteChallenge_Failed;
	}

	public override void OnEnter()
	{
		base.OnEnter();

		CurWave = _Machine.NextStateParam_int;
		CurWaveDiedMob = _Machine.NextStateParam_int2;

		GameController.GetInstance().gameStatDataManager.GameHold();

		Player player = PlayerController.GetInstance().GetActivePlayer();
		if (player != null)
		{
			player.Destory_DotClear();
			player.LockMove(true);
		}

		GameController.GetInstance().gameStageMgr.CombatMgr.ActiveCombatUIRoot(false);
		GameController.GetInstance().gameStageMgr.mainCamera.ChangeCameraMode(RoomCamera.CameraMode.KillCam);
		CombatManager.GetInstance().GetCombatUIMgr().PlayBGM(false);

		NextTimer = 4.0f;
		isFinished = true;
	}

	public override void OnUpdate()
	{
		base.OnUpdate();

		if (isFinished == false)
			return;

		NextTimer -= Time.unscaledDeltaTime;
		if (NextTimer <= 0.0f && GameController.IsValid())
		{
			GameController.GetInstance().GetProtocolHandler().ReqEndChallengeIfC(CurWave, CurWaveDiedMob);
			PlayerData.gPlayerData.LobbyFromGame_PlayerState = PlayerData.GoToLobbyState.Fail;
			isFinished = false;
		}
	}
}
