/*
 * Gacha state shown after a pick. On entry it turns the three boxes to Openning and shows the
 * buttons for the current round. On exit it clears the selected marks, hides those buttons and
 * empties the title.
 */
using UnityEngine;

public class UIState_Gacha_ShowResult : UIState_Gacha_Base
{
	public UIState_Gacha_ShowResult( UIFSM Machine ) : 
		base( Machine , (int)UI_Combat_Gotcha.UIState.ShowResult )
	{
		
	}
	
	public override void OnEnter()
	{
		ChangeItemsResultState();
		SetWindowTitle();
	}

	public override void OnUpdate() 
	{

	}

	public override void OnExit()
	{
		ClearAllItemSelectedMark(); // 선택 표시를 제거한다
		ClearWindowTitle();
	}

	protected void ChangeItemsResultState()
	{
		for (int i = 0; i < 3; ++i)
		{
			UI_Gotcha_ItemBox item = UIOwner.GetGachaItemBox(i);
			if (item)
			{
				item.ChangeCardState(UI_Gotcha_ItemBox.UIState.Openning);
			}
			else
			{
				Debug.LogError("[Gacha] Not Found Item , slot =" + i);
			}
		}
	}

	protected void ClearAllItemSelectedMark()
	{
		for (int i = 0; i < 3; ++i)
		{
			UI_Gotcha_ItemBox item = UIOwner.GetGachaItemBox(i);
			if (item)
			{
				item.IsSelected = false;
			}
			else
			{
				Debug.LogError("[Gacha] Not Found Item , slot =" + i);
			}
		}
	}

	public void SetWindowTitle()
	{
		// The first round offers another pick, with the top bar, the reward window button and the
		// gem price in the title. The second round shows only Btn_GoToRewardWindow2.
		if (!UIOwner.IsSecondSelection)
		{
			UIOwner.Btn_OneMore.SetActive(true);
			UIOwner.TopBar.gameObject.SetActive(true);
			UIOwner.Btn_GoToRewardWindow.SetActive(true);
			UIOwner.Btn_GoToRewardWindow2.SetActive(false);

			// The localized text receives RewardSelectGem as its {0} argument, the same price that
			// RequestOneMore checks.
			UIOwner.Txt_Title.text = string.Format(Localization.Get("STAGE_CLEAR_REWARD_AGAIN"), GameDB.GetInstance().RewardSelectGem);
		}
		else
		{
			UIOwner.Btn_GoToRewardWindow2.SetActive(true);
		}
	}

	public void ClearWindowTitle()
	{
		// Every button SetWindowTitle may have turned on is hidden, whichever round showed it.
		UIOwner.Btn_OneMore.SetActive(false);
		UIOwner.TopBar.gameObject.SetActive(false);
		UIOwner.Btn_GoToRewardWindow.SetActive(false);
		UIOwner.Btn_GoToRewardWindow2.SetActive(false);

		UIOwner.Txt_Title.text = string.Empty;
	}
}
