/*
 * Reads and writes four protobuf message types through protobuf-net's low-level ProtoReader and
 * ProtoWriter: the meta-force level-up response, two messages that each carry a list of items, and
 * a two-integer asset record. Every Read walks field headers until the reader reports the end of
 * the message, creates the target object on the first field it sees, and registers it with the
 * reader before filling it. It sends each field number to its own case and keeps unknown fields as
 * extension data. Each Write rejects subtypes, emits the known fields in field-number order, then
 * appends the stored extension data. Nested messages go through the matching Read or Write
 * overload for their type, bracketed by StartSubItem and EndSubItem, which must always be called
 * in pairs around the nested body.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Fills an S2C_LevelUp_MetaForce from the reader. Field 1 is the result code, 2 the target
    /// serial as a 64-bit varint, 3 and 4 the level and experience as 32-bit varints, and 5 a
    /// nested ConsumedItemInfoArgs message. When a non-null value is passed in, fields present on
    /// the wire overwrite its members and absent ones keep their current values. A null value is
    /// replaced by a new object on the first field. The method returns the object it filled, which
    /// is not necessarily the instance passed in.
    /// </summary>
    private static Mist.Common.S2C_LevelUp_MetaForce Read(Mist.Common.S2C_LevelUp_MetaForce value, ProtoReader source)
    {
        // Declared outside the loop so it holds the last decoded result. It starts as the enum's
        // zero value, but it is only stored into value.res after a field-1 payload has been
        // mapped, so that starting value never reaches the object by itself.
        Mist.Common.NetResult enumVal = default(Mist.Common.NetResult);
        int num;
        // ReadFieldHeader returns 0 at the end of the message, or at the end of the current
        // sub-item when this call is nested, so the loop stops exactly at the message boundary. A
        // field number of 1 to 5 selects a case; anything else goes to the default branch.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is created lazily, only once a field is actually present.
                    // NoteObject registers it with the reader right after construction and before
                    // any member is set, the order protobuf-net uses for every object it creates.
                    // Every case repeats this guard because any field may arrive first.
                    if (value == null) { value = new Mist.Common.S2C_LevelUp_MetaForce(); ProtoReader.NoteObject(value, source); }
                    // The wire value is read as a plain int32 and turned into a NetResult through
                    // the explicit table below rather than a cast. Each wire number therefore maps
                    // to a named member no matter how those members are numbered in the enum
                    // itself. For example, a wire value of 87 becomes NR_InvalidMetaForceID and 1
                    // becomes NR_OK.
                    int rawResult = source.ReadInt32();
                    switch (rawResult)
                    {
                        // The table starts at 1, so a wire value of 0 has no case and goes to the
                        // default branch.
                        case 1:
                            enumVal = Mist.Common.NetResult.NR_OK;
                            break;
                        case 2:
                            enumVal = Mist.Common.NetResult.NR_Error;
                            break;
                        case 3:
                            enumVal = Mist.Common.NetResult.NR_InvalidItem;
                            break;
                        case 4:
                            enumVal = Mist.Common.NetResult.NR_InvalidPlayerID;
                            break;
                        case 5:
                            enumVal = Mist.Common.NetResult.NR_InvalidSecurityKey;
                            break;
                        case 6:
                            enumVal = Mist.Common.NetResult.NR_InvalidCharacter;
                            break;
                        case 7:
                            enumVal = Mist.Common.NetResult.NR_AlreadyFriend;
                            break;
                        // There is no case for 8, so a wire value of 8 reaches the default branch
                        // and throws like any other unmapped number.
                        case 9:
                            enumVal = Mist.Common.NetResult.NR_OverPendingCount;
                            break;
                        case 10:
                            enumVal = Mist.Common.NetResult.NR_InvalidFriendID;
                            break;
                        case 11:
                            enumVal = Mist.Common.NetResult.NR_InvalidStageID;
                            break;
                        case 12:
                            enumVal = Mist.Common.NetResult.NR_OverStageClearCount;
                            break;
                        case 13:
                            enumVal = Mist.Common.NetResult.NR_NoMoreStage;
                            break;
                        case 14:
                            enumVal = Mist.Common.NetResult.NR_InvalidNextStageID;
                            break;
                        case 15:
                            enumVal = Mist.Common.NetResult.NR_InvalidEndGameUser;
                            break;
                        case 16:
                            enumVal = Mist.Common.NetResult.NR_InvalidCertificateKey;
                            break;
                        case 17:
                            enumVal = Mist.Common.NetResult.NR_InvalidStageClearTime;
                            break;
                        case 18:
                            enumVal = Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
                            break;
                        case 19:
                            enumVal = Mist.Common.NetResult.NR_AlreadyGameStageIn;
                            break;
                        case 20:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughBattery;
                            break;
                        case 21:
                            // Values 21 to 23 map to the three server-side error members in the
                            // order written here. A change to the wire numbering must be made in
                            // this table, not only in the enum.
                            enumVal = Mist.Common.NetResult.NR_ServerSystemErr;
                            break;
                        case 22:
                            enumVal = Mist.Common.NetResult.NR_ServerDropItemErr;
                            break;
                        case 23:
                            enumVal = Mist.Common.NetResult.NR_ServerFindDropErr;
                            break;
                        case 24:
                            enumVal = Mist.Common.NetResult.NR_InvalidRewardItemType;
                            break;
                        case 25:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughGold;
                            break;
                        case 26:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughGem;
                            break;
                        case 27:
                            enumVal = Mist.Common.NetResult.NR_RewardStateError;
                            break;
                        case 28:
                            enumVal = Mist.Common.NetResult.NR_InvalidSelectionIndex;
                            break;
                        case 29:
                            enumVal = Mist.Common.NetResult.NR_InvalidStageMode;
                            break;
                        case 30:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughChallengePoint;
                            break;
                        case 31:
                            enumVal = Mist.Common.NetResult.NR_InvalidOccupyItemType;
                            break;
                        case 32:
                            enumVal = Mist.Common.NetResult.NR_InvalidEquipType;
                            break;
                        case 33:
                            enumVal = Mist.Common.NetResult.NR_InvalidItemID;
                            break;
                        case 34:
                            enumVal = Mist.Common.NetResult.NR_InitDBError;
                            break;
                        case 35:
                            enumVal = Mist.Common.NetResult.NR_AlreadyConnectedUser;
                            break;
                        case 36:
                            enumVal = Mist.Common.NetResult.NR_InvalidStageState;
                            break;
                        case 37:
                            enumVal = Mist.Common.NetResult.NR_OccpyPointFull;
                            break;
                        case 38:
                            enumVal = Mist.Common.NetResult.NR_ItemPowerUpExpFull;
                            break;
                        case 39:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughPowerupSton;
                            break;
                        case 40:
                            enumVal = Mist.Common.NetResult.NR_InvalidEnchantID;
                            break;
                        case 41:
                            enumVal = Mist.Common.NetResult.NR_ItemLevelUpExpFull;
                            break;
                        case 42:
                            enumVal = Mist.Common.NetResult.NR_InvalidUpgradeID;
                            break;
                        case 43:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
                            break;
                        case 44:
                            enumVal = Mist.Common.NetResult.NR_MissionFailed;
                            break;
                        case 45:
                            enumVal = Mist.Common.NetResult.NR_NoInServer;
                            break;
                        case 46:
                            enumVal = Mist.Common.NetResult.NR_RequireNickName;
                            break;
                        case 47:
                            enumVal = Mist.Common.NetResult.NR_InvalidNickNameLength;
                            break;
                        case 48:
                            enumVal = Mist.Common.NetResult.NR_DuplicatedNickName;
                            break;
                        case 49:
                            enumVal = Mist.Common.NetResult.NR_InvalidCharacterType;
                            break;
                        case 50:
                            enumVal = Mist.Common.NetResult.NR_DuplicatedCharaterType;
                            break;
                        case 51:
                            enumVal = Mist.Common.NetResult.NR_InvalidUserDBID;
                            break;
                        case 52:
                            enumVal = Mist.Common.NetResult.NR_InvalidActiveSkillID;
                            break;
                        case 53:
                            enumVal = Mist.Common.NetResult.NR_FullActiveSkillLevel;
                            break;
                        case 54:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
                            break;
                        case 55:
                            enumVal = Mist.Common.NetResult.NR_InvalidPassiveSkillID;
                            break;
                        case 56:
                            enumVal = Mist.Common.NetResult.NR_FullPassiveSkillLevel;
                            break;
                        case 57:
                            enumVal = Mist.Common.NetResult.NR_ClientTimeOut;
                            break;
                        case 58:
                            enumVal = Mist.Common.NetResult.NR_NickNameLengthTooShort;
                            break;
                        case 59:
                            enumVal = Mist.Common.NetResult.NR_NickNameLengthTooLong;
                            break;
                        case 60:
                            enumVal = Mist.Common.NetResult.NR_InvalidChatChannel;
                            break;
                        case 61:
                            enumVal = Mist.Common.NetResult.NR_InvalidChangeItemID;
                            break;
                        case 62:
                            enumVal = Mist.Common.NetResult.NR_InvalidMailSerialID;
                            break;
                        case 63:
                            enumVal = Mist.Common.NetResult.NR_InvalidShopItemID;
                            break;
                        case 64:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughPriceValue;
                            break;
                        case 65:
                            enumVal = Mist.Common.NetResult.NR_InvalidVenderType;
                            break;
                        case 66:
                            enumVal = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
                            break;
                        case 67:
                            enumVal = Mist.Common.NetResult.NR_InvalidChallengeType;
                            break;
                        case 68:
                            enumVal = Mist.Common.NetResult.NR_NotFoundTargetInfo;
                            break;
                        case 69:
                            enumVal = Mist.Common.NetResult.NR_NotFoundRankInfo;
                            break;
                        case 70:
                            enumVal = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
                            break;
                        case 71:
                            enumVal = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
                            break;
                        case 72:
                            enumVal = Mist.Common.NetResult.NR_AlreadyInChallengeStage;
                            break;
                        case 73:
                            enumVal = Mist.Common.NetResult.NR_InvalidEndChallengeStage;
                            break;
                        case 74:
                            enumVal = Mist.Common.NetResult.NR_FailCertificateKeyCheck;
                            break;
                        case 75:
                            enumVal = Mist.Common.NetResult.NR_InvalidShopPriceType;
                            break;
                        case 76:
                            enumVal = Mist.Common.NetResult.NR_InvalidShopScriptInfo;
                            break;
                        case 77:
                            enumVal = Mist.Common.NetResult.NR_FailCreateItem;
                            break;
                        case 78:
                            enumVal = Mist.Common.NetResult.NR_InvalidMailStartIdx;
                            break;
                        case 79:
                            enumVal = Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
                            break;
                        case 80:
                            enumVal = Mist.Common.NetResult.NR_NotFoundStartBuffScript;
                            break;
                        case 81:
                            enumVal = Mist.Common.NetResult.NR_InvalidGoodsType;
                            break;
                        case 82:
                            enumVal = Mist.Common.NetResult.NR_NotFoundChallengeStage;
                            break;
                        case 83:
                            enumVal = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
                            break;
                        case 84:
                            enumVal = Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
                            break;
                        case 85:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughTicket;
                            break;
                        case 86:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
                            break;
                        case 87:
                            enumVal = Mist.Common.NetResult.NR_InvalidMetaForceID;
                            break;
                        case 88:
                            enumVal = Mist.Common.NetResult.NR_FullMetaForceLevel;
                            break;
                        case 89:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
                            break;
                        case 90:
                            enumVal = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
                            break;
                        case 91:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughModePoint;
                            break;
                        case 92:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughSweepTicket;
                            break;
                        case 93:
                            enumVal = Mist.Common.NetResult.NR_NotClearStage;
                            break;
                        case 94:
                            enumVal = Mist.Common.NetResult.NR_FailNotCompleteMission;
                            break;
                        case 95:
                            enumVal = Mist.Common.NetResult.NR_NotFoundMissionScript;
                            break;
                        case 96:
                            enumVal = Mist.Common.NetResult.NR_InvalidMissionRewardType;
                            break;
                        case 97:
                            enumVal = Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
                            break;
                        case 98:
                            enumVal = Mist.Common.NetResult.NR_InvalidShopType;
                            break;
                        case 99:
                            enumVal = Mist.Common.NetResult.NR_NotUsableItem;
                            break;
                        case 100:
                            enumVal = Mist.Common.NetResult.NR_GameScriptErr;
                            break;
                        case 101:
                            enumVal = Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
                            break;
                        case 102:
                            enumVal = Mist.Common.NetResult.NR_NM_Session;
                            break;
                        case 103:
                            enumVal = Mist.Common.NetResult.NR_NM_Protocol;
                            break;
                        case 104:
                            enumVal = Mist.Common.NetResult.NR_NM_System;
                            break;
                        case 105:
                            enumVal = Mist.Common.NetResult.NR_NM_InvalidDataFormat;
                            break;
                        case 106:
                            enumVal = Mist.Common.NetResult.NR_NM_NotExistGameToken;
                            break;
                        case 107:
                            enumVal = Mist.Common.NetResult.NR_NM_NotLatestGameToken;
                            break;
                        case 108:
                            enumVal = Mist.Common.NetResult.NR_InvalidTimeContainerID;
                            break;
                        case 109:
                            enumVal = Mist.Common.NetResult.NR_HaveNoItemToConsume;
                            break;
                        case 110:
                            enumVal = Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
                            break;
                        case 111:
                            enumVal = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
                            break;
                        case 112:
                            enumVal = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
                            break;
                        case 113:
                            enumVal = Mist.Common.NetResult.NR_FailedToDefaultBattery;
                            break;
                        case 114:
                            enumVal = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
                            break;
                        case 115:
                            enumVal = Mist.Common.NetResult.NR_AlreadyEnterChannel;
                            break;
                        case 116:
                            enumVal = Mist.Common.NetResult.NR_InvalidChatUser;
                            break;
                        case 117:
                            enumVal = Mist.Common.NetResult.NR_InvalidChannelNumber;
                            break;
                        case 118:
                            enumVal = Mist.Common.NetResult.NR_InvalidGuild;
                            break;
                        case 119:
                            enumVal = Mist.Common.NetResult.NR_BlockPlayer;
                            break;
                        case 120:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughItemExp;
                            break;
                        case 121:
                            enumVal = Mist.Common.NetResult.NR_InvalidAccount;
                            break;
                        case 122:
                            enumVal = Mist.Common.NetResult.NR_DBSaveError;
                            break;
                        case 123:
                            enumVal = Mist.Common.NetResult.NR_FenretoConnectionErr;
                            break;
                        case 124:
                            enumVal = Mist.Common.NetResult.NR_FenreToAuthError;
                            break;
                        case 125:
                            enumVal = Mist.Common.NetResult.NR_ERR_SESSION;
                            break;
                        case 126:
                            enumVal = Mist.Common.NetResult.NR_ERR_PROTOCOL;
                            break;
                        case 127:
                            enumVal = Mist.Common.NetResult.NR_ERR_SYSTEM;
                            break;
                        case 128:
                            enumVal = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
                            break;
                        case 129:
                            enumVal = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
                            break;
                        case 130:
                            enumVal = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
                            break;
                        case 131:
                            enumVal = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
                            break;
                        case 132:
                            enumVal = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
                            break;
                        case 133:
                            enumVal = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
                            break;
                        case 134:
                            enumVal = Mist.Common.NetResult.NR_ERR_TIMEOUT;
                            break;
                        case 135:
                            enumVal = Mist.Common.NetResult.NR_DuplicatedAccount;
                            break;
                        case 136:
                            enumVal = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
                            break;
                        case 137:
                            enumVal = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
                            break;
                        case 138:
                            enumVal = Mist.Common.NetResult.NR_InvalidResourceInfo;
                            break;
                        case 139:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
                            break;
                        case 140:
                            enumVal = Mist.Common.NetResult.NR_OverflowRivivalCount;
                            break;
                        case 141:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
                            break;
                        case 142:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
                            break;
                        case 143:
                            enumVal = Mist.Common.NetResult.NR_FailStageTimeOver;
                            break;
                        case 144:
                            enumVal = Mist.Common.NetResult.NR_InvalidDungeonType;
                            break;
                        case 145:
                            enumVal = Mist.Common.NetResult.NR_NotExistFriend;
                            break;
                        case 146:
                            enumVal = Mist.Common.NetResult.NR_OverflowFriendInviteCount;
                            break;
                        case 147:
                            enumVal = Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
                            break;
                        case 148:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
                            break;
                        case 149:
                            enumVal = Mist.Common.NetResult.NR_OverflowFriendCount;
                            break;
                        case 150:
                            enumVal = Mist.Common.NetResult.NR_OverflowTargetFriendCount;
                            break;
                        case 151:
                            enumVal = Mist.Common.NetResult.NR_LoginError;
                            break;
                        case 152:
                            enumVal = Mist.Common.NetResult.NR_InvisibleShopItem;
                            break;
                        case 153:
                            enumVal = Mist.Common.NetResult.NR_InvalidShopSequence;
                            break;
                        case 154:
                            enumVal = Mist.Common.NetResult.NR_AlreadyLoadedShopData;
                            break;
                        case 155:
                            enumVal = Mist.Common.NetResult.NR_UnusableNickName;
                            break;
                        case 156:
                            enumVal = Mist.Common.NetResult.NR_ContentsSwitchOff;
                            break;
                        case 157:
                            enumVal = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
                            break;
                        case 158:
                            enumVal = Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
                            break;
                        case 159:
                            enumVal = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
                            break;
                        case 160:
                            enumVal = Mist.Common.NetResult.NR_GameServerIsFull;
                            break;
                        case 161:
                            enumVal = Mist.Common.NetResult.NR_InvalidParam;
                            break;
                        case 162:
                            enumVal = Mist.Common.NetResult.NR_InvalidSellType;
                            break;
                        case 163:
                            enumVal = Mist.Common.NetResult.NR_InventoryIsFull;
                            break;
                        case 164:
                            enumVal = Mist.Common.NetResult.NR_OverPackageLimitCount;
                            break;
                        case 165:
                            enumVal = Mist.Common.NetResult.NR_NoMorePurchase;
                            break;
                        case 166:
                            enumVal = Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
                            break;
                        case 167:
                            enumVal = Mist.Common.NetResult.NR_ReconnectInSameSession;
                            break;
                        case 168:
                            enumVal = Mist.Common.NetResult.NR_InvalidPortraitID;
                            break;
                        case 169:
                            enumVal = Mist.Common.NetResult.NR_InvalidAppVersion;
                            break;
                        case 170:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughActUpResource;
                            break;
                        case 171:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
                            break;
                        case 172:
                            enumVal = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
                            break;
                        case 173:
                            enumVal = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
                            break;
                        case 174:
                            enumVal = Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
                            break;
                        case 175:
                            enumVal = Mist.Common.NetResult.NR_InvalidPlatformQuestID;
                            break;
                        case 176:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughTeamLevel;
                            break;
                        case 177:
                            enumVal = Mist.Common.NetResult.NR_NotClearedPrevStage;
                            break;
                        case 178:
                            enumVal = Mist.Common.NetResult.NR_ServerChecking;
                            break;
                        case 179:
                            enumVal = Mist.Common.NetResult.NR_RedisConnectError;
                            break;
                        case 180:
                            enumVal = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
                            break;
                        case 181:
                            enumVal = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
                            break;
                        case 182:
                            enumVal = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
                            break;
                        case 183:
                            enumVal = Mist.Common.NetResult.NR_FullChatChannel;
                            break;
                        case 184:
                            // 184 is the highest wire value this table accepts. Anything above it,
                            // and any negative number, goes to the default branch.
                            enumVal = Mist.Common.NetResult.NR_DoReboot;
                            break;
                        default:
                            // ThrowEnumException raises an exception naming NetResult and the raw
                            // number. Decoding of the whole message stops there, and value.res
                            // keeps whatever it held before.
                            source.ThrowEnumException(typeof(Mist.Common.NetResult), rawResult);
                            break;
                    }
                    // The mapped result is written only here, after the inner switch. If field 1
                    // appears more than once, each occurrence overwrites the previous one, so the
                    // last one on the wire wins.
                    value.res = enumVal;
                    // continue goes back to the header loop. The break statements above only leave
                    // the inner switch over rawResult, not the loop.
                    continue;
                case 2:
                    if (value == null) { value = new Mist.Common.S2C_LevelUp_MetaForce(); ProtoReader.NoteObject(value, source); }
                    // Read as a 64-bit varint to match the long member. A 32-bit read here would
                    // misread serials larger than the int range.
                    value.Target_MetaForceSerial = source.ReadInt64();
                    continue;
                case 3:
                    if (value == null) { value = new Mist.Common.S2C_LevelUp_MetaForce(); ProtoReader.NoteObject(value, source); }
                    // Level and experience are plain int32 varints, so a repeated field 3 or 4
                    // simply replaces the earlier value.
                    value.metaforcelevel = source.ReadInt32();
                    continue;
                case 4:
                    if (value == null) { value = new Mist.Common.S2C_LevelUp_MetaForce(); ProtoReader.NoteObject(value, source); }
                    value.metaforceexp = source.ReadInt32();
                    continue;
                case 5:
                    if (value == null) { value = new Mist.Common.S2C_LevelUp_MetaForce(); ProtoReader.NoteObject(value, source); }
                    // The current consume_infos is passed to the nested Read so that its content
                    // is merged into the existing object. When the member is null, the nested Read
                    // creates a new one instead.
                    Mist.Common.ConsumedItemInfoArgs consume_infos = value.consume_infos;
                    // StartSubItem reads the length prefix and limits the reader to the nested
                    // message's bytes. The nested Read therefore stops at its own end, and
                    // EndSubItem then checks that the nested data was fully consumed and restores
                    // the outer limit. The token must be passed back to EndSubItem for the same
                    // reader.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    Mist.Common.ConsumedItemInfoArgs newconsume_infos = Read(consume_infos, source);
                    ProtoReader.EndSubItem(token, source);
                    Mist.Common.ConsumedItemInfoArgs oldconsume_infos = newconsume_infos;
                    // The member is replaced only when the nested Read returned an object. A null
                    // result leaves the existing consume_infos as it was.
                    if (oldconsume_infos != null)
                    {
                        value.consume_infos = oldconsume_infos;
                    }
                    continue;
                default:
                    if (value == null) { value = new Mist.Common.S2C_LevelUp_MetaForce(); ProtoReader.NoteObject(value, source); }
                    // AppendExtensionData stores the unknown field's raw data on the object's
                    // extension data instead of dropping it. A Write that calls
                    // ProtoWriter.AppendExtensionData can then emit it again.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // A message with no fields at all, even a zero-length one, still yields a new, registered
        // object rather than null. Callers can rely on a non-null result.
        if (value == null) { value = new Mist.Common.S2C_LevelUp_MetaForce(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes S2C_AppendItem as repeated field 1. Each ItemInfoArgs becomes its own
    /// length-delimited sub-message with its own field header, so the list is not packed. A null
    /// list writes no field-1 data, and an empty list writes nothing either.
    /// </summary>
    private static void Write(Mist.Common.S2C_AppendItem value, ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived object would carry members this writer knows
        // nothing about, so it is rejected with an exception before any bytes are written.
        if (value.GetType() != typeof(Mist.Common.S2C_AppendItem)) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_AppendItem), value.GetType());
        if (((List<Mist.Common.ItemInfoArgs>)value.items) != null)
        {
            foreach (Mist.Common.ItemInfoArgs model1 in (List<Mist.Common.ItemInfoArgs>)value.items)
            {
                // WireType.String is protobuf's length-delimited wire type and is used for nested
                // messages as well as strings. For field 1 it produces the header byte 0x0A, which
                // is (1 << 3) | 2.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem reserves room for the length prefix of this element. EndSubItem
                // goes back and fills in the length once the nested Write has emitted the
                // element's body, so the two calls must surround exactly one element.
                SubItemToken token1 = ProtoWriter.StartSubItem(model1, dest);
                Write(model1, dest);
                ProtoWriter.EndSubItem(token1, dest);
            }
        }
        // Unknown fields kept on the object when it was read are written back after the known
        // fields. A message read and then written again therefore keeps data this code does not
        // itself decode.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads S2C_AppendItem, whose only known field is the repeated item message in field 1. It
    /// follows the same lazy creation and extension-data handling as the other Read methods in this
    /// class.
    /// </summary>
    private static Mist.Common.S2C_AppendItem Read(Mist.Common.S2C_AppendItem value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { value = new Mist.Common.S2C_AppendItem(); ProtoReader.NoteObject(value, source); }
                    List<Mist.Common.ItemInfoArgs> items = value.items;
                    if (items == null)
                    {
                        items = new List<Mist.Common.ItemInfoArgs>();
                    }
                    // The current field number is kept so that TryReadFieldHeader below can keep
                    // consuming headers for as long as the next one is also field 1. A run of
                    // consecutive items is then read within one pass of this case.
                    int fieldNum = source.FieldNumber;
                    do
                    {
                        List<Mist.Common.ItemInfoArgs> newitems = items;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Null is passed so that every element is decoded into a new ItemInfoArgs
                        // rather than merged into an existing one. Two items on the wire therefore
                        // always become two separate list entries.
                        Mist.Common.ItemInfoArgs obj = Read((Mist.Common.ItemInfoArgs)null, source);
                        // Each element's token is closed before the next header is tried, because
                        // TryReadFieldHeader has to see the outer message's bytes, not the
                        // element's.
                        ProtoReader.EndSubItem(token, source);
                        newitems.Add(obj);
                    } while (source.TryReadFieldHeader(fieldNum));
                    continue;
                default:
                    if (value == null) { value = new Mist.Common.S2C_AppendItem(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null) { value = new Mist.Common.S2C_AppendItem(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Encodes S2C_UpdateItem exactly as S2C_AppendItem is encoded above. Each item is written as a
    /// length-delimited field-1 sub-message, followed by any stored extension data. The two
    /// messages are identical on the wire, so only the surrounding message type tells them apart.
    /// </summary>
    private static void Write(Mist.Common.S2C_UpdateItem value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(Mist.Common.S2C_UpdateItem)) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_UpdateItem), value.GetType());
        if (((List<Mist.Common.ItemInfoArgs>)value.items) != null)
        {
            foreach (Mist.Common.ItemInfoArgs model1 in (List<Mist.Common.ItemInfoArgs>)value.items)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                SubItemToken token1 = ProtoWriter.StartSubItem(model1, dest);
                Write(model1, dest);
                ProtoWriter.EndSubItem(token1, dest);
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Mirrors the S2C_AppendItem reader: runs of consecutive field-1 headers are read as new
    /// ItemInfoArgs elements, other fields go to extension data, and an empty message still returns
    /// a new object.
    /// </summary>
    private static Mist.Common.S2C_UpdateItem Read(Mist.Common.S2C_UpdateItem value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { value = new Mist.Common.S2C_UpdateItem(); ProtoReader.NoteObject(value, source); }
                    List<Mist.Common.ItemInfoArgs> items = value.items;
                    if (items == null)
                    {
                        items = new List<Mist.Common.ItemInfoArgs>();
                    }
                    int fieldNum = source.FieldNumber;
                    do
                    {
                        List<Mist.Common.ItemInfoArgs> newitems = items;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        Mist.Common.ItemInfoArgs obj = Read((Mist.Common.ItemInfoArgs)null, source);
                        ProtoReader.EndSubItem(token, source);
                        newitems.Add(obj);
                    } while (source.TryReadFieldHeader(fieldNum));
                    continue;
                default:
                    if (value == null) { value = new Mist.Common.S2C_UpdateItem(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null) { value = new Mist.Common.S2C_UpdateItem(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes PlayerAsset as two int32 varint fields. Both are written every time, even when they
    /// are zero, so the output always contains fields 1 and 2. For example, price_type 3 and
    /// price_value 300 produce the bytes 0x08 0x03 0x10 0xAC 0x02. The header bytes are (1 &lt;&lt;
    /// 3) | 0 and (2 &lt;&lt; 3) | 0, and 300 takes two varint bytes.
    /// </summary>
    private static void Write(Mist.Common.PlayerAsset value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(Mist.Common.PlayerAsset)) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.PlayerAsset), value.GetType());

        int num1 = value.price_type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // WriteInt32 uses the standard protobuf int32 encoding. A negative value is sign-extended
        // and always takes ten bytes on the wire, while values from 0 to 127 fit in one byte.
        ProtoWriter.WriteInt32(num1, dest);

        int num2 = value.price_value;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);

        // Extension data is written after fields 1 and 2. Field order here follows the order of
        // the calls above, not the field numbers stored in the extension data.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads PlayerAsset. Fields 1 and 2 set price_type and price_value. If either field appears
    /// more than once, the last value wins. A field missing from the wire leaves the member
    /// unchanged on a passed-in object, or at its default on a newly created one.
    /// </summary>
    private static Mist.Common.PlayerAsset Read(Mist.Common.PlayerAsset value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // The local variable is shared by both cases only as a temporary holder. Each case
            // reads into it and stores it at once, so no value carries over between fields.
            int num;
            switch (field)
            {
                case 1:
                    if (value == null) { value = new Mist.Common.PlayerAsset(); ProtoReader.NoteObject(value, source); }
                    num = source.ReadInt32();
                    value.price_type = num;
                    continue;
                case 2:
                    if (value == null) { value = new Mist.Common.PlayerAsset(); ProtoReader.NoteObject(value, source); }
                    num = source.ReadInt32();
                    value.price_value = num;
                    continue;
                default:
                    // Any field other than 1 or 2 is kept as extension data. This way a newer
                    // PlayerAsset layout that this code does not decode can still be passed
                    // through Write without losing data.
                    if (value == null) { value = new Mist.Common.PlayerAsset(); ProtoReader.NoteObject(value, source); }
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // A zero-length PlayerAsset still produces a registered object whose two prices are at
        // their defaults, never a null result.
        if (value == null) { value = new Mist.Common.PlayerAsset(); ProtoReader.NoteObject(value, source); }
        return value;
    }
}
