using System;
using System.Text.RegularExpressions;
using Mist.Common;
using Xunit;

/// <summary>One lobby for the mail and daily login reward tests: a new player just arrived.</summary>
public sealed class MailLobby : IDisposable
{
	public const string Name = "Mailer13";
	public readonly Session Session = new Session("P-mail13");

	public MailLobby() { Session.Start(string.Format(Session.FirstStart, Name)); }

	public void Dispose() { Session.Dispose(); }
}

public class MailTests : IClassFixture<MailLobby>
{
	readonly MailLobby lobby;
	public MailTests(MailLobby lobby) { this.lobby = lobby; }

	static PlayerData Pd { get { return PlayerData.gPlayerData; } }
	static ProtocolHandler Net { get { return LobbyManager.GetInstance().GetProtocolHandler(); } }
	static int Gold { get { return Pd.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold); } }

	void Wait() { lobby.Session.Run("wait 1s\n"); }

	static long Serial(string said) { return long.Parse(Regex.Match(said, @"mail (\d+) sent").Groups[1].Value); }

	[Fact]
	public void AMailsItemsReachThePlayerAndTheMailGoesWhileAMailWithoutItemsIsRefusedThenDeletedAndTakingAllStopsAtTheFriendPointCap()
	{
		// The operator's typed line mails the player; the new-mail notice (2435) reaches the lobby.
		long gift = Serial(lobby.Session.Run("server mail " + MailLobby.Name + " 1 1 500 Gold gift\n"));
		long letter = Serial(lobby.Session.Run("server mail " + MailLobby.Name + " 0 Hello\n"));
		int gold = Gold;
		string screen = lobby.Session.Run("until _LabelMailCount  \"2\"\nshow\n");
		Assert.Contains("TopBarPrefab/NewMailEffect/_LabelMailCount  \"2\"", screen);
		Assert.True(Pd.HasNewMail);
		Assert.Equal(2, Pd.unread_mail_count);

		// The top bar's badge opens the box (newest first); the gift's receive button takes the gold and
		// the reward popup names it.
		screen = lobby.Session.Run("tap UI_TobBarWindow.Btn_MailBox()\nuntil Mail_1/MailInfoCell\ntap Mail_1/MailInfoCell.Event_OpenMail()\n"
			+ "until UI_MailViewer.Event_ReciveItems()\ntap UI_MailViewer.Event_ReciveItems()\nuntil label_RewardDesc\nshow\ntap UI_MailReward_Popup.ClosePopup()\n");
		Assert.Contains("mailReward/label_RewardDesc  \"Gold\"", screen);
		Assert.Equal(gold + 500, Gold);
		Assert.Null(Pd.Mail_Find(gift));

		// Nothing to take: refused, the mail stays (checked once its viewer is open); the viewer's button
		// deletes such a mail instead, and with the box empty the top bar's mail count is gone.
		Net.Send_GetMailItem(new S2C_GetMailDetailInfo { mail_serial_id = letter });
		lobby.Session.Run("tap Mail_0/MailInfoCell.Event_OpenMail()\nuntil UI_MailViewer.Event_ReciveItems()\n");
		Assert.Equal(gold + 500, Gold);
		Assert.NotNull(Pd.Mail_Find(letter));
		screen = lobby.Session.Run("tap UI_MailViewer.Event_ReciveItems()\nwait 1s\nshow\n");
		Assert.Null(Pd.Mail_Find(letter));
		Assert.DoesNotContain("_LabelMailCount", screen);

		// Taking all of an item and then friend points empties the box: the reward popup keeps the item's
		// icon and name, and the box's unread count goes.
		lobby.Session.Run("server mail " + MailLobby.Name + " 1 11 10 Friend points\nserver mail " + MailLobby.Name + " 2 63001 1 Stone\n");
		screen = lobby.Session.Run("until _LabelMailCount  \"2\"\ntap UI_Window_MailBox.CloseWindow()\ntap UI_TobBarWindow.Btn_MailBox()\nuntil Mail_1/MailInfoCell\nshow\n");
		Assert.Contains("mailUnreadCount/Label  \"2\"", screen);
		screen = lobby.Session.Run("tap UI_MailList.NotifyEvent_MailReciveAll()\nuntil UI_MailReward_Popup.ClosePopup()\nshow\ntap UI_MailReward_Popup.ClosePopup()\n");
		Assert.Contains("mailReward/itemIcon/ItemIcon  sprite:Item_63001", screen);
		Assert.Contains("mailReward/label_RewardDesc  \"Upgrade Stone\"", screen);
		Assert.DoesNotContain("mailUnreadCount", screen);

		// Taking all stops below MaxFriendPoint (1000), as a single take would: the oldest mail stays.
		foreach (int points in new[] { 500, 400, 300 })
			lobby.Session.Run("server mail " + MailLobby.Name + " 1 11 " + points + " Friend points\n");
		screen = lobby.Session.Run("until _LabelMailCount  \"3\"\ntap UI_Window_MailBox.CloseWindow()\ntap UI_TobBarWindow.Btn_MailBox()\nuntil Mail_2/MailInfoCell\n"
			+ "tap UI_MailList.NotifyEvent_MailReciveAll()\nuntil _LabelMailCount  \"1\"\nshow\ntap UI_MailReward_Popup.ClosePopup()\ntap UI_Window_MailBox.CloseWindow()\n");
		Assert.Contains("_LabelFriendPoint  \"710/1000\"", screen);
		Assert.Contains("_LabelMailCount  \"1\"", screen);

		// A mail of an item then friend points past the cap: its viewer refuses the take with the
		// friend-point popup, stays open and sends nothing.
		long full = lobby.Session.Server.SendMail(MailLobby.Name, "Stone and points",
			new TotalRewardInfo { type = (int)GDE_RewardType.GDE_RewardType_Item, param1 = 63001, param2 = 1 },
			new TotalRewardInfo { type = (int)GDE_RewardType.GDE_RewardType_Curruncy, param1 = (int)GDE_PriceType.GDE_PriceType_FriendPoint, param2 = 300 });
		screen = lobby.Session.Run("until _LabelMailCount  \"2\"\ntap UI_TobBarWindow.Btn_MailBox()\nuntil Mail_1/MailInfoCell\ntap Mail_0/MailInfoCell.Event_OpenMail()\n"
			+ "until UI_MailViewer.Event_ReciveItems()\ntap UI_MailViewer.Event_ReciveItems()\nwait 1s\nshow\ntap UI_Window_PopUp.OnOk()\ntap UI_Window_MailBox.CloseWindow()\n");
		Assert.Contains("Window_PopUpPrefab/TextContent  \"Your friend points are full.\"", screen);
		Assert.Contains("mailViewer/label_Title  \"Stone and points\"", screen);
		Assert.NotNull(Pd.Mail_Find(full));
	}

	[Fact]
	public void TheDailyRewardWindowTakesTheDaysRewardOnceAndMarksItsSlot()
	{
		Assert.Equal(1, Pd.PlayerInfo.DailyLoginCount);
		Assert.False(Pd.PlayerInfo.DailyRewardReceive);
		int gold = Gold;

		// Opening the window claims the day (3401 -> 2401): DailyLogin row 1 gives 1000 gold; the
		// day's slot plays its receive and then the acquisition popup shows the reward.
		string screen = lobby.Session.Run("tap LobbyUIManager.GoToDailyLoginReward()\nwait 2s\nshow\n");
		Assert.True(Pd.PlayerInfo.DailyRewardReceive);
		Assert.Equal(gold + 1000, Gold);
		Assert.Contains("label_ItemName  \"Gold x1000\"", screen);
		var window = (UI_Window_DailyLoginReward)LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.DailyLoginReward);
		Assert.Equal(EDailyRewardSlotState.Receive, window.GetRewardState(1));

		// A second claim the same day is refused.
		Net.Send_DailyLoginReward(1);
		Wait();
		Assert.Equal(gold + 1000, Gold);
	}
}
