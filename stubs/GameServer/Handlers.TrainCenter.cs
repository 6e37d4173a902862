// Stand-in for the game's servers: the Train Center (treasure discovery ships, 3701-3714 → 2702-2719).
// Not the game's server code. The shared ships are types 1..5 (the TrainCenter rows of grades Platinum
// .. Bronze, as the client's LobbyTrainCenterManager.ConvertTrainGradetoServerData numbers them) with
// cabins 1..MaxRoom; type 6 is each player's own private ship with the one cabin 0. The ships hold no
// state of their own: a cabin's occupant is the account whose TrainCabin names it, and its duel the
// account whose TrainDuel names it, so the cabin lists are read from the accounts.
//
// A fight for a cabin: C2S_RequestDuel spends TrainTicketCost train tickets (battery 3) and hands out
// a cert key (the client keeps it as EnterGame_CertKey); the stage is fought against the stage's
// monsters for an empty cabin (DSR_DuelAI) or the occupant (DSR_DuelPlayer); C2S_EndDuel names the
// winner; the winner then occupies, seizes or plunders the cabin. Each of these later requests brings
// certCRC, the CRC-32 of that key's UTF-8 text, and a wrong one is refused with DSR_InvalidCertKey.
// Times are seconds, as the table's BattleTime and PlunderSafeTime say; MaxOccupyTime is read the same
// way. An occupation ends when MaxOccupyTime has passed, when the player occupies another cabin, or when
// it is seized; the player then receives the table's time rewards (Rewards.cs), one slot (TimeReward_k,
// in order) per tenth of MaxOccupyTime held: a currency as gold (the row names no price type), an item
// or gacha as one piece of item TimeRewardNum_k, a battery as normal ones. The client sees them in the
// next player info (the return to the lobby after the fight).
using System;
using System.Collections.Generic;
using System.Text;
using GDS_ClientDefine;
using GDS_ClientReader;
using Mist.Common;
using Mist.TreasureDiscoveryShipData;

namespace GameServer
{
	/// <summary>A cabin held by an account: since when, protected until when, how often plundered.</summary>
	sealed class TrainCabin
	{
		public int Ship, Cabin, Since, SafeUntil, Plundered;
	}

	/// <summary>A fight asked for with C2S_RequestDuel: the cabin, the key handed out, the occupant fought (0: none).</summary>
	sealed class TrainDuel
	{
		public int Ship, Cabin, Until;
		public string CertKey;
		public long Opponent;
		public bool Won;
	}

	/// <summary>A player who plundered this one's cabin, and how often.</summary>
	sealed class TrainPlunderer
	{
		public long Id;
		public int Count;
	}

	sealed partial class Account
	{
		public TrainCabin TrainCabin;
		public TrainDuel TrainDuel;
		public List<TrainPlunderer> TrainBlackList = new List<TrainPlunderer>();
	}

	public sealed partial class Server
	{
		const int TrainPrivateShip = 6, TrainDuelGrace = 60;

		/// <summary>Connections inside the Train Center → the ship they are in (0: the ship list).</summary>
		readonly Dictionary<Session, int> trainViewers = new Dictionary<Session, int>();
		/// <summary>Cabins changed by the current request, and whether a ship's occupant count changed.</summary>
		readonly HashSet<(int Ship, int Cabin)> trainDirty = new HashSet<(int, int)>();
		bool trainCountsChanged;

		[Handles(C2S_Protocol.C2S_EnterTreasureDiscoveryShipSytem)]
		void TrainEnterSystem(Session s)
		{
			TrainSettle();
			trainViewers[s] = 0;
			s.Send(S2C_Protocol.S2C_EnterTreasureDiscoveryShipSystemResponse,
				new S2C_EnterTreasureDiscoveryShipSystemResponse { res = DiscoveryShipResult.DSR_OK, info = TrainPreface() });
			TrainFlush();
		}

		/// <summary>Leaving the Train Center; the client waits for no reply.</summary>
		[Handles(C2S_Protocol.C2S_ExitTreasureDiscoveryShipSytem)]
		void TrainExitSystem(Session s)
		{
			trainViewers.Remove(s);
		}

