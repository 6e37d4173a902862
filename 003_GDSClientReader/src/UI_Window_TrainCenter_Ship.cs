/*
 * Lobby window for one ship, grouping the cabin list, the paged rooms, the black list and the room
 * detail panel. Opening it hides the side panels, titles the window from the ship's grade and
 * refreshes the ticket count. Update requests are passed on to the list and rooms, which redraw on
 * their next Update. Closing it leaves the ship through the train center.
 */
using UnityEngine;

public class UI_Window_TrainCenter_Ship : UI_WindowLobbyBase 
{
	public UILabel				Title;
	public UI_TrainCenter_ShipList		ShipList;
	public UI_TrainCenter_ShipRooms		ShipRooms;
	public UI_TrainCenter_BlackList		BlackList;
	public UI_TrainCenter_RoomDetailInfo RoomDetailInfo;
	public GameObject			Btn_ShowList;
	
	
	void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.TrainCenter_Ship);
	}
	
	public override void OpenWindow()
	{
		// The side panels start hidden every time the window opens, with only the show-list button
		// visible.
		Btn_ShowList.SetActive( true );
		ShipList.gameObject.SetActive( false );
		BlackList.gameObject.SetActive( false );
		RoomDetailInfo.gameObject.SetActive( false );
		RoomDetailInfo.Clear();
		base.OpenWindow();
		
		if( null != Title )
		{
			// The ship type is converted to its grade, whose name is the localization key for the
			// title.
			GDE_TrainGrade eGrade = LobbyManager.GetInstance().GetTrainCenter().ConvertTrainGradetoDBData(LobbyManager.GetInstance().GetTrainCenter().GetShipType());			
			
			Title.text = Localization.Get( eGrade.ToString() );
		}		
		
		Refresh();
	}	
	public override void CloseWindow()
	{
		base.CloseWindow();
		LobbyManager.GetInstance().GetTrainCenter().ExitShip();
		RoomDetailInfo.Clear();
	}
	
	public override void Refresh()
	{
		ShipRooms.Refresh();
	}
	
	public override void SetParams( params object[] ParamList )
	{
		// Two or more parameters do nothing. Fewer, including none, schedule a full redraw of the
		// list and rooms.
		if( ParamList.Length >= 2 )
		{
			
		}
		else
		{
			SetUpdate();
		}
	}
	
	public void SetUpdate()
	{
		ShipList.SetUpdate();
		ShipRooms.SetUpdate();
	}		
	
	public void ScrollResetPosition()
	{
		ShipList.ScrollResetPosition();
		// Rooms get a full update too, so both views reload the cabin data.
		ShipRooms.SetUpdate();
	}
	
	public void Set_BlaickListUpdate()
	{
		BlackList.SetUpdate();
	}
	
	public void CabinList_On()
	{
		ShipList.gameObject.SetActive( true );
		Btn_ShowList.SetActive( false );
	}
	
	public void CabinList_Off()
	{
		ShipList.gameObject.SetActive( false );
		Btn_ShowList.SetActive( true );
	}
	
	public void BlackList_Open()
	{
		BlackList.gameObject.SetActive( true );
		LobbyManager.GetInstance().GetProtocolHandler().Send_TrainCenter_GetBlackList();
	}
	
	public void RoomDetailView()
	{
		RoomDetailInfo.SetParams( PlayerUnitID.Player1);
		RoomDetailInfo.gameObject.SetActive( true );
	}
	
	public void ResetTrainTicket()
	{
		LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo( UI_Window_PopUp.POPUP.NotEnoughtTrainTicket, 0 );
	}
	
	public void GoToTrainShop()
	{
		LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.TrainCenter_Shop).OpenWindow();
	}
}
