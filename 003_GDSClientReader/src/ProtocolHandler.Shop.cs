/*
 * Sends the shop requests and applies their replies to player data and to the open windows. Each
 * Send_ method builds and sends a packet, and its Process_ method checks the result, applies
 * currency, battery and item gains while collecting them into an acquisition list, refreshes
 * inventory and lobby, and shows the acquisition popup. The item shop keeps state between request
 * and reply: the static shop sequence, plus each handler's pending shop parameters and first
 * purchased serial. Cash purchases run as initialize, then verify, with the SDK singleton handling
 * the store step and a screen mask raised from the initialize request.
 */
using UnityEngine;
using System.Collections.Generic;
using Mist;
using Mist.Common;
using NetworkData;
using AcqInfo = UI_Window_ItemAcquisition.AcquisitionInfo;

// ProtocolHandler, shop part: the item shop (lobby and in stage), contents shops, special offer,
// package goods for gems, and cash purchases with the SDK (3550-3554, 3670/3671, 3801-3807).
public partial class ProtocolHandler
{
    // Version of the shop list held in PlayerData.list_Shop (0: none). Kept across the lobby and
    // stage handlers, which are different objects.
    static int shopSequence;

    /// <summary>
    /// Set by SendLoadShop and taken, then cleared, by Process_LoadShop. Send_LoadInGameShop sets
    /// it to null, and Process_LoadShop turns null into an empty array.
    /// </summary>
    object[] pendingShopParams;
    /// <summary>
    /// Holds the first serial of the last Send_BuyShopItem, or -1 for an empty list.
    /// Process_BuyShopItem reads it for Ack_Buy and the popup category but does not reset it, so
    /// with several serials only the first is reported.
    /// </summary>
    int pendingBuyShopSerial = -1;

    //-------------------------------------------------------------------------
    // Item shop
    //-------------------------------------------------------------------------
    void SendLoadShopRequest()
    {
        C2S_LoadShopItem packet = new C2S_LoadShopItem();
        List<ShopItemInfo> held = PlayerData.gPlayerData.list_Shop;
        // Sends 0 to ask for the full list whenever nothing is held; otherwise the held sequence
        // lets the server answer NR_AlreadyLoadedShopData. Example: 5 items held at sequence 12
        // sends 12, while a null or empty list sends 0 even if shopSequence is 12.
        packet.shop_sequence = (held != null && held.Count > 0) ? shopSequence : 0;
        Net.Send<C2S_LoadShopItem>(C2S_Protocol.C2S_LoadShopItem, packet);
    }

