/*
 * PvP start state: it hides the regular combat UI, then after one second requests the Running
 * state.
 */
using UnityEngine;

public class TrainCenter_PvPState_Ready<T> : NormalState_Base<T>
{
	private float	NextTimer;
	
	public TrainCenter_PvPState_Ready(FSMSystem<T> Machine) : base(Machine)
	{
		ID = StateID.eStateID_GameState_TrainCenter_PvP_Ready;
	}
	
	public override void OnEnter()
	{
		NextTimer = 1f;
		base.OnEnter();
		
		if(null != MonoSingleton<UI_Manager>.instance.CombatUIMgr)
			MonoSingleton<UI_Manager>.instance.CombatUIMgr.ChallengePvP_DeactiveCombatUI();
	}
	
	public override void OnExit()
	{
		base.OnExit();
	}
	
	public override void OnUpdate()
	{
		// Once expired, updates return early, so the transition is requested only once.
		if(NextTimer <= 0f)
			return;

		base.OnUpdate();
		
		NextTimer -= Time.deltaTime;
		if(NextTimer <= 0f)
		{
			SetNextState(StateID.eStateID_GameState_TrainCenter_PvP_Running);
		}
	}
}
