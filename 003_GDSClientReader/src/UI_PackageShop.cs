/*
 * Draws one package-shop card. Init reads the shop row for PackageShopID from GameDB, copies its
 * four package IDs and fills price slots 0 to 3: cash packages show a store-SKU or table price,
 * and other packages show a currency sprite and price. A refund warning appears when any slot is
 * cash and the Korea check passes. Buy, consumer-defence and daily-skip clicks go to the package
 * shop window found through LobbyManager, and that window holds the skip list the check icon
 * mirrors. The go_On and go_Off arrays are per-slot button pairs, and go_On also drives
 * IsAllSoldOut.
 */
using UnityEngine;

public class UI_PackageShop : MonoBehaviour 
{
	public int PackageShopID;
	public int PackID_1;
	public int PackID_2;
	public int PackID_3;
	public int PackID_4;

	public GameObject[] go_On;
	public GameObject[] go_Off;

	public UILabel[] CashSimbols;
	public UISprite[] sprite_PriceType;
	public UILabel[] MoneyValues;

	public GameObject go_CheckSkipIcon;

    [SerializeField]
    public UILabel _detailLabel;

    [SerializeField]
    private GameObject _textBottom;
	private AudioSource btnSound;

	/// <summary>
	/// True when go_On is null or empty, or when every entry in it is inactive. SetActive_BuyBtn is
	/// what switches those entries.
	/// </summary>
	public bool IsAllSoldOut
	{
		get
		{
			if( this.go_On == null || go_On.Length <= 0) 
				return true;
			
			for( int i = 0; i < go_On.Length; i++)
				if( go_On[i].activeSelf )
					return false;
			
			return true;
		}
	}

