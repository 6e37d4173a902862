/*
 * Shows the items from an acquisition result, with a close or rebuy button beneath them.
 * SetItemsInfo fills one cell per item and hides the unused cells. It also passes items listed in
 * the gacha-check dictionary with isSend false to a possible broadcast. Each time the object is
 * enabled, the active cells are revealed one after another. SetRebuySerial stores a shop serial
 * and picks the button. Click_ReBuy reuses that serial to check inventory space and currency
 * before asking for confirmation. DoBuy then closes the acquisition window and sends the purchase,
 * while OK_Btn answers the lack-of-currency popup by opening the gem shop.
 */
using NetworkData;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UI_ItemAcq_ItemsList : MonoBehaviour
{
    /// <summary>
    /// Serial of the shop entry to rebuy. SetRebuySerial sets it and Click_ReBuy reads it, stopping
    /// early only when it equals -1.
    /// </summary>
    private int ShopSerial;
    [SerializeField]
    private UI_ItemAcq_ItemsList_Cell[] MainInfos;              //메인 UI
    [SerializeField]
    private GameObject go_BtnSetClose;                          //닫기 버튼
    [SerializeField]
    private GameObject go_BtnSetRebuy;                          //재구매 버튼
    [SerializeField]
    private UILabel label_Price;                                //재화 수량
    [SerializeField]
    private UISprite sprite_Prece;                              //재화

    #region //.. Event
    private void OnEnable()
    {
        // The reveal restarts on every enable; OnDisable stops it, so a hidden list does not keep
        // stepping through cells.
        StartCoroutine(PlayCellAnim());
    }
    private void OnDisable()
    {
        StopAllCoroutines();    
    }
    #endregion

    #region //.. Shop Item Info
    public void SetItemsInfo(List<UI_Window_ItemAcquisition.AcquisitionInfo> acqItemInfos, Dictionary<ulong, UI_Window_ItemAcquisition.AcquisitonGachaCheck> acqGachaCheks)
    {
        // Null or empty input returns at once and leaves every cell as an earlier call set it.
        // acqGachaCheks is read for each shown item, so callers must pass a dictionary even when
        // it is empty.
        if (MainInfos == null || acqItemInfos == null || MainInfos.Length <= 0 || acqItemInfos.Count <= 0)
        {
            return;
        }

        // Cells match items by index: with 3 cells and 5 items, only the first 3 items are shown
        // and checked for broadcast.
        for (int i = 0; i < acqItemInfos.Count && i < MainInfos.Length; i++)
        {
            UI_ItemAcq_ItemsList_Cell cell = MainInfos[i];
            ItemInfo info = acqItemInfos[i].itemInfo;
            cell.SetItemInfo(info);
            cell.gameObject.SetActive(true);

            // Only items whose serial is in the dictionary and not yet marked sent go to the
            // broadcast check; this method never sets isSend itself.
            if (acqGachaCheks.ContainsKey(info.Serial))
            {
                if (acqGachaCheks[info.Serial].isSend == false)
                {
                    CheckSendAcqusition(info);//전체방송 보냄.
                }
            }
        }
        //나머지는 숨김처리
        for (int i = acqItemInfos.Count; i < MainInfos.Length; i++)
        {
            UI_ItemAcq_ItemsList_Cell cell = MainInfos[i];
            cell.gameObject.SetActive(false);
        }
    }
    #endregion

    #region //.. Rebuy Button
    public void SetRebuySerial(int _shopSerial)
    {
        ShopSerial = _shopSerial;

        // A serial of 0 or below means there is no rebuy, so the code drops straight to the
        // close-button state.
        bool isRebuy = _shopSerial > 0;
        if (isRebuy == true)
        {
            // The rebuy button appears only when both the player's shop data and the shop table
            // row are found; otherwise even a positive serial ends in the close-button state.
            ShopItemInfo buyData = PlayerData.gPlayerData.FindShopData_Net(_shopSerial);
            if (buyData != null)
            {
                GDS_ClientDefine.GDS_Shop item = GameDB.GetInstance().FindShopItem(buyData.type_id);

                if (item != null)
                {
                    // The price text comes from the player's shop data, while the currency sprite
                    // comes from the table row's Price_Type.
                    label_Price.text = buyData.price.ToString();
                    sprite_Prece.spriteName = UI_Helper.GetSpriteName_ByPriceType(item.Price_Type);
                    go_BtnSetClose.SetActive(false);
                    go_BtnSetRebuy.SetActive(true);

                    return;
                }
            }
        }

        go_BtnSetClose.SetActive(true);
        go_BtnSetRebuy.SetActive(false);
    }

    public virtual void Click_ReBuy()
    {
        // Precondition: the serial must resolve in both lookups below, which holds whenever
        // SetRebuySerial has shown the rebuy button, since neither result is null-checked here.
        if (ShopSerial == -1)
        {
            return;
        }

        ShopItemInfo buyData = PlayerData.gPlayerData.FindShopData_Net(ShopSerial);

        GDS_ClientDefine.GDS_Shop shopTableData = GameDB.GetInstance().FindShopItem(buyData.type_id);
        switch (shopTableData.Goods_Type)
        {
            case GDE_GoodsType.GDE_GoodsType_Gacha:
                // Gacha and non-stackable purchases pass Count - 1 to the overflow check, so a
                // 10-count entry passes 9.
                if (PlayerData.gPlayerData.Inven_CheckOverflowInvenCount(true, true, shopTableData.Count - 1) == false)
                {
                    return;
                }
                break;
            case GDE_GoodsType.GDE_GoodsType_Item:
                var itemInfoTableData = GameDB.GetInstance().FindItem(shopTableData.Item_ID);
                //아이템 인벤토리 개수 확인 필요.
                if (itemInfoTableData.Stackable == true)
                {
                    int itemCount = PlayerData.gPlayerData.Inven_FindItemStackCount(itemInfoTableData.ID);
                    // Stacks hold 99, so preGroup and afterGroup are the slots used before and
                    // after the purchase, rounded up. For 150 owned plus 60 bought, preGroup is 2,
                    // afterGroup is 3 and afterCount is 3, so resultCount is 0. That is one less
                    // than the new slots, like the Count - 1 of the other branches.
                    int preGroup = (itemCount / 99) + ((itemCount % 99) > 0 ? 1 : 0);

                    int afterGroup = ((itemCount + shopTableData.Count) / 99) + (((itemCount + shopTableData.Count) % 99) > 0 ? 1 : 0);
                    int afterCount = preGroup + 1;
                    int resultCount = afterGroup - afterCount;

                    if (PlayerData.gPlayerData.Inven_CheckOverflowInvenCount(true, true, resultCount) == false)
                    {
                        return;
                    }
                }
                else
                {
                    if (PlayerData.gPlayerData.Inven_CheckOverflowInvenCount(true, true, shopTableData.Count - 1) == false)
                    {
                        return;
                    }
                }
                break;
        }

        // The currency check runs only after the inventory check passed. A shortfall plays the
        // warning sound and shows a popup whose confirm button calls OK_Btn.
        int myHavingCost = PlayerData.gPlayerData.GetPlayerCurrency(shopTableData.Price_Type, false);
        if (myHavingCost < buyData.price)
        {
            PlayButtonSound(AudioClipManager.eEffectAudioClip.Warning_clip);

            //재화가 부족
            string sPopBody = "POP_TITLE_ITEM_NONE_GEM";
            string sPopDesc = "POP_EXPLIAN_LACKGEM";
            // Gem and cash gem keep the gem texts and friend points get their own; any other price
            // type falls back to the gem defaults set above.
            switch (shopTableData.Price_Type)
            {
                case GDE_PriceType.GDE_PriceType_CashGem:
                case GDE_PriceType.GDE_PriceType_Gem:
                    sPopBody = "POP_TITLE_ITEM_NONE_GEM";
                    sPopDesc = "POP_EXPLIAN_LACKGEM";
                    break;
                case GDE_PriceType.GDE_PriceType_FriendPoint:
                    sPopBody = "POP_TITLE_FRIENDPOINT_BUY_FAIL";
                    sPopDesc = "POP_DESC_FRIENDPOINT_BUY_FAIL";
                    break;
            }

            MonoSingleton<UI_Manager>.instance.SetPopUpInfo(
                Localization.Get(sPopBody)
                , Localization.Get(sPopDesc)
                , UI_Window_PopUp.EPopUpBtn.TwoBtn
                , new EventDelegate.Callback(OK_Btn), null, null);
            return;
        }

        PlayButtonSound(AudioClipManager.eEffectAudioClip.Normal_clip);

        // The confirmation inserts the localized shop entry name into the POP_DESC_ITEM_REPURCHASE
        // format string, and confirming calls DoBuy.
        LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(
            Localization.Get("POP_TITLE_ITEM_REPURCHASE")
            , string.Format(Localization.Get("POP_DESC_ITEM_REPURCHASE"), Localization.Get(buyData.GetDBShopInfo().Name_ID))
            , UI_Window_PopUp.EPopUpBtn.TwoBtn
            , new EventDelegate.Callback(DoBuy), null, null);
    }

    private void DoBuy()
    {
        PlayButtonSound(AudioClipManager.eEffectAudioClip.Normal_clip);

        ((UI_Window_ItemAcquisition)LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.ItemAcquisition)).CloseWindow();
        LobbyManager.GetInstance().GetProtocolHandler().Send_BuyShopItem(new int[] { ShopSerial});
    }

    private void OK_Btn()
    {
        PlayButtonSound(AudioClipManager.eEffectAudioClip.Normal_clip);

        // This always opens the gem shop category, whatever price type caused the shortage, and
        // then closes the window and hides this list.
        LobbyManager.GetInstance().GetLobbyUIMgr().GoToShop(GDE_ShopCategory.GDE_ShopCategory_Gem);
        ((UI_Window_ItemAcquisition)LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.ItemAcquisition)).CloseWindow();
        gameObject.SetActive(false);
    }
    #endregion

    #region // Sound
    private void PlayButtonSound(AudioClipManager.eEffectAudioClip _clip)
    {
        // The sound is skipped silently when the AudioClipManager singleton is absent.
        if (MonoSingleton<AudioClipManager>.instance != null)
        {
            MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent(_clip);
        }
    }
    #endregion

    #region//. 전체방송
    private void CheckSendAcqusition(ItemInfo itemInfo)
    {
        // Broadcasts only for non-GM users and items whose ItemGrade, cast to int, is 4 or more.
        if (ClientNetworkManager.GetInstance().UserGrade != ClientNetworkManager.EnumAuthGrade.eAuthGrade_GM &&
            (int)itemInfo.GetItemDbData().ItemGrade >= 4)
        {
            ClientNetworkManager.GetInstance().SendEventMsg(itemInfo);
        }
    }
    #endregion

    private IEnumerator PlayCellAnim()
    {
        // A half-second delay comes before the first cell and 0.2 s between cells. Null or
        // inactive cells are skipped without waiting, so the third of three active cells starts
        // 0.9 s after enabling.
        yield return new WaitForSeconds(0.5f);

        foreach (var item in MainInfos)
        {
            if (item == null || item.gameObject.activeSelf == false)
                continue;

            item.PlayAnim();
            yield return new WaitForSeconds(0.2f);
        }
    }
}
