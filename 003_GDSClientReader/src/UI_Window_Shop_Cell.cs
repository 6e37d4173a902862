/*
 * Drives one purchasable entry in either shop window. It fills its labels, image, tag and price
 * from a server shop entry plus the matching static shop record. When clicked, it checks inventory
 * room and then asks the owning window to open the purchase popup. SetShopData must run before
 * ClickEvent, since it stores the type id and serial id that the click forwards. The owning window
 * is found by looking up both window components on the GameObject passed in.
 */
using UnityEngine;

public class UI_Window_Shop_Cell : MonoBehaviour
{
	public UILabel Title;
	public UISprite Tag;
	public UILabel Tag_Label;
	public UITexture GoodImg;
	public UISprite TypeButton;
	
	public UISprite TypeIconImg;
	public UILabel Content;
	public UILabel[] Price;
  public UILabel Sale_Price;
    public GameObject SaleObject;
    public GameObject NonSaleObject;
	
	/// <summary>
	/// Set by SetShopData from the passed window object; whichever component that object carries is
	/// stored, and the other stays null.
	/// </summary>
	UI_Window_Shop ShopMain;
    UI_Window_InGameShop InGameShopMain;

    /// <summary>
    /// Static shop record id (type_id) and the server serial id for this entry; both are forwarded
    /// to Req_Buy_PopUp.
    /// </summary>
    int ShopItemID;
    int ShopBuyItemSerialID;

    public Animation aniComp;

    #region 한국 ZENNOBEX 추가
    public UILabel label_PriceSymbol; 
    #endregion
    
    public void SetShopData(NetworkData.ShopItemInfo ShopData, ref GameObject rShopMain)
    {
        InGameShopMain = rShopMain.GetComponent<UI_Window_InGameShop>();
        ShopMain = rShopMain.GetComponent<UI_Window_Shop>();
        // With a null ShopData the window references are still updated, but the ids and display
        // keep their previous values.
        if (ShopData != null)
		{
			ShopBuyItemSerialID = ShopData.serial_id;
			ShopItemID = ShopData.type_id;
			
            GDS_ClientDefine.GDS_Shop shopItem = GameDB.GetInstance().FindShopItem(ShopItemID);
			
			Title.text = Localization.Get(shopItem.Name_ID);
			Content.text = Localization.Get(shopItem.Description);
			
			SetTagType((GDE_ShopTagType)ShopData.tag_type);
			// The item image is the bundle texture named "UI_ShopItemImg_" followed by the
			// record's Icon value.
			string strIconName = string.Format("{0}", shopItem.Icon);

			Texture tmpTex = MonoSingleton<UI_Manager>.instance.BundleDataManager.GetBundleUITexture("UI_ShopItemImg_" + strIconName);

            GoodImg.mainTexture = tmpTex;

            // Records flagged with ShineEffect loop the LightItem animation; all others hide the
            // animation object.
            if (shopItem.ShineEffect)
            {
                aniComp.gameObject.SetActive(true);
                aniComp["LightItem"].wrapMode = WrapMode.Loop;
                aniComp.Play("LightItem");
            }
            else
            {
                aniComp.gameObject.SetActive(false);
            }

            SetPrice(ShopData);
        }
	}

