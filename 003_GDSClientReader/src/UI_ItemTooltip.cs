/*
 * Popup showing one item: UI_ItemInfo_Main fills the header and main option, then either
 * UI_ItemInfo_Sub lists sub options or label_ItemDesc shows a description. Each Init stores the
 * screen point and caller and fills the content. It then calls SetPosAndWindow, which sizes the
 * background from whatever is active plus the main section's overflow widths and anchors it at the
 * point. Start asks UI_Manager to delete all item tooltips before registering this one, and any
 * left-button press destroys it.
 */
using UnityEngine;

public class UI_ItemTooltip : MonoBehaviour
{
    public NetworkData.ItemInfo net_ItemInfo;

    public UI_ItemIcon itemIcon;
    public UI_ItemInfo_Main mainInfo;
    public UI_ItemInfo_Sub subInfo;
    public UILabel label_ItemDesc;
    public UISprite BG;    
    public Vector3 screenPos;
    public GameObject go_CallObj;
    /// <summary>
    /// Shared across all instances; Delete clears it.
    /// </summary>
    public static UI_ItemIcon Owner_ToolTip = null;

    void Start()
    {
        MonoSingleton<UI_Manager>.instance.DeleteAllItemTooltip();
        MonoSingleton<UI_Manager>.instance.PushItemTooltip(this);        
    }

    // 터치하면 지워짐
    private void Update()
    {
        // Any left-button press or touch closes the tooltip, including one on the tooltip itself.
        if (Input.GetMouseButtonDown(0)) Delete();
    }
    public void Init(NetworkData.ItemInfo itemInfo, Vector2 _screenPos, GameObject CallObj)
    {
        net_ItemInfo = itemInfo;
        screenPos = _screenPos;
        go_CallObj = CallObj;

        this.SetItemInfo(net_ItemInfo);
        this.SetPosAndWindow();
    }

    /// <summary>
    /// The chat variant always shows the sub-option list, even for items with no equip slot.
    /// </summary>
    public void InitChat(NetworkData.ItemInfo itemInfo, Vector2 _screenPos, GameObject CallObj)
    {
        net_ItemInfo = itemInfo;
        screenPos = _screenPos;
        go_CallObj = CallObj;

        this.SetChatItemInfo(net_ItemInfo);
        this.SetPosAndWindow();
    }

    public void Init(GDS_ClientDefine.GDS_Item _Fake_Item, Vector2 _screenPos, GameObject CallObj)
    {
        net_ItemInfo = null;
        screenPos = _screenPos;
        go_CallObj = CallObj;

        this.SetItemInfo_Fake(_Fake_Item);
        this.SetPosAndWindow();
    }

    public void Delete()
    {
        UI_ItemTooltip.Owner_ToolTip = null;
        Destroy(gameObject);
    }

    /// <summary>
    /// Items with no equip slot show a description; all others list their rolled sub options.
    /// </summary>
    private void SetItemInfo(NetworkData.ItemInfo _ItemInfo)
    {
        var itemDB = GameDB.GetInstance().FindItem(_ItemInfo.itemTypeID);

        if( itemDB == null ) Debug.Log( string.Format("ERROR GDS_Item {0}", _ItemInfo.itemTypeID) );

        this.mainInfo.SetItemInfo(_ItemInfo);

        switch (itemDB.ItemEquipSlot)
        {
            case GDE_EquipSlot.GDE_EquipSlot_None:
                {
                    this.subInfo.gameObject.SetActive(false);
                    this.label_ItemDesc.gameObject.SetActive(true);

                    var str = Localization.Get(itemDB.Desc);
                    // Experience item descriptions receive the item's ItemExp as {0}; other
                    // descriptions are shown as localized.
                    switch (itemDB.Desc)
                    {
                        case "DESC_ITEM_ITEMEXP":
                        case "DESC_ITEM_HEROEXP":
                        case "DESC_ITEM_METAEXP":
                            str = string.Format(str, itemDB.ItemExp);
                            break;
                    }

                    this.label_ItemDesc.text = str;
                }
                break;
            default:
                {
                    this.subInfo.gameObject.SetActive(true);
                    this.label_ItemDesc.gameObject.SetActive(false);

                    subInfo.SetItemInfo(_ItemInfo);
                }
                break;
        }
    }
    private void SetChatItemInfo(NetworkData.ItemInfo _ItemInfo)
    {
        var itemDB = GameDB.GetInstance().FindItem(_ItemInfo.itemTypeID);

        if (itemDB == null) Debug.Log(string.Format("ERROR GDS_Item {0}", _ItemInfo.itemTypeID));

        this.mainInfo.SetItemInfo(_ItemInfo);

        {
            this.subInfo.gameObject.SetActive(true);
            this.label_ItemDesc.gameObject.SetActive(false);

            subInfo.SetItemInfo(_ItemInfo);
        }
    }

