/*
 * Shows a paged grid of ship cabins, ten per page, filtered by a sorting tab. Tab changes and page
 * buttons only set flags. Update first rebuilds the filtered cabin_list from the lobby's ship data
 * and then redraws the page, so a page always reflects the latest filter. The page index is
 * clamped to the number of pages on every redraw.
 */
using UnityEngine;
using System.Collections.Generic;
using Mist;

public class UI_TrainCenter_ShipRooms : MonoBehaviour {
	
	/// <summary>
	/// Page size used both for page counts and for page offsets.
	/// </summary>
	private const int MAX_SLOT_PER_LINE = 10;
	
	bool UpdateItems = false;	
	bool UpdateRoomItems = false;
	
	public UI_TrainCenter_ShipCabin[] Rooms;
	public UI_TrainCenter_CabinRoomSortingTab Tabs;
	
	List<Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo> cabin_list = new List<Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo>();
	
	UI_TrainCenter_CabinRoomSortingTab.ETrainCenter_SortingRoom ECurrentTab;
	
	/// <summary>
	/// One-based page number.
	/// </summary>
	int CurPage 				= 1;
	
	public GameObject PrePageBtn;
	public GameObject NextPageBtn;
	public UILabel Page;
	public UILabel TrainTicket;
	
	public void Refresh()
	{
		TrainTicket.text = PlayerData.gPlayerData.PlayerInfo.TrainBattery.ToString();
	}
	
	public void SetUpdate()
	{
		UpdateItems = true;
		UpdateRoomItems = true;
	}
	
	public void SetRoomUpdate()
	{
		UpdateRoomItems = true;
	}
	
	public void UpdateTabEvent( int iTab )
	{
		// The int from the tab is cast straight to the sorting enum, and both the filter and the
		// page are redone.
		ECurrentTab = (UI_TrainCenter_CabinRoomSortingTab.ETrainCenter_SortingRoom)iTab;
		UpdateItems = true;
		UpdateRoomItems = true;
	}
	
	public void GoPrePage()
	{
		// Does not go below page 1.
		if( CurPage != 1 )
		{
			CurPage--;
		}
		UpdateRoomItems		= true;
	}
	
	public void GoNextPage()
	{
		// Uses the same page count as UpdateRoomData: rounded up, and at least one. The page stops
		// at the last one.
		int MaxPage 		= cabin_list.Count / MAX_SLOT_PER_LINE;
		if( 0 < cabin_list.Count % MAX_SLOT_PER_LINE )
		{
			MaxPage++;
		}
		else if( 0 == cabin_list.Count )
		{
			MaxPage = 1;
		}
		if( CurPage != MaxPage )
		{
			CurPage++;
		}
		UpdateRoomItems		= true;
	}
	
	void Update()
	{
		if( true == UpdateItems )
		{	
			UpdateItemData();
			UpdateItems = false;
		}
		
		if( true == UpdateRoomItems )
		{
			UpdateRoomData();
			UpdateRoomItems = false;
		}
	}
	
	void UpdateItemData()
	{
		if( true == LobbyManager.IsValid() )
		{
			List<Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo> tempdata = LobbyManager.GetInstance().GetTrainCenter().GetShipData();
			// With null or empty ship data, the previous filtered list stays as it is.
			if( null != tempdata && 0 < tempdata.Count)
			{
				cabin_list.Clear();
				// All keeps every cabin, Empty keeps void cabins, and Occupiable keeps cabins with
				// Occupation status. Any other tab value leaves the list empty.
				if( ECurrentTab == UI_TrainCenter_CabinRoomSortingTab.ETrainCenter_SortingRoom.ETCSR_All )
				{
					cabin_list.AddRange( tempdata );
				}
				else if( ECurrentTab == UI_TrainCenter_CabinRoomSortingTab.ETrainCenter_SortingRoom.ETCSR_Empty )
				{
					for( int i = 0; i < tempdata.Count; ++i )
					{
						if( tempdata[i].status == Mist.TreasureDiscoveryShipData.ShipCabinStatus.SCS_Void )
						{
							cabin_list.Add( tempdata[i] );
						}
					}
				}
				else if( ECurrentTab == UI_TrainCenter_CabinRoomSortingTab.ETrainCenter_SortingRoom.ETCSR_Occupiable )
				{
					for( int i = 0; i < tempdata.Count; ++i )
					{
						if( tempdata[i].status == Mist.TreasureDiscoveryShipData.ShipCabinStatus.SCS_Occupation )
						{
							cabin_list.Add( tempdata[i] );
						}
					}
				}
			}
		}
	}
	
	void UpdateRoomData()
	{
		// Example: 23 cabins give 2 full pages plus one partial page, so MaxPage is 3. 20 cabins
		// give 2, and 0 cabins give 1.
		int MaxPage 	= cabin_list.Count / MAX_SLOT_PER_LINE;
		if( 0 < cabin_list.Count % MAX_SLOT_PER_LINE )
		{
			MaxPage++;
		}
		else if( 0 == cabin_list.Count )
		{
			MaxPage = 1;
		}
		
		// Clamping keeps the page valid after a filter shrinks the list.
		CurPage 				= CurPage > MaxPage ? MaxPage : CurPage;
		
		PrePageBtn.SetActive( CurPage > 1 );
		NextPageBtn.SetActive( CurPage < MaxPage );
		
		if( null != Page )
		{
			Page.text = string.Format("{0}/{1}", CurPage, MaxPage );
		}
		
		// Example: page 3 starts at index 20, so with 23 cabins Rooms 0 to 2 show cabins 20 to 22
		// and the rest are cleared.
		int  iItemidx = (CurPage - 1) * MAX_SLOT_PER_LINE;
		
		for( int i = 0; i < Rooms.Length; ++i )
		{
			int nBattleHistoryIdx = iItemidx + i;
			if( cabin_list.Count > nBattleHistoryIdx )
			{
				Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo info = cabin_list[nBattleHistoryIdx];
				Rooms[i].SetItem( info );
			}
			else
			{
				Rooms[i].ClearData();
			}
		}
	}
}
