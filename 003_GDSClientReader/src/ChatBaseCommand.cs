/*
 * Decodes chat packets from the server out of a MemoryStream and hands each one to a handler for
 * its message type. Deserialize reads a 32-bit command id and returns a new handler, and Execute
 * then reads a 32-bit length and that many payload bytes from the same stream. Because both read
 * in order from the current stream position, Execute expects the stream to sit just past the id.
 * Execute decodes the payload into the handler's type and passes it to Run. The handlers update
 * the chat channel in PlayerInfo and ClientNetworkManager and queue ChatQueue entries on
 * ChatManager.
 */
using System;
using System.IO;

using Mist.Common;
using UnityEngine;
using UnityEngine.UI;

public abstract class ChatBaseCommand
{
	public abstract void Execute(MemoryStream stream);

	/// <summary>
	/// Returns null both for ids outside S2C_Protocol and for defined ids that have no handler, and
	/// the stream has moved past the 4-byte id either way.
	/// </summary>
	public static ChatBaseCommand Deserialize(MemoryStream stream)
	{
		// The reader is never disposed, because disposing a BinaryReader also closes the stream it
		// wraps.
		BinaryReader rd = new BinaryReader(stream);
		int nCommand = rd.ReadInt32();
		S2C_Protocol cmd = default(S2C_Protocol);
		if (Enum.IsDefined(typeof(S2C_Protocol), nCommand))
		{
			cmd = (S2C_Protocol)nCommand;
		}
		else
		{
			return null;
		}
		
		switch (cmd)
		{
		case S2C_Protocol.S2C_ChatMsg: return new ChatMsgCommand();
		case S2C_Protocol.S2C_EnterChannel: return new EnterChannelCommand();
		case S2C_Protocol.S2C_EventMsg: return new EventMsgCommand();
		case S2C_Protocol.S2C_ChangeChannel: return new ChangeChannelCommand();
		case S2C_Protocol.S2C_ChangeGuild:	return new ChangeGuildCommand();
		case S2C_Protocol.S2C_ChangeChatCategory: return new ChangeChatCategoryCommand();
		case S2C_Protocol.S2C_ChangeChatServer: return new ChatChangeServerCommand();
		default: return null;
		}
	}
}

public abstract class ChatCommand<T> : ChatBaseCommand
{
	public override void Execute(MemoryStream stream)
	{
		BinaryReader br = new BinaryReader(stream);
		int nLen = br.ReadInt32();
		// Rejects a negative length or one larger than the bytes left, so a length of 100 with 60
		// bytes remaining returns without reading and drops the message silently.
		if (nLen < 0 || nLen > stream.Length - stream.Position)
			return;
		
		byte[] buffer = new byte[nLen];
		// Read can return fewer bytes than asked for, and a short read abandons the message.
		int nLenRead = br.Read(buffer, 0, nLen);
		if (nLen != nLenRead)
			return;
		
		using (MemoryStream sstream = new MemoryStream(buffer))
		{
			T value;
			// Any exception while decoding drops the message without calling Run.
			try
			{
				value = ProtoLoader.DeserializeProtoObject<T>(buffer);
			}
			catch (System.Exception)
			{
				return;
			}
			
			Run(value);
		}
	}
	
	protected abstract void Run(T args);
}

public class ChatMsgCommand : ChatCommand<S2C_ChatMSG>
{
	protected override void Run(S2C_ChatMSG args)
	{
		// Messages for a language other than the client's current one are ignored.
		if (args.languagecode != (int)MonoSingleton<LocalDataManager>.instance.Language_Get())
			return;
		ChatManager.GetInstance().EnQueue(new ChatQueue(UI_Window_Chat.ChattingState.NORMAL, 0, args));
	}
}

public class EventMsgCommand : ChatCommand<S2C_EventMsg>
{
	protected override void Run(S2C_EventMsg args)
	{
		if (args.languagecode != (int)MonoSingleton<LocalDataManager>.instance.Language_Get())
			return;
		// Only item level-up events reach the chat queue.
		switch (args.msg.eventType)
		{
		case EventArg.EventType.Evt_ItemLevelUp: 
			ChatManager.GetInstance().EnQueue(new ChatQueue(UI_Window_Chat.ChattingState.SYSTEM, 2, args));
			break;
		default :
			break;
		}
	}
}

