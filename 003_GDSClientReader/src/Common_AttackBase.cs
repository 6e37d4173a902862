/*
 * Base for attack states, with helpers that read the AI's active player: a random active skill
 * index, its HP ratio and its class. They return -1, 0 and GDE_Class_None when there is no machine
 * or no player.
 */
using UnityEngine;

public class Common_AttackBase : Common_Base {
	public Common_AttackBase( FSMSystem<Character> Machine ) : base( Machine ) {
    }

	public override void OnEnter() {
		base.OnEnter();
	}

	public override void OnExit() {
		base.OnExit();
	}

	public override void OnUpdate() {
		base.OnUpdate();		
	}
	
	/// <summary>
	/// The defensive flag goes straight to GetRandActiveSkillIndex; CombatNew tries true first,
	/// then false.
	/// </summary>
	protected int SelRandSkill( bool defensive = true ) {
		if( CurAIFSM != null ) {
			Player Unit = CurAIFSM.GetActivePlayer();
			if( null != Unit ) {
				return Unit.SkillManager.GetRandActiveSkillIndex( defensive );
			}
		}
		
		return -1;
	}
	
	protected float GelMyHpRatio() {
		if( CurAIFSM != null ) {
			Player Unit = CurAIFSM.GetActivePlayer();
			if( null != Unit ) {
				return Unit.GetHPRatio();
			}
		}
		
		return 0.0f;
	}	
	
	protected float GelBeatableHpRatio( Beatable beat ) {		
		// Only Player targets give a ratio; any other Beatable, or null, yields 0.
		Player Unit = beat as Player;
		if( null != Unit ) {
			return Unit.GetHPRatio();
		}
		
		return 0.0f;
	}	
	
	protected GDE_ClassType GelMyClassType() {
		if( CurAIFSM != null ) {
			Player Unit = CurAIFSM.GetActivePlayer();
			if( null != Unit ) {
				return Unit.GetPlayerClassType();
			}
		}
		
		return GDE_ClassType.GDE_Class_None;
	}
}
