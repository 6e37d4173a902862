/*
 * Reads and writes three message types with protobuf-net's ProtoReader and ProtoWriter inside a
 * partial TypeModel subclass. S2C_SetPushStatus is only read here, while S2C_KickPlayer and
 * C2S_UserInfoFromGame are both written and read. Each Read loops over field headers until
 * ReadFieldHeader returns zero. It creates the target object on the first field it meets, or after
 * the loop when none arrived, and registers it with NoteObject. Unknown field numbers go to
 * AppendExtensionData so they are kept on the object. Enum fields travel as Int32 varints and are
 * mapped through explicit switch tables in both directions, and any number without a case raises
 * ThrowEnumException.
 */
using System;

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills obj from source, or a new S2C_SetPushStatus when obj is null, and returns it. Field 1
    /// is res (a NetResult), 2 is resCode, 3 is allowNoticePush, 4 is allowGamePush and 5 is
    /// allowNightNoticePush. A field absent from the stream leaves that member of a passed-in
    /// object unchanged. If a field number appears twice, the second value overwrites the first, so
    /// the last occurrence wins.
    /// </summary>
    static Mist.Common.S2C_SetPushStatus Read(Mist.Common.S2C_SetPushStatus obj, ProtoBuf.ProtoReader source)
    {
        // Holds the decoded NetResult between the wire switch and the assignment to obj.res. It is
        // set to default only once per call, but every path through the inner switch either
        // assigns it or throws, so a value from an earlier field 1 is never stored again by
        // mistake.
        Mist.Common.NetResult result = default(Mist.Common.NetResult);
        // fieldNumber is the tag of the current field; value is shared by the two Int32 fields, 1
        // and 2, and is reused each time one of them is read.
        int fieldNumber, value;
        // ReadFieldHeader returns 0 when the message or the enclosing length-limited section ends,
        // which stops the loop. Any positive result is a field number, and the reader is then
        // positioned at that field's payload.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // Known field numbers each end in continue. Only a number matching no case falls
            // through to the extension-data handling after this switch.
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The object is created only once a field actually arrives, so a caller
                        // passing an existing instance has it updated in place rather than
                        // replaced. The same creation block appears in every branch and again
                        // after the loop, because any of them may be the first to need the object.
                        if (obj == null)
                        {
                            Mist.Common.S2C_SetPushStatus created = new Mist.Common.S2C_SetPushStatus();
                            // Registers the new instance with the reader before any of its fields
                            // are filled, so the reader's object tracking refers to this same
                            // object.
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        // The enum arrives as a plain varint. Reading it as Int32 and switching on
                        // it means only numbers listed below can become NetResult members.
                        value = source.ReadInt32();
                        // Wire numbers map one by one to NetResult members starting at 1. For
                        // example, wire 25 gives NR_NotEnoughGold, wire 102 gives NR_NM_Session,
                        // and wire 184 gives NR_DoReboot. There is no case for 0.
                        switch (value)
                        {
                            case 1: { result = Mist.Common.NetResult.NR_OK; break; }
                            case 2: { result = Mist.Common.NetResult.NR_Error; break; }
                            case 3: { result = Mist.Common.NetResult.NR_InvalidItem; break; }
                            case 4: { result = Mist.Common.NetResult.NR_InvalidPlayerID; break; }
                            case 5: { result = Mist.Common.NetResult.NR_InvalidSecurityKey; break; }
                            case 6: { result = Mist.Common.NetResult.NR_InvalidCharacter; break; }
                            // After 7 the table continues at 9; wire value 8 has no case and so
                            // reaches the default branch like any other unlisted number.
                            case 7: { result = Mist.Common.NetResult.NR_AlreadyFriend; break; }
                            case 9: { result = Mist.Common.NetResult.NR_OverPendingCount; break; }
                            case 10: { result = Mist.Common.NetResult.NR_InvalidFriendID; break; }
                            case 11: { result = Mist.Common.NetResult.NR_InvalidStageID; break; }
                            case 12: { result = Mist.Common.NetResult.NR_OverStageClearCount; break; }
                            case 13: { result = Mist.Common.NetResult.NR_NoMoreStage; break; }
                            case 14: { result = Mist.Common.NetResult.NR_InvalidNextStageID; break; }
                            case 15: { result = Mist.Common.NetResult.NR_InvalidEndGameUser; break; }
                            case 16: { result = Mist.Common.NetResult.NR_InvalidCertificateKey; break; }
                            case 17: { result = Mist.Common.NetResult.NR_InvalidStageClearTime; break; }
                            case 18: { result = Mist.Common.NetResult.NR_UnusualPlayerEnterStage; break; }
                            case 19: { result = Mist.Common.NetResult.NR_AlreadyGameStageIn; break; }
                            case 20: { result = Mist.Common.NetResult.NR_NotEnoughBattery; break; }
                            case 21: { result = Mist.Common.NetResult.NR_ServerSystemErr; break; }
                            case 22: { result = Mist.Common.NetResult.NR_ServerDropItemErr; break; }
                            case 23: { result = Mist.Common.NetResult.NR_ServerFindDropErr; break; }
                            case 24: { result = Mist.Common.NetResult.NR_InvalidRewardItemType; break; }
                            case 25: { result = Mist.Common.NetResult.NR_NotEnoughGold; break; }
                            case 26: { result = Mist.Common.NetResult.NR_NotEnoughGem; break; }
                            case 27: { result = Mist.Common.NetResult.NR_RewardStateError; break; }
                            case 28: { result = Mist.Common.NetResult.NR_InvalidSelectionIndex; break; }
                            case 29: { result = Mist.Common.NetResult.NR_InvalidStageMode; break; }
                            case 30: { result = Mist.Common.NetResult.NR_NotEnoughChallengePoint; break; }
                            case 31: { result = Mist.Common.NetResult.NR_InvalidOccupyItemType; break; }
                            case 32: { result = Mist.Common.NetResult.NR_InvalidEquipType; break; }
                            case 33: { result = Mist.Common.NetResult.NR_InvalidItemID; break; }
                            case 34: { result = Mist.Common.NetResult.NR_InitDBError; break; }
                            case 35: { result = Mist.Common.NetResult.NR_AlreadyConnectedUser; break; }
                            case 36: { result = Mist.Common.NetResult.NR_InvalidStageState; break; }
                            case 37: { result = Mist.Common.NetResult.NR_OccpyPointFull; break; }
                            case 38: { result = Mist.Common.NetResult.NR_ItemPowerUpExpFull; break; }
                            case 39: { result = Mist.Common.NetResult.NR_NotEnoughPowerupSton; break; }
                            case 40: { result = Mist.Common.NetResult.NR_InvalidEnchantID; break; }
                            case 41: { result = Mist.Common.NetResult.NR_ItemLevelUpExpFull; break; }
                            case 42: { result = Mist.Common.NetResult.NR_InvalidUpgradeID; break; }
                            case 43: { result = Mist.Common.NetResult.NR_NotEnoughUpgradeSton; break; }
                            case 44: { result = Mist.Common.NetResult.NR_MissionFailed; break; }
                            case 45: { result = Mist.Common.NetResult.NR_NoInServer; break; }
                            case 46: { result = Mist.Common.NetResult.NR_RequireNickName; break; }
                            case 47: { result = Mist.Common.NetResult.NR_InvalidNickNameLength; break; }
                            case 48: { result = Mist.Common.NetResult.NR_DuplicatedNickName; break; }
                            case 49: { result = Mist.Common.NetResult.NR_InvalidCharacterType; break; }
                            case 50: { result = Mist.Common.NetResult.NR_DuplicatedCharaterType; break; }
                            case 51: { result = Mist.Common.NetResult.NR_InvalidUserDBID; break; }
                            case 52: { result = Mist.Common.NetResult.NR_InvalidActiveSkillID; break; }
                            case 53: { result = Mist.Common.NetResult.NR_FullActiveSkillLevel; break; }
                            case 54: { result = Mist.Common.NetResult.NR_NotEnoughCharacterLevel; break; }
                            case 55: { result = Mist.Common.NetResult.NR_InvalidPassiveSkillID; break; }
                            case 56: { result = Mist.Common.NetResult.NR_FullPassiveSkillLevel; break; }
                            case 57: { result = Mist.Common.NetResult.NR_ClientTimeOut; break; }
                            case 58: { result = Mist.Common.NetResult.NR_NickNameLengthTooShort; break; }
                            case 59: { result = Mist.Common.NetResult.NR_NickNameLengthTooLong; break; }
                            case 60: { result = Mist.Common.NetResult.NR_InvalidChatChannel; break; }
                            case 61: { result = Mist.Common.NetResult.NR_InvalidChangeItemID; break; }
                            case 62: { result = Mist.Common.NetResult.NR_InvalidMailSerialID; break; }
                            case 63: { result = Mist.Common.NetResult.NR_InvalidShopItemID; break; }
                            case 64: { result = Mist.Common.NetResult.NR_NotEnoughPriceValue; break; }
                            case 65: { result = Mist.Common.NetResult.NR_InvalidVenderType; break; }
                            case 66: { result = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx; break; }
                            case 67: { result = Mist.Common.NetResult.NR_InvalidChallengeType; break; }
                            case 68: { result = Mist.Common.NetResult.NR_NotFoundTargetInfo; break; }
                            case 69: { result = Mist.Common.NetResult.NR_NotFoundRankInfo; break; }
                            case 70: { result = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo; break; }
                            case 71: { result = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo; break; }
                            case 72: { result = Mist.Common.NetResult.NR_AlreadyInChallengeStage; break; }
                            case 73: { result = Mist.Common.NetResult.NR_InvalidEndChallengeStage; break; }
                            case 74: { result = Mist.Common.NetResult.NR_FailCertificateKeyCheck; break; }
                            case 75: { result = Mist.Common.NetResult.NR_InvalidShopPriceType; break; }
                            case 76: { result = Mist.Common.NetResult.NR_InvalidShopScriptInfo; break; }
                            case 77: { result = Mist.Common.NetResult.NR_FailCreateItem; break; }
                            case 78: { result = Mist.Common.NetResult.NR_InvalidMailStartIdx; break; }
                            case 79: { result = Mist.Common.NetResult.NR_NotFoundDetailMailInfo; break; }
                            case 80: { result = Mist.Common.NetResult.NR_NotFoundStartBuffScript; break; }
                            case 81: { result = Mist.Common.NetResult.NR_InvalidGoodsType; break; }
                            case 82: { result = Mist.Common.NetResult.NR_NotFoundChallengeStage; break; }
                            case 83: { result = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript; break; }
                            case 84: { result = Mist.Common.NetResult.NR_ChallengeDuelTimeOver; break; }
                            case 85: { result = Mist.Common.NetResult.NR_NotEnoughTicket; break; }
                            case 86: { result = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime; break; }
                            case 87: { result = Mist.Common.NetResult.NR_InvalidMetaForceID; break; }
                            case 88: { result = Mist.Common.NetResult.NR_FullMetaForceLevel; break; }
                            case 89: { result = Mist.Common.NetResult.NR_NotEnoughMetaForceExp; break; }
                            case 90: { result = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder; break; }
                            case 91: { result = Mist.Common.NetResult.NR_NotEnoughModePoint; break; }
                            case 92: { result = Mist.Common.NetResult.NR_NotEnoughSweepTicket; break; }
                            case 93: { result = Mist.Common.NetResult.NR_NotClearStage; break; }
                            case 94: { result = Mist.Common.NetResult.NR_FailNotCompleteMission; break; }
                            case 95: { result = Mist.Common.NetResult.NR_NotFoundMissionScript; break; }
                            case 96: { result = Mist.Common.NetResult.NR_InvalidMissionRewardType; break; }
                            case 97: { result = Mist.Common.NetResult.NR_NotFoundContestsShopInfo; break; }
                            case 98: { result = Mist.Common.NetResult.NR_InvalidShopType; break; }
                            case 99: { result = Mist.Common.NetResult.NR_NotUsableItem; break; }
                            case 100: { result = Mist.Common.NetResult.NR_GameScriptErr; break; }
                            case 101: { result = Mist.Common.NetResult.NR_InvalidShopReqTeamLV; break; }
                            case 102: { result = Mist.Common.NetResult.NR_NM_Session; break; }
                            case 103: { result = Mist.Common.NetResult.NR_NM_Protocol; break; }
                            case 104: { result = Mist.Common.NetResult.NR_NM_System; break; }
                            case 105: { result = Mist.Common.NetResult.NR_NM_InvalidDataFormat; break; }
                            case 106: { result = Mist.Common.NetResult.NR_NM_NotExistGameToken; break; }
                            case 107: { result = Mist.Common.NetResult.NR_NM_NotLatestGameToken; break; }
                            case 108: { result = Mist.Common.NetResult.NR_InvalidTimeContainerID; break; }
                            case 109: { result = Mist.Common.NetResult.NR_HaveNoItemToConsume; break; }
                            case 110: { result = Mist.Common.NetResult.NR_FailedToDefaultItemCreation; break; }
                            case 111: { result = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation; break; }
                            case 112: { result = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill; break; }
                            case 113: { result = Mist.Common.NetResult.NR_FailedToDefaultBattery; break; }
                            case 114: { result = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero; break; }
                            case 115: { result = Mist.Common.NetResult.NR_AlreadyEnterChannel; break; }
                            case 116: { result = Mist.Common.NetResult.NR_InvalidChatUser; break; }
                            case 117: { result = Mist.Common.NetResult.NR_InvalidChannelNumber; break; }
                            case 118: { result = Mist.Common.NetResult.NR_InvalidGuild; break; }
                            case 119: { result = Mist.Common.NetResult.NR_BlockPlayer; break; }
                            case 120: { result = Mist.Common.NetResult.NR_NotEnoughItemExp; break; }
                            case 121: { result = Mist.Common.NetResult.NR_InvalidAccount; break; }
                            case 122: { result = Mist.Common.NetResult.NR_DBSaveError; break; }
                            case 123: { result = Mist.Common.NetResult.NR_FenretoConnectionErr; break; }
                            case 124: { result = Mist.Common.NetResult.NR_FenreToAuthError; break; }
                            case 125: { result = Mist.Common.NetResult.NR_ERR_SESSION; break; }
                            case 126: { result = Mist.Common.NetResult.NR_ERR_PROTOCOL; break; }
                            case 127: { result = Mist.Common.NetResult.NR_ERR_SYSTEM; break; }
                            case 128: { result = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT; break; }
                            case 129: { result = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN; break; }
                            case 130: { result = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN; break; }
                            case 131: { result = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO; break; }
                            case 132: { result = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED; break; }
                            case 133: { result = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH; break; }
                            case 134: { result = Mist.Common.NetResult.NR_ERR_TIMEOUT; break; }
                            case 135: { result = Mist.Common.NetResult.NR_DuplicatedAccount; break; }
                            case 136: { result = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB; break; }
                            case 137: { result = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB; break; }
                            case 138: { result = Mist.Common.NetResult.NR_InvalidResourceInfo; break; }
                            case 139: { result = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime; break; }
                            case 140: { result = Mist.Common.NetResult.NR_OverflowRivivalCount; break; }
                            case 141: { result = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount; break; }
                            case 142: { result = Mist.Common.NetResult.NR_NotEnoughMetaForceResource; break; }
                            case 143: { result = Mist.Common.NetResult.NR_FailStageTimeOver; break; }
                            case 144: { result = Mist.Common.NetResult.NR_InvalidDungeonType; break; }
                            case 145: { result = Mist.Common.NetResult.NR_NotExistFriend; break; }
                            case 146: { result = Mist.Common.NetResult.NR_OverflowFriendInviteCount; break; }
                            case 147: { result = Mist.Common.NetResult.NR_OverflowFriendDeleteCount; break; }
                            case 148: { result = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift; break; }
                            case 149: { result = Mist.Common.NetResult.NR_OverflowFriendCount; break; }
                            case 150: { result = Mist.Common.NetResult.NR_OverflowTargetFriendCount; break; }
                            case 151: { result = Mist.Common.NetResult.NR_LoginError; break; }
                            case 152: { result = Mist.Common.NetResult.NR_InvisibleShopItem; break; }
                            case 153: { result = Mist.Common.NetResult.NR_InvalidShopSequence; break; }
                            case 154: { result = Mist.Common.NetResult.NR_AlreadyLoadedShopData; break; }
                            case 155: { result = Mist.Common.NetResult.NR_UnusableNickName; break; }
                            case 156: { result = Mist.Common.NetResult.NR_ContentsSwitchOff; break; }
                            case 157: { result = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount; break; }
                            case 158: { result = Mist.Common.NetResult.NR_NotFoundFriendInfoByName; break; }
                            case 159: { result = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer; break; }
                            case 160: { result = Mist.Common.NetResult.NR_GameServerIsFull; break; }
                            case 161: { result = Mist.Common.NetResult.NR_InvalidParam; break; }
                            case 162: { result = Mist.Common.NetResult.NR_InvalidSellType; break; }
                            case 163: { result = Mist.Common.NetResult.NR_InventoryIsFull; break; }
                            case 164: { result = Mist.Common.NetResult.NR_OverPackageLimitCount; break; }
                            case 165: { result = Mist.Common.NetResult.NR_NoMorePurchase; break; }
                            case 166: { result = Mist.Common.NetResult.NR_NotFoundTutorialStepScript; break; }
                            case 167: { result = Mist.Common.NetResult.NR_ReconnectInSameSession; break; }
                            case 168: { result = Mist.Common.NetResult.NR_InvalidPortraitID; break; }
                            case 169: { result = Mist.Common.NetResult.NR_InvalidAppVersion; break; }
                            case 170: { result = Mist.Common.NetResult.NR_NotEnoughActUpResource; break; }
                            case 171: { result = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct; break; }
                            case 172: { result = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest; break; }
                            case 173: { result = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest; break; }
                            case 174: { result = Mist.Common.NetResult.NR_NotInProgressPlatformQuest; break; }
                            case 175: { result = Mist.Common.NetResult.NR_InvalidPlatformQuestID; break; }
                            case 176: { result = Mist.Common.NetResult.NR_NotEnoughTeamLevel; break; }
                            case 177: { result = Mist.Common.NetResult.NR_NotClearedPrevStage; break; }
                            case 178: { result = Mist.Common.NetResult.NR_ServerChecking; break; }
                            case 179: { result = Mist.Common.NetResult.NR_RedisConnectError; break; }
                            case 180: { result = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy; break; }
                            case 181: { result = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo; break; }
                            case 182: { result = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType; break; }
                            case 183: { result = Mist.Common.NetResult.NR_FullChatChannel; break; }
                            case 184: { result = Mist.Common.NetResult.NR_DoReboot; break; }
                            // 184 is the highest number in the table; anything above it reaches
                            // the default branch.
                            default:
                                {
                                    // An unlisted number, such as 0, 8 or 185, raises an exception
                                    // through the reader. Because of this, res is never set to a
                                    // value outside the members listed here, and the read stops at
                                    // that point.
                                    source.ThrowEnumException(typeof(Mist.Common.NetResult), value);
                                    break;
                                }
                        }
                        // Assigned only after the switch, so res changes only once a listed number
                        // has been decoded into result.
                        obj.res = result;
                        // continue skips the extension-data fallback after the switch, which only
                        // unknown field numbers should reach.
                        continue;
                    }
                // Field 2 is a plain integer code with no mapping table.
                case 2:
                    {
                        if (obj == null)
                        {
                            Mist.Common.S2C_SetPushStatus created = new Mist.Common.S2C_SetPushStatus();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        value = source.ReadInt32();
                        // resCode is stored as the raw Int32 with no range check, unlike res,
                        // which goes through the enum table above.
                        obj.resCode = value;
                        continue;
                    }
                // Fields 3 to 5 are three independent flags, each handled the same way under its
                // own field number.
                case 3:
                    {
                        if (obj == null)
                        {
                            Mist.Common.S2C_SetPushStatus created = new Mist.Common.S2C_SetPushStatus();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        bool allowNoticePush;
                        // ReadBoolean reads a varint, where 0 means false and any other value
                        // true.
                        allowNoticePush = source.ReadBoolean();
                        obj.allowNoticePush = allowNoticePush;
                        continue;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            Mist.Common.S2C_SetPushStatus created = new Mist.Common.S2C_SetPushStatus();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        bool allowGamePush;
                        // Same pattern as field 3, stored in allowGamePush.
                        allowGamePush = source.ReadBoolean();
                        obj.allowGamePush = allowGamePush;
                        continue;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            Mist.Common.S2C_SetPushStatus created = new Mist.Common.S2C_SetPushStatus();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        bool allowNightNoticePush;
                        // Same pattern as field 3, stored in allowNightNoticePush.
                        allowNightNoticePush = source.ReadBoolean();
                        obj.allowNightNoticePush = allowNightNoticePush;
                        continue;
                    }
            }
            // Reached only for field numbers outside 1 to 5. The object must exist before the
            // unknown field can be attached to it.
            if (obj == null)
            {
                Mist.Common.S2C_SetPushStatus created = new Mist.Common.S2C_SetPushStatus();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                obj = created;
            }
            // Consumes the current field from the stream and stores it in the object's extension
            // data through IExtensible, so the loop can move to the next header. The cast needs
            // S2C_SetPushStatus to implement IExtensible.
            source.AppendExtensionData((ProtoBuf.IExtensible) obj);
        }
        // If the message was empty and no object was passed in, obj is still null here, so a fresh
        // default instance is returned instead of null.
        if (obj == null)
        {
            Mist.Common.S2C_SetPushStatus created = new Mist.Common.S2C_SetPushStatus();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes S2C_KickPlayer as field 1 (kick_type) followed by any extension data held on the
    /// object.
    /// </summary>
    static void Write(Mist.Common.S2C_KickPlayer obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance is rejected through
        // ThrowUnexpectedSubtype before anything is written, since this method writes only this
        // type's own field.
        if (((object) obj).GetType() != typeof(Mist.Common.S2C_KickPlayer))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_KickPlayer), ((object) obj).GetType());
        }
        // kick_type is read once into a local, and the switch and the exception both use that
        // copy.
        Mist.Common.EnumKickType kickType = obj.kick_type;
        // The header for field 1 is written on every call, including for KickType_None as 0, so
        // the encoded message always contains kick_type.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Each member is written as its wire number: None 0, GMTool 1, DataChange 2,
        // ServerShutDown 3, DuplicatedConnect 4. This table must stay the exact inverse of the one
        // in the matching Read, or written values will decode to a different member or throw.
        switch (kickType)
        {
            case Mist.Common.EnumKickType.KickType_None:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                }
            case Mist.Common.EnumKickType.KickType_GMTool:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                }
            case Mist.Common.EnumKickType.KickType_DataChange:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                }
            case Mist.Common.EnumKickType.KickType_ServerShutDown:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                }
            case Mist.Common.EnumKickType.KickType_DuplicatedConnect:
                {
                    ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                }
            default:
                {
                    // A kick_type outside these five members, such as an int cast to EnumKickType,
                    // throws instead of writing an arbitrary number.
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, kickType);
                    break;
                }
        }
        // Writes out any unknown fields stored on the object during an earlier read, placing them
        // after field 1.
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Fills obj, or a new S2C_KickPlayer when obj is null, using the same loop as the other
    /// readers. Field 1 is the only known field.
    /// </summary>
    static Mist.Common.S2C_KickPlayer Read(Mist.Common.S2C_KickPlayer obj, ProtoBuf.ProtoReader source)
    {
        // Starts at default and is overwritten on each field 1. If field 1 never arrives,
        // obj.kick_type is never assigned and keeps the object's own value.
        Mist.Common.EnumKickType kickType = default(Mist.Common.EnumKickType);
        int fieldNumber, value;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            Mist.Common.S2C_KickPlayer created = new Mist.Common.S2C_KickPlayer();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        value = source.ReadInt32();
                        // Mirrors the table in Write. For example, wire 3 yields
                        // KickType_ServerShutDown and wire 0 yields KickType_None.
                        switch (value)
                        {
                            case 0: { kickType = Mist.Common.EnumKickType.KickType_None; break; }
                            case 1: { kickType = Mist.Common.EnumKickType.KickType_GMTool; break; }
                            case 2: { kickType = Mist.Common.EnumKickType.KickType_DataChange; break; }
                            case 3: { kickType = Mist.Common.EnumKickType.KickType_ServerShutDown; break; }
                            case 4: { kickType = Mist.Common.EnumKickType.KickType_DuplicatedConnect; break; }
                            default:
                                {
                                    // Numbers outside 0 to 4 throw, so a kick number missing from
                                    // this table stops the whole read instead of being stored.
                                    source.ThrowEnumException(typeof(Mist.Common.EnumKickType), value);
                                    break;
                                }
                        }
                        // Assigned only after a listed number has been mapped.
                        obj.kick_type = kickType;
                        continue;
                    }
            }
            if (obj == null)
            {
                Mist.Common.S2C_KickPlayer created = new Mist.Common.S2C_KickPlayer();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                obj = created;
            }
            // Unknown field numbers are kept on the object so that Write can emit them again
            // later.
            source.AppendExtensionData((ProtoBuf.IExtensible) obj);
        }
        // An empty message with no object passed in still yields a default instance, never null.
        if (obj == null)
        {
            Mist.Common.S2C_KickPlayer created = new Mist.Common.S2C_KickPlayer();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Writes C2S_UserInfoFromGame: PID as field 1 with the length-delimited String wire type, then
    /// any extension data.
    /// </summary>
    static void Write(Mist.Common.C2S_UserInfoFromGame obj, ProtoBuf.ProtoWriter dest)
    {
        // Rejects subclasses the same way as the other Write, before any bytes reach dest.
        if (((object) obj).GetType() != typeof(Mist.Common.C2S_UserInfoFromGame))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_UserInfoFromGame), ((object) obj).GetType());
        }
        string pid = obj.PID;
        // A null PID writes nothing for field 1, so a reader leaves PID at the object's own value.
        // A non-null string is always written, even when it is empty.
        if (pid != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(pid, dest);
        }
        // Emits stored unknown fields after PID.
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
    }

    /// <summary>
    /// Fills obj, or a new C2S_UserInfoFromGame when obj is null, from source. Field 1 (PID) is the
    /// only known field, and every other number goes to extension data.
    /// </summary>
    static Mist.Common.C2S_UserInfoFromGame Read(Mist.Common.C2S_UserInfoFromGame obj, ProtoBuf.ProtoReader source)
    {
        // No value variable is declared here because this message has no Int32 field.
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            Mist.Common.C2S_UserInfoFromGame created = new Mist.Common.C2S_UserInfoFromGame();
                            ProtoBuf.ProtoReader.NoteObject(created, source);
                            obj = created;
                        }
                        string pid;
                        // Reads the length-prefixed bytes of field 1 as a string.
                        pid = source.ReadString();
                        // PID is replaced only by a non-null string, so a null result from the
                        // read leaves the current value in place.
                        if ((pid != null))
                        {
                            obj.PID = pid;
                        }
                        continue;
                    }
            }
            // Reached only for field numbers other than 1. It creates the object if needed, so the
            // unknown field has somewhere to be stored.
            if (obj == null)
            {
                Mist.Common.C2S_UserInfoFromGame created = new Mist.Common.C2S_UserInfoFromGame();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                obj = created;
            }
            // Consumes the unknown field and keeps it on the object through IExtensible, so the
            // loop can read the next header.
            source.AppendExtensionData((ProtoBuf.IExtensible) obj);
        }
        // Covers an empty message with no object passed in, so the caller always gets an instance
        // back.
        if (obj == null)
        {
            Mist.Common.C2S_UserInfoFromGame created = new Mist.Common.C2S_UserInfoFromGame();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
}
