/*
 * A notice window that treats each notice's contents as a URL and shows it in a web view.
 * SetParams stores the list and resets the position to the first notice. OpenWindow, and each
 * close click that leaves notices remaining, load the current entry into a newly created web view
 * with a 150 top margin. After the last notice the window goes back, and it also restarts the
 * lobby when that notice came from the lobby.
 */
using System.Collections.Generic;
using static DefineLobbyUI;
using NetworkData;
using UnityEngine;

public class UI_Window_webView : UI_WindowLobbyBase
{
    public UILabel NotiTitle;
    public System.Collections.Generic.List<NetworkData.NotiInfo> noti_info;
    int ShowCount;

    WebViewObject webViewObj_NotiInfo;

    #region Unity Func
    public void Awake()
    {
        SetWindowID(DefineLobbyUI.LobbyWindowID.NotiWebView);
    }
    #endregion
    #region Control
    public override void OpenWindow()
    {
        Init();
        base.OpenWindow();
    }

    public override void CloseWindow()
    {
        base.CloseWindow();

        // Closing the window, by either path, also destroys the web view component.
        if (webViewObj_NotiInfo != null)
        {
            Destroy(webViewObj_NotiInfo);
        }
    }

    public override void CloseWindow_GoBack()
    {
        base.CloseWindow_GoBack();

        if (webViewObj_NotiInfo != null)
        {
            Destroy(webViewObj_NotiInfo);
        }
    }

    
    #endregion
    #region DataSetting
    public override void SetParams(params object[] ParamList)
    {
        base.SetParams(ParamList);
        
        ShowCount = 0;

        if (ParamList != null && ParamList.Length > 0)
        {
            noti_info = ParamList[0] as System.Collections.Generic.List<NotiInfo>;
            
        }
    }
    #endregion
    #region UI Event
    void Init()
    {
        // Does nothing without a list; otherwise ShowCount must be a valid index.
        if (noti_info != null)
        {
            NotiTitle.text = Localization.Get("GAME_NOTICE");

            noti_info[ShowCount].is_Show = true;

            string strUrl = noti_info[ShowCount].contents;

            // The previous web view's object is destroyed first, so stepping through notices keeps
            // only one alive.
            if (webViewObj_NotiInfo != null)
            {
                Destroy(webViewObj_NotiInfo.gameObject);
            }

            webViewObj_NotiInfo = new GameObject("WebViewObject").AddComponent<WebViewObject>();
            // Messages from page script are only logged.
            webViewObj_NotiInfo.Init((msg) =>
            {
                Debug.Log(string.Format("CallFromJS[{0}]", msg));
            });


            webViewObj_NotiInfo.SetMargins(0, 150, 0, 0);
            webViewObj_NotiInfo.LoadURL(strUrl);

            webViewObj_NotiInfo.SetVisibility(true);       
        }
        
    }

    public void CloseButtonClick()
    {
        noti_info[ShowCount].is_OKClick = true;
        bool b_FromLobby = noti_info[ShowCount].fromLobby;
        ShowCount++;
        
        if (ShowCount < noti_info.Count)
        {
            Init();
        }
        else
        {
            if (b_FromLobby == true)
            {
                // ShowCount-1 is the notice just closed; its lobby flag is cleared before the
                // lobby restarts.
                noti_info[ShowCount-1].fromLobby = false;
                CloseWindow_GoBack();
                LobbyManager.GetInstance().GetLobbyUIMgr().StartLobby(false);
            }
            else if (b_FromLobby == false)
            {
                CloseWindow_GoBack();
            }          
        }
    }
    #endregion
}
