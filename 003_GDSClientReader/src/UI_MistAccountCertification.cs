/*
 * Login panel logic for the intro: LoginSelect starts a connection through ZENNOBEX_Mist, and
 * OnConnectToDefaultChannel either reports success or, on the two auth failure codes, keeps the
 * offered channel options and asks the player by popup to update, load or cancel. Every success
 * path ends in Send_LoginCallbackEvent, which runs the callback stored by LoginCallback. Failures
 * and cancels open the guest login panel, which is also handed that callback. Update watches the
 * ZENNOBEX_Mist permission-failure flag.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_MistAccountCertification : MonoBehaviour {

	public UI_GuestLogin_AccountConnection GuestLogin_AccountConnection;
	private List<NMChannelConnectOption> m_ChannelConnectOptionList = null;
	private EventDelegate.Callback fnCallbackEvent = null;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

		// The flag is cleared after opening the panel, so one failure opens it once.
		if(MonoSingleton<ZENNOBEX_Mist>.instance.CheckPermission_Failed)
		{
			OpenGuestLogin();
			MonoSingleton<ZENNOBEX_Mist>.instance.CheckPermission_Failed = false;
		}
	}

	private void OpenGuestLogin()
	{
		GuestLogin_AccountConnection.gameObject.SetActive(true);
		GuestLogin_AccountConnection.Init(Send_LoginCallbackEvent);
	}

	public bool HasAccount()
	{

		// Any non-empty ID among EMAID, FacebookID and GooglePlusID counts; they are checked in
		// that order, before the local connected flag.
		if(MonoSingleton<ZENNOBEX_Mist>.instance.EMAID != null && MonoSingleton<ZENNOBEX_Mist>.instance.EMAID.Length > 0)
		{
			return true;
		}

		if(MonoSingleton<ZENNOBEX_Mist>.instance.FacebookID != null && MonoSingleton<ZENNOBEX_Mist>.instance.FacebookID.Length > 0)
		{
			return true;
		}

		if(MonoSingleton<ZENNOBEX_Mist>.instance.GooglePlusID != null && MonoSingleton<ZENNOBEX_Mist>.instance.GooglePlusID.Length > 0)
		{
			return true;
		}

		if(MonoSingleton<LocalDataManager>.instance.IsAccountConnected_Get())
		{
			return true; // 로컬에 플래그 찍힌 경우 껍데기 계정이라도 얘는 일단 로그인폼에서 넘겨.
		}

		return false;
	}

	public void LoginCallback(EventDelegate.Callback _Callback)
	{
        fnCallbackEvent = _Callback;
    }

    void OnConnectToDefaultChannel(NMResult result, List<NMChannelConnectOption> ChannelConnectOptionList)
	{
		MonoSingleton<UI_Manager>.instance.NetUI_HidePreloader();
		MonoSingleton<ZENNOBEX_Mist>.instance.SetResult(result);
		if (result.IsSuccess())
		{
			MonoSingleton<ZENNOBEX_Mist>.instance.UpdateLoginInfo();
			MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg(string.Format ("Connect to google plus ok. {0}", MonoSingleton<ZENNOBEX_Mist>.instance.GooglePlusID));

			MonoSingleton<ZENNOBEX_Mist>.instance.CheckGoogleGamesAuthenticate();
			MonoSingleton<ZENNOBEX_Mist>.instance.CheckAppleGameCenterAuthenticate(); // ios 에서 따로 

			Send_LoginCallbackEvent();
		}
		else
		{
			MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("Connect to google plus Failed. "+result.ToString());
			if (result.Code == NMResult.ReturnCode.NM_MSG_AUTH_INVALID || result.Code == NMResult.ReturnCode.NM_MSG_AUTH_TOKEN)
			{
				// Kept for the popup handlers, which search this list for the option type matching
				// the chosen button.
				m_ChannelConnectOptionList = ChannelConnectOptionList;

				if (result.Code == NMResult.ReturnCode.NM_MSG_AUTH_TOKEN)
				{	
					// Token failure: confirm updates the channel connection, and the cancel and
					// close actions both run ChannelConnect_Cancel.
					MonoSingleton<UI_Manager>.instance.SetPopUpInfo(Localization.Get("LOGIN_CAUTIONS"), Localization.Get("LOGIN_DESC_2") + "\n" + Localization.Get("LOGIN_DESC_3"), UI_Window_PopUp.EPopUpBtn.TwoBtn, ChannelConnect_UpdateChannel, ChannelConnect_Cancel, ChannelConnect_Cancel);
				}
				else if (result.Code == NMResult.ReturnCode.NM_MSG_AUTH_INVALID || result.Code == NMResult.ReturnCode.NM_MSG_AUTH_DELETED)
				{
					
					// Confirm here loads the channel connection instead.
					MonoSingleton<UI_Manager>.instance.SetPopUpInfo(Localization.Get("LOGIN_CAUTIONS"), Localization.Get("LOGIN_DESC_2")+ "\n" + Localization.Get("LOGIN_DESC_3"), UI_Window_PopUp.EPopUpBtn.TwoBtn, ChannelConnect_LoadChannel, ChannelConnect_Cancel, ChannelConnect_Cancel);
					
				}
			}
			else
			{
				// Any other failure falls back to guest login when the panel reference still
				// exists.
				if (GuestLogin_AccountConnection != null && GuestLogin_AccountConnection.gameObject != null)
				{
					OpenGuestLogin();
				}
			}
		}
    }

	public void LoginSelect()
	{
		GuestLogin_AccountConnection.gameObject.SetActive(false);
		// The guest panel is hidden first; the failure paths show it again.
		MonoSingleton<ZENNOBEX_Mist>.instance.Connect_GooglePlus(OnConnectToDefaultChannel);
	}
    
	private void ChannelConnect_UpdateChannel()
	{
		MonoSingleton<UI_Manager>.instance.NetUI_ShowPreloader();
		// Requires m_ChannelConnectOptionList from a prior auth failure. Only the first
		// UpdateChannelConnection option is sent, and OnSelectChannelConnectOption hides the
		// preloader.
		for (int i = 0; i < m_ChannelConnectOptionList.Count; ++i)
		{
			if (m_ChannelConnectOptionList[i].Type == NMChannelConnectOptionType.UpdateChannelConnection)
			{
				NMSession.GetInstance().SelectChannelConnectOption(m_ChannelConnectOptionList[i], OnSelectChannelConnectOption);
				break;
			}
		}
	}
    
	private void ChannelConnect_LoadChannel()
	{
		MonoSingleton<UI_Manager>.instance.NetUI_ShowPreloader();
		// Same as ChannelConnect_UpdateChannel, but for the LoadChannelConnection option.
		for (int i = 0; i < m_ChannelConnectOptionList.Count; ++i)
		{
			if (m_ChannelConnectOptionList[i].Type == NMChannelConnectOptionType.LoadChannelConnection)
			{
				NMSession.GetInstance().SelectChannelConnectOption(m_ChannelConnectOptionList[i], OnSelectChannelConnectOption);
				break;
			}
		}
	}
    
	public void ChannelConnect_Cancel()
	{
		MonoSingleton<UI_Manager>.instance.NetUI_ShowPreloader();
		MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("ChannelConnect_Cancel");
		bool isExitsCancelOption = false;
		for (var i = 0; i<m_ChannelConnectOptionList.Count; ++i)
		{
			if (m_ChannelConnectOptionList[i].Type == NMChannelConnectOptionType.CancelChannelConnection)
			{
				isExitsCancelOption = true;
				NMSession.GetInstance().SelectChannelConnectOption(
					m_ChannelConnectOptionList[i],
					OnCancelChannelConnectOption);
				break;
			}
		}
		
		// Without a cancel option there is no server call to hide the preloader, so it is hidden
		// here and guest login opens at once.
		if (!isExitsCancelOption)
		{
			MonoSingleton<UI_Manager>.instance.NetUI_HidePreloader();
			OpenGuestLogin();
		}
	}
	
	private void OnSelectChannelConnectOption(NMResult result)
	{
		MonoSingleton<UI_Manager>.instance.NetUI_HidePreloader();
		MonoSingleton<ZENNOBEX_Mist>.instance.SetResult(result);
		// Success repeats the steps of a direct connect success, ending in the login callback.
		if (result.IsSuccess())
		{
			MonoSingleton<ZENNOBEX_Mist>.instance.UpdateLoginInfo();
			MonoSingleton<ZENNOBEX_Mist>.instance.CheckGoogleGamesAuthenticate();
			MonoSingleton<ZENNOBEX_Mist>.instance.CheckAppleGameCenterAuthenticate();
			Send_LoginCallbackEvent();
		}
		else
		{
			MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("OnSelectChannelConnectOption :: Failed");
			OpenGuestLogin();
		}
	}
	
	private void OnCancelChannelConnectOption(NMResult result)
	{
		MonoSingleton<UI_Manager>.instance.NetUI_HidePreloader();
		MonoSingleton<ZENNOBEX_Mist>.instance.SetResult(result);

		// Guest login opens whatever the result; the result only changes the log line.
		OpenGuestLogin();

		if (result.IsSuccess())
		{
			MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("OnCancelChannelConnectOption :: Ok");
		}
		else
		{
			MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("OnCancelChannelConnectOption :: Failed");
		}
	}

	private void Send_LoginCallbackEvent()
	{
        // Nothing happens if LoginCallback was never called.
        if(fnCallbackEvent != null)
        {
            fnCallbackEvent();
        }
    }
}
