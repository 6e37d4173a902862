/*
 * Keeps the client's copy of every mission from the game database, tracks mission progress, and
 * turns local play results into progress increments sent to the server. GetInstance builds one
 * shared instance: it fills missionInfoList from GameDB and links chained missions through
 * UpperMissionID, so that only chain heads are listed. Server packets go through
 * Update_MissionInfo and overwrite progress. Client-checked missions are evaluated in
 * ProcessClientMissionUpdate, whose handlers queue increments into send_mission_list through
 * AddMissionInfo; the list is then sent, applied locally and cleared. NotifyStageLeave must run
 * before that pass for stage results to count, and the pass consumes them, while
 * ProcessMoveMission opens the lobby screen where a mission can be worked on.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using System;
using Mist.Common;

public class MissionManager
{
    /// <summary>
    /// Stage result stored by NotifyStageLeave and read by the stage-story handlers. It is set back
    /// to null at the end of each ProcessClientMissionUpdate, so one stage result is counted in one
    /// pass only.
    /// </summary>
    StageCombatResultInfo currStageCombatInfo = null;
	/// <summary>
	/// Every mission keyed by mission_id, later steps of chains included. The same MissionInfo
	/// objects are shared with clientCheckMissionInfoList.
	/// </summary>
	Dictionary<int, MissionInfo> missionInfoList = new Dictionary<int, MissionInfo>();
    /// <summary>
    /// Subset whose database row has CltCheck set; only these are evaluated by
    /// ProcessClientMissionUpdate.
    /// </summary>
    Dictionary<int, MissionInfo> clientCheckMissionInfoList = new Dictionary<int, MissionInfo>();
    /// <summary>
    /// Reused outgoing packet: AddMissionInfo appends increments to it, and
    /// ProcessClientMissionUpdate sends it, applies it and empties it.
    /// </summary>
    C2S_LobbyUpdateClnCheckMissionInfo send_mission_list = new C2S_LobbyUpdateClnCheckMissionInfo();

	private MissionManager(){}
	private static MissionManager gInstance = null;
	/// <summary>
	/// Lazily creates the instance and fills it from GameDB on the first call, so the mission table
	/// must be loaded before then.
	/// </summary>
	public static MissionManager GetInstance() {
		if (gInstance == null) {
			gInstance = new MissionManager();
			gInstance.Initialize();
		}
		return gInstance;
	}
	/// <summary>
	/// Reports whether the instance exists without creating it.
	/// </summary>
	public static bool IsValid() {
		return (null == gInstance) ? false : true;
	}

    /// <summary>
    /// Drops all progress and pending increments, then rebuilds fresh mission objects from the
    /// database. Objects handed out earlier are no longer in the lists.
    /// </summary>
    public void ResetMissionInfo()
    {
        missionInfoList.Clear();
        clientCheckMissionInfoList.Clear();
        send_mission_list.mission_info_list.Clear();
        gInstance.Initialize();
    }

	void Initialize() {
		Create_MissionInfos();
	}

	/// <summary>
	/// Works in two passes. The first pass builds one MissionInfo per database row, and
	/// Dictionary.Add throws if two rows share an ID. The second pass links chains: a mission A
	/// whose UpperMissionID names B gets next_mission = B, and B gets prev_mission = A. For a chain
	/// A→B→C only A keeps prev_mission null. An UpperMissionID of zero or less, or one not in the
	/// table, leaves the mission unlinked.
	/// </summary>
	void Create_MissionInfos() {
		foreach (KeyValuePair<int, GDS_ClientDefine.GDS_Mission> pair in GameDB.GetInstance().DB_Mission.DataList) {
			MissionInfo mission_info = new MissionInfo ();
			mission_info.mission_id = pair.Value.ID;
			mission_info.complete_count = pair.Value.Count;
            mission_info.mission_db = pair.Value;
            mission_info.UpdateSortPriority();

            if (pair.Value.CltCheck == true)
            {
                clientCheckMissionInfoList.Add(mission_info.mission_id, mission_info);
            }
			missionInfoList.Add (mission_info.mission_id, mission_info);
		}
		foreach (KeyValuePair<int, MissionInfo> pair in missionInfoList) {
            if (pair.Value.mission_db.UpperMissionID <= 0) { continue; }
            pair.Value.next_mission = Find_MissionInfo(pair.Value.mission_db.UpperMissionID);
            if (pair.Value.next_mission != null)
            {
                pair.Value.next_mission.prev_mission = pair.Value;
			}
		}
	}

    /// <summary>
    /// Returns null for an unknown id rather than throwing.
    /// </summary>
    public MissionInfo Find_MissionInfo(int mission_id)
    {
        if (missionInfoList.ContainsKey(mission_id)) {
            return missionInfoList [mission_id];
        }
        return null;
    }

    /// <summary>
    /// Adds each entry's param to progress_count as a delta; these are the same increments just
    /// sent to the server. The loop stops at the first id not in missionInfoList, so later entries
    /// in the list are not applied. When UpdateSortPriority returns false, the mission is flagged
    /// with refresh_data instead.
    /// </summary>
    public void Update_MissionLocal(C2S_LobbyUpdateClnCheckMissionInfo list)
    {
        for (int i = 0; i < list.mission_info_list.Count; ++i)
        {
            MissionInfo info = Find_MissionInfo(list.mission_info_list[i].id);
            if (info == null)
            {
                return;
            }
            info.progress_count += list.mission_info_list[i].param;

            if (info.UpdateSortPriority() == false)
            {
                info.refresh_data = true;
            }
        }
    }

    /// <summary>
    /// Applies a server packet as absolute values, replacing the progress, reward, completion and
    /// time fields. Null packets and unknown ids are ignored.
    /// </summary>
    public void Update_MissionInfo(PktMissionInfo pkt_mission_info)
	{
		if (pkt_mission_info == null)
		{
			return;
		}
        MissionInfo mission = Find_MissionInfo(pkt_mission_info.id);
        if (mission == null)
        {
            return;
        }
        mission.progress_count = pkt_mission_info.param;
        mission.is_reward = pkt_mission_info.is_reward;
        mission.is_complete = pkt_mission_info.is_complete;
        mission.update_time = pkt_mission_info.update_time;

        // When UpdateSortPriority returns true and the lobby exists, the mission window, if open,
        // rebuilds its list at once; otherwise refresh_data is set.
        if (mission.UpdateSortPriority() == true)
        {
            if (LobbyManager.IsValid())
            {
                UI_Window_Mission win_mision = (UI_Window_Mission)LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.Mission);
                if (null != win_mision) { win_mision.RefreshList(); }
            }
        }
        else
        {
            mission.refresh_data = true;
        }
	}

	/// <summary>
	/// Fills the caller's list with chain heads only, meaning missions with no prev_mission. The
	/// list is cleared first, and the order follows dictionary enumeration.
	/// </summary>
	public void Get_MissionList(List<MissionInfo> missionInfos)
	{
		missionInfos.Clear ();
		foreach (KeyValuePair<int, MissionInfo> pair in missionInfoList) {
            if (pair.Value.prev_mission != null)
            {
                continue;
            }

            missionInfos.Add(pair.Value);
		}
	}

    /// <summary>
    /// Same as the overload above, but filtered to one repeat type before the chain-head check.
    /// </summary>
    public void Get_MissionList(GDE_MissionRepeat repeatType, List<MissionInfo> missionInfos)
    {
        missionInfos.Clear();
        foreach (KeyValuePair<int, MissionInfo> pair in missionInfoList)
        {
            if(pair.Value.mission_db.RepeatType != repeatType)
            {
                continue;
            }
            if (pair.Value.prev_mission != null)
            {
                continue;
            }
            missionInfos.Add(pair.Value);
        }
    }

    /// <summary>
    /// Counts missions that are complete but whose reward has not been taken.
    /// </summary>
    public int GetMissionCount()
    {
        int count = 0;

        foreach (KeyValuePair<int, MissionInfo> pair in missionInfoList)
        {
            if (pair.Value.is_complete && !pair.Value.is_reward)
            {
                count++;
            }
        }

        return count;
    }

    /// <summary>
    /// Sums progress_count over incomplete missions that repeat with GDE_MissionRepeat_Continue and
    /// match both the mission type and the first target type. With the default None, only missions
    /// whose TargetType_1 is None count. Example: two matching missions at 3 and 5 give 8.
    /// </summary>
    public int GetTotalRepeatedMissionValue(GDE_MissionType eMissionType, GDE_MissionTargetType eTargetType = GDE_MissionTargetType.GDE_MissionTargetType_None)
    {
        int count = 0;
        foreach (KeyValuePair<int, MissionInfo> pair in missionInfoList)
        {
            if (pair.Value.is_complete)
            {
                continue;
            }

            if (pair.Value.mission_db.RepeatType == GDE_MissionRepeat.GDE_MissionRepeat_Continue &&
                pair.Value.mission_db.MissionType == eMissionType &&
                pair.Value.mission_db.TargetType_1 == eTargetType)
            {
                count += pair.Value.progress_count;
            }
        }
        return count;
    }

    /// <summary>
    /// Only stores the result; nothing is evaluated until ProcessClientMissionUpdate runs.
    /// </summary>
    public void NotifyStageLeave(StageCombatResultInfo StageCombatInfo)
    {
        currStageCombatInfo = StageCombatInfo;
    }

    /// <summary>
    /// Without player data the method returns early, and currStageCombatInfo is left in place.
    /// </summary>
    public void ProcessClientMissionUpdate()
    {
        if (null == clientCheckMissionInfoList || null == PlayerData.gPlayerData)
        {
            return;
        }

        foreach (KeyValuePair<int, MissionInfo> pair in clientCheckMissionInfoList)
        {
            if (null == pair.Value)
            {
                continue;
            }

            // Only chain heads are visited, and FindProgressMission picks the mission from that
            // chain that the handlers evaluate.
            if (pair.Value.prev_mission != null)
            {
                continue;
            }

            MissionInfo mission = pair.Value.FindProgressMission();
            if (mission == null)
            {
                continue;
            }
            if (mission.is_complete)
            {
                continue;
            }

            // Missions that require a higher account level than the player's are skipped and queue
            // nothing.
            if (PlayerData.gPlayerData.PlayerInfo.AccountLv < mission.mission_db.ReqTeamLv)
            {
                continue;
            }

            switch (mission.mission_db.MissionType)
            {
                case GDE_MissionType.GDE_MissionType_StageStory:
                    ProcessMissionUpdate_StageStory(mission);
                    break;
                case GDE_MissionType.GDE_MissionType_HeroInfo:
                    ProcessMissionUpdate_HeroInfo(mission);
                    break;
                case GDE_MissionType.GDE_MissionType_ItemGet:
                    ProcessMissionUpdate_ItemGet(mission);
                    break;
            }
        }

        // Cleared here so that a later pass without a new NotifyStageLeave queues no stage-story
        // increments.
        currStageCombatInfo = null;

        // Nothing is sent when no increments were queued. Otherwise the packet goes through the
        // lobby's protocol handler when a lobby exists, or the game controller's handler if not.
        if (send_mission_list.mission_info_list.Count <= 0)
        {
            return;
        }

        (LobbyManager.IsValid() ? LobbyManager.GetInstance().GetProtocolHandler() : GameController.GetInstance().GetProtocolHandler()).Send_LobbyUpdateClientCheckMissionInfo(send_mission_list);
        // The increments just sent are added to local progress. Clearing must come after this
        // call, because Update_MissionLocal reads the list.
        GetInstance().Update_MissionLocal(send_mission_list);
        send_mission_list.mission_info_list.Clear();
    }

    /// <summary>
    /// Only a stage left with StageClear set counts; a stored result from a failed stage queues
    /// nothing. Revival and Shot targets pass the stage's counts straight through, and
    /// AddMissionInfo drops them when they are zero.
    /// </summary>
    void ProcessMissionUpdate_StageStory(MissionInfo data)
    {
        if (currStageCombatInfo == null)
        {
            return;
        }

        if (!currStageCombatInfo.StageClear) { return; }

        switch (data.mission_db.TargetType_1)
        {
            case GDE_MissionTargetType.GDE_MissionTargetType_Dead:
                Send_MissionStageStory_Dead(data);
                break;

            case GDE_MissionTargetType.GDE_MissionTargetType_Monster:
                Send_MissionStageStory_MonsterKill(data);
                break;

            case GDE_MissionTargetType.GDE_MissionTargetType_NoChangeClear:
                Send_MissionStageStory_NoChangeClear(data);
                break;

            case GDE_MissionTargetType.GDE_MissionTargetType_NoShotClear:
                Send_MissionStageStory_NoShotClear(data);
                break;

            case GDE_MissionTargetType.GDE_MissionTargetType_Revival:
                AddMissionInfo(data.mission_id, currStageCombatInfo.PlayerRecoveryCount);
                break;

            case GDE_MissionTargetType.GDE_MissionTargetType_Shot:
                AddMissionInfo(data.mission_id, currStageCombatInfo.PlayerHitCount);
                break;
        }
    }

    /// <summary>
    /// Hero targets check one character class's stat against Target_2, with TargetType_2 choosing
    /// the stat. Level targets pass when any character slot's level, computed from its Exp, reaches
    /// Target_1. Either way at most one increment of 1 is queued.
    /// </summary>
    void ProcessMissionUpdate_HeroInfo(MissionInfo data)
    {
        if (data.mission_db.TargetType_1 == GDE_MissionTargetType.GDE_MissionTargetType_Hero)
        {
            if (CheckCharacterStatus((GDE_ClassType)data.mission_db.Target_1, data.mission_db.TargetType_2, data.mission_db.Target_2) == true)
            {
                AddMissionInfo(data.mission_id, 1);
            }
        }
        else if (data.mission_db.TargetType_1 == GDE_MissionTargetType.GDE_MissionTargetType_Level)
        {
            for (int i = 0; i < PlayerData.gPlayerData.CharacterSlot.Count; ++i)
            {
                int level = GameDB.GetInstance().CalculatePlayerLevel(PlayerData.gPlayerData.CharacterSlot[i].Exp);
                if (level >= data.mission_db.Target_1)
                {
                    AddMissionInfo(data.mission_id, 1);
                    break;
                }   
            }
        }
    }

    /// <summary>
    /// Queues 1 when the inventory holds an item with ID Target_1; other target types queue
    /// nothing.
    /// </summary>
    void ProcessMissionUpdate_ItemGet(MissionInfo data)
    {
        if (data.mission_db.TargetType_1 == GDE_MissionTargetType.GDE_MissionTargetType_ItemID)
        {
            if (PlayerData.gPlayerData.Inven_HaveItemByID(data.mission_db.Target_1) == true)
            {
                AddMissionInfo(data.mission_id, 1);
            }
        }
    }

    /// <summary>
    /// Stat checks are inclusive thresholds: attack compares AP_Avg, so an AP_Avg of 120 against a
    /// value of 120 passes. Returns false when the lobby has no character of that class, when the
    /// stat calculator is missing, or when the stat type is not one of the four handled.
    /// </summary>
    bool CheckCharacterStatus(GDE_ClassType classType, GDE_MissionTargetType statusType, int value)
    {
        LobbyCharacter objLobbyChar = LobbyManager.GetInstance().GetLobbyCharacter(classType);
        if (null == objLobbyChar)
        {
            return false;
        }

        Debug.Log(objLobbyChar.ClassType);

        PlayerStatCalculator stats = objLobbyChar.GetStatCalculator();
        if (stats == null) { Debug.LogError("statue is null"); return false; }

        switch (statusType)
        {
            case GDE_MissionTargetType.GDE_MissionTargetType_StatusAttack:
                return (stats.AP_Avg >= value);
            case GDE_MissionTargetType.GDE_MissionTargetType_StatusDefence:
                return (stats.DP >= value);
            case GDE_MissionTargetType.GDE_MissionTargetType_StatusMaxHP:
                return (stats.HP_Max >= value);
            case GDE_MissionTargetType.GDE_MissionTargetType_StatusMaxST:
                return (stats.Stamina_Max >= value);
        }
        return false;
    }

    /// <summary>
    /// Queues the death count only when at least one death happened.
    /// </summary>
    void Send_MissionStageStory_Dead(MissionInfo data)
    {
        if (currStageCombatInfo.PlayerDeathCount <= 0)
        {
            return;
        }
        AddMissionInfo(data.mission_id, currStageCombatInfo.PlayerDeathCount);
    }

    /// <summary>
    /// Queues 1 only when no character change happened during the stage.
    /// </summary>
    void Send_MissionStageStory_NoChangeClear(MissionInfo data)
    {
        if (currStageCombatInfo.PlayerCharacterChangeCount != 0) { return; }
        AddMissionInfo(data.mission_id, 1);
    }

    /// <summary>
    /// Queues 1 only when PlayerHitCount is zero.
    /// </summary>
    void Send_MissionStageStory_NoShotClear(MissionInfo data)
    {
        if (currStageCombatInfo.PlayerHitCount != 0) { return; }
        AddMissionInfo(data.mission_id, 1);
    }

    /// <summary>
    /// A Target_1 above zero selects one monster key in PlayerMonsterKillCountList; a key absent
    /// from the list yields 0, which AddMissionInfo drops. A Target_1 of zero or less counts all
    /// kills. Example: Target_1 7 with 4 kills recorded under key 7 queues 4.
    /// </summary>
    void Send_MissionStageStory_MonsterKill(MissionInfo data)
    {
        int count = 0;
        if (data.mission_db.Target_1 > 0)
        {
            if (currStageCombatInfo.PlayerMonsterKillCountList.ContainsKey(data.mission_db.Target_1))
            {
                count = currStageCombatInfo.PlayerMonsterKillCountList[data.mission_db.Target_1];
            }
        }
        else
        {
            count = currStageCombatInfo.PlayerAllMonsterKillCount;
        }
        AddMissionInfo(data.mission_id, count);
    }

    /// <summary>
    /// Zero increments are skipped, so they are never sent. Any other value, negative included, is
    /// appended as it is.
    /// </summary>
    void AddMissionInfo(int mission_id, int increaseCount)
    {
        if (increaseCount == 0)
        {
            return;
        }
        ClnCheckMissionInfo info = new ClnCheckMissionInfo();
        info.id = mission_id;
        info.param = increaseCount;
        send_mission_list.mission_info_list.Add(info);
    }

    /// <summary>
    /// Returns false for the six mission types that ProcessMoveMission treats as no-ops.
    /// </summary>
    public static bool IsValidMoveMission(GDS_ClientDefine.GDS_Mission mission_db)
    {
        switch (mission_db.MissionType)
        {
            case GDE_MissionType.GDE_MissionType_PriceGoldGet:
            case GDE_MissionType.GDE_MissionType_PriceGemGet:
            case GDE_MissionType.GDE_MissionType_PriceGoldUse:
            case GDE_MissionType.GDE_MissionType_PriceGemUse:
            case GDE_MissionType.GDE_MissionType_StartBuff:
            case GDE_MissionType.GDE_MissionType_ItemGet:
                return false;
        }

        return true;
    }

    /// <summary>
    /// Maps a mission type to a lobby screen. Stage-story, team-info and occupy-reward missions go
    /// through ProcessMove_StageStory, and duel, time-attack and solo-raid missions go through the
    /// challenge map window.
    /// </summary>
    public void ProcessMoveMission(GDS_ClientDefine.GDS_Mission mission_db)
    {
        if (mission_db == null)
        {
            return;
        }

        switch (mission_db.MissionType)
        {
            case GDE_MissionType.GDE_MissionType_StageStory:
            case GDE_MissionType.GDE_MissionType_TeamInfo:
            case GDE_MissionType.GDE_MissionType_OccupyReward:
                ProcessMove_StageStory(mission_db);
                break;
            case GDE_MissionType.GDE_MissionType_StageSpecial:
                LobbyManager.GetInstance().GetLobbyUIMgr().GoToSpecialMap();
                break;
            case GDE_MissionType.GDE_MissionType_StageDuel:
            case GDE_MissionType.GDE_MissionType_StageTimeAttack:
            case GDE_MissionType.GDE_MissionType_StageSoloRaid:
                ProcessMove_Challenge(mission_db.MissionType);
                break;
            case GDE_MissionType.GDE_MissionType_StageTrain:
                LobbyManager.GetInstance().GetLobbyUIMgr().GoToTrainCenter();
                break;
            case GDE_MissionType.GDE_MissionType_ItemLvUp:
            case GDE_MissionType.GDE_MissionType_ItemUpgrade:
            case GDE_MissionType.GDE_MissionType_ItemSell:
                LobbyManager.GetInstance().GetLobbyUIMgr().GoToInventory_Bag(0ul, 0ul);
                break;
            case GDE_MissionType.GDE_MissionType_ItemBuy:
                LobbyManager.GetInstance().GetLobbyUIMgr().GoToShop();
                break;
            case GDE_MissionType.GDE_MissionType_HeroActiveSkill:
                LobbyManager.GetInstance().GetLobbyUIMgr().GoToSkill();
                break;
            case GDE_MissionType.GDE_MissionType_HeroPassiveSkill:
            case GDE_MissionType.GDE_MissionType_HeroInfo:
                LobbyManager.GetInstance().GetLobbyUIMgr().GoToSkill(DefineLobbyUI.LobbyWindowID.Skill_Common);
                break;
            case GDE_MissionType.GDE_MissionType_HeroMetaSkill:
                LobbyManager.GetInstance().GetLobbyUIMgr().GoToMetaForce();
                break;
            case GDE_MissionType.GDE_MissionType_ItemGet:
            case GDE_MissionType.GDE_MissionType_PriceGoldGet:
            case GDE_MissionType.GDE_MissionType_PriceGemGet:
            case GDE_MissionType.GDE_MissionType_PriceGoldUse:
            case GDE_MissionType.GDE_MissionType_PriceGemUse:
            case GDE_MissionType.GDE_MissionType_StartBuff:
            default:
                return;
        }
    }
    /// <summary>
    /// With a StageKeyID target, the stage is selected directly when lastClearStageID is at least
    /// its StageID; otherwise the scenario map opens on that stage's chapter. An unknown key does
    /// nothing. Example: with a last clear of 12, target StageID 10 selects stage 10, while target
    /// 15 opens its chapter.
    /// </summary>
    void ProcessMove_StageStory(GDS_ClientDefine.GDS_Mission mission_db)
    {
        int lastClearStageID = PlayerData.gPlayerData.GetLastClearStage();
        if (mission_db.TargetType_1 == GDE_MissionTargetType.GDE_MissionTargetType_StageKeyID)
        {
            GDS_ClientDefine.GDS_Stage next_stage = GameDB.GetInstance().FindStageKeyID(mission_db.Target_1);
            if (next_stage != null)
            {
                if (lastClearStageID >= next_stage.StageID)
                {
                    LobbyManager.GetInstance().SelectStage(next_stage.StageID);
                }
                else
                {
                    LobbyManager.GetInstance().GetLobbyUIMgr().GoToScenarioMap();
                    LobbyManager.GetInstance().GetLobbyUIMgr().SetActiveChapter(next_stage.Level_Index);
                }
            }

        }
        else
        {
            // Other targets open the scenario map at the chapter of the last cleared stage in easy
            // mode. When lastClearStageID is zero or less, the fixed chapter index 11 is used
            // instead.
            GDS_ClientDefine.GDS_Stage new_stage = GameDB.GetInstance().FindStage(lastClearStageID, GDE_StageMode.GDE_StageMode_Easy);
            if (lastClearStageID == 0 || lastClearStageID < 0)
            {
				LobbyManager.GetInstance().GetLobbyUIMgr().GoToScenarioMap();
				LobbyManager.GetInstance().GetLobbyUIMgr().SetActiveChapter(11);
            }
            else
            {
				LobbyManager.GetInstance().GetLobbyUIMgr().GoToScenarioMap();
				LobbyManager.GetInstance().GetLobbyUIMgr().SetActiveChapter(new_stage.Level_Index);
            }
        }
    }

    /// <summary>
    /// Does nothing unless the challenge world map window exists; other mission types fall through
    /// the switch unchanged.
    /// </summary>
    void ProcessMove_Challenge(GDE_MissionType mission_type)
    {
        UI_Window_ChallengeStageSelect win_main = (UI_Window_ChallengeStageSelect)LobbyManager.GetInstance().GetLobbyUIMgr().GetWindow(DefineLobbyUI.LobbyWindowID.ChallengeWorldMap);
        if (null == win_main)
        {
            return;
        }

        switch (mission_type)
        {
            case GDE_MissionType.GDE_MissionType_StageDuel:
                win_main.GoPVP();
                break;
            case GDE_MissionType.GDE_MissionType_StageTimeAttack:
                win_main.GoInfiniteChallenge();
                break;
            case GDE_MissionType.GDE_MissionType_StageSoloRaid:
                win_main.GoBossRaid();
                break;
        }
    }
}
