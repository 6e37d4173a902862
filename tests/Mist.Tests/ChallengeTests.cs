using System;
using System.Collections.Generic;
using Xunit;

/// <summary>One lobby for the challenge tests: a new player raised to team level 10 (the hub opens at 3).</summary>
public sealed class ChallengeLobby : IDisposable
{
	public const string Name = "Duelist1";
	public readonly Session Session = new Session("P-duel");

	public ChallengeLobby()
	{
		// The server raises the new account before its player info; the account is a GM (the cheat test).
		Session.Server.SetGm("P-duel", true);
		Session.Start(string.Format(Session.FirstStart, Name).Replace("tap UI_Window_CreateCharacter.Btn_Choose()",
			"server level P-duel 10\ntap UI_Window_CreateCharacter.Btn_Choose()"));
	}

	public void Dispose() { Session.Dispose(); }
}

/// <summary>
/// The challenge hub as a player uses it: each mode entered from the hub, its round machine run to
/// its end, the result sent and shown, back in the lobby.
/// </summary>
public class ChallengeTests : IClassFixture<ChallengeLobby>
{
	readonly ChallengeLobby lobby;
	public ChallengeTests(ChallengeLobby lobby) { this.lobby = lobby; }

	static string FsmState()
	{
		if (!GameController.IsValid() || GameController.GetInstance().gameStageMgr == null) return "";
		StageManager sm = GameController.GetInstance().gameStageMgr;
		return sm.CurRoundFSM == null ? "" : sm.CurRoundFSM.GetStateId().ToString();
	}

	/// <summary>
	/// Runs frames, a second's worth at a time (or one at a time), until the round machine reaches
	/// 'until' or the seconds run out, noting the states it passes. Fast: frames back to back (the start's clock,
	/// not the wall's), for a fight with no server round trip in it.
	/// </summary>
	void Follow(List<string> seen, int seconds, string until, bool fast = false, bool frames = false, List<string> ai = null, string or = null)
	{
		bool real = Start.Program.RealTime;
		Start.Program.RealTime = !fast && real;
		try
		{
			for (int i = 0; i < (frames ? seconds / UnityEngine.StandIn.FixedDelta : seconds) && !seen.Contains(until) && (or == null || !seen.Contains(or)); i++)
			{
				lobby.Session.Run(frames ? "wait 1\n" : "wait 1s\n");
				string st = FsmState();
				if (st.Length > 0 && !seen.Contains(st)) seen.Add(st);
				if (ai != null && !ai.Contains(st = OpponentAiState())) ai.Add(st);
			}
		}
		finally { Start.Program.RealTime = real; }
	}

	const System.Reflection.BindingFlags Own = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;

	// The duel opponent's AI (AutoCombatManager runs the NetPlayer's NetPlayerAIFSM).
	static NetPlayerAIFSM OpponentAi()
	{
		if (!MonoSingleton<AutoCombatManager>.IsValid()) return null;
		return typeof(AutoCombatManager).GetField("CurPvPAIFSM", Own).GetValue(MonoSingleton<AutoCombatManager>.instance) as NetPlayerAIFSM;
	}

	// The state of the duel opponent's AI.
	static string OpponentAiState()
	{
		var fsm = OpponentAi();
		var machine = fsm == null ? null : typeof(AIFSM).GetField("UnityFSMSystem", Own).GetValue(fsm) as FSMSystem<Character>;
		return machine == null ? "" : machine.CurrentStateID.ToString();
	}

	// A cheat line for the GM's DevConsole, opened by a four-finger touch if it is closed (an earlier test may have left it open).
	string Cheat(string line)
	{
		string screen = lobby.Session.Run("console " + line + "\nwait 1\n");
		if (screen.Contains("console: not run")) screen = lobby.Session.Run("touch 4\nconsole " + line + "\nwait 1\n");
		Assert.DoesNotContain("console: not run", screen);
		return screen;
	}

