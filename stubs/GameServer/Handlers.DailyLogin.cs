// Stand-in for the game's servers: the daily login reward (UI_Window_DailyLoginReward,
// UI_DailyRewardSlot; 3401 -> 2401) and the day's upkeep. Not the game's server code.
//
// Days are days of the server's clock (UTC, moved by Server.DayOffset). The first time a player
// reaches the lobby or asks for the player info on a day, that day counts: Account.LoginCount goes
// 1, 2 ... up to the number of DailyLogin rows of the player's kind (Account.DailyRewardType, a
// GDE_DailyLogin; Normal unless a cheat sets another) and then starts at 1 again. The day's reward is
// the DailyLogin row (kind offset + LoginCount, the keys the window reads: Normal 0, New 100, Return
// 200): RewardType, SubType (the price type, item id or battery kind) and Count; it can be taken
// once a day. The same upkeep starts the daily missions over.
using GDS_ClientDefine;
using GDS_ClientReader;
using Mist.Common;

namespace GameServer
{
	public sealed partial class Server
	{
		/// <summary>The DailyLogin row of a login kind and day, or null.</summary>
		static GDS_DailyLogin DailyRow(int kind, int day)
		{
			int offset = kind == (int)GDE_DailyLogin.GDE_DailyLogin_New ? 100 : kind == (int)GDE_DailyLogin.GDE_DailyLogin_Return ? 200 : 0;
			GDS_DailyLogin row;
			return GameData.Table<GDS_DailyLoginMgr>().DataList.TryGetValue(offset + day, out row) && (int)row.TableType == kind ? row : null;
		}

		/// <summary>Counts today as a login day (once a day) and starts the daily missions over.</summary>
		static void DailyUpkeep(Account a)
		{
			FriendCountsOfToday(a);
			if (a.DailyRewardType == 0) a.DailyRewardType = (int)GDE_DailyLogin.GDE_DailyLogin_Normal;
			ResetDailyMissions(a);
			if (a.LastLoginDay == Today) return;
			a.LastLoginDay = Today;
			a.LoginCount = DailyRow(a.DailyRewardType, a.LoginCount + 1) != null ? a.LoginCount + 1 : 1;
		}

		/// <summary>Gives the day's reward; loginCount is the day the window shows (PlayerInfo.DailyLoginCount).</summary>
		[Handles(C2S_Protocol.C2S_DailyLoginReward)]
		void DailyLoginReward(Session s, C2S_DailyLoginReward req)
		{
			Account a = s.Account;
			DailyUpkeep(a);
			GDS_DailyLogin row = DailyRow(a.DailyRewardType, a.LoginCount);
			S2C_DailyLoginReward r = new S2C_DailyLoginReward { reward_info = new TotalRewardInfo() };
			r.res = req.loginCount != a.LoginCount || row == null ? NetResult.NR_InvalidParam
				: a.RewardReceivedDay == Today ? NetResult.NR_RewardStateError
				: CheckReward((int)row.RewardType, row.SubType, row.Count);
			if (r.res == NetResult.NR_OK)
			{
				Granted g = new Granted();
				GiveReward(a, (int)row.RewardType, row.SubType, row.Count, g);
				a.RewardReceivedDay = Today;
				r.reward_info = g.Rewards[0];
				r.rewardItem.AddRange(g.Items);
			}
			s.Send(S2C_Protocol.S2C_DailyLoginReward, r);
		}
	}
}
