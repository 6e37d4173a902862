// Stand-in for the game's servers: the GM cheats (CheatCommon and CheatItem send C2S_Cheat 3900 ->
// S2C_Cheat 2900, after which the client asks for the player info again) and C2S_ResetPlayerDB 3011
// (CheatPlayerAbility's DBClear). Not the game's server code. Only an account whose PID the settings
// mark as GM (user_grade 1) may cheat; for another the request is refused with no change and no reply.
//
// Each cheat is a method marked [Cheat(EnumCheatType.X)] void M(Session s, C2S_Cheat c); a feature
// that keeps the state a cheat changes adds its own in its file. The parameters (p1 p2 p3, as typed
// after the command's name in the console; 0 when left out):
//   eMakeMail      p1 EnumTestMailType (None/Gold/Gem/Item/All; 0 = None), p2 mails (1), p3 item id
//                  (the first stackable item): mails of 1000 gold, 100 gems, 1 item, or all three
//   eHeroLevelUp   p1 hero class (0 = the selected hero), p2 levels (1)
//   eInvenClear    every item not worn
//   eMakeCurrency  p1 price type, p2 amount added (negative takes away, down to 0)
//   eResetDailyMission  the daily missions start over
//   eAddTeamExp    p1 team exp added
//   eGetAllHero    a hero of every class of the Player table not yet had
//   eCompleteStage p1 the last StageID (0 = all story stages), p2 GDE_StageMode (0 = Easy) cleared
//   eCreateItem    p1 GameAssetType, p2 the item id (GAT_ITEM) or the amount, p3 the count (1)
//   eDailyReset    a new day for this player: a login day, the daily reward untaken, daily missions
//                  and the day's friend counts start over
//   eCreateSetItem p1 hero class (0 = the selected hero): one of every equipment item of that class
//   eSetAllLevel   p1 the team and hero level
//   eMakeBattery   p1 battery kind, p2 amount added
//   eLoginReward   p1 the login day, p2 the GDE_DailyLogin kind (0 keeps it); today's reward untaken
//   eLevelupMeta   p1 hero class (0 = every hero), p2 levels (1): each metaforce of the hero
//   eSetDailyCount p1 GDE_DungeonType (Duel, TimeAttack, SoloRaid), p2 the day's entry count
//   eCompleteMission p1 mission id (0 = all): complete, reward not taken (pushed: 2660)
// ResetPlayerDB puts the account back to a new one's state (name kept) and kicks its game
// connections with KickType_DataChange, as the client's data no longer matches.
using System;
using System.Collections.Generic;
using System.Reflection;
using GDS_ClientDefine;
using GDS_ClientReader;
using Mist.Common;

namespace GameServer
{
	/// <summary>Marks a Server method as the cheat of one EnumCheatType: void M(Session s, C2S_Cheat c).</summary>
	[AttributeUsage(AttributeTargets.Method)]
	sealed class CheatAttribute : Attribute
	{
		public readonly EnumCheatType Type;
		public CheatAttribute(EnumCheatType type) { Type = type; }
	}

	public sealed partial class Server
	{
		static readonly Dictionary<EnumCheatType, Action<Server, Session, C2S_Cheat>> Cheats = FindCheats();

		static Dictionary<EnumCheatType, Action<Server, Session, C2S_Cheat>> FindCheats()
		{
			var found = new Dictionary<EnumCheatType, Action<Server, Session, C2S_Cheat>>();
			foreach (MethodInfo m in typeof(Server).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic))
			{
				CheatAttribute a = m.GetCustomAttribute<CheatAttribute>();
				if (a != null)
					found.Add(a.Type, m.CreateDelegate<Action<Server, Session, C2S_Cheat>>());
			}
			return found;
		}

		bool IsGm(Session s, string what)
		{
			if (Grade(s.Account) == 1) return true;
			Log(what + " from " + s + ": not a GM account, refused");
			return false;
		}

		[Handles(C2S_Protocol.C2S_Cheat)]
		void Cheat(Session s, C2S_Cheat c)
		{
			if (!IsGm(s, "cheat " + c.cheat_type)) return;
			Action<Server, Session, C2S_Cheat> run;
			if (Cheats.TryGetValue(c.cheat_type, out run))
			{
				run(this, s, c);
				Log("cheat " + c.cheat_type + " " + c.param1 + " " + c.param2 + " " + c.param3 + " for " + s);
			}
			else
				Log("cheat " + c.cheat_type + " from " + s + ": this server keeps no state it changes, nothing done");
			s.Send(S2C_Protocol.S2C_Cheat, new S2C_Cheat { dummy = true });
		}

