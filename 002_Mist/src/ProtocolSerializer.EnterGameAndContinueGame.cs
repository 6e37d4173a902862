/*
 * Reads and writes three network messages with protobuf-net's low-level ProtoReader and
 * ProtoWriter, as members of a TypeModel subclass: it decodes the S2C_EnterGame reply, encodes and
 * decodes that reply's nested Reward entries, and encodes the C2S_ContinueGame request. The
 * S2C_EnterGame reader hands each field-7 sub-message to the Reward reader, so the two Read
 * overloads run nested over one stream. Enum fields travel as plain integers: the readers turn
 * wire numbers into enum members with a switch, and the Reward writer turns them back with a
 * matching switch, so the paired tables must change together. Fields a reader does not recognise
 * are kept as extension data, and each writer appends that data again, so unknown fields survive a
 * read and re-write.
 */
using System;
using System.Collections.Generic;
using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Decodes an S2C_EnterGame by looping over field headers and dispatching on field numbers 1 to
    /// 8. It fills the instance passed in, or creates one on the first field it sees, and returns
    /// that object. The loop ends when ReadFieldHeader returns 0, which protobuf-net does at the
    /// end of the stream or at the end of the current sub-message span.
    /// </summary>
    private static global::Mist.Common.S2C_EnterGame Read(global::Mist.Common.S2C_EnterGame instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the decoded NetResult for field 1. It is copied into instance.res only when field
        // 1 is present, so a message without field 1 leaves res with whatever value the instance
        // already had.
        global::Mist.Common.NetResult result = default(global::Mist.Common.NetResult);
        int fieldNumber;
        // Each pass reads one header; the branches below consume that field's payload and
        // continue, so the next pass always starts on a fresh header.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Reused scratch variable: it holds the raw enum number for field 1, the int payloads
            // of fields 3 to 5, and the saved field number that the repeated-field loops of fields
            // 7 and 8 compare against.
            int value;
            if (fieldNumber == 1)
            {
                // The instance is created lazily on the first field, so a caller that passes an
                // existing object gets the fields merged into it. NoteObject registers a newly
                // created object with the reader for protobuf-net's object tracking, so it must
                // run right after construction and before any nested reads.
                if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                value = source.ReadInt32();
                // The result code arrives as a bare integer, and each case maps one wire number to
                // one NetResult member. For example, a field-1 varint of 1 becomes NR_OK, and 23
                // becomes NR_ServerFindDropErr.
                switch (value)
                {
                    case 1: result = global::Mist.Common.NetResult.NR_OK; break;
                    case 2: result = global::Mist.Common.NetResult.NR_Error; break;
                    case 3: result = global::Mist.Common.NetResult.NR_InvalidItem; break;
                    case 4: result = global::Mist.Common.NetResult.NR_InvalidPlayerID; break;
                    case 5: result = global::Mist.Common.NetResult.NR_InvalidSecurityKey; break;
                    case 6: result = global::Mist.Common.NetResult.NR_InvalidCharacter; break;
                    case 7: result = global::Mist.Common.NetResult.NR_AlreadyFriend; break;
                    case 9: result = global::Mist.Common.NetResult.NR_OverPendingCount; break;
                    case 10: result = global::Mist.Common.NetResult.NR_InvalidFriendID; break;
                    case 11: result = global::Mist.Common.NetResult.NR_InvalidStageID; break;
                    case 12: result = global::Mist.Common.NetResult.NR_OverStageClearCount; break;
                    case 13: result = global::Mist.Common.NetResult.NR_NoMoreStage; break;
                    case 14: result = global::Mist.Common.NetResult.NR_InvalidNextStageID; break;
                    case 15: result = global::Mist.Common.NetResult.NR_InvalidEndGameUser; break;
                    case 16: result = global::Mist.Common.NetResult.NR_InvalidCertificateKey; break;
                    case 17: result = global::Mist.Common.NetResult.NR_InvalidStageClearTime; break;
                    case 18: result = global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage; break;
                    case 19: result = global::Mist.Common.NetResult.NR_AlreadyGameStageIn; break;
                    case 20: result = global::Mist.Common.NetResult.NR_NotEnoughBattery; break;
                    case 21: result = global::Mist.Common.NetResult.NR_ServerSystemErr; break;
                    case 22: result = global::Mist.Common.NetResult.NR_ServerDropItemErr; break;
                    case 23: result = global::Mist.Common.NetResult.NR_ServerFindDropErr; break;
                    case 24: result = global::Mist.Common.NetResult.NR_InvalidRewardItemType; break;
                    case 25: result = global::Mist.Common.NetResult.NR_NotEnoughGold; break;
                    case 26: result = global::Mist.Common.NetResult.NR_NotEnoughGem; break;
                    case 27: result = global::Mist.Common.NetResult.NR_RewardStateError; break;
                    case 28: result = global::Mist.Common.NetResult.NR_InvalidSelectionIndex; break;
                    case 29: result = global::Mist.Common.NetResult.NR_InvalidStageMode; break;
                    case 30: result = global::Mist.Common.NetResult.NR_NotEnoughChallengePoint; break;
                    case 31: result = global::Mist.Common.NetResult.NR_InvalidOccupyItemType; break;
                    case 32: result = global::Mist.Common.NetResult.NR_InvalidEquipType; break;
                    case 33: result = global::Mist.Common.NetResult.NR_InvalidItemID; break;
                    case 34: result = global::Mist.Common.NetResult.NR_InitDBError; break;
                    case 35: result = global::Mist.Common.NetResult.NR_AlreadyConnectedUser; break;
                    case 36: result = global::Mist.Common.NetResult.NR_InvalidStageState; break;
                    case 37: result = global::Mist.Common.NetResult.NR_OccpyPointFull; break;
                    case 38: result = global::Mist.Common.NetResult.NR_ItemPowerUpExpFull; break;
                    case 39: result = global::Mist.Common.NetResult.NR_NotEnoughPowerupSton; break;
                    case 40: result = global::Mist.Common.NetResult.NR_InvalidEnchantID; break;
                    case 41: result = global::Mist.Common.NetResult.NR_ItemLevelUpExpFull; break;
                    case 42: result = global::Mist.Common.NetResult.NR_InvalidUpgradeID; break;
                    case 43: result = global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton; break;
                    case 44: result = global::Mist.Common.NetResult.NR_MissionFailed; break;
                    case 45: result = global::Mist.Common.NetResult.NR_NoInServer; break;
                    case 46: result = global::Mist.Common.NetResult.NR_RequireNickName; break;
                    case 47: result = global::Mist.Common.NetResult.NR_InvalidNickNameLength; break;
                    case 48: result = global::Mist.Common.NetResult.NR_DuplicatedNickName; break;
                    case 49: result = global::Mist.Common.NetResult.NR_InvalidCharacterType; break;
                    case 50: result = global::Mist.Common.NetResult.NR_DuplicatedCharaterType; break;
                    case 51: result = global::Mist.Common.NetResult.NR_InvalidUserDBID; break;
                    case 52: result = global::Mist.Common.NetResult.NR_InvalidActiveSkillID; break;
                    case 53: result = global::Mist.Common.NetResult.NR_FullActiveSkillLevel; break;
                    case 54: result = global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel; break;
                    case 55: result = global::Mist.Common.NetResult.NR_InvalidPassiveSkillID; break;
                    case 56: result = global::Mist.Common.NetResult.NR_FullPassiveSkillLevel; break;
                    case 57: result = global::Mist.Common.NetResult.NR_ClientTimeOut; break;
                    case 58: result = global::Mist.Common.NetResult.NR_NickNameLengthTooShort; break;
                    case 59: result = global::Mist.Common.NetResult.NR_NickNameLengthTooLong; break;
                    case 60: result = global::Mist.Common.NetResult.NR_InvalidChatChannel; break;
                    case 61: result = global::Mist.Common.NetResult.NR_InvalidChangeItemID; break;
                    case 62: result = global::Mist.Common.NetResult.NR_InvalidMailSerialID; break;
                    case 63: result = global::Mist.Common.NetResult.NR_InvalidShopItemID; break;
                    case 64: result = global::Mist.Common.NetResult.NR_NotEnoughPriceValue; break;
                    case 65: result = global::Mist.Common.NetResult.NR_InvalidVenderType; break;
                    case 66: result = global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx; break;
                    case 67: result = global::Mist.Common.NetResult.NR_InvalidChallengeType; break;
                    case 68: result = global::Mist.Common.NetResult.NR_NotFoundTargetInfo; break;
                    case 69: result = global::Mist.Common.NetResult.NR_NotFoundRankInfo; break;
                    case 70: result = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo; break;
                    case 71: result = global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo; break;
                    case 72: result = global::Mist.Common.NetResult.NR_AlreadyInChallengeStage; break;
                    case 73: result = global::Mist.Common.NetResult.NR_InvalidEndChallengeStage; break;
                    case 74: result = global::Mist.Common.NetResult.NR_FailCertificateKeyCheck; break;
                    case 75: result = global::Mist.Common.NetResult.NR_InvalidShopPriceType; break;
                    case 76: result = global::Mist.Common.NetResult.NR_InvalidShopScriptInfo; break;
                    case 77: result = global::Mist.Common.NetResult.NR_FailCreateItem; break;
                    case 78: result = global::Mist.Common.NetResult.NR_InvalidMailStartIdx; break;
                    case 79: result = global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo; break;
                    case 80: result = global::Mist.Common.NetResult.NR_NotFoundStartBuffScript; break;
                    case 81: result = global::Mist.Common.NetResult.NR_InvalidGoodsType; break;
                    case 82: result = global::Mist.Common.NetResult.NR_NotFoundChallengeStage; break;
                    case 83: result = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript; break;
                    case 84: result = global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver; break;
                    case 85: result = global::Mist.Common.NetResult.NR_NotEnoughTicket; break;
                    case 86: result = global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime; break;
                    case 87: result = global::Mist.Common.NetResult.NR_InvalidMetaForceID; break;
                    case 88: result = global::Mist.Common.NetResult.NR_FullMetaForceLevel; break;
                    case 89: result = global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp; break;
                    case 90: result = global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder; break;
                    case 91: result = global::Mist.Common.NetResult.NR_NotEnoughModePoint; break;
                    case 92: result = global::Mist.Common.NetResult.NR_NotEnoughSweepTicket; break;
                    case 93: result = global::Mist.Common.NetResult.NR_NotClearStage; break;
                    case 94: result = global::Mist.Common.NetResult.NR_FailNotCompleteMission; break;
                    case 95: result = global::Mist.Common.NetResult.NR_NotFoundMissionScript; break;
                    case 96: result = global::Mist.Common.NetResult.NR_InvalidMissionRewardType; break;
                    case 97: result = global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo; break;
                    case 98: result = global::Mist.Common.NetResult.NR_InvalidShopType; break;
                    case 99: result = global::Mist.Common.NetResult.NR_NotUsableItem; break;
                    case 100: result = global::Mist.Common.NetResult.NR_GameScriptErr; break;
                    case 101: result = global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV; break;
                    case 102: result = global::Mist.Common.NetResult.NR_NM_Session; break;
                    case 103: result = global::Mist.Common.NetResult.NR_NM_Protocol; break;
                    case 104: result = global::Mist.Common.NetResult.NR_NM_System; break;
                    case 105: result = global::Mist.Common.NetResult.NR_NM_InvalidDataFormat; break;
                    case 106: result = global::Mist.Common.NetResult.NR_NM_NotExistGameToken; break;
                    case 107: result = global::Mist.Common.NetResult.NR_NM_NotLatestGameToken; break;
                    case 108: result = global::Mist.Common.NetResult.NR_InvalidTimeContainerID; break;
                    case 109: result = global::Mist.Common.NetResult.NR_HaveNoItemToConsume; break;
                    case 110: result = global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation; break;
                    case 111: result = global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation; break;
                    case 112: result = global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill; break;
                    case 113: result = global::Mist.Common.NetResult.NR_FailedToDefaultBattery; break;
                    case 114: result = global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero; break;
                    case 115: result = global::Mist.Common.NetResult.NR_AlreadyEnterChannel; break;
                    case 116: result = global::Mist.Common.NetResult.NR_InvalidChatUser; break;
                    case 117: result = global::Mist.Common.NetResult.NR_InvalidChannelNumber; break;
                    case 118: result = global::Mist.Common.NetResult.NR_InvalidGuild; break;
                    case 119: result = global::Mist.Common.NetResult.NR_BlockPlayer; break;
                    case 120: result = global::Mist.Common.NetResult.NR_NotEnoughItemExp; break;
                    case 121: result = global::Mist.Common.NetResult.NR_InvalidAccount; break;
                    case 122: result = global::Mist.Common.NetResult.NR_DBSaveError; break;
                    case 123: result = global::Mist.Common.NetResult.NR_FenretoConnectionErr; break;
                    case 124: result = global::Mist.Common.NetResult.NR_FenreToAuthError; break;
                    case 125: result = global::Mist.Common.NetResult.NR_ERR_SESSION; break;
                    case 126: result = global::Mist.Common.NetResult.NR_ERR_PROTOCOL; break;
                    case 127: result = global::Mist.Common.NetResult.NR_ERR_SYSTEM; break;
                    case 128: result = global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT; break;
                    case 129: result = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN; break;
                    case 130: result = global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN; break;
                    case 131: result = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO; break;
                    case 132: result = global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED; break;
                    case 133: result = global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH; break;
                    case 134: result = global::Mist.Common.NetResult.NR_ERR_TIMEOUT; break;
                    case 135: result = global::Mist.Common.NetResult.NR_DuplicatedAccount; break;
                    case 136: result = global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB; break;
                    case 137: result = global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB; break;
                    case 138: result = global::Mist.Common.NetResult.NR_InvalidResourceInfo; break;
                    case 139: result = global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime; break;
                    case 140: result = global::Mist.Common.NetResult.NR_OverflowRivivalCount; break;
                    case 141: result = global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount; break;
                    case 142: result = global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource; break;
                    case 143: result = global::Mist.Common.NetResult.NR_FailStageTimeOver; break;
                    case 144: result = global::Mist.Common.NetResult.NR_InvalidDungeonType; break;
                    case 145: result = global::Mist.Common.NetResult.NR_NotExistFriend; break;
                    case 146: result = global::Mist.Common.NetResult.NR_OverflowFriendInviteCount; break;
                    case 147: result = global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount; break;
                    case 148: result = global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift; break;
                    case 149: result = global::Mist.Common.NetResult.NR_OverflowFriendCount; break;
                    case 150: result = global::Mist.Common.NetResult.NR_OverflowTargetFriendCount; break;
                    case 151: result = global::Mist.Common.NetResult.NR_LoginError; break;
                    case 152: result = global::Mist.Common.NetResult.NR_InvisibleShopItem; break;
                    case 153: result = global::Mist.Common.NetResult.NR_InvalidShopSequence; break;
                    case 154: result = global::Mist.Common.NetResult.NR_AlreadyLoadedShopData; break;
                    case 155: result = global::Mist.Common.NetResult.NR_UnusableNickName; break;
                    case 156: result = global::Mist.Common.NetResult.NR_ContentsSwitchOff; break;
                    case 157: result = global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount; break;
                    case 158: result = global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName; break;
                    case 159: result = global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer; break;
                    case 160: result = global::Mist.Common.NetResult.NR_GameServerIsFull; break;
                    case 161: result = global::Mist.Common.NetResult.NR_InvalidParam; break;
                    case 162: result = global::Mist.Common.NetResult.NR_InvalidSellType; break;
                    case 163: result = global::Mist.Common.NetResult.NR_InventoryIsFull; break;
                    case 164: result = global::Mist.Common.NetResult.NR_OverPackageLimitCount; break;
                    case 165: result = global::Mist.Common.NetResult.NR_NoMorePurchase; break;
                    case 166: result = global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript; break;
                    case 167: result = global::Mist.Common.NetResult.NR_ReconnectInSameSession; break;
                    case 168: result = global::Mist.Common.NetResult.NR_InvalidPortraitID; break;
                    case 169: result = global::Mist.Common.NetResult.NR_InvalidAppVersion; break;
                    case 170: result = global::Mist.Common.NetResult.NR_NotEnoughActUpResource; break;
                    case 171: result = global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct; break;
                    case 172: result = global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest; break;
                    case 173: result = global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest; break;
                    case 174: result = global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest; break;
                    case 175: result = global::Mist.Common.NetResult.NR_InvalidPlatformQuestID; break;
                    case 176: result = global::Mist.Common.NetResult.NR_NotEnoughTeamLevel; break;
                    case 177: result = global::Mist.Common.NetResult.NR_NotClearedPrevStage; break;
                    case 178: result = global::Mist.Common.NetResult.NR_ServerChecking; break;
                    case 179: result = global::Mist.Common.NetResult.NR_RedisConnectError; break;
                    case 180: result = global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy; break;
                    case 181: result = global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo; break;
                    case 182: result = global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType; break;
                    case 183: result = global::Mist.Common.NetResult.NR_FullChatChannel; break;
                    case 184: result = global::Mist.Common.NetResult.NR_DoReboot; break;
                    default:
                        // Any number without a case, such as 0 or anything above 184, reaches
                        // here. ThrowEnumException raises a protobuf-net exception, so no unmapped
                        // value is stored into the message, and the following break is never
                        // reached at run time.
                        source.ThrowEnumException(typeof(global::Mist.Common.NetResult), value);
                        break;
                }
                // The mapped enum is stored only after the switch, so a later duplicate field 1
                // simply overwrites the earlier result.
                instance.res = result;
                // Each handled field continues the loop so that it skips the unknown-field
                // fallback at the bottom.
                continue;
            }
            if (fieldNumber == 2)
            {
                if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // Field 2 is a length-delimited UTF-8 string.
                string text = source.ReadString();
                // CertKey is only assigned when the read produced a non-null string, so a null
                // read leaves any existing value untouched.
                if (text != null)
                {
                    instance.CertKey = text;
                }
                continue;
            }
            if (fieldNumber == 3)
            {
                if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                value = source.ReadInt32();
                // start_buff_type is taken as a raw int with no enum mapping, so any int32 value
                // is accepted here, unlike field 1.
                instance.start_buff_type = value;
                continue;
            }
            if (fieldNumber == 4)
            {
                if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                value = source.ReadInt32();
                // Fields 4 and 5 are plain int32 varints copied directly into the message.
                instance.curr_value = value;
                continue;
            }
            if (fieldNumber == 5)
            {
                if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                value = source.ReadInt32();
                instance.reward_gold = value;
                continue;
            }
            if (fieldNumber == 6)
            {
                if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // Field 6 is a varint boolean; protobuf-net reads zero as false and any other
                // value as true.
                bool flag = source.ReadBoolean();
                instance.is_manual = flag;
                continue;
            }
            if (fieldNumber == 7)
            {
                if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                // Repeated Reward entries are appended to the instance's existing list. If that
                // list is null, a new local list is created for the entries to be added to.
                List<global::Mist.Common.S2C_EnterGame.Reward> rewards = instance.rewards;
                if (rewards == null) rewards = new List<global::Mist.Common.S2C_EnterGame.Reward>();
                // Saves the current field number, which is 7 here, so the do-while loop can keep
                // consuming consecutive entries that repeat the same field.
                value = source.FieldNumber;
                do
                {
                    // StartSubItem and EndSubItem bracket the length-prefixed Reward. This makes
                    // the nested Read stop at the end of that entry rather than running on into
                    // the outer message's remaining fields.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null makes the Reward reader build a fresh object for each element
                    // instead of merging successive entries into one.
                    global::Mist.Common.S2C_EnterGame.Reward item = ProtocolSerializer.Read((global::Mist.Common.S2C_EnterGame.Reward)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    rewards.Add(item);
                }
                while (source.TryReadFieldHeader(value));
                // When TryReadFieldHeader finds a different field number, it does not consume that
                // header, so the outer loop's next ReadFieldHeader still sees it.
                continue;
            }
            if (fieldNumber == 8)
            {
                if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                List<int> bossDropItems = instance.BossDropItems;
                if (bossDropItems == null) bossDropItems = new List<int>();
                // Field 8 accepts both encodings of a repeated int32: a separate varint under its
                // own field header for each item, or one packed block whose wire type is String
                // (length-delimited). For example, items 5 and 9 may arrive either as two field-8
                // varints or as a single field-8 block that holds both.
                if (source.WireType != global::ProtoBuf.WireType.String)
                {
                    // In the unpacked form, each item has its own header, so the loop keeps
                    // reading while the next header is again field 8.
                    value = source.FieldNumber;
                    do
                    {
                        bossDropItems.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(value));
                }
                else
                {
                    // In the packed form, the block's length prefix bounds the items. StartSubItem
                    // limits reading to that block.
                    global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    // HasSubValue stays true while bytes remain in the packed block. Each
                    // iteration decodes one varint, so a block of length 0 adds nothing.
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
                    {
                        bossDropItems.Add(source.ReadInt32());
                    }
                    // Closes the packed block and restores the outer message's limit before the
                    // main loop reads its next header.
                    global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
                }
                continue;
            }
            // This is reached only for field numbers other than 1 to 8. The instance is still
            // created if needed, and the raw field is stored as extension data instead of being
            // dropped.
            if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
        }
        // A message with no fields at all still produces a new, empty S2C_EnterGame, so the method
        // returns null only if the caller can see a null from construction, which the code here
        // never does.
        if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Encodes a Reward as field 1, the asset type as an integer varint, and field 2, its value as
    /// an int32 varint, followed by any retained extension data. The Reward reader below decodes
    /// the same layout.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_EnterGame.Reward instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact Reward type is accepted. A subclass instance is rejected with an
        // exception, because this routine writes only the fields declared on Reward.
        if (((object)instance).GetType() != typeof(global::Mist.Common.S2C_EnterGame.Reward))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_EnterGame.Reward), ((object)instance).GetType());
        }
        global::Mist.Common.GameAssetType assetType = instance.type;
        // The header for field 1 is written first, and the switch then chooses the integer to
        // write as its payload.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // This switch mirrors the mapping in the Reward reader. For example, GAT_GOLD is written
        // as 3, and the reader turns 3 back into GAT_GOLD, so a Reward makes a full round trip
        // with its type unchanged.
        switch (assetType)
        {
            case global::Mist.Common.GameAssetType.GAT_BATTERY:
                global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case global::Mist.Common.GameAssetType.GAT_TEARGEM:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case global::Mist.Common.GameAssetType.GAT_GOLD:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case global::Mist.Common.GameAssetType.GAT_TICKET:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            case global::Mist.Common.GameAssetType.GAT_BATTERYTIME:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;
            case global::Mist.Common.GameAssetType.GAT_ITEM:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
                break;
            case global::Mist.Common.GameAssetType.GAT_EXP:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
                break;
            case global::Mist.Common.GameAssetType.GAT_METAFORCE:
                global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
                break;
            case global::Mist.Common.GameAssetType.GAT_MODEPOINT:
                global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
                break;
            case global::Mist.Common.GameAssetType.GAT_SWEEPTICKET:
                global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
                break;
            case global::Mist.Common.GameAssetType.GAT_ETC:
                global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
                break;
            default:
                // Any GameAssetType value without a case makes protobuf-net throw here instead of
                // writing a number the reader would not map.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, assetType);
                break;
        }
        // The value is written unconditionally, including 0, so every encoded Reward carries field
        // 2.
        int value = instance.value;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        // Writes back any unknown fields that the reader stored on this object, so they are kept
        // when a decoded Reward is re-encoded.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes one Reward with the same header loop as the S2C_EnterGame reader. When it is called
    /// for a field-7 entry, it stops at the end of the sub-item span set up by StartSubItem.
    /// </summary>
    private static global::Mist.Common.S2C_EnterGame.Reward Read(global::Mist.Common.S2C_EnterGame.Reward instance, global::ProtoBuf.ProtoReader source)
    {
        // Starts at the enum's default and is assigned to instance.type only when field 1 appears,
        // so a Reward without field 1 keeps the type set at construction.
        global::Mist.Common.GameAssetType assetType = default(global::Mist.Common.GameAssetType);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            int value;
            if (fieldNumber == 1)
            {
                // The Reward is created lazily and registered with NoteObject in the same way as
                // the outer message.
                if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame.Reward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                value = source.ReadInt32();
                // Maps wire numbers 1 to 11 onto GameAssetType members, the exact inverse of the
                // writer's switch. For example, a field-1 varint of 6 becomes GAT_ITEM.
                switch (value)
                {
                    case 1: assetType = global::Mist.Common.GameAssetType.GAT_BATTERY; break;
                    case 2: assetType = global::Mist.Common.GameAssetType.GAT_TEARGEM; break;
                    case 3: assetType = global::Mist.Common.GameAssetType.GAT_GOLD; break;
                    case 4: assetType = global::Mist.Common.GameAssetType.GAT_TICKET; break;
                    case 5: assetType = global::Mist.Common.GameAssetType.GAT_BATTERYTIME; break;
                    case 6: assetType = global::Mist.Common.GameAssetType.GAT_ITEM; break;
                    case 7: assetType = global::Mist.Common.GameAssetType.GAT_EXP; break;
                    case 8: assetType = global::Mist.Common.GameAssetType.GAT_METAFORCE; break;
                    case 9: assetType = global::Mist.Common.GameAssetType.GAT_MODEPOINT; break;
                    case 10: assetType = global::Mist.Common.GameAssetType.GAT_SWEEPTICKET; break;
                    case 11: assetType = global::Mist.Common.GameAssetType.GAT_ETC; break;
                    default:
                        // Numbers outside 1 to 11, including 0, throw. The exception propagates
                        // out through the caller's StartSubItem bracket and aborts the whole
                        // S2C_EnterGame read.
                        source.ThrowEnumException(typeof(global::Mist.Common.GameAssetType), value);
                        break;
                }
                instance.type = assetType;
                continue;
            }
            if (fieldNumber == 2)
            {
                if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame.Reward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                value = source.ReadInt32();
                // Field 2 is the reward amount, stored as read with no range check.
                instance.value = value;
                continue;
            }
            // Unrecognised fields inside a Reward are kept as extension data, which the Reward
            // writer later appends again.
            if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame.Reward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
            source.AppendExtensionData(instance);
        }
        // An empty Reward sub-message, with a length of 0, still yields a fresh object, so the
        // list in S2C_EnterGame never receives a null entry from this path.
        if (instance == null) { instance = new global::Mist.Common.S2C_EnterGame.Reward(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Encodes the C2S_ContinueGame request as two int32 varints: CertKeyCrc in field 1 and StageID
    /// in field 2. Both fields are always written, followed by any retained extension data.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_ContinueGame instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Rejects any subtype, for the same reason as the Reward writer: only the fields of this
        // exact type are encoded.
        if (((object)instance).GetType() != typeof(global::Mist.Common.C2S_ContinueGame))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_ContinueGame), ((object)instance).GetType());
        }
        // CertKeyCrc is written exactly as held by the instance; no checksum is computed here.
        // Under standard protobuf int32 encoding, a negative value occupies ten bytes on the wire.
        int certKeyCrc = instance.CertKeyCrc;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(certKeyCrc, dest);
        // StageID is written even when it is 0, so the receiver always sees field 2.
        int stageID = instance.StageID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(stageID, dest);
        // Re-emits extension data that was captured on this object, if any, after the known
        // fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
