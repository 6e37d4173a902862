public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes one ChatServerList entry as protobuf fields 1 to 4 in ascending order. The Read
    /// below uses the same numbers, so changing a number here breaks decoding of data already
    /// written unless Read is changed to match.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_UpdateChatServerInfo.ChatServerList obj, ProtoBuf.ProtoWriter writer) {
        // Rejects any runtime type derived from ChatServerList, so a subclass cannot be written as
        // if it were the base type and silently lose its extra members.
        if(obj.GetType() != typeof(global::Mist.Common.S2C_UpdateChatServerInfo.ChatServerList)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_UpdateChatServerInfo.ChatServerList), obj.GetType());
        string s_server_ip = obj.server_ip;
        // server_ip is the only field that can be left out: a null string writes neither header
        // nor value. A reader then keeps whatever server_ip its target object already held.
        if(s_server_ip != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(s_server_ip, writer);
        }
        // The integer fields are written even when they are zero. For example, server_port 0 still
        // produces a field-2 header followed by a one-byte varint 0.
        int s_server_port = obj.server_port;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(s_server_port, writer);
        int s_first_channel = obj.first_channel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(s_first_channel, writer);
        int s_last_channel = obj.last_channel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(s_last_channel, writer);
        // Unknown fields that Read's default branch stored on the object are written back after
        // the known ones, so a message that passes through this code keeps fields it does not
        // recognise.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes field headers until ReadFieldHeader returns zero or less, which marks the end of the
    /// current message. A non-null obj is updated in place. Fields missing from the stream leave
    /// their old values, so a second message merges into the first instead of replacing it.
    /// </summary>
    private static global::Mist.Common.S2C_UpdateChatServerInfo.ChatServerList Read(global::Mist.Common.S2C_UpdateChatServerInfo.ChatServerList obj, ProtoBuf.ProtoReader reader) {
        int field;
        // Each case sets exactly one member. Field order on the wire does not matter, and a
        // repeated field number overwrites the earlier value: two field-2 entries of 80 and 81
        // leave server_port at 81.
        while((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                case 1:
                    // The instance is created only when the first field arrives, and NoteObject
                    // registers it with the reader as soon as it exists. Every branch repeats this
                    // guard because any field number can come first.
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_UpdateChatServerInfo.ChatServerList(), reader);
                    string s_server_ip = reader.ReadString();
                    // The null check means a read string can only replace server_ip, never clear
                    // it to null.
                    if(s_server_ip != null) obj.server_ip = s_server_ip;
                    break;
                case 2:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_UpdateChatServerInfo.ChatServerList(), reader);
                    int s_server_port = reader.ReadInt32();
                    obj.server_port = s_server_port;
                    break;
                case 3:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_UpdateChatServerInfo.ChatServerList(), reader);
                    int s_first_channel = reader.ReadInt32();
                    obj.first_channel = s_first_channel;
                    break;
                case 4:
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_UpdateChatServerInfo.ChatServerList(), reader);
                    int s_last_channel = reader.ReadInt32();
                    obj.last_channel = s_last_channel;
                    break;
                default:
                    // Unrecognised field numbers are not dropped. They are kept as extension data
                    // on the object, and Write appends them again later.
                    if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_UpdateChatServerInfo.ChatServerList(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Covers an empty message, where the loop ends before any field creates the instance. Read
        // therefore never returns null, and an empty payload yields an object whose members all
        // have their defaults.
        if(obj == null) ProtoBuf.ProtoReader.NoteObject(obj = new global::Mist.Common.S2C_UpdateChatServerInfo.ChatServerList(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a field-1 varint header and then the fixed wire number for the enum member, instead
    /// of the member's underlying value. The wire numbers start at 1, so no GameAssetType member is
    /// sent as 0. GAT_GOLD, for example, is always sent as 3 whatever its numeric value in code.
    /// </summary>
    private static void Write(global::Mist.Common.GameAssetType val, ProtoBuf.ProtoWriter writer) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch(val) {
            case global::Mist.Common.GameAssetType.GAT_BATTERY: ProtoBuf.ProtoWriter.WriteInt32( 1, writer); break;
            case global::Mist.Common.GameAssetType.GAT_TEARGEM: ProtoBuf.ProtoWriter.WriteInt32( 2, writer); break;
            case global::Mist.Common.GameAssetType.GAT_GOLD: ProtoBuf.ProtoWriter.WriteInt32( 3, writer); break;
            case global::Mist.Common.GameAssetType.GAT_TICKET: ProtoBuf.ProtoWriter.WriteInt32( 4, writer); break;
            case global::Mist.Common.GameAssetType.GAT_BATTERYTIME: ProtoBuf.ProtoWriter.WriteInt32( 5, writer); break;
            case global::Mist.Common.GameAssetType.GAT_ITEM: ProtoBuf.ProtoWriter.WriteInt32( 6, writer); break;
            case global::Mist.Common.GameAssetType.GAT_EXP: ProtoBuf.ProtoWriter.WriteInt32( 7, writer); break;
            case global::Mist.Common.GameAssetType.GAT_METAFORCE: ProtoBuf.ProtoWriter.WriteInt32( 8, writer); break;
            case global::Mist.Common.GameAssetType.GAT_MODEPOINT: ProtoBuf.ProtoWriter.WriteInt32( 9, writer); break;
            case global::Mist.Common.GameAssetType.GAT_SWEEPTICKET: ProtoBuf.ProtoWriter.WriteInt32( 10, writer); break;
            case global::Mist.Common.GameAssetType.GAT_ETC: ProtoBuf.ProtoWriter.WriteInt32( 11, writer); break;
            // A value outside the eleven mapped members, such as an integer cast to GameAssetType,
            // goes to ThrowEnumException and writes no value after the header.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
        }
    }
    /// <summary>
    /// Reverses the mapping in Write above. It reads a bare Int32, so the reader must already be
    /// past the field header. The val parameter is not used; the result depends only on the wire
    /// number.
    /// </summary>
    private static global::Mist.Common.GameAssetType Read(global::Mist.Common.GameAssetType val, ProtoBuf.ProtoReader reader) {
         // The default initialiser only gives result a definite value for the compiler. Every
         // accepted wire number overwrites it.
         global::Mist.Common.GameAssetType result = default(global::Mist.Common.GameAssetType);
        int wireValue = reader.ReadInt32();
        switch(wireValue) {
            case 1: result = global::Mist.Common.GameAssetType.GAT_BATTERY; break;
            case 2: result = global::Mist.Common.GameAssetType.GAT_TEARGEM; break;
            case 3: result = global::Mist.Common.GameAssetType.GAT_GOLD; break;
            case 4: result = global::Mist.Common.GameAssetType.GAT_TICKET; break;
            case 5: result = global::Mist.Common.GameAssetType.GAT_BATTERYTIME; break;
            case 6: result = global::Mist.Common.GameAssetType.GAT_ITEM; break;
            case 7: result = global::Mist.Common.GameAssetType.GAT_EXP; break;
            case 8: result = global::Mist.Common.GameAssetType.GAT_METAFORCE; break;
            case 9: result = global::Mist.Common.GameAssetType.GAT_MODEPOINT; break;
            case 10: result = global::Mist.Common.GameAssetType.GAT_SWEEPTICKET; break;
            case 11: result = global::Mist.Common.GameAssetType.GAT_ETC; break;
            // Wire 0 and anything above 11 are not mapped. For example, wire 12 reaches
            // ThrowEnumException here instead of being returned as some member.
            default: reader.ThrowEnumException(typeof(global::Mist.Common.GameAssetType), wireValue); break;
        }
        // When the wire number is mapped, this returns the member chosen by the switch. Wire 7,
        // for example, returns GAT_EXP.
        return result;
    }
    /// <summary>
    /// Same pattern as the GameAssetType writer, with five members sent as 1 to 5.
    /// eTestMailType_None is sent as 1, not 0.
    /// </summary>
    private static void Write(global::Mist.Common.EnumTestMailType val, ProtoBuf.ProtoWriter writer) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch(val) {
            case global::Mist.Common.EnumTestMailType.eTestMailType_None: ProtoBuf.ProtoWriter.WriteInt32( 1, writer); break;
            case global::Mist.Common.EnumTestMailType.eTestMailType_Gold: ProtoBuf.ProtoWriter.WriteInt32( 2, writer); break;
            case global::Mist.Common.EnumTestMailType.eTestMailType_Gem: ProtoBuf.ProtoWriter.WriteInt32( 3, writer); break;
            case global::Mist.Common.EnumTestMailType.eTestMailType_Item: ProtoBuf.ProtoWriter.WriteInt32( 4, writer); break;
            case global::Mist.Common.EnumTestMailType.eTestMailType_All: ProtoBuf.ProtoWriter.WriteInt32( 5, writer); break;
            // Any value that is not one of the five members is reported through ThrowEnumException
            // after the header has already been written.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
        }
    }
    /// <summary>
    /// Accepts only wire numbers 1 to 5. Because None is mapped to 1, a zero on the wire is
    /// rejected instead of being read as None.
    /// </summary>
    private static global::Mist.Common.EnumTestMailType Read(global::Mist.Common.EnumTestMailType val, ProtoBuf.ProtoReader reader) {
         global::Mist.Common.EnumTestMailType result = default(global::Mist.Common.EnumTestMailType);
        int wireValue = reader.ReadInt32();
        switch(wireValue) {
            case 1: result = global::Mist.Common.EnumTestMailType.eTestMailType_None; break;
            case 2: result = global::Mist.Common.EnumTestMailType.eTestMailType_Gold; break;
            case 3: result = global::Mist.Common.EnumTestMailType.eTestMailType_Gem; break;
            case 4: result = global::Mist.Common.EnumTestMailType.eTestMailType_Item; break;
            case 5: result = global::Mist.Common.EnumTestMailType.eTestMailType_All; break;
            // Wire 0 or 6, for example, ends here at ThrowEnumException.
            default: reader.ThrowEnumException(typeof(global::Mist.Common.EnumTestMailType), wireValue); break;
        }
        return result;
    }
    /// <summary>
    /// Maps the 25 EnumCheatType members to wire numbers 1 to 25 in declaration order. A new member
    /// needs a case both here and in the matching Read with the same number, or it cannot
    /// round-trip.
    /// </summary>
    private static void Write(global::Mist.Common.EnumCheatType val, ProtoBuf.ProtoWriter writer) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch(val) {
            case global::Mist.Common.EnumCheatType.eMakeMail: ProtoBuf.ProtoWriter.WriteInt32( 1, writer); break;
            case global::Mist.Common.EnumCheatType.eHeroLevelUp: ProtoBuf.ProtoWriter.WriteInt32( 2, writer); break;
            case global::Mist.Common.EnumCheatType.eInvenClear: ProtoBuf.ProtoWriter.WriteInt32( 3, writer); break;
            case global::Mist.Common.EnumCheatType.eMakeCurrency: ProtoBuf.ProtoWriter.WriteInt32( 4, writer); break;
            case global::Mist.Common.EnumCheatType.eResetDailyMission: ProtoBuf.ProtoWriter.WriteInt32( 5, writer); break;
            case global::Mist.Common.EnumCheatType.eAddTeamExp: ProtoBuf.ProtoWriter.WriteInt32( 6, writer); break;
            case global::Mist.Common.EnumCheatType.eGetAllHero: ProtoBuf.ProtoWriter.WriteInt32( 7, writer); break;
            case global::Mist.Common.EnumCheatType.eCompleteStage: ProtoBuf.ProtoWriter.WriteInt32( 8, writer); break;
            case global::Mist.Common.EnumCheatType.eCreateItem: ProtoBuf.ProtoWriter.WriteInt32( 9, writer); break;
            case global::Mist.Common.EnumCheatType.eDailyReset: ProtoBuf.ProtoWriter.WriteInt32( 10, writer); break;
            case global::Mist.Common.EnumCheatType.eResetStageOccupyReward: ProtoBuf.ProtoWriter.WriteInt32( 11, writer); break;
            case global::Mist.Common.EnumCheatType.eCreateSetItem: ProtoBuf.ProtoWriter.WriteInt32( 12, writer); break;
            case global::Mist.Common.EnumCheatType.eSetAllLevel: ProtoBuf.ProtoWriter.WriteInt32( 13, writer); break;
            case global::Mist.Common.EnumCheatType.eSetStageOccupyCount: ProtoBuf.ProtoWriter.WriteInt32( 14, writer); break;
            case global::Mist.Common.EnumCheatType.eMakeBattery: ProtoBuf.ProtoWriter.WriteInt32( 15, writer); break;
            case global::Mist.Common.EnumCheatType.eLoginReward: ProtoBuf.ProtoWriter.WriteInt32( 16, writer); break;
            case global::Mist.Common.EnumCheatType.eLevelupMeta: ProtoBuf.ProtoWriter.WriteInt32( 17, writer); break;
            case global::Mist.Common.EnumCheatType.eSetDailyCount: ProtoBuf.ProtoWriter.WriteInt32( 18, writer); break;
            case global::Mist.Common.EnumCheatType.eCompleteMission: ProtoBuf.ProtoWriter.WriteInt32( 19, writer); break;
            case global::Mist.Common.EnumCheatType.eAddFriend: ProtoBuf.ProtoWriter.WriteInt32( 20, writer); break;
            case global::Mist.Common.EnumCheatType.eAddChallengeDummy: ProtoBuf.ProtoWriter.WriteInt32( 21, writer); break;
            case global::Mist.Common.EnumCheatType.eSetChallengeScore: ProtoBuf.ProtoWriter.WriteInt32( 22, writer); break;
            case global::Mist.Common.EnumCheatType.eClearChallengeRewardInfo: ProtoBuf.ProtoWriter.WriteInt32( 23, writer); break;
            case global::Mist.Common.EnumCheatType.eReloadChallengeRanking: ProtoBuf.ProtoWriter.WriteInt32( 24, writer); break;
            case global::Mist.Common.EnumCheatType.eGenSpecialOffer: ProtoBuf.ProtoWriter.WriteInt32( 25, writer); break;
            // Members without a case here, including any added later without updating this switch,
            // fail at ThrowEnumException after the header is written.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
        }
    }
    /// <summary>
    /// Inverse of the cheat-type writer. For example, wire 13 gives eSetAllLevel and wire 25 gives
    /// eGenSpecialOffer. The val argument is ignored.
    /// </summary>
    private static global::Mist.Common.EnumCheatType Read(global::Mist.Common.EnumCheatType val, ProtoBuf.ProtoReader reader) {
         global::Mist.Common.EnumCheatType result = default(global::Mist.Common.EnumCheatType);
        // The value is read as a plain Int32. A negative or out-of-range number is not clamped; it
        // falls to the default case.
        int wireValue = reader.ReadInt32();
        switch(wireValue) {
            case 1: result = global::Mist.Common.EnumCheatType.eMakeMail; break;
            case 2: result = global::Mist.Common.EnumCheatType.eHeroLevelUp; break;
            case 3: result = global::Mist.Common.EnumCheatType.eInvenClear; break;
            case 4: result = global::Mist.Common.EnumCheatType.eMakeCurrency; break;
            case 5: result = global::Mist.Common.EnumCheatType.eResetDailyMission; break;
            case 6: result = global::Mist.Common.EnumCheatType.eAddTeamExp; break;
            case 7: result = global::Mist.Common.EnumCheatType.eGetAllHero; break;
            case 8: result = global::Mist.Common.EnumCheatType.eCompleteStage; break;
            case 9: result = global::Mist.Common.EnumCheatType.eCreateItem; break;
            case 10: result = global::Mist.Common.EnumCheatType.eDailyReset; break;
            case 11: result = global::Mist.Common.EnumCheatType.eResetStageOccupyReward; break;
            case 12: result = global::Mist.Common.EnumCheatType.eCreateSetItem; break;
            case 13: result = global::Mist.Common.EnumCheatType.eSetAllLevel; break;
            case 14: result = global::Mist.Common.EnumCheatType.eSetStageOccupyCount; break;
            case 15: result = global::Mist.Common.EnumCheatType.eMakeBattery; break;
            case 16: result = global::Mist.Common.EnumCheatType.eLoginReward; break;
            case 17: result = global::Mist.Common.EnumCheatType.eLevelupMeta; break;
            case 18: result = global::Mist.Common.EnumCheatType.eSetDailyCount; break;
            case 19: result = global::Mist.Common.EnumCheatType.eCompleteMission; break;
            case 20: result = global::Mist.Common.EnumCheatType.eAddFriend; break;
            case 21: result = global::Mist.Common.EnumCheatType.eAddChallengeDummy; break;
            case 22: result = global::Mist.Common.EnumCheatType.eSetChallengeScore; break;
            case 23: result = global::Mist.Common.EnumCheatType.eClearChallengeRewardInfo; break;
            case 24: result = global::Mist.Common.EnumCheatType.eReloadChallengeRanking; break;
            case 25: result = global::Mist.Common.EnumCheatType.eGenSpecialOffer; break;
            // Anything outside 1 to 25 is reported as an invalid EnumCheatType value.
            default: reader.ThrowEnumException(typeof(global::Mist.Common.EnumCheatType), wireValue); break;
        }
        return result;
    }
    /// <summary>
    /// Only two members are mapped: Challenge is sent as 1 and Friend as 2.
    /// </summary>
    private static void Write(global::Mist.Common.EnumTargetInfoContentsType val, ProtoBuf.ProtoWriter writer) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch(val) {
            case global::Mist.Common.EnumTargetInfoContentsType.Challenge: ProtoBuf.ProtoWriter.WriteInt32( 1, writer); break;
            case global::Mist.Common.EnumTargetInfoContentsType.Friend: ProtoBuf.ProtoWriter.WriteInt32( 2, writer); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
        }
    }
    /// <summary>
    /// Wire 1 returns Challenge and wire 2 returns Friend. Any other number, including 0, goes to
    /// ThrowEnumException.
    /// </summary>
    private static global::Mist.Common.EnumTargetInfoContentsType Read(global::Mist.Common.EnumTargetInfoContentsType val, ProtoBuf.ProtoReader reader) {
         global::Mist.Common.EnumTargetInfoContentsType result = default(global::Mist.Common.EnumTargetInfoContentsType);
        int wireValue = reader.ReadInt32();
        switch(wireValue) {
            case 1: result = global::Mist.Common.EnumTargetInfoContentsType.Challenge; break;
            case 2: result = global::Mist.Common.EnumTargetInfoContentsType.Friend; break;
            default: reader.ThrowEnumException(typeof(global::Mist.Common.EnumTargetInfoContentsType), wireValue); break;
        }
        return result;
    }
    /// <summary>
    /// Unlike the enums above, this mapping starts at 0. KickType_None is sent as 0 and the other
    /// four as 1 to 4, so a zero value still gets an explicit header and a varint 0.
    /// </summary>
    private static void Write(global::Mist.Common.EnumKickType val, ProtoBuf.ProtoWriter writer) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch(val) {
            case global::Mist.Common.EnumKickType.KickType_None: ProtoBuf.ProtoWriter.WriteInt32( 0, writer); break;
            case global::Mist.Common.EnumKickType.KickType_GMTool: ProtoBuf.ProtoWriter.WriteInt32( 1, writer); break;
            case global::Mist.Common.EnumKickType.KickType_DataChange: ProtoBuf.ProtoWriter.WriteInt32( 2, writer); break;
            case global::Mist.Common.EnumKickType.KickType_ServerShutDown: ProtoBuf.ProtoWriter.WriteInt32( 3, writer); break;
            case global::Mist.Common.EnumKickType.KickType_DuplicatedConnect: ProtoBuf.ProtoWriter.WriteInt32( 4, writer); break;
            // A value outside the five listed members leaves only the field header written before
            // ThrowEnumException is called.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
        }
    }
    /// <summary>
    /// Accepts wire 0 to 4. A zero here is a real member, KickType_None, not an error; for example,
    /// wire 3 returns KickType_ServerShutDown.
    /// </summary>
    private static global::Mist.Common.EnumKickType Read(global::Mist.Common.EnumKickType val, ProtoBuf.ProtoReader reader) {
         global::Mist.Common.EnumKickType result = default(global::Mist.Common.EnumKickType);
        int wireValue = reader.ReadInt32();
        switch(wireValue) {
            case 0: result = global::Mist.Common.EnumKickType.KickType_None; break;
            case 1: result = global::Mist.Common.EnumKickType.KickType_GMTool; break;
            case 2: result = global::Mist.Common.EnumKickType.KickType_DataChange; break;
            case 3: result = global::Mist.Common.EnumKickType.KickType_ServerShutDown; break;
            case 4: result = global::Mist.Common.EnumKickType.KickType_DuplicatedConnect; break;
            // Negative numbers and numbers above 4 reach ThrowEnumException.
            default: reader.ThrowEnumException(typeof(global::Mist.Common.EnumKickType), wireValue); break;
        }
        return result;
    }
    /// <summary>
    /// Also zero-based: eFriendInviteType_Accept is sent as 0 and eFriendInviteType_Refuse as 1.
    /// </summary>
    private static void Write(global::Mist.Common.FriendInviteType val, ProtoBuf.ProtoWriter writer) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        switch(val) {
            case global::Mist.Common.FriendInviteType.eFriendInviteType_Accept: ProtoBuf.ProtoWriter.WriteInt32( 0, writer); break;
            case global::Mist.Common.FriendInviteType.eFriendInviteType_Refuse: ProtoBuf.ProtoWriter.WriteInt32( 1, writer); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(writer, val); break;
        }
    }
    /// <summary>
    /// Wire 0 returns eFriendInviteType_Accept and wire 1 returns eFriendInviteType_Refuse. For
    /// example, a wire value of 2 is rejected.
    /// </summary>
    private static global::Mist.Common.FriendInviteType Read(global::Mist.Common.FriendInviteType val, ProtoBuf.ProtoReader reader) {
         global::Mist.Common.FriendInviteType result = default(global::Mist.Common.FriendInviteType);
        int wireValue = reader.ReadInt32();
        switch(wireValue) {
            case 0: result = global::Mist.Common.FriendInviteType.eFriendInviteType_Accept; break;
            case 1: result = global::Mist.Common.FriendInviteType.eFriendInviteType_Refuse; break;
            default: reader.ThrowEnumException(typeof(global::Mist.Common.FriendInviteType), wireValue); break;
        }
        return result;
    }
    /// <summary>
    /// Writes a PlayerBattleInfo as three scalar fields followed by five repeated nested-message
    /// fields, numbered 1 to 8 in that order, and then any stored extension data.
    /// </summary>
    private static void Write(global::Mist.Common.PlayerBattleInfo obj, ProtoBuf.ProtoWriter writer) {
        // As with ChatServerList, only the exact PlayerBattleInfo type is accepted; a derived
        // instance is rejected before anything is written.
        if(obj.GetType() != typeof(global::Mist.Common.PlayerBattleInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.PlayerBattleInfo), obj.GetType());
        // player_id, player_level and last_sel_hero_type are written unconditionally as varints,
        // including when they are zero. player_id uses the 64-bit writer.
        long s_player_id = obj.player_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(s_player_id, writer);
        int s_player_level = obj.player_level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(s_player_level, writer);
        int s_last_sel_hero_type = obj.last_sel_hero_type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(s_last_sel_hero_type, writer);
        // Each list becomes a repeated field with one header per element, not a single packed
        // block. A list of three heroes therefore produces three separate field-4 entries.
        System.Collections.Generic.List<global::Mist.Common.PlayerBattleInfo.HeroInfo> sub_hero_infos = obj.hero_infos;
        // A null list writes nothing. An empty list also writes nothing, because the loop never
        // runs, so a reader cannot tell a null list from an empty one.
        if(sub_hero_infos != null) {
            // The struct enumerator of List<T> is used directly. As with any List<T> enumerator,
            // changing the list while this loop runs makes MoveNext throw
            // InvalidOperationException.
            System.Collections.Generic.List<global::Mist.Common.PlayerBattleInfo.HeroInfo>.Enumerator en = sub_hero_infos.GetEnumerator();
            while(en.MoveNext()) {
                global::Mist.Common.PlayerBattleInfo.HeroInfo sub_item = en.Current;
                // Nested messages use the length-delimited wire type, which is why the String wire
                // type appears here even though the element is not text.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the element's bytes so they are framed as
                // one length-delimited nested message. The token from StartSubItem must be passed
                // to the matching EndSubItem after the element is written.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(sub_item, writer);
                 // Overload resolution on the element's static type picks the Write overload for
                 // HeroInfo, so each nested type keeps its own field layout.
                 Write(sub_item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // item_infos follows the same pattern under field 5, with each ItemInfo framed as its own
        // nested message.
        System.Collections.Generic.List<global::Mist.Common.PlayerBattleInfo.ItemInfo> sub_item_infos = obj.item_infos;
        if(sub_item_infos != null) {
            System.Collections.Generic.List<global::Mist.Common.PlayerBattleInfo.ItemInfo>.Enumerator en = sub_item_infos.GetEnumerator();
            while(en.MoveNext()) {
                global::Mist.Common.PlayerBattleInfo.ItemInfo sub_item = en.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(sub_item, writer);
                 Write(sub_item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Passive and active skills share the SkillInfo element type. Only their field numbers, 6
        // for passive and 7 for active, tell the two lists apart on the wire.
        System.Collections.Generic.List<global::Mist.Common.PlayerBattleInfo.SkillInfo> sub_passive_sk_infos = obj.passive_sk_infos;
        if(sub_passive_sk_infos != null) {
            System.Collections.Generic.List<global::Mist.Common.PlayerBattleInfo.SkillInfo>.Enumerator en = sub_passive_sk_infos.GetEnumerator();
            while(en.MoveNext()) {
                global::Mist.Common.PlayerBattleInfo.SkillInfo sub_item = en.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(sub_item, writer);
                 Write(sub_item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // This list uses field 7. Swapping it with field 6 would make a reader place active skills
        // in the passive list.
        System.Collections.Generic.List<global::Mist.Common.PlayerBattleInfo.SkillInfo> sub_active_sk_infos = obj.active_sk_infos;
        if(sub_active_sk_infos != null) {
            System.Collections.Generic.List<global::Mist.Common.PlayerBattleInfo.SkillInfo>.Enumerator en = sub_active_sk_infos.GetEnumerator();
            while(en.MoveNext()) {
                global::Mist.Common.PlayerBattleInfo.SkillInfo sub_item = en.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(sub_item, writer);
                 Write(sub_item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // meta_infos is written last among the known fields, as field 8, with one framed MetaInfo
        // per element.
        System.Collections.Generic.List<global::Mist.Common.PlayerBattleInfo.MetaInfo> sub_meta_infos = obj.meta_infos;
        if(sub_meta_infos != null) {
            System.Collections.Generic.List<global::Mist.Common.PlayerBattleInfo.MetaInfo>.Enumerator en = sub_meta_infos.GetEnumerator();
            while(en.MoveNext()) {
                global::Mist.Common.PlayerBattleInfo.MetaInfo sub_item = en.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(sub_item, writer);
                 Write(sub_item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data goes after every known field, so fields unknown to this type are written
        // last.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
