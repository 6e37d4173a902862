/*
 * Holds the platform side of the ZENNOBEX_Mist singleton: linking the account to a sign-in
 * channel, tracking Google Play Games and Game Center sign-in, counting achievement progress,
 * sending Facebook and game log events, and scheduling local push reminders. Channel linking runs
 * as a callback chain. A connect callback stores the conflict options in
 * m_ChannelConnectOptionList, a popup button picks one by type through SelectChannelOption, and
 * the select or cancel callback clears the list. Pushes work by flags: callers set the NeedCheck_
 * flags, and LateUpdate_Push acts on them once per frame, so several requests in one frame
 * schedule one notification.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Mist.Common;

// ZENNOBEX_Mist, platform part: Fenreto account linking (channel conflicts), Google Play Games and
// Game Center sign-in checks and achievements, the game logs sent through MistLogAPI/NMLog,
// Facebook events, and local push scheduling with NMPush.
public partial class ZENNOBEX_Mist : MonoSingleton<ZENNOBEX_Mist>
{
    // Callers use the platform's name; the flag itself is NetmarblePushError.
    public bool FenretoPushError
    {
        // Reading or writing either name touches the same flag, which LateUpdate_Push polls for
        // retries.
        get { return NetmarblePushError; }
        set { NetmarblePushError = value; }
    }

    //////////////////////////////////////////////////////////////////////////
    // Account linking

    public void Connect_EveryFenreto(NMSession.ConnectToChannelDelegate callback)
    {
        // The callback passes straight through.
        Connect_EveryNetmarble(callback);
    }

    public void DisConnect_EveryFenreto()
    {
        DisConnect_EveryNetmarble();
    }

    // A guest has no linked channel.
    public bool IsGuestAccount()
    {
        // An account linked only through Game Center has a CID count of 0 but still is not a
        // guest.
        return GetCIDCount() == 0 && string.IsNullOrEmpty(AppleGameCenterID);
    }

    private void Debug_CheckAccountID()
    {
        DebugText();
        UI_Manager.instance.ENMSDK_AddLogMsg("Guest : " + IsGuestAccount());
    }

    private void OnConnectToNETMARBLE(NMResult result, List<NMChannelConnectOption> ChannelConnectOptionList)
    {
        // The channel callbacks differ only in the popup title they pass.
        OnConnectToChannel(result, ChannelConnectOptionList, Localization.Get("LOGIN_EMAIL"));
    }

    private void OnConnectToFACEBOOK(NMResult result, List<NMChannelConnectOption> ChannelConnectOptionList)
    {
        OnConnectToChannel(result, ChannelConnectOptionList, Localization.Get("LOGIN_FACEBOOK"));
    }

    private void OnConnectToAppleGameCenter(NMResult result, List<NMChannelConnectOption> ChannelConnectOptionList)
    {
        // This title is a fixed string, not a localized key.
        OnConnectToChannel(result, ChannelConnectOptionList, "Game Center");
        if (result.IsSuccess())
            CheckAppleGameCenterAuthenticate();
    }

    // Same handling as OnConnectToGOOGLEPLUS: a linked channel refreshes the IDs; a conflict keeps
    // the options offered with it and asks the player to create or load the channel's account.
    private void OnConnectToChannel(NMResult result, List<NMChannelConnectOption> options, string title)
    {
        UI_Manager.instance.NetUI_HidePreloader();
        UI_Manager.instance.ENMSDK_AddLogMsg("OnConnectToChannel " + title + " : " + result.ToString());
        // The result is recorded before branching, so failures keep it too.
        SetResult(result);

        if (result.IsSuccess())
        {
            UpdateLoginInfo();
            Debug_CheckAccountID();
            UI_Manager.instance.SetPopUpInfo(title, Localization.Get("LOGIN_DESC_4"), UI_Window_PopUp.EPopUpBtn.OneBtn);
            return;
        }

        // The options are logged even for failures that drop them.
        OutputChannelOptionList(options);
        // AUTH_TOKEN offers to create the channel's account, and AUTH_INVALID offers to load the
        // account that already owns the channel. Any other code drops the options and shows an
        // access failure.
        if (result.Code == NMResult.ReturnCode.NM_MSG_AUTH_INVALID || result.Code == NMResult.ReturnCode.NM_MSG_AUTH_TOKEN)
        {
            // The options are kept for the popup buttons until a select or cancel callback clears
            // them.
            m_ChannelConnectOptionList = options;
            if (result.Code == NMResult.ReturnCode.NM_MSG_AUTH_TOKEN)
            {
                // The second button and the close both cancel, so every way out of the popup
                // releases the pending link.
                UI_Manager.instance.SetPopUpInfo(title, string.Format(Localization.Get("LOGIN_DESC_7"), title), UI_Window_PopUp.EPopUpBtn.TwoBtn,
                    ChannelConnect_CreateChannel, ChannelConnect_Cancel, ChannelConnect_Cancel);
            }
            else
            {
                ReqConnect_LoadChannelInfoForGame(title);
            }
        }
        else
        {
            UI_Manager.instance.SetPopUpInfo(title, Localization.Get("LOGIN_ACCESS_FAIL"), UI_Window_PopUp.EPopUpBtn.OneBtn);
        }
    }

    private void OutputChannelOptionList(List<NMChannelConnectOption> options)
    {
        if (options == null)
        {
            UI_Manager.instance.ENMSDK_AddLogMsg("ChannelConnectOptionList : none");
            return;
        }
        for (int i = 0; i < options.Count; i++)
        {
            NMChannelConnectOption o = options[i];
            UI_Manager.instance.ENMSDK_AddLogMsg(string.Format("ChannelConnectOption[{0}] type {1}, channel {2}, PID {3}, CID {4}, region {5}",
                i, o.Type, o.Channel, o.PlayerID, o.ChannelID, o.Region));
        }
    }

    // The channel already belongs to another game account: offer to load that account.
    private void ReqConnect_LoadChannelInfoForGame(string title)
    {
        // The title is saved for the result popup in OnSelectChannelConnectOption.
        LoadChannel_PopUpTitle = title;
        UI_Manager.instance.SetPopUpInfo(title, Localization.Get("LOGIN_DESC_2") + "\n" + Localization.Get("LOGIN_DESC_3"), UI_Window_PopUp.EPopUpBtn.TwoBtn,
            ChannelConnect_LoadChannel, ChannelConnect_Cancel, ChannelConnect_Cancel);
    }

    private bool SelectChannelOption(NMChannelConnectOptionType type, NMSession.SelectChannelConnectOptionDelegate callback)
    {
        // Returns false when nothing is pending or no session exists, and the callers then fall
        // back to cancelling.
        if (m_ChannelConnectOptionList == null || NMSession.GetInstance() == null)
            return false;
        for (int i = 0; i < m_ChannelConnectOptionList.Count; i++)
        {
            // The first option of the wanted type is used. The preloader stays up until the
            // callback hides it.
            if (m_ChannelConnectOptionList[i].Type == type)
            {
                UI_Manager.instance.NetUI_ShowPreloader();
                NMSession.GetInstance().SelectChannelConnectOption(m_ChannelConnectOptionList[i], callback);
                return true;
            }
        }
        return false;
    }

    private void ChannelConnect_CreateChannel()
    {
        // If no create option was offered, the cancel path runs so nothing stays pending.
        if (!SelectChannelOption(NMChannelConnectOptionType.CreateChannelConnection, OnSelectChannelConnectOption))
            ChannelConnect_Cancel();
    }

    private void ChannelConnect_LoadChannel()
    {
        if (!SelectChannelOption(NMChannelConnectOptionType.LoadChannelConnection, OnSelectChannelConnectOption))
            ChannelConnect_Cancel();
    }

    private void ChannelConnect_Cancel()
    {
        UI_Manager.instance.ENMSDK_AddLogMsg("ChannelConnect_Cancel");
        // If even the cancel option is missing, cleanup is local only: the preloader is hidden and
        // the list dropped, with no SDK call.
        if (!SelectChannelOption(NMChannelConnectOptionType.CancelChannelConnection, OnCancelChannelConnectOption))
        {
            UI_Manager.instance.NetUI_HidePreloader();
            m_ChannelConnectOptionList = null;
        }
    }

    // Creating or loading a channel's account changes the signed-in player, so the game restarts
    // from the title once the player confirms.
    private void OnSelectChannelConnectOption(NMResult result)
    {
        UI_Manager.instance.NetUI_HidePreloader();
        SetResult(result);
        m_ChannelConnectOptionList = null;
        // An empty saved title falls back to the notice title.
        string title = string.IsNullOrEmpty(LoadChannel_PopUpTitle) ? Localization.Get("POP_TITLE_NOTICE") : LoadChannel_PopUpTitle;
        if (result.IsSuccess())
        {
            UpdateLoginInfo();
            Debug_CheckAccountID();
            CheckGoogleGamesAuthenticate();
            CheckAppleGameCenterAuthenticate();
            // The account is marked connected locally before the restart popup.
            LocalDataManager.instance.IsAccountConnected_Set(true);
            // All three buttons call Reset, so the only way out of this popup is a restart.
            UI_Manager.instance.SetPopUpInfo(title, Localization.Get("ACCOUNT_CONNECT_RELEASE_RESTART"), UI_Window_PopUp.EPopUpBtn.OneBtn,
                UI_Manager.instance.Reset, UI_Manager.instance.Reset, UI_Manager.instance.Reset);
        }
        else
        {
            UI_Manager.instance.SetPopUpInfo(title, Localization.Get("LOGIN_ACCESS_FAIL"), UI_Window_PopUp.EPopUpBtn.OneBtn);
        }
    }

    private void OnCancelChannelConnectOption(NMResult result)
    {
        UI_Manager.instance.NetUI_HidePreloader();
        SetResult(result);
        m_ChannelConnectOptionList = null;
    }

    //////////////////////////////////////////////////////////////////////////
    // Google Play Games and Game Center. Sign-in is the platform's answer (Social.localUser);
    // here nobody is signed in, so every check ends signed out.

    private bool bAppleGameCenterAuthenticate = false;
    /// <summary>
    /// Running totals keyed as "service:id", for example "PGS:kill_mob". They live only in this
    /// dictionary for the current run.
    /// </summary>
    private readonly Dictionary<string, int> platformProgress = new Dictionary<string, int>();

    public void CheckGoogleGamesAuthenticate()
    {
        // Play Games sign-in follows the Google Plus link.
        if (string.IsNullOrEmpty(GooglePlusID))
        {
            bGoogleAuthenticate = false;
            return;
        }
        bGoogleAuthenticate = Social.localUser.authenticated;
        UI_Manager.instance.ENMSDK_AddLogMsg(bGoogleAuthenticate ? "Google Play Games : signed in" : "Google Play Games : not signed in");
    }

    // On resume the earlier answer may be stale.
    public void CheckGoogleGamesAuthenticate_Force()
    {
        bGoogleAuthenticate = false;
        CheckGoogleGamesAuthenticate();
    }

    public void CheckAppleGameCenterAuthenticate()
    {
        // Game Center is checked only on the iPhone player; on every other platform the flag is
        // false.
        if (Application.platform != RuntimePlatform.IPhonePlayer)
        {
            bAppleGameCenterAuthenticate = false;
            return;
        }
        bAppleGameCenterAuthenticate = Social.localUser.authenticated;
        UI_Manager.instance.ENMSDK_AddLogMsg(bAppleGameCenterAuthenticate ? "Game Center : signed in" : "Game Center : not signed in");
    }

    public void CheckAppleGameCenterAuthenticate_ByGameCenterBtn()
    {
        CheckAppleGameCenterAuthenticate();
        if (!bAppleGameCenterAuthenticate)
            UI_Manager.instance.SetPopUpInfo("Game Center", Localization.Get("LOGIN_GAMECENTER_NEED"), UI_Window_PopUp.EPopUpBtn.OneBtn);
    }

    public bool IsAppleGameCenterAuthenticate()
    {
        // Both the cached flag and the live state must be true, so signing out after the last
        // check reads as false without a new check.
        return bAppleGameCenterAuthenticate && Social.localUser.authenticated;
    }

    private bool IsGoogleGamesSignedIn()
    {
        return bGoogleAuthenticate && Social.localUser.authenticated;
    }

    // The Play Games stand-in has no screens; a signed-in request is recorded in the SDK log.
    private void OpenGooglePlayGamesView(string view)
    {
        // When not signed in, sign-in is checked again but the view is not retried.
        if (!IsGoogleGamesSignedIn())
        {
            CheckGoogleGamesAuthenticate();
            return;
        }
        NMLog.Log("[PGS] show " + view);
    }

    public void Open_GooglePlayGames_Quests() { OpenGooglePlayGamesView("quests"); }
    public void Open_GooglePlayGames_Achievements() { OpenGooglePlayGamesView("achievements"); }
    public void Open_GooglePlayGames_Leaderboard() { OpenGooglePlayGamesView("leaderboard"); }

    // Incremental achievements and events add steps; only a signed-in player reports them.
    private void AddPlatformProgress(string service, bool signedIn, string id, int steps)
    {
        // Progress counts only for a signed-in player with a positive step count, so a count of 0
        // or -3 adds nothing.
        if (!signedIn || steps <= 0)
            return;
        // The service prefix keeps PGS and AGC totals apart for the same id. For example, calling
        // PGS_Achievement_KillMob(5) twice logs "[PGS] kill_mob +5 = 10".
        string key = service + ":" + id;
        int total;
        // For a new key TryGetValue leaves total at 0, so the first call stores just the steps.
        platformProgress.TryGetValue(key, out total);
        total += steps;
        platformProgress[key] = total;
        NMLog.Log("[" + service + "] " + id + " +" + steps + " = " + total);
    }

    private int TeamLevel()
    {
        // Returns 0 when no player data exists yet.
        return PlayerData.gPlayerData != null ? PlayerData.gPlayerData.PlayerInfo.AccountLv : 0;
    }

    public void PGS_Achievement_ClearWithoutHit(int count) { AddPlatformProgress("PGS", IsGoogleGamesSignedIn(), "clear_without_hit", count); }
    public void PGS_Achievement_HitCountByMob(int count) { AddPlatformProgress("PGS", IsGoogleGamesSignedIn(), "hit_count_by_mob", count); }
    public void PGS_Achievement_KillMob(int count) { AddPlatformProgress("PGS", IsGoogleGamesSignedIn(), "kill_mob", count); }
    public void PGS_Achievement_PvPWin(int count) { AddPlatformProgress("PGS", IsGoogleGamesSignedIn(), "pvp_win", count); }
    public void PGS_Event_KillMonster(int count) { AddPlatformProgress("PGS", IsGoogleGamesSignedIn(), "event_kill_monster", count); }
    public void PGS_Event_StageClear(int count) { AddPlatformProgress("PGS", IsGoogleGamesSignedIn(), "event_stage_clear", count); }

    // The team level achievement is set to the current level, not incremented.
    public void PGS_Achievement_TeamLv()
    {
        if (IsGoogleGamesSignedIn())
            NMLog.Log("[PGS] team_level = " + TeamLevel());
    }

    public void AGC_Achievement_ClearWithoutHit(int count) { AddPlatformProgress("AGC", IsAppleGameCenterAuthenticate(), "clear_without_hit", count); }
    public void AGC_Achievement_HitCountByMob(int count) { AddPlatformProgress("AGC", IsAppleGameCenterAuthenticate(), "hit_count_by_mob", count); }
    public void AGC_Achievement_KillMob(int count) { AddPlatformProgress("AGC", IsAppleGameCenterAuthenticate(), "kill_mob", count); }
    public void AGC_Achievement_PvPWin(int count) { AddPlatformProgress("AGC", IsAppleGameCenterAuthenticate(), "pvp_win", count); }

    public void AGC_Achievement_TeamLv()
    {
        if (IsAppleGameCenterAuthenticate())
            NMLog.Log("[AGC] team_level = " + TeamLevel());
    }

    //////////////////////////////////////////////////////////////////////////
    // Facebook events

    private void CompleteRegistration(string registrationMethod)
    {
        ActivityManager.GetInstance().FBsendFBEventLog1Dic(EVENT_NAME_COMPLETED_REGISTRATION, EVENT_PARAM_REGISTRATION_METHOD, registrationMethod);
    }

    public void EndTutorial(string tutorialStep)
    {
        // Finishing and skipping send the same event name and differ only in the success value,
        // yes or no.
        ActivityManager.GetInstance().FBsendFBEventLog1Dic(EVENT_NAME_COMPLETED_TUTORIAL, EVENT_PARAM_SUCCESS, EVENT_PARAM_VALUE_YES);
        UI_Manager.instance.ENMSDK_AddLogMsg("EndTutorial " + tutorialStep);
    }

    public void SkipTutorial(string tutorialStep)
    {
        ActivityManager.GetInstance().FBsendFBEventLog1Dic(EVENT_NAME_COMPLETED_TUTORIAL, EVENT_PARAM_SUCCESS, EVENT_PARAM_VALUE_NO);
        UI_Manager.instance.ENMSDK_AddLogMsg("SkipTutorial " + tutorialStep);
    }

    //////////////////////////////////////////////////////////////////////////
    // Game logs (MistLogAPI -> NMLog.SendGameLog)

    private void Init_Log()
    {
        // Unity's device identifier is read once here and sent with every game log.
        DeviceID = SystemInfo.deviceUniqueIdentifier;
        // No advertising ID is read on this platform.
        PlatformADID = string.Empty;
    }

    // Player figures every player log carries: the top stage of each special chapter (A-J in
    // GDE_ChapterType order), the top story stage, the last stage played and its result.
    private bool RefreshLogContext()
    {
        PlayerData pd = PlayerData.gPlayerData;
        if (pd == null)
            return false;
        // The ten slots map to chapter types 1 to 10. The i + 1 skips the enum's first value, so
        // slot 0 (A) is type 1 and slot 9 (J) is type 10.
        int[] top = new int[10];
        for (int i = 0; i < top.Length; i++)
            top[i] = pd.GetLastClearLastSpecialStage((GDE_ChapterType)(i + 1));
        TopSpecialA = top[0]; TopSpecialB = top[1]; TopSpecialC = top[2]; TopSpecialD = top[3]; TopSpecialE = top[4];
        TopSpecialF = top[5]; TopSpecialG = top[6]; TopSpecialH = top[7]; TopSpecialI = top[8]; TopSpecialJ = top[9];

        TopClearStage = pd.GetLastClearStage().ToString();
        TopClearStageMode = pd.SelectedStageMode.ToString();
        // Without a selected stage, RecentStage and RecentStageResult keep the values from an
        // earlier refresh.
        if (pd.SelectedStageID > 0)
        {
            RecentStage = pd.SelectedStageID.ToString();
            RecentStageResult = pd.LobbyFromGame_PlayerState.ToString();
        }
        return true;
    }

    private string Charging()
    {
        // "Y" once the player has bought gems, and "N" otherwise or when no player data exists.
        return PlayerData.gPlayerData != null && PlayerData.gPlayerData.PlayerInfo.isBuyGem ? "Y" : "N";
    }

    private int Currency(GDE_PriceType type)
    {
        // This reads gPlayerData directly; it is only called after RefreshLogContext has confirmed
        // that data exists.
        return PlayerData.gPlayerData.GetPlayerCurrency(type, true);
    }

    /// <summary>
    /// These eight logs need no player data. They send only time, region and device fields, so they
    /// work before login.
    /// </summary>
    public void Log_Join() { MistLogAPI.Join(DateTime.Now, Region, DeviceID, PlatformADID); }
    public void Log_AppStart() { MistLogAPI.AppStart(DateTime.Now, Region, DeviceID, PlatformADID); }
    public void Log_LoadingEnd() { MistLogAPI.LoadingEnd(DateTime.Now, Region, DeviceID, PlatformADID); }
    public void Log_PatchStart() { MistLogAPI.PatchStart(DateTime.Now, Region, DeviceID, PlatformADID); }
    public void Log_PatchEnd(int patchTime) { MistLogAPI.PatchEnd(DateTime.Now, Region, DeviceID, PlatformADID, patchTime); }
    public void Log_UserKick(int kickReason) { MistLogAPI.UserKick(DateTime.Now, Region, DeviceID, PlatformADID, kickReason); }
    public void Log_TutorialStart() { MistLogAPI.TutorialStart(DateTime.Now, Region, DeviceID, PlatformADID); }
    public void Log_TutorialEnd() { MistLogAPI.TutorialEND(DateTime.Now, Region, DeviceID, PlatformADID); }

    public void Log_Login()
    {
        // Every player log sends nothing when no player data exists.
        if (!RefreshLogContext()) return;
        MistLogAPI.Login(DateTime.Now, Region, DeviceID, PlatformADID, TeamLevel(),
            TopSpecialA, TopSpecialB, TopSpecialC, TopSpecialD, TopSpecialE, TopSpecialF, TopSpecialG, TopSpecialH, TopSpecialI, TopSpecialJ,
            Charging(), RecentStage, RecentStageResult, TopClearStage,
            Currency(GDE_PriceType.GDE_PriceType_ChallengeMoney), Currency(GDE_PriceType.GDE_PriceType_Gold),
            Currency(GDE_PriceType.GDE_PriceType_Gem), Currency(GDE_PriceType.GDE_PriceType_CashGem));
    }

    public void Log_LogOut()
    {
        if (!RefreshLogContext()) return;
        PlayerData pd = PlayerData.gPlayerData;
        // Logout differs from Login in adding both battery kinds between challenge money and gold.
        MistLogAPI.Logout(DateTime.Now, Region, DeviceID, PlatformADID, TeamLevel(),
            TopSpecialA, TopSpecialB, TopSpecialC, TopSpecialD, TopSpecialE, TopSpecialF, TopSpecialG, TopSpecialH, TopSpecialI, TopSpecialJ,
            Charging(), RecentStage, RecentStageResult, TopClearStage,
            Currency(GDE_PriceType.GDE_PriceType_ChallengeMoney),
            pd.GetPlayerBattery(GDE_BatteryType.GDE_BatteryType_Battery), pd.GetPlayerBattery(GDE_BatteryType.GDE_BatteryType_SpecialBattery),
            Currency(GDE_PriceType.GDE_PriceType_Gold), Currency(GDE_PriceType.GDE_PriceType_Gem), Currency(GDE_PriceType.GDE_PriceType_CashGem));
    }

    public void Log_FirstOpen()
    {
        if (!RefreshLogContext()) return;
        MistLogAPI.FirstOpen(DateTime.Now, Region, DeviceID, PlatformADID, TeamLevel(),
            TopSpecialA, TopSpecialB, TopSpecialC, TopSpecialD, TopSpecialE, TopSpecialF, TopSpecialG, TopSpecialH, TopSpecialI, TopSpecialJ,
            Charging(), RecentStage, RecentStageResult, TopClearStage);
    }

    public void Log_LevelUp(DateTime lastLevelUpTime)
    {
        if (!RefreshLogContext()) return;
        // Besides the shared fields, this sends the previous level-up time and the games played at
        // the current level.
        MistLogAPI.LevelUp(DateTime.Now, Region, DeviceID, PlatformADID, TeamLevel(),
            TopSpecialA, TopSpecialB, TopSpecialC, TopSpecialD, TopSpecialE, TopSpecialF, TopSpecialG, TopSpecialH, TopSpecialI, TopSpecialJ,
            Charging(), RecentStage, RecentStageResult, TopClearStage,
            lastLevelUpTime, PlayerData.gPlayerData.PlayerInfo.play_game_count_per_curr_level);
    }

    public void Log_SkillUpgrade(string characterIdx, string targetSkillIdx, int skillLevel, int useGold, int useFreeGem, int useChargeGem,
        int myGold, int myFreeGem, int myChargeGem)
    {
        if (!RefreshLogContext()) return;
        // The upgrade's costs and the balances after it are passed in by the caller, not read
        // here.
        MistLogAPI.SkillUpgrade(DateTime.Now, Region, DeviceID, PlatformADID, TeamLevel(),
            TopSpecialA, TopSpecialB, TopSpecialC, TopSpecialD, TopSpecialE, TopSpecialF, TopSpecialG, TopSpecialH, TopSpecialI, TopSpecialJ,
            Charging(), RecentStage, RecentStageResult, TopClearStage,
            characterIdx, targetSkillIdx, skillLevel, useGold, useFreeGem, useChargeGem, myGold, myFreeGem, myChargeGem);
    }

    //////////////////////////////////////////////////////////////////////////
    // Local pushes: a "come back" reminder a day after the last visit and a "battery full"
    // reminder when the normal battery will be full. Both follow the game push setting.

    private const int LAST_VISIT_PUSH_SEC = 24 * 60 * 60;
    /// <summary>
    /// Unscaled time keeps the retry interval real even when the game's time scale is paused or
    /// slowed.
    /// </summary>
    private float pushErrorTimer;

    private void Start_Push()
    {
        localPushID = 0;
        // The push setting is read once here; GamePush gates both reminders afterwards.
        GamePush = LocalDataManager.instance.IsGamePushEnabled_Get();
        // A new visit moves the reminder.
        if (GamePush)
            NeedUpdate_Push_LastVisitTime();
    }

    public void NeedUpdate_Push_LastVisitTime()
    {
        NeedCheck_Push_LastVisitTime = true;
    }

    public void NeedUpdate_Push_ChargeKey()
    {
        NeedCheck_Push_ChargeKey = true;
    }

    private void Delete_LocalPush_LastVisitTime()
    {
        NeedCheck_Push_LastVisitTime = false;
        // Clearing the flag first means a request pending in this same frame will not put the
        // reminder back.
        NMPush.CancelLocalNotification(WAIT_TIME_PUSH_ID);
    }

    private void Delete_LocalPush_ChargeKey()
    {
        NeedCheck_Push_ChargeKey = false;
        // Both flags are cleared so that LateUpdate_Push neither reschedules nor cancels again.
        NeedDeleteCheck_LocalPush_ChargeKey = false;
        NMPush.CancelLocalNotification(CHARGE_KEY_PUSH_ID);
    }

    private void LateUpdate_Push()
    {
        // The server push settings could not be read or written: ask again every ErrorCheckTime
        // seconds while the game connection is up.
        if (NetmarblePushError)
        {
            pushErrorTimer += Time.unscaledDeltaTime;
            if (pushErrorTimer >= ErrorCheckTime)
            {
                // The timer resets before the request. If RequestPushStatus cannot send, the flag
                // stays up and another retry follows one ErrorCheckTime later.
                pushErrorTimer = 0f;
                RequestPushStatus();
            }
        }

        if (NeedCheck_Push_LastVisitTime)
        {
            NeedCheck_Push_LastVisitTime = false;
            if (GamePush)
            {
                // Cancelling first leaves only one reminder, so each visit moves it to 86400
                // seconds from now.
                NMPush.CancelLocalNotification(WAIT_TIME_PUSH_ID);
                localPushID = NMPush.SetLocalNotification(LAST_VISIT_PUSH_SEC, Localization.Get("PUSH_LAST_VISIT"), WAIT_TIME_PUSH_ID, string.Empty, new Dictionary<string, object>());
            }
        }

        // The check waits for player data, and the flag stays set until that data exists.
        if (NeedCheck_Push_ChargeKey && PlayerData.gPlayerData != null)
        {
            NeedCheck_Push_ChargeKey = false;
            // The battery table entry is looked up once and then reused.
            if (battery_DB == null)
                battery_DB = GameDB.GetInstance().FindBattery(GDE_BatteryType.GDE_BatteryType_Battery);

            int sec = GetRemainTimeToGetAllNormalBattery();
            // An earlier reminder is cancelled before rescheduling, and also when the battery is
            // already full. For example, sec = 0 cancels and sets nothing new.
            if (NeedDeleteCheck_LocalPush_ChargeKey || sec <= 0)
            {
                NMPush.CancelLocalNotification(CHARGE_KEY_PUSH_ID);
                NeedDeleteCheck_LocalPush_ChargeKey = false;
            }
            if (GamePush && sec > 0)
            {
                localPushID = NMPush.SetLocalNotification(sec, Localization.Get("PUSH_BATTERY_FULL"), CHARGE_KEY_PUSH_ID, string.Empty, new Dictionary<string, object>());
                // Setting this makes the next check cancel this reminder before placing a new one.
                NeedDeleteCheck_LocalPush_ChargeKey = true;
            }
        }
    }

    // C2S_GetPushStatus (2810) with this device's push registration; the reply (GetPushStatus)
    // sets the push state or raises the error flag again.
    private void RequestPushStatus()
    {
        ClientNetworkManager net = ClientNetworkManager.GetInstance();
        // Nothing is sent unless the lobby exists and the connection is Ready. The error flag then
        // stays up and the retry repeats.
        if (net == null || !LobbyManager.IsValid() ||
            net.FSM_GetCurStateID() != ClientNetworkManager.NetworkStateID.Ready)
            return;
        // The registration ID is read after login (CheckRegistrationID); without one there is
        // nothing to ask about.
        if (string.IsNullOrEmpty(RegistrationID))
            return;

        // The flag is cleared only when the request is actually sent.
        NetmarblePushError = false;
        C2S_GetPushStatus packet = new C2S_GetPushStatus();
        packet.registrationid = RegistrationID;
        net.Send<C2S_GetPushStatus>(C2S_Protocol.C2S_GetPushStatus, packet);
    }
}
