// Stand-in for the game's servers: the inventory and the player's growth. Equip, unequip, sell, use,
// item level-up, grade-up (evolution), class change, main and sub option change, act-up, active and
// passive skill-up, metaforce level-up, the selected hero and the inventory's close. Not the game's
// server code. Prices, materials and limits are the ones the client's windows show: the shipped
// Item, ItemExp, ItemUpgrade, ItemActUp, ItemOption, ItemSubOption, Constance,
// PlayerLevelSkillEffect_*, PlayerLevel, MetaForce and MetaForceLevel tables, with the hot-time
// events of the store (the client keeps the first event of each type and uses it while it runs).
// Random rolls (main option value, sub-options, act-up success) use System.Random.
using System;
using System.Collections.Generic;
using GDS_ClientDefine;
using GDS_ClientReader;
using Mist.Common;

namespace GameServer
{
	/// <summary>Item and growth rules shared by the handlers below (and by anyone who creates items).</summary>
	static class ItemRules
	{
		internal static readonly Random Rng = new Random();

		// PlayerData.Event_Type numbers of the hot-time events these windows read.
		internal const int EvLevelUpPrice = 6, EvLevelUpExp = 7, EvGradeUpPrice = 8, EvGradeUpResource = 9, EvActUpPrice = 10, EvActUpRate = 11;
		internal const int PassiveMaxLevel = 30, ActiveMaxLevel = 15;

		internal static GDS_Item Row(int typeId)
		{
			GDS_Item row;
			return GameData.Table<GDS_ItemMgr>().DataList.TryGetValue(typeId, out row) ? row : null;
		}

		internal static ItemInfoArgs Find(Account a, long serial) { return a.Info.itemInfos.Find(i => i.serial_id == serial); }

		/// <summary>The Constance value by key, -1 when missing (GameDB.FindConstance).</summary>
		internal static int Constance(string key)
		{
			foreach (GDS_Constance c in GameData.Table<GDS_ConstanceMgr>().DataList.Values)
				if (c.KeyString == key) return c.Val;
			return -1;
		}

		/// <summary>The exp cap of an exp group: the highest row with GainExp and Price above 0 (ItemExpGroup.MakeMaxExp).</summary>
		internal static int MaxExp(int expGroup)
		{
			int top = 0, max = 0;
			foreach (GDS_ItemExp e in GameData.Table<GDS_ItemExpMgr>().DataList.Values)
				if (e.ID == expGroup && e.GainExp > 0 && e.Price > 0 && e.Lv > top) { top = e.Lv; max = e.GainExp; }
			return max;
		}

		/// <summary>A hero's level from its exp (GameDB.CalculatePlayerLevel).</summary>
		internal static int HeroLevel(int exp)
		{
			var levels = GameData.Table<GDS_PlayerLevelMgr>().DataList;
			for (int lv = 1; lv < 60; lv++)
				if (levels.TryGetValue(lv, out GDS_PlayerLevel row) && exp < row.ReqExp) return lv;
			return 60;
		}

		// The windows' float arithmetic, truncated as they truncate it.
		internal static int Less(int value, S2C_GetPlayerInfoResponse.EventInfoList.EventInfo e)
		{
			if (e == null) return value;
			float v = value;
			float per = 100 - e.event_param;
			per *= 0.01f;
			v *= per;
			return (int)v;
		}

		internal static int More(int value, S2C_GetPlayerInfoResponse.EventInfoList.EventInfo e)
		{
			if (e == null) return value;
			float v = value;
			v *= (100.0f + e.event_param) * 0.01f;
			return (int)v;
		}

		/// <summary>A main option value in the option's range, MainValue × (1 ∓ range/1000), as UI_Window_ItemQualityChange shows it.</summary>
		internal static int RollMain(GDS_Item item)
		{
			GDS_ItemOption o;
			if (item == null || !GameData.Table<GDS_ItemOptionMgr>().DataList.TryGetValue(item.OptionID, out o)) return 0;
			int lo = (int)Math.Ceiling(o.MainValue * (1 - o.MainValueRangeMin * 0.001f));
			int hi = (int)Math.Floor(o.MainValue * (1 + o.MainValueRangeMax * 0.001f));
			return hi <= lo ? lo : Rng.Next(lo, hi + 1);
		}

