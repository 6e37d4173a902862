// Stand-in for the game's servers: the shops, package goods, cash purchases and coupons. Not the
// game's server code. Prices, goods and limits come from the shipped Shop, PackageShop, Package,
// SpecialOffer and Constance tables; the refusals are the checks the client's windows make.
//   item and costume shop, in the lobby and in combat (3552 → 2552, 3550 → 2550): the Shop rows of
//     ShopType Shop, each row's ID as its serial, at the row's Price; cash rows only through the store;
//   contents shops (3670 → 2670, 3671 → 2671, 3551 → 2551): the Challenge and Train Center rows, each
//     bought once a day (the day starts at ContentsDailyResetTime, local time, as the client counts);
//     the challenge shop opens again for ChallengeShopResetCost gems, the train shop for nothing;
//   special offer (3553 → 2553, 3554 → 2554): the SpecialOffer rows of the player's level, all bought
//     together for 100 gems (the client's SPECIAL_OFFER_VALUE), once per SpecialOfferInterval hours;
//   package goods for gems (3806 → 2804), and the active package shops (RefreshPackageShops);
//   a running monthly package (its shop's MonthCheck) gives MonthGemPerDay cash gems on each login
//     day, named in the player-info reply's currency_per_month (MonthlyGems);
//   cash purchases (3801 → 2801, 3802 → 2802): 3801 issues a transaction for a cash shop row (product
//     id = its Name_ID) or a cash package (its GoodsCode); 3802 delivers each transaction it issued
//     once and names them for the store to consume; a monthly package runs for 30 days;
//   platform rewards and coupons (3807 → 2807): the code typed on the platform's coupon page
//     (EnterCoupon) is granted if the coupon setting knows it and the player has not used it.
// A price in gems is paid from free gems (Gem) first, then from bought gems (CashGem); gems bought
// with cash are CashGem. The client shows their sum. Items are given as Rewards.cs gives them
// (Account.GiveItem). Replies name the new totals of what changed, as the client's handlers read them.
using System;
using System.Collections.Generic;
using System.Text.Json;
using GDS_ClientDefine;
using GDS_ClientReader;
using Mist.Common;

namespace GameServer
{
	/// <summary>A cash purchase started by 3801, delivered by 3802.</summary>
	sealed class ShopPayment
	{
		public string TransactionId, ProductId, ApplicationId;
		public int ShopId, PackageShopId, PackageId;
		public bool Delivered;
	}

	/// <summary>A contents shop of one player: the day of its list and the rows bought that day.</summary>
	sealed class ContentsShop
	{
		public int Day;
		public List<int> Bought = new List<int>();
	}

	sealed partial class Account
	{
		public List<ShopPayment> Payments = new List<ShopPayment>();
		/// <summary>Contents shop type (GDE_ShopType) → its state.</summary>
		public Dictionary<int, ContentsShop> ContentsShops = new Dictionary<int, ContentsShop>();
		/// <summary>Codes typed on the platform's coupon page and not yet checked; codes already granted.</summary>
		public List<string> PendingCoupons = new List<string>(), UsedCoupons = new List<string>();
		/// <summary>The last day (Server.Today) the monthly packages gave their gems.</summary>
		public int MonthGemDay;
	}

	/// <summary>One reward: a GDE_RewardType (the same numbers as GDE_PackageGoodsType), its sub type and amount.</summary>
	readonly record struct ShopReward(int Kind, int Sub, int Amount);

	/// <summary>What one request changed on an account: the currencies, batteries and items its reply names.</summary>
	sealed class ShopChange
	{
		readonly Account a;
		readonly SortedSet<int> currencies = new SortedSet<int>(), batteries = new SortedSet<int>();
		internal readonly List<ItemInfoArgs> Items = new List<ItemInfoArgs>();

		internal ShopChange(Account a) { this.a = a; }

		/// <summary>What the player holds of a price type; gems count bought gems too.</summary>
		internal int Balance(int price)
		{
			return price == (int)Price.Gem ? a.Get(Price.Gem) + a.Get(Price.CashGem) : a.Get((Price)price);
		}

		internal void Pay(int price, int amount)
		{
			if (price == (int)Price.Gem)
			{
				int free = Math.Min(amount, a.Get(Price.Gem));
				Add(price, -free);
				amount -= free;
				price = (int)Price.CashGem;
			}
			Add(price, -amount);
		}

		internal void Add(int price, int amount)
		{
			a.Set((Price)price, a.Get((Price)price) + amount);
			currencies.Add(price);
		}

