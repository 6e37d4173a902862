/*
 * Switches the assigned player's state machine to the victory state.
 */
using UnityEngine;

public class PlayerAnimPlayForVictoryCam : MonoBehaviour {

	public Player AnimOwner;

	public void PlayAnimVictoryCam()
	{
		AnimOwner.StateMachine.SetNextState(StateID.eStateID_Player_Victory);
	}

}
