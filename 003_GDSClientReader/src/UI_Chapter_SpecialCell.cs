/*
 * Drives one selectable cell in the special-stage chapter list. SetChapterInfo looks up the
 * chapter and the Metaforce open-contents record, then fills in the name, image and reward. After
 * that, Update re-evaluates the chapter's daily open window every frame and toggles the lock
 * overlay whenever the result changes. For Meta chapter types, the account level is compared with
 * the required team level in two places: the not-enterable marker and the click handler. The click
 * handler either moves the lobby to the chapter or shows a level popup. The weekly helpers count
 * minutes elapsed since a weekday start time and subtract them from a duration.
 */
using UnityEngine;

public class UI_Chapter_SpecialCell : MonoBehaviour {

    public UILabel              ChapterName     ;   
    public UITexture            ChapterImg      ;   
    public GameObject           ChapterLock     ;
    public GameObject           ChapterTime     ;
    public UILabel              ChapterReward   ; 
    public UI_ItemIcon          RewardIcon      ; 
    
    [SerializeField]     private   UISprite ChapterIsEnter;

    private bool                    IsActive ;
    private GDS_ClientDefine.GDS_Chapter    ChapterDB ;
    private GDS_ClientDefine.GDS_OpenContents ContentsDB;

    private UILabel         ChapterTimeLabel ;
    /// <summary>
    /// Minutes left in the weekly window as last computed by IsInTime; set to zero when outside it.
    /// </summary>
    private System.TimeSpan RemainActiveTime = new System.TimeSpan();

    /// <summary>
    /// The countdown code writes into this cached label, so ChapterTime is expected to carry a
    /// UILabel.
    /// </summary>
    void Awake()
    {
        if( ChapterTime ) 
        {
            ChapterTimeLabel = ChapterTime.GetComponent<UILabel>() ;
        }
    }

    #region # Publics ...

    /// <summary>
    /// Returns -1 until SetChapterInfo has found a chapter.
    /// </summary>
    public int GetChapterID()
    {
        if( ChapterDB != null )
            return ChapterDB.ID ;

        return -1 ;
    }

    public GDS_ClientDefine.GDS_Chapter GetChapterDB()
    {
        return ChapterDB ;
    }

    public bool IsActived()
    {
        return IsActive;
    }

    /// <summary>
    /// Enlarges the cell to 1.1 scale when it holds the given chapter and resets any other cell to
    /// unit scale, so calling it on every cell with one ID highlights the matching cell.
    /// </summary>
    public void Selected( int iChapterID )
    {
        if( GetChapterID() == iChapterID )
        {
            transform.localScale = new Vector3( 1.1f, 1.1f );
        }
        else   transform.localScale = Vector3.one;
    }

    public void RefreshContentsCell()
    {
        SetChapterIsEntered();
    }

    #endregion

    #region # Stage Datas ...

    /// <summary>
    /// Both records are looked up before the null check, so ContentsDB is set even for an unknown
    /// chapter ID; with no chapter the visible fields are left untouched.
    /// </summary>
    public void SetChapterInfo( int iChapterID , UI_Window_SpecialStageSelect StageSelectMain )
    {	
        ChapterDB  = GameDB.GetInstance().FindChapter(iChapterID);
        ContentsDB = GameDB.GetInstance().FindOpenContents(GDE_OpenContents.GDE_OpenContents_Metaforce);

        if (ChapterDB == null) return;

        ChapterName.text = Localization.Get( ChapterDB.Name ) ;
        Texture rTexture    = null;
        string stTexName    = string.Empty;

        // Chapters 1011, 1021 and 1031 use an image named after their own ID; any other chapter
        // uses the 1041 image, e.g. chapter 1051 loads
        // UI_WorldmapChapterImg_Scenario_Special_Cell_1041.
        switch( GetChapterID() )
        {
            case 1011:
            case 1021:
            case 1031:
                stTexName = string.Format( "Scenario_Special_Cell_{0}", GetChapterID() );
                break;

            default:
                stTexName = string.Format( "Scenario_Special_Cell_{0}", 1041 );
                break;
        }

        rTexture        = UI_Manager.instance.BundleDataManager.GetBundleUITexture( "UI_WorldmapChapterImg_" + stTexName );
        ChapterImg.mainTexture = rTexture;

        ChapterReward.text= Localization.Get(ChapterDB.Reward_text);
        RewardIcon.SetItemIcon(ChapterDB.ChapterIcon);

        // Run here so the timer label and its visibility are set on first display; the returned
        // state is not used.
        bool rActive = UpdateChapterTime( ChapterDB );
        SetChapterIsEntered();
        // Forces IsActive to false and shows the lock; if the chapter is open, the next Update
        // sees the difference and calls OnActive(true) to hide it.
        OnActive( false );
    }