		/// <summary>
		/// count sub-options of different types from the item's sub-option group, each value from the
		/// low, middle or high range by the rows' rates, as ItemInfo.SetSubAvil_ByBinData reads them:
		/// a count byte, then per option the type byte and the value as 2 bytes, low byte first.
		/// </summary>
		internal static byte[] RollSubs(GDS_Item item, int count)
		{
			var pool = new List<GDS_ItemSubOption>();
			if (item != null && item.SubOptionGroupID != 0)
				foreach (GDS_ItemSubOption s in GameData.Table<GDS_ItemSubOptionMgr>().DataList.Values)
					if (s.GroupID == item.SubOptionGroupID) pool.Add(s);
			var picked = new List<GDS_ItemSubOption>();
			while (picked.Count < count && pool.Count > 0)
			{
				GDS_ItemSubOption s = pool[Rng.Next(pool.Count)];
				pool.RemoveAll(x => x.SubOptionType == s.SubOptionType);
				picked.Add(s);
			}
			if (picked.Count == 0) return null;
			byte[] bin = new byte[1 + 3 * picked.Count];
			bin[0] = (byte)picked.Count;
			for (int i = 0; i < picked.Count; i++)
			{
				GDS_ItemSubOption s = picked[i];
				int roll = Rng.Next(Math.Max(1, s.ValueLowRate + s.ValueMiddleRate + s.ValueHighRate));
				int min = s.ValueHighMin, max = s.ValueHighMax;
				if (roll < s.ValueLowRate) { min = s.ValueLowMin; max = s.ValueLowMax; }
				else if (roll < s.ValueLowRate + s.ValueMiddleRate) { min = s.ValueMiddleMin; max = s.ValueMiddleMax; }
				int value = Math.Clamp(max <= min ? min : Rng.Next(min, max + 1), 0, 0xFFFF);
				bin[1 + 3 * i] = (byte)s.SubOptionType;
				bin[2 + 3 * i] = (byte)value;
				bin[3 + 3 * i] = (byte)(value >> 8);
			}
			return bin;
		}

		/// <summary>Sub-options a new item of this row gets: its grade minus one (the evolution and act-up windows).</summary>
		internal static int SubCount(GDS_Item item) { return item == null ? 0 : Math.Max(0, (int)item.ItemGrade - 1); }

		/// <summary>A new item record of a type, with a rolled main value and sub-options (not yet added to the player).</summary>
		internal static ItemInfoArgs Create(Account a, int typeId, int stack)
		{
			GDS_Item row = Row(typeId);
			return new ItemInfoArgs { serial_id = a.NewSerial(), type_id = typeId, stack = Math.Max(1, stack), default_abil = RollMain(row), bin_data = RollSubs(row, SubCount(row)) };
		}

		/// <summary>Takes n from one item record: the whole record leaves, or its stack shrinks (stackcount = what is left).</summary>
		internal static void Take(Account a, ItemInfoArgs item, int n, ConsumedItemInfoArgs consumed)
		{
			if (n >= item.stack)
			{
				a.Info.itemInfos.Remove(item);
				consumed.removedItems.Add(item.serial_id);
				consumed.usedStackItems.RemoveAll(u => u.stackitem == item.serial_id);
				return;
			}
			item.stack -= n;
			var used = consumed.usedStackItems.Find(u => u.stackitem == item.serial_id);
			if (used == null) consumed.usedStackItems.Add(used = new ConsumedItemInfoArgs.UsedStackItem { stackitem = item.serial_id });
			used.stackcount = item.stack;
		}

		/// <summary>How many of a type the player holds unequipped (PlayerData.Inven_FindItemStackCount).</summary>
		internal static int Count(Account a, int typeId)
		{
			int n = 0;
			foreach (ItemInfoArgs i in a.Info.itemInfos)
				if (i.type_id == typeId && i.owner_flag == 0) n += i.stack;
			return n;
		}

		/// <summary>Takes n of a type from the player's stacks, smallest stacks first.</summary>
		internal static void TakeType(Account a, int typeId, int n, ConsumedItemInfoArgs consumed)
		{
			var stacks = a.Info.itemInfos.FindAll(i => i.type_id == typeId && i.owner_flag == 0);
			stacks.Sort((x, y) => x.stack.CompareTo(y.stack));
			foreach (ItemInfoArgs i in stacks)
			{
				if (n <= 0) break;
				int take = Math.Min(n, i.stack);
				Take(a, i, take, consumed);
				n -= take;
			}
		}

		internal static PlayerAsset Asset(Account a, Price p) { return new PlayerAsset { price_type = (int)p, price_value = a.Get(p) }; }

		/// <summary>Gems as the client counts them: free gems and paid gems together; free ones are spent first.</summary>
		internal static int Gems(Account a) { return a.Get(Price.Gem) + a.Get(Price.CashGem); }

		internal static void SpendGems(Account a, int n, List<PlayerAsset> assets)
		{
			int free = Math.Min(n, a.Get(Price.Gem));
			a.Set(Price.Gem, a.Get(Price.Gem) - free);
			assets.Add(Asset(a, Price.Gem));
			if (n > free)
			{
				a.Set(Price.CashGem, a.Get(Price.CashGem) - (n - free));
				assets.Add(Asset(a, Price.CashGem));
			}
		}

		/// <summary>
		/// A change paid with one ticket of the given price type while the player has any, else with
		/// gems (UI_Window_ItemQualityChange, UI_Window_SubOptionChange, UI_ItemChangeInfo).
		/// </summary>
		internal static NetResult PayTicketOrGems(Account a, Price ticket, int gems, List<PlayerAsset> assets)
		{
			if (a.Get(ticket) > 0)
			{
				a.Set(ticket, a.Get(ticket) - 1);
				assets.Add(Asset(a, ticket));
				return NetResult.NR_OK;
			}
			if (gems > Gems(a)) return NetResult.NR_NotEnoughGem;
			SpendGems(a, gems, assets);
			return NetResult.NR_OK;
		}

