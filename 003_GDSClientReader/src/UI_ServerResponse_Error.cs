/*
 * Error window registered as the ServerError lobby window: Yes re-enables the joystick and returns
 * to the lobby, and No quits the game.
 */
using UnityEngine;

public class UI_ServerResponse_Error : UI_WindowLobbyBase
{
	void Start ()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.ServerError);
	}

    public void OnYes()
    {
		GameController.GetInstance().EnableJoystic(true);
        GameController.GetInstance().GoToLobby(PlayerData.GoToLobbyReason.Lobby, PlayerData.GoToLobbyState.None);
    }   
	
	public void OnNo()
	{
		GameController.GetInstance().QuitGame();
	}
}
