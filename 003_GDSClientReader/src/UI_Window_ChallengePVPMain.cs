/*
 * Drives the duel ranking window in the lobby. It shows the player's own record, a paged list of
 * all ranked players, a friend ranking, the daily entry count and the option to buy a reset.
 * Server replies are not passed in: UpdateSyncPlayerData reads them from fields on the lobby
 * protocol handler, copies them into NetPVPInfo and sets those fields to null, so each reply is
 * used only once. SetParams sets UpdateItems, and the next Update syncs the data, rebuilds the
 * active scroll view and redraws the record a single time. Scrolling the all-players list to its
 * end requests the next page, and UpdateItemsForNextPage blocks further requests until
 * UpdateScrollView2 rebuilds the list or the window is opened again.
 */
using System.Collections.Generic;
using UnityEngine;

public class UI_Window_ChallengePVPMain : UI_WindowLobbyBase
{
	public UI_MyRankInfo	MyRankInfo = new UI_MyRankInfo();
	public UIScrollView2	ScrollView2;
	public UIScrollView2	FriendScroll;

	/// <summary>
	/// Local store of the player's duel info and of the rank pages received so far; PVPRankList
	/// only grows, one whole page appended at a time.
	/// </summary>
	private NetPVPRankInfo									NetPVPInfo = new NetPVPRankInfo();

	/// <summary>
	/// Scroll state handed to ScrollView2.Init, keyed by CurScrollItem; that key is never assigned
	/// here, so only key 0 is used.
	/// </summary>
	private Dictionary<int, ScrollItem> ScrollItems = new Dictionary<int, ScrollItem>();
	private int												CurScrollItem;
	private bool											UpdateItems;
	/// <summary>
	/// Page number sent with the next rank request. It starts at 1 and goes up by one after each
	/// request. A sync that finds no rank page sets it to 15, and ReqNextRankInfo stops sending at
	/// that value.
	/// </summary>
	private int												CurEndPage = 1;
	private int												LastLoadPage = -1;
	/// <summary>
	/// Set while a page request is pending; it blocks more requests, and UpdateScrollView2 passes
	/// its negation as the last argument of Init.
	/// </summary>
	private bool											UpdateItemsForNextPage;
	
	// 챌린지 입장 정보					
	public UILabel							label_EnterCount;
	public GameObject						go_BtnEnter;

	// 챌린지 초기화 정보					
	public UISprite							sprite_ResetIcon;
	public UILabel							label_ResetCount;
	public GameObject						go_BtnResetCount;

	// 연승보상 정보
	public UILabel							label_SuccesiveCount, label_SuccesiveVictory;

	public GameObject						prefRanking;

	/// <summary>
	/// The active tab; its integer value matches both the number in the tab object's name and the
	/// index given to UI_Tabs.
	/// </summary>
	Tab_Category							_now_tabNumber;
	private List<NetworkData.FriendInfo>	list_net_FriendInfos;
	private Dictionary<int, ScrollItem>		ScrollItems_Fri = new Dictionary<int, ScrollItem>();
	private int								CurScrollItem_Fri;
	private bool							UpdateItemsForNextPage_Fri;

	/// <summary>
	/// True only while the daily entry limit is reached, so that Update keeps redrawing the reset
	/// cost every frame.
	/// </summary>
	private bool							IsUpdateGem;
	private int								ResetGemValueDB;
	/// <summary>
	/// Reset cost recomputed every frame; TryResetCount compares it with the gems the player holds.
	/// </summary>
	private int								ShowResetGemValue;
	private const int MAX_SLOT_ALL_LINE = 4;
	private const int MAX_SLOT_FRIEND = 30;
	private const int MAX_LINE_ALL = 300;
	private const int MAX_LINE_LARGE_ITEM = 3;
	private const float SMALL_ITEM_HEIGHT = 45.0f;
	/// <summary>
	/// MAX_ITEM_PER_PAGE and REQ_MAX_ITEM_PER_PAGE feed only the page threshold in IsNextPage.
	/// </summary>
	private const int MAX_ITEM_PER_PAGE = 21;
	private const int REQ_MAX_ITEM_PER_PAGE = 18;
	private const int MAX_TAB_NUMBER = 2;
	private bool IsUpdateResetCount;

	enum Tab_Category
	{
		All,
		Friend,
	}


	#region LocalWindow

