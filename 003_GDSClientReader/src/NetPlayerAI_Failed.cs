/*
 * Failed state for the network player AI; its enter, exit and update only call the base and
 * request no transition.
 */
using UnityEngine;

public class NetPlayerAI_Failed : Common_Base {
	public NetPlayerAI_Failed( FSMSystem<Character> Machine) : base( Machine ) {
		ID		= StateID.eStateID_NetPlayerAI_Failed;		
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
}
