/*
 * Confirmation popup for a shop purchase. SetPopUpType reads the item's price type and the
 * player's balance to decide whether this is a shortfall warning, an item purchase or a gem
 * purchase. It stores that choice in EType, fills the labels and shows the popup. Click_Ok then
 * acts on the stored EType: it jumps to the gold or gem tab, sends a buy request or starts a gem
 * purchase. Each button path clears ShopMain's popup state when ShopMain is set and hides this
 * object, so SetPopUpType must run before any click.
 */
using UnityEngine;
using GDS_ClientDefine;

public class UI_Window_Shop_PopUp : MonoBehaviour {
	public UI_Window_Shop ShopMain = null;
	public UILabel PopUpTitle;
	public UILabel ContentTitle;
	public UILabel Content;

	/// <summary>
	/// Holds the result of the last SetPopUpType call, which Click_Ok branches on.
	/// </summary>
	ShopPopUpType EType = ShopPopUpType.ENotEnough_Gold;
	int _ShopItemId = 0;
	/// <summary>
	/// The buy request sends the serial id; GameDB lookups use the shop item id.
	/// </summary>
	int _ShopSerialId = 0;
	[SerializeField]
	GameObject oneButton;
	[SerializeField]
	GameObject twoButton;

	private int BatteryNum = 0;

	public enum ShopPopUpType
	{
		ENotEnough_Gold 		= 0,
		ENotEnough_Gem			= 1,
		EBUY_Item				= 2,
		EBUY_Gem				= 3,
		ENotEnough_FriendPoint	= 4
	}

