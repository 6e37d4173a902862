// Stand-in for the game's servers: the chat server (ServerConnector_Chat connections: LE frames, plain
// protobuf). Not the game's server code. One chat server with channels 1..ChatChannels; a player
// enters channel 1, and what one says goes to the others in the same channel.
using Mist.Common;

namespace GameServer
{
	public sealed partial class Server
	{
		const int ChatChannels = 10;

		/// <summary>ChatClient sends this once connected (guild -1 on the first entry).</summary>
		[Handles(C2S_Protocol.C2S_EnterChannel, Anonymous = true)]
		void EnterChannel(Session s, C2S_EnterChannelArg req)
		{
			s.ChatName = req.name;
			s.NetworkId = req.networkid;
			s.ShardId = req.shardid;
			if (s.Channel == 0) s.Channel = 1;
			s.Send(S2C_Protocol.S2C_EnterChannel, new S2C_EnterChannelArg { res = NetResult.NR_OK, enteredchannel = s.Channel });
		}

		[Handles(C2S_Protocol.C2S_ChatMSG, Anonymous = true)]
		void ChatMsg(Session s, C2S_ChatMSG req)
		{
			if (s.Channel == 0) return;
			S2C_ChatMSG m = new S2C_ChatMSG { sender = s.ChatName, networkid = s.NetworkId, shardid = s.ShardId, Msg = req.Msg, languagecode = req.languagecode };
			foreach (Session o in SessionsWhere(o => o != s && o.IsChat && o.Channel == s.Channel))
				o.Send(S2C_Protocol.S2C_ChatMsg, m);
		}

		[Handles(C2S_Protocol.C2S_EventMSG, Anonymous = true)]
		void EventMsg(Session s, C2S_EventMsg req)
		{
			if (s.Channel == 0) return;
			S2C_EventMsg m = new S2C_EventMsg { msg = req.msg, languagecode = req.languagecode };
			foreach (Session o in SessionsWhere(o => o != s && o.IsChat && o.Channel == s.Channel))
				o.Send(S2C_Protocol.S2C_EventMsg, m);
		}
	}
}
