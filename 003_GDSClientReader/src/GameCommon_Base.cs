using UnityEngine;

/// <summary>
/// Base of the stage round states (Normal, PVP, TrainCenter, Tutorial, BossRaid,
/// InfiniteChallenge). The owning RoundFSM hands itself in through SetRoundFSM; the states reach
/// the stage through it, since a pooled machine is bound to a new StageManager on every reuse.
/// </summary>
public class GameCommon_Base<T> : FSMState<T>
{
	/// <summary>
	/// Reads the round machine's current control unit. Kept as a delegate because RoundFSM needs a
	/// class type argument and the states do not.
	/// </summary>
	private System.Func<object> _GetControllUnit = null;

	public GameCommon_Base(FSMSystem<T> Machine) : base(Machine)
	{
	}

	public void SetRoundFSM<U>(RoundFSM<U> roundFSM) where U : class
	{
		if (roundFSM != null)
			_GetControllUnit = () => roundFSM.GetControllUnit();
		else
			_GetControllUnit = null;
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
	}

	/// <summary>
	/// The round machine's StageManager, else the running game's; null when there is neither.
	/// </summary>
	protected StageManager GetStageManager()
	{
		StageManager stageMgr = (_GetControllUnit != null) ? _GetControllUnit() as StageManager : null;
		if (stageMgr == null && GameController.IsValid())
			stageMgr = GameController.GetInstance().gameStageMgr;

		return stageMgr;
	}

	/// <summary>
	/// The current round's result, RoundRunning without a stage.
	/// </summary>
	protected RoundResultChecker.RoundState GetStageResult()
	{
		StageManager stageMgr = GetStageManager();
		if (stageMgr == null || stageMgr.roundResultChecker == null)
			return RoundResultChecker.RoundState.RoundRunning;

		return stageMgr.roundResultChecker.CheckResult();
	}
}
