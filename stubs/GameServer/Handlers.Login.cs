// Stand-in for the game's servers: sign-in to the lobby (auth login, account creation, lobby entry,
// the first hero, the player's info, reconnect, keep-alive, tutorial progress and its rewards, return
// to the lobby). A second lobby entry of the same account kicks the first connection (DuplicatedConnect).
// Not the game's server code. The nickname rules re-create the checks of the client's
// UI_Window_CreateNickName; the security key is the text of a new GUID, as the client's UUID makes it.
//
// A new account starts at level 1 with 0 exp, portrait 1, tutorial step 0, no heroes (the lobby
// asks for one), 1000 gold, 100 gems, batteries 30 normal / 5 special / 5 train, nothing else.
using System;
using System.Text;
using Mist.Common;

namespace GameServer
{
	sealed partial class Account
	{
		/// <summary>Daily login reward kind, and the day (since 1970, UTC) its reward was last taken.</summary>
		public int DailyRewardType, RewardReceivedDay;
	}

	public sealed partial class Server
	{
		const int StartGold = 1000, StartGem = 100, StartBattery = 30, StartSpecialBattery = 5, StartTrainBattery = 5, StartPortrait = 1;
		const int ShardId = 1;

		/// <summary>The server's clock (Unix seconds, UTC), DayOffset days ahead of the real one; Today counts its days.</summary>
		static int Now { get { return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() + DayOffset * 86400; } }
		static int Today { get { return Now / 86400; } }

		int Grade(Account a) { return settings.GmPids.Contains(a.Pid) ? 1 : 0; }

		/// <summary>Auth login (both the intro's LE frames and the lobby's digits frames).</summary>
		[Handles(C2S_Protocol.C2S_Login, Anonymous = true)]
		void Login(Session s, C2S_Login req)
		{
			S2C_LoginResponse r = new S2C_LoginResponse();
			Account a = string.IsNullOrEmpty(req.PID) ? null : store.ByPid(req.PID);
			if (string.IsNullOrEmpty(req.PID))
				r.res = NetResult.NR_InvalidPlayerID;
			else if (a == null)
				r.res = NetResult.NR_RequireNickName;
			else
				r = LoginReply(s, a);
			s.Send(S2C_Protocol.S2C_LoginResponse, r);
		}

		[Handles(C2S_Protocol.C2S_CreateAccount, Anonymous = true)]
		void CreateAccount(Session s, C2S_CreateAccount req)
		{
			NetResult res = string.IsNullOrEmpty(req.PID) ? NetResult.NR_InvalidPlayerID
				: store.ByPid(req.PID) != null ? NetResult.NR_DuplicatedAccount
				: CheckNickName(req.playername);
			S2C_CreateAccountResponse r = new S2C_CreateAccountResponse { res = res };
			if (res == NetResult.NR_OK)
			{
				Account a = store.Create(req.PID);
				a.Language = req.language;
				a.Country = req.country;
				a.Region = req.region;
				a.Stats.name = req.playername;
				StartAccount(a);
				S2C_LoginResponse l = LoginReply(s, a);
				r.playerid = l.playerid;
				r.gameserver_ip = l.gameserver_ip;
				r.gameserver_port = l.gameserver_port;
				r.securekey = l.securekey;
				r.user_grade = l.user_grade;
			}
			s.Send(S2C_Protocol.S2C_CreateAccountResponse, r);
		}

		/// <summary>What a new account starts with (also after C2S_ResetPlayerDB).</summary>
		static void StartAccount(Account a)
		{
			a.Stats.level = 1;
			a.Stats.portrait = StartPortrait;
			a.Set(Price.Gold, StartGold);
			a.Set(Price.Gem, StartGem);
			a.Battery(BatteryKind.Battery).battery = StartBattery;
			a.Battery(BatteryKind.SpecialBattery).battery = StartSpecialBattery;
			a.Battery(BatteryKind.TrainBattery).battery = StartTrainBattery;
		}

		/// <summary>Hands out a new security key and names this stand-in's game server.</summary>
		S2C_LoginResponse LoginReply(Session s, Account a)
		{
			a.SecureKey = Guid.NewGuid().ToString("D");
			s.Account = a;
			return new S2C_LoginResponse
			{
				res = NetResult.NR_OK, playerid = a.Id, gameserver_ip = Host, gameserver_port = GamePort,
				securekey = a.SecureKey, user_grade = Grade(a),
			};
		}

