/*
 * Drives one panel of the item acquisition sequence. SetAcqInfo fills the title and content
 * labels, then one of the button setters leaves exactly one button group visible. Next and Show
 * All hand control back to the acquisition window through ShowAcqInfo, and Show All first calls
 * SetShowCountMax on it. Rebuy checks inventory room and currency, asks for confirmation, and then
 * DoBuy closes the window and sends a purchase for the stored shop serial. The equipment subclass
 * also fills the main and sub item info panels from the acquisition entry.
 */
using UnityEngine;

public abstract class UI_ItemAcq : MonoBehaviour
{
	[SerializeField]
	UILabel			label_Title;
	[SerializeField]
	UILabel			label_Content;
	[SerializeField]
	UILabel			label_Content_2;

	// 버튼
	[SerializeField]
	GameObject		Btn_OK;

	// 버튼
	[SerializeField]
	GameObject		Btn_Next;

	// 버튼
	[SerializeField]
	GameObject		Btn_ReBuy;

	// 버튼
	[SerializeField]
	GameObject		Btn_ReBuy_ShowAll;

	// 숫자표기
	[SerializeField]
	UILabel[]		label_NextCount;

	// 구매가격
	[SerializeField]
	UILabel			label_GemPrice;

	[SerializeField]
	UISprite		Sprite_GemPrice;

	// 재구입 구매 시리얼
	private int		ShopSerialID;

	[SerializeField]
	public Animation anim;

	public virtual void SetAcqInfo( string MainTxt, string SubTxt, string SubTxt_2, UI_Window_ItemAcquisition.AcquisitionInfo _AcqInfo )
	{
		if( label_Title != null )
		{
			label_Title.text = MainTxt;
			// Only null hides the title, so an empty string still shows an empty label; the two
			// content labels below also hide on an empty string.
			label_Title.gameObject.SetActive( MainTxt != null );
		}
		if( label_Content != null )
		{
			label_Content.text = SubTxt;
			label_Content.gameObject.SetActive( SubTxt != null && SubTxt != string.Empty );
		}
		if( label_Content_2 != null )
		{
			label_Content_2.text = SubTxt_2;
			label_Content_2.gameObject.SetActive( SubTxt_2 != null && SubTxt_2 != string.Empty );
		}

		// Clears the rebuy serial, so Click_ReBuy returns at once unless SetTwoBtn_forReBuy runs
		// after this call.
		ShopSerialID = -1;
	}

	/// <summary>
	/// Shows only the rebuy button and remembers the serial. It fills the price label and currency
	/// sprite from the player's shop entry for that serial.
	/// </summary>
	public void SetTwoBtn_forReBuy( int shopSerial )
	{
		Btn_ReBuy.SetActive( true );
		Btn_OK.SetActive( false );
		Btn_Next.SetActive( false );
		Btn_ReBuy_ShowAll.SetActive( false );

		ShopSerialID = shopSerial;
		NetworkData.ShopItemInfo shopItemInfo = PlayerData.gPlayerData.FindShopData_Net( shopSerial );
		label_GemPrice.text	= shopItemInfo.price.ToString();
		Sprite_GemPrice.spriteName =  UI_Helper.GetSpriteName_ByPriceType( shopItemInfo.GetDBShopInfo().Price_Type );
	}

	public void SetOneBtn_OK()
	{
		Btn_ReBuy.SetActive( false );
		Btn_OK.SetActive( true );
		Btn_Next.SetActive( false );
		Btn_ReBuy_ShowAll.SetActive( false );
	}

	/// <summary>
	/// Shows only Next and writes the position into every count label, e.g. crr 2 and max 5 give
	/// "2/5".
	/// </summary>
	public void SetOneBtn_Next( int crr, int max )
	{
		Btn_ReBuy.SetActive( false );
		Btn_OK.SetActive( false );
		Btn_Next.SetActive( true );
		Btn_ReBuy_ShowAll.SetActive( false );
		foreach( UILabel l in label_NextCount )
		{
			l.text = string.Format( "{0}/{1}", crr, max );
		}
	}