		[Handles(C2S_Protocol.C2S_EnterTreasureDiscoveryShip)]
		void TrainEnterShip(Session s, C2S_EnterTreasureDiscoveryShip req)
		{
			TrainSettle();
			S2C_EnterDiscoveryShipResponse r = new S2C_EnterDiscoveryShipResponse { res = DiscoveryShipResult.DSR_InvalidShipID };
			if (TrainRow(req.shipType) != null)
			{
				trainViewers[s] = req.shipType;
				r.res = DiscoveryShipResult.DSR_OK;
				r.infos = TrainShip(req.shipType, s.Account);
			}
			s.Send(S2C_Protocol.S2C_EnterDiscoveryShipResponse, r);
			TrainFlush();
		}

		[Handles(C2S_Protocol.C2S_ExitTreasureDiscoveryShip)]
		void TrainExitShip(Session s)
		{
			TrainSettle();
			trainViewers[s] = 0;
			s.Send(S2C_Protocol.S2C_ExitDiscoveryShipResponse, new S2C_ExitDiscoveryShipResponse { res = DiscoveryShipResult.DSR_OK, info = TrainPreface() });
			TrainFlush();
		}

		/// <summary>
		/// Starts a fight for a cabin. Refused: an unknown cabin, a cabin another player is fighting
		/// for (DSR_InvalidOccupant, which the client shows as "a battle is in progress"), the player's
		/// own cabin, a protected one, and too few train tickets (DSR_NotEnoughTicket).
		/// </summary>
		[Handles(C2S_Protocol.C2S_RequestDuel)]
		void TrainRequestDuel(Session s, C2S_RequestDuel req)
		{
			Account a = s.Account;
			TrainSettle();
			S2C_RequestDuel r = new S2C_RequestDuel { cabinID = req.cabinID, certKey = "" };
			GDS_TrainCenter row = TrainRow(req.shipType);
			Account occupant = row == null ? null : TrainOccupant(req.shipType, req.cabinID, a);
			Account fighter = row == null ? null : TrainFighter(req.shipType, req.cabinID, a);
			BatteryInfoArgs tickets = a.Battery(BatteryKind.TrainBattery);
			int cost = TrainConst("TrainTicketCost", 1);
			if (row == null || !TrainCabinExists(row, req.shipType, req.cabinID))
				r.res = DiscoveryShipResult.DSR_InvalidShipID;
			else if (fighter != null && fighter != a)
				r.res = DiscoveryShipResult.DSR_InvalidOccupant;
			else if (occupant == a)
				r.res = DiscoveryShipResult.DSR_AlreadyDominated;
			else if (occupant != null && Now < occupant.TrainCabin.SafeUntil)
				r.res = DiscoveryShipResult.DSR_ProtectectionStatus;
			else if (tickets.battery < cost)
				r.res = DiscoveryShipResult.DSR_NotEnoughTicket;
			else
			{
				TrainDrop(a.TrainDuel);
				tickets.battery -= cost;
				a.TrainDuel = new TrainDuel
				{
					Ship = req.shipType, Cabin = req.cabinID, CertKey = Guid.NewGuid().ToString("D"),
					Opponent = occupant == null ? 0 : occupant.Id, Until = Now + row.BattleTime + TrainDuelGrace,
				};
				trainDirty.Add((req.shipType, req.cabinID));
				r.res = occupant == null ? DiscoveryShipResult.DSR_DuelAI : DiscoveryShipResult.DSR_DuelPlayer;
				r.certKey = a.TrainDuel.CertKey;
				r.stageID = occupant == null ? row.StageID : row.PvPStageID;
				r.occupant = occupant == null ? null : TrainBattleInfo(occupant);
			}
			s.Send(S2C_Protocol.S2C_RequestDuel, r);
			TrainFlush();
		}

