using System;
using System.IO;
using GameServer;

/// <summary>
/// Runs the program's own start against the game-server stand-in in this process: the server on
/// the client's auth port, the client driven by the start's commands, its data in a new folder.
/// </summary>
public sealed class Session : IDisposable
{
	public readonly Server Server;
	public readonly string DataDir = Path.Combine(Path.GetTempPath(), "mist-test-" + Guid.NewGuid().ToString("N"));

	public Session(string playerId)
	{
		Server = Server.Start(new GameServerSettings { GamePort = 0, ChatPort = 0, Log = null });
		Environment.SetEnvironmentVariable("MIST_NM_PLAYER_ID", playerId);
		Environment.SetEnvironmentVariable("MIST_NM_GAME_TOKEN", "token-" + playerId);
		Environment.SetEnvironmentVariable("MIST_DATA", DataDir);
	}

	/// <summary>Starts the program from the intro (a new start, same data) and runs the commands.</summary>
	public string Start(string commands)
	{
		global::Start.Program.Setup();
		return Run(commands);
	}

	/// <summary>Runs commands in the running program; returns what it printed.</summary>
	public string Run(string commands)
	{
		StringWriter screen = new StringWriter();
		global::Start.Program.Run(new StringReader(commands), screen);
		return screen.ToString();
	}

	/// <summary>A new user's first start, as the README's example: up to the lobby's main screen.</summary>
	public const string FirstStart = @"
wait 8s
tap UI_GuestLogin_AccountConnection.OnGuest_Click()
tap UI_Window_PopUp.OnOk()
wait 2s
tap UI_FenretoTerms.Agreement_1()
tap UI_FenretoTerms.Agreement_2()
wait 1s
tap UI_MistTitleTouch.OnClickEvent()
wait 8s
tap UI_Combat_ClosePopup_NoneItem.OnBtnLobby()
tap noneItem/ClosePopUp/UI_Combat_PopUp.Click_Ok()
wait 8s
type inputLabel {0}
tap UI_Window_CreateNickName.OnSubmitText()
tap UI_Window_CreateNickName.CreateNickName()
wait 5s
tap UI_Window_CreateCharacter.Btn_Choose()
wait 5s
show
";

	public void Dispose()
	{
		UnityEngine.StandIn.Reset();
		Server.Dispose();
		Environment.SetEnvironmentVariable("MIST_DATA", null);
		try { Directory.Delete(DataDir, true); } catch (IOException) { }
	}
}
