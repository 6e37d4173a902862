/*
 * Drives the stage-clear result screen. Start computes the gold, experience and occupy-point
 * rewards once from the current stage and player data, picks which button set to show, hides the
 * OK button and registers GoToNextStage as the UI manager's go-to-map callback. Update then counts
 * the gold and experience labels up over about one second, which any key skips, and finally writes
 * the exact totals. When the team has not levelled up, OK appears at the end of the count. When it
 * has, OpenLevelUp, handed to the reward-items panel, is the path that can show OK. Each character
 * slot receives the same experience total and animates its own gauge.
 */
using System;
using UnityEngine;
using NetworkData;

public class UI_StageResult_AutoReward : MonoBehaviour
{
    /// <summary>
    /// Length of the count-up in seconds. Update divides elapsed time by it and then compares that
    /// ratio against it, so with 1.0 the count stops once one second has passed.
    /// </summary>
    private const float fANI_MAX_TIME = 1.0f;
    /// <summary>
    /// True while the count-up runs. It is cleared when the time is up or a key is pressed.
    /// </summary>
    private bool bAni = false;
    /// <summary>
    /// Set once the exact totals have been written, so that final step runs on a single frame.
    /// </summary>
    private bool bFinalAni = false;
    bool bGoToPick = false;

    float fCurrentTime = 0f;

    public UILabel FirstReward;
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
    /// Targets of the count-up, set in SetResultValue as complete plus stage amounts. The stage
    /// amounts are zeroed there, so the totals equal the complete amounts.
    /// </summary>
    int _TotalGold;
    int _TotalExp;

    /// <summary>
    /// Occupy gauge inputs: the stage maximum, the points already held from the clear record, and
    /// the points gained this run, capped to what is left.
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
    /// Team level for current plus gained experience, set by CheckTeamLevelUp and passed to every
    /// slot as its level cap. bTeamLvUp keeps OK hidden at the end of the count.
    /// </summary>
    int teamLv = 0;
    bool bTeamLvUp = false;

    /// <summary>
    /// Order matters. SetResultValue must run before the first Update so the totals exist, and OK
    /// is hidden here so it can only appear after the count-up or the level-up popup.
    /// </summary>
    void Start()
    {
        bAni = true;
        bFinalAni = false;

        SetResultValue();
        CheckResultShowButton();

        OKBtn.SetActive(false);

        MonoSingleton<UI_Manager>.instance.InGameCallBack_GoToMap(new EventDelegate.Callback(GoToNextStage));
    }

    /// <summary>
    /// Resets the stage camera's viewport to full screen, unregisters itself by passing null, and
    /// opens the gotcha window. It does nothing if the game controller is not valid.
    /// </summary>
    public void GoToNextStage()
    {
        if (GameController.IsValid())
        {
            GameController.GetInstance().gameStageMgr.mainCamera.targetCamera.Cam.rect = new Rect(0, 0, 1, 1);

            MonoSingleton<UI_Manager>.instance.InGameCallBack_GoToMap(null);
            GameController.GetInstance().Open_GotchaWindow();
        }

    }

    /// <summary>
    /// Both special-dungeon buttons return to the lobby with a clear state. Only the reason
    /// differs, choosing between the lobby and the current special chapter.
    /// </summary>
    public void BtnSpecial_Exit()

    {
        ToLobbyReason(PlayerData.GoToLobbyReason.Lobby, PlayerData.GoToLobbyState.Clear);
    }

    public void BtnSpecial_Retry()
    {
        ToLobbyReason(PlayerData.GoToLobbyReason.CurrentSpecialChapter, PlayerData.GoToLobbyState.Clear);
    }