    // The parameters are the ones LobbyUIManager.GoToShop got; the reply opens the shop with them.
    public void SendLoadShop(params object[] paramList)
    {
        pendingShopParams = paramList;
        SendLoadShopRequest();
        // The wait is shown only when a lobby exists, and StoreShopList hides it again on every
        // reply, including failures.
        if (LobbyManager.IsValid())
            LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    public void Send_LoadInGameShop()
    {
        // Clears parameters left by an earlier SendLoadShop, so no lobby shop open stays pending
        // from that request.
        pendingShopParams = null;
        SendLoadShopRequest();
    }

    // Stores the list; false if the reply failed (an unchanged list keeps the held one).
    bool StoreShopList(S2C_LoadShopItem data, string tag)
    {
        // Hidden first, so the wait ends whether the reply is kept, accepted as unchanged or shown
        // as an error.
        HideWait();
        // The list is up to date, so the held list stays as is and callers go on to open the shop.
        // If nothing is held, this result falls through to the error below because it is not
        // NR_OK.
        if (data.res == NetResult.NR_AlreadyLoadedShopData && PlayerData.gPlayerData.list_Shop != null)
            return true;
        if (data.res != NetResult.NR_OK)
        {
            Net.ShowNetError(data.res, tag);
            return false;
        }
        // A fresh list replaces the held one; a missing info block or list yields an empty shop
        // rather than null.
        List<ShopItemInfo> list = new List<ShopItemInfo>();
        if (data.shop_item_info != null && data.shop_item_info.list != null)
        {
            for (int i = 0; i < data.shop_item_info.list.Count; i++)
                list.Add(new ShopItemInfo(data.shop_item_info.list[i]));
        }
        PlayerData.gPlayerData.list_Shop = list;
        // The sequence is stored here for the next request and also saved in LocalDataManager
        // together with the list.
        shopSequence = data.shop_sequence;
        LocalDataManager.instance.ShopID_Set(data.shop_sequence);
        LocalDataManager.instance.ShopInfo_Set(list);
        return true;
    }

    public void Process_LoadShop(S2C_LoadShopItem data)
    {
        object[] param = pendingShopParams;
        // Taken before the result check, so a failed reply drops the parameters and the next open
        // must pass them again.
        pendingShopParams = null;
        if (!StoreShopList(data, "Process_LoadShop")) return;

        LobbyUIManager ui = LobbyUI;
        if (ui == null) return;
        // The costume shop in the bag asked for the list itself; it only needs its cells.
        if (param != null && param.Length > 0 && param[0] is GDE_ShopCategory &&
            (GDE_ShopCategory)param[0] == GDE_ShopCategory.GDE_ShopCategory_Costume)
        {
            // The reply stops here only when the bag's costume shop is active. Otherwise a costume
            // request falls through and opens the normal shop with the same parameters.
            UI_InventoryBag bag = LobbyWindow<UI_InventoryBag>(DefineLobbyUI.LobbyWindowID.Inventory);
            if (bag != null && bag.wnd_CostumeShop != null && bag.wnd_CostumeShop.gameObject.activeInHierarchy)
            {
                bag.wnd_CostumeShop.CreateItemShopCell();
                return;
            }
        }
        // A null parameter set becomes an empty array, so GoToShopByResponse always receives an
        // array.
        ui.GoToShopByResponse(param ?? new object[0]);
    }

    public void Process_LoadInGameShop(S2C_LoadShopItem data)
    {
        if (!StoreShopList(data, "Process_LoadInGameShop")) return;
        // In-stage path: the list is stored the same way, then the combat UI opens its shop if it
        // exists; no pending parameters are involved.
        CombatUIManager combatUI = MonoSingleton<UI_Manager>.instance.CombatUIMgr;
        if (combatUI != null)
            combatUI.OpenInGameShop(true);
    }

    public void Send_BuyShopItem(IEnumerable<int> shopSerials)
    {
        C2S_BuyShopItem packet = new C2S_BuyShopItem();
        // Uses the sequence of the last stored list, which stays 0 until a list has been stored.
        packet.shop_sequence = shopSequence;
        packet.serial_id_list.AddRange(shopSerials);
        pendingBuyShopSerial = packet.serial_id_list.Count > 0 ? packet.serial_id_list[0] : -1;
        Net.Send<C2S_BuyShopItem>(C2S_Protocol.C2S_BuyShopItem, packet);
        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    public void Process_BuyShopItem(S2C_BuyShopItem data)
    {
        // On a failed result nothing is applied and no window is touched.
        if (!CheckResult(data.res, "Process_BuyShopItem")) return;
        List<AcqInfo> acq = new List<AcqInfo>();
        // Gains are applied to player data and collected in acq, which later decides whether the
        // popup appears.
        ApplyCurrencyGain(data.changed_currency, acq);
        ApplyBatteryGain(data.changed_battery, acq);
        List<ItemInfo> items = ApplyItems(data.create_item);
        ItemsToAcq(items, acq);
        // Bought costumes can come already worn.
        if (data.equip_info_list != null)
        {
            // Each worn item is equipped on its character by serial, cast to ulong for
            // Inven_EquipItem.
            for (int i = 0; i < data.equip_info_list.Count; i++)
                PlayerData.gPlayerData.Inven_EquipItem((ulong)data.equip_info_list[i].ItemSerail, data.equip_info_list[i].Character);
        }

        UI_Window_Shop shop = LobbyWindow<UI_Window_Shop>(DefineLobbyUI.LobbyWindowID.Shop);
        if (shop != null)
            shop.Ack_Buy(pendingBuyShopSerial, items);
        LobbyManager.GetInstance().RefreshInventory();
        RefreshLobby();

        UI_Window_ItemAcquisition wnd = LobbyUI != null ? LobbyUI.GetWindow(DefineLobbyUI.LobbyWindowID.ItemAcquisition) as UI_Window_ItemAcquisition : null;
        // The popup appears only when the acquisition window exists and at least one gain was
        // collected.
        if (wnd != null && acq.Count > 0)
        {
            // The category comes from the shop row of the first serial. A value of -1, or a serial
            // with no row, gives GDE_ShopCategory_None.
            GDS_ClientDefine.GDS_Shop shopRow = pendingBuyShopSerial >= 0 ? PlayerData.gPlayerData.FindShopData(pendingBuyShopSerial) : null;
            GDE_ShopCategory category = shopRow != null ? shopRow.Category_Type : GDE_ShopCategory.GDE_ShopCategory_None;
            wnd.SetAcquisitionInfo(Localization.Get("POP_TITLE_ITEMBUY"), null, null, null, acq, pendingBuyShopSerial, false, null,
                GDE_RewardType.GDE_RewardType_None, category);
        }
    }

    //-------------------------------------------------------------------------
    // Contents shops (challenge and train center points)
    //-------------------------------------------------------------------------
    public void Send_LoadContentsShop(int shopType)
    {
        C2S_LobbyLoadContentsShop packet = new C2S_LobbyLoadContentsShop();
        packet.contents_shop_type = shopType;
        Net.Send<C2S_LobbyLoadContentsShop>(C2S_Protocol.C2S_LobbyLoadContentsShop, packet);
    }

    static void SetContentsShopData(int shopType, List<PktContentsShopItemInfo> items)
    {
        if (items == null) return;
        // Any type other than the train shop goes to the challenge shop window, and a null item
        // list changes neither window.
        if (shopType == (int)GDE_ShopType.GDE_ShopType_TrainShop)
        {
            UI_Window_TrainCenter_Shop train = LobbyWindow<UI_Window_TrainCenter_Shop>(DefineLobbyUI.LobbyWindowID.TrainCenter_Shop);
            if (train != null) train.SetShopData(items);
        }
        else
        {
            UI_Window_ChallengeShop challenge = LobbyWindow<UI_Window_ChallengeShop>(DefineLobbyUI.LobbyWindowID.Challenge_Shop);
            if (challenge != null) challenge.SetShopData(items);
        }
    }

    public void Process_LoadContentsShop(S2C_LobbyLoadContentsShop data)
    {
        if (!CheckResult(data.res, "Process_LoadContentsShop")) return;
        // Data reaches a window only if that window exists; with no window, the list is not kept
        // anywhere.
        SetContentsShopData(data.contents_shop_type, data.item_info_list);
    }

    public void Send_ResetContentsShop(int shopType)
    {
        C2S_LobbyResetContentsShop packet = new C2S_LobbyResetContentsShop();
        packet.contents_shop_type = shopType;
        Net.Send<C2S_LobbyResetContentsShop>(C2S_Protocol.C2S_LobbyResetContentsShop, packet);
    }

    public void Process_ResetContentsShop(S2C_LobbyResetContentsShop data)
    {
        if (!CheckResult(data.res, "Process_ResetContentsShop")) return;
        // The updated assets are applied before the new item list reaches the window, and no
        // acquisition popup follows a reset.
        ApplyCurrency(data.player_asset);
        SetContentsShopData(data.contents_shop_type, data.item_info_list);
        RefreshLobby();
    }

    public void Send_BuyContentsShopItem(int shopItemID)
    {
        C2S_BuyContentsShopItem packet = new C2S_BuyContentsShopItem();
        packet.shop_item_id = shopItemID;
        Net.Send<C2S_BuyContentsShopItem>(C2S_Protocol.C2S_BuyContentsShopItem, packet);
    }

    public void Process_BuyContentsShop(S2C_BuyContentsShopItem data)
    {
        if (!CheckResult(data.res, "Process_BuyContentsShop")) return;
        List<AcqInfo> acq = new List<AcqInfo>();
        // The price is applied without acq. Added currency and battery arrive as single assets and
        // are wrapped in one-element lists so they can use the gain helpers.
        ApplyCurrency(data.pay_currency);
        if (data.add_currency != null)
            ApplyCurrencyGain(new List<PlayerAsset> { data.add_currency }, acq);
        if (data.add_battery != null)
            ApplyBatteryGain(new List<PlayerAsset> { data.add_battery }, acq);
        // Updated items are applied but left out of acq, so only newly created items are shown as
        // gains.
        ApplyItems(data.update_item);
        ItemsToAcq(ApplyItems(data.create_item), acq);

        // Both contents shop windows are checked, and each is refreshed only while open, using the
        // bought shop item ID.
        UI_Window_ChallengeShop challenge = LobbyWindow<UI_Window_ChallengeShop>(DefineLobbyUI.LobbyWindowID.Challenge_Shop);
        if (challenge != null && challenge.IsOpen())
            challenge.SetRefreshItemData(data.shop_item_id);
        UI_Window_TrainCenter_Shop train = LobbyWindow<UI_Window_TrainCenter_Shop>(DefineLobbyUI.LobbyWindowID.TrainCenter_Shop);
        if (train != null && train.IsOpen())
            train.Process_BuyItem(data.shop_item_id);
        LobbyManager.GetInstance().RefreshInventory();
        RefreshLobby();
        ShowAcquisition("POP_TITLE_ITEMBUY", acq);
    }

    //-------------------------------------------------------------------------
    // Special offer
    //-------------------------------------------------------------------------
    public void Send_LoadSpecialOffer()
    {
        // The request carries no body, only the protocol ID.
        Net.Send(C2S_Protocol.C2S_LoadSpecialOffer);
        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    public void Process_LoadSpecialOffer(S2C_LoadSpecialOffer data)
    {
        if (!CheckResult(data.res, "Process_LoadSpecialOffer")) return;
        UI_Window_SpecialOffer wnd = LobbyWindow<UI_Window_SpecialOffer>(DefineLobbyUI.LobbyWindowID.SpecialOffer);
        // An existing window takes the new goods list itself; otherwise the list is stored in
        // PlayerData instead.
        if (wnd != null)
            wnd.ReceiveNewItems(data.goods_id_list);
        else
            PlayerData.gPlayerData.SetSpecialOfferList(data.goods_id_list);
    }

    public void Send_BuySpecialOffer()
    {
        Net.Send(C2S_Protocol.C2S_BuySpecialOffer);
        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    public void Process_BuySpecialOffer(S2C_BuySpecialOffer data)
    {
        if (!CheckResult(data.res, "Process_BuySpecialOffer")) return;
        // The buy time is recorded before the gains are applied. The goods list is then delivered
        // the same way as when loading.
        PlayerData.gPlayerData.PlayerInfo.LastBuySpecialOfferTime = data.last_buy_time;
        List<AcqInfo> acq = new List<AcqInfo>();
        ApplyCurrencyGain(data.changed_currency, acq);
        ApplyBatteryGain(data.changed_battery, acq);
        ItemsToAcq(ApplyItems(data.create_item), acq);

        UI_Window_SpecialOffer wnd = LobbyWindow<UI_Window_SpecialOffer>(DefineLobbyUI.LobbyWindowID.SpecialOffer);
        if (wnd != null)
            wnd.ReceiveNewItems(data.goods_id_list);
        else
            PlayerData.gPlayerData.SetSpecialOfferList(data.goods_id_list);
        LobbyManager.GetInstance().RefreshInventory();
        RefreshLobby();
        ShowAcquisition("POP_TITLE_ITEMBUY", acq);
    }

    //-------------------------------------------------------------------------
    // Package goods bought with gems (3806)
    //-------------------------------------------------------------------------
    public void Send_PurchasePackageGoodsForGameAsset(int packageID, int packageShopID)
    {
        C2S_PurchasePackageGoodsForGameAsset packet = new C2S_PurchasePackageGoodsForGameAsset();
        packet.package_shop_id = packageShopID;
        packet.package_id = packageID;
        Net.Send<C2S_PurchasePackageGoodsForGameAsset>(C2S_Protocol.C2S_PurchasePackageGoodsForGameAsset, packet);
        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    static void StorePaidPackages(List<PaidPackageGoods> paid)
    {
        // A null or empty reply list keeps the held paid package list, so an empty reply never
        // clears it.
        if (paid != null && paid.Count > 0)
            PlayerData.gPlayerData.list_PaidPackageGoods = paid;
    }

    public void Process_PurchasePackageGoodsForGameAsset(S2C_PurchasePackageGoodsForGameAsset data)
    {
        if (!CheckResult(data.res, "Process_PurchasePackageGoodsForGameAsset")) return;
        List<AcqInfo> acq = new List<AcqInfo>();
        ApplyCurrencyGain(data.changed_currency, acq);
        ApplyBatteryGain(data.changed_battery, acq);
        ItemsToAcq(ApplyItems(data.create_item), acq);
        StorePaidPackages(data.paidPackageGoodsList);
        LobbyManager.GetInstance().RefreshInventory();
        RefreshLobby();
        ShowAcquisition("POP_TITLE_ITEMBUY", acq);
    }

    //-------------------------------------------------------------------------
    // Cash purchases (3801/3802) and platform rewards and coupons (3807)
    //-------------------------------------------------------------------------
    // paymentPlace (ZENNOBEX_Mist.PaymentPlace) is not part of the request.
    public void Send_InitializePayment(int packageShopID, int packageID, string storeType, string gameCode, string productID,
        string userType, string userKey, string userPhoneNumber, string purchaseType, bool giftFlag, string userIP,
        string countryCode, string languageCode, string region, int userLevel, string giftReceiveUserKey, int paymentPlace)
    {
        C2S_InitializePayment packet = new C2S_InitializePayment();
        packet.package_shop_id = packageShopID;
        packet.package_id = packageID;
        packet.store_type = storeType;
        packet.game_code = gameCode;
        packet.product_id = productID;
        packet.user_type = userType;
        packet.user_key = userKey;
        packet.user_phonenumber = userPhoneNumber;
        packet.purchase_type = purchaseType;
        packet.gift_flag = giftFlag;
        packet.user_ip = userIP;
        packet.country_code = countryCode;
        packet.language_code = languageCode;
        packet.region = region;
        packet.user_level = userLevel;
        packet.gift_receive_userkey = giftReceiveUserKey;
        // The store takes over the screen: no reconnect while the purchase runs.
        MonoSingleton<UI_Manager>.instance.NoSendReconnect = true;
        // The mask stays up through the store step; in this file only EndPaymentWithError lowers
        // it and clears the reconnect flag.
        MonoSingleton<UI_Manager>.instance.NetUI_ShowConnectServerScreenMask();
        Net.Send<C2S_InitializePayment>(C2S_Protocol.C2S_InitializePayment, packet);
    }

    static void EndPaymentWithError(NetResult res, string tag)
    {
        // Reverses both settings made by Send_InitializePayment before showing the error, so the
        // player is not left behind the mask.
        MonoSingleton<UI_Manager>.instance.NoSendReconnect = false;
        MonoSingleton<UI_Manager>.instance.NetUI_HideConnectServerScreenMask();
        Net.ShowNetError(res, tag);
    }

    public void Process_InitializePayment(S2C_InitializePayment data)
    {
        if (data.res != NetResult.NR_OK)
        {
            EndPaymentWithError(data.res, "Process_InitializePayment");
            return;
        }
        // On success, the reply's server response and IDs go to the SDK singleton, which carries
        // out the store step; the mask is not lowered here.
        MonoSingleton<ZENNOBEX_Mist>.instance.Process_BuyShopItem_Initialize(data.server_response, data.package_shop_id, data.package_id);
    }

    public void Send_VerifyPayment(int packageShopID, int packageID, string verifyType, string storeType, string applicationID,
        string userType, string gameCode, string userKey, string userPhoneNumber, string countryCode, string region, string purchases)
    {
        C2S_VerifyPayment packet = new C2S_VerifyPayment();
        packet.package_shop_id = packageShopID;
        packet.package_id = packageID;
        packet.verify_type = verifyType;
        packet.store_type = storeType;
        packet.application_id = applicationID;
        packet.user_type = userType;
        packet.game_code = gameCode;
        packet.user_key = userKey;
        packet.user_phonenumber = userPhoneNumber;
        packet.country_code = countryCode;
        packet.region = region;
        packet.purchases = purchases;
        Net.Send<C2S_VerifyPayment>(C2S_Protocol.C2S_VerifyPayment, packet);
    }

    // The goods are granted by the server; the store purchase is consumed afterwards.
    public void Process_VerifyPayment(S2C_VerifyPayment data)
    {
        if (data.res != NetResult.NR_OK)
        {
            // A failure ends the payment the same way as a failed initialize.
            EndPaymentWithError(data.res, "Process_VerifyPayment");
            return;
        }
        List<AcqInfo> acq = new List<AcqInfo>();
        ApplyCurrencyGain(data.changed_currency, acq);
        ApplyBatteryGain(data.changed_battery, acq);
        ItemsToAcq(ApplyItems(data.create_item), acq);
        StorePaidPackages(data.paidPackageGoodsList);
        // Set on every successful verification, after the goods and paid package list are applied.
        PlayerData.gPlayerData.PlayerInfo.isBuyGem = true;

        // The SDK receives the server response only after the goods are applied locally.
        MonoSingleton<ZENNOBEX_Mist>.instance.Process_BuyShopItem_Verify(data.server_response);

        // The refresh depends on the scene. The lobby refreshes and shows the popup. In a stage,
        // only the StageResult_Failed state triggers CombatBuyGem, and any other stage state gets
        // no refresh or popup here.
        if (LobbyManager.IsValid())
        {
            LobbyManager.GetInstance().RefreshInventory();
            RefreshLobby();
            ShowAcquisition("POP_TITLE_ITEMBUY", acq);
        }
        else if (GameController.IsValid() && GameController.GetInstance().gameStageMgr != null &&
            GameController.GetInstance().gameStageMgr.CurStageState == StageManager.StageState.StageResult_Failed)
        {
            CombatManager.GetInstance().CombatBuyGem();
        }
    }

    public void Send_VerifyRewardAndCoupon()
    {
        ZENNOBEX_Mist z = MonoSingleton<ZENNOBEX_Mist>.instance;
        C2S_VerifyRewardAndCoupon packet = new C2S_VerifyRewardAndCoupon();
        // The store type enum is sent by its name, and the player ID comes from the same SDK
        // singleton.
        packet.store_type = z.IAP_StoreType.ToString();
        packet.user_pid = z.PlayerID;
        Net.Send<C2S_VerifyRewardAndCoupon>(C2S_Protocol.C2S_VerifyRewardAndCoupon, packet);
    }

    public void Process_VerifyRewardAndCoupon(S2C_VerifyRewardAndCoupon data)
    {
        if (data.res != NetResult.NR_OK)
        {
            // Errors also go through EndPaymentWithError, which lowers the mask and clears the
            // reconnect flag even though this request did not set them.
            EndPaymentWithError(data.res, "Process_VerifyRewardAndCoupon");
            return;
        }
        List<AcqInfo> acq = new List<AcqInfo>();
        ApplyCurrencyGain(data.changed_currency, acq);
        ApplyBatteryGain(data.changed_battery, acq);
        if (data.gacha_item != null)
        {
            for (int i = 0; i < data.gacha_item.Count; i++)
                ApplyReward(data.gacha_item[i], acq);
        }
        ItemsToAcq(ApplyItems(data.create_item), acq);

        MonoSingleton<ZENNOBEX_Mist>.instance.Process_RewardAndCoupon_Verify(data.server_response);
        LobbyManager.GetInstance().RefreshInventory();
        RefreshLobby();
        // Uses the coupon reward title rather than the purchase title used by the other handlers.
        ShowAcquisition("POP_TITLE_COUPON_REWARD", acq);
    }
}
