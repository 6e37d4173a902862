/*
 * Fills a scrolling list of ship cabins. Callers raise flags with SetUpdate or
 * ScrollResetPosition. The next Update copies the cabin list from the lobby's train center,
 * rebuilds the scroll view, resets its scroll position if asked, and then clears the flags. The
 * scroll view calls ChangeCallback for each row to bind it to a cabin.
 */
using UnityEngine;
using System.Collections.Generic;
using Mist;


public class UI_TrainCenter_ShipList : MonoBehaviour
{
	/// <summary>
	/// The list always has at least this many rows, even when there are fewer cabins.
	/// </summary>
	private const int MAX_SLOT_ALL_LINE	= 10;
	
	private const int MAX_SLOT_PER_LINE = 1;
	
	
	Dictionary<int, ScrollItem> ScrollItems = new Dictionary<int, ScrollItem>();
	
	public UIScrollView2 ScrollView2;
	
	/// <summary>
	/// Key into ScrollItems. It stays 0 in this class, so one ScrollItem is created once and reused
	/// on every rebuild.
	/// </summary>
	int CurScrollItem = 0;
	int CurEndPage = 1;
	
	bool UpdateItems = false;
	bool ScrollViewResetPosition = false;
	
	List<Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo> cabin_list = new List<Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo>();
	
	public void SetUpdate()
	{
		UpdateItems = true;
	}
	
	public void ScrollResetPosition()
	{
		ScrollViewResetPosition = true;
		UpdateItems = true;
	}
	
	void Update()
	{
		if( false == UpdateItems )
		{
			return;
		}
		
		UpdateItemData();
		UpdateScrollView2();
		// Runs after the rebuild, so the reset applies to the new rows.
		UpdateResetPosition();
		
		UpdateItems = false;
	}
	
	void UpdateResetPosition()
	{
		if( ScrollViewResetPosition == true )
		{
			ScrollView2.ResetPosition();
			ScrollViewResetPosition = false;
		}
	}
	
	void UpdateItemData()
	{
		
		if( true == LobbyManager.IsValid() )
		{
			List<Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo> tempdata = LobbyManager.GetInstance().GetTrainCenter().GetShipData();
			// A null or empty result keeps the previous list rather than clearing it.
			if( null != tempdata && 0 < tempdata.Count )
			{
				cabin_list.Clear();
				cabin_list.AddRange( tempdata );
			}
		}
	}
	
	void UpdateScrollView2()
	{
		if( null == ScrollView2 || null == cabin_list )
		{
			return;
		}
		
		// Example: 7 cabins give 10 rows, and 14 cabins give 14. With one slot per line,
		// ExtraCount is always 0, so no padding is added.
		int AllSlot = cabin_list.Count > MAX_SLOT_ALL_LINE ? cabin_list.Count : MAX_SLOT_ALL_LINE;
		
		int ExtraCount = AllSlot % MAX_SLOT_PER_LINE;
		ExtraCount = ExtraCount > 0 ? MAX_SLOT_PER_LINE - ExtraCount : 0;
		
		if( false == ScrollItems.ContainsKey( CurScrollItem ) )
		{
			ScrollItem Item = new ScrollItem();
			if( null != Item )
			{
				ScrollItems[CurScrollItem] = Item;
				ScrollView2.Init( AllSlot + ExtraCount, ChangeCallback, ScrollItems[CurScrollItem], true );
			}
		}
		else if( null != ScrollItems[CurScrollItem] )
		{
			ScrollView2.Init( AllSlot + ExtraCount, ChangeCallback, ScrollItems[CurScrollItem], true );
		}
	}
	
	void ChangeCallback( UIListItem item, int index )
	{
		if( null != item )
		{
			UI_TrainCenter_ShipCabin shipcabin = item.Target.GetComponentInChildren<UI_TrainCenter_ShipCabin>();
			// Rows past the end of the cabin list, such as rows 7 to 9 with 7 cabins, get
			// SetItem(null), which leaves the row as it was.
			if( null != shipcabin && cabin_list.Count > index )
			{
				shipcabin.SetItem( cabin_list[index] );
			}
			else if( null != shipcabin )
			{
				shipcabin.SetItem( null );
			}
		}
	}
}
