/*
 * Gives each gacha state the UI_Combat_Gotcha component found on its Owner.
 */
using UnityEngine;

public class UIState_Gacha_Base : UIFSMState
{
	protected UI_Combat_Gotcha	UIOwner;
	
	public UIState_Gacha_Base( UIFSM Machine , int id ) : base( Machine , id )
	{
		// Looked up once, when the state is built in MakeFSM, and then shared by every method of
		// the derived state.
		UIOwner = Owner.GetComponent<UI_Combat_Gotcha>();
	}
}
