/*
 * Shows a player's character and equipment for the PlayerUnitID passed through SetParams. Update
 * waits until BackRenderObject has a draw call, then spawns the lobby character one render queue
 * above that texture, sets up the three character slots, refreshes the equipment slots and player
 * info, and calls UI_Helper.CameraCullPlayer(true). Clear removes the lobby characters, calls
 * CameraCullPlayer(false) and resets InitPlayer, so the next qualifying Update builds again. The
 * OnChangeSelectedChar handlers switch the shown character to index 0, 1 or 2 and mark that slot's
 * "On" child.
 */
using UnityEngine;
using System.Collections.Generic;

public class UI_DummyCharacter : MonoBehaviour
{
	public UI_OtherStatusEquipSlot Head;
	public UI_OtherStatusEquipSlot Body;
	public UI_OtherStatusEquipSlot Weapon;
	public UI_OtherStatusEquipSlot Neck;
	public UI_OtherStatusEquipSlot Bracelet;
	public UI_OtherStatusEquipSlot Ring;
	public UI_OtherStatusEquipSlot Glove;
	public UI_OtherStatusEquipSlot Shose;
	public UI_OtherStatusPlayerStat_Name_Lv PlayerInfo_Main;
	public UI_OtherStatusPlayerStat_Info PlayerStat_Window;
	public UITexture BackRenderObject;

	public GameObject SlotWindow;
	public GameObject[] SlotChar;

	private PlayerUnitID PlayerID;

	private bool InitPlayer = false;
	/// <summary>
	/// Must run before the first Update that finds a draw call, or PlayerID stays at its default;
	/// only the first parameter is used, and it must be a PlayerUnitID.
	/// </summary>
	public void SetParams(params object[] ParamList) 
	{
		if ( 0 < ParamList.Length ) 
		{
			PlayerID = (PlayerUnitID)ParamList[0];
		}
	}
	
	void Update ()
	{	
		// InitPlayer makes this run once per Clear; BackRenderObject must be assigned, since its
		// drawCall is read here.
		if( InitPlayer == false && null != BackRenderObject.drawCall )
		{
			InitCharacter();
		    InitSlot();
			Refresh();
			UI_Helper.CameraCullPlayer( true );
		}
	}

	void InitCharacter()
	{
		// 4000 is used only when BackRenderObject is null; otherwise the character renders just
		// after the texture, so for example queue 3000 gives 3001.
		int renderQueue = 4000;
		if( null != BackRenderObject )
		{
			renderQueue = BackRenderObject.drawCall.renderQueue + 1;
		}

		LobbyManager.GetInstance().GetLobbyUIMgr().InitLobbyPlayerCharacter( PlayerID, LobbyPlayerType.PVPStartP1, renderQueue );
		LobbyManager.GetInstance().GetLobbyUIMgr().SetLobbySelectPlayerCharacter( PlayerID, 0 );
		InitPlayer = true;
	}
	
	public void Clear()
	{
		LobbyManager.GetInstance().GetLobbyUIMgr().RemoveAllLobbyPlayerCharacter();
		UI_Helper.CameraCullPlayer( false );
		InitPlayer = false;
	}

	void InitSlot()
	{
		List<PlayerDesc> charList = PlayerData.gPlayerData.FindCharacterDescList( PlayerID );
		// Exactly three slot objects are expected; slots beyond the character count are hidden,
		// and the others are marked On when that character is the default.
		for( int i = 0; i < 3; ++i )
		{
			if( charList.Count > i )
			{
				SlotChar[i].SetActive( true );
				SlotChar[i].transform.FindChild("On").gameObject.SetActive( charList[i].IsDefaultChar );
			}
			else
			{
				SlotChar[i].transform.FindChild("On").gameObject.SetActive( false );
				SlotChar[i].gameObject.SetActive( false );
			}
		}
	}

	/// <summary>
	/// Resets every lobby character's equip rotation before refreshing the eight equipment slots
	/// and the name and level panel.
	/// </summary>
	public void Refresh()
	{	
		LobbyManager.GetInstance().SetEquipRotateZeroAllCharacter();

		Head.Refresh();
		Body.Refresh();
		Weapon.Refresh();
		Neck.Refresh();
		Bracelet.Refresh();
		Ring.Refresh();
		Shose.Refresh();
		Glove.Refresh();

		PlayerInfo_Main.Refresh();
	}

	public void OnChangeSelectedChar_1()
	{
		LobbyManager.GetInstance().GetLobbyUIMgr().SetLobbySelectPlayerCharacter( PlayerID, 0 );
		SlotChar[0].transform.FindChild("On").gameObject.SetActive( true );
		SlotChar[1].transform.FindChild("On").gameObject.SetActive( false );
		SlotChar[2].transform.FindChild("On").gameObject.SetActive( false );
		Refresh();
	}

	public void OnChangeSelectedChar_2()
	{
		LobbyManager.GetInstance().GetLobbyUIMgr().SetLobbySelectPlayerCharacter( PlayerID, 1 );
		SlotChar[0].transform.FindChild("On").gameObject.SetActive( false );
		SlotChar[1].transform.FindChild("On").gameObject.SetActive( true );
		SlotChar[2].transform.FindChild("On").gameObject.SetActive( false );
		Refresh();
	}

	public void OnChangeSelectedChar_3()
	{
		LobbyManager.GetInstance().GetLobbyUIMgr().SetLobbySelectPlayerCharacter( PlayerID, 2 );
		SlotChar[0].transform.FindChild("On").gameObject.SetActive( false );
		SlotChar[1].transform.FindChild("On").gameObject.SetActive( false );
		SlotChar[2].transform.FindChild("On").gameObject.SetActive( true );
		Refresh();
	}
}
