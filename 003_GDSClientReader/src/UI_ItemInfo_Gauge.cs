/*
 * Feeds an item level to a gauge bar and a level label.
 */
using UnityEngine;

public class UI_ItemInfo_Gauge : MonoBehaviour {
	public UILabel label_Level;
	public UIWidget label_Max;
	public UI_Gauge class_Gauge;

	/// <summary>
	/// Both gauge setters do nothing without a gauge.
	/// </summary>
	public void SetItemInfo_Gauge(int iCurLv, int iMaxLv)
	{
		if( class_Gauge != null)
		{
			class_Gauge.SetGauge(iCurLv, iMaxLv);
			
		}
	}

	public void SetItemInfo_Gauge(float fRatio)
	{
		if( class_Gauge != null)
		{
			class_Gauge.SetGauge(fRatio);
			
		}
	}

	/// <summary>
	/// Below max, "cur/max" shows; at max, e.g. 10 and 10, the label hides and label_Max shows.
	/// </summary>
	public void SetItemInfo_Level(int iCurLv, int iMaxLv)
	{
		if( label_Level != null)
		{
			label_Level.text = string.Format("{0}/{1}", iCurLv, iMaxLv);
				
			label_Level.gameObject.SetActive(iCurLv == iMaxLv ? false : true);
		}
		
		if(label_Max != null)
			label_Max.gameObject.SetActive(iCurLv == iMaxLv);
	}
}