		/// <summary>The fight's end: the winner keeps the fight to occupy, seize or plunder; a loss ends it.</summary>
		[Handles(C2S_Protocol.C2S_EndDuel)]
		void TrainEndDuel(Session s, C2S_EndDuel req)
		{
			Account a = s.Account;
			TrainSettle();
			DiscoveryShipResult res = TrainCheckDuel(a, req.shipType, req.cabinID, req.certCRC, false);
			if (res == DiscoveryShipResult.DSR_OK)
			{
				if (req.winner_id == a.Id)
					a.TrainDuel.Won = true;
				else
					TrainDrop(a.TrainDuel);
				trainDirty.Add((req.shipType, req.cabinID));
			}
			s.Send(S2C_Protocol.S2C_EndDuel, new S2C_EndDuel { res = res });
			TrainFlush();
		}

		[Handles(C2S_Protocol.C2S_AbandonDuel)]
		void TrainAbandonDuel(Session s, C2S_AbandonDuel req)
		{
			Account a = s.Account;
			TrainSettle();
			DiscoveryShipResult res = TrainCheckDuel(a, req.shipType, req.cabinID, req.certCRC, false);
			if (res == DiscoveryShipResult.DSR_OK)
				TrainDrop(a.TrainDuel);
			s.Send(S2C_Protocol.S2C_AbandonDuel, new S2C_AbandonDuel { res = res });
			TrainFlush();
		}

		/// <summary>An empty cabin won in a fight becomes the player's; the cabin held before is given up with its reward.</summary>
		[Handles(C2S_Protocol.C2S_OccupyShipCabin)]
		void TrainOccupyCabin(Session s, C2S_OccupyShipCabin req)
		{
			Account a = s.Account;
			TrainSettle();
			DiscoveryShipResult res = TrainCheckDuel(a, req.shipType, req.cabinID, req.certCRC, true);
			if (res == DiscoveryShipResult.DSR_OK && TrainOccupant(req.shipType, req.cabinID, a) != null)
				res = DiscoveryShipResult.DSR_AlreadyDominated;
			if (res == DiscoveryShipResult.DSR_OK)
			{
				TrainDrop(a.TrainDuel);
				TrainOccupy(a, req.shipType, req.cabinID);
			}
			s.Send(S2C_Protocol.S2C_OccupyShipCabin, new S2C_OccupyShipCabin { res = res });
			TrainFlush();
		}

		/// <summary>The occupant beaten in the fight loses the cabin (with the reward for the time held) to the winner.</summary>
		[Handles(C2S_Protocol.C2S_SeizeShipCabin)]
		void TrainSeizeCabin(Session s, C2S_SeizeShipCabin req)
		{
			Account a = s.Account;
			TrainSettle();
			DiscoveryShipResult res = TrainCheckDuel(a, req.shipType, req.cabinID, req.certCRC, true);
			Account occupant = TrainOccupant(req.shipType, req.cabinID, a);
			if (res == DiscoveryShipResult.DSR_OK && (occupant == null || occupant.Id != a.TrainDuel.Opponent))
				res = DiscoveryShipResult.DSR_InvalidOccupant;
			if (res == DiscoveryShipResult.DSR_OK)
			{
				TrainDrop(a.TrainDuel);
				TrainRelease(occupant);
				TrainOccupy(a, req.shipType, req.cabinID);
			}
			s.Send(S2C_Protocol.S2C_SeizeShipCabin, new S2C_SeizeShipCabin { res = res });
			TrainFlush();
		}

		/// <summary>
		/// The winner takes the table's PlunderGold and PlunderGem; the cabin counts the plunder, is
		/// protected for PlunderSafeTime again, and its occupant's blacklist names the plunderer.
		/// </summary>
		[Handles(C2S_Protocol.C2S_PlunderShipCabin)]
		void TrainPlunderCabin(Session s, C2S_PlunderShipCabin req)
		{
			Account a = s.Account;
			TrainSettle();
			DiscoveryShipResult res = TrainCheckDuel(a, req.shipType, req.cabinID, req.certCRC, true);
			Account occupant = TrainOccupant(req.shipType, req.cabinID, a);
			GDS_TrainCenter row = TrainRow(req.shipType);
			if (res == DiscoveryShipResult.DSR_OK && (occupant == null || occupant.Id != a.TrainDuel.Opponent))
				res = DiscoveryShipResult.DSR_InvalidPlunder;
			else if (res == DiscoveryShipResult.DSR_OK && occupant.TrainCabin.Plundered >= row.PlunderMax)
				res = DiscoveryShipResult.DSR_OverPlunderCount;
			if (res == DiscoveryShipResult.DSR_OK)
			{
				TrainDrop(a.TrainDuel);
				a.Set(Price.Gold, a.Get(Price.Gold) + row.PlunderGold);
				a.Set(Price.Gem, a.Get(Price.Gem) + row.PlunderGem);
				occupant.TrainCabin.Plundered++;
				occupant.TrainCabin.SafeUntil = Now + row.PlunderSafeTime;
				TrainPlunderer p = occupant.TrainBlackList.Find(x => x.Id == a.Id);
				if (p != null)
					occupant.TrainBlackList.Remove(p);
				occupant.TrainBlackList.Insert(0, new TrainPlunderer { Id = a.Id, Count = (p == null ? 0 : p.Count) + 1 });
			}
			s.Send(S2C_Protocol.S2C_PlunderShipCabin, new S2C_PlunderShipCabin { res = res });
			TrainFlush();
		}

