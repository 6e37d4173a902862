/*
 * Shows the result panel after a shop purchase. SetShopItemId finds the shop record and titles the
 * panel with its name. For gacha-category items it fills the main and sub item info from the first
 * received item and shows the panel; for any other category it hides the panel. SetUpGradeItems
 * fills the icon row separately.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;


public class UI_Window_Shop_ItemGetAni : MonoBehaviour
{
    public UILabel Title;
    public GameObject Gacha;
    public UI_ItemInfo_Main ItemInfo_Main;
    public UI_ItemInfo_Sub ItemInfo_Sub;

    public GameObject Upgrade;
    public UI_ItemIcon[] ItemIcons;
    
	public void SetShopItemId(int iShopItem, List<NetworkData.ItemInfo> items)
    {
        Debug.Log("iShopItem :" + iShopItem);	
		
		GDS_ClientDefine.GDS_Shop Data = GameDB.GetInstance().FindShopItem(iShopItem);
		
		if(Data != null)
		{
            Debug.Log("no???");	
			Title.text = Localization.Get(Data.Name_ID);
			
            Gacha.SetActive(Data.Category_Type == GDE_ShopCategory.GDE_ShopCategory_Gacha);

            // Gacha results need at least one entry in items, since only items[0] is read.
            if (Data.Category_Type == GDE_ShopCategory.GDE_ShopCategory_Gacha)
			{
				SetGachaItem(items[0]);

                gameObject.SetActive(true);
			}
			else
			{
				gameObject.SetActive(false);
			}
		}
        else if (Data == null)
        {
            Debug.Log("shop data is null");	
        }
    }
	
	public void SetGachaItem(NetworkData.ItemInfo net_Item)
	{
		if(net_Item != null)
		{
			ItemInfo_Main.SetItemInfo(net_Item);
            ItemInfo_Sub.SetItemInfo(net_Item);
		}
	}
	
	public void SetUpGradeItems(List<NetworkData.ItemInfo> items)
	{		
		// Icons are filled in order; icons beyond items.Count are hidden, and items beyond the
		// number of icons are not shown.
		for(int i = 0; i < ItemIcons.Length; ++i)
		{
			if(i < items.Count) 
			{
				ItemIcons[i].gameObject.SetActive(true);
				ItemIcons[i].SetItemIcon(items[i]);
			}
			else
			{
				ItemIcons[i].gameObject.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Closing only deactivates the panel.
	/// </summary>
	public void ClickOk()
    {
        gameObject.SetActive(false);
    }
}
