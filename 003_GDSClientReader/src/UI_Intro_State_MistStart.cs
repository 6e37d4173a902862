/*
 * Final intro state: on entry it creates the intro network manager and starts the tutorial check
 * against the auth server address, then steps that manager each frame until it reports Done.
 * LoadScene runs at most once; it destroys the manager, loads the tutorial or lobby scene by the
 * check's result, and deletes the intro UI.
 */
using UnityEngine;

public class UI_Intro_State_MistStart : UI_Intro_State_Base
{
	bool bStartLoad = false;

	public UI_Intro_State_MistStart(UIFSM Machine, GameObject Obj)
		: base(Machine, (int)UIFSM.IntroUIState.Start)
	{
	}

	public override void OnEnter()
	{
		StartCheckLoadTutorial();
	}

	public override void OnUpdate()
	{
		if( IntroNetworkManager.GetInstance() != null )
		{
			IntroNetworkManager.GetInstance().UpdateStep();

			if(IntroNetworkManager.GetInstance()._CurStep == IntroNetworkManager.CheckTutorialStep.Done)
			{
				LoadScene();
			}
			
		}
	}

	public override void OnExit()
	{

	}

	private void StartCheckLoadTutorial()
	{
		IntroNetworkManager.CreateIntroNetworkManager();
		IntroNetworkManager.GetInstance().StartCheckTutorial(ServerSetting.GetAuthSrvIP(), ServerSetting.GetAuthSrvPort());
	}

	private void LoadScene()
	{
		// bStartLoad is never cleared, so later Done frames call in here and do nothing.
		if(bStartLoad == false) 
		{
			bStartLoad = true;
			IntroNetworkManager.CheckTutorialStep step = IntroNetworkManager.GetInstance()._CurStep;
			if(step == IntroNetworkManager.CheckTutorialStep.Done)
			{
				MonoSingleton<UI_Manager>.instance.SetForceLoadingRandom();

				// Both lobby results load the same scene; a result matching no case loads nothing,
				// yet the intro UI below is still deleted.
				switch(IntroNetworkManager.GetInstance()._Result)
				{
				case IntroNetworkManager.CheckTutorialResult.GoTutorial:
					
					if(MonoSingleton<ZENNOBEX_Mist>.instance != null) MonoSingleton<ZENNOBEX_Mist>.instance.Log_TutorialStart();

					IntroNetworkManager.DestoryIntroNetworkManager();
					MonoSingleton<SceneLoadManager>.instance.SceneLoad( ESceneLoadType.Tutorial );
					break;
				case IntroNetworkManager.CheckTutorialResult.GoLobby:
				case IntroNetworkManager.CheckTutorialResult.GoLobby_CreateAccount:
					IntroNetworkManager.DestoryIntroNetworkManager();
					MonoSingleton<SceneLoadManager>.instance.SceneLoad( ESceneLoadType.Lobby );
					break;
				}
				MonoSingleton<UI_Manager>.instance.Delete_IntroUI();
			}
			else
			{
				Debug.LogError("<<Check>> : IntroNetworkManager._CurStep != Done");
			}
		}
	}
}
