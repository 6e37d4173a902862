/*
 * Shows one stage reward slot or one acquired-item slot. An item icon, a stack-count label and a
 * rank object with its own label are shown or hidden as needed. SetItemIcon fills a slot from a
 * stage's reward type, ID and count. SetAnimItemIcon fills it from an acquisition entry.
 * SetOccupyLabel and ActiveCenterIcon pick which of the parts are visible before either of those
 * is called.
 */
using UnityEngine;

public class UI_OccupyRewardItemIcon : MonoBehaviour {

	[SerializeField] private UI_ItemIcon _rewardIcon;
	[SerializeField] private UILabel _stackLabel;
	[SerializeField] private GameObject _objAct;
	[SerializeField] private UILabel _actLabel;

	public void SetOccupyRewardIcon(){
			
	}
	
	/// <summary>
	/// This always hides the stack label, so counts written later by SetItemIcon stay hidden unless
	/// ActiveCenterIcon shows the label again.
	/// </summary>
	public void SetOccupyLabel(bool isAble){
		_rewardIcon.gameObject.SetActive(isAble);
		_stackLabel.gameObject.SetActive(false);
		_objAct.gameObject.SetActive(isAble);
	}
	
	/// <summary>
	/// Used for the single-reward layout: the icon and the count are shown, and the rank object is
	/// hidden.
	/// </summary>
	public void ActiveCenterIcon(){
		_rewardIcon.gameObject.SetActive(true);
		_stackLabel.gameObject.SetActive(true);
		_objAct.gameObject.SetActive(false);
	}

	public void SetItemIcon(GDE_RewardType type, int itemType, int itemValue, int partOfStageID){
		switch(type){
		case GDE_RewardType.GDE_RewardType_Battery:
			// A battery subtype other than these two leaves the icon unchanged, but its count is
			// still written.
			switch((GDE_BatteryType)itemType){
			case GDE_BatteryType.GDE_BatteryType_Battery:
				_rewardIcon.SetBatteryIcon(GDE_BatteryType.GDE_BatteryType_Battery);
				break;
			case GDE_BatteryType.GDE_BatteryType_SpecialBattery:
				_rewardIcon.SetBatteryIcon(GDE_BatteryType.GDE_BatteryType_SpecialBattery);
				break;
			}
			_stackLabel.text = itemValue.ToString();
			break;
		case GDE_RewardType.GDE_RewardType_Curruncy:
			_rewardIcon.SetCurrencyIcon((GDE_PriceType)itemType);
			_stackLabel.text = itemValue.ToString();
			break;
		case GDE_RewardType.GDE_RewardType_Gacha:
			_rewardIcon.SetGachaIcon(itemType);
			_stackLabel.text = itemValue.ToString(); 
			break;
		case GDE_RewardType.GDE_RewardType_Item:
			_rewardIcon.SetItemIcon(itemType);
			GDS_ClientDefine.GDS_Item dbData = GameDB.GetInstance().FindItem(itemType);
			if(dbData != null){
				// Non-equipment items show their count. Equipment hides the count and shows its
				// rank instead. If the item isn't found, both labels keep their previous text.
				if(dbData.ItemEquipSlot == GDE_EquipSlot.GDE_EquipSlot_None){
					_stackLabel.text = itemValue.ToString();
				}else{
					_stackLabel.gameObject.SetActive(false);
					_actLabel.gameObject.SetActive(true);
					_actLabel.text = ((int)dbData.ItemRank).ToString();
				}
			}
			break;
		}	
	}
	
	public void SetAnimItemIcon(UI_Window_ItemAcquisition.AcquisitionInfo acqInfo, int partOfStageID){
		// Every case starts with the rank object hidden. Only the Item case turns it back on.
		_objAct.SetActive(false);
		switch(acqInfo.type){
		case UI_Window_ItemAcquisition.GainType.GainType_Exp :
			// Experience sets only the icon and leaves the stack label's old text in place.
			_rewardIcon.SetExpIcon();
			break;
		case UI_Window_ItemAcquisition.GainType.GainType_Gold :
			_rewardIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_Gold);
			_stackLabel.text = GetNumberOfItem(acqInfo.value);
			break;
		case UI_Window_ItemAcquisition.GainType.GainType_Gem :
			_rewardIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_Gem);
			_stackLabel.text = GetNumberOfItem(acqInfo.value);
			break;
		case UI_Window_ItemAcquisition.GainType.GainType_TrainMoney :
			_rewardIcon.SetTrainPointIcon();
			_stackLabel.text = GetNumberOfItem(acqInfo.value);
			break;
		case UI_Window_ItemAcquisition.GainType.GainType_ChallengeMoney :
			_rewardIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_ChallengeMoney);
			_stackLabel.text = GetNumberOfItem(acqInfo.value);
			break;
		case UI_Window_ItemAcquisition.GainType.GainType_MainOptionChange :
			_rewardIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_MainOptionChange);
			_stackLabel.text = GetNumberOfItem(acqInfo.value);
			break;
		case UI_Window_ItemAcquisition.GainType.GainType_SubOptionChange:
			_rewardIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_SubOptionChange);
			_stackLabel.text = GetNumberOfItem(acqInfo.value);
			break;
		case UI_Window_ItemAcquisition.GainType.GainType_ClassChange :
			_rewardIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_ClassChange);
			_stackLabel.text = GetNumberOfItem(acqInfo.value);
			break;
		case UI_Window_ItemAcquisition.GainType.GainType_AutoStage :
			_rewardIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_AutoStage);
			_stackLabel.text = GetNumberOfItem(acqInfo.value);
			break;
		case UI_Window_ItemAcquisition.GainType.GainType_Battery :
			_rewardIcon.SetBatteryIcon(GDE_BatteryType.GDE_BatteryType_Battery);
			_stackLabel.text = GetNumberOfItem(acqInfo.value);
			break;
		case UI_Window_ItemAcquisition.GainType.GainType_SpecialBattery :
			_rewardIcon.SetBatteryIcon(GDE_BatteryType.GDE_BatteryType_SpecialBattery);
			_stackLabel.text = GetNumberOfItem(acqInfo.value);
			break;
		case UI_Window_ItemAcquisition.GainType.GainType_TrainBattery :
			_rewardIcon.SetBatteryIcon(GDE_BatteryType.GDE_BatteryType_TrainBattery);
			_stackLabel.text = GetNumberOfItem(acqInfo.value);
			break;
		case UI_Window_ItemAcquisition.GainType.GainType_Item : 
			_rewardIcon.SetItemIcon(acqInfo.itemInfo);
			_stackLabel.text = string.Empty;
			_objAct.SetActive(true);
			// The rank text is written only for part IDs 5 and 10. For any other part ID the rank
			// object is shown with its previous text.
			if(partOfStageID == 5 || partOfStageID == 10){
				_actLabel.text = ((int)GameDB.GetInstance().FindItem(acqInfo.itemInfo.itemTypeID).ItemRank).ToString();
			}
			break;
		case UI_Window_ItemAcquisition.GainType.GainType_FriendPoint :
			_rewardIcon.SetCurrencyIcon(GDE_PriceType.GDE_PriceType_FriendPoint);
			// Friend points are written to the stack label, since the rank object is hidden at
			// the top of this method.
			_stackLabel.text = GetNumberOfItem (acqInfo.value);
			break;
		}
	}
	
	/// <summary>
	/// Counts of 1 or less give an empty string. For example, 1 gives "", and 5 gives "5".
	/// </summary>
	private string GetNumberOfItem(int itemCount){
		return itemCount > 1 ? itemCount.ToString() : string.Empty;
	}
}