	public void Init()
	{
		GDS_ClientDefine.GDS_PackageShop gds_packageShop = GameDB.GetInstance().FindPackageShop( this.PackageShopID );

		this.PackID_1 = gds_packageShop.Package1;
		this.PackID_2 = gds_packageShop.Package2;
		this.PackID_3 = gds_packageShop.Package3;
		this.PackID_4 = gds_packageShop.Package4;

		// The bool |= operator evaluates its right side every time, so all four slots are drawn
		// even after one returns true. Example: only slot 2 is cash, so the calls give false,
		// false, true, false and hasCash ends true.
		bool hasCash = false;
		hasCash |= DrawPrice (0, PackID_1);
		hasCash |= DrawPrice (1, PackID_2);
		hasCash |= DrawPrice (2, PackID_3);
		hasCash |= DrawPrice (3, PackID_4);

        // The warning requires all three conditions: at least one cash slot, a valid ZENNOBEX_Mist
        // singleton, and IsKorea true.
        SetWarningRefund(hasCash && MonoSingleton<ZENNOBEX_Mist>.IsValid() && MonoSingleton<ZENNOBEX_Mist>.instance.IsKorea());

        if (this.go_CheckSkipIcon != null)
        {
            var window_packageShop = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.Package_Shop) as UI_Window_PackageShop;
            if (window_packageShop != null)
            {
                // Restores the check icon from the window's skip list, so the card matches choices
                // made earlier through SkipDaily.
                this.go_CheckSkipIcon.SetActive(window_packageShop.ContainSkipList(this.PackageShopID));
            }
        }
	}

	/// <summary>
	/// Returns true only for a found package sold for cash. A packId of 0 or less marks an empty
	/// slot, and it returns false without drawing, as does an ID with no package row.
	/// </summary>
	bool DrawPrice( int idx, int packId )
	{
		if (packId <= 0)
			return false;
		
		GDS_ClientDefine.GDS_Package packInfo = GameDB.GetInstance().FindPackage(packId);
		
		if (packInfo != null)
		{
			NetmarbleS.IAP.IAPSku iap;
			switch( packInfo.SellType )
			{
			case GDE_PriceType.GDE_PriceType_Cash:
				iap = MonoSingleton<ZENNOBEX_Mist>.instance.GetShopItemData( packInfo.GoodsCode );
				DrawCash (idx, iap, packInfo);
				
				return true;

			default:
				DrawOtherPrice( idx, packInfo );
				break;
			}
		}

		return false;
	}

	/// <summary>
	/// Both CashSimbols and MoneyValues must contain idx, otherwise nothing is drawn.
	/// </summary>
	private void DrawCash( int idx, NetmarbleS.IAP.IAPSku iap , GDS_ClientDefine.GDS_Package packInfo )
	{
		if (CashSimbols == null ||
			idx < 0 || idx >= CashSimbols.Length)
			return;
		
		if( this.MoneyValues == null ||
			idx < 0 || idx >= MoneyValues.Length )
			return;

		// Korea always uses the won sign and the table SellPrice, even when a store SKU exists.
		// Example: SellPrice 33000 is formatted with N0 as 33,000 under a culture that uses
		// commas. Elsewhere the store's own currency symbol and amount string are shown.
		if( iap == null || (MonoSingleton<ZENNOBEX_Mist>.instance != null && MonoSingleton<ZENNOBEX_Mist>.instance.IsKorea()) )
		{
			if (CashSimbols[idx] != null)
				CashSimbols[idx].text = "￦";
			
			if( MoneyValues[idx] != null)
				MoneyValues[idx].text = string.Format( "{0:N0}",packInfo.SellPrice);
		}
		else
		{
			if (CashSimbols[idx] != null)
				CashSimbols[idx].text = iap.getCurrencySymbol();
			
			if( MoneyValues[idx] != null)
				MoneyValues[idx].text = iap.getAmount();
		}
	}
	
	/// <summary>
	/// Needs idx in both sprite_PriceType and MoneyValues. The sprite comes from the package's
	/// SellType, and the price uses the same N0 format as the cash path.
	/// </summary>
	private void DrawOtherPrice(int idx, GDS_ClientDefine.GDS_Package packInfo )
	{
		if (this.sprite_PriceType == null ||
			idx < 0 || idx >= sprite_PriceType.Length)
			return;
		
		if( this.MoneyValues == null ||
			idx < 0 || idx >= MoneyValues.Length )
			return;

		if (this.sprite_PriceType[idx] != null)
			sprite_PriceType[idx].spriteName = UI_Helper.GetSpriteName_ByPriceType( packInfo.SellType );
			
		if( MoneyValues[idx] != null)
			MoneyValues[idx].text = string.Format( "{0:N0}",packInfo.SellPrice);
	}

	/// <summary>
	/// Keeps each slot's pair in opposite states: Active shows go_On[idx] and hides go_Off[idx].
	/// Each array is range-checked on its own, so a short array just skips its half.
	/// </summary>
	public void SetActive_BuyBtn(int idx, bool Active)
	{
		if ( go_On != null &&
			idx >= 0 && idx < go_On.Length && go_On[idx] != null )
		{
			go_On[idx].SetActive( Active );
		}

		if ( go_Off != null &&
			idx >= 0 && idx < go_Off.Length && go_Off[idx] != null )
		{
			go_Off[idx].SetActive( !Active );
		}
	}

	/// <summary>
	/// Does nothing when the package shop window cannot be found.
	/// </summary>
	public void Click_Btn_Buy( int iPackageShopID, int iPackageID )
	{

		UI_Window_PackageShop shop_window = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow( DefineLobbyUI.LobbyWindowID.Package_Shop ) as UI_Window_PackageShop;
		if( shop_window != null )
		{
			shop_window.BtnBuyPackage( iPackageShopID,iPackageID );
		}
	}


	public void Click_Btn_OpenConsumerDefence()
	{

		UI_Window_PackageShop shop_window = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow( DefineLobbyUI.LobbyWindowID.Package_Shop ) as UI_Window_PackageShop;
		if( shop_window != null )
		{
			shop_window.OpenConsumerDefence();
		}
	}

	/// <summary>
	/// Toggles the icon only when the window exists, then adds the shop ID to the skip list or
	/// deletes it from that list to match the new icon state. This keeps the icon and the list in
	/// step.
	/// </summary>
	public void SkipDaily()
	{
		if( this.go_CheckSkipIcon == null )
			return;

		UI_Window_PackageShop shop_window = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow( DefineLobbyUI.LobbyWindowID.Package_Shop ) as UI_Window_PackageShop;
		if( shop_window != null )
		{
			this.go_CheckSkipIcon.SetActive( !this.go_CheckSkipIcon.activeSelf );

			if( this.go_CheckSkipIcon.activeSelf )
			{
				shop_window.AddSkipList( this.PackageShopID );
			}
			else
			{
				shop_window.DeleateSkipList( this.PackageShopID );
			}
		}
	}

    /// <summary>
    /// When the text is shown, the detail label's collider is resized to the label's current bounds
    /// so its touch area fits the text.
    /// </summary>
    private void SetWarningRefund(bool Active)
    {
        if (this._textBottom != null)
        {
            _textBottom.gameObject.SetActive(Active);
            if (Active && this._detailLabel != null)
            {
                NGUITools.UpdateWidgetCollider(this._detailLabel.gameObject);
            }
        }
    }
}   // class UI_PakcageShop