    /// <summary>
    /// fCurrentTime keeps growing every frame, even after the count-up ends. Only its value during
    /// the count is used.
    /// </summary>
    void Update()
    {
        fCurrentTime += Time.deltaTime;
        if (bAni)
        {
            // Example: at 0.25 s with a gold total of 400, the label shows RoundToInt(400 × 0.25)
            // = 100.
            float fRatio = fCurrentTime / fANI_MAX_TIME;
            if (fRatio >= fANI_MAX_TIME)
            {
                bAni = false;
                return;
            }
            int iGoldUI = Mathf.RoundToInt(_TotalGold * fRatio);
            int iExpUI = Mathf.RoundToInt(_TotalExp * fRatio);

            TotalGoldUI.text = string.Format("{0}", iGoldUI);
            TotalExpUI.text = string.Format("{0}", iExpUI);

            // The gauge is set straight to its final value each frame rather than interpolated.
            // For example, 60 held, 20 gained and a maximum of 100 give 0.8 and the text 80/100.
            // The guard avoids dividing by a zero maximum.
            if (_MaxOccupyPoint > 0)
            {
                float fOccupyPrevRatio = (float)_CurOccupyPoint / (float)_MaxOccupyPoint;
                float fOccupyTotalRatio = (float)_GetOccupyPoint / (float)_MaxOccupyPoint;

                OccupySlider.value = (float)(_CurOccupyPoint + _GetOccupyPoint) / (float)_MaxOccupyPoint;
                OccupyText.text = string.Format("{0}/{1}", _CurOccupyPoint + _GetOccupyPoint, _MaxOccupyPoint);
            }

            // Holding any key ends the count, and the exact totals are written on the next frame.
            if (Input.anyKey)
            {
                bAni = false;
            }
        }
        else
        {
            // Runs once after the count stops. It writes the exact totals because the last counted
            // frame showed only a rounded partial value.
            if (bFinalAni == false)
            {
                bFinalAni = true;

                TotalGoldUI.text = string.Format("{0}", (int)_TotalGold);
                TotalExpUI.text = string.Format("{0}", (int)_TotalExp);

                if (bTeamLvUp == false)
                {
                    OKBtn.SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Opens the level-up popup. If the ZENNOBEX_Mist singleton exists, it stores the level-up
    /// moment as whole seconds since the Unix epoch (both sides converted to local time), logs it,
    /// and only in that branch shows OK.
    /// </summary>
    private void OpenLevelUp()
    {
        MonoSingleton<UI_Manager>.instance.Open_LevelUpInfomation();

        if (MonoSingleton<ZENNOBEX_Mist>.instance != null)
        {
            PlayerData.gPlayerData.PlayerInfo.LastLevelUpTime = (int)(System.DateTime.Now.ToLocalTime() - new DateTime(1970, 1, 1, 0, 0, 0, 0).ToLocalTime()).TotalSeconds;
            MonoSingleton<ZENNOBEX_Mist>.instance.Log_LevelUp(UI_Helper.ConvertFromUnixTimestamp(PlayerData.gPlayerData.PlayerInfo.LastLevelUpTime));
            OKBtn.SetActive(true);
        }
    }

    /// <summary>
    /// Info is the played stage. StoryInfo is the Easy-mode entry for the current stage ID, and the
    /// occupy values are read from it.
    /// </summary>
    private void SetResultValue()
    {
        GDS_ClientDefine.GDS_Stage Info = GameController.GetInstance().gameStageMgr.StageInfo;
        GDS_ClientDefine.GDS_Stage StoryInfo = GameDB.GetInstance().FindStage(GameController.GetInstance().gameStageMgr.CurStageID, GDE_StageMode.GDE_StageMode_Easy);
        
        if (Info != null)
        {                   
            int playTime = (int)GameController.GetInstance().gameStatDataManager.PlayTime; //스테이지 시간
            int limitTime = Info.CompleteCondition; //제한 시간
            // The limit is inclusive: a 120-second limit still pays out at exactly 120 seconds of
            // play.
            bool bLimitTimeCondition = (playTime <= limitTime);

            _CompleteGold = 0;
            _CompleteExp = 0;
            _GetOccupyPoint = 0;

            // Story stages pay gold, event-adjusted experience and occupy points only within the
            // time limit. Special stages always pay gold and raw stage experience but no occupy
            // points. Other dungeon types leave all three at zero.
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

            _MaxOccupyPoint = StoryInfo.OccupyPointMax;
            _CurOccupyPoint = 0;

            //공략 점수
            NetworkData.StageClearInfo ClearInfo = PlayerData.gPlayerData.FindStageClearInfo(Info.StageID);
            // Caps the gain to the room left on the gauge. Example: maximum 100, held 90 and gain
            // 20 leave 10, so the gain becomes 10. Without a clear record, held stays 0 and the
            // gain is not capped.
            if (ClearInfo != null)
            {
                _CurOccupyPoint = ClearInfo.TotalPoint;

                int RemainScore = _MaxOccupyPoint - _CurOccupyPoint;

                if (_GetOccupyPoint > RemainScore)
                {
                    _GetOccupyPoint = RemainScore;
                }
            }

            // Must run before the slots are initialised, because it sets teamLv (their cap), and
            // before the callback check below reads bTeamLvUp.
            CheckTeamLevelUp(_TotalExp);

            if (bTeamLvUp == true)
            {
                RewardItems.SetCallBack(new EventDelegate.Callback(OpenLevelUp));
            }
            
            // Every slot gets a 1-second open delay, the whole team experience total and the new
            // team level.
            RewardItems.SetStageRewardItems();
            foreach (var item in list_CharSlot)
            {
                item.InitCharSlot(1.0f, _TotalExp, teamLv);
            }


            //보상
            _GoldObj.SetActive(!(_TotalGold == 0));
            _ExpObj.SetActive(!(_TotalExp == 0));

            // Only slots still active after InitCharSlot, that is those holding a character, are
            // touched. They are hidden when no experience was earned.
            foreach (var item in list_CharSlot)
            {
                if (item.gameObject.activeSelf == true)
                {
                    item.gameObject.SetActive(!(_TotalExp == 0));
                }
            }

            if (Info.DungeonType == GDE_DungeonType.GDE_DungeonType_Story)
            {
                // The occupy panel shows only when the Easy entry has a non-zero complete point.
                Occupy.SetActive(IsOccupyStage());
            }
            else
            {
                Occupy.SetActive(false);
            }

            //보상이 없으면 Y위치 땡겨오기
            if (_TotalGold == 0)
            {
                // With no gold row, the experience row takes the gold row's Y. The items panel
                // moves to the mission Y plus the experience Y, and the branch below applies the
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

            // Shows the gem amount from player data whatever the dungeon type or time result.
            FirstReward.text = PlayerData.gPlayerData.Get_CompleteGem().ToString();

	}
    }

    /// <summary>
    /// Looks up the team level for current plus added experience and compares it with the stored
    /// level. Only on a rise is the new total written back. Example: level 5 with 900 exp plus 200
    /// looks up 1100, and if that gives level 6, bTeamLvUp becomes true.
    /// </summary>
    private void CheckTeamLevelUp(int addExp)
    {
        int curTeamLv = PlayerData.gPlayerData.PlayerInfo.AccountLv;
        int curTeamExp = PlayerData.gPlayerData.PlayerInfo.AccountExp;
        teamLv = GameDB.GetInstance().FindTeamLevelByCrrExp(curTeamExp + addExp).Lv;

        bTeamLvUp = (teamLv > curTeamLv);

        if (bTeamLvUp == true)
        {
            Debug.Log(string.Format("{0}/{1}", curTeamLv, teamLv));

            PlayerData.gPlayerData.SetPlayerAccountExp(curTeamExp + addExp);
        }
    }

    /// <summary>
    /// True when the current stage has an Easy entry whose complete point is non-zero.
    /// </summary>
    private bool IsOccupyStage()
    {
        int cleardStageID = GameController.GetInstance().gameStageMgr.CurStageID;
        GDS_ClientDefine.GDS_Stage StoryInfo = GameDB.GetInstance().FindStage(cleardStageID, GDE_StageMode.GDE_StageMode_Easy);
        return (StoryInfo != null && StoryInfo.CompletePoint != 0) ? true : false;
    }

    /// <summary>
    /// Story stages show the story buttons and Special stages the special ones. Other types leave
    /// both as set in the scene.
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
