// Stand-in for the game's servers: story and special stages (enter, end, continue, the reward pick,
// auto-sweep, the occupy reward) and the achievement report. Not the game's server code.
//
// Costs and rewards come from the shipped tables, as the client shows them:
//   entry: the Stage row's Battery from the story or special battery (GDE_DungeonType_Special), and
//     the start buffs' gold (StartBuffGold_HP for bit 1, StartBuffGold_AutoSkill for bit 2);
//   clear: the CompleteGold the entry reply named, CompleteExp to the team and to every hero (the
//     result screen adds the same exp to both), occupy points (the Easy row's CompletePoint, story
//     only, capped at OccupyPointMax), the boss drop set (BossDrop_ID, Item_Count_Min..Max picks
//     weighted by rate) and the extra drop (AddDropID, with AddDropRate per mille), and once, for a
//     first clear played by hand, the Easy row's ManualCompleteItemCount as gems; the first clear of
//     the story stage a CharacterGet2 / CharacterGet3 constant names brings the next hero;
//   the reward pick: three rewards drawn at entry from the StageDrop row (gold GoldMin..GoldMax,
//     loot sets LootID_1/2) filled up from the boss drop set; the first pick is free, the second
//     costs RewardSelectGem, a third is refused;
//   continue: RevivalGem, then RevivalGem1, RevivalGem2 ... gems; at most two per stage;
//   auto-sweep: a sweep ticket (GDE_PriceType_AutoStage), else the row's AutoClearGem gems, plus the
//     battery; it pays as a clear (gold, exp, drops, points) but only on a stage cleared in that mode;
//   occupy reward: one of the Easy row's three OccupyComplete rewards once the points are full and
//     the daily reset (ContentsDailyResetTime, local time) has passed since the last claim.
// The server does not see the play time, so a clear always pays (the client pays story gold and exp
// only within CompleteCondition seconds).
// Gems are spent free gems first, then paid ones (the client counts both as one sum). Items, rewards
// and the team level go through Rewards.cs (Account.GiveItem, CheckReward/GiveReward, SetTeamExp).
// A sweep's battery goes to the client as the push S2C_UpdatePlayerBattery (its reply has no room for it),
// with the time to its next charge (Batteries.cs).
using System;
using System.Collections.Generic;
using GDS_ClientDefine;
using GDS_ClientReader;
using Mist.Common;

namespace GameServer
{
	/// <summary>The stage a player entered with C2S_EnterGame, until the next entry.</summary>
	sealed class StageRun
	{
		public int StageId, Mode, Gold, Picks, Continues;
		public string CertKey;
		public int CertCrc;
		public bool Manual, Ended, Cleared;
		/// <summary>The pick rewards in the order sent: GameAssetType and value (item type id, gold, gems).</summary>
		public List<int[]> Gotcha = new List<int[]>();
	}

	sealed partial class Account
	{
		public StageRun StagePlay;
		public List<string> AchievementCodes = new List<string>();
	}

	public sealed partial class Server
	{
		const int MaxContinues = 2;

