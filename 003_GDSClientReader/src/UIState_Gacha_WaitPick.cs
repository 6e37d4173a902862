/*
 * Gacha state that waits for a click. On entry it puts all three boxes into WaitPick, shows the
 * reward title and plays the click sound. On exit it hides the round buttons and clears the title.
 * The state is left by a Pick_ method in UI_Combat_Gotcha.
 */
using UnityEngine;

public class UIState_Gacha_WaitPick : UIState_Gacha_Base
{
	public UIState_Gacha_WaitPick( UIFSM Machine ) : 
		base( Machine , (int)UI_Combat_Gotcha.UIState.WaitPick )
	{
		
	}
	
	public override void OnEnter()
	{
		ChangeItemsWaitPickState();
		SetWindowTitle();
	}

	public override void OnUpdate() 
	{
	
	}

	public override void OnExit()
	{
		ClearWindowTitle();
	}

	protected void ChangeItemsWaitPickState()
	{
		for (int i = 0; i < 3; ++i)
		{
			UI_Gotcha_ItemBox item = UIOwner.GetGachaItemBox(i);
			if (item)
			{
				item.ChangeCardState(UI_Gotcha_ItemBox.UIState.WaitPick);			
			}
			else
			{
				Debug.LogError("[Gacha] Not Found Item , slot =" + i);
			}

		}
	}

	// ------
	public void SetWindowTitle()
	{
		// Txt_Title starts inactive from Start, so it is activated here before the text is set.
		UIOwner.Txt_Title.gameObject.SetActive(true);
		UIOwner.Txt_Title.text = Localization.Get("STAGE_CLEAR_REWARD");
		GameSoundManager.Play2DSound(GameSoundManager.E2D_SOUND.ClickStage);
	}

	public void ClearWindowTitle()
	{
		// Also hides buttons that only ShowResult turns on, so none stay visible from the earlier
		// round.
		UIOwner.Btn_OneMore.SetActive(false);
		UIOwner.TopBar.gameObject.SetActive(false);
		UIOwner.Btn_GoToRewardWindow.SetActive(false);
		UIOwner.Btn_GoToRewardWindow2.SetActive(false);

		UIOwner.Txt_Title.text = string.Empty;
	}
}
