/*
 * Training-center play state that polls the stage result every frame and moves to Failed or
 * Succeed once the round is no longer running.
 */
using UnityEngine;

public class TrainCenterState_Running<T> : NormalState_Base<T>
{
	public TrainCenterState_Running(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_TrainCenter_Running;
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
		RoundResultChecker.RoundState result = GetStageResult();

		// Any other result falls through without a transition.
		if (result == RoundResultChecker.RoundState.RoundRunning)
			return;

		if(result == RoundResultChecker.RoundState.RoundFaild)
		{
			SetNextState(StateID.eStateID_GameState_TrainCenter_Failed);
		}
		else if(result == RoundResultChecker.RoundState.RoundClear)
		{
			SetNextState(StateID.eStateID_GameState_TrainCenter_Succeed);
		}
	}
}
