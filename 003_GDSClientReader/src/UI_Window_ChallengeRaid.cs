/*
 * Shows the solo raid challenge window: the daily entry count, the boss reward icons, the player's
 * own rank and damage, and a ranking list with an All tab and a Friend tab. Rank data arrives
 * through fields on the lobby protocol handler. UpdateSyncPlayerData takes those fields, merges
 * each page into NetRaidInfo and clears them, and UpdateScrollView2 then rebuilds the active
 * scroll view from the merged list. SetParams sets UpdateItems, and the next Update runs that
 * sync, the rebuild and the record refresh once. Scrolling near the bottom of the All list
 * requests the next page, and UpdateItemsForNextPage blocks further requests until that page has
 * been drawn.
 */
using UnityEngine;
using Mist.Common;
using System;
using System.Collections.Generic;

[Serializable]
public class UI_MyRaidRankInfo
{
    public UILabel Rank;
    public UILabel AllDamage;
};


/// <summary>
/// Client-side store for the ranking: the player's own entry plus every page of rank rows merged so
/// far, in the order the pages were received.
/// </summary>
public class NetRaidRankInfo
{
    public S2C_Challenge_SoloRaid_Load_Player_Info MyRaidInfo;
    public List<Challenge_Load_Rank_Info> RaidRankList = new List<Challenge_Load_Rank_Info>();

}


public class UI_Window_ChallengeRaidMain : UI_WindowLobbyBase
{
    public UI_MyRaidRankInfo MyRaidRankInfo = new UI_MyRaidRankInfo();

    #region ScrollView-Variable
    public UIScrollView2 ScrollView2;
    public UIScrollView2 FriendScollView;
    private int CurScrollItem_Fri;
    private bool UpdateItemsForNextPage_Fri;
    #endregion

    /// <summary>
    /// Scroll state per key, for the Friend list, created lazily by UpdateScrollView2 and passed to
    /// the scroll view on each Init.
    /// </summary>
    private Dictionary<int, ScrollItem> ScrollItems_Fri = new Dictionary<int, ScrollItem>();
    private Dictionary<int, ScrollItem> ScrollItems = new Dictionary<int, ScrollItem>();

    private int CurScrollItem;
    private bool UpdateItems;

    private bool UpdateItemsForNextPage;



    /// <summary>
    /// Next page number to request; ReqNextRankInfo sends it and then increments it, and the value
    /// 15 stops further requests.
    /// </summary>
    private int CurEndPage = 1;
    public  UI_StartBuff StartBuff;
    public UILabel label_EnterCount;
    public GameObject go_BtnEnter;
    public UILabel label_ResetCount;
    public GameObject go_BtnResetCount;

    [SerializeField]
    public GameObject prefRanking;

    private NetRaidRankInfo NetRaidInfo = new NetRaidRankInfo();

    #region ScoreTempConstCount
    GameDBCommonDefine.TimeAttackScore TempScore = new GameDBCommonDefine.TimeAttackScore();
    #endregion

    #region Const
    const int MAX_SLOT_ALL_LINE = 4;
    const int MAX_SLOT_FRIEND = 30;
    const int MAX_LINE_ALL = 300;
    /// <summary>
    /// IsNextPage uses these two constants to decide when the next page should be requested (see
    /// the trace there).
    /// </summary>
    const int MAX_ITEM_PER_PAGE = 21; // 한 패이지에 표현되어야할 아이템 수
    const int REQ_MAX_ITEM_PER_PAGE = 18; // 한 패이지에서 요청이 올바로 가도록 하는 수
    const int MAX_TAB_NUMBER = 2;
    #endregion

    /// <summary>
    /// Opening the window clears both pending next-page flags, so a request left unanswered from an
    /// earlier opening cannot block paging.
    /// </summary>
    int LastLoadPage = -1;


    [SerializeField]
    private UIScrollView rewardScrollView;

    [SerializeField]
    private UIGrid rewardGrid;

