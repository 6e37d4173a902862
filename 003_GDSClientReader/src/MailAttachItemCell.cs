/*
 * Fills one mail-attachment cell by passing an item record or a currency type to the icon
 * component. It shows the stack label only for stackable items, and it skips any UI reference that
 * is unassigned.
 */
using NetworkData;
using UnityEngine;

public class MailAttachItemCell : MonoBehaviour
{
    public UI_ItemIcon		item_icon;
	public UILabel label_StackCount;

    public void SetImage(GDS_ClientDefine.GDS_Item item_db)
    {
        // Casting to bool uses Unity's object truth test, so a destroyed icon also counts as
        // missing.
        if (true == (bool)item_icon)
        {
			item_icon.SetItemIcon(item_db);
        }
    }

	public void SetStackValue(bool stackable, int stack_value)
	{
		if(null == label_StackCount)
		{
			return;
		}

		if(stackable)
		{
			label_StackCount.text = stack_value.ToString();
			label_StackCount.gameObject.SetActive(true);
		}
		else
		{
			label_StackCount.gameObject.SetActive(false);
		}
	}

	public void SetCurrencyIcon(GDE_PriceType type)
	{
		if ( (bool)item_icon )
		{
			item_icon.SetCurrencyIcon(type);
		}
	}
}