	static Player Fighter(PlayerUnitID id)
	{
		PlayerUnit unit = PlayerController.GetInstance().GetPlayerUnit(id);
		return unit != null ? unit.GetActivePlayer() : null;
	}

	[Fact]
	public void DuelFromTheHubRunsUnderPvpFsmToItsResult()
	{
		Session session = lobby.Session;
		int tries = PlayerData.gPlayerData.PlayerInfo.Challenge_PVP_Count;
		string screen = session.Run("tap LobbyUIManager.GoToChallengeMap()\nwait 1s\ntap UI_Window_ChallengeStageSelect.GoPVP()\nwait 2s\nshow\n");
		Assert.Contains("Challenge_PVPPrefab(Clone)/go_BtnEnter/label_EnterCount  \"(" + (5 - tries) + "/5)\"", screen);

		screen = session.Run("tap UI_Window_ChallengePVPMain.GoPVP()\nwait 1s\nshow\n");
		Assert.Contains("Challenge_PVPReadyPrefab(Clone)/P1_Name  \"" + ChallengeLobby.Name + " Lv.1\"", screen);
		Assert.Equal(tries + 1, PlayerData.gPlayerData.PlayerInfo.Challenge_PVP_Count);
		Assert.False(string.IsNullOrEmpty(PlayerData.gPlayerData.NetPlayerName));

		// The ready countdown and the start time (3607); the opponent, built from the server's
		// battle info, stands in the arena and its AI (NetPlayerAIFSM) goes for the player.
		var seen = new List<string>();
		Follow(seen, 40, "eStateID_GameState_PVP_Running");
		Assert.Contains("eStateID_GameState_PVP_Running", seen);
		Player me = Fighter(PlayerUnitID.Avatar), foe = Fighter(PlayerUnitID.Player1);
		Assert.NotNull(foe);
		var ai = new List<string>();
		// Its attacks reach the player within 30 s, the player's HP falling (a Striker runs in, a
		// Shooter fires from where it stands).
		float hp = me.GetCurrentHP(), lowest = hp;
		for (int s = 0; s < 30; s++)
		{
			Follow(seen, 1, "", fast: true, frames: true, ai: ai);
			lowest = Math.Min(lowest, me.GetCurrentHP());
		}
		Assert.True(lowest < hp);
		// Its behaviour is drawn by the weights of its data (NetPlayerAIDatabase): mostly chasing
		// and attacking, at times one of the others (reading, spacing out, escaping, defending).
		Assert.Contains("eStateID_NetPlayerAI_Chase", ai);
		Assert.Contains("eStateID_NetPlayerAI_Combat", ai);
		Assert.Contains(ai, s => s == "eStateID_NetPlayerAI_ReadFace" || s == "eStateID_NetPlayerAI_SpaceOut"
			|| s == "eStateID_NetPlayerAI_Escape" || s == "eStateID_NetPlayerAI_Defense");

		// CheatAutoCombat's duel lines (they act only while the opponent's AI runs): the opponent (a
		// team of three) changes to the named class, and its AI to the named entry of its data (none
		// past the data's one entry, then back to it).
		GDE_ClassType other = Fighter(PlayerUnitID.Player1).GetPlayerClassType() == GDE_ClassType.GDE_Class_Striker ? GDE_ClassType.GDE_Class_Shooter : GDE_ClassType.GDE_Class_Striker;
		Cheat("AutoCombatPVPChangePlayer " + (int)other);
		Assert.Equal(other, Fighter(PlayerUnitID.Player1).GetPlayerClassType());
		Cheat("AutoCombatPVPChangeAI 1");
		Assert.Null(OpponentAi().GetAIData());
		Cheat("AutoCombatPVPChangeAI 0");
		Assert.NotNull(OpponentAi().GetAIData());

		// The duel ends by the blows or at its time limit (Duel BattleMaxTime, 180 s): won or lost,
		// the end sent (3608) and its reply leading to the result window with the points.
		const string Failed = "eStateID_GameState_PVP_Failed", Succeed = "eStateID_GameState_PVP_Succeed";
		Follow(seen, 140, Failed, fast: true, or: Succeed);
		Follow(seen, 30, Failed, fast: true, frames: true, or: Succeed);
		Follow(seen, 20, "eStateID_GameState_PVP_Ending");
		bool won = seen.Contains(Succeed);
		Assert.Equal(new[] { "eStateID_GameState_PVP_Ready", "eStateID_GameState_PVP_Running" }, seen.GetRange(0, 2));
		Assert.Equal(new[] { won ? Succeed : Failed, "eStateID_GameState_PVP_Ending" }, seen.GetRange(seen.Count - 2, 2));
		Mist.Common.S2C_Challenge_Duel_End_Fight end = GameController.GetInstance().GetProtocolHandler().pvp_end_info;
		Assert.NotNull(end);
		Assert.Equal(won ? 20 : 5, end.curr_score);   // Duel PointsWin or PointsLose
		screen = session.Run("wait 4s\nshow\n");
		Assert.Contains("PVPResult(Clone)/MySucceedFightPoint  \"" + end.curr_score + "\"", screen);

		// Back to the lobby from the result.
		screen = session.Run("tap UI_Window_ChallengePVPResult.GoLobby()\nwait 8s\nshow\n");
		Assert.StartsWith("[lobby]", screen);
		Assert.True(LobbyManager.IsValid());
	}

