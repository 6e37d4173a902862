// Stand-in for the game's servers: the normal and special batteries charging over time, by the
// Battery table (one every Charging_Time minutes, up to Max_Count). Not the game's server code. The
// charge is counted from the server's clock (Now, which the `day` admin line moves) each time a
// request of the player comes in, and every second for the players connected; a battery at or over
// Max_Count (shop, cheat) is left as it is, and its charge starts when it falls below. The client
// counts down the battery_charge_remain_time it was sent and asks nothing when it reaches 0, so a
// battery that went up is pushed (S2C_UpdatePlayerBattery: the count, then the remaining time) to
// the connections that have had their player info (which carries both).
using System;
using System.Collections.Generic;
using GDS_ClientDefine;
using GDS_ClientReader;
using Mist.Common;

namespace GameServer
{
	sealed partial class Account
	{
		/// <summary>Battery kind → the server time its charge counts from.</summary>
		public SortedDictionary<int, int> ChargeFrom = new SortedDictionary<int, int>();
	}

	public sealed partial class Server
	{
		/// <summary>
		/// Charges the player's normal and special batteries up to now and sets their remaining times;
		/// pushes those that went up. Returns whether one did.
		/// </summary>
		bool ChargeBatteries(Account a)
		{
			int now = Now;
			bool any = false;
			foreach (GDS_Battery row in GameData.Table<GDS_BatteryMgr>().DataList.Values)
			{
				if (row.Type != GDE_BatteryType.GDE_BatteryType_Battery && row.Type != GDE_BatteryType.GDE_BatteryType_SpecialBattery) continue;
				BatteryInfoArgs b = a.Battery((BatteryKind)row.Type);
				int period = row.Charging_Time * 60, from;
				if (!a.ChargeFrom.TryGetValue(b.battery_type, out from) || b.battery >= row.Max_Count || from > now) from = now;
				int charged = b.battery >= row.Max_Count ? 0 : Math.Min((now - from) / period, row.Max_Count - b.battery);
				b.battery += charged;
				a.ChargeFrom[b.battery_type] = b.battery >= row.Max_Count ? now : from + charged * period;
				b.battery_charge_remain_time = b.battery >= row.Max_Count ? 0 : a.ChargeFrom[b.battery_type] + period - now;
				if (charged == 0) continue;
				any = true;
				foreach (Session s in GameSessionsOf(a)) if (s.HasPlayerInfo) PushBattery(s, b);
			}
			return any;
		}

		/// <summary>A battery's count and remaining time as the client's pushes take them.</summary>
		static void PushBattery(Session s, BatteryInfoArgs b)
		{
			s.Send(S2C_Protocol.S2C_UpdatePlayerBattery, new S2C_UpdatePlayerBattery { player_asset = new PlayerAsset { price_type = b.battery_type, price_value = b.battery } });
			s.Send(S2C_Protocol.S2C_UpdatePlayerBattery, new S2C_UpdatePlayerBattery { is_time = true, player_asset = new PlayerAsset { price_type = b.battery_type, price_value = b.battery_charge_remain_time } });
		}

		/// <summary>Charges the batteries of every player with a game connection (run every second).</summary>
		void ChargeConnected()
		{
			lock (gate)
			{
				bool any = false;
				foreach (Session s in SessionsWhere(o => o.IsGame && o.Account != null)) any |= ChargeBatteries(s.Account);
				if (any) store.Save(settings.StorePath);
			}
		}
	}
}
