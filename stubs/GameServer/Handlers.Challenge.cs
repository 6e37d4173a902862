// Stand-in for the game's servers: the challenge modes of the lobby's challenge hub, i.e. the PvP duel,
// the infinite challenge (time attack) and the solo raid: rank lists, my standing, entries, results,
// the daily entry counts and their paid reset, and the weekly rank rewards. Not the game's server code.
//
// What it keeps: per account and mode a ChallengeRecord for the current ranking week (duel: points,
// wins, defeats, win streak; time attack: the best packed TimeAttackScore; solo raid: the damage of
// the week's runs added up), the entries used today (PlayerStatsArg duel_enter_count,
// time_attack_enter_count, soloraid_enter_count, so the 2007 reply carries them), and the challenge
// stage in progress (mode, cert key, start time). Ranks are the stored scores sorted, 0-based, -1
// when the player has no score (the client shows rank + 1 and " - " for -1). No fight is simulated:
// the client's is_win, wave score and damage are taken as they come.
//
// Numbers from the shipped tables, as the client shows them:
//   entries per day: Constance DuelDailyEnterMaxCount / TimeAttackDailyEnterMaxCount /
//     SoloRaidDailyEnterMaxCount; one entry per start (the client counts ++ on the duel start);
//   entry reset (3619): Constance <Mode>EnterMaxCountResetGem gems; the duel uses a DuelReset ticket
//     first and applies a running hot-time event 13 (ET_ChallengeStageResetPrice) to the gems, as
//     UI_Window_ChallengePVPMain shows; the other two windows show the plain price;
//   opening levels: OpenContents Challenge_Duel / _TimeAttack / _SoloRaid against the team level;
//   the stage of a mode: the first Stage row with that DungeonType (GameDB.FindStage); start buffs
//     (bit 1 hit points, bit 2 auto skill) cost its StartBuffGold_HP / StartBuffGold_AutoSkill gold;
//   duel result: Duel (Individual) PointsWin / PointsLose added to the duel points (the figure the
//     result window shows as acquired), a win adds the stage's ModePoint challenge money, and every
//     SuccessiveCount-th win in a row mails SuccessiveGem gems (GDE_Mail_Win_Duel, title = the streak);
//   time attack result: the stage's CompleteGold gold and ModePoint challenge money (reply order
//     gold, then challenge money, as UI_Window_ChallengeIfCResult reads them);
//   solo raid result: ModePoint challenge money and Item_Count_Min..Max items drawn by rate from the
//     MonsterDropItemSet of the stage's BossDrop_ID (the list UI_Window_ChallengeRaid shows), given
//     with Rewards.cs GiveItem;
//   challenge money gains get a running hot-time event 14 (ET_ChallengeStageMoney) bonus;
//   weekly rewards: ChallengeReward of the mode; weeks start at its RewardTime and repeat every 7
//     days (UTC, by the server's clock, which Admin.cs 'day' moves). At the first challenge request
//     after a week ends, every account ranked in that week is mailed the gems and challenge money
//     of the first tier it falls in (RankType true: rank <= MaxRank; false: within the top MaxRank
//     percent) as a GDE_Mail_Week_* mail whose title is the rank (the client formats
//     MAIL_DESC_WEEK_* with it), and the records start the new week empty.
// Reward mails go through Handlers.Mail.cs SendMail (attachments: currency rewards, taken in the box).
//
// Entry counts are reset at the first challenge request of a new day (UTC, the day the 2007 reply's
// daily_reset_time ends); when counts were used, the reset is pushed as S2C_ResetChallengeEnterCount
// (2207) before the reply, so an open lobby shows the new counts.
//
// The duel opponent is another account that has a hero, the one whose duel points are closest to the
// player's (ties at random), as Handlers.Social.cs BattleInfo makes it (heroes, worn items, skills,
// metaforce).
// With no such account it is a stand-in from the fixed roster below (the game's Name_DuelDummy table
// is neither loaded by GameDB nor shipped): a roster name and class, the player's own team level, hero
// exp and skill levels, no items, and a negative player id. Its team holds the three shipped classes,
// the roster's leading (its AI data switches heroes when hard pressed; a GM's cheat picks one).
// Request 3600 (another player's info) is the friends part's (Handlers.Social.cs), whose friend list
// gets its challenge scores from FillFriendScores here; 3606 is not sent by the client.
using System;
using System.Collections.Generic;
using GDS_ClientDefine;
using GDS_ClientReader;
using Mist.Common;

namespace GameServer
{
	/// <summary>A player's standing in one challenge mode for one ranking week.</summary>
	sealed class ChallengeRecord
	{
		/// <summary>The ranking week (ChallengeWeek) the record belongs to.</summary>
		public int Week;
		/// <summary>Duel points; the best packed TimeAttackScore; the raid damage added up.</summary>
		public int Score;
		/// <summary>Duel only.</summary>
		public int Wins, Defeats, Streak;
	}