		[Handles(C2S_Protocol.C2S_EnterGame)]
		void EnterGame(Session s, C2S_EnterGame req)
		{
			Account a = s.Account;
			S2C_EnterGame r = new S2C_EnterGame { CertKey = "", start_buff_type = req.start_buff_type, is_manual = req.is_manual };
			GDS_Stage stage = StageRow(req.StageID, req.Difficulty);
			BatteryInfoArgs battery = stage == null ? null : a.Battery(stage.DungeonType == GDE_DungeonType.GDE_DungeonType_Special ? BatteryKind.SpecialBattery : BatteryKind.Battery);
			int buffGold = stage == null ? 0 : ((req.start_buff_type & 1) != 0 ? stage.StartBuffGold_HP : 0) + ((req.start_buff_type & 2) != 0 ? stage.StartBuffGold_AutoSkill : 0);
			if (stage == null)
				r.res = StageRow(req.StageID, (int)GDE_StageMode.GDE_StageMode_Easy) == null ? NetResult.NR_InvalidStageID : NetResult.NR_InvalidStageMode;
			else if (battery.battery < stage.Battery)
				r.res = NetResult.NR_NotEnoughBattery;
			else if (a.Get(Price.Gold) < buffGold)
				r.res = NetResult.NR_NotEnoughGold;
			else
			{
				battery.battery -= stage.Battery;
				a.Set(Price.Gold, a.Get(Price.Gold) - buffGold);
				StageRun run = new StageRun { StageId = req.StageID, Mode = req.Difficulty, Gold = stage.CompleteGold, Manual = req.is_manual, CertKey = Guid.NewGuid().ToString("D") };
				run.CertCrc = (int)new UUID(run.CertKey).CRC();
				run.Gotcha = DrawGotcha(stage);
				a.StagePlay = run;

				r.res = NetResult.NR_OK;
				r.CertKey = run.CertKey;
				r.curr_value = battery.battery;
				r.reward_gold = run.Gold;
				foreach (int[] g in run.Gotcha)
					r.rewards.Add(new S2C_EnterGame.Reward { type = (GameAssetType)g[0], value = g[1] });
				r.BossDropItems.AddRange(DropSetItems(StageTableRow(GameData.Table<GDS_MonsterDropItemSetMgr>().DataList, stage.BossDrop_ID)));
			}
			s.Send(S2C_Protocol.S2C_EnterGame, r);
		}

		[Handles(C2S_Protocol.C2S_EndGame)]
		void EndGame(Session s, C2S_EndGame req)
		{
			Account a = s.Account;
			StageRun run = a.StagePlay;
			S2C_StageReward r = new S2C_StageReward { is_success = req.is_success };
			r.res = CheckStageRun(run, req.CertKeyCrc, req.StageID);
			if (r.res == NetResult.NR_OK)
			{
				run.Ended = true;
				run.Cleared = req.is_success;
				GDS_Stage stage = StageRow(run.StageId, run.Mode);
				if (!req.is_success)
				{
					if (a.Stats.first_fail_stage == 0) a.Stats.first_fail_stage = run.StageId;
				}
				else
				{
					bool firstClear = StageRecord(a, run.StageId) == null;
					StageClear(a, stage, r.RewardItems);
					if (stage.DungeonType == GDE_DungeonType.GDE_DungeonType_Story)
					{
						// The story missions count the clear: any story stage, and this stage's key.
						MissionEvent(a, GDE_MissionType.GDE_MissionType_StageStory, GDE_MissionTargetType.GDE_MissionTargetType_None, 0, 1);
						MissionEvent(a, GDE_MissionType.GDE_MissionType_StageStory, GDE_MissionTargetType.GDE_MissionTargetType_StageKeyID, stage.KeyID, 1);
						if (firstClear)
							JoinHero(a, run.StageId);
					}
					a.Set(Price.Gold, a.Get(Price.Gold) + run.Gold);
					GDS_Stage easy = StageRow(run.StageId, (int)GDE_StageMode.GDE_StageMode_Easy);
					if (firstClear && run.Manual && easy != null && easy.ManualCompleteItemCount > 0)
						a.Set(Price.Gem, a.Get(Price.Gem) + easy.ManualCompleteItemCount);
				}
			}
			s.Send(S2C_Protocol.S2C_StageReward, r);
		}

