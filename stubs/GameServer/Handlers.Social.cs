// Stand-in for the game's servers: friends (lists, recommended players, invites both ways, accept and
// refuse, delete, friend-point gifts, search by name) and another player's battle details (3600), also
// used by the challenge windows and the chat player card. Not the game's server code.
//
// The limits are the Constance rows the client itself checks (MaxFriendCount, DailyFriendInviteSend,
// DailyFriendDelete) plus GiftFriendPoint and MaxFriendPoint. The daily invite and delete counts are
// the player's stats friend_apply_count and friend_delete_count, restarted on a new day (UTC).
// A gift (once a day per friend, as UI_Cell_Friend_Game shows it) adds GiftFriendPoint to the sender
// (the reply's curr_friend_point, up to MaxFriendPoint) and mails the friend a gift (GDE_Mail_Gift from
// the sender's name) with GiftFriendPoint friend points attached.
using System;
using System.Collections.Generic;
using GDS_ClientDefine;
using GDS_ClientReader;
using Mist.Common;

namespace GameServer
{
	/// <summary>One entry of a player's friend list: who, and when this player last sent them a gift.</summary>
	sealed class FriendLink
	{
		public long Id;
		public int GiftSentTime;
	}

	sealed partial class Account
	{
		public List<FriendLink> Friends = new List<FriendLink>();
		/// <summary>Ids of the players whose invite this player has not answered yet, oldest first.</summary>
		public List<long> FriendInvites = new List<long>();
		/// <summary>The day (since 1970, UTC) that the stats' friend invite and delete counts belong to.</summary>
		public int FriendCountDay;

		internal FriendLink Friend(long id) { return Friends.Find(f => f.Id == id); }
	}

	public sealed partial class Server
	{
		const int RecommendCount = 10;
		const int GiftInterval = 86400;

		/// <summary>Lets another feature file fill the challenge scores of a friend entry (0 without it).</summary>
		partial void FillFriendScores(Account friend, PktFriendInfo info);

		static int SocialConstant(string key)
		{
			foreach (GDS_Constance c in GameData.Table<GDS_ConstanceMgr>().DataList.Values)
				if (c.KeyString == key) return c.Val;
			throw new InvalidOperationException("no Constance row " + key);
		}

		static void FriendCountsOfToday(Account a)
		{
			if (a.FriendCountDay == Today) return;
			a.FriendCountDay = Today;
			a.Stats.friend_apply_count = 0;
			a.Stats.friend_delete_count = 0;
		}

		/// <summary>Now while the player has a game connection, else the start of the last day they entered the lobby.</summary>
		int LoginTime(Account a)
		{
			return GameSessionsOf(a).Count > 0 ? Now : a.LastLoginDay * 86400;
		}

		static int MetaTotal(Account a)
		{
			int total = 0;
			foreach (CharacterMetaForceInfoArgs m in a.Info.metaforceInfos) total += m.metaforcelevel;
			return total;
		}

		PktTinyFriendInfo Tiny(Account a)
		{
			return new PktTinyFriendInfo
			{
				player_id = a.Id, shard_id = ShardId, level = a.Stats.level, login_time = LoginTime(a),
				portrait = a.Stats.portrait, meta_total_lv = MetaTotal(a), name = a.Stats.name ?? "",
			};
		}

		PktFriendInfo FriendEntry(FriendLink link, Account f)
		{
			PktFriendInfo info = new PktFriendInfo
			{
				friend_id = f.Id, shard_id = ShardId, level = f.Stats.level, login_time = LoginTime(f), send_time = link.GiftSentTime,
				portrait = f.Stats.portrait, meta_total_lv = MetaTotal(f), name = f.Stats.name ?? "",
			};
			FillFriendScores(f, info);
			return info;
		}

		/// <summary>Another player as the other-status window shows them: heroes, equipped items, skills, metaforce.</summary>
		internal PlayerBattleInfo BattleInfo(Account a)
		{
			PlayerBattleInfo b = new PlayerBattleInfo { player_id = a.Id, player_level = a.Stats.level, last_sel_hero_type = a.Stats.last_selected_hero_id };
			foreach (HeroInfoArgs h in a.Info.heroInfos)
				b.hero_infos.Add(new PlayerBattleInfo.HeroInfo { hero_type = h.h_herotype, hero_exp = h.h_experience });
			foreach (ItemInfoArgs i in a.Info.itemInfos)
				if (i.owner_flag != 0)   // the hero type wearing it; 0 = in the bag
					b.item_infos.Add(new PlayerBattleInfo.ItemInfo { type_id = i.type_id, exp = i.exp, default_abil = i.default_abil, owner_flag = i.owner_flag, bin_data = i.bin_data });
			foreach (UserPassiveSkillInfoArgs p in a.Info.passiveskillinfo)
				b.passive_sk_infos.Add(new PlayerBattleInfo.SkillInfo { sk_id = p.passiveskillid, level = p.level });
			foreach (CharacterActiveSkillInfoArgs p in a.Info.activeskillinfo)
				b.active_sk_infos.Add(new PlayerBattleInfo.SkillInfo { sk_id = p.activeskillid, level = p.level });
			foreach (CharacterMetaForceInfoArgs m in a.Info.metaforceInfos)
				b.meta_infos.Add(new PlayerBattleInfo.MetaInfo { owner_type = m.owner, meta_type = m.metaforceid, level = m.metaforcelevel });
			return b;
		}

