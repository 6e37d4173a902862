// Stand-in for the game's servers: the player's mail box (UI_Window_MailBox, UI_MailList, UI_MailViewer,
// UI_MailReward_Popup; 3430-3435 -> 2430-2435). Not the game's server code.
//
// Mail comes from SendMail (the admin line and API in Admin.cs, the eMakeMail cheat, other features'
// rewards). Each mail keeps its attachments as TotalRewardInfo {type, param1, param2 = the count}, as the
// viewer shows them. The list goes newest first, PageSize mails a page: serial 0 asks for the newest
// page, a serial for the page after it. Opening a mail marks it read. Taking a mail's attachments gives
// them (Rewards.cs) and removes the mail; taking all does so for every mail with attachments, but leaves
// a mail whose friend points would fill MaxFriendPoint. A mail past its expiry date is dropped when the box is
// next read.
using System.Collections.Generic;
using Mist.Common;

namespace GameServer
{
	/// <summary>A mail in a player's box: what the list shows, its text, its attachments and whether it was read.</summary>
	sealed class Mail
	{
		public S2C_LoadMail.MailInfo Info;
		public string Contents = "";
		public List<TotalRewardInfo> Attachments = new List<TotalRewardInfo>();
		public bool Read;
	}

	sealed partial class Account
	{
		public List<Mail> Mails = new List<Mail>();
	}

	public sealed partial class Server
	{
		const int MailPageSize = 20;
		/// <summary>Days a mail is kept.</summary>
		const int MailDays = 30;

		/// <summary>
		/// Puts a mail in a player's box and tells the player's open game connections (2435). Each
		/// attachment is {GDE_RewardType, param1, count}. Returns the mail's serial. Throws
		/// ArgumentException for an attachment that can't be given (unknown item, bad type, count &lt;= 0).
		/// </summary>
		internal long SendMail(Account a, int mailType, string sender, string title, string contents, IEnumerable<TotalRewardInfo> attachments)
		{
			Mail m = new Mail { Contents = contents ?? "" };
			foreach (TotalRewardInfo r in attachments ?? new TotalRewardInfo[0])
			{
				NetResult why = CheckReward(r.type, r.param1, r.param2);
				if (why != NetResult.NR_OK)
					throw new System.ArgumentException("attachment " + r.type + " " + r.param1 + " " + r.param2 + ": " + why);
				m.Attachments.Add(new TotalRewardInfo { type = r.type, param1 = r.param1, param2 = r.param2 });
			}
			m.Info = new S2C_LoadMail.MailInfo
			{
				mail_serial_id = a.NewSerial(), mail_type = mailType, expire_date = Now + MailDays * 86400,
				sender = sender ?? "", title = title ?? "",
			};
			a.Mails.Add(m);
			Log("mail " + m.Info.mail_serial_id + " to " + a.Id + " (" + a.Stats.name + "): " + m.Attachments.Count + " attachment(s)");
			foreach (Session s in GameSessionsOf(a))
				s.Send(S2C_Protocol.S2C_NotifyNewMail, new S2C_NotifyNewMail { unread_mail_count = Unread(a) });
			return m.Info.mail_serial_id;
		}

		/// <summary>The open game-server connections of a player (where pushes go).</summary>
		List<Session> GameSessionsOf(Account a)
		{
			return SessionsWhere(o => o.Account == a && o.IsGame && !kicked.Contains(o));
		}

		static int Unread(Account a)
		{
			return a.Mails.FindAll(m => !m.Read).Count;
		}

		/// <summary>The box without expired mails, newest first.</summary>
		static List<Mail> Box(Account a)
		{
			int now = Now;
			a.Mails.RemoveAll(m => m.Info.expire_date < now);
			List<Mail> box = new List<Mail>(a.Mails);
			box.Sort((x, y) => y.Info.mail_serial_id.CompareTo(x.Info.mail_serial_id));
			return box;
		}

		/// <summary>Sent after the player info and on each return to the lobby.</summary>
		[Handles(C2S_Protocol.C2S_NotifyNewMail)]
		void NotifyNewMail(Session s)
		{
			Box(s.Account);
			s.Send(S2C_Protocol.S2C_NotifyNewMail, new S2C_NotifyNewMail { unread_mail_count = Unread(s.Account) });
		}

		[Handles(C2S_Protocol.C2S_LoadMail)]
		void LoadMail(Session s, C2S_LoadMail req)
		{
			List<Mail> box = Box(s.Account);
			S2C_LoadMail r = new S2C_LoadMail { res = NetResult.NR_OK, total_mail_count = box.Count };
			foreach (Mail m in box)
			{
				if (r.mail_array.Count == MailPageSize) break;
				if (req.mail_serial_id == 0 || m.Info.mail_serial_id < req.mail_serial_id)
					r.mail_array.Add(m.Info);
			}
			s.Send(S2C_Protocol.S2C_LoadMail, r);
		}

