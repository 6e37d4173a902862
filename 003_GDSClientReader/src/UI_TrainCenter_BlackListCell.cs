/*
 * Fills one black-list row from a plunder entry and lets the player locate that entry's ship. An
 * occupying entry shows its localized ship type and a find icon. ClearData hides the row, and
 * GetId lets the list skip refilling an unchanged row.
 */
using Mist;
using TreasureDiscoveryShipData = Mist.TreasureDiscoveryShipData;
using UnityEngine;

public class UI_TrainCenter_BlackListCell : MonoBehaviour
{
    public UILabel Lv;
    public UILabel Name;
    public UILabel Times;
    public UILabel Location;
    public GameObject FindIcon;

    TreasureDiscoveryShipData.ShipPlunderInfo _Info = null;

    void Start()
    {
        if (null == FindIcon)
            Debug.LogError("UI_TrainCenter_BlackListCell Link [[ERROR]]");
    }

    void Update()
    {
        
    }

    public void SetItem(TreasureDiscoveryShipData.ShipPlunderInfo Info)
    {
        _Info = Info;
        if (!this.gameObject.activeSelf)
            this.gameObject.SetActive(true);
        Lv.text     = _Info.level.ToString();
        Name.text   = (null != _Info.name) ? _Info.name.ToString() : string.Empty;
        Times.text  = _Info.plundercount.ToString();
        // Entries that are not occupying show a fixed Korean label instead of a ship name.
        Location.text = _Info.isOccupant ? Localization.Get(_Info.shipType.ToString()) : "비점령중";
        FindIcon.SetActive(_Info.isOccupant);
    }

    public void ClearData()
    {
        _Info = null;
        if(this.gameObject.activeSelf)
            this.gameObject.SetActive(false);
    }

    public void Find()
    {
        // Only occupying entries with a positive ship type are searched. The ship type and cabin
        // are stored in PlayerData before the occupant-info request is sent with the entry id.
        if (_Info.isOccupant && 0 < (int)_Info.shipType)
        {
            PlayerData.gPlayerData.TrainCenter_ShipType = (int)_Info.shipType;
            PlayerData.gPlayerData.TrainCenter_CabinID = _Info.cabinID;
            LobbyManager.GetInstance().GetProtocolHandler().Send_TrainCenter_GetOccupantInfo(_Info.id);
        }
    }

    public long GetId()
    {
        return (null != _Info) ? _Info.id : 0;
    }
}
