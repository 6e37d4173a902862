/*
 * Creates one hidden package-shop window per enabled package-shop row at Awake, then chooses which
 * of them to offer and shows them one at a time in ascending Order. CheckAndActiveAllWindow or its
 * custom-ID variant must fill the list before OpenWindow, which closes itself when the list is
 * empty. A window qualifies when it is not skipped for the day (while skip mode is on) and one of
 * its up to four packages is still buyable. Either the return-to-lobby state or a closed lobby
 * window must also match its conditions. BtnBuyPackage routes cash packages to the store and gem
 * packages to a confirmed server request.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class UI_Window_PackageShop : UI_WindowLobbyBase
{
    public enum ViewMode
    {
        OpenPackage,
        SpecialPackage,
    }
    /// <summary>
    /// Pairs an instantiated shop window with its database row, so checks and sorting can read the
    /// row while the window is shown or hidden.
    /// </summary>
    class WndAndInfo
    {
        public UI_PackageShop Pack_Wnd;
        public GDS_ClientDefine.GDS_PackageShop Pack_Info;

        public WndAndInfo(UI_PackageShop Wnd, GDS_ClientDefine.GDS_PackageShop Info)
        {
            Pack_Wnd = Wnd;
            Pack_Info = Info;
        }
    }

    /// <summary>
    /// Per-day set of shop IDs the player chose to skip, kept in local storage together with the
    /// time it was last touched. Each public method loads lazily on first use. Each also drops all
    /// entries once the last reset time is later than the stored time, so a skip lasts only until
    /// the next reset.
    /// </summary>
    class DaliySkipWndList
    {
        private int LastSkipTimeStemp;
        Dictionary<int, bool> dic_SkipShopID;

        public DaliySkipWndList()
        {

        }

        #region Skip List

        /// <summary>
        /// When the stored time is older than the last reset, the set is emptied and saved with the
        /// current server time before the lookup, so a stale skip returns false.
        /// </summary>
        public bool isSkip(int packageShopID)
        {
            if (dic_SkipShopID == null)
                Load();

            //하룻동안 지나면 스킵 0으로...
            if (UI_Helper.GetLastResetTime_UnixTimeStamp() > LastSkipTimeStemp)
            {
                //업데이트하고 마지막 타임만 변경
                LastSkipTimeStemp = PlayerData.gPlayerData.GetServerTime_UnixTimeStamp();
                dic_SkipShopID.Clear();
                Save();
            }

            return dic_SkipShopID.ContainsKey(packageShopID);
        }

        /// <summary>
        /// Unlike isSkip, the stamp is refreshed even when nothing is stale, but storage is written
        /// only when a new ID is added. Adding an ID already present writes nothing.
        /// </summary>
        public void AddSkip(int packageShopID)
        {
            if (dic_SkipShopID == null)
                Load();

            //업데이트
            if (UI_Helper.GetLastResetTime_UnixTimeStamp() > LastSkipTimeStemp)
                dic_SkipShopID.Clear();

            LastSkipTimeStemp = PlayerData.gPlayerData.GetServerTime_UnixTimeStamp();

            if (!dic_SkipShopID.ContainsKey(packageShopID))
            {
                dic_SkipShopID.Add(packageShopID, true);
                Save();
            }
        }

        /// <summary>
        /// Removal mirrors AddSkip: stale entries are dropped and the stamp is refreshed. Storage
        /// is written only when the ID was actually present.
        /// </summary>
        public void DeleteSkip(int packageShopID)
        {
            if (dic_SkipShopID == null)
                Load();

            //업데이트
            if (UI_Helper.GetLastResetTime_UnixTimeStamp() > LastSkipTimeStemp)
                dic_SkipShopID.Clear();

            LastSkipTimeStemp = PlayerData.gPlayerData.GetServerTime_UnixTimeStamp();

            if (dic_SkipShopID.ContainsKey(packageShopID))
            {
                dic_SkipShopID.Remove(packageShopID);
                Save();
            }
        }
        #endregion

        /// <summary>
        /// The stamp and the set are written together, so Load restores a matching pair.
        /// </summary>
        void Save()
        {
            MonoSingleton<LocalDataManager>.instance.PackageSkip_LastTimeStemp_Set(LastSkipTimeStemp);
            MonoSingleton<LocalDataManager>.instance.PackageSkip_Info_Set(dic_SkipShopID);
        }

        void Load()
        {
            LastSkipTimeStemp = MonoSingleton<LocalDataManager>.instance.PackageSkip_LastTimeStemp_Get();
            dic_SkipShopID = MonoSingleton<LocalDataManager>.instance.PackageSkip_Info_Get();
        }
    }

    /// <summary>
    /// OpenPackage judges windows by the game-return conditions. SpecialPackage is set by the
    /// window-close path and changes both GoBack and Check_ReturnLobbyReasonAndState.
    /// </summary>
    ViewMode _ViewMode = ViewMode.OpenPackage;
    [SerializeField]
    Transform pivot_PackageWindow;

    /// <summary>
    /// Keyed by package-shop ID and filled once in Init. crrActiveWnd holds the subset chosen by
    /// the last check, sorted by Order.
    /// </summary>
    Dictionary<int, WndAndInfo> dic_PackageWndInfo;
    /// <summary>
    /// Index into crrActiveWnd of the shown window. It can equal Count after OpenNextWnd passes the
    /// end, in which case nothing is shown.
    /// </summary>
    int idx_crrActiveWnd = 0;

    List<WndAndInfo> crrActiveWnd = new List<WndAndInfo>();

    #region Skip
    /// <summary>
    /// When false, CheckWindow ignores the daily skip list; the window-close path turns it off.
    /// </summary>
    bool ActiveSkipMode = true;
    DaliySkipWndList skipInfo = new DaliySkipWndList();
    #endregion

    int packageShop_Id = 0;
    int packageId = 0;

    GDS_ClientDefine.GDS_PackageShop packageShop;  
	GDS_ClientDefine.GDS_Package package;

    [SerializeField]
    GameObject PopupDetail;
    [SerializeField]
    UIScrollView detailPanel;

    private EventDelegate Event_Check;

    #region Variables
    /// <summary>
    /// Captured when a purchase is requested, so the confirmation callback, which runs later, sends
    /// the IDs of the package that was clicked.
    /// </summary>
    private int currClickedPackShopID = 0;
    private int currClickedPackID = 0;
    #endregion

    /// <summary>
    /// Static, so the counters last for the whole session across instances of this window. A shop
    /// that passes CheckWindow is taken when its counter is 0 or less, and the counter is then
    /// reset to IgnoreCount. Otherwise the counter only drops by one. With IgnoreCount 2 the shop
    /// is shown, skipped twice, then shown again.
    /// </summary>
    private static Dictionary<int, int> ShopIgnoreCount = new Dictionary<int, int>();

    /// <summary>
    /// When true, OpenWindow shows a warning popup before closing itself if no window is available.
    /// </summary>
    public bool Popup_NoSaleWarning = true;
    #region Init

    public void SetViewMode(ViewMode _viewMode)
    {
        _ViewMode = _viewMode;
    }

    public void SetActive_SkipMode(bool active)
    {
        ActiveSkipMode = active;
    }

    public void AddSkipList(int PackageShopID)
    {
        skipInfo.AddSkip(PackageShopID);
    }

    public void DeleateSkipList(int PackageShopID)
    {
        skipInfo.DeleteSkip(PackageShopID);
    }

    public bool ContainSkipList(int PackageShopID)
    {
        return skipInfo.isSkip(PackageShopID);
    }

    public int CrrActiveWndCount { get { return crrActiveWnd.Count; } }

    /// <summary>
    /// Init runs here, so all prefabs are loaded and close callbacks registered as soon as the
    /// object awakes, before any check.
    /// </summary>
    void Awake()
    {
        SetWindowID(DefineLobbyUI.LobbyWindowID.Package_Shop);
        Init();
    }

    void Init()
    {
        dic_PackageWndInfo = new Dictionary<int, WndAndInfo>();

        Dictionary<DefineLobbyUI.LobbyWindowID, bool> dic_AddedLobbyRefreshUI_Event = new Dictionary<DefineLobbyUI.LobbyWindowID, bool>();
        // Rows that are null, disabled, or whose prefab fails to load get no entry, so
        // dic_PackageWndInfo can hold fewer shops than the table.
        foreach (var data in GameDB.GetInstance().DB_PackageShop.DataList)
        {
            var tempData = data.Value;
            if (tempData == null) continue;
            if (!tempData.Enable)
                continue;

            GameObject prefab = MonoSingleton<DataLoadManager>.instance.LoadGameData_PackageWindow(tempData.PackageWndName);

            if (prefab == null)
                continue;

            GameObject inst = Instantiate(prefab) as GameObject;

            // Resetting the local transform after parenting places each window exactly on the
            // pivot at unit scale. Each window stays hidden until OpenPackWnd shows it.
            inst.transform.parent = pivot_PackageWindow;
            inst.transform.localPosition = Vector3.zero;
            inst.transform.localRotation = Quaternion.identity;
            inst.transform.localScale = Vector3.one;

            UI_PackageShop pack = inst.GetComponent<UI_PackageShop>();
            pack.PackageShopID = tempData.ID;

            inst.SetActive(false);

            WndAndInfo wndAndInfo = new WndAndInfo(pack, tempData);
            dic_PackageWndInfo.Add(tempData.ID, wndAndInfo);

            if (PlayerData.gPlayerData != null)
            {
                // WindowCondition names a lobby window whose closing should bring up this shop.
                // The close callback is registered once per distinct window, tracked by
                // dic_AddedLobbyRefreshUI_Event, because one call re-checks every shop.
                DefineLobbyUI.LobbyWindowID windowCondition = (DefineLobbyUI.LobbyWindowID)wndAndInfo.Pack_Info.WindowCondition;
                switch (windowCondition)
                {
                    case DefineLobbyUI.LobbyWindowID.None:
                        break;
                    default:
                        if (!dic_AddedLobbyRefreshUI_Event.ContainsKey(windowCondition))
                        {
                            LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(windowCondition).AddCloseCallBack(GoToPackageShop_ByWindowCloseEvent);
                            dic_AddedLobbyRefreshUI_Event.Add(windowCondition, true);
                        }
                        break;
                }
            }
        }
    }

    void OnEnable()
    {
        // Hides a consumer-protection popup left open from the previous time this window was
        // shown.
        if (PopupDetail.activeSelf)
            PopupDetail.gameObject.SetActive(false);
    }

    public override void Refresh()
    {
        base.Refresh();
        Refresh_CrrWnd();
    }

    /// <summary>
    /// Re-runs CheckWindow on the shown window, which also updates its buy buttons, and re-opens
    /// the window only if it still qualifies. Otherwise the display is left unchanged.
    /// </summary>
    public void Refresh_CrrWnd()
    {
        // 현재 Wnd가 유효한지 검증해서 갱신
        if ((0 <= idx_crrActiveWnd && idx_crrActiveWnd < crrActiveWnd.Count) &&
            CheckWindow(crrActiveWnd[idx_crrActiveWnd].Pack_Wnd.PackageShopID))
        {
            OpenPackWnd(idx_crrActiveWnd);
        }
    }

    #endregion

    #region 윈도우 열기 
    public override void OpenWindow()
    {
        base.OpenWindow();

        // 현재 Wnd가 유효하지 않으면 창을 닫는다. 유효한 Wnd를 찾아가며 활성화 시킨다.
        if (0 >= CrrActiveWndCount)
        {
            if(Popup_NoSaleWarning)
                MonoSingleton<UI_Manager>.instance.SetPopUpInfo(Localization.Get("NAME_SHOPTAB_CONSUME"), Localization.Get("POP_DESC_PACKAGE"), UI_Window_PopUp.EPopUpBtn.OneBtn, GoBack, GoBack, GoBack);//, 패키지 상품이 없습니다. 능력치 강화로 돌아갑니다.

            CloseWindow();

            return;
        }

        // Always starts from the lowest-Order window in the current list.
        idx_crrActiveWnd = 0;
        OpenPackWnd(idx_crrActiveWnd);
    }

    public void GoBack()
    {
        // In OpenPackage mode this method does nothing. In SpecialPackage mode, leaving a window
        // whose packages are not all sold out first asks for confirmation. The confirm callback
        // then opens the next window or calls the lobby UI manager's GoBack. A sold-out window
        // moves on at once.
        bool isHasNext = idx_crrActiveWnd + 1 < crrActiveWnd.Count;

        switch (_ViewMode)
        {
            case ViewMode.SpecialPackage:
                if(!crrActiveWnd[idx_crrActiveWnd].Pack_Wnd.IsAllSoldOut)
                {
                    EventDelegate.Callback eventDelegate = null;
                    if (isHasNext)
                        eventDelegate = new EventDelegate.Callback(OpenNextWnd);
                    else
                        eventDelegate = new EventDelegate.Callback(LobbyManager.GetInstance().GetLobbyUIMgr().GoBack);
                    
                    MonoSingleton<UI_Manager>.instance.SetPopUpInfo(Localization.Get("DESC_MAIL_SENDER_SYSTEM"), Localization.Get("OPEN_EVENT_PACKAGE_18"), UI_Window_PopUp.EPopUpBtn.TwoBtn, eventDelegate);//, 혜택 모두 확인하지 않은 채로 패키지를 거부할 시 영구적으로 볼 수 없습니다. 정말로 거부하시겠습니까?
                    break;
                }
                
                if (isHasNext)
                    OpenNextWnd();
                else
                    LobbyManager.GetInstance().GetLobbyUIMgr().GoBack();
                
                break;
        }
    }

    public void OpenNextWnd()
    {
        OpenPackWnd(idx_crrActiveWnd + 1);
    }

    public void OpenPackWnd(int idx)
    {
        // Every window is hidden first, so at most one is visible. The chosen window is
        // initialised before it is shown.
        CloseAllWnd();

        if (0 <= idx && idx < crrActiveWnd.Count)
        {
            crrActiveWnd[idx].Pack_Wnd.Init();
            crrActiveWnd[idx].Pack_Wnd.gameObject.SetActive(true);
        }

        // The index is stored even when it is out of range, so the next Refresh_CrrWnd finds no
        // current window.
        idx_crrActiveWnd = idx;
    }

    public void CloseAllWnd()
    {
        foreach (var wnd in crrActiveWnd)
        {
            wnd.Pack_Wnd.gameObject.SetActive(false);
        }
    }
    #endregion

    #region Window State Check
    /// <summary>
    /// Rebuilds crrActiveWnd from every created window. Each window is hidden, checked with
    /// CheckWindow and filtered by the session ignore counters, and the survivors are sorted by
    /// ascending Order. OpenWindow and the close-event path use the returned count to decide
    /// whether to show anything.
    /// </summary>
    public int CheckAndActiveAllWindow()
    {
        if (crrActiveWnd == null)
            crrActiveWnd = new List<WndAndInfo>();
        else
            crrActiveWnd.Clear();

        foreach (var item in dic_PackageWndInfo)
        {
            var wndAndInfo = item.Value;
            wndAndInfo.Pack_Wnd.gameObject.SetActive(false);

            if (CheckWindow(item.Key))
            {
                if (!ShopIgnoreCount.ContainsKey(item.Key))
                    ShopIgnoreCount.Add(item.Key, 0);

                // Post-decrement, so the counter is compared before it drops. A counter of 0
                // passes and is reset to IgnoreCount; a counter of 1 fails and becomes 0.
                if (0>= ShopIgnoreCount[item.Key]--)
                {
                    crrActiveWnd.Add(wndAndInfo);
                    ShopIgnoreCount[item.Key] = wndAndInfo.Pack_Info.IgnoreCount;
                }
            }
        }

        crrActiveWnd.Sort((WndAndInfo x, WndAndInfo y) => { return x.Pack_Info.Order - y.Pack_Info.Order; });

        return crrActiveWnd.Count;
    }

    /// <summary>
    /// Works like CheckAndActiveAllWindow, but only shops whose IDs appear in the arguments are
    /// considered. Passing no IDs yields an empty list.
    /// </summary>
    public int CheckAndActiveAllWindow_CustomID(params int[] CustomPackShopID)
    {
        if (crrActiveWnd == null)
            crrActiveWnd = new List<WndAndInfo>();
        else
            crrActiveWnd.Clear();

        foreach (var item in dic_PackageWndInfo)
        {
            var wndAndInfo = item.Value;
            wndAndInfo.Pack_Wnd.gameObject.SetActive(false);

            bool isFind = false;
            for (int i=0; i<CustomPackShopID.Length; i++)
            {
                if (CustomPackShopID[i] == item.Key)
                {
                    isFind = true;
                    break;
                }
            }

            if (isFind && CheckWindow(item.Key))
            {
                if (!ShopIgnoreCount.ContainsKey(item.Key))
                    ShopIgnoreCount.Add(item.Key, 0);

                if (0 >= ShopIgnoreCount[item.Key]--)
                {
                    crrActiveWnd.Add(wndAndInfo);
                    ShopIgnoreCount[item.Key] = wndAndInfo.Pack_Info.IgnoreCount;
                }
            }
        }

        crrActiveWnd.Sort((WndAndInfo x, WndAndInfo y) => { return x.Pack_Info.Order - y.Pack_Info.Order; });

        return crrActiveWnd.Count;
    }


    /// <summary>
    /// Checks run in this order: the row is present and enabled, it is not skipped (when skip mode
    /// is on), and it is marked active in player data. Then at least one package must be buyable
    /// and the trigger conditions must match. Once the package loop runs, each package's buy button
    /// has been set, even if the trigger conditions then return false.
    /// </summary>
    private bool CheckWindow(int wndID)
    {
        var wnd = dic_PackageWndInfo[wndID];
        if (wnd == null)
            return false;

        var shopInfo = wnd.Pack_Info;

        if (shopInfo == null || 
            !shopInfo.Enable ||
            (ActiveSkipMode && skipInfo.isSkip(shopInfo.ID)))
            return false;

        if (!PlayerData.gPlayerData.Find_PackageShopActive(shopInfo.ID))
            return false;

        //패키지 확인
        int num_ValidPackage = 0;
        UI_PackageShop window = wnd.Pack_Wnd;

        // A slot whose ID is 0 or less is empty and leaves its button untouched. The slot index i
        // is the button index passed to SetActive_BuyBtn.
        var listPackage = new List<int>();
        listPackage.Add(shopInfo.Package1);
        listPackage.Add(shopInfo.Package2);
        listPackage.Add(shopInfo.Package3);
        listPackage.Add(shopInfo.Package4);

        // Monthly shops judge each package by its active period, and other shops by purchase
        // count.
        if (shopInfo.MonthCheck)
        {
            for (int i=0; i<listPackage.Count; i++)
            {
                if (listPackage[i] <= 0)
                    continue;

                var packInfo = GameDB.GetInstance().FindPackage(listPackage[i]);

                bool active = CheckActivePackage_Month(shopInfo, packInfo);
                window.SetActive_BuyBtn(i, active);
                if (active)
                    num_ValidPackage++;
            }
        }
        else
        {
            for (int i = 0; i < listPackage.Count; i++)
            {
                if (listPackage[i] <= 0)
                    continue;

                var packInfo = GameDB.GetInstance().FindPackage(listPackage[i]);

                bool active = CheckActivePackage(shopInfo, packInfo);
                window.SetActive_BuyBtn(i, active);
                if (active)
                    num_ValidPackage++;
            }
        }

        if (num_ValidPackage <= 0)
            return false;

        //조건 체크
        bool isOpenable_WindowState = Check_ReturnLobbyReasonAndState(shopInfo);
        bool isOpenable_WindowClose = Check_WindowClose(shopInfo);

        // Either condition is enough: a matching return-to-lobby state or a listed lobby window
        // having been closed.
        if (!isOpenable_WindowState && !isOpenable_WindowClose)
            return false;

        return true;
    }



    bool Check_WindowClose(GDS_ClientDefine.GDS_PackageShop db_PackShop)
    {
        // True when the lobby window named by the shop's WindowCondition is recorded in
        // dic_LastCloseWndID. No record means false.
        if (dic_LastCloseWndID == null)
            return false;

        return dic_LastCloseWndID.ContainsKey((DefineLobbyUI.LobbyWindowID)(db_PackShop.WindowCondition));
    }

    bool Check_ReturnLobbyReasonAndState(GDS_ClientDefine.GDS_PackageShop db_PackShop)
    {
        // In SpecialPackage mode every listed end condition returns false, so such shops open only
        // through Check_WindowClose. In OpenPackage mode, GameStartOrClickBtn always qualifies and
        // None never does. The mission conditions require the matching lobby return state and then
        // fall through to the stage checks below.
        switch (db_PackShop.EndCondition)
        {
            case GDE_EndCondition.GDE_EndCondition_None:
                return false;
            case GDE_EndCondition.GDE_EndCondition_GameStartOrClickBtn:
                switch (_ViewMode)
                {
                    case ViewMode.SpecialPackage:   // 스페셜 패키지는 항상 보인다.
                        return false;
                    case ViewMode.OpenPackage:      // 항상 보여줌
                        return true;
                }
                break;
            case GDE_EndCondition.GDE_EndCondition_MissionSuccess:
                switch (_ViewMode)
                {
                    case ViewMode.SpecialPackage:
                        return false;
                }

                if (PlayerData.gPlayerData.LobbyFromGame_PlayerState != PlayerData.GoToLobbyState.Clear)
                    return false;
                break;
            case GDE_EndCondition.GDE_EndCondition_MissionFail:
                switch (_ViewMode)
                {
                    case ViewMode.SpecialPackage:
                        return false;
                }

                if (PlayerData.gPlayerData.LobbyFromGame_PlayerState != PlayerData.GoToLobbyState.Fail)
                    return false;
                break;
            case GDE_EndCondition.GDE_EndCondition_Exit:
                switch (_ViewMode)
                {
                    case ViewMode.SpecialPackage:
                        return false;
                }

                if (PlayerData.gPlayerData.LobbyFromGame_PlayerState != PlayerData.GoToLobbyState.Surrender)
                    return false;
                break;
            case GDE_EndCondition.GDE_EndCondition_StageEnd:
                switch (_ViewMode)
                {
                    case ViewMode.SpecialPackage:
                        return false;
                }

                // StageEnd accepts any return state other than None.
                if (PlayerData.gPlayerData.LobbyFromGame_PlayerState == PlayerData.GoToLobbyState.None)
                    return false;
                break;
        }

        // 현재 Stage를 체크
        if (CheckReturnLobbyReason(db_PackShop.PopCondition1, db_PackShop.StageKeyID1))
            return true;
        if (CheckReturnLobbyReason(db_PackShop.PopCondition2, db_PackShop.StageKeyID2))
            return true;
        if (CheckReturnLobbyReason(db_PackShop.PopCondition3, db_PackShop.StageKeyID3))
            return true;

        return false;
    }

    private bool CheckReturnLobbyReason(GDE_DungeonType conditionType, int stageKey)
    {
        switch (conditionType)
        {
            case GDE_DungeonType.GDE_DungeonType_None:
                return false;
        }

        // 타입이 아예 다르면 출력 못함
        if (PlayerData.gPlayerData.SelectedDungeonType != conditionType)
            return false;

        // 키가 0이면 조건체크가 아닌 그냥 조건이 타입 맞으면 OK
        if (stageKey == 0)
            return true;

        // Story keys pack the stage and mode as stageID * 10 + mode. For example, key 121 matches
        // when the player selected stage 12 in mode 1 and the last cleared stage is 121 / 10 = 12.
        // Other dungeon types compare the key directly with the selected stage ID.
        switch (conditionType)
        {
            case GDE_DungeonType.GDE_DungeonType_Story:         // 일반 스튜생이 특정 스테이지 상에서 했을 때
                if (stageKey == PlayerData.gPlayerData.SelectedStageID * 10 + (int)PlayerData.gPlayerData.SelectedStageMode &&
                    PlayerData.gPlayerData.GetLastClearStage() == stageKey / 10)
                    return true;
                break;
            default:
                if (PlayerData.gPlayerData.SelectedStageID == stageKey)
                    return true;
                break;
        }

        return false;
    }

    public bool CheckActivePackage(GDS_ClientDefine.GDS_PackageShop db_packShop, GDS_ClientDefine.GDS_Package db_packInfo)
    {
        if (db_packInfo == null || db_packShop == null)
            return false;

        #region 1. 패키지 상품 체크 1 : 상품 목록에서..
        // A cash item must be listed in the store catalog reported by ZENNOBEX_Mist. When that
        // singleton is absent, or the price type is not cash, this step passes.
        if (MonoSingleton<ZENNOBEX_Mist>.instance != null)
        {
            switch (db_packInfo.SellType) // db_pack.SellType
            {
                case GDE_PriceType.GDE_PriceType_Cash:
                    if (!MonoSingleton<ZENNOBEX_Mist>.instance.CheckShopItem(db_packInfo.GoodsCode))
                        return false;
                    break;
            }
        }

        #endregion

        #region 2. 패키지 상품 체크 2 : 게임에서 구매한 기록
        var valuePartFromGame = PlayerData.gPlayerData.Find_PackagePaidInfo_LastDeactiveTime(db_packInfo.ID);
        if (valuePartFromGame != null)
        {
            // 횟수 제한
            if (db_packInfo.LimitCount <= (long)valuePartFromGame.purchasecount)
                return false;
        }
        #endregion

        return true;
    }
    public bool CheckActivePackage_Month(GDS_ClientDefine.GDS_PackageShop db_packShop, GDS_ClientDefine.GDS_Package db_packInfo)
    {
        if (db_packInfo == null || db_packShop == null)
            return false;

        #region 1. 패키지 상품 체크 1 : 상품 목록에서..
        if (MonoSingleton<ZENNOBEX_Mist>.instance != null)
        {
            switch (db_packInfo.SellType) // db_pack.SellType
            {
                case GDE_PriceType.GDE_PriceType_Cash:
                    if (!MonoSingleton<ZENNOBEX_Mist>.instance.CheckShopItem(db_packInfo.GoodsCode))
                        return false;
                    break;
            }
        }

        #endregion

        #region 2. 패키지 상품 체크 2 : 게임에서 구매한 기록
        var valuePartFromGame = PlayerData.gPlayerData.Find_PackagePaidInfo_LastDeactiveTime(db_packInfo.ID);
        if (valuePartFromGame != null)
        {
            // A monthly package stays hidden while the server time, as a Unix timestamp, is at or
            // before its recorded deactive_time. It is offered again once that time has passed.
            if ((uint)UI_Helper.ConvertToUnixTimestamp(PlayerData.gPlayerData.GetServerTime()) <= valuePartFromGame.deactive_time)
                return false;
        }
        #endregion

        return true;
    }
    #endregion

    #region Buy Pack
    /// <summary>
    /// Reads packageShop and packageId set by BtnBuyPackage, so it must run after that call. Cash
    /// packages go straight to the store purchase. Gem packages check the balance, then either warn
    /// or ask for confirmation before Send_PurchasePackageGoods. Other price types do nothing.
    /// </summary>
    void Request_Buy_Package()
    {
		package = GameDB.GetInstance().FindPackage(packageId);

        if (package == null)
            return;

		currClickedPackShopID = packageShop.ID;
		currClickedPackID = package.ID;

        switch(package.SellType)
        {
            case GDE_PriceType.GDE_PriceType_Cash:
                MonoSingleton<ZENNOBEX_Mist>.instance.BuyShopItem(packageShop.ID, package.ID, package.GoodsCode, 1);
                break;
            case GDE_PriceType.GDE_PriceType_Gem:
                if (PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem) < package.SellPrice)
                {
                    BtnSound(AudioClipManager.eEffectAudioClip.Warning_clip);
                    LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTear, 0);
                }
                else
                {
                    LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("POP_TITLE_ITEMBUY"), Localization.Get("POP_EXPLIAN_ITEMBUY"), UI_Window_PopUp.EPopUpBtn.TwoBtn, Send_PurchasePackageGoods);                    
                }
                break;
        }
    }

    void Send_PurchasePackageGoods()
    {
        LobbyManager.GetInstance().GetProtocolHandler().Send_PurchasePackageGoodsForGameAsset(currClickedPackID, currClickedPackShopID);
        Debug.LogError("Send_PurchasePackageGoods()");
    }

    private void BtnSound(AudioClipManager.eEffectAudioClip _clip = AudioClipManager.eEffectAudioClip.Normal_clip)
    {
        if (MonoSingleton<AudioClipManager>.instance != null)
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
    }

    public void BtnBuyPackage(int iPackageShopID, int iPackageID)
    {
        packageShop_Id = iPackageShopID;
        packageId = iPackageID;
        packageShop = GameDB.GetInstance().FindPackageShop(iPackageShopID);
        BtnSound();

        if (packageShop == null)
        {
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("SHOP"), Localization.Get("BUY_IMPOSSIBLE_PRODUCT"), UI_Window_PopUp.EPopUpBtn.OneBtn);
            return;
        }

        // A guest account buying from a monthly shop sees a warning first. The purchase continues
        // only from that popup's callback.
        if (CheckGuest() && packageShop.MonthCheck)
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("POP_TITLE_GUEST_MONTHGEM"), Localization.Get("POP_DESC_GUEST_MONTHGEM"), UI_Window_PopUp.EPopUpBtn.OneBtn, Request_Buy_Package);
        else
            Request_Buy_Package();
    }
    #endregion

    #region Check Guest

    private bool CheckGuest()
    {
        if (MonoSingleton<ZENNOBEX_Mist>.instance != null && MonoSingleton<ZENNOBEX_Mist>.instance.IsGuestAccount())
        {
            if (packageShop.ID == 8 || packageShop.MonthCheck)
                return true;
        }

        return false;
    }

    #endregion

    #region 소비자 보호에 관한 법률의 의거 문건
    public void OpenConsumerDefence()
    {
        // SetPopup registers the popup with the base window, and ResetPosition returns the
        // scrolled text to its start. CloseConsumerDefence undoes both.
        SetPopup(PopupDetail.gameObject);
        PopupDetail.gameObject.SetActive(true);
        detailPanel.ResetPosition();
    }

    public void CloseConsumerDefence()
    {
        ClearPopup();
        PopupDetail.gameObject.SetActive(false);
    }
    #endregion

    #region 자동 상점 이동
    /// <summary>
    /// Registered in Init as the close callback of lobby windows. It switches to SpecialPackage
    /// with skips ignored and re-checks every shop. It forces the shop onto the lobby UI stack only
    /// when at least one window qualifies. The skip and view modes stay changed even when nothing
    /// qualifies.
    /// </summary>
    public void GoToPackageShop_ByWindowCloseEvent()
    {
        // 해당 상점에서 시작했으면 배너 구매 이후엔 무시
        SetActive_SkipMode(false);
        SetViewMode(ViewMode.SpecialPackage);

        // 해당 상점이 보여질 수 있는가?
        if (CheckAndActiveAllWindow() > 0)
        {
            var StateParam = new LobbyUIManager.StateAndParams(LobbyManager.GetInstance().GetLobbyUIMgr().GoToPackageShop, WindowID, true);
            LobbyManager.GetInstance().GetLobbyUIMgr().AddLobbyUIStack_Force(StateParam);
        }
    }
    #endregion
}
