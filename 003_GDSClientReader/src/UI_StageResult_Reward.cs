/*
 * Drives the stage-clear result screen. Start computes gold, experience and occupy rewards from
 * the played stage and player data, chooses the story or special button set, hides OK, and
 * registers GoToNextStage as the go-to-map callback. Update counts the gold and experience labels
 * up over one second, which any key skips, then writes the exact totals once. On a team level-up,
 * OK stays hidden until the reward-items panel calls OpenLevelUp. Otherwise OK appears when the
 * count finishes. Character slots share one experience total and use the new team level as their
 * cap.
 */
using System;
using UnityEngine;
using NetworkData;

public class UI_StageResult_Reward : MonoBehaviour 
{
    /// <summary>
    /// Seconds the count-up lasts. The elapsed ratio is also compared against this value, so with
    /// 1.0 the count ends after one second.
    /// </summary>
    private const float fANI_MAX_TIME = 1.0f;
    /// <summary>
    /// bAni marks the running count. bFinalAni makes the final exact write happen only once.
    /// </summary>
    private bool bAni = false;
    private bool bFinalAni = false;
    bool bGoToPick = false;

    float fCurrentTime = 0f;

    public UILabel MyTime;

    public UILabel TotalGoldUI;
    public UILabel TotalExpUI;

    public GameObject Occupy;
    public UISlider OccupySlider;
    public UILabel OccupyText;

    [SerializeField]
    private UI_StageResult_Reward_CharInfo[] list_CharSlot;

    public UI_StageResult_Reward_Items RewardItems;

    public EventDelegate.Callback callback_levelUP;

    public GameObject OKBtn;

    [SerializeField]
    private GameObject _GoldObj;
    [SerializeField]
    private GameObject _ExpObj;

    int _CompleteGold;
    int _CompleteExp;
    int _StageGold;
    int _StageExp;

    /// <summary>
    /// Count-up targets: complete amounts plus stage amounts, where the stage amounts are always
    /// zero here.
    /// </summary>
    int _TotalGold;
    int _TotalExp;

    /// <summary>
    /// Occupy gauge: maximum from the Easy entry, points held from the clear record, and this run's
    /// gain clipped to the remainder.
    /// </summary>
    int _MaxOccupyPoint;
    int _CurOccupyPoint;
    int _GetOccupyPoint;

    int _Char1CurExp;
    int _Char2CurExp;
    int _Char3CurExp;

    [SerializeField]
    private GameObject _MissionObj;

    [SerializeField]
    private GameObject _SpecialButtonObj;
    [SerializeField]
    private GameObject _StoryButtonObj;

    /// <summary>
    /// Level the team reaches with the gained experience. It caps each slot's gauge, and bTeamLvUp
    /// defers OK to OpenLevelUp.
    /// </summary>
    int teamLv = 0;
    bool bTeamLvUp = false;

	/// <summary>
	/// SetResultValue has to fill the totals before Update runs. OK starts hidden so only the end
	/// of the count or OpenLevelUp reveals it.
	/// </summary>
	void Start () 
    {
        bAni = true;
        bFinalAni = false;

        SetResultValue();
        CheckResultShowButton();

        OKBtn.SetActive(false);

        MonoSingleton<UI_Manager>.instance.InGameCallBack_GoToMap(new EventDelegate.Callback(GoToNextStage));
	}

    /// <summary>
    /// Restores the main camera's full-screen viewport, clears the go-to-map callback by passing
    /// null, and opens the gotcha window, provided the game controller is valid.
    /// </summary>
    public void GoToNextStage()
    {
        if(GameController.IsValid())
        {
            GameController.GetInstance().gameStageMgr.mainCamera.targetCamera.Cam.rect = new Rect(0, 0, 1, 1);

            MonoSingleton<UI_Manager>.instance.InGameCallBack_GoToMap(null);
            GameController.GetInstance().Open_GotchaWindow();
        }
       
    }

    /// <summary>
    /// Exit and Retry both leave with a clear state. Exit goes to the lobby, and Retry goes back to
    /// the current special chapter.
    /// </summary>
    public void BtnSpecial_Exit()
    {
        ToLobbyReason(PlayerData.GoToLobbyReason.Lobby, PlayerData.GoToLobbyState.Clear);
    }

    public void BtnSpecial_Retry()
    {
        ToLobbyReason(PlayerData.GoToLobbyReason.CurrentSpecialChapter, PlayerData.GoToLobbyState.Clear);
    }
	
