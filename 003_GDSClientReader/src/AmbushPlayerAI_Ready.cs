/*
 * Idle state of the ambush AI. Each update it first deactivates itself through AutoCombatManager
 * if its unit has the same class as the player-controlled one. Otherwise it moves to Chase while
 * an enemy is near and the stage is running, and to ReadyToLeave in every other case.
 */
using UnityEngine;

public class AmbushPlayerAI_Ready : Common_Base {
	public AmbushPlayerAI_Ready( FSMSystem<Character> Machine ) : base( Machine ) {
		ID		= StateID.eStateID_AmbushPlayerAI_Ready;		
    }

	public override void OnEnter() {	
		base.OnEnter();
	}

	public override void OnExit() {
		base.OnExit();
	}

	public override void OnUpdate() {
		base.OnUpdate();
		
		if( IsSameActiveCharacter() == true ) {
			return ;
		}			
		
		// Both conditions are required, so a nearby enemy during a stage that is not running still
		// leads to ReadyToLeave.
		if( null != GetNearestEnemy() && GameController.GetInstance().gameStageMgr.CurStageState == StageManager.StageState.StageRunning ) {
			SetNextState( StateID.eStateID_AmbushPlayerAI_Chase );
		}
		else {
			SetNextState( StateID.eStateID_AmbushPlayerAI_ReadyToLeave );						
		}
	}

	public bool IsSameActiveCharacter() {
		// A class match alone is not enough: if AutoCombatManager is invalid, this returns false
		// and no deactivation happens.
		if( this.GetActivePlayer().GetPlayerClassType() == PlayerController.GetInstance().GetActivePlayerClassType() && AutoCombatManager.IsValid() == true ) {
			AutoCombatManager.instance.InactiveAmbushPlayerAI( CurAIFSM.GetPlayerUnit() );
			return true;
		}		
		
		return false;
	}

}