	[Fact]
	public void AnotherPlayersInfoOpensFromItsRowOfTheRaidRanking()
	{
		Session session = lobby.Session;
		using (Peer rival = new Peer(session.Server, "P-raid-rival", "Rival01"))
		{
			// Another player, at the raid's level, deals the boss damage this week: the raid ranking
			// (a window adds only pages after the ranks it holds) lists it with its damage.
			session.Run("server level P-raid-rival 10\n");
			var start = rival.Ask<Mist.Common.S2C_Challenge_SoloRaid_Start_Stage>(3616, new Mist.Common.C2S_Challenge_SoloRaid_Start_Stage
				{ stage_key_id = GameDB.GetInstance().FindStage(GDE_DungeonType.GDE_DungeonType_SoloRaid).KeyID }, 2616);
			Assert.Equal(Mist.Common.NetResult.NR_OK, start.res);
			Assert.Equal(Mist.Common.NetResult.NR_OK, rival.Ask<Mist.Common.S2C_Challenge_SoloRaid_End_Stage>(3617,
				new Mist.Common.C2S_Challenge_SoloRaid_End_Stage { cert_key = (int)new Mist.Common.UUID(start.cert_key).CRC(), score = 4321 }, 2617).res);

			string screen = session.Run("tap LobbyUIManager.GoToChallengeMap()\nwait 1s\ntap UI_Window_ChallengeStageSelect.GoBossRaid()\nwait 2s\nshow\n");
			string row = System.Text.RegularExpressions.Regex.Match(screen, @"(Ranking/All/Grid/Cell_\d+)/label_Name  ""Rival01""").Groups[1].Value;
			Assert.True(row.Length > 0, "Rival01 not in the ranking");
			Assert.Contains(row + "/label_Score  \"4321\"", screen);

			// Its row's button asks for its details (3600 -> 2600): the server answers with that
			// account's heroes, and the details window shows its name, hero and stats.
			screen = session.Run("tap " + row + "/UI_Challenge_Cell_Raid.OnDetailInfo()\nwait 2s\nshow\n");
			Assert.Equal(rival.Id, PlayerData.gPlayerData.NetPlayerInfo.player_id);
			Assert.Contains("Challenge_OtherStatus(Clone)/PlayerInfo_Main/Name  \"Rival01\"", screen);
			Assert.Contains("Challenge_OtherStatus(Clone)/PlayerInfo_Main/CharName  \"Elly\"", screen);   // its hero, class 2
			Assert.Matches("PlayerStat_Window/HP_Value_Simple  \"[1-9]", screen);

			// It deals more damage; the ranking opened again from the hub gets its first page again,
			// which replaces the ranks the window held.
			start = rival.Ask<Mist.Common.S2C_Challenge_SoloRaid_Start_Stage>(3616, new Mist.Common.C2S_Challenge_SoloRaid_Start_Stage
				{ stage_key_id = GameDB.GetInstance().FindStage(GDE_DungeonType.GDE_DungeonType_SoloRaid).KeyID }, 2616);
			Assert.Equal(Mist.Common.NetResult.NR_OK, rival.Ask<Mist.Common.S2C_Challenge_SoloRaid_End_Stage>(3617,
				new Mist.Common.C2S_Challenge_SoloRaid_End_Stage { cert_key = (int)new Mist.Common.UUID(start.cert_key).CRC(), score = 1000 }, 2617).res);
			screen = session.Run("tap UI_Window_OtherStatus.CloseWindow()\nwait 1s\ntap LobbyUIManager.GoToChallengeMap()\nwait 1s\ntap UI_Window_ChallengeStageSelect.GoBossRaid()\nwait 2s\nshow\n");
			row = System.Text.RegularExpressions.Regex.Match(screen, @"(Ranking/All/Grid/Cell_\d+)/label_Name  ""Rival01""").Groups[1].Value;
			Assert.Contains(row + "/label_Score  \"5321\"", screen);
			session.Run("tap LobbyUIManager.GoToMain()\nwait 1s\n");
		}
	}