		/// <summary>Applies a reward that Server.CanGive accepted (a gacha reward is its ticket item, as Rewards.cs gives it).</summary>
		internal void Give(ShopReward r)
		{
			if (r.Kind == (int)GDE_RewardType.GDE_RewardType_Curruncy)
				Add(r.Sub, r.Amount);
			else if (r.Kind == (int)GDE_RewardType.GDE_RewardType_Battery)
			{
				a.Battery((BatteryKind)r.Sub).battery += r.Amount;
				batteries.Add(r.Sub);
			}
			else
				foreach (ItemInfoArgs item in a.GiveItem(GameData.Table<GDS_ItemMgr>().DataList[r.Sub], r.Amount))
					if (!Items.Contains(item)) Items.Add(item);
		}

		internal List<PlayerAsset> Currencies()
		{
			return new List<int>(currencies).ConvertAll(p => new PlayerAsset { price_type = p, price_value = a.Get((Price)p) });
		}

		internal List<PlayerAsset> Batteries()
		{
			return new List<int>(batteries).ConvertAll(k => new PlayerAsset { price_type = k, price_value = a.Battery((BatteryKind)k).battery });
		}
	}

	/// <summary>The shop tables and the rules read from them.</summary>
	static class Shops
	{
		internal const int Sequence = 1;            // version of the item shop list (S2C_LoadShopItem.shop_sequence)
		internal const int SpecialOfferPrice = 100; // gems; UI_Window_SpecialOffer.SPECIAL_OFFER_VALUE
		internal const int MonthSeconds = 30 * 86400;
		internal const string ApplicationId = "mist-standin";

		internal static GDS_Shop Row(int id)
		{
			GDS_Shop row;
			return GameData.Table<GDS_ShopMgr>().DataList.TryGetValue(id, out row) ? row : null;
		}

		internal static List<GDS_Shop> Rows(GDE_ShopType type)
		{
			List<GDS_Shop> rows = new List<GDS_Shop>(GameData.Table<GDS_ShopMgr>().DataList.Values);
			rows.RemoveAll(r => r.ShopType != type);
			rows.Sort((x, y) => x.ID.CompareTo(y.ID));
			return rows;
		}

		internal static int Constant(string key)
		{
			foreach (GDS_Constance c in GameData.Table<GDS_ConstanceMgr>().DataList.Values)
				if (c.KeyString == key) return c.Val;
			throw new InvalidOperationException("no Constance row " + key);
		}

		/// <summary>The wall-clock seconds of the server's time zone (the client counts its days in local time).</summary>
		internal static long Local(long unixTime)
		{
			return unixTime + (long)TimeZoneInfo.Local.GetUtcOffset(DateTimeOffset.FromUnixTimeSeconds(unixTime)).TotalSeconds;
		}

		/// <summary>The goods of a shop row as a reward; gems bought with cash are CashGem. Null for gacha goods.</summary>
		internal static ShopReward? Goods(GDS_Shop row, bool cash)
		{
			switch (row.Goods_Type)
			{
				case GDE_GoodsType.GDE_GoodsType_Item: return new ShopReward((int)GDE_RewardType.GDE_RewardType_Item, row.Item_ID, row.Count);
				case GDE_GoodsType.GDE_GoodsType_Gold: return new ShopReward((int)GDE_RewardType.GDE_RewardType_Curruncy, (int)Price.Gold, row.Count);
				case GDE_GoodsType.GDE_GoodsType_Gem: return new ShopReward((int)GDE_RewardType.GDE_RewardType_Curruncy, (int)(cash ? Price.CashGem : Price.Gem), row.Count);
				case GDE_GoodsType.GDE_GoodsType_Battery: return new ShopReward((int)GDE_RewardType.GDE_RewardType_Battery, (int)BatteryKind.Battery, row.Count);
				case GDE_GoodsType.GDE_GoodsType_SpecialBattery: return new ShopReward((int)GDE_RewardType.GDE_RewardType_Battery, (int)BatteryKind.SpecialBattery, row.Count);
			}
			return null;
		}

		internal static NetResult NotEnough(int price)
		{
			switch ((Price)price)
			{
				case Price.Gold: return NetResult.NR_NotEnoughGold;
				case Price.Gem: return NetResult.NR_NotEnoughGem;
				case Price.ChallengeMoney: return NetResult.NR_NotEnoughChallengePoint;
			}
			return NetResult.NR_NotEnoughPriceValue;
		}

		internal static GDS_PackageShop PackageShop(int id)
		{
			GDS_PackageShop row;
			return GameData.Table<GDS_PackageShopMgr>().DataList.TryGetValue(id, out row) ? row : null;
		}

		internal static GDS_Package Package(int id)
		{
			GDS_Package row;
			return GameData.Table<GDS_PackageMgr>().DataList.TryGetValue(id, out row) ? row : null;
		}

		/// <summary>Enabled, and inside its open time if it has one.</summary>
		internal static bool Active(GDS_PackageShop ps, int unixNow)
		{
			DateTime now = DateTimeOffset.FromUnixTimeSeconds(unixNow).LocalDateTime;
			return ps.Enable && (!ps.EnableDuration || (ps.OpenTime <= now && now < ps.CloseTime));
		}