    [SerializeField]
    private UI_ItemIcon[] rewardIconList = null;

    private bool isSetReward;

    private enum Tab_Category
    {
        All = 0,
        Friend = 1
    }
    private Tab_Category _now_tabNumber = Tab_Category.All;

    public void Awake()
    {
        SetWindowID(DefineLobbyUI.LobbyWindowID.ChallengeRaid);

        // 내 순위
        InitMyRecord();
    }

    List<NetworkData.FriendInfo> list_net_FriendInfos;

    /// <summary>
    /// The reward icons are filled only on the first opening; isSetReward keeps later openings from
    /// setting them again.
    /// </summary>
    public override void OpenWindow()
    {

        base.OpenWindow();
        
        DrawEnterCount();


        if (!isSetReward)
        {
            SetRaidReward();
            isSetReward = true;
        }

        UpdateItemsForNextPage = false;
        UpdateItemsForNextPage_Fri = false;
    }

    public override void Refresh()
    {
        base.Refresh();
        DrawEnterCount();
    }

    /// <summary>
    /// Resets the reward strip's scroll position each time the window is enabled.
    /// </summary>
    void OnEnable()
    {
        rewardScrollView.ResetPosition();
    }

    /// <summary>
    /// With two or more parameters the window goes straight into the raid through GoRaid. Otherwise
    /// it marks the ranking for a rebuild on the next Update and shows the All tab.
    /// </summary>
    public override void SetParams(params object[] ParamList)
    {

        if (2 <= ParamList.Length )
            GoRaid();
        else
        {
            UpdateItems = true;

            _now_tabNumber = Tab_Category.All;
            SetRankingTab(_now_tabNumber);
        }
    }

    #region
    /// <summary>
    /// Work runs once for each time UpdateItems is set: the data sync must come first, because the
    /// scroll rebuild and the record both read what it stores.
    /// </summary>
    void Update()
    {
        if(true == UpdateItems)
        {
            UpdateSyncPlayerData();
            UpdateScrollView2();
            UpdateMyRecord();

            UpdateItems = false;
        }
    }
    #endregion
    void InitLabel()
    {
        MyRaidRankInfo.AllDamage.text = "-";
        MyRaidRankInfo.Rank.text = "-";
    }

    /// <summary>
    /// Puts the placeholders back first, so a record with no score leaves "-" on screen instead of
    /// stale numbers.
    /// </summary>
    void UpdateMyRecord()
    {
        InitMyRecord();
        SetMyRecord();
    }

    /// <summary>
    /// Besides resetting the labels, this initialises the start buff selector for the solo raid
    /// stage in Easy mode, if the game DB has that stage.
    /// </summary>
    void InitMyRecord()
    {
        SetText(MyRaidRankInfo.Rank, " - ");
        SetText(MyRaidRankInfo.AllDamage, " - ");

        GDS_ClientDefine.GDS_Stage stage_db = GameDB.GetInstance().FindStage(GDE_DungeonType.GDE_DungeonType_SoloRaid);
        if (stage_db != null)
        {
            StartBuff.Init(stage_db.StageID, stage_db.KeyID, GDE_StageMode.GDE_StageMode_Easy);
        }
    }
    /// <summary>
    /// A score of zero or less leaves the placeholders in place. A rank of -1 shows " - ", and any
    /// other rank is zero-based, so rank 0 is shown as "1".
    /// </summary>
    void SetMyRecord()
    {
        if (null == MyRaidRankInfo || null == NetRaidInfo || null == NetRaidInfo.MyRaidInfo)
            return;

        if (NetRaidInfo.MyRaidInfo.score <= 0)
            return;


        if (-1 == NetRaidInfo.MyRaidInfo.rank)
            SetText(MyRaidRankInfo.Rank, " - ");
        else
            SetText(MyRaidRankInfo.Rank, (NetRaidInfo.MyRaidInfo.rank + 1).ToString());
        SetText(MyRaidRankInfo.AllDamage, NetRaidInfo.MyRaidInfo.score.ToString());
    }

