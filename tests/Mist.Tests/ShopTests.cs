using System;
using Xunit;

/// <summary>
/// One lobby session for the shop's tests: a new player (1000 gold, 100 gems) in the lobby, a GM, so
/// that a test can set a currency through the console (eMakeCurrency).
/// </summary>
public sealed class ShopSession : IDisposable
{
	const string Pid = "P-shop";
	public readonly Session Session = new Session(Pid);
	public readonly string Lobby;

	public ShopSession()
	{
		Session.Server.SetGm(Pid, true);
		Session.Start(string.Format(Session.FirstStart, "Shopper1"));
		// A returning player's start: the lobby's entry checks run with the tutorial done, and load the
		// package shop (which then watches the windows that offer its packages when they close).
		Lobby = Session.Start(Again);
	}

	public const string Again = "wait 8s\nuntil UI_MistTitleTouch.OnClickEvent()\ntap UI_MistTitleTouch.OnClickEvent()\nwait 10s\nuntil _labelName\nshow\n";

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
		Assert.True(PlayerData.gPlayerData != null, "no player data; screen never showed: " + string.Join(" | ", session.Missed) + "\n" + shop.Lobby);
	}

	static int Gold { get { return PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gold); } }
	static int Gems { get { return PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_Gem); } }
	static int Count(int itemId) { return PlayerData.gPlayerData.Inven_FindItemStackCount(itemId); }
	static int Has(int itemId) { return PlayerData.gPlayerData.Inven_FindItem(itemId) != null ? 1 : 0; }

	/// <summary>Sets a currency to an amount through the GM console (eMakeCurrency adds to it); for gems, the cash gems (counted with them) go to 0.</summary>
	void SetCurrency(GDE_PriceType price, int amount)
	{
		if (price == GDE_PriceType.GDE_PriceType_Gem) SetCurrency(GDE_PriceType.GDE_PriceType_CashGem, 0);
		Cheat("eMakeCurrency " + (int)price + " " + (amount - PlayerData.gPlayerData.GetPlayerCurrency(price, true)));
		Assert.Equal(amount, PlayerData.gPlayerData.GetPlayerCurrency(price, true));
	}

	void Cheat(string line)
	{
		if (session.Run("console " + line + "\nwait 1s\n").Contains("console: not run"))   // the console is closed: a GM's four-finger touch opens it
			session.Run("touch 4\nconsole " + line + "\nwait 1s\n");
	}

	// A tab's cells (each its title and its price) → a cell's confirm popup → Send_BuyShopItem (3550 →
	// 2550): the second cells of the gold and the items tab are bought for their price into the
	// currency and the inventory; once the gold runs short the popup refuses with its message instead.
	[Fact]
	public void AnyCellOfATabIsBoughtForItsPriceUntilTheGoldRunsShort()
	{
		Cheat("eMakeCurrency " + (int)GDE_PriceType.GDE_PriceType_Gem + " 100");
		int gems = Gems;
		string screen = session.Run("tap LobbyUIManager.GoToShop()\nwait 2s\ntap Tab_Gold/UI_Window_Shop_Tab.TabClick()\nwait 1s\nshow\n");
		Assert.Contains("Shop_Cell(Clone)/Title  \"120,000 Gold\"", screen);
		Assert.Contains("Shop_Cell(Clone)/NonSale/Price  \"100\"", screen);
		int gold = Gold;
		screen = session.Run("tap ShopParentGrid/Shop_Cell(Clone)[1]/UI_Window_Shop_Cell.ClickEvent()\nwait 1s\nshow\n");
		Assert.Contains("PopUp/ContentTitle  \"120,000 Gold\"", screen);
		session.Run("tap UI_Window_Shop_PopUp.Click_Ok()\nwait 2s\ntap UI_Window_ItemAcquisition.CloseWindow()\n");
		Assert.Equal(gold + 120000, Gold);
		Assert.Equal(gems - 100, Gems);

		SetCurrency(GDE_PriceType.GDE_PriceType_Gold, 1100);
		screen = session.Run("tap Tab_Consume/UI_Window_Shop_Tab.TabClick()\nwait 1s\nshow\n");
		Assert.Contains("Shop_Cell(Clone)/Title  \"5 Healing Potions\"", screen);
		Assert.Contains("Shop_Cell(Clone)/NonSale/Price  \"500\"", screen);
		Assert.Contains("Shop_Cell(Clone)/Title  \"3 Upgrade Stones\"", screen);
		Assert.Contains("Shop_Cell(Clone)/NonSale/Price  \"600\"", screen);
		int potions = Count(20001), stones = Count(63001);
		screen = session.Run("tap ShopParentGrid/Shop_Cell(Clone)[0]/UI_Window_Shop_Cell.ClickEvent()\nwait 1s\nshow\n");
		Assert.Contains("PopUp/ContentTitle  \"5 Healing Potions\"", screen);
		Assert.Contains("PopUp/Content  \"Buy this item?\"", screen);
		screen = session.Run("tap UI_Window_Shop_PopUp.Click_Ok()\nwait 2s\nshow\n");
		Assert.Equal(potions + 5, Count(20001));
		Assert.Contains("_LabelGold  \"600\"", screen);
		Assert.Contains("label_ItemName  \"Healing Potion x5\"", screen);
		Assert.Contains("itemAcq_Etc/Btn_ReBuy/label_GemPrice  \"500\"", screen);   // the re-buy price, on its button
		screen = session.Run("tap UI_Window_ItemAcquisition.CloseWindow()\ntap ShopParentGrid/Shop_Cell(Clone)[1]/UI_Window_Shop_Cell.ClickEvent()\nwait 1s\nshow\n");
		Assert.Contains("PopUp/ContentTitle  \"3 Upgrade Stones\"", screen);
		screen = session.Run("tap UI_Window_Shop_PopUp.Click_Ok()\nwait 2s\nshow\n");
		Assert.Equal(stones + 3, Count(63001));
		Assert.Equal(0, Gold);
		Assert.Contains("label_ItemName  \"Upgrade Stone x3\"", screen);

		// No gold left: refused by the popup, nothing sent.
		screen = session.Run("tap UI_Window_ItemAcquisition.CloseWindow()\ntap ShopParentGrid/Shop_Cell(Clone)[0]/UI_Window_Shop_Cell.ClickEvent()\nwait 1s\nshow\n");
		Assert.Contains("PopUp/Content  \"" + Localization.Get("POP_DESC_ITEM_NONE_GOLD") + "\"", screen);
		session.Run("tap UI_Window_Shop_PopUp.Click_Ok()\nwait 2s\ntap LobbyUIManager.GoToMain()\nwait 1s\n");
		Assert.Equal(0, Gold);
		Assert.Equal(potions + 5, Count(20001));
	}

	// The shop's costume tab (after the gold tab, whose cells it hides with their scroll view) → the
	// hero's cell → the bag's costume shop (the hero's dress and weapon at 300 gems): refused with its
	// message while the gems run short, then bought through the cell's confirm popup (3550 → 2550) into
	// the inventory, its price taken from the gems.
	[Fact]
	public void ACostumeIsBoughtInTheBagsCostumeShop()
	{
		SetCurrency(GDE_PriceType.GDE_PriceType_Gem, 299);
		string screen = session.Run("tap LobbyUIManager.GoToShop()\nwait 2s\ntap Tab_Gold/UI_Window_Shop_Tab.TabClick()\ntap Tab_Costume/UI_Window_Shop_Tab.TabClick()\nwait 1s\n"
			+ "tap ShopParentGrid/Shop_Cell(Clone)[0]/UI_Window_Shop_Cell.ClickEvent()\nshow\n");
		Assert.Contains("CostumeTab/Cell_Striker/UI_Window_Shop_Costume_Cell.ClickBtn()", screen);
		Assert.DoesNotContain("/Shop_Cell(Clone)/", screen);
		Assert.Contains("nothing to tap at ShopParentGrid/Shop_Cell(Clone)[0]", screen);
		screen = session.Run("tap Cell_Striker/UI_Window_Shop_Costume_Cell.ClickBtn()\nwait 2s\nshow\n");
		Assert.Contains("CostumeShop/ScrollView/Grid/CostumeShop_Cell(Clone)/label_Price  \"300\"", screen);

		screen = session.Run("tap CostumeShop_Cell(Clone)/UI_CostumeShop_Cell.TryBuy()\nwait 1s\nshow\n");
		Assert.Contains("Window_PopUpPrefab/TextContent  \"" + Localization.Get("POP_EXPLIAN_LACKGEM") + "\"", screen);
		session.Run("tap UI_Window_PopUp.OnCancel()\nwait 1s\n");
		Assert.Equal(299, Gems);

		SetCurrency(GDE_PriceType.GDE_PriceType_Gem, 300);
		int costumes = Has(61041) + Has(60041);
		screen = session.Run("tap CostumeShop_Cell(Clone)/UI_CostumeShop_Cell.TryBuy()\nwait 1s\nshow\n");
		Assert.Contains("Window_PopUpPrefab/TextContent  \"" + Localization.Get("POP_SHOP_COSTUM_BUY_EXPLAIN") + "\"", screen);
		session.Run("tap UI_Window_PopUp.OnOk()\nwait 2s\ntap LobbyUIManager.GoToMain()\nwait 1s\n");
		Assert.Equal(costumes + 1, Has(61041) + Has(60041));
		Assert.Equal(0, Gems);
	}

	// The special offer window (3553 → 2553) shows the offer rows of the player's level in its slots and
	// sells them together for 100 gems (3554 → 2554). Closing it offers the gem package (its
	// WindowCondition): the package shop's panel, its buy button's price 50 gems, bought after its
	// confirm popup (3806 → 2804).
	[Fact]
	public void TheSpecialOfferThenTheGemPackageAreBought()
	{
		SetCurrency(GDE_PriceType.GDE_PriceType_Gem, 150);
		int gold = Gold, stones = Count(63001);
		string screen = session.Run("tap LobbyUIManager.GoToAccountInfo()\nwait 2s\ntap LobbyUIManager.GoToSpecialOffer()\nwait 2s\n"
			+ "tap UI_Window_PopUp.OnOk()\nwait 1s\nshow\n");
		Assert.Contains("Window_SpecialOffer(Clone)/Offers/Offer_0/Stack  \"x 5000\"", screen);
		Assert.Contains("Window_SpecialOffer(Clone)/Offers/Offer_1/Name  \"Upgrade Stone\"", screen);

		session.Run("tap UI_Window_SpecialOffer.BuyItemConfirm()\nwait 1s\ntap UI_Window_PopUp.OnOk()\nwait 2s\n");
		Assert.Equal(gold + 5000, Gold);
		Assert.Equal(stones + 3, Count(63001));
		Assert.Equal(50, Gems);

		screen = session.Run("tap UI_Window_ItemAcquisition.CloseWindow()\ntap LobbyUIManager.GoBack()\nwait 2s\nshow\n");
		Assert.Contains("Window_PackagePrefab(Clone)/pivot_PackageWindow/PackageWnd_GemTest(Clone)/Buy_1/Price  \"50\"", screen);
		screen = session.Run("tap PackageWnd_GemTest(Clone)/Buy_1\nwait 1s\nshow\n");
		Assert.Contains("Window_PopUpPrefab/TextContent  \"" + Localization.Get("POP_EXPLIAN_ITEMBUY") + "\"", screen);
		screen = session.Run("tap UI_Window_PopUp.OnOk()\nwait 2s\nshow\ntap LobbyUIManager.GoToMain()\nwait 1s\n");
		Assert.Contains("itemAcq_Etc/label_ItemName  \"Gold x20000\"", screen);
		Assert.DoesNotContain("label_GemPrice", screen);   // no re-buy for a package: its price hidden with its button
		Assert.Equal(gold + 5000 + 20000, Gold);
		Assert.Equal(stones + 3 + 5, Count(63001));
		Assert.Equal(0, Gems);
		Assert.Equal(1u, PlayerData.gPlayerData.Find_PackagePaidInfo(3).purchasecount);

		// Opened again in the same period: the window shows its sold button instead of the buy button,
		// and a purchase sent anyway is refused by the server (NR_NotEnoughTimeToSpecialOfferBuy): the
		// client's server-error popup, whose OK resets the game to the title.
		SetCurrency(GDE_PriceType.GDE_PriceType_Gem, 100);
		session.Run("tap LobbyUIManager.GoToAccountInfo()\nwait 2s\ntap LobbyUIManager.GoToSpecialOffer()\nwait 2s\n");
		UI_Window_SpecialOffer offer = Array.Find(UnityEngine.Object.FindObjectsOfType<UI_Window_SpecialOffer>(), _ => true);
		Assert.False(offer.transform.Find("BuyButton").gameObject.activeSelf);
		Assert.True(offer.transform.Find("SoldButton").gameObject.activeSelf);
		screen = session.Run("tap UI_Window_SpecialOffer.BuyItemConfirm()\nwait 1s\ntap UI_Window_PopUp.OnOk()\nwait 2s\nshow\n");
		Assert.Contains("NetUI_ErrorResult/Content  \"Server error (" + (int)Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy + ").\"", screen);
		screen = session.Run("tap NetUI_ErrorResult.OnConfirm()\nuntil UI_MistTitleTouch.OnClickEvent()\ntap UI_MistTitleTouch.OnClickEvent()\nuntil _labelName\nwait 2s\nshow\n");
		Assert.Contains("[lobby]", screen);
		Assert.Equal(gold + 5000 + 20000, Gold);
		Assert.Equal(stones + 3 + 5, Count(63001));
		Assert.Equal(100, Gems);
	}

	// The contents shops list their rows (3670 → 2670): the challenge shop refuses without challenge
	// points; the Train Center shop, opened from the ship window, sells its row for train points
	// (3551 → 2551) and marks it sold.
	[Fact]
	public void TheContentsShopsSellForTheirPoints()
	{
		string screen = session.Run("tap LobbyUIManager.GoToChallengeShop()\nwait 2s\nshow\n");
		Assert.Contains("Challenge_ShopPrefab(Clone)/Items/Item_0/Open/Name  \"Upgrade Stone\"", screen);
		int stones = Count(63001);
		screen = session.Run("tap Challenge_ShopPrefab(Clone)/Items/Item_0/UI_Challenge_Shop_Cell.BtnClick()\nwait 1s\nshow\n");
		Assert.Contains("Window_PopUpPrefab/TextContent  \"" + Localization.Get("POP_POINTSHOP_BUY_FAIL_EXPLIAN") + "\"", screen);
		session.Run("tap UI_Window_PopUp.OnOk()\nwait 1s\ntap LobbyUIManager.GoToMain()\nwait 1s\n");
		Assert.Equal(stones, Count(63001));

		SetCurrency(GDE_PriceType.GDE_PriceType_TrainMoney, 60);
		int powder = Count(62001);
		screen = session.Run("tap LobbyUIManager.GoToTrainCenter_Ship()\nwait 2s\ntap UI_Window_TrainCenter_Ship.GoToTrainShop()\nwait 2s\nshow\n");
		Assert.Contains("Window_TrainCenter_Shop(Clone)/PointValue  \"60\"", screen);
		Assert.Contains("Window_TrainCenter_Shop(Clone)/Items/Item_0/Open/Name  \"Polishing Powder\"", screen);
		screen = session.Run("tap Window_TrainCenter_Shop(Clone)/Items/Item_0/UI_Challenge_Shop_Cell.BtnClick()\nwait 2s\nshow\n");
		Assert.Equal(powder + 5, Count(62001));
		Assert.Equal(10, PlayerData.gPlayerData.GetPlayerCurrency(GDE_PriceType.GDE_PriceType_TrainMoney));
		Assert.DoesNotContain("Window_TrainCenter_Shop(Clone)/Items/Item_0/Open/Name", screen);   // its sold-out face instead
		Assert.True(Array.Find(UnityEngine.Object.FindObjectsOfType<UI_Window_TrainCenter_Shop>(), _ => true).ItemList[0].SoldCell.gameObject.activeInHierarchy);
		session.Run("tap UI_Window_ItemAcquisition.CloseWindow()\ntap LobbyUIManager.GoToMain()\nwait 1s\n");
	}

	// The challenge shop's reset button → its confirm popup → ResetShop (3671 → 2671): refused with
	// its message while the gems are short of ChallengeShopResetCost; paid for, the list comes back
	// with the row bought today open again.
	[Fact]
	public void TheChallengeShopIsResetForGems()
	{
		int cost = GameDB.GetInstance().ChallengeShopResetCost;
		SetCurrency(GDE_PriceType.GDE_PriceType_ChallengeMoney, GameDB.GetInstance().FindShopItem(7001).Price);
		SetCurrency(GDE_PriceType.GDE_PriceType_Gem, cost - 1);
		string screen = session.Run("tap LobbyUIManager.GoToChallengeShop()\nwait 2s\ntap Challenge_ShopPrefab(Clone)/Items/Item_0/UI_Challenge_Shop_Cell.BtnClick()\nwait 2s\n"
			+ "tap UI_Window_ItemAcquisition.CloseWindow()\nwait 1s\nshow\n");
		Assert.Contains("Challenge_ShopPrefab(Clone)/Items/Item_0/Sold/Name  \"Upgrade Stone\"", screen);
		Assert.Contains("Challenge_ShopPrefab(Clone)/labelResetCost  \"" + cost + "\"", screen);

		screen = session.Run("tap UI_Window_ChallengeShop.ResetShopData()\nwait 1s\nshow\n");
		Assert.Contains("Window_PopUpPrefab/TextContent  \"" + Localization.Get("POP_EXPLIAN_LACKGEM") + "\"", screen);
		session.Run("tap UI_Window_PopUp.OnCancel()\nwait 1s\n");
		Assert.Equal(cost - 1, Gems);

		SetCurrency(GDE_PriceType.GDE_PriceType_Gem, cost);
		screen = session.Run("tap UI_Window_ChallengeShop.ResetShopData()\nwait 1s\nshow\n");
		Assert.Contains("Window_PopUpPrefab/TextContent  \"" + Localization.Get("DESC_POINTSHOP_RESET_BTN") + "\"", screen);
		screen = session.Run("tap UI_Window_PopUp.OnOk()\nwait 2s\nshow\n");
		Assert.Equal(0, Gems);
		Assert.Contains("Challenge_ShopPrefab(Clone)/Items/Item_0/Open/Name  \"Upgrade Stone\"", screen);
		Assert.DoesNotContain("Challenge_ShopPrefab(Clone)/Items/Item_0/Sold/Name", screen);
		session.Run("tap LobbyUIManager.GoToMain()\nwait 1s\n");
	}

	// With this test's own store set to paid (the stand-in's default stays unpaid), the monthly gem
	// package goes through ZENNOBEX_Mist.BuyShopItem: InitializePayment 3801 → 2801, the store's
	// purchase, then VerifyPayment 3802 → 2802 grants its gems and starts its 30 days, and the store's
	// transaction is consumed. The store lists the starter package too, which the next start's lobby
	// offers (its package shop); bought by its button once billing answers unpaid again, it reaches the
	// store, which refuses it: the client's message, and nothing given.
	[Fact]
	public void AMonthlyPackageIsDeliveredWhenTheStoreIsPaidAndACashPackageRefusedWhenUnpaid()
	{
		GDS_ClientDefine.GDS_PackageShop shop = GameDB.GetInstance().FindPackageShop_ByName("PACKAGE_MONTHGEM");
		GDS_ClientDefine.GDS_Package package = GameDB.GetInstance().FindPackage(shop.Package1);
		GDS_ClientDefine.GDS_Package starter = GameDB.GetInstance().FindPackage(GameDB.GetInstance().FindPackageShop_ByName("PACKAGE_STARTER").Package1);
		int gems = Gems;
		NetmarbleS.IAP.IAP.StandInPaid = true;
		try
		{
			NetmarbleS.IAP.IAP.StandInSkus.Add(new NetmarbleS.IAP.IAPSku(package.GoodsCode, "m-month", "5,500", "KRW", "W", "5,500", "Monthly Gems", ""));
			NetmarbleS.IAP.IAP.StandInSkus.Add(new NetmarbleS.IAP.IAPSku(starter.GoodsCode, "m-starter", "1,100", "KRW", "W", "1,100", "Starter Pack", ""));
			MonoSingleton<ZENNOBEX_Mist>.instance.IAP_Create();   // the store lists the product again
			session.Run("wait 1s\n");
			Assert.True(MonoSingleton<ZENNOBEX_Mist>.instance.CheckShopItem(package.GoodsCode));
			MonoSingleton<ZENNOBEX_Mist>.instance.BuyShopItem(shop.ID, package.ID, package.GoodsCode, 1);
			string screen = session.Run("wait 3s\nshow\n");
			Assert.Contains("label_ItemName  \"Gem x300\"", screen);
			Assert.Equal(gems + 300, Gems);
			Mist.Common.PaidPackageGoods paid = PlayerData.gPlayerData.Find_PackagePaidInfo(package.ID);
			Assert.Equal(1u, paid.purchasecount);
			Assert.Equal(30 * 86400u, paid.deactive_time - paid.active_time);
			int remaining = -1;
			NetmarbleS.IAP.IAP.getRemainTransactions((r, purchases) => remaining = purchases.Count);
			session.Run("wait 2\ntap UI_Window_ItemAcquisition.CloseWindow()\ntap LobbyUIManager.GoToMain()\nwait 1s\n");
			Assert.Equal(0, remaining);

			// A start on the next day: the login's daily gems of the running package (currency_per_month)
			// show in their popup, then the lobby shows the package's mark with its days left.
			session.Run("server day 1\n");
			gems = Gems;
			screen = session.Start(ShopSession.Again);
			Assert.Contains("Window_PopUpPrefab/TextContent  \"" + string.Format(Localization.Get("DESC_PACKAGE_MONTHGEM"), Gems - gems) + "\"", screen);
			Assert.True(Gems > gems);
			screen = session.Run("tap UI_Window_PopUp.OnOk()\nwait 2s\nshow\n");
			Assert.Contains("MonthGamUI/label_RemainDay  \"D-29\"", screen);
			Assert.Contains("PackageWnd_Starter(Clone)/Buy_1/Price  \"1,100\"", screen);

			NetmarbleS.IAP.IAP.StandInPaid = false;
			int gold = Gold, stones = Count(63001);
			gems = Gems;
			screen = session.Run("tap PackageWnd_Starter(Clone)/Buy_1\nwait 2s\nshow\n");
			Assert.Contains("Window_PopUpPrefab/TextContent  \"" + Localization.Get("POP_POINTSHOP_BUY_FAIL") + "\"", screen);
			session.Run("tap UI_Window_PopUp.OnOk()\nwait 1s\ntap LobbyUIManager.GoToMain()\nwait 1s\n");
			Assert.Equal(gold, Gold);
			Assert.Equal(stones, Count(63001));
			Assert.Equal(gems, Gems);
			Assert.Null(PlayerData.gPlayerData.Find_PackagePaidInfo(starter.ID));
		}
		finally
		{
			NetmarbleS.IAP.IAP.StandInPaid = false;
			NetmarbleS.IAP.IAP.StandInSkus.Clear();
			session.Run("server day 0\n");
		}
	}
}
