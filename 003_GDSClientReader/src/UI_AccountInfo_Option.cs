/*
 * Options tab. OnEnable reads the push and graphic quality settings and sets the check images to
 * match; the push panel is shown only when IsKorea is true. The push flags are kept locally and
 * flipped by the click handlers. PushCheckImg then recomputes the All flag, updates the images and
 * sends the three flags to the server. The sound toggles flip the values stored in
 * LocalDataManager and apply them to the sound managers.
 */
using UnityEngine;

public class UI_AccountInfo_Option : MonoBehaviour
{
	public GameObject BgmCheckImg;
	public GameObject EffectCheckImg;

	public GameObject PushNotiCheckImg_All;
	public GameObject PushNotiCheckImg_Game;
	public GameObject PushNotiCheckImg_Noti;
	public GameObject PushNotiCheckImg_NightNoti;
	
	/// <summary>
	/// Local copies of the push settings. Push_All is always the AND of the other three.
	/// </summary>
	private bool Push_All	= false;
	private bool Push_Game	= false;
	private bool Push_Noti	= false;
	private bool Push_NightNoti = false;

	public GameObject LowQualityCheckImg;
	public GameObject HighQualityCheckImg;

	public GameObject PUSH_Window;

	void OnEnable()
	{
		PUSH_Window.SetActive( MonoSingleton<ZENNOBEX_Mist>.instance.IsKorea() );

		Push_All		= MonoSingleton<ZENNOBEX_Mist>.instance.GamePush && MonoSingleton<ZENNOBEX_Mist>.instance.NoticePush && MonoSingleton<ZENNOBEX_Mist>.instance.NightNoticePush;

		Push_Game		= MonoSingleton<ZENNOBEX_Mist>.instance.GamePush;
		Push_Noti		= MonoSingleton<ZENNOBEX_Mist>.instance.NoticePush;
		Push_NightNoti	= MonoSingleton<ZENNOBEX_Mist>.instance.NightNoticePush;

		PushNotiCheckImg_All.SetActive( Push_All );
		PushNotiCheckImg_Game.SetActive( Push_Game );
		PushNotiCheckImg_Noti.SetActive( Push_Noti );
		PushNotiCheckImg_NightNoti.SetActive( Push_NightNoti );

		// Any other quality value leaves both images as they were.
		switch( MonoSingleton<LocalDataManager>.instance.GraphicQuality_Get() )
		{
		case GraphicQuality.Low:
			LowQualityCheckImg.SetActive( true );
			HighQualityCheckImg.SetActive( false );
			break;
		case GraphicQuality.High:
			LowQualityCheckImg.SetActive( false );
			HighQualityCheckImg.SetActive( true );
			break;
		default:
			break;
		}
	}

	public void Bgm_OnOff()
	{
		MonoSingleton<LocalDataManager>.instance.BGM_Enable_Set( !MonoSingleton<LocalDataManager>.instance.BGM_Enable_Get() );
		LoadBgmSound();
	}

	public void EffectSound_OnOff()
	{
		MonoSingleton<LocalDataManager>.instance.SFX_Enable_Set( !MonoSingleton<LocalDataManager>.instance.SFX_Enable_Get() );
		LoadEffectSound();
	}

	public void LoadBgmSound()
	{
		// The stored value is read after the toggle, so the image shows the new state.
		bool isBgmOn = MonoSingleton<LocalDataManager>.instance.BGM_Enable_Get();
		MonoSingleton<BGM_SoundManager>.instance.SetMuteBGM();

		BgmCheckImg.SetActive( isBgmOn );
	}

	public void LoadEffectSound()
	{
		// This local holds whether SFX is enabled, so MuteSFX receives its negation: enabled true
		// gives MuteSFX(false).
		bool isMute = MonoSingleton<LocalDataManager>.instance.SFX_Enable_Get();
		SoundManager.MuteSFX( isMute==false );

		EffectCheckImg.SetActive( MonoSingleton<LocalDataManager>.instance.SFX_Enable_Get() );
	}

	public void Push_All_OnOff()
	{
		// Without a registration ID, none of the push toggles change anything.
		if( string.IsNullOrEmpty(MonoSingleton<ZENNOBEX_Mist>.instance.RegistrationID) )
			return;

		// All is true only when all three flags are on. If only some are on, pressing All turns
		// every flag on.
		if( Push_All )
		{
			Push_Game		= false;
			Push_Noti		= false;
			Push_NightNoti	= false;
			NotiPopMsg( false ); //사용자 동의 거부 완료
			PushCheckImg();
		}
		else
		{
			Push_Game		= true;
			Push_Noti		= true;
			Push_NightNoti	= true;
			NotiPopMsg( true ); //사용자 동의 완료
			PushCheckImg();
		}
	}

