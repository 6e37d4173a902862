/*
 * Skill-casting state for the ambush AI. On entry it takes the nearest enemy as target and the
 * skill index passed in the machine's int parameter. The first valid update faces the target and
 * casts that skill. Later updates stay while the active player is in a SkillAttack1 to
 * SkillAttack12 state, and return to Ready once the cast ends, the target becomes untargetable, or
 * the stage stops running.
 */
using UnityEngine;

public class AmbushPlayerAI_Skill : Common_Base {
	private Beatable 	Target;
	private Player 		_PC;
	/// <summary>
	/// -1 means no pending skill; it is cleared after the cast so the skill fires once per entry.
	/// </summary>
	private int         SelSkill = -1;	
	
	public AmbushPlayerAI_Skill( FSMSystem<Character> Machine ) : base( Machine ) {
		ID		= StateID.eStateID_AmbushPlayerAI_Skill;		
    }

	public override void OnEnter() {	
		base.OnEnter();
		Target = GetNearestEnemy();		

		// Relies on the state that requested this one having set the int parameter before the
		// transition.
		SelSkill	 	= _Machine.NextStateParam_int;		
		
		_PC             = CurAIFSM.GetActivePlayer();
	}

	public override void OnExit() {
		Target = null;
		
		base.OnExit();
	}

	public override void OnUpdate() {
		base.OnUpdate();
		
		if( IsSameActiveCharacter() == true ) {
			return ;
		}
		
		if( null == Target || Target.IsTargetable() == false || 
			GameController.GetInstance().gameStageMgr.CurStageState != StageManager.StageState.StageRunning ) {
			SetNextState( StateID.eStateID_AmbushPlayerAI_Ready );
			
			return;
		}
		
		Vector3 TargetPos = Target.GetCurrentPosition();		
		if( SelSkill != -1 ) {
			SetLookAt( TargetPos );
			GoSkill();
			SelSkill = -1;
		}
		else if( (int)StateID.eStateID_SkillAttack1 <= (int)_PC.StateMachine.CurrentStateID && (int)_PC.StateMachine.CurrentStateID <= (int)StateID.eStateID_SkillAttack12 ) {
		}
		else {
			// Passes false as a bool parameter to Ready once the player has left the skill states.
			_Machine.SetNextStateParam_Bool( false );
			SetNextState( StateID.eStateID_AmbushPlayerAI_Ready );	
			return;
		}		
	}
	
	void GoSkill() {
		// Negative indices are ignored, and the cast is skipped when there is no active player.
		if( SelSkill >= 0 && CurAIFSM != null ) {
			Player Unit = CurAIFSM.GetActivePlayer();
			if( null != Unit ) {
				Unit.SkillManager.UseSkill( SelSkill );
				SelSkill = -1;
			}
		}
	}
	
	public bool IsSameActiveCharacter() {
		// Unlike ReadyToLeave, a match returns true even when AutoCombatManager is invalid; only
		// the deactivation is skipped then.
		if( _PC == null || _PC.GetPlayerClassType() == PlayerController.GetInstance().GetActivePlayerClassType() ) {
			if( AutoCombatManager.IsValid() == true )
				AutoCombatManager.instance.InactiveAmbushPlayerAI( CurAIFSM.GetPlayerUnit() );
			return true;
		}		
		
		return false;
	}

}
