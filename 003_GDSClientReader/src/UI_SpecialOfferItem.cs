/*
 * Shows one special-offer reward slot. It looks up the offer by id, picks an icon from the offer's
 * main type and subtype, and fills a count label and a localized name. An unknown id hides the
 * icon and blanks both labels.
 */
using UnityEngine;
using GDS_ClientDefine;

public class UI_SpecialOfferItem : MonoBehaviour 
{
	[SerializeField]
	private UI_ItemIcon	_itemIcon = null;
	[SerializeField]
	private UILabel		_labelStack = null;
	[SerializeField]
	private UILabel     _labelItemName = null;


	public void SetSpeicalOffer(int id)
	{
		GDS_SpecialOffer dbSpecial = GameDB.GetInstance().FindSpecialOffer(id);
		if(dbSpecial != null)
		{
			_itemIcon.gameObject.SetActive(true);
			// SubType is read as a battery type, currency type, gacha id or item id depending on
			// MainType. Any other MainType leaves the icon as an earlier call set it, though the
			// icon is still shown.
			switch(dbSpecial.MainType)
			{
			case GDE_RewardType.GDE_RewardType_Battery:
				_itemIcon.SetBatteryIcon((GDE_BatteryType)dbSpecial.SubType); 
				break;
			case GDE_RewardType.GDE_RewardType_Curruncy:
				_itemIcon.SetCurrencyIcon((GDE_PriceType)dbSpecial.SubType);
				break;
			case GDE_RewardType.GDE_RewardType_Gacha:
				_itemIcon.SetGachaIcon(dbSpecial.SubType);
				break;
			case GDE_RewardType.GDE_RewardType_Item:
				_itemIcon.SetItemIcon(dbSpecial.SubType);
				break;
			}
			
			// A Count of 3 is displayed as "x 3".
			_labelStack.text = string.Format("x {0}", dbSpecial.Count.ToString());
			_labelItemName.text = ConvertRewardToGainType(dbSpecial);
		}
		else
		{
			_itemIcon.gameObject.SetActive(false);
			_labelStack.text = string.Empty;
			_labelItemName.text = string.Empty;
		}

	}

	/// <summary>
	/// Returns a localized reward name. It returns an empty string for gacha rewards, for unmatched
	/// subtypes, for other main types and for items that GameDB cannot find.
	/// </summary>
	private string ConvertRewardToGainType(GDS_SpecialOffer dbSpecial)
	{
		switch(dbSpecial.MainType)
		{
		case GDE_RewardType.GDE_RewardType_Battery:
			{
				switch((GDE_BatteryType)dbSpecial.SubType)
				{
				case GDE_BatteryType.GDE_BatteryType_Battery:
					return Localization.Get("STORY_KEY");
				case GDE_BatteryType.GDE_BatteryType_SpecialBattery:
					return Localization.Get("SPECIAL_KEY");
				case GDE_BatteryType.GDE_BatteryType_TrainBattery:
					return Localization.Get("TRAIN_KEY");
				}   
			}
			break;
		case GDE_RewardType.GDE_RewardType_Curruncy:
			{
				switch((GDE_PriceType)dbSpecial.SubType)
				{
				case GDE_PriceType.GDE_PriceType_AutoStage:         return Localization.Get("AUTO_CLEAR");
				case GDE_PriceType.GDE_PriceType_ChallengeMoney:    return Localization.Get("CHALLENGE_POINT");
				case GDE_PriceType.GDE_PriceType_ClassChange:       return Localization.Get("CLASS_CHANGE");
				case GDE_PriceType.GDE_PriceType_FriendPoint:       return Localization.Get("POP_SENDING_GIFT");
				// Gem and CashGem fall through to the same label.
				case GDE_PriceType.GDE_PriceType_Gem:               
				case GDE_PriceType.GDE_PriceType_CashGem:           return Localization.Get("NAME_SHOPTAB_GEM");
				case GDE_PriceType.GDE_PriceType_Gold:              return Localization.Get("NAME_SHOPTAB_GOLD");              
				case GDE_PriceType.GDE_PriceType_MainOptionChange:  return Localization.Get("QUALITY_CHANGE");         
				case GDE_PriceType.GDE_PriceType_SubOptionChange:   return Localization.Get("OPTION_CHANGE");      
				case GDE_PriceType.GDE_PriceType_TrainMoney:        return Localization.Get("TRAIN_POINT"); 
				}                
			}
			break;
		case GDE_RewardType.GDE_RewardType_Item:
			{
				// For items, SubType is the item id, and the item's Name field is used as the
				// localization key.
				var item = GameDB.GetInstance().FindItem(dbSpecial.SubType);
				if(item != null)
				{
					return Localization.Get(item.Name);
				}
			}
			break;
		}

		return string.Empty;
	}
}
