/*
 * Intro state for the title screen: it shows and initialises the touch panel. When the panel calls
 * back, it goes to the resource download state if the UI manager reports a needed patch, else
 * straight to the start state.
 */
using UnityEngine;

public class UI_Intro_State_MistTitleTouch : UI_Intro_State_Base
{
	UI_MistTitleTouch m_MistTitleTouch = null;

	public UI_Intro_State_MistTitleTouch(UIFSM Machine, GameObject Obj)
		: base(Machine, (int)UIFSM.IntroUIState.MistTitleTouch)
	{
		m_MistTitleTouch = Obj.GetComponent<UI_MistTitleTouch>();
		if( m_MistTitleTouch == null )
		{
			Debug.LogError("UI_Intro_State_MistTitle :: m_MistTitle is NULL");
		}
		else
		{
			m_MistTitleTouch.SetCallback(GoNextState);
		}
	}

	public override void OnEnter()
	{
		m_MistTitleTouch.gameObject.SetActive(true);
		m_MistTitleTouch.Init();
	}

	public override void OnUpdate()
	{
		
	}

	public override void OnExit()
	{
		m_MistTitleTouch.gameObject.SetActive(false);
	}

	public void GoNextState()
	{
		if( MonoSingleton<UI_Manager>.instance.NeedPatch )
		{
			_Machine.SetNextState((int)UIFSM.IntroUIState.MistResorceDownload);
		}
		else
		{
			_Machine.SetNextState((int)UIFSM.IntroUIState.Start);
		}
	}
}
