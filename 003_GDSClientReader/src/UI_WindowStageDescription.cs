/*
 * Shows the details of one story stage in the lobby and lets the player move between stages, start
 * a battle and claim the occupation reward. SetStage is the hub: it loads the stage record for the
 * selected mode and the Easy record that carries the occupation data, fills labels, reward icons,
 * boss image and description, and sets which prev/next buttons show. Swipes in Update_Input and
 * the buttons call GoPrevStage or GoNextStage, which check clear records before calling SetStage.
 * Each frame UpdateOccupyResetTime compares server time with the next daily reset to show a
 * countdown or the claim state, and the claim handlers send the server request and clear
 * bActivateOccupyItem.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UI_WindowStageDescription : UI_WindowLobbyBase
{
	public UILabel StageName;

	[SerializeField]
	public UILabel stageSubName;
	public UITexture BossImg;
	public UILabel BossName;

	public UILabel StageDescription;

	[SerializeField]
	private UI_WindowStageDesc_Occupy occupyDesc;

	public UI_ItemIcon[] OccupyIcon;

	public UILabel OccupyPoint;
	public UISlider OccupyPercent;

	[SerializeField]
	public GameObject OccupyTimeObject;
	[SerializeField]
	private UILabel OccupyTimeLabel;
	public GameObject OccupyOn;
	public GameObject OccupyOff;

	[SerializeField]
	private GameObject OccupyOnObject;
	[SerializeField]
	private GameObject OccupyOffObject;

	public UI_Animation GetOccupyItemAnim;

	public UI_WindowReward_Popup rewardPopup;

	public GameObject RewardObject;

	[SerializeField]
	private UI_ItemIcon[] RewardIcons;

	[SerializeField]
	private UI_Diff_forStageDesc ui_Diff;

	public UI_StartBuff StartBuff;

	[SerializeField]
	public UILabel	LimitTime;
	public UILabel	NeedBattery;
	public UILabel	OccupyClearPoint;
	public UILabel	OccupyTime;

	[SerializeField]
	private UILabel DifficultyLabel;

	[SerializeField]
	private GameObject goPrevBtn;
	[SerializeField]
	private GameObject goNextBtn;

	/// <summary>
	/// Difficulty the window is showing; set in SetStage and read by stage navigation, button
	/// visibility and the difficulty label.
	/// </summary>
	private GDE_StageMode CurStageMode = GDE_StageMode.GDE_StageMode_Easy;

	/// <summary>
	/// Gates the per-frame reset-time check in Update; it is set whenever a stage is loaded or a
	/// reward is claimed.
	/// </summary>
	private bool isOccupyTime	= true;

	[SerializeField]
	private int iStageId;

	/// <summary>
	/// Becomes true only in CheckResetOccupyTime, once the reset time has passed and the points
	/// have reached the maximum; GetOccupyItem does nothing without it.
	/// </summary>
	private bool bActivateOccupyItem	= false;

	/// <summary>
	/// Set by navigation and OpenWindow, and cleared again inside SetStage.
	/// </summary>
	private bool bSetStageMode			= false;

	/// <summary>
	/// stage_DB is the record for the selected mode; occupy_DB is always the Easy record and
	/// supplies the occupation points, time limit and reward items whatever mode is shown.
	/// </summary>
	private GDS_ClientDefine.GDS_Stage		stage_DB;
	private GDS_ClientDefine.GDS_Stage		occupy_DB;

    // 한손가락 슬라이딩 체크
    private OneFingerSwipeModule swipe;

    private AudioSource btnSound;

	/// <summary>
	/// Result of occupyDesc.SetOccupyItem; decides whether claiming opens the item selection popup
	/// or sends item 0 straight away.
	/// </summary>
	private bool isHaveOccupyItem;

	public UI_RewardAuto_Popup RewardAutoPopup;

	public void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.StageDescription);
	}

	/// <summary>
	/// Uses a swipe module already attached to this GameObject, configured with the LobbyManager
	/// thresholds; without one, Update_Input returns early and swiping is off.
	/// </summary>
	public override void Init()
	{
		base.Init();

		LobbyManager _lobbyMgr = LobbyManager.GetInstance();

		// 한손가락 슬라이딩 체크
		swipe = gameObject.GetComponent<OneFingerSwipeModule>();
		
		if(null == swipe)
		{
			return;
		}
		
		swipe.Init(_lobbyMgr.Swipe_MinPixel , _lobbyMgr.Swipe_MaxPixel , _lobbyMgr.Swipe_MinTime , _lobbyMgr.Swipe_MaxTime);
	}

	public void Start()
	{
		InitWindowBase();
	}

	/// <summary>
	/// Hides the reward popup each time the window is shown, because an active popup blocks swipes
	/// through IsActiveReceivePopup.
	/// </summary>
	void OnEnable()
	{
		rewardPopup.gameObject.SetActive(false);
		GetOccupyItemAnim.gameObject.SetActive(false);
		GetOccupyItemAnim.StopAnimation();
	}

	public void Update()
	{
		Update_Input();

		if( isOccupyTime == true )
			UpdateOccupyResetTime();
	}

    // 한손가락 슬라이딩 체크
    public void Update_Input()
    {
        if(null == swipe)
        {
            return;
        }
		
		UI_Window_AutoSweep _window = (LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.AutoSweep) as UI_Window_AutoSweep);
		
		//	이미 자동 소탕 팝업이 열려있다면 슬라이딩 무시
		if(null != _window)
		{
			if(_window.IsOpen())
			{
				return;
			}
		}
		
		if(IsActiveReceivePopup() == true)
		{
			return;
		}

        switch(swipe.GetSwipeUpDir())
        {
            case OneFingerSwipeModule.Dir._RIGHT:
				GoPrevStage();
                break;

            case OneFingerSwipeModule.Dir._LEFT:
				GoNextStage();
                break;
        }
    }


	/// <summary>
	/// Moves only if the previous stage exists in GameDB for CurStageMode and has a clear record in
	/// that mode; otherwise nothing changes.
	/// </summary>
	public void GoPrevStage()
	{
		bSetStageMode = true;

		int nStageID = GameDB.GetInstance().GetPrevStageID_Story(iStageId);

		// GameDB 존재하는지 확인
		GDS_ClientDefine.GDS_Stage _stage_DB = GameDB.GetInstance().FindStage(nStageID, CurStageMode);

		if (_stage_DB == null) {
			return;
		}

		NetworkData.StageClearInfo scInfo	= PlayerData.gPlayerData.FindStageClearInfoMode(nStageID, CurStageMode);

		if (scInfo == null) {
			return;
		}

		StartBuff.InitStartBuff();

		// Stored before SetStage because SetStage looks up stage_DB with PlayerData's
		// SelectedStageMode, not with CurStageMode.
		PlayerData.gPlayerData.SelectedStageMode = CurStageMode;

		SetStage(nStageID);

		OpenAni();
	}

	/// <summary>
	/// The current stage must be cleared, and also cleared in the current mode, before moving on.
	/// The next stage is looked up in the current mode, so it must exist in GameDB for that mode.
	/// </summary>
	public void GoNextStage()
	{
		NetworkData.StageClearInfo scInfo	= PlayerData.gPlayerData.FindStageClearInfo(this.iStageId);

		if (scInfo == null) {
			return;
		}

		// The first check has no mode argument; this one also requires a clear of the current
		// stage in CurStageMode.
		NetworkData.StageClearInfo nStageInfo	= PlayerData.gPlayerData.FindStageClearInfoMode(this.iStageId, CurStageMode);

		if (nStageInfo == null) {
			return;
		}

		bSetStageMode = true;

		int	nStageID	= GameDB.GetInstance().GetNextStageID_Story(this.iStageId);

		// GameDB 존재하는지 확인
		GDS_ClientDefine.GDS_Stage _stage_DB = GameDB.GetInstance().FindStage(nStageID, CurStageMode);

		if(_stage_DB == null)
		{
			Debug.LogWarning("NotFoundGameDB");
			return;
		}

		StartBuff.InitStartBuff();

		PlayerData.gPlayerData.SelectedStageMode = CurStageMode;

		SetStage(nStageID);

		OpenAni();
	}

	public override void OpenWindow()
	{
		bSetStageMode = true;

		base.OpenWindow();
	}

	/// <summary>
	/// A selection of -1 means no item was picked, so the popup just closes; otherwise the chosen
	/// index goes to the server and the claim state is reset. The tooltip is removed in every case.
	/// </summary>
	public void GetOccupyItem()
	{
		if( bActivateOccupyItem == true && isHaveOccupyItem == true )
		{
			if( rewardPopup.GetSelectItem() == -1)
			{
				rewardPopup.gameObject.SetActive(false);
				return;
			}
			LobbyManager.GetInstance().GetProtocolHandler().Send_GetOccupyItem(iStageId, rewardPopup.GetSelectItem());
			bActivateOccupyItem = false;
			isOccupyTime = true;
			ClearPopup();
			rewardPopup.gameObject.SetActive(false);
			
		}
		UI_ItemIcon.CheckAndDestroyToolTip();
	}

	/// <summary>
	/// Uses only the first acquisition entry, so the list must not be empty; iStageId % 100 is the
	/// stage index, e.g. 1203 gives 3.
	/// </summary>
	public void PlayGetOccupyItemAnim(List<UI_Window_ItemAcquisition.AcquisitionInfo> acqInfos)
	{
		if( GetOccupyItemAnim != null )
		{
            occupyDesc.SetAnimItemIcon(acqInfos[0], iStageId % 100);
			GetOccupyItemAnim.gameObject.SetActive(true);
			GetOccupyItemAnim.StartAnimationOnce("GetOccupyItem"); 
			EffectSound();
		}
	}

	/// <summary>
	/// Sends the mode held by LobbyManager rather than CurStageMode.
	/// </summary>
	public void GotoAutoSweep()
	{
		LobbyManager.GetInstance().GetProtocolHandler().Send_AutoSweepGame(iStageId, (int)LobbyManager.GetInstance().GetSelectedStageMode());
	}

	private void GotoCombatOption()
	{
		RewardAutoPopup.gameObject.SetActive(true);
		SetPopup(RewardAutoPopup.gameObject);
		RewardAutoPopup.SetRewardAutoPopupInfo(iStageId);
	}

	/// <summary>
	/// A stage with no clear record opens the auto-reward popup instead of entering battle; a
	/// cleared stage enters through GotoCombatZone(false).
	/// </summary>
	public void CheckClearStage()
	{
		NetworkData.StageClearInfo scInfo	= PlayerData.gPlayerData.FindStageClearInfo(this.iStageId);

		if (scInfo == null) {
			GotoCombatOption();
		}else {
			GotoCombatZone(false);
		}
		
	}

	/// <summary>
	/// Checks run in order: stage loaded, enough battery (else a popup), inventory not overflowing;
	/// then the auto-sweep start buff picks sweeping over normal entry.
	/// </summary>
	public void GotoCombatZone(bool isManual)
	{
		if( stage_DB == null ) return;

		if( stage_DB.Battery > PlayerData.gPlayerData.PlayerInfo.Battery )
		{
			LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughScenarioBattery, 0);
			return;
		}

		if( PlayerData.gPlayerData.Inven_CheckOverflowInvenCount( true, false ) == false ) return;

		if( StartBuff.ISBuff_AutoSweep() == true)
		{
			GotoAutoSweep();
		}
		else
		{
			LobbyManager.GetInstance().SelectNormalStage(iStageId);
			LobbyManager.GetInstance().SetSelectedStageMode(LobbyManager.GetInstance().GetSelectedStageMode());
			LobbyManager.GetInstance().CombatStoryEnter(StartBuff.GetStartBuff(), isManual );
		}
	}

	public override void Refresh()
	{
		SetStage(iStageId);
	}

	/// <summary>
	/// With selectMode left as None the window keeps PlayerData's selected mode.
	/// </summary>
	public void SetStage( int nStageID, GDE_StageMode selectMode = GDE_StageMode.GDE_StageMode_None)
	{
		iStageId	= nStageID;

		isOccupyTime = true;

		stage_DB = GameDB.GetInstance().FindStage(iStageId, PlayerData.gPlayerData.SelectedStageMode);
		occupy_DB = GameDB.GetInstance().FindStage(iStageId, GDE_StageMode.GDE_StageMode_Easy);

		int nPoint = 0;
		
		int chapterIndex = stage_DB.Level_Index;
		
		int act = GameDB.GetInstance().FindActByChapterID(chapterIndex);
		
		if(selectMode == GDE_StageMode.GDE_StageMode_None)
		{
			CurStageMode = PlayerData.gPlayerData.SelectedStageMode;
		}
		else
		{
			CurStageMode = selectMode;
		}
		
		// Stage index within the chapter, e.g. 1203 gives 3, shown as "RANK act-3".
		int stageindex = nStageID % 100;

		NetworkData.StageClearInfo scInfoMode = PlayerData.gPlayerData.FindStageClearInfoMode(iStageId, CurStageMode);

        // Occupation points come from the lookup without a mode argument; scInfoMode is the clear
        // in CurStageMode.
        NetworkData.StageClearInfo scInfo = PlayerData.gPlayerData.FindStageClearInfo(iStageId);
        if (scInfo != null)
        {
            nPoint = scInfo.TotalPoint;
        }
        else
        {
            nPoint = 0;

			bSetStageMode = true;
        }

		// Runs after CurStageMode is set because the button rules read it.
		SetButtonActive();

		if(bSetStageMode)
		{
			bSetStageMode = false;
		}

		if (null != stage_DB && occupy_DB != null)
		{
			StartBuff.Init(iStageId, stage_DB.KeyID, CurStageMode);

			int stageIndex = iStageId % 100;

            // [e3dac9] and [-] are NGUI color tags around the rank text.
            StageName.text = string.Format("{0}{1}{2}", "[e3dac9]", Localization.Get("RANK") + " " + act + "-" + stageIndex, "[-]");
            stageSubName.text = Localization.Get(stage_DB.Name);
			
			// CompleteCondition is in seconds, split into minutes and seconds, e.g. 185 gives 3
			// and 5.
			LimitTime.text = string.Format(Localization.Get("RESET_TIMER_2"), occupy_DB.CompleteCondition / 60, occupy_DB.CompleteCondition % 60);

			// A CompletePoint of 0 means the stage has no occupation, so only the "off" panel
			// shows.
			if(occupy_DB.CompletePoint == 0)
			{
				isOccupyTime = true;

				OccupyOnObject.SetActive(false);
				OccupyOffObject.SetActive(true);
			}
			else
			{
				OccupyOnObject.SetActive(true);
				OccupyOffObject.SetActive(false);

				// Points are capped for display, e.g. 120 of 100 shows "100/100", and the slider
				// is clamped to 0..1.
				OccupyPoint.text = string.Format("{0}/{1}", nPoint > occupy_DB.OccupyPointMax ? occupy_DB.OccupyPointMax : nPoint, occupy_DB.OccupyPointMax);
				OccupyPercent.value = Mathf.Clamp01(nPoint / (float)occupy_DB.OccupyPointMax);

                isHaveOccupyItem = occupyDesc.SetOccupyItem(stageIndex, occupy_DB);

                // Without a clear in the current mode the timer is hidden and the occupation shows
                // as off.
                if (scInfoMode == null)
				{
					isOccupyTime = true;

					OccupyTimeObject.SetActive(false);
					OccupyOn.SetActive(false);
					OccupyOff.SetActive(true);
				}
				else
				{
					if (scInfoMode.LastResetTime == 0)
					{
						isOccupyTime = true;

						OccupyTimeObject.SetActive(false);
					}
					else
					{
						isOccupyTime = true;
					}
				}
			}

			NeedBattery.text = string.Format("-{0}", stage_DB.Battery);

			SetRewardItem(stage_DB.BossDrop_ID);

			ui_Diff.Indicate_LevelOfDifficulty( nStageID, CurStageMode );

            //보스 이미지 이름 불러오기.
            GDS_ClientDefine.GDS_Monster monsterDB = GameDB.GetInstance().FindMonster(stage_DB.StageBossImg);  // Boss 이미지

			if( monsterDB != null )
			{
				string bossIconName = string.Format("UI_BossImage_{0}", monsterDB.Icon);

				Texture texture = MonoSingleton<UI_Manager>.instance.BundleDataManager.GetBundleUITexture(bossIconName);
				BossImg.mainTexture = texture;

				BossName.text = Localization.Get(string.Format("ACTBOSS_{0}_{1}", act, stageindex));
			}

			// The label is first laid out with ResizeHeight to measure the full text height, then
			// switched to ClampContent so the size is set by hand below.
			StageDescription.overflowMethod = UILabel.Overflow.ResizeHeight;
			StageDescription.text = Localization.Get(string.Format("StageDesc_{0}", nStageID));

			StageDescription.Update();

			Vector3 StageDescSize = StageDescription.localSize;

			StageDescription.overflowMethod = UILabel.Overflow.ClampContent;
			StageDescription.Update();

			// The label's grandparent is expected to hold both the UIPanel and the UIScrollView.
			Transform listScroll = StageDescription.transform.parent.parent;

			UIPanel stageDescPanel = listScroll.GetComponent<UIPanel>();
			Vector3 viewSize = stageDescPanel.GetViewSize();
			// Soft clipping eats space at both edges, e.g. a 300 high view with softness 10 leaves
			// 280 as the minimum label height, so short text still fills the scroll area.
			viewSize.y -= stageDescPanel.clipSoftness.y * 2;

			if (StageDescSize.y < viewSize.y)
				StageDescSize.y = viewSize.y;

			StageDescription.SetDimensions((int)StageDescSize.x, (int)StageDescSize.y);
			NGUITools.UpdateWidgetCollider(StageDescription.gameObject);

			UIScrollView listScrollView = listScroll.GetComponent<UIScrollView>();
			listScrollView.ResetPosition();

			DifficultyLabel.text = SetStageDifficult(CurStageMode);

			PlayerData.gPlayerData.SelectedStageMode = CurStageMode;
		}
	}

	/// <summary>
	/// Next is allowed in Easy when the current stage has a clear in the current mode and is not
	/// the last stage.
	/// </summary>
	private bool IsEasy(NetworkData.StageClearInfo scInfo, int istageID, int iLastStageID)
	{
		if (scInfo != null)
		{
			if (istageID == iLastStageID)
			{
				return false;
			}

			return true;
		}
		else
		{
			return false;
		}
	}

	/// <summary>
	/// Normal and Hard also need the next stage to be cleared in Easy.
	/// </summary>
	private bool IsNormalHard(NetworkData.StageClearInfo scInfo, NetworkData.StageClearInfo nextInfo, int istageID, int iLastStageID)
	{
		if (scInfo != null && nextInfo != null)
		{
			if (istageID == iLastStageID)
			{
				return false;
			}

			return true;
		}
		else
		{
			return false;
		}
	}

	/// <summary>
	/// The previous button is hidden on the first stage, and otherwise shown only when the previous
	/// stage is cleared in the current mode.
	/// </summary>
	private void SetButtonActive()
	{
		int iStageID = GameDB.GetInstance().GetPrevStageID_Story(this.iStageId);
		int nStageID = GameDB.GetInstance().GetNextStageID_Story(this.iStageId);
		int iLastStageID = GameDB.GetInstance().GetLastStageID();

		NetworkData.StageClearInfo prevScInfo = PlayerData.gPlayerData.FindStageClearInfoMode(this.iStageId, CurStageMode);
		NetworkData.StageClearInfo nextScInfo = PlayerData.gPlayerData.FindStageClearInfoMode(nStageID, GDE_StageMode.GDE_StageMode_Easy);

		if (this.iStageId == GameDB.GetInstance().FindFirstStageID()) //스테이지가 첫 번째 스테이지라면 이전 버튼 활성화 안되도록
		{
			goPrevBtn.SetActive(false);
		}
		else
		{
			goPrevBtn.SetActive(PlayerData.gPlayerData.FindStageClearInfoMode(iStageID, CurStageMode) != null);
		}

		// Any other mode leaves the next button as it was.
		switch(CurStageMode)
		{
			case GDE_StageMode.GDE_StageMode_Easy:
				goNextBtn.SetActive(IsEasy(prevScInfo, this.iStageId, iLastStageID));
				break;

			case GDE_StageMode.GDE_StageMode_Normal:
			case GDE_StageMode.GDE_StageMode_Hard:
				goNextBtn.SetActive(IsNormalHard(prevScInfo, nextScInfo, this.iStageId, iLastStageID));
				break;
		}
	}

	public void GoInventory(){
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToInventory_Bag();
	}

	public void GoSkill() {
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToSkill();
	}

	/// <summary>
	/// Hides all icons, then shows the extra-drop items followed by the boss's drop items;
	/// RewardIcons needs at least as many slots as combined items. Dragging is disabled when six or
	/// fewer items fit.
	/// </summary>
	private void SetRewardItem( int idx )
	{
		for( int i = 0 ; i < RewardIcons.Length ; i++ )
		{
			RewardIcons[i].gameObject.SetActive( false );
		}

		List<GDS_ClientDefine.GDS_Item>			ListRewardItems			= new List<GDS_ClientDefine.GDS_Item>();
		List<GDS_ClientDefine.GDS_Item>			ListRewardItems_Tmp		= null;

		// 추가보상 아이템 추출
		ListRewardItems_Tmp = GameDB.GetInstance().FindAddDropItemListById(stage_DB.AddDropID);
		if (null != ListRewardItems_Tmp)
		{
			ListRewardItems.AddRange(ListRewardItems_Tmp);
		}

		// 몬스터 드롭 아이템 추출
		ListRewardItems_Tmp = GameDB.GetInstance().FindMonsterDropItemListById(idx);
		if (null != ListRewardItems_Tmp)
		{
			ListRewardItems.AddRange(ListRewardItems_Tmp);
		}

		UIScrollView scrollView = RewardObject.GetComponent<UIScrollView>();

		scrollView.disableDragIfFits = ListRewardItems.Count <= 6 ? true : false;

		for( int i = 0 ; i < ListRewardItems.Count ; i++ )
		{
			Transform Icon_Trans = RewardIcons[i].transform;

			Icon_Trans.gameObject.SetActive( true );

			Icon_Trans.GetComponent<UI_ItemIcon>().SetItemIcon( ListRewardItems[i].ID );
		}

		scrollView.ResetPosition();
	}

	//다음 이용가능 시간 문구 세팅
	private string GetNextOpentTime(System.TimeSpan span)
	{
		if (span.TotalHours < 24)
		{
			return string.Format(Localization.Get("RESET_TIMER_3"),
				Mathf.Abs(span.Hours),
				Mathf.Abs(span.Minutes),
				Mathf.Abs(span.Seconds));
		}
		
		return string.Empty;
	}

	/// <summary>
	/// Uses the Easy clear record and occupy_DB, so SetStage must have run first. The reset moment
	/// is resetHour on the day of the last reset; if that is not after the last reset, the next
	/// reset is a day later.
	/// </summary>
	private void UpdateOccupyResetTime()
	{
		NetworkData.StageClearInfo scInfo = PlayerData.gPlayerData.FindStageClearInfoMode(iStageId, GDE_StageMode.GDE_StageMode_Easy);
		
		if (scInfo == null) 
			return;

	    int resetHour = GameDB.GetInstance().ContentsDailyResetTime;

	    DateTime currTime = PlayerData.gPlayerData.GetServerTime();
		DateTime last_ResetTime = UI_Helper.ConvertFromUnixTimestamp(scInfo.LastResetTime);
		// E.g. reset hour 5: a last reset at 03:00 gives 05:00 the same day; a last reset at 10:00
		// gives 05:00 the next day.
		DateTime reset_Time = new DateTime(last_ResetTime.Year, last_ResetTime.Month, last_ResetTime.Day, resetHour, 0, 0);
		

		//해당시간 경과 전이면
		if (reset_Time > last_ResetTime)
		{
			CheckResetOccupyTime(currTime, reset_Time, scInfo.TotalPoint, occupy_DB.OccupyPointMax);
		}
		else
		{
			reset_Time = reset_Time.AddDays(1);

			CheckResetOccupyTime(currTime, reset_Time, scInfo.TotalPoint, occupy_DB.OccupyPointMax);
		}
	}

	/// <summary>
	/// Once the reset time has passed the timer hides and the reward is claimable only if the
	/// points reached the maximum; before it, a countdown shows and both on/off states are hidden.
	/// </summary>
	private void CheckResetOccupyTime(DateTime curr_Time, DateTime reset_Time, int curr_Point, int max_Point)
	{
		if (curr_Time >= reset_Time) // 시간이 지났으면
		{
			OccupyTimeObject.SetActive(false);
			
			if (curr_Point >= max_Point) 	// 포인트 달성했으면
			{
				OccupyOff.SetActive(false);
				OccupyOn.SetActive(true);
				bActivateOccupyItem = true;
			}
			else
			{
				OccupyOff.SetActive(true);
				OccupyOn.SetActive(false);
				bActivateOccupyItem = false;
			}
		}	
		else // 초기화 시간 전이면
		{
			// Both moments become tick spans so their difference is the remaining time.
			TimeSpan next = GetTimeTick(reset_Time);
			TimeSpan curr = GetTimeTick(curr_Time);
			
			OccupyTimeObject.SetActive(true);

			OccupyOn.SetActive(false);
			OccupyOff.SetActive(false);

			OccupyTimeLabel.text = GetNextOpentTime(next - curr);

		}
	}
	
	// 소탕 보상 팝업 버튼에 걸어줌.
	public void ReceiveRewardPopup()
	{
		if( PlayerData.gPlayerData.Inven_CheckOverflowInvenCount( true, false ) == false )  return;

		if( isHaveOccupyItem == true )
		{
			rewardPopup.gameObject.SetActive(true);
			SetPopup(rewardPopup.gameObject);	// 팝업 세팅
			rewardPopup.SetItem(occupy_DB);
		}
		else if( isHaveOccupyItem == false )
		{
			LobbyManager.GetInstance().GetProtocolHandler().Send_GetOccupyItem( iStageId, 0 );

			bActivateOccupyItem = false;
			isOccupyTime = true;

			rewardPopup.gameObject.SetActive(false);
		}

		UI_ItemIcon.CheckAndDestroyToolTip();
	}

	/// <summary>
	/// Returns the localized mode name, or an empty string for any other mode.
	/// </summary>
	private string SetStageDifficult(GDE_StageMode _mode)
	{
		switch(_mode)
		{
			case GDE_StageMode.GDE_StageMode_Easy:
				return Localization.Get("DIFFICULTY_EASY");
			case GDE_StageMode.GDE_StageMode_Normal:
				return Localization.Get("DIFFICULTY_NORMAL");
			case GDE_StageMode.GDE_StageMode_Hard:
				return Localization.Get("DIFFICULTY_HARD");
		}

		return string.Empty;
	}

	public void PopUpToolTip()
	{
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToPopUpToolTip("NAME_MODE_STORY", "TOOLTIP_HELP_STORY");
	}

	private void EffectSound()
	{
		if ( null != MonoSingleton<AudioClipManager>.instance )
		{
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent( AudioClipManager.eEffectAudioClip.OccupyReward_clip);
		}
	}

	private void ActiveTimeCount(System.TimeSpan next, System.TimeSpan curr)
	{
		OccupyTimeObject.SetActive(true);
		OccupyTimeLabel.text = GetNextOpentTime(next - curr);

		OccupyOn.SetActive(false);
		OccupyOff.SetActive(false);

		bActivateOccupyItem = false;
	}

	/// <summary>
	/// Wraps the date's tick count so dates can be subtracted as time spans.
	/// </summary>
	private TimeSpan GetTimeTick(DateTime date)
	{ 
		return new TimeSpan(date.Ticks); 
	}

	private bool IsActiveReceivePopup()
	{
		return rewardPopup.gameObject.activeSelf;
	}
}