		/// <summary>
		/// Gives the player the growth records the skill and metaforce windows work on, where missing:
		/// the passive skills at level 0, and per hero its class's active skill effects at level 1 and
		/// its four metaforces at level 0. Safe to call on every player-info reply or hero creation.
		/// </summary>
		internal static void GrantGrowth(Account a)
		{
			var info = a.Info;
			var passives = new SortedSet<int>();
			foreach (GDS_PlayerLevelSkillEffect_Passive p in GameData.Table<GDS_PlayerLevelSkillEffect_PassiveMgr>().DataList.Values)
				passives.Add((int)p.EffectID);
			foreach (int id in passives)
				if (!info.passiveskillinfo.Exists(p => p.passiveskillid == id))
					info.passiveskillinfo.Add(new UserPassiveSkillInfoArgs { netid = a.NewSerial(), passiveskillid = id, level = 0 });
			var actives = new SortedDictionary<int, int>();   // effect → class
			foreach (GDS_PlayerLevelSkillEffect_Active e in GameData.Table<GDS_PlayerLevelSkillEffect_ActiveMgr>().DataList.Values)
				actives[(int)e.EffectID] = (int)e.ClassType;
			var metaforces = new SortedSet<int>();
			foreach (GDS_MetaForce m in GameData.Table<GDS_MetaForceMgr>().DataList.Values)
				metaforces.Add((int)m.MetaForceSkillType);
			foreach (HeroInfoArgs h in info.heroInfos)
			{
				foreach (var e in actives)
					if (e.Value == h.h_herotype && !info.activeskillinfo.Exists(x => x.activeskillid == e.Key))
						info.activeskillinfo.Add(new CharacterActiveSkillInfoArgs { netid = a.NewSerial(), activeskillid = e.Key, level = 1 });
				foreach (int m in metaforces)
					if (!info.metaforceInfos.Exists(x => x.owner == h.h_herotype && x.metaforceid == m))
						info.metaforceInfos.Add(new CharacterMetaForceInfoArgs { netid = (int)a.NewSerial(), metaforceid = m, owner = h.h_herotype });
			}
		}
	}

	public sealed partial class Server
	{
		/// <summary>The first hot-time event of a type, if it runs now (PlayerData.GetHotTimeEvent).</summary>
		S2C_GetPlayerInfoResponse.EventInfoList.EventInfo ItemHotTime(int type)
		{
			var e = store.Events.Find(x => x.event_type == type);
			return e != null && e.start_time <= Now && Now < e.end_time ? e : null;
		}

		/// <summary>The bag closes; the client waits for no reply, and the server keeps nothing for it.</summary>
		[Handles(C2S_Protocol.C2S_CloseInventory)]
		void CloseInventory(Session s) { }

		/// <summary>The lobby's chosen hero (UI_Lobby_SelectCharacter); no reply.</summary>
		[Handles(C2S_Protocol.C2S_SelectHero)]
		void SelectHero(Session s, C2S_SelectHero req)
		{
			if (s.Account.Info.heroInfos.Exists(h => h.h_herotype == req.heroType))
				s.Account.Stats.last_selected_hero_id = req.heroType;
		}

		/// <summary>Puts gear or a costume on a hero; whatever that hero wore in the slot comes off (PlayerData.Inven_EquipItem).</summary>
		[Handles(C2S_Protocol.C2S_EquipItem)]
		void EquipItem(Session s, C2S_EquipItem req)
		{
			Account a = s.Account;
			var r = new S2C_EquipItem { res = NetResult.NR_OK, equip = req.equip };
			ItemInfoArgs item = req.equip == null ? null : ItemRules.Find(a, req.equip.ItemSerail);
			GDS_Item row = item == null ? null : ItemRules.Row(item.type_id);
			if (row == null)
				r.res = NetResult.NR_InvalidItem;
			else if (row.ItemEquipSlot == GDE_EquipSlot.GDE_EquipSlot_None)
				r.res = NetResult.NR_InvalidEquipType;
			else if (!a.Info.heroInfos.Exists(h => h.h_herotype == req.equip.Character)
				|| (row.Req_Class != GDE_ClassType.GDE_Class_None && (int)row.Req_Class != req.equip.Character))
				r.res = NetResult.NR_InvalidCharacter;
			else
			{
				foreach (ItemInfoArgs worn in a.Info.itemInfos)
					if (worn.owner_flag == req.equip.Character && worn != item && ItemRules.Row(worn.type_id)?.ItemEquipSlot == row.ItemEquipSlot)
						worn.owner_flag = 0;
				item.owner_flag = req.equip.Character;
			}
			s.Send(S2C_Protocol.S2C_EquipItem, r);
		}

