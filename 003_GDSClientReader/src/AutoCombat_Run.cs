/*
 * Auto-combat counterpart of the ambush Run state. It heads to the road point taken on entry and
 * jumps to Chase when an enemy appears. It returns to Ready when the stage state changes or the
 * point is reached within 0.1 horizontal units.
 */
using UnityEngine;

public class AutoCombat_Run : Common_MovingBase {
	/// <summary>
	/// Stage state at entry, compared each update and reset to None on exit.
	/// </summary>
	private StageManager.StageState eStageState;
    private Vector3                 TargetPos = Vector3.zero;

	public AutoCombat_Run( FSMSystem<Character> Machine ) : base( Machine ) {
		ID		= StateID.eStateID_AutoCombat_Run;		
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
		
		// The return value is ignored, so a player switch does not end this state here.
		CheckHP_ChangePlayer();
		
		if( GameController.IsValid() == false ) {
			SetNextState( StateID.eStateID_AutoCombat_Ready );
			return ;
		}
		
		if( null != GetNearestEnemy() ) {
			SetNextState( StateID.eStateID_AutoCombat_Chase );
			_Machine.ForceChangeState();
		}
		else if( eStageState != GameController.GetInstance().gameStageMgr.CurStageState ) {
			SetNextState( StateID.eStateID_AutoCombat_Ready );			
		}
		else {
			Vector3 StartPos = GetCurrentPosition();
			
			Vector3 Target = TargetPos;
			Target.y = StartPos.y;		
			if( Vector3.Distance( StartPos, Target ) <= 0.1f ) {
				SetNextState( StateID.eStateID_AutoCombat_Ready );
			}
		}
		
		// Still steps toward the target in the update that requested a transition.
		UpdateNav( TargetPos );
		GoMoving( GetNextPosition() );
	}
}