		[Handles(C2S_Protocol.C2S_GetOccupantInfo)]
		void TrainGetOccupantInfo(Session s, C2S_GetOccupantInfo req)
		{
			Account o = store.ById(req.occupantId);
			s.Send(S2C_Protocol.S2C_GetOccupantInfo, new S2C_GetOccupantInfo
			{
				res = o == null ? DiscoveryShipResult.DSR_InvalidOccupant : DiscoveryShipResult.DSR_OK, occupant = o == null ? null : TrainBattleInfo(o),
			});
		}

		[Handles(C2S_Protocol.C2S_GetPlundererInfo)]
		void TrainGetPlundererInfo(Session s, C2S_GetPlundererInfo req)
		{
			Account p = store.ById(req.PlundererId);
			s.Send(S2C_Protocol.S2C_GetPlundererInfo, new S2C_GetPlundererInfo
			{
				res = p == null ? DiscoveryShipResult.DSR_InvalidPlunder : DiscoveryShipResult.DSR_OK, plunderer = p == null ? null : TrainBattleInfo(p),
			});
		}

		/// <summary>The players who plundered this one, latest first, with the cabin each holds now (to fight back).</summary>
		[Handles(C2S_Protocol.C2S_GetBlackList)]
		void TrainGetBlackList(Session s)
		{
			TrainSettle();
			ShipBlackList list = new ShipBlackList();
			foreach (TrainPlunderer p in s.Account.TrainBlackList)
			{
				Account b = store.ById(p.Id);
				if (b == null) continue;
				TrainCabin c = b.TrainCabin;
				ShipPlunderInfo info = new ShipPlunderInfo
				{
					id = b.Id, name = b.Stats.name ?? "", level = b.Stats.level, plundercount = p.Count, shard = ShardId,
					isOccupant = c != null && c.Ship != TrainPrivateShip,
				};
				if (info.isOccupant)
				{
					DiscoveryShipCabinInfo ci = TrainCabinInfo(c.Ship, c.Cabin, b);
					info.shipType = (DiscoveryShipType)c.Ship;
					info.cabinID = c.Cabin;
					info.status = ci.status;
					info.remainTime = ci.remainTime;
				}
				list.plunderlist.Add(info);
			}
			s.Send(S2C_Protocol.S2C_GetBlackList, new S2C_GetBlackList { res = DiscoveryShipResult.DSR_OK, blacklist = list });
			TrainFlush();
		}

		/// <summary>Refills the train tickets to TrainTicketMax for TrainTicketResetGem gems (free gems first).</summary>
		[Handles(C2S_Protocol.C2S_ResetShipTicket)]
		void TrainResetTicket(Session s)
		{
			Account a = s.Account;
			int cost = TrainConst("TrainTicketResetGem", 0), gem = a.Get(Price.Gem), cash = a.Get(Price.CashGem);
			NetResult res = NetResult.NR_NotEnoughGem;
			if (gem + cash >= cost)
			{
				a.Set(Price.Gem, Math.Max(0, gem - cost));
				a.Set(Price.CashGem, cash - Math.Max(0, cost - gem));
				a.Battery(BatteryKind.TrainBattery).battery = TrainConst("TrainTicketMax", 5);
				res = NetResult.NR_OK;
			}
			s.Send(S2C_Protocol.S2C_ResetShipTicket, new S2C_ResetShipTicket { res = res });
		}

