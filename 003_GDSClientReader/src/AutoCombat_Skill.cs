/*
 * Casts the skill chosen by CombatNew, received through the machine's int parameter, at the
 * nearest enemy once the AI is idle. It then holds while the player is in a SkillAttack1 to
 * SkillAttack12 state. It returns to Ready afterwards, or when the player or target is lost.
 */
using UnityEngine;

public class AutoCombat_Skill : Common_Base {
	private Beatable 	Target;
	private Player 		_PC;
	private int         SelSkill = -1;	
	
	public AutoCombat_Skill( FSMSystem<Character> Machine ) : base( Machine ) {
		ID		= StateID.eStateID_AutoCombat_Skill;		
    }

	public override void OnEnter() {	
		base.OnEnter();
		Target = GetNearestEnemy();		

		SelSkill	 	= _Machine.NextStateParam_int;				
	}

	public override void OnExit() {
		Target = null;
		
		base.OnExit();
	}

	public override void OnUpdate() {
		base.OnUpdate();		
		
		// Refreshed every update, so a change of active player is seen immediately.
		_PC = CurAIFSM.GetActivePlayer();
		if( null == _PC ) {
			SetNextState( StateID.eStateID_AutoCombat_Ready );
			return ;
		}
		
		if( null == Target || Target.IsTargetable() == false ) {
			SetNextState( StateID.eStateID_AutoCombat_Ready );			
			return ;
		}
		
		// The cast waits until IsIdle reports true, and the chosen index is kept until then.
		if( IsIdle() == false ) return ;
		
		Vector3 TargetPos = Target.GetCurrentPosition();		
		if( SelSkill != -1 ) {
			SetLookAt( TargetPos );
			GoSkill();
			SelSkill = -1;
		}
		else if( (int)StateID.eStateID_SkillAttack1 <= (int)_PC.StateMachine.CurrentStateID && (int)_PC.StateMachine.CurrentStateID <= (int)StateID.eStateID_SkillAttack12 ) {
		}
		else {
			SetNextState( StateID.eStateID_AutoCombat_Ready );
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
}