	sealed partial class Account
	{
		/// <summary>GDE_DungeonType (2 duel, 3 time attack, 4 solo raid) → this week's record.</summary>
		public SortedDictionary<int, ChallengeRecord> Challenges = new SortedDictionary<int, ChallengeRecord>();
		/// <summary>The day (since 1970, UTC) the entry counts in Stats belong to.</summary>
		public int ChallengeDay;
		/// <summary>The challenge stage in progress: its dungeon type (0 none), cert key and start time.</summary>
		public int ChallengeMode;
		public string ChallengeCert;
		public int ChallengeStart;
	}

	public sealed partial class Server
	{
		/// <summary>What differs between the three modes.</summary>
		sealed class ChallengeKind
		{
			public GDE_DungeonType Type;
			public GDE_Challenge Reward;
			public GDE_OpenContents Open;
			public string MaxKey, ResetKey;
			public int WeekMail;
		}

		static readonly ChallengeKind[] ChallengeKinds =
		{
			new ChallengeKind { Type = GDE_DungeonType.GDE_DungeonType_Duel, Reward = GDE_Challenge.GDE_Challenge_Duel, Open = GDE_OpenContents.GDE_OpenContents_Challenge_Duel,
				MaxKey = "DuelDailyEnterMaxCount", ResetKey = "DuelEnterMaxCountResetGem", WeekMail = (int)GDE_MailType.GDE_Mail_Week_Duel },
			new ChallengeKind { Type = GDE_DungeonType.GDE_DungeonType_TimeAttack, Reward = GDE_Challenge.GDE_Challenge_TimeAttack, Open = GDE_OpenContents.GDE_OpenContents_Challenge_TimeAttack,
				MaxKey = "TimeAttackDailyEnterMaxCount", ResetKey = "TimeAttackEnterMaxCountResetGem", WeekMail = (int)GDE_MailType.GDE_Mail_Week_TimeAttack },
			new ChallengeKind { Type = GDE_DungeonType.GDE_DungeonType_SoloRaid, Reward = GDE_Challenge.GDE_Challenge_SoloRaid, Open = GDE_OpenContents.GDE_OpenContents_Challenge_SoloRaid,
				MaxKey = "SoloRaidDailyEnterMaxCount", ResetKey = "SoloRaidEnterMaxCountResetGem", WeekMail = (int)GDE_MailType.GDE_Mail_Week_SoloRaid },
		};

		/// <summary>The stand-in duel roster: name and hero class (the shipped classes 1 to 3).</summary>
		static readonly (string Name, int Class)[] DuelDummies =
		{
			("Ravenna", 1), ("Kestrel", 2), ("Morrow", 3), ("Sable", 1), ("Thorne", 2), ("Vesper", 3),
		};

		const int HotTimeResetPrice = 13, HotTimeChallengeMoney = 14;   // PlayerData.Event_Type
		static readonly Random ChallengeRandom = new Random();

		static ChallengeKind ChallengeKindOf(GDE_DungeonType type) { return Array.Find(ChallengeKinds, k => k.Type == type); }

		// ------------------------------------------------------------------ rank lists and my standing

		[Handles(C2S_Protocol.C2S_Challenge_Load_Rank)]
		void ChallengeLoadRank(Session s, C2S_Challenge_Load_Rank req)
		{
			ChallengeUpkeep(s);
			ChallengeKind k = ChallengeKindOf((GDE_DungeonType)req.challenge_mode_type);
			S2C_Challenge_Load_Rank r = new S2C_Challenge_Load_Rank { challenge_mode_type = req.challenge_mode_type };
			if (k == null)
				r.res = NetResult.NR_InvalidChallengeType;
			else if (req.list_idx < 0 || req.list_idx >= GameDBCommonDefine.MaxRankReqIndex)
				r.res = NetResult.NR_OverflowReqChallengeRankPageIdx;
			else
			{
				r.res = NetResult.NR_OK;
				List<Account> ranked = ChallengeRanked(k);
				int first = req.list_idx * GameDBCommonDefine.MaxRankCountPerPage;
				for (int i = first; i < ranked.Count && i < first + GameDBCommonDefine.MaxRankCountPerPage; i++)
				{
					Account a = ranked[i];
					r.rank_info_list.Add(new Challenge_Load_Rank_Info
					{
						target_id = a.Id, target_shard_id = ShardId, target_rank = (uint)i, target_name = a.Stats.name,
						target_score = new GameDBCommonDefine.ChallengeScoreInfo
						{
							metaforce_lv = (short)MetaTotal(a), portrait = (byte)a.Stats.portrait,
							score = ChallengeRecordOf(a, k).Score,
						}.total_score,
					});
				}
			}
			s.Send(S2C_Protocol.S2C_Challenge_Load_Rank, r);
		}

