// Stand-in for the game's servers: the chat server (ServerConnector_Chat connections: LE frames, plain
// protobuf). Not the game's server code. One chat server with channels 1..ChatChannels, named in the
// lobby reply. A connection enters channel 1 (3302), or the channel it asks for when it comes back
// through ChatClient's change of server (3306, sent first on a new connection); what one says (3300)
// goes to the others in the same channel, and an event message (3301, an item notice) to everyone in
// it. The text arrives already filtered by the client (GameDB.ChangeChatFilter) and is passed as it is;
// an empty message is dropped. The client shows no notice of other users entering or leaving, so none
// is sent; guild and category changes (3304, 3305) are answered and change nothing.
using Mist.Common;

namespace GameServer
{
	public sealed partial class Server
	{
		const int ChatChannels = 10;

		static bool ValidChannel(int channel) { return channel >= 1 && channel <= ChatChannels; }

		static void Speaker(Session s, string name, long networkId, int shardId)
		{
			s.ChatName = name ?? "";
			s.NetworkId = networkId;
			s.ShardId = shardId;
		}

		/// <summary>ChatClient sends this once connected (guild -1 on the first entry).</summary>
		[Handles(C2S_Protocol.C2S_EnterChannel, Anonymous = true)]
		void EnterChannel(Session s, C2S_EnterChannelArg req)
		{
			if (!s.IsChat) return;
			Speaker(s, req.name, req.networkid, req.shardid);
			if (s.Channel == 0) s.Channel = 1;
			s.Send(S2C_Protocol.S2C_EnterChannel, new S2C_EnterChannelArg { res = NetResult.NR_OK, enteredchannel = s.Channel });
		}

		/// <summary>The client's channel change (UI_Window_Chat.OnChangeChannel) reconnects and sends this first.</summary>
		[Handles(C2S_Protocol.C2S_ChangeChatServer, Anonymous = true)]
		void ChangeChatServer(Session s, C2S_ChangeChatServer req)
		{
			if (!s.IsChat) return;
			Speaker(s, req.name, req.networkid, req.shardid);
			NetResult res = ValidChannel(req.newchannel) ? NetResult.NR_OK : NetResult.NR_InvalidChannelNumber;
			if (res == NetResult.NR_OK) s.Channel = req.newchannel;
			s.Send(S2C_Protocol.S2C_ChangeChatServer, new S2C_ChangeChatServer { res = res, newchannel = s.Channel });
		}

		[Handles(C2S_Protocol.C2S_ChangeChannel, Anonymous = true)]
		void ChangeChannel(Session s, C2S_ChangeChannelArg req)
		{
			if (!s.IsChat || s.Channel == 0) return;
			NetResult res = ValidChannel(req.newChannel) ? NetResult.NR_OK : NetResult.NR_InvalidChannelNumber;
			if (res == NetResult.NR_OK) s.Channel = req.newChannel;
			s.Send(S2C_Protocol.S2C_ChangeChannel, new S2C_ChangeChannelArg { res = res, changedchannel = s.Channel });
		}

		[Handles(C2S_Protocol.C2S_ChangeGuild, Anonymous = true)]
		void ChangeGuild(Session s, C2S_ChangeGuildArg req)
		{
			if (!s.IsChat) return;
			s.Send(S2C_Protocol.S2C_ChangeGuild, new S2C_ChangeGuildArg { res = NetResult.NR_OK, changedGuild = req.newGuild });
		}

		[Handles(C2S_Protocol.C2S_ChangeChatCategory, Anonymous = true)]
		void ChangeChatCategory(Session s, C2S_ChangeChatCategoryArg req)
		{
			if (!s.IsChat) return;
			s.Send(S2C_Protocol.S2C_ChangeChatCategory, new S2C_ChangeChatCategoryArg { res = NetResult.NR_OK });
		}

		/// <summary>The sender shows its own line itself (ChatClient.SendChatMsg), so it gets no copy.</summary>
		[Handles(C2S_Protocol.C2S_ChatMSG, Anonymous = true)]
		void ChatMsg(Session s, C2S_ChatMSG req)
		{
			if (!s.IsChat || s.Channel == 0 || string.IsNullOrWhiteSpace(req.Msg)) return;
			S2C_ChatMSG m = new S2C_ChatMSG { sender = s.ChatName, networkid = s.NetworkId, shardid = s.ShardId, Msg = req.Msg, languagecode = req.languagecode };
			foreach (Session o in SessionsWhere(o => o != s && o.IsChat && o.Channel == s.Channel))
				o.Send(S2C_Protocol.S2C_ChatMsg, m);
		}

		/// <summary>The sender does not show its own event, so everyone in the channel gets it.</summary>
		[Handles(C2S_Protocol.C2S_EventMSG, Anonymous = true)]
		void EventMsg(Session s, C2S_EventMsg req)
		{
			if (!s.IsChat || s.Channel == 0 || req.msg == null) return;
			S2C_EventMsg m = new S2C_EventMsg { msg = req.msg, languagecode = req.languagecode };
			foreach (Session o in SessionsWhere(o => o.IsChat && o.Channel == s.Channel))
				o.Send(S2C_Protocol.S2C_EventMsg, m);
		}
	}
}
