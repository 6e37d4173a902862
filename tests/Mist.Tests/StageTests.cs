using UnityEngine;
using Xunit;

/// <summary>
/// A story stage played from the lobby against the server stand-in: the stage picked, the entry
/// (C2S_EnterGame), the level, its rounds, the end and the return to the lobby.
/// </summary>
public class StageTests
{
	// The round's monsters fall (each through its own damage rule), then the hero walks on.
	static void ClearRoom()
	{
		foreach (MonsterAI mob in StageRoundTests.LiveMonsters()) StageRoundTests.Kill(mob);
		Start.Program.RunFrames(10);
	}

	[Fact]
	public void AStoryStagePlaysFromTheEntryToTheReturnToTheLobby()
	{
		using (Session session = new Session("P-stage"))
		{
			string screen = session.Start(string.Format(Session.FirstStart, "Stager1"));
			Assert.Contains("_LabelBattery  \"30/30\"", screen);

			// Stage 1-1 (101), Easy, picked (UI_ChapterStageButton.OnClick's call); from its window the
			// first play asks auto or manual, and auto enters (the battery check, C2S_EnterGame).
			LobbyManager.GetInstance().GetLobbyUIMgr().SelectStage(101);
			screen = session.Run("wait 1s\ntap UI_WindowStageDescription.CheckClearStage()\ntap UI_RewardAuto_Popup.SelectAutoPlay()\ntap UI_RewardAuto_Popup.GotoCombat()\nwait 5s\nshow\n");
			Assert.Contains("[Chapter01]", screen);
			Assert.Contains("_StageInfoUI/Stage  \"Goblin Outpost\"", screen);
			StageManager stage = GameController.GetInstance().gameStageMgr;
			Assert.Equal(StateID.eStateID_GameState_Normal_Running, stage.CurRoundFSM.GetStateId());

			// The rounds: room 1's monsters fall, the hero goes through its exit into room 2's spawn
			// area, and room 2's fall; the last round's clear sends C2S_EndGame and its reward reply
			// brings the reward screen (the Ending state).
			ClearRoom();
			StageRoundTests.StepTo(GameObject.Find("Room 1").transform.Find("RoomRoot/RoomExit").position, 90);
			StageRoundTests.StepTo(stage.GetMobSpawner().AllTrigger[0].transform.position, 60);
			ClearRoom();
			session.Run("wait 8s\n");
			Assert.Equal(StateID.eStateID_GameState_Normal_Ending, stage.CurRoundFSM.GetStateId());
			// The reward screen's way out (UI_Combat_Gotcha.GameToLobby): C2S_ReturnToLobby, the player's info, the lobby.
			GameController.GetInstance().GoToLobby(PlayerData.GoToLobbyReason.Lobby, PlayerData.GoToLobbyState.Clear);
			screen = session.Run("wait 12s\nshow\n");
			Assert.Contains("[lobby]", screen);
			Assert.Contains("_LabelBattery  \"25/30\"", screen);   // the stage's 5
			Assert.Contains("_LabelGold  \"1500\"", screen);       // and its CompleteGold 500
			Assert.NotNull(PlayerData.gPlayerData.FindStageClearInfoMode(101, GDE_StageMode.GDE_StageMode_Easy));
		}
	}
}