		[Handles(C2S_Protocol.C2S_LoadFriendList)]
		void LoadFriendList(Session s)
		{
			S2C_LoadFriendList r = new S2C_LoadFriendList();
			foreach (FriendLink link in s.Account.Friends)
			{
				Account f = store.ById(link.Id);
				if (f != null) r.friend_info_list.Add(FriendEntry(link, f));
			}
			s.Send(S2C_Protocol.S2C_LoadFriendList, r);
		}

		[Handles(C2S_Protocol.C2S_LoadFriendInviteList)]
		void LoadFriendInviteList(Session s)
		{
			S2C_LoadFriendInviteList r = new S2C_LoadFriendInviteList();
			foreach (long id in s.Account.FriendInvites)
			{
				Account f = store.ById(id);
				if (f != null) r.friend_info.Add(Tiny(f));
			}
			s.Send(S2C_Protocol.S2C_LoadFriendInviteList, r);
		}

		/// <summary>Other named players who are not friends and have no open invite either way, last seen first.</summary>
		[Handles(C2S_Protocol.C2S_LoadRecommandFriendList)]
		void LoadRecommandFriendList(Session s)
		{
			Account me = s.Account;
			List<Account> found = store.Accounts.FindAll(o => o != me && !string.IsNullOrEmpty(o.Stats.name) && me.Friend(o.Id) == null
				&& !me.FriendInvites.Contains(o.Id) && !o.FriendInvites.Contains(me.Id));
			found.Sort((x, y) => LoginTime(y).CompareTo(LoginTime(x)));
			S2C_LoadRecommandFriendList r = new S2C_LoadRecommandFriendList();
			for (int i = 0; i < found.Count && i < RecommendCount; i++) r.friend_info.Add(Tiny(found[i]));
			s.Send(S2C_Protocol.S2C_LoadRecommandFriendList, r);
		}

		[Handles(C2S_Protocol.C2S_InviteFriend)]
		void InviteFriend(Session s, C2S_InviteFriend req)
		{
			Account me = s.Account, target = store.ById(req.player_id);
			FriendCountsOfToday(me);
			int max = SocialConstant("MaxFriendCount");
			NetResult res = target == null || target == me ? NetResult.NR_InvalidFriendID
				: me.Friend(target.Id) != null ? NetResult.NR_AlreadyFriend
				: me.Stats.friend_apply_count >= SocialConstant("DailyFriendInviteSend") ? NetResult.NR_OverflowFriendInviteCount
				: me.Friends.Count >= max ? NetResult.NR_OverflowFriendCount
				: target.Friends.Count >= max ? NetResult.NR_OverflowTargetFriendCount
				: NetResult.NR_OK;
			if (res == NetResult.NR_OK && !target.FriendInvites.Contains(me.Id))
			{
				target.FriendInvites.Add(me.Id);
				me.Stats.friend_apply_count++;
			}
			s.Send(S2C_Protocol.S2C_InviteFriend, new S2C_InviteFriend { res = res, player_id = req.player_id, friend_apply_count = me.Stats.friend_apply_count });
		}

		[Handles(C2S_Protocol.C2S_ReplyFriendInvite)]
		void ReplyFriendInvite(Session s, C2S_ReplyFriendInvite req)
		{
			Account me = s.Account, from = store.ById(req.player_id);
			S2C_ReplyFriendInvite r = new S2C_ReplyFriendInvite { player_id = req.player_id, invite_type = req.invite_type };
			int max = SocialConstant("MaxFriendCount");
			bool accept = req.invite_type == FriendInviteType.eFriendInviteType_Accept;
			r.res = from == null || !me.FriendInvites.Contains(from.Id) ? NetResult.NR_NotExistFriend
				: !accept ? NetResult.NR_OK
				: me.Friend(from.Id) != null ? NetResult.NR_AlreadyFriend
				: me.Friends.Count >= max ? NetResult.NR_OverflowFriendCount
				: from.Friends.Count >= max ? NetResult.NR_OverflowTargetFriendCount
				: NetResult.NR_OK;
			// The invite is answered unless the list is full: it goes away on success, on refusal,
			// and when its sender or the friendship is already gone.
			if (r.res != NetResult.NR_OverflowFriendCount && r.res != NetResult.NR_OverflowTargetFriendCount)
				me.FriendInvites.Remove(req.player_id);
			if (r.res == NetResult.NR_OK && accept)
			{
				from.FriendInvites.Remove(me.Id);
				FriendLink link = new FriendLink { Id = from.Id };
				me.Friends.Add(link);
				from.Friends.Add(new FriendLink { Id = me.Id });
				r.friend_info = FriendEntry(link, from);
			}
			s.Send(S2C_Protocol.S2C_ReplyFriendInvite, r);
		}