		/// <summary>The reward pick after a clear: the n-th pick of this stage takes the n-th reward sent at entry.</summary>
		[Handles(C2S_Protocol.C2S_SelectReward)]
		void SelectReward(Session s, C2S_SelectReward req)
		{
			Account a = s.Account;
			StageRun run = a.StagePlay;
			S2C_SelectReward r = new S2C_SelectReward();
			// The client sends its own pick count, which stays 0 (nothing calls GameController.ReChoice_Gotcha),
			// so the count kept here decides which reward and whether it costs.
			int cost = run != null && run.Picks > 0 ? StageConst("RewardSelectGem") : 0;
			r.res = CheckStageRun(run, req.CertKeyCrc, run?.StageId ?? 0, run != null && run.Ended);
			if (r.res == NetResult.NR_OK && !run.Cleared)
				r.res = NetResult.NR_RewardStateError;
			else if (r.res == NetResult.NR_OK && (run.Picks >= run.Gotcha.Count || run.Picks >= 2))
				r.res = NetResult.NR_InvalidSelectionIndex;
			else if (r.res == NetResult.NR_OK && !StageSpendGems(a, cost, r.player_asset))
				r.res = NetResult.NR_NotEnoughGem;
			if (r.res == NetResult.NR_OK)
			{
				int[] g = run.Gotcha[run.Picks++];
				switch ((GameAssetType)g[0])
				{
					case GameAssetType.GAT_GOLD:
						a.Set(Price.Gold, a.Get(Price.Gold) + g[1]);
						r.player_asset.Add(StageAsset(a, Price.Gold));
						break;
					case GameAssetType.GAT_TEARGEM:
						a.Set(Price.Gem, a.Get(Price.Gem) + g[1]);
						r.player_asset.RemoveAll(p => p.price_type == (int)Price.Gem);
						r.player_asset.Add(StageAsset(a, Price.Gem));
						break;
					case GameAssetType.GAT_ITEM:
						List<ItemInfoArgs> got = new List<ItemInfoArgs>();
						GiveStageItem(a, g[1], 1, got);
						r.rewardItem = got.Count > 0 ? got[0] : null;
						break;
				}
			}
			s.Send(S2C_Protocol.S2C_SelectReward, r);
		}

		/// <summary>Revives in place after a defeat, for the gems the failure screen shows.</summary>
		[Handles(C2S_Protocol.C2S_ContinueGame)]
		void ContinueGame(Session s, C2S_ContinueGame req)
		{
			Account a = s.Account;
			StageRun run = a.StagePlay;
			S2C_ContinueGame r = new S2C_ContinueGame { StageID = req.StageID };
			r.result = CheckStageRun(run, req.CertKeyCrc, req.StageID);
			if (r.result == NetResult.NR_OK)
			{
				GDS_Stage stage = StageRow(run.StageId, run.Mode);
				bool free = stage.DungeonType == GDE_DungeonType.GDE_DungeonType_Story && a.Stats.tutorial_index < StageConst("TutorialFreeGemStep");
				int cost = free ? 0 : Math.Max(0, StageConst(run.Continues == 0 ? "RevivalGem" : "RevivalGem" + run.Continues));
				if (run.Continues >= MaxContinues)
					r.result = NetResult.NR_OverflowRivivalCount;
				else if (!StageSpendGems(a, cost, r.player_asset))
					r.result = NetResult.NR_NotEnoughGem;
				else
					run.Continues++;
			}
			s.Send(S2C_Protocol.S2C_ContinueGame, r);
		}

