/*
 * Idle state of the auto-combat AI. While auto combat is on and the active player is standing, it
 * goes to Chase when an enemy is near. It goes to Run when the road indicator has a next point
 * more than 0.1 units away horizontally.
 */
using UnityEngine;

public class AutoCombat_Ready : Common_Base {
	public AutoCombat_Ready( FSMSystem<Character> Machine) : base( Machine ) {
		ID		= StateID.eStateID_AutoCombat_Ready;		
    }

	public override void OnEnter() {
		base.OnEnter();
	}

	public override void OnExit() {
		base.OnExit();
	}
	
	/// <summary>
	/// Returns false when RoadIndicator gives no next position.
	/// </summary>
	protected bool IsMoving() {	
		Vector3 Target = Vector3.zero;
		bool Ret = RoadIndicator.GetNextPosition( ref Target );
		if( Ret ) {
			Vector3 StartPos = GetCurrentPosition();		
			Vector3 UseTarget = Target;
			UseTarget.y = StartPos.y;		
			return Vector3.Distance( StartPos, UseTarget ) > 0.1f;
		} 
		
		return false;
	}

	public override void OnUpdate() {
		base.OnUpdate();
		
		// The result is ignored, and the HP check runs each update even when auto combat is off.
		CheckHP_ChangePlayer();		
		
		if( AutoCombatManager.IsValid() == false ) return ;
		if( AutoCombatManager.instance.IsAutoCombat() == false ) return ;
		
		// With no active player the Stand check is skipped and the transitions below are still
		// considered.
		if( null != GetActivePlayer() ) {
			switch( GetActivePlayer().StateMachine.CurrentStateID ) {		
			case StateID.eStateID_Player_Stand:
				break;
			default:
				return ;
			}
		}
		
		if( null != GetNearestEnemy() ) {
			SetNextState( StateID.eStateID_AutoCombat_Chase );
		}
		else if( IsMoving() ) {			
			SetNextState( StateID.eStateID_AutoCombat_Run );
		}		
	}
}
