/*
 * Leave preparation for the ambush AI. On entry it makes the active player cheer. Each update it
 * waits until the cheer is over and no player state is queued, then moves to Leave.
 */
using UnityEngine;

public class AmbushPlayerAI_ReadyToLeave : Common_Base {
	/// <summary>
	/// Set only in OnEnter, and only when CurAIFSM exists.
	/// </summary>
	private Player _PC;
	
	public AmbushPlayerAI_ReadyToLeave( FSMSystem<Character> Machine ) : base( Machine ) {
		ID		= StateID.eStateID_AmbushPlayerAI_ReadyToLeave;		
    }

	public override void OnEnter() {	
		base.OnEnter();
		
		if( CurAIFSM != null ) {
			_PC = CurAIFSM.GetActivePlayer();
			
			_PC.StateMachine.SetNextState( StateID.eStateID_Player_Cheer, null );	
		}
	}

	public override void OnExit() {
		base.OnExit();
	}

	public override void OnUpdate() {
		base.OnUpdate();
		
		if( IsSameActiveCharacter() == true ) {
			return ;
		}	
		
		// Waiting on HasNextState as well means Leave starts only after the player has settled
		// into whatever follows the cheer.
		if( _PC.StateMachine.CurrentStateID == StateID.eStateID_Player_Cheer || _PC.StateMachine.HasNextState() == true )
			return ;
		
		SetNextState( StateID.eStateID_AmbushPlayerAI_Leave );
	}
	
	public bool IsSameActiveCharacter() {
		// A null _PC counts as a match, but true is returned only while AutoCombatManager is
		// valid.
		if( _PC == null || _PC.GetPlayerClassType() == PlayerController.GetInstance().GetActivePlayerClassType() ) {
			if( AutoCombatManager.IsValid() == true ) {
				AutoCombatManager.instance.InactiveAmbushPlayerAI( CurAIFSM.GetPlayerUnit() );
				return true;
			}
		}
		
		return false;
	}

}
