// Stand-in for the game's servers: missions (UI_Window_Mission, MissionManager; 3660 -> 2660,
// 3661 -> 2661). Not the game's server code.
//
// The account keeps one PktMissionInfo per mission id that has progress (Account.Missions, sent in
// the player info). Progress of the missions the client checks itself (Mission.CltCheck) comes from
// 3660; progress of the others comes from the features that see it, through MissionEvent (a stage
// clear, a kill count ...). A mission is complete when its progress reaches the table's Count; its
// reward (RewardType, RewardItemID, RewardNum, and TeamExp) is given once, on 3661. Missions that
// repeat daily (GDE_MissionRepeat_Day) start over each day of the server's clock.
using System.Collections.Generic;
using GDS_ClientDefine;
using GDS_ClientReader;
using Mist.Common;

namespace GameServer
{
	public sealed partial class Server
	{
		static GDS_Mission MissionRow(int id)
		{
			GDS_Mission row;
			return GameData.Table<GDS_MissionMgr>().DataList.TryGetValue(id, out row) ? row : null;
		}

		static PktMissionInfo MissionState(Account a, int id, bool create)
		{
			PktMissionInfo info = a.Missions.Find(x => x.id == id);
			if (info == null && create)
			{
				info = new PktMissionInfo { id = id };
				a.Missions.Add(info);
			}
			return info;
		}

		/// <summary>Starts the daily missions over when their last change was on an earlier day. Returns those reset.</summary>
		static List<PktMissionInfo> ResetDailyMissions(Account a, bool all = false)
		{
			List<PktMissionInfo> reset = new List<PktMissionInfo>();
			foreach (PktMissionInfo m in a.Missions)
			{
				GDS_Mission row = MissionRow(m.id);
				if (row == null || row.RepeatType != GDE_MissionRepeat.GDE_MissionRepeat_Day) continue;
				if (!all && m.update_time / 86400 == Today) continue;
				m.param = 0;
				m.is_complete = m.is_reward = false;
				m.update_time = Now;
				reset.Add(m);
			}
			return reset;
		}

		/// <summary>True when a mission may make progress now: the team level is high enough and the mission before it in its chain is closed.</summary>
		static bool MissionOpen(Account a, GDS_Mission row)
		{
			if (a.Stats.level < row.ReqTeamLv) return false;
			foreach (GDS_Mission prev in GameData.Table<GDS_MissionMgr>().DataList.Values)
			{
				if (prev.UpperMissionID != row.ID) continue;
				PktMissionInfo p = MissionState(a, prev.ID, false);
				if (p == null || !p.is_complete || !p.is_reward) return false;
			}
			return true;
		}

		/// <summary>Adds progress to a mission; returns its state when it changed.</summary>
		static PktMissionInfo AddMissionProgress(Account a, GDS_Mission row, int amount)
		{
			if (amount <= 0 || !MissionOpen(a, row)) return null;
			PktMissionInfo info = MissionState(a, row.ID, true);
			if (info.is_complete) return null;
			info.param = (int)System.Math.Min(int.MaxValue, (long)info.param + amount);
			info.is_complete = info.param >= row.Count;
			info.update_time = Now;
			return info;
		}

		/// <summary>
		/// Counts an event toward the server-checked missions it matches (MissionType, TargetType_1, and
		/// Target_1 unless that is 0), e.g. a story stage clear: (StageStory, None, 0, 1) and (StageStory,
		/// StageKeyID, key, 1); kills: (StageStory, Monster, 0, count). Pushes the changed missions (2660).
		/// </summary>
		internal void MissionEvent(Account a, GDE_MissionType type, GDE_MissionTargetType target, int targetValue, int amount)
		{
			ResetDailyMissions(a);
			S2C_Update_Mission_Info push = new S2C_Update_Mission_Info();
			foreach (GDS_Mission row in GameData.Table<GDS_MissionMgr>().DataList.Values)
			{
				if (row.CltCheck || row.MissionType != type || row.TargetType_1 != target) continue;
				if (row.Target_1 > 0 && row.Target_1 != targetValue) continue;
				PktMissionInfo info = AddMissionProgress(a, row, amount);
				if (info != null) push.mission_info_list.Add(info);
			}
			if (push.mission_info_list.Count > 0)
				foreach (Session s in GameSessionsOf(a))
					s.Send(S2C_Protocol.S2C_Update_Mission_Info, push);
		}

		/// <summary>
		/// Progress the client counted itself (MissionManager, after the player info and a stage): added to
		/// the stored progress of client-checked missions; the changed missions come back (2660), complete
		/// ones marked so.
		/// </summary>
		[Handles(C2S_Protocol.C2S_LobbyUpdateClnCheckMissionInfo)]
		void UpdateClientMissions(Session s, C2S_LobbyUpdateClnCheckMissionInfo req)
		{
			Account a = s.Account;
			S2C_Update_Mission_Info r = new S2C_Update_Mission_Info();
			r.mission_info_list.AddRange(ResetDailyMissions(a));
			foreach (ClnCheckMissionInfo m in req.mission_info_list)
			{
				GDS_Mission row = MissionRow(m.id);
				PktMissionInfo info = row != null && row.CltCheck ? AddMissionProgress(a, row, m.param) : null;
				if (info != null && !r.mission_info_list.Contains(info)) r.mission_info_list.Add(info);
			}
			s.Send(S2C_Protocol.S2C_Update_Mission_Info, r);
		}

		[Handles(C2S_Protocol.C2S_LobbyMissionReward)]
		void MissionReward(Session s, C2S_LobbyMissionReward req)
		{
			Account a = s.Account;
			ResetDailyMissions(a);
			GDS_Mission row = MissionRow(req.mission_id);
			PktMissionInfo info = MissionState(a, req.mission_id, false);
			S2C_LobbyMissionReward r = new S2C_LobbyMissionReward { mission_id = req.mission_id };
			bool hasReward = row != null && row.RewardType != GDE_RewardType.GDE_RewardType_None;
			r.res = row == null ? NetResult.NR_NotFoundMissionScript
				: info == null || !info.is_complete ? NetResult.NR_FailNotCompleteMission
				: info.is_reward ? NetResult.NR_RewardStateError
				: hasReward ? CheckReward((int)row.RewardType, row.RewardItemID, row.RewardNum) : NetResult.NR_OK;
			if (r.res == NetResult.NR_OK)
			{
				Granted g = new Granted();
				if (hasReward) GiveReward(a, (int)row.RewardType, row.RewardItemID, row.RewardNum, g);
				SetTeamExp(a, a.Stats.experience + row.TeamExp);
				info.is_reward = true;
				info.update_time = Now;
				r.reward_info.AddRange(g.Rewards);
				r.create_item.AddRange(g.Items);
			}
			r.curr_team_exp = a.Stats.experience;
			s.Send(S2C_Protocol.S2C_LobbyMissionReward, r);
		}
	}
}
