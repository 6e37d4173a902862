using System;
using Xunit;

/// <summary>One lobby session for the shop's tests: a new player (1000 gold, 100 gems) in the lobby.</summary>
public sealed class ShopSession : IDisposable
{
	public readonly Session Session = new Session("P-shop");
	public readonly string Lobby;

	public ShopSession()
	{
		Lobby = Session.Start(string.Format(Session.FirstStart, "Shopper1"));
	}

	public void Dispose()
	{
		Session.Dispose();
	}
}

public class ShopTests : IClassFixture<ShopSession>
{
	readonly Session session;

	public ShopTests(ShopSession shop)
	{
		session = shop.Session;
		Assert.Contains("[lobby]", shop.Lobby);
	}

	static int Gold { get { return PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold); } }

	// The shop's item cell → its confirm popup → ProtocolHandler.Send_BuyShopItem (3550 → 2550):
	// the potions land in the inventory and their price leaves the gold; once the gold runs short the
	// popup refuses with its message instead.
	[Fact]
	public void AShopItemIsBoughtIntoTheInventoryUntilTheGoldRunsShort()
	{
		string screen = session.Run("tap LobbyUIManager.GoToShop()\nwait 2s\ntap Tab_Consume/UI_Window_Shop_Tab.TabClick()\nwait 1s\nshow\n");
		Assert.Contains("Shop_Cell(Clone)/Title  \"5 Healing Potions\"", screen);

		int gold = Gold, potions = PlayerData.gPlayerData.Inven_FindItemStackCount(20001);
		Assert.True(gold >= 500, "a new player has the gold for one");
		screen = session.Run("tap Shop_Cell(Clone)/UI_Window_Shop_Cell.ClickEvent()\nwait 1s\nshow\n");
		Assert.Contains("PopUp/ContentTitle  \"5 Healing Potions\"", screen);
		Assert.Contains("PopUp/Content  \"Buy this item?\"", screen);

		screen = session.Run("tap UI_Window_Shop_PopUp.Click_Ok()\nwait 2s\nshow\n");
		Assert.Equal(potions + 5, PlayerData.gPlayerData.Inven_FindItemStackCount(20001));
		Assert.Equal(gold - 500, Gold);
		Assert.Contains("_LabelGold  \"" + (gold - 500) + "\"", screen);
		Assert.Contains("label_ItemName  \"Healing Potion x5\"", screen);

		// Spend the rest, then one more try: refused by the popup, nothing sent.
		for (int i = 0; i < 4 && Gold >= 500; i++)
			session.Run("tap Shop_Cell(Clone)/UI_Window_Shop_Cell.ClickEvent()\nwait 1s\ntap UI_Window_Shop_PopUp.Click_Ok()\nwait 2s\n");
		Assert.True(Gold < 500);
		gold = Gold;
		potions = PlayerData.gPlayerData.Inven_FindItemStackCount(20001);
		screen = session.Run("tap Shop_Cell(Clone)/UI_Window_Shop_Cell.ClickEvent()\nwait 1s\nshow\n");
		Assert.Contains("PopUp/Content  \"" + Localization.Get("POP_DESC_ITEM_NONE_GOLD") + "\"", screen);
		session.Run("tap UI_Window_Shop_PopUp.Click_Ok()\nwait 2s\n");
		Assert.Equal(gold, Gold);
		Assert.Equal(potions, PlayerData.gPlayerData.Inven_FindItemStackCount(20001));
	}

	// A cash product (the monthly gem package, as UI_Window_PackageShop buys it) goes through
	// ZENNOBEX_Mist.BuyShopItem: the store lists nothing while billing answers unpaid, so the purchase
	// stops with the code's message before 3801 and nothing is granted.
	[Fact]
	public void ACashPurchaseIsRefusedWhileBillingIsUnpaid()
	{
		Assert.False(NetmarbleS.IAP.IAP.StandInPaid);
		int gems = PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem);
		GDS_ClientDefine.GDS_Package package = GameDB.GetInstance().FindPackage(1);
		MonoSingleton<ZENNOBEX_Mist>.instance.BuyShopItem(1, package.ID, package.GoodsCode, 1);
		string screen = session.Run("wait 2s\nshow\n");
		Assert.Contains("Window_PopUpPrefab/TextContent  \"" + Localization.Get("BUY_IMPOSSIBLE_PRODUCT") + "\"", screen);
		session.Run("tap UI_Window_PopUp.OnOk()\nwait 2s\n");
		Assert.Equal(gems, PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem));
		Assert.Null(PlayerData.gPlayerData.Find_PackagePaidInfo(package.ID));
	}
}