		/// <summary>Clears a stage already cleared in that mode without playing it.</summary>
		[Handles(C2S_Protocol.C2S_AutoSweepGame)]
		void AutoSweepGame(Session s, C2S_AutoSweepGame req)
		{
			Account a = s.Account;
			S2C_AutoSweepGame r = new S2C_AutoSweepGame { StageID = req.StageID, Difficulty = req.Difficulty };
			GDS_Stage stage = StageRow(req.StageID, req.Difficulty);
			StageInfoArgs rec = StageRecord(a, req.StageID);
			BatteryInfoArgs battery = stage == null ? null : a.Battery(stage.DungeonType == GDE_DungeonType.GDE_DungeonType_Special ? BatteryKind.SpecialBattery : BatteryKind.Battery);
			bool ticket = a.Get(Price.AutoStage) > 0;
			if (stage == null)
				r.res = NetResult.NR_InvalidStageID;
			else if (rec == null || (rec.progress_mask & StageModeBit(req.Difficulty)) == 0)
				r.res = NetResult.NR_NotClearStage;
			else if (battery.battery < stage.Battery)
				r.res = NetResult.NR_NotEnoughBattery;
			else if (!ticket && !StageSpendGems(a, stage.AutoClearGem, r.player_asset))
				r.res = NetResult.NR_NotEnoughGem;
			else
			{
				if (ticket)
				{
					a.Set(Price.AutoStage, a.Get(Price.AutoStage) - 1);
					r.player_asset.Add(StageAsset(a, Price.AutoStage));
				}
				battery.battery -= stage.Battery;
				StageClear(a, stage, r.RewardItems);
				a.Set(Price.Gold, a.Get(Price.Gold) + stage.CompleteGold);
				r.player_asset.Add(StageAsset(a, Price.Gold));
				r.rewards.Add(new S2C_AutoSweepGame.Reward { type = GameAssetType.GAT_GOLD, value = stage.CompleteGold });
				r.rewards.Add(new S2C_AutoSweepGame.Reward { type = GameAssetType.GAT_EXP, value = stage.CompleteExp });
				r.TotalPoint = rec.total_point;
				r.res = NetResult.NR_OK;
				// The reply's player assets are currencies only; the battery and its charge time go as pushes.
				ChargeBatteries(a);
				PushBattery(s, battery);
			}
			if (r.res != NetResult.NR_OK) r.player_asset.Clear();
			s.Send(S2C_Protocol.S2C_AutoSweepGame, r);
		}

		/// <summary>The occupy reward of a story stage: slot index 0..2 of the Easy row's rewards.</summary>
		[Handles(C2S_Protocol.C2S_GetOccupyItem)]
		void GetOccupyItem(Session s, C2S_GetOccupyItem req)
		{
			Account a = s.Account;
			S2C_GetOccupyItem r = new S2C_GetOccupyItem { res = NetResult.NR_OK, stage_id = req.StageID };
			GDS_Stage easy = StageRow(req.StageID, (int)GDE_StageMode.GDE_StageMode_Easy);
			StageInfoArgs rec = StageRecord(a, req.StageID);
			int[][] slots = easy == null ? null : new[]
			{
				new[] { (int)easy.OccupyCompleteItemType, easy.OccupyCompleteItem, easy.OccupyCompleteItemCount },
				new[] { (int)easy.OccupyCompleteItemType_2, easy.OccupyCompleteItem_2, easy.OccupyCompleteItemCount_2 },
				new[] { (int)easy.OccupyCompleteItemType_3, easy.OccupyCompleteItem_3, easy.OccupyCompleteItemCount_3 },
			};
			int[] slot = slots != null && req.index >= 0 && req.index < 3 ? slots[req.index] : null;
			if (easy == null)
				r.res = NetResult.NR_InvalidStageID;
			else if (rec == null)
				r.res = NetResult.NR_NotClearStage;
			else if (easy.CompletePoint == 0 || easy.OccupyPointMax <= 0)
				r.res = NetResult.NR_InvalidOccupyItemType;
			else if (rec.total_point < easy.OccupyPointMax)
				r.res = NetResult.NR_NotEnoughChallengePoint;
			else if (DateTimeOffset.FromUnixTimeSeconds(Now).LocalDateTime < NextOccupyReset(rec.last_reset_time))
				r.res = NetResult.NR_NotEnoughOccupyRewardTime;
			else if (slot == null || slot[2] <= 0)
				r.res = NetResult.NR_InvalidSelectionIndex;
			else if (slot[0] == (int)GDE_RewardType.GDE_RewardType_Gacha || CheckReward(slot[0], slot[1], slot[2]) != NetResult.NR_OK)
				r.res = NetResult.NR_InvalidOccupyItemType;
			else
			{
				Granted g = new Granted();
				GiveReward(a, slot[0], slot[1], slot[2], g);
				r.reward_info.AddRange(g.Rewards);
				r.create_item.AddRange(g.Items);
			}
			if (r.res == NetResult.NR_OK)   // granted above: the points are spent and the claim time kept
			{
				rec.total_point = 0;
				rec.last_reset_time = Now;
			}
			if (rec != null)
			{
				r.total_point = rec.total_point;
				r.last_reset_time = rec.last_reset_time;
			}
			s.Send(S2C_Protocol.S2C_GetOccupyItem, r);
		}

