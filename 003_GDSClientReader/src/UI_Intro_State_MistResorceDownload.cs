/*
 * Intro state around the resource download panel: each entry resets and shows the panel and adds
 * the loading character-info prefab beneath it. The panel's completion callback switches fonts and
 * moves the machine to the start state.
 */
using UnityEngine;

public class UI_Intro_State_MistResorceDownload : UI_Intro_State_Base
{
	UI_MistResorceDownload m_MistResorceDownload = null;

	public UI_Intro_State_MistResorceDownload(UIFSM Machine, GameObject Obj)
		: base(Machine, (int)UIFSM.IntroUIState.MistResorceDownload)
	{
		m_MistResorceDownload = Obj.GetComponent<UI_MistResorceDownload>();
		if( m_MistResorceDownload == null )
		{
			Debug.LogError("UI_Intro_State_MistTitle :: m_MistTitle is NULL");
		}
		else
		{
			m_MistResorceDownload.SetCallback(Patch_Done);
		}
	}

	public override void OnEnter()
	{
		m_MistResorceDownload.Reset();
		m_MistResorceDownload.gameObject.SetActive(true);
		Init_UI();
	}

	public override void OnUpdate()
	{
		
	}

	public override void OnExit()
	{
		m_MistResorceDownload.gameObject.SetActive(false);
	}

	public void Patch_Done()
	{
		UILabel.ChangeFont();
		_Machine.SetNextState((int)UIFSM.IntroUIState.Start);
	}

	public void Init_UI()
	{	
		GameObject char_info_prefab = Resources.Load<GameObject>("Program/UI/UI_Loading_CharInfo");
		if( char_info_prefab != null )
		{
			GameObject char_info = GameObject.Instantiate(char_info_prefab) as GameObject;
			if( char_info != null )
			{
				if( false == (MonoSingleton<UI_Manager>.instance.IntroUI == null ))
				{
					// Parented only while the intro UI exists; the local transform resets below
					// apply either way, so without a parent they set world position, rotation and
					// scale.
					char_info.transform.parent = m_MistResorceDownload.transform;
				}
				char_info.transform.localPosition = Vector3.zero;
				char_info.transform.localRotation = Quaternion.identity;
				char_info.transform.localScale = Vector3.one;
				char_info.SetActive(true);
			}
		}
		else
		{
			Debug.LogError("UI_Intro_State_MistResorceDownload :: Not Found \"UI_Loading_CharInfo\"");
		}
	}
}
