/*
 * Drives one stage button on a chapter map. SetStage stores the stage record and IDs, fetches the
 * player's clear record for the stage, then calls SetState. SetState works from the last stage
 * cleared in the selected mode to set the label, clear badge, boss marker, focus and lock
 * indicators, mode-coloured sprites, the bLocked flag and the occupy indicator.
 * IsCheckModeOpenStage both supplies part of the lock condition and may overwrite the Focus and
 * Lock objects set just before it, so it must run after SetState's focus block. OnClick forwards
 * the stage to the lobby only while bLocked is false.
 */
using UnityEngine;
using NetworkData;

public class UI_ChapterStageButton : MonoBehaviour {

	public GameObject	Focus;
	public GameObject	Lock;
	public UILabel		_StageName;
    [SerializeField]
	public GameObject	_ClearObj;
    [SerializeField]
    public GameObject   _BossStageObj;

    [SerializeField]
	private GameObject	AbleGetOccupy;
    [SerializeField]
    private	bool		bLocked = true;
    [SerializeField]
    private int         _StageIndex;
    [SerializeField]
    private int         ChapterID;
    [SerializeField]
    private int         StageID;
    [SerializeField]
    private UISprite    backSprite;
    [SerializeField]
    private UISprite    focusLight;
    [SerializeField]
    private UISprite    scenraioDefault;
    [SerializeField]
    private GameObject[] stageMode;


    private StageClearInfo			        _stageClearInfo;
	private GDS_ClientDefine.GDS_Stage		m_stageDB;
    private int                             m_bossStageID;
    /// <summary>
    /// Clear record for StageID fetched without a mode filter in SetStage; SetOccupyButton reads
    /// its LastResetTime and TotalPoint.
    /// </summary>
    StageClearInfo occuyInfo;


    public void SetStage(GDS_ClientDefine.GDS_Stage stageDB, int iChapterID, int iIndex)
	{
        m_stageDB		= stageDB;
		StageID		    = stageDB.StageID;
        ChapterID       = iChapterID;
        _StageIndex     = iIndex;

        // Must be fetched before SetState, because SetState ends in SetOccupyButton, which reads
        // occuyInfo.
        occuyInfo = PlayerData.gPlayerData.FindStageClearInfo( StageID );
        SetState();
	}

	public void OnClick()
    {
        if (!bLocked && LobbyManager.IsValid())
        {
            if (AudioClipManager.instance != null)
                AudioClipManager.instance.BtnEff_SoundEvent(AudioClipManager.eEffectAudioClip.Open_clip);
            LobbyManager.GetInstance().SelectStage(StageID);
        }
	}


    /// <summary>
    /// True only when the stage is unlocked, has an occupy cap above zero, has a clear record both
    /// in general and in easy mode, the next daily reset after LastResetTime has passed, and
    /// TotalPoint has reached OccupyPointMax.
    /// </summary>
    bool SetOccupyButton(bool blocked)
    {
        StageClearInfo easy_info = PlayerData.gPlayerData.FindStageClearInfoMode(StageID, GDE_StageMode.GDE_StageMode_Easy);

        if (occuyInfo == null || easy_info == null || blocked == true || m_stageDB.OccupyPointMax == 0)
        {
            return false;
        }

        int Reset_Hour = GameDB.GetInstance().ContentsDailyResetTime;
        System.DateTime currDate = PlayerData.gPlayerData.GetServerTime();
        System.DateTime lastReset = UI_Helper.ConvertFromUnixTimestamp(occuyInfo.LastResetTime);

        // Reset boundary on the day of the last reset. With Reset_Hour 5, a last reset at 03:00
        // gives 05:00 the same day, while one at 06:00 fails the check below and gives 05:00 the
        // next day.
        System.DateTime resetDate = new System.DateTime(lastReset.Year, lastReset.Month, lastReset.Day, Reset_Hour, 0, 0);

        if (resetDate > lastReset)
        {
            return CheckResetOccupyTime(currDate, resetDate, occuyInfo.TotalPoint, m_stageDB.OccupyPointMax);
        }
        else
        {
            System.DateTime resetDateTemp = resetDate.AddDays(1);
            return CheckResetOccupyTime(currDate, resetDateTemp, occuyInfo.TotalPoint, m_stageDB.OccupyPointMax);
        }
        

    }

    /// <summary>
    /// Returns true only if curr_Time has reached reset_Time and curr_Point is at least max_Point;
    /// every other combination returns false.
    /// </summary>
    bool CheckResetOccupyTime(System.DateTime curr_Time, System.DateTime reset_Time, int curr_Point, int max_Point)
    {
        if(curr_Time >= reset_Time) // 리셋 타임이 지나갔다.
        {
            if(curr_Point >= max_Point)
            {
                 return true;
            }
            else
            {
                return false;
            }
        }
        else // 지나가지 않았다.
        {
            return false;
        }
    }