		/// <summary>A platform achievement the client reports (stage clears of 104 and 110); kept once per code.</summary>
		[Handles(C2S_Protocol.C2S_Achievement)]
		void Achievement(Session s, C2S_Achievement req)
		{
			S2C_Achievement r = new S2C_Achievement { res = NetResult.NR_OK, result_msg = "" };
			if (string.IsNullOrEmpty(req.achievement_code))
			{
				r.res = NetResult.NR_InvalidParam;
				r.result_msg = "no achievement code";
			}
			else if (!s.Account.AchievementCodes.Contains(req.achievement_code))
				s.Account.AchievementCodes.Add(req.achievement_code);
			s.Send(S2C_Protocol.S2C_Achievement, r);
		}

		// ---------------------------------------------------------------------------------------

		/// <summary>The checks every in-stage request makes: a stage entered, its certificate, its stage, not yet ended.</summary>
		static NetResult CheckStageRun(StageRun run, int certCrc, int stageId, bool afterEnd = false)
		{
			if (run == null) return NetResult.NR_InvalidEndGameUser;
			if (certCrc != run.CertCrc) return NetResult.NR_InvalidCertificateKey;
			if (stageId != run.StageId) return NetResult.NR_InvalidStageID;
			if (run.Ended != afterEnd) return NetResult.NR_InvalidStageState;
			return NetResult.NR_OK;
		}

		/// <summary>
		/// What a clear gives (a played clear or a sweep), gold aside: the clear bit of the mode, occupy
		/// points, exp to the team and the heroes, and the drops (added to items).
		/// </summary>
		void StageClear(Account a, GDS_Stage stage, List<ItemInfoArgs> items)
		{
			StageInfoArgs rec = StageRecord(a, stage.StageID);
			if (rec == null)
			{
				rec = new StageInfoArgs { stage_serial_id = a.NewSerial(), player_id = a.Id, stage_id = stage.StageID };
				a.Info.stageInfos.Add(rec);
			}
			rec.progress_mask |= StageModeBit((int)stage.StageType);
			GDS_Stage easy = StageRow(stage.StageID, (int)GDE_StageMode.GDE_StageMode_Easy);
			if (stage.DungeonType == GDE_DungeonType.GDE_DungeonType_Story && easy != null && easy.CompletePoint != 0)
				rec.total_point = Math.Min(easy.OccupyPointMax, rec.total_point + easy.CompletePoint);

			SetTeamExp(a, a.Stats.experience + stage.CompleteExp);
			foreach (HeroInfoArgs h in a.Info.heroInfos)
				h.h_experience += stage.CompleteExp;

			GDS_MonsterDropItemSet boss = StageTableRow(GameData.Table<GDS_MonsterDropItemSetMgr>().DataList, stage.BossDrop_ID);
			if (boss != null)
			{
				for (int n = Random.Shared.Next(boss.Item_Count_Min, Math.Max(boss.Item_Count_Min, boss.Item_Count_Max) + 1); n > 0; n--)
					GiveStageItem(a, DropPick(boss), 1, items);
			}
			GDS_AddDrop add = StageTableRow(GameData.Table<GDS_AddDropMgr>().DataList, stage.AddDropID);
			if (add != null && DropRoll(stage.AddDropRate))
			{
				int[][] extra = { new[] { add.ItemID_1, add.ItemCountMax_1, add.ItemRate_1 }, new[] { add.ItemID_2, add.ItemCountMax_2, add.ItemRate_2 },
					new[] { add.ItemID_3, add.ItemCountMax_3, add.ItemRate_3 }, new[] { add.ItemID_4, add.ItemCountMax_4, add.ItemRate_4 },
					new[] { add.ItemID_5, add.ItemCountMax_5, add.ItemRate_5 } };
				int dropped = 0;
				foreach (int[] e in extra)
				{
					if (dropped < Math.Max(1, add.DropCountMax) && e[0] != 0 && DropRoll(e[2]) && GiveStageItem(a, e[0], Random.Shared.Next(1, Math.Max(1, e[1]) + 1), items))
						dropped++;
				}
			}
		}