	/// <summary>
	/// Writes the same counter text as SetOneBtn_Next, but shows the Show All button instead of
	/// Next.
	/// </summary>
	public void SetTwoBtn_Next( int crr, int max )
	{
		Btn_ReBuy.SetActive( false );
		Btn_OK.SetActive( false );
		Btn_Next.SetActive( false );
		Btn_ReBuy_ShowAll.SetActive( true );
		foreach( UILabel l in label_NextCount )
		{
			l.text = string.Format( "{0}/{1}", crr, max );
		}
	}

	public virtual void Click_Next()
	{
		// All four buttons are hidden before the window moves on, so none stays clickable while
		// the next entry is set up.
		Btn_ReBuy.SetActive( false );
		Btn_OK.SetActive( false );
		Btn_Next.SetActive( false );
		Btn_ReBuy_ShowAll.SetActive( false );

		( LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.ItemAcquisition) as UI_Window_ItemAcquisition ).ShowAcqInfo();
	}

	public virtual void Click_ShowAllItemList()
	{
		( LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.ItemAcquisition) as UI_Window_ItemAcquisition ).SetShowCountMax();
		// Click_Next then hides the buttons and advances the window as usual.
		Click_Next();
	}

	public virtual void Click_ReBuy()
	{
		// A value of -1 means no rebuy serial was set after the latest SetAcqInfo.
		if( ShopSerialID == -1 )
			return;

		NetworkData.ShopItemInfo shopInfo = PlayerData.gPlayerData.FindShopData_Net( ShopSerialID );
		GDS_ClientDefine.GDS_Shop itemInfo = GameDB.GetInstance().FindShopItem( shopInfo.type_id );

		// Only gacha and item goods get an inventory room check; any other goods type goes
		// straight to the currency check.
		switch( itemInfo.Goods_Type )
		{
		case GDE_GoodsType.GDE_GoodsType_Gacha:
			// Gacha and equipment pass Count - 1, one less than the slots the purchase fills.
			if( PlayerData.gPlayerData.Inven_CheckOverflowInvenCount( true, true, itemInfo.Count - 1 ) == false )
			{
				return;
			}
			break;
		case GDE_GoodsType.GDE_GoodsType_Item:
			GDS_ClientDefine.GDS_Item cItem = GameDB.GetInstance().FindItem( itemInfo.Item_ID );
			if( cItem.Stackable == true )
			{
				// 재료 아이템
				int nCurrStackCount = PlayerData.gPlayerData.Inven_FindItemStackCount( cItem.ID );
				
				// At 99 per slot, partial slots round up. E.g. holding 150 with Count 60 gives
				// currSlotCnt 2 and, for 210, nextSlotCnt 3.
				int currSlotCnt		= nCurrStackCount / 99 + (nCurrStackCount % 99 > 0 ? 1 : 0);		// 현재 슬롯 개수
				int nextSlotCnt		= (nCurrStackCount + itemInfo.Count) / 99 + ((nCurrStackCount + itemInfo.Count) % 99 > 0 ? 1 : 0);		// 넣어진 후에 슬롯 개수
				
				// This passes new slots minus one, the same form as Count - 1 above. In the
				// example 3 - (2 + 1) = 0; holding none with Count 60 gives 1 - (0 + 1) = 0.
				if( PlayerData.gPlayerData.Inven_CheckOverflowInvenCount( true, true, ( nextSlotCnt - ( currSlotCnt + 1 ) ) ) == false )
				{
					return;
				}
			}
			else
			{
				// 장비 아이템
				if( PlayerData.gPlayerData.Inven_CheckOverflowInvenCount( true, true, itemInfo.Count - 1 ) == false )
				{
					return;
				}
			}
			break;
		}

		// If the balance is below the price, the warning sound plays and the purchase stops. The
		// popup follows the price type, and any other price type returns without a popup.
		int price = PlayerData.gPlayerData.GetPlayerCurrency( itemInfo.Price_Type, false );
		if( price < shopInfo.price )
		{
			BtnSoundEvent(AudioClipManager.eEffectAudioClip.Warning_clip);

			switch( itemInfo.Price_Type )
			{
			case GDE_PriceType.GDE_PriceType_Gem:
			case GDE_PriceType.GDE_PriceType_CashGem:		MonoSingleton<UI_Manager>.instance.SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughTear); break;
			case GDE_PriceType.GDE_PriceType_FriendPoint:	MonoSingleton<UI_Manager>.instance.SetPopUpInfo( Localization.Get("POP_TITLE_FRIENDPOINT_BUY_FAIL"), Localization.Get("POP_DESC_FRIENDPOINT_BUY_FAIL"), UI_Window_PopUp.EPopUpBtn.OneBtn );				break;
			case GDE_PriceType.GDE_PriceType_Gold:			MonoSingleton<UI_Manager>.instance.SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughGold); break;
			}
			return;
		}

		// The confirmation popup uses DoBuy as its callback, so nothing is sent until the player
		// accepts.
		BtnSoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);
		// 구매 확인 팝업
		LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo( Localization.Get("POP_TITLE_ITEM_REPURCHASE"), string.Format( Localization.Get("POP_DESC_ITEM_REPURCHASE"), Localization.Get( shopInfo.GetDBShopInfo().Name_ID ) ), UI_Window_PopUp.EPopUpBtn.TwoBtn, DoBuy );
	}

	/// <summary>
	/// Closes the acquisition window before sending a single-serial purchase for the remembered
	/// ShopSerialID.
	/// </summary>
	private void DoBuy()
	{
		BtnSoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);
		( LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.ItemAcquisition) as UI_Window_ItemAcquisition ).CloseWindow();

		LobbyManager.GetInstance().GetProtocolHandler().Send_BuyShopItem( new int[]{ ShopSerialID } );
	}

	/// <summary>
	/// Opens the shop at the gem category, closes the acquisition window and hides this panel.
	/// </summary>
	private void OK_Btn()
	{
		BtnSoundEvent(AudioClipManager.eEffectAudioClip.Normal_clip);
		LobbyManager.GetInstance().GetLobbyUIMgr().GoToShop( new object[]{  GDE_ShopCategory.GDE_ShopCategory_Gem } );
		( LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow( DefineLobbyUI.LobbyWindowID.ItemAcquisition ) as UI_Window_ItemAcquisition ).CloseWindow();
		gameObject.SetActive( false );
	}

	/// <summary>
	/// The sound is skipped when no AudioClipManager instance exists.
	/// </summary>
	void BtnSoundEvent(AudioClipManager.eEffectAudioClip _clip)
	{
		if( MonoSingleton<AudioClipManager>.instance != null )
		{
			MonoSingleton<AudioClipManager>.instance.BtnEff_SoundEvent( _clip );
		}
	}
}

public class UI_ItemAcq_EquipItem : UI_ItemAcq
{
	[SerializeField]
	UI_ItemInfo_Main	info_Main;
	[SerializeField]
	UI_ItemInfo_Sub		info_Sub;
	
	/// <summary>
	/// The base sets the labels and clears the rebuy serial; then both info panels read
	/// _AcqInfo.itemInfo.
	/// </summary>
	public override void SetAcqInfo( string MainTxt, string SubTxt, string SubTxt_2, UI_Window_ItemAcquisition.AcquisitionInfo _AcqInfo )
	{
		base.SetAcqInfo( MainTxt, SubTxt, SubTxt_2, _AcqInfo );
		info_Main.SetItemInfo( _AcqInfo.itemInfo );
		info_Sub.SetItemInfo( _AcqInfo.itemInfo );
	}
}
