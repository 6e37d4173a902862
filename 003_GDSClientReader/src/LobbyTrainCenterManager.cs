/*
 * Client-side cache and request logic for the training center feature. It tracks whether the
 * player is in the system, which ship is entered, that ship's cabin list, the per-ship preface
 * list and a black list, and counts remaining times down once per second. EnterSystem, ExitSystem,
 * EnterShip and ExitShip send requests through the lobby protocol handler. Replies arrive through
 * Ack_EnterShip and the Set methods, which replace or patch the cached lists and then refresh the
 * matching lobby window. ExitSystem does nothing while a ship is entered, so ExitShip has to run
 * first.
 */
using UnityEngine;
using System.Collections.Generic;
using Mist;
using TreasureDiscoveryShipData = Mist.TreasureDiscoveryShipData;
using Mist.Common;

public class LobbyTrainCenterManager
{
    /// <summary>
    /// Set by EnterSystem and cleared by ExitSystem, so each of those requests is sent only once
    /// per stay.
    /// </summary>
    bool _bInSystem = false;
    /// <summary>
    /// -1 means no ship is entered. Only the Ack_EnterShip reply sets a real type, and ExitShip
    /// puts it back to -1.
    /// </summary>
    int _ShipType = -1;
    List<TreasureDiscoveryShipData.TDSPrefaceInfo.DiscoveryShipPreface> _TrainCenterInfo = new List<TreasureDiscoveryShipData.TDSPrefaceInfo.DiscoveryShipPreface>();
    List<TreasureDiscoveryShipData.DiscoveryShipCabinInfo> _ShipInfo = new List<TreasureDiscoveryShipData.DiscoveryShipCabinInfo>();
    List<TreasureDiscoveryShipData.ShipPlunderInfo> _BlackListInfo = new List<TreasureDiscoveryShipData.ShipPlunderInfo>();

    string Key;
    /// <summary>
    /// Accumulates frame time for the one-second countdown in Update.
    /// </summary>
    float fTimeSec = 0.0f;
    PlayerBattleInfo _OccupantInfo;

    public LobbyTrainCenterManager()
    {

    }

    public void Update()
    {
        fTimeSec += Time.deltaTime;
        if(fTimeSec > 1.0f) // Client Internal Time
        {
            // Subtracting 1 rather than zeroing keeps the leftover fraction: 0.98 plus a 0.05
            // frame gives 1.03, which ticks once and leaves 0.03. Only one tick happens per frame,
            // so a 2.5 second frame ticks once and the next frame ticks again.
            fTimeSec -= 1.0f;
            if (_ShipType != -1)
            {
                for (int i = 0; i < _ShipInfo.Count; ++i)
                {
                    // Cabin times count down only while a ship is entered, and they stop at 0
                    // instead of going negative.
                    _ShipInfo[i].remainTime = (_ShipInfo[i].remainTime > 0) ? _ShipInfo[i].remainTime - 1 : 0;
                }
            }

            // The private ship timer runs whether or not a ship is entered, but only while the
            // player's PrivateTrainShip flag is set.
            if(PlayerData.gPlayerData != null && PlayerData.gPlayerData.PlayerInfo.PrivateTrainShip)
            {
                PlayerData.gPlayerData.PlayerInfo.PrivateTrainShip_RemainTime = (PlayerData.gPlayerData.PlayerInfo.PrivateTrainShip_RemainTime > 0) ? PlayerData.gPlayerData.PlayerInfo.PrivateTrainShip_RemainTime - 1 : 0;
            }
        }
    }

    public int GetShipType() { return _ShipType; }
    public List<TreasureDiscoveryShipData.DiscoveryShipCabinInfo> GetShipData() { return _ShipInfo; }

    public List<TreasureDiscoveryShipData.TDSPrefaceInfo.DiscoveryShipPreface> GetTrainCenterData() { return _TrainCenterInfo;}

    public List<TreasureDiscoveryShipData.ShipPlunderInfo> GetBlackListData() { return _BlackListInfo; }

