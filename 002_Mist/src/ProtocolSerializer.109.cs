using ProtoBuf.Meta;
using ProtoBuf;
using ProtoBuf.Compiler;
using System.Reflection.Emit;
using System.Security.Permissions;
using Mist.Common;
public sealed partial class ProtocolSerializer : TypeModel {
    /// <summary>
    /// Reads a load-player-info reply one field at a time until ReadFieldHeader returns 0 at the
    /// end of the message. If obj is passed in non-null, fields are merged into it: each field
    /// present overwrites its member, and absent fields keep their prior values. If a field appears
    /// twice, the last value wins.
    /// </summary>
    private static global::Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info Read(global::Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info obj, ProtoBuf.ProtoReader reader){
        // Set only after a wire value has been mapped. obj.res is assigned only when field 1 is
        // present, so a reply without field 1 leaves res at whatever the instance already held.
        global::Mist.Common.NetResult x_res = default(global::Mist.Common.NetResult);
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    // The instance is created on the first field seen. NoteObject registers it
                    // with the reader before any member is set, which protobuf-net needs for
                    // objects it tracks by reference. Every branch repeats this check because any
                    // field may arrive first.
                    if(obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int x_value = reader.ReadInt32();
                    // Each wire value maps to a NetResult member through its own case, so this
                    // code does not depend on the enum's numeric values matching the wire numbers.
                    // Renumbering a member needs no change here. A new result code does need a new
                    // case, or replies that carry it will fail to load.
                    switch (x_value) {
                        case 1: x_res = global::Mist.Common.NetResult.Success; break;
                        case 2: x_res = global::Mist.Common.NetResult.Error_General; break;
                        case 3: x_res = global::Mist.Common.NetResult.Error_Database; break;
                        case 4: x_res = global::Mist.Common.NetResult.Error_Packet; break;
                        case 5: x_res = global::Mist.Common.NetResult.Error_Unknown; break;
                        case 6: x_res = global::Mist.Common.NetResult.Error_NotExistsUser; break;
                        case 7: x_res = global::Mist.Common.NetResult.Error_AlreadyExistsCharacter; break;
                        case 9: x_res = global::Mist.Common.NetResult.Error_AlreadyExistsCharacter_Name; break;
                        case 10: x_res = global::Mist.Common.NetResult.Error_NotExistsCharacter; break;
                        case 11: x_res = global::Mist.Common.NetResult.Error_NotExistsCharacter_Type; break;
                        case 12: x_res = global::Mist.Common.NetResult.Error_NotExistsCharacter_Slot; break;
                        case 13: x_res = global::Mist.Common.NetResult.Error_NotExistsCharacter_Name; break;
                        case 14: x_res = global::Mist.Common.NetResult.Error_NotExistsCharacter_TemplateID; break;
                        case 15: x_res = global::Mist.Common.NetResult.Error_NotExistsCharacter_AttributeID; break;
                        case 16: x_res = global::Mist.Common.NetResult.Error_NotExistsCharacter_EquipmentSlot; break;
                        case 17: x_res = global::Mist.Common.NetResult.Error_NotExistsCharacter_ItemSlot; break;
                        case 18: x_res = global::Mist.Common.NetResult.Error_NotExistsCharacter_Item; break;
                        case 19: x_res = global::Mist.Common.NetResult.Error_NotExistsItem; break;
                        case 20: x_res = global::Mist.Common.NetResult.Error_NotExistsTemplateItem; break;
                        case 21: x_res = global::Mist.Common.NetResult.Error_NotExistsTemplateItem_MID; break;
                        case 22: x_res = global::Mist.Common.NetResult.Error_NotExistsItem_Slot; break;
                        case 23: x_res = global::Mist.Common.NetResult.Error_NotExistsItem_Attribute; break;
                        case 24: x_res = global::Mist.Common.NetResult.Error_NotExistsItem_Option; break;
                        case 25: x_res = global::Mist.Common.NetResult.Error_NotExistsItem_SlotFill; break;
                        case 26: x_res = global::Mist.Common.NetResult.Error_NotExistsQuest; break;
                        case 27: x_res = global::Mist.Common.NetResult.Error_NotExistsQuest_Objective; break;
                        case 28: x_res = global::Mist.Common.NetResult.Error_NotExistsSkill; break;
                        case 29: x_res = global::Mist.Common.NetResult.Error_NotExistsSkill_Slot; break;
                        case 30: x_res = global::Mist.Common.NetResult.Error_NotExistsFriend; break;
                        case 31: x_res = global::Mist.Common.NetResult.Error_NotExistsMail_Item; break;
                        case 32: x_res = global::Mist.Common.NetResult.Error_NotExistsProcessMail; break;
                        case 33: x_res = global::Mist.Common.NetResult.Error_NotExistsNPCShopSaleItem1; break;
                        case 34: x_res = global::Mist.Common.NetResult.Error_NotExistsNPCShopSaleItem2; break;
                        case 35: x_res = global::Mist.Common.NetResult.Error_Authentication; break;
                        case 36: x_res = global::Mist.Common.NetResult.Error_NonAuthentication; break;
                        case 37: x_res = global::Mist.Common.NetResult.Error_Character_Level_OverMax; break;
                        case 38: x_res = global::Mist.Common.NetResult.Error_Character_Level_UnderMin; break;
                        case 39: x_res = global::Mist.Common.NetResult.Error_CheckedTuToRial; break;
                        case 40: x_res = global::Mist.Common.NetResult.Error_Channel; break;
                        case 41: x_res = global::Mist.Common.NetResult.Error_MaxGuildCreate; break;
                        case 42: x_res = global::Mist.Common.NetResult.Error_AlreadyGuildCharacter; break;
                        case 43: x_res = global::Mist.Common.NetResult.Error_Already_GuildMaster; break;
                        case 44: x_res = global::Mist.Common.NetResult.Error_Master; break;
                        case 45: x_res = global::Mist.Common.NetResult.Error_MaxCharacter_Guild; break;
                        case 46: x_res = global::Mist.Common.NetResult.Error_NotExistsGuild; break;
                        case 47: x_res = global::Mist.Common.NetResult.Error_GuildMaster; break;
                        case 48: x_res = global::Mist.Common.NetResult.Error_GuildMember; break;
                        case 49: x_res = global::Mist.Common.NetResult.Error_GuildCheckPoint; break;
                        case 50: x_res = global::Mist.Common.NetResult.Error_GuildCharacter; break;
                        case 51: x_res = global::Mist.Common.NetResult.Error_GM; break;
                        case 52: x_res = global::Mist.Common.NetResult.Error_Reset; break;
                        case 53: x_res = global::Mist.Common.NetResult.Error_NotExistsQuest_SubItem; break;
                        case 54: x_res = global::Mist.Common.NetResult.Error_AlreadyExistsFriend; break;
                        case 55: x_res = global::Mist.Common.NetResult.Error_NotExistsKeyQuests; break;
                        case 56: x_res = global::Mist.Common.NetResult.Error_AlreadyExistsQuest; break;
                        case 57: x_res = global::Mist.Common.NetResult.Error_CompleteQuest; break;
                        case 58: x_res = global::Mist.Common.NetResult.Error_ProcessQuest; break;
                        case 59: x_res = global::Mist.Common.NetResult.Error_AlreadyCompleteQuest_Repeat; break;
                        case 60: x_res = global::Mist.Common.NetResult.Error_AlreadyCompleteQuest_Daily; break;
                        case 61: x_res = global::Mist.Common.NetResult.Error_AlreadyCompleteQuest_DayWeek; break;
                        case 62: x_res = global::Mist.Common.NetResult.Error_NotExistsProcessQuest; break;
                        case 63: x_res = global::Mist.Common.NetResult.Error_NotExistsCompleteQuest_Daily; break;
                        case 64: x_res = global::Mist.Common.NetResult.Error_NotExistsCompleteQuest_TemplateMID; break;
                        case 65: x_res = global::Mist.Common.NetResult.Error_NotFullSlotFill; break;
                        case 66: x_res = global::Mist.Common.NetResult.Error_InvenFull; break;
                        case 67: x_res = global::Mist.Common.NetResult.Error_NotExistsGuildBuilding; break;
                        case 68: x_res = global::Mist.Common.NetResult.Error_OverDungeonCount_Main; break;
                        case 69: x_res = global::Mist.Common.NetResult.Error_OverDungeonCount_Event; break;
                        case 70: x_res = global::Mist.Common.NetResult.Error_OverDungeonCount_World; break;
                        case 71: x_res = global::Mist.Common.NetResult.Error_UsedGameCoins; break;
                        case 72: x_res = global::Mist.Common.NetResult.Error_NotExistsRealCash; break;
                        case 73: x_res = global::Mist.Common.NetResult.Error_NotExistsGameCoins; break;
                        case 74: x_res = global::Mist.Common.NetResult.Error_NotExistsGuildPoint; break;
                        case 75: x_res = global::Mist.Common.NetResult.Error_NotExistsEmployment_Fund; break;
                        case 76: x_res = global::Mist.Common.NetResult.Error_NotExistsEmployment_Task; break;
                        case 77: x_res = global::Mist.Common.NetResult.Error_NotExistsEmployment_Pension; break;
                        case 78: x_res = global::Mist.Common.NetResult.Error_NotExistsEmployment_Production; break;
                        case 79: x_res = global::Mist.Common.NetResult.Error_NotExistsSkillLevel; break;
                        case 80: x_res = global::Mist.Common.NetResult.Error_OverSkillLevel; break;
                        case 81: x_res = global::Mist.Common.NetResult.Error_NotExistsProduction; break;
                        case 82: x_res = global::Mist.Common.NetResult.Error_NotExistsProductionTarget; break;
                        case 83: x_res = global::Mist.Common.NetResult.Error_AlreadyExistsProduction; break;
                        case 84: x_res = global::Mist.Common.NetResult.Error_NotExistsCharacter_TownRental; break;
                        case 85: x_res = global::Mist.Common.NetResult.Error_AlreadyExistsCharacter_AttributeAdd; break;
                        case 86: x_res = global::Mist.Common.NetResult.Error_NotExistsAddAttackPoint; break;
                        case 87: x_res = global::Mist.Common.NetResult.Error_AlreadyExistsUser; break;
                        case 88: x_res = global::Mist.Common.NetResult.Error_NullValue; break;
                        case 89: x_res = global::Mist.Common.NetResult.Error_NotExistsTemplateBuilding; break;
                        case 90: x_res = global::Mist.Common.NetResult.Error_NotExistsCharacterBuilding; break;
                        case 91: x_res = global::Mist.Common.NetResult.Error_MaxCountPerDayFund; break;
                        case 92: x_res = global::Mist.Common.NetResult.Error_MaxCountPerDayTask; break;
                        case 93: x_res = global::Mist.Common.NetResult.Error_MaxCountPerDayPension; break;
                        case 94: x_res = global::Mist.Common.NetResult.Error_MaxCountPerDayProduction; break;
                        case 95: x_res = global::Mist.Common.NetResult.Error_NotExistsBuilding; break;
                        case 96: x_res = global::Mist.Common.NetResult.Error_NotExistsBuilding_Type; break;
                        case 97: x_res = global::Mist.Common.NetResult.Error_NotExistsBuilding_TemplateMID; break;
                        case 98: x_res = global::Mist.Common.NetResult.Error_AlreadyExistsBuilding; break;
                        case 99: x_res = global::Mist.Common.NetResult.Error_NotExistsBuilding_GridX; break;
                        case 100: x_res = global::Mist.Common.NetResult.Error_NotExistsBuilding_GridZ; break;
                        case 101: x_res = global::Mist.Common.NetResult.Error_NotExistsBuilding_Rotation; break;
                        case 102: x_res = global::Mist.Common.NetResult.Error_NotExistsSkillMastery_MID; break;
                        case 103: x_res = global::Mist.Common.NetResult.Error_NotExistsSkillMastery_Level; break;
                        case 104: x_res = global::Mist.Common.NetResult.Error_NotExistsFurniture; break;
                        case 105: x_res = global::Mist.Common.NetResult.Error_NotMatchCharacter; break;
                        case 106: x_res = global::Mist.Common.NetResult.Error_MaxProductionCount; break;
                        case 107: x_res = global::Mist.Common.NetResult.Error_ProductionGrade; break;
                        case 108: x_res = global::Mist.Common.NetResult.Error_NotExistsJobCategory; break;
                        case 109: x_res = global::Mist.Common.NetResult.Error_NotExistsJobCategoryLevel; break;
                        case 110: x_res = global::Mist.Common.NetResult.Error_AlreadyExistsJob; break;
                        case 111: x_res = global::Mist.Common.NetResult.Error_MaxJobCategory1; break;
                        case 112: x_res = global::Mist.Common.NetResult.Error_MaxJobCategory2; break;
                        case 113: x_res = global::Mist.Common.NetResult.Error_MaxJobCategory3; break;
                        case 114: x_res = global::Mist.Common.NetResult.Error_NotExistsClass; break;
                        case 115: x_res = global::Mist.Common.NetResult.Error_AlreadyExistsClass; break;
                        case 116: x_res = global::Mist.Common.NetResult.Error_NotExistsCharacterClass; break;
                        case 117: x_res = global::Mist.Common.NetResult.Error_AlreadyExistsCharacterClass; break;
                        case 118: x_res = global::Mist.Common.NetResult.Error_NotExistsGuildPointItem; break;
                        case 119: x_res = global::Mist.Common.NetResult.Error_MaintenanceServer; break;
                        case 120: x_res = global::Mist.Common.NetResult.Error_NotExistsArena; break;
                        case 121: x_res = global::Mist.Common.NetResult.Error_AlreadyExistsArena; break;
                        case 122: x_res = global::Mist.Common.NetResult.Error_NotExistsArenaCanRegister; break;
                        case 123: x_res = global::Mist.Common.NetResult.Error_NotExistsArenaCanMatching; break;
                        case 124: x_res = global::Mist.Common.NetResult.Error_NotExistsArenaCanCancel; break;
                        case 125: x_res = global::Mist.Common.NetResult.Error_NotExistsArenaCanReward; break;
                        case 126: x_res = global::Mist.Common.NetResult.Error_NotExistsArenaPosition; break;
                        case 127: x_res = global::Mist.Common.NetResult.Error_NotExistsPlayTime; break;
                        case 128: x_res = global::Mist.Common.NetResult.Error_NotExistsAttendance; break;
                        case 129: x_res = global::Mist.Common.NetResult.Error_MaxTownLayerCount; break;
                        case 130: x_res = global::Mist.Common.NetResult.Error_NotExistsFurnitureTimeAttendance; break;
                        case 131: x_res = global::Mist.Common.NetResult.Error_NotExistsFurnitureTimeReward; break;
                        case 132: x_res = global::Mist.Common.NetResult.Error_NotExistsFurnitureSaleItem; break;
                        case 133: x_res = global::Mist.Common.NetResult.Error_NotExistsEventAttendance; break;
                        case 134: x_res = global::Mist.Common.NetResult.Error_NotExistsEventRandomAttendance; break;
                        case 135: x_res = global::Mist.Common.NetResult.Error_NotExistsPreparationItem; break;
                        case 136: x_res = global::Mist.Common.NetResult.Error_NotExistsFurnitureSaleItemCount; break;
                        case 137: x_res = global::Mist.Common.NetResult.Error_NotExistsRealHouseCategory; break;
                        case 138: x_res = global::Mist.Common.NetResult.Error_NotExistsRealHouse; break;
                        case 139: x_res = global::Mist.Common.NetResult.Error_NotExistsTownCorruption; break;
                        case 140: x_res = global::Mist.Common.NetResult.Error_Tutorial; break;
                        case 141: x_res = global::Mist.Common.NetResult.Error_NotExistsTutorialProcess; break;
                        case 142: x_res = global::Mist.Common.NetResult.Error_NotExistsTutorial; break;
                        case 143: x_res = global::Mist.Common.NetResult.Error_NotExistsEvent; break;
                        case 144: x_res = global::Mist.Common.NetResult.Error_NotExistsEventMarket; break;
                        case 145: x_res = global::Mist.Common.NetResult.Error_NotExistsEventMarketItem; break;
                        case 146: x_res = global::Mist.Common.NetResult.Error_NotExistsEventMarketItemCount; break;
                        case 147: x_res = global::Mist.Common.NetResult.Error_NotExistsEventMarketItemProcessCount; break;
                        case 148: x_res = global::Mist.Common.NetResult.Error_NotExistsEventStage; break;
                        case 149: x_res = global::Mist.Common.NetResult.Error_NotExistsEventRaid; break;
                        case 150: x_res = global::Mist.Common.NetResult.Error_GuildRaidReadyVote; break;
                        case 151: x_res = global::Mist.Common.NetResult.Error_GuildRaidRestVote; break;
                        case 152: x_res = global::Mist.Common.NetResult.Error_NotExistsGuildRaid; break;
                        case 153: x_res = global::Mist.Common.NetResult.Error_NotFullSocketItem; break;
                        case 154: x_res = global::Mist.Common.NetResult.Error_AlreadyUpgradeGrade; break;
                        case 155: x_res = global::Mist.Common.NetResult.Error_NotExistsGuildPointSaleItem; break;
                        case 156: x_res = global::Mist.Common.NetResult.Error_NotExistsCampaign; break;
                        case 157: x_res = global::Mist.Common.NetResult.Error_NotExistsCampaignStage; break;
                        case 158: x_res = global::Mist.Common.NetResult.Error_NotExistsCampaignStage_ProcessCheck; break;
                        case 159: x_res = global::Mist.Common.NetResult.Error_NotExistsCampaignAchievement; break;
                        case 160: x_res = global::Mist.Common.NetResult.Error_NotExistsCampaignTask; break;
                        case 161: x_res = global::Mist.Common.NetResult.Error_NotExistsCampaignTaskEvent; break;
                        case 162: x_res = global::Mist.Common.NetResult.Error_NotExistsCampaignTaskRandom; break;
                        case 163: x_res = global::Mist.Common.NetResult.Error_NotExistsCampaignTaskCycle; break;
                        case 164: x_res = global::Mist.Common.NetResult.Error_NotExistsCampaignTaskMission; break;
                        case 165: x_res = global::Mist.Common.NetResult.Error_NotExistsCampaignTaskRank; break;
                        case 166: x_res = global::Mist.Common.NetResult.Error_NotExistsNoblesse; break;
                        case 167: x_res = global::Mist.Common.NetResult.Error_NotExistsNoblesseReward; break;
                        case 168: x_res = global::Mist.Common.NetResult.Error_NotExistsEventAchievement; break;
                        case 169: x_res = global::Mist.Common.NetResult.Error_NotExistsExchange; break;
                        case 170: x_res = global::Mist.Common.NetResult.Error_NotExistsExchangeRewardItem; break;
                        case 171: x_res = global::Mist.Common.NetResult.Error_NotExistsExchangeStuffItem; break;
                        case 172: x_res = global::Mist.Common.NetResult.Error_NotExistsExchangeValue; break;
                        case 173: x_res = global::Mist.Common.NetResult.Error_MaxExchangeCount; break;
                        case 174: x_res = global::Mist.Common.NetResult.Error_NotExistsFieldBossNPC; break;
                        case 175: x_res = global::Mist.Common.NetResult.Error_NotExistsFieldBossLocation; break;
                        case 176: x_res = global::Mist.Common.NetResult.Error_NotMatchFieldBossLocation; break;
                        case 177: x_res = global::Mist.Common.NetResult.Error_NotExistsFieldBossNPCReward; break;
                        case 178: x_res = global::Mist.Common.NetResult.Error_NotExistsFieldBossStatistics; break;
                        case 179: x_res = global::Mist.Common.NetResult.Error_NotExistsHuntingTicket; break;
                        case 180: x_res = global::Mist.Common.NetResult.Error_AlreadyDurationTimeEquipmentSlot; break;
                        case 181: x_res = global::Mist.Common.NetResult.Error_NotExistsNotice; break;
                        case 182: x_res = global::Mist.Common.NetResult.Error_NotExistsNPCChat; break;
                        case 183: x_res = global::Mist.Common.NetResult.Error_Challenge_SoloRaid_Not_Play_Sequence; break;
                        case 184: x_res = global::Mist.Common.NetResult.Error_Challenge_SoloRaid_Stage_Clear_Fail; break;
                        // A wire value with no case throws here instead of being stored, so the
                        // whole reply fails to deserialize. That includes 0, 8 and anything above
                        // 184. It is never kept as an unrecognised result.
                        default: reader.ThrowEnumException(typeof(global::Mist.Common.NetResult), x_value); break;
                    }
                    obj.res = x_res;
                    // continue jumps to the next field header. The break in the default branch
                    // leaves only the inner switch, so reading goes on there too.
                    continue;
                }
                case 2: {
                    if(obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int x_rank = default(int);
                    // Read as an int32 varint. Rank, score and reward_value all take any int
                    // value, and each arrives only if the sender wrote it.
                    x_rank = reader.ReadInt32();
                    obj.rank = x_rank;
                    continue;
                }
                case 3: {
                    if(obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int x_score = default(int);
                    x_score = reader.ReadInt32();
                    obj.score = x_score;
                    continue;
                }
                case 4: {
                    if(obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int x_reward_value = default(int);
                    x_reward_value = reader.ReadInt32();
                    obj.reward_value = x_reward_value;
                    continue;
                }
                default: {
                    if(obj==null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // A field number this code does not know is stored on obj rather than
                    // discarded, so Write can emit it again. obj is created first because the
                    // captured data has to hang off an instance.
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // A reply with no fields never enters a case, yet the caller still gets a fresh instance
        // here, never null.
        if(obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Writes a stage-start request: stage_key_id as field 1 and start_buff_type as field 2, both
    /// as varints, followed by any unknown fields kept from an earlier read.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact request type may be written, and a derived instance throws here. This
        // writer knows only the two declared fields and would drop anything a subclass adds
        // without notice.
        if(((global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage)obj).GetType() != typeof(global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage), ((global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage)obj).GetType());
            int x_stage_key_id = obj.stage_key_id;
            // Both fields are written even when they are zero, so a reader always receives fields
            // 1 and 2. The field numbers and the varint wire type must stay in step with the cases
            // in the Read below, or values land in the wrong member or end up as extension data.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt32(x_stage_key_id, writer);
            // Written after field 1 so the fields go out in ascending number order. Read accepts
            // them in any order.
            int x_start_buff_type = obj.start_buff_type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt32(x_start_buff_type, writer);
        // Unknown fields captured on read are appended after the known ones, so a request passes
        // through without losing fields this code does not know. The cast requires the request
        // type to implement IExtensible.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads a stage-start request under the same rules as the reply reader above. A non-null obj
    /// is merged into, absent fields keep their values, a repeated field keeps its last value, and
    /// unknown fields are preserved.
    /// </summary>
    private static global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage Read(global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage obj, ProtoBuf.ProtoReader reader){
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    // Created and registered with the reader before the first member is set, just
                    // as in the reply reader.
                    if(obj == null) { obj = new global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int x_stage_key_id = default(int);
                    x_stage_key_id = reader.ReadInt32();
                    obj.stage_key_id = x_stage_key_id;
                    continue;
                }
                case 2: {
                    if(obj == null) { obj = new global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int x_start_buff_type = default(int);
                    x_start_buff_type = reader.ReadInt32();
                    obj.start_buff_type = x_start_buff_type;
                    continue;
                }
                default: {
                    if(obj==null) { obj = new global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Stores the unrecognised field on the request so the Write above can append
                    // it again unchanged.
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty request still yields a new instance with both members left at their constructor
        // values.
        if(obj == null) { obj = new global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

}
