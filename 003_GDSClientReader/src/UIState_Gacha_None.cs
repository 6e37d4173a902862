/*
 * Idle gacha state, the start state given to Initialize, doing nothing per frame.
 */
using UnityEngine;

public class UIState_Gacha_None : UIState_Gacha_Base
{
	public UIState_Gacha_None( UIFSM Machine ) : 
		base( Machine , (int)UI_Combat_Gotcha.UIState.None )
	{
		
	}
	
	public override void OnUpdate()
	{
		
	}
}