    void SetText(UILabel lable, string text)
    {
        if (null != lable)
            lable.text = text;
    }

    /// <summary>
    /// The tab index comes from the clicked object's name with "Tab" removed, so "Tab1" selects
    /// Friend; a name that is not "Tab" followed by a number makes Convert.ToInt32 throw. Clicking
    /// the tab that is already shown plays the sound and changes nothing else.
    /// </summary>
    public void ChangeTab(GameObject obj)
    {
        ChallengeBtnEffSound(AudioClipManager.eEffectAudioClip.Tab_clip);

        if (obj != null)
        {
            int nIdx = Convert.ToInt32(obj.name.Replace("Tab", string.Empty));
            if(nIdx == (int)_now_tabNumber)
            {
                return;
            }

            SetRankingTab((Tab_Category)nIdx);
        }
    }

    /// <summary>
    /// Only one scroll view is active at a time. Switching to Friend rebuilds the friend data right
    /// away and resets the scroll and grid layout; switching to All only toggles visibility.
    /// </summary>
    void SetRankingTab(Tab_Category category)
    {
        _now_tabNumber = category;

        switch (category)
        {
            case Tab_Category.All:
                ScrollView2.gameObject.SetActive(true);
                FriendScollView.gameObject.SetActive(false);
                break;
            case Tab_Category.Friend:
                ScrollView2.gameObject.SetActive(false);
                FriendScollView.gameObject.SetActive(true);
                UpdateSyncPlayerData();
                FriendScollView.ResetPosition();
                FriendScollView.GetComponentInChildren<UIGrid>().Reposition();
                break;
        }

        UpdateTabToggle();
    }

    void UpdateTabToggle()
    {
        GameObject tabObj = this.transform.FindChild("MainWidget/Ranking/Tabs").gameObject;
        tabObj.GetComponent<UI_Tabs>().Select((int)_now_tabNumber);
    }

