/*
 * Shows the lobby inventory bag as a paged grid of unequipped items, filtered by tab and class and
 * sorted by a selectable order. Filter tabs, view-mode switches and external refresh calls only
 * set a dirty flag. LateUpdate then rebuilds the list once: it queries the player inventory, sorts
 * and optionally reverses it, and re-initialises the scroll view, count label and filter label.
 * The view mode decides which mode panel is shown, which multi-select lock the player data is in,
 * and which items the inventory query includes. Scroll state is kept per tab index.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_InventoryBag : UI_WindowLobbyBase
{
    //---------------------------------------------------
    // define.
    //---------------------------------------------------
    private const int MAX_SLOT_ALL_LINE = 25;        //한페이지에 있을 슬롯 수
    private const int MAX_SLOT_PER_LINE = 5;        //한줄에 들어갈 슬롯 수

    /// <summary>
    /// Selects which mode panel is active, how the item count label is built, and which extra flags
    /// are passed to the inventory query.
    /// </summary>
    public enum ViewMode
    {
        None,
        Normal,
        ItemLevelUp,
        AllSell,
        Costume,
        CostumeShop,
    }

    private ViewMode _ViewMode;
    /// <summary>
    /// Class filter for the inventory query; GDE_Class_None means no class restriction. SetFilter
    /// resets it to None, so a class filter has to be applied after any SetFilter call.
    /// </summary>
    GDE_ClassType FilterClass;
    /// <summary>
    /// The numeric value of each entry is used directly as an index into sortDel, so the order here
    /// must match the order of the comparers built in Awake.
    /// </summary>
    public enum Sort
    {
        GetTime,
        Act,
        Grade,
        MainStat,
        able,
        Max,
    }

    //---------------------------------------------------
    // public inspector values.
    //---------------------------------------------------
    public UILabel BtnClassFilterText;
    public GameObject go_ItemViewCount;
    public UILabel ItemViewCount_Title, ItemViewCount_value;
    /// <summary>
    /// Scroll view whose cells are filled on demand through ChangeCallback with serials from
    /// CurAllItems.
    /// </summary>
    public UIScrollView2 ScrollView2;

    //---------------------------------------------------
    // values.
    //---------------------------------------------------
    private int CurScrollItem = 0;          // 현재 스크롤중인 아이템
    /// <summary>
    /// Dirty flag set by RefreshAllItems and consumed in LateUpdate, so several refresh requests in
    /// one frame cause a single rebuild.
    /// </summary>
    private bool UpdateItems = false;         // 리스트 업데이트
    /// <summary>
    /// Set by RefreshAllItems_For_CharacterChange and cleared together with UpdateItems after each
    /// rebuild.
    /// </summary>
    private bool UpdateItemsForCharChange = false;

    public GameObject goNormalMode;
    public GameObject goLevelUpMode;
    public GameObject goAllSellMode;
    public GameObject goCostumeMode;
    public GameObject goCostumeShopMode;
    public UI_CostumeShop wnd_CostumeShop;

    List<GDE_ItemMainType> FilterMainType = new List<GDE_ItemMainType>();
    List<GDE_ItemSubType> FilterSubType = new List<GDE_ItemSubType>();
    /// <summary>
    /// Scroll state per filter tab index (CurScrollItem); an entry is created the first time a
    /// tab's list is built and reused afterwards.
    /// </summary>
    Dictionary<int, ScrollItem> ScrollItems = new Dictionary<int, ScrollItem>();
    /// <summary>
    /// Serials currently shown, in display order; rebuilt by UpdateSyncPlayerData and also handed
    /// out by GetCurShowItems.
    /// </summary>
    List<ulong> CurAllItems = new List<ulong>();

    /// <summary>
    /// Index of the highlighted tab within the active mode's three-tab group; costume tabs 3 to 5
    /// map back to 0 to 2.
    /// </summary>
    int m_nTap = 0;

    // 인벤토리에서 아이템 판매창
    public UI_Popup_SelectAllFilter go_AllSelectFilter;
    // 정렬버튼
    [SerializeField]UI_Btns_Sort Btn_Sort;
    public Sort crrSort = Sort.GetTime;
    public bool isReverse;
    /// <summary>
    /// Serials excluded from the inventory query; it is cleared on every view-mode change and, in
    /// level-up mode, holds the item being levelled.
    /// </summary>
    List<ulong> list_IgnoreItemSerialNum = new List<ulong>();

    private Color normalColor = new Color(1f, 1f, 1f, 1f);
    private Color alphaColor = new Color(1f, 1f, 1f, 0.5f);
    //---------------------------------------------------
    // 소팅 델리게이트 저장소
    private System.Comparison<ulong>[] sortDel;

    //---------------------------------------------------
    // Unity Event Function.
    //---------------------------------------------------
    void Awake()
    {
        SetWindowID(DefineLobbyUI.LobbyWindowID.Inventory);

        // All comparers return -1 when x ranks higher, so List.Sort puts the highest values first.
        // Ties that fall through every key keep no guaranteed order, because List.Sort is not
        // stable.
        sortDel = new System.Comparison<ulong>[] { // serial, act, grade, mainstat
				(x, y) => {
                    if(x > y)
                    return -1;
                    if(x < y)
                    return 1;
                    return 0;
                },
                (x, y) => {
                    // Looks up both items in the player inventory and the item database so the
                    // database-based and instance-based comparers can be combined.
                    NetworkData.ItemInfo ix = PlayerData.gPlayerData.Inven_FindItem(x), iy = PlayerData.gPlayerData.Inven_FindItem(y);
                    GDS_ClientDefine.GDS_Item dx = ix.GetItemDbData(), dy = iy.GetItemDbData();
                    int t;

                    if((t = CompareItem_ByAct(dx, dy)) != 0) return t;
                    if((t = CompareItem_ByGrade(dx, dy)) != 0) return t;
                    if((t = CompareItem_ByType(dx, dy)) != 0) return t;
                    return CompareItem_ByMainStat(ix, iy);
                },
                (x, y) => {
                    NetworkData.ItemInfo ix = PlayerData.gPlayerData.Inven_FindItem(x), iy = PlayerData.gPlayerData.Inven_FindItem(y);
                    GDS_ClientDefine.GDS_Item dx = ix.GetItemDbData(), dy = iy.GetItemDbData();
                    int t;

                    if((t = CompareItem_ByGrade(dx, dy)) != 0) return t;
                    if((t = CompareItem_ByAct(dx, dy)) != 0) return t;
                    if((t = CompareItem_ByType(dx, dy)) != 0) return t;
                    return CompareItem_ByMainStat(ix, iy);
                },
                (x, y) => {
                    NetworkData.ItemInfo ix = PlayerData.gPlayerData.Inven_FindItem(x), iy = PlayerData.gPlayerData.Inven_FindItem(y);
                    GDS_ClientDefine.GDS_Item dx = ix.GetItemDbData(), dy = iy.GetItemDbData();
                    int t;

                    if((t = CompareItem_ByMainStat(ix, iy)) != 0) return t;
                    if((t = CompareItem_ByAct(dx, dy)) != 0) return t;
                    if((t = CompareItem_ByGrade(dx, dy)) != 0) return t;
                    return CompareItem_ByType(dx, dy);
                },
                null
            };
    }

    void Start()
    {
        InitWindowBase();
    }

    public override void Init()
    {
        base.Init();
    }

    public override void OpenWindow()
    {
        base.OpenWindow();

        // Re-applies the current tab with IgnoreSameTab false, so the filters are rebuilt and a
        // refresh is queued even though the tab index has not changed.
        SetFilter(CurScrollItem, false);

        // Records the UI stack depth at open time; CloseWindow compares against it.
        WindowStackCount = LobbyManager.GetInstance().GetLobbyUIMgr().GetUIStackCount();
    }

    public override void CloseWindow()
    {
        // The close notice and the new-item reset run only if the window was opened (the count is
        // no longer -1) and the UI stack has not grown past its depth at open time. For example,
        // if the window was opened at depth 2 and the stack is now 3, both steps are skipped.
        if (WindowStackCount >= 0 && WindowStackCount >= LobbyManager.GetInstance().GetLobbyUIMgr().GetUIStackCount())
        {
            if (LobbyManager.IsValid() == true && PlayerData.gPlayerData != null)
            {
                ProtocolHandler itmpHandler = LobbyManager.GetInstance().GetProtocolHandler();
                if (itmpHandler != null)
                {
                    itmpHandler.Send_CloseInventory();
                }
            }

            // 아이템 획득 Serial 을 초기화 해준다.
            NetworkData.ItemInfo.Clear_NewItemSerials();
        }

        base.CloseWindow();
    }

    void LateUpdate()
    {
        // Runs the deferred rebuild once per frame, after other Update calls have had a chance to
        // set the dirty flag.
        UpdateAllItems();
    }

    //---------------------------------------------------
    // public functions.
    //---------------------------------------------------
    public override void Refresh()
    {
        RefreshAllItems();
        RefreshAllItems_For_CharacterChange();

        if (wnd_CostumeShop.gameObject.activeSelf)
        {
            wnd_CostumeShop.Refresh();
        }
    }

    /// <summary>
    /// -1 until OpenWindow runs, so CloseWindow skips its close notice for a window that was never
    /// opened.
    /// </summary>
    int WindowStackCount = -1;

    public ViewMode GetViewMode()
    {
        return _ViewMode;
    }

    public List<ulong> GetCurShowItems()
    {
        return CurAllItems;
    }

    public int CurrTap
    {
        get { return m_nTap; }
    }

    /// <summary>
    /// Highlights tab m_nTap in the FilterTaps child of the active mode panel; level-up and
    /// costume-shop modes have no tab group to update.
    /// </summary>
    private void UpdateTabToggle()
    {
        switch (_ViewMode)
        {
            case ViewMode.Normal:
                {
                    UI_Tabs itmpTab = goNormalMode.transform.FindChild("FilterTaps").GetComponent<UI_Tabs>();
                    itmpTab.Select(m_nTap);
                }
                break;
            case ViewMode.AllSell:
                {
                    UI_Tabs itmpTab = goAllSellMode.transform.FindChild("FilterTaps").GetComponent<UI_Tabs>();
                    itmpTab.Select(m_nTap);
                }
                break;
            case ViewMode.Costume:
                {
                    UI_Tabs itmpTab = goCostumeMode.transform.FindChild("FilterTaps").GetComponent<UI_Tabs>();
                    itmpTab.Select(m_nTap);
                }
                break;
        }
    }

    //---------------------------------------------------
    // private functions.
    //---------------------------------------------------
    public void RefreshAllItems()
    {
        UpdateItems = true;
    }

    public void RefreshAllItems_For_CharacterChange()
    {
        UpdateItemsForCharChange = true;
    }

    /// <summary>
    /// Refreshes the selection mark only on cells belonging to the current tab's scroll state;
    /// other tabs' cells are left as they are.
    /// </summary>
    public void RefreshSelectMark()
    {
        if (ScrollView2 == null)
            return;

        if (ScrollItems.ContainsKey(CurScrollItem) == false)
            return;

        foreach (UIListItem v in ScrollItems[CurScrollItem].items)
        {
            UI_InvenItem_Cell cell = v.Target.GetComponentInChildren<UI_InvenItem_Cell>();

            if (cell != null)
            {
                cell.RefreshSelectMark();
            }
        }
    }

    /// <summary>
    /// Fills the cell at a given index. An index inside CurAllItems shows that serial only if the
    /// inventory still holds it. An index past the end receives serial 0, which is used for the
    /// blank padding cells.
    /// </summary>
    void ChangeCallback(UIListItem item, int index)
    {
        if (item != null)
        {
            UI_InvenItem_Cell ListItem = item.Target.GetComponentInChildren<UI_InvenItem_Cell>();

            if (ListItem == null)
                return;

            if (CurAllItems.Count > index)
            {
                NetworkData.ItemInfo itemInfo = PlayerData.gPlayerData.Inven_FindItem(CurAllItems[index]);

                if (itemInfo != null)
                {
                    ListItem.SetItemInfo(CurAllItems[index]);
                }
            }
            else
            {
                ListItem.SetItemInfo(0);
            }
        }
    }

    /// <summary>
    /// Order matters: the list must be rebuilt before the scroll view, count label and selection
    /// marks read it. Both flags are cleared only after all the steps have run.
    /// </summary>
    void UpdateAllItems()
    {
        if (UpdateItems == false)
            return;

        UpdateSyncPlayerData();
        UpdateScrollView2();
        UpdateItemCount();
        UpdateFilterText();
        RefreshSelectMark();

        UpdateItems = false;
        UpdateItemsForCharChange = false;
    }

    /// <summary>
    /// Mode-specific behaviour reaches the inventory query through two flags: whether level-up mode
    /// is active and whether all-sell mode is active. The result is then sorted and, if isReverse
    /// is set, reversed, which flips the order to ascending.
    /// </summary>
    public void UpdateSyncPlayerData()
    {
        CurAllItems.Clear();

        if (PlayerData.gPlayerData != null)
        {
            PlayerData.gPlayerData.Inven_GetAllUnequipedItemSerial_WithFilter(ref CurAllItems, FilterClass, FilterMainType, FilterSubType,
                (_ViewMode == ViewMode.ItemLevelUp), list_IgnoreItemSerialNum, (_ViewMode == ViewMode.AllSell));
            Sortting(crrSort, ref CurAllItems);
            if(isReverse)
            {
                CurAllItems.Reverse();
            }
        }
    }

    void UpdateScrollView2()
    {
        if (null == ScrollView2)
            return;

        //순수 아이템 수
        int CalcCount = (CurAllItems.Count > MAX_SLOT_ALL_LINE ? CurAllItems.Count : MAX_SLOT_ALL_LINE);

        //나머지 아이템 수 계산. (빈줄을 빈 아이템으로 채우기 위해 필요)
        int Remainder = CalcCount % MAX_SLOT_PER_LINE;
        // Pads the count up to the next multiple of the line width. For example, 27 items give a
        // remainder of 2 and 3 padding cells, 30 in total; 10 items give 25 cells with no padding.
        Remainder = (Remainder > 0 ? MAX_SLOT_PER_LINE - Remainder : 0);

        // Creates the scroll state for the current tab on first use so it can be reused on later
        // rebuilds.
        if (ScrollItems.ContainsKey(CurScrollItem) == false)
            ScrollItems.Add(CurScrollItem, new ScrollItem());

        ScrollView2.Init((CalcCount + Remainder), new UI_Window_Friend.ChangeIndexDelegate(ChangeCallback), ScrollItems[CurScrollItem], true);
    }

    /// <summary>
    /// The count label's content depends on the mode: matching materials against all unequipped
    /// items in level-up mode, selected items against unequipped items in all-sell mode, and
    /// costume or normal counts against limits from the game database. In costume-shop mode the
    /// label is hidden.
    /// </summary>
    public void UpdateItemCount()
    {
        if (ItemViewCount_value == null || ItemViewCount_Title == null)
            return;

        if (PlayerData.gPlayerData == null)
        {
            // With no player data only the value text is reset; the title and visibility are left
            // unchanged.
            ItemViewCount_value.text = "0 / 0";
            return;
        }
        go_ItemViewCount.SetActive(true);
        ItemViewCount_Title.text = Localization.Get("ITEMOWN_COUNT");
        ItemViewCount_value.color = UI_Helper.WhiteColor;
        switch (_ViewMode)
        {
            case ViewMode.ItemLevelUp:
                {
                    ItemViewCount_Title.text = Localization.Get("ITEMMAT_COUNT");
                    ItemViewCount_value.text = string.Format("{0} / {1}", CurAllItems.Count, PlayerData.gPlayerData.Inven_GetAllUnequipedItemCount());
                }
                break;
            case ViewMode.AllSell:
                {
                    ItemViewCount_Title.text = Localization.Get("ITEMSELECT_COUNT");
                    ItemViewCount_value.text = string.Format("{0} / {1}", PlayerData.gPlayerData.MultiSelectItems.Count, PlayerData.gPlayerData.Inven_GetAllUnequipedItemCount());
                }
                break;
            case ViewMode.Costume:
                {
                    ItemViewCount_value.text = string.Format("{0} / {1}", PlayerData.gPlayerData.Inven_GetCostumeUnequipedItemCount(), GameDB.GetInstance().FindConstance("InvenItemMaxCount_Costume"));
                }
                break;
            case ViewMode.CostumeShop:
                {
                    go_ItemViewCount.SetActive(false);
                }
                break;
            default:
                {
                    ItemViewCount_value.text = string.Format("{0} / {1}", PlayerData.gPlayerData.Inven_GetAllUnequipedItemCount(), GameDB.GetInstance().FindConstance("InvenItemMaxCount_Normal"));
                    // In the normal view the value turns red when Inven_CheckOverflowInvenCount
                    // returns false; the colour is reset to white before the switch on every
                    // update.
                    if (false == PlayerData.gPlayerData.Inven_CheckOverflowInvenCount())
                    {
                        ItemViewCount_value.color = UI_Helper.RedColor;
                    }
                }
                break;
        }
    }

    void UpdateFilterText()
    {
        if (null == BtnClassFilterText)
            return;

        // The label shows the option the button switches to next: with no class filter it offers
        // "EQUIP_ABLE", and with a class filter it offers "SHOW_ALL".
        switch (FilterClass)
        {
            case GDE_ClassType.GDE_Class_None: BtnClassFilterText.text = Localization.Get("EQUIP_ABLE"); break;
            default: BtnClassFilterText.text = Localization.Get("SHOW_ALL"); break;
        }
    }

    /// <summary>
    /// Toggles between no class filter and the selected character's class.
    /// </summary>
    public void ChangeFilterOptionClass()
    {
        switch (FilterClass)
        {
            case GDE_ClassType.GDE_Class_None:     //착용가능
                // SetFilter resets FilterClass to None, so tab 1 (equipment only) is selected
                // first and the class is assigned after it. If tab 1 is already active, SetFilter
                // returns early and only the class changes.
                SetFilter(1);
                FilterClass = LobbyManager.GetInstance().GetSelectedCharacter();
                break;
            default:                            //전체.
                FilterClass = GDE_ClassType.GDE_Class_None;
                break;
        }
        RefreshAllItems();
    }

    /// <summary>
    /// Sets the class filter without queuing a refresh; the caller has to trigger one.
    /// </summary>
    public void ChangeFilterOptionClass_BySortOption(bool _active)
    {
        if (_active)
        {
            FilterClass = LobbyManager.GetInstance().GetSelectedCharacter();
        }
        else
        {
            FilterClass = GDE_ClassType.GDE_Class_None;
        }
    }

    /// <summary>
    /// After the character changes, an active class filter follows the newly selected character,
    /// while no filter stays as none. No refresh is queued here.
    /// </summary>
    public void ChangeFilterOptionClass_CauseByCharacterChange()
    {
        switch (FilterClass)
        {
            case GDE_ClassType.GDE_Class_None:
                break;
            default:
                {
                    FilterClass = LobbyManager.GetInstance().GetSelectedCharacter();
                }
                break;
        }
    }

    public void ChangeNormalMode()
    {
        SetViewMode(ViewMode.Normal);
    }

    public void ChangeAllSellMode()
    {
        SetViewMode(ViewMode.AllSell);
    }

    public void ChangeCostumeMode()
    {
        SetViewMode(ViewMode.Costume);
    }

    public void ChangeCostumeShop()
    {
        SetViewMode(ViewMode.CostumeShop);
    }

    /// <summary>
    /// Does nothing when the mode is unchanged. Otherwise it hides every mode panel, the scroll
    /// view and the select-all filter, then enables only the parts the new mode needs and sets the
    /// matching multi-select lock.
    /// </summary>
    public void SetViewMode(ViewMode mode)
    {
        if (_ViewMode != mode)
        {
            ViewMode prev = _ViewMode;
            _ViewMode = mode;
            
            // Costume-shop mode shows its own panel instead of the inventory list, so no list
            // rebuild is queued for it.
            UpdateItems = (mode == ViewMode.CostumeShop)? false : true;

            list_IgnoreItemSerialNum.Clear();

            ScrollView2.gameObject.SetActive(false);
            go_ItemViewCount.SetActive(true);

            goNormalMode.SetActive(false);
            goLevelUpMode.SetActive(false);
            goAllSellMode.SetActive(false);
            goCostumeMode.SetActive(false);
            goCostumeShopMode.SetActive(false);
			go_AllSelectFilter.Close();

            switch (_ViewMode)
            {
                case ViewMode.ItemLevelUp:
                    {
                        UI_ItemLevelUpWindow itmpWin = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.ItemLevelUp) as UI_ItemLevelUpWindow;
                        // Excludes the item being levelled so it cannot be offered as its own
                        // material.
                        list_IgnoreItemSerialNum.Add(itmpWin.ItemSerial);
						// Applies tab 0 first, then replaces its main-type filter with materials
						// plus the levelled item's own main type. This works because SetFilter
						// only queues the rebuild, which runs later in LateUpdate.
						SetFilter(0,false);
						FilterMainType.Clear();
						FilterMainType.Add(GDE_ItemMainType.GDE_ItemMainType_Material);
						switch(itmpWin.itemInfo_Main.db_itemInfo.ItemMainType )
						{
						case GDE_ItemMainType.GDE_ItemMainType_Weapon:
							FilterMainType.Add(GDE_ItemMainType.GDE_ItemMainType_Weapon);
							break;
						case GDE_ItemMainType.GDE_ItemMainType_Armor:
							FilterMainType.Add(GDE_ItemMainType.GDE_ItemMainType_Armor);
							break;
						case GDE_ItemMainType.GDE_ItemMainType_Accessory:
							FilterMainType.Add(GDE_ItemMainType.GDE_ItemMainType_Accessory);
							break;
						}
						crrSort = Sort.Act;
						goLevelUpMode.SetActive(true);
                    }
                    ScrollView2.gameObject.SetActive(true);

                    PlayerData.gPlayerData.ItemMultiSelect_Lock(PlayerData.MultiSelectLockMode.ItemLevelUp);
                    break;
                case ViewMode.Normal:
                    goNormalMode.SetActive(true);
                    ScrollView2.gameObject.SetActive(true);

                    // Coming back from all-sell keeps the current tab and filters; from any other
                    // mode the view resets to tab 0.
                    switch(prev)
                    {
                        case ViewMode.AllSell:
                            break;
                        default:
                        {
                            SetFilter(0, false);                            
                        }
                        break;
                    }
                    PlayerData.gPlayerData.ItemMultiSelect_Lock(PlayerData.MultiSelectLockMode.None);
                    break;
                case ViewMode.AllSell:
                    goAllSellMode.SetActive(true);
                    ScrollView2.gameObject.SetActive(true);

                    // All-sell never restricts by class; SetFilter below resets the class as well.
                    FilterClass = GDE_ClassType.GDE_Class_None;

                    PlayerData.gPlayerData.ItemMultiSelect_Lock(PlayerData.MultiSelectLockMode.ItemSell);
                    SetFilter(CurScrollItem, false);
                    break;
                case ViewMode.Costume:
                    {
                        goCostumeMode.SetActive(true);
                        ScrollView2.gameObject.SetActive(true);
                        // Costume mode starts on tab 3, the all-costumes tab.
                        SetFilter(3, false);

                        // EquipSlotWindow 에게 Costume 버튼을 숨기라고 전달.
                        UI_EquipSlotWindow itmpCostumeSlot = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.EquipSlot) as UI_EquipSlotWindow;

                        itmpCostumeSlot.SetActive_HideCostumeBtns(true);
                    }

                    break;
                case ViewMode.CostumeShop:
                    goCostumeShopMode.SetActive(true);
                    go_ItemViewCount.SetActive(false);

                    {
                        // EquipSlotWindow 에게 Costume 버튼을 보이라고 전달.
                        UI_EquipSlotWindow itmpCostumeSlot = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.EquipSlot) as UI_EquipSlotWindow;

                        itmpCostumeSlot.SetActive_HideCostumeBtns(false);
                    }
                    break;
                default:
                    break;
            }
        }
    }
    public void Open_AllSelect()
    {
        go_AllSelectFilter.Open();
    }

    /// <summary>
    /// Builds the sell confirmation for the multi-selected items. It adds up the total stack count
    /// and the vendor value, where each item contributes its stack count times its vendor price.
    /// For example, stacks of 3 at 100 and 1 at 50 give 4 items and 350 money. Any item of
    /// Legendary grade or higher switches the message to the warning text.
    /// </summary>
    public void CheckOverArtifact()
    {
        if (PlayerData.gPlayerData.MultiSelectItems == null || PlayerData.gPlayerData.MultiSelectItems.Count == 0
        )
        {
            return;
        }
        // 레전드 등급에 잇는지 확인하기
        bool IsDanger = false;
        int AllGameMoney = 0;
        int AllCount = 0;
        for (int i = 0; i < PlayerData.gPlayerData.MultiSelectItems.Count; i++)
        {
            NetworkData.ItemInfo ItemInfo = PlayerData.gPlayerData.Inven_FindItem(PlayerData.gPlayerData.MultiSelectItems[i]);
            GDS_ClientDefine.GDS_Item ItemDb = GameDB.GetInstance().FindItem(ItemInfo.itemTypeID);
            AllCount += ItemInfo.StackCount;
            AllGameMoney += ItemInfo.StackCount * ItemDb.ItemPriceVender;
            if (!IsDanger)
            {
                if (ItemDb.ItemGrade >= GDE_ItemGrade.GDE_ItemGrade_Legendary)
                {// 위험할때
                    IsDanger = true;
                }
            }
        }
        string DescriptStr;
        if (!IsDanger)
        {
            DescriptStr = string.Format(Localization.Get("POP_DESC_SELL_1"), AllCount, AllGameMoney);
        }
        else
        {
            DescriptStr = string.Format(Localization.Get("POP_DESC_SELL_2"), AllCount, AllGameMoney);
        }

        // Confirming the two-button popup calls DoAllSell.
        LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("POP_TITLE_SELL"), DescriptStr,
            UI_Window_PopUp.EPopUpBtn.TwoBtn,
            DoAllSell,
            null, null);
    }

    /// <summary>
    /// Sends the selected serials in a sell request, then clears the selection locally.
    /// </summary>
    public void DoAllSell()
    {
        LobbyManager.GetInstance().GetProtocolHandler().Send_SellItems(PlayerData.gPlayerData.MultiSelectItems);
        PlayerData.gPlayerData.MultiSelectItems.Clear();
    }

    public void PopUpToolTip()
    {
        LobbyManager.GetInstance().GetLobbyUIMgr().GoToPopUpToolTip("TOOLTIP_HELP_INVENTORY_NAME", "TOOLTIP_HELP_INVENTORY");
    }

    public void OnClick_Tab(GameObject obj)
    {
        if (obj != null)
        {
            if (null != MonoSingleton<AudioClipManager>.instance)
            {
                MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Tab_clip);
            }

            // Tab objects are named "CheckBox_" followed by the filter index, so "CheckBox_4"
            // selects filter 4. A name without a number makes Convert.ToInt32 throw.
            int tabIdx = System.Convert.ToInt32(obj.name.Replace("CheckBox_", string.Empty));
            SetFilter(tabIdx, true);
        }
    }
    /// <summary>
    /// Indices 0 to 2 are the normal tabs (all items, equipment, materials and consumables) and 3
    /// to 5 are the costume tabs (all, weapon, dress). By default, choosing the tab that is already
    /// active does nothing. Any other choice clears the class and type filters, rebuilds them, and
    /// queues a list refresh.
    /// </summary>
    public void SetFilter(int idx, bool IgnoreSameTab = true)
    {
        if (idx == CurScrollItem && IgnoreSameTab)
            return;

        FilterClass = GDE_ClassType.GDE_Class_None;
        FilterMainType.Clear();
        FilterSubType.Clear();

        int prevSelect = CurScrollItem;

        CurScrollItem = idx;

        switch (idx)
        {
            case 0:
                m_nTap = 0;
                FilterMainType.Add(GDE_ItemMainType.GDE_ItemMainType_Weapon);
                FilterMainType.Add(GDE_ItemMainType.GDE_ItemMainType_Armor);
                FilterMainType.Add(GDE_ItemMainType.GDE_ItemMainType_Accessory);
                FilterMainType.Add(GDE_ItemMainType.GDE_ItemMainType_Material);
                FilterMainType.Add(GDE_ItemMainType.GDE_ItemMainType_Consumable);
                Btn_Sort.gameObject.SetActive(true);
                switch(crrSort)
                {
					// The unsorted option is not kept on the all-items tab and falls back to
					// acquisition order.
					case Sort.able:
						crrSort = Sort.GetTime;
						break;
                }
                Btn_Sort.ChangeSortID(crrSort);
                break;
            case 1:
                m_nTap = 1;
                FilterMainType.Add(GDE_ItemMainType.GDE_ItemMainType_Weapon);
                FilterMainType.Add(GDE_ItemMainType.GDE_ItemMainType_Armor);
                FilterMainType.Add(GDE_ItemMainType.GDE_ItemMainType_Accessory);
                Btn_Sort.gameObject.SetActive(true);
                Btn_Sort.ChangeSortID(crrSort);
                break;
            case 2:
                m_nTap = 2;
                FilterMainType.Add(GDE_ItemMainType.GDE_ItemMainType_Material);
                FilterMainType.Add(GDE_ItemMainType.GDE_ItemMainType_Consumable);
                // The materials tab always uses acquisition order, not reversed, and hides the
                // sort button.
                isReverse = false;
                crrSort = Sort.GetTime;
                Btn_Sort.gameObject.SetActive(false);
                break;
            case 3://전체
                    m_nTap = 0;
                FilterMainType.Add(GDE_ItemMainType.GDE_ItemMainType_Costume);
                break;
            case 4://무기
                    m_nTap = 1;
                FilterMainType.Add(GDE_ItemMainType.GDE_ItemMainType_Costume);
                FilterSubType.Add(GDE_ItemSubType.GDE_ItemSubType_CostumeWeapon);
                break;
            case 5://의상
                    m_nTap = 2;
                FilterMainType.Add(GDE_ItemMainType.GDE_ItemMainType_Costume);
                FilterSubType.Add(GDE_ItemSubType.GDE_ItemSubType_CostumeDress);
                break;
        }
        
        RefreshAllItems();

        RefreshEquipWindow( (prevSelect != CurScrollItem));
        UpdateTabToggle();

        // 해당 효과음 제거
        GameObject.Destroy(gameObject.audio);
    }
    private void RefreshEquipWindow(bool _bChangeView)
    {
    }
    //---------------------------------------------------
	public void Sortting(Sort sortID, ref List<ulong> itemInfos)
	{
		if (sortDel[(int)sortID] == null)
			return;

		itemInfos.Sort(sortDel[(int)sortID]);
	}

    static System.Comparison<ulong> uw;

	// 아이템 정렬 - By Serial
	private int CompareItem_BySerial(NetworkData.ItemInfo x, NetworkData.ItemInfo y)
	{
		if (x.Serial > y.Serial)
            return -1;
        if (x.Serial < y.Serial)
            return 1;
        return 0;
	}

    // 아이템 정렬 - By Act
    private int CompareItem_ByAct(GDS_ClientDefine.GDS_Item x, GDS_ClientDefine.GDS_Item y)
    {
        if ((int)x.ItemRank > (int)y.ItemRank)
            return -1;
        if ((int)x.ItemRank < (int)y.ItemRank)
            return 1;
        return 0;
    }

    // 아이템 정렬 - By type
    private int CompareItem_ByType(GDS_ClientDefine.GDS_Item x, GDS_ClientDefine.GDS_Item y)
    {
        if ((int)x.ItemMainType > (int)y.ItemMainType)
            return -1;
        if ((int)x.ItemMainType < (int)y.ItemMainType)
            return 1;
        if ((int)x.ItemSubType > (int)y.ItemSubType)
            return -1;
        if ((int)x.ItemSubType < (int)y.ItemSubType)
            return 1;
        return 0;
    }

    // 아이템 정렬 - By Grade
    private int CompareItem_ByGrade(GDS_ClientDefine.GDS_Item x, GDS_ClientDefine.GDS_Item y)
    {
        if ((int)x.ItemGrade > (int)y.ItemGrade)
            return -1;
        if ((int)x.ItemGrade < (int)y.ItemGrade)
            return 1;
        return 0;
    }

    // 아이템 정렬 - By MainStat
    private int CompareItem_ByMainStat(NetworkData.ItemInfo x, NetworkData.ItemInfo y)
    {
        if ((int)x.mainAvil.avilType > (int)y.mainAvil.avilType)
            return -1;
        if ((int)x.mainAvil.avilType < (int)y.mainAvil.avilType)
            return 1;
        if (x.mainAvil.value > y.mainAvil.value)
            return -1;
        if (x.mainAvil.value < y.mainAvil.value)
            return 1;
        return 0;
    }
}
