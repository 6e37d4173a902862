/*
 * Shows an item tooltip for a chat item link. InitChat fills the main and sub info panels, sizes
 * the background from their rows and widths, and picks a corner pivot from the popup's position
 * relative to the UI root. Once open, Update closes it after 2 seconds or on any left mouse click,
 * and closing resets the timer for the next opening.
 */
using UnityEngine;
using Mist.Common;


public class UI_Chat_ItemInfo : MonoBehaviour {
	private float remainWindow = 2f;	

    public NetworkData.ItemInfo net_ItemInfo;
	public UI_ItemIcon itemIcon;
	public UI_ItemInfo_Main mainInfo;
	public UI_ItemInfo_Sub subInfo;
	public UILabel label_ItemDesc;
	public UISprite BG;
	public Vector3 screenPos;

	public GameObject go_CallObj;

	private bool isOpen = false;
	private int baseWidth = -1;

	void Start () {
	}
	
	void Update () {
		UpdateItemInfo();
			// Any left click, including one on the tooltip itself, closes it on the same frame.
			if(Input.GetMouseButtonDown(0))
			{
					CloseItemInfo();
			}
	}

	public static UI_ItemIcon Owner_ToolTip = null;

  /// <summary>
  /// The Vector2 screen position is widened to a Vector3 with z = 0.
  /// </summary>
  public void InitChat(NetworkData.ItemInfo itemInfo, Vector2 _screenPos)
     {
      net_ItemInfo = itemInfo;
      screenPos = _screenPos;

      SetChatItemInfo(net_ItemInfo);
      SetPosAndWindow();

      isOpen = true;
    }

    void SetChatItemInfo(NetworkData.ItemInfo _ItemInfo)
    {
        GDS_ClientDefine.GDS_Item itemDesc = GameDB.GetInstance().FindItem(_ItemInfo.itemTypeID);
        if (itemDesc == null)
        {
            Debug.Log(string.Format("ERROR GDS_Item {0}", _ItemInfo.itemTypeID));
        }

        mainInfo.SetItemInfo(_ItemInfo);


        subInfo.gameObject.SetActive(true);
        label_ItemDesc.gameObject.SetActive(false);
        subInfo.SetItemInfo(_ItemInfo);
    }

    void SetPosAndWindow()
    {
        // Base height of 106 plus 24 per active sub row and 2 padding. Example: 3 rows give 106 +
        // 74 = 180.
        int nWindowHeight = 106;

        if (subInfo.gameObject.activeSelf)
        {
            if (subInfo.Cnt_Active != 0)
                nWindowHeight += subInfo.Cnt_Active * 24 + 2;
            
        }
        else if (label_ItemDesc.gameObject.activeSelf)
        {
            nWindowHeight += label_ItemDesc.height + 8;
            
        }

        // The prefab width is captured once, so repeated openings widen from the original width
        // and not from the previous result.
        if (baseWidth < 0)
            baseWidth = BG.width;

        if (mainInfo.incresePos_main > 0f)
            BG.SetDimensions(baseWidth + (int)mainInfo.incresePos_main, nWindowHeight);

        else
            BG.SetDimensions(baseWidth, nWindowHeight);

        // Adds the class width increase on top of the width set just above.
        if (mainInfo.incresePos_class > 0f)
            BG.SetDimensions(BG.width + (int)mainInfo.incresePos_class, nWindowHeight);
        else
            BG.SetDimensions(BG.width, nWindowHeight);	


		transform.localPosition = screenPos;
        transform.localScale = Vector3.one;

        UIRoot _root = GetComponentInParent<UIRoot>();

        screenPos = _root.transform.InverseTransformPoint(screenPos);

        // The quadrant relative to the UI root picks the corner pivot, so the background extends
        // toward the screen center.
        bool left = screenPos.x < 0f;
        bool top = screenPos.y > 0f;

        if (left && top)
        {
            BG.pivot = UIWidget.Pivot.TopLeft;
        }
        else if (!left && top)
        {
            BG.pivot = UIWidget.Pivot.TopRight;
        }
        else if (left && !top)
        {
            BG.pivot = UIWidget.Pivot.BottomLeft;
        }
        else if (!left && !top)
        {
            BG.pivot = UIWidget.Pivot.BottomRight;
        }

        BG.transform.localPosition = Vector3.zero;


        NGUITools.UpdateWidgetCollider(BG.gameObject);
    }

	void UpdateItemInfo()
	{
		if(isOpen) 
		{
			remainWindow -= Time.deltaTime;
			if(remainWindow < 0) 
			{
				CloseItemInfo();
			} 
		}
	}

	void CloseItemInfo()
	{
		gameObject.SetActive(false);
		isOpen = false;
		// Restores the full 2-second lifetime for the next time the popup opens.
		remainWindow = 2f;
	}
}