	[Fact]
	public void BossRaidFromTheHubRunsUnderBossRaidFsmToItsTimeLimitAndResult()
	{
		Session session = lobby.Session;
		int tries = PlayerData.gPlayerData.PlayerInfo.Challenge_SoloRaid_Count;
		string screen = session.Run("tap LobbyUIManager.GoToChallengeMap()\nwait 1s\ntap UI_Window_ChallengeStageSelect.GoBossRaid()\nwait 2s\nshow\n");
		Assert.Contains("Challenge_RaidPrefab(Clone)/go_BtnEnter/label_EnterCount  \"(" + (5 - tries) + "/5)\"", screen);
		screen = session.Run("tap UI_Window_ChallengeRaidMain.GoReady()\nwait 2s\nshow\n");
		Assert.Equal(tries + 1, PlayerData.gPlayerData.PlayerInfo.Challenge_SoloRaid_Count);
		Assert.Contains("CombatBossFrame/CharImg  texture:UI_BossImage_Combat_GoblinChief", screen);

		// The hero on auto-combat (the combat screen's button) goes for the boss, whose HP falls; the
		// button again (auto x2, then off: the choice carries over to the next fight) stops it. The
		// raid's time limit (the stage's CompleteCondition) ends it, the damage dealt is sent (3617)
		// and ranked, and the reply leads to the result, which shows it.
		var seen = new List<string>();
		Follow(seen, 40, "eStateID_GameState_BossRaid_Running");
		session.Run("tap AutoCombat/UI_AutoCombat.OnClick()\n");
		Follow(seen, 5, "", fast: true, frames: true);
		Assert.Matches("CombatBossFrame/Text  \"\\d{1,2}\\.\\d%\"", session.Run("show\n"));
		session.Run("tap AutoCombat/UI_AutoCombat.OnClick()\ntap AutoCombat/UI_AutoCombat.OnClick()\n");
		Assert.False(MonoSingleton<AutoCombatManager>.instance.IsAutoCombat());
		Follow(seen, 30, "eStateID_GameState_BossRaid_Failed", fast: true, frames: true);
		Follow(seen, 20, "eStateID_GameState_BossRaid_Ending");
		Assert.Equal(new[] { "eStateID_GameState_BossRaid_TimeOver", "eStateID_GameState_BossRaid_Failed", "eStateID_GameState_BossRaid_Ending" },
			seen.GetRange(seen.IndexOf("eStateID_GameState_BossRaid_Running") + 1, 3));
		int damage = GameController.GetInstance().BossRaidCurrTotalDamage;
		Assert.True(damage > 0);
		Mist.Common.S2C_Challenge_SoloRaid_End_Stage end = GameController.GetInstance().GetProtocolHandler().raid_end_info;
		Assert.NotNull(end);
		Assert.Equal(damage, end.add_score);
		Assert.True(end.rank >= 0);   // ranked by its damage
		// The result counts up to it in three seconds of the game's clock, which the time-out's
		// camera slows (KillCamera's 0.03): frames on the start's clock.
		Start.Program.RealTime = false;
		try { screen = session.Run("wait 101s\nshow\n"); }
		finally { Start.Program.RealTime = true; }
		Assert.Contains("RaidResult(Clone)/Damage  \"" + damage + "\"", screen);

		screen = session.Run("tap UI_Window_ChallengeRaidResult.GoLobby()\nwait 8s\nshow\n");
		Assert.StartsWith("[lobby]", screen);
	}