		[Handles(C2S_Protocol.C2S_Challenge_Duel_Load_Player_Info)]
		void DuelLoadPlayerInfo(Session s)
		{
			Account a = ChallengeUpkeep(s);
			ChallengeKind k = ChallengeKindOf(GDE_DungeonType.GDE_DungeonType_Duel);
			ChallengeRecord rec = ChallengeRecordOf(a, k);
			s.Send(S2C_Protocol.S2C_Challenge_Duel_Load_Player_Info, new S2C_Challenge_Duel_Load_Player_Info
			{
				res = NetResult.NR_OK, rank = ChallengeRank(a, k), win_count = rec.Wins, defeat_count = rec.Defeats, score = rec.Score,
				successive_win = rec.Streak, reward_value = ChallengeWeekGems(a, k),
			});
		}

		[Handles(C2S_Protocol.C2S_Challenge_TimeAttack_Load_Player_Info)]
		void TimeAttackLoadPlayerInfo(Session s)
		{
			Account a = ChallengeUpkeep(s);
			ChallengeKind k = ChallengeKindOf(GDE_DungeonType.GDE_DungeonType_TimeAttack);
			s.Send(S2C_Protocol.S2C_Challenge_TimeAttack_Load_Player_Info, new S2C_Challenge_TimeAttack_Load_Player_Info
			{
				res = NetResult.NR_OK, rank = ChallengeRank(a, k), score = ChallengeRecordOf(a, k).Score, reward_value = ChallengeWeekGems(a, k),
			});
		}

		[Handles(C2S_Protocol.C2S_Challenge_SoloRaid_Load_Player_Info)]
		void SoloRaidLoadPlayerInfo(Session s)
		{
			Account a = ChallengeUpkeep(s);
			ChallengeKind k = ChallengeKindOf(GDE_DungeonType.GDE_DungeonType_SoloRaid);
			s.Send(S2C_Protocol.S2C_Challenge_SoloRaid_Load_Player_Info, new S2C_Challenge_SoloRaid_Load_Player_Info
			{
				res = NetResult.NR_OK, rank = ChallengeRank(a, k), score = ChallengeRecordOf(a, k).Score, reward_value = ChallengeWeekGems(a, k),
			});
		}

		// ------------------------------------------------------------------ duel

		/// <summary>Matching and the fight start in one: takes an entry and answers with the opponent.</summary>
		[Handles(C2S_Protocol.C2S_Challenge_Duel_Start_Fight)]
		void DuelStartFight(Session s, C2S_Challenge_Duel_Start_Fight req)
		{
			Account a = ChallengeUpkeep(s);
			S2C_Challenge_Duel_Start_Fight r = new S2C_Challenge_Duel_Start_Fight { cert_key = "", name = "", data = new PlayerBattleInfo() };
			r.res = ChallengeEnter(a, ChallengeKindOf(GDE_DungeonType.GDE_DungeonType_Duel), req.stage_key_id, 0);
			if (r.res == NetResult.NR_OK)
			{
				r.cert_key = a.ChallengeCert;
				Account foe = DuelOpponent(a);
				if (foe != null)
				{
					r.name = foe.Stats.name;
					r.data = BattleInfo(foe);
				}
				else
				{
					int i = ChallengeRandom.Next(DuelDummies.Length);
					r.name = DuelDummies[i].Name;
					r.data = DuelDummy(a, i);
				}
			}
			s.Send(S2C_Protocol.S2C_Challenge_Duel_Start_Fight, r);
		}

		/// <summary>The fight's clock starts (duel ready countdown over, time attack and raid begun).</summary>
		[Handles(C2S_Protocol.C2S_Challenge_Set_Start_Stage_Time)]
		void ChallengeSetStartTime(Session s, C2S_Challenge_Set_Start_Stage_Time req)
		{
			Account a = s.Account;
			bool ok = a.ChallengeMode != 0 && ChallengeCertMatches(a, req.cert_key);
			if (ok) a.ChallengeStart = Now;
			s.Send(S2C_Protocol.S2C_Challenge_Set_Start_Stage_Time, new S2C_Challenge_Set_Start_Stage_Time { res = ok ? NetResult.NR_OK : NetResult.NR_InvalidCertificateKey });
		}

