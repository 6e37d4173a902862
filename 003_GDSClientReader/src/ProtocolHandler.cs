/*
 * Applies server replies and builds client requests for skill level-ups, the train center (ships,
 * cabins and duels) and tutorial saving. Replies overwrite PlayerData.gPlayerData with server
 * totals, then update lobby windows and, for skills and tutorial completion, report to
 * ZENNOBEX_Mist. Train-center sends read ship type, cabin ID and cert key from PlayerData as
 * shared state: the RequestDuel reply stores the cert key and opponent, the EndDuel send uses
 * them, and a successful EndDuel reply after a cleared stage sends the occupy, seize or plunder
 * request picked by TrainCenter_FightType. Sends that show the wait indicator rely on their reply
 * handler to hide it.
 */
using UnityEngine;
using System.Collections.Generic;
using Mist;
using TreasureDiscoveryShipData = Mist.TreasureDiscoveryShipData;
using Mist.Common;

public partial class ProtocolHandler
{
    //-------------------------------------------------------------------------
    public void Process_SkillUp_Passive(Mist.Common.S2C_SkillUp_Passive data)
    {
        // The wait indicator is hidden before any branch, so both the error path and the early
        // return below leave it cleared.
        LobbyManager.GetInstance().ShowNetworkWait(false);

        if( data.res != NetResult.NR_OK )
        {
            //실패!
            ClientNetworkManager.GetInstance().ShowNetError( data.res, "Process_SkillUp_Passive" );
        }
        else
        {
            // Each counter first collects the balance before the server values land and later has
            // the balance after subtracted, leaving the amount spent; e.g. 500 gold before and 300
            // after leaves 200.
            int iChangedGold = 0;
            int iChangedGem = 0;
            int iChangedCashGem = 0;
            if(PlayerData.gPlayerData == null)
            {
                Debug.LogError( "ProtocolHandler_Skill.cs -> Process_SkillUp_Passive : PlayerData.gPlayerData is null" );
                return;
            }
            if(data.player_asset != null)
            {
                // The old balance is read before SetPlayerCurrency overwrites it with the server's
                // absolute value; swapping the two calls would make every difference zero.
                for( int index = 0; index < data.player_asset.Count; index++ )
                {
                    switch( (GDE_PriceType)data.player_asset[index].price_type )
                    {
                        case GDE_PriceType.GDE_PriceType_Gold:
                            iChangedGold += PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_Gold, false );
                            break;
                        case GDE_PriceType.GDE_PriceType_Gem:
                            iChangedGem += PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_Gem, true );
                            break;
                        case GDE_PriceType.GDE_PriceType_CashGem:
                            iChangedCashGem += PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_CashGem, true );
                            break;
                    }
                    PlayerData.gPlayerData.SetPlayerCurrency( (GDE_PriceType)data.player_asset[index].price_type, data.player_asset[index].price_value );
                }
            }
            // The local skill level is raised only on this success path; a false return skips the
            // animation and the analytics log, though the new currency values stay applied.
            bool bSuccess = PlayerData.gPlayerData.Skill_LevelUp_Passive( (ulong)data.Target_SkillSerail );
            if( bSuccess == true )
            {
                // Fetched after the level-up, so passive.Level is already the new level used for
                // the effect lookup below.
                NetworkData.UserPassiveSkill passive = PlayerData.gPlayerData.Skill_FindMyPassive( (ulong)data.Target_SkillSerail );
                // Animation and logging happen only while the Skill window is open; without it the
                // level and currency still change but nothing is logged.
                if(LobbyManager.IsValid() && (null != LobbyManager.GetInstance().GetLobbyUIMgr()))
                {
                   UI_WindowSkillUp UI_ChangeSkill = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.Skill) as UI_WindowSkillUp;

                    if( passive != null && UI_ChangeSkill != null)
                    {
                        UI_ChangeSkill.PlayAnimationPassiveSkill(passive.TypeID);
                        UI_ChangeSkill.ButtonState(true);

                        if(NMSession.GetInstance() != null)
                        {
                            // A null effect row here only suppresses the log call; the spent
                            // amounts are still computed.
                            GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Passive levelSkillEffect_Passive = GameDB.GetInstance().FindLevelUpSkillEffect_UserPassive((GDE_SK_Passive)passive.TypeID, passive.Level);

                            // 차감량을 구한다.
                            if(data.player_asset != null)
                            {
                                // Second pass subtracts the now-updated balances from the saved
                                // ones; only price types present in player_asset get a nonzero
                                // result, the others stay 0.
                                for( int index = 0; index < data.player_asset.Count; index++ )
                                {
                                    switch( (GDE_PriceType)data.player_asset[index].price_type )
                                    {
                                        case GDE_PriceType.GDE_PriceType_Gold:
                                            iChangedGold -= PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_Gold, false );
                                            break;
                                        case GDE_PriceType.GDE_PriceType_Gem:
                                            iChangedGem -= PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_Gem, true );
                                            break;
                                        case GDE_PriceType.GDE_PriceType_CashGem:
                                            iChangedCashGem -= PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_CashGem, true );
                                            break;
                                    }
                                }
                            }

                            // The first argument is the literal "0" here, where the active handler
                            // passes the skill's owning class; the rest are effect ID, new level,
                            // the three spent amounts and the three current balances.
                            if(ZENNOBEX_Mist.instance != null && levelSkillEffect_Passive != null)
                            {
                               ZENNOBEX_Mist.instance.Log_SkillUpgrade(
                                    "0"
                                    , levelSkillEffect_Passive.EffectID.ToString()
                                    , PlayerData.gPlayerData.Skill_FindMyPassive((ulong)data.Target_SkillSerail).Level
                                    , iChangedGold
                                    , iChangedGem
                                    , iChangedCashGem
                                    , PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_Gold, false )
                                    , PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_Gem, true )
                                    , PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_CashGem, true )
                                    );
                            }
                        }
                    }
                }
            }
        }
    }

    //-------------------------------------------------------------------------
    public void Process_SkillUp_Active(Mist.Common.S2C_SkillUp_Active data)
    {
        LobbyManager.GetInstance().ShowNetworkWait(false);

        if( data.res != NetResult.NR_OK )
        {
            //실패!
            ClientNetworkManager.GetInstance().ShowNetError( data.res, "Process_SkillUp_Active" );
        }
        else
        {
            // Same before-minus-after bookkeeping as the passive handler: old balances are added
            // here and the updated ones subtracted later.
            int iChangedGold = 0;
            int iChangedGem = 0;
            int iChangedCashGem = 0;
            if(data.player_asset != null)
            {
                for( int index = 0; index < data.player_asset.Count; index++ )
                {
                    switch( (GDE_PriceType)data.player_asset[index].price_type )
                    {
                        case GDE_PriceType.GDE_PriceType_Gold:
                            iChangedGold += PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_Gold, false );
                            break;
                        case GDE_PriceType.GDE_PriceType_Gem:
                            iChangedGem += PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_Gem, true );
                            break;
                        case GDE_PriceType.GDE_PriceType_CashGem:
                            iChangedCashGem += PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_CashGem, true );
                            break;
                    }
                    PlayerData.gPlayerData.SetPlayerCurrency( (GDE_PriceType)data.player_asset[index].price_type, data.player_asset[index].price_value );
                }
            }

            // Raises the local level only after the server reported success; a false return skips
            // both animation and logging.
            bool bSuccess = PlayerData.gPlayerData.Skill_LevelUp_Active( (ulong)data.Target_SkillSerail );
            if( bSuccess == true )
            {
                NetworkData.CharacterActiveSkill active = PlayerData.gPlayerData.Skill_FindMyActive( (ulong)data.Target_SkillSerail );
                // Requires LobbyManager and its UI manager to exist, since neither is checked
                // before GetWindow is called.
                UI_WindowSkillUp UI_ChangeSkill = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.Skill) as UI_WindowSkillUp;

                if( active != null && UI_ChangeSkill != null)
                {
                    // Maps TypeID into 1..3 for the animation: e.g. TypeID 7 gives 7 % 3 = 1,
                    // while TypeID 9 gives 0, which becomes 3.
                    int type = (active.TypeID % 3);
                    if(type == 0)
                        type = 3;
                    UI_ChangeSkill.PlayAnimationActiveSkill(type);
                    UI_ChangeSkill.ButtonState(false);
                }

                // This block runs whether or not the animation ran; it reads active, the effect
                // row and ZENNOBEX_Mist.instance without null checks, so all three must be
                // present.
                if(NMSession.GetInstance() != null)
                {
                    GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active levelSksillAcitveEffect = GameDB.GetInstance().FindLevelUpSkillEffect_PlayerActive((GDE_SK_Active)active.TypeID, active.Level);

                    // 차감량을 구한다.
                    if(data.player_asset != null)
                    {
                        for( int index = 0; index < data.player_asset.Count; index++ )
                        {
                            switch( (GDE_PriceType)data.player_asset[index].price_type )
                            {
                                case GDE_PriceType.GDE_PriceType_Gold:
                                    iChangedGold -= PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_Gold, false );
                                    break;
                                case GDE_PriceType.GDE_PriceType_Gem:
                                    iChangedGem -= PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_Gem, true );
                                    break;
                                case GDE_PriceType.GDE_PriceType_CashGem:
                                    iChangedCashGem -= PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_CashGem, true );
                                    break;
                            }
                        }
                    }

                    // The first argument is the class that owns the active skill, looked up from
                    // its TypeID; the remaining arguments follow the passive handler's order.
                    ZENNOBEX_Mist.instance.Log_SkillUpgrade(
                        UI_Helper.GetActiveSkillOwnedClass( (GDE_SK_Active)PlayerData.gPlayerData.Skill_FindMyActive((ulong)data.Target_SkillSerail).TypeID ).ToString()
                        , levelSksillAcitveEffect.EffectID.ToString()
                        , PlayerData.gPlayerData.Skill_FindMyActive((ulong)data.Target_SkillSerail).Level
                        , iChangedGold
                        , iChangedGem
                        , iChangedCashGem
                        , PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_Gold, false )
                        , PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_Gem, true )
                        , PlayerData.gPlayerData.GetPlayerCurrency( GDE_PriceType.GDE_PriceType_CashGem, true )
                        );
                }
            }
        }
    }

    //-------------------------------------------------------------------------
    public void Send_TrainCenter_EnterSystem()
    {
        // Entering and leaving the train-center system carry no payload, only the protocol id.
        ClientNetworkManager.GetInstance().Send( C2S_Protocol.C2S_EnterTreasureDiscoveryShipSytem ); 
    }

    
    //-------------------------------------------------------------------------
    public void Send_TrainCenter_ExitSystem()
    {
        ClientNetworkManager.GetInstance().Send( C2S_Protocol.C2S_ExitTreasureDiscoveryShipSytem );
    }

    //-------------------------------------------------------------------------
    public void Send_TrainCenter_EnterShip( int iShipType )
    {
        // The wait indicator is shown after sending and hidden again by
        // Process_TrainCenter_EnterShip.
        C2S_EnterTreasureDiscoveryShip packet = new C2S_EnterTreasureDiscoveryShip();
        packet.shipType = iShipType;
        ClientNetworkManager.GetInstance().Send<C2S_EnterTreasureDiscoveryShip>( C2S_Protocol.C2S_EnterTreasureDiscoveryShip, packet );
        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    
    //-------------------------------------------------------------------------
    public void Send_TrainCenter_ExitShip( int iShipType )
    {
        // iShipType is not sent; the exit request carries only the protocol id.
        ClientNetworkManager.GetInstance().Send( C2S_Protocol.C2S_ExitTreasureDiscoveryShip );
    }

    
    //-------------------------------------------------------------------------    
    public void Send_TrainCenter_OccupyCabin()
    {
        // Ship type and cabin ID must already name the target cabin in PlayerData; certCRC is the
        // CRC of the cert key stored by Process_TrainCenter_RequestDuel.
        C2S_OccupyShipCabin packet = new C2S_OccupyShipCabin();
        packet.shipType = PlayerData.gPlayerData.TrainCenter_ShipType;
        packet.cabinID = PlayerData.gPlayerData.TrainCenter_CabinID;
        packet.certCRC = (int)new UUID( PlayerData.gPlayerData.EnterGame_CertKey ).CRC();
        ClientNetworkManager.GetInstance().Send<C2S_OccupyShipCabin>( C2S_Protocol.C2S_OccupyShipCabin, packet );
    }

    
    //-------------------------------------------------------------------------    
    public void Send_TrainCenter_RequestDuel()
    {
        // No cert key is sent here, because this request is what obtains one;
        // Process_TrainCenter_RequestDuel hides the wait indicator shown below.
        C2S_RequestDuel packet = new C2S_RequestDuel();
        packet.shipType = PlayerData.gPlayerData.TrainCenter_ShipType;
        packet.cabinID = PlayerData.gPlayerData.TrainCenter_CabinID;
        ClientNetworkManager.GetInstance().Send<C2S_RequestDuel>( C2S_Protocol.C2S_RequestDuel, packet ); 
        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    
    //-------------------------------------------------------------------------    
    public void Send_TrainCenter_EndDuel( bool bWin, int Time )
    {
        C2S_EndDuel packet = new C2S_EndDuel();
        packet.shipType = PlayerData.gPlayerData.TrainCenter_ShipType;
        packet.cabinID = PlayerData.gPlayerData.TrainCenter_CabinID;
        packet.duel_time = Time;
        // Falls back to 1 only when no opponent info is stored; the AI branch of the RequestDuel
        // reply does not write NetPlayerInfo, so an opponent stored by an earlier reply may
        // remain.
        long OpponentID = 1;
        if( PlayerData.gPlayerData.NetPlayerInfo != null )
            OpponentID = PlayerData.gPlayerData.NetPlayerInfo.player_id;
        // On a win the player's own AccountID is reported as winner, otherwise the opponent's id.
        packet.winner_id = (bWin == true)? PlayerData.gPlayerData.PlayerInfo.AccountID : OpponentID ;
        packet.certCRC = (int)new UUID( PlayerData.gPlayerData.EnterGame_CertKey ).CRC();
        ClientNetworkManager.GetInstance().Send<C2S_EndDuel>( C2S_Protocol.C2S_EndDuel, packet ); 
    }
    
    
    //-------------------------------------------------------------------------    
    public void Send_TrainCenter_AbandonDuel()
    {
        // A successful reply sends the player back to the lobby through
        // Process_TrainCenter_AbandonDuel.
        C2S_AbandonDuel packet = new C2S_AbandonDuel();
        packet.shipType = PlayerData.gPlayerData.TrainCenter_ShipType;
        packet.cabinID = PlayerData.gPlayerData.TrainCenter_CabinID;
        packet.certCRC = (int)new UUID( PlayerData.gPlayerData.EnterGame_CertKey ).CRC();
        ClientNetworkManager.GetInstance().Send<C2S_AbandonDuel>( C2S_Protocol.C2S_AbandonDuel, packet ); 
    }


    //-------------------------------------------------------------------------    
    public void Send_TrainCenter_PlunderCabin()
    {
        // Sent by Process_TrainCenter_EndDuel when the fight type is Plunder and the stage was
        // cleared.
        C2S_PlunderShipCabin packet = new C2S_PlunderShipCabin();
        packet.shipType = PlayerData.gPlayerData.TrainCenter_ShipType;
        packet.cabinID = PlayerData.gPlayerData.TrainCenter_CabinID;
        packet.certCRC = (int)new UUID( PlayerData.gPlayerData.EnterGame_CertKey ).CRC();
        ClientNetworkManager.GetInstance().Send<C2S_PlunderShipCabin>( C2S_Protocol.C2S_PlunderShipCabin, packet ); 
    }

    
    //-------------------------------------------------------------------------    
    public void Send_TrainCenter_SeizeCabin()
    {
        // Sent by Process_TrainCenter_EndDuel when the fight type is Seize and the stage was
        // cleared.
        C2S_SeizeShipCabin packet = new C2S_SeizeShipCabin();
        packet.shipType = PlayerData.gPlayerData.TrainCenter_ShipType;
        packet.cabinID = PlayerData.gPlayerData.TrainCenter_CabinID;
        packet.certCRC = (int)new UUID( PlayerData.gPlayerData.EnterGame_CertKey ).CRC();
        ClientNetworkManager.GetInstance().Send<C2S_SeizeShipCabin>( C2S_Protocol.C2S_SeizeShipCabin, packet ); 
    }

    
    //-------------------------------------------------------------------------    
    public void Send_TrainCenter_GetOccupantInfo( long lOccupantId )
    {
        // The reply stores the occupant in NetPlayerInfo, where Send_TrainCenter_EndDuel also
        // reads its opponent id.
        C2S_GetOccupantInfo packet = new C2S_GetOccupantInfo();
        packet.occupantId = lOccupantId;
        ClientNetworkManager.GetInstance().Send<C2S_GetOccupantInfo>( C2S_Protocol.C2S_GetOccupantInfo, packet ); 
    }

    
    //-------------------------------------------------------------------------    
    public void Send_TrainCenter_GetBlackList()
    {
        ClientNetworkManager.GetInstance().Send( C2S_Protocol.C2S_GetBlackList );        
    }

    //-------------------------------------------------------------------------    
    public void Send_TrainCenter_ResetTicket()
    {
        ClientNetworkManager.GetInstance().Send( C2S_Protocol.C2S_ResetShipTicket );        
    }

    //-------------------------------------------------------------------------    
    public void Process_TrainCenter_EnterSystem( Mist.Common.S2C_EnterTreasureDiscoveryShipSystemResponse data )
    {
        // Only DSR_OK applies the new info; any other result is logged with no message shown to
        // the player.
        LobbyManager.GetInstance().ShowNetworkWait(false);

        if( data.res == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK )
        {
            LobbyManager.GetInstance().GetTrainCenter().SetTrainCenterInfo( data.info );
        }
        else
        {
            Debug.LogError( "[Network Error] Process_TrainCenterSystem_Enter :" + data.res );
        }
    }

    //-------------------------------------------------------------------------    
    public void Process_TrainCenter_RefreshSystem( Mist.Common.S2C_RefreshTDSPrefaceInfo data )
    {
        // This push carries no result code, so its info is applied unconditionally.
        LobbyManager.GetInstance().ShowNetworkWait(false);
        LobbyManager.GetInstance().GetTrainCenter().SetTrainCenterInfo( data.info );
    }

    //-------------------------------------------------------------------------    
    public void Process_TrainCenter_EnterShip( Mist.Common.S2C_EnterDiscoveryShipResponse data )
    {
        LobbyManager.GetInstance().ShowNetworkWait(false);
        if( data.res == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK )
        {
            // Ack_EnterShip receives the ship list, while the refresh handler below passes the
            // same kind of list to SetShipInfo.
            LobbyManager.GetInstance().GetTrainCenter().Ack_EnterShip( data.infos );
        }
         else 
        {
            Debug.LogError( "[Network Error] Process_TrainCenter_EnterShip :" + data.res );
        }
    }

    //-------------------------------------------------------------------------    
    public void Process_TrainCenter_RefreshShip( Mist.Common.S2C_RefreshDiscoveryShipInfoList data )
    {
        LobbyManager.GetInstance().ShowNetworkWait(false);
        LobbyManager.GetInstance().GetTrainCenter().SetShipInfo( data.infos );
    }
    
    //-------------------------------------------------------------------------    
    public void Process_TrainCenter_ExitShip( Mist.Common.S2C_ExitDiscoveryShipResponse data )
    {        
        LobbyManager.GetInstance().ShowNetworkWait(false);
        
        // On success the system-level info in the reply is reapplied, returning the train center
        // to its overview data.
        if( data.res == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK )
        {
            LobbyManager.GetInstance().GetTrainCenter().SetTrainCenterInfo( data.info );
        }
        else 
        {
            Debug.LogError( "[Network Error] Process_TrainCenter_ExitShip :" + data.res );
        }
    }

    //-------------------------------------------------------------------------    
    public void Process_TrainCenter_RequestDuel( Mist.Common.S2C_RequestDuel data )
    {
        // Three results are handled: both duel kinds store the cert key later hashed into certCRC,
        // and only the player duel also stores the occupant as opponent.
        LobbyManager.GetInstance().ShowNetworkWait(false);

        if( data.res == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelAI )
        {
            PlayerData.gPlayerData.EnterGame_CertKey = data.certKey;
            LobbyManager.GetInstance().GetTrainCenter().ReadyForDuelWithMonster();
        }
        else if( data.res == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelPlayer )
        {
            PlayerData.gPlayerData.EnterGame_CertKey = data.certKey;
            PlayerData.gPlayerData.NetPlayerInfo = data.occupant;
            LobbyManager.GetInstance().GetTrainCenter().ReadyForDuelWithOccupant();
        }
        else if( data.res == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidOccupant)
        {
            // An invalid occupant shows a popup instead of starting a duel.
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo( UI_Window_PopUp.POPUP.Train_CanNotFight );
        }
        else
        {
            Debug.LogError( "[Network Error] Process_TrainCenter_RequestDuel :" + data.res );
        }
    }


    //-------------------------------------------------------------------------    
    public void Process_TrainCenter_EndDuel( Mist.Common.S2C_EndDuel data )
    {
        // No wait indicator is touched here; after a cleared stage the follow-up cabin request is
        // chosen by TrainCenter_FightType, and any other stage state or fight type sends nothing
        // more.
        if( data.res == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK )
        {
            if( GameController.IsValid() && GameController.GetInstance().gameStageMgr != null && GameController.GetInstance().gameStageMgr.CurStageState == StageManager.StageState.StageResult_Clear )
            {
                if( PlayerData.gPlayerData.TrainCenter_FightType == PlayerData.ETrainCenter_FightType.eTrainCenter_Occupy )
                {
                    Send_TrainCenter_OccupyCabin();
                }
                else if( PlayerData.gPlayerData.TrainCenter_FightType == PlayerData.ETrainCenter_FightType.eTrainCenter_Seize )
                {
                    Send_TrainCenter_SeizeCabin();
                }
                else if( PlayerData.gPlayerData.TrainCenter_FightType == PlayerData.ETrainCenter_FightType.eTrainCenter_Plunder )
                {
                    Send_TrainCenter_PlunderCabin();
                }
            }
        }
        else 
        {
            Debug.LogError( "[Network Error] Process_TrainCenter_EndDuel :" + data.res );
        }
    }


    //-------------------------------------------------------------------------    
    public void Process_TrainCenter_AbandonDuel( Mist.Common.S2C_AbandonDuel data )
    {
        if( data.res == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK )
        {
            // Leaving the duel goes straight back to the lobby with no special reason or state.
            GameController.GetInstance().GoToLobby( PlayerData.GoToLobbyReason.Lobby, PlayerData.GoToLobbyState.None );
        }
         else 
        {
            Debug.LogError( "[Network Error] Process_TrainCenter_AbandonDuel :" + data.res );
        }
    }

    //-------------------------------------------------------------------------    
    public void Process_TrainCenter_OccupyShipCabin( Mist.Common.S2C_OccupyShipCabin data )
    {
        // Success needs no client action here; only failures are logged.
        if( data.res == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK )
        {            
        }
        else 
        {
            Debug.LogError( "[Network Error] Process_TrainCenter_OccupyShipCabin :" + data.res );
        }
    }
    

    //-------------------------------------------------------------------------    
    public void Process_TrainCenter_PlunderShipCabin( Mist.Common.S2C_PlunderShipCabin data )
    {
        // Success needs no client action here; only failures are logged.
        if( data.res == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK )
        {            
        }
        else 
        {
            Debug.LogError( "[Network Error] Process_TrainCenter_PlunderShipCabin :" + data.res );
        }
    }

    //-------------------------------------------------------------------------    
    public void Process_TrainCenter_SeizeShipCabin( Mist.Common.S2C_SeizeShipCabin data )
    {
        // Success needs no client action here; only failures are logged.
        if( data.res == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK )
        {
        }
        else 
        {
            Debug.LogError( "[Network Error] Process_TrainCenter_SeizeShipCabin :" + data.res );
        }
    }

    //-------------------------------------------------------------------------    
    public void Process_TrainCenter_GetOccupantInfo( Mist.Common.S2C_GetOccupantInfo data )
    {
        LobbyManager.GetInstance().ShowNetworkWait(false);
        if( data.res == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK )
        {
            // The occupant is kept in NetPlayerInfo before the detail view is opened, since
            // RoomDetailInfo is called without arguments.
            PlayerData.gPlayerData.NetPlayerInfo = data.occupant;
            LobbyManager.GetInstance().GetTrainCenter().RoomDetailInfo();
        }
        else 
        {
            Debug.LogError( "[Network Error] Process_TrainCenter_GetOccupantInfo :" + data.res );
        }
    }

    //-------------------------------------------------------------------------    
    public void Process_TrainCenter_GetBlackList( Mist.Common.S2C_GetBlackList data )
    {
        LobbyManager.GetInstance().ShowNetworkWait(false);
        if( data.res == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK )
        {
            // The blacklist is handed to the train center only on DSR_OK; other results leave the
            // current list as it is.
            LobbyManager.GetInstance().GetTrainCenter().SetBlackListInfo( data.blacklist );
        }
         else 
        {
            Debug.LogError( "[Network Error] Process_TrainCenter_GetBlackList :" + data.res );
        }
    }

    //-------------------------------------------------------------------------    
    public void Process_TrainCenter_ResetTrainTicket( Mist.Common.S2C_ResetShipTicket data )
    {
        LobbyManager.GetInstance().ShowNetworkWait(false);
        // This reply uses NetResult rather than the ship result codes, and a lack of gems gets its
        // own popup.
        if( data.res == NetResult.NR_OK )
        {
            // Every open lobby window is redrawn so the reset is reflected wherever it appears.
            LobbyManager.GetInstance().GetLobbyUIMgr().RefreshAllOpenWindow();
        }
        else if( data.res == NetResult.NR_NotEnoughGem )
        {
            LobbyManager.GetInstance().GetLobbyUIMgr().SetPopUpInfo( UI_Window_PopUp.POPUP.NotEnoughTear);
        }
        else 
        {
            Debug.LogError( "[Network Error] Process_TrainCenter_GetBlackList :" + data.res );
        }
    }

    //-------------------------------------------------------------------------    
    public void Send_SaveTutorial( int tutoStepID )
    {
        C2S_SaveTutorialIndex packet = new C2S_SaveTutorialIndex();
        // The chained assignment updates the local tutorial step at send time, before the server
        // confirms it.
        packet.tutorial_index = PlayerData.gPlayerData.PlayerInfo.tutorialStep = tutoStepID;
        ClientNetworkManager.GetInstance().Send<C2S_SaveTutorialIndex>( C2S_Protocol.C2S_SaveTutorialIndex, packet ); 
    }

    //-------------------------------------------------------------------------    
    public void Process_SaveTutorial_InGame( Mist.Common.S2C_SaveTutorialIndex data )
    {
        // The in-game reply stores the confirmed step and ends the current step at once, with no
        // reward display.
        PlayerData.gPlayerData.PlayerInfo.tutorialStep  = data.tutorial_index;
        TutorialController.GetInstance().DirectActiveStep = data.tutorial_index;
        TutorialController.GetInstance().EndStep();
    }

    //-------------------------------------------------------------------------    
    public void Process_SaveTutorial_Lobby( Mist.Common.S2C_SaveTutorialIndex data )
    {
        // Reward amounts are derived as the server's new totals minus the locally held values, so
        // local state must not be updated before this loop.
        Dictionary<GDE_PriceType, int> RewardCurrency = new Dictionary<GDE_PriceType, int>();
        Dictionary<GDE_BatteryType, int> RewardBattery = new Dictionary<GDE_BatteryType, int>();

        foreach( var info in data.reward_info)
        {
            if (info.type == (int)GDE_RewardType.GDE_RewardType_Curruncy)
            {
                // param1 is the price type and param2 the new total; e.g. a total of 150 with 100
                // held gives 50, while a zero difference skips both the dictionary and the set
                // call.
                int diff = PlayerData.gPlayerData.GetPlayerCurrency( (GDE_PriceType)info.param1, true );
                diff = info.param2 - diff;
                if( diff ==0 ) continue;
                // A second currency entry of the same type with a nonzero difference would make
                // Dictionary.Add throw.
                RewardCurrency.Add((GDE_PriceType)info.param1, diff);
                PlayerData.gPlayerData.SetPlayerCurrency( (GDE_PriceType)info.param1, info.param2 );
            }
            else if( info.type == (int)GDE_RewardType.GDE_RewardType_Battery )
            {
                // Unlike currency, the battery count is written even when the difference is zero.
                int num = info.param2 - PlayerData.gPlayerData.GetPlayerBattery((GDE_BatteryType)info.param1);
                if( num != 0 )
                    RewardBattery.Add( (GDE_BatteryType)info.param1, num );
                PlayerData.gPlayerData.SetPlayerBetteryCount( (GDE_BatteryType)info.param1, info.param2 );
            }
        }

        // validItems collects one display entry per serial, and serials_stackable maps an item's
        // DB ID to the first serial seen, so stackables of one kind merge into one entry.
        Dictionary<ulong, NetworkData.ItemInfo > validItems = new Dictionary<ulong, NetworkData.ItemInfo>();
        Dictionary<int, ulong > serials_stackable = new Dictionary<int, ulong>();

        if( data.create_item != null )
        {
            for( int index = 0; index < data.create_item.Count; index++ )
            {
                NetworkData.ItemInfo item = new NetworkData.ItemInfo(data.create_item[index]);
                GDS_ClientDefine.GDS_Item item_DBdata = item.GetItemDbData();

                if(item != null)
                {
                    if(item_DBdata.Stackable)
                    {
                        // For a stackable already held, only the gain is shown; e.g. a server
                        // stack of 12 with 10 held gives 2.
                        NetworkData.ItemInfo beforeItem = PlayerData.gPlayerData.Inven_FindItem(item.Serial);
                        //기존에 있는 아이템이면 개수 뺀다.
                        if(beforeItem != null)
                        {
                            item.StackCount = item.StackCount - beforeItem.StackCount;
                        }
                        // A later stack of the same DB ID adds its gain to the first entry; e.g.
                        // gains of 2 and 3 show one entry of 5.
                        if(serials_stackable.ContainsKey( (int) item_DBdata.ID) )
                        {
                            validItems[serials_stackable[ (int) item_DBdata.ID]].StackCount += item.StackCount;
                        }
                        else
                        {
                            serials_stackable.Add((int) item_DBdata.ID, item.Serial);
                            validItems.Add(item.Serial, item);
                        }
                    }
                    else
                    {
                        // Non-stackable items are keyed by serial, so a repeated serial would make
                        // Dictionary.Add throw.
                        validItems.Add(item.Serial, item);
                    }
                }
                // The inventory receives a separately built ItemInfo from the raw data, so the
                // reduced StackCount used for display never reaches it.
                PlayerData.gPlayerData.Inven_AddItem( new NetworkData.ItemInfo(data.create_item[index]), true );
            }
            // Called once after all items are added, and only when create_item was present.
            NetworkData.ItemInfo.Save_NewItemSerials();
        }

        // Display entries are built in the order of reward_info, reading the differences computed
        // above.
        List< UI_Window_ItemAcquisition.AcquisitionInfo> acquisitionInfos = new List<UI_Window_ItemAcquisition.AcquisitionInfo>();

        for(int index = 0; index < data.reward_info.Count; index++)
        {
            switch( (GDE_RewardType)data.reward_info[index].type )
            {
                case GDE_RewardType.GDE_RewardType_Curruncy:
                {
                    // Currency whose difference was zero is not in RewardCurrency and gets no
                    // display entry.
                    if( !RewardCurrency.ContainsKey( (GDE_PriceType)data.reward_info[index].param1 ) )
                        break;
                    UI_Window_ItemAcquisition.AcquisitionInfo info = new UI_Window_ItemAcquisition.AcquisitionInfo();
                    info.type = UI_Window_ItemAcquisition.ConvertToGainType( (GDE_PriceType)data.reward_info[index].param1 );
                    info.value = RewardCurrency[( (GDE_PriceType)data.reward_info[index].param1 )];
                    acquisitionInfos.Add(info);
                }
                    break;
                case GDE_RewardType.GDE_RewardType_Battery:
                    {
                    if( !RewardBattery.ContainsKey( (GDE_BatteryType)data.reward_info[index].param1 ) )
                        break;
                    UI_Window_ItemAcquisition.AcquisitionInfo info = new UI_Window_ItemAcquisition.AcquisitionInfo();
                    info.type = UI_Window_ItemAcquisition.ConvertToGainType((GDE_BatteryType)data.reward_info[index].param1 );
                    info.value = RewardBattery[( (GDE_BatteryType)data.reward_info[index].param1 )];
                    acquisitionInfos.Add(info);
                    }
                    break;
                // The first item or gacha reward lists every collected item and clears the set, so
                // later item or gacha entries add nothing; without such a reward no items are
                // shown.
                case GDE_RewardType.GDE_RewardType_Item:
                    foreach( var item in validItems)
                    {
                        UI_Window_ItemAcquisition.AcquisitionInfo info = new UI_Window_ItemAcquisition.AcquisitionInfo();
                        info.type = UI_Window_ItemAcquisition.GainType.GainType_Item;
                        info.itemInfo = item.Value;
                        acquisitionInfos.Add(info);
                    }
                    validItems.Clear();
                    break;
                case GDE_RewardType.GDE_RewardType_Gacha:
                    {
                        foreach(var item in validItems)
                        {
                            UI_Window_ItemAcquisition.AcquisitionInfo info = new UI_Window_ItemAcquisition.AcquisitionInfo();
                            info.type = UI_Window_ItemAcquisition.GainType.GainType_Item;
                            info.itemInfo = item.Value;
                            acquisitionInfos.Add(info); 
                        }
                        validItems.Clear();
                    }
                break;
            }
        }

        // Tutorial analytics fire only when the saved step equals EarlyTutorialStep, reporting a
        // skip with the current tutorial number or an end with the saved index.
        if(GameDB.GetInstance().EarlyTutorialStep == data.tutorial_index)
        {
            if(ZENNOBEX_Mist.instance != null)
            {
                if(TutorialController.GetInstance().IsSkip)
                    ZENNOBEX_Mist.instance.SkipTutorial( TutorialController.GetInstance().CurrTutoNum.ToString());
                else
                    ZENNOBEX_Mist.instance.EndTutorial(data.tutorial_index.ToString());
            }
        }
        // Local step state follows the server's index, which may differ from the value set by
        // Send_SaveTutorial.
        PlayerData.gPlayerData.PlayerInfo.tutorialStep  = data.tutorial_index;
        TutorialController.GetInstance().DirectActiveStep = data.tutorial_index;

        // With rewards, EndStep is passed as the window's callback so the step ends after the
        // acquisition window; with none it ends at once. The window must exist, since it is not
        // null-checked.
        if(acquisitionInfos != null && acquisitionInfos.Count > 0)
        {
            UI_Window_ItemAcquisition UI_ItAcq = LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow( DefineLobbyUI.LobbyWindowID.ItemAcquisition ) as UI_Window_ItemAcquisition;
            UI_ItAcq.SetAcquisitionInfo( Localization.Get("POP_TITLE_TUTORIAL_COMPLETE"), null, Localization.Get("POP_DESC_TUTORIAL_COMPLETE"), null, acquisitionInfos, -1, false, TutorialController.GetInstance().EndStep );
        }
        else
        {
            TutorialController.GetInstance().EndStep();
        }
    }

    
}