		// ---- the ships, read from the accounts ----

		/// <summary>The TrainCenter row of a ship type (grade = type - 1), or null for an unknown type.</summary>
		static GDS_TrainCenter TrainRow(int ship)
		{
			if (ship < 1 || ship > TrainPrivateShip) return null;
			foreach (GDS_TrainCenter row in GameData.Table<GDS_TrainCenterMgr>().DataList.Values)
				if ((int)row.ProbeType == ship - 1)
					return row;
			return null;
		}

		static bool TrainCabinExists(GDS_TrainCenter row, int ship, int cabin)
		{
			return ship == TrainPrivateShip ? cabin == 0 : cabin >= 1 && cabin <= row.MaxRoom;
		}

		static int TrainConst(string key, int fallback)
		{
			foreach (GDS_Constance c in GameData.Table<GDS_ConstanceMgr>().DataList.Values)
				if (c.KeyString == key)
					return c.Val;
			return fallback;
		}

		/// <summary>Who holds a cabin; the private ship's only cabin is the viewer's own.</summary>
		Account TrainOccupant(int ship, int cabin, Account viewer)
		{
			Predicate<Account> holds = x => x.TrainCabin != null && x.TrainCabin.Ship == ship && x.TrainCabin.Cabin == cabin;
			return ship == TrainPrivateShip ? (holds(viewer) ? viewer : null) : store.Accounts.Find(holds);
		}

		/// <summary>Who is fighting for a cabin (or has won it and not yet chosen what to do).</summary>
		Account TrainFighter(int ship, int cabin, Account viewer)
		{
			Predicate<Account> fights = x => x.TrainDuel != null && x.TrainDuel.Ship == ship && x.TrainDuel.Cabin == cabin;
			return ship == TrainPrivateShip ? (fights(viewer) ? viewer : null) : store.Accounts.Find(fights);
		}

		DiscoveryShipCabinInfo TrainCabinInfo(int ship, int cabin, Account viewer)
		{
			Account o = TrainOccupant(ship, cabin, viewer), f = TrainFighter(ship, cabin, viewer);
			DiscoveryShipCabinInfo info = new DiscoveryShipCabinInfo { shipType = (DiscoveryShipType)ship, cabinID = cabin, occupantName = "", status = ShipCabinStatus.SCS_Void };
			if (o != null)
			{
				TrainCabin c = o.TrainCabin;
				info.occupantName = o.Stats.name ?? "";
				info.occupantId = o.Id;
				info.occupationTime = Now - c.Since;
				info.plunderCount = c.Plundered;
				info.remainTime = Math.Max(0, c.Since + TrainRow(ship).MaxOccupyTime - Now);
				info.status = Now < c.SafeUntil ? ShipCabinStatus.SCS_Protection : ShipCabinStatus.SCS_Occupation;
			}
			if (f != null)
				info.status = f.TrainDuel.Won ? ShipCabinStatus.SCS_Selection : ShipCabinStatus.SCS_Duel;
			return info;
		}

		DiscoveryShipCabinInfoList TrainShip(int ship, Account viewer)
		{
			DiscoveryShipCabinInfoList list = new DiscoveryShipCabinInfoList { type = ship };
			if (ship == TrainPrivateShip)
				list.shipCabinInfos.Add(TrainCabinInfo(ship, 0, viewer));
			else
				for (int cabin = 1; cabin <= TrainRow(ship).MaxRoom; cabin++)
					list.shipCabinInfos.Add(TrainCabinInfo(ship, cabin, viewer));
			return list;
		}

		/// <summary>The shared ships with their occupant counts.</summary>
		TDSPrefaceInfo TrainPreface()
		{
			TDSPrefaceInfo info = new TDSPrefaceInfo();
			for (int ship = 1; ship < TrainPrivateShip; ship++)
				if (TrainRow(ship) != null)
					info.preface.Add(new TDSPrefaceInfo.DiscoveryShipPreface
					{
						type = (DiscoveryShipType)ship, curOccupantNum = store.Accounts.FindAll(x => x.TrainCabin != null && x.TrainCabin.Ship == ship).Count,
					});
			return info;
		}

