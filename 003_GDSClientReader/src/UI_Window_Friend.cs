/// <summary>
/// Lobby friend window with two tabs: game friends, and add friends with separate invite and
/// recommend lists. Refresh_Friend_Idx checks a 60-second cooldown, clears the cached list in
/// PlayerData and queues a request kind. Update_RefreshQueue sends one queued request per frame and
/// shows the network wait overlay. Create_Cell then reads the list from PlayerData and rebuilds the
/// matching scroll view, which binds rows through the ChangeCallBack_ methods. It hides the overlay
/// once no request is still queued. Each frame the send-all-gift button is also recomputed from the
/// friends' last gift times.
/// </summary>
public class UI_Window_Friend : UI_WindowLobbyBase
{
    public UI_Window_Friend.STATE tap_Add = UI_Window_Friend.STATE._ADD_FRIENDS;
    public UI_Window_Friend.KIND_INDEX index_Invite = UI_Window_Friend.KIND_INDEX._INVITE_FRIENDS;

    public UI_Window_Friend.KIND_INDEX index_Recommend = UI_Window_Friend.KIND_INDEX._RECOMMEND_FRIENDS;

    /// <summary>
    /// The same 60-second value is written as a literal in canRefresh_Idx_Friend and ResetCool.
    /// </summary>
    private const float coolTime_Friend_Max = 60f;

    private const int MAX_SLOT_ALL_LINE = 1;

    /// <summary>
    /// Set true when a request is sent and false when Create_Cell handles the reply.
    /// </summary>
    private bool bWaitForServer;

    private int LastResetTimeStamp;

    /// <summary>
    /// Defaults to _GAME_FRIENDS (value 0). OpenWindow reopens whichever tab was last shown.
    /// </summary>
    private UI_Window_Friend.STATE nowState;

    [UnityEngine.SerializeField]
    private UILabel friendCountMax;

    [UnityEngine.SerializeField]
    private int prevOnCount = -1;

    private UnityEngine.AudioSource touch_sound;

    /// <summary>
    /// Set by OpenWindow so the ChangeTab it makes plays no tab sound. Later tab changes do play
    /// it.
    /// </summary>
    private bool FirstSound;

    /// <summary>
    /// Pending list kinds in request order. Update_RefreshQueue removes and sends at most one per
    /// frame.
    /// </summary>
    public System.Collections.Generic.LinkedList<UI_Window_Friend.KIND_INDEX> refresh_Queue = new System.Collections.Generic.LinkedList<UI_Window_Friend.KIND_INDEX>();

    public UI_Window_Friend.STATE tap_Game;

    public UI_Window_Friend.KIND_INDEX index_Game;

    /// <summary>
    /// realtimeSinceStartup when the game friend list was last requested. Its start value of 0
    /// allows a refresh once more than 60 seconds have run since startup.
    /// </summary>
    [UnityEngine.SerializeField]
    private float lastTime_Game;

    /// <summary>
    /// Seconds left before the invite list may be refreshed again. ResetCool sets it to 60 and
    /// Update_Friend_CoolTime counts it down.
    /// </summary>
    [UnityEngine.SerializeField]
    private float coolTime_Invite;

    [UnityEngine.SerializeField]
    private float coolTime_Recommend;

    public UI_OnOff Btn_RefeshFriend;

    public UI_OnOff Btn_RefeshRecommend;

    [UnityEngine.SerializeField]
    private UnityEngine.GameObject go_GameFriendContents;

    [UnityEngine.SerializeField]
    private UnityEngine.GameObject go_AddFriendContents;

    [UnityEngine.SerializeField]
    private UI_SearchFriend ui_SearchFriend;

    [UnityEngine.SerializeField]
    private UIScrollView2 scroll_Friend;

    [UnityEngine.SerializeField]
    private UnityEngine.GameObject Btn_AllSendGift_On;

