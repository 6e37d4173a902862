using System;
using GDS_ClientDefine;
using UnityEngine;
using Xunit;

/// <summary>
/// One lobby for the lobby tutorial, the missions and the team level-up: a new player (a GM, for the
/// console's mission cheat) just arrived, and the lobby tutorial plays on this first visit.
/// </summary>
public sealed class MissionLobby : IDisposable
{
	public const string Pid = "P-mission13";
	public readonly Session Session = new Session(Pid);

	/// <summary>
	/// What gets a new player past the lobby tutorial (TutorialStep rows 1..3): each line's next
	/// button once its text is all typed, then the reward popup of the last step.
	/// </summary>
	public const string PastTheTutorial = @"
until journey begins.""
tap UI_DialogueBox.PressNextBtn()
until pick a story stage.""
tap UI_DialogueBox.PressNextBtn()
until to get you started.""
tap UI_DialogueBox.PressNextBtn()
until UI_ItemAcq_Etc.Click_Next()
tap UI_ItemAcq_Etc.Click_Next()
";

	// What the lobby tutorial showed and did on the way (the fixture goes past it, so that the tests
	// may run in any order).
	public readonly string TutorialStart, TutorialEnd;
	public readonly int StepAtStart, GemsBefore;

	public MissionLobby()
	{
		Session.Server.SetGm(Pid, true);
		// The first start up to the lobby, without the lines past the tutorial if it has them.
		string start = Session.FirstStart;
		int cut = start.IndexOf("until journey begins.");
		Session.Start(string.Format(cut < 0 ? start : start.Substring(0, cut), "Quester13"));
		TutorialStart = Session.Run("wait 1s\nshow\n");
		StepAtStart = PlayerData.gPlayerData.PlayerInfo.tutorialStep;
		GemsBefore = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem);
		TutorialEnd = Session.Run(PastTheTutorial.Replace("tap UI_ItemAcq_Etc.Click_Next()\n", "show\ntap UI_ItemAcq_Etc.Click_Next()\nwait 1s\n"));
	}

	public void Dispose() { Session.Dispose(); }
}

public class MissionTests : IClassFixture<MissionLobby>
{
	readonly MissionLobby lobby;
	public MissionTests(MissionLobby lobby) { this.lobby = lobby; }