	public void SetPopUpType(int iShopItemId, int iSerialItemId)	
	{
		// Both ids are stored even when the shop item is missing. In that case EType keeps its
		// previous value and nothing is shown.
		_ShopItemId = iShopItemId;
		_ShopSerialId = iSerialItemId;

		GDS_Shop info = GameDB.GetInstance().FindShopItem(_ShopItemId);
		NetworkData.PlayerInfo playerInfo = PlayerData.gPlayerData.PlayerInfo;
		// For goods that are not batteries, the lookup uses BatteryType_None. The result is read
		// only in the two battery branches.
		GDS_Battery batterInfo = (info != null) ? GameDB.GetInstance().FindBattery(GetBatteryType(info.Goods_Type)) : null;

		if (info != null)
		{
			// A balance below the price gives the matching shortfall type, and an equal balance
			// counts as affordable. Example: 900 gold against a price of 1000 gives
			// ENotEnough_Gold. Any other price type, such as CashGem, is treated as a gem
			// purchase.
			switch (info.Price_Type)
			{
				case GDE_PriceType.GDE_PriceType_Gold:
					EType = (PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold, false) < info.Price) ? ShopPopUpType.ENotEnough_Gold : ShopPopUpType.EBUY_Item;
					break;
				case GDE_PriceType.GDE_PriceType_Gem:
					EType = (PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem, false) < info.Price) ? ShopPopUpType.ENotEnough_Gem : ShopPopUpType.EBUY_Item;
					break;
				case GDE_PriceType.GDE_PriceType_FriendPoint:
					EType = (PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_FriendPoint, false) < info.Price) ? ShopPopUpType.ENotEnough_FriendPoint : ShopPopUpType.EBUY_Item;
					break;
				default:
					EType = ShopPopUpType.EBUY_Gem;
					break;
			}

			if (EType == ShopPopUpType.ENotEnough_Gold)
			{
                ButtonClickSound(AudioClipManager.eEffectAudioClip.Warning_clip);
				PopUpTitle.text = Localization.Get("POP_TITLE_ITEMBUY");
				ContentTitle.text = Localization.Get("POP_TITLE_ITEM_NONE_GOLD");
				Content.text = Localization.Get("POP_DESC_ITEM_NONE_GOLD");
				gameObject.SetActive(true);
				// The gold and gem shortfall popups pass true, which shows twoButton. The
				// friend-point shortfall passes false, which shows oneButton.
				SetButton(true);
			}
			else if (EType == ShopPopUpType.ENotEnough_Gem)
			{
                ButtonClickSound(AudioClipManager.eEffectAudioClip.Warning_clip);
				PopUpTitle.text = Localization.Get("POP_TITLE_ITEMBUY");
				ContentTitle.text = Localization.Get(info.Name_ID);
				Content.text = Localization.Get("POP_EXPLIAN_LACKGEM");
				gameObject.SetActive(true);
				SetButton(true);
			}
			else if (EType == ShopPopUpType.ENotEnough_FriendPoint)
			{
                ButtonClickSound(AudioClipManager.eEffectAudioClip.Warning_clip);
				PopUpTitle.text = Localization.Get("POP_TITLE_FRIENDPOINT_BUY_FAIL");
				ContentTitle.text = Localization.Get(info.Name_ID);
				Content.text = Localization.Get("POP_DESC_FRIENDPOINT_BUY_FAIL");
				gameObject.SetActive(true);
				SetButton(false);
			}
			else if (EType == ShopPopUpType.EBUY_Item)
			{
                ButtonClickSound(AudioClipManager.eEffectAudioClip.Normal_clip);
				//키 최대치와 소지중인 키의 수량을 비교하여
				//키최대치가 넘을시는 구매창을 띄울수 없다는 팝업으로 변경
				if (info.Goods_Type == GDE_GoodsType.GDE_GoodsType_Battery)
				{
					// Example with a limit of 10: holding 8 and buying 5 gives 13, which is over
					// the limit, so the purchase is refused. Holding 5 and buying 5 gives exactly
					// 10, so the confirm popup opens.
					if (playerInfo.Battery == batterInfo.Battery_Limit ||
					    playerInfo.Battery + info.Count > batterInfo.Battery_Limit)
					{
						// This popup is hidden first, and the refusal appears in the lobby's
						// shared popup instead.
						gameObject.SetActive(false);
						RejectSellingBattery_Popup(batterInfo.Battery_Limit);
					}
					else if(playerInfo.Battery + info.Count <= batterInfo.Battery_Limit)
					{
						PopUpTitle.text = Localization.Get("POP_TITLE_ITEMBUY");
						ContentTitle.text = Localization.Get(info.Name_ID);
						Content.text = Localization.Get("POP_EXPLIAN_ITEMBUY");
						gameObject.SetActive(true);
					}
				}
				else if (info.Goods_Type == GDE_GoodsType.GDE_GoodsType_SpecialBattery)
				{
					// && binds tighter than ||. So this refuses when the player is already at the
					// limit, or when the player is below it and the purchase would pass it. If
					// SpecialBattery is already above the limit, neither branch runs and the
					// popup's active state is left as it was.
					if (playerInfo.SpecialBattery == batterInfo.Battery_Limit ||
					    playerInfo.SpecialBattery + info.Count > batterInfo.Battery_Limit &&
					    playerInfo.SpecialBattery < batterInfo.Battery_Limit)
					{
						gameObject.SetActive(false);
						RejectSellingBattery_Popup(batterInfo.Battery_Limit);
					}
					else if(playerInfo.SpecialBattery < batterInfo.Battery_Limit)
					{
						PopUpTitle.text = Localization.Get("POP_TITLE_ITEMBUY");
						ContentTitle.text = Localization.Get(info.Name_ID);
						Content.text = Localization.Get("POP_EXPLIAN_ITEMBUY");
						gameObject.SetActive(true);
					}
				}
				else if (info.Category_Type == GDE_ShopCategory.GDE_ShopCategory_Gold)
				{
					PopUpTitle.text = Localization.Get("POP_TITLE_ITEMBUY");
					ContentTitle.text = Localization.Get(info.Name_ID);
					Content.text = Localization.Get("POP_EXPLIAN_ITEMBUY");
					gameObject.SetActive(true);
				}
				else if (info.Category_Type == GDE_ShopCategory.GDE_ShopCategory_Gacha)
				{
					PopUpTitle.text = Localization.Get("POP_TITLE_ITEMBUY");
					ContentTitle.text = Localization.Get(info.Name_ID);
					Content.text = Localization.Get("POP_EXPLIAN_ITEMBUY");
					gameObject.SetActive(true);
				}
				else if (info.Category_Type == GDE_ShopCategory.GDE_ShopCategory_ClassGacha)
				{
					PopUpTitle.text = Localization.Get("POP_TITLE_ITEMBUY");
					ContentTitle.text = Localization.Get(info.Name_ID);
					Content.text = Localization.Get("POP_EXPLIAN_ITEMBUY");
					gameObject.SetActive(true);
				}
				else // other goods (consumables): the same confirm popup
				{
					PopUpTitle.text = Localization.Get("POP_TITLE_ITEMBUY");
					ContentTitle.text = Localization.Get(info.Name_ID);
					Content.text = Localization.Get("POP_EXPLIAN_ITEMBUY");
					gameObject.SetActive(true);
				}
                // Runs for every goods type in this branch, including the refused battery cases.
                SetButton(true);
			}
			else if (EType == ShopPopUpType.EBUY_Gem)
			{
                ButtonClickSound(AudioClipManager.eEffectAudioClip.Normal_clip);
				PopUpTitle.text = Localization.Get("POP_TITLE_ITEMBUY");
				ContentTitle.text = Localization.Get(info.Name_ID);
				Content.text = Localization.Get("POP_EXPLIAN_ITEMBUY");
				gameObject.SetActive(true);
				SetButton(true);
			}
		}
	}

	public void Click_Ok()
	{
        ButtonClickSound(AudioClipManager.eEffectAudioClip.Normal_clip);
		if (EType == ShopPopUpType.ENotEnough_Gold)
		{
			if(ShopMain != null)
			{
				// Sends the player to the tab where the missing currency can be bought, then
				// clears the shop's popup state.
				ShopMain.ChangeTab(GDE_ShopCategory.GDE_ShopCategory_Gold);
				ShopMain.ClearPopup();
			}

			gameObject.SetActive(false);
		}
		else if (EType == ShopPopUpType.ENotEnough_Gem)
		{
			if(ShopMain != null)
			{
				ShopMain.ChangeTab(GDE_ShopCategory.GDE_ShopCategory_Gem);
				ShopMain.ClearPopup();
			}

			gameObject.SetActive(false);
		}
		else if (EType == ShopPopUpType.ENotEnough_FriendPoint)
		{
			if(ShopMain != null)
			{
				ShopMain.ClearPopup();
			}

			gameObject.SetActive(false);	
		}
		else if (EType == ShopPopUpType.EBUY_Item)
		{
			// The request carries the serial id, not the shop item id, in a one-element array.
			LobbyManager.GetInstance().GetProtocolHandler().Send_BuyShopItem(new int[] { _ShopSerialId });

			if(ShopMain != null)
			{
				ShopMain.ClearPopup();
			}

			gameObject.SetActive(false);
		}
		else if (EType == ShopPopUpType.EBUY_Gem)
		{
			// The item is looked up again by shop id. If it is gone, no purchase starts, but the
			// popup still closes.
			GDS_Shop info = GameDB.GetInstance().FindShopItem(_ShopItemId);
			if(info != null)
			{
				MonoSingleton<ZENNOBEX_Mist>.instance.BuyShopItem(0, 0, info.Name_ID, 2);
			}

			if(ShopMain != null)
			{
				ShopMain.ClearPopup();
			}

			gameObject.SetActive(false);
		}
	}

	public void Click_Cancel()
	{
        ButtonClickSound(AudioClipManager.eEffectAudioClip.Normal_clip);
		// Cancel and ESC behave the same way: a sound, clearing ShopMain's popup state, then
		// hiding this object.
		if(ShopMain != null)
		{
			ShopMain.ClearPopup();
		}

		gameObject.SetActive(false);
	}

	public void Click_ESC()
	{
        ButtonClickSound(AudioClipManager.eEffectAudioClip.Normal_clip);
		if(ShopMain != null)
		{
			ShopMain.ClearPopup();
		}

		gameObject.SetActive(false);
	}

	/// <summary>
	/// Maps the two battery goods types to their battery types, and every other goods type to
	/// BatteryType_None.
	/// </summary>
	private GDE_BatteryType GetBatteryType(GDE_GoodsType goodType)
	{
		if(goodType == GDE_GoodsType.GDE_GoodsType_Battery)
		{
			return GDE_BatteryType.GDE_BatteryType_Battery;
		}
		else if(goodType == GDE_GoodsType.GDE_GoodsType_SpecialBattery)
		{
			return GDE_BatteryType.GDE_BatteryType_SpecialBattery; 
		}

		return GDE_BatteryType.GDE_BatteryType_None;
	}

	private void RejectSellingBattery_Popup(int battery_limit)
	{
        ButtonClickSound(AudioClipManager.eEffectAudioClip.Warning_clip);
		// OK and ESC on the shared popup both route back to this class. So dismissing the refusal
		// also clears ShopMain's popup state and hides this object.
		EventDelegate.Callback faveClick = new EventDelegate.Callback(this.Click_Cancel);
		EventDelegate.Callback escClicke = new EventDelegate.Callback(this.Click_ESC);
		// The limit fills the format placeholder, so a limit of 10 appears as 10 in the refusal
		// text.
		string failStr = string.Format(Localization.Get("POP_EXPLIAN_KEYBUY_FAIL"), battery_limit);
		
		LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("POP_TITLE_KEYBUY_FAIL"), failStr, UI_Window_PopUp.EPopUpBtn.OneBtn,
		                                                                 faveClick, null, escClicke);
	}

	/// <summary>
	/// True activates twoButton and hides oneButton, and false does the reverse. Null references
	/// are skipped.
	/// </summary>
	private void SetButton(bool isOne)
	{
		if(oneButton != null)
		{
			oneButton.SetActive(!isOne);
		}
		if(twoButton != null)
		{
			twoButton.SetActive(isOne);
		}
	}

    private void ButtonClickSound(AudioClipManager.eEffectAudioClip _clip)
    {
        // No sound plays when there is no AudioClipManager instance.
        if (MonoSingleton<AudioClipManager>.instance != null)
        {
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
        }
    }
}
