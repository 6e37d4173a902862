/*
 * Extends the item icon with a localized name label and a label showing owned against needed
 * material count.
 */
using UnityEngine;
using GDS_ClientDefine;
using NetworkData;

public class UI_ItemIcon_Evolution : UI_ItemIcon {
	public UILabel label_name;
	public UILabel label_MaterialCount;

	/// <summary>
	/// Forwards to the GDS_Item overload so the name label is set too.
	/// </summary>
	public override void SetItemIcon(int iItemTypeID)
	{
		SetItemIcon(GameDB.GetInstance().FindItem(iItemTypeID));
	}

	/// <summary>
	/// Hides the count label before redrawing; a later SetEvolution_MaterialCount shows it again.
	/// </summary>
	public override void SetItemIcon(GDS_ClientDefine.GDS_Item item_db)
	{
		if( label_MaterialCount != null)
			label_MaterialCount.gameObject.SetActive(false);

		base.SetItemIcon(item_db);

		if( item_db != null)
			label_name.text = Localization.Get(item_db.Name);
	}

	/// <summary>
	/// For 2 of 5, "2/5" shows in red and icon and background dim to 0.5; for 5 of 5 it shows white
	/// at full alpha.
	/// </summary>
	public void SetEvolution_MaterialCount(int iCur, int iMax)
	{
		if( label_MaterialCount != null)
		{
			label_MaterialCount.text = string.Format("{0}/{1}", iCur, iMax);
			label_MaterialCount.gameObject.SetActive(true);
			label_MaterialCount.color = iCur < iMax ? UI_Helper.RedColor : UI_Helper.WhiteColor;	
		}

		SetItemIconAlpha( iCur < iMax ? 0.5f : 1.0f );
	}

	/// <summary>
	/// Sets text and color only; icon alpha is left as is.
	/// </summary>
	public void SetEvolution_MaterialCount(string _txt ,Color color)
	{
		if( label_MaterialCount != null)
		{
			label_MaterialCount.text = _txt;
			label_MaterialCount.gameObject.SetActive(true);
			label_MaterialCount.color = color;	
		}
	}
}
