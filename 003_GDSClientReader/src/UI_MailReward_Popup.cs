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
        // shows the last one.
        for (int i = 0; i < data.reward_info.Count; i++)
        {
            if (data.reward_info[i].type == (byte)GDE_RewardType.GDE_RewardType_Item)
            {

                this.gameObject.SetActive(true);
                UpdateItemIcon(data.reward_info[i]);
            }
            else if (data.reward_info[i].type == (byte)GDE_RewardType.GDE_RewardType_Curruncy)
                UpdateCurrencyIcon(data.reward_info[i]);
        }

        // The popup is shown even when no item or currency reward was found; it then keeps the icon
        // and text from its last use.
        this.gameObject.SetActive(true);
    }


    public void ActivePopUp(S2C_GetAllMailItem data)
    {

        for (int i = 0; i < data.mail_attach_info_list.Count; i++)
        {
            for (int x = 0; x < data.mail_attach_info_list[i].reward_info.Count; x++)
            {
                if (data.mail_attach_info_list[i].reward_info[x].type == (byte)GDE_RewardType.GDE_RewardType_Item)
                {

                    this.gameObject.SetActive(true);
                    UpdateItemIcon(data.mail_attach_info_list[i].reward_info[x]);
                }
                else if (data.mail_attach_info_list[i].reward_info[x].type == (byte)GDE_RewardType.GDE_RewardType_Curruncy)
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

    // A currency reward: its icon, and its name for gold and gems (the shop tabs' names).
    public void UpdateCurrencyIcon(TotalRewardInfo reward)
    {
        GDE_PriceType type = (GDE_PriceType)reward.param1;
        itemIcon.SetCurrencyIcon(type);
        label_RewardDesc.text = type == GDE_PriceType.GDE_PriceType_Gold ? Localization.Get("NAME_SHOPTAB_GOLD")
            : type == GDE_PriceType.GDE_PriceType_Gem || type == GDE_PriceType.GDE_PriceType_CashGem ? Localization.Get("NAME_SHOPTAB_GEM") : "";
    }

    public void ClosePopup()
    {
        this.gameObject.SetActive(false);
    }
}
