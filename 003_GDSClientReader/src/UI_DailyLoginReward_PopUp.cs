/*
 * Popup that shows the single reward from a daily login response: an icon plus a text line with a
 * localized name and an amount. ActivePopUp branches on reward_info.type. Currency is described
 * from reward_info, item and gacha rewards from the first rewardItem entry through UpdateItemIcon,
 * and batteries from reward_info once rewardItem is non-empty. Any branch that finds nothing to
 * show leaves the icon and text from the previous popup, and ClosePopUp only hides the object.
 */
using UnityEngine;

public class UI_DailyLoginReward_PopUp : MonoBehaviour 
{
    public UI_ItemIcon itemIcon;
    public UILabel label_RewardDesc;

    public void ActivePopUp(Mist.Common.S2C_DailyLoginReward data)
    {
        gameObject.SetActive(true);

        // For currency, param1 holds the price type. The amount shown is the absolute difference
        // between the player's current balance and param2, so a balance of 1500 and a param2 of
        // 1000 shows 500. A price type not listed here leaves the popup unchanged.
        if (data.reward_info.type == (byte)GDE_RewardType.GDE_RewardType_Curruncy)
        {
            GDE_PriceType PriceType = (GDE_PriceType)data.reward_info.param1;
            switch (PriceType)
            {
                case GDE_PriceType.GDE_PriceType_Gold:
                    itemIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_Gold);
                    string strGold = Localization.Get("NAME_SHOPTAB_GOLD");
                    string valueGold = string.Format("{0:n0}", Mathf.Abs(PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold, false) - data.reward_info.param2));
                    label_RewardDesc.text = string.Format("{0}  {1}", strGold, valueGold);
                    break;
                case GDE_PriceType.GDE_PriceType_Gem:
                // Cash gems use the regular gem icon, label and balance.
                case GDE_PriceType.GDE_PriceType_CashGem:
                    itemIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_Gem);

					string strGem = Localization.Get("NAME_SHOPTAB_GEM");
					string valueGem = string.Format("{0:n0}", Mathf.Abs(PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem, false) - data.reward_info.param2));
                    label_RewardDesc.text = string.Format("{0}  {1}", strGem, valueGem);
                    break;
                case GDE_PriceType.GDE_PriceType_AutoStage:
					itemIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_AutoStage);
					string strAuto = Localization.Get("AUTO_CLEAR");
					string valueAuto = string.Format("{0:n0}", Mathf.Abs(PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_AutoStage, false) - data.reward_info.param2));
                    label_RewardDesc.text = string.Format("{0}  {1}", strAuto, valueAuto);
					break;
				case GDE_PriceType.GDE_PriceType_ChallengeMoney:
					itemIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_ChallengeMoney);
					string strPoint = Localization.Get("CHALLENGE_POINT");
					string valuePoint = string.Format("{0:n0}", Mathf.Abs(PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_ChallengeMoney, false) - data.reward_info.param2));
                    label_RewardDesc.text = string.Format("{0}  {1}", strPoint, valuePoint);
					break;
				case GDE_PriceType.GDE_PriceType_ClassChange:
					itemIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_ClassChange);
					string strClass = Localization.Get("CLASS_CHANGE");
					string valueClass = string.Format("{0:n0}", Mathf.Abs(PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_ClassChange, false) - data.reward_info.param2));
                    label_RewardDesc.text = string.Format("{0}  {1}", strClass, valueClass);
					break;
				case GDE_PriceType.GDE_PriceType_MainOptionChange:
					itemIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_MainOptionChange);
					string strQuality = Localization.Get("QUALITY_CHANGE");
					string valueQuality = string.Format("{0:n0}", Mathf.Abs(PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_MainOptionChange, false) - data.reward_info.param2));
                    label_RewardDesc.text = string.Format("{0}  {1}", strQuality, valueQuality);
					break;
				case GDE_PriceType.GDE_PriceType_SubOptionChange:
					itemIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_SubOptionChange);
					string strOption = Localization.Get("OPTION_CHANGE");
					string valueOption = string.Format("{0:n0}", Mathf.Abs(PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_SubOptionChange, false) - data.reward_info.param2));
                    label_RewardDesc.text = string.Format("{0}  {1}", strOption, valueOption);
					break;
            }
        }
        else if (data.reward_info.type == (byte)GDE_RewardType.GDE_RewardType_Item)
        {
            if (data.rewardItem.Count > 0)
            {
                UpdateItemIcon(data.rewardItem[0]);
            }
        }
        else if (data.reward_info.type == (byte)GDE_RewardType.GDE_RewardType_Gacha)
        {
            if (data.rewardItem.Count > 0)
            {
                UpdateItemIcon(data.rewardItem[0]);
            }
        }
        else if (data.reward_info.type == (byte)GDE_RewardType.GDE_RewardType_Battery)
        {
		
			// This branch still requires a non-empty rewardItem even though it reads only
			// reward_info. param2 is shown as it is, with no balance difference.
			if (data.rewardItem.Count > 0)
			{
				string strBattery = string.Empty;
				// An unknown battery type leaves the name empty, so the text starts with two
				// spaces and then the count.
				switch((GDE_BatteryType)data.reward_info.param1)
				{
					case GDE_BatteryType.GDE_BatteryType_Battery:
						strBattery = Localization.Get("STORY_KEY");
						break;
					case GDE_BatteryType.GDE_BatteryType_SpecialBattery:
						strBattery = Localization.Get("SPECIAL_KEY");
						break;
				}

				itemIcon.SetBatteryIcon((GDE_BatteryType)data.reward_info.param1);
				string valueBattery = string.Format("{0:n0}", data.reward_info.param2);
				label_RewardDesc.text = string.Format("{0}  {1}", strBattery, valueBattery);
			}
        }

        
    }

    /// <summary>
    /// Subtracts the stack already in the inventory under the same serial id. For example, a reward
    /// stack of 5 with 3 already held shows 2. A result of 0 or less shows the name alone.
    /// </summary>
    public void UpdateItem(Mist.Common.ItemInfoArgs reward_item)
    {
        GDS_ClientDefine.GDS_Item itemDB = GameDB.GetInstance().FindItem(reward_item.type_id);
        itemIcon.SetItemIcon(itemDB);

        int iStackCount = reward_item.stack;
		if (PlayerData.gPlayerData != null)
		{
			NetworkData.ItemInfo itemInfo = PlayerData.gPlayerData.Inven_FindItem((ulong)reward_item.serial_id);
			if (itemInfo != null)
			{
				iStackCount -= itemInfo.StackCount;
			}
		}

        if (iStackCount > 0)
        {
            string valueText = string.Format("{0:n0}", iStackCount);
            label_RewardDesc.text = string.Format("{0}  {1}", Localization.Get(itemDB.Name), valueText);
        }
        else
        {
            label_RewardDesc.text = Localization.Get(itemDB.Name);
        }
    }

    /// <summary>
    /// Shows the item's icon and localized name without a count. An id missing from the item table
    /// leaves both unchanged.
    /// </summary>
    public void UpdateItemIcon(Mist.Common.ItemInfoArgs reward_item)
    {
        GDS_ClientDefine.GDS_Item itemDB = GameDB.GetInstance().FindItem(reward_item.type_id);
        if (itemDB != null)
        {
            itemIcon.SetItemIcon(itemDB);
            label_RewardDesc.text = Localization.Get(itemDB.Name);
        }
    }

    public void ClosePopUp()
    {
        gameObject.SetActive(false);
    }
}
