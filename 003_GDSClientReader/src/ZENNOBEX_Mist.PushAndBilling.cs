/*
 * Handles the game's push notification switches and its in-app purchase flow through the Netmarble
 * IAP SDK, as part of the ZENNOBEX_Mist singleton. IAP_Init starts the SKU service and creates the
 * IAP, and the create callback requests the SKU list that CheckShopItem and BuyShopItem rely on. A
 * purchase runs BuyShopItem, which asks the game server to initialise payment, then
 * Process_BuyShopItem_Initialize, OnInitialize and OnPurchase, which sends the receipt for server
 * verification; Process_BuyShopItem_Verify then consumes the verified items. Remaining
 * transactions follow a parallel path through NMReqRemainTransactions and
 * NMOnGetRemainTransactions, and mVerifyType, set on both paths, tells the later consume steps
 * which path they belong to.
 */
using LitJson;
using NetmarbleS.IAP;
using System;
using System.Collections.Generic;
using System.Text;

public partial class ZENNOBEX_Mist : MonoSingleton<ZENNOBEX_Mist>
{
    public enum EUSE_PLACE : int
    {
        eShop = 0,
    }

    //////////////////////////////////////////////////////////////////////////
    // Push Related

    private void OnSetUsePushNotification(NMResult result)
    {
        if (result.IsSuccess())
        {
            UnityEngine.Debug.Log("SetUsePushNotification OK.");
        }
        else
        {
            UnityEngine.Debug.Log("SetUsePushNotification Failed.");
        }
    }

    /// <summary>
    /// Returns 0 when there is no battery table or the battery is full. Otherwise it returns the
    /// time left on the charge in progress plus one full Charging_Time for each further missing
    /// unit. With Max_Count 5, Battery 2 and Charging_Time 600, three units are missing, so the
    /// result is 2 x 600 plus the current remaining time, for example 1200 + 120 = 1320.
    /// </summary>
    private int GetRemainTimeToGetAllNormalBattery()
    {
        if (battery_DB == null)
            return 0;

        int TotalChargeRT = (int)PlayerData.gPlayerData.GetBatteryChargeRemainTime();

        int nNormalMaxBattery = battery_DB.Max_Count;
        int nCurNormalBattery = PlayerData.gPlayerData.PlayerInfo.Battery;
        if (nCurNormalBattery < nNormalMaxBattery)
        {
            int TotalChargeNormalBattery = (nNormalMaxBattery - nCurNormalBattery);
            if (TotalChargeNormalBattery > 1)
            {
                int RestChargeRT = (TotalChargeNormalBattery - 1) * battery_DB.Charging_Time;
                return (RestChargeRT + TotalChargeRT);
            }
            else
                return TotalChargeRT;
        }
        else
            return 0;
    }

    /// <summary>
    /// Only the game push flag triggers any work; the two notice flags are just stored here.
    /// </summary>
    public void SetPushState( bool bGamePush, bool bNotiPush, bool bNightNotiPush )
    {
		UnityEngine.Debug.Log ("ack [[ PushState ]] Game : " + bGamePush + ", Noti : " + bNotiPush + ", Night : " + bNightNotiPush);

        GamePush = bGamePush;
        NoticePush = bNotiPush;
        NightNoticePush = bNightNotiPush;

        CheckGamePushEnable();
    }

    public void SetGamePushState( bool bGamePush )
    {
        GamePush = bGamePush;

        CheckGamePushEnable();
    }

    /// <summary>
    /// Acts only when the requested game push state differs from the one saved in LocalDataManager,
    /// so repeated calls with the same value do nothing beyond clearing NetmarblePushError.
    /// Enabling requests the last-visit and charge local pushes, disabling deletes them, and the
    /// new state is saved last.
    /// </summary>
    private void CheckGamePushEnable()
    {
        NetmarblePushError = false;

        if (MonoSingleton<LocalDataManager>.instance.IsGamePushEnabled_Get() != GamePush)
        {
            if (GamePush == true)
            {
                NeedUpdate_Push_LastVisitTime();
                NeedUpdate_Push_ChargeKey();
            }
            else
            {
                Delete_LocalPush_LastVisitTime();
                Delete_LocalPush_ChargeKey();
            }

            MonoSingleton<LocalDataManager>.instance.IsGamePushEnabled_Set(GamePush);
        }
    }
    //////////////////////////////////////////////////////////////////////////
    // IAP

