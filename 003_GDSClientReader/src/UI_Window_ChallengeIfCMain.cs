/*
 * Runs the time-attack challenge lobby window. It shows a global ranking list and a friend ranking
 * list on two tabs, along with the player's own rank, wave and time and the daily entry count, and
 * it starts the stage or an entry-count reset. Server results are picked up from the lobby
 * protocol handler and copied into NetIfCInfo or list_net_FriendInfos. They are then fed to the
 * matching UIScrollView2, whose row callbacks fill each cell from those lists. SetParams arms the
 * UpdateItems flag, so the next Update runs sync, list rebuild and own-record drawing once, in
 * that order. Scrolling near the end of a list asks for more rows, and a per-tab flag holds back
 * repeat requests until the list is rebuilt.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[System.Serializable]
public class UI_MyIfCRankInfo
{
    /// <summary>
    /// Labels for the player's own record; any of them may be left unassigned, because SetText
    /// skips null labels.
    /// </summary>
    public UILabel Rank;
    public UILabel Wave;
    public UILabel Time;
}

public class NetIfCRankInfo
{
    /// <summary>
    /// Latest own-record packet taken from the protocol handler; while it is null, SetMyRecord
    /// draws nothing and no own row is added to the friend list.
    /// </summary>
    public Mist.Common.S2C_Challenge_TimeAttack_Load_Player_Info MyIfCInfo = null;
    /// <summary>
    /// Accumulated global ranking rows; server batches are appended only when they start past the
    /// last stored rank, so the list grows in rank order.
    /// </summary>
    public List<Mist.Common.Challenge_Load_Rank_Info> IfCRankList = new List<Mist.Common.Challenge_Load_Rank_Info>();
}

public class UI_Window_ChallengeIfCMain : UI_WindowLobbyBase
{
    // UI 표시 특성에 따른 값
    private const int MAX_SLOT_ALL_LINE = 4;
    private const int MAX_SLOT_FRIEND  = 30;


    // 로드 조건 관련 값.
    private const int MAX_LINE_ALL = 300;
    private const int MAX_ITEM_PER_PAGE = 21;
    private const int REQ_MAX_ITEM_PER_PAGE = 18;
    private const int MAX_TAB_NUMBER = 2;


    // 외부 입력용 UI
	public UIScrollView2 ScrollView2;
    public UIScrollView2 FriendScollView;

    // 로드 관련 현재 페이지
    private int CurScrollItem       = 0;
    private int CurScrollItem_Fri   = 0;

    /// <summary>
    /// Set while a further load for a tab is pending; the request methods refuse to send while it
    /// is true, and UpdateScrollView2 clears it after rebuilding that tab's list.
    /// </summary>
    private bool UpdateItemsForNextPage_Fri = false;
    /// <summary>
    /// Set by SetParams; Update does its whole refresh pass only while this is true and then clears
    /// it, so the pass runs once per request.
    /// </summary>
    private bool UpdateItems = false;
    private bool UpdateItemsForNextPage = false;

    public UI_StartBuff StartBuff;
    public UILabel label_EnterCount = null;
    public GameObject go_BtnEnter   = null;
    public UILabel label_ResetCount = null;
    public GameObject go_BtnResetCount = null;

    [SerializeField]
    public GameObject   prefRanking = null;
    public UI_MyIfCRankInfo MyIfCRankInfo = new UI_MyIfCRankInfo();
    private NetIfCRankInfo NetIfCInfo = new NetIfCRankInfo();
    /// <summary>
    /// Scratch value for SetMyRecord: only score is assigned, and time_score and wave_score are
    /// then read back from it.
    /// </summary>
    private GameDBCommonDefine.TimeAttackScore TempScore = new GameDBCommonDefine.TimeAttackScore();

    /// <summary>
    /// One ScrollItem per key, created on first use by UpdateScrollView2 and handed to
    /// UIScrollView2.Init; its itemCount is compared with the data count to skip rebuilding an
    /// unchanged list.
    /// </summary>
    private Dictionary<int, ScrollItem> ScrollItems = new Dictionary<int, ScrollItem>();
    private Dictionary<int, ScrollItem> ScrollItems_Fri = new Dictionary<int, ScrollItem>();

    /// <summary>
    /// Next ranking page to request; ReqNextRankInfo sends it and then increments it, and both
    /// request methods stop once it equals 15, which UpdateSyncPlayerData also sets when the server
    /// returns no rows.
    /// </summary>
    private int CurEndPage = 1;
    private int LastLoadPage = -1;
 
    private Tab_Category _now_tabNumber;
    private List<NetworkData.FriendInfo> list_net_FriendInfos = null;

    enum Tab_Category
    {
        All = 0,
        Friend = 1,
    }

	public void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.ChallengeIfC);
	}

	void OnEnable()
	{
	}

    public override void OpenWindow()
	{
	    base.OpenWindow();
        DrawEnterCount();

        UpdateItemsForNextPage = false;
        UpdateItemsForNextPage_Fri = false;
	}
	public override void Refresh()
	{
        base.Refresh();

        DrawEnterCount();
	}
    /// <summary>
    /// Two or more parameters skip the ranking view and go straight to stage entry through GoIfC;
    /// otherwise the next Update is armed and the All tab is shown.
    /// </summary>
    public override void SetParams(params object[] ParamList)
    {
        if (ParamList.Length >= 2)
        {
            GoIfC();
        }
        else
        {
            UpdateItems = true;
            _now_tabNumber = Tab_Category.All;
            SetRankingTab(_now_tabNumber);
        }
    }

	void Update()
	{
        if( !UpdateItems ) { return; }
            
        // Sync runs first, so the list and own record below are drawn from the newly taken data.
        UpdateSyncPlayerData();
		UpdateScrollView2();
        UpdateMyRecord();
        UpdateItems = false;
	}


    private void ChallengeIFCBtnEffSound(AudioClipManager.eEffectAudioClip _clip)
    {
        if (MonoSingleton<AudioClipManager>.instance != null)
        {
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
        }
    }

    public void ChangeTab(GameObject obj)
    {
        ChallengeIFCBtnEffSound(AudioClipManager.eEffectAudioClip.Tab_clip);

        if( null != obj)
        {
			// Tab objects carry their index in their name, so "Tab1" becomes 1; a name that is not
			// "Tab" followed by a number makes Convert.ToInt32 throw.
			int nSelected = System.Convert.ToInt32 (obj.name.Replace ("Tab", ""));
			// Reselecting the current tab does nothing, so no view switch or friend re-sync
			// happens.
			if( nSelected == (int)_now_tabNumber )
				return;

			SetRankingTab( (Tab_Category)nSelected );
        }
    }
    private void SetRankingTab(Tab_Category category)
    {
        _now_tabNumber = category;

        switch( category )
        {
        case Tab_Category.All:
            {
				ScrollView2.gameObject.SetActive(true);
                FriendScollView.gameObject.SetActive(false);
            }
            break;
		
		case Tab_Category.Friend:
            {
				ScrollView2.gameObject.SetActive(false);
                FriendScollView.gameObject.SetActive(true);

                // Only the Friend tab re-syncs on switching; the All tab keeps the rows it already
                // holds.
                UpdateSyncPlayerData();
                FriendScollView.ResetPosition();
            }
            break;
        }

		UpdateTabToggle ();
    }
    private void UpdateTabToggle()
    {
        // The tab strip is looked up by this hierarchy path on every call, so the path must match
        // the window's children.
        GameObject tabs = transform.FindChild("MainWidget/Ranking/Tabs").gameObject;
        tabs.GetComponent<UI_Tabs>().Select((int)_now_tabNumber);
    }

    private void UpdateMyRecord()
    {
        InitMyRecord();
        SetMyRecord();
    }
    
    private void InitMyRecord()
    {
        // Dashes go in first, so a missing or zero-time record leaves placeholders instead of
        // earlier values.
        SetText(MyIfCRankInfo.Rank, " - ");
        SetText(MyIfCRankInfo.Wave, " - ");
        SetText(MyIfCRankInfo.Time, " - ");

        GDS_ClientDefine.GDS_Stage stageInfo = GameDB.GetInstance().FindStage(GDE_DungeonType.GDE_DungeonType_TimeAttack);
        if (null != stageInfo)
        {
            // The start buff is set up for the time-attack stage in easy mode, the same mode GoIfC
            // selects.
            StartBuff.Init(stageInfo.StageID, stageInfo.KeyID, GDE_StageMode.GDE_StageMode_Easy);
        }
    }
    
    private void SetMyRecord()
    {
        if(   null == MyIfCRankInfo
           || null == NetIfCInfo
           || null == NetIfCInfo.MyIfCInfo )
        {
            return;
        }

        TempScore.score = NetIfCInfo.MyIfCInfo.score;
        // A time part of zero or less counts as no record, so the dashes from InitMyRecord stay.
        if( TempScore.time_score <= 0 )
        {
            return;
        }

        // The server rank counts from 0, so 0 is shown as 1; -1 is shown as a dash.
        if (-1 == NetIfCInfo.MyIfCInfo.rank)
        {
            SetText(MyIfCRankInfo.Rank, " - ");
        }
        else
        {
            SetText(MyIfCRankInfo.Rank, (NetIfCInfo.MyIfCInfo.rank + 1).ToString());
        }
        SetText(MyIfCRankInfo.Wave, TempScore.wave_score.ToString() );

        //스코어가 1씩 감소되므로 65535를 1내림 해주고 시간으로 환산.
        TimeSpan time = TimeSpan.FromSeconds((65535 - TempScore.time_score));
        SetText(MyIfCRankInfo.Time, string.Format("{0:D2}:{1:D2}:{2:D2}",time.Hours, time.Minutes, time.Seconds));
    }

    private void SetText(UILabel lable, string text)
    {
        if (null != lable)
        {
            lable.text = text;
        }
    }


   


    private void UpdateSyncPlayerData()
    {
        switch( _now_tabNumber )
        {
        case Tab_Category.All:
            if(true == LobbyManager.IsValid())
            {
                // The handler's packet is taken and the handler field is nulled, so each packet is
                // copied in once and later syncs keep the copy.
                Mist.Common.S2C_Challenge_TimeAttack_Load_Player_Info infoData =  LobbyManager.GetInstance().GetProtocolHandler().my_ifc_info;
                if( null != infoData )
                {
                    NetIfCInfo.MyIfCInfo = infoData;
                    LobbyManager.GetInstance().GetProtocolHandler().my_ifc_info = null;
                }

                List<Mist.Common.Challenge_Load_Rank_Info> listRankInfo = LobbyManager.GetInstance().GetProtocolHandler().ifc_rank_list;
                // A missing or empty list sets CurEndPage to 15, which stops ReqNextRankInfo; the
                // handler field is left as it is.
                if( null == listRankInfo ||
                    listRankInfo.Count <= 0)
                {
                    CurEndPage = 15;
                    return;
                }

                // The first batch is taken whole; later batches are appended only when their first
                // target_rank is past the last stored one. For example, if the stored ranks end at
                // 20, a batch starting at 21 is added, while a batch starting again at 1 is
                // dropped.
                if( 0 == NetIfCInfo.IfCRankList.Count)
                {
                    // 시작시 처음
                    NetIfCInfo.IfCRankList.AddRange(listRankInfo);
                }
                else if( listRankInfo[0].target_rank > NetIfCInfo.IfCRankList[NetIfCInfo.IfCRankList.Count-1].target_rank )
                {
                    // 전에 받은것보다 다음 순위 목록이 들어온 경우
                    NetIfCInfo.IfCRankList.AddRange(listRankInfo);
                }
                


                // Clearing the handler list keeps the same batch from being appended again on the
                // next sync.
                LobbyManager.GetInstance().GetProtocolHandler().ifc_rank_list = null;
            }
            break;

        case Tab_Category.Friend:
            // With no friend data yet, a friend list request is sent and nothing is drawn now.
            if (null == PlayerData.gPlayerData.dic_FriendInfos)
            {
                LobbyManager.GetInstance().GetProtocolHandler().Send_LoadFriendList();
            }
            else
            {
                if (null != list_net_FriendInfos)
                {
                    // The previous list is emptied before the field is pointed at the newly
                    // fetched one.
                    list_net_FriendInfos.Clear();
                }
                list_net_FriendInfos = PlayerData.gPlayerData.Get_List_FriendInfos();

                // The player is added as an extra row with their own score, so they are ranked
                // among their friends.
                if (null != NetIfCInfo.MyIfCInfo)
                {
                    list_net_FriendInfos.Add(new NetworkData.FriendInfo(
                        PlayerData.gPlayerData, (int)(0),
                        NetIfCInfo.MyIfCInfo.score,
                        0));

                }


                // Negating CompareTo sorts by Score_TimeAtk from highest to lowest, so scores 300
                // and 500 end up as 500 then 300.
                list_net_FriendInfos.Sort(delegate(NetworkData.FriendInfo pre, NetworkData.FriendInfo next)
                {
                    return (-1) * pre.Score_TimeAtk.CompareTo(next.Score_TimeAtk);
                });
                UpdateScrollView2();
            }

            break;
        }
    }




    private void UpdateScrollView2()
    {
        switch(_now_tabNumber)
        {
        case Tab_Category.All:
            if(   null == ScrollView2
               || null == NetIfCInfo
               || null == NetIfCInfo.IfCRankList )
            {
                return;
            }

            if (!ScrollItems.ContainsKey(CurScrollItem))
            {
                ScrollItem item = new ScrollItem();
                if( null != item)
                {
                    ScrollItems[CurScrollItem] = item;
                }
            }

            ScrollItem curItem = ScrollItems[CurScrollItem];
            // Same count as the last build means nothing new arrived, so Init is skipped and the
            // view is left as it is.
            if( curItem.itemCount  == NetIfCInfo.IfCRankList.Count)
            {
                return;
            }

            // At least MAX_SLOT_ALL_LINE rows are built; with 2 ranks, 4 rows exist, and rows 2
            // and 3 get SetInfo(null) from ChangeCallback.
            int itemCount = Mathf.Max( NetIfCInfo.IfCRankList.Count, MAX_SLOT_ALL_LINE );
			// The last argument is true for a fresh load and false when the list grew from a
			// next-page request.
			ScrollView2.Init( itemCount, new UI_Window_Friend.ChangeIndexDelegate( ChangeCallback ), curItem, !UpdateItemsForNextPage );
			ScrollView2.onVerticalScrollMovement = onMovementScrollCallBack;
            // Clearing the flag lets the next scroll to the end send another page request.
            UpdateItemsForNextPage = false;
            break;

        case Tab_Category.Friend:
            if( null == FriendScollView
               || null == list_net_FriendInfos )
            {
                return;
            }

            if (!ScrollItems_Fri.ContainsKey(CurScrollItem_Fri))
            {
                ScrollItem item = new ScrollItem();
                if (null != item)
                {
                    ScrollItems_Fri[CurScrollItem_Fri] = item;
                }
            }

            ScrollItem curItem_Fri = ScrollItems_Fri[CurScrollItem_Fri];
            if (curItem_Fri.itemCount == list_net_FriendInfos.Count)
            {
                return;
            }

            // The friend list is padded to the same minimum of MAX_SLOT_ALL_LINE rows.
            int itemCount_Fri = Mathf.Max(list_net_FriendInfos.Count, MAX_SLOT_ALL_LINE);
            FriendScollView.Init(itemCount_Fri, new UI_Window_Friend.ChangeIndexDelegate(ChangeCallBack_Fri), curItem_Fri, !UpdateItemsForNextPage_Fri);
            FriendScollView.onVerticalScrollMovement = onMovementScrollCallBack_Fri;
            UpdateItemsForNextPage_Fri = false;
            break;
        }
    }


    /// <summary>
    /// Row fill callback for the global list: rows inside IfCRankList get their entry, and padding
    /// rows past its end are blanked with null.
    /// </summary>
    private void ChangeCallback(UIListItem item, int index)
    {
        if( null != item )
        {
			UI_Challenge_CellBase rankInfo = item.Target.GetComponentInChildren<UI_Challenge_CellBase>();
            if (null != rankInfo && NetIfCInfo.IfCRankList.Count > index)
            {
                rankInfo.SetInfo(NetIfCInfo.IfCRankList[index]);
            }
            else if( null != rankInfo )
            {
                rankInfo.SetInfo(null);
            }
        }
    }

    private bool IsNextPage(int idx)
    {
        if(   null == NetIfCInfo
           || null == NetIfCInfo.IfCRankList )
        {
            return false;
        }

        int nRankCount = NetIfCInfo.IfCRankList.Count;
        int BaseMaxIdx = MAX_ITEM_PER_PAGE * CurEndPage;

        if ( nRankCount < MAX_ITEM_PER_PAGE + BaseMaxIdx)
        {
            return false;
        }
        else if( MAX_LINE_ALL <= nRankCount)
        {
            return false;
        }

         //요청 최대 범위 인덱스.(이것보다 크면 요청 보낸다)
        int idxCriteria = BaseMaxIdx + REQ_MAX_ITEM_PER_PAGE;

        if( idx > idxCriteria)
        {
            return true;
        }

        return false;
    }

    private void ReqNextRankInfo()
    {
        if( false == LobbyManager.IsValid() )
        { return; }

        // Stops once CurEndPage reaches 15 and while a page request is still pending.
        if( 15 == CurEndPage )
        { return; }
        if(true == UpdateItemsForNextPage)
        { return; }

        //현재는 리그별로 리퀘스트 하지 않음.
        LobbyManager.GetInstance().GetProtocolHandler().ReqChallengeRankInfo(ChallengeDungeonType.IfC, CurEndPage++);
        UpdateItemsForNextPage = true;
    }

    public void onMovementScrollCallBack(ref Vector3 momentum, float percent)
    {
        // Positive y momentum, with the view at 90% or more of its range, asks for the next page.
        if (momentum.y > 0.0 && percent >= 0.9f)
        {
            ReqNextRankInfo();
        }
        else if (momentum.y < 0.0 && percent <= 0.1f)
        {
        }
    }




	public void GoReady()
	{
        int now_ChallengeArenaCount = PlayerData.gPlayerData.PlayerInfo.Challenge_TimeAttack_Count;
        int max_ChallengeArenaCount = GameDB.GetInstance().TimeAttackDailyEnterMaxCount;

        // Entry is allowed only while today's count is below the daily maximum; for example, a
        // count of 3 with a maximum of 3 plays the warning sound and shows the not-enough-entries
        // popup.
        if (now_ChallengeArenaCount < max_ChallengeArenaCount)
        {
            ChallengeIFCBtnEffSound (AudioClipManager.eEffectAudioClip.Enter_clip);
            LobbyManager.GetInstance().GetProtocolHandler().ReqStartChallengeIfC(StartBuff.GetStartBuff());
        }
        else
        {
            ChallengeIFCBtnEffSound (AudioClipManager.eEffectAudioClip.Warning_clip);
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughEnterChallange, 0);
        }
	}

	public void GoIfC()
	{
        int now_ChallengeArenaCount = PlayerData.gPlayerData.PlayerInfo.Challenge_TimeAttack_Count;
        int max_ChallengeArenaCount = GameDB.GetInstance().TimeAttackDailyEnterMaxCount;

        if (now_ChallengeArenaCount < max_ChallengeArenaCount)
        {
            GDS_ClientDefine.GDS_Stage stageInfo = GameDB.GetInstance().FindStage(GDE_DungeonType.GDE_DungeonType_TimeAttack);
            // Without a time-attack stage in the game data, nothing is loaded.
            if( null == stageInfo)
            {
                Debug.LogError("PVPError not exist dungeontype.");
                return;
            }

            // The loading screen is forced first, then the stage and easy mode are selected before
            // LoadStageLevel is called.
            MonoSingleton<UI_Manager>.instance.SetForceLoadingRandom();

            LobbyManager.GetInstance().SelectSpecialStage(stageInfo.StageID);
            LobbyManager.GetInstance().SetSelectedStageMode(GDE_StageMode.GDE_StageMode_Easy);
            LobbyManager.GetInstance().LoadStageLevel();
        }
        else
        {
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughEnterChallange, 0);
        }
	}

	private bool NotEnoughBattery()
	{
        return (GameDB.GetInstance().TimeAttackDailyEnterMaxCount - PlayerData.gPlayerData.PlayerInfo.Challenge_TimeAttack_Count) < GameDB.GetInstance().ChallengeBatteryCost;
	}

	public void GoOpenWeeklyReward()
	{
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToWeeklyReward(new object[]{GDE_Challenge.GDE_Challenge_TimeAttack});
	}

	public void GoContentsShop()
	{
        LobbyManager.GetInstance().GetLobbyUIMgr().GoToChallengeShop(new object[] { GDE_DungeonType.GDE_DungeonType_TimeAttack });
	}

    public void DrawEnterCount()
    {
        if (PlayerData.gPlayerData == null)
            return;
        
		int now  = PlayerData.gPlayerData.PlayerInfo.Challenge_TimeAttack_Count;
		int max = GameDB.GetInstance().TimeAttackDailyEnterMaxCount;
        bool bEnableEnter = (now < max);

        // The enter button is shown whatever the remaining count is; GoReady and GoIfC do the
        // limit check.
        go_BtnEnter.SetActive(true);

        // 잔여 횟수에 따른 표시
        string strEnterCount = string.Format("({0}/{1})", max - now, max);
		SetText(label_EnterCount, strEnterCount);
    }

    public void TryResetCount()
    {
		int useGem = GameDB.GetInstance().FindConstance( "TimeAttackEnterMaxCountResetGem" );
        int currentGem = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem);
        // The gem cost comes from the constants table; with enough gems, a two-button confirmation
        // is given DoResetCount as its callback, otherwise the not-enough popup is shown.
        if (useGem <= currentGem)
        {
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(Localization.Get("POP_CHALLENGERESET_NAME"), string.Format(Localization.Get("POP_CHALLENGERESET_COMFIRM"), useGem), UI_Window_PopUp.EPopUpBtn.TwoBtn, DoResetCount, null, null);
        }
        else
        {
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTear, 0);
        }
    }

    private void DoResetCount()
    {
        LobbyManager.GetInstance().GetProtocolHandler().Send_ResetChallengeCount(GDE_DungeonType.GDE_DungeonType_TimeAttack);
    }




    /// <summary>
    /// Rebuilds the friend rows from player data, adds the player's own row when their record is
    /// known, sorts highest score first and redraws the friend list.
    /// </summary>
    public void ReceiveFriendList()
    {
        Debug.Log("receive");
        list_net_FriendInfos = PlayerData.gPlayerData.Get_List_FriendInfos();
        if (null != NetIfCInfo.MyIfCInfo)
        {
            list_net_FriendInfos.Add(new NetworkData.FriendInfo(
                PlayerData.gPlayerData, (int)(0),
                NetIfCInfo.MyIfCInfo.score,
                0));

        }


        list_net_FriendInfos.Sort(delegate(NetworkData.FriendInfo pre, NetworkData.FriendInfo next)
        {
            return (-1) * pre.Score_TimeAtk.CompareTo(next.Score_TimeAtk);
        });
        UpdateScrollView2();
    }


    private void ChangeCallBack_Fri(UIListItem item, int index)
    {
        if (item != null)
        {
            // Unlike ChangeCallback, the cell component is looked up on the row object itself, and
            // the row index is passed along with the friend entry.
            UI_Challenge_CellBase rankInfo = item.Target.GetComponent<UI_Challenge_CellBase>();
            if (null != rankInfo && list_net_FriendInfos.Count > index )
            {
                rankInfo.SetInfo(list_net_FriendInfos[index], (uint)index);
            }
            else if( null != rankInfo)
            {
                rankInfo.SetInfo(null);
            }
        }
    }

    private void onMovementScrollCallBack_Fri(ref Vector3 momentum, float percent)
    {
        if (momentum.y > 0.0 && percent >= 0.9f)
        {
            ReqNextRandInfo_Fri();
        }
        else if (momentum.y < 0.0 && percent <= 0.1f)
        {
        }
    }

    /// <summary>
    /// Guarded like ReqNextRankInfo, including the shared CurEndPage check, but it rebuilds the
    /// friend list from player data instead of sending a request.
    /// </summary>
    private void ReqNextRandInfo_Fri()
    {
        if (false == LobbyManager.IsValid())
        { return; }

        if (15 == CurEndPage)
        { return; }
        if (true == UpdateItemsForNextPage_Fri)
        { return; }

        ReceiveFriendList();
        UpdateItemsForNextPage_Fri = true;
    }



    public void PopUpToolTip()
    {
        LobbyManager.GetInstance().GetLobbyUIMgr().GoToPopUpToolTip(new object[]{"NAME_TIMEATTACK_1", "TOOLTIP_HELP_CHALLENGE2"});
    }
}