	public void Push_Game_OnOff()
	{
		if( string.IsNullOrEmpty(MonoSingleton<ZENNOBEX_Mist>.instance.RegistrationID) )
			return;

		// Toggling game push shows no system message.
		if( Push_Game )
		{
			Push_Game		= false;
			PushCheckImg();
		}
		else
		{
			Push_Game		= true;
			PushCheckImg();
		}
	}

	public void Push_Noti_OnOff()
	{
		if( string.IsNullOrEmpty(MonoSingleton<ZENNOBEX_Mist>.instance.RegistrationID) )
			return;

		// Turning notices off also turns night notices off. Together with the rule below, a night
		// notice is never on while notices are off.
		if( Push_Noti )
		{
			Push_Noti		= false;
			Push_NightNoti	= false;
			NotiPopMsg( false ); //사용자 동의 거부 완료
			PushCheckImg();
		}
		else
		{
			Push_Noti		= true;
			NotiPopMsg( true ); //사용자 동의 완료
			PushCheckImg();
		}
	}

	public void Push_NightNoti_OnOff()
	{
		if( string.IsNullOrEmpty(MonoSingleton<ZENNOBEX_Mist>.instance.RegistrationID) )
			return;

		if( Push_NightNoti )
		{
			Push_NightNoti	= false;
			NotiPopMsg( false ); //사용자 동의 거부 완료
			PushCheckImg();
		}
		else
		{
			Push_NightNoti	= true;
			Push_Noti		= true;	//심야 광고를 동의하면 광고 수신도 무조건 동의한것으로 간주.
			NotiPopMsg( true ); //사용자 동의 완료
			PushCheckImg();
		}
	}

	/// <summary>
	/// Shows a dated agree or refuse message, for the Korean language only. The localized string
	/// takes year, month and day as arguments 0, 1 and 2.
	/// </summary>
	private void NotiPopMsg( bool bAgree )
	{
        //사용자 푸시수신 정보 동의에 관한 시스템 메시지
        UI_AccountInfo_Language.LanguageCode lang = MonoSingleton<LocalDataManager>.instance.Language_Get();
        if( lang == UI_AccountInfo_Language.LanguageCode.Korea )
        {
            System.DateTime now = System.DateTime.Now;

            ActivityManager.Pop_SystemMessage(
                string.Format(
                (bAgree)? Localization.Get("FENRETO_APPPUSH_AGREE") : Localization.Get("FENRETO_APPPUSH_REFUSAL")
                , now.Year , now.Month , now.Day )
                );
        }

        return ;
	}

	private void PushCheckImg()
	{
		Push_All = ( Push_Game && Push_Noti && Push_NightNoti );

		PushNotiCheckImg_All.SetActive( Push_All );
		PushNotiCheckImg_Game.SetActive( Push_Game );
		PushNotiCheckImg_Noti.SetActive( Push_Noti );
		PushNotiCheckImg_NightNoti.SetActive( Push_NightNoti );

		// Every change sends all three flags, not just the one that changed.
		LobbyManager.GetInstance().GetProtocolHandler().Send_SetPushStatus( Push_Game, Push_Noti, Push_NightNoti );
	}

	public void OnClick_LowQuality()
	{
		LowQualityCheckImg.SetActive( true );
		HighQualityCheckImg.SetActive( false );

		// The images update at once, but SetQualitySetting runs only when the stored quality
		// differs; its first argument is true for low.
		if( MonoSingleton<LocalDataManager>.instance.GraphicQuality_Get() != GraphicQuality.Low )
		{
			MonoSingleton<ZENNOBEX_Mist>.instance.SetQualitySetting( true, false );
		}
	}

	public void OnClick_HighQuality()
	{
		LowQualityCheckImg.SetActive( false );
		HighQualityCheckImg.SetActive( true );

		if( MonoSingleton<LocalDataManager>.instance.GraphicQuality_Get() != GraphicQuality.High )
		{
			MonoSingleton<ZENNOBEX_Mist>.instance.SetQualitySetting( false, false );
		}
	}
}