    /// <summary>
    /// Calls OnActive only when the open state flips, so the lock object is not toggled every
    /// frame.
    /// </summary>
    void Update()
    {
        if( ChapterDB == null )
            return ;

        bool rActive = UpdateChapterTime( ChapterDB );

        if( rActive != IsActive )
        {
            OnActive( rActive );
        }
    }

    /// <summary>
    /// Keeps IsActive and the lock overlay in step: the lock is visible exactly when the cell is
    /// inactive.
    /// </summary>
    void OnActive( bool active )
    {
        IsActive = active;
        if( ChapterLock != null)
        {
            ChapterLock.SetActive(!active);
        }
    }

    /// <summary>
    /// Shows the marker only for the five Meta chapter types while the account level is below the
    /// Metaforce ReqTeamLv, e.g. ReqTeamLv 20 with AccountLv 15 shows it; other types hide it.
    /// Needs ChapterDB and ContentsDB set.
    /// </summary>
    void SetChapterIsEntered()
    {
        switch( ChapterDB.ChapterType )
        {
            case GDE_ChapterType.GDE_ChapterType_MetaConsentration:
            case GDE_ChapterType.GDE_ChapterType_MetaStrength:
            case GDE_ChapterType.GDE_ChapterType_MetaDetail:
            case GDE_ChapterType.GDE_ChapterType_MetaAgility:
            case GDE_ChapterType.GDE_ChapterType_MetaAll:
                ChapterIsEnter.gameObject.SetActive( (ContentsDB.ReqTeamLv > PlayerData.gPlayerData.PlayerInfo.AccountLv) );
                break;

            default:
                ChapterIsEnter.gameObject.SetActive( false );
                break;
        }
    }

    /// <summary>
    /// Inverse of the marker rule: a Meta chapter becomes enterable at AccountLv equal to
    /// ReqTeamLv, and other chapter types are always enterable.
    /// </summary>
    bool CheckChapter()
    {
        switch( ChapterDB.ChapterType )
        {
            case GDE_ChapterType.GDE_ChapterType_MetaConsentration:
            case GDE_ChapterType.GDE_ChapterType_MetaStrength:
            case GDE_ChapterType.GDE_ChapterType_MetaDetail:
            case GDE_ChapterType.GDE_ChapterType_MetaAgility:
            case GDE_ChapterType.GDE_ChapterType_MetaAll:
                return (ContentsDB.ReqTeamLv <= PlayerData.gPlayerData.PlayerInfo.AccountLv);

            default:
                return true;
        }
    }