		[Handles(C2S_Protocol.C2S_GetMailDetailInfo)]
		void GetMailDetailInfo(Session s, C2S_GetMailDetailInfo req)
		{
			Mail m = Box(s.Account).Find(x => x.Info.mail_serial_id == req.mail_serial_id);
			S2C_GetMailDetailInfo r = new S2C_GetMailDetailInfo { res = NetResult.NR_NotFoundDetailMailInfo, mail_serial_id = req.mail_serial_id, sender = "", contents = "", title = "" };
			if (m != null)
			{
				m.Read = true;
				r.res = NetResult.NR_OK;
				r.mail_type = m.Info.mail_type;
				r.expire_date = m.Info.expire_date;
				r.event_id = m.Info.event_id;
				r.sender = m.Info.sender;
				r.title = m.Info.title;
				r.contents = m.Contents;
				foreach (TotalRewardInfo a in m.Attachments)
					r.item_info_list.Add(new S2C_GetMailDetailInfo.MailItemInfo { type = a.type, param1 = a.param1, param2 = a.param2 });
			}
			r.unread_mail_count = Unread(s.Account);
			s.Send(S2C_Protocol.S2C_GetMailDetailInfo, r);
		}

		/// <summary>Gives a mail's attachments; the client sends the mail serial in a C2S_GetMailDetailInfo.</summary>
		[Handles(C2S_Protocol.C2S_GetMailItem)]
		void GetMailItem(Session s, C2S_GetMailDetailInfo req)
		{
			Account a = s.Account;
			Mail m = Box(a).Find(x => x.Info.mail_serial_id == req.mail_serial_id);
			S2C_GetMailItem r = new S2C_GetMailItem { mail_serial_id = req.mail_serial_id };
			// The viewer sends this only for a mail with attachments (else it deletes the mail).
			r.res = m == null ? NetResult.NR_InvalidMailSerialID : m.Attachments.Count == 0 ? NetResult.NR_RewardStateError : CheckAll(m.Attachments);
			if (r.res == NetResult.NR_OK)
			{
				Granted g = new Granted();
				foreach (TotalRewardInfo at in m.Attachments)
					GiveReward(a, at.type, at.param1, at.param2, g);
				a.Mails.Remove(m);
				r.is_delete = true;
				r.reward_info.AddRange(g.Rewards);
				r.create_item_array.AddRange(g.Items);
			}
			r.unread_mail_count = Unread(a);
			s.Send(S2C_Protocol.S2C_GetMailItem, r);
		}

		static NetResult CheckAll(List<TotalRewardInfo> rewards)
		{
			foreach (TotalRewardInfo r in rewards)
			{
				NetResult why = CheckReward(r.type, r.param1, r.param2);
				if (why != NetResult.NR_OK) return why;
			}
			return NetResult.NR_OK;
		}

		/// <summary>Takes every mail with attachments (the box's receive-all button).</summary>
		[Handles(C2S_Protocol.C2S_GetAllMailItem)]
		void GetAllMailItem(Session s)
		{
			Account a = s.Account;
			// As the viewer refuses a single take that would fill the friend points (MaxFriendPoint), such a mail stays.
			int points = a.Get(Price.FriendPoint);
			List<Mail> taken = Box(a).FindAll(m => m.Attachments.Count > 0 && CheckAll(m.Attachments) == NetResult.NR_OK && UnderFriendCap(m, ref points));
			S2C_GetAllMailItem r = new S2C_GetAllMailItem { res = taken.Count == 0 ? NetResult.NR_RewardStateError : NetResult.NR_OK };
			Granted items = new Granted();
			foreach (Mail m in taken)
			{
				Granted g = new Granted();
				foreach (TotalRewardInfo at in m.Attachments)
					GiveReward(a, at.type, at.param1, at.param2, g);
				foreach (ItemInfoArgs item in g.Items)
					items.AddItem(item);
				S2C_GetAllMailItem.MailAttachInfo info = new S2C_GetAllMailItem.MailAttachInfo { mail_type = m.Info.mail_type, sender = m.Info.sender };
				info.reward_info.AddRange(g.Rewards);
				r.mail_attach_info_list.Add(info);
				a.Mails.Remove(m);
			}
			r.create_item_array.AddRange(items.Items);
			r.unread_mail_count = Unread(a);
			s.Send(S2C_Protocol.S2C_GetAllMailItem, r);
		}

		/// <summary>True if a mail's friend points (if any) keep 'points' below MaxFriendPoint; then adds them.</summary>
		static bool UnderFriendCap(Mail m, ref int points)
		{
			int add = 0;
			foreach (TotalRewardInfo at in m.Attachments)
				if (at.type == (int)GDE_RewardType.GDE_RewardType_Curruncy && at.param1 == (int)Price.FriendPoint) add += at.param2;
			if (add > 0 && points + add >= SocialConstant("MaxFriendPoint")) return false;
			points += add;
			return true;
		}

		[Handles(C2S_Protocol.C2S_DeleteMail)]
		void DeleteMail(Session s, C2S_DeleteMail req)
		{
			Mail m = Box(s.Account).Find(x => x.Info.mail_serial_id == req.mail_serial_id);
			if (m != null) s.Account.Mails.Remove(m);
			s.Send(S2C_Protocol.S2C_DeleteMail, new S2C_DeleteMail { res = m == null ? NetResult.NR_InvalidMailSerialID : NetResult.NR_OK, mail_serial_id = req.mail_serial_id });
		}
	}
}
