/*
 * Adds a rank sprite to the item icon, shown for item rows and hidden for currencies or missing
 * rows.
 */
using UnityEngine;

public class UI_ItemIcon_Gotcha : UI_ItemIcon {
	public UISprite ItemRank;
	
	/// <summary>
	/// The base call already reaches the GDS_Item override, which sets the rank; it is then set
	/// again from the type ID.
	/// </summary>
	public override void SetItemIcon(int iItemTypeID)
	{
		base.SetItemIcon(iItemTypeID);
		
		SetItemRank(iItemTypeID);
	}

	public override void SetItemIcon(GDS_ClientDefine.GDS_Item item_db)
	{
		base.SetItemIcon(item_db);
		
		SetItemRank(item_db);
	}

	public override void SetCurrencyIcon(GDE_PriceType type)
	{
		base.SetCurrencyIcon(type);

		if(ItemRank)
		    ItemRank.gameObject.SetActive(false);
	}

	/// <summary>
	/// Looks up the row; shows and sets the rank when found, hides it otherwise.
	/// </summary>
	public void SetItemRank(int iItemTypeID)
	{
		GDS_ClientDefine.GDS_Item _item_db = GameDB.GetInstance().FindItem(iItemTypeID);
		
		if( _item_db != null )
		{
			if(ItemRank)
			    ItemRank.gameObject.SetActive(true);
			
			SetRank(_item_db);
		}
		else
		    if(ItemRank)
			    ItemRank.gameObject.SetActive(false);
	}
	public void SetItemRank(GDS_ClientDefine.GDS_Item item_db)
	{
		if( item_db != null )
		{
			if(ItemRank)
			    ItemRank.gameObject.SetActive(true);
			
			SetRank(item_db);
		}
		else
		    if(ItemRank)
			    ItemRank.gameObject.SetActive(false);
	}

	/// <summary>
	/// Sprite name comes from UI_Helper for the row's rank.
	/// </summary>
	private void SetRank(GDS_ClientDefine.GDS_Item item_db)
	{
	    if(ItemRank)
	    {
		    ItemRank.gameObject.SetActive(item_db != null);

            if(item_db != null)
	            ItemRank.spriteName = UI_Helper.GetUIRankSpriteName(item_db.ItemRank);
	    }
	}
}
