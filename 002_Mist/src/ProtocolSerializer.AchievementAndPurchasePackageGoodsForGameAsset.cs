/*
 * Holds ProtocolSerializer's typed routines for two messages: a reader for the S2C_Achievement
 * reply, and a writer and reader for the C2S_PurchasePackageGoodsForGameAsset request. Each reader
 * loops over field headers until the message ends. It creates its object on the first field,
 * registers it with NoteObject, stores known fields by number and pushes unknown ones into the
 * object's extension data. The writer emits its fields in tag order and then that extension data,
 * so an object read by one routine keeps every field when written by the other. The reply's res
 * field passes through a fixed table from numbers to NetResult members.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Fills obj from source and creates it when the caller passes null. A non-null obj is read
    /// into in place, so fields absent from the stream keep the values they already had. A field
    /// that appears more than once ends with the last value read.
    /// </summary>
    private static Mist.Common.S2C_Achievement Read(Mist.Common.S2C_Achievement obj, ProtoReader source)
    {
        // Declared outside the loop and starting at the enum's default. It is copied to obj.res
        // only after one of the cases below has set it.
        Mist.Common.NetResult typed_result = default(Mist.Common.NetResult);
        // Holds the field number of the last header read. The reader keeps the matching wire type
        // itself, and the Read calls in each case depend on it.
        int num;
        // ReadFieldHeader returns 0 at the end of this message, which ends the loop. Fields may
        // arrive in any order, so each one is handled on its own.
        while((num = source.ReadFieldHeader()) > 0)
        {
            // Fields 1 to 3 are res, result_code and result_msg. Every other field number lands in
            // the default branch.
            switch(num)
            {
                case 1:
                    // The instance is created on the first field of any kind and registered with
                    // NoteObject before any value is read into it. The same guard repeats in every
                    // branch so that whichever field comes first creates it.
                    if(obj == null)
                    {
                        // A new object is made only in these guards, so an obj the caller passed
                        // in is never replaced, only updated.
                        obj = new Mist.Common.S2C_Achievement();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Read as a signed 32-bit number before mapping, so a negative wire value
                    // falls through to the default branch.
                    int raw_result = source.ReadInt32();
                    // Wire numbers are translated one by one through this table rather than cast
                    // to the enum. A result code the server starts sending needs its own case here
                    // before this reader accepts it. The accepted numbers run 1 to 184 with 8
                    // skipped.
                    switch(raw_result)
                    {
                        // Trace: the bytes 08 01 are the header 0x08 (field 1, varint) followed by
                        // the value 1, so raw_result is 1 and typed_result becomes NR_OK.
                        case 1:
                            typed_result = Mist.Common.NetResult.NR_OK;
                            break;
                        // The bytes 08 02 give raw_result 2 and NR_Error. Each case only sets
                        // typed_result; obj.res is assigned once, after this switch.
                        case 2:
                            typed_result = Mist.Common.NetResult.NR_Error;
                            break;
                        case 3:
                            typed_result = Mist.Common.NetResult.NR_InvalidItem;
                            break;
                        case 4:
                            typed_result = Mist.Common.NetResult.NR_InvalidPlayerID;
                            break;
                        case 5:
                            typed_result = Mist.Common.NetResult.NR_InvalidSecurityKey;
                            break;
                        case 6:
                            typed_result = Mist.Common.NetResult.NR_InvalidCharacter;
                            break;
                        case 7:
                            typed_result = Mist.Common.NetResult.NR_AlreadyFriend;
                            break;
                        case 9:
                            typed_result = Mist.Common.NetResult.NR_OverPendingCount;
                            break;
                        case 10:
                            typed_result = Mist.Common.NetResult.NR_InvalidFriendID;
                            break;
                        case 11:
                            typed_result = Mist.Common.NetResult.NR_InvalidStageID;
                            break;
                        case 12:
                            typed_result = Mist.Common.NetResult.NR_OverStageClearCount;
                            break;
                        case 13:
                            typed_result = Mist.Common.NetResult.NR_NoMoreStage;
                            break;
                        case 14:
                            typed_result = Mist.Common.NetResult.NR_InvalidNextStageID;
                            break;
                        case 15:
                            typed_result = Mist.Common.NetResult.NR_InvalidEndGameUser;
                            break;
                        case 16:
                            typed_result = Mist.Common.NetResult.NR_InvalidCertificateKey;
                            break;
                        case 17:
                            typed_result = Mist.Common.NetResult.NR_InvalidStageClearTime;
                            break;
                        case 18:
                            typed_result = Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
                            break;
                        case 19:
                            typed_result = Mist.Common.NetResult.NR_AlreadyGameStageIn;
                            break;
                        case 20:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughBattery;
                            break;
                        case 21:
                            typed_result = Mist.Common.NetResult.NR_ServerSystemErr;
                            break;
                        case 22:
                            typed_result = Mist.Common.NetResult.NR_ServerDropItemErr;
                            break;
                        case 23:
                            typed_result = Mist.Common.NetResult.NR_ServerFindDropErr;
                            break;
                        // Trace: 08 18 carries 0x18, which is 24, so this case sets
                        // NR_InvalidRewardItemType.
                        case 24:
                            typed_result = Mist.Common.NetResult.NR_InvalidRewardItemType;
                            break;
                        case 25:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughGold;
                            break;
                        case 26:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughGem;
                            break;
                        case 27:
                            typed_result = Mist.Common.NetResult.NR_RewardStateError;
                            break;
                        case 28:
                            typed_result = Mist.Common.NetResult.NR_InvalidSelectionIndex;
                            break;
                        case 29:
                            typed_result = Mist.Common.NetResult.NR_InvalidStageMode;
                            break;
                        case 30:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughChallengePoint;
                            break;
                        case 31:
                            typed_result = Mist.Common.NetResult.NR_InvalidOccupyItemType;
                            break;
                        case 32:
                            typed_result = Mist.Common.NetResult.NR_InvalidEquipType;
                            break;
                        case 33:
                            typed_result = Mist.Common.NetResult.NR_InvalidItemID;
                            break;
                        case 34:
                            typed_result = Mist.Common.NetResult.NR_InitDBError;
                            break;
                        case 35:
                            typed_result = Mist.Common.NetResult.NR_AlreadyConnectedUser;
                            break;
                        case 36:
                            typed_result = Mist.Common.NetResult.NR_InvalidStageState;
                            break;
                        case 37:
                            typed_result = Mist.Common.NetResult.NR_OccpyPointFull;
                            break;
                        case 38:
                            typed_result = Mist.Common.NetResult.NR_ItemPowerUpExpFull;
                            break;
                        case 39:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughPowerupSton;
                            break;
                        case 40:
                            typed_result = Mist.Common.NetResult.NR_InvalidEnchantID;
                            break;
                        case 41:
                            typed_result = Mist.Common.NetResult.NR_ItemLevelUpExpFull;
                            break;
                        case 42:
                            typed_result = Mist.Common.NetResult.NR_InvalidUpgradeID;
                            break;
                        case 43:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
                            break;
                        case 44:
                            typed_result = Mist.Common.NetResult.NR_MissionFailed;
                            break;
                        case 45:
                            typed_result = Mist.Common.NetResult.NR_NoInServer;
                            break;
                        case 46:
                            typed_result = Mist.Common.NetResult.NR_RequireNickName;
                            break;
                        case 47:
                            typed_result = Mist.Common.NetResult.NR_InvalidNickNameLength;
                            break;
                        case 48:
                            typed_result = Mist.Common.NetResult.NR_DuplicatedNickName;
                            break;
                        case 49:
                            typed_result = Mist.Common.NetResult.NR_InvalidCharacterType;
                            break;
                        case 50:
                            typed_result = Mist.Common.NetResult.NR_DuplicatedCharaterType;
                            break;
                        case 51:
                            typed_result = Mist.Common.NetResult.NR_InvalidUserDBID;
                            break;
                        case 52:
                            typed_result = Mist.Common.NetResult.NR_InvalidActiveSkillID;
                            break;
                        case 53:
                            typed_result = Mist.Common.NetResult.NR_FullActiveSkillLevel;
                            break;
                        case 54:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
                            break;
                        case 55:
                            typed_result = Mist.Common.NetResult.NR_InvalidPassiveSkillID;
                            break;
                        case 56:
                            typed_result = Mist.Common.NetResult.NR_FullPassiveSkillLevel;
                            break;
                        case 57:
                            typed_result = Mist.Common.NetResult.NR_ClientTimeOut;
                            break;
                        case 58:
                            typed_result = Mist.Common.NetResult.NR_NickNameLengthTooShort;
                            break;
                        case 59:
                            typed_result = Mist.Common.NetResult.NR_NickNameLengthTooLong;
                            break;
                        case 60:
                            typed_result = Mist.Common.NetResult.NR_InvalidChatChannel;
                            break;
                        case 61:
                            typed_result = Mist.Common.NetResult.NR_InvalidChangeItemID;
                            break;
                        case 62:
                            typed_result = Mist.Common.NetResult.NR_InvalidMailSerialID;
                            break;
                        case 63:
                            typed_result = Mist.Common.NetResult.NR_InvalidShopItemID;
                            break;
                        case 64:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughPriceValue;
                            break;
                        case 65:
                            typed_result = Mist.Common.NetResult.NR_InvalidVenderType;
                            break;
                        case 66:
                            typed_result = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
                            break;
                        case 67:
                            typed_result = Mist.Common.NetResult.NR_InvalidChallengeType;
                            break;
                        case 68:
                            typed_result = Mist.Common.NetResult.NR_NotFoundTargetInfo;
                            break;
                        case 69:
                            typed_result = Mist.Common.NetResult.NR_NotFoundRankInfo;
                            break;
                        case 70:
                            typed_result = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
                            break;
                        case 71:
                            typed_result = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
                            break;
                        case 72:
                            typed_result = Mist.Common.NetResult.NR_AlreadyInChallengeStage;
                            break;
                        case 73:
                            typed_result = Mist.Common.NetResult.NR_InvalidEndChallengeStage;
                            break;
                        case 74:
                            typed_result = Mist.Common.NetResult.NR_FailCertificateKeyCheck;
                            break;
                        case 75:
                            typed_result = Mist.Common.NetResult.NR_InvalidShopPriceType;
                            break;
                        case 76:
                            typed_result = Mist.Common.NetResult.NR_InvalidShopScriptInfo;
                            break;
                        case 77:
                            typed_result = Mist.Common.NetResult.NR_FailCreateItem;
                            break;
                        case 78:
                            typed_result = Mist.Common.NetResult.NR_InvalidMailStartIdx;
                            break;
                        case 79:
                            typed_result = Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
                            break;
                        case 80:
                            typed_result = Mist.Common.NetResult.NR_NotFoundStartBuffScript;
                            break;
                        case 81:
                            typed_result = Mist.Common.NetResult.NR_InvalidGoodsType;
                            break;
                        case 82:
                            typed_result = Mist.Common.NetResult.NR_NotFoundChallengeStage;
                            break;
                        case 83:
                            typed_result = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
                            break;
                        case 84:
                            typed_result = Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
                            break;
                        case 85:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughTicket;
                            break;
                        case 86:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
                            break;
                        case 87:
                            typed_result = Mist.Common.NetResult.NR_InvalidMetaForceID;
                            break;
                        case 88:
                            typed_result = Mist.Common.NetResult.NR_FullMetaForceLevel;
                            break;
                        case 89:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
                            break;
                        case 90:
                            typed_result = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
                            break;
                        case 91:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughModePoint;
                            break;
                        case 92:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughSweepTicket;
                            break;
                        case 93:
                            typed_result = Mist.Common.NetResult.NR_NotClearStage;
                            break;
                        case 94:
                            typed_result = Mist.Common.NetResult.NR_FailNotCompleteMission;
                            break;
                        case 95:
                            typed_result = Mist.Common.NetResult.NR_NotFoundMissionScript;
                            break;
                        case 96:
                            typed_result = Mist.Common.NetResult.NR_InvalidMissionRewardType;
                            break;
                        case 97:
                            typed_result = Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
                            break;
                        case 98:
                            typed_result = Mist.Common.NetResult.NR_InvalidShopType;
                            break;
                        case 99:
                            typed_result = Mist.Common.NetResult.NR_NotUsableItem;
                            break;
                        case 100:
                            typed_result = Mist.Common.NetResult.NR_GameScriptErr;
                            break;
                        case 101:
                            typed_result = Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
                            break;
                        // Cases 102 to 107 map to the NR_NM_ members, and cases 125 to 130 map to
                        // NR_ERR_ members with parallel names. The two groups are kept apart, so
                        // each number keeps its own member.
                        case 102:
                            typed_result = Mist.Common.NetResult.NR_NM_Session;
                            break;
                        case 103:
                            typed_result = Mist.Common.NetResult.NR_NM_Protocol;
                            break;
                        case 104:
                            typed_result = Mist.Common.NetResult.NR_NM_System;
                            break;
                        case 105:
                            typed_result = Mist.Common.NetResult.NR_NM_InvalidDataFormat;
                            break;
                        case 106:
                            typed_result = Mist.Common.NetResult.NR_NM_NotExistGameToken;
                            break;
                        case 107:
                            typed_result = Mist.Common.NetResult.NR_NM_NotLatestGameToken;
                            break;
                        case 108:
                            typed_result = Mist.Common.NetResult.NR_InvalidTimeContainerID;
                            break;
                        case 109:
                            typed_result = Mist.Common.NetResult.NR_HaveNoItemToConsume;
                            break;
                        case 110:
                            typed_result = Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
                            break;
                        case 111:
                            typed_result = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
                            break;
                        case 112:
                            typed_result = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
                            break;
                        case 113:
                            typed_result = Mist.Common.NetResult.NR_FailedToDefaultBattery;
                            break;
                        case 114:
                            typed_result = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
                            break;
                        case 115:
                            typed_result = Mist.Common.NetResult.NR_AlreadyEnterChannel;
                            break;
                        case 116:
                            typed_result = Mist.Common.NetResult.NR_InvalidChatUser;
                            break;
                        case 117:
                            typed_result = Mist.Common.NetResult.NR_InvalidChannelNumber;
                            break;
                        case 118:
                            typed_result = Mist.Common.NetResult.NR_InvalidGuild;
                            break;
                        case 119:
                            typed_result = Mist.Common.NetResult.NR_BlockPlayer;
                            break;
                        case 120:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughItemExp;
                            break;
                        case 121:
                            typed_result = Mist.Common.NetResult.NR_InvalidAccount;
                            break;
                        case 122:
                            typed_result = Mist.Common.NetResult.NR_DBSaveError;
                            break;
                        case 123:
                            typed_result = Mist.Common.NetResult.NR_FenretoConnectionErr;
                            break;
                        case 124:
                            typed_result = Mist.Common.NetResult.NR_FenreToAuthError;
                            break;
                        case 125:
                            typed_result = Mist.Common.NetResult.NR_ERR_SESSION;
                            break;
                        case 126:
                            typed_result = Mist.Common.NetResult.NR_ERR_PROTOCOL;
                            break;
                        // 127 is the largest code that fits in one varint byte, so it arrives as
                        // 08 7F.
                        case 127:
                            typed_result = Mist.Common.NetResult.NR_ERR_SYSTEM;
                            break;
                        // From 128 upward, each result code takes two varint bytes after the 08
                        // header. 128 itself arrives as 08 80 01.
                        case 128:
                            typed_result = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
                            break;
                        case 129:
                            typed_result = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
                            break;
                        case 130:
                            typed_result = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
                            break;
                        // Cases 131 to 134 continue the NR_ERR_ group and have no NR_NM_
                        // counterpart among 102 to 107.
                        case 131:
                            typed_result = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
                            break;
                        case 132:
                            typed_result = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
                            break;
                        case 133:
                            typed_result = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
                            break;
                        case 134:
                            typed_result = Mist.Common.NetResult.NR_ERR_TIMEOUT;
                            break;
                        case 135:
                            typed_result = Mist.Common.NetResult.NR_DuplicatedAccount;
                            break;
                        case 136:
                            typed_result = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
                            break;
                        case 137:
                            typed_result = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
                            break;
                        case 138:
                            typed_result = Mist.Common.NetResult.NR_InvalidResourceInfo;
                            break;
                        case 139:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
                            break;
                        case 140:
                            typed_result = Mist.Common.NetResult.NR_OverflowRivivalCount;
                            break;
                        case 141:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
                            break;
                        case 142:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
                            break;
                        case 143:
                            typed_result = Mist.Common.NetResult.NR_FailStageTimeOver;
                            break;
                        case 144:
                            typed_result = Mist.Common.NetResult.NR_InvalidDungeonType;
                            break;
                        case 145:
                            typed_result = Mist.Common.NetResult.NR_NotExistFriend;
                            break;
                        case 146:
                            typed_result = Mist.Common.NetResult.NR_OverflowFriendInviteCount;
                            break;
                        case 147:
                            typed_result = Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
                            break;
                        case 148:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
                            break;
                        case 149:
                            typed_result = Mist.Common.NetResult.NR_OverflowFriendCount;
                            break;
                        case 150:
                            typed_result = Mist.Common.NetResult.NR_OverflowTargetFriendCount;
                            break;
                        case 151:
                            typed_result = Mist.Common.NetResult.NR_LoginError;
                            break;
                        case 152:
                            typed_result = Mist.Common.NetResult.NR_InvisibleShopItem;
                            break;
                        case 153:
                            typed_result = Mist.Common.NetResult.NR_InvalidShopSequence;
                            break;
                        case 154:
                            typed_result = Mist.Common.NetResult.NR_AlreadyLoadedShopData;
                            break;
                        case 155:
                            typed_result = Mist.Common.NetResult.NR_UnusableNickName;
                            break;
                        case 156:
                            typed_result = Mist.Common.NetResult.NR_ContentsSwitchOff;
                            break;
                        case 157:
                            typed_result = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
                            break;
                        case 158:
                            typed_result = Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
                            break;
                        case 159:
                            typed_result = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
                            break;
                        case 160:
                            typed_result = Mist.Common.NetResult.NR_GameServerIsFull;
                            break;
                        case 161:
                            typed_result = Mist.Common.NetResult.NR_InvalidParam;
                            break;
                        case 162:
                            typed_result = Mist.Common.NetResult.NR_InvalidSellType;
                            break;
                        case 163:
                            typed_result = Mist.Common.NetResult.NR_InventoryIsFull;
                            break;
                        case 164:
                            typed_result = Mist.Common.NetResult.NR_OverPackageLimitCount;
                            break;
                        case 165:
                            typed_result = Mist.Common.NetResult.NR_NoMorePurchase;
                            break;
                        case 166:
                            typed_result = Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
                            break;
                        case 167:
                            typed_result = Mist.Common.NetResult.NR_ReconnectInSameSession;
                            break;
                        case 168:
                            typed_result = Mist.Common.NetResult.NR_InvalidPortraitID;
                            break;
                        case 169:
                            typed_result = Mist.Common.NetResult.NR_InvalidAppVersion;
                            break;
                        case 170:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughActUpResource;
                            break;
                        case 171:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
                            break;
                        case 172:
                            typed_result = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
                            break;
                        case 173:
                            typed_result = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
                            break;
                        case 174:
                            typed_result = Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
                            break;
                        case 175:
                            typed_result = Mist.Common.NetResult.NR_InvalidPlatformQuestID;
                            break;
                        case 176:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughTeamLevel;
                            break;
                        case 177:
                            typed_result = Mist.Common.NetResult.NR_NotClearedPrevStage;
                            break;
                        case 178:
                            typed_result = Mist.Common.NetResult.NR_ServerChecking;
                            break;
                        case 179:
                            typed_result = Mist.Common.NetResult.NR_RedisConnectError;
                            break;
                        case 180:
                            typed_result = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
                            break;
                        case 181:
                            typed_result = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
                            break;
                        case 182:
                            typed_result = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
                            break;
                        case 183:
                            typed_result = Mist.Common.NetResult.NR_FullChatChannel;
                            break;
                        // Trace of the highest accepted value: 184 arrives as 08 B8 01 and sets
                        // NR_DoReboot. 185, sent as 08 B9 01, goes to the default branch.
                        case 184:
                            typed_result = Mist.Common.NetResult.NR_DoReboot;
                            break;
                        default:
                            // Any wire value with no case above, such as 0, 8, a negative number
                            // or anything past 184, goes to ThrowEnumException. One unknown result
                            // code therefore makes the whole message fail to read instead of being
                            // stored.
                            source.ThrowEnumException(typeof(Mist.Common.NetResult), raw_result);
                            // C# requires every case to end in a jump, so a break follows the
                            // call.
                            break;
                    }
                    // If field 1 arrives twice, the later code replaces the earlier one.
                    obj.res = typed_result;
                    // Goes straight back to ReadFieldHeader for the next field. Every case ends
                    // this way, so no code runs after the switch inside the loop.
                    continue;
                // Field 2, result_code, is independent of res. A reply may carry any pair, and
                // this reader derives neither from the other.
                case 2:
                    if(obj == null)
                    {
                        // Same creation as in case 1. Without it, a message whose first field is 2
                        // would write into a null obj.
                        obj = new Mist.Common.S2C_Achievement();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Field 2 is read as unsigned 32-bit, so result_code holds 0 to 4294967295 and
                    // never a negative number.
                    obj.result_code = source.ReadUInt32();
                    continue;
                case 3:
                    if(obj == null)
                    {
                        obj = new Mist.Common.S2C_Achievement();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Holds the string so it can be tested for null before it touches obj.
                    string __result_msg;
                    // A null read leaves any earlier result_msg in place instead of clearing it.
                    if((__result_msg = source.ReadString()) != null)
                    {
                        // An empty string is not null, so an empty message text still replaces an
                        // earlier result_msg.
                        obj.result_msg = __result_msg;
                    }
                    continue;
                // Taken for any field number other than 1 to 3. The object is still created first,
                // so the extension data has an owner to attach to.
                default:
                    if(obj == null)
                    {
                        obj = new Mist.Common.S2C_Achievement();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Field numbers this reader does not know are kept on obj as extension data
                    // rather than dropped, so an extra field does not stop the read.
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // An empty message still yields a new instance, so this method never returns null.
        if(obj == null)
        {
            obj = new Mist.Common.S2C_Achievement();
            ProtoReader.NoteObject(obj, source);
        }
        // The caller gets back the instance it passed in, updated, or else the one created in this
        // method.
        return obj;
    }

    /// <summary>
    /// Writes both ids unconditionally, so a value of 0 is still sent on the wire rather than left
    /// out.
    /// </summary>
    private static void Write(Mist.Common.C2S_PurchasePackageGoodsForGameAsset obj, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass is refused because only the two fields below
        // are written and anything it adds would not reach the wire.
        if(obj.GetType() != typeof(Mist.Common.C2S_PurchasePackageGoodsForGameAsset)) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_PurchasePackageGoodsForGameAsset), obj.GetType());
        // Copied into a local before the header is written. The header has to come first because
        // WriteInt32 encodes according to the wire type that WriteFieldHeader just set.
        int __package_shop_id = obj.package_shop_id;
        // Field 1 as a varint has the header byte (1 << 3) | 0 = 0x08. For example,
        // package_shop_id = 3 goes out as 08 03 and 300 as 08 AC 02. A negative id is
        // sign-extended and takes ten bytes after the header.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Trace: package_shop_id = 127 fits in one varint byte (08 7F), while 128 needs two (08 80
        // 01).
        ProtoWriter.WriteInt32(__package_shop_id, dest);
        // Field 2 always follows field 1 in this writer's output.
        int __package_id = obj.package_id;
        // Field 2 has the header byte (2 << 3) | 0 = 0x10, so package_id = 5 goes out as 10 05.
        // The reader below accepts the two fields in either order.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // With package_shop_id 3 and package_id 5 the body is 08 03 10 05, four bytes before any
        // extension data.
        ProtoWriter.WriteInt32(__package_id, dest);
        // Extension data kept from an earlier read of this object is written after the known
        // fields, so unknown fields survive a read followed by a resend.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirror of the writer above, with field 1 as package_shop_id and field 2 as package_id. It
    /// follows the same merge rules as the reply reader: a passed-in obj is updated in place and a
    /// repeated field keeps its last value.
    /// </summary>
    private static Mist.Common.C2S_PurchasePackageGoodsForGameAsset Read(Mist.Common.C2S_PurchasePackageGoodsForGameAsset obj, ProtoReader source)
    {
        // Field number of the current header, as in the reply reader.
        int num;
        // Stops at the end of this message. Fields may come in any order.
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                // The braces give each case its own scope for the local declared inside it.
                case 1:
                {
                    if(obj == null)
                    {
                        obj = new Mist.Common.C2S_PurchasePackageGoodsForGameAsset();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Reads the varint back as a signed int, so the ten-byte form the writer
                    // produces for a negative id returns as that same negative id.
                    int __package_shop_id = source.ReadInt32();
                    obj.package_shop_id = __package_shop_id;
                    continue;
                }
                // Trace: the bytes 08 03 10 05 enter case 1 with 3 and then this case with 5,
                // leaving package_shop_id 3 and package_id 5. The bytes 10 05 08 03 give the same
                // result.
                case 2:
                {
                    if(obj == null)
                    {
                        obj = new Mist.Common.C2S_PurchasePackageGoodsForGameAsset();
                        ProtoReader.NoteObject(obj, source);
                    }
                    int __package_id = source.ReadInt32();
                    obj.package_id = __package_id;
                    continue;
                }
                // Any field number other than 1 or 2.
                default:
                    if(obj == null)
                    {
                        obj = new Mist.Common.C2S_PurchasePackageGoodsForGameAsset();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Unknown field numbers are stored on obj, so the writer above can send them
                    // again.
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // With no fields at all, both ids stay at 0 on the new instance and the caller still gets
        // a non-null object.
        if(obj == null)
        {
            obj = new Mist.Common.C2S_PurchasePackageGoodsForGameAsset();
            ProtoReader.NoteObject(obj, source);
        }
        // Returns the instance passed in, updated in place, or the one created in this method.
        return obj;
    }
}
