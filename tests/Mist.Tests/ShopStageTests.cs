using UnityEngine;
using Xunit;

/// <summary>
/// The shop inside a stage (CombatUIManager's in-combat shop, the gems' tab): its list asked for in
/// the stage (3552 → 2552), its cash gems bought through ZENNOBEX_Mist.BuyShopItem while this test's
/// own store answers paid (3801 → 2801, 3802 → 2802), the gems granted in the stage.
/// </summary>
public class ShopStageTests
{
	[Fact]
	public void GemsAreBoughtInTheInCombatShop()
	{
		using (Session session = new Session("P-shopstage"))
		{
			session.Start(string.Format(Session.FirstStart, "StageShop1"));
			string screen = session.Run("tap LobbyUIManager.GoToScenarioMap()\nwait 1s\ntap Stages/Stage_1\nwait 1s\ntap UI_WindowStageDescription.CheckClearStage()\n"
				+ "tap UI_RewardAuto_Popup.SelectAutoPlay()\ntap UI_RewardAuto_Popup.GotoCombat()\nwait 5s\nuntil _StageInfoUI/Stage\nshow\n");
			Assert.Contains("[Chapter01]", screen);
			GDS_ClientDefine.GDS_Shop row = GameDB.GetInstance().FindShopItem(2001);   // 100 gems for cash
			NetmarbleS.IAP.IAP.StandInPaid = true;
			try
			{
				NetmarbleS.IAP.IAP.StandInSkus.Add(new NetmarbleS.IAP.IAPSku(row.Name_ID, "g-100", "1,100", "KRW", "W", "1,100", "100 Gems", ""));
				MonoSingleton<ZENNOBEX_Mist>.instance.IAP_Create();
				session.Run("wait 1s\n");

				// The top bar's gem button opens the shop: its list comes first, then the window with the cells.
				CombatUIManager combatUI = CombatManager.GetInstance().GetCombatUIMgr();
				combatUI.OpenInGameShop(true);
				screen = session.Run("wait 2s\nshow\n");
				Assert.True(combatUI.IsActive_InGameShop());
				Assert.Contains("Window_InGameShopPrefab(Clone)/ScrollView/Grid/Shop_Cell(Clone)/Title  \"100 Gems\"", screen);

				int gems = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem);
				screen = session.Run("tap Shop_Cell(Clone)/UI_Window_Shop_Cell.ClickEvent()\nwait 1s\nshow\n");
				Assert.Contains("PopUp/ContentTitle  \"100 Gems\"", screen);
				session.Run("tap UI_Window_Shop_PopUp.Click_Ok()\nwait 3s\n");
				Assert.Equal(gems + 100, PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem));
				Assert.True(GameController.IsValid());   // still in the stage
			}
			finally
			{
				NetmarbleS.IAP.IAP.StandInPaid = false;
				NetmarbleS.IAP.IAP.StandInSkus.Clear();
			}
		}
	}
}