	[Fact]
	public void TheWeeklyRewardsShowAndEntriesUsedUpAreRefusedUntilTheirPaidReset()
	{
		Session session = lobby.Session;
		NetworkData.PlayerInfo pi = PlayerData.gPlayerData.PlayerInfo;
		int max = GameDB.GetInstance().SoloRaidDailyEnterMaxCount, price = GameDB.GetInstance().FindConstance("SoloRaidEnterMaxCountResetGem");
		// The GM's cheat uses up the day's raid entries on the server (eSetDailyCount); the client
		// asks for its player info again and takes the count from it.
		Cheat("eSetDailyCount " + (int)GDE_DungeonType.GDE_DungeonType_SoloRaid + " " + max);

		// The duel's entries left show on its enter button; used up too, the window opened again hides the
		// button with its count and shows the reset button with its gem price; the paid reset brings back
		// the enter button alone. The duel's count is then put back.
		int duels = pi.Challenge_PVP_Count, maxDuels = GameDB.GetInstance().DuelDailyEnterMaxCount;
		string screen = session.Run("tap LobbyUIManager.GoToChallengeMap()\nwait 1s\ntap UI_Window_ChallengeStageSelect.GoPVP()\nwait 2s\nshow\n");
		Assert.Contains("Challenge_PVPPrefab(Clone)/go_BtnEnter/label_EnterCount  \"(" + (maxDuels - duels) + "/" + maxDuels + ")\"", screen);
		Cheat("eSetDailyCount " + (int)GDE_DungeonType.GDE_DungeonType_Duel + " " + maxDuels);
		screen = session.Run("tap LobbyUIManager.GoBack()\nwait 1s\ntap UI_Window_ChallengeStageSelect.GoPVP()\nwait 2s\nshow\n");
		Assert.Equal(maxDuels, pi.Challenge_PVP_Count);
		Assert.DoesNotContain("label_EnterCount", screen);
		Assert.Contains("Challenge_PVPPrefab(Clone)/go_BtnResetCount/sprite_ResetIcon  sprite:Icon_Gem_1", screen);
		Assert.Contains("Challenge_PVPPrefab(Clone)/go_BtnResetCount/label_ResetCount  \"" + GameDB.GetInstance().FindConstance("DuelEnterMaxCountResetGem") + "\"", screen);
		screen = session.Run("tap UI_Window_ChallengePVPMain.TryResetCount()\nwait 1s\ntap UI_Window_PopUp.OnOk()\nwait 2s\nshow\n");
		Assert.Contains("Challenge_PVPPrefab(Clone)/go_BtnEnter/label_EnterCount  \"(" + maxDuels + "/" + maxDuels + ")\"", screen);
		Assert.DoesNotContain("sprite_ResetIcon", screen);
		Assert.DoesNotContain("label_ResetCount", screen);
		Cheat("eSetDailyCount " + (int)GDE_DungeonType.GDE_DungeonType_Duel + " " + duels);

		// The weekly rewards (the mode's ChallengeReward row): gems and challenge money by rank tier.
		screen = session.Run("tap UI_Window_ChallengePVPMain.GoOpenWeeklyReward()\nwait 1s\nshow\n");
		Assert.Contains("Challenge_WeeklyRewardPrefab(Clone)/MainWidget/Reward1/Num  \"100\"", screen);
		Assert.Contains("Challenge_WeeklyRewardPrefab(Clone)/MainWidget/Reward1/ChallengeMoney  \"300\"", screen);
		Assert.Contains("Challenge_WeeklyRewardPrefab(Clone)/MainWidget/Reward3/Num  \"20\"", screen);
		screen = session.Run("tap LobbyUIManager.GoBack()\nwait 1s\ntap LobbyUIManager.GoBack()\nwait 1s\ntap UI_Window_ChallengeStageSelect.GoInfiniteChallenge()\nwait 2s\n"
			+ "tap UI_Window_ChallengeIfCMain.GoOpenWeeklyReward()\nwait 1s\nshow\n");
		Assert.Contains("Challenge_WeeklyRewardPrefab(Clone)/MainWidget/Reward2/ChallengeMoney  \"200\"", screen);

		// The raid's entries used up (SoloRaidDailyEnterMaxCount): the window refuses before asking the server.
		screen = session.Run("tap LobbyUIManager.GoBack()\nwait 1s\ntap LobbyUIManager.GoBack()\nwait 1s\ntap UI_Window_ChallengeStageSelect.GoBossRaid()\nwait 2s\n"
			+ "tap UI_Window_ChallengeRaidMain.GoReady()\nwait 1s\nshow\n");
		Assert.Equal(max, pi.Challenge_SoloRaid_Count);
		Assert.Contains("Challenge_RaidPrefab(Clone)/go_BtnEnter/label_EnterCount  \"(0/" + max + ")\"", screen);
		Assert.Contains("No entries left today. Reset them to enter again.", screen);
		Assert.StartsWith("[lobby]", screen);

		// The reset (3619, the three windows' shared request), confirmed: the server sets the count
		// back to 0 and takes SoloRaidEnterMaxCountResetGem gems.
		int gems = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem);
		screen = session.Run("tap UI_Window_PopUp.OnOk()\nwait 1s\ntap UI_Window_ChallengeRaidMain.TryResetCount()\nwait 1s\nshow\n");
		Assert.Contains(string.Format("Reset your entries for {0} gems?", price), screen);
		screen = session.Run("tap UI_Window_PopUp.OnOk()\nwait 2s\nshow\n");
		Assert.Equal(0, pi.Challenge_SoloRaid_Count);
		Assert.Equal(gems - price, PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem));
		Assert.Contains("Challenge_RaidPrefab(Clone)/go_BtnEnter/label_EnterCount  \"(" + max + "/" + max + ")\"", screen);
		session.Run("tap LobbyUIManager.GoBack()\nwait 1s\ntap LobbyUIManager.GoBack()\nwait 1s\n");
	}

	[Fact]
	public void InfiniteChallengeFromTheHubRunsWaveAfterWaveToItsResultAndTheWeeksEndMailsItsReward()
	{
		Session session = lobby.Session;
		int tries = PlayerData.gPlayerData.PlayerInfo.Challenge_TimeAttack_Count;
		string screen = session.Run("tap LobbyUIManager.GoToChallengeMap()\nwait 1s\ntap UI_Window_ChallengeStageSelect.GoInfiniteChallenge()\nwait 2s\nshow\n");
		Assert.Contains("Challenge_IfCPrefab(Clone)/go_BtnEnter/label_EnterCount  \"(" + (5 - tries) + "/5)\"", screen);
		session.Run("tap UI_Window_ChallengeIfCMain.GoReady()\nwait 2s\n");
		Assert.Equal(tries + 1, PlayerData.gPlayerData.PlayerInfo.Challenge_TimeAttack_Count);

		// Wave after wave: each wave's monsters fall, the machine pauses (NextWave) and the next
		// round's room brings the next wave, a larger one from the third on; past the stage's five
		// rooms (its 25 rounds) the first room brings the sixth.
		var seen = new List<string>();
		var waves = new List<int>();
		Follow(seen, 40, "eStateID_GameState_InfiniteChallenge_Running");
		for (int w = 0; w < 6; w++)
		{
			waves.Add(StageRoundTests.LiveMonsters().Count);
			foreach (MonsterAI mob in StageRoundTests.LiveMonsters()) StageRoundTests.Kill(mob);
			seen.Remove("eStateID_GameState_InfiniteChallenge_Running");
			Follow(seen, 10, "eStateID_GameState_InfiniteChallenge_Running", fast: true);
			Assert.Contains("eStateID_GameState_InfiniteChallenge_NextWave", seen);
			Assert.Contains("eStateID_GameState_InfiniteChallenge_Running", seen);
		}
		Assert.Equal(new[] { 3, 3, 4, 4, 4, 3 }, waves);
		Assert.Equal(6, GameController.GetInstance().gameStageMgr.RoundIdx);

		// The seventh wave outlasts the time limit (the stage's CompleteCondition): the run ends,
		// its score is sent (3612) and the reply leads to the result window.
		Follow(seen, 320, "eStateID_GameState_InfiniteChallenge_Succeed", fast: true);
		Follow(seen, 20, "eStateID_GameState_InfiniteChallenge_Ending");
		Assert.Contains("eStateID_GameState_InfiniteChallenge_Ending", seen);
		ProtocolHandler net = GameController.GetInstance().GetProtocolHandler();
		Assert.NotNull(net.ifc_end_info);
		Assert.Equal(0, net.ifc_end_info.rank);   // the only score this week
		screen = session.Run("wait 4s\nshow\n");
		Assert.Equal(7, net.currWave);
		Assert.Contains("IfCResult(Clone)/Rank  \"1\"", screen);
		Assert.Contains("IfCResult(Clone)/Wave  \"7\"", screen);
		Assert.Contains("IfCResult(Clone)/Gold  \"200\"", screen);   // the stage's CompleteGold

		screen = session.Run("tap UI_Window_ChallengeIfCResult.GoLobby()\nwait 8s\nshow\n");
		Assert.StartsWith("[lobby]", screen);

		// The week turns (the server's clock a week ahead): the next challenge request (the hub's
		// window asks for the player's standing) settles the ended week, and the player, first in it,
		// is mailed the ChallengeReward row's first tier (100 gems, 300 challenge money).
		PlayerData pd = PlayerData.gPlayerData;
		int gems = pd.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem), money = pd.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_ChallengeMoney);
		try
		{
			session.Run("server day 7\ntap LobbyUIManager.GoToChallengeMap()\nwait 1s\ntap UI_Window_ChallengeStageSelect.GoInfiniteChallenge()\nwait 2s\n"
				+ "tap LobbyUIManager.GoBack()\nwait 1s\ntap LobbyUIManager.GoBack()\nwait 1s\n");
			screen = session.Run("tap LobbyUIManager.GoToMail()\nwait 2s\nshow\n");
			string row = System.Text.RegularExpressions.Regex.Match(screen, @"Grid/(Mail_\d+)/label_Sender  ""Infinite Challenge""").Groups[1].Value;
			Assert.True(row.Length > 0, "no weekly mail");
			Assert.Contains(row + "/label_Content  \"Weekly Challenge Reward\"", screen);

			// Opened, it names the rank and holds the tier's reward, which its button takes.
			screen = session.Run("tap " + row + "/MailInfoCell.Event_OpenMail()\nwait 2s\nshow\n");
			Assert.Contains("mailViewer/label_Content  \"Rank 1 in this week's challenge.\"", screen);
			Assert.Contains("mailViewer/Attachments/Item_1/label_StackCount  \"100\"", screen);
			Assert.Contains("mailViewer/Attachments/Item_2/label_StackCount  \"300\"", screen);
			screen = session.Run("tap UI_MailViewer.Event_ReciveItems()\nwait 2s\nshow\n");
			Assert.Equal(gems + 100, pd.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem));
			Assert.Equal(money + 300, pd.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_ChallengeMoney));
			Assert.DoesNotContain("\"Infinite Challenge\"", screen);
			session.Run("tap LobbyUIManager.GoToMain()\nwait 1s\n");
		}
		finally { session.Run("server day 0\n"); }
	}

	[Fact]
	public void AGmsStageCheatsRunInAnInfiniteChallenge()
	{
		Session session = lobby.Session;
		session.Run("tap LobbyUIManager.GoToChallengeMap()\nwait 1s\ntap UI_Window_ChallengeStageSelect.GoInfiniteChallenge()\nwait 2s\ntap UI_Window_ChallengeIfCMain.GoReady()\nwait 2s\n");
		var seen = new List<string>();
		Follow(seen, 40, "eStateID_GameState_InfiniteChallenge_Running");
		StageManager stage = GameController.GetInstance().gameStageMgr;
		Assert.Equal(0, stage.RoundIdx);
		Assert.NotEmpty(StageRoundTests.LiveMonsters());

		// CheatChallenge.GotoWave: the wave's monsters die at once and, a second later, the wave is
		// set running again with the room's area triggers below the named one marked done and the
		// rest re-armed. It never changes the round, and this stage's waves are its rounds (a room
		// each, RoundMax 25): the cleared wave leads on to the next round's, whatever wave is named.
		string screen = Cheat("GotoWave 3");
		Assert.Empty(StageRoundTests.LiveMonsters());
		for (int s = 0; s < 10 && (stage.RoundIdx == 0 || FsmState() != "eStateID_GameState_InfiniteChallenge_Running"); s++) session.Run("wait 1s\n");
		Assert.Equal(1, stage.RoundIdx);
		Assert.Equal("eStateID_GameState_InfiniteChallenge_Running", FsmState());
		Assert.NotEmpty(StageRoundTests.LiveMonsters());

		// CheatAutoCombat: the hero's own AI takes over, and the same line gives it back.
		Cheat("AutoCombat");
		Assert.True(MonoSingleton<AutoCombatManager>.instance.IsAutoCombat());
		Cheat("AutoCombat");
		Assert.False(MonoSingleton<AutoCombatManager>.instance.IsAutoCombat());

		// CheatPlayerAbility.PlayerUp: its hp and attack powers are added to the hero's live status.
		Status_Base hero = Fighter(PlayerUnitID.Avatar).GetStatus();
		float hp = hero.HP_Max, ap = hero.AP_Min;
		session.Run("console PlayerUp 9999 5000 0\nwait 1\n");
		Assert.Equal(hp + 9999, hero.HP_Max);
		Assert.Equal(ap + 5000, hero.AP_Min);
		// Left on, the powers changed this class's later duel (its opponent no longer closed in): they come off the same way.
		session.Run("console PlayerUp -9999 -5000 0\nwait 1\n");
		Assert.Equal(hp, hero.HP_Max);

		// The run goes on to its time limit and its result, back to the lobby.
		Follow(seen, 320, "eStateID_GameState_InfiniteChallenge_Succeed", fast: true);
		Follow(seen, 20, "eStateID_GameState_InfiniteChallenge_Ending");
		screen = session.Run("wait 4s\ntap UI_Window_ChallengeIfCResult.GoLobby()\nwait 8s\nshow\n");
		Assert.StartsWith("[lobby]", screen);
	}
}