		/// <summary>The checks of UI_Window_CreateNickName, plus names already taken.</summary>
		NetResult CheckNickName(string name)
		{
			if (string.IsNullOrEmpty(name) || name.IndexOf(' ') >= 0) return NetResult.NR_UnusableNickName;
			bool allDigits = true;
			foreach (char c in name)
			{
				if (c < '0' || c > '9') allDigits = false;
				if (c >= '\u3131' && c <= '\u3163') return NetResult.NR_UnusableNickName;   // Korean jamo
			}
			if (allDigits) return NetResult.NR_UnusableNickName;
			int bytes = Encoding.UTF8.GetByteCount(name);
			if (bytes < 6) return NetResult.NR_NickNameLengthTooShort;
			if (bytes > 16) return NetResult.NR_NickNameLengthTooLong;
			if (store.ByName(name) != null) return NetResult.NR_DuplicatedNickName;
			return NetResult.NR_OK;
		}

		[Handles(C2S_Protocol.C2S_EnterLobby, Anonymous = true)]
		void EnterLobby(Session s, C2S_EnterLobby req)
		{
			Account a = store.ById(req.playerid);
			S2C_EnterLobbyResponse r = new S2C_EnterLobbyResponse();
			if (a == null)
				r.res = NetResult.NR_InvalidPlayerID;
			else if (a.SecureKey == null || a.SecureKey != req.securitykey)
				r.res = NetResult.NR_InvalidSecurityKey;
			else
			{
				foreach (Session old in GameSessionsOf(a))
					if (old != s) Kick(old, EnumKickType.KickType_DuplicatedConnect);   // the same account from elsewhere
				s.Account = a;
				DailyUpkeep(a);
				r.res = NetResult.NR_OK;
				r.servername = ServerName;
				r.chat_server_list.Add(new S2C_EnterLobbyResponse.ChatServerList { server_ip = Host, server_port = ChatPort, first_channel = 1, last_channel = ChatChannels });
				r.is_need_select_hero = a.Info.heroInfos.Count == 0;
			}
			s.Send(S2C_Protocol.S2C_EnterLobbyResponse, r);
		}

		/// <summary>Adds a hero of the chosen class (GDE_ClassType 1..4) and makes it the selected one.</summary>
		[Handles(C2S_Protocol.C2S_CreateCharacter)]
		void CreateCharacter(Session s, C2S_CreateCharacter req)
		{
			Account a = s.Account;
			S2C_CreateCharacterResponse r = new S2C_CreateCharacterResponse();
			if (req.charactertype < 1 || req.charactertype > 4)
				r.res = NetResult.NR_InvalidCharacterType;
			else if (a.Info.heroInfos.Exists(h => h.h_herotype == req.charactertype))
				r.res = NetResult.NR_DuplicatedCharaterType;
			else
			{
				AddHero(a, req.charactertype);
				a.Stats.last_selected_hero_id = req.charactertype;
				r.res = NetResult.NR_OK;
			}
			s.Send(S2C_Protocol.S2C_CreateCharacterResponse, r);
		}

		/// <summary>A hero of that class with the class's starting gear, worn (LobbyManager's offline inventory: StartItem rows but helmets).</summary>
		static void AddHero(Account a, int charactertype)
		{
			a.Info.heroInfos.Add(new HeroInfoArgs { h_heroid = a.NewSerial(), h_herotype = charactertype });
			foreach (GDS_ClientDefine.GDS_Item row in GameData.Table<GDS_ClientReader.GDS_ItemMgr>().DataList.Values)
				if (row.StartItem && (int)row.Req_Class == charactertype && row.ItemEquipSlot != GDE_EquipSlot.GDE_EquipSlot_Helmet)
				{
					ItemInfoArgs gear = ItemRules.Create(a, row.ID, 1);
					gear.owner_flag = charactertype;
					a.Info.itemInfos.Add(gear);
				}
		}

		[Handles(C2S_Protocol.C2S_GetPlayerInfo)]
		void GetPlayerInfo(Session s, C2S_GetPlayerInfo req)
		{
			s.Send(S2C_Protocol.S2C_GetPlayerInfoResponse, PlayerInfo(s.Account, req.notice_sequence, req.event_sequence));
			s.HasPlayerInfo = true;
		}

		[Handles(C2S_Protocol.C2S_ReturnToLobby)]
		void ReturnToLobby(Session s, C2S_ReturnToLobby req)
		{
			s.Send(S2C_Protocol.S2C_GetPlayerInfoResponse, PlayerInfo(s.Account, req.notice_sequence, req.event_sequence));
			s.HasPlayerInfo = true;
		}