		[Handles(C2S_Protocol.C2S_Challenge_Duel_End_Fight)]
		void DuelEndFight(Session s, C2S_Challenge_Duel_End_Fight req)
		{
			Account a = ChallengeUpkeep(s);
			ChallengeKind k = ChallengeKindOf(GDE_DungeonType.GDE_DungeonType_Duel);
			S2C_Challenge_Duel_End_Fight r = new S2C_Challenge_Duel_End_Fight { is_win = req.is_win, player_asset = ChallengeAsset(a, Price.ChallengeMoney) };
			r.res = ChallengeLeave(a, k, req.cert_key, out GDS_Stage stage, out int clearTime);
			if (r.res == NetResult.NR_OK)
			{
				GDS_Duel duel = null;
				foreach (GDS_Duel d in GameData.Table<GDS_DuelMgr>().DataList.Values)
					if (d.DuelType == GDE_DuelType.GDE_DuelType_Individual) { duel = d; break; }
				ChallengeRecord rec = ChallengeRecordOf(a, k);
				if (req.is_win)
				{
					rec.Wins++;
					rec.Streak++;
					rec.Score += duel != null ? duel.PointsWin : 0;
					ChallengeMoneyGain(a, stage.ModePoint);
					if (duel != null && duel.SuccessiveCount > 0 && rec.Streak % duel.SuccessiveCount == 0 && duel.SuccessiveGem > 0)
						ChallengeReward(a, (int)GDE_MailType.GDE_Mail_Win_Duel, rec.Streak, duel.SuccessiveGem, 0);
				}
				else
				{
					rec.Defeats++;
					rec.Streak = 0;
					rec.Score += duel != null ? duel.PointsLose : 0;
				}
				r.rank = ChallengeRank(a, k);
				r.curr_score = rec.Score;
				r.successive_win = rec.Streak;
				r.clear_time = clearTime;
				r.player_asset = ChallengeAsset(a, Price.ChallengeMoney);
			}
			s.Send(S2C_Protocol.S2C_Challenge_Duel_End_Fight, r);
		}

		// ------------------------------------------------------------------ infinite challenge (time attack)

		[Handles(C2S_Protocol.C2S_Challenge_TimeAttack_Start_Stage)]
		void TimeAttackStart(Session s, C2S_Challenge_TimeAttack_Start_Stage req)
		{
			Account a = ChallengeUpkeep(s);
			NetResult res = ChallengeEnter(a, ChallengeKindOf(GDE_DungeonType.GDE_DungeonType_TimeAttack), req.stage_key_id, req.start_buff_type);
			s.Send(S2C_Protocol.S2C_Challenge_TimeAttack_Start_Stage, new S2C_Challenge_TimeAttack_Start_Stage
			{
				res = res, cert_key = res == NetResult.NR_OK ? a.ChallengeCert : "", curr_value = a.Stats.time_attack_enter_count, start_buff_type = req.start_buff_type,
			});
		}

		/// <summary>score is the run's packed TimeAttackScore (wave, mobs of the last wave, 65535 - seconds); the best one counts.</summary>
		[Handles(C2S_Protocol.C2S_Challenge_TimeAttack_End_Stage)]
		void TimeAttackEnd(Session s, C2S_Challenge_TimeAttack_End_Stage req)
		{
			Account a = ChallengeUpkeep(s);
			ChallengeKind k = ChallengeKindOf(GDE_DungeonType.GDE_DungeonType_TimeAttack);
			S2C_Challenge_TimeAttack_End_Stage r = new S2C_Challenge_TimeAttack_End_Stage { res = ChallengeLeave(a, k, req.cert_key, out GDS_Stage stage, out _) };
			if (r.res == NetResult.NR_OK)
			{
				GameDBCommonDefine.TimeAttackScore score = new GameDBCommonDefine.TimeAttackScore { score = req.score };
				score.mob_count = (byte)Math.Min((int)score.mob_count, GameDBCommonDefine.MaxChallengeTimeAttackMobCount);
				ChallengeRecord rec = ChallengeRecordOf(a, k);
				rec.Score = Math.Max(rec.Score, score.score);
				a.Set(Price.Gold, a.Get(Price.Gold) + Math.Max(0, stage.CompleteGold));
				ChallengeMoneyGain(a, stage.ModePoint);
				r.rank = ChallengeRank(a, k);
				r.score = score.score;
			}
			r.player_asset.Add(ChallengeAsset(a, Price.Gold));
			r.player_asset.Add(ChallengeAsset(a, Price.ChallengeMoney));
			s.Send(S2C_Protocol.S2C_Challenge_TimeAttack_End_Stage, r);
		}

		// ------------------------------------------------------------------ solo raid

		[Handles(C2S_Protocol.C2S_Challenge_SoloRaid_Start_Stage)]
		void SoloRaidStart(Session s, C2S_Challenge_SoloRaid_Start_Stage req)
		{
			Account a = ChallengeUpkeep(s);
			NetResult res = ChallengeEnter(a, ChallengeKindOf(GDE_DungeonType.GDE_DungeonType_SoloRaid), req.stage_key_id, req.start_buff_type);
			s.Send(S2C_Protocol.S2C_Challenge_SoloRaid_Start_Stage, new S2C_Challenge_SoloRaid_Start_Stage
			{
				res = res, cert_key = res == NetResult.NR_OK ? a.ChallengeCert : "", curr_value = a.Stats.soloraid_enter_count, start_buff_type = req.start_buff_type,
			});
		}