	static PlayerData Pd { get { return PlayerData.gPlayerData; } }
	static int Gold { get { return Pd.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold); } }
	static int Gems { get { return Pd.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem); } }
	string Run(string commands) { return lobby.Session.Run(commands); }

	[Fact]
	public void TheLobbyTutorialLeadsANewPlayerSavesEachStepAndPaysItsLastOne()
	{
		// The tutorial controller starts on the first lobby visit, at step 1: its dialogue is up.
		Assert.Contains("label_Dial  \"Welcome to the lobby!", lobby.TutorialStart);
		Assert.Equal(1, lobby.StepAtStart);

		// Each next button saves its step (3021 -> 2021); the last one pays 50 gems and says so.
		Assert.Contains("label_Title  \"Tutorial Complete\"", lobby.TutorialEnd);
		Assert.Equal(3, Pd.PlayerInfo.tutorialStep);
		Assert.Equal(lobby.GemsBefore + 50, Gems);
		Assert.False(TutorialController.GetInstance().IsPlaying);
		string screen = Run("show\n");
		Assert.DoesNotContain("journey begins.", screen);
		Assert.DoesNotContain("to get you started.", screen);
		int gems = Gems;

		// A step already saved gives nothing again.
		LobbyManager.GetInstance().GetProtocolHandler().Send_SaveTutorial(3);
		Run("wait 1s\n");
		Assert.Equal(gems, Gems);
	}

	[Fact]
	public void TheMissionTabsSwitchTheListAMissionsRewardRaisesTheTeamLevelAndAClearOpensTheNextAct()
	{
		// A GM's console completes missions 1 (daily) and 3 (quest); the server pushes them (2660)
		// before the mission window was ever opened.
		Run("touch 4\nconsole eCompleteMission 1\nconsole eCompleteMission 3\nwait 2s\n");
		Assert.Equal(1, Pd.PlayerInfo.AccountLv);

		string screen = Run("tap LobbyUIManager.GoToMission()\nwait 1s\nshow\n");
		Assert.Contains("Mission_0/Label_MissionName  \"Daily Adventure\"", screen);
		Assert.Contains("Mission_0/Label_MissionProgress  \"1 / 1\"", screen);
		screen = Run("tap Window_Mission(Clone)/Tabs/Tab1\nwait 1s\nshow\n");
		Assert.Contains("Mission_0/Label_MissionName  \"First Steps\"", screen);
		Assert.DoesNotContain("Daily Adventure", screen);
		screen = Run("tap Window_Mission(Clone)/Tabs/Tab0\nwait 1s\nshow\n");
		Assert.Contains("Mission_0/Label_MissionName  \"Daily Adventure\"", screen);
		int gold = Gold;

		// The daily one's reward (3661 -> 2661): 1000 gold and 20 team exp, shown in the reward popup.
		screen = Run("tap Mission_0/UI_MissionItemRenderer.OnNotifyEventRecieveReward()\nwait 1s\nshow\n");
		Assert.Equal(gold + 1000, Gold);
		Assert.Contains("label_Title  \"Mission Reward\"", screen);
		Assert.True(MissionManager.GetInstance().Find_MissionInfo(1).is_reward);
		Run("tap UI_ItemAcq_Etc.Click_Next()\n");

		// The quest's 30 team exp reach 50: team level 2, which opens the Metaforce. The team level-up
		// notice follows the reward popup, listing what opened.
		screen = Run("tap Window_Mission(Clone)/Tabs/Tab1\nwait 1s\ntap Mission_0/UI_MissionItemRenderer.OnNotifyEventRecieveReward()\nwait 1s\ntap UI_ItemAcq_Etc.Click_Next()\nwait 1s\nshow\n");
		Assert.Equal(2, Pd.PlayerInfo.AccountLv);
		Assert.Contains("label_TeamLv  \"Level Up 2\"", screen);
		Assert.Contains("Text  \"" + Localization.Get("LEVELUP_MAX_METAFORCE") + "\"", screen);
		Assert.True(LobbyManager.GetInstance().GetLobbyUIMgr().AbilityButton.MetaforceOpen.IsEnter());

		// The unlock of a new chapter: stage 101 cleared by a GM's cheat, 102 (the chapter's last) played
		// and cleared; back in the lobby the next stage is chapter 2's, and chapter 2's popup opens.
		Run("tap TeamLevelUpNotification.Close()\ntap UI_Window_Mission.CloseWindow()\nwait 1s\n");
		Run("touch 4\nconsole eCompleteStage 101\nwait 2s\n");
		LobbyManager.GetInstance().GetLobbyUIMgr().SelectStage(102);
		screen = Run("wait 1s\ntap UI_WindowStageDescription.CheckClearStage()\ntap UI_RewardAuto_Popup.SelectAutoPlay()\ntap UI_RewardAuto_Popup.GotoCombat()\nwait 5s\nshow\n");
		Assert.Contains("_StageInfoUI/Stage  \"The Chief's Camp\"", screen);
		StageManager stage = GameController.GetInstance().gameStageMgr;
		ClearRoom();
		StageRoundTests.StepTo(GameObject.Find("Room 1").transform.Find("RoomRoot/RoomExit").position, 90);
		Run("wait 1s\n");
		ClearRoom();
		Run("wait 8s\n");
		Assert.Equal(StateID.eStateID_GameState_Normal_Ending, stage.CurRoundFSM.GetStateId());
		GameController.GetInstance().GoToLobby(PlayerData.GoToLobbyReason.Lobby, PlayerData.GoToLobbyState.Clear);

		screen = Run("wait 12s\nuntil Chapter 2 Opened!\nshow\n");
		Assert.Contains("[lobby]", screen);
		Assert.Contains("Window_ActOpenPrefab(Clone)/label_Title  \"Chapter 2 Opened!\"", screen);
		Assert.Equal(2, Pd.OpenedChapterID);

		// A mission's reward is taken once: a second request is refused (the client's server-error
		// popup) and changes nothing.
		gold = Gold;
		LobbyManager.GetInstance().GetProtocolHandler().Send_MissionReward(1);
		screen = Run("wait 1s\nshow\n");
		Assert.Equal(gold, Gold);
		Assert.Contains("NetUI_ErrorResult/Content  \"Server error (27).\"", screen);   // NR_RewardStateError
	}

	// The round's monsters fall (each through its own damage rule), then the hero walks on.
	static void ClearRoom()
	{
		foreach (MonsterAI mob in StageRoundTests.LiveMonsters()) StageRoundTests.Kill(mob);
		Start.Program.RunFrames(10);
	}
}
