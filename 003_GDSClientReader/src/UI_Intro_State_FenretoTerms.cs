/*
 * Intro state that shows the terms panel while it is active. When the panel reports agreement
 * through the registered callback, the state records consent locally and moves the intro machine
 * on to the title-touch state.
 */
using UnityEngine;

public class UI_Intro_State_FenretoTerms : UI_Intro_State_Base
{
	UI_FenretoTerms m_FenretoTerms = null;

	public UI_Intro_State_FenretoTerms(UIFSM Machine, GameObject Obj)
		: base(Machine, (int)UIFSM.IntroUIState.FenretoTerms)
	{
		m_FenretoTerms = Obj.GetComponent<UI_FenretoTerms>();
		if( m_FenretoTerms == null )
		{
			Debug.LogError("UI_Intro_State_FenretoTerms :: m_FenretoTerms is NULL");
		}
		else
		{
			m_FenretoTerms.SetCallback(TermsAgree);
		}
	}

	public override void OnEnter()
	{
		m_FenretoTerms.gameObject.SetActive(true);
	}

	public override void OnUpdate()
	{
		
	}

	public override void OnExit()
	{
		m_FenretoTerms.gameObject.SetActive(false);
	}

	/// <summary>
	/// Only when the language is Korean does this pop a message filled with today's year, month and
	/// day. It then enables push, sets the agreed flag that the account state checks, and advances.
	/// </summary>
	public void TermsAgree()
	{
		UI_AccountInfo_Language.LanguageCode language_code = MonoSingleton<LocalDataManager>.instance.Language_Get();
		if(language_code == UI_AccountInfo_Language.LanguageCode.Korea)
		{
			System.DateTime now = System.DateTime.Now;
			ActivityManager.Pop_SystemMessage( System.String.Format( Localization.Get("FENRETO_APPPUSH_AGREE"), now.Year, now.Month, now.Day ) );
		}
		
		MonoSingleton<LocalDataManager>.instance.Push_Enable_Set(true);
		MonoSingleton<LocalDataManager>.instance.IsAgreedPaper_Set(true);
		_Machine.SetNextState((int)UIFSM.IntroUIState.MistTitleTouch);
	}
}
