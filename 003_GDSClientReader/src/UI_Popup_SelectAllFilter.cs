/*
 * Popup for bulk-selecting inventory items by act (item rank), grade and main type. Open shows it
 * and runs Init, which collects the distinct values among the items the bag currently shows and
 * sizes the window to the longest column. Init then fills each column by reusing or cloning
 * checkbox rows, selects everything and clears the Material and Accessory types. Adjust reads the
 * selected visible boxes back, parsing each enum value from the GameObject name Init gave it, so
 * names must keep the "CheckBox_<column>_<int>" form. It then keeps the shown items matching all
 * three columns, replaces PlayerData's MultiSelectItems with them, refreshes the bag and closes.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_Popup_SelectAllFilter : MonoBehaviour {

    /// <summary>
    /// Supplies the serials of the currently shown items and is refreshed after Adjust.
    /// </summary>
    [SerializeField] UI_InventoryBag wnd_invenBag;

    /// <summary>activeSelf인 Object와 UI값을 튜닝</summary>
    [SerializeField] UIWidget Inner_WindowBack;

    [SerializeField] UILabel label_SwitchSelect;

    [SerializeField] Transform Pivot_Act;
    /// <summary>
    /// Element 0 is the template cloned for extra rows; each Init grows the list as needed and
    /// reorders it by name.
    /// </summary>
    [SerializeField] List<UI_selectAllCheckBox> checkBox_Act;

    [SerializeField] Transform Pivot_Grade;
    [SerializeField] List<UI_selectAllCheckBox> checkBox_Grade;

    [SerializeField] Transform Pivot_Type;
    [SerializeField] List<UI_selectAllCheckBox> checkBox_Type;

    /// <summary>실제 검색이 필요한 checkbox정보</summary>
    Dictionary<GDE_ItemRank, bool> dic_ItemAct = new Dictionary<GDE_ItemRank, bool>();
    /// <summary>
    /// Only the keys matter; each value is always true. These are rebuilt on every Init.
    /// </summary>
    Dictionary<GDE_ItemGrade, bool> dic_ItemGrade = new Dictionary<GDE_ItemGrade, bool>();
    Dictionary<GDE_ItemMainType, bool> dic_ItemType = new Dictionary<GDE_ItemMainType, bool>();

    /// <summary>한개의 CheckBox 사이간격값</summary>
    Vector3 vDistance = new Vector3(0f, -40f, 0f);

    #region Public Methods
    public void Open()
    {
        gameObject.SetActive(true);
        Init();
    }

    public void Init()
    {
        Init_SearchNeedCheckBox();
        // The window height follows the tallest of the three columns.
        Set_WindowSize( Mathf.Max( new int[] { dic_ItemAct.Count, dic_ItemGrade.Count, dic_ItemType.Count} ) );
        Init_CheckBoxList_Act();
        Init_CheckBoxList_Grade();
        Init_CheckBoxList_Type();

        // Main 값은 선택상태로..
        SetAllCheckBox(true);

        // 재료, 장신구 타입은 선택 해제
        for (int i = checkBox_Type.Count - 1; i >= 0; i--)
        {
            if (checkBox_Type[i].mainType == GDE_ItemMainType.GDE_ItemMainType_Material || checkBox_Type[i].mainType == GDE_ItemMainType.GDE_ItemMainType_Accessory)
                checkBox_Type[i].IsSelect = false;
        }
    }

    public void Init_SearchNeedCheckBox()
    {
        // Cleared each time, so reopening reflects the bag's current contents.
        dic_ItemAct.Clear();
        dic_ItemGrade.Clear();
        dic_ItemType.Clear();

        // Serials without an inventory record or a DB record contribute nothing.
        List<System.UInt64> items = wnd_invenBag.GetCurShowItems();
        foreach(var v in items)
        {
            NetworkData.ItemInfo itemInfo = PlayerData.gPlayerData.Inven_FindItem(v);
            if (itemInfo == null)
                continue;

            GDS_ClientDefine.GDS_Item itemData = itemInfo.GetItemDbData();
            if (itemData == null)
                continue;

            // 0 (Common) 은 없음..
            if (GDE_ItemRank.GDE_ItemRank_None != itemData.ItemRank)
            {
                if (!dic_ItemAct.ContainsKey(itemData.ItemRank))
                    dic_ItemAct.Add(itemData.ItemRank, true);
            }

            // itemGrade 에 0 없음..?
            if (GDE_ItemGrade.GDE_ItemGrade_None != itemData.ItemGrade)
            {
                if (!dic_ItemGrade.ContainsKey(itemData.ItemGrade))
                    dic_ItemGrade.Add(itemData.ItemGrade, true);
            }

            if (!dic_ItemType.ContainsKey(itemData.ItemMainType))
                dic_ItemType.Add(itemData.ItemMainType, true);
        }
    }

    public void Init_CheckBoxList_Act()
    {
        int i = 0;
        // The template at index 0 is required; without it the column is left as it was and only an
        // error is logged.
        if (checkBox_Act == null || checkBox_Act.Count <= 0 || checkBox_Act[0] == null)
        {
            Debug.LogError("UI_Popup_SelectAllFilter->Init_CheckBoxList_Act() is Failed : because Not Inited CheckBox Object");
            return;
        }

        // Slot i is reused when present, replaced when its entry is null, or appended as a clone
        // of the template.
        foreach(KeyValuePair<GDE_ItemRank, bool> var in dic_ItemAct)
        {
            // Create CheckBox
            if (checkBox_Act.Count < (i + 1))
            {
                // The clone is parented under the pivot in the placement loop below.
                GameObject goTemp = Instantiate(checkBox_Act[0].gameObject) as GameObject;
                checkBox_Act.Add(goTemp.GetComponent<UI_selectAllCheckBox>());
            }
            else if (checkBox_Act[i] == null)
            {
                GameObject goTemp = Instantiate(checkBox_Act[0].gameObject) as GameObject;
                checkBox_Act[i] = goTemp.GetComponent<UI_selectAllCheckBox>();
            }

            checkBox_Act[i].gameObject.SetActive(true);
            // The name encodes the rank's integer value; Adjust parses it back, so this format and
            // the label text must stay in step.
            checkBox_Act[i].gameObject.name = string.Format("CheckBox_Act_{0}", (int)var.Key);
            checkBox_Act[i].text.text = string.Format("{0}", (int)var.Key);

            ++i;
        }

        // Control is CheckBox.. (Last Controlling)
        for (int j = i; j < checkBox_Act.Count; j++)
        {
            checkBox_Act[j].gameObject.SetActive(false);
            checkBox_Act[j].gameObject.name = "CheckBox_Act_zz";
        }
       
        // The sort compares names as strings, not numbers: values 2 and 10 give "CheckBox_Act_10"
        // before "CheckBox_Act_2".
        checkBox_Act.Sort((x, y) =>
        {
            return System.String.Compare(x.gameObject.name, y.gameObject.name);
        });

        // Row j sits at y = -40 * j under the pivot; scale is reset to one after reparenting.
        for (int j = 0; j < checkBox_Act.Count; j++)
        {
            checkBox_Act[j].transform.parent = Pivot_Act;
            checkBox_Act[j].transform.localPosition = vDistance * j;                ;
            checkBox_Act[j].transform.localScale = Vector3.one;
        }
    }

    public void Init_CheckBoxList_Grade()
    {
        int i = 0;
        if (checkBox_Grade == null || checkBox_Grade.Count <= 0 || checkBox_Grade[0] == null)
        {
            Debug.LogError("UI_Popup_SelectAllFilter->Init_CheckBoxList_Grade() is Failed : because Not Inited CheckBox Object");
            return;
        }

        foreach (KeyValuePair<GDE_ItemGrade, bool> var in dic_ItemGrade)
        {
            // Create CheckBox
            if (checkBox_Grade.Count < (i + 1))
            {
                GameObject goTemp = Instantiate(checkBox_Grade[0].gameObject) as GameObject;
                checkBox_Grade.Add(goTemp.GetComponent<UI_selectAllCheckBox>());
            }
            else if (checkBox_Grade[i] == null)
            {
                GameObject goTemp = Instantiate(checkBox_Grade[0].gameObject) as GameObject;
                checkBox_Grade[i] = goTemp.GetComponent<UI_selectAllCheckBox>();
            }

            checkBox_Grade[i].gameObject.SetActive(true);
            // GDS_ClientDefine.ItemGrade Stirng get method here only To define number
            checkBox_Grade[i].gameObject.name = string.Format("CheckBox_Grade_{0}", (int)var.Key);
            checkBox_Grade[i].text.text = UI_Helper.GetUIText_Grade(var.Key);
            checkBox_Grade[i].text.color = UI_Helper.GetItemNameColor(var.Key);

            ++i;
        }

        // Control is CheckBox.. (Last Controlling)
        for (int j = i; j < checkBox_Grade.Count; j++)
        {
            // Same hide-and-rename step as the act column, so unused grade rows sort last.
            checkBox_Grade[j].gameObject.SetActive(false);
            checkBox_Grade[j].gameObject.name = "CheckBox_Grade_zz";
        }

        checkBox_Grade.Sort((x, y) =>
        {
            return System.String.Compare(x.gameObject.name, y.gameObject.name);
        });

        for (int j = 0; j < checkBox_Grade.Count; j++)
        {
            checkBox_Grade[j].transform.parent = Pivot_Grade;
            checkBox_Grade[j].transform.localPosition = vDistance * j; ;
            checkBox_Grade[j].transform.localScale = Vector3.one;
        }
    }

    public void Init_CheckBoxList_Type()
    {
        int i = 0;
        if (checkBox_Type == null || checkBox_Type.Count <= 0 || checkBox_Type[0] == null)
        {
            Debug.LogError("UI_Popup_SelectAllFilter->Init_CheckBoxList_Type() is Failed : because Not Inited CheckBox Object");
            return;
        }

        foreach (KeyValuePair<GDE_ItemMainType, bool> var in dic_ItemType)
        {
            // Create CheckBox
            if (checkBox_Type.Count < (i + 1))
            {
                GameObject goTemp = Instantiate(checkBox_Type[0].gameObject) as GameObject;
                checkBox_Type.Add(goTemp.GetComponent<UI_selectAllCheckBox>());
            }
            else if (checkBox_Type[i] == null)
            {
                GameObject goTemp = Instantiate(checkBox_Type[0].gameObject) as GameObject;
                checkBox_Type[i] = goTemp.GetComponent<UI_selectAllCheckBox>();
            }

            checkBox_Type[i].gameObject.SetActive(true);
            checkBox_Type[i].gameObject.name = string.Format("CheckBox_Type_{0}", (int)var.Key);
            checkBox_Type[i].text.text = UI_Helper.GetUIText_MainItemType(var.Key);;
            // mainType is stored so Init can later clear Material and Accessory boxes without
            // parsing names.
            checkBox_Type[i].mainType = var.Key;
            ++i;
        }

        // Control is CheckBox.. (Last Controlling)
        for (int j = i; j < checkBox_Type.Count; j++)
        {
            checkBox_Type[j].gameObject.SetActive(false);
            checkBox_Type[j].gameObject.name = "CheckBox_Type_zz";
        }

        checkBox_Type.Sort((x, y) =>
        {
            return System.String.Compare(x.gameObject.name, y.gameObject.name);
        });

        for (int j = 0; j < checkBox_Type.Count; j++)
        {
            checkBox_Type[j].transform.parent = Pivot_Type;
            checkBox_Type[j].transform.localPosition = vDistance * j; ;
            checkBox_Type[j].transform.localScale = Vector3.one;
        }
    }

    /// <summary>
    /// Initialize함수에서 호출한다
    /// </summary>
    /// <param name="CheckBoxCount"></param>
    public void Set_WindowSize(int CheckBoxCount)
    {
        // Width is kept and only the height changes; the pivots are switched on here and off again
        // in Close.
        Vector2 updateSize = Inner_WindowBack.localSize;

        // 변동되는 CheckBox의 수에 따라 WindowBack의 높이 갱신
        updateSize.y = 60 + CheckBoxCount * -vDistance.y; // 60 : 기본 UI Height 값
        Inner_WindowBack.SetDimensions((int)updateSize.x, (int)updateSize.y);

        Pivot_Act.gameObject.SetActive(true);
        Pivot_Grade.gameObject.SetActive(true);
        Pivot_Type.gameObject.SetActive(true);
    }

    public void Close()
    {
        gameObject.SetActive(false);

        Pivot_Act.gameObject.SetActive(false);
        Pivot_Grade.gameObject.SetActive(false);
        Pivot_Type.gameObject.SetActive(false);
    }

    public void Adjust()
    {
        Dictionary<GDE_ItemRank, bool> tempItemAct = new Dictionary<GDE_ItemRank, bool>();
        Dictionary<GDE_ItemGrade, bool> tempItemGrade = new Dictionary<GDE_ItemGrade, bool>();
        Dictionary<GDE_ItemMainType, bool> tempItemType = new Dictionary<GDE_ItemMainType, bool>();

        // Rank None is always accepted, so items without a rank are never filtered out by this
        // column; grade does the same below, but type has no such entry.
        tempItemAct.Add(GDE_ItemRank.GDE_ItemRank_None, true);
        foreach (var v in checkBox_Act)
        {
            // Hidden "zz" boxes are skipped before their names are parsed, so only numeric
            // suffixes ever reach Convert.ToInt32.
            if (v.gameObject.activeSelf == false)
                continue;

            if (v.IsSelect)
                tempItemAct.Add((GDE_ItemRank)System.Convert.ToInt32(v.gameObject.name.Replace("CheckBox_Act_", string.Empty)), true);
        }

        tempItemGrade.Add(GDE_ItemGrade.GDE_ItemGrade_None, true);
        foreach (var v in checkBox_Grade)
        {
            if (v.gameObject.activeSelf == false)
                continue;

            if (v.IsSelect)
                tempItemGrade.Add((GDE_ItemGrade)System.Convert.ToInt32(v.gameObject.name.Replace("CheckBox_Grade_", string.Empty)), true);
        }

        foreach (var v in checkBox_Type)
        {
            if (v.gameObject.activeSelf == false)
                continue;

            if (v.IsSelect)
                tempItemType.Add((GDE_ItemMainType)System.Convert.ToInt32(v.gameObject.name.Replace("CheckBox_Type_", string.Empty)), true);
        }

        // An item is kept only if its rank, grade and main type are all among the accepted keys;
        // items lacking inventory or DB data are dropped.
        List<System.UInt64> invenShowItems = wnd_invenBag.GetCurShowItems();
        List<System.UInt64> EnableItems = new List<ulong>();
        foreach(var v in invenShowItems)
        {
            NetworkData.ItemInfo itemInfo = PlayerData.gPlayerData.Inven_FindItem(v);
            if (itemInfo == null)
                continue;

            GDS_ClientDefine.GDS_Item itemDB = itemInfo.GetItemDbData();

            if (itemDB == null)
                continue;

            if (!tempItemAct.ContainsKey(itemDB.ItemRank))
                continue;
            if (!tempItemGrade.ContainsKey(itemDB.ItemGrade))
                continue;
            if (!tempItemType.ContainsKey(itemDB.ItemMainType))
                continue;

            EnableItems.Add(v);
        }

        // The result replaces the whole multi-selection rather than adding to it, and the bag is
        // refreshed only after this assignment.
        PlayerData.gPlayerData.MultiSelectItems = EnableItems;

        wnd_invenBag.RefreshSelectMark();
        wnd_invenBag.UpdateItemCount();

        Close();
    }

    /// <summary>전체 선택 / 전체 해제 버튼</summary>
    public void SwitchSelected()
    {
        // If any visible box is selected, all are cleared; otherwise all are selected, e.g. one
        // ticked grade box makes the button clear everything.
        SetAllCheckBox(!CheckSelected());
    }

    public void UpdateSwitchLabel()
    {
        // Recomputes the label from the boxes' current state, for use after a single checkbox
        // changes.
        UpdateSwitchLabel(CheckSelected());
    }
    #endregion

    #region Private Methods
    private void SetAllCheckBox(bool _Select)
    {
        foreach (var v in checkBox_Act)
        {
            v.IsSelect = _Select;
        }

        foreach (var v in checkBox_Grade)
        {
            v.IsSelect = _Select;
        }

        foreach (var v in checkBox_Type)
        {
            v.IsSelect = _Select;
        }

        UpdateSwitchLabel(_Select);
    }

    /// <summary>
    /// True as soon as one visible box in any column is selected; later columns are checked only
    /// while nothing has been found.
    /// </summary>
    private bool CheckSelected()
    {
        bool bFlag = false;

        foreach (var v in checkBox_Act)
        {
            if (v.gameObject.activeSelf == false)
                continue;

            if (v.IsSelect)
            {
                bFlag = true;
                break;
            }
        }

        if(!bFlag)
        {
            foreach (var v in checkBox_Grade)
            {
                if (v.gameObject.activeSelf == false)
                    continue;

                if (v.IsSelect)
                {
                    bFlag = true;
                    break;
                }
            }
        }

        if (!bFlag)
        {
            foreach (var v in checkBox_Type)
            {
                if (v.gameObject.activeSelf == false)
                    continue;

                if (v.IsSelect)
                {
                    bFlag = true;
                    break;
                }
            }
        }

        return bFlag;
    }

    private void UpdateSwitchLabel(bool _AllChoice)
    {
        // True shows the cancel-selection text and false the select-all text, both looked up
        // through Localization.
        label_SwitchSelect.text = Localization.Get(_AllChoice ? "SELL_SELECTCANCEL" : "SELL_ALLSELECT");
    }
    #endregion
}