		[Handles(C2S_Protocol.C2S_UnEquipItem)]
		void UnEquipItem(Session s, C2S_UnEquipItem req)
		{
			ItemInfoArgs item = ItemRules.Find(s.Account, req.ItemSerail);
			var r = new S2C_UnEquipItem { res = item != null && item.owner_flag != 0 ? NetResult.NR_OK : NetResult.NR_InvalidItem, ItemSerail = req.ItemSerail };
			if (r.res == NetResult.NR_OK)
				item.owner_flag = 0;
			s.Send(S2C_Protocol.S2C_UnEquipItem, r);
		}

		/// <summary>Sells whole records at stack × ItemPriceVender in the item's price type (UI_InventoryBag, UI_Window_InvenItemDesc).</summary>
		[Handles(C2S_Protocol.C2S_SellItem)]
		void SellItem(Session s, C2S_SellItem req)
		{
			Account a = s.Account;
			var r = new S2C_SellItem { res = NetResult.NR_OK };
			var sold = new List<ItemInfoArgs>();
			GDE_PriceType currency = GDE_PriceType.GDE_PriceType_None;
			long total = 0;
			foreach (long serial in req.ItemSerail)
			{
				ItemInfoArgs item = ItemRules.Find(a, serial);
				GDS_Item row = item == null ? null : ItemRules.Row(item.type_id);
				if (row == null || sold.Contains(item) || item.owner_flag != 0) { r.res = NetResult.NR_InvalidItem; break; }
				if (row.ItemPriceType == GDE_PriceType.GDE_PriceType_None || row.ItemPriceVender <= 0) { r.res = NetResult.NR_InvalidSellType; break; }
				if (currency != GDE_PriceType.GDE_PriceType_None && currency != row.ItemPriceType) { r.res = NetResult.NR_InvalidVenderType; break; }
				currency = row.ItemPriceType;
				total += (long)row.ItemPriceVender * item.stack;
				sold.Add(item);
			}
			if (sold.Count == 0 && r.res == NetResult.NR_OK)
				r.res = NetResult.NR_InvalidItem;
			if (r.res == NetResult.NR_OK)
			{
				Price p = (Price)currency;
				a.Set(p, (int)Math.Min(int.MaxValue, a.Get(p) + total));
				r.player_asset = ItemRules.Asset(a, p);
				r.consumedItemInfo = new ConsumedItemInfoArgs();
				foreach (ItemInfoArgs item in sold)
					ItemRules.Take(a, item, item.stack, r.consumedItemInfo);
			}
			s.Send(S2C_Protocol.S2C_SellItem, r);
		}

		/// <summary>
		/// Uses consumables: each use gives ItemUse of what the sub type names (battery, gold, gems),
		/// otherwise hero exp to the hero the request names, as UI_Window_InvenItemDesc previews it.
		/// </summary>
		[Handles(C2S_Protocol.C2S_UseItem)]
		void UseItem(Session s, C2S_UseItem req)
		{
			Account a = s.Account;
			var r = new S2C_UseItem { res = NetResult.NR_OK };
			ItemInfoArgs item = ItemRules.Find(a, req.Target_ItemSerail);
			GDS_Item row = item == null ? null : ItemRules.Row(item.type_id);
			HeroInfoArgs hero = a.Info.heroInfos.Find(h => h.h_herotype == req.selectedHeroType);
			GameAssetType kind = row == null ? GameAssetType.GAT_EXP : row.ItemSubType switch
			{
				GDE_ItemSubType.GDE_ItemSubType_Battery => GameAssetType.GAT_BATTERY,
				GDE_ItemSubType.GDE_ItemSubType_Gold => GameAssetType.GAT_GOLD,
				GDE_ItemSubType.GDE_ItemSubType_Gem => GameAssetType.GAT_TEARGEM,
				_ => GameAssetType.GAT_EXP,
			};
			if (row == null || req.count < 1 || req.count > item.stack)
				r.res = NetResult.NR_InvalidItem;
			else if (row.ItemMainType != GDE_ItemMainType.GDE_ItemMainType_Consumable || row.ItemSubType == GDE_ItemSubType.GDE_ItemSubType_Gacha)
				r.res = NetResult.NR_NotUsableItem;
			else if (kind == GameAssetType.GAT_EXP && hero == null)
				r.res = NetResult.NR_InvalidCharacter;
			else
			{
				int gain = (int)Math.Min(int.MaxValue, (long)row.ItemUse * req.count);
				switch (kind)
				{
					case GameAssetType.GAT_BATTERY: a.Battery(BatteryKind.Battery).battery += gain; break;
					case GameAssetType.GAT_GOLD: a.Set(Price.Gold, a.Get(Price.Gold) + gain); break;
					case GameAssetType.GAT_TEARGEM: a.Set(Price.Gem, a.Get(Price.Gem) + gain); break;
					default: hero.h_experience += gain; break;
				}
				r.gain = new S2C_UseItem.GainAsset { gainType = kind, gainQuatity = gain };
				r.consumedItemInfo = new ConsumedItemInfoArgs();
				ItemRules.Take(a, item, req.count, r.consumedItemInfo);
			}
			s.Send(S2C_Protocol.S2C_UseItem, r);
		}

