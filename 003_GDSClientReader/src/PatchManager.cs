/*
 * Runs the client's startup patch sequence as a state machine keyed by step-name strings. Update
 * calls CheckAndChangeStep every frame. That method reads the pending step name in _NextStep,
 * clears it and runs the matching step method or coroutine, and each step later names its
 * successor with SetNextStep. The sequence downloads the client config, zone set and server list,
 * checks the client version against the zone's allowed range, refreshes the localization CSV, and
 * then handles game data and after it asset bundles: it downloads a patch list, splits its files
 * into cached and uncached queues, and loads one file per step into the bundles manager. A failure
 * records the failing step with SetErrorNextStep and goes through PATCH_ERROR, which retries that
 * step by itself or asks the user, while OnMsg publishes progress through the read-only public
 * properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Unity calls Start and Update only while this component sits on an active GameObject, and the
/// step machine moves forward only through those Update calls.
/// </summary>
public class PatchManager : MonoBehaviour
{
    /// <summary>
    /// A coarse phase shown to observers. The step machine itself is driven by string names, and
    /// several of those names map onto the same value here.
    /// </summary>
    public enum EPatchState
    {
        Patch_Ready,
        Download_FileList,
        Check_FileList,
        Download_File,
        Load_File,
        Save_PatchList,
        Patch_Done
    }

    /// <summary>
    /// Receives the response body text fetched by LoadPatchListFileFromURL.
    /// </summary>
    public delegate void PatchFileListJsonHandler(string text);

    /// <summary>
    /// Written only through OnMsg. Download loops pass the current value back into OnMsg, so the
    /// phase set by the dispatcher stays in place while percent and counts change.
    /// </summary>
    public EPatchState m_ePatchState
    {
        get;
        protected set;
    }

    public string m_strCurFileName
    {
        get;
        protected set;
    }

    /// <summary>
    /// Download progress from 0 to 100, clamped in every loop that computes it.
    /// </summary>
    public int m_iPercent
    {
        get;
        protected set;
    }

    /// <summary>
    /// The 1-based position of the current file within its queue pass. m_iTotalCount holds the size
    /// that queue had when it was filled.
    /// </summary>
    public int m_iCurCount
    {
        get;
        protected set;
    }

    public int m_iTotalCount
    {
        get;
        protected set;
    }

    /// <summary>
    /// Base host for the client config, zone set, server list and localization files. Every request
    /// to it adds GetTimestampString so the URL differs over time.
    /// </summary>
    public const string CDN_Main = "http://patch-cdn.example/client/";
    public const string CDN_Dev = "http://203.0.113.10/CDN/Configurations";
    public const string ZoneSetFile = "/zoneconf/zone.set";
    public const string ServerListFile = "/zoneconf/serverlist.1st";

    /// <summary>
    /// Set by the client-config step. Its gameZone, dataVersion, notice and market URL fields are
    /// read by every later step, so that step has to succeed before StartPatch is called.
    /// </summary>
    public CDN_ClientConfigFile ClientConf;
    public CDN_ZoneSetFile ZoneSet;
    public CDN_ServerListFile ServerList;

    public const string LocalizationVersionFile = "/localization/version.ver";
    public const string LocalizationCSVFile = "/localization/patch_localization.csv";
    public const string LocalizationCSVFileVersionKey_PlayerPref = "LocalizationCSV_Version";
    /// <summary>
    /// Filled by the localization-version step. Its down_yn and version decide whether the CSV step
    /// downloads, reuses the stored file or skips.
    /// </summary>
    public LocalizationCSV_Version LocalizationVersion;
    /// <summary>
    /// File name of the persisted CSV, joined straight onto GetAppStoragePath for both the
    /// existence check and the read and write.
    /// </summary>
    public const string LocalizationCSVFile_Local = "patch_localization.csv";

    /// <summary>
    /// Becomes true only in PatchStep_PatchDone, after both bundle phases have emptied their
    /// queues.
    /// </summary>
    public bool PatchDone
    {
        get;
        protected set;
    }

    public void Awake()
    {
    }

    public void Start()
    {
        // Caps the Unity asset-bundle cache at 1200 MiB (1200 × 1024 × 1024 bytes). This limits
        // what LoadFromCacheOrDownload can keep between runs and so how many files later count as
        // cached.
        Caching.maximumAvailableDiskSpace = 1200L * 1024 * 1024; //1.2GB
        // Keeps the screen on so long downloads are not cut off by the device sleeping.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        PatchDone = false;

        // Only the intro UI is created here. No step is queued, so patching waits for outside
        // calls to StartCDNPatch and then StartPatch.
        if (MonoSingleton<UI_Manager>.instance.LoadIntroUI() == null)
        {
            Debug.LogError("Can not Create Intro UI");
        }
    }

    public void Update()
    {
        // Polling every frame is what moves the machine forward, so a step name set anywhere takes
        // effect on the next frame.
        CheckAndChangeStep();
    }

    public void StartPatch()
    {
        // Starts the second stage with the notice check. That check reads ClientConf, so
        // StartCDNPatch must have finished first.
        SetNextStep("STEP_CDN_CHECK_NOTICE");
    }

    public void StartCDNPatch()
    {
        // The first stage. The client-config step ends by setting an empty next step, which leaves
        // the machine idle until StartPatch is called.
        SetNextStep("STEP_DN_CDN_CONFS_CLIENT_CONF");
    }

    /// <summary>
    /// Fetches a URL and hands its text to the handler. On a network error it logs and ends without
    /// calling the handler, so the caller gets no signal of failure.
    /// </summary>
    protected IEnumerator LoadPatchListFileFromURL(string URL, PatchFileListJsonHandler JsonHandler)
    {
        using (WWW www = new WWW(URL))
        {
            yield return www;

            if (www.error != null)
            {
                // Debug Loading Failed...
                Debug.LogError(www.error);
                yield break;
            }
            JsonHandler(www.text);
        }
    }

    /// <summary>
    /// Loads one bundle through the Unity cache by URL and version, refreshing progress every 0.2 s
    /// and registering the result under fn. An error is only logged and does not touch the step
    /// machine.
    /// </summary>
    IEnumerator LoadFromCacheOrDownload(string url, int Version, int CurCount, int AllCount, string fn)
    {
        using (WWW www = WWW.LoadFromCacheOrDownload(url, Version))
        {
            while (!(www.isDone))
            {
                // for progressbar
                if (www.progress < 1)
                {
                    // For example, progress 0.456 becomes 45. The clamp keeps any reported value
                    // above 1 from showing more than 100.
                    int percent = (int)(www.progress * 100);
                    if (percent > 100)
                        percent = 100;

                    string progmsg = string.Format("{0} ({1})% {2}/{3}", fn, percent, CurCount, AllCount);
                    OnMsg(m_ePatchState, fn, percent, CurCount, AllCount);
                }
                // Polling with a short wait, rather than yielding on the request, lets progress be
                // published while the download runs.
                yield return new WaitForSeconds(0.2f);
            }

            if (www.error != null)
            {
                Debug.LogError("Error load bundle : " + www.error);
                yield break;
            }

            MonoSingleton<BundlesManager>.instance.AddBundle(fn, www.assetBundle);
        }
    }

    /// <summary>
    /// The only writer of the progress properties. Callers that pass just a state and a file name
    /// reset percent and both counts to zero.
    /// </summary>
    protected void OnMsg(EPatchState _State, string _File, int _Percent = 0, int _CurCount = 0, int _AllCount = 0)
    {
        m_ePatchState = _State;
        m_strCurFileName = _File;
        m_iPercent = _Percent;
        m_iCurCount = _CurCount;
        m_iTotalCount = _AllCount;
    }

    /// <summary>
    /// The directory where the localization CSV is kept. Only the iOS branch adds a trailing
    /// separator, and callers append the file name straight after it.
    /// </summary>
    public static string GetAppStoragePath()
    {
        string result = string.Empty;
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            result = Application.temporaryCachePath + "/";
        }
        else if (Application.platform == RuntimePlatform.Android)
        {
            result = Application.temporaryCachePath;
        }
        else
        {
            result = Application.dataPath;
        }
        return result;
    }

    /// <summary>
    /// A relative segment appended to the CDN host chosen in SetGameZoneSetting. It is keyed by the
    /// client version, so each build reads its own bundle folder.
    /// </summary>
    protected string GetCDNBundleBasePath()
    {
        string BasePath = string.Empty;
        BasePath += "/googleplay/resources/";
        BasePath += "v" + BladeWaltzVersion.version + "/";
        return BasePath;
    }

    /// <summary>
    /// Keyed by ClientConf.dataVersion, so it is valid only after the client config has been
    /// parsed.
    /// </summary>
    protected string GetCDNDataBundleBasePath()
    {
        string BasePath = string.Empty;
        BasePath += "/googleplay/gamedata/";
        BasePath += ClientConf.dataVersion + "/";
        return BasePath;
    }

    /// <summary>
    /// Builds a query string from the current local time, so repeated config requests use different
    /// URLs.
    /// </summary>
    protected string GetTimestampString()
    {
        return string.Format("?{0}", DateTime.Now.ToString("yyyyMMddhhmmss"));
    }

    /// <summary>
    /// The first network step. On success it parses the config, resets the retry counter and, when
    /// the zone has changed, clears stored per-zone settings.
    /// </summary>
    protected IEnumerator PatchStep_Download_CDN_Configs_ClientConf()
    {
        string client_conf_name = GetClientConfFileName();
        SetCurrentStep("STEP_DN_CDN_CONFS_CLIENT_CONF", client_conf_name);

        CDN_DebugLog("CDN (1): Download config ==> [READY]");

        string URL = CDN_Main + client_conf_name + GetTimestampString();
        using (WWW www = new WWW(URL))
        {
            yield return www;
            if (www.error != null)
            {
                // Debug Loading Failed...
                Debug.LogError(www.error);

                // Stores this step as the one to re-run and increments the retry counter before
                // handing control to PATCH_ERROR.
                SetErrorNextStep("STEP_DN_CDN_CONFS_CLIENT_CONF", www.error);
                SetNextStep("PATCH_ERROR");
                yield break;
            }

            ClientConf = new CDN_ClientConfigFile();
            ClientConf.Parse(www.text);

            // Resetting the counter on success means the threshold in PatchStep_Error counts only
            // consecutive failures.
            _ErroryRetryCount = 0;
        }

        // When the config names a different zone than the one last stored, the listed local keys
        // are deleted and the new zone is then saved. Later runs in the same zone keep those
        // values.
        if (ClientConf.gameZone != MonoSingleton<LocalDataManager>.instance.GameZone_Get())
        {
            MonoSingleton<LocalDataManager>.instance.DeleteKey(new LocalDataManager.Key[]
            {
                // 공지, 이벤트
                LocalDataManager.Key.Key_Noti,
                LocalDataManager.Key.Key_NotiInfo,

                LocalDataManager.Key.Key_Event,

                // 튜토리얼
                LocalDataManager.Key.Key_TutoInGame,

                // 아이템
                LocalDataManager.Key.Key_Item_New,

                // 푸쉬
                LocalDataManager.Key.Key_Push_Enable,

                // 결재
                LocalDataManager.Key.Key_ShopID,
                LocalDataManager.Key.Key_ShopInfo,
                
                // 무료 뽑기
                LocalDataManager.Key.Key_NewCombo,
                LocalDataManager.Key.Key_ComboUI_Enabel,

                // 코스튬 on/off
                LocalDataManager.Key.Key_CostumeHideInfo,

                // 노말/하드 선택 저장 
                LocalDataManager.Key.key_ChapterDiffSelect,

                // 유저 계정 (OS, Guest)
                LocalDataManager.Key.key_Account_OS,
                LocalDataManager.Key.key_Account_Guest,

                // 인게임 텍스쳐 퀄리티

                LocalDataManager.Key.Key_GraphicQuality,
                LocalDataManager.Key.Key_BGM_Enable,
                LocalDataManager.Key.Key_SFX_Enable,

                LocalDataManager.Key.Key_InGameCamMode,

                //1.1 레이드 최고점수 갱신 인게임 팝업 관련
                LocalDataManager.Key.Key_RaidTopScore,
                LocalDataManager.Key.Key_PackageShopSkip_Time,
                LocalDataManager.Key.Key_PackageShopSkip_Info,
                
                //인게임 내에서 상점 탭 UI가 열렸는지 여부
                LocalDataManager.Key.Key_InGameShop_OpenFirst,

                //ZENNOBEX 에이전트 로그에 사용하는 값들
                LocalDataManager.Key.Key_ZENNOBEXLog_RecentStageID,
                LocalDataManager.Key.Key_ZENNOBEXLog_RecentStageResult,

                LocalDataManager.Key.Key_EventInfo,

                // 푸쉬
                LocalDataManager.Key.Key_GamePushEnable,
                LocalDataManager.Key.Key_ForceFirstPush,

                //Localization
                LocalDataManager.Key.Key_Localization
            });

            MonoSingleton<LocalDataManager>.instance.GameZone_Set(ClientConf.gameZone);
        }

        // A short pause before handing off. The step that follows is not queued from here.
        yield return new WaitForSeconds(0.2f);

        CDN_DebugLog(string.Format("CDN (1) : Download config ==> [DONE], url = {0}", URL));

        // An empty next step puts the machine into idle. The notice check runs only once
        // StartPatch queues it.
        SetNextStep(string.Empty);
    }

    /// <summary>
    /// A relative path whose file name includes the client version string, so each client build
    /// reads its own config file.
    /// </summary>
    protected string GetClientConfFileName()
    {
        string ClientConfFileName = string.Empty;

        ClientConfFileName += "/googleplay/clientconf/";
        ClientConfFileName += string.Format("bladewaltz_v{0}.conf", BladeWaltzVersion.version);

        Debug.Log(ClientConfFileName);
        return ClientConfFileName;
    }

    /// <summary>
    /// When notice_yn is "y" in any letter case, a popup is shown whose buttons all quit the app,
    /// and the machine never moves on. Otherwise the zone set is downloaded next.
    /// </summary>
    protected void PatchStep_CheckCDNMessage()
    {
        SetCurrentStep("STEP_CDN_CHECK_NOTICE", string.Empty);

        CDN_DebugLog("CDN (2) : check notice.. ==> READY");

        if (ClientConf.notice_yn.ToLower() == "y")
        {
            string Title = Localization.Get("POP_TITLE_NOTICE");
            string Desc = string.Format("{0} {1}", ClientConf.noticeMessage, Localization.Get("POP_DESC_NOTICE_SERVERDOWN"));

            MonoSingleton<UI_Manager>.instance.SetPopUpInfo(
                Title,
                Desc,
                UI_Window_PopUp.EPopUpBtn.OneBtn,
                new EventDelegate.Callback(OnMessage_UserOK),
                new EventDelegate.Callback(OnMessage_UserOK),
                new EventDelegate.Callback(OnMessage_UserOK));
        }
        else
        {
            CDN_DebugLog("CDN (2) : check notice.. ==> DONE");
            SetNextStep("STEP_DN_CDN_CONFS_ZONE_SET");
        }
    }

    protected void OnMessage_UserOK()
    {
        // Every button on the notice popup leads here, so a posted notice stops the client.
        Application.Quit();
    }

    /// <summary>
    /// Downloads and parses the zone set. Its failure path and retry counting work the same way as
    /// in the client-config step.
    /// </summary>
    protected IEnumerator PatchStep_Download_CDN_Configs_ZoneSet()
    {
        SetCurrentStep("STEP_DN_CDN_CONFS_ZONE_SET", ZoneSetFile);

        string URL = CDN_Main + ZoneSetFile + GetTimestampString();
        CDN_DebugLog(string.Format("CDN (3) : download zone set ==>url :{0}", URL));
        using (WWW www = new WWW(URL))
        {
            yield return www;
            if (www.error != null)
            {
                // Debug Loading Failed...
                Debug.LogError(www.error);

                SetErrorNextStep("STEP_DN_CDN_CONFS_ZONE_SET", www.error);
                SetNextStep("PATCH_ERROR");
                yield break;
            }

            ZoneSet = new CDN_ZoneSetFile();
            ZoneSet.Parse(www.text);

            _ErroryRetryCount = 0;
        }

        yield return new WaitForSeconds(0.2f);

        CDN_DebugLog("CDN (3) : download zone set ==>DONE");
        SetNextStep("STEP_CDN_CHECK_CLIENT_VERSION");
    }

    /// <summary>
    /// Checks the running client version against the current, minimum and maximum versions the zone
    /// set lists for ClientConf.gameZone, and either moves on or shows a popup.
    /// </summary>
    protected void PatchStep_CheckClientVersion()
    {
        string MarketMinVersion = string.Empty;
        string MarketMaxVersion = string.Empty;
        string CurrentVersion = string.Empty;

        SetCurrentStep("STEP_CDN_CHECK_CLIENT_VERSION", string.Empty);

        CDN_DebugLog("CDN (4) : Check Client Version ==> READY");

        // A false return means the zone set does not define this zone, which leads to an error
        // popup whose buttons all quit.
        if (ZoneSet.GetMinMaxVersion(ClientConf.gameZone, ref MarketMinVersion, ref MarketMaxVersion, ref CurrentVersion))
        {
            // An exact match with the zone's current version skips the range checks.
            if (BladeWaltzVersion.CompareVersion(BladeWaltzVersion.version, CurrentVersion) == 0)
            {
                SetNextStep("STEP_DN_CDN_CONFS_SRV_LIST");
                CDN_DebugLog("CDN (4) : Check Client Version ==> DONE");
            }
            else
            {
                // The checks run in order, and CompareVersion's result is read as a signed
                // comparison. With min 1.0, max 1.2 and client 1.1: it is not above max, not below
                // min, and below max, so the optional-update popup appears.
                if (BladeWaltzVersion.CompareVersion(BladeWaltzVersion.version, MarketMaxVersion) > 0)
                {
                    string Title = Localization.Get("POP_TITLE_NOT_SUPPORT_VERSION");
                    string Desc = Localization.Get("POP_DESC_NOT_SUPPORT_VERSION");

                    MonoSingleton<UI_Manager>.instance.SetPopUpInfo(
                        Title,
                        Desc,
                        UI_Window_PopUp.EPopUpBtn.OneBtn,
                        new EventDelegate.Callback(UIOK_NotSupportedVersion),
                        new EventDelegate.Callback(UIOK_NotSupportedVersion),
                        new EventDelegate.Callback(UIOK_NotSupportedVersion)
                        );
                }
                else if (BladeWaltzVersion.CompareVersion(BladeWaltzVersion.version, MarketMinVersion) < 0)
                {
                    string Title = Localization.Get("POP_TITLE_MOVEMARKET");
                    string Desc = Localization.Get("POP_DESC_MOVEMARKET");

                    MonoSingleton<UI_Manager>.instance.SetPopUpInfo(
                        Title,
                        Desc,
                        UI_Window_PopUp.EPopUpBtn.OneBtn,
                        new EventDelegate.Callback(UIOK_MoveToMarcketForUpdate),
                        new EventDelegate.Callback(UIOK_MoveToMarcketForUpdate),
                        new EventDelegate.Callback(UIOK_MoveToMarcketForUpdate)
                        );
                }
                else if (BladeWaltzVersion.CompareVersion(BladeWaltzVersion.version, MarketMaxVersion) < 0)
                {
                    string Title = Localization.Get("POP_TITLE_NEW_VERSION_RELEASE");
                    string Desc = Localization.Get("POP_DESC_NEW_VERSION_RELEASE");

                    MonoSingleton<UI_Manager>.instance.SetPopUpInfo(
                        Title,
                        Desc,
                        UI_Window_PopUp.EPopUpBtn.TwoBtn,
                        new EventDelegate.Callback(UIOK_NewVersion),
                        new EventDelegate.Callback(UICancle_NewVersion),
                        new EventDelegate.Callback(UICancle_NewVersion)
                        );
                }
                else
                {
                    // Reached when the client is neither above max, below min nor below max, which
                    // means it equals max but not the current version. Patching continues.
                    SetNextStep("STEP_DN_CDN_CONFS_SRV_LIST");
                    CDN_DebugLog("CDN (4) : Check Client Version ==> DONE");
                }
            }
        }
        else
        {
            MonoSingleton<UI_Manager>.instance.SetPopUpInfo(
                "Error",
                "Undefined GameZone! " + ClientConf.gameZone,
                UI_Window_PopUp.EPopUpBtn.OneBtn,
                new EventDelegate.Callback(UIOK_GameZoneError),
                new EventDelegate.Callback(UIOK_GameZoneError),
                new EventDelegate.Callback(UIOK_GameZoneError)
                );
        }
    }

    protected void UIOK_NotSupportedVersion()
    {
        Application.Quit();
    }

    /// <summary>
    /// The forced-update path opens the store page from the config and then quits, since the client
    /// is below the minimum version.
    /// </summary>
    protected void UIOK_MoveToMarcketForUpdate()
    {
        Application.OpenURL(ClientConf.marketUrl);
        Application.Quit();
    }

    protected void UIOK_GameZoneError()
    {
        Application.Quit();
    }

    protected void UIOK_NewVersion()
    {
        Application.OpenURL(ClientConf.marketUrl);
        Application.Quit();
    }
    /// <summary>
    /// Declining the optional update continues the sequence as if the version had passed.
    /// </summary>
    protected void UICancle_NewVersion()
    {
        SetNextStep("STEP_DN_CDN_CONFS_SRV_LIST");
    }

    /// <summary>
    /// Downloads the server list and then calls SetGameZoneSetting, which needs both the list and
    /// ClientConf.
    /// </summary>
    protected IEnumerator PatchStep_Download_CDN_Configs_ServerList()
    {
        SetCurrentStep("STEP_DN_CDN_CONFS_SRV_LIST", ServerListFile);

        CDN_DebugLog("CDN (5) : Download Server List ==> READY");

        string URL = CDN_Main + ServerListFile + GetTimestampString();

        Debug.Log(URL);
        using (WWW www = new WWW(URL))
        {
            yield return www;
            if (www.error != null)
            {
                // Debug Loading Failed...
                Debug.LogError(www.error);

                SetErrorNextStep("STEP_DN_CDN_CONFS_SRV_LIST", www.error);
                SetNextStep("PATCH_ERROR");
                yield break;
            }

            ServerList = new CDN_ServerListFile();
            ServerList.Parse(www.text);
            _ErroryRetryCount = 0;
        }
        // Runs only after a successful parse, so GameZoneSetting is created from fresh server-list
        // data before localization begins.
        SetGameZoneSetting();

        yield return new WaitForSeconds(0.2f);

        CDN_DebugLog("CDN (5) : Download Server List ==> DONE");
        SetNextStep("STEP_DN_LOCALIZATION_VERSIONFILE");
    }

    /// <summary>
    /// Picks the server entry and CDN host for the configured zone, and appends the bundle and data
    /// paths to that host. A zone name that matches no case leaves GameZoneSetting.Create uncalled.
    /// </summary>
    protected void SetGameZoneSetting()
    {
        switch (ClientConf.gameZone)
        {
            case "REAL":
                {
                    // For the REAL zone the server set depends on the region code reported by the
                    // region singleton.
                    switch (MonoSingleton<ZENNOBEX_Mist>.instance.Region)
                    {
                        case "kr":
                            GameZoneSetting.Create(
                                ClientConf.gameZone,
                                ServerList.REAL_Region_KR,
                                ServerList.CDN_KR + GetCDNBundleBasePath(),
                                ServerList.CDN_KR + GetCDNDataBundleBasePath());
                            break;

                        case "asia":
                            GameZoneSetting.Create(
                                ClientConf.gameZone,
                                ServerList.REAL_Region_ASIA,
                                ServerList.CDN_ASIA + GetCDNBundleBasePath(),
                                ServerList.CDN_ASIA + GetCDNDataBundleBasePath());
                            break;

                        case "cn":
                            GameZoneSetting.Create(
                                ClientConf.gameZone,
                                ServerList.REAL_Region_CHINA,
                                ServerList.CDN_CHINA + GetCDNBundleBasePath(),
                                ServerList.CDN_CHINA + GetCDNDataBundleBasePath());
                            break;

                        case "jp":
                            GameZoneSetting.Create(
                                ClientConf.gameZone,
                                ServerList.REAL_Region_JAPAN,
                                ServerList.CDN_JAPAN + GetCDNBundleBasePath(),
                                ServerList.CDN_JAPAN + GetCDNDataBundleBasePath());
                            break;

                        case "tw":
                            GameZoneSetting.Create(
                                ClientConf.gameZone,
                                ServerList.REAL_Region_TAIWAN,
                                ServerList.CDN_TAIWAN + GetCDNBundleBasePath(),
                                ServerList.CDN_TAIWAN + GetCDNDataBundleBasePath());
                            break;

                        // Any region code not listed above falls back to the global server entry
                        // and CDN.
                        default:
                            GameZoneSetting.Create(
                                ClientConf.gameZone,
                                ServerList.REAL_Region_GLOBAL,
                                ServerList.CDN_GLOBAL + GetCDNBundleBasePath(),
                                ServerList.CDN_GLOBAL + GetCDNDataBundleBasePath());
                            break;
                    }  
                }   
                break;

            case "FUNCTION_QA":
                GameZoneSetting.Create(
                    ClientConf.gameZone,
                    ServerList.QA_Function,
                    ServerList.CDN_QA_Function + GetCDNBundleBasePath(),
                    ServerList.CDN_QA_Function + GetCDNDataBundleBasePath());
                break;

            case "PERFORMANCE_QA":
                GameZoneSetting.Create(
                    ClientConf.gameZone,
                    ServerList.QA_Performance,
                    ServerList.CDN_QA_Performance + GetCDNBundleBasePath(),
                    ServerList.CDN_QA_Performance + GetCDNDataBundleBasePath());
                break;

            case "IOS_APPROVAL":
                GameZoneSetting.Create(
                    ClientConf.gameZone,
                    ServerList.IOS_Approval,
                    ServerList.CDN_IOS_Approbal + GetCDNBundleBasePath(),
                    ServerList.CDN_IOS_Approbal + GetCDNDataBundleBasePath());
                break;

            case "LQA_QA":
                GameZoneSetting.Create(ClientConf.gameZone,
                    ServerList.QA_LQA,
                    ServerList.CDN_QA_LQA + GetCDNBundleBasePath(),
                    ServerList.CDN_QA_LQA + GetCDNDataBundleBasePath());
                break;
        }
    }

    protected void CDN_DebugLog(string msg)
    {
        Debug.Log("[CDN]==>" + msg);
    }

    /// <summary>
    /// Downloads the localization version file. The CSV step relies on LocalizationVersion being
    /// set here.
    /// </summary>
    protected IEnumerator PatchStep_Download_LocalizationVersionFile()
    {
        SetCurrentStep("STEP_DN_LOCALIZATION_VERSIONFILE", LocalizationVersionFile);

        string URL = CDN_Main + LocalizationVersionFile + GetTimestampString();
        Localiztion_DebugLog(string.Format("LOCALIZTION (1) : download localization version ==>url :{0}", URL));
        using (WWW www = new WWW(URL))
        {
            yield return www;
            if (www.error != null)
            {
                // Debug Loading Failed...
                Debug.LogError(www.error);

                SetErrorNextStep("STEP_DN_LOCALIZATION_VERSIONFILE", www.error);
                SetNextStep("PATCH_ERROR");
                yield break;
            }

            LocalizationVersion = new LocalizationCSV_Version();
            LocalizationVersion.Parse(www.text);

            _ErroryRetryCount = 0;
        }

        yield return new WaitForSeconds(0.2f);

        Localiztion_DebugLog("LOCALIZTION (1) : download localization version ==>DONE");
        SetNextStep("DOWNLOAD_LOCALIZTION_CSV");

    }

    /// <summary>
    /// Does something only when the version file says down_yn is "y". Otherwise it goes straight to
    /// the game-data patch list and no CSV is applied.
    /// </summary>
    protected IEnumerator PatchStep_Download_LocalizationCSV()
    {
        string _download_url = CDN_Main + LocalizationCSVFile + GetTimestampString();

        SetCurrentStep("DOWNLOAD_LOCALIZTION_CSV", LocalizationCSVFile);

        if (LocalizationVersion.down_yn == "y")
        {
            bool IsCached = false;
            // The stored copy is reused only when the recorded version is at least the remote one
            // and the file still exists. For example, stored 5 with remote 5 and the file present
            // reuses it, while stored 4 or a missing file downloads again.
            if (MonoSingleton<LocalDataManager>.instance.Localization_Has())
            {
                int localversion = MonoSingleton<LocalDataManager>.instance.Localization_Get();
                if (localversion >= LocalizationVersion.version)
                {
                    if (System.IO.File.Exists(GetAppStoragePath() + LocalizationCSVFile_Local))
                    {
                        IsCached = true;
                    }
                }
            }
                
            if (!IsCached)
            {
                using (WWW www = new WWW(_download_url))
                {
                    // The loop also stops on an error, so a failed request does not wait for
                    // isDone.
                    while (!(www.isDone) && string.IsNullOrEmpty(www.error))
                    {
                        // for progressbar
                        if (www.progress < 1)
                        {
                            int percent = (int)(www.progress * 100);
                            if (percent > 100)
                                percent = 100;

                            // The CSV is reported as a single file, 1 of 1.
                            OnMsg(EPatchState.Download_FileList, LocalizationCSVFile_Local, percent, 1, 1);
                        }
                        yield return new WaitForSeconds(0.2f);
                    }

                    if (www.error != null)
                    {
                        Debug.LogError("Error load localization csv : " + www.error);
                        SetErrorNextStep("DOWNLOAD_LOCALIZTION_CSV", www.error);
                        SetNextStep("PATCH_ERROR");
                        yield break;
                    }

                    // The file is written before the version is recorded, so a failed write never
                    // leaves a version number that points to a missing file.
                    System.IO.File.WriteAllBytes(GetAppStoragePath() + LocalizationCSVFile_Local, www.bytes);
                    MonoSingleton<LocalDataManager>.instance.Localization_Set(LocalizationVersion.version);

                    _ErroryRetryCount = 0;
                }
            }
            // Reads whichever copy is now on disk, either the reused one or the one just written,
            // and applies it to Localization.
            byte[] cvsDATA = System.IO.File.ReadAllBytes(GetAppStoragePath() + LocalizationCSVFile_Local);
            if (cvsDATA != null)
            {
                Localization.PatchCSV(cvsDATA);
            }
        }

        SetNextStep("STEP_DN_GAME_DATA_PATCH_LIST");
    }
    protected void Localiztion_DebugLog(string msg)
    {
        Debug.Log("[LOCALIZTION]==>" + msg);
    }


    /// <summary>
    /// Each branch clears _NextStep before starting its work, so the step runs once even though
    /// this method is called every frame. The step sets its successor when it finishes. An unknown
    /// name is cleared and logged, which leaves the machine idle.
    /// </summary>
    protected void CheckAndChangeStep()
    {
        if (_NextStep != string.Empty)
        {
            if (_NextStep == "STEP_DN_CDN_CONFS_CLIENT_CONF")
            {
                _NextStep = string.Empty;

                // Passing only a state resets the file name, percent and counts shown to observers
                // at the start of each step.
                OnMsg(EPatchState.Download_FileList, string.Empty);
                StartCoroutine(PatchStep_Download_CDN_Configs_ClientConf());
            }
            else if (_NextStep == "STEP_CDN_CHECK_NOTICE")
            {
                _NextStep = string.Empty;

                OnMsg(EPatchState.Check_FileList, string.Empty);
                PatchStep_CheckCDNMessage();
            }
            else if (_NextStep == "STEP_DN_CDN_CONFS_ZONE_SET")
            {
                _NextStep = string.Empty;

                OnMsg(EPatchState.Download_FileList, string.Empty);
                StartCoroutine(PatchStep_Download_CDN_Configs_ZoneSet());
            }
            else if (_NextStep == "STEP_CDN_CHECK_CLIENT_VERSION")
            {
                _NextStep = string.Empty;

                OnMsg(EPatchState.Check_FileList, string.Empty);
                PatchStep_CheckClientVersion();
            }
            else if (_NextStep == "STEP_DN_CDN_CONFS_SRV_LIST")
            {
                _NextStep = string.Empty;

                OnMsg(EPatchState.Download_FileList, string.Empty);
                StartCoroutine(PatchStep_Download_CDN_Configs_ServerList());
            }
            else if (_NextStep == "STEP_DN_LOCALIZATION_VERSIONFILE")
            {
                _NextStep = string.Empty;

                OnMsg(EPatchState.Check_FileList, string.Empty);
                StartCoroutine(PatchStep_Download_LocalizationVersionFile());
            }
            else if (_NextStep == "DOWNLOAD_LOCALIZTION_CSV")
            {
                _NextStep = string.Empty;

                OnMsg(EPatchState.Check_FileList, string.Empty);
                StartCoroutine(PatchStep_Download_LocalizationCSV());
            }
            else if (_NextStep == "STEP_DN_GAME_DATA_PATCH_LIST")
            {
                _NextStep = string.Empty;

                OnMsg(EPatchState.Check_FileList, string.Empty);
                StartCoroutine(PatchStep_Download_GameDataPatchListFile());
            }
            else if (_NextStep == "STEP_CHECK_GAME_DATA_VERSION")
            {
                _NextStep = string.Empty;

                OnMsg(EPatchState.Check_FileList, string.Empty);
                PatchStep_GameDataVersionCheck();
            }
            else if (_NextStep == "DOWNLOAD_NEXT_NEED_UPDATE_GAME_DATA_FILE")
            {
                _NextStep = string.Empty;

                OnMsg(EPatchState.Check_FileList, string.Empty);
                StartCoroutine(PatchStep_Download_NeedUpdateGameDataFileOneByOne());
            }
            else if (_NextStep == "LOAD_NEXT_NO_NEED_GAME_DATA_BUNDLE_FILE")
            {
                _NextStep = string.Empty;

                OnMsg(EPatchState.Check_FileList, string.Empty);
                StartCoroutine(PatchStep_Load_NoNeedUpdateGameDataFileOneByOne());
            }
            else if (_NextStep == "STEP_DN_PATCH_LIST")
            {
                _NextStep = string.Empty;

                OnMsg(EPatchState.Download_FileList, string.Empty);
                StartCoroutine(PatchStep_Download_PatchListFile());
            }
            else if (_NextStep == "STEP_CHECK_VERSION")
            {
                _NextStep = string.Empty;

                OnMsg(EPatchState.Check_FileList, string.Empty);
                PatchStep_VersionCheck();
            }
            else if (_NextStep == "DOWNLOAD_NEXT_NEED_UPDATE_FILE")
            {
                _NextStep = string.Empty;

                OnMsg(EPatchState.Download_File, string.Empty);
                StartCoroutine(PatchStep_Download_NeedUpdateFileOneByOne());
            }
            else if (_NextStep == "LOAD_NEXT_NO_NEED_BUNDLE_FILE")
            {
                _NextStep = string.Empty;

                OnMsg(EPatchState.Load_File, string.Empty);
                StartCoroutine(PatchStep_Load_NoNeedUpdateFileOneByOne());
            }
            else if (_NextStep == "PATCH_ERROR")
            {
                // The error branch does not call OnMsg, so observers keep seeing the phase and
                // file that failed.
                _NextStep = string.Empty;
                StartCoroutine(PatchStep_Error());
            }
            else if (_NextStep == "PATCH_DONE")
            {
                OnMsg(EPatchState.Patch_Done, string.Empty);
                _NextStep = string.Empty;
                PatchStep_PatchDone();
            }
            else
            {
                _NextStep = string.Empty;
                Debug.LogError("CheckAndChangeStep() ===> Not Registed Step");
            }
        }
    }

    /// <summary>
    /// _CurrentStep and _CurrentDownloadFile record the running step for logging. An empty
    /// _NextStep means no step is pending.
    /// </summary>
    protected string _CurrentStep = string.Empty;
    protected string _CurrentDownloadFile = string.Empty;
    protected string _NextStep = string.Empty;

    /// <summary>
    /// _ErrorNextStep is the step to re-run on retry. _ErrorUI_Result is -1 when idle, 0 while
    /// waiting for the user, and 1 to retry.
    /// </summary>
    protected string _ErrorNextStep = string.Empty;
    protected string _ErrorMsg = string.Empty;
    protected int _ErrorUI_Result = -1;
    /// <summary>
    /// Counts consecutive failures. Every successful download resets it to 0.
    /// </summary>
    protected int _ErroryRetryCount = 0;

    protected void SetCurrentStep(string StepName, string cur_dn_file)
    {
        _CurrentStep = StepName;
        _CurrentDownloadFile = cur_dn_file;
    }

    protected void SetNextStep(string NextStep)
    {
        _NextStep = NextStep;
    }

    /// <summary>
    /// Called before every PATCH_ERROR, so the counter rises by one for each failed attempt.
    /// </summary>
    protected void SetErrorNextStep(string ErrorNextStep, string ErrorMsg)
    {
        _ErrorNextStep = ErrorNextStep;
        _ErrorMsg = ErrorMsg;
        _ErroryRetryCount++;
    }

    /// <summary>
    /// Set from ServerSetting at the start of each patch-list step, including retries, so all file
    /// URLs in a phase share one base.
    /// </summary>
    protected string BaseUrl = string.Empty;
    protected string BaseGameDataUrl = string.Empty;

    /// <summary>
    /// The same file name is requested under both the game-data base and the bundle base.
    /// </summary>
    public const string PatchListFilename = "patchlist.txt";

    // File List
    protected IEnumerator PatchStep_Download_GameDataPatchListFile()
    {
        // Refreshed on every attempt, so each retry of this step uses the base URL current at that
        // moment.
        CheckBaseGameDataUrl();
        SetCurrentStep("STEP_DN_GAME_DATA_PATCH_LIST", PatchListFilename);

        string URL = BaseGameDataUrl + PatchListFilename;
        Debug.Log(URL);

        using (WWW www = new WWW(URL))
        {
            yield return www;

            if (www.error != null)
            {
                // Debug Loading Failed...
                Debug.LogError(www.error);

                SetErrorNextStep("STEP_DN_GAME_DATA_PATCH_LIST", www.error);
                SetNextStep("PATCH_ERROR");
                yield break;
            }

            _GameDataPatchVersionFile = new PatchVersionFile();
            _GameDataPatchVersionFile.Parse(www.text);

            _ErroryRetryCount = 0;
        }

        SetNextStep("STEP_CHECK_GAME_DATA_VERSION");
    }

    protected PatchVersionFile _GameDataPatchVersionFile;

    /// <summary>
    /// Sorts each listed game-data file by whether Unity has it cached at the listed version.
    /// Cached files go to the load queue and the rest to the download queue.
    /// </summary>
    protected void PatchStep_GameDataVersionCheck()
    {
        SetCurrentStep("STEP_CHECK_GAME_DATA_VERSION", string.Empty);

        foreach (KeyValuePair<string, PatchVersionFile.PatchFileInfo> fn in _GameDataPatchVersionFile.FileInfos)
        {
            string url = BaseGameDataUrl + fn.Key;
            int Version = fn.Value.version;

            if (Caching.IsVersionCached(url, Version))
            {
                _Queue_DontNeedUpdateAssets.Enqueue(fn.Key);
            }
            else
            {
                _Queue_NeedUpdateAssets.Enqueue(fn.Key);
            }
        }

        // These snapshots become the totals in progress messages, since the queues shrink as files
        // finish.
        _Count_NeedUpdateAssets = _Queue_NeedUpdateAssets.Count;
        _Count_DontNeedUpdateAssets = _Queue_DontNeedUpdateAssets.Count;

        if (_Queue_NeedUpdateAssets.Count > 0)
            SetNextStep("DOWNLOAD_NEXT_NEED_UPDATE_GAME_DATA_FILE");
        else
            SetNextStep("LOAD_NEXT_NO_NEED_GAME_DATA_BUNDLE_FILE");
    }

    /// <summary>
    /// Handles only the head of the download queue and then queues itself again, so one file is
    /// processed per dispatcher pass until the queue is empty.
    /// </summary>
    protected IEnumerator PatchStep_Download_NeedUpdateGameDataFileOneByOne()
    {
        if (_Queue_NeedUpdateAssets.Count > 0)
        {
            // Peek, not Dequeue: the file leaves the queue only after success, so a retry attempts
            // the same file again.
            string _download_file = _Queue_NeedUpdateAssets.Peek();
            string _download_url = BaseGameDataUrl + _download_file;
            int version = _GameDataPatchVersionFile.GetVersion(_download_file);
            // Passing the CRC lets Unity check the downloaded bundle against the value in the
            // patch list.
            uint crc = _GameDataPatchVersionFile.GetCRC(_download_file);

            SetCurrentStep("DOWNLOAD_NEXT_NEED_UPDATE_GAME_DATA_FILE", _download_file);

            using (WWW www = WWW.LoadFromCacheOrDownload(_download_url, version, crc))
            {
                while (!(www.isDone) && string.IsNullOrEmpty(www.error))
                {
                    // for progressbar
                    if (www.progress < 1)
                    {
                        int percent = (int)(www.progress * 100);
                        if (percent > 100)
                            percent = 100;

                        // For example, with 5 files in total and 3 still queued (this one
                        // included), the index is (5 − 3) + 1 = 3.
                        int cur_dn_index = (_Count_NeedUpdateAssets - _Queue_NeedUpdateAssets.Count) + 1;

                        OnMsg(m_ePatchState, _download_file, percent, cur_dn_index, _Count_NeedUpdateAssets);
                    }
                    yield return new WaitForSeconds(0.2f);
                }

                if (!string.IsNullOrEmpty(www.error))
                {
                    Debug.LogError("Error load bundle : " + www.error);

                    SetErrorNextStep("DOWNLOAD_NEXT_NEED_UPDATE_GAME_DATA_FILE", www.error);
                    SetNextStep("PATCH_ERROR");
                    yield break;
                }

                MonoSingleton<BundlesManager>.instance.AddBundle(_download_file, www.assetBundle);

                _ErroryRetryCount = 0;
            }
            _Queue_NeedUpdateAssets.Dequeue();
        }

        if (_Queue_NeedUpdateAssets.Count > 0)
            SetNextStep("DOWNLOAD_NEXT_NEED_UPDATE_GAME_DATA_FILE");
        else
            SetNextStep("LOAD_NEXT_NO_NEED_GAME_DATA_BUNDLE_FILE");
    }

    /// <summary>
    /// Loads cached game-data bundles one at a time. This loop waits only on isDone and checks the
    /// error afterwards.
    /// </summary>
    protected IEnumerator PatchStep_Load_NoNeedUpdateGameDataFileOneByOne()
    {
        if (_Queue_DontNeedUpdateAssets.Count > 0)
        {
            string _download_file = _Queue_DontNeedUpdateAssets.Peek();
            string _download_url = BaseGameDataUrl + _download_file;
            int version = _GameDataPatchVersionFile.GetVersion(_download_file);
            uint crc = _GameDataPatchVersionFile.GetCRC(_download_file);

            SetCurrentStep("LOAD_NEXT_NO_NEED_GAME_DATA_BUNDLE_FILE", _download_file);

            using (WWW www = WWW.LoadFromCacheOrDownload(_download_url, version, crc))
            {
                while (!(www.isDone))
                {
                    // for progressbar
                    if (www.progress < 1)
                    {
                        int percent = (int)(www.progress * 100);
                        if (percent > 100)
                            percent = 100;

                        int cur_dn_index = (_Count_DontNeedUpdateAssets - _Queue_DontNeedUpdateAssets.Count) + 1;

                        OnMsg(m_ePatchState, _download_file, percent, cur_dn_index, _Count_DontNeedUpdateAssets);
                    }
                    yield return new WaitForSeconds(0.2f);
                }


                if (www.error != null)
                {
                    Debug.LogError("Error load bundle : " + www.error);

                    SetErrorNextStep("LOAD_NEXT_NO_NEED_GAME_DATA_BUNDLE_FILE", www.error);
                    SetNextStep("PATCH_ERROR");
                    yield break;
                }

                _ErroryRetryCount = 0;
                MonoSingleton<BundlesManager>.instance.AddBundle(_download_file, www.assetBundle);
            }
            _Queue_DontNeedUpdateAssets.Dequeue();
        }

        // Both queues are empty at this point, so the bundle phase can reuse the same queues and
        // counters.
        if (_Queue_DontNeedUpdateAssets.Count > 0)
            SetNextStep("LOAD_NEXT_NO_NEED_GAME_DATA_BUNDLE_FILE");
        else
            SetNextStep("STEP_DN_PATCH_LIST");
    }

    // File List
    protected IEnumerator PatchStep_Download_PatchListFile()
    {
        // Begins the asset-bundle phase with the same list, check and load pattern as game data,
        // but using BaseUrl and _PatchVersionFile.
        CheckBaseUrl();
        SetCurrentStep("STEP_DN_PATCH_LIST", PatchListFilename);

        string URL = BaseUrl + PatchListFilename;
        Debug.Log(URL);

        using (WWW www = new WWW(URL))
        {
            yield return www;

            if (www.error != null)
            {
                // Debug Loading Failed...
                Debug.LogError(www.error);

                SetErrorNextStep("STEP_DN_PATCH_LIST", www.error);
                SetNextStep("PATCH_ERROR");
                yield break;
            }

            _PatchVersionFile = new PatchVersionFile();
            _PatchVersionFile.Parse(www.text);

            _ErroryRetryCount = 0;
        }

        SetNextStep("STEP_CHECK_VERSION");
    }


    protected PatchVersionFile _PatchVersionFile;

    /// <summary>
    /// The queues are empty on entry because the game-data phase drained both before queuing the
    /// bundle patch list.
    /// </summary>
    protected void PatchStep_VersionCheck()
    {
        SetCurrentStep("STEP_CHECK_VERSION", string.Empty);

        foreach (KeyValuePair<string, PatchVersionFile.PatchFileInfo> fn in _PatchVersionFile.FileInfos)
        {
            string url = BaseUrl + fn.Key;
            int Version = fn.Value.version;

            if (Caching.IsVersionCached(url, Version))
            {
                _Queue_DontNeedUpdateAssets.Enqueue(fn.Key);
            }
            else
            {
                _Queue_NeedUpdateAssets.Enqueue(fn.Key);
            }
        }

        _Count_NeedUpdateAssets = _Queue_NeedUpdateAssets.Count;
        _Count_DontNeedUpdateAssets = _Queue_DontNeedUpdateAssets.Count;

        if (_Queue_NeedUpdateAssets.Count > 0)
            SetNextStep("DOWNLOAD_NEXT_NEED_UPDATE_FILE");
        else
            SetNextStep("LOAD_NEXT_NO_NEED_BUNDLE_FILE");
    }

    /// <summary>
    /// Shared by the game-data and bundle phases, which run one after the other and never overlap.
    /// </summary>
    protected Queue<string> _Queue_NeedUpdateAssets = new Queue<string>();
    protected Queue<string> _Queue_DontNeedUpdateAssets = new Queue<string>();

    /// <summary>
    /// Queue sizes captured at check time, used as the denominator in progress messages.
    /// </summary>
    protected int _Count_NeedUpdateAssets = 0;
    protected int _Count_DontNeedUpdateAssets = 0;

    protected IEnumerator PatchStep_Download_NeedUpdateFileOneByOne()
    {
        if (_Queue_NeedUpdateAssets.Count > 0)
        {
            // Like the game-data path, the file is removed only after a successful load, so a
            // retry repeats it.
            string _download_file = _Queue_NeedUpdateAssets.Peek();
            string _download_url = BaseUrl + _download_file;
            int version = _PatchVersionFile.GetVersion(_download_file);
            uint crc = _PatchVersionFile.GetCRC(_download_file);

            SetCurrentStep("DOWNLOAD_NEXT_NEED_UPDATE_FILE", _download_file);

            using (WWW www = WWW.LoadFromCacheOrDownload(_download_url, version, crc))
            {
                while (!(www.isDone) && string.IsNullOrEmpty(www.error))
                {
                    // for progressbar
                    if (www.progress < 1)
                    {
                        int percent = (int)(www.progress * 100);
                        if (percent > 100)
                            percent = 100;

                        int cur_dn_index = (_Count_NeedUpdateAssets - _Queue_NeedUpdateAssets.Count) + 1;

                        OnMsg(m_ePatchState, _download_file, percent, cur_dn_index, _Count_NeedUpdateAssets);
                    }
                    yield return new WaitForSeconds(0.2f);
                }

                if (!string.IsNullOrEmpty(www.error))
                {
                    Debug.LogError("Error load bundle : " + www.error);

                    SetErrorNextStep("DOWNLOAD_NEXT_NEED_UPDATE_FILE", www.error);
                    SetNextStep("PATCH_ERROR");
                    yield break;
                }
                
                MonoSingleton<BundlesManager>.instance.AddBundle(_download_file, www.assetBundle);

                _ErroryRetryCount = 0;
            }
            _Queue_NeedUpdateAssets.Dequeue();
        }

        if (_Queue_NeedUpdateAssets.Count > 0)
            SetNextStep("DOWNLOAD_NEXT_NEED_UPDATE_FILE");
        else
            SetNextStep("LOAD_NEXT_NO_NEED_BUNDLE_FILE");
    }

    /// <summary>
    /// Loads bundles the cache already holds, and ends the whole sequence with PATCH_DONE once the
    /// queue is empty.
    /// </summary>
    protected IEnumerator PatchStep_Load_NoNeedUpdateFileOneByOne()
    {
        if (_Queue_DontNeedUpdateAssets.Count > 0)
        {
            string _download_file = _Queue_DontNeedUpdateAssets.Peek();
            string _download_url = BaseUrl + _download_file;
            int version = _PatchVersionFile.GetVersion(_download_file);
            uint crc = _PatchVersionFile.GetCRC(_download_file);

            SetCurrentStep("LOAD_NEXT_NO_NEED_BUNDLE_FILE", _download_file);

            using (WWW www = WWW.LoadFromCacheOrDownload(_download_url, version, crc))
            {
                while (!(www.isDone))
                {
                    // for progressbar
                    if (www.progress < 1)
                    {
                        int percent = (int)(www.progress * 100);
                        if (percent > 100)
                            percent = 100;

                        int cur_dn_index = (_Count_DontNeedUpdateAssets - _Queue_DontNeedUpdateAssets.Count) + 1;

                        OnMsg(m_ePatchState, _download_file, percent, cur_dn_index, _Count_DontNeedUpdateAssets);
                    }
                    yield return new WaitForSeconds(0.2f);
                }


                if (www.error != null)
                {
                    Debug.LogError("Error load bundle : " + www.error);

                    SetErrorNextStep("LOAD_NEXT_NO_NEED_BUNDLE_FILE", www.error);
                    SetNextStep("PATCH_ERROR");
                    yield break;
                }
                
                _ErroryRetryCount = 0;
                MonoSingleton<BundlesManager>.instance.AddBundle(_download_file, www.assetBundle);
            }
            _Queue_DontNeedUpdateAssets.Dequeue();
        }

        if (_Queue_DontNeedUpdateAssets.Count > 0)
            SetNextStep("LOAD_NEXT_NO_NEED_BUNDLE_FILE");
        else
            SetNextStep("PATCH_DONE");
    }

    protected void PatchStep_PatchDone()
    {
        // Runs GameDB.Clear before the completion flag is raised.
        GameDB.Clear();
        SetCurrentStep("PATCH_DONE", string.Empty);
        OnMsg(EPatchState.Patch_Done, string.Empty);
        // PatchDone is the signal other code can poll. It is never reset in this class.
        PatchDone = true;
    }

    /// <summary>
    /// A failure count of 1 to 3 retries straight away. At the fourth consecutive failure a
    /// retry-or-quit popup appears. For example, three failures followed by a success reset the
    /// count, so a later failure starts again at 1.
    /// </summary>
    protected IEnumerator PatchStep_Error()
    {
        SetCurrentStep("PATCH_ERROR", string.Empty);

        _ErrorUI_Result = 0;

        if (_ErroryRetryCount > 3)
        {
            string ErrorTitle = Localization.Get("POP_TITLE_DOWNLOAD");
            string ErrorContext = Localization.Get("POP_DESC_DOWNLOAD");

            MonoSingleton<UI_Manager>.instance.SetPopUpInfo
            (
                ErrorTitle,
                ErrorContext,
                UI_Window_PopUp.EPopUpBtn.TwoBtn,
                new EventDelegate.Callback(OnError_UserOK),
                new EventDelegate.Callback(OnError_UserCancle),
                new EventDelegate.Callback(OnError_UserCancle),
                Localization.Get("RETRY"),
                Localization.Get("GO_OUT")
            );
        }
        else
        {
            _ErrorUI_Result = 1;
        }
        // Waits one frame at a time until a popup callback, or the automatic path above, sets a
        // positive result.
        while (_ErrorUI_Result <= 0)
        {
            yield return null;
        }

        // Only result 1 queues the recorded step again. Any other positive value would end the
        // error step without a successor.
        if (_ErrorUI_Result == 1)
        {
            SetNextStep(_ErrorNextStep);
        }

        // Clears the error record but keeps the retry count, so the next failure continues from
        // it.
        _ErrorNextStep = string.Empty;
        _ErrorUI_Result = -1;
        _ErrorMsg = string.Empty;
    }

    protected void OnError_UserOK()
    {
        // Ends the wait loop above with a request to re-run the failed step.
        _ErrorUI_Result = 1;
    }

    protected void OnError_UserCancle()
    {
        // On the first loaded scene, cancel quits the app. In any other scene the UI manager is
        // reset instead.
        switch (Application.loadedLevel)
        {
            case 0:
                Application.Quit();
                break;
            default:
                StopCoroutine(PatchStep_Error());
                MonoSingleton<UI_Manager>.instance.Reset();
                break;
        }
    }




    private void CheckBaseUrl()
    {
        // The base URL for bundle files comes from ServerSetting, not from GetCDNBundleBasePath
        // directly.
        BaseUrl = ServerSetting.GetCDNBaseUrl();
    }
    private void CheckBaseGameDataUrl()
    {
        BaseGameDataUrl = ServerSetting.GetCDNBaseGameDataUrl();
    }
}
