/*
 * Hand-written-style protobuf-net serializer routines that turn wire bytes into solo-raid
 * challenge messages and back, without runtime reflection. Each Read method loops over field
 * headers until the reader reports the end of the message, creates its target object lazily on the
 * first field it sees, and copies each known field into it; unknown fields are kept as extension
 * data. The single Write method emits the request's two fields in a fixed order and then replays
 * any extension data, so a message read and written again keeps fields this code does not know.
 * All routines share only the reader or writer passed in.
 */
using ProtoBuf.Meta;
using ProtoBuf;
using ProtoBuf.Compiler;
using System.Reflection.Emit;
using System.Security.Permissions;
using Mist.Common;
public sealed partial class ProtocolSerializer : TypeModel {
    /// <summary>
    /// Builds or fills an S2C_Challenge_SoloRaid_Load_Player_Info from the reader; if obj is null
    /// on entry a new instance is made, otherwise fields present on the wire overwrite the existing
    /// values and absent fields keep theirs.
    /// </summary>
    private static global::Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info Read(global::Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info obj, ProtoBuf.ProtoReader reader){
        // Holds the decoded result code between the inner enum switch and the assignment to
        // obj.res; it starts at the enum default but is always overwritten or the read throws
        // before it is used.
        global::Mist.Common.NetResult x_res = default(global::Mist.Common.NetResult);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message, ending the loop; each positive
        // value is the protobuf field number, and fields may arrive in any order or repeat, in
        // which case the last one wins.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    // Creation is deferred to the first field so a caller-supplied object is
                    // reused; NoteObject registers the new instance with the reader so reference
                    // tracking sees it before its fields are filled.
                    if(obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // The result code travels as a plain int32 varint and is mapped below member
                    // by member rather than cast, so the wire numbers are fixed by this table, not
                    // by the numeric values declared in NetResult.
                    int x_value = reader.ReadInt32();
                    // Explicit mapping from wire number to NetResult member; for example a wire
                    // value of 25 sets x_res to NR_NotEnoughGold and 184 sets NR_DoReboot.
                    switch (x_value) {
                        case 1: x_res = global::Mist.Common.NetResult.NR_OK; break;
                        case 2: x_res = global::Mist.Common.NetResult.NR_Error; break;
                        case 3: x_res = global::Mist.Common.NetResult.NR_InvalidItem; break;
                        case 4: x_res = global::Mist.Common.NetResult.NR_InvalidPlayerID; break;
                        case 5: x_res = global::Mist.Common.NetResult.NR_InvalidSecurityKey; break;
                        case 6: x_res = global::Mist.Common.NetResult.NR_InvalidCharacter; break;
                        case 7: x_res = global::Mist.Common.NetResult.NR_AlreadyFriend; break;
                        // There is no case for wire value 8, so a message carrying 8 in field 1
                        // falls to the default branch and throws, as does 0, any negative value,
                        // or anything above 184.
                        case 9: x_res = global::Mist.Common.NetResult.NR_OverPendingCount; break;
                        case 10: x_res = global::Mist.Common.NetResult.NR_InvalidFriendID; break;
                        case 11: x_res = global::Mist.Common.NetResult.NR_InvalidStageID; break;
                        case 12: x_res = global::Mist.Common.NetResult.NR_OverStageClearCount; break;
                        case 13: x_res = global::Mist.Common.NetResult.NR_NoMoreStage; break;
                        case 14: x_res = global::Mist.Common.NetResult.NR_InvalidNextStageID; break;
                        case 15: x_res = global::Mist.Common.NetResult.NR_InvalidEndGameUser; break;
                        case 16: x_res = global::Mist.Common.NetResult.NR_InvalidCertificateKey; break;
                        case 17: x_res = global::Mist.Common.NetResult.NR_InvalidStageClearTime; break;
                        case 18: x_res = global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage; break;
                        case 19: x_res = global::Mist.Common.NetResult.NR_AlreadyGameStageIn; break;
                        case 20: x_res = global::Mist.Common.NetResult.NR_NotEnoughBattery; break;
                        case 21: x_res = global::Mist.Common.NetResult.NR_ServerSystemErr; break;
                        case 22: x_res = global::Mist.Common.NetResult.NR_ServerDropItemErr; break;
                        case 23: x_res = global::Mist.Common.NetResult.NR_ServerFindDropErr; break;
                        case 24: x_res = global::Mist.Common.NetResult.NR_InvalidRewardItemType; break;
                        case 25: x_res = global::Mist.Common.NetResult.NR_NotEnoughGold; break;
                        case 26: x_res = global::Mist.Common.NetResult.NR_NotEnoughGem; break;
                        case 27: x_res = global::Mist.Common.NetResult.NR_RewardStateError; break;
                        case 28: x_res = global::Mist.Common.NetResult.NR_InvalidSelectionIndex; break;
                        case 29: x_res = global::Mist.Common.NetResult.NR_InvalidStageMode; break;
                        case 30: x_res = global::Mist.Common.NetResult.NR_NotEnoughChallengePoint; break;
                        case 31: x_res = global::Mist.Common.NetResult.NR_InvalidOccupyItemType; break;
                        case 32: x_res = global::Mist.Common.NetResult.NR_InvalidEquipType; break;
                        case 33: x_res = global::Mist.Common.NetResult.NR_InvalidItemID; break;
                        case 34: x_res = global::Mist.Common.NetResult.NR_InitDBError; break;
                        case 35: x_res = global::Mist.Common.NetResult.NR_AlreadyConnectedUser; break;
                        case 36: x_res = global::Mist.Common.NetResult.NR_InvalidStageState; break;
                        case 37: x_res = global::Mist.Common.NetResult.NR_OccpyPointFull; break;
                        case 38: x_res = global::Mist.Common.NetResult.NR_ItemPowerUpExpFull; break;
                        case 39: x_res = global::Mist.Common.NetResult.NR_NotEnoughPowerupSton; break;
                        case 40: x_res = global::Mist.Common.NetResult.NR_InvalidEnchantID; break;
                        case 41: x_res = global::Mist.Common.NetResult.NR_ItemLevelUpExpFull; break;
                        case 42: x_res = global::Mist.Common.NetResult.NR_InvalidUpgradeID; break;
                        case 43: x_res = global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton; break;
                        case 44: x_res = global::Mist.Common.NetResult.NR_MissionFailed; break;
                        case 45: x_res = global::Mist.Common.NetResult.NR_NoInServer; break;
                        case 46: x_res = global::Mist.Common.NetResult.NR_RequireNickName; break;
                        case 47: x_res = global::Mist.Common.NetResult.NR_InvalidNickNameLength; break;
                        case 48: x_res = global::Mist.Common.NetResult.NR_DuplicatedNickName; break;
                        case 49: x_res = global::Mist.Common.NetResult.NR_InvalidCharacterType; break;
                        case 50: x_res = global::Mist.Common.NetResult.NR_DuplicatedCharaterType; break;
                        case 51: x_res = global::Mist.Common.NetResult.NR_InvalidUserDBID; break;
                        case 52: x_res = global::Mist.Common.NetResult.NR_InvalidActiveSkillID; break;
                        case 53: x_res = global::Mist.Common.NetResult.NR_FullActiveSkillLevel; break;
                        case 54: x_res = global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel; break;
                        case 55: x_res = global::Mist.Common.NetResult.NR_InvalidPassiveSkillID; break;
                        case 56: x_res = global::Mist.Common.NetResult.NR_FullPassiveSkillLevel; break;
                        case 57: x_res = global::Mist.Common.NetResult.NR_ClientTimeOut; break;
                        case 58: x_res = global::Mist.Common.NetResult.NR_NickNameLengthTooShort; break;
                        case 59: x_res = global::Mist.Common.NetResult.NR_NickNameLengthTooLong; break;
                        case 60: x_res = global::Mist.Common.NetResult.NR_InvalidChatChannel; break;
                        case 61: x_res = global::Mist.Common.NetResult.NR_InvalidChangeItemID; break;
                        case 62: x_res = global::Mist.Common.NetResult.NR_InvalidMailSerialID; break;
                        case 63: x_res = global::Mist.Common.NetResult.NR_InvalidShopItemID; break;
                        case 64: x_res = global::Mist.Common.NetResult.NR_NotEnoughPriceValue; break;
                        case 65: x_res = global::Mist.Common.NetResult.NR_InvalidVenderType; break;
                        case 66: x_res = global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx; break;
                        case 67: x_res = global::Mist.Common.NetResult.NR_InvalidChallengeType; break;
                        case 68: x_res = global::Mist.Common.NetResult.NR_NotFoundTargetInfo; break;
                        case 69: x_res = global::Mist.Common.NetResult.NR_NotFoundRankInfo; break;
                        case 70: x_res = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo; break;
                        case 71: x_res = global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo; break;
                        case 72: x_res = global::Mist.Common.NetResult.NR_AlreadyInChallengeStage; break;
                        case 73: x_res = global::Mist.Common.NetResult.NR_InvalidEndChallengeStage; break;
                        case 74: x_res = global::Mist.Common.NetResult.NR_FailCertificateKeyCheck; break;
                        case 75: x_res = global::Mist.Common.NetResult.NR_InvalidShopPriceType; break;
                        case 76: x_res = global::Mist.Common.NetResult.NR_InvalidShopScriptInfo; break;
                        case 77: x_res = global::Mist.Common.NetResult.NR_FailCreateItem; break;
                        case 78: x_res = global::Mist.Common.NetResult.NR_InvalidMailStartIdx; break;
                        case 79: x_res = global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo; break;
                        case 80: x_res = global::Mist.Common.NetResult.NR_NotFoundStartBuffScript; break;
                        case 81: x_res = global::Mist.Common.NetResult.NR_InvalidGoodsType; break;
                        case 82: x_res = global::Mist.Common.NetResult.NR_NotFoundChallengeStage; break;
                        case 83: x_res = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript; break;
                        case 84: x_res = global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver; break;
                        case 85: x_res = global::Mist.Common.NetResult.NR_NotEnoughTicket; break;
                        case 86: x_res = global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime; break;
                        case 87: x_res = global::Mist.Common.NetResult.NR_InvalidMetaForceID; break;
                        case 88: x_res = global::Mist.Common.NetResult.NR_FullMetaForceLevel; break;
                        case 89: x_res = global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp; break;
                        case 90: x_res = global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder; break;
                        case 91: x_res = global::Mist.Common.NetResult.NR_NotEnoughModePoint; break;
                        case 92: x_res = global::Mist.Common.NetResult.NR_NotEnoughSweepTicket; break;
                        case 93: x_res = global::Mist.Common.NetResult.NR_NotClearStage; break;
                        case 94: x_res = global::Mist.Common.NetResult.NR_FailNotCompleteMission; break;
                        case 95: x_res = global::Mist.Common.NetResult.NR_NotFoundMissionScript; break;
                        case 96: x_res = global::Mist.Common.NetResult.NR_InvalidMissionRewardType; break;
                        case 97: x_res = global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo; break;
                        case 98: x_res = global::Mist.Common.NetResult.NR_InvalidShopType; break;
                        case 99: x_res = global::Mist.Common.NetResult.NR_NotUsableItem; break;
                        case 100: x_res = global::Mist.Common.NetResult.NR_GameScriptErr; break;
                        case 101: x_res = global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV; break;
                        case 102: x_res = global::Mist.Common.NetResult.NR_NM_Session; break;
                        case 103: x_res = global::Mist.Common.NetResult.NR_NM_Protocol; break;
                        case 104: x_res = global::Mist.Common.NetResult.NR_NM_System; break;
                        case 105: x_res = global::Mist.Common.NetResult.NR_NM_InvalidDataFormat; break;
                        case 106: x_res = global::Mist.Common.NetResult.NR_NM_NotExistGameToken; break;
                        case 107: x_res = global::Mist.Common.NetResult.NR_NM_NotLatestGameToken; break;
                        case 108: x_res = global::Mist.Common.NetResult.NR_InvalidTimeContainerID; break;
                        case 109: x_res = global::Mist.Common.NetResult.NR_HaveNoItemToConsume; break;
                        case 110: x_res = global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation; break;
                        case 111: x_res = global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation; break;
                        case 112: x_res = global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill; break;
                        case 113: x_res = global::Mist.Common.NetResult.NR_FailedToDefaultBattery; break;
                        case 114: x_res = global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero; break;
                        case 115: x_res = global::Mist.Common.NetResult.NR_AlreadyEnterChannel; break;
                        case 116: x_res = global::Mist.Common.NetResult.NR_InvalidChatUser; break;
                        case 117: x_res = global::Mist.Common.NetResult.NR_InvalidChannelNumber; break;
                        case 118: x_res = global::Mist.Common.NetResult.NR_InvalidGuild; break;
                        case 119: x_res = global::Mist.Common.NetResult.NR_BlockPlayer; break;
                        case 120: x_res = global::Mist.Common.NetResult.NR_NotEnoughItemExp; break;
                        case 121: x_res = global::Mist.Common.NetResult.NR_InvalidAccount; break;
                        case 122: x_res = global::Mist.Common.NetResult.NR_DBSaveError; break;
                        case 123: x_res = global::Mist.Common.NetResult.NR_FenretoConnectionErr; break;
                        case 124: x_res = global::Mist.Common.NetResult.NR_FenreToAuthError; break;
                        case 125: x_res = global::Mist.Common.NetResult.NR_ERR_SESSION; break;
                        case 126: x_res = global::Mist.Common.NetResult.NR_ERR_PROTOCOL; break;
                        case 127: x_res = global::Mist.Common.NetResult.NR_ERR_SYSTEM; break;
                        case 128: x_res = global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT; break;
                        case 129: x_res = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN; break;
                        case 130: x_res = global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN; break;
                        case 131: x_res = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO; break;
                        case 132: x_res = global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED; break;
                        case 133: x_res = global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH; break;
                        case 134: x_res = global::Mist.Common.NetResult.NR_ERR_TIMEOUT; break;
                        case 135: x_res = global::Mist.Common.NetResult.NR_DuplicatedAccount; break;
                        case 136: x_res = global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB; break;
                        case 137: x_res = global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB; break;
                        case 138: x_res = global::Mist.Common.NetResult.NR_InvalidResourceInfo; break;
                        case 139: x_res = global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime; break;
                        case 140: x_res = global::Mist.Common.NetResult.NR_OverflowRivivalCount; break;
                        case 141: x_res = global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount; break;
                        case 142: x_res = global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource; break;
                        case 143: x_res = global::Mist.Common.NetResult.NR_FailStageTimeOver; break;
                        case 144: x_res = global::Mist.Common.NetResult.NR_InvalidDungeonType; break;
                        case 145: x_res = global::Mist.Common.NetResult.NR_NotExistFriend; break;
                        case 146: x_res = global::Mist.Common.NetResult.NR_OverflowFriendInviteCount; break;
                        case 147: x_res = global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount; break;
                        case 148: x_res = global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift; break;
                        case 149: x_res = global::Mist.Common.NetResult.NR_OverflowFriendCount; break;
                        case 150: x_res = global::Mist.Common.NetResult.NR_OverflowTargetFriendCount; break;
                        case 151: x_res = global::Mist.Common.NetResult.NR_LoginError; break;
                        case 152: x_res = global::Mist.Common.NetResult.NR_InvisibleShopItem; break;
                        case 153: x_res = global::Mist.Common.NetResult.NR_InvalidShopSequence; break;
                        case 154: x_res = global::Mist.Common.NetResult.NR_AlreadyLoadedShopData; break;
                        case 155: x_res = global::Mist.Common.NetResult.NR_UnusableNickName; break;
                        case 156: x_res = global::Mist.Common.NetResult.NR_ContentsSwitchOff; break;
                        case 157: x_res = global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount; break;
                        case 158: x_res = global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName; break;
                        case 159: x_res = global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer; break;
                        case 160: x_res = global::Mist.Common.NetResult.NR_GameServerIsFull; break;
                        case 161: x_res = global::Mist.Common.NetResult.NR_InvalidParam; break;
                        case 162: x_res = global::Mist.Common.NetResult.NR_InvalidSellType; break;
                        case 163: x_res = global::Mist.Common.NetResult.NR_InventoryIsFull; break;
                        case 164: x_res = global::Mist.Common.NetResult.NR_OverPackageLimitCount; break;
                        case 165: x_res = global::Mist.Common.NetResult.NR_NoMorePurchase; break;
                        case 166: x_res = global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript; break;
                        case 167: x_res = global::Mist.Common.NetResult.NR_ReconnectInSameSession; break;
                        case 168: x_res = global::Mist.Common.NetResult.NR_InvalidPortraitID; break;
                        case 169: x_res = global::Mist.Common.NetResult.NR_InvalidAppVersion; break;
                        case 170: x_res = global::Mist.Common.NetResult.NR_NotEnoughActUpResource; break;
                        case 171: x_res = global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct; break;
                        case 172: x_res = global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest; break;
                        case 173: x_res = global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest; break;
                        case 174: x_res = global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest; break;
                        case 175: x_res = global::Mist.Common.NetResult.NR_InvalidPlatformQuestID; break;
                        case 176: x_res = global::Mist.Common.NetResult.NR_NotEnoughTeamLevel; break;
                        case 177: x_res = global::Mist.Common.NetResult.NR_NotClearedPrevStage; break;
                        case 178: x_res = global::Mist.Common.NetResult.NR_ServerChecking; break;
                        case 179: x_res = global::Mist.Common.NetResult.NR_RedisConnectError; break;
                        case 180: x_res = global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy; break;
                        case 181: x_res = global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo; break;
                        case 182: x_res = global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType; break;
                        case 183: x_res = global::Mist.Common.NetResult.NR_FullChatChannel; break;
                        case 184: x_res = global::Mist.Common.NetResult.NR_DoReboot; break;
                        // ThrowEnumException aborts the whole read with an exception naming
                        // NetResult and the offending value; obj.res is not assigned in that case.
                        default: reader.ThrowEnumException(typeof(global::Mist.Common.NetResult), x_value); break;
                    }
                    // The assignment happens only after the value is validated, so obj.res is
                    // never left holding an unmapped number.
                    obj.res = x_res;
                    // continue skips the remaining switch code and returns straight to reading the
                    // next field header.
                    continue;
                }
                case 2: {
                    if(obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int x_rank = default(int);
                    // rank is read as a signed int32 varint; negative values round-trip, encoded
                    // by protobuf as ten-byte varints.
                    x_rank = reader.ReadInt32();
                    obj.rank = x_rank;
                    continue;
                }
                case 3: {
                    if(obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int x_score = default(int);
                    // score uses the same int32 varint encoding as rank, with no range check, so
                    // any 32-bit value is accepted.
                    x_score = reader.ReadInt32();
                    obj.score = x_score;
                    continue;
                }
                case 4: {
                    if(obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int x_reward_value = default(int);
                    // reward_value is copied verbatim; this method attaches no meaning or limit to
                    // it.
                    x_reward_value = reader.ReadInt32();
                    obj.reward_value = x_reward_value;
                    continue;
                }
                // Any field number other than 1 to 4 lands here, which lets older readers accept
                // messages from newer senders that add fields.
                default: {
                    if(obj==null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // AppendExtensionData stores the unknown field's raw bytes on obj (through its
                    // IExtensible extension store) instead of discarding them, so a later write
                    // can reproduce them.
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // A message with no fields at all still yields a non-null, registered object with default
        // values rather than returning null.
        if(obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Serializes a C2S_Challenge_SoloRaid_Start_Stage as field 1 then field 2, both int32 varints,
    /// followed by any stored extension data.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted; a derived class would carry members this routine does
        // not write, so ThrowUnexpectedSubtype stops serialization instead of silently dropping
        // them.
        if(((global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage)obj).GetType() != typeof(global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage), ((global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage)obj).GetType());
            int x_stage_key_id = obj.stage_key_id;
            // Field 1 is written even when stage_key_id is 0, so the encoded message always
            // contains both fields; for example stage_key_id 5 and start_buff_type 0 produce
            // header 1, value 5, header 2, value 0.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(x_stage_key_id, writer);
            // start_buff_type is written as a raw int32 with no check against any buff list; the
            // receiver decides whether it is valid.
            int x_start_buff_type = obj.start_buff_type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(x_start_buff_type, writer);
        // Replays extension data captured by an earlier Read, keeping unknown fields across a
        // read-modify-write cycle; the cast requires the message class to implement IExtensible.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Mirror of Write for C2S_Challenge_SoloRaid_Start_Stage: fields 1 and 2 fill stage_key_id and
    /// start_buff_type, and everything else is kept as extension data.
    /// </summary>
    private static global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage Read(global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage obj, ProtoBuf.ProtoReader reader){
        int fieldNumber;
        // Same loop contract as the response reader above: stop when the field header is 0, handle
        // fields in whatever order they arrive, and let a repeated field overwrite the earlier
        // value.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    // Reuses a caller-supplied object when given one; otherwise the instance is
                    // created on the first field and registered with NoteObject before any value
                    // is stored in it.
                    if(obj == null) { obj = new global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int x_stage_key_id = default(int);
                    // Reads the stage key as a signed int32 varint, the inverse of the WriteInt32
                    // call in Write, so a value written there comes back unchanged.
                    x_stage_key_id = reader.ReadInt32();
                    obj.stage_key_id = x_stage_key_id;
                    continue;
                }
                case 2: {
                    if(obj == null) { obj = new global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    int x_start_buff_type = default(int);
                    // No validation happens here either; whatever integer was sent becomes
                    // start_buff_type.
                    x_start_buff_type = reader.ReadInt32();
                    obj.start_buff_type = x_start_buff_type;
                    continue;
                }
                default: {
                    if(obj==null) { obj = new global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                    // Unknown field numbers are stored as extension data rather than skipped,
                    // matching what Write appends back at the end.
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // An empty payload still produces a registered instance whose stage_key_id and
        // start_buff_type are 0, so callers never receive null from this method.
        if(obj == null) { obj = new global::Mist.Common.C2S_Challenge_SoloRaid_Start_Stage(); ProtoBuf.ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

}