		/// <summary>
		/// The first clear of the stage a CharacterGet2 / CharacterGet3 constant names brings the second /
		/// third hero: the class the first hero's Player row names for it (as the lobby's popup shows it).
		/// </summary>
		static void JoinHero(Account a, int stageId)
		{
			foreach (GDS_Player first in GameData.Table<GDS_PlayerMgr>().DataList.Values)
			{
				if (a.Info.heroInfos.Count == 0 || (int)first.ClassType != a.Info.heroInfos[0].h_herotype) continue;
				int cls = stageId == StageConst("CharacterGet2") ? (int)first.CharacterGet_2 : stageId == StageConst("CharacterGet3") ? (int)first.CharacterGet_3 : 0;
				if (cls > 0 && !a.Info.heroInfos.Exists(h => h.h_herotype == cls))
					AddHero(a, cls);
				return;
			}
		}

		/// <summary>Gives count of an item (Account.GiveItem) and lists each changed record once in into.</summary>
		static bool GiveStageItem(Account a, int typeId, int count, List<ItemInfoArgs> into)
		{
			GDS_Item row = StageTableRow(GameData.Table<GDS_ItemMgr>().DataList, typeId);
			if (row == null || count <= 0) return false;
			foreach (ItemInfoArgs item in a.GiveItem(row, count))
				if (!into.Contains(item)) into.Add(item);
			return true;
		}

		/// <summary>Takes gems, free ones first; adds the changed gem totals to assets. False (and nothing taken) when short.</summary>
		static bool StageSpendGems(Account a, int cost, List<PlayerAsset> assets)
		{
			if (cost <= 0) return true;
			if (ItemRules.Gems(a) < cost) return false;
			ItemRules.SpendGems(a, cost, assets);
			return true;
		}

		static PlayerAsset StageAsset(Account a, Price p) { return ItemRules.Asset(a, p); }

		static StageInfoArgs StageRecord(Account a, int stageId) { return a.Info.stageInfos.Find(x => x.stage_id == stageId); }

		/// <summary>The clear bit of a mode in progress_mask, as PlayerData reads it: Easy 1, Normal 2, Hard 4.</summary>
		static int StageModeBit(int mode) { return mode >= 1 && mode <= 3 ? 1 << (mode - 1) : 1; }

		/// <summary>The Stage row of a stage in a mode (GameDB.FindStage).</summary>
		static GDS_Stage StageRow(int stageId, int mode)
		{
			foreach (GDS_Stage st in GameData.Table<GDS_StageMgr>().DataList.Values)
				if (st.StageID == stageId && (int)st.StageType == mode) return st;
			return null;
		}

		static T StageTableRow<T>(Dictionary<int, T> rows, int id) where T : class
		{
			T row;
			return id != 0 && rows.TryGetValue(id, out row) ? row : null;
		}

		/// <summary>A Constance value by key; -1 when missing, as GameDB.FindConstance.</summary>
		static int StageConst(string key)
		{
			foreach (GDS_Constance c in GameData.Table<GDS_ConstanceMgr>().DataList.Values)
				if (c.KeyString == key) return c.Val;
			return -1;
		}

