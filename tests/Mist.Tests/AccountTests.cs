using GameServer;
using GDS_ClientDefine;
using Xunit;

/// <summary>The lobby's account info and a GM's cheats, from the program's start against the server stand-in.</summary>
public class AccountTests
{
	static int Gold { get { return PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold); } }

	[Fact]
	public void ACouponAndAGmCheatReachTheServerAndChangeThePlayersGold()
	{
		using (Session session = new Session("P-acct"))
		{
			Server.Coupons = "GIFT17=1:1:300";   // GDE_RewardType currency, gold, 300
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
			}
			finally
			{
				Server.Coupons = null;
			}
		}
	}
}
