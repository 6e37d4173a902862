/*
 * Shows either an enter button or a remaining-time display, depending on whether the player has a
 * private train ship. It starts occupying a ship when the ticket check passes.
 */
using Mist;
using UnityEngine;

public class UI_TrainCenter_PrivateShipInfo : MonoBehaviour
{
    public GameObject Enter;
    public GameObject Remain;
    public UILabel RemainTime;

    float fTimeSec = 0;

    void Start()
    {
        
    }

    void Update()
    {
        
    }

    public void Init()
    {
        Enter.SetActive(!PlayerData.gPlayerData.PlayerInfo.PrivateTrainShip);
        Remain.SetActive(PlayerData.gPlayerData.PlayerInfo.PrivateTrainShip);

    }

    public void GotoOccupyPrivateShip()
    {
        // With a ticket, the occupy fight type, ship type 6 and cabin 0 are stored in PlayerData,
        // and the ReadyTrainOccupy popup then asks for confirmation.
        if (LobbyManager.GetInstance().GetTrainCenter().CheckTrainTicket())
        {
            PlayerData.gPlayerData.TrainCenter_FightType = PlayerData.ETrainCenter_FightType.eTrainCenter_Occupy;
            PlayerData.gPlayerData.TrainCenter_ShipType = 6;
            PlayerData.gPlayerData.TrainCenter_CabinID = 0;
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.ReadyTrainOccupy, 0);
        }
    }
}