	void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.ChallengePVP);
		// Fills the record labels with placeholders before any server data arrives.
		InitMyRecord();
	}

	void OnEnable()
	{
	}

	public override void OpenWindow()
	{
		base.OpenWindow();
		DrawEnterCount();

		// Clears both pending flags, so a page request left pending when the window last closed
		// cannot block new ones.
		UpdateItemsForNextPage = false;
		UpdateItemsForNextPage_Fri = false;
	}

	public override void Refresh()
	{
		base.Refresh();
		DrawEnterCount();
	}

	/// <summary>
	/// The parameters are ignored: the window always opens on the All tab and flags a full refresh
	/// for the next Update.
	/// </summary>
	public override void SetParams(params object[] ParamList)
	{
		UpdateItems = true;

		_now_tabNumber = Tab_Category.All;
		SetRankingTab(_now_tabNumber);
	}

	void Update()
	{
		// Runs every frame, even when nothing else needs refreshing, so ShowResetGemValue is
		// always current for TryResetCount.
		ShowResetGemValue = UpdateResetGemValue();

		if (UpdateItems == false)
			return;

		// The order matters: the sync pulls replies into NetPVPInfo before the list and the record
		// are drawn from it.
		UpdateSyncPlayerData();
		UpdateScrollView2();

		UpdateMyRecord();
		UpdateItems = false;
	}
	#endregion

	void ChallengePVPBtnEffSound(AudioClipManager.eEffectAudioClip _clip)
	{
		if (MonoSingleton<AudioClipManager>.instance != null)
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
	}

	public void ChangeTab(GameObject obj)
	{
		ChallengePVPBtnEffSound(AudioClipManager.eEffectAudioClip.Tab_clip);

		if (obj != null)
		{
			// The tab index comes from the clicked object's name with "Tab" removed, so "Tab1"
			// gives 1 (Friend); if other text remains, Convert.ToInt32 throws.
			int targindex = System.Convert.ToInt32(obj.name.Replace("Tab", string.Empty));

			if (targindex == (int)_now_tabNumber)
				return;

			SetRankingTab((Tab_Category)targindex);
		}
	}

	/// <summary>
	/// Switching to Friend syncs at once, which either sends a friend-list request or rebuilds the
	/// friend list. Switching to All only shows the list already built.
	/// </summary>
	void SetRankingTab(Tab_Category category)
	{
		_now_tabNumber = category;

		switch (category)
		{
		case Tab_Category.All:
			ScrollView2.gameObject.SetActive(true);
			FriendScroll.gameObject.SetActive(false);
			break;
		case Tab_Category.Friend:
			ScrollView2.gameObject.SetActive(false);
			FriendScroll.gameObject.SetActive(true);

			UpdateSyncPlayerData();
			FriendScroll.ResetPosition();
			break;
		}

		UpdateTabToggle();
	}

	void UpdateTabToggle()
	{
		GameObject Ranking = transform.FindChild("MainWidget/Ranking/Tabs").gameObject;
		Ranking.GetComponent<UI_Tabs>().Select((int)_now_tabNumber);
	}

	#region MyRecord

	void UpdateMyRecord()
	{
		// Resetting the labels first means that any field SetMyRecoud skips still shows " - ".
		InitMyRecord();
		SetMyRecoud();
	}

	void InitMyRecord()
	{
		SetText(MyRankInfo.Rank,				" - ");
		SetText(MyRankInfo.WinningRate,			" - ");
		SetText(MyRankInfo.ConsecutiveWinning,	" - ");
		SetText(MyRankInfo.WinningCount,		" - ");
		SetText(MyRankInfo.LosingCount,			" - ");
		SetText(MyRankInfo.Score,				" - ");
	}

	void SetMyRecoud()
	{
		if (MyRankInfo == null || NetPVPInfo == null || NetPVPInfo.MyPVPInfo == null)
			return;

		// A player whose score is not positive keeps the placeholders for every field.
		if (NetPVPInfo.MyPVPInfo.score <= 0)
			return;

		// rank is zero-based and -1 marks no rank, so rank 0 is shown as 1.
		if (NetPVPInfo.MyPVPInfo.rank == -1)
			SetText(MyRankInfo.Rank, " - ");
		else
			SetText(MyRankInfo.Rank, (NetPVPInfo.MyPVPInfo.rank + 1).ToString());

		// This guard avoids dividing by zero. For example, 3 wins and 1 loss give 0.75, which
		// {0:P} formats as a percentage in the current culture.
		if (NetPVPInfo.MyPVPInfo.win_count + NetPVPInfo.MyPVPInfo.defeat_count == 0)
			SetText(MyRankInfo.WinningRate,	string.Format("{0:P}", 0));
		else
			SetText(MyRankInfo.WinningRate, string.Format("{0:P}", NetPVPInfo.MyPVPInfo.win_count / (float)(NetPVPInfo.MyPVPInfo.win_count + NetPVPInfo.MyPVPInfo.defeat_count)));

		SetText(MyRankInfo.ConsecutiveWinning,NetPVPInfo.MyPVPInfo.successive_win.ToString());
		SetText(MyRankInfo.WinningCount,	  NetPVPInfo.MyPVPInfo.win_count.ToString());
		SetText(MyRankInfo.LosingCount,		  NetPVPInfo.MyPVPInfo.defeat_count.ToString());
		SetText(MyRankInfo.Score,			  NetPVPInfo.MyPVPInfo.score.ToString());
	}

	void SetText(UILabel lable, string text)
	{
		if (null != lable)
			lable.text = text;
	}
	#endregion

	void UpdateSyncPlayerData()
	{
		switch (_now_tabNumber)
		{
		case Tab_Category.All:
			if (LobbyManager.IsValid() && NetPVPInfo != null)
			{
				Mist.Common.S2C_Challenge_Duel_Load_Player_Info loadMyPVP = LobbyManager.GetInstance().GetProtocolHandler().my_pvp_info;

				if (loadMyPVP != null)
				{
					NetPVPInfo.MyPVPInfo = loadMyPVP;
					// Setting the handler field to null after copying it keeps the same reply from
					// being applied twice.
					LobbyManager.GetInstance().GetProtocolHandler().my_pvp_info = null;
				}

				List<Mist.Common.Challenge_Load_Rank_Info> pvprankList = LobbyManager.GetInstance().GetProtocolHandler().pvp_rank_list;

				if (pvprankList == null || pvprankList.Count <= 0)
				{
					// A missing or empty page sets the stop value, so ReqNextRankInfo sends no
					// further requests.
					CurEndPage = 15;
					return;
				}

				// A page is appended only when the list is empty or the page's first target_rank
				// is above the last stored one. With stored ranks ending at 41, a page that starts
				// at 42 is added and a repeated page that starts at 0 is dropped; either way the
				// handler field is then cleared.
				if (NetPVPInfo.PVPRankList.Count == 0 || pvprankList[0].target_rank > NetPVPInfo.PVPRankList[NetPVPInfo.PVPRankList.Count - 1].target_rank)
					NetPVPInfo.PVPRankList.AddRange(pvprankList);

				LobbyManager.GetInstance().GetProtocolHandler().pvp_rank_list = null;
			}
			break;
		case Tab_Category.Friend:
			if (PlayerData.gPlayerData.dic_FriendInfos == null)
			{
				// With no friend data yet, a request is sent and the list stays unbuilt;
				// ReceiveFriendList builds it when called.
				LobbyManager.GetInstance().GetProtocolHandler().Send_LoadFriendList();
			}
			else
			{
				if (list_net_FriendInfos != null)
					list_net_FriendInfos.Clear();

				list_net_FriendInfos = PlayerData.gPlayerData.Get_List_FriendInfos();

				if (NetPVPInfo.MyPVPInfo != null)
					list_net_FriendInfos.Add(new NetworkData.FriendInfo(PlayerData.gPlayerData, NetPVPInfo.MyPVPInfo.score, 0, 0));
				

				// The negated comparison sorts by Score_Duel from highest to lowest.
				list_net_FriendInfos.Sort((pre, next) => { return -1 * pre.Score_Duel.CompareTo(next.Score_Duel); });

				UpdateScrollView2();
			}
			
			break;
		}
	}

	/// <summary>
	/// Reinitialises the active tab's scroll view only when its item count has changed;
	/// ChangeCallback and ChangeCallBack_Fri fill each row's content.
	/// </summary>
	void UpdateScrollView2()
	{
		switch (_now_tabNumber)
		{
		case Tab_Category.All:
			if (null == ScrollView2 || NetPVPInfo == null || NetPVPInfo.PVPRankList == null)
				return;

			if (!ScrollItems.ContainsKey(CurScrollItem))
			{	
				ScrollItem temp = new ScrollItem();
				if (temp != null)
					ScrollItems[CurScrollItem] = temp;
			}

			var scrollItem = ScrollItems[CurScrollItem];

			// Init is skipped when itemCount already equals the list size, so repeated calls do
			// nothing until new rows arrive.
			if (scrollItem.itemCount == NetPVPInfo.PVPRankList.Count)
				return;
			// At least 4 rows are created. With 2 entries the view gets 4 rows, and ChangeCallback
			// passes null to the last two.
			int rankInfoCount = UnityEngine.Mathf.Max(NetPVPInfo.PVPRankList.Count, MAX_SLOT_ALL_LINE);

			ScrollView2.Init(rankInfoCount, ChangeCallback, scrollItem, !UpdateItemsForNextPage);
			ScrollView2.onVerticalScrollMovement = onMovementScrollCallBack;

			UpdateItemsForNextPage = false;
		
			break;
		case Tab_Category.Friend:
			if (FriendScroll == null || list_net_FriendInfos == null)
				return;

			if (!ScrollItems_Fri.ContainsKey(CurScrollItem_Fri))
			{	
				ScrollItem temp = new ScrollItem();
				if (temp != null)
					ScrollItems_Fri[CurScrollItem_Fri] = temp;
			}

			var scrollItem_Fri = ScrollItems_Fri[CurScrollItem_Fri];

			if (scrollItem_Fri.itemCount == list_net_FriendInfos.Count)
				return;

			int itemCount = UnityEngine.Mathf.Max(list_net_FriendInfos.Count, MAX_SLOT_ALL_LINE);

			FriendScroll.Init(itemCount, ChangeCallBack_Fri, scrollItem_Fri, !UpdateItemsForNextPage_Fri);
			FriendScroll.onVerticalScrollMovement = onMovementScrollCallBack_Fri;

			UpdateItemsForNextPage_Fri = false;

			break;
		}
	}

	/// <summary>
	/// Rows past the end of the list, which exist because of the minimum row count, are cleared
	/// with SetInfo(null).
	/// </summary>
	void ChangeCallback(UIListItem item, int index)
	{
		if (item != null && NetPVPInfo != null && NetPVPInfo.PVPRankList != null)
		{
			UI_Challenge_CellBase cell = item.Target.GetComponentInChildren<UI_Challenge_CellBase>();
			
			if (null != cell && NetPVPInfo.PVPRankList.Count > index)
				cell.SetInfo(NetPVPInfo.PVPRankList[index]);
			else if (null != cell)
				cell.SetInfo(null);
		}
	}

	/// <summary>
	/// With CurEndPage 1, curMaxIndex is 21. The method returns false unless at least 41 and fewer
	/// than 300 entries are stored, and in that case it returns true only for idx above 39.
	/// </summary>
	bool IsNextPage(int idx)
	{
		if (NetPVPInfo == null || NetPVPInfo.PVPRankList == null)
			return false;

		int fetchCount = NetPVPInfo.PVPRankList.Count;
		int curMaxIndex = MAX_ITEM_PER_PAGE * CurEndPage;

		if (fetchCount < 20 + curMaxIndex || fetchCount >= MAX_LINE_ALL)
			return false;

		int reqIndex = curMaxIndex + REQ_MAX_ITEM_PER_PAGE;

		if (idx > reqIndex)
			return true;

		return false;
	}

	void ReqNextRankInfo()
	{
		if (LobbyManager.IsValid() == false)
			return;

		if (CurEndPage == 15)
			return;

		if (UpdateItemsForNextPage == true)
			return;

		// The current page number is sent and then incremented; the pending flag set next stops
		// repeat requests while the view keeps hitting its end.
		LobbyManager.GetInstance().GetProtocolHandler().ReqChallengeRankInfo(ChallengeDungeonType.PVP, CurEndPage++);

		UpdateItemsForNextPage = true;
	}

	/// <summary>
	/// Only upward momentum with the view scrolled fully to its end (percent of 1 or more) requests
	/// a page.
	/// </summary>
	public void onMovementScrollCallBack(ref UnityEngine.Vector3 momentum, float percent)
	{
		if (momentum.y > 0)
		{
			if (percent >= 1.0f)
			{
				ReqNextRankInfo();
			}
		}
		else if (momentum.y < 0)
		{
			if (percent <= 0.1f)
			{
			}
		}
	}

	public void GoPVP()
	{
		// Remaining entries are the daily maximum minus the entries used. The match request goes
		// out only if that is at least ChallengeBatteryCost; for example, a maximum of 5, 4 used
		// and a cost of 1 passes.
		if ((GameDB.GetInstance().DuelDailyEnterMaxCount - PlayerData.gPlayerData.PlayerInfo.Challenge_PVP_Count) < GameDB.GetInstance().ChallengeBatteryCost)
			return;

		LobbyManager.GetInstance().GetProtocolHandler().ReqMatchPVP();
	}

	public void GoOpenWeeklyReward()
	{
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToWeeklyReward(GDE_Challenge.GDE_Challenge_Duel);
	}

	public void GoContentsShop()
	{
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToChallengeShop(GDE_DungeonType.GDE_DungeonType_Duel);
	}

	/// <summary>
	/// Shows the enter button while entries remain and the reset button otherwise; for example, 2
	/// used out of 5 shows "(3/5)". At the limit it sets IsUpdateGem, so that Update starts drawing
	/// the reset cost.
	/// </summary>
	public void DrawEnterCount()
	{
		if (PlayerData.gPlayerData == null)
			return;

		ResetGemValueDB					= GameDB.GetInstance().FindConstance("DuelEnterMaxCountResetGem");

		int DailyUseCount				= PlayerData.gPlayerData.PlayerInfo.Challenge_PVP_Count;
		int DailyMaxEnterCount			= GameDB.GetInstance().DuelDailyEnterMaxCount;
		bool IsPossibleEnter			= DailyUseCount < DailyMaxEnterCount;

		go_BtnEnter.SetActive(IsPossibleEnter);
		go_BtnResetCount.SetActive(!IsPossibleEnter);
			
		if(IsPossibleEnter)
		{
			string DispEmterCount =string.Format("({0}/{1})", DailyMaxEnterCount - DailyUseCount, DailyMaxEnterCount);
			SetText(label_EnterCount, DispEmterCount);
			
			IsUpdateGem = false;
		}
		else
		{
			IsUpdateGem = true;
		}

		// 연승 보상 정보 출력
		GDS_ClientDefine.GDS_Duel gdsData = GameDB.GetInstance().FindDuel(GDE_DuelType.GDE_DuelType_Individual);

		if(gdsData != null)
		{
			SetText(label_SuccesiveCount, gdsData.SuccessiveGem.ToString());

			string showText = string.Format(Localization.Get("PVP_DESC_SUCCESSIVE_VICTORY_GIVE"), string.Format("{0}{1}{2}", "[ebab3d]", gdsData.SuccessiveCount, "[-]"));
			SetText(label_SuccesiveVictory, showText);
		}
	}

	/// <summary>
	/// Returns the cost that TryResetCount checks. While the player holds DuelReset currency, the
	/// label shows that amount and the base cost is returned unchanged. Otherwise a running
	/// hot-time event lowers the cost through Get_HotTimeEventCalcParamMinus, and the label turns
	/// red when the player has fewer gems than the cost. Below the limit, the base cost is returned
	/// untouched.
	/// </summary>
	int UpdateResetGemValue()
	{
		int initValue = ResetGemValueDB;

		if (IsUpdateGem == true)
		{
			int nowResetGemValue = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_DuelReset);

			if (nowResetGemValue > 0)
			{
				sprite_ResetIcon.spriteName = UI_Helper.GetSpriteName_ByPriceType(GDE_PriceType.GDE_PriceType_DuelReset);
				SetText(label_ResetCount, nowResetGemValue.ToString());
				sprite_ResetIcon.color = UI_Helper.WhiteColor;
			}
			else
			{
				if (PlayerData.gPlayerData.IsHotTimeCheck(PlayerData.Event_Type.ET_ChallengeStageResetPrice) == true)
				{
					NetworkData.EventInfo eventInfo = PlayerData.gPlayerData.GetHotTimeEvent(PlayerData.Event_Type.ET_ChallengeStageResetPrice);

					if (eventInfo != null)
					{
						initValue = PlayerData.gPlayerData.Get_HotTimeEventCalcParamMinus(initValue, PlayerData.Event_Type.ET_ChallengeStageResetPrice);
					}
				}

				sprite_ResetIcon.spriteName = UI_Helper.GetSpriteName_ByPriceType(GDE_PriceType.GDE_PriceType_Gem);
				SetText(label_ResetCount, initValue.ToString());

				label_ResetCount.color = initValue <= PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem) ? UI_Helper.WhiteColor : UI_Helper.RedColor;
			}
		}

		return initValue;
	}

	public void ReceiveFriendList()
	{
		// Builds the friend ranking the same way as the Friend branch of UpdateSyncPlayerData: the
		// player's own row is added, the list is sorted by score and the view is refreshed.
		list_net_FriendInfos = PlayerData.gPlayerData.Get_List_FriendInfos();

		if (NetPVPInfo.MyPVPInfo != null)
			list_net_FriendInfos.Add(new NetworkData.FriendInfo(PlayerData.gPlayerData, NetPVPInfo.MyPVPInfo.score, 0, 0));

		list_net_FriendInfos.Sort((pre, next) => { return -1 * pre.Score_Duel.CompareTo(next.Score_Duel); });

		UpdateScrollView2();
	}

	public void TryResetCount()
	{
		// This is the cost computed by the most recent Update, not a fresh calculation.
		int chkTry_NowEnterResetCostValue = ShowResetGemValue;
		
		// With DuelReset currency, the confirmation popup is shown directly. Without it, gems are
		// checked first and a shortage shows the NotEnoughTear popup instead. Both popups receive
		// DoResetCount as their callback.
		if (PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_DuelReset) <= 0)
		{
			// 못사는 경우
			if(chkTry_NowEnterResetCostValue > PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem))
			{
				ChallengePVPBtnEffSound(AudioClipManager.eEffectAudioClip.Warning_clip);
				LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTear, 0);
				
				return;
			}

			ChallengePVPBtnEffSound(AudioClipManager.eEffectAudioClip.Normal_clip);
			MonoSingleton<UI_Manager>.instance.SetPopUpInfoEventType(Localization.Get("POP_CHALLENGERESET_NAME"), Localization.Get("POP_CHALLENGERESET_COMFIRM"),			UI_Window_PopUp.EPopUpBtn.TwoBtn, DoResetCount, null, null, PlayerData.Event_Type.ET_ChallengeStageResetPrice);
		}
		else
		{
			ChallengePVPBtnEffSound(AudioClipManager.eEffectAudioClip.Normal_clip);
			MonoSingleton<UI_Manager>.instance.SetPopUpInfoEventType(Localization.Get("POP_CHALLENGERESET_NAME"), Localization.Get("POP_DESC_DUEL_RESET"),	UI_Window_PopUp.EPopUpBtn.TwoBtn, DoResetCount, null, null, PlayerData.Event_Type.ET_ChallengeStageResetPrice);
		}
	}

	void DoResetCount()
	{
		ChallengePVPBtnEffSound(AudioClipManager.eEffectAudioClip.Coin_clip);
		LobbyManager.GetInstance().GetProtocolHandler().Send_ResetChallengeCount(GDE_DungeonType.GDE_DungeonType_Duel);
	}

	void ChangeCallBack_Fri(UIListItem item, int index)
	{
		if (item != null)
		{
			UI_Challenge_CellBase cell = item.Target.GetComponent<UI_Challenge_CellBase>();
			
			// The index also goes to the cell as the row position, so position 0 is the top scorer
			// after the descending sort.
			if (null != cell && list_net_FriendInfos.Count > index)
				cell.SetInfo(list_net_FriendInfos[index], (uint)index);
			else if (null != cell)
				cell.SetInfo(null);
		}
	}

	void onMovementScrollCallBack_Fri(ref UnityEngine.Vector3 momentum, float percent)
	{
		if (momentum.y > 0)
		{
			if (percent >= 0.9f)
			{
			}
		}
		else if (momentum.y < 0)
		{
			if (percent <= 0.1f)
			{
			}
		}
	}

	/// <summary>
	/// Uses the same CurEndPage stop value as the all-players pager; instead of requesting a page,
	/// it rebuilds the friend list.
	/// </summary>
	void ReqNextRandInfo_Fri()
	{
		if (LobbyManager.IsValid() == false)
			return;

		if (CurEndPage == 15)
			return;

		if (UpdateItemsForNextPage_Fri == true)
			return;

		ReceiveFriendList();

		UpdateItemsForNextPage_Fri = true;
	}


	public void PopUpToolTip()
	{
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToPopUpToolTip("NAME_DUEL_1", "TOOLTIP_HELP_CHALLENGE1");
	}
}
