using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using GameServer;

/// <summary>
/// Runs the program's own start against the game-server stand-in in this process: the server on
/// the client's auth port, the client driven by the start's commands, its data in a new folder.
/// </summary>
public sealed class Session : IDisposable
{
	public readonly Server Server;
	public readonly string DataDir = Path.Combine(Path.GetTempPath(), "mist-test-" + Guid.NewGuid().ToString("N"));
	/// <summary>The texts of the "until" lines that the screen never showed (for a test's failure message).</summary>
	public readonly List<string> Missed = new List<string>();

	public Session(string playerId)
	{
		Server = Server.Start(new GameServerSettings { GamePort = 0, ChatPort = 0, Log = null });
		Environment.SetEnvironmentVariable("MIST_NM_PLAYER_ID", playerId);
		Environment.SetEnvironmentVariable("MIST_NM_GAME_TOKEN", "token-" + playerId);
		Environment.SetEnvironmentVariable("MIST_DATA", DataDir);
		global::Start.Program.ServerAdmin = Server.Admin;
	}

	/// <summary>Starts the program from the intro (a new start, same data) and runs the commands.</summary>
	public string Start(string commands)
	{
		global::Start.Program.Setup();
		return Run(commands);
	}

	/// <summary>
	/// Runs commands in the running program; returns what it printed. A line "until <text>" (the
	/// harness's own) runs half a second of frames at a time until the screen shows the text, for
	/// at most 90 seconds, so that a slow machine waits longer instead of tapping too early. While
	/// it waits, the client's reconnect popup is tapped as a user would (the socket package can miss
	/// a connect that completes at once; the client's own retry then goes on).
	/// </summary>
	public string Run(string commands)
	{
		StringWriter screen = new StringWriter();
		StringBuilder batch = new StringBuilder();
		foreach (string line in commands.Split('\n'))
		{
			if (!line.StartsWith("until "))
			{
				batch.Append(line).Append('\n');
				continue;
			}
			global::Start.Program.Run(new StringReader(batch.ToString()), screen);
			batch.Clear();
			string text = line.Substring("until ".Length).Trim();
			bool met = false;
			for (int i = 0; i < 180 && !UnityEngine.StandIn.QuitRequested; i++)
			{
				StringWriter shown = new StringWriter();
				global::Start.Program.Run(new StringReader("show\n"), shown);
				string now = shown.ToString();
				met = now.Contains(text);
				if (met) break;
				if (now.Contains(Retry)) global::Start.Program.Run(new StringReader("tap " + Retry + "\n"), screen);
				global::Start.Program.Run(new StringReader("wait 0.5s\n"), screen);
			}
			if (!met) Missed.Add(text);
		}
		global::Start.Program.Run(new StringReader(batch.ToString()), screen);
		return screen.ToString();
	}

	const string Retry = "NetUI_RetryConnectServer.RetryConnectToServer()";

	/// <summary>A new user's first start, as the README's example: up to the lobby's main screen and through its tutorial.</summary>
	public const string FirstStart = @"
wait 8s
until UI_GuestLogin_AccountConnection.OnGuest_Click()
tap UI_GuestLogin_AccountConnection.OnGuest_Click()
tap UI_Window_PopUp.OnOk()
wait 2s
until UI_FenretoTerms.Agreement_1()
tap UI_FenretoTerms.Agreement_1()
tap UI_FenretoTerms.Agreement_2()
wait 1s
until UI_MistTitleTouch.OnClickEvent()
tap UI_MistTitleTouch.OnClickEvent()
wait 8s
until CombatMenu/CloseButton
tap CombatMenu/CloseButton
tap UI_Combat_ClosePopup_NoneItem.OnBtnLobby()
tap noneItem/ClosePopUp/UI_Combat_PopUp.Click_Ok()
wait 8s
until inputLabel
type inputLabel {0}
tap UI_Window_CreateNickName.OnSubmitText()
tap UI_Window_CreateNickName.CreateNickName()
wait 5s
until UI_Window_CreateCharacter.Btn_Choose()
tap UI_Window_CreateCharacter.Btn_Choose()
wait 5s
until _labelName
show
until journey begins.""
tap UI_DialogueBox.PressNextBtn()
until pick a story stage.""
tap UI_DialogueBox.PressNextBtn()
until to get you started.""
tap UI_DialogueBox.PressNextBtn()
until UI_ItemAcq_Etc.Click_Next()
tap UI_ItemAcq_Etc.Click_Next()
";

	public void Dispose()
	{
		UnityEngine.StandIn.Reset();
		global::Start.Program.ServerAdmin = null;
		Server.Dispose();
		Environment.SetEnvironmentVariable("MIST_DATA", null);
		try { Directory.Delete(DataDir, true); } catch (IOException) { }
	}
}
