// Stand-in for the game's servers: account settings (push consent). Not the game's server code.
using Mist.Common;

namespace GameServer
{
	sealed partial class Account
	{
		public bool NoticePush = true, GamePush = true, NightNoticePush;
	}

	public sealed partial class Server
	{
		/// <summary>Asked after login when the device has a push registration id.</summary>
		[Handles(C2S_Protocol.C2S_GetPushStatus)]
		void GetPushStatus(Session s, C2S_GetPushStatus req)
		{
			Account a = s.Account;
			s.Send(S2C_Protocol.S2C_GetPushStatus, new S2C_GetPushStatus
			{
				res = NetResult.NR_OK, allowNoticePush = a.NoticePush, allowGamePush = a.GamePush, allowNightNoticePush = a.NightNoticePush,
			});
		}

		[Handles(C2S_Protocol.C2S_SetPushStatus)]
		void SetPushStatus(Session s, C2S_SetPushStatus req)
		{
			Account a = s.Account;
			a.NoticePush = req.allowNoticePush;
			a.GamePush = req.allowGamePush;
			a.NightNoticePush = req.allowNightNoticePush;
			s.Send(S2C_Protocol.S2C_SetPushStatus, new S2C_SetPushStatus
			{
				res = NetResult.NR_OK, allowNoticePush = a.NoticePush, allowGamePush = a.GamePush, allowNightNoticePush = a.NightNoticePush,
			});
		}
	}
}