	void Update () 
    {
        fCurrentTime += Time.deltaTime;
        if (bAni)
        {
            // Example: half a second in, a 300 experience total shows RoundToInt(300 × 0.5) = 150.
            float fRatio = fCurrentTime / fANI_MAX_TIME;
            if( fRatio >= fANI_MAX_TIME)
            {
                bAni = false;
                return;
            }
            int iGoldUI = Mathf.RoundToInt(_TotalGold * fRatio);
            int iExpUI = Mathf.RoundToInt(_TotalExp * fRatio);

            TotalGoldUI.text = string.Format("{0}",iGoldUI);
            TotalExpUI.text = string.Format("{0}",iExpUI);

            // Skipped when the maximum is zero, which avoids a division by zero. Otherwise the
            // gauge shows the end state directly, for example 30 + 10 of 80 gives 0.5 and 40/80.
            if (_MaxOccupyPoint > 0)
            {
                float fOccupyPrevRatio = (float)_CurOccupyPoint / (float)_MaxOccupyPoint;
                float fOccupyTotalRatio = (float)_GetOccupyPoint / (float)_MaxOccupyPoint;

                OccupySlider.value = (float)(_CurOccupyPoint + _GetOccupyPoint) / (float)_MaxOccupyPoint;
                OccupyText.text = string.Format("{0}/{1}", _CurOccupyPoint + _GetOccupyPoint, _MaxOccupyPoint);
            }

            // Any held key cuts the count short. The next frame's else branch then writes the
            // exact totals.
            if (Input.anyKey)
            {
                bAni = false;
            }
        }
        else
        {
            // Final write of the unrounded totals, done once.
            if(bFinalAni == false)
            {
                bFinalAni = true;

                TotalGoldUI.text = string.Format("{0}",(int)_TotalGold);
                TotalExpUI.text = string.Format("{0}",(int)_TotalExp);

                if (bTeamLvUp == false)
                {
                    OKBtn.SetActive(true);
                }
            }
        }
	}

    /// <summary>
    /// Reward-items callback on a team level-up. It opens the popup and, when ZENNOBEX_Mist exists,
    /// stores and logs the time as whole seconds since the Unix epoch in local time. OK is shown in
    /// either case.
    /// </summary>
    private void OpenLevelUp()
    {
        MonoSingleton<UI_Manager>.instance.Open_LevelUpInfomation();

        if (MonoSingleton<ZENNOBEX_Mist>.instance != null)
        {
            PlayerData.gPlayerData.PlayerInfo.LastLevelUpTime = (int)(System.DateTime.Now.ToLocalTime() - new DateTime(1970, 1, 1, 0, 0, 0, 0).ToLocalTime()).TotalSeconds;
            MonoSingleton<ZENNOBEX_Mist>.instance.Log_LevelUp(UI_Helper.ConvertFromUnixTimestamp(PlayerData.gPlayerData.PlayerInfo.LastLevelUpTime));
        }
        OKBtn.SetActive(true);
    }