    /// <summary>
    /// Merges any pending server data for the current tab.
    /// </summary>
    void UpdateSyncPlayerData()
    {
        switch (_now_tabNumber)
        {
            case Tab_Category.All:
                if (LobbyManager.IsValid())
                {
                    // 하나
                    var MyInfo = LobbyManager.GetInstance().GetProtocolHandler().my_raid_info;
                    if (null != MyInfo)
                    {
                        NetRaidInfo.MyRaidInfo = MyInfo;
                        LobbyManager.GetInstance().GetProtocolHandler().my_raid_info = null;
                    }

                    // 리스트
                    var rankList = LobbyManager.GetInstance().GetProtocolHandler().raid_rank_list;
                    {
                        // An empty or missing page sets CurEndPage to 15, so ReqNextRankInfo stops
                        // asking for more pages, and returns before the handler's rank list is
                        // cleared.
                        if ((null == rankList) || (rankList.Count <= 0))
                        {
                            CurEndPage = 15;
                            return;
                        }
                        else
                        {
                            // A page is appended only when it starts after the last stored rank.
                            // This keeps a repeated or older page from duplicating rows. A first page
                            // sent again (the window reopened) replaces the list and its page count.
                            if (0 < NetRaidInfo.RaidRankList.Count && rankList[0].target_rank <= NetRaidInfo.RaidRankList[0].target_rank)
                            {
                                NetRaidInfo.RaidRankList.Clear();
                                CurEndPage = 1;
                            }
                            if (0 == NetRaidInfo.RaidRankList.Count || rankList[0].target_rank > NetRaidInfo.RaidRankList[NetRaidInfo.RaidRankList.Count - 1].target_rank)
                                NetRaidInfo.RaidRankList.AddRange(rankList);
                        }
                    }
                    // Clearing the handler's field after the merge makes sure each received page
                    // is merged only once.
                    LobbyManager.GetInstance().GetProtocolHandler().raid_rank_list = null;
                }
                break;
            case Tab_Category.Friend:
                {

                    // With no friend data yet, only a load request is sent; ReceiveFriendList
                    // builds the list once the data arrives.
                    if (PlayerData.gPlayerData.dic_FriendInfos == null)
                    {
                        LobbyManager.GetInstance().GetProtocolHandler().Send_LoadFriendList();
                    }
                    else
                    {
                        // 클리어
                        if (list_net_FriendInfos != null)
                            list_net_FriendInfos.Clear();

                        // The player's own entry, carrying their raid score, is added to the
                        // friend list, and then the whole list is sorted by solo raid score from
                        // highest to lowest.
                        list_net_FriendInfos = PlayerData.gPlayerData.Get_List_FriendInfos();

                        if (NetRaidInfo.MyRaidInfo != null)
                            list_net_FriendInfos.Add(new NetworkData.FriendInfo(PlayerData.gPlayerData, 0, 0, (int)NetRaidInfo.MyRaidInfo.score));

                        // 친구 목록 정렬
                        list_net_FriendInfos.Sort(delegate (NetworkData.FriendInfo pre, NetworkData.FriendInfo next) { return -1 * (pre.Score_SoloRaid.CompareTo(next.Score_SoloRaid)); });

                        UpdateScrollView2();
                    }
                
                }
                break;
        }
    }
    /// <summary>
    /// Rebuilds the scroll view for the current tab. The row count is at least MAX_SLOT_ALL_LINE,
    /// so a short list still draws four rows, and the callbacks blank any row that has no data.
    /// </summary>
    void UpdateScrollView2()
    {
        switch (_now_tabNumber)
        {
            case Tab_Category.All:
                {
                    if (null == ScrollView2 || null == NetRaidInfo || null == NetRaidInfo.RaidRankList)
                        return;

                    if (!ScrollItems.ContainsKey(CurScrollItem))
                    {
                        ScrollItem temp = new ScrollItem();
                        if (temp != null)
                            ScrollItems[CurScrollItem] = temp;
                    }

                    int maxCount = Mathf.Max(NetRaidInfo.RaidRankList.Count, MAX_SLOT_ALL_LINE);
                    ScrollItem scrollItem = ScrollItems[CurScrollItem];
                    // The last argument is false when this rebuild follows a next-page request and
                    // true otherwise. The flag is then cleared, which allows the next request.
                    ScrollView2.Init(maxCount, ChangeCallback, scrollItem, !UpdateItemsForNextPage);
                    ScrollView2.onVerticalScrollMovement = onMovementScrollCallBack;

                    UpdateItemsForNextPage = false;
                }
                break;
            case Tab_Category.Friend:
                {
                    if (null == FriendScollView | null == list_net_FriendInfos)
                        return;

                    if (!ScrollItems_Fri.ContainsKey(CurScrollItem_Fri))
                    {
                        ScrollItem temp = new ScrollItem();
                        if (temp != null)
                            ScrollItems_Fri[CurScrollItem_Fri] = temp;
                    }

                    ScrollItem scrollItem = ScrollItems_Fri[CurScrollItem_Fri];
                    // The Friend view is not initialised again when its row count has not changed.
                    // The All view, by contrast, is rebuilt on every call.
                    if (scrollItem.itemCount == list_net_FriendInfos.Count)
                        return;

                    int maxCount = Mathf.Max(list_net_FriendInfos.Count, MAX_SLOT_ALL_LINE);
                    FriendScollView.Init(maxCount, ChangeCallBack_Fri, scrollItem, !UpdateItemsForNextPage_Fri);
                    FriendScollView.onVerticalScrollMovement = onMovementScrollCallBack_Fri;
                    UpdateItemsForNextPage_Fri = false;
                }
                break;
        }
    }

