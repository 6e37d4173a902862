// Stand-in for the game's servers: the operator's side. Not the game's server code. A test calls the
// public methods in-process; the running server takes the same as lines on its standard input
// (Admin(line)):
//   mail <player> <rewardType> <param1> <count> [title]   a mail with one attachment (GDE_RewardType:
//                                      1 currency, 2 item, 3 gacha, 4 battery; param1 the price type,
//                                      item id or battery kind); rewardType 0 sends a mail without one
//   notice <text>                      a notice for the player info's notice list (shown at the next login)
//   emergency <text>                   an emergency notice pushed now (2902) to every player in the lobby
//   event <type> <param> <hours> <title>   a hot-time event for the player info's event list
//   kick <player> [kickType]           2901 to the player's game connections (EnumKickType, default GMTool),
//                                      which are then closed
//   gm <pid> [off]                     marks a PID as GM (user_grade 1 from its next login) or not
//   level <player> <n>                 sets the team level (the team exp its level starts at)
//   coupon <pid> <code>                the player typed a code on the platform's coupon page (EnterCoupon)
//   day <n>                            moves the server's clock n days ahead of the real one (daily login,
//                                      daily missions, the challenge entries and ranking weeks, the
//                                      batteries' charge)
// <player> is a PID, a player id or a nickname.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Mist.Common;

namespace GameServer
{
	public sealed partial class Server
	{
		/// <summary>Days the server's clock runs ahead of the real one (one clock for the whole process).</summary>
		public static int DayOffset;

		/// <summary>Mails a player (PID, player id or nickname) and notifies the player's open connections. Returns the serial.</summary>
		public long SendMail(string player, string title, params TotalRewardInfo[] attachments)
		{
			return SendMail(player, (int)GDE_MailType.GDE_Mail_Notice, "GM", title, "", attachments);
		}

		/// <summary>As SendMail(player, title, attachments), with the GDE_MailType, sender and text given.</summary>
		public long SendMail(string player, int mailType, string sender, string title, string contents, params TotalRewardInfo[] attachments)
		{
			lock (gate)
			{
				long serial = SendMail(Player(player), mailType, sender, title, contents, attachments);
				store.Save(settings.StorePath);
				return serial;
			}
		}

		/// <summary>Adds a notice to the player info's list (a new notice sequence, so clients take the list again).</summary>
		public void AddNotice(string text, int noticeType = (int)PlayerData.EnumNoticeType.eNoticeType_GameText, int cycleTerm = 0)
		{
			lock (gate)
			{
				int now = Now;
				store.Notices.Add(new S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo
				{
					contents = text ?? "", notice_type = noticeType, start_date = now, end_date = now + 7 * 86400,
					cycle_term = cycleTerm, is_cycle = cycleTerm > 0,
				});
				store.NoticeSequence++;
				store.Save(settings.StorePath);
			}
		}

		/// <summary>Adds a hot-time event to the player info's list, running from now for the given hours.</summary>
		public void AddEvent(int eventType, int eventParam, int hours, string title, string contents = "")
		{
			lock (gate)
			{
				int now = Now;
				store.Events.Add(new S2C_GetPlayerInfoResponse.EventInfoList.EventInfo
				{
					event_type = eventType, event_param = eventParam, start_time = now, end_time = now + hours * 3600,
					title = title ?? "", contents = contents ?? "",
				});
				store.EventSequence++;
				store.Save(settings.StorePath);
			}
		}

		/// <summary>Pushes an emergency notice (2902) to every player in the lobby. Returns how many connections got it.</summary>
		public int PushNotice(string text, int noticeType = (int)PlayerData.EnumNoticeType.eNoticeType_GameText)
		{
			S2C_EmergencyNotice n = new S2C_EmergencyNotice();
			n.notice_info_list.Add(new EmergencyNoticeInfo { notice_type = noticeType, contents = text ?? "" });
			lock (gate)
			{
				List<Session> to = SessionsWhere(o => o.IsGame && o.Account != null && !kicked.Contains(o));
				foreach (Session s in to) s.Send(S2C_Protocol.S2C_EmergencyNotice, n);
				return to.Count;
			}
		}

		/// <summary>Kicks a player: 2901 with the reason to each of the player's game connections, closed shortly after. Returns how many.</summary>
		public int Kick(string player, EnumKickType type = EnumKickType.KickType_GMTool)
		{
			lock (gate)
			{
				List<Session> to = GameSessionsOf(Player(player));
				foreach (Session s in to) Kick(s, type);
				return to.Count;
			}
		}

