/*
 * Drives one cabin row of a discovery ship. SetItem copies a cabin's info into the row's labels,
 * icons and button, and ClearData blanks the row. The stored cabin info decides what the button
 * does in BtnEvent and whether Update keeps refreshing the remaining-time label.
 */
using UnityEngine;

public class UI_TrainCenter_ShipCabin : MonoBehaviour
{
	public UILabel idx;
	public UILabel name;
	public UILabel time;
	public UILabel state;
	public UISprite Btn;
	public UILabel BtnLabel;
	public GameObject IconShield;
	public GameObject[] IconInfomation;
	
	bool _bOccupant;
	Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo _CabinInfo;

	float fTime;
	/// <summary>
	/// Set by SetItem, and cleared by ClearData or when Update finds an empty cabin. It gates the
	/// per-frame time refresh.
	/// </summary>
	bool bTimeUpdate = false;

	public void ClearData()
	{
		bTimeUpdate = false;
		idx.text 		= string.Empty;
		name.text 		= string.Empty;
		time.text 		= string.Empty;
		if( null != state )
		{
			state.text 		= string.Empty;
		}
		BtnLabel.text	= string.Empty;
		// A cleared row has no visible button, so BtnEvent cannot be triggered from it.
		Btn.gameObject.SetActive( false );
		IconShield.SetActive(false);
		
		if(IconInfomation.Length > 0)
		{
			for(int i = 0; i < IconInfomation.Length; ++i)
			{
				IconInfomation[i].SetActive(false);
			}
		}
	}
	
	public void SetItem( Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo info )
	{
		// A null cabin leaves the row and the stored info unchanged.
		if( null == info )
		{
			return;
		}
		
		_CabinInfo = info;
					
		if( null != idx )
		{
			idx.text = info.cabinID.ToString();		
		}
		if( null != state )
		{
			state.text = info.status.ToString();
		}
		if( null != name )
		{
			// Empty cabins show the text Empty instead of an occupant name.
			name.text = _CabinInfo.status == Mist.TreasureDiscoveryShipData.ShipCabinStatus.SCS_Void ? "Empty" : _CabinInfo.occupantName;
		}
		
		if(IconShield != null)
		{
			IconShield.SetActive(_CabinInfo.status == Mist.TreasureDiscoveryShipData.ShipCabinStatus.SCS_Protection);
		}
		
		if(IconInfomation.Length > 0)
		{
			for(int i = 0; i < IconInfomation.Length; ++i)
			{
				// Information icons are shown only for cabins that are not empty.
				IconInfomation[i].SetActive(_CabinInfo.status != Mist.TreasureDiscoveryShipData.ShipCabinStatus.SCS_Void);
			}
		}
		
		fTime = 0;
		bTimeUpdate = true;
		
		Btn.gameObject.SetActive( true );
		// The button text depends on whether the cabin is empty, matching the two branches of
		// BtnEvent.
		if( _CabinInfo.status == Mist.TreasureDiscoveryShipData.ShipCabinStatus.SCS_Void )
		{
			if(BtnLabel != null) BtnLabel.text = "공격";
		}
		else
		{
			if(BtnLabel != null) BtnLabel.text = "정보";
		}
	}
	
	
	public void BtnEvent()
	{
		// An empty cabin starts an occupy fight. Once the ticket check passes, the fight type,
		// ship type and cabin ID are stored in PlayerData and the ready popup opens. If the check
		// fails, nothing happens here.
		if( _CabinInfo.status == Mist.TreasureDiscoveryShipData.ShipCabinStatus.SCS_Void )
		{
			if( LobbyManager.GetInstance().GetTrainCenter().CheckTrainTicket() )
			{
				PlayerData.gPlayerData.TrainCenter_FightType	= PlayerData.ETrainCenter_FightType.eTrainCenter_Occupy;
				PlayerData.gPlayerData.TrainCenter_ShipType		= (int)_CabinInfo.shipType;	// 배 종류
				PlayerData.gPlayerData.TrainCenter_CabinID		= _CabinInfo.cabinID;		// 호실
				LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo( UI_Window_PopUp.POPUP.ReadyTrainOccupy, 0 );
			}
		}
		
		else
		{
			// An occupied cabin instead stores its ship, cabin and occupant name, then asks the
			// server for the occupant's details by occupant ID.
			PlayerData.gPlayerData.TrainCenter_ShipType = (int)_CabinInfo.shipType;		// 배 종류
			PlayerData.gPlayerData.TrainCenter_CabinID	= _CabinInfo.cabinID;			// 호실
			PlayerData.gPlayerData.NetPlayerName		= _CabinInfo.occupantName;		// the details show it (UI_OtherStatusPlayerStat_Name_Lv)
			LobbyManager.GetInstance().GetProtocolHandler().Send_TrainCenter_GetOccupantInfo( _CabinInfo.occupantId );
		}
	}
	
	void Update()
	{
		if( null != time && true == bTimeUpdate )
		{
			// An empty cabin has no remaining time, so the label is hidden and refreshing stops
			// until the next SetItem.
			if( _CabinInfo.status == Mist.TreasureDiscoveryShipData.ShipCabinStatus.SCS_Void )
			{
				bTimeUpdate = false;
				time.gameObject.SetActive( false );
				return;
			}
			time.gameObject.SetActive( true );
			// remainTime is read from the stored info every frame, so the label changes only when
			// that info changes.
			time.text = _CabinInfo.remainTime.ToString();
		}
	}
}