    public int GetOccupantCount(int iShipType)
    {
        // Type 6 is answered from the player's own private ship flag, so it is 1 or 0. Other types
        // use the first preface entry of that type, or 0 if none matches.
        if(iShipType == 6)
        {
            return PlayerData.gPlayerData.PlayerInfo.PrivateTrainShip ? 1 : 0;
        }
        else
        {
            for (int i = 0; i < _TrainCenterInfo.Count; ++i)
            {
                if ((int)_TrainCenterInfo[i].type == iShipType)
                {
                    return _TrainCenterInfo[i].curOccupantNum;
                }
            }
        }

        return 0;
    }

    public void EnterSystem()
    {
        if(_bInSystem == false)
        {
            _bInSystem = true;
            LobbyManager.GetInstance().GetProtocolHandler().Send_TrainCenter_EnterSystem();
        }
    }

    public void ExitSystem()
    {
        if(_bInSystem == true)
        {

            // While inside a ship the exit request is dropped and _bInSystem stays true.
            if(_ShipType != -1)
            {
                return;
            }

            _bInSystem = false;
            LobbyManager.GetInstance().GetProtocolHandler().Send_TrainCenter_ExitSystem();
        }
    }

    public void EnterShip(int iShipType)
    {
        // _ShipType is not changed here. It changes only when Ack_EnterShip arrives, so repeated
        // calls before the reply each send a request.
        if (_ShipType != iShipType)
        {
            LobbyManager.GetInstance().GetProtocolHandler().Send_TrainCenter_EnterShip(iShipType);
        }
    }