		/// <summary>What the occupant and plunderer windows show of another player: heroes, equipped items, skills, metaforce.</summary>
		static PlayerBattleInfo TrainBattleInfo(Account a)
		{
			PlayerBattleInfo b = new PlayerBattleInfo { player_id = a.Id, player_level = a.Stats.level, last_sel_hero_type = a.Stats.last_selected_hero_id };
			foreach (HeroInfoArgs h in a.Info.heroInfos)
				b.hero_infos.Add(new PlayerBattleInfo.HeroInfo { hero_type = h.h_herotype, hero_exp = h.h_experience });
			foreach (ItemInfoArgs i in a.Info.itemInfos)
				if (i.owner_flag != 0)
					b.item_infos.Add(new PlayerBattleInfo.ItemInfo { type_id = i.type_id, exp = i.exp, default_abil = i.default_abil, owner_flag = i.owner_flag, bin_data = i.bin_data });
			foreach (UserPassiveSkillInfoArgs p in a.Info.passiveskillinfo)
				b.passive_sk_infos.Add(new PlayerBattleInfo.SkillInfo { sk_id = p.passiveskillid, level = p.level });
			foreach (CharacterActiveSkillInfoArgs p in a.Info.activeskillinfo)
				b.active_sk_infos.Add(new PlayerBattleInfo.SkillInfo { sk_id = p.activeskillid, level = p.level });
			foreach (CharacterMetaForceInfoArgs m in a.Info.metaforceInfos)
				b.meta_infos.Add(new PlayerBattleInfo.MetaInfo { owner_type = m.owner, meta_type = m.metaforceid, level = m.metaforcelevel });
			return b;
		}

		// ---- changes ----

		/// <summary>Ends the occupations whose time is up (with their rewards) and the fights never ended in time.</summary>
		void TrainSettle()
		{
			foreach (Account a in store.Accounts)
			{
				GDS_TrainCenter row = a.TrainCabin == null ? null : TrainRow(a.TrainCabin.Ship);
				if (row != null && row.MaxOccupyTime > 0 && Now >= a.TrainCabin.Since + row.MaxOccupyTime)
					TrainRelease(a);
				if (a.TrainDuel != null && Now >= a.TrainDuel.Until)
				{
					trainDirty.Add((a.TrainDuel.Ship, a.TrainDuel.Cabin));
					a.TrainDuel = null;
				}
				TrainPrivateStats(a);
			}
		}

		void TrainDrop(TrainDuel d)
		{
			if (d == null) return;
			trainDirty.Add((d.Ship, d.Cabin));
			foreach (Account a in store.Accounts)
				if (a.TrainDuel == d)
					a.TrainDuel = null;
		}

		/// <summary>Gives up the player's cabin (if any) with the time rewards earned in it.</summary>
		void TrainRelease(Account a)
		{
			TrainCabin c = a.TrainCabin;
			if (c == null) return;
			GDS_TrainCenter row = TrainRow(c.Ship);
			int slots = row == null || row.MaxOccupyTime <= 0 ? 0 : Math.Min(10, (Now - c.Since) * 10 / row.MaxOccupyTime);
			for (int k = 1; k <= slots; k++)
			{
				int type = (int)(GDE_RewardType)typeof(GDS_TrainCenter).GetField("TimeReward_" + k).GetValue(row);
				int num = (int)typeof(GDS_TrainCenter).GetField("TimeRewardNum_" + k).GetValue(row);
				// (type, param1, count): a currency is gold, an item one piece of item num, a battery normal ones
				int param1 = type == (int)GDE_RewardType.GDE_RewardType_Curruncy ? (int)Price.Gold
					: type == (int)GDE_RewardType.GDE_RewardType_Battery ? (int)BatteryKind.Battery : num;
				int count = type == (int)GDE_RewardType.GDE_RewardType_Item || type == (int)GDE_RewardType.GDE_RewardType_Gacha ? 1 : num;
				if (CheckReward(type, param1, count) == NetResult.NR_OK)
					GiveReward(a, type, param1, count, new Granted());
			}
			a.TrainCabin = null;
			trainDirty.Add((c.Ship, c.Cabin));
			trainCountsChanged = true;
			TrainPrivateStats(a);
		}