    public void SetItemInfo_Fake(GDS_ClientDefine.GDS_Item item_db)
    {
        // Must be set before mainInfo.SetItemInfo so the overflow shifts run. Sub options then
        // appear as placeholders, one fewer than the grade's enum value.
        mainInfo.isFakeitem = true;
        this.mainInfo.SetItemInfo(item_db);

        switch (item_db.ItemEquipSlot)
        {
            case GDE_EquipSlot.GDE_EquipSlot_None:
                {
                    this.subInfo.gameObject.SetActive(false);
                    this.label_ItemDesc.gameObject.SetActive(true);

                    var str = Localization.Get(item_db.Desc);
                    switch (item_db.Desc)
                    {
                        case "DESC_ITEM_ITEMEXP":
                        case "DESC_ITEM_HEROEXP":
                        case "DESC_ITEM_METAEXP":
                            str = string.Format(str, item_db.ItemExp);
                            break;
                    }

                    this.label_ItemDesc.text = str;
                }
                break;
            default:
                {
                    this.subInfo.gameObject.SetActive(true);
                    this.label_ItemDesc.gameObject.SetActive(false);

                    this.subInfo.SetItemInfo_Random( (int)item_db.ItemGrade - 1);
                }
                break;
        }

    }

    private void SetPosAndWindow()
    {
        // Base height is 106, plus 24 per sub-option row and 2 of padding, so 3 rows give 180. A
        // description instead adds its label height plus 8, and with neither active the base
        // height stays.
        int BGheight = 106;

        if (this.subInfo.gameObject.activeSelf)
        {
            if (this.subInfo.Cnt_Active != 0)
                BGheight += this.subInfo.Cnt_Active * 24 + 2;
        }
        else if (this.label_ItemDesc.gameObject.activeSelf)
        {
            BGheight += this.label_ItemDesc.height + 8;
        }


        // The second SetDimensions reads the width set by the first, so both overflows add up. A
        // main overflow of 24 plus a class overflow of 34 widens the background by 58.
        if(this.mainInfo.incresePos_main > 0f)
        {
            this.BG.SetDimensions(this.BG.width + (int)this.mainInfo.incresePos_main, BGheight);
        }
        else
        {
            this.BG.SetDimensions(this.BG.width, BGheight);
        }

        if (this.mainInfo.incresePos_class > 0f)
        {
            this.BG.SetDimensions(this.BG.width + (int)this.mainInfo.incresePos_class, BGheight);
        }
        else
        {
            this.BG.SetDimensions(this.BG.width, BGheight);
        }


        // screenPos goes to world space through the camera rendering this layer, then into UIRoot
        // local space. The signs of x and y there tell which side of the root origin the point is
        // on.
        Camera cam = NGUITools.FindCameraForLayer(gameObject.layer);

        Vector3 Pos = cam.ScreenToWorldPoint(new Vector3(screenPos.x, screenPos.y));
        transform.position = Pos;
        transform.localScale = Vector3.one;

        UIRoot root = this.GetComponentInParent<UIRoot>();
        Pos = root.transform.InverseTransformPoint(Pos);

        bool isLeftSide = Pos.x < 0.0f;
        bool isUpperSide = Pos.y > 0.0f;

        // The pivot is picked from the point's quadrant so the background opens toward the other
        // side. For example, an upper-left point uses TopLeft, and the background extends right
        // and down.
        if (isLeftSide && isUpperSide)
            this.BG.pivot = UIWidget.Pivot.TopLeft;
        else if (!isLeftSide && isUpperSide)
            this.BG.pivot = UIWidget.Pivot.TopRight;
        else if (isLeftSide && !isUpperSide)
            this.BG.pivot = UIWidget.Pivot.BottomLeft;
        else if (!isLeftSide && !isUpperSide)
            this.BG.pivot = UIWidget.Pivot.BottomRight;
        
        // Puts the chosen pivot corner exactly on the touch point.
        this.BG.transform.localPosition = Vector3.zero;

        // Resizes the background's collider to its new dimensions.
        NGUITools.UpdateWidgetCollider(this.BG.gameObject);
    }
}
