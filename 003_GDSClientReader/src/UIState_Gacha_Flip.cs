/*
 * Gacha state that sets all three item boxes to Closing on entry. After one second of frame time
 * it moves the machine to Suffle.
 */
using UnityEngine;

public class UIState_Gacha_Flip : UIState_Gacha_Base
{
	private float FlipTime = 1.0f;
	
	public UIState_Gacha_Flip( UIFSM Machine ) : 
		base( Machine , (int)UI_Combat_Gotcha.UIState.Flip )
	{
		
	}
	
	public override void OnEnter()
	{
		// Reset on every entry because the same state object runs again in the second round.
		FlipTime = 1.0f;

		FlipGachaItems();
	}
	
	public override void OnUpdate()
	{
		FlipTime -= Time.deltaTime;
		if( FlipTime < 0.0f )
		{
			_Machine.SetNextState((int)UI_Combat_Gotcha.UIState.Suffle);
		}
	}
	
	protected void FlipGachaItems()
	{
		for (int i = 0; i < 3; ++i)
		{
			UI_Gotcha_ItemBox item = UIOwner.GetGachaItemBox(i);
			if (item)
			{
				item.ChangeCardState(UI_Gotcha_ItemBox.UIState.Closing);
			}
			else
			{
				Debug.LogError("[Gacha] Not Found Item , slot =" + i);
			}
		}
	}
}
