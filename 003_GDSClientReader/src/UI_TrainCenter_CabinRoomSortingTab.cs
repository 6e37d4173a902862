/*
 * Tab strip that filters cabin rooms as all, empty or occupiable. Each click updates the tab state
 * and passes the tab index to the ship-rooms view, starting at tab 0.
 */
using UnityEngine;

public class UI_TrainCenter_CabinRoomSortingTab : UI_Tabs
{
    public enum ETrainCenter_SortingRoom
    {
        ETCSR_All,
        ETCSR_Empty,
        ETCSR_Occupiable
    }

    public UI_TrainCenter_ShipRooms TrainCenterShip;

    private bool _Init = false;

    void Start()
    {
        Init();

        ClickEvent(0);        
    }

    public override void ClickEvent(int iTabID)
    {
        base.ClickEvent(iTabID);

        TrainCenterShip.UpdateTabEvent(iTabID);
    }
}