    public StoreType IAP_StoreType { get; private set; }
    /// <summary>
    /// The store type is fixed to GooglePlay and must be set before IAP_Create, which passes it to
    /// createIAP; BuyShopItem later sends its name to the server.
    /// </summary>
    public void IAP_Init()
    {
        IAP.setSkuZone("aka");

        IAP_StoreType = StoreType.GooglePlay;
        IAP.startupSkuService(IAP_StoreType, NMConfiguration.GetGameCode());
        
        // Create IAP
        IAP_Create();
    }

    public void IAP_Create()
    {
        // Create IAP
        if (!IAP.createIAP(IAP_StoreType, true, new OnCreateIAPDelegate(this.NMOnCreateIAP)))
        {
            // A failed create is only logged, so no SKU list is requested and mSkuList stays as it
            // was; while it is null, CheckShopItem rejects every product.
            MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("Can not Create IAP");
        }
    }

    public void NMOnCreateIAP(IAPResult result)
    {
        MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("onCreateIAP: " + result.getResponse());
        MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("message: " + result.getMessage());

        // The SKU list is requested only after the IAP has been created, using store-sourced SKU
        // data for this game code.
        if (result.isSuccess())
        {
            string billingSkuData = GetBillingSkuData();
            IAP.skuList(billingSkuData, new OnSkuDelegate(this.NMOnSkuList));
        }
    }

    public void NMReqRemainTransactions(bool isEnterLobby = false)
	{
		// NMOnGetRemainTransactions reads this flag and clears it at its end, so it applies to a
		// single request only.
		bEnterLobby = isEnterLobby;
		IAP.getRemainTransactions(new OnGetRemainTransactionsDeleate(this.NMOnGetRemainTransactions));
	}

    private String GetBillingSkuData()
    {
        SkuData data = new SkuData(NMConfiguration.GetGameCode());
        data.setSource(IAPSku.SKU_SOURCE_STORE);
        return data.toJSONString();
    }

    public void NMOnSkuList(IAPResult result, List<IAPSku> skuList)
    {
        // A failed call or an empty list leaves mSkuList unchanged and is logged as a failure;
        // only a non-empty list replaces it.
        if (result.isSuccess() && skuList.Count > 0)
        {
            mSkuList = skuList;
            StringBuilder skuListInfo = new StringBuilder();
            for (int i = 0; i < skuList.Count; i++)
            {
                IAPSku data = skuList[i];
                skuListInfo.Append("productId : " + data.getProductId() + "\n ");
                skuListInfo.Append("marketId : " + data.getMarketId() + "\n ");
                skuListInfo.Append("amount : " + data.getAmount() + "\n ");
                skuListInfo.Append("currencyCd : " + data.getCurrencyCd() + "\n ");
                skuListInfo.Append("currencySymbol : " + data.getCurrencySymbol() + "\n ");
                skuListInfo.Append("dispAmount : " + data.getDispAmount() + "\n ");
                skuListInfo.Append("dispName : " + data.getDispName() + "\n ");
                skuListInfo.Append("dispNote : " + data.getDispNote() + "\n ");
                skuListInfo.Append("\n ");
            }

            UnityEngine.Debug.Log("---- SKULIST ---- \n" + skuListInfo);
        }
        else
        {
            MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("Failed to call SDK 'skuList' API : " + result.getMessage());
        }
    }

    private enum VerifyType
    {
        Purchase,
        Remain
    }

