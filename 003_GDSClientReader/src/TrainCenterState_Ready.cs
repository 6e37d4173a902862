/*
 * Training-center opening state that requests Running on its first update.
 */
using UnityEngine;

public class TrainCenterState_Ready<T> : NormalState_Base<T>
{
	private float	NextTimer;
	
	public TrainCenterState_Ready(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_TrainCenter_Ready;
	}
	
	public override void OnEnter()
	{
		// Starting at zero means the first OnUpdate already passes the ≤0 check, so there is no
		// delay.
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
		if(NextTimer <= 0f)
		{
			SetNextState(StateID.eStateID_GameState_TrainCenter_Running);
		}
	}
}
