/*
 * Fills the main section of an item tooltip, either from a server item with rolled stats or from a
 * bare DB record. Both SetItemInfo overloads store their source and then run the name, grade, sub
 * type, class, rank and property setters in a fixed order. That order matters because the sub type
 * can be appended to the grade label's text. The server path shows the rolled main stat, its level
 * growth bonus and a quality tier. The DB path shows only the possible value range. When
 * isFakeitem is set, a class or main-option label that is too wide shifts nearby objects and
 * records the excess in incresePos_class and incresePos_main, which UI_ItemTooltip reads to widen
 * its background.
 */
using UnityEngine;

public class UI_ItemInfo_Main : MonoBehaviour
{
    [SerializeField] private UILabel label_ItemName;
    [SerializeField] private UI_ItemIcon class_ItemIcon;
    [SerializeField] private UILabel label_ItemGrade;
    [SerializeField] private UILabel label_ItemSubType;
    [SerializeField] private UILabel label_ItemClassType;

    [SerializeField] private UILabel label_ItemMainOption;
    [SerializeField] private UILabel label_ItemMainOption_Value;
    /// <summary>
    /// Optional. On the server path it gets the level growth bonus as "(+n)"; on the DB path it is
    /// emptied.
    /// </summary>
    [SerializeField] private UILabel label_ItemMainOption_Value_Increace;

    [SerializeField] private UILabel label_ItemAct;

    // 아이템 등급표시
    [SerializeField]
    private UILabel label_Quality;

    #region Color         
    /// <summary>
    /// Quality label tints per tier: white for high, then two progressively darker grays built from
    /// 0..255 channel bytes.
    /// </summary>
    public Color colorHigh = Color.white; 
    public Color colorMiddle = new Color( 0xA0 / 255.0f, 0xA0 / 255.0f, 0xA0 / 255.0f, 1.0f );
    public Color colorLow = new Color( 0x50 / 255.0f, 0x50 / 255.0f, 0x50 / 255.0f, 1.0f );
    #endregion

    /// <summary>
    /// Overflow widths beyond 86 local units. They are set only on the fake-item path, when the
    /// class or main-option label is too wide, and UI_ItemTooltip widens its background by these
    /// amounts.
    /// </summary>
    public float incresePos_main = 0f;
    public float incresePos_class = 0f;

    public float decresePos_main = 0f;
    public float decresePos_class = 0f;

    /// <summary>
    /// Layout groups shifted sideways when a label overflows; they are moved only on the fake-item
    /// path.
    /// </summary>
    [SerializeField] private GameObject ItemGrade;
    [SerializeField] private GameObject ItemClass;
    [SerializeField] private GameObject ItemMain;

    [SerializeField] private GameObject ItemAct;
    /// <summary>
    /// Server item shown last; the DB-record overload sets it to null.
    /// </summary>
    public NetworkData.ItemInfo net_itemInfo { get; private set; }

    /// <summary>
    /// DB 레퍼런스
    /// </summary>
    public GDS_ClientDefine.GDS_Item db_itemInfo {
        get; private set;
    }

    /// <summary>
    /// Set by UI_ItemTooltip before it calls the DB-record overload. It enables the overflow shifts
    /// in SetItemClass and in the DB-record SetItemProperty.
    /// </summary>
    public bool isFakeitem = false;
    /// <summary>
    /// DB-record path: the icon comes from the record, and the main option shows its possible value
    /// range instead of a rolled value.
    /// </summary>
    public void SetItemInfo(GDS_ClientDefine.GDS_Item _fake_item_db)
    {
        this.net_itemInfo = null;
        this.db_itemInfo = _fake_item_db;

        if (this.db_itemInfo != null)
        {
            this.class_ItemIcon.SetItemIcon(this.db_itemInfo);

            SetItemName(this.db_itemInfo);
            // Grade must be written before SetItemSubType, which may append the sub type to the
            // grade label's current text.
            SetItemGrade(this.db_itemInfo);
            SetItemSubType(this.db_itemInfo);
            SetItemClass(this.db_itemInfo);

            SetItemRank(this.db_itemInfo);

            SetItemProperty(this.db_itemInfo);
        }
        
    }
    /// <summary>
    /// 설정
    /// </summary>
    /// <param name="net_Item"></param>
    public void SetItemInfo(NetworkData.ItemInfo net_Item)
    {
        // The DB reference is cleared first. A null item, or one with no DB row, therefore leaves
        // db_itemInfo null and the labels untouched.
        this.net_itemInfo = net_Item;
        this.db_itemInfo = null;

        if( net_itemInfo != null )
        {
            // Looks up the item's static DB row. Everything except the icon and the main-option
            // block is drawn from it.
            this.db_itemInfo = net_Item.GetItemDbData();
            if (this.db_itemInfo != null)
            {
                this.class_ItemIcon.SetItemIcon(this.net_itemInfo);

                SetItemName(this.db_itemInfo);
                SetItemGrade(this.db_itemInfo);
                SetItemSubType(this.db_itemInfo);
                SetItemClass(this.db_itemInfo);

                SetItemRank(this.db_itemInfo);
                // Uses the server overload so the rolled main stat and its quality tier are shown.
                SetItemProperty(this.net_itemInfo);
            }
        }
    }