		[Handles(C2S_Protocol.C2S_ResetPlayerDB)]
		void ResetPlayerDB(Session s)
		{
			if (!IsGm(s, "ResetPlayerDB")) return;
			Account a = s.Account, fresh = new Account();
			string pid = a.Pid, key = a.SecureKey, name = a.Stats.name, language = a.Language, country = a.Country, region = a.Region;
			long id = a.Id;
			foreach (FieldInfo f in typeof(Account).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				f.SetValue(a, f.GetValue(fresh));
			a.Pid = pid; a.Id = id; a.SecureKey = key; a.Language = language; a.Country = country; a.Region = region;
			a.Stats.name = name;
			StartAccount(a);
			Log("reset the account of " + s);
			foreach (Session g in GameSessionsOf(a)) Kick(g, EnumKickType.KickType_DataChange);
		}

		static int Positive(int value, int fallback) { return value > 0 ? value : fallback; }

		static HeroInfoArgs Hero(Account a, int heroClass)
		{
			if (heroClass == 0) heroClass = a.Stats.last_selected_hero_id;
			return a.Info.heroInfos.Find(h => h.h_herotype == heroClass);
		}

		static int HeroLevelOf(int exp)
		{
			var rows = GameData.Table<GDS_PlayerLevelMgr>().DataList;
			int level = 1;
			while (rows.ContainsKey(level) && rows.ContainsKey(level + 1) && exp >= rows[level].ReqExp) level++;
			return level;
		}

		/// <summary>Gives a reward a cheat names, when the tables know it (else logs why not).</summary>
		void CheatReward(Session s, GDE_RewardType type, int param1, int count)
		{
			NetResult why = CheckReward((int)type, param1, count);
			if (why == NetResult.NR_OK) GiveReward(s.Account, (int)type, param1, count, new Granted());
			else Log("cheat reward " + type + " " + param1 + " x" + count + ": " + why);
		}

		[Cheat(EnumCheatType.eMakeMail)]
		void CheatMakeMail(Session s, C2S_Cheat c)
		{
			EnumTestMailType kind = c.param1 == 0 ? EnumTestMailType.eTestMailType_None : (EnumTestMailType)c.param1;
			int item = c.param3;
			if (item == 0)
				foreach (GDS_Item row in GameData.Table<GDS_ItemMgr>().DataList.Values)
					if (row.Stackable && (item == 0 || row.ID < item)) item = row.ID;
			List<TotalRewardInfo> at = new List<TotalRewardInfo>();
			if (kind == EnumTestMailType.eTestMailType_Gold || kind == EnumTestMailType.eTestMailType_All)
				at.Add(new TotalRewardInfo { type = (int)GDE_RewardType.GDE_RewardType_Curruncy, param1 = (int)Price.Gold, param2 = 1000 });
			if (kind == EnumTestMailType.eTestMailType_Gem || kind == EnumTestMailType.eTestMailType_All)
				at.Add(new TotalRewardInfo { type = (int)GDE_RewardType.GDE_RewardType_Curruncy, param1 = (int)Price.Gem, param2 = 100 });
			if (kind == EnumTestMailType.eTestMailType_Item || kind == EnumTestMailType.eTestMailType_All)
				at.Add(new TotalRewardInfo { type = (int)GDE_RewardType.GDE_RewardType_Item, param1 = item, param2 = 1 });
			for (int i = Math.Min(Positive(c.param2, 1), 50); i > 0; i--)
				SendMail(s.Account, (int)GDE_MailType.GDE_Mail_Notice, "GM", "Test mail (" + kind + ")", "A test mail.", at);
		}

		[Cheat(EnumCheatType.eHeroLevelUp)]
		void CheatHeroLevelUp(Session s, C2S_Cheat c)
		{
			HeroInfoArgs h = Hero(s.Account, c.param1);
			if (h != null) h.h_experience = HeroExpOf(HeroLevelOf(h.h_experience) + Positive(c.param2, 1));
		}

		[Cheat(EnumCheatType.eInvenClear)]
		void CheatInvenClear(Session s, C2S_Cheat c)
		{
			s.Account.Info.itemInfos.RemoveAll(i => i.owner_flag == 0);
		}

		[Cheat(EnumCheatType.eMakeCurrency)]
		void CheatMakeCurrency(Session s, C2S_Cheat c)
		{
			if (Enum.IsDefined(typeof(Price), c.param1))
				s.Account.Set((Price)c.param1, (int)Math.Clamp((long)s.Account.Get((Price)c.param1) + c.param2, 0, int.MaxValue));
		}

		[Cheat(EnumCheatType.eResetDailyMission)]
		void CheatResetDailyMission(Session s, C2S_Cheat c)
		{
			ResetDailyMissions(s.Account, true);
		}

		[Cheat(EnumCheatType.eAddTeamExp)]
		void CheatAddTeamExp(Session s, C2S_Cheat c)
		{
			SetTeamExp(s.Account, (int)Math.Min(int.MaxValue, (long)s.Account.Stats.experience + c.param1));
		}

		[Cheat(EnumCheatType.eGetAllHero)]
		void CheatGetAllHero(Session s, C2S_Cheat c)
		{
			Account a = s.Account;
			foreach (GDS_Player row in GameData.Table<GDS_PlayerMgr>().DataList.Values)
				if (!a.Info.heroInfos.Exists(h => h.h_herotype == (int)row.ClassType))
					a.Info.heroInfos.Add(new HeroInfoArgs { h_heroid = a.NewSerial(), h_herotype = (int)row.ClassType });
		}

		[Cheat(EnumCheatType.eCompleteStage)]
		void CheatCompleteStage(Session s, C2S_Cheat c)
		{
			Account a = s.Account;
			int mode = c.param2 > 0 ? c.param2 : (int)GDE_StageMode.GDE_StageMode_Easy;
			foreach (GDS_Stage row in GameData.Table<GDS_StageMgr>().DataList.Values)
			{
				if (row.DungeonType != GDE_DungeonType.GDE_DungeonType_Story || (int)row.StageType != mode) continue;
				if (c.param1 > 0 && row.StageID > c.param1) continue;
				StageInfoArgs st = a.Info.stageInfos.Find(x => x.stage_id == row.StageID);
				if (st == null)
				{
					st = new StageInfoArgs { stage_serial_id = a.NewSerial(), player_id = a.Id, stage_id = row.StageID, last_reset_time = Now };
					a.Info.stageInfos.Add(st);
				}
				st.progress_mask |= 1 << (mode - 1);   // StageClearInfo.Clear: Easy 1, Normal 2, Hard 4
			}
		}

		[Cheat(EnumCheatType.eCreateItem)]
		void CheatCreateItem(Session s, C2S_Cheat c)
		{
			int count = Positive(c.param3, 1), amount = c.param3 > 0 ? c.param3 : c.param2;
			switch ((GameAssetType)c.param1)
			{
				case GameAssetType.GAT_ITEM: CheatReward(s, GDE_RewardType.GDE_RewardType_Item, c.param2, count); break;
				case GameAssetType.GAT_GOLD: CheatReward(s, GDE_RewardType.GDE_RewardType_Curruncy, (int)Price.Gold, amount); break;
				case GameAssetType.GAT_TEARGEM: CheatReward(s, GDE_RewardType.GDE_RewardType_Curruncy, (int)Price.Gem, amount); break;
				case GameAssetType.GAT_BATTERY: CheatReward(s, GDE_RewardType.GDE_RewardType_Battery, (int)BatteryKind.Battery, amount); break;
				case GameAssetType.GAT_EXP: SetTeamExp(s.Account, (int)Math.Min(int.MaxValue, (long)s.Account.Stats.experience + amount)); break;
				default: Log("eCreateItem: asset type " + c.param1 + " is not kept by this server"); break;
			}
		}

		[Cheat(EnumCheatType.eDailyReset)]
		void CheatDailyReset(Session s, C2S_Cheat c)
		{
			Account a = s.Account;
			a.LastLoginDay = Today - 1;
			a.RewardReceivedDay = 0;
			a.Stats.friend_apply_count = a.Stats.friend_delete_count = 0;
			ResetDailyMissions(a, true);
			DailyUpkeep(a);
		}

		[Cheat(EnumCheatType.eCreateSetItem)]
		void CheatCreateSetItem(Session s, C2S_Cheat c)
		{
			int heroClass = c.param1 != 0 ? c.param1 : s.Account.Stats.last_selected_hero_id;
			foreach (GDS_Item row in GameData.Table<GDS_ItemMgr>().DataList.Values)
				if (row.ItemEquipSlot != GDE_EquipSlot.GDE_EquipSlot_None && (int)row.Req_Class == heroClass)
					s.Account.GiveItem(row, 1);
		}

		[Cheat(EnumCheatType.eSetAllLevel)]
		void CheatSetAllLevel(Session s, C2S_Cheat c)
		{
			int level = Positive(c.param1, 1);
			SetTeamExp(s.Account, TeamExpOf(level));
			foreach (HeroInfoArgs h in s.Account.Info.heroInfos) h.h_experience = HeroExpOf(level);
		}

		[Cheat(EnumCheatType.eMakeBattery)]
		void CheatMakeBattery(Session s, C2S_Cheat c)
		{
			if (!Enum.IsDefined(typeof(BatteryKind), c.param1)) return;
			BatteryInfoArgs b = s.Account.Battery((BatteryKind)c.param1);
			b.battery = (int)Math.Clamp((long)b.battery + c.param2, 0, int.MaxValue);
		}

		[Cheat(EnumCheatType.eLoginReward)]
		void CheatLoginReward(Session s, C2S_Cheat c)
		{
			Account a = s.Account;
			if (c.param2 != 0) a.DailyRewardType = c.param2;
			a.LoginCount = Positive(c.param1, 1);
			a.LastLoginDay = Today;
			a.RewardReceivedDay = 0;
		}

		[Cheat(EnumCheatType.eLevelupMeta)]
		void CheatLevelupMeta(Session s, C2S_Cheat c)
		{
			Account a = s.Account;
			int max = 0;
			foreach (GDS_MetaForceLevel l in GameData.Table<GDS_MetaForceLevelMgr>().DataList.Values) max = Math.Max(max, l.Lv);
			foreach (HeroInfoArgs h in a.Info.heroInfos)
			{
				if (c.param1 != 0 && h.h_herotype != c.param1) continue;
				foreach (GDS_MetaForce f in GameData.Table<GDS_MetaForceMgr>().DataList.Values)
				{
					CharacterMetaForceInfoArgs m = a.Info.metaforceInfos.Find(x => x.owner == h.h_herotype && x.metaforceid == (int)f.MetaForceSkillType);
					if (m == null)
					{
						m = new CharacterMetaForceInfoArgs { netid = (int)a.NewSerial(), owner = h.h_herotype, metaforceid = (int)f.MetaForceSkillType };
						a.Info.metaforceInfos.Add(m);
					}
					m.metaforcelevel = Math.Min(max, m.metaforcelevel + Positive(c.param2, 1));
				}
			}
		}

		[Cheat(EnumCheatType.eSetDailyCount)]
		void CheatSetDailyCount(Session s, C2S_Cheat c)
		{
			var st = s.Account.Stats;
			switch ((GDE_DungeonType)c.param1)
			{
				case GDE_DungeonType.GDE_DungeonType_Duel: st.duel_enter_count = c.param2; break;
				case GDE_DungeonType.GDE_DungeonType_TimeAttack: st.time_attack_enter_count = c.param2; break;
				case GDE_DungeonType.GDE_DungeonType_SoloRaid: st.soloraid_enter_count = c.param2; break;
			}
		}

		[Cheat(EnumCheatType.eCompleteMission)]
		void CheatCompleteMission(Session s, C2S_Cheat c)
		{
			S2C_Update_Mission_Info push = new S2C_Update_Mission_Info();
			foreach (GDS_Mission row in GameData.Table<GDS_MissionMgr>().DataList.Values)
			{
				if (c.param1 != 0 && row.ID != c.param1) continue;
				PktMissionInfo info = MissionState(s.Account, row.ID, true);
				if (info.is_complete) continue;
				info.param = row.Count;
				info.is_complete = true;
				info.update_time = Now;
				push.mission_info_list.Add(info);
			}
			// The player info that the client asks for after a cheat doesn't update its missions: the
			// changed ones are pushed (2660), as a feature's progress is.
			if (push.mission_info_list.Count > 0) s.Send(S2C_Protocol.S2C_Update_Mission_Info, push);
		}
	}
}