    public void Ack_EnterShip(TreasureDiscoveryShipData.DiscoveryShipCabinInfoList infos)
    {
        // Clear empties the old list object before the field is pointed at the reply's list. Any
        // caller still holding the old list from GetShipData therefore sees it empty.
        _ShipInfo.Clear();
        _ShipType = infos.type;
        _ShipInfo = infos.shipCabinInfos;
        ((UI_Window_TrainCenter_Ship)LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.TrainCenter_Ship)).ScrollResetPosition();
        LobbyManager.GetInstance().GetLobbyUIMgr().GoToTrainCenter_Ship(_ShipType);
    }

    public void ExitShip()
    {
        // The current type is sent and then cleared locally without waiting for a reply. If no
        // ship is entered, -1 is sent.
        LobbyManager.GetInstance().GetProtocolHandler().Send_TrainCenter_ExitShip(_ShipType);
        _ShipType = -1;
    }

    public void SetTrainCenterInfo(TreasureDiscoveryShipData.TDSPrefaceInfo info)
    {
        // Same replace pattern as Ack_EnterShip: the old list is emptied and the reply's list is
        // taken over.
        _TrainCenterInfo.Clear();
        _TrainCenterInfo = info.preface;
        LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.TrainCenter).Refresh();
    }

    public void SetShipInfo(TreasureDiscoveryShipData.DiscoveryShipCabinInfoList infos)
    {
        // Patches cached cabins in place by cabinID instead of replacing the list. Reply entries
        // for other ship types, or for cabins not in the cache, are ignored.
        for (int i = 0; i < infos.shipCabinInfos.Count; ++i)
        {
            if ((int)infos.shipCabinInfos[i].shipType != _ShipType)
                continue;

            for (int j = 0; j < _ShipInfo.Count; ++j)
            {
                if (_ShipInfo[j].cabinID == infos.shipCabinInfos[i].cabinID)
                {
                    _ShipInfo[j].occupantName = infos.shipCabinInfos[i].occupantName;
                    _ShipInfo[j].occupantId = infos.shipCabinInfos[i].occupantId;
                    _ShipInfo[j].occupationTime = infos.shipCabinInfos[i].occupationTime;
                    _ShipInfo[j].plunderCount = infos.shipCabinInfos[i].plunderCount;
                    _ShipInfo[j].remainTime = infos.shipCabinInfos[i].remainTime;
                    _ShipInfo[j].status = infos.shipCabinInfos[i].status;
                }
            }
        }

       ((UI_Window_TrainCenter_Ship)LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.TrainCenter_Ship)).SetUpdate();
    }

    public bool CheckTrainTicket()
    {
        // Enough battery means at least TrainTicketCost. A false result also shows the
        // not-enough-ticket popup.
        if (PlayerData.gPlayerData.PlayerInfo.TrainBattery >= GameDB.GetInstance().TrainTicketCost)
        {
            return true;
        }
        else
        {
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo(UI_Window_PopUp.POPUP.NotEnoughtTrainTicket, 0);
            return false;
        }
    }

    public void SetBlackListInfo(TreasureDiscoveryShipData.ShipBlackList info)
    {
        _BlackListInfo.Clear();
        _BlackListInfo = info.plunderlist;
        ((UI_Window_TrainCenter_Ship)LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.TrainCenter_Ship)).Set_BlaickListUpdate();
    }

    public void ReadyForDuelWithMonster()
    {

        // The stage comes from the player's TrainCenter_ShipType converted to a grade. If the
        // database has no entry for that grade, nothing loads.
        GDE_TrainGrade TrainGrade = LobbyManager.GetInstance().GetTrainCenter().ConvertTrainGradetoDBData(PlayerData.gPlayerData.TrainCenter_ShipType);

        GDS_ClientDefine.GDS_TrainCenter trainInfo = GameDB.GetInstance().FindTrainCenter(TrainGrade);
        if(trainInfo != null)
        {
            LobbyManager.GetInstance().SelectSpecialStage(trainInfo.StageID);
            LobbyManager.GetInstance().SetSelectedStageMode(GDE_StageMode.GDE_StageMode_Easy);
            LobbyManager.GetInstance().LoadStageLevel();
        }
        
    }

    public void ReadyForDuelWithOccupant()
    {
        GDE_TrainGrade TrainGrade = LobbyManager.GetInstance().GetTrainCenter().ConvertTrainGradetoDBData(PlayerData.gPlayerData.TrainCenter_ShipType);

        GDS_ClientDefine.GDS_TrainCenter trainInfo = GameDB.GetInstance().FindTrainCenter(TrainGrade);
        if (trainInfo != null)
        {
            // Same lookup as the monster duel, but it loads PvPStageID instead of StageID.
            LobbyManager.GetInstance().SelectSpecialStage(trainInfo.PvPStageID);
            LobbyManager.GetInstance().SetSelectedStageMode(GDE_StageMode.GDE_StageMode_Easy);
            LobbyManager.GetInstance().LoadStageLevel();
        }
    }

    public void RoomDetailInfo()
    {
        ((UI_Window_TrainCenter_Ship)LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.TrainCenter_Ship)).RoomDetailView();
    }

    #region Convert Data
    /// <summary>
    /// Maps a grade to the server's ship number 1 to 5, for example Gold to 3. Every other grade,
    /// Individual included, becomes 6.
    /// </summary>
    public int ConvertTrainGradetoServerData(GDE_TrainGrade eGrade)
    {
        if (eGrade == GDE_TrainGrade.GDE_TrainGrade_Platinum)
        {
            return 1;
        }
        else if (eGrade == GDE_TrainGrade.GDE_TrainGrade_Diamond)
        {
            return 2;
        }
        else if (eGrade == GDE_TrainGrade.GDE_TrainGrade_Gold)
        {
            return 3;
        }
        else if (eGrade == GDE_TrainGrade.GDE_TrainGrade_Silver)
        {
            return 4;
        }
        else if (eGrade == GDE_TrainGrade.GDE_TrainGrade_Bronze)
        {
            return 5;
        }
        else
        {
            return 6;
        }
    }

    public GDE_TrainGrade ConvertTrainGradetoDBData(int iGrade)
    {

        // Inverse of ConvertTrainGradetoServerData. Any value outside 1 to 5, such as 0 or 7,
        // yields Individual, so Individual maps to 6 and back to Individual.
        if (iGrade == 1)
        {
            return GDE_TrainGrade.GDE_TrainGrade_Platinum;
        }
        else if (iGrade == 2)
        {
            return GDE_TrainGrade.GDE_TrainGrade_Diamond;
        }
        else if (iGrade == 3)
        {
            return GDE_TrainGrade.GDE_TrainGrade_Gold;
        }
        else if (iGrade == 4)
        {
            return GDE_TrainGrade.GDE_TrainGrade_Silver;
        }
        else if (iGrade == 5)
        {
            return GDE_TrainGrade.GDE_TrainGrade_Bronze;
        }
        else
        {
            return GDE_TrainGrade.GDE_TrainGrade_Individual;
        }

    }

    #endregion
}
