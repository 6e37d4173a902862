public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Fills an S2C_SendFriendGift from the reader's current message and returns it. When the caller
/// passes an existing obj, values are written into that instance, so any field missing from the
/// stream keeps its old value. When obj is null, a new instance is created lazily at the first
/// field, or at the end if there were no fields, so the result is never null. Wire layout: field 1
/// is the result code, field 2 is friend_id, field 3 is send_time and field 4 is curr_friend_point.
/// </summary>
private static Mist.Common.S2C_SendFriendGift Read(Mist.Common.S2C_SendFriendGift obj, ProtoBuf.ProtoReader source) {
                    // res is a local staging value. It is copied into obj.res only in case 1,
                    // after the wire number has been mapped. A message without field 1 therefore
                    // leaves obj.res untouched, and this default is never written to the object.
                    Mist.Common.NetResult res = default(Mist.Common.NetResult);
                    // Holds the number of the field currently being decoded, taken from each
                    // header.
                    int fieldNumber;
                    // ReadFieldHeader returns 0 once the message's fields are exhausted, which
                    // ends the loop. Each pass consumes exactly one field, so fields may arrive in
                    // any order. If the same field number appears twice, the later value
                    // overwrites the earlier one.
                    while ((fieldNumber = source.ReadFieldHeader()) > 0)
                    {
                        // Every known field number ends in continue, which skips the
                        // extension-data handling below. Any other field number falls out of this
                        // switch and is kept as extension data instead of being decoded.
                        switch(fieldNumber)
                        {
                            case 1:
                                // The same lazy-create line appears in every branch because any
                                // field can be the first one on the wire. NoteObject registers the
                                // fresh instance with the reader right after construction, before
                                // any of its members are filled.
                                if(obj == null) {obj = new Mist.Common.S2C_SendFriendGift(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    // The result code arrives as a plain Int32 varint, not as an enum. The switch
                    // below translates it into a NetResult.
                    int value = source.ReadInt32();
                    // Each case maps exactly one wire number to one NetResult member. For example,
                    // wire 7 yields NR_AlreadyFriend and wire 148 yields
                    // NR_NotEnoughTimeToSendFriendGift. The cases cover 1 through 184 except 8, so
                    // a wire value of 8, 0, any negative number or anything above 184 falls to
                    // default. A new result code that can arrive on the wire needs its own case
                    // here, or decoding it will throw.
                    switch(value)
                    {
                        case 1: res = Mist.Common.NetResult.NR_OK; break;
                        case 2: res = Mist.Common.NetResult.NR_Error; break;
                        case 3: res = Mist.Common.NetResult.NR_InvalidItem; break;
                        case 4: res = Mist.Common.NetResult.NR_InvalidPlayerID; break;
                        case 5: res = Mist.Common.NetResult.NR_InvalidSecurityKey; break;
                        case 6: res = Mist.Common.NetResult.NR_InvalidCharacter; break;
                        case 7: res = Mist.Common.NetResult.NR_AlreadyFriend; break;
                        case 9: res = Mist.Common.NetResult.NR_OverPendingCount; break;
                        case 10: res = Mist.Common.NetResult.NR_InvalidFriendID; break;
                        case 11: res = Mist.Common.NetResult.NR_InvalidStageID; break;
                        case 12: res = Mist.Common.NetResult.NR_OverStageClearCount; break;
                        case 13: res = Mist.Common.NetResult.NR_NoMoreStage; break;
                        case 14: res = Mist.Common.NetResult.NR_InvalidNextStageID; break;
                        case 15: res = Mist.Common.NetResult.NR_InvalidEndGameUser; break;
                        case 16: res = Mist.Common.NetResult.NR_InvalidCertificateKey; break;
                        case 17: res = Mist.Common.NetResult.NR_InvalidStageClearTime; break;
                        case 18: res = Mist.Common.NetResult.NR_UnusualPlayerEnterStage; break;
                        case 19: res = Mist.Common.NetResult.NR_AlreadyGameStageIn; break;
                        case 20: res = Mist.Common.NetResult.NR_NotEnoughBattery; break;
                        case 21: res = Mist.Common.NetResult.NR_ServerSystemErr; break;
                        case 22: res = Mist.Common.NetResult.NR_ServerDropItemErr; break;
                        case 23: res = Mist.Common.NetResult.NR_ServerFindDropErr; break;
                        case 24: res = Mist.Common.NetResult.NR_InvalidRewardItemType; break;
                        case 25: res = Mist.Common.NetResult.NR_NotEnoughGold; break;
                        case 26: res = Mist.Common.NetResult.NR_NotEnoughGem; break;
                        case 27: res = Mist.Common.NetResult.NR_RewardStateError; break;
                        case 28: res = Mist.Common.NetResult.NR_InvalidSelectionIndex; break;
                        case 29: res = Mist.Common.NetResult.NR_InvalidStageMode; break;
                        case 30: res = Mist.Common.NetResult.NR_NotEnoughChallengePoint; break;
                        case 31: res = Mist.Common.NetResult.NR_InvalidOccupyItemType; break;
                        case 32: res = Mist.Common.NetResult.NR_InvalidEquipType; break;
                        case 33: res = Mist.Common.NetResult.NR_InvalidItemID; break;
                        case 34: res = Mist.Common.NetResult.NR_InitDBError; break;
                        case 35: res = Mist.Common.NetResult.NR_AlreadyConnectedUser; break;
                        case 36: res = Mist.Common.NetResult.NR_InvalidStageState; break;
                        case 37: res = Mist.Common.NetResult.NR_OccpyPointFull; break;
                        case 38: res = Mist.Common.NetResult.NR_ItemPowerUpExpFull; break;
                        case 39: res = Mist.Common.NetResult.NR_NotEnoughPowerupSton; break;
                        case 40: res = Mist.Common.NetResult.NR_InvalidEnchantID; break;
                        case 41: res = Mist.Common.NetResult.NR_ItemLevelUpExpFull; break;
                        case 42: res = Mist.Common.NetResult.NR_InvalidUpgradeID; break;
                        case 43: res = Mist.Common.NetResult.NR_NotEnoughUpgradeSton; break;
                        case 44: res = Mist.Common.NetResult.NR_MissionFailed; break;
                        case 45: res = Mist.Common.NetResult.NR_NoInServer; break;
                        case 46: res = Mist.Common.NetResult.NR_RequireNickName; break;
                        case 47: res = Mist.Common.NetResult.NR_InvalidNickNameLength; break;
                        case 48: res = Mist.Common.NetResult.NR_DuplicatedNickName; break;
                        case 49: res = Mist.Common.NetResult.NR_InvalidCharacterType; break;
                        case 50: res = Mist.Common.NetResult.NR_DuplicatedCharaterType; break;
                        case 51: res = Mist.Common.NetResult.NR_InvalidUserDBID; break;
                        case 52: res = Mist.Common.NetResult.NR_InvalidActiveSkillID; break;
                        case 53: res = Mist.Common.NetResult.NR_FullActiveSkillLevel; break;
                        case 54: res = Mist.Common.NetResult.NR_NotEnoughCharacterLevel; break;
                        case 55: res = Mist.Common.NetResult.NR_InvalidPassiveSkillID; break;
                        case 56: res = Mist.Common.NetResult.NR_FullPassiveSkillLevel; break;
                        case 57: res = Mist.Common.NetResult.NR_ClientTimeOut; break;
                        case 58: res = Mist.Common.NetResult.NR_NickNameLengthTooShort; break;
                        case 59: res = Mist.Common.NetResult.NR_NickNameLengthTooLong; break;
                        case 60: res = Mist.Common.NetResult.NR_InvalidChatChannel; break;
                        case 61: res = Mist.Common.NetResult.NR_InvalidChangeItemID; break;
                        case 62: res = Mist.Common.NetResult.NR_InvalidMailSerialID; break;
                        case 63: res = Mist.Common.NetResult.NR_InvalidShopItemID; break;
                        case 64: res = Mist.Common.NetResult.NR_NotEnoughPriceValue; break;
                        case 65: res = Mist.Common.NetResult.NR_InvalidVenderType; break;
                        case 66: res = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx; break;
                        case 67: res = Mist.Common.NetResult.NR_InvalidChallengeType; break;
                        case 68: res = Mist.Common.NetResult.NR_NotFoundTargetInfo; break;
                        case 69: res = Mist.Common.NetResult.NR_NotFoundRankInfo; break;
                        case 70: res = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo; break;
                        case 71: res = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo; break;
                        case 72: res = Mist.Common.NetResult.NR_AlreadyInChallengeStage; break;
                        case 73: res = Mist.Common.NetResult.NR_InvalidEndChallengeStage; break;
                        case 74: res = Mist.Common.NetResult.NR_FailCertificateKeyCheck; break;
                        case 75: res = Mist.Common.NetResult.NR_InvalidShopPriceType; break;
                        case 76: res = Mist.Common.NetResult.NR_InvalidShopScriptInfo; break;
                        case 77: res = Mist.Common.NetResult.NR_FailCreateItem; break;
                        case 78: res = Mist.Common.NetResult.NR_InvalidMailStartIdx; break;
                        case 79: res = Mist.Common.NetResult.NR_NotFoundDetailMailInfo; break;
                        case 80: res = Mist.Common.NetResult.NR_NotFoundStartBuffScript; break;
                        case 81: res = Mist.Common.NetResult.NR_InvalidGoodsType; break;
                        case 82: res = Mist.Common.NetResult.NR_NotFoundChallengeStage; break;
                        case 83: res = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript; break;
                        case 84: res = Mist.Common.NetResult.NR_ChallengeDuelTimeOver; break;
                        case 85: res = Mist.Common.NetResult.NR_NotEnoughTicket; break;
                        case 86: res = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime; break;
                        case 87: res = Mist.Common.NetResult.NR_InvalidMetaForceID; break;
                        case 88: res = Mist.Common.NetResult.NR_FullMetaForceLevel; break;
                        case 89: res = Mist.Common.NetResult.NR_NotEnoughMetaForceExp; break;
                        case 90: res = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder; break;
                        case 91: res = Mist.Common.NetResult.NR_NotEnoughModePoint; break;
                        case 92: res = Mist.Common.NetResult.NR_NotEnoughSweepTicket; break;
                        case 93: res = Mist.Common.NetResult.NR_NotClearStage; break;
                        case 94: res = Mist.Common.NetResult.NR_FailNotCompleteMission; break;
                        case 95: res = Mist.Common.NetResult.NR_NotFoundMissionScript; break;
                        case 96: res = Mist.Common.NetResult.NR_InvalidMissionRewardType; break;
                        case 97: res = Mist.Common.NetResult.NR_NotFoundContestsShopInfo; break;
                        case 98: res = Mist.Common.NetResult.NR_InvalidShopType; break;
                        case 99: res = Mist.Common.NetResult.NR_NotUsableItem; break;
                        case 100: res = Mist.Common.NetResult.NR_GameScriptErr; break;
                        case 101: res = Mist.Common.NetResult.NR_InvalidShopReqTeamLV; break;
                        case 102: res = Mist.Common.NetResult.NR_NM_Session; break;
                        case 103: res = Mist.Common.NetResult.NR_NM_Protocol; break;
                        case 104: res = Mist.Common.NetResult.NR_NM_System; break;
                        case 105: res = Mist.Common.NetResult.NR_NM_InvalidDataFormat; break;
                        case 106: res = Mist.Common.NetResult.NR_NM_NotExistGameToken; break;
                        case 107: res = Mist.Common.NetResult.NR_NM_NotLatestGameToken; break;
                        case 108: res = Mist.Common.NetResult.NR_InvalidTimeContainerID; break;
                        case 109: res = Mist.Common.NetResult.NR_HaveNoItemToConsume; break;
                        case 110: res = Mist.Common.NetResult.NR_FailedToDefaultItemCreation; break;
                        case 111: res = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation; break;
                        case 112: res = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill; break;
                        case 113: res = Mist.Common.NetResult.NR_FailedToDefaultBattery; break;
                        case 114: res = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero; break;
                        case 115: res = Mist.Common.NetResult.NR_AlreadyEnterChannel; break;
                        case 116: res = Mist.Common.NetResult.NR_InvalidChatUser; break;
                        case 117: res = Mist.Common.NetResult.NR_InvalidChannelNumber; break;
                        case 118: res = Mist.Common.NetResult.NR_InvalidGuild; break;
                        case 119: res = Mist.Common.NetResult.NR_BlockPlayer; break;
                        case 120: res = Mist.Common.NetResult.NR_NotEnoughItemExp; break;
                        case 121: res = Mist.Common.NetResult.NR_InvalidAccount; break;
                        case 122: res = Mist.Common.NetResult.NR_DBSaveError; break;
                        case 123: res = Mist.Common.NetResult.NR_FenretoConnectionErr; break;
                        case 124: res = Mist.Common.NetResult.NR_FenreToAuthError; break;
                        case 125: res = Mist.Common.NetResult.NR_ERR_SESSION; break;
                        case 126: res = Mist.Common.NetResult.NR_ERR_PROTOCOL; break;
                        case 127: res = Mist.Common.NetResult.NR_ERR_SYSTEM; break;
                        case 128: res = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT; break;
                        case 129: res = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN; break;
                        case 130: res = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN; break;
                        case 131: res = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO; break;
                        case 132: res = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED; break;
                        case 133: res = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH; break;
                        case 134: res = Mist.Common.NetResult.NR_ERR_TIMEOUT; break;
                        case 135: res = Mist.Common.NetResult.NR_DuplicatedAccount; break;
                        case 136: res = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB; break;
                        case 137: res = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB; break;
                        case 138: res = Mist.Common.NetResult.NR_InvalidResourceInfo; break;
                        case 139: res = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime; break;
                        case 140: res = Mist.Common.NetResult.NR_OverflowRivivalCount; break;
                        case 141: res = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount; break;
                        case 142: res = Mist.Common.NetResult.NR_NotEnoughMetaForceResource; break;
                        case 143: res = Mist.Common.NetResult.NR_FailStageTimeOver; break;
                        case 144: res = Mist.Common.NetResult.NR_InvalidDungeonType; break;
                        case 145: res = Mist.Common.NetResult.NR_NotExistFriend; break;
                        case 146: res = Mist.Common.NetResult.NR_OverflowFriendInviteCount; break;
                        case 147: res = Mist.Common.NetResult.NR_OverflowFriendDeleteCount; break;
                        case 148: res = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift; break;
                        case 149: res = Mist.Common.NetResult.NR_OverflowFriendCount; break;
                        case 150: res = Mist.Common.NetResult.NR_OverflowTargetFriendCount; break;
                        case 151: res = Mist.Common.NetResult.NR_LoginError; break;
                        case 152: res = Mist.Common.NetResult.NR_InvisibleShopItem; break;
                        case 153: res = Mist.Common.NetResult.NR_InvalidShopSequence; break;
                        case 154: res = Mist.Common.NetResult.NR_AlreadyLoadedShopData; break;
                        case 155: res = Mist.Common.NetResult.NR_UnusableNickName; break;
                        case 156: res = Mist.Common.NetResult.NR_ContentsSwitchOff; break;
                        case 157: res = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount; break;
                        case 158: res = Mist.Common.NetResult.NR_NotFoundFriendInfoByName; break;
                        case 159: res = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer; break;
                        case 160: res = Mist.Common.NetResult.NR_GameServerIsFull; break;
                        case 161: res = Mist.Common.NetResult.NR_InvalidParam; break;
                        case 162: res = Mist.Common.NetResult.NR_InvalidSellType; break;
                        case 163: res = Mist.Common.NetResult.NR_InventoryIsFull; break;
                        case 164: res = Mist.Common.NetResult.NR_OverPackageLimitCount; break;
                        case 165: res = Mist.Common.NetResult.NR_NoMorePurchase; break;
                        case 166: res = Mist.Common.NetResult.NR_NotFoundTutorialStepScript; break;
                        case 167: res = Mist.Common.NetResult.NR_ReconnectInSameSession; break;
                        case 168: res = Mist.Common.NetResult.NR_InvalidPortraitID; break;
                        case 169: res = Mist.Common.NetResult.NR_InvalidAppVersion; break;
                        case 170: res = Mist.Common.NetResult.NR_NotEnoughActUpResource; break;
                        case 171: res = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct; break;
                        case 172: res = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest; break;
                        case 173: res = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest; break;
                        case 174: res = Mist.Common.NetResult.NR_NotInProgressPlatformQuest; break;
                        case 175: res = Mist.Common.NetResult.NR_InvalidPlatformQuestID; break;
                        case 176: res = Mist.Common.NetResult.NR_NotEnoughTeamLevel; break;
                        case 177: res = Mist.Common.NetResult.NR_NotClearedPrevStage; break;
                        case 178: res = Mist.Common.NetResult.NR_ServerChecking; break;
                        case 179: res = Mist.Common.NetResult.NR_RedisConnectError; break;
                        case 180: res = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy; break;
                        case 181: res = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo; break;
                        case 182: res = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType; break;
                        case 183: res = Mist.Common.NetResult.NR_FullChatChannel; break;
                        case 184: res = Mist.Common.NetResult.NR_DoReboot; break;
                        // ThrowEnumException raises an exception for an unmapped number. The whole
                        // read aborts at that point, and obj.res is never assigned from this
                        // field.
                        default: source.ThrowEnumException(typeof(Mist.Common.NetResult), value); break;
                    }
                // This assignment runs only after a successful mapping, so obj.res never holds a
                // partial or unknown code.
                obj.res = res;
                                // Moves on to the next field header, skipping the extension-data
                                // path.
                                continue;
                            case 2:
                                if(obj == null) {obj = new Mist.Common.S2C_SendFriendGift(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
                // friend_id is decoded as a 64-bit varint. A negative id takes the full ten-byte
                // varint form on the wire but still decodes to the same value.
                obj.friend_id = source.ReadInt64();
                                continue;
                            case 3:
                                if(obj == null) {obj = new Mist.Common.S2C_SendFriendGift(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
                // In this message send_time is field 3, while FriendSendTimeInfo below carries
                // send_time as field 2. The numbering belongs to each message and must not be
                // copied from one to the other.
                obj.send_time = source.ReadInt32();
                                continue;
                            case 4:
                                if(obj == null) {obj = new Mist.Common.S2C_SendFriendGift(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
                // curr_friend_point is decoded as a 32-bit varint. If the message is sent more
                // than once, only the last occurrence is kept.
                obj.curr_friend_point = source.ReadInt32();
                                continue;
                        }
                    // Reached only for an unrecognised field number. The object must exist before
                    // extension data can be attached to it, hence the lazy create here as well.
                    if(obj == null) {obj = new Mist.Common.S2C_SendFriendGift(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    // AppendExtensionData consumes the unknown field's payload and stores it on
                    // obj. This lets the loop advance to the next header without losing the field.
                    source.AppendExtensionData(obj);
                    }
                    // obj can still be null here only when the stream had no fields and the caller
                    // passed null. For example, a zero-length payload returns a fresh
                    // S2C_SendFriendGift holding its constructor defaults.
                    if(obj == null) {obj = new Mist.Common.S2C_SendFriendGift(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    return obj;
                    }

/// <summary>
/// Serializes a FriendSendTimeInfo in three steps: field 1 friend_id as an Int64 varint, then field
/// 2 send_time as an Int32 varint, then any stored extension data. Both fields are written
/// unconditionally, so zero values are still emitted; friend_id 0 and send_time 0 produce two
/// headers, each followed by a single zero byte. The field numbers and wire types must stay in step
/// with the Read overload for this type below.
/// </summary>
private static void Write(Mist.Common.FriendSendTimeInfo obj, ProtoBuf.ProtoWriter dest) {
                    // Only the exact FriendSendTimeInfo type is accepted. An instance of a derived
                    // class triggers ThrowUnexpectedSubtype instead of being written as if it were
                    // the base type.
                    if((object)obj!=null && obj.GetType() != typeof(Mist.Common.FriendSendTimeInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.FriendSendTimeInfo), obj.GetType());
                // The value is copied into a local before its header is written, and the same
                // pattern is used for each field.
                long val = obj.friend_id;
                // Every value must be preceded by its header. WireType.Variant matches the varint
                // encoding that WriteInt64 produces, and a mismatch here would make the reader
                // misparse the rest of the stream.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt64(val, dest);
            // send_time is written after friend_id, ascending by field number. The reader does not
            // depend on this order.
            int val1 = obj.send_time;
                // Field 2 here must match case 2 in the Read overload below.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val1, dest);
                // Extension data is appended after the known fields. Unknown fields that Read
                // stored on this object are therefore emitted again instead of being dropped.
                ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
                    }

/// <summary>
/// Mirror of the Write overload above: field 1 fills friend_id and field 2 fills send_time. The
/// merge rules match the S2C_SendFriendGift reader. A passed-in obj keeps the value of any field
/// that is absent; for example, a stream containing only field 2 changes send_time and leaves
/// friend_id as it was. A null obj yields a new instance, never null.
/// </summary>
private static Mist.Common.FriendSendTimeInfo Read(Mist.Common.FriendSendTimeInfo obj, ProtoBuf.ProtoReader source) {
                    // Holds the number of the field currently being decoded.
                    int fieldNumber;
                    // The loop stops when ReadFieldHeader returns 0 at the end of the message. A
                    // repeated field number overwrites the earlier value.
                    while ((fieldNumber = source.ReadFieldHeader()) > 0)
                    {
                        // Known fields continue the loop, and any other number drops through to
                        // the extension-data handling.
                        switch(fieldNumber)
                        {
                            case 1:
                                // Whichever field comes first creates and registers the instance,
                                // since fields can arrive in either order.
                                if(obj == null) {obj = new Mist.Common.FriendSendTimeInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
                // Read as a 64-bit varint, which matches WriteInt64 in the Write overload.
                obj.friend_id = source.ReadInt64();
                                continue;
                            case 2:
                                // The same lazy creation applies when field 2 comes first or is
                                // the only field.
                                if(obj == null) {obj = new Mist.Common.FriendSendTimeInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
                // Read as a 32-bit varint, which matches WriteInt32 in the Write overload.
                obj.send_time = source.ReadInt32();
                                continue;
                        }
                    // Reached only for an unrecognised field number, and the instance must exist
                    // before data is attached.
                    if(obj == null) {obj = new Mist.Common.FriendSendTimeInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    // Stores the unknown field on obj and advances the reader past it. The Write
                    // overload's AppendExtensionData call emits it again.
                    source.AppendExtensionData(obj);
                    }
                    // Covers an empty message read with a null obj, so the caller always receives
                    // an instance.
                    if(obj == null) {obj = new Mist.Common.FriendSendTimeInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
                    return obj;
                    }
}
