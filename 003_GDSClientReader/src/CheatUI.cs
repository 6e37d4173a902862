/*
 * Registers a console command that toggles a lobby window chosen by its numeric ID. The argument
 * is parsed to a positive integer and cast to LobbyWindowID. The LobbyUIManager returned by
 * UI_Manager.LoadLobbyUI is then used to close the window if it is open, or to prepare and open it
 * otherwise.
 */
using UnityEngine;

public class CheatUI : CheatBase
{
	// Use this for initialization
	void Start () 
    {
        AddCommand(new DevConsole.Command.OneStringArg(ToggleLobbyUI));
	}

    void ToggleLobbyUI(string sValue)
    {
        string[] sParam = GetParams(sValue);
        if (null == sParam || sParam.Length <= 0)
            return;

        int iID = 0;
        // Only a positive integer is used; 0, negative numbers and non-numeric text are ignored.
        if (int.TryParse(sParam[0], out iID) && iID > 0)
            SetLobbyUI((DefineLobbyUI.LobbyWindowID)iID);
    }
    void SetLobbyUI(DefineLobbyUI.LobbyWindowID id)
    {
        LobbyUIManager uimgr = MonoSingleton<UI_Manager>.instance.LoadLobbyUI();
        if (null != uimgr)
        {
            UI_WindowLobbyBase window = uimgr.GetWindow(id);
            if (null != window)
            {
                if (window.IsOpen())
                    window.CloseWindow();
                else
                {
                    // SetParams runs before OpenWindow on every reopen.
                    window.SetParams();
                    window.OpenWindow();
                }
            }
        }
    }
	// Update is called once per frame
	void Update () {
	
	}
}
