/*
 * A text notice window that steps through a list of notices passed in SetParams. Opening shows the
 * entry at ShowCount and marks it shown, and Click_OK advances to the next entry or closes.
 * Emergency entries close by going back. Normal entries record the OK click; after the last one,
 * if it came from the lobby, the window clears that flag, closes and restarts the lobby.
 */
using UnityEngine;
using NetworkData;

public class UI_PopupCheck : UI_WindowLobbyBase
{
    public UILabel title;
    public UILabel contents;

    public System.Collections.Generic.List<NetworkData.NotiInfo> noti_info = new System.Collections.Generic.List<NotiInfo>();

    int ShowCount = 0;
    void Awake()
    {
        SetWindowID(DefineLobbyUI.LobbyWindowID.ServerCheckNotiInfo);
    }

    public override void SetParams(params object[] ParamList)
    {
        base.SetParams(ParamList);

        // Each new parameter set restarts at the first notice. The list is replaced only when a
        // parameter is given, and a parameter that is not a List of NotiInfo leaves it null.
        ShowCount = 0;

        if( ParamList != null && ParamList.Length > 0)
        {
            noti_info = ParamList[0] as System.Collections.Generic.List<NotiInfo>;
        }
    }
    public override void OpenWindow()
    {
        // The text is filled before the base class opens the window.
        ShowPopupContents();

        base.OpenWindow();
    }

    public override void CloseWindow()
    {
        base.CloseWindow();
    }

    public override void CloseWindow_GoBack()
    {
        base.CloseWindow_GoBack();
    }

    public void ShowPopupContents()
    {
        title.text = Localization.Get("GAME_NOTICE");
        contents.text = noti_info[ShowCount].contents;
        noti_info[ShowCount].is_Show = true;
    }

    public void Click_OK()
    {

        // Notice types other than Emergency and Normal do nothing here and leave the window open.
        switch (noti_info[ShowCount].enumNotice)
        {
            case NotiInfo.ShowNoticeType.Emergency:
                ShowCount++;
                if (ShowCount < noti_info.Count)
                {
                    ShowPopupContents();
                }
                else
                {
                    CloseWindow_GoBack();
                }
                break;
            case NotiInfo.ShowNoticeType.Normal:
                     noti_info[ShowCount].is_OKClick = true;
                    bool b_FromLobby = noti_info[ShowCount].fromLobby;
                    ShowCount++;
                    if (ShowCount < noti_info.Count)
                    {
                        ShowPopupContents();
                    }
                    else
                    {
                        if (b_FromLobby == true)
                        {
                            // ShowCount is one past the last index here, so ShowCount-1 is the
                            // notice just confirmed.
                            noti_info[ShowCount-1].fromLobby = false;
                            CloseWindow();
                            LobbyManager.GetInstance().GetLobbyUIMgr().StartLobby(false);   
                        }
                        else if(b_FromLobby == false)
                        {
                            CloseWindow();
                        }                        
                    }
                break;
        }
    }
}
