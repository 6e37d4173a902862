/*
 * Shows the end of a train center fight, either as the occupy panel with the reward list for the
 * fought ship's grade or as the plunder panel, and returns to the lobby on request.
 */
using UnityEngine;

public class UI_Window_TrainCenter_Result : MonoBehaviour 
{
	public UI_TrainCenter_ShipInfo OccupyRewardInfo;
	public GameObject Occupy;
	public GameObject Plunder;
	
	public void SetResult( bool bOccupy )
	{
		// The argument is replaced by the fight type stored in PlayerData, and any type other than
		// Plunder counts as occupy.
		bOccupy = ( PlayerData.gPlayerData.TrainCenter_FightType == PlayerData.ETrainCenter_FightType.eTrainCenter_Plunder ) ? false : true;
		Occupy.SetActive( bOccupy );
		Plunder.SetActive( !bOccupy );
		
		if( bOccupy )
		{
			OccupyRewardInfo.SetShipInfo( LobbyManager.GetInstance().GetTrainCenter().ConvertTrainGradetoDBData( PlayerData.gPlayerData.TrainCenter_ShipType ) );			
		}
	}
	
	public void Event_GotoLobby()
	{
		GameController.GetInstance().GoToLobby( PlayerData.GoToLobbyReason.Lobby, PlayerData.GoToLobbyState.None );
	}
}
