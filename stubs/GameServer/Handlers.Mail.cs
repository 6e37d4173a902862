// Stand-in for the game's servers: the player's mail box. Not the game's server code.
using System.Collections.Generic;
using Mist.Common;

namespace GameServer
{
	/// <summary>A mail in a player's box: what the mail list shows, and whether it has been read.</summary>
	sealed class Mail
	{
		public S2C_LoadMail.MailInfo Info;
		public bool Read;
	}

	sealed partial class Account
	{
		public List<Mail> Mails = new List<Mail>();
	}

	public sealed partial class Server
	{
		/// <summary>Sent after the player info and on each return to the lobby.</summary>
		[Handles(C2S_Protocol.C2S_NotifyNewMail)]
		void NotifyNewMail(Session s)
		{
			s.Send(S2C_Protocol.S2C_NotifyNewMail, new S2C_NotifyNewMail { unread_mail_count = s.Account.Mails.FindAll(m => !m.Read).Count });
		}
	}
}
