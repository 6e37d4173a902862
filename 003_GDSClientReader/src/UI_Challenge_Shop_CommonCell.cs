/*
 * Draws one shop item: its localized name, challenge-point price, icon and stack count, with the
 * item found through the shop record's Item_ID.
 */
using UnityEngine;

public class UI_Challenge_Shop_CommonCell : MonoBehaviour
{
    [SerializeField]
    UILabel _labelStack;

    [SerializeField]
    UILabel _labelChallengePoint;

    [SerializeField]
    UILabel _labelItemName;

    [SerializeField]
    UI_ItemIcon _ItemIcon;

    public void SetCell(GDS_ClientDefine.GDS_Shop shop)
    {

        GDS_ClientDefine.GDS_Item item = GameDB.GetInstance().FindItem(shop.Item_ID);
        // An unknown item leaves every label as it was.
        if( null != item )
        {
            _labelItemName.text = Localization.Get(item.Name);
            _labelChallengePoint.text = shop.Price.ToString();
            _ItemIcon.SetItemIcon(item);

            int iItemCount = shop.Count;
            // The stack label appears only for a Count of 2 or more, as "x3" for 3; single items
            // hide it.
            if (iItemCount >= 2)
            {
                _labelStack.gameObject.SetActive(true);
                _labelStack.text = string.Format("x{0}", iItemCount);
            }
            else
            {
                _labelStack.gameObject.SetActive(false);
            }
        }
    }
}