    /// <summary>
    /// 이름
    /// </summary>
    /// <param name="item_db"></param>
    private void SetItemName(GDS_ClientDefine.GDS_Item item_db)
    {
        if (label_ItemName == null) return;

        // A null record shows a fixed placeholder name and keeps the label's previous color.
        if (item_db == null)
        {
            this.label_ItemName.text = "No Item Data";
            return;
        }

        this.label_ItemName.text = Localization.Get(item_db.Name);
        // Name color follows the grade, matching the grade label's color in SetItemGrade.
        this.label_ItemName.color = UI_Helper.GetItemNameColor( item_db.ItemGrade);
    }

    private void SetItemSubType(GDS_ClientDefine.GDS_Item item_db)
    {
        if (item_db == null) return;

        if (this.label_ItemSubType != null)
        {
            this.label_ItemSubType.text = UI_Helper.GetUIText_SubItemType(item_db.ItemSubType);
        }
        else
        {
            // Without a dedicated sub-type label, the sub type is appended after a space to
            // whatever SetItemGrade just wrote.
            if (this.label_ItemGrade != null)
            {
                this.label_ItemGrade.text = string.Format("{0} {1}", this.label_ItemGrade.text, UI_Helper.GetUIText_SubItemType(item_db.ItemSubType));
            }
        }
    }

    private void SetItemGrade(GDS_ClientDefine.GDS_Item item_db)
    {
        if (null == label_ItemGrade) return;
        // A None grade or a missing record blanks the label instead of showing a grade name.
        if (item_db != null && item_db.ItemGrade != GDE_ItemGrade.GDE_ItemGrade_None )
        {
            this.label_ItemGrade.text = UI_Helper.GetUIText_Grade(item_db.ItemGrade);
            this.label_ItemGrade.color = UI_Helper.GetItemNameColor(item_db.ItemGrade);
        }
        else
        {
            this.label_ItemGrade.text = string.Empty;
        }
    }

    private void SetItemClass(GDS_ClientDefine.GDS_Item item_db)
    {
        if (null == label_ItemClassType) return;

        // With a null record the label keeps its previous text, but the overflow check below still
        // runs.
        if( item_db != null )
            this.label_ItemClassType.text = UI_Helper.GetUIText_Class_Equipable( item_db.Req_Class);

        if (isFakeitem)
        {
            // Widths above 86 count as overflow. For example, a 120-wide label gives
            // incresePos_class 34, and the act, main and name objects each move left by 17, half
            // the excess.
            if (this.label_ItemClassType.localSize.x > 86f)
            {
                incresePos_class = this.label_ItemClassType.localSize.x - 86f;

                float x1 = ItemAct.transform.localPosition.x;
                float y1 = ItemAct.transform.localPosition.y;
                ItemAct.transform.localPosition = (new Vector3(x1 - (incresePos_class / 2f), y1, 0f));

                float x = ItemMain.transform.localPosition.x;
                float y = ItemMain.transform.localPosition.y;
                ItemMain.transform.localPosition = (new Vector3(x - (incresePos_class / 2f), y, 0f));

                float x2 = label_ItemName.transform.localPosition.x;
                float y2 = label_ItemName.transform.localPosition.y;
                label_ItemName.transform.localPosition = (new Vector3(x2 - (incresePos_class / 2f), y2, 0f));
            }
        }
    }


