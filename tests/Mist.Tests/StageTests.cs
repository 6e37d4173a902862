using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using Xunit;

/// <summary>
/// A story stage played from the lobby against the server stand-in: the stage picked, the entry
/// (C2S_EnterGame), the level, its rounds, the end and the return to the lobby.
/// </summary>
public class StageTests
{
	// Runs the stage's frames (not paced to the clock) until the round machine is in that state, for at most
	// 'seconds' of game time.
	static bool PlayUntil(StageManager stage, StateID state, int seconds)
	{
		return PlayUntil(() => stage.CurRoundFSM.GetStateId() == state, seconds);
	}

	static bool PlayUntil(Func<bool> done, int seconds)
	{
		Start.Program.RealTime = false;
		try
		{
			for (int i = 0; i < seconds && !done(); i++)
			{
				Start.Program.RunFrames(30);
				System.Threading.Thread.Sleep(5); // the server's replies
			}
			return done();
		}
		finally { Start.Program.RealTime = true; }
	}

	// Runs frames (kept to the clock, so the server answers) until the condition holds, for at most 'seconds'.
	static bool WaitFor(Session session, Func<bool> done, int seconds)
	{
		for (int i = 0; i < 2 * seconds && !done(); i++)
			session.Run("wait 0.5s\n");
		return done();
	}

	// Plays the stage's room by hand, its frames not paced to the clock: the stick toward the nearest
	// monster until in reach, then the X button, until the round machine ends (or 'steps' inputs; or,
	// with 'reach', until a monster is in reach).
	static bool FightByHand(Session session, StageManager stage, int steps, bool reach = false)
	{
		Start.Program.RealTime = false;
		try
		{
			Player hero = PlayerController.GetInstance().GetActivePlayer();
			for (int i = 0; i < steps && stage.CurRoundFSM.GetStateId() != StateID.eStateID_GameState_Normal_Ending; i++)
			{
				List<MonsterAI> mobs = StageRoundTests.LiveMonsters();
				Vector3 d = mobs.Count > 0 ? mobs[0].transform.position - hero.transform.position : Vector3.zero;
				d.y = 0f;
				if (d.magnitude > 2f)
					session.Run(string.Format(CultureInfo.InvariantCulture, "joystick {0} {1}\nwait 5\n", d.x / d.magnitude, d.z / d.magnitude));
				else if (reach)
				{
					session.Run("joystick 0 0\n");
					break;
				}
				else
					session.Run("joystick 0 0\n" + (mobs.Count > 0 ? "tap btn_X\n" : "") + "wait 10\n");
			}
			return stage.CurRoundFSM.GetStateId() == StateID.eStateID_GameState_Normal_Ending;
		}
		finally { Start.Program.RealTime = true; }
	}