    /// <summary>
    /// Has three outcomes. Pending purchases are sent for verification, a failed query is logged,
    /// and a successful query with nothing pending sends the reward and coupon check when the
    /// request came from entering the lobby.
    /// </summary>
    public void NMOnGetRemainTransactions(IAPResult result, List<Purchase> purchases)
    {
        if (result.isSuccess() && purchases != null && purchases.Count > 0)
        {
            MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("purchases count : " + purchases.Count);
            // The list returned by RemainData, which may differ from purchases, is what gets
            // stored for GetPurchaseData, serialised, and checked for emptiness below.
            RemainData remainData = new RemainData(purchases);
            List<Purchase> remainList = remainData.getRemainData();
            mPurchaseList = remainList;
            mVerifyType = VerifyType.Remain;

            StringBuilder purchaseData = new StringBuilder();
            JsonWriter pWriter = new JsonWriter(purchaseData);

            // Every remaining purchase is written into one JSON array, the same shape OnPurchase
            // sends for a single purchase.
            pWriter.WriteArrayStart();
            for (int i = 0; i < remainList.Count; i++)
            {
                Purchase purchase = remainList[i];
                purchase.toJSONWriter(ref pWriter);
            }
            pWriter.WriteArrayEnd();

            MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("Server verify purchases data : " + purchaseData.ToString());

            if( remainList.Count > 0 )
            {
                // Package shop and package ids are sent as 0, and the store type and application
                // id come from the first purchase only. This path sends only through the lobby,
                // with no GameController branch.
                if ( LobbyManager.IsValid() == true )
                    LobbyManager.GetInstance().GetProtocolHandler().Send_VerifyPayment(0, 0, "PU", remainList[0].getStoreType(), remainList[0].getApplicationId(), "netmarble", GameCode, PlayerID, "0", "US", Region, purchaseData.ToString());
            }
            else
                MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("There is no undeliverd item.");
        }
        else if( false == result.isSuccess() )
        {
            MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("Failed to search the undeliverd item.");
        }
        else
        {
			MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("There is no undeliverd item.");
			if (LobbyManager.IsValid () && bEnterLobby) {

				LobbyManager.GetInstance ().GetProtocolHandler ().Send_VerifyRewardAndCoupon ();
			}
        }

		// Cleared on every branch so that a later call without the lobby flag does not send the
		// reward and coupon check.
		bEnterLobby = false;
    }


    public void OnConsumeItems(IAPResult result)
    {
        if (result.isSuccess())
        {
            MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("SDK : Succeeded to call SDK 'consumeItems' API.");
            // mVerifyType was last set by OnPurchase or NMOnGetRemainTransactions, so this
            // completion message is logged only after a fresh purchase.
            if (mVerifyType == VerifyType.Purchase)
			{
				MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg ("SDK : Succeeded all purchase processes.");
            }
        }
        else
        {
            MonoSingleton<UI_Manager>.instance.SetPopUpInfo(Localization.Get("POP_TITLE_PAYMENT_ERR"), Localization.Get("POP_DESC_PAYMENT_ERR"),
                                                            UI_Window_PopUp.EPopUpBtn.OneBtn);
        }

        // Runs on success and failure alike, clearing NoSendReconnect and hiding the
        // connect-server mask.
        MonoSingleton<UI_Manager>.instance.NoSendReconnect = false;
        MonoSingleton<UI_Manager>.instance.NetUI_HideConnectServerScreenMask();
    }

    /// <summary>
    /// Unlike OnConsumeItems, a failed consume shows no popup. This path does not change
    /// mVerifyType, so the purchase message depends on whichever flow set it last.
    /// </summary>
    public void OnConsumeItemsForRewardAndCoupon(IAPResult result)
    {
        if (result.isSuccess())
        {
            MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("SDK : Succeeded to call SDK 'consumeItems' API.");
            if (mVerifyType == VerifyType.Purchase)
            {
                MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("SDK : Succeeded all purchase processes.");
            }
        }


        MonoSingleton<UI_Manager>.instance.NoSendReconnect = false;
        MonoSingleton<UI_Manager>.instance.NetUI_HideConnectServerScreenMask();
    }

    public void Process_BuyShopItem_Initialize(String productinfo, int package_shop_id, int package_id)
	{
		// Builds the purchase data from productinfo and keeps the package ids that OnPurchase
		// later sends with the verification. The initialize callback, OnInitialize, starts the
		// actual purchase.
		mProductInfo = new PurchaseData ( PlayerID, "netmarble", productinfo );
        mPackage_shop_id = package_shop_id;
        mPackage_id = package_id;
        IAP.initialize(mProductInfo.getApplicationId(), new OnInitializeDelegate(this.OnInitialize));
    }

