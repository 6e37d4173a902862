/*
 * Handles the two buttons of a lost-connection prompt. Retry asks whichever network manager exists
 * to reconnect; quit hides the prompt and shows a notice whose buttons all reset the UI.
 */
using UnityEngine;

public class NetUI_RetryConnectServer : MonoBehaviour
{
    public void RetryConnectToServer()
    {
        // The intro manager takes priority when its instance exists; otherwise the in-game client
        // manager handles the retry.
        if (IntroNetworkManager.GetInstance() != null)
        {
            IntroNetworkManager.GetInstance().OK_RetryConnectToServer();
        }
        else
        {
            ClientNetworkManager.GetInstance().OK_RetryConnectToServer();
        }

        gameObject.SetActive(false);
    }

    public void QuitApp()
    {
       
        gameObject.SetActive(false);
		
		// The OK, second-button and ESC callbacks all call UI_Manager.Reset, so any way of
		// dismissing the notice resets the UI.
		MonoSingleton<UI_Manager>.instance.SetPopUpInfo(Localization.Get("SYSTEM_MSG_RETRY_CONNECT_TO_SERVER_TITLE"),Localization.Get("SYSTEM_SERVER_ACCESS_CANCEL")
			                                                        , UI_Window_PopUp.EPopUpBtn.OneBtn
			                                                        , new EventDelegate.Callback(MonoSingleton<UI_Manager>.instance.Reset)
		                                                        	, new EventDelegate.Callback(MonoSingleton<UI_Manager>.instance.Reset)
		                                                        	, new EventDelegate.Callback(MonoSingleton<UI_Manager>.instance.Reset));
    }
}
