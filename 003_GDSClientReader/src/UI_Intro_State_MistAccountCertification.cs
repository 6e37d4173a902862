/*
 * Intro state for account login: on entry it either logs in at once when an account is already
 * known, or asks the certification panel to start a login whose callback lands in LoginCallback.
 * Login only raises a flag; OnUpdate waits one second after it, then routes to the terms state or
 * the title-touch state and logs app start. Check_OtherPID clears per-player local keys when the
 * session's player differs from the one stored locally.
 */
using UnityEngine;

public class UI_Intro_State_MistAccountCertification : UI_Intro_State_Base
{
	bool bOnLogin = false;
	UI_MistAccountCertification m_MistAccountCertification = null;
	float fWTime = 0.0f;


	public UI_Intro_State_MistAccountCertification(UIFSM Machine, GameObject Obj)
		: base(Machine, (int)UIFSM.IntroUIState.MistAccountCertification)
	{
        m_MistAccountCertification = Obj.GetComponent<UI_MistAccountCertification>();
		if( m_MistAccountCertification == null )
		{
			Debug.LogError("UI_Intro_State_MistAccountCertification :: m_MistAccountCertification is NULL");
		}
        else
        {
            m_MistAccountCertification.LoginCallback(LoginCallback);
        }
	}

	public override void OnEnter()
	{
		// Reset here so every entry gets the full one-second wait before routing.
		fWTime = 0.0f;
		m_MistAccountCertification.gameObject.SetActive(true);
		if(m_MistAccountCertification.HasAccount())
		{
			Debug.Log("m_MistAccountCertification.HasAccount() : TRUE");
			Check_OtherPID();
            Login();
		}
		else
		{
			Debug.Log("m_MistAccountCertification.HasAccount() : FALSE");
			m_MistAccountCertification.LoginSelect();
        }
	}

	private void Check_OtherPID()
	{
		string inPID = NMSession.GetInstance().GetPlayerID();
		string localDataPID = MonoSingleton<LocalDataManager>.instance.PlayerID_Get();
		
		// Runs only when the player changes, e.g. the stored ID belongs to a previous account; the
		// listed keys are deleted and the new ID is stored, so the next entry with the same ID
		// skips this.
		if( localDataPID != inPID )
		{
			int i_language_type = (int)MonoSingleton<LocalDataManager>.instance.Language_Get();
			MonoSingleton<LocalDataManager>.instance.DeleteKey(
				LocalDataManager.Key.Key_TutoInGame,
				LocalDataManager.Key.Key_Item_New,
				LocalDataManager.Key.Key_Push_Enable,
				LocalDataManager.Key.Key_NewCombo,
				LocalDataManager.Key.Key_ComboUI_Enabel,
				LocalDataManager.Key.Key_CostumeHideInfo,
				LocalDataManager.Key.key_ChapterDiffSelect,
				LocalDataManager.Key.Key_RaidTopScore,
				LocalDataManager.Key.Key_PackageShopSkip_Time,
				LocalDataManager.Key.Key_PackageShopSkip_Info,
				LocalDataManager.Key.Key_InGameShop_OpenFirst,
				LocalDataManager.Key.Key_ZENNOBEXLog_RecentStageID,
				LocalDataManager.Key.Key_ZENNOBEXLog_RecentStageResult,
				LocalDataManager.Key.Key_EventInfo,
				LocalDataManager.Key.Key_GamePushEnable,
				LocalDataManager.Key.Key_ForceFirstPush,
				LocalDataManager.Key.Key_Localization
			);

			MonoSingleton<LocalDataManager>.instance.PlayerID_Set( inPID );
		}
	}

	public override void OnUpdate()
	{
		if(bOnLogin)
		{
			fWTime += Time.deltaTime;
			// The timer only advances while bOnLogin is set, so routing happens on the first frame
			// at least one second after Login.
			if( fWTime < 1.0f )
				return;

			if(MonoSingleton<ZENNOBEX_Mist>.instance.IsKorea()) // 한국이라면 약관 동의 여부 확인.
			{
				if( MonoSingleton<LocalDataManager>.instance.IsAgreedPaper_Get() == false )
				{
					_Machine.SetNextState((int)UIFSM.IntroUIState.FenretoTerms);
				}
				else
				{
					_Machine.SetNextState((int)UIFSM.IntroUIState.MistTitleTouch);
				}
			}
			else
			{
				_Machine.SetNextState((int)UIFSM.IntroUIState.MistTitleTouch);
			}

			MonoSingleton<ZENNOBEX_Mist>.instance.Log_AppStart();
			MonoSingleton<ZENNOBEX_Mist>.instance.Log_LoadingEnd();
			
			// Cleared so routing and the two start logs happen once per login.
			bOnLogin = false;
		}
	}

	public override void OnExit()
	{
		m_MistAccountCertification.gameObject.SetActive(false);
	}

	public void LoginCallback()
	{
		// Falls back to the literal "PlayerId" when no session instance exists.
		var playerId = NMSession.GetInstance() != null ? NMSession.GetInstance().GetPlayerID() : "PlayerId";
		MonoSingleton<LocalDataManager>.instance.PlayerID_Set( playerId );
        Login();
    }

    public void Login()
    {
        MonoSingleton<LocalDataManager>.instance.IsAccountConnected_Set(true);
        bOnLogin = true;
    }
}