    void SetState()
	{
        GDE_StageMode eStageMode = PlayerData.gPlayerData.SelectedStageMode;
        int nextstage = 0;
        // currstage is the last cleared stage ID for this chapter in the selected mode, or 0 when
        // none is cleared.
        int currstage = PlayerData.gPlayerData != null ? PlayerData.gPlayerData.GetLastClearStage(ChapterID, eStageMode) : 0;


        // Shows only the last two digits of the ID, so StageID 10203 is labelled "3".
        this._StageName.text = string.Format( "{0}", (StageID%100));

        // Setting Clear 
        _stageClearInfo = PlayerData.gPlayerData.FindStageClearInfoMode(StageID, eStageMode);
        // The boss stage depends on both chapter and mode, so the same button can show the boss
        // marker in one mode and not in another.
        m_bossStageID = GameDB.GetInstance().GetChapterBossStageID(ChapterID, eStageMode);
        if (_stageClearInfo == null)
        {
            _ClearObj.SetActive(false);
        }
        else
        {
            _ClearObj.SetActive(true);
        }

        // With nothing cleared nextstage stays 0, so below only the index-0 rule can focus a
        // stage.
        if(currstage != 0)
        {
            nextstage = GameDB.GetInstance().GetNextStageID(currstage);
        }

        _BossStageObj.SetActive(m_bossStageID == StageID); 


        // Setting Focus
        if (currstage >= StageID)
        {
            // These comparisons use raw IDs, so they rely on stage IDs rising through the chapter;
            // stages at or below the last cleared one show neither focus nor lock.
            Focus.SetActive(false);
            Lock.SetActive(false);
        }
        else
        {
            if (StageID == nextstage)	// 다음 스테이지는 포커스를 줌
            {
                Focus.SetActive(true);
                Lock.SetActive(false);
            }
            else
            {
                if (currstage == 0 && _StageIndex == 0)          // 첫번째 스테이지는 포커스를 줌
                {
                    Focus.SetActive(true);
                    Lock.SetActive(false);
                }
                else
                {				// 이외의 스테이 지는 락을 줌.
                    Focus.SetActive(false);
                    Lock.SetActive(true);
                }
            }
        }

        // Each mode picks one colour set and turns on exactly one of the first three stageMode
        // objects, so the array needs at least three entries. Any other mode leaves the sprites
        // and objects unchanged.
        switch(PlayerData.gPlayerData.SelectedStageMode)
        {
            case GDE_StageMode.GDE_StageMode_Easy:
                backSprite.spriteName = "Scenario_Chaper_Blue";
                focusLight.spriteName = "Scenario_Chaper_Light_Blue";
                scenraioDefault.spriteName = "Scenario_Chaper_Default_Add";

                stageMode[0].SetActive(true);
                stageMode[1].SetActive(false);
                stageMode[2].SetActive(false);
                break;
            case GDE_StageMode.GDE_StageMode_Normal:
                backSprite.spriteName = "Scenario_Chaper_Yellow";
                focusLight.spriteName = "Scenario_Chaper_Light_Yellow";
                scenraioDefault.spriteName = "Scenario_Chaper_Default_Add_Yellow";

                stageMode[0].SetActive(false);
                stageMode[1].SetActive(true);
                stageMode[2].SetActive(false);
                break;
            case GDE_StageMode.GDE_StageMode_Hard:
                backSprite.spriteName = "Scenario_Chaper_Red";
                focusLight.spriteName = "Scenario_Chaper_Light_Red";
                scenraioDefault.spriteName = "Scenario_Chaper_Default_Add_Red";

                stageMode[0].SetActive(false);
                stageMode[1].SetActive(false);
                stageMode[2].SetActive(true);
                break;
        }

        // Example: with currstage 10203 and nextstage 10204, stage 10204 is unlocked; 10205 is
        // locked only if IsCheckModeOpenStage returns true. Because && short-circuits, that call
        // and its Focus/Lock changes happen only when the first two conditions hold.
        bLocked = ((StageID > currstage) && StageID != nextstage && IsCheckModeOpenStage(eStageMode, currstage));

        // Passing bLocked means a locked stage never shows the occupy indicator.
        bool bActiveOccupy = SetOccupyButton(bLocked);
        AbleGetOccupy.SetActive(bActiveOccupy);
    }

    /// <summary>
    /// For the chapter's first button (index 0) with nothing cleared in this mode, decides whether
    /// it opens. Normal and Hard open only if m_bossStageID has an easy-mode clear record. Easy
    /// opens when FindPrevChapter returns the chapter itself, or when the previous chapter's easy
    /// boss stage has a clear record. An open result returns false and shows focus; every other
    /// case returns true.
    /// </summary>
    bool IsCheckModeOpenStage(GDE_StageMode mode, int last_clear)
    {
        StageClearInfo info = PlayerData.gPlayerData.FindStageClearInfoMode(m_bossStageID, GDE_StageMode.GDE_StageMode_Easy);

        switch (mode)
        {
            case GDE_StageMode.GDE_StageMode_Normal:
            case GDE_StageMode.GDE_StageMode_Hard:
                if (info != null)
                {
                    // In Normal or Hard, a non-first button with a boss clear record falls through
                    // to the final return true without touching Focus or Lock.
                    if (last_clear == 0 && _StageIndex == 0)
                    {
                        Focus.SetActive(true);
                        Lock.SetActive(false);
                        return false;

                    }
                }
                else if (last_clear == 0 && _StageIndex == 0)
                {
                    Focus.SetActive(false);
                    Lock.SetActive(true);
                }
                break;               
            case GDE_StageMode.GDE_StageMode_Easy:
                if (last_clear == 0 && _StageIndex == 0)
                {
                    int curChapterID = GameDB.GetInstance().FindPrevChapter(ChapterID);
                    // When FindPrevChapter returns the same ID, the first stage opens without
                    // checking any boss clear.
                    if (curChapterID == ChapterID)
                    {
                        Focus.SetActive(true);
                        Lock.SetActive(false);
                        return false;
                    }
                    else
                    {
                        int stageID = GameDB.GetInstance().GetChapterBossStageID(curChapterID, GDE_StageMode.GDE_StageMode_Easy);
                        StageClearInfo clearInfo = PlayerData.gPlayerData.FindStageClearInfoMode(stageID, GDE_StageMode.GDE_StageMode_Easy);

                        if (clearInfo != null)
                        {
                            Focus.SetActive(true);
                            Lock.SetActive(false);
                            return false;
                        }
                        else
                        {
                            Focus.SetActive(false);
                            Lock.SetActive(true);
                            return true;
                        }
                    }

                }
                break;
        }
        return true;
    }
}