    public void ClickEvent()
    {
		GDS_ClientDefine.GDS_Shop shopItem = GameDB.GetInstance().FindShopItem(ShopItemID);
       
        // Inventory room is checked per goods type, and a failed check returns without opening the
        // purchase popup. Goods types other than gacha and item go straight to the popup.
        switch (shopItem.Goods_Type)
        {
            case GDE_GoodsType.GDE_GoodsType_Gacha:
                {
                    if (PlayerData.gPlayerData.Inven_CheckOverflowInvenCount(true, true,
                        shopItem.Count - 1) == false)
                    {
                        return;
                    }
                }
                break;
            case GDE_GoodsType.GDE_GoodsType_Item:
                {

                    GDS_ClientDefine.GDS_Item itemItem =
                        GameDB.GetInstance().FindItem(shopItem.Item_ID);

                    if (itemItem.Stackable == true)
                    {
                        // Stackable items take one cell per 99 units, rounded up. With 150 owned,
                        // that is 1 full cell plus 1 for the remainder 51, so 2 cells. Buying 60
                        // gives 210, which is 2 plus 1 for the remainder 12, so 3 cells. The check
                        // then receives 3 - (2 + 1) = 0.
                        int itemCountExists = PlayerData.gPlayerData.Inven_FindItemStackCount(itemItem.ID);

                        int beOwendCell = itemCountExists / 99 + (itemCountExists % 99 > 0 ? 1 : 0);
                        int beAddedCell =
                            (itemCountExists + shopItem.Count) / 99 + ((itemCountExists + shopItem.Count) % 99 > 0 ? 1 : 0);

                        if (PlayerData.gPlayerData.Inven_CheckOverflowInvenCount(true, true,
                            beAddedCell - (beOwendCell + 1)) == false)
                        {
                            return;
                        }
                    }
                    else
                    {
                        // Non-stackable purchases pass Count - 1 to the same check, as gacha does.
                        if (PlayerData.gPlayerData.Inven_CheckOverflowInvenCount(true, true,
                             shopItem.Count - 1) == false)
                        {
                            return;
                        }
                    }

                }
                break;
            default:
                {

                }
                break;
        }

        // The lobby shop window is tried first, then the in-game shop window.
        if (ShopMain != null)
            ShopMain.Req_Buy_PopUp(ShopItemID, ShopBuyItemSerialID);
        else if (InGameShopMain != null)
            InGameShopMain.Req_Buy_PopUp(ShopItemID, ShopBuyItemSerialID);

    }
    void SetTagType(GDE_ShopTagType eType)
	{
		// GDE_Tag_None hides the tag and shows the regular price object. New and Hot tint the tag
		// and set its text, still showing the regular price object. Only Sale shows SaleObject and
		// hides NonSaleObject. Any other value shows the tag without changing its color, text or
		// price objects.
		if(eType == GDE_ShopTagType.GDE_Tag_None)
		{
			Tag.gameObject.SetActive(false);
            SaleObject.SetActive(false);
            NonSaleObject.SetActive(true);
		}
		else
		{
			Tag.gameObject.SetActive(true);
			
			if(eType == GDE_ShopTagType.GDE_Tag_New)
			{
				Tag.color = new Color(155.0f / 255.0f, 1.0f, 129.0f / 255.0f);
                Tag_Label.text = "NEW!";
                SaleObject.SetActive(false);
                NonSaleObject.SetActive(true);
            }
			else if(eType == GDE_ShopTagType.GDE_Tag_Hot)			
			{
				Tag.color = new Color(1.0f, 112.0f / 255.0f, 112.0f / 255.0f);
                Tag_Label.text = "HOT!";
                SaleObject.SetActive(false);
                NonSaleObject.SetActive(true);
            }
			else if(eType == GDE_ShopTagType.GDE_Tag_Sale)			
			{
				Tag.color = new Color(233.0f / 255.0f, 158.0f / 255.0f, 1.0f);
                Tag_Label.text = "SALE!";
                SaleObject.SetActive(true);
                NonSaleObject.SetActive(false);
            }
		}		
	}

    void SetPrice(NetworkData.ShopItemInfo net_shopData)
    {

        bool isIcon = false;

        string icon_key = null;
        string PriceString = null;

        string PreString = null;

        GDS_ClientDefine.GDS_Shop information = net_shopData.GetDBShopInfo();

        // Cash prices use a text currency symbol. Gold, Gem and FriendPoint set a sprite name and
        // jump to default, which turns on icon mode and formats price and pre_price with group
        // separators.
        switch (information.Price_Type)
        {
            case GDE_PriceType.GDE_PriceType_Cash:
                {
                    isIcon = false;

                    NetmarbleS.IAP.IAPSku shopItem =
                        MonoSingleton<ZENNOBEX_Mist>.instance != null ?
                    MonoSingleton<ZENNOBEX_Mist>.instance.GetShopItemData(information.Name_ID) : null;

                    // The won sign and the server price are used when the store SKU is missing or
                    // the region is Korea; under an English culture, 12000 shows as "12,000".
                    // Otherwise the SKU's own currency symbol and amount string are used.
                    if (shopItem == null ||
                        (MonoSingleton<ZENNOBEX_Mist>.instance != null && 
                        MonoSingleton<ZENNOBEX_Mist>.instance.IsKorea()))
                    {
                        icon_key = "￦";
                        PriceString = string.Format("{0:N0}", net_shopData.price);
                    }
                    else
                    {
                        icon_key = shopItem.getCurrencySymbol();
                        PriceString = shopItem.getAmount();
                    }

                    // The pre-sale price always comes from the server value, even when the current
                    // price comes from the SKU.
                    PreString = string.Format("{0:N0}", net_shopData.pre_price);
                }
                break;
            case GDE_PriceType.GDE_PriceType_Gold:
                {
                    icon_key = "Icon_Gold_1";
                    goto default;
                }
            case GDE_PriceType.GDE_PriceType_Gem:
                {
                    icon_key = "Icon_Gem_1";
                    goto default;
                }
            case GDE_PriceType.GDE_PriceType_FriendPoint:
                {
                    icon_key = "Icon_FriendPoint_1";
                    goto default;
                }
            default:
                {
                    isIcon = true;
                    PriceString = string.Format("{0:N0}", net_shopData.price);
                    PreString = string.Format("{0:N0}", net_shopData.pre_price);
                }
                break;
        }

        // Exactly one of the sprite icon and the text symbol label is shown, chosen by isIcon.
        TypeIconImg.gameObject.SetActive(isIcon);
        label_PriceSymbol.gameObject.SetActive(!isIcon);

        if (isIcon)
        {
            TypeIconImg.spriteName = icon_key;
        }
        else
        {
            label_PriceSymbol.text = icon_key;
        }


        // Every label in Price gets the same string, while Sale_Price gets the pre-sale price.
        for (int i = 0; i < Price.Length; ++i)
        {
            Price[i].text = PriceString;
        }

        Sale_Price.text = PreString;
    }

}
