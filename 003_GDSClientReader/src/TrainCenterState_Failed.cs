/*
 * Training-center failure state. On entry, with a valid GameController, it ends the stat tracking,
 * tells the stage manager about the failure and sends the duel-end message with false. On exit it
 * stores false for the Ending state to read.
 */
using UnityEngine;

public class TrainCenterState_Failed<T> : NormalState_Base<T>
{
	public TrainCenterState_Failed(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_TrainCenter_Failed;
	}
	
	public override void OnEnter()
	{
		base.OnEnter();
		if(GameController.IsValid())
		{
			GameController.GetInstance().gameStatDataManager.GameEnd();			
			GetStageManager().OnFailed();
			// The int cast truncates the play time; for example, 83.9 is sent as 83.
			GameController.GetInstance().GetProtocolHandler().Send_TrainCenter_EndDuel(false, (int)GameController.GetInstance().gameStatDataManager.PlayTime);
		}

	}
	
	public override void OnExit()
	{
		base.OnExit();
		_Machine.SetNextStateParam_Bool(false);
	}
	
	public override void OnUpdate()
	{
		base.OnUpdate();
	}
}