public class EnterChannelCommand : ChatCommand<S2C_EnterChannelArg>
{
	protected override void Run(S2C_EnterChannelArg args)
	{
		//체널 이동 성공
		if (args.res == NetResult.NR_OK && args.enteredchannel != 0)
		{
			// Success also needs a non-zero channel, and the channel is stored in both places
			// before ConnectChat runs.
			PlayerData.gPlayerData.PlayerInfo.ChatChannel = args.enteredchannel;
			ChatManager.GetInstance().EnQueue(new ChatQueue(UI_Window_Chat.ChattingState.SYSTEM, 1, args));
			ClientNetworkManager.GetInstance().ChatChannel = args.enteredchannel;
			ChatManager.GetInstance().ConnectChat(); 
		}
		//채널 이동 실패
		else if (args.res == NetResult.NR_FullChatChannel)
		{
			// When the channel is full, asks to enter again with channel -1 and the player's
			// account and shard.
			ClientNetworkManager.GetInstance().SendEnterChannel(-1, PlayerData.gPlayerData.PlayerInfo.AccountName, PlayerData.gPlayerData.PlayerInfo.AccountID, PlayerData.gPlayerData.PlayerInfo.ShardID);
		}
	}
}

public class ChangeChannelCommand : ChatCommand<S2C_ChangeChannelArg>
{
	protected override void Run(S2C_ChangeChannelArg args)
	{
		// Only NR_OK changes state, and any other result is ignored.
		switch (args.res)
		{
		case NetResult.NR_OK:
			PlayerData.gPlayerData.PlayerInfo.ChatChannel = args.changedchannel;
			ChatManager.GetInstance().EnQueue(new ChatQueue(UI_Window_Chat.ChattingState.SYSTEM, 3, args));
			ChatManager.GetInstance().SetChannelNumber(args.changedchannel);
			ClientNetworkManager.GetInstance().ChatChannel = args.changedchannel;
			break;
		default:
			break;
		}
	}
}

public class ChangeGuildCommand : ChatCommand<S2C_ChangeGuildArg>
{
	/// <summary>
	/// Guild changes are decoded but have no effect.
	/// </summary>
	protected override void Run(S2C_ChangeGuildArg args)
	{
	}
}

public class ChangeChatCategoryCommand : ChatCommand<S2C_ChangeChatCategoryArg>
{
	/// <summary>
	/// Category changes are decoded but have no effect.
	/// </summary>
	protected override void Run(S2C_ChangeChatCategoryArg args)
	{
	}
}

public class ChatChangeServerCommand : ChatCommand<S2C_ChangeChatServer>
{
	protected override void Run(S2C_ChangeChatServer args)
	{
		switch (args.res)
		{
		case NetResult.NR_OK:
			PlayerData.gPlayerData.PlayerInfo.ChatChannel = args.newchannel;
			ChatManager.GetInstance().EnQueue(new ChatQueue(UI_Window_Chat.ChattingState.SYSTEM, 6, args));
			ClientNetworkManager.GetInstance().ChatChannel = args.newchannel;

			// A message held in tmpChatText is sent on the new channel, then cleared so that it is
			// not sent twice.
			if(ClientNetworkManager.GetInstance().tmpChatText != string.Empty)
			{
				ClientNetworkManager.GetInstance().SendChatMsg(ClientNetworkManager.GetInstance().tmpChatText);
				ClientNetworkManager.GetInstance().tmpChatText = string.Empty;
			}
			break;
		case NetResult.NR_FullChatChannel:
			// A full channel queues a localized error string with state ALL and leaves the channel
			// unchanged.
			ChatManager.GetInstance().EnQueue(new ChatQueue(UI_Window_Chat.ChattingState.ALL, 10, Localization.Get("DESC_CHANNEL_ENTER_ERROR_FULL")));
			break;
		default:
			break;
		};
	}
}

public class PlayerDataEventArgs : EventArgs
{
	public S2C_GetPlayerInfoResponse PlayerData { get; set; }
}

/// <summary>
/// Pairs a display state and an integer category with a payload, which is a decoded message or, in
/// the full-channel case, a string.
/// </summary>
public class ChatQueue
{
	public UI_Window_Chat.ChattingState nowState;
	public int category;
	public object args;

	public ChatQueue ()
	{}

	public ChatQueue(UI_Window_Chat.ChattingState _state, int cat, object ag)
	{
		nowState = _state;
		category = cat;
		args = ag;
	}
}
