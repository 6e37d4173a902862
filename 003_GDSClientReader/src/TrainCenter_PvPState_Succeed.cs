/*
 * PvP success state. It kills remaining monsters; then, with a valid GameController, it switches
 * the main camera to victory mode, ends stat tracking, notifies the stage manager and sends the
 * duel-end message with true. On exit it stores true for Ending.
 */
using UnityEngine;

public class TrainCenter_PvPState_Succeed<T> : NormalState_Base<T>
{
	public TrainCenter_PvPState_Succeed(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_TrainCenter_PvP_Succeed;
	}
	
	public override void OnEnter()
	{		
		// Runs before the controller check, so monsters are cleared even without a valid
		// controller.
		MonsterManager.KillAllMonstersByResult();
		
		base.OnEnter();
		if(GameController.IsValid())
		{
			RoomCamera roomCail = GameController.GetInstance().gameStageMgr.mainCamera;
			roomCail.ChangeCameraMode(RoomCamera.CameraMode.VictoryCam);
			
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
