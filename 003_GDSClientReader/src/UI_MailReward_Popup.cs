using UnityEngine;
using Mist.Common;

/// <summary>
/// Shows the icon and name of a received item or currency reward. Other rewards leave the icon as it was.
/// </summary>
public class UI_MailReward_Popup : MonoBehaviour {

    public UI_ItemIcon itemIcon;
    public UILabel label_RewardDesc;


    public void ActivePopUp(S2C_GetMailItem data)
    {

        // When there are several item rewards, each one overwrites the previous icon, so the popup
        // shows the last one; a currency shows only until an item does.
        bool item = false;
        for (int i = 0; i < data.reward_info.Count; i++)
        {
            if (data.reward_info[i].type == (byte)GDE_RewardType.GDE_RewardType_Item)
            {

                item = true;
                this.gameObject.SetActive(true);
                UpdateItemIcon(data.reward_info[i]);
            }
            else if (!item && data.reward_info[i].type == (byte)GDE_RewardType.GDE_RewardType_Curruncy)
                UpdateCurrencyIcon(data.reward_info[i]);
        }

        // The popup is shown even when no item or currency reward was found; it then keeps the icon
        // and text from its last use.
        this.gameObject.SetActive(true);
    }


    public void ActivePopUp(S2C_GetAllMailItem data)
    {

        bool item = false;
        for (int i = 0; i < data.mail_attach_info_list.Count; i++)
        {
            for (int x = 0; x < data.mail_attach_info_list[i].reward_info.Count; x++)
            {
                if (data.mail_attach_info_list[i].reward_info[x].type == (byte)GDE_RewardType.GDE_RewardType_Item)
                {

                    item = true;
                    this.gameObject.SetActive(true);
                    UpdateItemIcon(data.mail_attach_info_list[i].reward_info[x]);
                }
                else if (!item && data.mail_attach_info_list[i].reward_info[x].type == (byte)GDE_RewardType.GDE_RewardType_Curruncy)
                    UpdateCurrencyIcon(data.mail_attach_info_list[i].reward_info[x]);
            }
        }

        this.gameObject.SetActive(true);
    }

    public void UpdateItemIcon(TotalRewardInfo reward_item)
    {
        
        // param1 is used as the item id. If the id is not found, the previous icon and text are
        // left unchanged.
        GDS_ClientDefine.GDS_Item pGItem = GameDB.GetInstance().FindItem(reward_item.param1);
        if(pGItem != null)
        {
            itemIcon.SetItemIcon(pGItem.ID);
            label_RewardDesc.text = Localization.Get(pGItem.Name);
        }
    }

    // A currency reward: its icon, and its name as the acquisition popup names it (the shop tabs' for gold and gems).
    public void UpdateCurrencyIcon(TotalRewardInfo reward)
    {
        GDE_PriceType type = (GDE_PriceType)reward.param1;
        itemIcon.SetCurrencyIcon(type);
        switch (type)
        {
            case GDE_PriceType.GDE_PriceType_Gold:              label_RewardDesc.text = Localization.Get("NAME_SHOPTAB_GOLD"); break;
            case GDE_PriceType.GDE_PriceType_Gem:
            case GDE_PriceType.GDE_PriceType_CashGem:           label_RewardDesc.text = Localization.Get("NAME_SHOPTAB_GEM"); break;
            case GDE_PriceType.GDE_PriceType_TrainMoney:        label_RewardDesc.text = Localization.Get("TRAIN_POINT"); break;
            case GDE_PriceType.GDE_PriceType_ChallengeMoney:    label_RewardDesc.text = Localization.Get("CHALLENGE_POINTNAME"); break;
            case GDE_PriceType.GDE_PriceType_MainOptionChange:  label_RewardDesc.text = Localization.Get("QUALITY_CHANGE"); break;
            case GDE_PriceType.GDE_PriceType_SubOptionChange:   label_RewardDesc.text = Localization.Get("OPTION_CHANGE"); break;
            case GDE_PriceType.GDE_PriceType_ClassChange:       label_RewardDesc.text = Localization.Get("CLASS_CHANGE"); break;
            case GDE_PriceType.GDE_PriceType_AutoStage:         label_RewardDesc.text = Localization.Get("AUTO_CLEAR"); break;
            case GDE_PriceType.GDE_PriceType_FriendPoint:       label_RewardDesc.text = Localization.Get("POP_SENDING_GIFT"); break;
            case GDE_PriceType.GDE_PriceType_DuelReset:         label_RewardDesc.text = Localization.Get("DUEL_RESET"); break;
            default:                                            label_RewardDesc.text = ""; break;
        }
    }

    public void ClosePopup()
    {
        this.gameObject.SetActive(false);
    }
}
