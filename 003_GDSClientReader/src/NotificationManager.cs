/*
 * Routes lobby notices by type and repeats the cycling ones on a timer. Chat notices go straight
 * into ChatManager's queue, while game-text and web-view notices are batched into their own popup
 * windows. CheckAllNoti replaces the tracked list and rebuilds the per-notice countdowns, and
 * OnEnable picks up PlayerData's list when it is a different object. Update then ticks each
 * cycling notice every frame, and CheckEmergencyInfo dispatches one batch without tracking or
 * cycling it.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using NetworkData;

public class NotificationManager : MonoBehaviour
{

    /// <summary>
    /// Fetched lazily in Update from the lobby UI manager; the as-cast leaves it null if the window
    /// is not of this type.
    /// </summary>
    private UI_PopupCheck ingame_noti;
    private UI_Window_webView web_noti;

    /// <summary>
    /// Countdown per notice, index-aligned with all_noti; CheckAllNoti rebuilds both together, and
    /// OnEnable rebuilds it when it swaps in a list.
    /// </summary>
    private List<float> cycleTime = new List<float>();
    /// <summary>
    /// Notices that Update cycles; this may be the very list object PlayerData returns.
    /// </summary>
    List<NotiInfo> all_noti = new List<NotiInfo>();
    /// <summary>
    /// Batches handed whole to one window call; CheckAllNoti clears them, but CheckEmergencyInfo
    /// only appends to whatever they still hold.
    /// </summary>
    List<NotiInfo> GameText_noti = new List<NotiInfo>();
    List<NotiInfo> WebView_noti = new List<NotiInfo>();

    private void OnEnable()
    {
        // Compares references, not contents, so a list changed in place is not reloaded and
        // running countdowns are kept.
        if ( all_noti != PlayerData.gPlayerData.GetNotiData())
        {
            all_noti = PlayerData.gPlayerData.GetNotiData();
            cycleTime.Clear();
            for (int i = 0; i < all_noti.Count; i++)
                cycleTime.Add(all_noti[i].cycle_term);
        }
    }
    private void Update()
    {
        if (all_noti == null || all_noti.Count < 0)
            return;

        // Returning here before any decrement pauses every countdown while a lobby popup is open.
        if (LobbyManager.GetInstance().GetLobbyUIMgr().IsOpenPopupToLobby())
            return;

        if (ingame_noti == null)
            ingame_noti = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.ServerCheckNotiInfo) as UI_PopupCheck;
        if (web_noti == null)
            web_noti = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.NotiWebView) as UI_Window_webView;
        for (int i = 0; i < all_noti.Count; i++)
        {
            // Notices that are not cyclic or have a term of zero or less are never ticked.
            if (all_noti[i].is_cycle && all_noti[i].cycle_term > 0)
            {
                if (all_noti[i].notice_type == (int)PlayerData.EnumNoticeType.eNoticeType_Chat)
                {
                    cycleTime[i] -= Time.deltaTime;
                    // With cycle_term 60 the notice reposts about every 60 seconds. Resetting to
                    // the full term drops any overshoot below zero rather than carrying it.
                    if (cycleTime[i] < 0f)
                    {
                        cycleTime[i] = all_noti[i].cycle_term;
                        ChatManager.GetInstance().EnQueue(new ChatQueue(UI_Window_Chat.ChattingState.ALL, 13, all_noti[i].contents));
                    }
                            
                }
                else if (all_noti[i].is_OKClick)
                {
                // Popup notices count down only while is_OKClick is true. It is cleared when the
                // popup opens, so the next cycle waits until it is set true again.
                cycleTime[i] -= Time.deltaTime;
                if (cycleTime[i] < 0f)
                {
                    // The countdown is left below zero, so the notice retries on each later frame
                    // until both windows are hidden.
                    if (ingame_noti.gameObject.activeSelf || web_noti.gameObject.activeSelf)
                        continue;

                    List<NotiInfo> NotiArr = new List<NotiInfo>();
                    all_noti[i].is_OKClick = false;
                    cycleTime[i] = all_noti[i].cycle_term;
                    // Marks the popup as a timed repeat; CheckAllNoti sets fromLobby true for the
                    // first showing.
                    all_noti[i].fromLobby = false;
                    NotiArr.Add(all_noti[i]);

                    LobbyManager.GetInstance().GetLobbyUIMgr().SetOpenPopup(true);
                    // The popup flag is raised before the switch, even for a type with no case
                    // here.
                    switch ((PlayerData.EnumNoticeType)all_noti[i].notice_type)
                    {
                        case PlayerData.EnumNoticeType.eNoticeType_GameText:
                            LobbyManager.GetInstance().GetLobbyUIMgr().GoServerCheckNotiInfoWnd(NotiArr);
                            break;
                        case PlayerData.EnumNoticeType.eNoticeType_WebView:
                            LobbyManager.GetInstance().GetLobbyUIMgr().GoNotificationWebViewWnd(NotiArr);
                            break;
                    }
                }
                }

            }
        }
    }

    public void CheckAllNoti(List<NotiInfo> noti)
    {
        if (all_noti != null)
            all_noti.Clear();
        all_noti = noti;
        cycleTime.Clear();
        GameText_noti.Clear();
        WebView_noti.Clear();
        for (int i = 0; i < noti.Count; i++ )
        {
            // Each countdown starts at the full term, so the first repeat comes one term after the
            // notice is first shown.
            cycleTime.Add(noti[i].cycle_term);
            switch ((PlayerData.EnumNoticeType)noti[i].notice_type)
            {
                case PlayerData.EnumNoticeType.eNoticeType_GameText:
                    noti[i].fromLobby = true;
                    GameText_noti.Add(noti[i]);
                    break;
                case PlayerData.EnumNoticeType.eNoticeType_Chat:
                    // Chat notices post at once and are flagged is_Show, and StartLobby(false)
                    // runs once for each of them.
                    ChatManager.GetInstance().EnQueue(new ChatQueue(UI_Window_Chat.ChattingState.ALL, 13, noti[i].contents));
                    noti[i].is_Show = true;
                    LobbyManager.GetInstance().GetLobbyUIMgr().StartLobby(false);
                    break;
                case PlayerData.EnumNoticeType.eNoticeType_WebView:
                    noti[i].fromLobby = true;
                    WebView_noti.Add(noti[i]);
                    break;
            }
        }
        // Each window type opens at most once, with all its notices in one list.
        if (GameText_noti != null && GameText_noti.Count > 0)
        {
            LobbyManager.GetInstance().GetLobbyUIMgr().SetOpenPopup(true);
            LobbyManager.GetInstance().GetLobbyUIMgr().GoServerCheckNotiInfoWnd(GameText_noti);
        }
        if (WebView_noti != null && WebView_noti.Count > 0)
        {
            LobbyManager.GetInstance().GetLobbyUIMgr().SetOpenPopup(true);
            LobbyManager.GetInstance().GetLobbyUIMgr().GoNotificationWebViewWnd(WebView_noti);
        }
    }
    /// <summary>
    /// Sets no fromLobby flag and leaves all_noti and cycleTime alone, so these notices are shown
    /// once and not cycled.
    /// </summary>
    public void CheckEmergencyInfo(List<NotiInfo> noti)
    {
        for (int i = 0; i < noti.Count; i++)
        {
            switch ((PlayerData.EnumNoticeType)noti[i].notice_type)
            {
                case PlayerData.EnumNoticeType.eNoticeType_GameText:
                    GameText_noti.Add(noti[i]);
                    break;
                case PlayerData.EnumNoticeType.eNoticeType_Chat:
                    ChatManager.GetInstance().EnQueue(new ChatQueue(UI_Window_Chat.ChattingState.ALL, 13, noti[i].contents));
                    break;
                case PlayerData.EnumNoticeType.eNoticeType_WebView:
                    WebView_noti.Add(noti[i]);
                    break;
            }
        }
        if (GameText_noti != null && GameText_noti.Count > 0)
        {
            LobbyManager.GetInstance().GetLobbyUIMgr().SetOpenPopup(true);
            LobbyManager.GetInstance().GetLobbyUIMgr().GoServerCheckNotiInfoWnd(GameText_noti);
        }
        if (WebView_noti != null && WebView_noti.Count > 0)
        {
            LobbyManager.GetInstance().GetLobbyUIMgr().SetOpenPopup(true);
            LobbyManager.GetInstance().GetLobbyUIMgr().GoNotificationWebViewWnd(WebView_noti);
        }

    }
}