    public bool CheckShopItem(string product_id)
    {
        if (mSkuList != null)
        {
            for (int i = 0; i < mSkuList.Count; i++)
            {
                // Product ids are compared ignoring case, and a null mSkuList, as before the SKU
                // list arrives, returns false.
                if (string.Compare(product_id, mSkuList[i].getProductId(), true) == 0)
                {
                    return true;
                }
            }
        }

        return false;
    }

    public IAPSku GetShopItemData(string product_id)
    {
        // A null or empty id returns null without searching.
        if (mSkuList != null && !string.IsNullOrEmpty(product_id))
        {
            for (int i = 0; i < mSkuList.Count; i++)
            {
                if (string.Compare(product_id, mSkuList[i].getProductId(), true) == 0)
                {
                    return mSkuList[i];
                }
            }
        }

        return null;
    }

    public Purchase GetPurchaseData(string product_id)
    {
        // Searches only the list stored by the last successful remaining-transactions query.
        if (mPurchaseList != null)
        {
            for (int i = 0; i < mPurchaseList.Count; i++)
            {
                if (string.Compare(product_id, mPurchaseList[i].getProductId(), true) == 0)
                {
                    return mPurchaseList[i];
                }
            }
        }
        return null;
    }


	/// <summary>
	/// BuyShopItem takes the place as a plain int and forwards it unchanged to the server, so
	/// nothing ties it to these values.
	/// </summary>
	public enum PaymentPlace
	{
		Place_None = 0,
		Place_Package = 1,
		Place_Shop = 2
	}
	/// <param name="PackageShopId">Package shop identifier.</param>
	/// <param name="PackageId">Package identifier.</param>
	/// <param name="ProductId">Product identifier.</param>
	/// <param name="paymentPlace">Payment place.</param>

	public void BuyShopItem(int PackageShopId, int PackageId, string ProductId, int paymentPlace)
	{
		// The product must be in the cached SKU list, or else a popup ends the purchase. The lobby
		// connection is preferred over GameController, and when neither is valid nothing is sent.
		MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("BuyShopItem : " + ProductId);
		if (!CheckShopItem(ProductId))
		{
			MonoSingleton<UI_Manager>.instance.SetPopUpInfo( Localization.Get("SHOP"), Localization.Get("BUY_IMPOSSIBLE_PRODUCT"),
			UI_Window_PopUp.EPopUpBtn.OneBtn);
			return;
		}

		if (LobbyManager.IsValid())
		{
			LobbyManager.GetInstance().GetProtocolHandler().Send_InitializePayment(
			                    PackageShopId,
			                    PackageId,
			                    IAP_StoreType.ToString(),
			                    GameCode,
			                    ProductId,
			                    "netmarble",
			                    PlayerID,
			                    "0",
			                    "IAP",
			                    false,
			                    CountryCode,
			                    "US",
			                    "en-us",
			                    Region,
			                    PlayerData.gPlayerData.PlayerInfo.AccountLv,
								string.Empty,
								paymentPlace
			                );
		}
		else if (GameController.IsValid())
		{
			GameController.GetInstance().GetProtocolHandler().Send_InitializePayment(
			                    PackageShopId,
			                    PackageId,
			                    IAP_StoreType.ToString(),
			                    GameCode,
			                    ProductId,
			                    "netmarble",
			                    PlayerID,
			                    "0",
			                    "IAP",
			                    false,
			                    CountryCode,
			                    "US",
			                    "en-us",
			                    Region,
			                    PlayerData.gPlayerData.PlayerInfo.AccountLv,
								string.Empty,
								paymentPlace
			                );
		}
	}

    public void OnInitialize(IAPResult result)
    {
        // On success the purchase uses the transaction id held in mProductInfo. On failure the
        // connect mask is hidden, reconnect is re-enabled and a failure popup is shown.
        if (result.isSuccess())
        {
            IAP.purchase(mProductInfo.toJSONString(), mProductInfo.getTransactionId(), new OnPurchaseDelegate(this.OnPurchase));
        }
        else
        {
            MonoSingleton<UI_Manager>.instance.NetUI_HideConnectServerScreenMask();
            MonoSingleton<UI_Manager>.instance.NoSendReconnect = false;
            MonoSingleton<UI_Manager>.instance.SetPopUpInfo(Localization.Get("SHOP"), Localization.Get("POP_POINTSHOP_BUY_FAIL"), UI_Window_PopUp.EPopUpBtn.OneBtn);
        }
    }

