/*
 * Train shop window listing contents-shop items bought with train money. The item list is
 * requested from the server only while none is held. SetShopData stores the list and turns on one
 * cell per entry, and Process_BuyItem passes a bought item's ID to those cells.
 */
using UnityEngine;
using System.Collections.Generic;

using Mist;
using Mist.Common;

public class UI_Window_TrainCenter_Shop : UI_WindowLobbyBase
{
	public UILabel PointValue;
	public UI_Challenge_Shop_Cell[] ItemList;
	public GDE_ShopType ShopType = GDE_ShopType.GDE_ShopType_TrainShop;
	List<PktContentsShopItemInfo> ShopData = new List<PktContentsShopItemInfo>();
	
	public void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.TrainCenter_Shop);
		ShopData.Clear();
		// Cells stay hidden until SetShopData turns on one per entry.
		for( int i = 0; i < ItemList.Length; ++i )
		{
			ItemList[i].gameObject.SetActive( false );
		}
	}
	
	public override void OpenWindow()
	{
		DrawPoint();
		CheckShopData();
		base.OpenWindow();
	}
	
	public override void Refresh()
	{		
		DrawPoint();
		base.Refresh();
	}
	
	void DrawPoint()
	{
		if( null != PointValue )
		{
			PointValue.text = string.Format("{0}", PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_TrainMoney, false ) );
		}
	}
	
	void CheckShopData()
	{
		// Once data is held, reopening the window reuses it instead of asking again.
		if( 0 == ShopData.Count )
		{
			LobbyManager.GetInstance().GetProtocolHandler().Send_LoadContentsShop( (int)ShopType );
		}
	}
	
	public void ResetShopData()
	{
		LobbyManager.GetInstance().GetProtocolHandler().Send_ResetContentsShop( (int)ShopType );
	}
	
	public void SetShopData( List<PktContentsShopItemInfo> datalist )
	{
		// The list is stored by reference, and cells beyond its count keep their previous state.
		ShopData = datalist;
		
		for( int i = 0; i < ShopData.Count; ++i )
		{
			ItemList[i].gameObject.SetActive( true );
			ItemList[i].SetItem( ShopData[i].shop_item_id, ShopData[i].is_bought );
		}
	}
	
	public void Process_BuyItem( int shop_item_id )
	{
		// The ID goes to each of the first ShopData.Count cells.
		for( int i = 0; i < ShopData.Count; ++i )
		{
			ItemList[i].Process_BuyItem( shop_item_id );
		}
	}
}