		/// <summary>score is the run's total damage to the boss.</summary>
		[Handles(C2S_Protocol.C2S_Challenge_SoloRaid_End_Stage)]
		void SoloRaidEnd(Session s, C2S_Challenge_SoloRaid_End_Stage req)
		{
			Account a = ChallengeUpkeep(s);
			ChallengeKind k = ChallengeKindOf(GDE_DungeonType.GDE_DungeonType_SoloRaid);
			S2C_Challenge_SoloRaid_End_Stage r = new S2C_Challenge_SoloRaid_End_Stage { res = ChallengeLeave(a, k, req.cert_key, out GDS_Stage stage, out _) };
			if (r.res == NetResult.NR_OK)
			{
				ChallengeRecord rec = ChallengeRecordOf(a, k);
				r.add_score = Math.Clamp(req.score, 0, GameDBCommonDefine.MaxChallengeSoloRaidTotalDamage);
				rec.Score = (int)Math.Min(int.MaxValue, (long)rec.Score + r.add_score);
				r.curr_score = rec.Score;
				ChallengeMoneyGain(a, stage.ModePoint);
				r.create_item_list.AddRange(RaidDrops(a, stage.BossDrop_ID));
				r.rank = ChallengeRank(a, k);
			}
			r.player_asset = ChallengeAsset(a, Price.ChallengeMoney);
			s.Send(S2C_Protocol.S2C_Challenge_SoloRaid_End_Stage, r);
		}

		/// <summary>Item_Count_Min..Max items of the drop set, drawn by their rates (Rewards.cs GiveItem: stackables join a held stack).</summary>
		List<ItemInfoArgs> RaidDrops(Account a, int dropSetId)
		{
			Granted changed = new Granted();
			if (!GameData.Table<GDS_MonsterDropItemSetMgr>().DataList.TryGetValue(dropSetId, out GDS_MonsterDropItemSet set))
				return changed.Items;
			List<(int Id, int Rate)> pool = new List<(int, int)>();
			for (int n = 1; n <= 20; n++)
			{
				int id = (int)typeof(GDS_MonsterDropItemSet).GetField("ItemID_" + n).GetValue(set);
				int rate = (int)typeof(GDS_MonsterDropItemSet).GetField("ItemID_" + n + "_Rate").GetValue(set);
				if (id != 0 && GameData.Table<GDS_ItemMgr>().DataList.ContainsKey(id)) pool.Add((id, Math.Max(rate, 0)));
			}
			if (pool.Count == 0) return changed.Items;
			int total = 0;
			foreach (var p in pool) total += p.Rate;
			int count = ChallengeRandom.Next(Math.Max(0, set.Item_Count_Min), Math.Max(set.Item_Count_Min, set.Item_Count_Max) + 1);
			for (int c = 0; c < count; c++)
			{
				int pick = pool[ChallengeRandom.Next(pool.Count)].Id;
				if (total > 0)
				{
					int roll = ChallengeRandom.Next(total);
					foreach (var p in pool)
						if ((roll -= p.Rate) < 0) { pick = p.Id; break; }
				}
				foreach (ItemInfoArgs item in a.GiveItem(GameData.Table<GDS_ItemMgr>().DataList[pick], 1))
					changed.AddItem(item);
			}
			return changed.Items;
		}

		// ------------------------------------------------------------------ entry counts

		/// <summary>Buys back today's entries of one mode (the reset button of the three windows).</summary>
		[Handles(C2S_Protocol.C2S_ChallengeResetEntranceCount)]
		void ChallengeResetEntranceCount(Session s, C2S_ChallengeResetEntranceCount req)
		{
			Account a = ChallengeUpkeep(s);
			ChallengeKind k = ChallengeKindOf((GDE_DungeonType)req.gde_dungeon_type);
			S2C_ChallengeResetEntranceCount r = new S2C_ChallengeResetEntranceCount { gde_dungeon_type = req.gde_dungeon_type };
			if (k == null)
				r.res = NetResult.NR_InvalidDungeonType;
			else if (ChallengeEnterCount(a, k.Type) == 0)
				r.res = NetResult.NR_OK;   // nothing used (e.g. the day has just turned): nothing to pay for
			else
			{
				Price paid = Price.Gem;
				int cost = ChallengeConstance(k.ResetKey);
				if (k.Type == GDE_DungeonType.GDE_DungeonType_Duel && a.Get(Price.DuelReset) > 0)
				{
					paid = Price.DuelReset;
					cost = 1;
				}
				else if (k.Type == GDE_DungeonType.GDE_DungeonType_Duel && ChallengeHotTime(HotTimeResetPrice) is int off)
					cost = (int)(cost * ((100 - off) * 0.01f));
				cost = Math.Max(0, cost);
				if (a.Get(paid) < cost)
					r.res = NetResult.NR_NotEnoughGem;
				else
				{
					a.Set(paid, a.Get(paid) - cost);
					SetChallengeEnterCount(a, k.Type, 0);
					r.res = NetResult.NR_OK;
					r.player_asset.Add(ChallengeAsset(a, paid));
				}
			}
			r.entrance_count = k == null ? 0 : ChallengeEnterCount(a, k.Type);
			s.Send(S2C_Protocol.S2C_ChallengeResetEntranceCount, r);
		}

