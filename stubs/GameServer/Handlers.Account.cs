// Stand-in for the game's servers: account settings: push consent (2810, 2811), the main portrait
// (UI_Window_AccountInfo; 3022 -> 2022, a MainPortrait row) and the language (3025 -> 2025). Not the
// game's server code.
using GDS_ClientReader;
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

		[Handles(C2S_Protocol.C2S_ChangePortrait)]
		void ChangePortrait(Session s, C2S_ChangePortrait req)
		{
			bool known = GameData.Table<GDS_MainPortraitMgr>().DataList.ContainsKey(req.portrait);
			if (known) s.Account.Stats.portrait = req.portrait;
			s.Send(S2C_Protocol.S2C_ChangePortrait, new S2C_ChangePortrait
			{
				res = known ? NetResult.NR_OK : NetResult.NR_InvalidPortraitID, portrait = s.Account.Stats.portrait,
			});
		}

		/// <summary>The language the player picked: a UI_AccountInfo_Language.LanguageCode name (UI_Helper.GetLanguageName).</summary>
		[Handles(C2S_Protocol.C2S_SaveCurrLanguageCode)]
		void SaveCurrLanguageCode(Session s, C2S_SaveCurrLanguageCode req)
		{
			bool ok = req.language_code != null && System.Enum.IsDefined(typeof(UI_AccountInfo_Language.LanguageCode), req.language_code);
			if (ok) s.Account.Language = req.language_code;
			s.Send(S2C_Protocol.S2C_SaveCurrLanguageCode, new S2C_SaveCurrLanguageCode
			{
				res = ok ? NetResult.NR_OK : NetResult.NR_InvalidParam, language_code = s.Account.Language ?? "",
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