		/// <summary>The whole player as the client reads it; notices and events only for a client with another sequence.</summary>
		S2C_GetPlayerInfoResponse PlayerInfo(Account a, int noticeSequence, int eventSequence)
		{
			DailyUpkeep(a);
			ChallengeNewDay(a);
			RefreshPackageShops(a);
			MonthlyGems(a);
			ItemRules.GrantGrowth(a);
			TrainSettle();
			a.Stats.daily_reset_time = (Today + 1) * 86400;
			S2C_GetPlayerInfoResponse r = new S2C_GetPlayerInfoResponse
			{
				res = NetResult.NR_OK, server_time = Now, loginCount = a.LoginCount, dailyRewardType = a.DailyRewardType,
				receivedReward = a.RewardReceivedDay == Today, chatChannel = 1, newtorkplayerid = a.Id, player_shard_id = ShardId,
				playerInfo = a.Info, notice_sequence = store.NoticeSequence, event_sequence = store.EventSequence,
			};
			r.currency_per_month.AddRange(a.CurrencyPerMonth);
			r.mission_info_list.AddRange(a.Missions);
			foreach (var c in a.Currencies)
				r.currency_info_list.Add(new S2C_GetPlayerInfoResponse.PlayerCurrencyInfo { price_type = c.Key, price_value = c.Value });
			r.active_packageshop_list.AddRange(a.ActivePackageShops);
			if (noticeSequence != store.NoticeSequence)
			{
				r.notice_info = new S2C_GetPlayerInfoResponse.NoticeInfoList();
				r.notice_info.list.AddRange(store.Notices);
			}
			if (eventSequence != store.EventSequence)
			{
				r.event_info = new S2C_GetPlayerInfoResponse.EventInfoList();
				r.event_info.list.AddRange(store.Events);
			}
			return r;
		}

		/// <summary>A dropped game connection comes back with the key of its login.</summary>
		[Handles(C2S_Protocol.C2S_ReconnectServer, Anonymous = true)]
		void ReconnectServer(Session s, C2S_ReconnectServer req)
		{
			Account a = store.ById(req.playernetid);
			S2C_ReconnectServerResponse r = new S2C_ReconnectServerResponse();
			if (a == null)
				r.res = NetResult.NR_InvalidPlayerID;
			else if (a.SecureKey == null || a.SecureKey != req.securitykey)
				r.res = NetResult.NR_InvalidSecurityKey;
			else
			{
				s.Account = a;
				r.res = NetResult.NR_OK;
				r.connected_server_name = ServerName;
			}
			s.Send(S2C_Protocol.S2C_ReconnectServerResponse, r);
		}

		/// <summary>Keep-alive; the client waits for no reply.</summary>
		[Handles(C2S_Protocol.C2S_AliveCall)]
		void AliveCall(Session s) { }

		/// <summary>
		/// The tutorial step just done (TutorialController.Save_Tutorial: a step of the TutorialStep
		/// table). A step past the saved one gives its reward (RewardType, RewardItemID, RewardNum) once.
		/// </summary>
		[Handles(C2S_Protocol.C2S_SaveTutorialIndex)]
		void SaveTutorialIndex(Session s, C2S_SaveTutorialIndex req)
		{
			Account a = s.Account;
			GDS_ClientDefine.GDS_TutorialStep step;
			GameData.Table<GDS_ClientReader.GDS_TutorialStepMgr>().DataList.TryGetValue(req.tutorial_index, out step);
			bool reward = step != null && req.tutorial_index > a.Stats.tutorial_index && step.RewardType != GDE_RewardType.GDE_RewardType_None;
			S2C_SaveTutorialIndex r = new S2C_SaveTutorialIndex { tutorial_index = req.tutorial_index };
			r.res = step == null ? NetResult.NR_NotFoundTutorialStepScript
				: reward ? CheckReward((int)step.RewardType, step.RewardItemID, step.RewardNum) : NetResult.NR_OK;
			if (r.res == NetResult.NR_OK)
			{
				if (reward)
				{
					Granted g = new Granted();
					GiveReward(a, (int)step.RewardType, step.RewardItemID, step.RewardNum, g);
					r.reward_info.AddRange(g.Rewards);
					r.create_item.AddRange(g.Items);
				}
				a.Stats.tutorial_index = req.tutorial_index;
			}
			s.Send(S2C_Protocol.S2C_SaveTutorialIndex, r);
		}
	}
}