		[Handles(C2S_Protocol.C2S_DeleteFriend)]
		void DeleteFriend(Session s, C2S_DeleteFriend req)
		{
			Account me = s.Account;
			FriendCountsOfToday(me);
			FriendLink link = me.Friend(req.friend_id);
			NetResult res = link == null ? NetResult.NR_NotExistFriend
				: me.Stats.friend_delete_count >= SocialConstant("DailyFriendDelete") ? NetResult.NR_OverflowFriendDeleteCount
				: NetResult.NR_OK;
			if (res == NetResult.NR_OK)
			{
				me.Friends.Remove(link);
				Account f = store.ById(req.friend_id);
				if (f != null) f.Friends.RemoveAll(x => x.Id == me.Id);
				me.Stats.friend_delete_count++;
			}
			s.Send(S2C_Protocol.S2C_DeleteFriend, new S2C_DeleteFriend { res = res, friend_id = req.friend_id, friend_delete_count = me.Stats.friend_delete_count });
		}

		/// <summary>True if a gift to this friend went out now (a day after the last one).</summary>
		bool GiveGift(Account me, FriendLink link)
		{
			Account f = store.ById(link.Id);
			if (f == null || Now <= link.GiftSentTime + GiftInterval) return false;
			link.GiftSentTime = Now;
			int gift = SocialConstant("GiftFriendPoint");
			me.Set(Price.FriendPoint, Math.Min(SocialConstant("MaxFriendPoint"), me.Get(Price.FriendPoint) + gift));
			SendMail(f, (int)GDE_MailType.GDE_Mail_Gift, me.Stats.name, "", "", new[]
			{
				new TotalRewardInfo { type = (int)GDE_RewardType.GDE_RewardType_Curruncy, param1 = (int)Price.FriendPoint, param2 = gift },
			});
			return true;
		}

		[Handles(C2S_Protocol.C2S_SendFriendGift)]
		void SendFriendGift(Session s, C2S_SendFriendGift req)
		{
			Account me = s.Account;
			FriendLink link = me.Friend(req.friend_id);
			NetResult res = link == null || store.ById(link.Id) == null ? NetResult.NR_NotExistFriend
				: GiveGift(me, link) ? NetResult.NR_OK : NetResult.NR_NotEnoughTimeToSendFriendGift;
			s.Send(S2C_Protocol.S2C_SendFriendGift, new S2C_SendFriendGift
			{
				res = res, friend_id = req.friend_id, send_time = link != null ? link.GiftSentTime : 0, curr_friend_point = me.Get(Price.FriendPoint),
			});
		}

		[Handles(C2S_Protocol.C2S_SendFriendGiftAll)]
		void SendFriendGiftAll(Session s)
		{
			Account me = s.Account;
			S2C_SendFriendGiftAll r = new S2C_SendFriendGiftAll();
			foreach (FriendLink link in me.Friends)
				if (GiveGift(me, link))
					r.friend_send_info_list.Add(new FriendSendTimeInfo { friend_id = link.Id, send_time = link.GiftSentTime });
			r.res = me.Friends.Count == 0 ? NetResult.NR_NotExistFriend
				: r.friend_send_info_list.Count == 0 ? NetResult.NR_NotEnoughTimeToSendFriendGift : NetResult.NR_OK;
			r.curr_friend_point = me.Get(Price.FriendPoint);
			s.Send(S2C_Protocol.S2C_SendFriendGiftAll, r);
		}

		/// <summary>By whole name, any case; the player's own name is found too (the window hides it).</summary>
		[Handles(C2S_Protocol.C2S_SearchFriend)]
		void SearchFriend(Session s, C2S_SearchFriend req)
		{
			Account f = string.IsNullOrWhiteSpace(req.target_name) ? null : store.ByName(req.target_name.Trim());
			s.Send(S2C_Protocol.S2C_SearchFriend, new S2C_SearchFriend
			{
				res = f == null ? NetResult.NR_NotFoundFriendInfoByName : NetResult.NR_OK, target_info = f == null ? null : Tiny(f),
			});
		}

		/// <summary>Another player's details (challenge ranks, friend cells, the chat player card).</summary>
		[Handles(C2S_Protocol.C2S_Challenge_Load_Target_Info)]
		void LoadTargetInfo(Session s, C2S_Challenge_Load_Target_Info req)
		{
			Account t = store.ById(req.target_id);
			s.Send(S2C_Protocol.S2C_Challenge_Load_Target_Info, new S2C_Challenge_Load_Target_Info
			{
				res = t == null ? NetResult.NR_NotFoundTargetInfo : NetResult.NR_OK,
				data = t == null ? new PlayerBattleInfo { player_id = req.target_id } : BattleInfo(t),
				contents_type = req.contents_type,
			});
		}
	}
}