		/// <summary>Kicked connections not closed yet (no more pushes go to them).</summary>
		readonly HashSet<Session> kicked = new HashSet<Session>();

		/// <summary>Sends the kick and closes the connection a moment later (the client closes it itself on the kick).</summary>
		void Kick(Session s, EnumKickType type)
		{
			if (!kicked.Add(s)) return;
			s.Send(S2C_Protocol.S2C_KickPlayer, new S2C_KickPlayer { kick_type = type });
			Log("kicked " + s + " (" + type + ")");
			_ = Task.Delay(2000).ContinueWith(t =>
			{
				s.Close();
				lock (gate) kicked.Remove(s);
			});
		}

		/// <summary>Marks a PID as GM (user_grade 1 from its next login) or takes the mark away.</summary>
		public void SetGm(string pid, bool gm)
		{
			lock (gate)
			{
				if (gm) settings.GmPids.Add(pid); else settings.GmPids.Remove(pid);
			}
		}

		/// <summary>A player by PID, player id or nickname; ArgumentException if there is none.</summary>
		Account Player(string player)
		{
			long id;
			Account a = store.ByPid(player) ?? (long.TryParse(player, out id) ? store.ById(id) : null) ?? store.ByName(player);
			if (a == null) throw new ArgumentException("no player " + player);
			return a;
		}

		/// <summary>Runs one admin line (see the file's header) and returns what it did.</summary>
		public string Admin(string line)
		{
			string[] w = (line ?? "").Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0) return "";
			string Rest(int from) { return string.Join(" ", w, Math.Min(from, w.Length), Math.Max(0, w.Length - from)); }
			int N(int i) { int v; if (i >= w.Length || !int.TryParse(w[i], out v)) throw new ArgumentException("expected a number at word " + (i + 1)); return v; }
			try
			{
				switch (w[0])
				{
					case "mail":
					{
						if (w.Length < 2) throw new ArgumentException("mail <player> <rewardType> <param1> <count> [title]");
						int type = w.Length > 2 ? N(2) : 0;
						TotalRewardInfo[] at = type == 0 ? new TotalRewardInfo[0] : new[] { new TotalRewardInfo { type = type, param1 = N(3), param2 = N(4) } };
						string title = Rest(type == 0 ? 3 : 5);
						return "mail " + SendMail(w[1], title.Length > 0 ? title : "A gift", at) + " sent";
					}
					case "notice":
						AddNotice(Rest(1));
						return "notice added (sequence " + store.NoticeSequence + ")";
					case "emergency":
						return "emergency notice sent to " + PushNotice(Rest(1)) + " connection(s)";
					case "event":
						AddEvent(N(1), N(2), N(3), Rest(4));
						return "event added (sequence " + store.EventSequence + ")";
					case "kick":
						EnumKickType kind = w.Length > 2 ? (EnumKickType)Enum.Parse(typeof(EnumKickType), w[2], true) : EnumKickType.KickType_GMTool;
						return "kicked " + Kick(w[1], kind) + " connection(s)";
					case "gm":
						if (w.Length < 2) throw new ArgumentException("gm <pid> [off]");
						SetGm(w[1], !(w.Length > 2 && w[2] == "off"));
						return w[1] + (settings.GmPids.Contains(w[1]) ? " is GM" : " is not GM");
					case "level":
						if (w.Length < 3) throw new ArgumentException("level <player> <teamLevel>");
						SetTeamExp(Player(w[1]), TeamExpOf(N(2)));
						return w[1] + " is at team level " + N(2) + " from the next player info";
					case "coupon":
						if (w.Length < 3 || !EnterCoupon(w[1], Rest(2))) throw new ArgumentException("coupon <pid> <code>: no such player or no code");
						return "coupon " + Rest(2) + " entered for " + w[1];
					case "day":
						DayOffset = N(1);
						return "the server's clock is " + DayOffset + " day(s) ahead";
					default:
						return "unknown: " + w[0] + " (mail, notice, emergency, event, kick, gm, level, coupon, day)";
				}
			}
			catch (Exception e) when (e is ArgumentException || e is OverflowException)
			{
				return "error: " + e.Message;
			}
		}

		/// <summary>Reads admin lines until the input ends (Main runs this on the server's standard input).</summary>
		void ReadAdmin(TextReader input)
		{
			Thread t = new Thread(() =>
			{
				string line;
				while (!stopped && (line = input.ReadLine()) != null)
				{
					string result = Admin(line);
					if (result.Length > 0) Console.Out.WriteLine("[GameServer] " + result);
				}
			}) { IsBackground = true, Name = "admin input" };
			t.Start();
		}
	}
}
