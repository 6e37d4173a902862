/*
 * Lobby window for choosing a train grade. Selecting a tab redraws the tabs, shows the matching
 * ship object and reward list, and switches between the shared and private ship buttons. Opening
 * and closing the window enter and leave the train center system, and GoToShip enters the ship of
 * the selected grade.
 */
using UnityEngine;

public class UI_Window_TrainCenter : UI_WindowLobbyBase 
{
	public UI_TrainCenterTab[]	Tabs;
	public GameObject[] BattleShips;

	public Camera[] BattleShipCamera;
	public UI_TrainCenter_ShipInfo ShipInfo_Win;
	public GameObject EnterShipBtn;
	public GameObject EnterPrivateShipBtn;
	GDE_TrainGrade _CurSelectTab;
	
	void Awake()
	{
		SetWindowID(DefineLobbyUI.LobbyWindowID.TrainCenter);		
	}
	
	public override void Init()
	{
		base.Init();
	}
	
	void Start()
	{
	}
	
	void Update()
	{
	}
	
	public override void OpenWindow()
	{
		base.OpenWindow();
		RefreshTabs();
		ShipInfo_Win.gameObject.SetActive(false);
		
		LobbyManager.GetInstance().GetTrainCenter().EnterSystem();
	}

	public override void CloseWindow()
	{
		base.CloseWindow();
		LobbyManager.GetInstance().GetTrainCenter().ExitSystem();
	}
	
	public override void Refresh()
	{
		base.Refresh();
		RefreshTabs();
	}
	
	public void SelectTab( GDE_TrainGrade TabId )
	{
		// Reselecting the current tab does nothing.
		if( _CurSelectTab != TabId )
		{
			_CurSelectTab	= TabId;
			RefreshTabs();
		}
	}
	
	public void RefreshTabs()
	{
		// Tabs and BattleShips are paired by index, so BattleShips needs at least as many entries
		// as Tabs.
		for( int i = 0; i < Tabs.Length; i++ )
		{
			Tabs[i].Init();
			Tabs[i].Select( Tabs[i].eTrainGrade == _CurSelectTab );
			BattleShips[i].SetActive( Tabs[i].eTrainGrade == _CurSelectTab );
			
		}
		ShipInfo_Win.SetShipInfo( _CurSelectTab );
		// The Individual grade shows only the private ship button, and every other grade shows
		// only the shared one.
		EnterShipBtn.SetActive(_CurSelectTab != GDE_TrainGrade.GDE_TrainGrade_Individual);
		EnterPrivateShipBtn.SetActive(_CurSelectTab == GDE_TrainGrade.GDE_TrainGrade_Individual);
		EnterPrivateShipBtn.GetComponent<UI_TrainCenter_PrivateShipInfo>().Init();
	}	
	
	public void OpenShipInfoWin()
	{
		ShipInfo_Win.gameObject.SetActive( true );
	}
	
	public void GoToShip()
	{
		// The selected grade is converted to the server's ship type before entering.
		int nTrainType = LobbyManager.GetInstance().GetTrainCenter().ConvertTrainGradetoServerData( _CurSelectTab );
		LobbyManager.GetInstance().GetTrainCenter().EnterShip(nTrainType);
	}
}
