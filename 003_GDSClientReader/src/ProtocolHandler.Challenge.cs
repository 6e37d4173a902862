/*
 * Handles the client side of the challenge modes (PvP duel, infinite challenge and solo raid)
 * together with rank lists, player cards and entrance-count resets. Each Req/Send method builds a
 * packet and sends it through Net, and most show the wait mark. The matching Ack/Process method
 * hides the mark, stores the reply in a field or in PlayerData, then opens or refreshes a window.
 * A run follows a fixed order: the start reply stores the certificate key and clears the mode's
 * end info before the stage loads. End requests send the key's CRC, and the end reply stores the
 * result and moves the round machine to Ending.
 */
using UnityEngine;
using System.Collections.Generic;
using Mist;
using Mist.Common;

// ProtocolHandler, challenge part: rank lists, PvP duel, infinite challenge (time attack), solo
// raid, target detail info and the entrance count reset (3600-3619 -> 2600-2619, 2207).
// The lobby windows read the my_*_info and *_rank_list fields on their next Update and set them
// back to null; the result windows read the *_end_info fields and currWave.
public partial class ProtocolHandler
{
    /// <summary>
    /// Replaced by each mode's own info reply. The rank in it is also copied to PlayerData.MyRank,
    /// which all three modes share.
    /// </summary>
    public S2C_Challenge_Duel_Load_Player_Info my_pvp_info;
    public S2C_Challenge_TimeAttack_Load_Player_Info my_ifc_info;
    public S2C_Challenge_SoloRaid_Load_Player_Info my_raid_info;

    /// <summary>
    /// Once a reply for a mode arrives, its list is never left null by AckChallengeRankInfo: a
    /// missing list is stored as an empty one.
    /// </summary>
    public List<Challenge_Load_Rank_Info> pvp_rank_list;
    public List<Challenge_Load_Rank_Info> ifc_rank_list;
    public List<Challenge_Load_Rank_Info> raid_rank_list;

    /// <summary>
    /// Cleared by the mode's start reply and set by its end reply, so a result window never reads
    /// the previous run's result.
    /// </summary>
    public S2C_Challenge_Duel_End_Fight pvp_end_info;
    public S2C_Challenge_TimeAttack_End_Stage ifc_end_info;
    public S2C_Challenge_SoloRaid_End_Stage raid_end_info;

    // Wave reached in the last infinite challenge run, sent with ReqEndChallengeIfC.
    public int currWave;

    // The rank request names the mode by its dungeon type.
    static GDE_DungeonType ToDungeonType(ChallengeDungeonType type)
    {
        // Every value other than PVP and IfC maps to SoloRaid.
        switch (type)
        {
            case ChallengeDungeonType.PVP: return GDE_DungeonType.GDE_DungeonType_Duel;
            case ChallengeDungeonType.IfC: return GDE_DungeonType.GDE_DungeonType_TimeAttack;
            default: return GDE_DungeonType.GDE_DungeonType_SoloRaid;
        }
    }

    static int ChallengeStageKey(GDE_DungeonType type)
    {
        GDS_ClientDefine.GDS_Stage stage = GameDB.GetInstance().FindStage(type);
        // Returns 0 when the table has no stage for the type, and the start packet then carries
        // key 0.
        return stage != null ? stage.KeyID : 0;
    }

    // Lets a challenge window take the stored replies on its next Update.
    static void SyncWindow(DefineLobbyUI.LobbyWindowID id)
    {
        UI_WindowLobbyBase wnd = LobbyWindow<UI_WindowLobbyBase>(id);
        // Only a loaded, open window is re-fed. A closed or unloaded one is left alone, and the
        // stored list stays in its field.
        if (wnd != null && wnd.IsOpen())
            wnd.SetParams();
    }

    //-------------------------------------------------------------------------
    // Rank lists and my info
    //-------------------------------------------------------------------------
    public void ReqChallengeRankInfo(ChallengeDungeonType type, int page)
    {
        C2S_Challenge_Load_Rank packet = new C2S_Challenge_Load_Rank();
        // The mode travels as its dungeon type number. AckChallengeRankInfo switches on the same
        // type values in the reply's challenge_mode_type.
        packet.challenge_mode_type = (int)ToDungeonType(type);
        // The page goes out as list_idx unchanged, with no range check here.
        packet.list_idx = page;
        Net.Send<C2S_Challenge_Load_Rank>(C2S_Protocol.C2S_Challenge_Load_Rank, packet);
    }

