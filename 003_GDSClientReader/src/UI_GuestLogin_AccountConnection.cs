/*
 * Handles the account connection panel. Choosing guest play (after a confirmation popup) or a
 * successful channel login hides the panel and fires the callback given to Init. The login buttons
 * call ZENNOBEX_Mist connect methods with OnConnectToChannel as the result handler. For three
 * result codes the SDK also returns channel connect options. The code stores them and later
 * selects the option of the needed type, either directly or after the player answers a popup. Each
 * SDK result goes to ZENNOBEX_Mist.SetResult before any other branching.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UI_GuestLogin_AccountConnection : MonoBehaviour
{
    /// <summary>
    /// Init sets this and StartGame clears it, so the completion callback runs at most once per
    /// Init.
    /// </summary>
    private EventDelegate.Callback fnCallbackEvent;

    /// <summary>
    /// Holds the options from the last OnConnectToChannel that had one of the three handled codes.
    /// The ChannelConnect_ methods read this list, so that result must arrive before they run.
    /// </summary>
    private List<NMChannelConnectOption> m_ChannelConnectOptionList;

    public UI_GuestLogin_AccountConnection()
    {
    }

    private void Start()
    {
    }

    private void Update()
    {
    }

    public void Init(EventDelegate.Callback _Callback)
    {
        this.fnCallbackEvent = _Callback;
    }

    public void OnFenretoLogin_Click()
    {
        MonoSingleton<ZENNOBEX_Mist>.instance.Connect_EveryFenreto(new NMSession.ConnectToChannelDelegate(this.OnConnectToChannel));
    }

    public void OnGuest_Click()
    {
        // StartGame is passed as the popup's first callback and the other two are null, so only
        // that choice closes the panel.
        MonoSingleton<UI_Manager>.instance.SetPopUpInfo(Localization.Get("LOGIN_CAUTIONS"), Localization.Get("POP_DESC_GUEST_MONTHGEM"), UI_Window_PopUp.EPopUpBtn.TwoBtn, new EventDelegate.Callback(this.StartGame), null, null);
    }

    public void OnFacebookLogin_Click()
    {
        MonoSingleton<ZENNOBEX_Mist>.instance.Connect_Facebook(new NMSession.ConnectToChannelDelegate(this.OnConnectToChannel));
    }

    private void OnConnectToChannel(NMResult result, List<NMChannelConnectOption> ChannelConnectOptionList)
    {
        MonoSingleton<UI_Manager>.instance.NetUI_HidePreloader();

        MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("OnConnectTo ... : " + result, false);
        MonoSingleton<ZENNOBEX_Mist>.instance.SetResult(result);

        if (result.IsSuccess())
        {
            // UpdateLoginInfo runs before StartGame, so it finishes before the completion callback
            // fires.
            this.UpdateLoginInfo();
            this.StartGame();
        }
        else if (result.Code == 327682 || result.Code == 327683 || result.Code == 327681)
        {
            // Code 327683 selects the update option at once. Codes 327682 and 327681 ask the
            // player first: the popup's first callback loads the channel and both others cancel.
            // Any other failed code stops after logging and SetResult.
            this.m_ChannelConnectOptionList = ChannelConnectOptionList;
            if (result.Code == 327683)
            {
                ChannelConnect_UpdateChannel();
            }
            else if (result.Code == 327682 || result.Code == 327681)
            {
                MonoSingleton<UI_Manager>.instance.SetPopUpInfo(Localization.Get("LOGIN_CAUTIONS"), Localization.Get("LOGIN_DESC_2") + "\n" + Localization.Get("LOGIN_DESC_3"), UI_Window_PopUp.EPopUpBtn.TwoBtn, new EventDelegate.Callback(ChannelConnect_LoadChannel), new EventDelegate.Callback(ChannelConnect_Cancel), new EventDelegate.Callback(ChannelConnect_Cancel));
            }
        }
        else
        {
        }
    }

    private void ChannelConnect_UpdateChannel()
    {
        MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("ChannelConnect_UpdateChannel", false);
        // Sends the first option of type UpdateChannelConnection. If the list has none, no request
        // is made.
        for (int i = 0; i < this.m_ChannelConnectOptionList.Count; i++)
        {
            if (this.m_ChannelConnectOptionList[i].Type == NMChannelConnectOptionType.UpdateChannelConnection)
            {
                NMSession.GetInstance().SelectChannelConnectOption(this.m_ChannelConnectOptionList[i], new NMSession.SelectChannelConnectOptionDelegate(this.OnSelectChannelConnectOption));

                break;
            }
        }
    }

    private void ChannelConnect_LoadChannel()
    {
        MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("ChannelConnect_LoadChannel", false);
        // Like ChannelConnect_UpdateChannel, but it looks for the LoadChannelConnection option.
        for (int i = 0; i < this.m_ChannelConnectOptionList.Count; i++)
        {
            if (this.m_ChannelConnectOptionList[i].Type == NMChannelConnectOptionType.LoadChannelConnection)
            {
                NMSession.GetInstance().SelectChannelConnectOption(this.m_ChannelConnectOptionList[i], new NMSession.SelectChannelConnectOptionDelegate(this.OnSelectChannelConnectOption));

                break;
            }
        }
    }

    public void ChannelConnect_Cancel()
    {
        MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("ChannelConnect_Cancel", false);
        for (int i = 0; i < this.m_ChannelConnectOptionList.Count; i++)
        {
            if (this.m_ChannelConnectOptionList[i].Type == NMChannelConnectOptionType.CancelChannelConnection)
            {
                // Cancelling uses a handler that only logs and records the result, so the panel
                // stays open for another login choice.
                NMSession.GetInstance().SelectChannelConnectOption(this.m_ChannelConnectOptionList[i], new NMSession.SelectChannelConnectOptionDelegate(this.OnCancelChannelConnectOption));

                break;
            }
        }
    }

    private void OnSelectChannelConnectOption(NMResult result)
    {

        MonoSingleton<ZENNOBEX_Mist>.instance.SetResult(result);
        // A success after choosing an option ends the same way as a direct success. A failure is
        // only logged and leaves the panel open.
        if (result.IsSuccess())
        {
            MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("OnSelectChannelConnectOption :: Ok", false);
            this.UpdateLoginInfo();
            this.StartGame();
        }
        else
        {
            MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("OnSelectChannelConnectOption :: Failed", false);
        }
    }

    private void OnCancelChannelConnectOption(NMResult result)
    {

        MonoSingleton<ZENNOBEX_Mist>.instance.SetResult(result);
        if (result.IsSuccess())
        {
            MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("OnCancelChannelConnectOption :: Ok", false);
        }
        else
        {
            MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("OnCancelChannelConnectOption :: Failed", false);
        }
    }

    private void UpdateLoginInfo()
    {
        MonoSingleton<ZENNOBEX_Mist>.instance.UpdateLoginInfo();
    }

    private void StartGame()
    {
        // The panel is hidden before the callback runs. A second call without a new Init only
        // hides it.
        base.gameObject.SetActive(false);
        if (this.fnCallbackEvent != null)
        {
            this.fnCallbackEvent();
        }
        this.fnCallbackEvent = null;
    }
}
