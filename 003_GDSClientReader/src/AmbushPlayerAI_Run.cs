/*
 * Moves the ambush unit toward the road position RoadIndicator gives on entry, and records the
 * stage state at that moment. Each update it goes to Chase as soon as an enemy is near. It goes to
 * Ready when the stage state has changed or the unit is within 0.1 units of the target on the
 * horizontal plane. After any of these branches it still issues a navigation step toward the
 * target.
 */
using UnityEngine;

public class AmbushPlayerAI_Run : Common_MovingBase {
	/// <summary>
	/// Stage state captured in OnEnter; any later change sends the unit back to Ready, and it is
	/// reset to None on exit.
	/// </summary>
	private StageManager.StageState eStageState;
    private Vector3                 TargetPos = Vector3.zero;

	public AmbushPlayerAI_Run( FSMSystem<Character> Machine ) : base( Machine ) {
		ID		= StateID.eStateID_AmbushPlayerAI_Run;		
    }

	public override void OnEnter() {	
		base.OnEnter();
		
		if( GameController.IsValid() ) {
			eStageState = GameController.GetInstance().gameStageMgr.CurStageState;
			RoadIndicator.GetNextPosition( ref TargetPos );
		}
	}

	public override void OnExit() {		
		eStageState = StageManager.StageState.None;
		
		base.OnExit();
	}

	public override void OnUpdate() {
		base.OnUpdate();
		
		if( IsSameActiveCharacter() == true ) {
			return ;
		}
		
		if( GameController.IsValid() == false ) {
			SetNextState( StateID.eStateID_AmbushPlayerAI_Ready );
			return ;
		}
		
		if( null != GetNearestEnemy() ) {
			SetNextState( StateID.eStateID_AmbushPlayerAI_Chase );
			// Only this transition is followed by ForceChangeState on the machine.
			_Machine.ForceChangeState();
		}
		else if( eStageState != GameController.GetInstance().gameStageMgr.CurStageState ) {
			SetNextState( StateID.eStateID_AmbushPlayerAI_Ready );			
		}
		else {
			Vector3 StartPos = GetCurrentPosition();
			
			Vector3 Target = TargetPos;
			// Height is flattened to the unit's own y. For example, a unit at (0,0,0) and a target
			// at (0.05,3,0.05) count as arrived, since the distance is about 0.07.
			Target.y = StartPos.y;		
			if( Vector3.Distance( StartPos, Target ) <= 0.1f ) {
				SetNextState( StateID.eStateID_AmbushPlayerAI_Ready );				
			}
		}
		
		// Runs even after a transition was requested above, so the unit takes one more step this
		// update.
		UpdateNav( TargetPos );
		GoMoving( GetNextPosition() );
	}
	
	public bool IsSameActiveCharacter() {
		// When the unit's active player has the player-controlled class, this deactivates it
		// through AutoCombatManager and returns true.
		if( GetActivePlayer().GetPlayerClassType() == PlayerController.GetInstance().GetActivePlayerClassType() ){
			AutoCombatManager.instance.InactiveAmbushPlayerAI( CurAIFSM.GetPlayerUnit() );
			return true;
		}
		
		return false;
	}
}
