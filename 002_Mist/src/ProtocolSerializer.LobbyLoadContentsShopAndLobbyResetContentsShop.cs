/*
 * Reads and writes two protobuf-net messages by hand: a server reply that describes a contents
 * shop, and a client request that names a shop type to reset. Both Read methods follow one
 * pattern. They loop over field headers until the reader reports 0, create the message lazily on
 * the first field and register it with NoteObject, dispatch by field number, and keep unknown
 * fields as extension data. The reply's result code is translated from its wire integer through an
 * explicit switch, and its item list is filled from a run of nested sub-messages. Write emits the
 * request's single field and then any stored extension data, which is the same layout its Read
 * accepts.
 */
using System.Collections.Generic;
using ProtoBuf.Meta;
#pragma warning disable 1591

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Builds or fills a reply from the reader and returns it. A caller may pass an existing
    /// instance to merge into, or null to get a new one. Fields may arrive in any order and may
    /// repeat. Each scalar case simply overwrites its member, so the last value read wins. The
    /// returned value is never null, because the check after the loop creates an instance even for
    /// an empty message.
    /// </summary>
    private static Mist.Common.S2C_LobbyLoadContentsShop Read(Mist.Common.S2C_LobbyLoadContentsShop instance, ProtoBuf.ProtoReader reader) {
        // Holds the decoded result code while the inner switch runs. It starts at the enum's
        // default value and reaches instance.res only inside case 1, so a message without field 1
        // leaves res as it was on the instance.
        Mist.Common.NetResult result = default;
        int field;
        // ReadFieldHeader returns the next field number, or 0 once the message or enclosing
        // sub-item has ended; that 0 is what ends this loop. A reply with fields 1, 2 and 3 runs
        // three passes and stops on the fourth call.
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch(field) {
                // Field 1 is the result code, carried on the wire as a varint integer.
                case 1:
                    // The instance is created only when a field actually arrives, so an instance
                    // supplied by the caller is filled in place rather than replaced. Each case
                    // repeats this check because any field may be the first one in the stream.
                    if ((object) instance == null) {
                        Mist.Common.S2C_LobbyLoadContentsShop created = new Mist.Common.S2C_LobbyLoadContentsShop();
                        // The new object is handed to the reader before any member is set, so the
                        // reader knows about it while its fields are still being read.
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    {
                        // The integer is mapped to a NetResult member case by case rather than
                        // cast. Only listed wire values are accepted: for example 1 becomes NR_OK
                        // and 25 becomes NR_NotEnoughGold.
                        int number = reader.ReadInt32();
                        switch(number) {
                            case 1:
                                // Each case only sets the local result. Its break leaves this
                                // inner switch, and the assignment to instance.res after the
                                // switch then stores the chosen member.
                                result = Mist.Common.NetResult.NR_OK;
                                break;
                            case 2:
                                result = Mist.Common.NetResult.NR_Error;
                                break;
                            case 3:
                                result = Mist.Common.NetResult.NR_InvalidItem;
                                break;
                            case 4:
                                result = Mist.Common.NetResult.NR_InvalidPlayerID;
                                break;
                            case 5:
                                result = Mist.Common.NetResult.NR_InvalidSecurityKey;
                                break;
                            case 6:
                                result = Mist.Common.NetResult.NR_InvalidCharacter;
                                break;
                            case 7:
                                result = Mist.Common.NetResult.NR_AlreadyFriend;
                                break;
                            // No case handles the wire value 8, so an 8 in the stream goes to the
                            // default branch and throws, like any other unlisted number. From 9 up
                            // to 184 the labels run consecutively, giving 183 accepted values in
                            // all with 1 through 7.
                            case 9:
                                result = Mist.Common.NetResult.NR_OverPendingCount;
                                break;
                            case 10:
                                result = Mist.Common.NetResult.NR_InvalidFriendID;
                                break;
                            case 11:
                                result = Mist.Common.NetResult.NR_InvalidStageID;
                                break;
                            case 12:
                                result = Mist.Common.NetResult.NR_OverStageClearCount;
                                break;
                            case 13:
                                result = Mist.Common.NetResult.NR_NoMoreStage;
                                break;
                            case 14:
                                result = Mist.Common.NetResult.NR_InvalidNextStageID;
                                break;
                            case 15:
                                result = Mist.Common.NetResult.NR_InvalidEndGameUser;
                                break;
                            case 16:
                                result = Mist.Common.NetResult.NR_InvalidCertificateKey;
                                break;
                            case 17:
                                result = Mist.Common.NetResult.NR_InvalidStageClearTime;
                                break;
                            case 18:
                                result = Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
                                break;
                            case 19:
                                result = Mist.Common.NetResult.NR_AlreadyGameStageIn;
                                break;
                            case 20:
                                result = Mist.Common.NetResult.NR_NotEnoughBattery;
                                break;
                            case 21:
                                result = Mist.Common.NetResult.NR_ServerSystemErr;
                                break;
                            case 22:
                                result = Mist.Common.NetResult.NR_ServerDropItemErr;
                                break;
                            case 23:
                                result = Mist.Common.NetResult.NR_ServerFindDropErr;
                                break;
                            case 24:
                                result = Mist.Common.NetResult.NR_InvalidRewardItemType;
                                break;
                            case 25:
                                result = Mist.Common.NetResult.NR_NotEnoughGold;
                                break;
                            case 26:
                                result = Mist.Common.NetResult.NR_NotEnoughGem;
                                break;
                            case 27:
                                result = Mist.Common.NetResult.NR_RewardStateError;
                                break;
                            case 28:
                                result = Mist.Common.NetResult.NR_InvalidSelectionIndex;
                                break;
                            case 29:
                                result = Mist.Common.NetResult.NR_InvalidStageMode;
                                break;
                            case 30:
                                result = Mist.Common.NetResult.NR_NotEnoughChallengePoint;
                                break;
                            case 31:
                                result = Mist.Common.NetResult.NR_InvalidOccupyItemType;
                                break;
                            case 32:
                                result = Mist.Common.NetResult.NR_InvalidEquipType;
                                break;
                            case 33:
                                result = Mist.Common.NetResult.NR_InvalidItemID;
                                break;
                            case 34:
                                result = Mist.Common.NetResult.NR_InitDBError;
                                break;
                            case 35:
                                result = Mist.Common.NetResult.NR_AlreadyConnectedUser;
                                break;
                            case 36:
                                result = Mist.Common.NetResult.NR_InvalidStageState;
                                break;
                            case 37:
                                result = Mist.Common.NetResult.NR_OccpyPointFull;
                                break;
                            case 38:
                                result = Mist.Common.NetResult.NR_ItemPowerUpExpFull;
                                break;
                            case 39:
                                result = Mist.Common.NetResult.NR_NotEnoughPowerupSton;
                                break;
                            case 40:
                                result = Mist.Common.NetResult.NR_InvalidEnchantID;
                                break;
                            case 41:
                                result = Mist.Common.NetResult.NR_ItemLevelUpExpFull;
                                break;
                            case 42:
                                result = Mist.Common.NetResult.NR_InvalidUpgradeID;
                                break;
                            case 43:
                                result = Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
                                break;
                            case 44:
                                result = Mist.Common.NetResult.NR_MissionFailed;
                                break;
                            case 45:
                                result = Mist.Common.NetResult.NR_NoInServer;
                                break;
                            case 46:
                                result = Mist.Common.NetResult.NR_RequireNickName;
                                break;
                            case 47:
                                result = Mist.Common.NetResult.NR_InvalidNickNameLength;
                                break;
                            case 48:
                                result = Mist.Common.NetResult.NR_DuplicatedNickName;
                                break;
                            case 49:
                                result = Mist.Common.NetResult.NR_InvalidCharacterType;
                                break;
                            case 50:
                                result = Mist.Common.NetResult.NR_DuplicatedCharaterType;
                                break;
                            case 51:
                                result = Mist.Common.NetResult.NR_InvalidUserDBID;
                                break;
                            case 52:
                                result = Mist.Common.NetResult.NR_InvalidActiveSkillID;
                                break;
                            case 53:
                                result = Mist.Common.NetResult.NR_FullActiveSkillLevel;
                                break;
                            case 54:
                                result = Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
                                break;
                            case 55:
                                result = Mist.Common.NetResult.NR_InvalidPassiveSkillID;
                                break;
                            case 56:
                                result = Mist.Common.NetResult.NR_FullPassiveSkillLevel;
                                break;
                            case 57:
                                result = Mist.Common.NetResult.NR_ClientTimeOut;
                                break;
                            case 58:
                                result = Mist.Common.NetResult.NR_NickNameLengthTooShort;
                                break;
                            case 59:
                                result = Mist.Common.NetResult.NR_NickNameLengthTooLong;
                                break;
                            case 60:
                                result = Mist.Common.NetResult.NR_InvalidChatChannel;
                                break;
                            case 61:
                                result = Mist.Common.NetResult.NR_InvalidChangeItemID;
                                break;
                            case 62:
                                result = Mist.Common.NetResult.NR_InvalidMailSerialID;
                                break;
                            // Shop-related wire values are handled the same way as every other
                            // code: 63 stores NR_InvalidShopItemID and 64 stores
                            // NR_NotEnoughPriceValue. Nothing reaches the instance until the
                            // switch has finished.
                            case 63:
                                result = Mist.Common.NetResult.NR_InvalidShopItemID;
                                break;
                            case 64:
                                result = Mist.Common.NetResult.NR_NotEnoughPriceValue;
                                break;
                            case 65:
                                result = Mist.Common.NetResult.NR_InvalidVenderType;
                                break;
                            case 66:
                                result = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
                                break;
                            case 67:
                                result = Mist.Common.NetResult.NR_InvalidChallengeType;
                                break;
                            case 68:
                                result = Mist.Common.NetResult.NR_NotFoundTargetInfo;
                                break;
                            case 69:
                                result = Mist.Common.NetResult.NR_NotFoundRankInfo;
                                break;
                            case 70:
                                result = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
                                break;
                            case 71:
                                result = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
                                break;
                            case 72:
                                result = Mist.Common.NetResult.NR_AlreadyInChallengeStage;
                                break;
                            case 73:
                                result = Mist.Common.NetResult.NR_InvalidEndChallengeStage;
                                break;
                            case 74:
                                result = Mist.Common.NetResult.NR_FailCertificateKeyCheck;
                                break;
                            case 75:
                                result = Mist.Common.NetResult.NR_InvalidShopPriceType;
                                break;
                            case 76:
                                result = Mist.Common.NetResult.NR_InvalidShopScriptInfo;
                                break;
                            case 77:
                                result = Mist.Common.NetResult.NR_FailCreateItem;
                                break;
                            case 78:
                                result = Mist.Common.NetResult.NR_InvalidMailStartIdx;
                                break;
                            case 79:
                                result = Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
                                break;
                            case 80:
                                result = Mist.Common.NetResult.NR_NotFoundStartBuffScript;
                                break;
                            case 81:
                                result = Mist.Common.NetResult.NR_InvalidGoodsType;
                                break;
                            case 82:
                                result = Mist.Common.NetResult.NR_NotFoundChallengeStage;
                                break;
                            case 83:
                                result = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
                                break;
                            case 84:
                                result = Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
                                break;
                            case 85:
                                result = Mist.Common.NetResult.NR_NotEnoughTicket;
                                break;
                            case 86:
                                result = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
                                break;
                            case 87:
                                result = Mist.Common.NetResult.NR_InvalidMetaForceID;
                                break;
                            case 88:
                                result = Mist.Common.NetResult.NR_FullMetaForceLevel;
                                break;
                            case 89:
                                result = Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
                                break;
                            case 90:
                                result = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
                                break;
                            case 91:
                                result = Mist.Common.NetResult.NR_NotEnoughModePoint;
                                break;
                            case 92:
                                result = Mist.Common.NetResult.NR_NotEnoughSweepTicket;
                                break;
                            case 93:
                                result = Mist.Common.NetResult.NR_NotClearStage;
                                break;
                            case 94:
                                result = Mist.Common.NetResult.NR_FailNotCompleteMission;
                                break;
                            case 95:
                                result = Mist.Common.NetResult.NR_NotFoundMissionScript;
                                break;
                            case 96:
                                result = Mist.Common.NetResult.NR_InvalidMissionRewardType;
                                break;
                            case 97:
                                result = Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
                                break;
                            case 98:
                                result = Mist.Common.NetResult.NR_InvalidShopType;
                                break;
                            case 99:
                                result = Mist.Common.NetResult.NR_NotUsableItem;
                                break;
                            case 100:
                                result = Mist.Common.NetResult.NR_GameScriptErr;
                                break;
                            case 101:
                                result = Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
                                break;
                            // Values 102 through 107 map to the NR_NM_ members in order. For
                            // example, 105 yields NR_NM_InvalidDataFormat and 107 yields
                            // NR_NM_NotLatestGameToken.
                            case 102:
                                result = Mist.Common.NetResult.NR_NM_Session;
                                break;
                            case 103:
                                result = Mist.Common.NetResult.NR_NM_Protocol;
                                break;
                            case 104:
                                result = Mist.Common.NetResult.NR_NM_System;
                                break;
                            case 105:
                                result = Mist.Common.NetResult.NR_NM_InvalidDataFormat;
                                break;
                            case 106:
                                result = Mist.Common.NetResult.NR_NM_NotExistGameToken;
                                break;
                            case 107:
                                result = Mist.Common.NetResult.NR_NM_NotLatestGameToken;
                                break;
                            case 108:
                                result = Mist.Common.NetResult.NR_InvalidTimeContainerID;
                                break;
                            case 109:
                                result = Mist.Common.NetResult.NR_HaveNoItemToConsume;
                                break;
                            case 110:
                                result = Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
                                break;
                            case 111:
                                result = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
                                break;
                            case 112:
                                result = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
                                break;
                            case 113:
                                result = Mist.Common.NetResult.NR_FailedToDefaultBattery;
                                break;
                            case 114:
                                result = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
                                break;
                            case 115:
                                result = Mist.Common.NetResult.NR_AlreadyEnterChannel;
                                break;
                            case 116:
                                result = Mist.Common.NetResult.NR_InvalidChatUser;
                                break;
                            case 117:
                                result = Mist.Common.NetResult.NR_InvalidChannelNumber;
                                break;
                            case 118:
                                result = Mist.Common.NetResult.NR_InvalidGuild;
                                break;
                            case 119:
                                result = Mist.Common.NetResult.NR_BlockPlayer;
                                break;
                            case 120:
                                result = Mist.Common.NetResult.NR_NotEnoughItemExp;
                                break;
                            case 121:
                                result = Mist.Common.NetResult.NR_InvalidAccount;
                                break;
                            case 122:
                                result = Mist.Common.NetResult.NR_DBSaveError;
                                break;
                            case 123:
                                result = Mist.Common.NetResult.NR_FenretoConnectionErr;
                                break;
                            case 124:
                                result = Mist.Common.NetResult.NR_FenreToAuthError;
                                break;
                            // Values 125 through 134 map to the NR_ERR_ members in order, from
                            // NR_ERR_SESSION at 125 to NR_ERR_TIMEOUT at 134.
                            case 125:
                                result = Mist.Common.NetResult.NR_ERR_SESSION;
                                break;
                            case 126:
                                result = Mist.Common.NetResult.NR_ERR_PROTOCOL;
                                break;
                            case 127:
                                result = Mist.Common.NetResult.NR_ERR_SYSTEM;
                                break;
                            case 128:
                                result = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
                                break;
                            case 129:
                                result = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
                                break;
                            case 130:
                                result = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
                                break;
                            case 131:
                                result = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
                                break;
                            case 132:
                                result = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
                                break;
                            case 133:
                                result = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
                                break;
                            case 134:
                                result = Mist.Common.NetResult.NR_ERR_TIMEOUT;
                                break;
                            case 135:
                                result = Mist.Common.NetResult.NR_DuplicatedAccount;
                                break;
                            case 136:
                                result = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
                                break;
                            case 137:
                                result = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
                                break;
                            case 138:
                                result = Mist.Common.NetResult.NR_InvalidResourceInfo;
                                break;
                            case 139:
                                result = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
                                break;
                            case 140:
                                result = Mist.Common.NetResult.NR_OverflowRivivalCount;
                                break;
                            case 141:
                                result = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
                                break;
                            case 142:
                                result = Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
                                break;
                            case 143:
                                result = Mist.Common.NetResult.NR_FailStageTimeOver;
                                break;
                            case 144:
                                result = Mist.Common.NetResult.NR_InvalidDungeonType;
                                break;
                            case 145:
                                result = Mist.Common.NetResult.NR_NotExistFriend;
                                break;
                            case 146:
                                result = Mist.Common.NetResult.NR_OverflowFriendInviteCount;
                                break;
                            case 147:
                                result = Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
                                break;
                            case 148:
                                result = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
                                break;
                            case 149:
                                result = Mist.Common.NetResult.NR_OverflowFriendCount;
                                break;
                            case 150:
                                result = Mist.Common.NetResult.NR_OverflowTargetFriendCount;
                                break;
                            case 151:
                                result = Mist.Common.NetResult.NR_LoginError;
                                break;
                            case 152:
                                result = Mist.Common.NetResult.NR_InvisibleShopItem;
                                break;
                            case 153:
                                result = Mist.Common.NetResult.NR_InvalidShopSequence;
                                break;
                            case 154:
                                result = Mist.Common.NetResult.NR_AlreadyLoadedShopData;
                                break;
                            case 155:
                                result = Mist.Common.NetResult.NR_UnusableNickName;
                                break;
                            case 156:
                                result = Mist.Common.NetResult.NR_ContentsSwitchOff;
                                break;
                            case 157:
                                result = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
                                break;
                            case 158:
                                result = Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
                                break;
                            case 159:
                                result = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
                                break;
                            case 160:
                                result = Mist.Common.NetResult.NR_GameServerIsFull;
                                break;
                            case 161:
                                result = Mist.Common.NetResult.NR_InvalidParam;
                                break;
                            case 162:
                                result = Mist.Common.NetResult.NR_InvalidSellType;
                                break;
                            case 163:
                                result = Mist.Common.NetResult.NR_InventoryIsFull;
                                break;
                            case 164:
                                result = Mist.Common.NetResult.NR_OverPackageLimitCount;
                                break;
                            case 165:
                                result = Mist.Common.NetResult.NR_NoMorePurchase;
                                break;
                            case 166:
                                result = Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
                                break;
                            case 167:
                                result = Mist.Common.NetResult.NR_ReconnectInSameSession;
                                break;
                            case 168:
                                result = Mist.Common.NetResult.NR_InvalidPortraitID;
                                break;
                            case 169:
                                result = Mist.Common.NetResult.NR_InvalidAppVersion;
                                break;
                            case 170:
                                result = Mist.Common.NetResult.NR_NotEnoughActUpResource;
                                break;
                            case 171:
                                result = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
                                break;
                            case 172:
                                result = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
                                break;
                            case 173:
                                result = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
                                break;
                            case 174:
                                result = Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
                                break;
                            case 175:
                                result = Mist.Common.NetResult.NR_InvalidPlatformQuestID;
                                break;
                            case 176:
                                result = Mist.Common.NetResult.NR_NotEnoughTeamLevel;
                                break;
                            case 177:
                                result = Mist.Common.NetResult.NR_NotClearedPrevStage;
                                break;
                            case 178:
                                result = Mist.Common.NetResult.NR_ServerChecking;
                                break;
                            case 179:
                                result = Mist.Common.NetResult.NR_RedisConnectError;
                                break;
                            case 180:
                                result = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
                                break;
                            case 181:
                                result = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
                                break;
                            case 182:
                                result = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
                                break;
                            case 183:
                                result = Mist.Common.NetResult.NR_FullChatChannel;
                                break;
                            // 184 is the highest wire value listed. Anything above it, as well as
                            // 0 or any negative number, falls through to the default branch.
                            case 184:
                                result = Mist.Common.NetResult.NR_DoReboot;
                                break;
                            default:
                                // ThrowEnumException raises a protobuf-net exception naming
                                // NetResult and the offending number. An unknown code therefore
                                // aborts reading of the whole message instead of silently keeping
                                // an earlier result.
                                reader.ThrowEnumException(typeof(Mist.Common.NetResult), number);
                                break;
                        }
                        // Runs once per occurrence of field 1. If the field appears twice, for
                        // example with 2 and then 1, res ends as NR_OK.
                        instance.res = result;
                        break;
                    }
                // Field 2 is a plain int32 length value.
                case 2:
                    if ((object) instance == null) {
                        Mist.Common.S2C_LobbyLoadContentsShop created = new Mist.Common.S2C_LobbyLoadContentsShop();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    {
                        int number = reader.ReadInt32();
                        // Stored exactly as sent. No range check is applied, so 0 or a negative
                        // number is kept unchanged.
                        instance.reset_length = number;
                        break;
                    }
                // Field 3 is the shop type, also read as an int32.
                case 3:
                    if ((object) instance == null) {
                        Mist.Common.S2C_LobbyLoadContentsShop created = new Mist.Common.S2C_LobbyLoadContentsShop();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    {
                        int number = reader.ReadInt32();
                        // Unlike field 1, this number is not translated through an enum, so any
                        // integer the stream carries is accepted.
                        instance.contents_shop_type = number;
                        break;
                    }
                // Field 4 is the repeated list of shop items, each encoded as a nested
                // length-delimited message.
                case 4:
                    if ((object) instance == null) {
                        Mist.Common.S2C_LobbyLoadContentsShop created = new Mist.Common.S2C_LobbyLoadContentsShop();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    {
                        // An instance that already holds a list keeps it, so items read here are
                        // appended after its existing entries instead of replacing them.
                        List<Mist.Common.PktContentsShopItemInfo> list = instance.item_info_list;
                        if(list == null) {
                            list = new List<Mist.Common.PktContentsShopItemInfo>();
                        }
                        // FieldNumber is the number of the header just read, here 4. It is saved
                        // so the loop below can recognise further entries that belong to the same
                        // list.
                        int number = reader.FieldNumber;
                        // Each pass reads exactly one element, because the header for the first
                        // element has already been consumed by the outer loop.
                        do {
                            List<Mist.Common.PktContentsShopItemInfo> items = list;
                            // StartSubItem enters the nested message and returns a token. The
                            // element's Read overload then consumes fields until the sub-item
                            // reports its end.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Null is passed as the existing element, so no earlier item object is
                            // reused for this entry.
                            Mist.Common.PktContentsShopItemInfo item = Read((Mist.Common.PktContentsShopItemInfo) null, reader);
                            // EndSubItem must receive the token from the matching StartSubItem
                            // before the next element begins. It closes the nested message so the
                            // outer reader resumes right after the element's bytes.
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            items.Add(item);
                        } while (reader.TryReadFieldHeader(number));
                        break;
                    }
                // Any field number not handled above, such as 5 or higher, lands here. It still
                // forces the instance to exist so the data has somewhere to go.
                default:
                    if ((object) instance == null) {
                        Mist.Common.S2C_LobbyLoadContentsShop created = new Mist.Common.S2C_LobbyLoadContentsShop();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    // The raw field is copied into the instance's extension data rather than
                    // dropped, so it can be written back out later.
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached with a null instance only when the stream held no fields at all and the caller
        // passed null. The empty message still decodes to a new default object.
        if ((object) instance == null) {
            Mist.Common.S2C_LobbyLoadContentsShop created = new Mist.Common.S2C_LobbyLoadContentsShop();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        // The same object that was filled is returned, so a caller that passed an instance gets
        // that instance back.
        return instance;
    }
    /// <summary>
    /// Serializes the reset request. It checks the exact runtime type, writes field 1, then writes
    /// any extension data kept from an earlier Read. The instance must not be null, since GetType
    /// is called on it before anything is written.
    /// </summary>
    private static void Write(Mist.Common.C2S_LobbyResetContentsShop instance, ProtoBuf.ProtoWriter writer) {
        // Only the exact type passes. A subclass instance makes ThrowUnexpectedSubtype throw
        // before any bytes are written.
        if ((object) instance.GetType() != typeof(Mist.Common.C2S_LobbyResetContentsShop)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_LobbyResetContentsShop), instance.GetType());
        }
        // The shop type is always written, even when it is 0, because no check skips default
        // values.
        int shopType = instance.contents_shop_type;
        // Field 1 with wire type Variant produces the key byte 0x08. A shop type of 3 then encodes
        // as the single byte 0x03, giving 08 03 on the wire.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Under the standard int32 varint encoding, a negative shop type is written as ten bytes,
        // and values of 128 or more take two or more bytes.
        ProtoBuf.ProtoWriter.WriteInt32(shopType, writer);
        // Fields collected by Read's default branch are emitted after field 1. A request that is
        // read and written again therefore keeps fields this code does not understand.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Mirrors the reply's Read for a one-field message. Field 1 sets contents_shop_type and a
    /// repeat overwrites the earlier value. Other fields become extension data, and an empty input
    /// still returns a new instance.
    /// </summary>
    private static Mist.Common.C2S_LobbyResetContentsShop Read(Mist.Common.C2S_LobbyResetContentsShop instance, ProtoBuf.ProtoReader reader) {
        int field;
        // The loop ends when ReadFieldHeader returns 0, which marks the end of the message or of
        // the enclosing sub-item.
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    // The instance is created on the first field only, so a caller-supplied
                    // instance is filled in place and keeps any members this message does not
                    // carry.
                    if ((object) instance == null) {
                        Mist.Common.C2S_LobbyResetContentsShop created = new Mist.Common.C2S_LobbyResetContentsShop();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    // Read as an int32 with no range check, matching the int32 that Write emits
                    // for the same field number.
                    int number = reader.ReadInt32();
                    instance.contents_shop_type = number;
                    break;
                // Unlisted field numbers are kept rather than discarded. Write later appends them
                // after field 1.
                default:
                    if ((object) instance == null) {
                        Mist.Common.C2S_LobbyResetContentsShop created = new Mist.Common.C2S_LobbyResetContentsShop();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    // Copies the raw field into the instance's extension data so the bytes survive
                    // a later Write.
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // Guarantees a non-null result when the input held no fields and no instance was supplied.
        if ((object) instance == null) {
            Mist.Common.C2S_LobbyResetContentsShop created = new Mist.Common.C2S_LobbyResetContentsShop();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        // Returns the filled instance, which is the caller's own object when one was passed in.
        return instance;
    }
}
