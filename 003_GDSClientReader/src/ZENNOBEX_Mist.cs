/*
 * Keeps the signed-in account state for the game and links or unlinks login channels through
 * NMSession. Start clears the cached ID properties and starts the tracking, crash-report and push
 * helpers. NMSignIn starts sign-in, and each SDK callback copies the session back through
 * UpdateLoginInfo, shows a popup and stores the NMResult. Linking Google Plus takes two phases: a
 * permission request, then a per-frame poll in LateUpdate that repeats the connect once permission
 * is granted. Unlinking counts the linked channel IDs, and when the last counted one would go, it
 * resets the session and local account flags instead of calling the SDK.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Json = LitJson.JsonData;
using NetmarbleS;
using NetmarbleS.IAP;
using MATSDK;

public partial class ZENNOBEX_Mist : MonoSingleton<ZENNOBEX_Mist>
{
    /// <summary>
    /// Filled in OnConnectToGOOGLEPLUS only when the connect fails with one of its two handled
    /// result codes.
    /// </summary>
    private System.Collections.Generic.List<NMChannelConnectOption> m_ChannelConnectOptionList;
    private bool bGoogleAuthenticate = false;
    public bool LowQuality;

    public float Low_FogStart = 15f;
    public float Low_FogEnd = 20f;

    /// <summary>
    /// Static, so the one-second guard in Connect_Facebook is shared by every instance of the
    /// component.
    /// </summary>
    public static float m_fFacebookClicktime;

    private string PlatformADID = string.Empty;
    private string DeviceID = string.Empty;
    private string TopClearStage = string.Empty;
    private string RecentStage = string.Empty;
    private string RecentStageResult = string.Empty;
    private string TopClearStageMode = string.Empty;
    private float ErrorCheckTime = 5f;

    public bool CheckPermission_Failed = false;
    /// <summary>
    /// Holds the caller's delegate across the frames between the permission request and the poll
    /// that sees it granted; it is cleared when permission is refused.
    /// </summary>
    private NMSession.ConnectToChannelDelegate GoogleCallback = null;
    /// <summary>
    /// True from the permission request until CheckPermission sees a grant or a refusal; while it
    /// is true, Connect_GooglePlus connects instead of asking for permission again.
    /// </summary>
    private bool bWaitPermission;

    /// <summary>
    /// Public static strings rather than const, so any code can reassign them at runtime; the yes
    /// and no parameter values are the strings "1" and "0".
    /// </summary>
    public static string EVENT_NAME_ACTIVATED_APP = "fb_mobile_activate_app";
    public static string EVENT_NAME_DEACTIVATED_APP = "fb_mobile_deactivate_app";
    public static string EVENT_NAME_SESSION_INTERRUPTIONS = "fb_mobile_app_interruptions";
    public static string EVENT_NAME_TIME_BETWEEN_SESSIONS = "fb_mobile_time_between_sessions";
    public static string EVENT_NAME_COMPLETED_REGISTRATION = "fb_mobile_complete_registration";
    public static string EVENT_NAME_VIEWED_CONTENT = "fb_mobile_content_view";
    public static string EVENT_NAME_SEARCHED = "fb_mobile_search";
    public static string EVENT_NAME_RATED = "fb_mobile_rate";
    public static string EVENT_NAME_COMPLETED_TUTORIAL = "fb_mobile_tutorial_completion";
    public static string EVENT_NAME_ADDED_TO_CART = "fb_mobile_add_to_cart";
    public static string EVENT_NAME_ADDED_TO_WISHLIST = "fb_mobile_add_to_wishlist";
    public static string EVENT_NAME_INITIATED_CHECKOUT = "fb_mobile_initiated_checkout";
    public static string EVENT_NAME_ADDED_PAYMENT_INFO = "fb_mobile_add_payment_info";
    public static string EVENT_NAME_PURCHASED = "fb_mobile_purchase";
    public static string EVENT_NAME_ACHIEVED_LEVEL = "fb_mobile_level_achieved";
    public static string EVENT_NAME_UNLOCKED_ACHIEVEMENT = "fb_mobile_achievement_unlocked";
    public static string EVENT_NAME_SPENT_CREDITS = "fb_mobile_spent_credits";
    public static string EVENT_PARAM_CURRENCY = "fb_currency";
    public static string EVENT_PARAM_REGISTRATION_METHOD = "fb_registration_method";
    public static string EVENT_PARAM_CONTENT_TYPE = "fb_content_type";
    public static string EVENT_PARAM_CONTENT_ID = "fb_content_id";
    public static string EVENT_PARAM_SEARCH_STRING = "fb_search_string";
    public static string EVENT_PARAM_SUCCESS = "fb_success";
    public static string EVENT_PARAM_MAX_RATING_VALUE = "fb_max_rating_value";
    public static string EVENT_PARAM_PAYMENT_INFO_AVAILABLE = "fb_payment_info_available";
    public static string EVENT_PARAM_NUM_ITEMS = "fb_num_items";
    public static string EVENT_PARAM_LEVEL = "fb_level";
    public static string EVENT_PARAM_DESCRIPTION = "fb_description";
    public static string EVENT_PARAM_SOURCE_APPLICATION = "fb_mobile_launch_source";
    public static string EVENT_PARAM_VALUE_YES = "1";
    public static string EVENT_PARAM_VALUE_NO = "0";
    private static string Unknown_Param = string.Empty;

    public ZENNOBEX_Mist()
    {
    }

    /// <summary>
    /// Private setters keep writes inside this class: Start and ResetSession set these properties
    /// to empty strings, and UpdateLoginInfo copies them from the SDK session.
    /// </summary>
    public string SDKVersion { get; private set; }

    public string GameCode { get; private set; }

    // Player ID
    public string PlayerID { get; private set; }

    // 성공적으로 로그인된 경우 발급된 session 키 값.
    public string GameToken { get; private set; }

    // 로그인된 PID의 국가코드
    public string Region { get; private set; }

    // Facebook CID
    public string FacebookID { get; private set; }

    // GooglePlus CID
    public string GooglePlusID { get; private set; }

    // Netmarble CID
    public string EMAID { get; private set; }

    public string AppleGameCenterID { get; private set; }

    // 네트워크 위치의 국가 코드
    public string CountryCode { get; private set; }

    /// <summary>
    /// Most recent NMResult from a sign-in, connect or disconnect callback; DebugText prints it.
    /// </summary>
    public NMResult LastResult { get; private set; }

    private string LoadChannel_PopUpTitle;

    private int TopSpecialA;
    private int TopSpecialB;
    private int TopSpecialC;
    private int TopSpecialD;
    private int TopSpecialE;
    private int TopSpecialF;
    private int TopSpecialG;
    private int TopSpecialH;
    private int TopSpecialI;
    private int TopSpecialJ;


    /// <summary>
    /// A null or empty Region counts as Korea, so this returns true before UpdateLoginInfo has run;
    /// otherwise it needs the lower-cased "kr" that UpdateLoginInfo stores.
    /// </summary>
    public bool IsKorea()
    {
        return string.IsNullOrEmpty(Region) ? true : (Region == "kr");
    }

    /// <summary>
    /// Clears the local flag and signs out of Play Games only; the NMSession channel link is not
    /// touched.
    /// </summary>
    public void Google_LogOut()
    {
        bGoogleAuthenticate = false;
        GooglePlayGames.PlayGamesPlatform.Instance.SignOut();
    }

    public void SetResult(NMResult result)
    {
        LastResult = result;
    }

    /// <summary>
    /// Clears every cached ID before resetting the SDK session, so IsOnSignIn and GetCIDCount read
    /// as signed out; the null check skips the SDK call when no session exists.
    /// </summary>
    private void ResetSession()
    {
        SDKVersion = string.Empty;
        GameCode = string.Empty;
        PlayerID = string.Empty;
        GameToken = string.Empty;
        Region = string.Empty;
        FacebookID = string.Empty;
        GooglePlusID = string.Empty;
        EMAID = string.Empty;
        AppleGameCenterID = string.Empty;
        CountryCode = string.Empty;

        if (NMSession.GetInstance() != null)
            NMSession.GetInstance().ResetSession();
    }

    /// <summary>
    /// Empties the session properties the same way ResetSession does but leaves the SDK session
    /// alone, then reports the app open, starts the tracking and crash wrappers, and begins push
    /// handling.
    /// </summary>
    void Start()
    {

        SDKVersion = string.Empty;
        GameCode = string.Empty;
        PlayerID = string.Empty;
        GameToken = string.Empty;
        Region = string.Empty;
        FacebookID = string.Empty;
        GooglePlusID = string.Empty;
        EMAID = string.Empty;
        AppleGameCenterID = string.Empty;
        CountryCode = string.Empty;

        GrowMobileSDK.reportOpen();
        MATSDK.MATBinding.Init("YOUR_MAT_ADVERTISER_ID", "YOUR_MAT_CONVERSION_KEY");
        MATSDK.MATBinding.MeasureSession();

        CrittercismWrapper.Init();
        IOSMgr.instance.Init();

        Init_Log();

        // LowQuality mirrors the saved setting at startup; SetQualitySetting changes it later.
        LowQuality = LocalDataManager.instance.GraphicQuality_Get() == GraphicQuality.Low;

        Start_Push();
    }

    void Update()
    {
    }

    /// <summary>
    /// Runs push work first, then the Google Plus permission poll, once per frame after all Update
    /// calls.
    /// </summary>
    private void LateUpdate()
    {
        LateUpdate_Push();
        LateUpdate_Account();
    }

    /// <summary>
    /// Signs out of Play Games only when a Google Plus channel ID is cached and the Social local
    /// user is authenticated; other channels are left as they are.
    /// </summary>
    public void LogOut_OnDestroy()
    {
        if (GooglePlusID != null && GooglePlusID.Length > 0)
        {
            if ((UnityEngine.Social.localUser != null) && (UnityEngine.Social.localUser.authenticated == true))
            {
                GooglePlayGames.PlayGamesPlatform.Instance.SignOut();
            }
        }
    }

    /// <summary>
    /// Both views use index 1 and report their state changes to OnUIViewState.
    /// </summary>
    public void NMIntroNotification()
    {
        NMUiView.ShowNoticeView(1, instance.OnUIViewState);
        NMUiView.ShowPromotionView(1, instance.OnUIViewState);
    }

    /// <summary>
    /// Copies the SDK's current session into the cached properties. Call it after every sign-in,
    /// connect or disconnect callback so that GetCIDCount and the disconnect checks see the new
    /// links. Channel IDs are read only when a game token exists; otherwise they stay empty.
    /// </summary>
    public void UpdateLoginInfo()
    {
        GameCode = NMConfiguration.GetGameCode();
        SDKVersion = NMConfiguration.GetSDKVersion();
        PlayerID = NMSession.GetInstance() != null ? NMSession.GetInstance().GetPlayerID() : string.Empty;
        GameToken = NMSession.GetInstance() != null ? NMSession.GetInstance().GetGameToken() : string.Empty;
        CountryCode = NMSession.GetInstance() != null ? NMSession.GetInstance().GetCountryCode() : string.Empty;
        Region = (NMSession.GetInstance() != null && NMSession.GetInstance().GetRegion() != null) ? NMSession.GetInstance().GetRegion().ToLower() : string.Empty;

        FacebookID = (NMSession.GetInstance() != null && NMSession.GetInstance().GetGameToken() != null) ? NMSession.GetInstance().GetChannelID(NMChannel.Facebook) : string.Empty;
        GooglePlusID = (NMSession.GetInstance() != null && NMSession.GetInstance().GetGameToken() != null) ? NMSession.GetInstance().GetChannelID(NMChannel.GooglePlus) : string.Empty;
        EMAID = (NMSession.GetInstance() != null && NMSession.GetInstance().GetGameToken() != null) ? NMSession.GetInstance().GetChannelID(NMChannel.EveryNetmarble) : string.Empty;
        AppleGameCenterID = (NMSession.GetInstance() != null && NMSession.GetInstance().GetGameToken() != null) ? NMSession.GetInstance().GetChannelID(NMChannel.AppleGameCenter) : string.Empty;

        // A region arriving as "ALL" is lower-cased to "all" and stored as "global", which
        // ShowWebEvent sends to its default case.
        if (!string.IsNullOrEmpty(Region) && Region == "all")
        {
            Region = "global";
        }
    }

    /// <summary>
    /// Writes the cached IDs and the last result to the in-game log; empty values print as nothing
    /// after the colon.
    /// </summary>
    public void DebugText()
    {
        UI_Manager.instance.ENMSDK_AddLogMsg(string.Format("PID : {0}", PlayerID));
        UI_Manager.instance.ENMSDK_AddLogMsg(string.Format("google : {0}", GooglePlusID));
        UI_Manager.instance.ENMSDK_AddLogMsg(string.Format("face : {0}", FacebookID));
        UI_Manager.instance.ENMSDK_AddLogMsg(string.Format("netmarble : {0}", EMAID));
        UI_Manager.instance.ENMSDK_AddLogMsg(string.Format("CountryCode : {0}", CountryCode));
        UI_Manager.instance.ENMSDK_AddLogMsg(string.Format("Region : {0}", Region));
        UI_Manager.instance.ENMSDK_AddLogMsg(string.Format("ResultCode:" + (LastResult != null ? LastResult.ToString() : string.Empty)));
    }

    public bool GamePush;
    public bool NoticePush;
    public bool NightNoticePush;
    private int localPushID;
    private bool NeedDeleteCheck_LocalPush_ChargeKey;
    private bool NeedCheck_Push_LastVisitTime;
    private bool NeedCheck_Push_ChargeKey;
    private int WAIT_TIME_PUSH_ID = 1;
    private int CHARGE_KEY_PUSH_ID = 2;

    /// <summary>
    /// Shows the review view only when UI_Manager enables it; its state changes go to
    /// OnUIViewState.
    /// </summary>
    public void ShowGameReview()
    {
        if (UI_Manager.instance.Enable_GameReview == true)
            NMUiView.ShowGameReviewView(OnUIViewState);
    }

    /// <summary>
    /// Picks a promotion view index from the cached Region and does nothing while Region is empty,
    /// as it is before UpdateLoginInfo. For example, "tw" opens index 6, while "global" or any
    /// unlisted region falls to the default 3; the switch always overwrites the starting value 4.
    /// </summary>
    public void ShowWebEvent()
    {
        if (!string.IsNullOrEmpty(Region))
        {
            int eventIndex = 4;

            switch (Region)
            {
                case "kr":
                    eventIndex = 4;
                    break;

                case "jp":
                    eventIndex = 5;
                    break;

                case "asia":
                    eventIndex = 8;
                    break;

                case "cn":
                    eventIndex = 7;
                    break;

                case "tw":
                    eventIndex = 6;
                    break;

                default:
                    eventIndex = 3;
                    break;
            }

            NMUiView.ShowPromotionView(eventIndex, OnUIViewState);
        }
    }

    /// <summary>
    /// Only REWARDED does work: it asks the lobby protocol handler to send the reward and coupon
    /// verification. The other states only log.
    /// </summary>
    public void OnUIViewState(NMUiViewState viewState)
    {
        Debug.Log("[Callback] OnUIViewState : " + viewState.ToString());

        switch (viewState)
        {
            case NMUiViewState.OPENED:
                Debug.Log("OnUIViewState is opened.");
                break;
            case NMUiViewState.FAILED:
                Debug.Log("OnUIViewState is failed.");
                break;
            case NMUiViewState.CLOSED:
                Debug.Log("OnUIViewState is closed.");
                break;
            case NMUiViewState.REWARDED:
                Debug.Log("Rewarded.");
                LobbyManager.GetInstance().GetProtocolHandler().Send_VerifyRewardAndCoupon();
                break;
        }

    }



    /// <summary>
    /// LowQuality takes the new value at once, but it is saved only if the player confirms the
    /// restart popup, whose confirm button calls SetQuality; on cancel the saved setting stays as
    /// it was.
    /// </summary>
    public void SetQualitySetting(bool bLow, bool bExpensiveChange = false)
    {
        LowQuality = bLow;

        // 적용 시
        UI_Manager.instance.SetPopUpInfo(Localization.Get("POP_TITLE_INFORM"), Localization.Get("DESC_FUNCTION_RESTART"), UI_Window_PopUp.EPopUpBtn.TwoBtn, new EventDelegate.Callback(SetQuality), null, null
            , Localization.Get("RESTART"), Localization.Get("CANCEL"));
    }

    /// <summary>
    /// Saves LowQuality as Low or High, then resets the UI manager, which the popup presents as a
    /// restart.
    /// </summary>
    private void SetQuality()
    {
        if (LowQuality)
        {
            LocalDataManager.instance.GraphicQuality_Set(GraphicQuality.Low);
        }
        else
        {
            LocalDataManager.instance.GraphicQuality_Set(GraphicQuality.High);
        }

        UI_Manager.instance.Reset();
    }

    /// <summary>
    /// Only logs when NMSession cannot be created and activates Play Games either way; NMSignIn
    /// calls the session without a null check, so it must run after a successful CreateSession.
    /// </summary>
    public void CreateSession()
    {
        if (NMSession.CreateSession() == true)
        { }
        else
        {
            Debug.LogError("Can not Create NMSession");
        }




        GooglePlayGames.PlayGamesPlatform.Activate();
    }

    /// <summary>
    /// Sets the SDK zone before initialising in-app purchases, so purchase setup always follows the
    /// zone choice.
    /// </summary>
    public void NMSetSZone(string Zone)
    {
        NMConfiguration.SetZone(Zone);
        
        IAP_Init();
    }

    public bool NetmarblePushError; // 에러 발생

    /// <summary>
    /// Shows the preloader while sign-in runs; NMOnSignIn hides it when the SDK answers.
    /// </summary>
    public void NMSignIn()
    {
        NMSession.GetInstance().SignIn(NMOnSignIn);
        UI_Manager.instance.NetUI_ShowPreloader();
    }

    public string RegistrationID = string.Empty;

    /// <summary>
    /// Refreshes RegistrationID from ActivityManager; NMOnSignIn does the same after
    /// ActivityManager.Init.
    /// </summary>
    public void CheckRegistrationID()
    {
        RegistrationID = ActivityManager.GetInstance().GetRegistrationId();
    }

    /// <summary>
    /// Counts only the Facebook, Google Plus and EMAID links; Apple Game Center is not counted. For
    /// example, Facebook plus EMAID gives 2, so unlinking either one calls the SDK, while a lone
    /// Google Plus link gives 1, so unlinking it resets the account instead.
    /// </summary>
    private int GetCIDCount()
    {
        int nCount = 0;
        if (FacebookID != null && FacebookID.Length > 0)
            nCount++;

        if (GooglePlusID != null && GooglePlusID.Length > 0)
            nCount++;

        if (EMAID != null && EMAID.Length > 0)
            nCount++;

        return nCount;
    }

    /// <summary>
    /// Runs for success and failure alike. It refreshes the cached IDs, applies the phone language
    /// on a device that has not yet connected an account, stores the result, and checks the Play
    /// Games and Game Center logins before branching.
    /// </summary>
    private void NMOnSignIn(NMResult result, System.Collections.Generic.List<NMChannelConnectOption> ChannelConnectOptionList)
    {
        UI_Manager.instance.NetUI_HidePreloader();
        UI_Manager.instance.ENMSDK_AddLogMsg("[Callback] OnSignIn : " + result.ToString());

        UpdateLoginInfo();

        if (!LocalDataManager.instance.IsAccountConnected_Get())
        {
            UI_AccountInfo_Language.LanguageCode lanCode = FontManager.GetInstance().GetNMSystemLanguage();

            // 폰 언어 기본 설정에 맞춰서 셋팅해준다.
            Localization.language = lanCode.ToString();
            LocalDataManager.instance.Language_Set(lanCode);
            UILabel.ChangeFont();
        }

        Debug_CheckAccountID();

        SetResult(result);

        CheckGoogleGamesAuthenticate();

        CheckAppleGameCenterAuthenticate();

        // The label names only the first linked channel in the order Facebook, Google Plus, EMAID,
        // Apple; for example, Facebook and EMAID both linked gives "FbID, ", and no link leaves it
        // empty.
        if (result.IsSuccess())
        {
            var facebook = string.Empty;
            if (FacebookID != null && FacebookID.Length > 0)
                facebook += "FbID, ";
            else if (GooglePlusID != null && GooglePlusID.Length > 0)
                facebook += "GPID, ";
            else if (EMAID != null && EMAID.Length > 0)
                facebook += "EMAID, ";
            else if (AppleGameCenterID != null && AppleGameCenterID.Length > 0)
                facebook = "AplID, ";

            CompleteRegistration(facebook);

            Debug.Log("SignIn OK.");

            //Activity 실행
            Debug.Log("NMSSSA Run Start");

            // ActivityManager is initialised with the player ID before the registration ID is read
            // from it.
            ActivityManager.GetInstance().Init(PlayerID);

            RegistrationID = ActivityManager.GetInstance().GetRegistrationId();
        }
        else
        {
            Debug.Log("SignIn Failed.");

            // All three popup callbacks are NMSignIn, so any button or dismissal retries sign-in.
            string sTitle = Localization.Get("POP_TITLE_NOTICE");
            string sContent = string.Format(Localization.Get("POP_DESC_SERVER_DELAY"));
            UI_Manager.instance.SetPopUpInfo(sTitle, sContent, UI_Window_PopUp.EPopUpBtn.OneBtn, NMSignIn, NMSignIn, NMSignIn);
        }
    }

    /// <summary>
    /// Signed in means a non-empty game token, which ResetSession clears.
    /// </summary>
    public bool IsOnSignIn()
    {
        return GameToken != null && GameToken.Length > 0;
    }

    private void LateUpdate_Account()
    {
        CheckPermission();
    }

    /// <summary>
    /// Polls while a Google Plus permission request is pending. State 1 repeats Connect_GooglePlus
    /// with the stored callback, and that call must come before bWaitPermission is cleared: while
    /// the flag is true, the call connects instead of asking again. State 2 hides the preloader,
    /// drops the callback and sets CheckPermission_Failed. Any other state keeps waiting.
    /// </summary>
    private void CheckPermission()
    {
        if (bWaitPermission == true)
        {
            var nCode = ActivityManager.GetInstance().GetPermissionState();
            if (nCode == 1)
            {
                Connect_GooglePlus(GoogleCallback);
                bWaitPermission = false;
            }
            else if (nCode == 2)
            {
                // 거절
                UI_Manager.instance.NetUI_HidePreloader();
                bWaitPermission = false;
                GoogleCallback = null;

                CheckPermission_Failed = true;
            }
        }
    }

    /// <summary>
    /// Does nothing without an SDK session. The first call, with bWaitPermission false, only
    /// requests permission and leaves the preloader showing. The second call, made by
    /// CheckPermission after a grant, connects with the given callback, or with
    /// OnConnectToGOOGLEPLUS when that callback is null.
    /// </summary>
    public void Connect_GooglePlus(NMSession.ConnectToChannelDelegate callback)
    {
        if (NMSession.GetInstance() != null)
        {
            GoogleCallback = callback;

            UI_Manager.instance.NetUI_ShowPreloader();

            if (bWaitPermission == true)
            {
                if (callback == null)
                    NMSession.GetInstance().ConnectToChannel(NMChannel.GooglePlus, OnConnectToGOOGLEPLUS);
                else
                    NMSession.GetInstance().ConnectToChannel(NMChannel.GooglePlus, callback);
            }
            else
            {
                ActivityManager.GetInstance().CheckPermission();
                bWaitPermission = true;
            }
        }
    }

    /// <summary>
    /// Asks for confirmation only when a Google Plus ID is cached. The popup text depends on
    /// whether other counted channels remain, and both paths confirm into DisConnectGOOGLEPLUS,
    /// which checks the count again.
    /// </summary>
    public void DisConnect_GooglePlus()
    {
        if (NMSession.GetInstance() != null && GooglePlusID != null && GooglePlusID.Length > 0)
        {
            if (GetCIDCount() > 1)
            {
                UI_Manager.instance.SetPopUpInfo(Localization.Get("LOGIN_GOOGLE"), Localization.Get("LOGIN_DESC_8"), UI_Window_PopUp.EPopUpBtn.TwoBtn, DisConnectGOOGLEPLUS);
            }
            else
            {
                UI_Manager.instance.SetPopUpInfo(Localization.Get("LOGIN_GOOGLE"), Localization.Get("ACCOUNT_CONNECT_RELEASE"), UI_Window_PopUp.EPopUpBtn.TwoBtn, DisConnectGOOGLEPLUS);
            }
        }
    }

    /// <summary>
    /// A null callback means the default handler OnConnectToNETMARBLE receives the result.
    /// </summary>
    public void Connect_EveryNetmarble(NMSession.ConnectToChannelDelegate callback)
    {
        if (NMSession.GetInstance() != null)
        {
            UI_Manager.instance.NetUI_ShowPreloader();

            if (callback == null)
                NMSession.GetInstance().ConnectToChannel(NMChannel.EveryNetmarble, OnConnectToNETMARBLE);
            else
                NMSession.GetInstance().ConnectToChannel(NMChannel.EveryNetmarble, callback);
        }
    }

    public void DisConnect_EveryNetmarble()
    {
        if (NMSession.GetInstance() != null && EMAID != null && EMAID.Length > 0)
        {
            if (GetCIDCount() > 1)
            {
                UI_Manager.instance.SetPopUpInfo(Localization.Get("LOGIN_EMAIL"), Localization.Get("LOGIN_DESC_8"), UI_Window_PopUp.EPopUpBtn.TwoBtn, DisConnectEVERYNETMARBLE);
            }
            else
            {
                UI_Manager.instance.SetPopUpInfo(Localization.Get("LOGIN_EMAIL"), Localization.Get("ACCOUNT_CONNECT_RELEASE"), UI_Window_PopUp.EPopUpBtn.TwoBtn, DisConnectEVERYNETMARBLE);
            }
        }
    }

    /// <summary>
    /// Ignores a click within one second of the last accepted one: a click at 10.2 s stores 10.2,
    /// and a click at 10.9 s returns because 10.9 &lt; 11.2. The time is stored before the session
    /// check, so a click without a session still starts the window.
    /// </summary>
    public void Connect_Facebook(NMSession.ConnectToChannelDelegate callback)
    {
        if (Time.time < m_fFacebookClicktime + 1.0f)
        {
            Debug.Log("--dev : acc : ZENNOBEX_Mist_Account : Connect_Facebook too fast just return.");
            return;
        }
        m_fFacebookClicktime = Time.time;
        if (NMSession.GetInstance() != null)
        {
            UI_Manager.instance.NetUI_ShowPreloader();

            if (callback == null)
                NMSession.GetInstance().ConnectToChannel(NMChannel.Facebook, OnConnectToFACEBOOK);
            else
                NMSession.GetInstance().ConnectToChannel(NMChannel.Facebook, callback);
        }
    }

    public void DisConnect_Facebook()
    {
        if (NMSession.GetInstance() != null && FacebookID != null && FacebookID.Length > 0)
        {
            if (GetCIDCount() > 1)
            {
                UI_Manager.instance.SetPopUpInfo(Localization.Get("LOGIN_FACEBOOK"), Localization.Get("LOGIN_DESC_8"), UI_Window_PopUp.EPopUpBtn.TwoBtn, DisConnectFaceBook);
            }
            else
            {
                UI_Manager.instance.SetPopUpInfo(Localization.Get("LOGIN_FACEBOOK"), Localization.Get("ACCOUNT_CONNECT_RELEASE"), UI_Window_PopUp.EPopUpBtn.TwoBtn, DisConnectFaceBook);
            }
        }
    }

    public void Connect_AppleGameCenter(NMSession.ConnectToChannelDelegate callback)
    {
        if (NMSession.GetInstance() != null)
        {
            UI_Manager.instance.NetUI_ShowPreloader();

            if (callback == null)
                NMSession.GetInstance().ConnectToChannel(NMChannel.AppleGameCenter, OnConnectToAppleGameCenter);
            else
                NMSession.GetInstance().ConnectToChannel(NMChannel.AppleGameCenter, callback);
        }
    }

    /// <summary>
    /// Unlike the other disconnects, it shows the same popup whatever GetCIDCount returns, and its
    /// confirm handler unlinks without a count check.
    /// </summary>
    public void DisConnect_AppleGameCenter()
    {
        if (NMSession.GetInstance() != null && AppleGameCenterID != null && AppleGameCenterID.Length > 0)
        {
            UI_Manager.instance.SetPopUpInfo("Game Center", Localization.Get("LOGIN_DESC_8"), UI_Window_PopUp.EPopUpBtn.TwoBtn, DisConnectAppleGameCenter);
        }
    }

    // 0번째 계정을 지운 경우, 타이틀로 이동 시킵니다.
    public void Account_Reset_for_DisConnect()
    {
        // Clears the cached IDs and the SDK session, marks the account as not connected and the
        // agreement as not accepted, then resets the UI.
        ResetSession();

        LocalDataManager.instance.IsAccountConnected_Set(false);
        LocalDataManager.instance.IsAgreedPaper_Set(false);
        
        UI_Manager.instance.Reset();
    }

    /// <summary>
    /// Skips the confirmation popup. With another counted channel it unlinks at once; as the last
    /// one, it shows a one-button notice whose button resets the account.
    /// </summary>
    public void DisConnectGOOGLEPLUS_Force()
    {
        if (GetCIDCount() > 1)
        {
            NMSession.GetInstance().DisconnectFromChannel(NMChannel.GooglePlus, OnDisconnectToGOOGLEPLUS);
        }
        else
        {
            UI_Manager.instance.SetPopUpInfo(Localization.Get("LOGIN_GOOGLE"), Localization.Get("ACCOUNT_CONNECT_RELEASE_RESTART"), UI_Window_PopUp.EPopUpBtn.OneBtn, Account_Reset_for_DisConnect);
        }
    }

    /// <summary>
    /// Confirm handler for DisConnect_GooglePlus; it counts again at confirmation time, and as the
    /// last counted channel it resets the account without asking the SDK to unlink.
    /// </summary>
    private void DisConnectGOOGLEPLUS()
    {
        if (GetCIDCount() > 1)
        {
            UI_Manager.instance.NetUI_ShowPreloader();
            UI_Manager.instance.ENMSDK_AddLogMsg("DisConnectGOOGLEPLUS");
            NMSession.GetInstance().DisconnectFromChannel(NMChannel.GooglePlus, OnDisconnectToGOOGLEPLUS);
        }
        else
        {
            Account_Reset_for_DisConnect();
        }
    }

    private void DisConnectEVERYNETMARBLE()
    {
        if (GetCIDCount() > 1)
        {
            UI_Manager.instance.NetUI_ShowPreloader();
            UI_Manager.instance.ENMSDK_AddLogMsg("DisConnectEVERYNETMARBLE");
            NMSession.GetInstance().DisconnectFromChannel(NMChannel.EveryNetmarble, OnDisconnectToEVERYNETMARBLE);
        }
        else
        {
            Account_Reset_for_DisConnect();
        }
    }

    private void DisConnectFaceBook()
    {
        if (GetCIDCount() > 1)
        {
            UI_Manager.instance.NetUI_ShowPreloader();
            UI_Manager.instance.ENMSDK_AddLogMsg("DisConnectFaceBook");
            NMSession.GetInstance().DisconnectFromChannel(NMChannel.Facebook, OnDisconnectToFACEBOOK);
        }
        else
        {
            Account_Reset_for_DisConnect();
        }
    }

    private void DisConnectAppleGameCenter()
    {
        UI_Manager.instance.NetUI_ShowPreloader();
        UI_Manager.instance.ENMSDK_AddLogMsg("DisConnectAppleGameCenter");
        NMSession.GetInstance().DisconnectFromChannel(NMChannel.AppleGameCenter, OnDisconnectToAppleGameCenter);
    }

    /// <summary>
    /// Shows the ended popup without checking the result, then refreshes the cached IDs and the
    /// Play Games login, and stores the result last.
    /// </summary>
    private void OnDisconnectToGOOGLEPLUS(NMResult result)
    {
        UI_Manager.instance.NetUI_HidePreloader();

        UI_Manager.instance.SetPopUpInfo(Localization.Get("LOGIN_GOOGLE"), Localization.Get("LOGIN_ACCESS_END"), UI_Window_PopUp.EPopUpBtn.OneBtn);
        UpdateLoginInfo();

        Debug_CheckAccountID();

        CheckGoogleGamesAuthenticate();

        SetResult(result);
    }

    /// <summary>
    /// Same sequence as OnDisconnectToGOOGLEPLUS, without the Play Games check.
    /// </summary>
    private void OnDisconnectToEVERYNETMARBLE(NMResult result)
    {
        UI_Manager.instance.NetUI_HidePreloader();

        UI_Manager.instance.SetPopUpInfo(Localization.Get("LOGIN_EMAIL"), Localization.Get("LOGIN_ACCESS_END"), UI_Window_PopUp.EPopUpBtn.OneBtn);
        UpdateLoginInfo();

        Debug_CheckAccountID();

        SetResult(result);
    }

    /// <summary>
    /// Same sequence as OnDisconnectToGOOGLEPLUS, without the Play Games check.
    /// </summary>
    private void OnDisconnectToFACEBOOK(NMResult result)
    {
        UI_Manager.instance.NetUI_HidePreloader();

        UI_Manager.instance.SetPopUpInfo(Localization.Get("LOGIN_FACEBOOK"), Localization.Get("LOGIN_ACCESS_END"), UI_Window_PopUp.EPopUpBtn.OneBtn);
        UpdateLoginInfo();

        Debug_CheckAccountID();

        SetResult(result);
    }

    /// <summary>
    /// Same sequence as OnDisconnectToGOOGLEPLUS, without the Play Games check; the popup title is
    /// a fixed string, not a localisation key.
    /// </summary>
    private void OnDisconnectToAppleGameCenter(NMResult result)
    {
        UI_Manager.instance.NetUI_HidePreloader();

        UI_Manager.instance.SetPopUpInfo("Game Center", Localization.Get("LOGIN_ACCESS_END"), UI_Window_PopUp.EPopUpBtn.OneBtn);
        UpdateLoginInfo();

        Debug_CheckAccountID();

        SetResult(result);
    }


    /// <summary>
    /// On success it refreshes the IDs and confirms the link. On failure it logs the options; for
    /// either of two result codes it also keeps the option list. Code 327683 then offers channel
    /// creation with create and cancel buttons, and 327682 loads the channel info for the game
    /// under the Google title. Other failure codes only log.
    /// </summary>
    private void OnConnectToGOOGLEPLUS(NMResult result, System.Collections.Generic.List<NMChannelConnectOption> ChannelConnectOptionList)
    {
        UI_Manager.instance.NetUI_HidePreloader();

        UI_Manager.instance.ENMSDK_AddLogMsg("OnConnectToGOOGLEPLUS");

        SetResult(result);

        if (result.IsSuccess())
        {
            UpdateLoginInfo();

            Debug_CheckAccountID();

            CheckGoogleGamesAuthenticate();

            UI_Manager.instance.SetPopUpInfo(Localization.Get("LOGIN_GOOGLE"), Localization.Get("LOGIN_DESC_4"), UI_Window_PopUp.EPopUpBtn.OneBtn);
        }
        else
        {
            OutputChannelOptionList(ChannelConnectOptionList);
            if (result.Code == 327682 || result.Code == 327683)
            {
                m_ChannelConnectOptionList = ChannelConnectOptionList;

                if (result.Code == 327683)
                {
                    UI_Manager.instance.SetPopUpInfo(Localization.Get("LOGIN_GOOGLE"), string.Format(Localization.Get("LOGIN_DESC_7"), Localization.Get("LOGIN_GOOGLE")), UI_Window_PopUp.EPopUpBtn.TwoBtn,
                        ChannelConnect_CreateChannel, ChannelConnect_Cancel, ChannelConnect_Cancel);
                }
                else if (result.Code == 327682 || result.Code == 327681)
                {
                    ReqConnect_LoadChannelInfoForGame(Localization.Get("LOGIN_GOOGLE"));
                }
            }
        }
    }

    public bool LoadPlayerInfo;

    // Battery
    GDS_ClientDefine.GDS_Battery battery_DB;

    #region SKU
    private bool useStoreSku = false;
    
    //인앱 퍼블리싱
    private System.Collections.Generic.List<NetmarbleS.IAP.IAPSku> mSkuList;
    
    private ZENNOBEX_Mist.VerifyType mVerifyType;
    private NetmarbleS.IAP.PurchaseData mProductInfo = null;
    private int mPackage_shop_id = 0;
    private int mPackage_id = 0;

    private List<NetmarbleS.IAP.Purchase> mPurchaseList;
    #endregion

    private bool bEnterLobby;
}