    /// <summary>
    /// Fills row index from the merged rank list; an index past the end of the list shows an empty
    /// cell.
    /// </summary>
    void ChangeCallback(UIListItem item, int index)
    {
        if (null != item)
        {
            var RaidInfo = item.Target.GetComponent<UI_Challenge_CellBase>();
            if (null != RaidInfo && NetRaidInfo.RaidRankList.Count > index)
            {
                RaidInfo.SetInfo(NetRaidInfo.RaidRankList[index]);
            }
            else if (null != RaidInfo)
            {
                RaidInfo.SetInfo(null);
            }
        }
    }
    /// <summary>
    /// Trace with CurEndPage 1: showItemCnt is 21, so there must be at least 42 and fewer than 300
    /// stored rows. The request point is then 21 + 18 = 39, and the method returns true once idx is
    /// 40 or more.
    /// </summary>
    bool IsNextPage(int idx)
    {
        if (null == NetRaidInfo || null == NetRaidInfo.RaidRankList)
            return false;

        int curMaxCnt = NetRaidInfo.RaidRankList.Count;
        int showItemCnt = MAX_ITEM_PER_PAGE * CurEndPage;
        if ((curMaxCnt < (MAX_ITEM_PER_PAGE + showItemCnt)) || curMaxCnt >= MAX_LINE_ALL)
            return false;

        // 언제 다음 페이지를 요청할 것인가?
        int reqStandard = showItemCnt + REQ_MAX_ITEM_PER_PAGE;
        if (idx > reqStandard)
            return true;

        return false;

    }

    /// <summary>
    /// Sends the current page number and increments it after the send. It does nothing when the
    /// lobby is invalid, when the page limit has been reached, or when a request is still pending.
    /// </summary>
    void ReqNextRankInfo()
    {
        if (false == LobbyManager.IsValid())
            return;

        if (CurEndPage == 15)
            return;

        if (UpdateItemsForNextPage)
            return;

        LobbyManager.GetInstance().GetProtocolHandler().ReqChallengeRankInfo(ChallengeDungeonType.Raid, CurEndPage++);
        UpdateItemsForNextPage = true;
    }

    /// <summary>
    /// Asks for the next page when the view is moving with positive y momentum and the scroll
    /// position is at 90% or more.
    /// </summary>
    public void onMovementScrollCallBack(ref Vector3 momentum, float percent)
    {
        //+ -값에 따라 중심 이전의 처리상이 달라지므로 Y (-)값에 해당.
        if (momentum.y > 0 && (percent >= 0.9f))
        {
            ReqNextRankInfo();
        }
        else if (momentum.y < 0 && (percent <= 0.1f))
        {
        }
    }

    void ChallengeBtnEffSound(AudioClipManager.eEffectAudioClip _clip)
    {
        if (MonoSingleton<AudioClipManager>.instance != null)
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
    }