		static int ChallengeEnterCount(Account a, GDE_DungeonType type)
		{
			S2C_GetPlayerInfoResponse.PlayerStatsArg st = a.Stats;
			return type == GDE_DungeonType.GDE_DungeonType_Duel ? st.duel_enter_count
				: type == GDE_DungeonType.GDE_DungeonType_TimeAttack ? st.time_attack_enter_count : st.soloraid_enter_count;
		}

		static void SetChallengeEnterCount(Account a, GDE_DungeonType type, int count)
		{
			if (type == GDE_DungeonType.GDE_DungeonType_Duel) a.Stats.duel_enter_count = count;
			else if (type == GDE_DungeonType.GDE_DungeonType_TimeAttack) a.Stats.time_attack_enter_count = count;
			else a.Stats.soloraid_enter_count = count;
		}

		// ------------------------------------------------------------------ entering and leaving a stage

		/// <summary>Checks a start (open level, the mode's stage, entries left, buff gold), then takes the entry and hands out a cert key.</summary>
		NetResult ChallengeEnter(Account a, ChallengeKind k, int stageKeyId, int startBuff)
		{
			foreach (GDS_OpenContents o in GameData.Table<GDS_OpenContentsMgr>().DataList.Values)
				if (o.Type == k.Open && a.Stats.level < o.ReqTeamLv) return NetResult.NR_NotEnoughTeamLevel;
			GDS_Stage stage = ChallengeStage(k.Type);
			if (stage == null || stage.KeyID != stageKeyId) return NetResult.NR_NotFoundChallengeStage;
			if (ChallengeEnterCount(a, k.Type) >= ChallengeConstance(k.MaxKey)) return NetResult.NR_NotEnoughChallengeEnterCount;
			int gold = ((startBuff & 1) != 0 ? stage.StartBuffGold_HP : 0) + ((startBuff & 2) != 0 ? stage.StartBuffGold_AutoSkill : 0);
			if (a.Get(Price.Gold) < gold) return NetResult.NR_NotEnoughGold;
			a.Set(Price.Gold, a.Get(Price.Gold) - gold);
			SetChallengeEnterCount(a, k.Type, ChallengeEnterCount(a, k.Type) + 1);
			a.ChallengeMode = (int)k.Type;
			a.ChallengeCert = Guid.NewGuid().ToString("D");
			a.ChallengeStart = Now;
			return NetResult.NR_OK;
		}

		/// <summary>Checks an end report against the stage in progress and closes it.</summary>
		NetResult ChallengeLeave(Account a, ChallengeKind k, int certCrc, out GDS_Stage stage, out int seconds)
		{
			stage = ChallengeStage(k.Type);
			seconds = Math.Max(0, Now - a.ChallengeStart);
			if (a.ChallengeMode != (int)k.Type || stage == null) return NetResult.NR_InvalidEndChallengeStage;
			if (!ChallengeCertMatches(a, certCrc)) return NetResult.NR_InvalidCertificateKey;
			a.ChallengeMode = 0;
			a.ChallengeCert = null;
			return NetResult.NR_OK;
		}

		/// <summary>The client sends (int)UUID(cert_key).CRC().</summary>
		static bool ChallengeCertMatches(Account a, int certCrc)
		{
			return a.ChallengeCert != null && (int)new UUID(a.ChallengeCert).CRC() == certCrc;
		}

		static GDS_Stage ChallengeStage(GDE_DungeonType type)
		{
			foreach (GDS_Stage st in GameData.Table<GDS_StageMgr>().DataList.Values)
				if (st.DungeonType == type) return st;
			return null;
		}

		static int ChallengeConstance(string key)
		{
			foreach (GDS_Constance c in GameData.Table<GDS_ConstanceMgr>().DataList.Values)
				if (c.KeyString == key) return c.Val;
			return -1;
		}

		/// <summary>The param of a running hot-time event of that type, else null.</summary>
		int? ChallengeHotTime(int eventType)
		{
			S2C_GetPlayerInfoResponse.EventInfoList.EventInfo e = store.Events.Find(x => x.event_type == eventType && x.start_time <= Now && Now < x.end_time);
			return e == null ? null : e.event_param;
		}