    [UnityEngine.SerializeField]
    private UnityEngine.GameObject Btn_AllSendGift_Off;

    [UnityEngine.SerializeField]
    private UIScrollView2 scroll_Invite;

    [UnityEngine.SerializeField]
    private UIScrollView2 scroll_Recommend;

    private System.Collections.Generic.List<NetworkData.FriendInfo> list_net_Friend;

    private int CurScrollItem_Fri;

    private int CurEndPage = 1;

    /// <summary>
    /// ScrollItem state handed to the scroll view's Init, kept per key. The calls here only use key
    /// 0, so each list reuses one ScrollItem.
    /// </summary>
    private System.Collections.Generic.Dictionary<int, ScrollItem> ScrollItems_Fri = new System.Collections.Generic.Dictionary<int, ScrollItem>();

    private System.Collections.Generic.List<NetworkData.FriendInfo> list_net_Friend_Invite;

    private int CurScrollItem_Invite;

    private System.Collections.Generic.Dictionary<int, ScrollItem> ScrollItems_Invite = new System.Collections.Generic.Dictionary<int, ScrollItem>();

    private System.Collections.Generic.List<NetworkData.FriendInfo> list_net_Friend_Recommend;

    private int CurScrollItem_Recommend;

    private System.Collections.Generic.Dictionary<int, ScrollItem> ScrollItems_Recommend = new System.Collections.Generic.Dictionary<int, ScrollItem>();

    /// <summary>
    /// Game friend cells bound by ChangeCallBack_Fri. Create_Cell clears it before a rebuild, and
    /// Refresh_GiftOn checks each cell every frame.
    /// </summary>
    private System.Collections.Generic.List<UI_Cell_Friend_Game> list_FriendCell = new System.Collections.Generic.List<UI_Cell_Friend_Game>();

    public delegate void ChangeIndexDelegate(UIListItem item, int index);

    public enum KIND_INDEX
    {
        _GAME_FRIENDS = 0,
        _INVITE_FRIENDS = 1,
        _RECOMMEND_FRIENDS = 2
    }

    public enum STATE
    {
        _GAME_FRIENDS = 0,
        _ADD_FRIENDS = 1
    }

    /// <summary>
    /// Example: a refresh at 100 s of real time allows the next one only after 160 s. Real time
    /// keeps running while the game is paused.
    /// </summary>
    public bool canRefresh_Idx_Friend
    {
        get
        {
            return UnityEngine.Time.realtimeSinceStartup > this.lastTime_Game + 60f;
        }
    }

    public bool canRefresh_Idx_Invite
    {
        get
        {
            // A countdown, so it is only true once Update_Friend_CoolTime has brought the value to
            // zero or below.
            return this.coolTime_Invite <= 0f;
        }
    }

    public bool canRefresh_Idx_Recommend
    {
        get
        {
            return this.coolTime_Recommend <= 0f;
        }
    }

    public void ResetCool(ref float coolTime)
    {
        coolTime = 60f;
    }

    private void Awake()
    {
        base.SetWindowID(DefineLobbyUI.LobbyWindowID.Friend);
    }

    public override void OpenWindow()
    {
        // FirstSound is set before ChangeTab so that reopening the window does not play the tab
        // click.
        base.OpenWindow();
        this.FirstSound = true;
        this.ChangeTab(this.nowState);
        this.Btn_RefeshFriend.SetOnOff(this.canRefresh_Idx_Friend);
        this.Btn_RefeshRecommend.SetOnOff(this.canRefresh_Idx_Recommend);
        this.ui_SearchFriend.Close();
    }

    private void Update()
    {
        this.Update_RefreshQueue();
        this.Refresh_GiftOn();
    }

