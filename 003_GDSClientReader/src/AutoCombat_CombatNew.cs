/*
 * Decides between skill and combo for auto combat. Each update it returns to Ready if there is no
 * player, the HP check switched players, or the active player changed since entry. Otherwise it
 * goes to Skill when the AutoSkill start buff is on and a skill index is found, and to Combo in
 * every other case.
 */
using UnityEngine;
using System.Collections.Generic;

public class AutoCombat_CombatNew : Common_AttackBase {	
	private Beatable 		Target;	
	private Player			_PC;
	private string			SelComboString;
	private int				NextComboIdx;
	private float			_fHoldAttackTime;
	private List<string>	_tmp_ComboList = new List<string>();	
	
	public AutoCombat_CombatNew( FSMSystem<Character> Machine ) : base( Machine ) {
		ID		= StateID.eStateID_AutoCombat_Combat;		
    }
	
	public override void OnEnter() {
		base.OnEnter();
		
		_PC = CurAIFSM.GetActivePlayer();
	}
	
	public override void OnExit() {	
		base.OnExit();
	}
		
	public override void OnUpdate() {
		base.OnUpdate();
		
		if( null == _PC ) {
			SetNextState( StateID.eStateID_AutoCombat_Ready );
			return ;
		}
		
		if( CheckHP_ChangePlayer() == true ) {
			SetNextState( StateID.eStateID_AutoCombat_Ready );
			return ;
		}
		
		if( _PC != CurAIFSM.GetActivePlayer() ) {
			SetNextState( StateID.eStateID_AutoCombat_Ready );
			return ;
		}
		
		// CheckSkillCoolTime runs only when the buff is on, so the int parameter is written only
		// then.
		if (PlayerData.gPlayerData != null && PlayerData.gPlayerData.StartBuff_AutoSkill == true && CheckSkillCoolTime() == true ) {
			SetNextState( StateID.eStateID_AutoCombat_Skill );
		}
		else {
			SetNextState( StateID.eStateID_AutoCombat_Combo );					
		}		
	}
	
	/// <summary>
	/// Tries SelRandSkill with its default true argument first, then with false. The first index
	/// other than -1 is handed to the Skill state through the machine's int parameter.
	/// </summary>
	bool CheckSkillCoolTime() {
		int SelSkill = SelRandSkill();
		SelSkill = ( SelSkill == -1 ? SelRandSkill(false) : SelSkill );
		if( SelSkill != -1 ) {			
			_Machine.SetNextStateParam_Int( SelSkill );			
			return true;
		}
		
		return false;
	}	
}