		void ChallengeMoneyGain(Account a, int points)
		{
			if (points <= 0) return;
			if (ChallengeHotTime(HotTimeChallengeMoney) is int bonus) points = (int)(points * ((100 + bonus) * 0.01f));
			a.Set(Price.ChallengeMoney, a.Get(Price.ChallengeMoney) + points);
		}

		static PlayerAsset ChallengeAsset(Account a, Price p) { return new PlayerAsset { price_type = (int)p, price_value = a.Get(p) }; }

		// ------------------------------------------------------------------ days, weeks, ranks

		/// <summary>Runs before every challenge request: today's entry counts, and the rewards of ended weeks.</summary>
		Account ChallengeUpkeep(Session s)
		{
			Account a = s.Account;
			if (ChallengeNewDay(a))
				s.Send(S2C_Protocol.S2C_ResetChallengeEnterCount, new S2C_ResetChallengeEnterCount { daily_reset_time = (Today + 1) * 86400 });
			foreach (ChallengeKind k in ChallengeKinds)
				SettleChallengeWeeks(k);
			return a;
		}

		/// <summary>On the first call of a day (UTC) the entry counts start at 0; true if some were used.</summary>
		internal static bool ChallengeNewDay(Account a)
		{
			if (a.ChallengeDay == Today) return false;
			bool used = a.Stats.duel_enter_count + a.Stats.time_attack_enter_count + a.Stats.soloraid_enter_count > 0;
			a.ChallengeDay = Today;
			a.Stats.duel_enter_count = a.Stats.time_attack_enter_count = a.Stats.soloraid_enter_count = 0;
			return used;
		}

		static GDS_ChallengeReward ChallengeRewardRow(ChallengeKind k)
		{
			foreach (GDS_ChallengeReward r in GameData.Table<GDS_ChallengeRewardMgr>().DataList.Values)
				if (r.ModeType == k.Reward) return r;
			return null;
		}

		/// <summary>Weeks of the server's clock counted from the mode's ChallengeReward RewardTime (UTC), 7 days each; 0 without a row.</summary>
		static int ChallengeWeek(ChallengeKind k)
		{
			GDS_ChallengeReward row = ChallengeRewardRow(k);
			if (row == null) return 0;
			return (int)Math.Floor((DateTimeOffset.FromUnixTimeSeconds(Now).UtcDateTime - row.RewardTime).TotalDays / 7) + 1;
		}

		/// <summary>The account's record of this week, added empty if missing (ChallengeUpkeep has settled older ones).</summary>
		static ChallengeRecord ChallengeRecordOf(Account a, ChallengeKind k)
		{
			int week = ChallengeWeek(k);
			if (!a.Challenges.TryGetValue((int)k.Type, out ChallengeRecord rec) || rec.Week != week)
				a.Challenges[(int)k.Type] = rec = new ChallengeRecord { Week = week };
			return rec;
		}

		/// <summary>The friend list's challenge scores (Handlers.Social.cs).</summary>
		partial void FillFriendScores(Account friend, PktFriendInfo info)
		{
			info.duel_score = ChallengeScore(friend, GDE_DungeonType.GDE_DungeonType_Duel);
			info.timeattack_score = ChallengeScore(friend, GDE_DungeonType.GDE_DungeonType_TimeAttack);
			info.soloraid = ChallengeScore(friend, GDE_DungeonType.GDE_DungeonType_SoloRaid);
		}

		/// <summary>The mode's score of an account this week (0 without one).</summary>
		internal int ChallengeScore(Account a, GDE_DungeonType type)
		{
			ChallengeKind k = ChallengeKindOf(type);
			return k != null && a.Challenges.TryGetValue((int)type, out ChallengeRecord rec) && rec.Week == ChallengeWeek(k) ? rec.Score : 0;
		}

		/// <summary>This week's ranking: accounts with a score, highest first (then the older account).</summary>
		List<Account> ChallengeRanked(ChallengeKind k, int week = -1)
		{
			if (week < 0) week = ChallengeWeek(k);
			List<Account> list = store.Accounts.FindAll(x => x.Challenges.TryGetValue((int)k.Type, out ChallengeRecord r) && r.Week == week && r.Score > 0);
			list.Sort((x, y) => x.Challenges[(int)k.Type].Score != y.Challenges[(int)k.Type].Score
				? y.Challenges[(int)k.Type].Score.CompareTo(x.Challenges[(int)k.Type].Score) : x.Id.CompareTo(y.Id));
			return list;
		}

		int ChallengeRank(Account a, ChallengeKind k) { return ChallengeRanked(k).IndexOf(a); }