		void TrainOccupy(Account a, int ship, int cabin)
		{
			TrainRelease(a);
			a.TrainCabin = new TrainCabin { Ship = ship, Cabin = cabin, Since = Now, SafeUntil = Now + TrainRow(ship).PlunderSafeTime };
			trainDirty.Add((ship, cabin));
			trainCountsChanged = true;
			TrainPrivateStats(a);
		}

		/// <summary>The private ship as the player-info reply carries it (stats.shipOccupation, remainOccupationTime).</summary>
		void TrainPrivateStats(Account a)
		{
			TrainCabin c = a.TrainCabin;
			a.Stats.shipOccupation = c != null && c.Ship == TrainPrivateShip;
			a.Stats.remainOccupationTime = a.Stats.shipOccupation ? Math.Max(0, c.Since + TrainRow(c.Ship).MaxOccupyTime - Now) : 0;
		}

		/// <summary>
		/// The checks of a request that continues the player's fight for a cabin: the fight exists
		/// (DSR_NotDuelStatus), certCRC is the CRC-32 of its key (DSR_InvalidCertKey) and, to take
		/// the cabin, the player won it (DSR_NotSelectionStatus).
		/// </summary>
		static DiscoveryShipResult TrainCheckDuel(Account a, int ship, int cabin, int certCRC, bool mustHaveWon)
		{
			TrainDuel d = a.TrainDuel;
			if (d == null || d.Ship != ship || d.Cabin != cabin) return DiscoveryShipResult.DSR_NotDuelStatus;
			if (certCRC != TrainCrc(d.CertKey)) return DiscoveryShipResult.DSR_InvalidCertKey;
			if (mustHaveWon != d.Won) return mustHaveWon ? DiscoveryShipResult.DSR_NotSelectionStatus : DiscoveryShipResult.DSR_NotDuelStatus;
			return DiscoveryShipResult.DSR_OK;
		}

		/// <summary>CRC-32 (IEEE, reflected 0xEDB88320) of the UTF-8 text, as the client's UUID.CRC() truncated to int.</summary>
		static int TrainCrc(string text)
		{
			uint crc = 0xFFFFFFFFu;
			foreach (byte b in Encoding.UTF8.GetBytes(text ?? ""))
			{
				crc ^= b;
				for (int k = 0; k < 8; k++)
					crc = (crc & 1) != 0 ? 0xEDB88320u ^ (crc >> 1) : crc >> 1;
			}
			return unchecked((int)~crc);
		}

		/// <summary>
		/// Pushes what the request changed to the open connections inside the Train Center: the new
		/// occupant counts (S2C_RefreshTDSPrefaceInfo) and the changed cabins of the shared ship each
		/// one is in (S2C_RefreshDiscoveryShipInfoList).
		/// </summary>
		void TrainFlush()
		{
			foreach (KeyValuePair<Session, int> v in new List<KeyValuePair<Session, int>>(trainViewers))
			{
				if (SessionsWhere(x => x == v.Key).Count == 0)
				{
					trainViewers.Remove(v.Key);
					continue;
				}
				if (trainCountsChanged)
					v.Key.Send(S2C_Protocol.S2C_RefreshTDSPrefaceInfo, new S2C_RefreshTDSPrefaceInfo { info = TrainPreface() });
				DiscoveryShipCabinInfoList changed = new DiscoveryShipCabinInfoList { type = v.Value };
				foreach ((int ship, int cabin) in trainDirty)
					if (ship == v.Value && ship != TrainPrivateShip)
						changed.shipCabinInfos.Add(TrainCabinInfo(ship, cabin, v.Key.Account));
				if (changed.shipCabinInfos.Count > 0)
					v.Key.Send(S2C_Protocol.S2C_RefreshDiscoveryShipInfoList, new S2C_RefreshDiscoveryShipInfoList { infos = changed });
			}
			trainDirty.Clear();
			trainCountsChanged = false;
		}
	}
}