    /// <summary>
    /// Challenge_SoloRaid_Count is compared as the number of entries used, so entry is allowed
    /// while it is below the daily maximum. The inventory must also pass the overflow check before
    /// the start request, with the chosen buff, is sent.
    /// </summary>
    public void GoReady()
    {
        int remainSoloRaidEnterCount = PlayerData.gPlayerData.PlayerInfo.Challenge_SoloRaid_Count;
        int maxEnterCountSoloRaid = GameDB.GetInstance().SoloRaidDailyEnterMaxCount;
        if (remainSoloRaidEnterCount < maxEnterCountSoloRaid)
        {
            if (!PlayerData.gPlayerData.Inven_CheckOverflowInvenCount(_activeWarnningPopup: false, AddCount: 0))
                return;

            ChallengeBtnEffSound(AudioClipManager.eEffectAudioClip.Enter_clip);
            LobbyManager.GetInstance().GetProtocolHandler().ReqStartChallengeRaid(StartBuff.GetStartBuff());
        }
        else
        {
            ChallengeBtnEffSound(AudioClipManager.eEffectAudioClip.Warning_clip);
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughEnterChallange);

        }

    }

    /// <summary>
    /// Unlike GoReady, this sends no start request and skips the inventory check: it loads the solo
    /// raid stage locally in Easy mode.
    /// </summary>
    public void GoRaid()
    {
        int remainSoloRaidEnterCount = PlayerData.gPlayerData.PlayerInfo.Challenge_SoloRaid_Count;
        int maxEnterCountSoloRaid = GameDB.GetInstance().SoloRaidDailyEnterMaxCount;
        if (remainSoloRaidEnterCount < maxEnterCountSoloRaid)
        {
            GDS_ClientDefine.GDS_Stage _stage = GameDB.GetInstance().FindStage(GDE_DungeonType.GDE_DungeonType_SoloRaid);
            if (_stage == null)
            {
                Debug.LogError("PVPError not exist dungeontype.");
                return;
            }

            MonoSingleton<UI_Manager>.instance.SetForceLoadingRandom();
            LobbyManager.GetInstance().SelectSpecialStage(_stage.StageID);
            LobbyManager.GetInstance().SetSelectedStageMode(GDE_StageMode.GDE_StageMode_Easy);
            LobbyManager.GetInstance().LoadStageLevel();
        }
        else
        {
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughEnterChallange);
        }
    }

    /// <summary>
    /// Example: a maximum of 3 with 2 entries used leaves 1 remaining; with a battery cost of 1 the
    /// result is false, because 1 &lt; 1 does not hold.
    /// </summary>
    bool NotEnoughBattery()
    {
        int remainSoloRaidEnterCount = GameDB.GetInstance().SoloRaidDailyEnterMaxCount - PlayerData.gPlayerData.PlayerInfo.Challenge_SoloRaid_Count;
        int CostBattery = GameDB.GetInstance().ChallengeBatteryCost;
        return (remainSoloRaidEnterCount < (CostBattery));
    }

    public void GoOpenWeeklyReward()
    {
        LobbyManager.GetInstance().GetLobbyUIMgr().GoToWeeklyReward(new object[] { GDE_Challenge.GDE_Challenge_SoloRaid});
    }

    public void GoContentsShop()
    {
        LobbyManager.GetInstance().GetLobbyUIMgr().GoToChallengeShop(new object[] { GDE_DungeonType.GDE_DungeonType_SoloRaid });
    }

    /// <summary>
    /// Shows entries remaining out of the daily maximum; a maximum of 5 with 2 used displays
    /// "(3/5)".
    /// </summary>
    public void DrawEnterCount()
    {

        int MyEnter = PlayerData.gPlayerData.PlayerInfo.Challenge_SoloRaid_Count;
        int MaxEnter = GameDB.GetInstance().SoloRaidDailyEnterMaxCount;
        bool enable = MyEnter < MaxEnter;
        go_BtnEnter.SetActive(true);
        string text = string.Format("({0}/{1})", MaxEnter - MyEnter, MaxEnter);
        SetText(label_EnterCount, text);
    }

    /// <summary>
    /// The gem cost comes from the constant table. Having fewer gems than the cost shows a popup;
    /// otherwise a two-button confirmation appears, and DoResetCount runs only when the player
    /// confirms.
    /// </summary>
    public void TryResetCount()
    {
        int nResetGem = GameDB.GetInstance().FindConstance("SoloRaidEnterMaxCountResetGem");
        if (nResetGem > PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem))
        {
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTear);
            return;
        }
        LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("POP_CHALLENGERESET_NAME"),
                                                                    String.Format(Localization.Get("POP_CHALLENGERESET_COMFIRM"), nResetGem),
                                                                    UI_Window_PopUp.EPopUpBtn.TwoBtn,
                                                                    DoResetCount);
    }

    void DoResetCount()
    {
        LobbyManager.GetInstance().GetProtocolHandler().Send_ResetChallengeCount(GDE_DungeonType.GDE_DungeonType_SoloRaid);
        
    }

    // 친구 정보 전부받아온 이후 처리 
    public void ReceiveFriendList()
    {
        // Replaces the friend list, adds the player's own score entry and sorts by score from
        // highest to lowest, the same steps as the Friend branch of UpdateSyncPlayerData.
        list_net_FriendInfos = PlayerData.gPlayerData.Get_List_FriendInfos();

        // 내 정보 추가
        if (NetRaidInfo.MyRaidInfo != null)
            list_net_FriendInfos.Add(new NetworkData.FriendInfo(PlayerData.gPlayerData, 0, 0, (int)NetRaidInfo.MyRaidInfo.score));

        // 친구 목록 정렬
        list_net_FriendInfos.Sort(delegate (NetworkData.FriendInfo pre, NetworkData.FriendInfo next) { return -1 * (pre.Score_SoloRaid.CompareTo(next.Score_SoloRaid)); });

        UpdateScrollView2();
    }


    /// <summary>
    /// Passes the row's position in the sorted list as its index, and an index past the end blanks
    /// the cell.
    /// </summary>
    void ChangeCallBack_Fri(UIListItem item, int index)
    {
        if (null != item)
        {
            var RaidInfo = item.Target.GetComponent<UI_Challenge_CellBase>();
            if (null != RaidInfo && list_net_FriendInfos.Count > index)
            {
                RaidInfo.SetInfo(list_net_FriendInfos[index], (uint)index);
            }
            else if (null != RaidInfo)
            {
                RaidInfo.SetInfo(null);
            }
        }
    }

    void onMovementScrollCallBack_Fri(ref Vector3 momentum, float percent)
    {
        //+ -값에 따라 중심 이전의 처리상이 달라지므로 Y 값에 해당.
        if (momentum.y > 0 && (percent >= 0.9f))
        {
            ReqNextRandInfo_Fri();
        }
        else if (momentum.y < 0 && (percent <= 0.1f))
        {
            
        }
    }


    /// <summary>
    /// Instead of sending a server request, this rebuilds the friend list from local player data.
    /// It shares CurEndPage with the All tab, so it stops once the All tab has reached 15.
    /// </summary>
    void ReqNextRandInfo_Fri()
    {
        if (false == LobbyManager.IsValid())
            return;

        if (CurEndPage == 15)
            return;

        if (UpdateItemsForNextPage_Fri)
            return;

        ReceiveFriendList();
        UpdateItemsForNextPage_Fri = true;
    }

    public void PopUpToolTip()
    {
        LobbyManager.GetInstance().GetLobbyUIMgr().GoToPopUpToolTip(new object[] { "NAME_MODE_SOLORAID", "TOOLTIP_HELP_CHALLENGE3" });

    }


    /// <summary>
    /// Grid children past the number of boss drop items are hidden. The rest are filled from
    /// rewardIconList at the same index, so that array must line up with the grid's children.
    /// </summary>
    void SetRaidReward()
    {
        GDS_ClientDefine.GDS_Stage gds_data = GameDB.GetInstance().FindStage(GDE_DungeonType.GDE_DungeonType_SoloRaid);
        if(gds_data != null)
        {
            int MonsterDropId = gds_data.BossDrop_ID;
            List<GDS_ClientDefine.GDS_Item> monsterDropList = GameDB.GetInstance().FindMonsterDropItemListById(MonsterDropId);
            int itemDropCount = monsterDropList.Count;
            int slotCount = rewardGrid.GetChildList().Count;
            for(int i = 0; i < rewardGrid.GetChildList().Count; i++)
            {
                if(i >= itemDropCount)
                {
                    rewardGrid.GetChild(i).gameObject.SetActive(false);
                }
                else
                {
                    UI_ItemIcon icon = rewardIconList[i];
                    icon.SetItemIcon((i < monsterDropList.Count) ? monsterDropList[i]:null);
                }
            }
        }
    }
}
