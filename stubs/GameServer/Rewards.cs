// Stand-in for the game's servers: giving a reward (a currency, a battery, an item) to an account, and
// the team and hero levels read off the level tables. Not the game's server code. A reward goes back
// to the client as the client's own handlers read it (ProtocolHandler.ApplyReward and
// Process_SaveTutorial_Lobby): a TotalRewardInfo {type = GDE_RewardType, param1 = the price type,
// battery kind or item id, param2 = the new total for a currency or battery, the count for an item},
// and for an item the item's record (ItemInfoArgs), which the client adds or, for a grown stack,
// replaces by its serial.
using System;
using System.Collections.Generic;
using GDS_ClientDefine;
using GDS_ClientReader;
using Mist.Common;

namespace GameServer
{
	/// <summary>What one or more rewards gave: the entries and the item records to send back.</summary>
	sealed class Granted
	{
		public readonly List<TotalRewardInfo> Rewards = new List<TotalRewardInfo>();
		public readonly List<ItemInfoArgs> Items = new List<ItemInfoArgs>();

		internal void AddItem(ItemInfoArgs item)
		{
			int i = Items.FindIndex(x => x.serial_id == item.serial_id);
			if (i >= 0) Items[i] = item; else Items.Add(item);
		}
	}

	sealed partial class Account
	{
		/// <summary>
		/// Adds count of an item: onto the player's unequipped stack of it when the item stacks, else
		/// as count new records. Returns the records made or changed.
		/// </summary>
		internal List<ItemInfoArgs> GiveItem(GDS_Item row, int count)
		{
			List<ItemInfoArgs> changed = new List<ItemInfoArgs>();
			if (row.Stackable)
			{
				ItemInfoArgs stack = Info.itemInfos.Find(x => x.type_id == row.ID && x.owner_flag == 0);
				if (stack == null)
				{
					stack = NewItem(row);
					stack.stack = 0;
					Info.itemInfos.Add(stack);
				}
				stack.stack = (int)Math.Min(int.MaxValue, (long)stack.stack + count);
				changed.Add(stack);
				return changed;
			}
			for (int i = 0; i < count; i++)
			{
				ItemInfoArgs item = NewItem(row);
				Info.itemInfos.Add(item);
				changed.Add(item);
			}
			return changed;
		}

		ItemInfoArgs NewItem(GDS_Item row)
		{
			GDS_ItemOption option;
			GameData.Table<GDS_ItemOptionMgr>().DataList.TryGetValue(row.OptionID, out option);
			return new ItemInfoArgs { serial_id = NewSerial(), type_id = row.ID, stack = 1, default_abil = option != null ? option.MainValue : 0,
				bin_data = ItemRules.RollSubs(row, ItemRules.SubCount(row)) };
		}
	}

	public sealed partial class Server
	{
		/// <summary>Most of one item a reward may give at once (a guard against a typo making millions of records).</summary>
		const int MaxItemsPerReward = 100;

		/// <summary>Why a reward (GDE_RewardType, param1, count) can't be given, or NR_OK.</summary>
		static NetResult CheckReward(int type, int param1, int count)
		{
			if (count <= 0) return NetResult.NR_InvalidParam;
			switch ((GDE_RewardType)type)
			{
				case GDE_RewardType.GDE_RewardType_Curruncy:
					return Enum.IsDefined(typeof(Price), param1) ? NetResult.NR_OK : NetResult.NR_InvalidShopPriceType;
				case GDE_RewardType.GDE_RewardType_Battery:
					return Enum.IsDefined(typeof(BatteryKind), param1) ? NetResult.NR_OK : NetResult.NR_InvalidParam;
				case GDE_RewardType.GDE_RewardType_Item:
				case GDE_RewardType.GDE_RewardType_Gacha:   // a gacha reward is its ticket item (the mail viewer keys both by param1)
					GDS_Item row;
					if (!GameData.Table<GDS_ItemMgr>().DataList.TryGetValue(param1, out row)) return NetResult.NR_InvalidItemID;
					return row.Stackable || count <= MaxItemsPerReward ? NetResult.NR_OK : NetResult.NR_InvalidParam;
				default:
					return NetResult.NR_InvalidRewardItemType;
			}
		}

		/// <summary>Gives one reward that CheckReward passed, and records what the client is sent for it.</summary>
		static void GiveReward(Account a, int type, int param1, int count, Granted into)
		{
			switch ((GDE_RewardType)type)
			{
				case GDE_RewardType.GDE_RewardType_Curruncy:
				{
					int total = (int)Math.Min(int.MaxValue, (long)a.Get((Price)param1) + count);
					a.Set((Price)param1, total);
					into.Rewards.Add(new TotalRewardInfo { type = type, param1 = param1, param2 = total });
					break;
				}
				case GDE_RewardType.GDE_RewardType_Battery:
				{
					BatteryInfoArgs b = a.Battery((BatteryKind)param1);
					b.battery = (int)Math.Min(int.MaxValue, (long)b.battery + count);
					into.Rewards.Add(new TotalRewardInfo { type = type, param1 = param1, param2 = b.battery });
					break;
				}
				default:
					foreach (ItemInfoArgs item in a.GiveItem(GameData.Table<GDS_ItemMgr>().DataList[param1], count))
						into.AddItem(item);
					into.Rewards.Add(new TotalRewardInfo { type = type, param1 = param1, param2 = count });
					break;
			}
		}

		/// <summary>The team level of an amount of team exp (as the client's FindTeamLevelByCrrExp).</summary>
		static int TeamLevelOf(int exp)
		{
			var rows = GameData.Table<GDS_TeamLevelMgr>().DataList;
			int level = 1;
			for (int lv = 1; rows.ContainsKey(lv); lv++)
			{
				level = lv;
				if (exp < rows[lv].ReqExp) break;
			}
			return level;
		}

		/// <summary>The least team exp of a level (the previous level's ReqExp; 0 for level 1).</summary>
		static int TeamExpOf(int level)
		{
			var rows = GameData.Table<GDS_TeamLevelMgr>().DataList;
			while (level > 1 && !rows.ContainsKey(level - 1)) level--;
			return level <= 1 ? 0 : rows[level - 1].ReqExp;
		}

		/// <summary>The least hero exp of a hero level (the client's CalculatePlayerLevel read backwards).</summary>
		static int HeroExpOf(int level)
		{
			var rows = GameData.Table<GDS_PlayerLevelMgr>().DataList;
			while (level > 1 && !rows.ContainsKey(level - 1)) level--;
			return level <= 1 ? 0 : rows[level - 1].ReqExp;
		}

		/// <summary>Sets the team exp and the level it makes; a level change restarts the per-level counters.</summary>
		static void SetTeamExp(Account a, int exp)
		{
			a.Stats.experience = Math.Max(0, exp);
			int level = TeamLevelOf(a.Stats.experience);
			if (level != a.Stats.level)
			{
				a.Stats.level = level;
				a.Stats.last_level_up_time = Now;
				a.Stats.play_game_count_per_curr_level = 0;
			}
		}
	}
}
