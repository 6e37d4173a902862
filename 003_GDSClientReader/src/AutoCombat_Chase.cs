/*
 * Moves the auto-combat player toward the nearest enemy until it is within attack range plus the
 * enemy's bounding radius, then faces it and switches to Combat. It falls back to Ready when the
 * target is gone or untargetable, or when the player is in any state other than Stand or Run. The
 * nearest enemy is chosen again once per second.
 */
using UnityEngine;

public class AutoCombat_Chase : Common_MovingBase {
	/// <summary>
	/// Seconds since the target was last chosen.
	/// </summary>
	private float 	TargetTimer = 0;	
	private Beatable Target;
	
	public AutoCombat_Chase( FSMSystem<Character> Machine ) : base( Machine ) {
		ID		= StateID.eStateID_AutoCombat_Chase;		
    }

	public override void OnEnter() {
		TargetTimer = 0;
		Target = GetNearestEnemy();
		
		base.OnEnter();
	}

	public override void OnExit() {
		Target = null;
		
		base.OnExit();
	}

	public override void OnUpdate() {
		base.OnUpdate();		
		CheckHP_ChangePlayer();		
		
		if( null == Target || Target.IsTargetable() == false ) {
			SetNextState( StateID.eStateID_AutoCombat_Ready );
			return ;
		}			
		
		switch( GetActivePlayer().StateMachine.CurrentStateID ) {
		case StateID.eStateID_Player_Stand:	
		case StateID.eStateID_Player_Run:
			break;
		default:
			SetNextState( StateID.eStateID_AutoCombat_Ready );
			return ;
		}
		
		TargetTimer += Time.deltaTime;
		if( TargetTimer > 1 ) {
			Target = GetNearestEnemy();
			TargetTimer = 0;
			
			// A null pick ends this update; the next update sees the null Target and goes to
			// Ready.
			if( null == Target ) return ;
		}
		
		Vector3 TargetPos = Target.GetBeatablePos();
		
		if( GetDistance( TargetPos ) > GetAttackRange() + Target.GetBoundingRadius() ) {
			// Aims at the bottom of the bounds. A target at y=5 with bounds height 2 gives a
			// navigation point at y=4, while zero-size bounds leave y unchanged.
			float Height = (Target.GetBoundsSize() != Vector3.zero ? Target.GetBoundsSize().y * 0.5f : 0);
			TargetPos.y -= Height;
			
			UpdateNav( TargetPos );
			GoMoving( GetNextPosition() );
		}
		else {
			LookAtTarget();
			SetNextState( StateID.eStateID_AutoCombat_Combat );
		}
	}
	
	void LookAtTarget() {
		Vector3 TargetPos = Target.GetCurrentPosition();
		// Flattening y keeps the player turning only on the horizontal plane.
		TargetPos.y = GetActivePlayer().GetCurrentPosition().y;		
		
		GetActivePlayer().LookAt( TargetPos );
	}
}