    public void OnPurchase(IAPResult result, Purchase purchase)
    {
        if (result.isSuccess() && purchase != null)
        {
            // The single purchase is wrapped in a JSON array so the server receives the same shape
            // as a remaining-transactions verification.
            StringBuilder purchaseData = new StringBuilder();
            JsonWriter pWriter = new JsonWriter(purchaseData);

            pWriter.WriteArrayStart();
            purchase.toJSONWriter(ref pWriter);
			MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("purchase.toJSONString() : " + purchase.toJSONString());
            pWriter.WriteArrayEnd();
            MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("Server verify purchases data : " + purchaseData.ToString());

            // Set before sending, so the later Process_BuyShopItem_Verify consumes with the
            // purchase flag.
            mVerifyType = VerifyType.Purchase;

			MonoSingleton<UI_Manager>.instance.ENMSDK_AddLogMsg("storetype : " + purchase.getStoreType() + ", appid : " + purchase.getApplicationId());

            if (LobbyManager.IsValid())
            {
                LobbyManager.GetInstance().GetProtocolHandler().Send_VerifyPayment(
                    mPackage_shop_id, mPackage_id, "PU", purchase.getStoreType(), purchase.getApplicationId(), "netmarble",
                    GameCode, PlayerID, "0", "US", Region, purchaseData.ToString());
            }
            else if (GameController.IsValid())
            {
                GameController.GetInstance().GetProtocolHandler().Send_VerifyPayment(
                    mPackage_shop_id, mPackage_id, "PU", purchase.getStoreType(), purchase.getApplicationId(), "netmarble",
                    GameCode, PlayerID, "0", "US", Region, purchaseData.ToString());
            }
        }
        else
        {
            MonoSingleton<UI_Manager>.instance.NetUI_HideConnectServerScreenMask();
            MonoSingleton<UI_Manager>.instance.NoSendReconnect = false;
            MonoSingleton<UI_Manager>.instance.SetPopUpInfo(Localization.Get("SHOP"), Localization.Get("POP_POINTSHOP_BUY_FAIL"), UI_Window_PopUp.EPopUpBtn.OneBtn);
        }
    }


    public void Process_BuyShopItem_Verify(String server_response)
    {
        // The pending product and package ids are cleared first, since the server has now answered
        // for them.
        mProductInfo = null;
        mPackage_shop_id = 0;
        mPackage_id = 0;
        // ConsumeData gets true only for a purchase flow. An empty consume list ends the wait at
        // once, while a non-empty one ends it in OnConsumeItems.
        ConsumeData consumeData = new ConsumeData(mVerifyType == VerifyType.Purchase, server_response);
        if (consumeData.getConsumeData().Count > 0)
        {
            IAP.consumeItems(consumeData.getConsumeData(), new OnConsumeItemsDelegate(this.OnConsumeItems));
        }
        else
        {
            MonoSingleton<UI_Manager>.instance.NoSendReconnect = false;
            MonoSingleton<UI_Manager>.instance.NetUI_HideConnectServerScreenMask();
        }
    }

    public void Process_RewardAndCoupon_Verify(String server_response)
    {
        // Always passes false and routes the consume result to OnConsumeItemsForRewardAndCoupon,
        // which shows no error popup.
        ConsumeData consumeData = new ConsumeData(false, server_response);
        if (consumeData.getConsumeData().Count > 0)
        {
            IAP.consumeItems(consumeData.getConsumeData(), new OnConsumeItemsDelegate(this.OnConsumeItemsForRewardAndCoupon));
        }
        else
        {
            MonoSingleton<UI_Manager>.instance.NoSendReconnect = false;
            MonoSingleton<UI_Manager>.instance.NetUI_HideConnectServerScreenMask();
        }
    }
}