		/// <summary>
		/// The three pick rewards of an entry, in random order: gold of the StageDrop row, an item of each
		/// of its loot sets that rolls its rate, then items of the boss drop set (or more gold) up to three.
		/// </summary>
		static List<int[]> DrawGotcha(GDS_Stage stage)
		{
			Dictionary<int, GDS_MonsterDropItemSet> sets = GameData.Table<GDS_MonsterDropItemSetMgr>().DataList;
			GDS_StageDrop drop = StageTableRow(GameData.Table<GDS_StageDropMgr>().DataList, stage.RewardDropID);
			GDS_MonsterDropItemSet boss = StageTableRow(sets, stage.BossDrop_ID);
			if (DropSetEntries(boss).Count == 0) boss = null;
			List<int[]> list = new List<int[]>();
			bool gold = drop != null && drop.GoldMax > 0;
			if (gold) list.Add(new[] { (int)GameAssetType.GAT_GOLD, Random.Shared.Next(drop.GoldMin, drop.GoldMax + 1) });
			if (drop != null && drop.LootID_1 != 0 && DropRoll(drop.LootRate_1)) list.Add(new[] { (int)GameAssetType.GAT_ITEM, DropPick(StageTableRow(sets, drop.LootID_1)) });
			if (drop != null && drop.LootID_2 != 0 && DropRoll(drop.LootRate_2)) list.Add(new[] { (int)GameAssetType.GAT_ITEM, DropPick(StageTableRow(sets, drop.LootID_2)) });
			list.RemoveAll(g => g[1] == 0);
			while (list.Count < 3 && (boss != null || gold))
				list.Add(boss != null ? new[] { (int)GameAssetType.GAT_ITEM, DropPick(boss) } : new[] { (int)GameAssetType.GAT_GOLD, Random.Shared.Next(drop.GoldMin, drop.GoldMax + 1) });
			int[][] shuffled = list.ToArray();
			Random.Shared.Shuffle(shuffled);
			return new List<int[]>(shuffled[..Math.Min(3, shuffled.Length)]);
		}

		/// <summary>A chance in per mille.</summary>
		static bool DropRoll(int perMille) { return Random.Shared.Next(1000) < perMille; }

		/// <summary>The item ids of a MonsterDropItemSet row with their rates (columns ItemID_n, ItemID_n_Rate).</summary>
		static List<int[]> DropSetEntries(GDS_MonsterDropItemSet set)
		{
			List<int[]> list = new List<int[]>();
			for (int n = 1; set != null && n <= 20; n++)
			{
				int id = (int)typeof(GDS_MonsterDropItemSet).GetField("ItemID_" + n).GetValue(set);
				int rate = (int)typeof(GDS_MonsterDropItemSet).GetField("ItemID_" + n + "_Rate").GetValue(set);
				if (id != 0) list.Add(new[] { id, rate });
			}
			return list;
		}

		static List<int> DropSetItems(GDS_MonsterDropItemSet set) { return DropSetEntries(set).ConvertAll(e => e[0]); }

		/// <summary>One item of a drop set, weighted by the rates; 0 for no set.</summary>
		static int DropPick(GDS_MonsterDropItemSet set)
		{
			List<int[]> entries = DropSetEntries(set);
			int total = 0;
			foreach (int[] e in entries) total += Math.Max(0, e[1]);
			if (entries.Count == 0) return 0;
			if (total == 0) return entries[Random.Shared.Next(entries.Count)][0];
			int pick = Random.Shared.Next(total);
			foreach (int[] e in entries)
				if ((pick -= Math.Max(0, e[1])) < 0) return e[0];
			return entries[entries.Count - 1][0];
		}

		/// <summary>
		/// When the occupy reward may be claimed again, as UI_WindowStageDescription works it out: the
		/// reset hour on the day of the last claim (local time), or the next day's if the claim was after it.
		/// </summary>
		static DateTime NextOccupyReset(int lastClaim)
		{
			DateTime last = DateTimeOffset.FromUnixTimeSeconds(lastClaim).LocalDateTime;
			DateTime reset = new DateTime(last.Year, last.Month, last.Day, Math.Max(0, StageConst("ContentsDailyResetTime")), 0, 0);
			return reset > last ? reset : reset.AddDays(1);
		}
	}
}