		/// <summary>The gems and challenge money of the tier that 0-based rank falls in among total, or (0, 0).</summary>
		static (int Gem, int Money) ChallengeWeekTier(ChallengeKind k, int rank, int total)
		{
			GDS_ChallengeReward row = ChallengeRewardRow(k);
			if (row == null || rank < 0) return (0, 0);
			Type t = typeof(GDS_ChallengeReward);
			for (int n = 1; n <= 16; n++)
			{
				int max = (int)t.GetField("MaxRank_" + n).GetValue(row);
				if (max <= 0) continue;
				bool byRank = (bool)t.GetField("RankType_" + n).GetValue(row);
				if (byRank ? rank + 1 <= max : (rank + 1) * 100 <= max * total)
					return ((int)t.GetField("RewardGem_" + n).GetValue(row), (int)t.GetField("RewardChallengeMoney_" + n).GetValue(row));
			}
			return (0, 0);
		}

		int ChallengeWeekGems(Account a, ChallengeKind k)
		{
			List<Account> ranked = ChallengeRanked(k);
			return ChallengeWeekTier(k, ranked.IndexOf(a), ranked.Count).Gem;
		}

		/// <summary>Rewards every ended week still held by records of this mode, then empties those records.</summary>
		void SettleChallengeWeeks(ChallengeKind k)
		{
			int week = ChallengeWeek(k);
			List<Account> stale = store.Accounts.FindAll(x => x.Challenges.TryGetValue((int)k.Type, out ChallengeRecord r) && r.Week != week);
			foreach (Account x in stale)
			{
				if (x.Challenges[(int)k.Type].Week == week) continue;   // settled with an earlier account of its week
				int old = x.Challenges[(int)k.Type].Week;
				List<Account> ranked = ChallengeRanked(k, old);
				for (int i = 0; i < ranked.Count; i++)
				{
					(int gem, int money) = ChallengeWeekTier(k, i, ranked.Count);
					if (gem > 0 || money > 0) ChallengeReward(ranked[i], k.WeekMail, i + 1, gem, money);
				}
				foreach (Account y in stale)
					if (y.Challenges[(int)k.Type].Week == old) y.Challenges[(int)k.Type] = new ChallengeRecord { Week = week };
			}
		}

		/// <summary>Mails gems and challenge money; the client titles the mail by its type and puts number (rank or streak) in the text.</summary>
		void ChallengeReward(Account a, int mailType, int number, int gem, int money)
		{
			List<TotalRewardInfo> attach = new List<TotalRewardInfo>();
			int currency = (int)GDE_RewardType.GDE_RewardType_Curruncy;
			if (gem > 0) attach.Add(new TotalRewardInfo { type = currency, param1 = (int)Price.Gem, param2 = gem });
			if (money > 0) attach.Add(new TotalRewardInfo { type = currency, param1 = (int)Price.ChallengeMoney, param2 = money });
			SendMail(a, mailType, "", number.ToString(), "", attach);
		}

		// ------------------------------------------------------------------ the opponent

		/// <summary>Another account with a hero, the closest in duel points (ties at random); null if none.</summary>
		Account DuelOpponent(Account me)
		{
			int mine = ChallengeScore(me, GDE_DungeonType.GDE_DungeonType_Duel);
			List<Account> best = new List<Account>();
			int bestGap = int.MaxValue;
			foreach (Account x in store.Accounts)
			{
				if (x == me || x.Info.heroInfos.Count == 0) continue;
				int gap = Math.Abs(ChallengeScore(x, GDE_DungeonType.GDE_DungeonType_Duel) - mine);
				if (gap < bestGap) { bestGap = gap; best.Clear(); }
				if (gap == bestGap) best.Add(x);
			}
			return best.Count == 0 ? null : best[ChallengeRandom.Next(best.Count)];
		}

		/// <summary>Roster entry i at the player's own strength: its class first with the player's level, hero exp and skill levels.</summary>
		PlayerBattleInfo DuelDummy(Account me, int i)
		{
			PlayerBattleInfo mine = BattleInfo(me);
			HeroInfoArgs hero = me.Info.heroInfos.Find(h => h.h_herotype == me.Stats.last_selected_hero_id) ?? me.Info.heroInfos.Find(h => true);
			PlayerBattleInfo b = new PlayerBattleInfo { player_id = -1 - i, player_level = me.Stats.level, last_sel_hero_type = DuelDummies[i].Class };
			for (int c = 0; c < 3; c++)
				b.hero_infos.Add(new PlayerBattleInfo.HeroInfo { hero_type = (DuelDummies[i].Class - 1 + c) % 3 + 1, hero_exp = hero != null ? hero.h_experience : 0 });
			b.passive_sk_infos.AddRange(mine.passive_sk_infos);
			b.active_sk_infos.AddRange(mine.active_sk_infos);
			return b;
		}
	}
}