		/// <summary>
		/// Feeds materials to gear (UI_ItemLevelUpWindow): each unit gives its ItemExp plus the exp it
		/// carries and costs its ItemPrice in gold, with the level-up exp and price events; the exp
		/// stops at the cap of the gear's exp group (ItemExp).
		/// </summary>
		[Handles(C2S_Protocol.C2S_LevelUpItem)]
		void LevelUpItem(Session s, C2S_LevelUpItem req)
		{
			Account a = s.Account;
			var r = new S2C_LevelUpItem { res = NetResult.NR_OK };
			ItemInfoArgs target = ItemRules.Find(a, req.target_id);
			GDS_Item row = target == null ? null : ItemRules.Row(target.type_id);
			int cap = row == null ? 0 : ItemRules.MaxExp(row.ItemExpID);
			long exp = 0, gold = 0;
			var used = new List<(ItemInfoArgs, int)>();
			if (row == null || cap <= 0 || req.resource_list.Count == 0)
				r.res = NetResult.NR_InvalidItem;
			else if (target.exp >= cap)
				r.res = NetResult.NR_ItemLevelUpExpFull;
			foreach (var res in req.resource_list)
			{
				if (r.res != NetResult.NR_OK) break;
				ItemInfoArgs m = ItemRules.Find(a, res.resource_id);
				GDS_Item mrow = m == null ? null : ItemRules.Row(m.type_id);
				if (mrow == null || m == target || m.owner_flag != 0 || res.resource_stack < 1 || res.resource_stack > m.stack
					|| used.Exists(u => u.Item1 == m) || (!mrow.Stackable && res.resource_stack != 1))
					r.res = NetResult.NR_InvalidResourceInfo;
				else
				{
					exp += (long)(mrow.ItemExp + m.exp) * res.resource_stack;
					gold += (long)mrow.ItemPrice * res.resource_stack;
					used.Add((m, res.resource_stack));
				}
			}
			if (r.res == NetResult.NR_OK)
			{
				int add = ItemRules.More((int)Math.Min(int.MaxValue, exp), ItemHotTime(ItemRules.EvLevelUpExp));
				int price = ItemRules.Less((int)Math.Min(int.MaxValue, gold), ItemHotTime(ItemRules.EvLevelUpPrice));
				if (price > a.Get(Price.Gold))
					r.res = NetResult.NR_NotEnoughGold;
				else
				{
					a.Set(Price.Gold, a.Get(Price.Gold) - price);
					target.exp = (int)Math.Min(cap, (long)target.exp + add);
					var consumed = new ConsumedItemInfoArgs();
					foreach (var (m, n) in used)
						ItemRules.Take(a, m, n, consumed);
					r.player_asset = ItemRules.Asset(a, Price.Gold);
					r.Data = new S2C_LevelUpItem.ResultData { Target_ItemSerail = target.serial_id, Target_Item_Exp = target.exp, consumedItemInfo = consumed };
				}
			}
			s.Send(S2C_Protocol.S2C_LevelUpItem, r);
		}

		/// <summary>
		/// Evolution (UI_Window_Evolution): gear at its exp cap becomes its ItemUpgradeItemID for the
		/// ItemUpgrade row's gold and materials (with the grade-up events); the record keeps its serial
		/// and wearer, starts at 0 exp and rolls a new main value and grade − 1 sub-options.
		/// </summary>
		[Handles(C2S_Protocol.C2S_GradeUpItem)]
		void GradeUpItem(Session s, C2S_GradeUpItem req)
		{
			Account a = s.Account;
			var r = new S2C_GradeUpItem { res = NetResult.NR_OK };
			ItemInfoArgs item = ItemRules.Find(a, req.Target_ItemSerail);
			GDS_Item row = item == null ? null : ItemRules.Row(item.type_id);
			GDS_Item next = row == null ? null : ItemRules.Row(row.ItemUpgradeItemID);
			GDS_ItemUpgrade up = null;
			if (row == null)
				r.res = NetResult.NR_InvalidItem;
			else if (next == null || !GameData.Table<GDS_ItemUpgradeMgr>().DataList.TryGetValue(row.ItemUpgradeID, out up))
				r.res = NetResult.NR_InvalidUpgradeID;
			else if (item.exp < ItemRules.MaxExp(row.ItemExpID))
				r.res = NetResult.NR_NotEnoughItemExp;
			if (r.res == NetResult.NR_OK)
			{
				int price = ItemRules.Less(up.UpgradePrice, ItemHotTime(ItemRules.EvGradeUpPrice));
				int need = ItemRules.Less(up.UpgradeItemID1_Count, ItemHotTime(ItemRules.EvGradeUpResource));
				if (price > a.Get(Price.Gold))
					r.res = NetResult.NR_NotEnoughGold;
				else if (ItemRules.Count(a, up.UpgradeItemID1) < need)
					r.res = NetResult.NR_NotEnoughUpgradeSton;
				else
				{
					a.Set(Price.Gold, a.Get(Price.Gold) - price);
					var consumed = new ConsumedItemInfoArgs();
					ItemRules.TakeType(a, up.UpgradeItemID1, need, consumed);
					item.type_id = next.ID;
					item.exp = 0;
					item.default_abil = ItemRules.RollMain(next);
					item.bin_data = ItemRules.RollSubs(next, ItemRules.SubCount(next));
					r.player_asset = ItemRules.Asset(a, Price.Gold);
					r.Data = new S2C_GradeUpItem.ResultItemData { gradeupItemInfo = item, consumedItemInfo = consumed };
				}
			}
			s.Send(S2C_Protocol.S2C_GradeUpItem, r);
		}

