/*
 * Back button handler that asks the lobby UI manager to go back one window.
 */
using static DefineLobbyUI;
using UnityEngine;
using UnityEngine.UI;

public class UI_Window_Global_Button : MonoBehaviour
{
    public void ClickBackButton()
    {
        LobbyManager.GetInstance().GetLobbyUIMgr().GoBack();
    }
}