		internal static List<ShopReward> Goods(GDS_Package p)
		{
			List<ShopReward> goods = new List<ShopReward>();
			int[,] g = { { (int)p.Goods1_Type, p.Goods1_SubType, p.Goods1_Amount }, { (int)p.Goods2_Type, p.Goods2_SubType, p.Goods2_Amount },
				{ (int)p.Goods3_Type, p.Goods3_SubType, p.Goods3_Amount }, { (int)p.Goods4_Type, p.Goods4_SubType, p.Goods4_Amount } };
			for (int i = 0; i < 4; i++)
				if (g[i, 0] != (int)GDE_PackageGoodsType.GDE_PackageGoodsType_None)
					goods.Add(new ShopReward(g[i, 0], g[i, 1], g[i, 2]));
			return goods;
		}
	}

	public sealed partial class Server
	{
		/// <summary>The coupon setting (see ParseCoupons); env MIST_COUPONS, none in code. Tests may set it.</summary>
		public static string Coupons = Environment.GetEnvironmentVariable("MIST_COUPONS");

		/// <summary>
		/// The platform's coupon page: the player with this PID typed a code there. The next
		/// C2S_VerifyRewardAndCoupon of the player checks it. False if there is no such player.
		/// </summary>
		public bool EnterCoupon(string pid, string code)
		{
			lock (gate)
			{
				Account a = store.ByPid(pid);
				if (a == null || string.IsNullOrWhiteSpace(code)) return false;
				a.PendingCoupons.Add(code.Trim());
				store.Save(settings.StorePath);
				return true;
			}
		}

		/// <summary>True for a reward ShopChange.Give can apply (CheckReward of Rewards.cs), and not the Cash price type.</summary>
		static bool CanGive(ShopReward r)
		{
			return CheckReward(r.Kind, r.Sub, r.Amount) == NetResult.NR_OK
				&& !(r.Kind == (int)GDE_RewardType.GDE_RewardType_Curruncy && r.Sub == (int)Price.Cash);
		}