		/// <summary>
		/// Class change (UI_ItemChangeInfo): unused, unworn gear becomes one of its OtherItem1/2 for a
		/// class-change ticket, or ItemChangeGem gems without one; serial and options stay.
		/// </summary>
		[Handles(C2S_Protocol.C2S_ChangeItemClass)]
		void ChangeItemClass(Session s, C2S_ChangeItemClass req)
		{
			Account a = s.Account;
			var r = new S2C_ChangeItemClass { res = NetResult.NR_OK };
			ItemInfoArgs item = ItemRules.Find(a, req.Target_ItemSerail);
			GDS_Item row = item == null ? null : ItemRules.Row(item.type_id);
			if (row == null || item.owner_flag != 0 || item.exp != 0)
				r.res = NetResult.NR_InvalidItem;
			else if (req.itemid == 0 || (req.itemid != row.OtherItem1 && req.itemid != row.OtherItem2) || ItemRules.Row(req.itemid) == null)
				r.res = NetResult.NR_InvalidChangeItemID;
			else if ((r.res = ItemRules.PayTicketOrGems(a, Price.ClassChange, row.ItemChangeGem, r.player_asset)) == NetResult.NR_OK)
			{
				item.type_id = req.itemid;
				r.Data = new S2C_ChangeItemClass.ResultItemData { Target_ItemSerail = item.serial_id, changedItemInfo = item };
			}
			s.Send(S2C_Protocol.S2C_ChangeItemClass, r);
		}

		/// <summary>Quality change (UI_Window_ItemQualityChange): a new main value for a ticket, or the MainOptionChangeGem* constant of the grade.</summary>
		[Handles(C2S_Protocol.C2S_MainOptionChange)]
		void MainOptionChange(Session s, C2S_MainOptionChange req)
		{
			Account a = s.Account;
			var r = new S2C_MainOptionChange { res = NetResult.NR_OK, target_item_serial = req.target_item_serial };
			ItemInfoArgs item = ItemRules.Find(a, req.target_item_serial);
			GDS_Item row = item == null ? null : ItemRules.Row(item.type_id);
			GDS_ItemOption option = null;
			if (row == null || !GameData.Table<GDS_ItemOptionMgr>().DataList.TryGetValue(row.OptionID, out option)
				|| option.MainOption == GDE_ItemMainOption.GDE_ItemMainOption_None || option.MainOption == GDE_ItemMainOption.GDE_ItemMainOption_Max)
				r.res = NetResult.NR_InvalidItem;
			else
			{
				string key = row.ItemGrade switch
				{
					GDE_ItemGrade.GDE_ItemGrade_Magic => "MainOptionChangeGemMagic",
					GDE_ItemGrade.GDE_ItemGrade_Rare => "MainOptionChangeGemRare",
					GDE_ItemGrade.GDE_ItemGrade_Unique => "MainOptionChangeGemUnique",
					GDE_ItemGrade.GDE_ItemGrade_Legendary => "MainOptionChangeGemLegend",
					_ => "MainOptionChangeGemNormal",
				};
				if ((r.res = ItemRules.PayTicketOrGems(a, Price.MainOptionChange, Math.Max(0, ItemRules.Constance(key)), r.player_asset)) == NetResult.NR_OK)
					r.default_abil = item.default_abil = ItemRules.RollMain(row);
			}
			s.Send(S2C_Protocol.S2C_MainOptionChange, r);
		}

		/// <summary>Sub-option change (UI_Window_SubOptionChange): as many new sub-options for a ticket, or the SubOptionChangeGem* constant of the grade.</summary>
		[Handles(C2S_Protocol.C2S_SubOptionChange)]
		void SubOptionChange(Session s, C2S_SubOptionChange req)
		{
			Account a = s.Account;
			var r = new S2C_SubOptionChange { res = NetResult.NR_OK, target_item_serial = req.target_item_serial };
			ItemInfoArgs item = ItemRules.Find(a, req.target_item_serial);
			GDS_Item row = item == null ? null : ItemRules.Row(item.type_id);
			string key = row == null ? null : row.ItemGrade switch
			{
				GDE_ItemGrade.GDE_ItemGrade_Magic => "SubOptionChangeGemMagic",
				GDE_ItemGrade.GDE_ItemGrade_Rare => "SubOptionChangeGemRare",
				GDE_ItemGrade.GDE_ItemGrade_Unique => "SubOptionChangeGemUnique",
				GDE_ItemGrade.GDE_ItemGrade_Legendary => "SubOptionChangeGemLegend",
				_ => null,
			};
			if (key == null || row.SubOptionGroupID == 0)
				r.res = NetResult.NR_InvalidItem;
			else if ((r.res = ItemRules.PayTicketOrGems(a, Price.SubOptionChange, Math.Max(0, ItemRules.Constance(key)), r.player_asset)) == NetResult.NR_OK)
			{
				int count = item.bin_data != null && item.bin_data.Length > 3 ? Math.Min(item.bin_data[0], (item.bin_data.Length - 1) / 3) : ItemRules.SubCount(row);
				r.bin_data = item.bin_data = ItemRules.RollSubs(row, count);
			}
			s.Send(S2C_Protocol.S2C_SubOptionChange, r);
		}