    /// <summary>
    /// Info is the stage just played. StoryInfo is the Easy-mode entry for the same stage ID and
    /// supplies the story occupy values.
    /// </summary>
    private void SetResultValue()
    {
        GDS_ClientDefine.GDS_Stage Info = GameController.GetInstance().gameStageMgr.StageInfo;

        GDS_ClientDefine.GDS_Stage StoryInfo = GameDB.GetInstance().FindStage(GameController.GetInstance().gameStageMgr.CurStageID, GDE_StageMode.GDE_StageMode_Easy);
        
        if (Info != null)
        {                  
            int playTime = (int)GameController.GetInstance().gameStatDataManager.PlayTime; //스테이지 시간
            int limitTime = Info.CompleteCondition; //제한 시간
            // Finishing exactly at the limit still counts as within it.
            bool bLimitTimeCondition = (playTime <= limitTime);

            _CompleteGold = 0;
            _CompleteExp = 0;
            _GetOccupyPoint = 0;

            // A Story clear within time earns gold, hot-time-adjusted experience and the Easy
            // entry's complete point. A Special clear always earns gold and plain stage
            // experience. Any other type earns nothing.
            switch(Info.DungeonType)
            {
                case GDE_DungeonType.GDE_DungeonType_Story:
                    if (bLimitTimeCondition == true)
                    {
                        _CompleteGold = PlayerData.gPlayerData.Get_CompleteGold();
                        _CompleteExp = PlayerData.gPlayerData.Get_HotTimeEventCalcParam(Info.CompleteExp, PlayerData.Event_Type.ET_NormalStageExp);
                        _GetOccupyPoint = StoryInfo.CompletePoint;
                    }
                    break;

                case GDE_DungeonType.GDE_DungeonType_Special:
                    _CompleteGold = PlayerData.gPlayerData.Get_CompleteGold();
                    _CompleteExp = Info.CompleteExp;
                    break;
            }
            
            _StageGold = 0;
            _StageExp = 0;

            _TotalGold = _CompleteGold + _StageGold;
            _TotalExp = _CompleteExp + _StageExp;

            // Read from the Easy entry; zero when the stage has no Easy entry.
            _MaxOccupyPoint = (StoryInfo != null) ? StoryInfo.OccupyPointMax : 0;
            _CurOccupyPoint = 0;

            //공략 점수
            NetworkData.StageClearInfo ClearInfo = PlayerData.gPlayerData.FindStageClearInfo(Info.StageID);
            // Clipping example: maximum 50, held 45 and gain 10 leave 5, so only 5 is added. With
            // no record, held stays 0 and no clipping occurs.
            if (ClearInfo != null)
            {
                _CurOccupyPoint = ClearInfo.TotalPoint;

                int RemainScore = _MaxOccupyPoint - _CurOccupyPoint;

                if (_GetOccupyPoint > RemainScore)
                {
                    _GetOccupyPoint = RemainScore;
                }
            }

            // Sets teamLv and bTeamLvUp, which the callback check and the slot setup below both
            // read, so it has to come first.
            CheckTeamLevelUp(_TotalExp);

            if (bTeamLvUp == true)
            {
                RewardItems.SetCallBack(new EventDelegate.Callback(OpenLevelUp));
            }
            
            RewardItems.SetStageRewardItems();
            foreach(var item in list_CharSlot)
            {
                // Same open delay, experience and level cap for every slot.
                item.InitCharSlot(1.0f, _TotalExp, teamLv);
            }


            //보상
            _GoldObj.SetActive(!(_TotalGold == 0));
            _ExpObj.SetActive(!(_TotalExp == 0));

            // Hides character-holding slots when the run gave no experience. Slots InitCharSlot
            // already hid stay hidden.
            foreach (var item in list_CharSlot)
            {
                if (item.gameObject.activeSelf == true)
                {
                    item.gameObject.SetActive(!(_TotalExp == 0));
                }
            }

            // Occupy shows only for Story stages whose Easy entry has a non-zero complete point.
            if (Info.DungeonType == GDE_DungeonType.GDE_DungeonType_Story)
            {
                Occupy.SetActive(IsOccupyStage());
            }
            else
            {
                Occupy.SetActive(false);
            }

            //보상이 없으면 Y위치 땡겨오기

            if (_TotalGold == 0)
            {
                // Moves the experience row up into the empty gold row's place. The items panel
                // sits at the mission Y plus the experience Y, and the else branch gives it the
                // same offset when only experience is zero.
                _ExpObj.transform.localPosition = new Vector3(_ExpObj.transform.localPosition.x, _GoldObj.transform.localPosition.y, 0);
                RewardItems.gameObject.transform.localPosition = new Vector3(RewardItems.gameObject.transform.localPosition.x, _MissionObj.transform.localPosition.y + _ExpObj.transform.localPosition.y, 0);
            }
            else
            {
                if (_TotalExp == 0)
                {
                    RewardItems.gameObject.transform.localPosition = new Vector3(RewardItems.gameObject.transform.localPosition.x, _MissionObj.transform.localPosition.y + _ExpObj.transform.localPosition.y, 0);
                }
            }


            //플레이 정보
            MyTime.text = UI_Helper.CovertSecondToTimeString((int)playTime);
        }
    }

    /// <summary>
    /// Level-up test: finds the level for the stored plus added experience and compares it with the
    /// stored level. Only when it is higher is the summed experience saved to player data.
    /// </summary>
    private void CheckTeamLevelUp(int addExp)
    {
        int curTeamLv = PlayerData.gPlayerData.PlayerInfo.AccountLv;
        int curTeamExp = PlayerData.gPlayerData.PlayerInfo.AccountExp;
        teamLv = GameDB.GetInstance().FindTeamLevelByCrrExp(curTeamExp + addExp).Lv;

        bTeamLvUp = (teamLv > curTeamLv);

        if (bTeamLvUp == true)
        {
            PlayerData.gPlayerData.SetPlayerAccountExp(curTeamExp + addExp);
        }
    }

    /// <summary>
    /// Whether the current stage ID has an Easy entry with a non-zero complete point.
    /// </summary>
    private bool IsOccupyStage()
    {
        int cleardStageID = GameController.GetInstance().gameStageMgr.CurStageID;
        GDS_ClientDefine.GDS_Stage StoryInfo = GameDB.GetInstance().FindStage(cleardStageID, GDE_StageMode.GDE_StageMode_Easy);
        return (StoryInfo != null && StoryInfo.CompletePoint != 0) ? true : false;
    }

    /// <summary>
    /// Shows the button set matching the dungeon type. Any other type keeps both objects as they
    /// were.
    /// </summary>
    private void CheckResultShowButton()
    {
        switch (GameController.GetInstance().gameStageMgr.StageInfo.DungeonType)
        {
            case GDE_DungeonType.GDE_DungeonType_Story:
                _SpecialButtonObj.SetActive(false);
                _StoryButtonObj.SetActive(true);
                break;
            case GDE_DungeonType.GDE_DungeonType_Special:
                _SpecialButtonObj.SetActive(true);
                _StoryButtonObj.SetActive(false);
                break;
        }        
    }

    private void ToLobbyReason(PlayerData.GoToLobbyReason Reason, PlayerData.GoToLobbyState State)
    {
        GameController.GetInstance().GoToLobby(Reason, State);
    }
}