    public void Refresh_GiftOn()
    {
        // Every cell updates its own gift state. The shared button is first forced to Off and then
        // turned On if any friend qualifies.
        foreach (UI_Cell_Friend_Game uI_Cell_Friend_Game in this.list_FriendCell)
        {
            uI_Cell_Friend_Game.Check_Gift_On();
        }
        if (this.Btn_AllSendGift_On.activeSelf)
        {
            this.Btn_AllSendGift_On.SetActive(false);
            this.Btn_AllSendGift_Off.SetActive(true);
        }
        if (this.list_net_Friend != null && this.list_net_Friend.Count > 0)
        {
            for (int i = 0; i < this.list_net_Friend.Count; i++)
            {
                // A friend qualifies once server time is more than 86400 seconds (one day) past
                // Last_SendGiftTime. Example: server time 200000 and last send 100000 give 200000
                // > 186400, so the button goes On.
                if (UI_Helper.ConvertToUnixTimestamp(PlayerData.gPlayerData.GetServerTime()) > this.list_net_Friend[i].Last_SendGiftTime + 86400L)
                {
                    this.Btn_AllSendGift_On.SetActive(true);
                    this.Btn_AllSendGift_Off.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Uses unscaledDeltaTime, so the countdowns ignore Time.timeScale. Only the recommend
    /// countdown turns its button back on when it reaches zero.
    /// </summary>
    public void Update_Friend_CoolTime()
    {
        if (this.coolTime_Invite > 0f)
        {
            this.coolTime_Invite -= UnityEngine.Time.unscaledDeltaTime;
        }
        if (this.coolTime_Recommend > 0f)
        {
            this.coolTime_Recommend -= UnityEngine.Time.unscaledDeltaTime;
            if (this.canRefresh_Idx_Recommend)
            {
                this.Btn_RefeshRecommend.SetOnOff(true);
            }
        }
    }

    public void ChangeTab(UI_Window_Friend.STATE tap)
    {
        this.TouchSoundEvent();
        switch (tap)
        {
            case UI_Window_Friend.STATE._GAME_FRIENDS:
                this.nowState = UI_Window_Friend.STATE._GAME_FRIENDS;
                this.go_GameFriendContents.SetActive(true);
                this.go_AddFriendContents.SetActive(false);
                this.scroll_Friend.ResetPosition();
                this.scroll_Friend.GetComponentInChildren<UIGrid>().Reposition();
                // The game tab refreshes when no list is cached or the cooldown has passed. The
                // add tab below refreshes only lists that are still null.
                if (PlayerData.gPlayerData.dic_FriendInfos == null || this.canRefresh_Idx_Friend)
                {
                    this.Refresh_Friend_Idx(UI_Window_Friend.KIND_INDEX._GAME_FRIENDS);
                }
                break;
            case UI_Window_Friend.STATE._ADD_FRIENDS:
                {
                    this.nowState = UI_Window_Friend.STATE._ADD_FRIENDS;
                    this.go_GameFriendContents.SetActive(false);
                    this.go_AddFriendContents.SetActive(true);
                    this.scroll_Invite.ResetPosition();
                    this.scroll_Invite.GetComponentInChildren<UIGrid>().Reposition();
                    this.scroll_Recommend.ResetPosition();
                    this.scroll_Recommend.GetComponentInChildren<UIGrid>().Reposition();
                    if (PlayerData.gPlayerData.dic_FriendInfos_Invite == null)
                    {
                        this.Refresh_Friend_Idx(UI_Window_Friend.KIND_INDEX._INVITE_FRIENDS);
                    }
                    if (PlayerData.gPlayerData.dic_FriendInfos_Recommend == null)
                    {
                        this.Refresh_Friend_Idx(UI_Window_Friend.KIND_INDEX._RECOMMEND_FRIENDS);
                    }
                    break;
                }
        }
        // The STATE value is used directly as the tab index, so the enum order must match the
        // order of the tabs.
        UI_Tabs componentInChildren = base.GetComponentInChildren<UI_Tabs>();
        componentInChildren.Select((int)tap);
    }

    private void Update_RefreshQueue()
    {
        if (this.refresh_Queue == null || this.refresh_Queue.Count <= 0)
        {
            return;
        }
        // Removing the first entry before sending means each queued kind triggers exactly one
        // request, even if the reply is late.
        UI_Window_Friend.KIND_INDEX value = this.refresh_Queue.First.Value;
        this.refresh_Queue.RemoveFirst();
        switch (value)
        {
            case UI_Window_Friend.KIND_INDEX._GAME_FRIENDS:
                LobbyManager.GetInstance().GetProtocolHandler().Send_LoadFriendList();
                break;
            case UI_Window_Friend.KIND_INDEX._INVITE_FRIENDS:
                LobbyManager.GetInstance().GetProtocolHandler().Send_LoadFriendInviteList();
                break;
            case UI_Window_Friend.KIND_INDEX._RECOMMEND_FRIENDS:
                LobbyManager.GetInstance().GetProtocolHandler().Send_LoadRecommandFriendList();
                break;
        }
        this.bWaitForServer = true;
        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    public void Create_Cell(UI_Window_Friend.KIND_INDEX _kind)
    {
        this.bWaitForServer = false;
        switch (_kind)
        {
            case UI_Window_Friend.KIND_INDEX._GAME_FRIENDS:
                this.list_net_Friend = PlayerData.gPlayerData.Get_List_FriendInfos();
                this.list_FriendCell.Clear();
                // The label reads the friend count, then a slash, then the MaxFriendCount
                // constant. A missing list counts as 0, so 12 friends show 12/ followed by that
                // constant.
                this.friendCountMax.text = string.Format("{0}/{1}", (this.list_net_Friend == null) ? 0 : this.list_net_Friend.Count, GameDB.GetInstance().FindConstance("MaxFriendCount"));
                // Returning here skips the overlay check at the end, so the network wait stays as
                // it was.
                if (this.scroll_Friend == null | this.list_net_Friend == null)
                {
                    return;
                }
                this.SetScrollInfo(this.scroll_Friend, this.ScrollItems_Fri, 0);
                break;
            case UI_Window_Friend.KIND_INDEX._INVITE_FRIENDS:
                this.list_net_Friend_Invite = PlayerData.gPlayerData.Get_List_FriendInfos_Invite();
                if (this.scroll_Invite == null | this.list_net_Friend_Invite == null)
                {
                    return;
                }
                this.SetScrollInfo(this.scroll_Invite, this.ScrollItems_Invite, 0);
                break;
            case UI_Window_Friend.KIND_INDEX._RECOMMEND_FRIENDS:
                this.list_net_Friend_Recommend = PlayerData.gPlayerData.Get_List_FriendInfos_Recommend();
                if (this.scroll_Recommend == null | this.list_net_Friend_Recommend == null)
                {
                    return;
                }
                this.SetScrollInfo(this.scroll_Recommend, this.ScrollItems_Recommend, 0);
                break;
        }
        // The overlay is hidden only when no request is pending, so a chain of queued refreshes
        // keeps it up until the last reply.
        if (this.refresh_Queue == null || this.refresh_Queue.Count <= 0)
        {
            LobbyManager.GetInstance().ShowNetworkWait(false);
        }
    }

    private void SetScrollInfo(UIScrollView2 _scroll, System.Collections.Generic.Dictionary<int, ScrollItem> _scrollDic, int CurScrollItem)
    {
        UIScrollView2 uIScrollView = null;
        System.Collections.Generic.List<NetworkData.FriendInfo> list = null;
        UI_Window_Friend.ChangeIndexDelegate changeIndexDelegate = null;
        UIScrollView.OnMovementNotification onMovementNotification = null;
        // The scroll view passed in chooses which list and callbacks are used. The _scrollDic and
        // CurScrollItem arguments only choose the ScrollItem.
        if (_scroll == this.scroll_Friend)
        {
            uIScrollView = this.scroll_Friend;
            list = this.list_net_Friend;
            changeIndexDelegate = new UI_Window_Friend.ChangeIndexDelegate(this.ChangeCallBack_Fri);
            onMovementNotification = new UIScrollView.OnMovementNotification(this.onMovementScrollCallBack_Fri);
        }
        else if (_scroll == this.scroll_Invite)
        {
            uIScrollView = this.scroll_Invite;
            list = this.list_net_Friend_Invite;
            changeIndexDelegate = new UI_Window_Friend.ChangeIndexDelegate(this.ChangeCallBack_Invite);
            onMovementNotification = new UIScrollView.OnMovementNotification(this.onMovementScrollCallBack_Invite);
        }
        else if (_scroll == this.scroll_Recommend)
        {
            uIScrollView = this.scroll_Recommend;
            list = this.list_net_Friend_Recommend;
            changeIndexDelegate = new UI_Window_Friend.ChangeIndexDelegate(this.ChangeCallBack_Recommend);
            onMovementNotification = new UIScrollView.OnMovementNotification(this.onMovementScrollCallBack_Recommend);
        }
        if (!_scrollDic.ContainsKey(CurScrollItem))
        {
            ScrollItem scrollItem = new ScrollItem();
            if (scrollItem != null)
            {
                _scrollDic[CurScrollItem] = scrollItem;
            }
        }
        ScrollItem info = _scrollDic[CurScrollItem];
        // At least one row is created. With an empty list, index 0 fails the Count check in the
        // change callback, so that row's cell is hidden.
        int num = UnityEngine.Mathf.Max(list.Count, 1);
        uIScrollView.Init(num, changeIndexDelegate, info, true);
        uIScrollView.onVerticalScrollMovement = onMovementNotification;
        uIScrollView.ResetPosition();
    }

    public void Refresh_Friend_Idx(UI_Window_Friend.KIND_INDEX _kind)
    {
        if (PlayerData.gPlayerData == null)
        {
            return;
        }
        switch (_kind)
        {
            case UI_Window_Friend.KIND_INDEX._GAME_FRIENDS:
                // A cached list still within its cooldown is left alone and nothing is queued.
                if (PlayerData.gPlayerData.dic_FriendInfos != null && !this.canRefresh_Idx_Friend)
                {
                    return;
                }
                // Clearing the cache makes the list read as missing, which ChangeTab checks to
                // decide whether to refresh.
                PlayerData.gPlayerData.dic_FriendInfos = null;
                this.lastTime_Game = UnityEngine.Time.realtimeSinceStartup;
                break;
            case UI_Window_Friend.KIND_INDEX._INVITE_FRIENDS:
                if (PlayerData.gPlayerData.dic_FriendInfos_Invite != null && !this.canRefresh_Idx_Invite)
                {
                    return;
                }
                PlayerData.gPlayerData.dic_FriendInfos_Invite = null;
                this.ResetCool(ref this.coolTime_Invite);
                break;
            case UI_Window_Friend.KIND_INDEX._RECOMMEND_FRIENDS:
                if (PlayerData.gPlayerData.dic_FriendInfos_Recommend != null && !this.canRefresh_Idx_Recommend)
                {
                    return;
                }
                PlayerData.gPlayerData.dic_FriendInfos_Recommend = null;
                this.ResetCool(ref this.coolTime_Recommend);
                // The refresh button stays off until Update_Friend_CoolTime brings the recommend
                // countdown back to zero.
                this.Btn_RefeshRecommend.SetOnOff(false);
                break;
        }
        this.refresh_Queue.AddLast(_kind);
        UnityEngine.Object.Destroy(base.gameObject.audio);
    }

    public void Open_Wnd_SearchFriend()
    {
        this.ui_SearchFriend.gameObject.SetActive(true);
        // The search panel is activated before it is registered as the window's popup.
        base.SetPopup(this.ui_SearchFriend.gameObject);
    }

    public void Open_Wnd_SearchFriendList(System.Collections.Generic.List<NetworkData.FriendInfo> list_SearchFriend)
    {
        if (!this.ui_SearchFriend.Process_Result(list_SearchFriend))
        {
        }
    }

    public void Click_SendAllGift()
    {
        LobbyManager.GetInstance().GetProtocolHandler().Send_SendAllFriendGift();
    }

    /// <summary>
    /// Called by the scroll view for each row it shows. Rows with an index inside the list get that
    /// friend's info and are tracked for gift checks. Rows past the end have their cell hidden.
    /// </summary>
    private void ChangeCallBack_Fri(UIListItem item, int index)
    {
        if (item != null)
        {
            UI_Cell_Friend component = item.Target.GetComponent<UI_Cell_Friend>();
            if (null != component && this.list_net_Friend.Count > index)
            {
                component.SetFriendInfo(this.list_net_Friend[index]);
                this.list_FriendCell.Add(component as UI_Cell_Friend_Game);
            }
            else
            {
                if (null != component)
                {
                    component.gameObject.SetActive(false);
                }
            }
        }
    }

    private void onMovementScrollCallBack_Fri(ref UnityEngine.Vector3 momentum, float percent)
    {
        if ((double)momentum.y > 0.0 && (double)percent >= 0.9f)
        {
        }
        else
        {
            if ((double)momentum.y < 0.0 && (double)percent <= 0.1f)
            {
            }
        }
    }

    private void ChangeCallBack_Invite(UIListItem item, int index)
    {
        if (item != null)
        {
            UI_Cell_Friend component = item.Target.GetComponent<UI_Cell_Friend>();
            // Same binding as ChangeCallBack_Fri for the invite list, but without gift tracking.
            if (null != component && this.list_net_Friend_Invite.Count > index)
            {
                component.SetFriendInfo(this.list_net_Friend_Invite[index]);
            }
            else
            {
                if (null != component)
                {
                    component.gameObject.SetActive(false);
                }
            }
        }
    }

    private void onMovementScrollCallBack_Invite(ref UnityEngine.Vector3 momentum, float percent)
    {
        if ((double)momentum.y > 0.0 && (double)percent >= 0.9f)
        {
        }
        else
        {
            if ((double)momentum.y < 0.0 && (double)percent <= 0.1f)
            {
            }
        }
    }

    private void ChangeCallBack_Recommend(UIListItem item, int index)
    {
        if (item != null)
        {
            UI_Cell_Friend component = item.Target.GetComponent<UI_Cell_Friend>();
            // Same binding as ChangeCallBack_Invite, for the recommend list.
            if (null != component && this.list_net_Friend_Recommend.Count > index)
            {
                component.SetFriendInfo(this.list_net_Friend_Recommend[index]);
            }
            else
            {
                if (null != component)
                {
                    component.gameObject.SetActive(false);
                }
            }
        }
    }

    private void onMovementScrollCallBack_Recommend(ref UnityEngine.Vector3 momentum, float percent)
    {
        if ((double)momentum.y > 0.0 && (double)percent >= 0.9f)
        {
        }
        else
        {
            if ((double)momentum.y < 0.0 && (double)percent <= 0.1f)
            {
            }
        }
    }

    public void PopUpToolTip()
    {
        // Passes the title key and the help text key for the tooltip popup.
        LobbyManager.GetInstance().GetLobbyUIMgr().GoToPopUpToolTip(new object[]
        {
            "TAP_GAME_FRIEND",
            "TOOLTIP_HELP_FRIEND"
        });
    }

    private void TouchSoundEvent()
    {
        if (this.FirstSound)
        {
            this.FirstSound = false;
        }
        else
        {
            // The tab sound plays only when an AudioClipManager instance exists.
            if (MonoSingleton<AudioClipManager>.instance != null)
            {
                MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Tab_clip);
            }
        }
    }
}