		/// <summary>
		/// Act-up (UI_Window_ItemActUp): costs the ItemActUp row's gold (act-up price event) and the
		/// stones put in; succeeds with chance stones / NeedActUpItemCount (raised by the success-rate
		/// event), turning the gear into its ActUpItemID with new options. A failed try keeps the item.
		/// </summary>
		[Handles(C2S_Protocol.C2S_ActUpItem)]
		void ActUpItem(Session s, C2S_ActUpItem req)
		{
			Account a = s.Account;
			var r = new S2C_ActUpItem { res = NetResult.NR_OK };
			ItemInfoArgs item = ItemRules.Find(a, req.dest_item_serail);
			GDS_Item row = item == null ? null : ItemRules.Row(item.type_id);
			GDS_Item next = row == null ? null : ItemRules.Row(row.ActUpItemID);
			GDS_ItemActUp act = null;
			if (row == null || next == null || !GameData.Table<GDS_ItemActUpMgr>().DataList.TryGetValue(row.ActUpID, out act))
				r.res = NetResult.NR_InvalidItem;
			else if (req.sour_item_count < 1 || req.sour_item_count > act.NeedActUpItemCount || ItemRules.Count(a, act.NeedActUpItemID) < req.sour_item_count)
				r.res = NetResult.NR_NotEnoughActUpResource;
			if (r.res == NetResult.NR_OK)
			{
				int price = ItemRules.Less(act.NeedActUpPrice, ItemHotTime(ItemRules.EvActUpPrice));
				if (price > a.Get(Price.Gold))
					r.res = NetResult.NR_NotEnoughGold;
				else
				{
					a.Set(Price.Gold, a.Get(Price.Gold) - price);
					var consumed = new ConsumedItemInfoArgs();
					ItemRules.TakeType(a, act.NeedActUpItemID, req.sour_item_count, consumed);
					int chance = ItemRules.More(req.sour_item_count * 1000 / act.NeedActUpItemCount, ItemHotTime(ItemRules.EvActUpRate));
					if (ItemRules.Rng.Next(1000) < chance)
					{
						item.type_id = next.ID;
						item.default_abil = ItemRules.RollMain(next);
						item.bin_data = ItemRules.RollSubs(next, ItemRules.SubCount(next));
					}
					r.player_asset = ItemRules.Asset(a, Price.Gold);
					r.Data = new S2C_ActUpItem.ResultItemData { CreateItemInfo = item, ConsumedItemInfo = consumed };
				}
			}
			s.Send(S2C_Protocol.S2C_ActUpItem, r);
		}

		/// <summary>
		/// Skill prices: gold (the price type 1 the passive windows send, or GAT_GOLD 3 from the active
		/// ones) needs the level the row asks; gems (2) only the gems.
		/// </summary>
		NetResult PaySkill(Account a, GameAssetType priceType, int gold, int gem, bool levelOk, NetResult lowLevel, List<PlayerAsset> assets)
		{
			if ((int)priceType == (int)Price.Gem)
			{
				if (gem > ItemRules.Gems(a)) return NetResult.NR_NotEnoughGem;
				ItemRules.SpendGems(a, gem, assets);
				return NetResult.NR_OK;
			}
			if ((int)priceType != (int)Price.Gold && priceType != GameAssetType.GAT_GOLD) return NetResult.NR_InvalidParam;
			if (!levelOk) return lowLevel;
			if (gold > a.Get(Price.Gold)) return NetResult.NR_NotEnoughGold;
			a.Set(Price.Gold, a.Get(Price.Gold) - gold);
			assets.Add(ItemRules.Asset(a, Price.Gold));
			return NetResult.NR_OK;
		}

