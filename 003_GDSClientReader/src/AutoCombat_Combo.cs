/*
 * On entry it picks a combo from the active player's combo list and queues it with
 * AddComboAttackForAI. It then waits while the player is in the ComboForAI state. It returns to
 * Ready when the player is missing, the HP check switched players, the active player changed, or
 * the combo state ends.
 */
using UnityEngine;
using System.Collections.Generic;

public class AutoCombat_Combo : Common_Base {
	private Beatable 		Target;	
	private Player			_PC;
	private string			SelComboString;
	private int				NextComboIdx;
	private float			_fHoldAttackTime;
	private List<string>	_tmp_ComboList = new List<string>();	
	
	public AutoCombat_Combo( FSMSystem<Character> Machine ) : base( Machine ) {
		ID		= StateID.eStateID_AutoCombat_Combo;		
    }
	
	public override void OnEnter() {
		// AddComboAttack runs before base.OnEnter and is the only place _PC is set, which the
		// update checks depend on.
		AddComboAttack();
		base.OnEnter();
	}

	public override void OnExit() {
		Target = null;		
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
		
		if( _PC.StateMachine.CurrentStateID != StateID.eStateID_Player_ComboForAI ) {
		 	SetNextState( StateID.eStateID_AutoCombat_Ready );
		 	return ;	
		}		
	}

	bool AddComboAttack() {	
		if( CurAIFSM != null ) {
			_PC = CurAIFSM.GetActivePlayer();
			if( null != _PC ) {
				_tmp_ComboList.Clear();
				_PC.ComboProcessor.GetAllComboSequence( ref _tmp_ComboList );
				// Only lists with more than three entries get a random pick; shorter lists use the
				// fixed fallback string.
				if( _tmp_ComboList.Count > 3 ) {
					// The int overload of Random.Range excludes its maximum. With 5 combos,
					// Range(0,3)+2 yields index 2, 3 or 4, never 0 or 1.
					int Idx = Random.Range( 0, _tmp_ComboList.Count - 2 ) + 2;
					
					// Combo stamina plus level minus one must not exceed current stamina. A cost
					// of 10 at level 3 needs at least 12 stamina; otherwise the fixed fallback
					// string is queued.
					if( _PC.ComboProcessor.GetComboInfo( _tmp_ComboList[Idx] ).Skill.Stamina + _PC.GetLv() - 1 > _PC.GetCurrentStamina() ) {
						SelComboString = "xxx";
					}
					else {
						SelComboString = _tmp_ComboList[Idx];
					}
				}
				else {
					SelComboString = "xxx";
				}
			
				_PC.ComboProcessor.AddComboAttackForAI( SelComboString );
				
				return true;
			}
		}

		return false;
	}
}