    /// <summary>
    /// The window opens each day at Enable_Time on the server date and lasts 24 hours. Before
    /// today's Enable_Time, the window that opened on the previous day is still running. Example:
    /// with Enable_Time 05:00 and the server at 03:00, the chapter reads as open.
    /// </summary>
    bool CheckOpenChatperTime( GDS_ClientDefine.GDS_Chapter chapter )
    {
        bool rActive = false;

        if( PlayerData.gPlayerData != null )
        {
            // The timer object is shown whenever player data exists, before the window check.
            ChapterTime.SetActive( true );

            System.DateTime ServerTime = PlayerData.gPlayerData.GetServerTime();

            System.DateTime StartTime = new System.DateTime( ServerTime.Year, ServerTime.Month, ServerTime.Day, chapter.Enable_Time.Hour, chapter.Enable_Time.Minute, chapter.Enable_Time.Second );
            if( ServerTime < StartTime )
                StartTime = StartTime.AddDays(-1);
            System.DateTime EndTime = StartTime.AddDays(1);

            // Because StartTime is moved back a day when it lies ahead, it never exceeds
            // ServerTime and EndTime is always later, so this branch runs whenever player data
            // exists.
            if( ServerTime >= StartTime && ServerTime < EndTime )
            {
                System.TimeSpan ServerTimeTicks = GetTimeTick( ServerTime );
                System.TimeSpan EndTimeTicks = GetTimeTick( EndTime );

                // With Enable_Time 05:00 and the server at 03:00, the window ends today at 05:00,
                // so the label shows 2 hours 0 minutes.
                ChapterTimeLabel.text = GetRemainTime( EndTimeTicks - ServerTimeTicks );
                rActive = true;
            }
        }

        return rActive;
    }

    /// <summary>
    /// Only an Everyday chapter with Enable_Duration 0 counts as always open and hides the timer;
    /// every other combination goes through the daily window check.
    /// </summary>
    bool UpdateChapterTime( GDS_ClientDefine.GDS_Chapter chapter )
    {
        GDE_DungeonDate rDate = chapter.Enable_Type;

        if( rDate != GDE_DungeonDate.GDE_Everyday ) 
        {
        }
        else
        {
            if( chapter.Enable_Duration == 0 )
            {
                ChapterTime.SetActive( false );
                return true;
            }
            
            return CheckOpenChatperTime( chapter );
        }

        return CheckOpenChatperTime( chapter );
    }

    /// <summary>
    /// Returns false, leaving RemainActiveTime unchanged, for a null chapter or the enum's default
    /// Enable_Type.
    /// </summary>
    bool IsInTime( GDS_ClientDefine.GDS_Chapter chapter )
    {
        if( chapter == null || chapter.Enable_Type == default(GDE_DungeonDate) )
            return false;
    
        // Start time as minutes after midnight, e.g. 05:00 gives 300; seconds are dropped.
        int passofday = chapter.Enable_Time.Hour * 60 + chapter.Enable_Time.Minute;
        int diffrence = InNowTime( GetDayOfWeek( chapter ), chapter.Enable_Duration, passofday );
        if( diffrence > 0 )
        {
            // A positive difference means the current time lies within Enable_Duration minutes of
            // the weekly start.
            RemainActiveTime = System.TimeSpan.FromMinutes( diffrence );
            return true;
        }

        RemainActiveTime = System.TimeSpan.Zero;
        return false;
    }

    System.TimeSpan GetTimeTick( System.DateTime date )
    {
        return new System.TimeSpan( date.Ticks );
    }

    int InNowTime( System.DayOfWeek Day, int Duration, int PassOfDay )
    {
        return Duration - GetTotalDuration( Day, PassOfDay );
    }

    /// <summary>
    /// Walks forward day by day from the start day at PassOfDay up to the server time. Example:
    /// start Monday 05:00 (300) and server Wednesday 10:00 add 1140 for Monday, 1440 for Tuesday,
    /// then 600 before breaking, giving 3180.
    /// </summary>
    int GetTotalDuration( System.DayOfWeek Day, int PassOfDay )
    {
        System.DateTime ServerTime = PlayerData.gPlayerData.GetServerTime();

        int rTotalDuration = 0;
        for( int i = 0; i < 7; i++  )
        {
            System.DayOfWeek NextDay = (System.DayOfWeek)( ( (int)Day + i ) % 7 );
            if( ServerTime.DayOfWeek == NextDay )
            {
                rTotalDuration += GetMinToday();
                // On the start day itself the loop does not stop but runs all seven days; the
                // final modulo folds this back, e.g. Monday 10:00 gives 600 + 1140 + 6 × 1440 =
                // 10380, which becomes 300.
                if( i != 0 )
                    break;
            }
        
            if( Day == NextDay )
            {
                rTotalDuration += ( 24 * 60 - PassOfDay );
            }
            else
            {
                rTotalDuration += ( 24 * 60 );
            }
        }

        // Wraps the total into one week of minutes, 0 to 10079.
        return rTotalDuration % (7 * 24 * 60);
    }