		/// <summary>A passive skill of the player one level up, at the next level's PlayerLevelSkillEffect_Passive row (team level for gold).</summary>
		[Handles(C2S_Protocol.C2S_SkillUp_Passive)]
		void SkillUpPassive(Session s, C2S_SkillUp_Passive req)
		{
			Account a = s.Account;
			var r = new S2C_SkillUp_Passive { res = NetResult.NR_OK, Target_SkillSerail = req.Target_SkillSerial };
			UserPassiveSkillInfoArgs skill = a.Info.passiveskillinfo.Find(p => p.netid == req.Target_SkillSerial);
			GDS_PlayerLevelSkillEffect_Passive next = null;
			if (skill == null)
				r.res = NetResult.NR_InvalidPassiveSkillID;
			else if (skill.level >= ItemRules.PassiveMaxLevel
				|| !GameData.Table<GDS_PlayerLevelSkillEffect_PassiveMgr>().DataList.TryGetValue(skill.passiveskillid * 1000 + skill.level + 1, out next))
				r.res = NetResult.NR_FullPassiveSkillLevel;
			else if ((r.res = PaySkill(a, req.PriceType, next.ReqGold, next.ReqGem, a.Stats.level >= next.ReqLv, NetResult.NR_NotEnoughTeamLevel, r.player_asset)) == NetResult.NR_OK)
				skill.level++;
			s.Send(S2C_Protocol.S2C_SkillUp_Passive, r);
		}

		/// <summary>An active skill effect of a hero one level up, at the next level's PlayerLevelSkillEffect_Active row (the hero's level for gold).</summary>
		[Handles(C2S_Protocol.C2S_SkillUp_Active)]
		void SkillUpActive(Session s, C2S_SkillUp_Active req)
		{
			Account a = s.Account;
			var r = new S2C_SkillUp_Active { res = NetResult.NR_OK, Target_SkillSerail = req.Target_SkillSerial };
			CharacterActiveSkillInfoArgs skill = a.Info.activeskillinfo.Find(p => p.netid == req.Target_SkillSerial);
			GDS_PlayerLevelSkillEffect_Active next = null;
			if (skill == null)
				r.res = NetResult.NR_InvalidActiveSkillID;
			else if (skill.level >= ItemRules.ActiveMaxLevel
				|| !GameData.Table<GDS_PlayerLevelSkillEffect_ActiveMgr>().DataList.TryGetValue(skill.activeskillid * 1000 + skill.level + 1, out next))
				r.res = NetResult.NR_FullActiveSkillLevel;
			else
			{
				HeroInfoArgs hero = a.Info.heroInfos.Find(h => h.h_herotype == (int)next.ClassType);
				if (hero == null)
					r.res = NetResult.NR_InvalidCharacter;
				else if ((r.res = PaySkill(a, req.PriceType, next.ReqGold, next.ReqGem, ItemRules.HeroLevel(hero.h_experience) >= next.ReqLv, NetResult.NR_NotEnoughCharacterLevel, r.player_asset)) == NetResult.NR_OK)
					skill.level++;
			}
			s.Send(S2C_Protocol.S2C_SkillUp_Active, r);
		}

		/// <summary>
		/// Metaforce (MetaForceDetail): add_count of the metaforce's material item (MetaForce row) go
		/// into its exp; the level is the highest MetaForceLevel row whose ReqMetaForceCount the exp
		/// reaches (the exp is the running total, as the detail panel reads it), up to the last row.
		/// </summary>
		[Handles(C2S_Protocol.C2S_LevelUp_MetaForce)]
		void LevelUpMetaForce(Session s, C2S_LevelUp_MetaForce req)
		{
			Account a = s.Account;
			var r = new S2C_LevelUp_MetaForce { res = NetResult.NR_OK, Target_MetaForceSerial = req.Target_MetaForceSerial };
			CharacterMetaForceInfoArgs meta = a.Info.metaforceInfos.Find(m => m.netid == req.Target_MetaForceSerial);
			GDS_MetaForce row = null;
			if (meta != null)
				foreach (GDS_MetaForce m in GameData.Table<GDS_MetaForceMgr>().DataList.Values)
					if ((int)m.MetaForceSkillType == meta.metaforceid) row = m;
			int topLevel = 0, topExp = 0;
			var levels = GameData.Table<GDS_MetaForceLevelMgr>().DataList;
			foreach (GDS_MetaForceLevel l in levels.Values)
				if (l.Lv > topLevel) { topLevel = l.Lv; topExp = l.ReqMetaForceCount; }
			if (meta == null || row == null)
				r.res = NetResult.NR_InvalidMetaForceID;
			else if (meta.metaforcelevel >= topLevel)
				r.res = NetResult.NR_FullMetaForceLevel;
			else if (req.add_count < 1 || ItemRules.Count(a, row.MetaForceItemID) < req.add_count)
				r.res = NetResult.NR_NotEnoughMetaForceResource;
			else
			{
				int add = Math.Min(req.add_count, Math.Max(0, topExp - meta.appliedmetaforceexp));
				r.consume_infos = new ConsumedItemInfoArgs();
				ItemRules.TakeType(a, row.MetaForceItemID, add, r.consume_infos);
				meta.appliedmetaforceexp += add;
				foreach (GDS_MetaForceLevel l in levels.Values)
					if (l.ReqMetaForceCount <= meta.appliedmetaforceexp && l.Lv > meta.metaforcelevel) meta.metaforcelevel = l.Lv;
			}
			if (meta != null)
			{
				r.metaforcelevel = meta.metaforcelevel;   // the client applies these whatever the result
				r.metaforceexp = meta.appliedmetaforceexp;
			}
			s.Send(S2C_Protocol.S2C_LevelUp_MetaForce, r);
		}
	}
}
