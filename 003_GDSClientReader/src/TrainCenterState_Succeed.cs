/*
 * Training-center success state. It kills all remaining monsters, then, with a valid
 * GameController, ends stat tracking, notifies the stage manager and sends the duel-end message
 * with true. On exit it stores true for Ending.
 */
using UnityEngine;

public class TrainCenterState_Succeed<T> : NormalState_Base<T>
{
	public TrainCenterState_Succeed(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_TrainCenter_Succeed;
	}
	
	public override void OnEnter()
	{		
		// Runs before base.OnEnter and before the controller check, so monsters are cleared even
		// without a valid controller.
		MonsterManager.KillAllMonstersByResult();
		
		base.OnEnter();
		if(GameController.IsValid())
		{
			GameController.GetInstance().gameStatDataManager.GameEnd();
			GetStageManager().OnSucceed();
			GameController.GetInstance().GetProtocolHandler().Send_TrainCenter_EndDuel(true, (int)GameController.GetInstance().gameStatDataManager.PlayTime);
		}
	}
	
	public override void OnExit()
	{
		base.OnExit();
		_Machine.SetNextStateParam_Bool(true);
	}
	
	public override void OnUpdate()
	{
		base.OnUpdate();
	}
}
