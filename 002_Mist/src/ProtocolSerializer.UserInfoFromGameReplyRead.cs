/*
 * Decodes a protobuf-encoded S2C_UserInfoFromGame reply from a protobuf-net ProtoReader, either
 * filling an instance the caller supplies or building a new one. The Read method loops over field
 * headers until the reader reports the end of the message. Field 1 is turned from a wire int32
 * into a NetResult through an explicit switch, field 2 becomes the username string, and any other
 * field number is stored as extension data on the instance. The target object is created lazily on
 * the first field and registered with the reader through NoteObject. The method never returns
 * null, and because it is private static it can only be called from inside ProtocolSerializer.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Works as a merge: when instance is non-null, only the fields present in the stream overwrite
    /// res and username, and absent fields keep their old values. For example, passing an object
    /// whose username is "x" with a stream that holds only field 1 returns the same object, with
    /// res updated and username still "x". When instance is null, a fresh object is built and
    /// returned instead.
    /// </summary>
    private static global::Mist.Common.S2C_UserInfoFromGame Read(global::Mist.Common.S2C_UserInfoFromGame instance, ProtoReader source)
    {
        // Holds the decoded enum between the switch and the assignment to res, starting from
        // default(NetResult); every listed case sets it before it is copied out.
        Mist.Common.NetResult tag = default(Mist.Common.NetResult);
        // Current field number, as read from the key that precedes each field.
        int num;
        // ReadFieldHeader yields the next field number and 0 at the end of the message, which ends
        // the loop. Fields may come in any order and may repeat; a later copy of field 1 or 2
        // overwrites the earlier one.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Field 1 is the result code, sent as a varint. Example: bytes 08 19 give key 0x08
            // (field 1, wire type 0) and value 0x19 = 25, which the switch maps to
            // NR_NotEnoughGold.
            if (num == 1)
            {
                // The object is created before its first field value is read, and this check
                // appears in every branch so that whichever field arrives first triggers the
                // creation exactly once.
                if (instance == null)
                {
                    global::Mist.Common.S2C_UserInfoFromGame s2C_UserInfoFromGame = new global::Mist.Common.S2C_UserInfoFromGame();
                    // Registers the new object with the reader, which protobuf-net uses for
                    // object-reference tracking; later iterations see a non-null instance and skip
                    // this step.
                    ProtoReader.NoteObject(s2C_UserInfoFromGame, source);
                    instance = s2C_UserInfoFromGame;
                }
                // The raw number is read as int32 and then translated case by case rather than
                // cast, so only the numbers listed below are accepted as NetResult values.
                int num2 = source.ReadInt32();
                // This switch is the contract between wire numbers and NetResult names. A new
                // NetResult member that can arrive on the wire needs its own case here; without
                // one, its number falls to the default branch.
                switch (num2)
                {
                    // Wire value 1 is the only case whose name marks success; all the later cases
                    // carry error or failure names.
                    case 1: tag = Mist.Common.NetResult.NR_OK; break;
                    case 2: tag = Mist.Common.NetResult.NR_Error; break;
                    case 3: tag = Mist.Common.NetResult.NR_InvalidItem; break;
                    case 4: tag = Mist.Common.NetResult.NR_InvalidPlayerID; break;
                    case 5: tag = Mist.Common.NetResult.NR_InvalidSecurityKey; break;
                    case 6: tag = Mist.Common.NetResult.NR_InvalidCharacter; break;
                    case 7: tag = Mist.Common.NetResult.NR_AlreadyFriend; break;
                    case 9: tag = Mist.Common.NetResult.NR_OverPendingCount; break;
                    case 10: tag = Mist.Common.NetResult.NR_InvalidFriendID; break;
                    case 11: tag = Mist.Common.NetResult.NR_InvalidStageID; break;
                    case 12: tag = Mist.Common.NetResult.NR_OverStageClearCount; break;
                    case 13: tag = Mist.Common.NetResult.NR_NoMoreStage; break;
                    case 14: tag = Mist.Common.NetResult.NR_InvalidNextStageID; break;
                    case 15: tag = Mist.Common.NetResult.NR_InvalidEndGameUser; break;
                    case 16: tag = Mist.Common.NetResult.NR_InvalidCertificateKey; break;
                    case 17: tag = Mist.Common.NetResult.NR_InvalidStageClearTime; break;
                    case 18: tag = Mist.Common.NetResult.NR_UnusualPlayerEnterStage; break;
                    case 19: tag = Mist.Common.NetResult.NR_AlreadyGameStageIn; break;
                    case 20: tag = Mist.Common.NetResult.NR_NotEnoughBattery; break;
                    case 21: tag = Mist.Common.NetResult.NR_ServerSystemErr; break;
                    case 22: tag = Mist.Common.NetResult.NR_ServerDropItemErr; break;
                    case 23: tag = Mist.Common.NetResult.NR_ServerFindDropErr; break;
                    case 24: tag = Mist.Common.NetResult.NR_InvalidRewardItemType; break;
                    case 25: tag = Mist.Common.NetResult.NR_NotEnoughGold; break;
                    case 26: tag = Mist.Common.NetResult.NR_NotEnoughGem; break;
                    case 27: tag = Mist.Common.NetResult.NR_RewardStateError; break;
                    case 28: tag = Mist.Common.NetResult.NR_InvalidSelectionIndex; break;
                    case 29: tag = Mist.Common.NetResult.NR_InvalidStageMode; break;
                    case 30: tag = Mist.Common.NetResult.NR_NotEnoughChallengePoint; break;
                    case 31: tag = Mist.Common.NetResult.NR_InvalidOccupyItemType; break;
                    case 32: tag = Mist.Common.NetResult.NR_InvalidEquipType; break;
                    case 33: tag = Mist.Common.NetResult.NR_InvalidItemID; break;
                    case 34: tag = Mist.Common.NetResult.NR_InitDBError; break;
                    case 35: tag = Mist.Common.NetResult.NR_AlreadyConnectedUser; break;
                    case 36: tag = Mist.Common.NetResult.NR_InvalidStageState; break;
                    case 37: tag = Mist.Common.NetResult.NR_OccpyPointFull; break;
                    case 38: tag = Mist.Common.NetResult.NR_ItemPowerUpExpFull; break;
                    case 39: tag = Mist.Common.NetResult.NR_NotEnoughPowerupSton; break;
                    case 40: tag = Mist.Common.NetResult.NR_InvalidEnchantID; break;
                    case 41: tag = Mist.Common.NetResult.NR_ItemLevelUpExpFull; break;
                    case 42: tag = Mist.Common.NetResult.NR_InvalidUpgradeID; break;
                    case 43: tag = Mist.Common.NetResult.NR_NotEnoughUpgradeSton; break;
                    case 44: tag = Mist.Common.NetResult.NR_MissionFailed; break;
                    case 45: tag = Mist.Common.NetResult.NR_NoInServer; break;
                    case 46: tag = Mist.Common.NetResult.NR_RequireNickName; break;
                    case 47: tag = Mist.Common.NetResult.NR_InvalidNickNameLength; break;
                    case 48: tag = Mist.Common.NetResult.NR_DuplicatedNickName; break;
                    case 49: tag = Mist.Common.NetResult.NR_InvalidCharacterType; break;
                    case 50: tag = Mist.Common.NetResult.NR_DuplicatedCharaterType; break;
                    case 51: tag = Mist.Common.NetResult.NR_InvalidUserDBID; break;
                    case 52: tag = Mist.Common.NetResult.NR_InvalidActiveSkillID; break;
                    case 53: tag = Mist.Common.NetResult.NR_FullActiveSkillLevel; break;
                    case 54: tag = Mist.Common.NetResult.NR_NotEnoughCharacterLevel; break;
                    case 55: tag = Mist.Common.NetResult.NR_InvalidPassiveSkillID; break;
                    case 56: tag = Mist.Common.NetResult.NR_FullPassiveSkillLevel; break;
                    case 57: tag = Mist.Common.NetResult.NR_ClientTimeOut; break;
                    case 58: tag = Mist.Common.NetResult.NR_NickNameLengthTooShort; break;
                    case 59: tag = Mist.Common.NetResult.NR_NickNameLengthTooLong; break;
                    case 60: tag = Mist.Common.NetResult.NR_InvalidChatChannel; break;
                    case 61: tag = Mist.Common.NetResult.NR_InvalidChangeItemID; break;
                    case 62: tag = Mist.Common.NetResult.NR_InvalidMailSerialID; break;
                    case 63: tag = Mist.Common.NetResult.NR_InvalidShopItemID; break;
                    case 64: tag = Mist.Common.NetResult.NR_NotEnoughPriceValue; break;
                    case 65: tag = Mist.Common.NetResult.NR_InvalidVenderType; break;
                    case 66: tag = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx; break;
                    case 67: tag = Mist.Common.NetResult.NR_InvalidChallengeType; break;
                    case 68: tag = Mist.Common.NetResult.NR_NotFoundTargetInfo; break;
                    case 69: tag = Mist.Common.NetResult.NR_NotFoundRankInfo; break;
                    case 70: tag = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo; break;
                    case 71: tag = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo; break;
                    case 72: tag = Mist.Common.NetResult.NR_AlreadyInChallengeStage; break;
                    case 73: tag = Mist.Common.NetResult.NR_InvalidEndChallengeStage; break;
                    case 74: tag = Mist.Common.NetResult.NR_FailCertificateKeyCheck; break;
                    case 75: tag = Mist.Common.NetResult.NR_InvalidShopPriceType; break;
                    case 76: tag = Mist.Common.NetResult.NR_InvalidShopScriptInfo; break;
                    case 77: tag = Mist.Common.NetResult.NR_FailCreateItem; break;
                    case 78: tag = Mist.Common.NetResult.NR_InvalidMailStartIdx; break;
                    case 79: tag = Mist.Common.NetResult.NR_NotFoundDetailMailInfo; break;
                    case 80: tag = Mist.Common.NetResult.NR_NotFoundStartBuffScript; break;
                    case 81: tag = Mist.Common.NetResult.NR_InvalidGoodsType; break;
                    case 82: tag = Mist.Common.NetResult.NR_NotFoundChallengeStage; break;
                    case 83: tag = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript; break;
                    case 84: tag = Mist.Common.NetResult.NR_ChallengeDuelTimeOver; break;
                    case 85: tag = Mist.Common.NetResult.NR_NotEnoughTicket; break;
                    case 86: tag = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime; break;
                    case 87: tag = Mist.Common.NetResult.NR_InvalidMetaForceID; break;
                    case 88: tag = Mist.Common.NetResult.NR_FullMetaForceLevel; break;
                    case 89: tag = Mist.Common.NetResult.NR_NotEnoughMetaForceExp; break;
                    case 90: tag = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder; break;
                    case 91: tag = Mist.Common.NetResult.NR_NotEnoughModePoint; break;
                    case 92: tag = Mist.Common.NetResult.NR_NotEnoughSweepTicket; break;
                    case 93: tag = Mist.Common.NetResult.NR_NotClearStage; break;
                    case 94: tag = Mist.Common.NetResult.NR_FailNotCompleteMission; break;
                    case 95: tag = Mist.Common.NetResult.NR_NotFoundMissionScript; break;
                    case 96: tag = Mist.Common.NetResult.NR_InvalidMissionRewardType; break;
                    case 97: tag = Mist.Common.NetResult.NR_NotFoundContestsShopInfo; break;
                    case 98: tag = Mist.Common.NetResult.NR_InvalidShopType; break;
                    case 99: tag = Mist.Common.NetResult.NR_NotUsableItem; break;
                    case 100: tag = Mist.Common.NetResult.NR_GameScriptErr; break;
                    case 101: tag = Mist.Common.NetResult.NR_InvalidShopReqTeamLV; break;
                    // Wire values 102 through 107 map to the NR_NM_ group of results, which sit
                    // next to each other in the numbering.
                    case 102: tag = Mist.Common.NetResult.NR_NM_Session; break;
                    case 103: tag = Mist.Common.NetResult.NR_NM_Protocol; break;
                    case 104: tag = Mist.Common.NetResult.NR_NM_System; break;
                    case 105: tag = Mist.Common.NetResult.NR_NM_InvalidDataFormat; break;
                    case 106: tag = Mist.Common.NetResult.NR_NM_NotExistGameToken; break;
                    case 107: tag = Mist.Common.NetResult.NR_NM_NotLatestGameToken; break;
                    case 108: tag = Mist.Common.NetResult.NR_InvalidTimeContainerID; break;
                    case 109: tag = Mist.Common.NetResult.NR_HaveNoItemToConsume; break;
                    case 110: tag = Mist.Common.NetResult.NR_FailedToDefaultItemCreation; break;
                    case 111: tag = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation; break;
                    case 112: tag = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill; break;
                    case 113: tag = Mist.Common.NetResult.NR_FailedToDefaultBattery; break;
                    case 114: tag = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero; break;
                    case 115: tag = Mist.Common.NetResult.NR_AlreadyEnterChannel; break;
                    case 116: tag = Mist.Common.NetResult.NR_InvalidChatUser; break;
                    case 117: tag = Mist.Common.NetResult.NR_InvalidChannelNumber; break;
                    case 118: tag = Mist.Common.NetResult.NR_InvalidGuild; break;
                    case 119: tag = Mist.Common.NetResult.NR_BlockPlayer; break;
                    case 120: tag = Mist.Common.NetResult.NR_NotEnoughItemExp; break;
                    case 121: tag = Mist.Common.NetResult.NR_InvalidAccount; break;
                    case 122: tag = Mist.Common.NetResult.NR_DBSaveError; break;
                    case 123: tag = Mist.Common.NetResult.NR_FenretoConnectionErr; break;
                    case 124: tag = Mist.Common.NetResult.NR_FenreToAuthError; break;
                    // Wire values 125 through 134 map to the NR_ERR_ group, whose names are upper
                    // case, unlike most other members.
                    case 125: tag = Mist.Common.NetResult.NR_ERR_SESSION; break;
                    case 126: tag = Mist.Common.NetResult.NR_ERR_PROTOCOL; break;
                    case 127: tag = Mist.Common.NetResult.NR_ERR_SYSTEM; break;
                    case 128: tag = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT; break;
                    case 129: tag = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN; break;
                    case 130: tag = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN; break;
                    case 131: tag = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO; break;
                    case 132: tag = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED; break;
                    case 133: tag = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH; break;
                    case 134: tag = Mist.Common.NetResult.NR_ERR_TIMEOUT; break;
                    case 135: tag = Mist.Common.NetResult.NR_DuplicatedAccount; break;
                    case 136: tag = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB; break;
                    case 137: tag = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB; break;
                    case 138: tag = Mist.Common.NetResult.NR_InvalidResourceInfo; break;
                    case 139: tag = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime; break;
                    case 140: tag = Mist.Common.NetResult.NR_OverflowRivivalCount; break;
                    case 141: tag = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount; break;
                    case 142: tag = Mist.Common.NetResult.NR_NotEnoughMetaForceResource; break;
                    case 143: tag = Mist.Common.NetResult.NR_FailStageTimeOver; break;
                    case 144: tag = Mist.Common.NetResult.NR_InvalidDungeonType; break;
                    case 145: tag = Mist.Common.NetResult.NR_NotExistFriend; break;
                    case 146: tag = Mist.Common.NetResult.NR_OverflowFriendInviteCount; break;
                    case 147: tag = Mist.Common.NetResult.NR_OverflowFriendDeleteCount; break;
                    case 148: tag = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift; break;
                    case 149: tag = Mist.Common.NetResult.NR_OverflowFriendCount; break;
                    case 150: tag = Mist.Common.NetResult.NR_OverflowTargetFriendCount; break;
                    case 151: tag = Mist.Common.NetResult.NR_LoginError; break;
                    case 152: tag = Mist.Common.NetResult.NR_InvisibleShopItem; break;
                    case 153: tag = Mist.Common.NetResult.NR_InvalidShopSequence; break;
                    case 154: tag = Mist.Common.NetResult.NR_AlreadyLoadedShopData; break;
                    case 155: tag = Mist.Common.NetResult.NR_UnusableNickName; break;
                    case 156: tag = Mist.Common.NetResult.NR_ContentsSwitchOff; break;
                    case 157: tag = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount; break;
                    case 158: tag = Mist.Common.NetResult.NR_NotFoundFriendInfoByName; break;
                    case 159: tag = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer; break;
                    case 160: tag = Mist.Common.NetResult.NR_GameServerIsFull; break;
                    case 161: tag = Mist.Common.NetResult.NR_InvalidParam; break;
                    case 162: tag = Mist.Common.NetResult.NR_InvalidSellType; break;
                    case 163: tag = Mist.Common.NetResult.NR_InventoryIsFull; break;
                    case 164: tag = Mist.Common.NetResult.NR_OverPackageLimitCount; break;
                    case 165: tag = Mist.Common.NetResult.NR_NoMorePurchase; break;
                    case 166: tag = Mist.Common.NetResult.NR_NotFoundTutorialStepScript; break;
                    case 167: tag = Mist.Common.NetResult.NR_ReconnectInSameSession; break;
                    case 168: tag = Mist.Common.NetResult.NR_InvalidPortraitID; break;
                    case 169: tag = Mist.Common.NetResult.NR_InvalidAppVersion; break;
                    case 170: tag = Mist.Common.NetResult.NR_NotEnoughActUpResource; break;
                    case 171: tag = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct; break;
                    case 172: tag = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest; break;
                    case 173: tag = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest; break;
                    case 174: tag = Mist.Common.NetResult.NR_NotInProgressPlatformQuest; break;
                    case 175: tag = Mist.Common.NetResult.NR_InvalidPlatformQuestID; break;
                    case 176: tag = Mist.Common.NetResult.NR_NotEnoughTeamLevel; break;
                    case 177: tag = Mist.Common.NetResult.NR_NotClearedPrevStage; break;
                    case 178: tag = Mist.Common.NetResult.NR_ServerChecking; break;
                    case 179: tag = Mist.Common.NetResult.NR_RedisConnectError; break;
                    case 180: tag = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy; break;
                    case 181: tag = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo; break;
                    case 182: tag = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType; break;
                    case 183: tag = Mist.Common.NetResult.NR_FullChatChannel; break;
                    // 184 is the highest wire number with a case, so anything larger goes to the
                    // default branch.
                    case 184: tag = Mist.Common.NetResult.NR_DoReboot; break;
                    default:
                        // Any number without a case, such as 0, a negative value or 185, ends up
                        // here. protobuf-net's ThrowEnumException raises an exception naming the
                        // enum type and the value, so the read stops and the partly filled object
                        // is not returned.
                        source.ThrowEnumException(typeof(Mist.Common.NetResult), num2);
                        // Reached only if the call above returns; it keeps the switch well formed.
                        break;
                }
                // The copy happens after the switch, so res changes only once a listed case has
                // set tag, given that the default path throws.
                Mist.Common.NetResult res = tag;
                instance.res = res;
            }
            else if (num == 2)
            {
                // Field 2 is the username, sent length-delimited. Example: bytes 12 03 61 62 63
                // give key 0x12 (field 2, wire type 2), length 3 and the UTF-8 text "abc".
                if (instance == null)
                {
                    // Same lazy creation as for field 1, used when the username arrives before the
                    // result code or on its own.
                    global::Mist.Common.S2C_UserInfoFromGame s2C_UserInfoFromGame = new global::Mist.Common.S2C_UserInfoFromGame();
                    ProtoReader.NoteObject(s2C_UserInfoFromGame, source);
                    instance = s2C_UserInfoFromGame;
                }
                // ReadString reads the length prefix and then decodes that many bytes as UTF-8; a
                // zero length gives an empty string.
                string text = source.ReadString();
                // Only a non-null result is stored, so a null from the reader leaves the existing
                // username alone, for example the value already present on a merge target.
                if (text != null)
                {
                    instance.username = text;
                }
            }
            else
            {
                // Any field number other than 1 or 2 comes here, including numbers the current
                // type does not know.
                if (instance == null)
                {
                    // Created here as well, so a message made up only of unknown fields still
                    // returns a populated object.
                    global::Mist.Common.S2C_UserInfoFromGame s2C_UserInfoFromGame = new global::Mist.Common.S2C_UserInfoFromGame();
                    ProtoReader.NoteObject(s2C_UserInfoFromGame, source);
                    instance = s2C_UserInfoFromGame;
                }
                // The raw field is kept in the instance's extension storage instead of being
                // dropped. This lets unknown fields sent by the other side survive the decode, and
                // it requires the type to support protobuf-net extension data.
                source.AppendExtensionData(instance);
            }
        }
        // Covers an empty message: ReadFieldHeader returns 0 at once, the loop body never runs,
        // and instance is still null if the caller passed null.
        if (instance == null)
        {
            // With no fields read, res and username keep whatever defaults the
            // S2C_UserInfoFromGame constructor gives them.
            global::Mist.Common.S2C_UserInfoFromGame s2C_UserInfoFromGame = new global::Mist.Common.S2C_UserInfoFromGame();
            // Registered just like the objects created inside the loop, so reference tracking sees
            // the object however it was created.
            ProtoReader.NoteObject(s2C_UserInfoFromGame, source);
            instance = s2C_UserInfoFromGame;
        }
        // Returns either the caller's object, updated in place, or the newly created one; it is
        // never null.
        return instance;
    }
}
