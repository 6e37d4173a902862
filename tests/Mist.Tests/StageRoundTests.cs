using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// The stage's round machine and the combat rules it rests on, in a stage level loaded with no
/// player data: the level-test mode that GameController provides (fake player data, no server).
/// </summary>
public class StageRoundTests
{
	// Loads a stage level as the start registers it, with no player data (level-test mode).
	internal static GameController LoadLevel(string level)
	{
		PlayerData.gPlayerData = null;
		StandIn.Reset();
		string repo = AppContext.BaseDirectory;
		while (!File.Exists(Path.Combine(repo, "Mist.sln"))) repo = Path.GetDirectoryName(repo);
		StandIn.ResourcesRoot = Path.Combine(repo, "003_GDSClientReader", "Resources");
		UIScreen.ProgramAssembly = typeof(PatchManager).Assembly;
		StandIn.EchoLog = false;
		// The bundles that the patch would have loaded (models, atlases, spawn and brain data).
		foreach (string file in Directory.GetFiles(Path.Combine(repo, "stubs", "CDN", "googleplay"), "*.unity3d", SearchOption.AllDirectories))
			BundlesManager.instance.AddBundle(Path.GetFileName(file), new WWW(new Uri(file).AbsoluteUri).assetBundle);
		Start.Scenes.Register();
		Start.Scenes.RegisterLevels();
		StandIn.LoadScene(level);
		Start.Program.RealTime = false;
		Start.Program.RunFrames(300);
		Assert.True(GameController.IsValid());
		return GameController.GetInstance();
	}

	// The live monsters (the spawner tags them "Monster").
	internal static List<MonsterAI> LiveMonsters()
	{
		List<MonsterAI> mobs = new List<MonsterAI>();
		foreach (GameObject go in GameObject.FindGameObjectsWithTag("Monster"))
		{
			MonsterAI mob = go.GetComponent<MonsterAI>();
			if (mob != null && mob.IsAlive()) mobs.Add(mob);
		}
		return mobs;
	}

	internal static void Kill(MonsterAI mob)
	{
		mob.GetMonsterStatus_UseOnlyMonsterState().TakeDamage(1e6f, 1, BeatableType.Beatable_Player);
	}

	// The player steps to a place (the exit of a room, a spawn area) and the frames run.
	internal static void StepTo(Vector3 place, int frames)
	{
		// The hero's unit (the root that carries its controller) moves, as the player's input moves it.
		Transform unit = PlayerController.GetInstance().GetActivePlayer().transform;
		while (unit.parent != null) unit = unit.parent;
		unit.position = place;
		Start.Program.RunFrames(frames);
	}

	[Fact]
	public void TheRoundMachineGoesFromReadyToRunningAndSucceedsWhenTheLastRoundsLastMonsterDies()
	{
		try
		{
			GameController gc = LoadLevel("Chapter01");
			StageManager stage = gc.gameStageMgr;
			Assert.True(gc.IsTestMode());
			Assert.Equal(101, stage.CurStageID);
			Assert.IsType<NormalFSM>(stage.CurRoundFSM);
			Assert.Equal(StateID.eStateID_GameState_Normal_Running, stage.CurRoundFSM.GetStateId());

			// Room 1: all but one monster die and the round goes on; the last one clears the round,
			// which (not the last round) opens the way on.
			List<MonsterAI> mobs = LiveMonsters();
			Assert.Equal(3, mobs.Count);
			Assert.Equal(3, stage.GetMobSpawner().RoomMobCount);
			for (int i = 0; i < mobs.Count - 1; i++) Kill(mobs[i]);
			Start.Program.RunFrames(10);
			Assert.Equal(1, stage.GetMobSpawner().RoomMobCount);
			Assert.Equal(StateID.eStateID_GameState_Normal_Running, stage.CurRoundFSM.GetStateId());
			Kill(mobs[mobs.Count - 1]);
			Start.Program.RunFrames(10);
			Assert.Equal(StageManager.StageState.StageRoundClear, stage.CurStageState);
			Assert.Equal(StateID.eStateID_GameState_Normal_Running, stage.CurRoundFSM.GetStateId());

			// Through room 1's exit into room 2, whose monsters come when the player enters their area.
			StepTo(GameObject.Find("Room 1").transform.Find("RoomRoot/RoomExit").position, 90);
			Assert.True(stage.IsLastRound());
			Assert.Equal(StateID.eStateID_GameState_Normal_Running, stage.CurRoundFSM.GetStateId());
			StepTo(stage.GetMobSpawner().AllTrigger[0].transform.position, 240);
			mobs = LiveMonsters();
			Assert.Equal(3, mobs.Count);
			foreach (MonsterAI mob in mobs) Kill(mob);
			Start.Program.RunFrames(10);
			Assert.Equal(StateID.eStateID_GameState_Normal_Succeed, stage.CurRoundFSM.GetStateId());
		}
		finally
		{
			Start.Program.RealTime = true;
			StandIn.EchoLog = true;
			PlayerData.gPlayerData = null;
			StandIn.Reset();
		}
	}

	[Fact]
	public void TheHerosComboHitsTheMonstersInReachAndTheyStrikeBack()
	{
		try
		{
			GameController gc = LoadLevel("Chapter01");
			Player hero = PlayerController.GetInstance().GetActivePlayer();
			// The combos of the hero's class that its level allows (the playerinfo bundle's list).
			Assert.Contains("xxx", AllCombos(hero));
			float heroHp = hero.GetStatus().HP_Max;
			float mobsHp = 0f;
			foreach (MonsterAI mob in LiveMonsters()) mobsHp += mob.GetStatus().HP_Max;
			// The HUD's X button tapped again and again, as the start's 'tap' does.
			for (int i = 0; i < 20; i++)
			{
				Assert.True(UIScreen.Tap("btn_X"));
				Start.Program.RunFrames(10);
			}
			float left = 0f;
			foreach (MonsterAI mob in LiveMonsters()) left += mob.GetStatus().HP;
			Assert.True(left < mobsHp);
			Assert.True(hero.GetStatus().HP < heroHp);
		}
		finally
		{
			Start.Program.RealTime = true;
			StandIn.EchoLog = true;
			PlayerData.gPlayerData = null;
			StandIn.Reset();
		}
	}

	static List<string> AllCombos(Player hero)
	{
		List<string> combos = new List<string>();
		hero.ComboProcessor.GetAllComboSequence(ref combos);
		return combos;
	}

	[Fact]
	public void ACriticalHitsByItsPerMilleRateAndMultipliesTheDamage()
	{
		for (int i = 0; i < 200; i++)
		{
			Assert.True(CombatFomular.CheckCriticalAttack(1000));
			Assert.False(CombatFomular.CheckCriticalAttack(0));
		}
		int hits = 0;
		for (int i = 0; i < 4000; i++) if (CombatFomular.CheckCriticalAttack(250)) hits++;
		Assert.InRange(hits, 800, 1200);
		Assert.Equal(1.5f, CombatFomular.Cal_CriticalDamageWeight(1500));
	}

	[Fact]
	public void DefenceReducesDamageLessAtHigherLevels()
	{
		// Def / (Def + 200 + 100 * Lv), per mille.
		Assert.Equal(300f / 700f * 1000f, CombatFomular.Cal_DamageReduction(300, 2), 3);
		Assert.Equal(0f, CombatFomular.Cal_DamageReduction(0, 5));
		Assert.True(CombatFomular.Cal_DamageReduction(300, 10) < CombatFomular.Cal_DamageReduction(300, 1));
	}
}