    private void SetItemProperty(NetworkData.ItemInfo net_Item)
    {
        // Server items only. db_itemInfo was already set from this item's DB row by the caller.
        if (net_Item == null) return;

        var item_type = db_itemInfo.ItemMainType;
        // Weapons, armor, accessories and costumes show the main option and quality labels. Every
        // other type hides them and returns before any text is written.
        switch (item_type)
        {
            case GDE_ItemMainType.GDE_ItemMainType_Weapon:
            case GDE_ItemMainType.GDE_ItemMainType_Armor:
            case GDE_ItemMainType.GDE_ItemMainType_Accessory:
            case GDE_ItemMainType.GDE_ItemMainType_Costume:
            {
                if (label_Quality != null)
                {
                    label_Quality.gameObject.SetActive(true);
                }

                if( label_ItemMainOption != null )
                {
                    this.label_ItemMainOption.gameObject.SetActive(true);
                }

                if (label_ItemMainOption_Value != null)
                {
                    this.label_ItemMainOption_Value.gameObject.SetActive(true);
                }

                if (label_ItemMainOption_Value_Increace != null)
                {
                    this.label_ItemMainOption_Value_Increace.gameObject.SetActive(true);
                }
            }
            break;
            default:
            {
                if (label_Quality != null)
                {
                    label_Quality.gameObject.SetActive(false);
                }

                if (label_ItemMainOption != null)
                {
                    this.label_ItemMainOption.gameObject.SetActive(false);
                }

                if (label_ItemMainOption_Value != null)
                {
                    this.label_ItemMainOption_Value.gameObject.SetActive(false);
                }

                if (label_ItemMainOption_Value_Increace != null)
                {
                    this.label_ItemMainOption_Value_Increace.gameObject.SetActive(false);
                }

                return;
            }
        }

        // Wraps the stat name in an NGUI color tag; "[-]" restores the previous color.
        var main_type_text = string.Format("{0}{1}[-]", "[eaac2f]", UI_Helper.GetText_MainAvil( net_Item.mainAvil.avilType));

        // The value is computed from the item and rounded to an integer. It is left empty when it
        // is 0 or less.
        float avil_value = CombatFomular.Cal_MainAvilValue(net_Item);
        var avil_value_text = (avil_value > 0f) ? Mathf.RoundToInt(avil_value).ToString() : string.Empty;

        // With no separate value label, name and value share one label, separated by a space.
        if( label_ItemMainOption_Value == null )
        {
            if( label_ItemMainOption != null )
                this.label_ItemMainOption.text = string.Format("{0} {1}", main_type_text, avil_value_text);
        }
        else
        {
            if (label_ItemMainOption != null)
                this.label_ItemMainOption.text = main_type_text;

            if (label_ItemMainOption_Value != null)
                this.label_ItemMainOption_Value.text = avil_value_text;
        }

        // 성장치 추가옵션
        if( label_ItemMainOption_Value_Increace != null ) 
        {
            // Level growth bonus, shown as "(+n)" only when positive and formatted with the
            // default float ToString.
            float increase_Avil_value = CombatFomular.Cal_IncreaseMainAvilValue_ByLv(net_Item);
            label_ItemMainOption_Value_Increace.text = increase_Avil_value <= 0f ? string.Empty : string.Format("(+{0})", increase_Avil_value.ToString());
        }


        // 아이템등급
        if (label_Quality != null)
        {
            GDS_ClientDefine.GDS_Item itemDB = net_Item.GetItemDbData();
            // The main-option DB row supplies the base value and its allowed spread. Without that
            // row the quality label is hidden.
            GDS_ClientDefine.GDS_ItemOption avilDB = GameDB.GetInstance().Find_MainAvil( itemDB.OptionID );

            if (avilDB == null)
            {
                label_Quality.gameObject.SetActive(false);                
                return;
            }

            // Range fields are thousandths of the base value. For example, MainValue 100, RangeMin
            // 100 and RangeMax 200 give a window from 90 to 120.
            float mainAvil_Min = avilDB.MainValue * (1f-avilDB.MainValueRangeMin * 0.001f);
            float mainAvil_Max = avilDB.MainValue * (1f+avilDB.MainValueRangeMax * 0.001f);

            // A zero-width window would make the division below by zero, so fixed values show no
            // quality tier.
            if ( mainAvil_Min == mainAvil_Max)
            {
                label_Quality.gameObject.SetActive(false);                
                return;
            }

            // Places the rolled value in the window, 0 at the minimum and 1 at the maximum. With
            // the 90 to 120 window, a rolled 110 gives (110-90)/30 ≈ 0.667, which is the high
            // tier.
            float avail_gapRate = (net_Item.mainAvil.value - mainAvil_Min) / (mainAvil_Max - mainAvil_Min);
            // 상위 33%
            if( avail_gapRate >= 0.666666f )
            {
                this.label_Quality.text = Localization.Get("NAME_ITEMQUALITY_HIGH");
                label_Quality.color = colorHigh;
            }
            else if( avail_gapRate >= 0.333333f )
            {
                this.label_Quality.text = Localization.Get("NAME_ITEMQUALITY_MIDDLE");
                label_Quality.color = colorMiddle;
            }
            else
            {
                this.label_Quality.text = Localization.Get("NAME_ITEMQUALITY_LOW");
                label_Quality.color = colorLow;
            }
        }
    }
    /// <summary>
    /// DB-record path: shows the base range of the main option. item_db and label_ItemMainOption
    /// must be non-null here.
    /// </summary>
    private void SetItemProperty(GDS_ClientDefine.GDS_Item item_db)
    {
        GDS_ClientDefine.GDS_ItemOption avilDB = GameDB.GetInstance().Find_MainAvil( item_db.OptionID );

        if (avilDB == null)
        {
            // Without a main-option row the label is hidden and emptied; the value labels keep
            // their earlier contents.
            label_ItemMainOption.gameObject.SetActive(false);
            this.label_ItemMainOption.text = string.Empty;
        }
        else
        {        
            label_ItemMainOption.gameObject.SetActive(true);
            string main_type_text = string.Format("{0}{1}[-]", "[eaac2f]", UI_Helper.GetText_MainAvil( avilDB.MainOption));

            // DB 데이터 값만.
            int avil_value_min = Mathf.RoundToInt(avilDB.MainValue * (1000f - avilDB.MainValueRangeMin) * 0.001f);
            int avil_value_max = Mathf.RoundToInt(avilDB.MainValue * (1000f + avilDB.MainValueRangeMax) * 0.001f);
            // Uses the same thousandths rule as the server path, rounded to integers. MainValue
            // 100 with ranges 100 and 200 shows "90 ~ 120"; zero ranges collapse to the single
            // value "100".
            string avil_value_text = (avil_value_min == avil_value_max) ? avil_value_min.ToString() : string.Format("{0} ~ {1}", avil_value_min, avil_value_max);

            if( label_ItemMainOption_Value == null )
                this.label_ItemMainOption.text = string.Format("{0} {1}", main_type_text, avil_value_text);
            else
            {
                this.label_ItemMainOption.text = main_type_text;
                this.label_ItemMainOption_Value.text = avil_value_text;
            }

            // 시트엔 없는 값.
            if (label_ItemMainOption_Value_Increace != null)
                label_ItemMainOption_Value_Increace.text = string.Empty;

            // Quality tiers need a rolled value, so they are hidden for DB records.
            if (label_Quality != null)
            {
                label_Quality.gameObject.SetActive(false);
            }
        }

        // Main-option overflow pushes the grade and class groups right and the name left, each by
        // half the excess. For example, a 110-wide label gives incresePos_main 24 and shifts of
        // 12.
        if (isFakeitem)
        {
            if (this.label_ItemMainOption.localSize.x > 86f)
            {
                incresePos_main = this.label_ItemMainOption.localSize.x - 86f;

                float x1 = ItemGrade.transform.localPosition.x;
                float y1 = ItemGrade.transform.localPosition.y;
                ItemGrade.transform.localPosition = (new Vector3(x1 + (incresePos_main / 2f), y1, 0f));

                float x = ItemClass.transform.localPosition.x;
                float y = ItemClass.transform.localPosition.y;
                ItemClass.transform.localPosition = (new Vector3(x + (incresePos_main / 2f), y, 0f));

                float x2 = label_ItemName.transform.localPosition.x;
                float y2 = label_ItemName.transform.localPosition.y;
                label_ItemName.transform.localPosition = (new Vector3(x2 - (incresePos_main / 2f), y2, 0f));
            }

            this.isFakeitem = true;
        }
    }

    private void SetItemRank(GDS_ClientDefine.GDS_Item item_db)
    {
        if (this.label_ItemAct == null) return;

        if (item_db == null)
        {
            label_ItemAct.gameObject.SetActive(false);
            return;
        }

        var item_rank = item_db.ItemRank;
        // The act label appears only for a ranked item that is neither consumable nor material.
        if (item_rank == GDE_ItemRank.GDE_ItemRank_None)
        {
            label_ItemAct.gameObject.SetActive(false);
            return;
        }

        label_ItemAct.gameObject.SetActive(true);

        switch (item_db.ItemMainType)
        {
            case GDE_ItemMainType.GDE_ItemMainType_Consumable:
            case GDE_ItemMainType.GDE_ItemMainType_Material:
                {
                    label_ItemAct.gameObject.SetActive(false);
                    return;
                }
            default:
                {
                    label_ItemAct.gameObject.SetActive(true);
                    break;
                }
        }

        // The localized ITEM_ACT format receives the rank's integer enum value as {0}.
        this.label_ItemAct.text = string.Format(Localization.Get("ITEM_ACT"), (int)item_db.ItemRank); //장착 Act : {0} 이상
    }
}
