/*
 * PvP failure state that waits five seconds before ending the match. When the timer runs out it
 * ends stat tracking, notifies the stage manager and sends the duel-end message with false. On
 * exit it stores false for Ending to read.
 */
using UnityEngine;

public class TrainCenter_PvPState_Failed<T> : NormalState_Base<T>
{
	private float	NextTimer;
	
	public TrainCenter_PvPState_Failed(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_TrainCenter_PvP_Failed;
	}
	
	public override void OnEnter()
	{		
		base.OnEnter();
		
		ResetTime();
	}
	
	private void ResetTime()
	{
		// Reset on each entry, so re-entering waits another 5 s.
		NextTimer = 5f;;
	}
	
	public override void OnExit()
	{
		base.OnExit();
		_Machine.SetNextStateParam_Bool(false);
	}
	
	public override void OnUpdate()
	{
		// After the timer expires, every later update returns here, so OnEnd runs once per entry
		// and base.OnUpdate is no longer called.
		if(NextTimer <= 0f)
			return;
		
		base.OnUpdate();
		NextTimer -= Time.deltaTime;
		if(NextTimer <= 0f)
		{
			OnEnd();
		}
		
	}
	
	private void OnEnd()
	{
		if(GameController.IsValid())
		{
			GameController.GetInstance().gameStatDataManager.GameEnd();
			GetStageManager().OnFailed();
			GameController.GetInstance().GetProtocolHandler().Send_TrainCenter_EndDuel(false, (int)GameController.GetInstance().gameStatDataManager.PlayTime);
		}
	}
}
