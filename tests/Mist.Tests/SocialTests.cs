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
	public readonly List<S2C_EventMsg> Events = new List<S2C_EventMsg>();

	protected override void ExecuteCommand(MemoryStream stream)
	{
		BinaryReader r = new BinaryReader(stream);
		int command = r.ReadInt32();
		byte[] body = r.ReadBytes(r.ReadInt32());
		if (command == (int)S2C_Protocol.S2C_ChatMsg) Lines.Add(ProtoLoader.DeserializeProtoObject<S2C_ChatMSG>(body));
		if (command == (int)S2C_Protocol.S2C_EventMsg) Events.Add(ProtoLoader.DeserializeProtoObject<S2C_EventMsg>(body));
	}
}

public class SocialTests : IClassFixture<SocialLobby>
{
	readonly SocialLobby lobby;
	public SocialTests(SocialLobby lobby) { this.lobby = lobby; }

	string Run(string commands) { lock (lobby) return lobby.Session.Run(commands); }

	// The friends-list row (or invite row) that shows this name, e.g. "Cell_1".
	static string Row(string screen, string list, string name)
	{
		string row = System.Text.RegularExpressions.Regex.Match(screen, list + @"/Grid/(Cell_\d+)/label_NickName  """ + name + @"""").Groups[1].Value;
		Assert.True(row.Length > 0, name + " not in " + list);
		return list + "/Grid/" + row;
	}

	[Fact]
	public void InvitesAcceptedOrRefusedInTheFriendsWindowShowInBothListsAndAFriendsDetailsOpenBeforeADelete()
	{
		using (Peer carol = new Peer(lobby.Session.Server, "P-social-carol", "Carol01"))
		using (Peer dave = new Peer(lobby.Session.Server, "P-social-dave", "Dave001"))
		{
			long alice = lobby.Bob.Ask<S2C_SearchFriend>(3507, new C2S_SearchFriend { target_name = "Alice01" }, 2507).target_info.player_id;
			foreach (Peer p in new[] { lobby.Bob, carol, dave })
				Assert.Equal(NetResult.NR_OK, p.Ask<S2C_InviteFriend>(3501, new C2S_InviteFriend { player_id = alice }, 2501).res);

			string screen = Run("tap LobbyUIManager.GoToFriend()\nwait 1s\ntap Tabs/AddFriends\nwait 2s\nshow\n");
			screen = Run("tap " + Row(screen, "scroll_Invite", "Carol01") + "/UI_Cell_Friend_Invite.Reply_Refuse()\ntap UI_Window_PopUp.OnOk()\nwait 2s\nshow\n");
			Assert.DoesNotContain("\"Carol01\"", screen);
			foreach (string name in new[] { "Bobby01", "Dave001" })
				screen = Run("tap " + Row(screen, "scroll_Invite", name) + "/UI_Cell_Friend_Invite.Reply_Accept()\ntap UI_Window_PopUp.OnOk()\nwait 2s\nshow\n");
			screen = Run("tap Tabs/GameFriends\nwait 1s\nshow\n");
			Row(screen, "scroll_Friend", "Bobby01");
			Assert.Contains("friendCountMax  \"2/30\"", screen);
			Assert.Contains(lobby.Bob.Ask<S2C_LoadFriendList>(3504, null, 2504).friend_info_list, f => f.name == "Alice01");
			Assert.DoesNotContain(carol.Ask<S2C_LoadFriendList>(3504, null, 2504).friend_info_list, f => f.name == "Alice01");

			// A gift to Bob (3505): the sender gets the GiftFriendPoint constant's 10 friend points, and the
			// row's gift button stays off for a day, so a second tap sends nothing.
			string bobRow = Row(screen, "scroll_Friend", "Bobby01");
			screen = Run("tap " + bobRow + "/UI_Cell_Friend_Game.Send_Gift()\nwait 2s\ntap " + bobRow + "/UI_Cell_Friend_Game.Send_Gift()\nwait 2s\nshow\n");
			Assert.Contains("_LabelFriendPoint  \"10/1000\"", screen);
			Assert.Equal(10, PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_FriendPoint));

			// Another player's details (3600 -> 2600) open from the friend's row; then the friend is deleted.
			string daveRow = Row(screen, "scroll_Friend", "Dave001");
			screen = Run("tap " + daveRow + "/UI_Cell_Friend_Game.Show_InfoDetail()\nwait 2s\nshow\n");
			Assert.Contains("Challenge_OtherStatus(Clone)/UI_Window_OtherStatus.CloseWindow()", screen);
			Assert.Equal(dave.Id, PlayerData.gPlayerData.NetPlayerInfo.player_id);
			Assert.Equal("Dave001", PlayerData.gPlayerData.NetPlayerName);
			screen = Run("tap UI_Window_OtherStatus.CloseWindow()\nwait 1s\ntap " + daveRow + "/UI_Cell_Friend_Game.Del_Friend()\ntap UI_Window_PopUp.OnOk()\nwait 2s\nshow\n");
			Assert.DoesNotContain("\"Dave001\"", screen);
			Assert.Contains("friendCountMax  \"1/30\"", screen);
			Assert.DoesNotContain(dave.Ask<S2C_LoadFriendList>(3504, null, 2504).friend_info_list, f => f.name == "Alice01");
		}

		// Found by name and invited again: the server refuses (already friends) and the window shows it.
		string shown = Run("tap UI_Window_Friend.Open_Wnd_SearchFriend()\ntype ui_SearchFriend/label_NickName Bobby01\ntap UI_SearchFriend.Find_NickName()\nuntil UI_Friend/label_NickName\n"
			+ "tap ui_SearchFriend/UI_Friend/UI_Cell_Friend_Recommend.Invite_Friend()\ntap UI_Window_PopUp.OnOk()\nwait 2s\nshow\n");
		Assert.Contains("ui_SearchFriend/UI_Friend/label_NickName  \"Bobby01\"", shown);
		Assert.Contains("NetUI_ErrorResult/Content  \"Server error (" + (int)NetResult.NR_AlreadyFriend + ").\"", shown);

		// The search popup opened again shows its hint; the same name typed again is what is searched. A
		// name nobody has gets the popup's notice.
		shown = Run("tap UI_SearchFriend.Close()\ntap UI_Window_Friend.Open_Wnd_SearchFriend()\ntype ui_SearchFriend/label_NickName Bobby01\ntap UI_SearchFriend.Find_NickName()\n"
			+ "until UI_Friend/label_NickName\nshow\n");
		Assert.Contains("ui_SearchFriend/UI_Friend/label_NickName  \"Bobby01\"", shown);
		shown = Run("tap UI_SearchFriend.Close()\ntap UI_Window_Friend.Open_Wnd_SearchFriend()\ntype ui_SearchFriend/label_NickName Nobody01\n"
			+ "tap UI_SearchFriend.Find_NickName()\nuntil go_Fail\nshow\n");
		Assert.Contains("ui_SearchFriend/go_Fail/label_Fail  \"No player has that ID.\"", shown);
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

		S2C_ChatMSG line = Assert.Single(bob.Lines);
		Assert.Equal("Alice01", line.sender);
		Assert.Equal("hello ******* friend", line.Msg);
		Assert.Contains("main  \"hello ******* friend\"", screen);
		Assert.Contains("Bobby01", screen);
		Assert.Contains(":hi Alice", screen);

		// An item notice (what the item acquisition window sends for a grade 4+ item, 3301): everyone
		// in the channel gets it, the sender too, and it shows as a system line with the item's name.
		ClientNetworkManager.GetInstance().SendEventMsg(new NetworkData.ItemInfo { itemTypeID = 30045 });
		screen = Run("wait 2s\nshow\n");
		bob.ProcessCommands();
		S2C_EventMsg notice = Assert.Single(bob.Events);
		Assert.Equal("Alice01", notice.msg.eventValues[2].value);
		Assert.Equal("30045", notice.msg.eventValues[3].value);
		Assert.Contains("item  \"[Starfall Blade]\"", screen);

		// A channel that no chat server serves is refused in the window; channel 2 reconnects (3306)
		// and what is said there no longer reaches Bob in channel 1.
		screen = Run("type inputChannel 99\ntap UI_Window_Chat.OnChangeChannel()\nwait 1s\nshow\n");
		Assert.Contains("The channel does not exist.", screen);
		screen = Run("type inputChannel 2\ntap UI_Window_Chat.OnChangeChannel()\nwait 2s\ntype label_Input anyone here\ntap UI_Window_Chat.OnInputText()\nwait 1s\nshow\n");
		Assert.Contains("label_Title  \"Channel 2\"", screen);
		Assert.Contains("Entered channel 2.", screen);
		Assert.Equal(2, ClientNetworkManager.GetInstance().ChatChannel);
		bob.ProcessCommands();
		Assert.Single(bob.Lines);
		Run("type inputChannel 1\ntap UI_Window_Chat.OnChangeChannel()\nwait 2s\n");
		bob.Close();
	}
}
