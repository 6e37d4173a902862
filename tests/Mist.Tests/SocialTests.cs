using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using AdaptiveCrypt;
using Mist.Common;
using Xunit;

/// <summary>The lobby of one player (the program's own start) and a second player beside it.</summary>
public sealed class SocialLobby : IDisposable
{
	public readonly Session Session = new Session("P-social");
	public readonly Peer Bob;

	public SocialLobby()
	{
		Session.Start(string.Format(Session.FirstStart, "Alice01"));
		Bob = new Peer(Session.Server, "P-social-bob", "Bobby01");
	}

	public void Dispose() { Bob.Dispose(); Session.Dispose(); }
}

/// <summary>The client's own chat connection, keeping the lines it receives instead of showing them.</summary>
sealed class ChatListener : ServerConnector_Chat
{
	public readonly List<S2C_ChatMSG> Lines = new List<S2C_ChatMSG>();

	protected override void ExecuteCommand(MemoryStream stream)
	{
		BinaryReader r = new BinaryReader(stream);
		int command = r.ReadInt32();
		byte[] body = r.ReadBytes(r.ReadInt32());
		if (command == (int)S2C_Protocol.S2C_ChatMsg) Lines.Add(ProtoLoader.DeserializeProtoObject<S2C_ChatMSG>(body));
	}
}

public class SocialTests : IClassFixture<SocialLobby>
{
	readonly SocialLobby lobby;
	public SocialTests(SocialLobby lobby) { this.lobby = lobby; }

	string Run(string commands) { lock (lobby) return lobby.Session.Run(commands); }

	[Fact]
	public void AnInviteAcceptedInTheFriendsWindowShowsInBothListsAndASecondInviteIsRefused()
	{
		long alice = lobby.Bob.Ask<S2C_SearchFriend>(3507, new C2S_SearchFriend { target_name = "Alice01" }, 2507).target_info.player_id;
		Assert.Equal(NetResult.NR_OK, lobby.Bob.Ask<S2C_InviteFriend>(3501, new C2S_InviteFriend { player_id = alice }, 2501).res);

		string screen = Run("tap LobbyUIManager.GoToFriend()\nwait 1s\ntap Tabs/AddFriends\nwait 2s\nshow\n");
		Assert.Contains("scroll_Invite/Grid/Cell_0/label_NickName  \"Bobby01\"", screen);
		screen = Run("tap scroll_Invite/Grid/Cell_0/UI_Cell_Friend_Invite.Reply_Accept()\ntap UI_Window_PopUp.OnOk()\nwait 2s\ntap Tabs/GameFriends\nwait 1s\nshow\n");
		Assert.Contains("scroll_Friend/Grid/Cell_0/label_NickName  \"Bobby01\"", screen);
		Assert.Contains("friendCountMax  \"1/30\"", screen);
		Assert.Contains(lobby.Bob.Ask<S2C_LoadFriendList>(3504, null, 2504).friend_info_list, f => f.name == "Alice01");

		// Found by name and invited again: the server refuses (already friends) and the window shows it.
		screen = Run("tap UI_Window_Friend.Open_Wnd_SearchFriend()\ntype ui_SearchFriend/label_NickName Bobby01\ntap UI_SearchFriend.Find_NickName()\nwait 2s\n"
			+ "tap ui_SearchFriend/UI_Friend/UI_Cell_Friend_Recommend.Invite_Friend()\ntap UI_Window_PopUp.OnOk()\nwait 2s\nshow\n");
		Assert.Contains("ui_SearchFriend/UI_Friend/label_NickName  \"Bobby01\"", screen);
		Assert.Contains("NetUI_ErrorResult/Content  \"Server error (" + (int)NetResult.NR_AlreadyFriend + ").\"", screen);
	}

	[Fact]
	public void AChatLineGoesThroughTheChatServerBothWaysFilteredAndABlankOneIsNotSent()
	{
		Run("tap LobbyUIManager.GoToChat()\nwait 2s\n");
		ChatListener bob = new ChatListener();
		bob.Connect("127.0.0.1", lobby.Session.Server.ChatPort);
		for (int i = 0; i < 100 && !bob.IsConnected; i++) System.Threading.Thread.Sleep(20);
		bob.Send(3302, new C2S_EnterChannelArg { guild = -1, name = "Bobby01", networkid = lobby.Bob.Id, shardid = 1 });
		string screen = Run("wait 1s\ntype label_Input hello badword friend\ntap UI_Window_Chat.OnInputText()\ntype label_Input    \ntap UI_Window_Chat.OnInputText()\nwait 1s\n");
		bob.Send(3300, new C2S_ChatMSG { networkid = lobby.Bob.Id, Msg = "hi Alice", languagecode = (int)MonoSingleton<LocalDataManager>.instance.Language_Get() });
		screen = Run("wait 2s\nshow\n");
		bob.ProcessCommands();
		bob.Close();

		S2C_ChatMSG line = Assert.Single(bob.Lines);
		Assert.Equal("Alice01", line.sender);
		Assert.Equal("hello ******* friend", line.Msg);
		Assert.Contains("main  \"hello ******* friend\"", screen);
		Assert.Contains("Bobby01", screen);
		Assert.Contains(":hi Alice", screen);
	}
}