    public void AckChallengeRankInfo(S2C_Challenge_Load_Rank data)
    {
        // A reply without a list stores an empty one, so a window fed from it sees no entries
        // rather than a null.
        List<Challenge_Load_Rank_Info> list = data.rank_info_list ?? new List<Challenge_Load_Rank_Info>();
        // A mode value outside the three cases falls through: the list is dropped and no window is
        // synced.
        switch ((GDE_DungeonType)data.challenge_mode_type)
        {
            case GDE_DungeonType.GDE_DungeonType_Duel:
                pvp_rank_list = list;
                SyncWindow(DefineLobbyUI.LobbyWindowID.ChallengePVP);
                break;
            case GDE_DungeonType.GDE_DungeonType_TimeAttack:
                ifc_rank_list = list;
                SyncWindow(DefineLobbyUI.LobbyWindowID.ChallengeIfC);
                break;
            case GDE_DungeonType.GDE_DungeonType_SoloRaid:
                raid_rank_list = list;
                SyncWindow(DefineLobbyUI.LobbyWindowID.ChallengeRaid);
                break;
        }
    }

    public void ReqMyPVPInfo()
    {
        // Sent with no body. The wait mark stays until AckMyPVPInfo hides it.
        Net.Send(C2S_Protocol.C2S_Challenge_Duel_Load_Player_Info);
        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    // My info opens the mode's window (the rank list may come before or after it). The rank kept
    // in MyRank is the one the result window compares the new rank with.
    public void AckMyPVPInfo(S2C_Challenge_Duel_Load_Player_Info data)
    {
        HideWait();
        my_pvp_info = data;
        // All three modes write the same MyRank, so it holds the rank from whichever mode's info
        // came last.
        PlayerData.gPlayerData.MyRank = data.rank;
        OpenChallengeWindow(DefineLobbyUI.LobbyWindowID.ChallengePVP);
    }

    public void ReqMyIfCInfo()
    {
        Net.Send(C2S_Protocol.C2S_Challenge_TimeAttack_Load_Player_Info);
        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    public void AckMyIfCInfo(S2C_Challenge_TimeAttack_Load_Player_Info data)
    {
        HideWait();
        my_ifc_info = data;
        PlayerData.gPlayerData.MyRank = data.rank;
        OpenChallengeWindow(DefineLobbyUI.LobbyWindowID.ChallengeIfC);
    }

    public void ReqMyRaidInfo()
    {
        Net.Send(C2S_Protocol.C2S_Challenge_SoloRaid_Load_Player_Info);
        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    public void AckMyRaidInfo(S2C_Challenge_SoloRaid_Load_Player_Info data)
    {
        HideWait();
        my_raid_info = data;
        PlayerData.gPlayerData.MyRank = data.rank;
        OpenChallengeWindow(DefineLobbyUI.LobbyWindowID.ChallengeRaid);
    }

    static void OpenChallengeWindow(DefineLobbyUI.LobbyWindowID id)
    {
        LobbyUIManager ui = LobbyUI;
        if (ui == null) return;
        UI_WindowLobbyBase wnd = ui.GetWindow(id);
        // A loaded but closed window is opened through the manager's GoTo method, while an open
        // one is only re-fed. If GetWindow returns null, nothing opens and nothing is fed.
        if (wnd != null && !wnd.IsOpen())
        {
            switch (id)
            {
                case DefineLobbyUI.LobbyWindowID.ChallengePVP: ui.GoToChallengePVP(); break;
                case DefineLobbyUI.LobbyWindowID.ChallengeIfC: ui.GoToChallengeIfC(); break;
                case DefineLobbyUI.LobbyWindowID.ChallengeRaid: ui.GoToChallengeRaid(); break;
            }
        }
        // SetParams also runs right after opening, so a freshly opened window takes my info and
        // any rank list that arrived earlier.
        if (wnd != null)
            wnd.SetParams();
    }

    //-------------------------------------------------------------------------
    // Target detail (player card)
    //-------------------------------------------------------------------------
    void SendTargetInfo(long targetID, int shardID, EnumTargetInfoContentsType contents)
    {
        // All three player-card requests share this method; only the contents type differs. Each
        // one shows the wait mark that AckChallengeDetailInfo hides.
        C2S_Challenge_Load_Target_Info packet = new C2S_Challenge_Load_Target_Info();
        packet.target_id = targetID;
        packet.target_shard_id = shardID;
        packet.contents_type = contents;
        Net.Send<C2S_Challenge_Load_Target_Info>(C2S_Protocol.C2S_Challenge_Load_Target_Info, packet);
        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    public void ReqTargetDetailInfo(long targetID, int shardID)
    {
        SendTargetInfo(targetID, shardID, EnumTargetInfoContentsType.Challenge);
    }

    public void ReqFriendDetailINfo(NetworkData.FriendInfo friend)
    {
        // Only the friend path sets NetPlayerName before the request. The chat and challenge paths
        // leave the previous name in place.
        PlayerData.gPlayerData.NetPlayerName = friend.Name;
        SendTargetInfo(friend.FriendID, friend.Shardid, EnumTargetInfoContentsType.Friend);
    }

    public void ReqChatPlayerInfo(long accountID, int shardID)
    {
        SendTargetInfo(accountID, shardID, EnumTargetInfoContentsType.Friend);
    }

    public void AckChallengeDetailInfo(S2C_Challenge_Load_Target_Info data)
    {
        HideWait();
        // The card reads the other player from NetPlayerInfo. The reply is stored even when no
        // lobby UI exists to show it.
        PlayerData.gPlayerData.NetPlayerInfo = data.data;
        LobbyUIManager ui = LobbyUI;
        if (ui != null)
            ui.GoToChallengeOtherStatus(PlayerUnitID.GlobalUser);
    }

    //-------------------------------------------------------------------------
    // Entrance counts
    //-------------------------------------------------------------------------
    public void Send_ResetChallengeCount(GDE_DungeonType type)
    {
        C2S_ChallengeResetEntranceCount packet = new C2S_ChallengeResetEntranceCount();
        // The type goes out as an int. Process_ResetChallengeCount casts the reply's type back the
        // same way to pick the count.
        packet.gde_dungeon_type = (int)type;
        Net.Send<C2S_ChallengeResetEntranceCount>(C2S_Protocol.C2S_ChallengeResetEntranceCount, packet);
    }

    static void SetEnterCount(GDE_DungeonType type, int count)
    {
        NetworkData.PlayerInfo pi = PlayerData.gPlayerData.PlayerInfo;
        // Other dungeon types are ignored. The count is overwritten, not added to.
        switch (type)
        {
            case GDE_DungeonType.GDE_DungeonType_Duel: pi.Challenge_PVP_Count = count; break;
            case GDE_DungeonType.GDE_DungeonType_TimeAttack: pi.Challenge_TimeAttack_Count = count; break;
            case GDE_DungeonType.GDE_DungeonType_SoloRaid: pi.Challenge_SoloRaid_Count = count; break;
        }
    }

    public void Process_ResetChallengeCount(S2C_ChallengeResetEntranceCount data)
    {
        // The reset mode's count and the paid asset are both applied before the refresh, so the
        // windows show the two together.
        SetEnterCount((GDE_DungeonType)data.gde_dungeon_type, data.entrance_count);
        ApplyCurrency(data.player_asset);
        RefreshLobby();
    }

    public void Process_ResetChallengeAllCount(S2C_ResetChallengeEnterCount data)
    {
        // A full reset overwrites all three counts and touches no currency.
        SetEnterCount(GDE_DungeonType.GDE_DungeonType_Duel, data.duel_enter_count);
        SetEnterCount(GDE_DungeonType.GDE_DungeonType_TimeAttack, data.time_attack_enter_count);
        SetEnterCount(GDE_DungeonType.GDE_DungeonType_SoloRaid, data.soloraid_enter_count);
        RefreshLobby();
    }

    // Loads the single stage of a challenge mode, as the PvP ready window does.
    static void LoadChallengeStage(GDE_DungeonType type)
    {
        GDS_ClientDefine.GDS_Stage stage = GameDB.GetInstance().FindStage(type);
        // With no stage, the load is skipped after logging. The caller has already hidden the wait
        // mark, so the player stays in the lobby.
        if (stage == null)
        {
            Debug.LogError("[ProtocolHandler] no stage for dungeon type " + type);
            return;
        }
        // Order matters: the random loading screen is set, then the stage and Easy mode are
        // selected, and only then is LoadStageLevel called.
        MonoSingleton<UI_Manager>.instance.SetForceLoadingRandom();
        LobbyManager.GetInstance().SelectSpecialStage(stage.StageID);
        LobbyManager.GetInstance().SetSelectedStageMode(GDE_StageMode.GDE_StageMode_Easy);
        LobbyManager.GetInstance().LoadStageLevel();
    }

    //-------------------------------------------------------------------------
    // PvP duel
    //-------------------------------------------------------------------------
    // Matching and the fight start are one request: the reply carries the opponent.
    public void ReqMatchPVP()
    {
        C2S_Challenge_Duel_Start_Fight packet = new C2S_Challenge_Duel_Start_Fight();
        // The same stage-key lookup the other modes use; it gives 0 if the table has no duel
        // stage.
        packet.stage_key_id = ChallengeStageKey(GDE_DungeonType.GDE_DungeonType_Duel);
        Net.Send<C2S_Challenge_Duel_Start_Fight>(C2S_Protocol.C2S_Challenge_Duel_Start_Fight, packet);
        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    public void AckStartChallengePVP(S2C_Challenge_Duel_Start_Fight data)
    {
        HideWait();
        PlayerData pd = PlayerData.gPlayerData;
        // The certificate key from the start reply is what CertCRC hashes for this fight's
        // start-time and end requests.
        pd.EnterGame_CertKey = data.cert_key;
        pd.Create_LogKey();
        pd.NetPlayerName = data.name;
        pd.NetPlayerInfo = data.data;
        // The duel entry is counted locally here, one at a time. The IfC and raid start replies
        // carry the new count instead.
        pd.PlayerInfo.Challenge_PVP_Count++;
        // Cleared before the ready window opens, so the coming result window cannot show the
        // previous duel.
        pvp_end_info = null;
        LobbyUIManager ui = LobbyUI;
        if (ui != null)
            ui.GoToChallengePVPReady(data);
    }

    public void ReqStarttimeChallenge()
    {
        C2S_Challenge_Set_Start_Stage_Time packet = new C2S_Challenge_Set_Start_Stage_Time();
        packet.cert_key = CertCRC();
        Net.Send<C2S_Challenge_Set_Start_Stage_Time>(C2S_Protocol.C2S_Challenge_Set_Start_Stage_Time, packet);
    }

    // The server has the start time: the duel leaves its ready countdown.
    public void AckStarttimeChallenge(S2C_Challenge_Set_Start_Stage_Time data)
    {
        StageManager stageMgr = GameController.GetInstance().gameStageMgr;
        // Only a round machine still in PVP_Ready is moved. In any other state, or with no round
        // machine, the reply changes nothing.
        if (stageMgr != null && stageMgr.CurRoundFSM != null &&
            stageMgr.CurRoundFSM.GetStateId() == StateID.eStateID_GameState_PVP_Ready)
            stageMgr.CurRoundFSM.SetNextState(StateID.eStateID_GameState_PVP_Running);
    }

    public void ReqEndChallengePVP(bool win)
    {
        C2S_Challenge_Duel_End_Fight packet = new C2S_Challenge_Duel_End_Fight();
        packet.cert_key = CertCRC();
        // Whether the duel was won is decided by the stage and passed in as win; the certificate
        // CRC ties the report to the running fight.
        packet.is_win = win;
        Net.Send<C2S_Challenge_Duel_End_Fight>(C2S_Protocol.C2S_Challenge_Duel_End_Fight, packet);
    }

    // The result window applies player_asset itself (it shows the change first).
    public void AckEndChallengePVP(S2C_Challenge_Duel_End_Fight data)
    {
        // Stored before the state change, because the Ending state opens the result window that
        // reads it.
        pvp_end_info = data;
        EndChallengeRound(StateID.eStateID_GameState_PVP_Ending);
    }

    // An end reply takes the stage's round machine from its Failed or Succeed state to Ending,
    // which closes the statistics and opens the mode's result window.
    static void EndChallengeRound(StateID ending)
    {
        StageManager stageMgr = GameController.IsValid() ? GameController.GetInstance().gameStageMgr : null;
        // A round machine already in the ending state is not set again, so a repeated end reply
        // does not restart it. With no valid GameController or no round machine, the result is
        // only stored.
        if (stageMgr != null && stageMgr.CurRoundFSM != null && stageMgr.CurRoundFSM.GetStateId() != ending)
            stageMgr.CurRoundFSM.SetNextState(ending);
    }

    //-------------------------------------------------------------------------
    // Infinite challenge (time attack)
    //-------------------------------------------------------------------------
    public void ReqStartChallengeIfC(int startBuff)
    {
        C2S_Challenge_TimeAttack_Start_Stage packet = new C2S_Challenge_TimeAttack_Start_Stage();
        packet.stage_key_id = ChallengeStageKey(GDE_DungeonType.GDE_DungeonType_TimeAttack);
        packet.start_buff_type = startBuff;
        Net.Send<C2S_Challenge_TimeAttack_Start_Stage>(C2S_Protocol.C2S_Challenge_TimeAttack_Start_Stage, packet);
        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    // curr_value is the entrance count after this entry.
    public void AckStartChallengeIfC(S2C_Challenge_TimeAttack_Start_Stage data)
    {
        HideWait();
        PlayerData pd = PlayerData.gPlayerData;
        pd.EnterGame_CertKey = data.cert_key;
        pd.Create_LogKey();
        // The buffs come from the code in the reply, not from the one that was requested.
        ApplyStartBuff(data.start_buff_type);
        pd.PlayerInfo.Challenge_TimeAttack_Count = data.curr_value;
        // currWave restarts at 0 for the new run; ReqEndChallengeIfC later sets it to the wave
        // reached.
        currWave = 0;
        ifc_end_info = null;
        LoadChallengeStage(GDE_DungeonType.GDE_DungeonType_TimeAttack);
    }

    // The score packs play time, mobs killed in the last wave and the wave (TimeAttackScore).
    public void ReqEndChallengeIfC(int wave, int diedMobInWave)
    {
        currWave = wave;
        float playTime = GameController.GetInstance().gameStatDataManager.PlayTime;
        GameDBCommonDefine.TimeAttackScore score = new GameDBCommonDefine.TimeAttackScore();
        // time_score is the time left. With a limit of 600 and a play time of 125.7, the (int)
        // cast truncates to 125 and the score is 475. A play time over the limit clamps to 0.
        score.time_score = (ushort)Mathf.Clamp(GameDBCommonDefine.MaxChallengeTimeAttackTime - (int)playTime, 0, GameDBCommonDefine.MaxChallengeTimeAttackTime);
        // Each count is clamped to a byte: 300 mobs are sent as 255, and a negative wave as 0.
        score.mob_count = (byte)Mathf.Clamp(diedMobInWave, 0, 255);
        score.wave_score = (byte)Mathf.Clamp(wave, 0, 255);

        C2S_Challenge_TimeAttack_End_Stage packet = new C2S_Challenge_TimeAttack_End_Stage();
        packet.cert_key = CertCRC();
        // Only the packed value is sent; the separate fields stay local.
        packet.score = score.score;
        Net.Send<C2S_Challenge_TimeAttack_End_Stage>(C2S_Protocol.C2S_Challenge_TimeAttack_End_Stage, packet);
    }

    public void AckEndChallengeIfC(S2C_Challenge_TimeAttack_End_Stage data)
    {
        ifc_end_info = data;
        EndChallengeRound(StateID.eStateID_GameState_InfiniteChallenge_Ending);
    }

    //-------------------------------------------------------------------------
    // Solo raid
    //-------------------------------------------------------------------------
    public void ReqStartChallengeRaid(int startBuff)
    {
        C2S_Challenge_SoloRaid_Start_Stage packet = new C2S_Challenge_SoloRaid_Start_Stage();
        packet.stage_key_id = ChallengeStageKey(GDE_DungeonType.GDE_DungeonType_SoloRaid);
        packet.start_buff_type = startBuff;
        Net.Send<C2S_Challenge_SoloRaid_Start_Stage>(C2S_Protocol.C2S_Challenge_SoloRaid_Start_Stage, packet);
        LobbyManager.GetInstance().ShowNetworkWait(true);
    }

    public void AckStartChallengeRaid(S2C_Challenge_SoloRaid_Start_Stage data)
    {
        HideWait();
        PlayerData pd = PlayerData.gPlayerData;
        pd.EnterGame_CertKey = data.cert_key;
        pd.Create_LogKey();
        ApplyStartBuff(data.start_buff_type);
        // As with IfC, the reply's curr_value replaces the local raid count rather than adding to
        // it.
        pd.PlayerInfo.Challenge_SoloRaid_Count = data.curr_value;
        raid_end_info = null;
        LoadChallengeStage(GDE_DungeonType.GDE_DungeonType_SoloRaid);
    }

    public void ReqEndChallengeRaid(int totalDamage)
    {
        C2S_Challenge_SoloRaid_End_Stage packet = new C2S_Challenge_SoloRaid_End_Stage();
        packet.cert_key = CertCRC();
        // The raid score is the total damage as given, neither clamped nor packed.
        packet.score = totalDamage;
        Net.Send<C2S_Challenge_SoloRaid_End_Stage>(C2S_Protocol.C2S_Challenge_SoloRaid_End_Stage, packet);
    }

    // The reward items go to the inventory here; the result window shows them and applies
    // player_asset. The raid result is opened by the Ending state this reply leads to.
    public void AckEndChallengeRaid(S2C_Challenge_SoloRaid_End_Stage data)
    {
        raid_end_info = data;
        // Items are added before the state change, so the inventory already holds them when the
        // result window opens. The gain list that ApplyItems returns is not kept here.
        ApplyItems(data.create_item_list);
        EndChallengeRound(StateID.eStateID_GameState_BossRaid_Ending);
    }
}
