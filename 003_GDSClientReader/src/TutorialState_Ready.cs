/*
 * Tutorial start state that requests Running on its first update, because its timer starts at
 * zero.
 */
using UnityEngine;

public class TutorialState_Ready<T> : NormalState_Base<T>
{
	private float	NextTimer;
	
	public TutorialState_Ready(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_Tutorial_Ready;
	}
	
	public override void OnEnter()
	{
		NextTimer = 0f;
		base.OnEnter();
	}
	
	public override void OnUpdate()
	{
		base.OnUpdate();
		
		NextTimer -= Time.deltaTime;
		if(NextTimer <= 0f)
		{
			SetNextState(StateID.eStateID_GameState_Tutorial_Running);
		}
	}
}