		/// <summary>
		/// The coupon codes the platform knows, from the setting text "CODE=type:param1:param2[,type:param1:param2];..."
		/// (type a GDE_RewardType; param1 the price type, item id or battery type; param2 the amount).
		/// A malformed code is left out.
		/// </summary>
		static Dictionary<string, List<ShopReward>> ParseCoupons(string setting)
		{
			Dictionary<string, List<ShopReward>> coupons = new Dictionary<string, List<ShopReward>>(StringComparer.OrdinalIgnoreCase);
			foreach (string entry in (setting ?? "").Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
			{
				string[] kv = entry.Split('=', 2, StringSplitOptions.TrimEntries);
				List<ShopReward> rewards = new List<ShopReward>();
				foreach (string r in kv.Length == 2 ? kv[1].Split(',', StringSplitOptions.TrimEntries) : new string[0])
				{
					string[] p = r.Split(':');
					int kind, sub, amount;
					if (p.Length != 3 || !int.TryParse(p[0], out kind) || !int.TryParse(p[1], out sub) || !int.TryParse(p[2], out amount))
					{
						rewards = null;
						break;
					}
					rewards.Add(new ShopReward(kind, sub, amount));
				}
				if (kv[0].Length > 0 && rewards != null && rewards.Count > 0 && rewards.TrueForAll(CanGive))
					coupons[kv[0]] = rewards;
			}
			return coupons;
		}

		/// <summary>
		/// The package shops on sale (the player-info reply's active_packageshop_list): enabled and
		/// inside their open time. To be refreshed before each player-info reply.
		/// </summary>
		internal static void RefreshPackageShops(Account a)
		{
			List<GDS_PackageShop> rows = new List<GDS_PackageShop>(GameData.Table<GDS_PackageShopMgr>().DataList.Values);
			rows.Sort((x, y) => x.Order != y.Order ? x.Order.CompareTo(y.Order) : x.ID.CompareTo(y.ID));
			a.ActivePackageShops.Clear();
			foreach (GDS_PackageShop ps in rows)
				if (Shops.Active(ps, Now)) a.ActivePackageShops.Add(ps.ID);
		}

		/// <summary>
		/// The day's gems of each monthly package running now, once a day, as CashGem; the player-info
		/// reply names them (currency_per_month), else the list is empty. To be run before each reply.
		/// </summary>
		internal static void MonthlyGems(Account a)
		{
			a.CurrencyPerMonth.Clear();
			if (a.MonthGemDay == Today) return;
			a.MonthGemDay = Today;
			int perDay = Shops.Constant("MonthGemPerDay");
			foreach (PaidPackageGoods paid in a.Info.paidPackageGoodsList)
			{
				GDS_PackageShop ps = Shops.PackageShop((int)paid.package_shop_id);
				if (ps == null || !ps.MonthCheck || paid.active_time > (uint)Now || paid.deactive_time <= (uint)Now) continue;
				a.Set(Price.CashGem, a.Get(Price.CashGem) + perDay);
				a.CurrencyPerMonth.Add(new S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth
				{
					package_shop_id = paid.package_shop_id, package_id = paid.package_id,
					currency = new S2C_GetPlayerInfoResponse.PlayerCurrencyInfo { price_type = (int)Price.CashGem, price_value = perDay },
				});
			}
		}

		//---------------------------------------------------------------------------------------------
		// Item and costume shop
		[Handles(C2S_Protocol.C2S_LoadShopItem)]
		void LoadShopItem(Session s, C2S_LoadShopItem req)
		{
			RefreshPackageShops(s.Account);
			S2C_LoadShopItem r = new S2C_LoadShopItem { res = NetResult.NR_OK, shop_sequence = Shops.Sequence };
			if (req.shop_sequence == Shops.Sequence)
				r.res = NetResult.NR_AlreadyLoadedShopData;
			else
			{
				r.shop_item_info = new S2C_LoadShopItem.DBShopItemInfoList();
				foreach (GDS_Shop row in Shops.Rows(GDE_ShopType.GDE_ShopType_Shop))
					r.shop_item_info.list.Add(new S2C_LoadShopItem.DBShopItemInfo
					{
						serial_id = row.ID, type_id = row.ID, price = row.Price, tag_type = (int)row.Tag_Type, count = row.Count, is_visible = row.Visible,
					});
			}
			s.Send(S2C_Protocol.S2C_LoadShopItem, r);
		}

		[Handles(C2S_Protocol.C2S_BuyShopItem)]
		void BuyShopItem(Session s, C2S_BuyShopItem req)
		{
			ShopChange c = new ShopChange(s.Account);
			S2C_BuyShopItem r = new S2C_BuyShopItem { res = BuyShopRows(s.Account, c, req) };
			if (r.res == NetResult.NR_OK)
			{
				r.changed_currency.AddRange(c.Currencies());
				r.changed_battery.AddRange(c.Batteries());
				r.create_item.AddRange(c.Items);
			}
			s.Send(S2C_Protocol.S2C_BuyShopItem, r);
		}

		NetResult BuyShopRows(Account a, ShopChange c, C2S_BuyShopItem req)
		{
			if (req.shop_sequence != Shops.Sequence) return NetResult.NR_InvalidShopSequence;
			if (req.serial_id_list.Count == 0) return NetResult.NR_InvalidShopItemID;
			SortedDictionary<int, int> cost = new SortedDictionary<int, int>();
			List<ShopReward> goods = new List<ShopReward>();
			foreach (int serial in req.serial_id_list)
			{
				GDS_Shop row = Shops.Row(serial);
				if (row == null || row.ShopType != GDE_ShopType.GDE_ShopType_Shop) return NetResult.NR_InvalidShopItemID;
				if (!row.Visible) return NetResult.NR_InvisibleShopItem;
				if (row.Price_Type == GDE_PriceType.GDE_PriceType_Cash || row.Price_Type == GDE_PriceType.GDE_PriceType_None)
					return NetResult.NR_InvalidShopPriceType;   // cash goods go through the store (3801/3802)
				ShopReward? g = Shops.Goods(row, false);
				if (g == null || !CanGive(g.Value)) return NetResult.NR_InvalidGoodsType;
				cost[(int)row.Price_Type] = (cost.TryGetValue((int)row.Price_Type, out int sum) ? sum : 0) + row.Price;
				goods.Add(g.Value);
			}
			foreach (var p in cost)
				if (c.Balance(p.Key) < p.Value) return Shops.NotEnough(p.Key);
			// The shop popup's key limit: a battery bundle may not take the battery over Battery_Limit.
			foreach (GDS_Battery b in GameData.Table<GDS_BatteryMgr>().DataList.Values)
			{
				int add = 0;
				foreach (ShopReward g in goods)
					if (g.Kind == (int)GDE_RewardType.GDE_RewardType_Battery && g.Sub == (int)b.Type) add += g.Amount;
				if (add > 0 && a.Battery((BatteryKind)b.Type).battery + add > b.Battery_Limit) return NetResult.NR_InvalidParam;
			}
			foreach (var p in cost) c.Pay(p.Key, p.Value);
			foreach (ShopReward g in goods) c.Give(g);
			return NetResult.NR_OK;
		}

		//---------------------------------------------------------------------------------------------
		// Contents shops (challenge and Train Center)
		static bool IsContentsShop(int type)
		{
			return type == (int)GDE_ShopType.GDE_ShopType_ChallengeShop || type == (int)GDE_ShopType.GDE_ShopType_TrainShop;
		}

		/// <summary>The player's shop of this type, emptied of purchases when a new day has started.</summary>
		static ContentsShop ContentsShopOf(Account a, int type, out int resetLength)
		{
			long reset = Shops.Constant("ContentsDailyResetTime") * 3600L, local = Shops.Local(Now) - reset;
			int day = (int)Math.Floor(local / 86400.0);
			resetLength = (int)((day + 1) * 86400L - local);
			ContentsShop cs;
			if (!a.ContentsShops.TryGetValue(type, out cs)) a.ContentsShops[type] = cs = new ContentsShop { Day = day };
			if (cs.Day != day)
			{
				cs.Day = day;
				cs.Bought.Clear();
			}
			return cs;
		}

		static List<PktContentsShopItemInfo> ContentsItems(ContentsShop cs, int type)
		{
			return Shops.Rows((GDE_ShopType)type).ConvertAll(row => new PktContentsShopItemInfo { shop_item_id = row.ID, is_bought = cs.Bought.Contains(row.ID) });
		}

		[Handles(C2S_Protocol.C2S_LobbyLoadContentsShop)]
		void LoadContentsShop(Session s, C2S_LobbyLoadContentsShop req)
		{
			S2C_LobbyLoadContentsShop r = new S2C_LobbyLoadContentsShop { res = NetResult.NR_InvalidShopType, contents_shop_type = req.contents_shop_type };
			if (IsContentsShop(req.contents_shop_type))
			{
				ContentsShop cs = ContentsShopOf(s.Account, req.contents_shop_type, out int resetLength);
				r.res = NetResult.NR_OK;
				r.reset_length = resetLength;
				r.item_info_list.AddRange(ContentsItems(cs, req.contents_shop_type));
			}
			s.Send(S2C_Protocol.S2C_LobbyLoadContentsShop, r);
		}

		[Handles(C2S_Protocol.C2S_LobbyResetContentsShop)]
		void ResetContentsShop(Session s, C2S_LobbyResetContentsShop req)
		{
			ShopChange c = new ShopChange(s.Account);
			S2C_LobbyResetContentsShop r = new S2C_LobbyResetContentsShop { res = NetResult.NR_InvalidShopType, contents_shop_type = req.contents_shop_type };
			if (IsContentsShop(req.contents_shop_type))
			{
				ContentsShop cs = ContentsShopOf(s.Account, req.contents_shop_type, out int resetLength);
				int cost = req.contents_shop_type == (int)GDE_ShopType.GDE_ShopType_ChallengeShop ? Shops.Constant("ChallengeShopResetCost") : 0;
				if (c.Balance((int)Price.Gem) < cost)
					r.res = NetResult.NR_NotEnoughGem;
				else
				{
					if (cost > 0) c.Pay((int)Price.Gem, cost);
					cs.Bought.Clear();
					r.res = NetResult.NR_OK;
					r.reset_length = resetLength;
					r.player_asset.AddRange(c.Currencies());
					r.item_info_list.AddRange(ContentsItems(cs, req.contents_shop_type));
				}
			}
			s.Send(S2C_Protocol.S2C_LobbyResetContentsShop, r);
		}

		[Handles(C2S_Protocol.C2S_BuyContentsShopItem)]
		void BuyContentsShopItem(Session s, C2S_BuyContentsShopItem req)
		{
			Account a = s.Account;
			ShopChange c = new ShopChange(a);
			S2C_BuyContentsShopItem r = new S2C_BuyContentsShopItem { shop_item_id = req.shop_item_id };
			GDS_Shop row = Shops.Row(req.shop_item_id);
			ShopReward? g = row != null ? Shops.Goods(row, false) : null;
			ContentsShop cs = row != null && IsContentsShop((int)row.ShopType) ? ContentsShopOf(a, (int)row.ShopType, out int _) : null;
			if (cs == null || !row.Visible)
				r.res = NetResult.NR_NotFoundContestsShopInfo;
			else if (cs.Bought.Contains(row.ID))
				r.res = NetResult.NR_NoMorePurchase;
			else if (g == null || !CanGive(g.Value))
				r.res = NetResult.NR_InvalidGoodsType;
			else if (row.Price_Type == GDE_PriceType.GDE_PriceType_Cash || row.Price_Type == GDE_PriceType.GDE_PriceType_None)
				r.res = NetResult.NR_InvalidShopPriceType;
			else if (c.Balance((int)row.Price_Type) < row.Price)
				r.res = Shops.NotEnough((int)row.Price_Type);
			else
			{
				c.Pay((int)row.Price_Type, row.Price);
				c.Give(g.Value);
				cs.Bought.Add(row.ID);
				r.res = NetResult.NR_OK;
				r.pay_currency = new PlayerAsset { price_type = (int)row.Price_Type, price_value = c.Balance((int)row.Price_Type) };
				r.add_currency = c.Currencies().Find(p => p.price_type != (int)row.Price_Type);
				r.add_battery = c.Batteries().Find(_ => true);
				r.create_item.AddRange(c.Items);
			}
			s.Send(S2C_Protocol.S2C_BuyContentsShopItem, r);
		}

		//---------------------------------------------------------------------------------------------
		// Special offer
		/// <summary>The rows of the highest Team_Level not above the player's level.</summary>
		static List<GDS_SpecialOffer> OfferRows(Account a)
		{
			List<GDS_SpecialOffer> rows = new List<GDS_SpecialOffer>(GameData.Table<GDS_SpecialOfferMgr>().DataList.Values);
			int level = 0;
			foreach (GDS_SpecialOffer o in rows)
				if (o.Team_Level <= a.Stats.level) level = Math.Max(level, o.Team_Level);
			rows.RemoveAll(o => o.Team_Level != level || level == 0);
			rows.Sort((x, y) => x.ID.CompareTo(y.ID));
			return rows;
		}

		/// <summary>The offer period a time falls in: SpecialOfferInterval hours from SpecialOfferBaseTime, local time.</summary>
		static long OfferPeriod(int unixTime)
		{
			long interval = Math.Max(1, Shops.Constant("SpecialOfferInterval")) * 3600L;
			return (long)Math.Floor((Shops.Local(unixTime) - Shops.Constant("SpecialOfferBaseTime") * 3600L) / (double)interval);
		}

		[Handles(C2S_Protocol.C2S_LoadSpecialOffer)]
		void LoadSpecialOffer(Session s)
		{
			S2C_LoadSpecialOffer r = new S2C_LoadSpecialOffer { res = NetResult.NR_OK };
			r.goods_id_list.AddRange(OfferRows(s.Account).ConvertAll(o => o.ID));
			s.Send(S2C_Protocol.S2C_LoadSpecialOffer, r);
		}

		[Handles(C2S_Protocol.C2S_BuySpecialOffer)]
		void BuySpecialOffer(Session s)
		{
			Account a = s.Account;
			ShopChange c = new ShopChange(a);
			List<GDS_SpecialOffer> rows = OfferRows(a);
			List<ShopReward> goods = rows.ConvertAll(o => new ShopReward((int)o.MainType, o.SubType, o.Count));
			S2C_BuySpecialOffer r = new S2C_BuySpecialOffer { last_buy_time = a.Stats.last_special_offer_buy_time };
			if (a.Stats.last_special_offer_buy_time != 0 && OfferPeriod(a.Stats.last_special_offer_buy_time) == OfferPeriod(Now))
				r.res = NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
			else if (rows.Count == 0)
				r.res = NetResult.NR_NotFoundSpecialOfferGoodsInfo;
			else if (!goods.TrueForAll(CanGive))
				r.res = NetResult.NR_InvalidSpecialOfferRewardType;
			else if (c.Balance((int)Price.Gem) < Shops.SpecialOfferPrice)
				r.res = NetResult.NR_NotEnoughGem;
			else
			{
				c.Pay((int)Price.Gem, Shops.SpecialOfferPrice);
				goods.ForEach(c.Give);
				r.res = NetResult.NR_OK;
				r.last_buy_time = a.Stats.last_special_offer_buy_time = Now;
				r.changed_currency.AddRange(c.Currencies());
				r.changed_battery.AddRange(c.Batteries());
				r.create_item.AddRange(c.Items);
				r.goods_id_list.AddRange(rows.ConvertAll(o => o.ID));
			}
			s.Send(S2C_Protocol.S2C_BuySpecialOffer, r);
		}

		//---------------------------------------------------------------------------------------------
		// Package goods
		static PaidPackageGoods Paid(Account a, int packageId)
		{
			return a.Info.paidPackageGoodsList.Find(p => p.package_id == (uint)packageId);
		}

		/// <summary>The checks of UI_Window_PackageShop.CheckActivePackage(_Month) and the package's shop.</summary>
		static NetResult CheckPackage(Account a, GDS_PackageShop ps, GDS_Package p)
		{
			if (ps == null || p == null || !Shops.Active(ps, Now)) return NetResult.NR_InvalidParam;
			if (p.ID != ps.Package1 && p.ID != ps.Package2 && p.ID != ps.Package3 && p.ID != ps.Package4) return NetResult.NR_InvalidParam;
			PaidPackageGoods paid = Paid(a, p.ID);
			if (paid != null && ps.MonthCheck && paid.deactive_time >= (uint)Now) return NetResult.NR_NoMorePurchase;
			if (paid != null && !ps.MonthCheck && p.LimitCount <= (long)paid.purchasecount) return NetResult.NR_OverPackageLimitCount;
			if (!Shops.Goods(p).TrueForAll(CanGive)) return NetResult.NR_InvalidGoodsType;
			return NetResult.NR_OK;
		}

		/// <summary>Gives the package's goods and counts the purchase; a monthly package runs 30 days from now.</summary>
		static void DeliverPackage(Account a, ShopChange c, GDS_PackageShop ps, GDS_Package p)
		{
			Shops.Goods(p).ForEach(c.Give);
			PaidPackageGoods paid = Paid(a, p.ID);
			if (paid == null)
				a.Info.paidPackageGoodsList.Add(paid = new PaidPackageGoods { package_shop_id = (uint)ps.ID, package_id = (uint)p.ID });
			paid.purchasecount++;
			paid.gross_per_month = ps.MonthCheck;
			paid.active_time = (uint)Now;
			paid.deactive_time = ps.MonthCheck ? (uint)(Now + Shops.MonthSeconds) : 0;
		}

		[Handles(C2S_Protocol.C2S_PurchasePackageGoodsForGameAsset)]
		void PurchasePackageGoods(Session s, C2S_PurchasePackageGoodsForGameAsset req)
		{
			Account a = s.Account;
			ShopChange c = new ShopChange(a);
			GDS_PackageShop ps = Shops.PackageShop(req.package_shop_id);
			GDS_Package p = Shops.Package(req.package_id);
			S2C_PurchasePackageGoodsForGameAsset r = new S2C_PurchasePackageGoodsForGameAsset { res = CheckPackage(a, ps, p) };
			if (r.res == NetResult.NR_OK && (p.SellType == GDE_PriceType.GDE_PriceType_Cash || p.SellType == GDE_PriceType.GDE_PriceType_None))
				r.res = NetResult.NR_InvalidShopPriceType;   // cash packages go through the store
			else if (r.res == NetResult.NR_OK && c.Balance((int)p.SellType) < p.SellPrice)
				r.res = Shops.NotEnough((int)p.SellType);
			if (r.res == NetResult.NR_OK)
			{
				c.Pay((int)p.SellType, p.SellPrice);
				DeliverPackage(a, c, ps, p);
				r.changed_currency.AddRange(c.Currencies());
				r.changed_battery.AddRange(c.Batteries());
				r.create_item.AddRange(c.Items);
				r.paidPackageGoodsList.AddRange(a.Info.paidPackageGoodsList);
			}
			RefreshPackageShops(a);
			s.Send(S2C_Protocol.S2C_PurchasePackageGoodsForGameAsset, r);
		}

		//---------------------------------------------------------------------------------------------
		// Cash purchases through the store
		/// <summary>What a cash product is: a package (by its ids and GoodsCode) or a cash shop row (by its Name_ID).</summary>
		static NetResult CashProduct(Account a, int packageShopId, int packageId, string productId, out int shopId)
		{
			shopId = 0;
			if (string.IsNullOrEmpty(productId)) return NetResult.NR_InvalidParam;
			if (packageShopId != 0 || packageId != 0)
			{
				GDS_Package p = Shops.Package(packageId);
				NetResult res = CheckPackage(a, Shops.PackageShop(packageShopId), p);
				if (res != NetResult.NR_OK) return res;
				return p.SellType == GDE_PriceType.GDE_PriceType_Cash && string.Equals(p.GoodsCode, productId, StringComparison.OrdinalIgnoreCase)
					? NetResult.NR_OK : NetResult.NR_InvalidShopPriceType;
			}
			foreach (GDS_Shop row in Shops.Rows(GDE_ShopType.GDE_ShopType_Shop))
			{
				if (row.Price_Type != GDE_PriceType.GDE_PriceType_Cash || !string.Equals(row.Name_ID, productId, StringComparison.OrdinalIgnoreCase)) continue;
				ShopReward? g = Shops.Goods(row, true);
				if (g == null || !CanGive(g.Value)) return NetResult.NR_InvalidGoodsType;
				shopId = row.ID;
				return row.Visible ? NetResult.NR_OK : NetResult.NR_InvisibleShopItem;
			}
			return NetResult.NR_InvalidShopItemID;
		}

		static bool Deliverable(ShopPayment p)
		{
			if (p.ShopId != 0)
			{
				GDS_Shop row = Shops.Row(p.ShopId);
				ShopReward? g = row != null ? Shops.Goods(row, true) : null;
				return g != null && CanGive(g.Value);
			}
			GDS_Package package = Shops.Package(p.PackageId);
			return Shops.PackageShop(p.PackageShopId) != null && package != null && Shops.Goods(package).TrueForAll(CanGive);
		}

		[Handles(C2S_Protocol.C2S_InitializePayment)]
		void InitializePayment(Session s, C2S_InitializePayment req)
		{
			Account a = s.Account;
			S2C_InitializePayment r = new S2C_InitializePayment { package_shop_id = req.package_shop_id, package_id = req.package_id };
			r.res = CashProduct(a, req.package_shop_id, req.package_id, req.product_id, out int shopId);
			if (r.res == NetResult.NR_OK)
			{
				ShopPayment p = new ShopPayment
				{
					TransactionId = Guid.NewGuid().ToString("N"), ProductId = req.product_id, ApplicationId = Shops.ApplicationId,
					ShopId = shopId, PackageShopId = req.package_shop_id, PackageId = req.package_id,
				};
				a.Payments.Add(p);
				if (a.Payments.Count > 100) a.Payments.RemoveAt(0);
				r.server_response = JsonSerializer.Serialize(new Dictionary<string, string>
				{
					["productId"] = p.ProductId, ["transactionId"] = p.TransactionId, ["applicationId"] = p.ApplicationId,
				});
			}
			s.Send(S2C_Protocol.S2C_InitializePayment, r);
		}

		/// <summary>
		/// Purchases as the store reports them (ZENNOBEX_Mist: a JSON array of objects with storeType,
		/// applicationId, productId, transactionId, orderId, purchaseTime). Each must be a transaction
		/// this server issued to the player for that product; each is delivered once.
		/// </summary>
		[Handles(C2S_Protocol.C2S_VerifyPayment)]
		void VerifyPayment(Session s, C2S_VerifyPayment req)
		{
			Account a = s.Account;
			ShopChange c = new ShopChange(a);
			S2C_VerifyPayment r = new S2C_VerifyPayment { res = NetResult.NR_OK };
			List<ShopPayment> bought = new List<ShopPayment>();
			try
			{
				using (JsonDocument doc = JsonDocument.Parse(req.purchases ?? ""))
					foreach (JsonElement e in doc.RootElement.EnumerateArray())
					{
						string Text(string key) { return e.TryGetProperty(key, out JsonElement v) && v.ValueKind == JsonValueKind.String ? v.GetString() : null; }
						ShopPayment p = a.Payments.Find(x => x.TransactionId == Text("transactionId"));
						if (p == null || !string.Equals(p.ProductId, Text("productId"), StringComparison.OrdinalIgnoreCase) || p.ApplicationId != Text("applicationId"))
							r.res = NetResult.NR_InvalidParam;
						else if (!bought.Contains(p))
							bought.Add(p);
					}
			}
			catch (Exception e) when (e is JsonException || e is InvalidOperationException)
			{
				r.res = NetResult.NR_InvalidParam;
			}
			if (bought.Count == 0) r.res = NetResult.NR_InvalidParam;
			// Paid for at the store: delivered whatever the limits say now, if its rows are still there.
			foreach (ShopPayment p in bought)
				if (!p.Delivered && !Deliverable(p)) r.res = NetResult.NR_InvalidGoodsType;
			if (r.res == NetResult.NR_OK)
			{
				foreach (ShopPayment p in bought)
				{
					if (p.Delivered) continue;
					if (p.ShopId != 0)
						c.Give(Shops.Goods(Shops.Row(p.ShopId), true).Value);
					else
						DeliverPackage(a, c, Shops.PackageShop(p.PackageShopId), Shops.Package(p.PackageId));
					p.Delivered = true;
				}
				a.Stats.is_buy_gem = true;
				r.server_response = JsonSerializer.Serialize(bought.ConvertAll(p => p.TransactionId));
				r.changed_currency.AddRange(c.Currencies());
				r.changed_battery.AddRange(c.Batteries());
				r.create_item.AddRange(c.Items);
				r.paidPackageGoodsList.AddRange(a.Info.paidPackageGoodsList);
				RefreshPackageShops(a);
			}
			s.Send(S2C_Protocol.S2C_VerifyPayment, r);
		}

		//---------------------------------------------------------------------------------------------
		// Platform rewards and coupons
		/// <summary>
		/// Sent on lobby entry and after the platform's coupon page: checks the first code the player
		/// typed there (none: nothing to grant). Nothing is left for the store to consume.
		/// </summary>
		[Handles(C2S_Protocol.C2S_VerifyRewardAndCoupon)]
		void VerifyRewardAndCoupon(Session s, C2S_VerifyRewardAndCoupon req)
		{
			Account a = s.Account;
			ShopChange c = new ShopChange(a);
			S2C_VerifyRewardAndCoupon r = new S2C_VerifyRewardAndCoupon { res = NetResult.NR_OK, server_response = "[]" };
			if (a.PendingCoupons.Count > 0)
			{
				string code = a.PendingCoupons[0];
				a.PendingCoupons.RemoveAt(0);
				List<ShopReward> rewards;
				if (!ParseCoupons(Coupons).TryGetValue(code, out rewards) || a.UsedCoupons.Exists(u => string.Equals(u, code, StringComparison.OrdinalIgnoreCase)))
					r.res = NetResult.NR_InvalidParam;
				else
				{
					rewards.ForEach(c.Give);
					a.UsedCoupons.Add(code);
					r.changed_currency.AddRange(c.Currencies());
					r.changed_battery.AddRange(c.Batteries());
					r.create_item.AddRange(c.Items);
				}
			}
			s.Send(S2C_Protocol.S2C_VerifyRewardAndCoupon, r);
		}
	}
}