	[Fact]
	public void AStoryStagePlaysFromTheEntryToTheReturnToTheLobby()
	{
		using (Session session = new Session("P-stage"))
		{
			session.Server.SetGm("P-stage", true);   // the battery and gem cheats below
			string screen = session.Start(string.Format(Session.FirstStart, "Stager1"));
			Assert.Contains("_LabelBattery  \"30/30\"", screen);
			int gems0 = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem);

			// The world map opens on the story's first chapter, its stages placed; stage 1-1 (101), Easy,
			// is picked, and from its window the first play asks auto or manual, and auto enters (the
			// battery check, C2S_EnterGame).
			screen = session.Run("tap LobbyUIManager.GoToScenarioMap()\nwait 1s\nshow\n");
			Assert.Contains("label_ChapterName  \"Chapter 1 - The Mist Border\"", screen);
			Assert.Contains("Stages/Stage_2  [button]", screen);
			screen = session.Run("tap Stages/Stage_1\nwait 1s\ntap UI_WindowStageDescription.CheckClearStage()\ntap UI_RewardAuto_Popup.SelectAutoPlay()\ntap UI_RewardAuto_Popup.GotoCombat()\nwait 5s\nshow\n");
			Assert.Contains("[Chapter01]", screen);
			Assert.Contains("_StageInfoUI/Stage  \"Goblin Outpost\"", screen);
			// The HUD's combo list: a row per combo the hero's level allows, but the single key and xxx.
			Assert.Contains("ComboList/List/Rows/UI_ComboList(Clone)/Keys/ComboKey(Clone)  sprite:Combo_1", screen);
			StageManager stage = GameController.GetInstance().gameStageMgr;
			Assert.Equal(StateID.eStateID_GameState_Normal_Running, stage.CurRoundFSM.GetStateId());

			// The fight, by auto-combat (chosen at the entry): the hero beats room 1's monsters with its
			// combos, goes through the exit into room 2's spawn area and beats those; the last round's
			// clear sends C2S_EndGame, and the stage's result shows, then the reward screen (Ending).
			Assert.True(MonoSingleton<AutoCombatManager>.instance.IsAutoCombat());
			Assert.True(PlayUntil(stage, StateID.eStateID_GameState_Normal_Ending, 180));
			Assert.Empty(StageRoundTests.LiveMonsters());

			// The reward screen counts up the clear's gold and exp, then its OK goes to the reward pick
			// (three cards); a pick sends C2S_SelectReward, and its reply opens the cards. (The screen
			// may have come in the last frame run: one more lets it start, which hides its OK until the
			// count is up.)
			screen = session.Run("wait 1\nuntil StageResult_Reward(Clone)/Reward/OKBtn\nshow\n");
			Assert.Contains("Reward/TotalGoldUI  \"500\"", screen);   // the stage's CompleteGold
			Assert.Contains("StageResult_Reward(Clone)/Reward/OKBtn  [button]", screen);
			screen = session.Run("tap StageResult_Reward(Clone)/Reward/OKBtn\nwait 2s\nshow\n");
			Assert.Contains("Gacha(Clone)/Box_1", screen);
			StageRewardData pick = PlayerData.gPlayerData.Get_GotchaReward(0);
			// The cards take a pick only once laid out (their colliders on): a tap before that hits nothing.
			screen = session.Run("until Box_2/ColBox\ntap Box_2/ColBox\nwait 3s\nshow\n");
			Assert.DoesNotContain("nothing to tap", screen);
			Assert.Contains("btnObject/Btn_Continue  [button]", screen);
			// Then the way on, and back to the lobby (C2S_ReturnToLobby, the player's info), with the
			// new progress and currencies; the clear of 101 (CharacterGet2) brought the second hero of
			// the first one's Player row, Elly, whose popup opens; from it the equipment shows her.
			screen = session.Run("tap btnObject/Btn_Continue\nwait 1s\nshow\n");
			Assert.Contains("gameBtnObject/Btn_Lobby  [button]", screen);
			// (The popup may come before the player's info: that is waited for.)
			session.Run("tap gameBtnObject/Btn_Lobby\nuntil Window_CharOpen(Clone)/uiTex\n");
			Assert.True(WaitFor(session, () => PlayerData.gPlayerData.CharacterSlot_FindCharacter((int)GDE_ClassType.GDE_Class_Shooter) != null, 60));
			screen = session.Run("show\n");
			Assert.Contains("[lobby]", screen);
			Assert.Contains("Window_CharOpen(Clone)/uiTex  texture:UI_CutScene_Character_cutimg_dug_0", screen);
			Assert.Contains("_LabelBattery  \"25/30\"", screen);   // the stage's 5
			// They charge back one every Charging_Time (5 minutes): the top bar counts down to the next;
			// a day later by the server's clock all are back (pushed) and the timer gone. The GM cheat
			// takes the 5 again for the sweep below.
			Assert.Matches("_LabelBatteryTime  \"[0-4]:[0-5][0-9]\"", screen);
			Assert.DoesNotContain("_LabelBatteryTime  \"0:00\"", screen);
			screen = session.Run("server day 1\nuntil _LabelBattery  \"30/30\"\nserver day 0\nshow\n");
			Assert.DoesNotContain("_LabelBatteryTime", screen);
			session.Run("touch 4\nwait 2\nconsole eMakeBattery 1 -5\ntouch 4\nuntil _LabelBattery  \"25/30\"\n");
			// The stage's CompleteGold 500, and the picked card's gold if it was gold.
			int gold = 1500 + (pick.Type == StageRewardType.Gold ? pick.Value : 0);
			Assert.Equal(gold, PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold));
			Assert.Contains("_LabelGold  \"" + gold + "\"", screen);
			int gems = gems0 + (pick.Type == StageRewardType.Tear ? pick.Value : 0);
			Assert.Equal(gems, PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem));
			Assert.NotNull(PlayerData.gPlayerData.FindStageClearInfoMode(101, GDE_StageMode.GDE_StageMode_Easy));
			// Her equipment: the starting gear's sub-options regenerate HP and stamina.
			screen = session.Run("tap UI_Window_CharOpenPopup.GoToInventory()\nwait 1s\nshow\n");
			Assert.Contains("Window_EquipSlotPrefab(Clone)/PlayerInfo_Main/Name  \"Elly\"", screen);
			Assert.Contains("stat_window/Regen_HP_Value  \"2.0/s\"", screen);
			Assert.Contains("stat_window/Regen_ST_Value  \"5.0/s\"", screen);
			screen = session.Run("tap LobbyUIManager.GoToMain()\nwait 1s\nshow\n");
			Assert.Contains("SelectCharacter/CharInfo_2/_labelName  \"Elly\"", screen);
			Assert.Contains("SelectCharacter/CharInfo_2/_labelLevel  \"Lv 1\"", screen);
			// A swipe to the left turns the hero selector to the next one: Elly leads (her info first),
			// and the stages are entered with her.
			screen = session.Run("swipe -300 0\nwait 1s\nshow\n");
			Assert.Contains("SelectCharacter/CharInfo_1/_labelName  \"Elly\"", screen);
			Assert.Equal((int)GDE_ClassType.GDE_Class_Shooter, PlayerData.gPlayerData.PlayerInfo.MainCharacterID);

			// Auto-sweep of the cleared stage: the start buff chosen, the entry sends C2S_AutoSweepGame,
			// and the sweep window shows the stage's rewards; the battery, the gems it costs, the gold
			// and the occupy points it pays are shown.
			screen = session.Run("tap LobbyUIManager.GoToScenarioMap()\nwait 1s\ntap Stages/Stage_1\nwait 1s\ntap UI_StartBuff.OnSelectBuff_AutoSweep()\ntap UI_WindowStageDescription.CheckClearStage()\nwait 3s\nshow\n");
			Assert.Contains("Window_AutoSweepPrefab(Clone)/UI_Window_AutoSweep.OnOk()", screen);
			Assert.DoesNotContain("RewardAutoPopup", screen);   // a cleared stage's window opens no first-play popup
			Assert.Contains("_LabelBattery  \"20/30\"", screen);
			Assert.Contains("_LabelTear  \"" + (gems - 5) + "\"", screen);      // AutoClearGem 5
			Assert.Contains("_LabelGold  \"" + (gold + 500) + "\"", screen);
			// The points: the played clear's 10 and this sweep's 10 (CompletePoint), counted once.
			Assert.Contains("Window_AutoSweepPrefab(Clone)/label_OccupyPoint  \"20/100\"", screen);
			Assert.Equal(20, PlayerData.gPlayerData.FindStageClearInfo(101).TotalPoint);

			// The occupy reward: stage 1-1 swept until its points reach OccupyPointMax 100 (the battery
			// for it by the GM cheat), then the window's reward button claims the stage's one reward
			// (C2S_GetOccupyItem): the Upgrade Stone given, the points spent.
			session.Run("tap UI_Window_AutoSweep.OnOk()\nwait 1s\ntouch 4\nconsole eMakeBattery 1 40\nwait 1s\n");
			for (int i = 0; i < 8; i++)
				screen = session.Run("tap UI_WindowStageDescription.CheckClearStage()\nuntil UI_Window_AutoSweep.OnOk()\ntap UI_Window_AutoSweep.OnOk()\nwait 1s\nshow\n");
			Assert.Equal(100, PlayerData.gPlayerData.FindStageClearInfo(101).TotalPoint);
			Assert.Contains("Scenario_StageDescription(Clone)/OccupyPoint  \"100/100\"", screen);
			int stones = PlayerData.gPlayerData.Inven_FindItemStackCount(63001);
			screen = session.Run("tap UI_WindowStageDescription.ReceiveRewardPopup()\nwait 2s\nshow\n");
			Assert.Equal(stones + 1, PlayerData.gPlayerData.Inven_FindItemStackCount(63001));
			Assert.Equal(0, PlayerData.gPlayerData.FindStageClearInfo(101).TotalPoint);
			// The window shows the spent points and counts down to the next daily reset.
			Assert.Contains("Scenario_StageDescription(Clone)/OccupyPoint  \"0/100\"", screen);
			Assert.Contains("Scenario_StageDescription(Clone)/OccupyTimeLabel  \"", screen);

			// A defeat: stage 1-2 (102), a first play, by hand; its opening subtitle shows and the next
			// button lets the fight begin. The hero stands still; the goblins beat it, and the failure
			// screen offers the revive for the RevivalGem 10 (the lobby tutorial is past
			// TutorialFreeGemStep), C2S_ContinueGame: the hero stands again in place, and the round runs
			// on. (The GM cheat leaves the player 15 gems for it.)
			gems = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem);
			session.Run("console eMakeCurrency 2 -" + (gems - 15) + "\nuntil _LabelTear  \"15\"\n");
			Assert.Equal(15, PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem));
			screen = session.Run("tap LobbyUIManager.GoToMain()\nwait 1s\ntap LobbyUIManager.GoToScenarioMap()\nwait 1s\ntap Stages/Stage_2\nwait 1s\ntap UI_WindowStageDescription.CheckClearStage()\ntap UI_RewardAuto_Popup.SelectManualPlay()\ntap UI_RewardAuto_Popup.GotoCombat()\nwait 3s\n"
				+ "until label_Dial\nshow\n");
			Assert.Contains("[Chapter01]", screen);
			Assert.Contains("_StageInfoUI/Stage  \"The Chief's Camp\"", screen);
			Assert.Contains("DialogueBox(Clone)/MainWidget/label_Dial  \"The goblin chief is ahead. Stay sharp!\"", screen);
			screen = session.Run("tap UI_DialogueBox.PressNextBtn()\nwait 1\nshow\n");
			Assert.DoesNotContain("label_Dial", screen);
			// The close menu is hidden until its button opens it: with no monster down, the panel
			// without items, whose continue goes back to the fight.
			Assert.DoesNotContain("closePopup/", screen);
			screen = session.Run("tap CombatMenu/CloseButton\nwait 1\nshow\n");
			Assert.Contains("closePopup/noneItem/Btn_Continue  [button]", screen);
			Assert.Contains("closePopup/noneItem/Btn_WorldMap  [button]", screen);
			screen = session.Run("tap noneItem/Btn_Continue\nwait 1\nshow\n");
			Assert.DoesNotContain("closePopup/", screen);
			Assert.Equal(1f, Time.timeScale);
			Assert.False(MonoSingleton<AutoCombatManager>.instance.IsAutoCombat());
			stage = GameController.GetInstance().gameStageMgr;
			Player hero = PlayerController.GetInstance().GetActivePlayer();
			Assert.Equal(GDE_ClassType.GDE_Class_Shooter, hero.GetPlayerClassType());   // the lead chosen in the lobby
			Assert.True(PlayUntil(() => stage.CurStageState == StageManager.StageState.StageResult_Failed, 90));
			screen = session.Run("until StageResult_Failed/\nshow\n");
			Assert.False(hero.IsAlive());
			Assert.DoesNotContain("TipText  \"Free revive\"", screen);
			Assert.Contains("StoryButton/Btn_Recovery/GemCount  \"10\"", screen);   // the revive's price
			// The failure screen is the one with the stage's items when enough monsters fell, else the plain one.
			string failed = screen.Contains("UI_Combat_ShowFailedResultItem.Recovery()") ? "UI_Combat_ShowFailedResultItem" : "UI_Combat_ShowFailedResult";
			session.Run("tap " + failed + ".Recovery()\nwait 3s\n");
			Assert.True(hero.IsAlive());
			Assert.NotEqual(StageManager.StageState.StageResult_Failed, stage.CurStageState);   // fighting again
			Assert.Equal(StateID.eStateID_GameState_Normal_Running, stage.CurRoundFSM.GetStateId());
			Assert.Equal(5, PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem));

			// The hero falls again; the second revive's RevivalGem1 20 is more than the player has: the
			// failure screen refuses it with the gem popup (no C2S_ContinueGame). The player leaves for
			// the world map (C2S_EndGame lost, then the return): the lobby shows the failure guide of the
			// story's stages (FailContents 101-199).
			Assert.True(PlayUntil(() => stage.CurStageState == StageManager.StageState.StageResult_Failed, 90));
			screen = session.Run("until StageResult_Failed/\ntap " + failed + ".Recovery()\nwait 1s\nshow\n");
			Assert.Contains("Window_PopUpPrefab/TextTitle  \"Not Enough Gems\"", screen);
			Assert.False(hero.IsAlive());
			screen = session.Run("tap UI_Window_PopUp.OnCancel()\ntap " + failed + ".GotoWorldMap()\nuntil Window_FailContents(Clone)/_labelDesc\nshow\n");
			Assert.Contains("[lobby]", screen);
			Assert.Contains("Window_FailContents(Clone)/_labelDesc  \"Equip better gear from your inventory.\"", screen);
			Assert.Contains("Window_FailContents(Clone)/Buttons/Btn_Link/Label  \"Inventory\"", screen);
			Assert.Equal(5, PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem));
			// Its link goes to the inventory.
			screen = session.Run("tap Buttons/Btn_Link\nwait 1s\nshow\n");
			Assert.Contains("Window_InventoryPrefab(Clone)", screen);
			// A swipe back to the right: Starfell leads again (the special stage below is his); leaving the
			// lobby's main sends the lead (C2S_SelectHero), which the server's player info then keeps.
			screen = session.Run("tap LobbyUIManager.GoToMain()\nwait 1s\nswipe 300 0\nwait 1s\nshow\ntap LobbyUIManager.GoToScenarioMap()\nwait 1s\n");
			Assert.Contains("SelectCharacter/CharInfo_1/_labelName  \"Starfell\"", screen);

			// Stage 1-2 again, by auto-combat: the subtitle again (not yet cleared), then room 1; with half
			// the stage's monsters down, the close menu shows the panel with the stage's items and its
			// buttons, and continue goes on; the chief's room is cleared, and the rewards as for 1-1. Back
			// in the lobby chapter 2 opens (the last playable stage is 201's chapter).
			screen = session.Run("tap LobbyUIManager.GoToMain()\nwait 1s\ntap LobbyUIManager.GoToScenarioMap()\nwait 1s\ntap Stages/Stage_2\nwait 1s\ntap UI_WindowStageDescription.CheckClearStage()\ntap UI_RewardAuto_Popup.SelectAutoPlay()\ntap UI_RewardAuto_Popup.GotoCombat()\nwait 3s\n"
				+ "until label_Dial\ntap UI_DialogueBox.PressNextBtn()\nwait 1\n");
			stage = GameController.GetInstance().gameStageMgr;
			Assert.True(MonoSingleton<AutoCombatManager>.instance.IsAutoCombat());
			Assert.True(PlayUntil(() => stage.IsLastRound() || stage.CurRoundFSM.GetStateId() == StateID.eStateID_GameState_Normal_Ending, 120));
			screen = session.Run("tap CombatMenu/CloseButton\nwait 1\nshow\n");
			Assert.Matches(@"closePopup/haveItem/items/Holder_\d/Item/ItemIcon  sprite:Item_", screen);   // the boss's drops
			Assert.DoesNotContain("UI_Combat_ClosePopup_NoneItem", screen);
			Assert.Equal(0f, Time.timeScale);
			session.Run("tap haveItem/Btn_Continue\nwait 1\n");
			Assert.Equal(1f, Time.timeScale);
			Assert.True(PlayUntil(stage, StateID.eStateID_GameState_Normal_Ending, 180));
			screen = session.Run("wait 1\nuntil StageResult_Reward(Clone)/Reward/OKBtn\nshow\n");
			Assert.Contains("Reward/TotalGoldUI  \"500\"", screen);
			screen = session.Run("tap StageResult_Reward(Clone)/Reward/OKBtn\nwait 2s\nuntil Box_2/ColBox\ntap Box_2/ColBox\nwait 3s\ntap btnObject/Btn_Continue\nwait 1s\ntap gameBtnObject/Btn_Lobby\nuntil Window_ActOpenPrefab(Clone)/label_Title\nshow\n");
			Assert.Contains("Window_ActOpenPrefab(Clone)/label_Title  \"Chapter 2 Opened!\"", screen);
			Assert.NotNull(PlayerData.gPlayerData.FindStageClearInfoMode(102, GDE_StageMode.GDE_StageMode_Easy));

			// After the popup the scenario map opens on chapter 2, its stages laid out as chapter 1's;
			// stage 2-1 (201) is entered, cleared by auto-combat, and the way back leads to the lobby.
			screen = session.Run("tap UI_Window_ActOpenPopup.ResetLobby()\nwait 1s\nuntil LobbyUIManager.GoToScenarioMap()\ntap LobbyUIManager.GoToScenarioMap()\nwait 1s\nshow\n");
			Assert.Contains("label_ChapterName  \"Chapter 2 - The Misty Ford\"", screen);
			Assert.Contains("Stages/Stage_2  [button]", screen);
			screen = session.Run("tap Stages/Stage_1\nwait 1s\ntap UI_WindowStageDescription.CheckClearStage()\ntap UI_RewardAuto_Popup.SelectAutoPlay()\ntap UI_RewardAuto_Popup.GotoCombat()\nwait 5s\nshow\n");
			Assert.Contains("_StageInfoUI/Stage  \"Misty Ford\"", screen);
			stage = GameController.GetInstance().gameStageMgr;
			Assert.True(PlayUntil(stage, StateID.eStateID_GameState_Normal_Ending, 180));
			session.Run("wait 1\nuntil StageResult_Reward(Clone)/Reward/OKBtn\ntap StageResult_Reward(Clone)/Reward/OKBtn\nwait 2s\nuntil Box_2/ColBox\ntap Box_2/ColBox\nwait 3s\ntap btnObject/Btn_Continue\nwait 1s\ntap gameBtnObject/Btn_Lobby\n");
			Assert.NotNull(PlayerData.gPlayerData.FindStageClearInfoMode(201, GDE_StageMode.GDE_StageMode_Easy));

			// A special stage: the lobby's special button opens the special map, its chapter's card the
			// chapter's stages, and stage 1 (10101) its window; the entry (C2S_EnterGame) costs its one
			// special battery and loads the chapter's level, Special01. A first play is by hand (auto
			// needs a clear): the hero walks up to the monsters and hits until the room is clear; the end
			// (C2S_EndGame) shows the materials won, and the exit goes back to the lobby.
			int special = PlayerData.gPlayerData.PlayerInfo.SpecialBattery;
			int powder = PlayerData.gPlayerData.Inven_FindItemStackCount(62001);
			screen = session.Run("until UI_LobbyBtn.Btn_CombatSpecialEnter()\ntap UI_LobbyBtn.Btn_CombatSpecialEnter()\nwait 1s\n"
				+ "tap Special_ChapterCell(Clone)\nwait 1s\nshow\n");
			Assert.Contains("Special_StageMapPrefab(Clone)/label_ChapterName  \"Polishing Grounds\"", screen);
			// The special map's top bar shows the special battery, not the normal one.
			Assert.Contains("TopBarPrefab/StateSpecialBattery/_LabelSpecialBattery  \"" + special + "/20\"", screen);
			Assert.DoesNotContain("_LabelBattery  ", screen);
			screen = session.Run("tap StageChapter/Stage_1\nwait 1s\nshow\n");
			Assert.Contains("Special_StageDescription(Clone)/StageName  \"Golem Quarry\"", screen);
			Assert.Contains("Special_StageDescription(Clone)/NeedBattery  \"-1\"", screen);
			screen = session.Run("tap UI_Window_SpecialStageDescription.GotoCombatZone()\nwait 5s\nuntil _StageInfoUI/Stage\nshow\n");
			Assert.Contains("[Special01]", screen);
			Assert.False(MonoSingleton<AutoCombatManager>.instance.IsAutoCombat());
			stage = GameController.GetInstance().gameStageMgr;
			// The hero walks up to them; the first skill button uses Rush of Sword, whose cool time shows.
			Assert.False(FightByHand(session, stage, 300, true));
			screen = session.Run("tap SkillButton/Skill_0\nwait 1\nshow\n");
			Assert.Contains("SkillButton/Skill_0/Cool/RemainTime  \"10\"", screen);
			// The golem is the stage's boss: once hit, the HUD's boss bar falls below full.
			MonsterAI golem = StageRoundTests.LiveMonsters().Find(m => m.GetMonsterID() == 1101);
			for (int i = 0; i < 300 && golem.GetHPRatio() >= 1f; i++)
				FightByHand(session, stage, 1);
			screen = session.Run("wait 1\nshow\n");
			Assert.Matches(@"CombatBossFrame/HP  value:0\.(?!00)\d\d", screen);
			Assert.True(FightByHand(session, stage, 600));
			Assert.Empty(StageRoundTests.LiveMonsters());
			Assert.True(PlayerController.GetInstance().GetActivePlayer().GetStatus().HP < PlayerController.GetInstance().GetActivePlayer().GetStatus().HP_Max);   // the golem struck back
			// The materials won fill the holders from the last; the AddDrop's polishing powder is among them.
			screen = session.Run("wait 1\nuntil StageResult_RewardSpecial(Clone)/Btn_Exit\nshow\n");
			Assert.Matches(@"RewardMaterials/Holder_\d/Item/ItemIcon  sprite:Item_62001", screen);
			screen = session.Run("tap StageResult_RewardSpecial(Clone)/Btn_Exit\nuntil LobbyUIManager(Clone)/TopAnchor/TopBarPrefab/_LabelGold\nshow\n");
			Assert.Contains("[lobby]", screen);
			Assert.Equal(special - 1, PlayerData.gPlayerData.PlayerInfo.SpecialBattery);
			// The lobby's top bar shows the normal battery only; the special map's the special one spent.
			Assert.Contains("TopBarPrefab/StateNormalBattery/_LabelBattery  \"", screen);
			Assert.DoesNotContain("_LabelSpecialBattery", screen);
			screen = session.Run("tap UI_LobbyBtn.Btn_CombatSpecialEnter()\nwait 1s\nshow\n");
			Assert.Contains("TopBarPrefab/StateSpecialBattery/_LabelSpecialBattery  \"" + (special - 1) + "/20\"", screen);
			Assert.True(PlayerData.gPlayerData.Inven_FindItemStackCount(62001) > powder);
			Assert.NotNull(PlayerData.gPlayerData.FindStageClearInfo(10101));
		}
	}
}
