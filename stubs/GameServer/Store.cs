// Stand-in for the game's servers: the account store, each account's state in memory for the server's
// lifetime, kept in a JSON file when the settings name one. Not the game's server code. The price and
// battery numbers re-create the client's GDE_PriceType and GDE_BatteryType (the client is not
// referenced). Feature files add their own state to Account in partial parts of it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using Mist.Common;

namespace GameServer
{
	/// <summary>Currency numbers as the client reads them (GDE_PriceType).</summary>
	enum Price { Gold = 1, Gem = 2, Cash = 3, TrainMoney = 4, ChallengeMoney = 5, MainOptionChange = 6, SubOptionChange = 7, ClassChange = 8, AutoStage = 9, CashGem = 10, FriendPoint = 11, DuelReset = 12 }

	/// <summary>Battery numbers as the client reads them (GDE_BatteryType).</summary>
	enum BatteryKind { Battery = 1, SpecialBattery = 2, TrainBattery = 3 }

	/// <summary>
	/// One player. Info is the player part of S2C_GetPlayerInfoResponse kept as it is sent: stats (name,
	/// level, exp, tutorial ...), heroes, items, stages, skills, metaforce, batteries and packages.
	/// </summary>
	sealed partial class Account
	{
		public string Pid;
		public long Id;
		/// <summary>The key handed out by the last login or account creation; C2S_EnterLobby must bring it.</summary>
		public string SecureKey;
		public string Language, Country, Region;
		public S2C_GetPlayerInfoResponse.PlayerInfoArgs Info = new S2C_GetPlayerInfoResponse.PlayerInfoArgs { stats = new S2C_GetPlayerInfoResponse.PlayerStatsArg() };
		/// <summary>Price type → amount.</summary>
		public SortedDictionary<int, int> Currencies = new SortedDictionary<int, int>();
		public List<PktMissionInfo> Missions = new List<PktMissionInfo>();
		public List<S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth> CurrencyPerMonth = new List<S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth>();
		public List<int> ActivePackageShops = new List<int>();
		/// <summary>The day of the daily login cycle (Handlers.DailyLogin.cs), and the last day counted (days of the server clock).</summary>
		public int LoginCount, LastLoginDay;
		/// <summary>The last serial handed out to a hero, item or stage record of this player.</summary>
		public long LastSerial = 1000;

		[JsonIgnore]
		public S2C_GetPlayerInfoResponse.PlayerStatsArg Stats { get { return Info.stats; } }

		internal long NewSerial() { return ++LastSerial; }

		internal int Get(Price p)
		{
			int v;
			return Currencies.TryGetValue((int)p, out v) ? v : 0;
		}

		internal void Set(Price p, int value) { Currencies[(int)p] = value; }

		/// <summary>The player's battery of one kind, added at 0 if missing.</summary>
		internal BatteryInfoArgs Battery(BatteryKind kind)
		{
			BatteryInfoArgs b = Info.batteryInfos.Find(x => x.battery_type == (int)kind);
			if (b == null)
			{
				b = new BatteryInfoArgs { battery_type = (int)kind };
				Info.batteryInfos.Add(b);
			}
			return b;
		}
	}

	/// <summary>Every account, plus the server-wide notices and events the player-info reply carries.</summary>
	sealed class Store
	{
		public long LastId = 100000;
		public List<Account> Accounts = new List<Account>();
		/// <summary>Raised whenever Notices or Events change, so that clients with an older sequence take the new lists.</summary>
		public int NoticeSequence, EventSequence;
		public List<S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo> Notices = new List<S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo>();
		public List<S2C_GetPlayerInfoResponse.EventInfoList.EventInfo> Events = new List<S2C_GetPlayerInfoResponse.EventInfoList.EventInfo>();

		internal Account ByPid(string pid) { return Accounts.Find(a => a.Pid == pid); }
		internal Account ById(long id) { return Accounts.Find(a => a.Id == id); }
		internal Account ByName(string name) { return Accounts.Find(a => string.Equals(a.Stats.name, name, StringComparison.OrdinalIgnoreCase)); }

		internal Account Create(string pid)
		{
			Account a = new Account { Pid = pid, Id = ++LastId };
			Accounts.Add(a);
			return a;
		}

		// Read-only lists of the protobuf classes are filled in place.
		static readonly JsonSerializerOptions Json = new JsonSerializerOptions
		{
			IncludeFields = true,
			WriteIndented = true,
			PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate,
		};

		internal static Store Load(string path)
		{
			if (path == null || !File.Exists(path)) return new Store();
			return JsonSerializer.Deserialize<Store>(File.ReadAllText(path), Json) ?? new Store();
		}

		internal void Save(string path)
		{
			if (path == null) return;
			string tmp = path + ".tmp";
			File.WriteAllText(tmp, JsonSerializer.Serialize(this, Json));
			File.Move(tmp, path, true);
		}
	}
}
