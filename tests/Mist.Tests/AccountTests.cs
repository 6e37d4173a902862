using System;
using GameServer;
using GDS_ClientDefine;
using Xunit;

/// <summary>The lobby's account info and a GM's cheats, from the program's start against the server stand-in.</summary>
public class AccountTests
{
	static ZENNOBEX_Mist Push { get { return MonoSingleton<ZENNOBEX_Mist>.instance; } }
	static int Gold { get { return PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold); } }

	[Fact]
	public void ACouponAndAGmCheatReachTheServerAndChangeThePlayersGold()
	{
		using (Session session = new Session("P-acct"))
		{
			Server.Coupons = "GIFT17=1:1:300";   // GDE_RewardType currency, gold, 300
			Environment.SetEnvironmentVariable("MIST_PUSH_ID", "push-acct");
			try
			{
				session.Server.SetGm("P-acct", true);
				string screen = session.Start(string.Format(Session.FirstStart, "Acct17"));
				Assert.Contains("[lobby]", screen);
				Assert.Equal(1000, Gold);

				// The platform's coupon page, opened from the account info's game tab: an empty code is not sent.
				screen = session.Run("tap LobbyUIManager.GoToAccountInfo()\nwait 1s\ntap Tabs/CheckBox_1\ntap ui_GameInfo/Coupon\nwait 5\ncoupon  \ncoupon GIFT17\nwait 2s\nshow\n");
				Assert.Contains("coupon: not sent", screen);
				Assert.Contains("label_Title  \"Coupon Reward\"", screen);
				Assert.Equal(1300, Gold);

				// The console runs cheats only once a four-finger touch has opened it.
				screen = session.Run("console eMakeCurrency 1 500\nwait 1s\ntouch 4\nconsole eMakeCurrency 1 500\nwait 2s\n");
				Assert.Contains("console: not run", screen);
				Assert.Equal(1800, Gold);

				screen = session.Run("tap Tabs/CheckBox_0\ntap UI_Window_AccountInfo.PressImgSelecButton()\ntap ui_imgselet/Img_2/UI_AccountInfo_ImgCell.ClickCell()\ntap UI_Window_AccountInfo.PressImgSelectPopup_OKButton()\nwait 1s\nshow\n");
				Assert.Contains("ui_Main/texture_Main  texture:Portrait_Elly", screen);

				// Account linking: the sign-in stand-in offers no channel link, and the page says so.
				screen = session.Run("tap ui_Main/UI_AccountInfo_Main.Connect_EveryFenreto()\nwait 1s\nshow\ntap UI_Window_PopUp.OnOk()\n");
				Assert.Contains("TextContent  \"Could not sign in.\"", screen);

				// The other cheat classes: CheatItem sends its item (3900 eCreateItem); CheatUI opens a
				// lobby window by its id (10, the mailbox) and CheatDebug shows the server's address, locally.
				screen = session.Run("console PutItem GAT_ITEM 30045 1\nwait 2s\nconsole ToggleLobbyUI 10\nconsole ShowServerIP\nwait 1s\nshow\n");
				Assert.Equal(1, PlayerData.gPlayerData.Inven_FindItemStackCount(30045));
				Assert.Contains("Window_MailBoxPrefab(Clone)", screen);
				Assert.Contains("labelServerIP  \"Server IP: 127.0.0.1\"", screen);
				session.Run("console ToggleLobbyUI 10\n");

				// Push settings: the device's registration lets the client ask the server (2810) after
				// login; the option tab's switch sends the change (2811).
				Assert.True(Push.GamePush && Push.NoticePush);
				session.Run("tap Tabs/CheckBox_2\ntap ui_Config/UI_AccountInfo_Option.Push_Game_OnOff()\nwait 2s\n");
				Assert.False(Push.GamePush);

				// The language change (3025): Localization switches, LocalDataManager keeps it, and the
				// game starts over from the intro (UI_Manager.ResetGame); the login after it asks for
				// the push settings again and gets the changed one back.
				screen = session.Run("tap Tabs/CheckBox_3\ntap ui_lang/Korea/UI_AccountInfo_Language_CheckBox.OnClickBox()\ntap UI_Window_PopUp.OnOk()\nwait 2s\nshow\n");
				Assert.StartsWith("[intro]", screen);
				Assert.Equal("Korea", Localization.language);
				Assert.Equal(UI_AccountInfo_Language.LanguageCode.Korea, MonoSingleton<LocalDataManager>.instance.Language_Get());
				screen = session.Run("until UI_MistTitleTouch.OnClickEvent()\ntap UI_MistTitleTouch.OnClickEvent()\nwait 8s\nuntil _labelName\nwait 6s\nshow\n"
					+ "tap LobbyUIManager.GoToAccountInfo()\ntap Tabs/CheckBox_1\nwait 2\nshow\ntap UI_Window_AccountInfo.CloseWindow()\n");
				Assert.Contains("[lobby]", screen);
				Assert.Contains("_labelName  \"스타펠\"", screen);   // the table's Korea column
				Assert.Contains("ui_GameInfo/GameVersion  \"1.0.17 (대한민국)\"", screen);
				Assert.False(Push.GamePush);
				Assert.True(Push.NoticePush);

				// ResetPlayerDB (3011, CheatPlayerAbility's DBClear): the server starts the account over
				// and kicks the client, whose popup quits. (The console stayed open through the restart.)
				screen = session.Run("console DBClear\nwait 2s\nshow\ntap UI_Window_PopUp.OnOk()\nwait 1\n");
				Assert.Contains("the program quit", screen);

				// The next start, the account no longer GM: the reset account chooses its hero again, and
				// the cheats are gone.
				session.Server.SetGm("P-acct", false);
				screen = session.Start("wait 8s\nuntil UI_MistTitleTouch.OnClickEvent()\ntap UI_MistTitleTouch.OnClickEvent()\nwait 8s\n"
					+ "until UI_Window_CreateCharacter.Btn_Choose()\ntap UI_Window_CreateCharacter.Btn_Choose()\nwait 5s\nuntil _labelName\nshow\ntouch 4\nconsole eMakeCurrency 1 500\nwait 1s\n");
				Assert.Contains("console: not run", screen);
				Assert.Contains("_labelName  \"스타펠\"", screen);   // the language is kept
				Assert.Equal(1000, Gold);
				Assert.Equal(0, PlayerData.gPlayerData.Inven_FindItemStackCount(30045));
			}
			finally
			{
				Server.Coupons = null;
				Environment.SetEnvironmentVariable("MIST_PUSH_ID", null);
			}
		}
	}
}
