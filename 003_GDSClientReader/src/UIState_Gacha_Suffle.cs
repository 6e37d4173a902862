/*
 * Gacha state that plays the shuffle animation and waits its clip length plus 0.2 seconds of frame
 * time before moving to WaitPick.
 */
using UnityEngine;

public class UIState_Gacha_Suffle : UIState_Gacha_Base
{
	private float SuffleAniWaitTime = 0.0f;
	
	public UIState_Gacha_Suffle( UIFSM Machine ) : 
		base( Machine , (int)UI_Combat_Gotcha.UIState.Suffle )
	{
		
	}
	
	public override void OnEnter()
	{
		// Timed from the Suffle clip even when the second-round SuffleSecond clip is played below.
		SuffleAniWaitTime = UIOwner.GetGachaAniLength( UI_GachaBoxAnimationManager.GachaAnim.Suffle ) + 0.2f;

		StartSuffle();
	}
	
	public override void OnUpdate()
	{
		SuffleAniWaitTime -= Time.deltaTime;
		if( SuffleAniWaitTime < 0.0f )
		{
			_Machine.SetNextState((int)UI_Combat_Gotcha.UIState.WaitPick);
		}
	}
	
	protected void StartSuffle()
	{
		// IsSecondSelection is already true here in the second round, because
		// Process_GotchaSecondSelect sets it before entering Flip.
		if (!UIOwner.IsSecondSelection)
		{
			// Scene Suffle
			UIOwner.PlayGachaAni( UI_GachaBoxAnimationManager.GachaAnim.Suffle );
		}
		else
		{
			UIOwner.PlayGachaAni( UI_GachaBoxAnimationManager.GachaAnim.SuffleSecond );
		}

	}
}