    /// <summary>
    /// Minutes since server midnight with seconds ignored, e.g. 14:37:50 gives 877.
    /// </summary>
    int GetMinToday()
    {
        System.DateTime ServerTime = PlayerData.gPlayerData.GetServerTime();
        return ServerTime.TimeOfDay.Hours * 60 + ServerTime.TimeOfDay.Minutes;
    }

    /// <summary>
    /// Maps a single-weekday Enable_Type to its weekday; any other type falls back to the server's
    /// current weekday, which makes today the start day.
    /// </summary>
    System.DayOfWeek GetDayOfWeek( GDS_ClientDefine.GDS_Chapter chapter )
    {
        switch( chapter.Enable_Type )
        {
            case GDE_DungeonDate.GDE_Mon:
                return System.DayOfWeek.Monday;
            case GDE_DungeonDate.GDE_Tue:
                return System.DayOfWeek.Tuesday;
            case GDE_DungeonDate.GDE_Wed:
                return System.DayOfWeek.Wednesday;
            case GDE_DungeonDate.GDE_Thu:
                return System.DayOfWeek.Thursday;
            case GDE_DungeonDate.GDE_Fri:
                return System.DayOfWeek.Friday;
            case GDE_DungeonDate.GDE_Sat:
                return System.DayOfWeek.Saturday;
            case GDE_DungeonDate.GDE_Sun:
                return System.DayOfWeek.Sunday;
        }

        System.DateTime ServerTime = PlayerData.gPlayerData.GetServerTime();
        return ServerTime.DayOfWeek;
    }

    /// <summary>
    /// Builds the span from the DayOfWeek value as days, so Sunday is 0 and Saturday 6.
    /// </summary>
    public System.TimeSpan GetTimeOfWeek( System.DayOfWeek day, int hour, int min, int sec )
    {
        return new System.TimeSpan( (int)day, hour, min, sec );
    }  


    #endregion

    /// <summary>
    /// Enterable chapters open the chapter's stage select; otherwise a popup reports the required
    /// team level.
    /// </summary>
    public void OnClickSelectChapter()
    {
        if( CheckChapter() )
            LobbyManager.GetInstance().GetLobbyUIMgr().GoToSpecialSelcetChapter( GetChapterID() );
        else
            UI_Manager.instance.SetPopUpInfo( UI_Window_PopUp.POPUP.NotEnoughTeamLv, ContentsDB.ReqTeamLv ); 
    }

    public string GetRemainTime( System.TimeSpan span )
    {
        string strContent = Localization.Get("DESC_SPECIAL_ON_H");
        // Hours are whole total hours, so they can exceed 23, and minutes are the remainder, e.g.
        // 25 h 30 min formats as 25 and 30.
        return string.Format( strContent, (int)span.TotalHours, span.Minutes );
    }

    public string GetNextOpentTime( System.TimeSpan span )
    {
        // Below 24 hours the text uses whole hours, otherwise whole days, e.g. 36 hours shows 1
        // day.
        if ( span.TotalHours < 24.0f )
        {
            string strContent = Localization.Get("DESC_SPECIAL_OFF_H");
            return string.Format( strContent, (int)span.TotalHours );
        }                    

         string strTempContent = Localization.Get("DESC_SPECIAL_OFF_D");
         return string.Format( strTempContent, (int)span.TotalDays );
    }
}
