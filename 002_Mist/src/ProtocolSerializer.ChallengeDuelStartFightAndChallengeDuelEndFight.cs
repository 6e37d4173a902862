/*
 * Reads and writes two challenge-duel messages in the protocol buffers wire format using
 * protobuf-net's ProtoReader and ProtoWriter: it reads S2C_Challenge_Duel_Start_Fight, and it both
 * writes and reads C2S_Challenge_Duel_End_Fight. Each reader loops over field headers until the
 * reader reports none left and dispatches on the field number. It creates the message on the first
 * field it sees, registers it with the reader, and falls back to a fresh message when the input
 * holds no fields. Field 1 of the start message is a number translated case by case into
 * NetResult, and field 4 is a nested PlayerBattleInfo read by another Read overload of this class
 * between sub-item markers. Unknown field numbers are kept as extension data, and the writer
 * appends that data after its own fields, so an end-fight request that is read and then written
 * again keeps fields this code does not recognise.
 */
using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Reads one start-fight reply from source. It either fills the instance passed in or, when
    /// value is null, a new one created on the first field seen. Each field present overwrites what
    /// the instance already held, and fields absent from the stream keep their old values, so
    /// passing an existing object merges the stream into it. The returned object is never null.
    /// </summary>
    private static S2C_Challenge_Duel_Start_Fight Read(S2C_Challenge_Duel_Start_Fight value, ProtoReader source)
    {
        // Holds the translated result code between the mapping switch and the store into res. It
        // is declared outside the loop, but every pass through field 1 reassigns it before storing
        // it, so a repeated field 1 leaves the last translated code on the message.
        NetResult result = default(NetResult);
        // Field number of the current header; it is reassigned on every pass of the loop.
        int key;
        // ReadFieldHeader yields the next field number, and a result of zero or less ends the
        // loop. That happens when the message, or the enclosing sub-item when this reply is
        // nested, has no more data.
        while ((key = source.ReadFieldHeader()) > 0)
        {
            // Dispatches on the field number: 1 is the result code, 2 and 3 are strings, and 4 is
            // nested battle info. Any other number goes to extension storage. No branch falls
            // through; each ends with continue.
            switch (key)
            {
                // Field 1 carries the result code of the reply.
                case 1:
                    // The message object comes into existence only once a field arrives. The same
                    // guard is repeated in every branch because any field may be the first one in
                    // the stream.
                    if (value == null)
                    {
                        S2C_Challenge_Duel_Start_Fight value1 = new S2C_Challenge_Duel_Start_Fight();
                        // NoteObject registers the fresh instance with the reader before any of
                        // its fields are read. Every creation point in this file does the same
                        // immediately after construction.
                        ProtoReader.NoteObject(value1, source);
                        value = value1;
                    }
                    // The code arrives as a 32-bit integer and is translated explicitly rather
                    // than cast, so only numbers listed below become NetResult members.
                    var num1 = source.ReadInt32();
                    // Translation table from wire number to NetResult. Wire 1 is NR_OK, wire 2 is
                    // NR_Error, and so on up to wire 184 for NR_DoReboot. The wire number is
                    // matched case by case rather than assumed to equal the enum's own numeric
                    // value, so a newly added NetResult member cannot be received until it gets a
                    // case here.
                    switch (num1)
                    {
                        // Example: a reply carrying 1 in field 1 sets res to NR_OK, and one
                        // carrying 25 takes the case further down and sets NR_NotEnoughGold.
                        case 1:
                            result = NetResult.NR_OK;
                            break;
                        case 2:
                            result = NetResult.NR_Error;
                            break;
                        case 3:
                            result = NetResult.NR_InvalidItem;
                            break;
                        case 4:
                            result = NetResult.NR_InvalidPlayerID;
                            break;
                        case 5:
                            result = NetResult.NR_InvalidSecurityKey;
                            break;
                        case 6:
                            result = NetResult.NR_InvalidCharacter;
                            break;
                        case 7:
                            result = NetResult.NR_AlreadyFriend;
                            break;
                        case 9:
                            result = NetResult.NR_OverPendingCount;
                            break;
                        case 10:
                            result = NetResult.NR_InvalidFriendID;
                            break;
                        case 11:
                            result = NetResult.NR_InvalidStageID;
                            break;
                        case 12:
                            result = NetResult.NR_OverStageClearCount;
                            break;
                        case 13:
                            result = NetResult.NR_NoMoreStage;
                            break;
                        case 14:
                            result = NetResult.NR_InvalidNextStageID;
                            break;
                        case 15:
                            result = NetResult.NR_InvalidEndGameUser;
                            break;
                        case 16:
                            result = NetResult.NR_InvalidCertificateKey;
                            break;
                        case 17:
                            result = NetResult.NR_InvalidStageClearTime;
                            break;
                        case 18:
                            result = NetResult.NR_UnusualPlayerEnterStage;
                            break;
                        case 19:
                            result = NetResult.NR_AlreadyGameStageIn;
                            break;
                        case 20:
                            result = NetResult.NR_NotEnoughBattery;
                            break;
                        case 21:
                            result = NetResult.NR_ServerSystemErr;
                            break;
                        case 22:
                            result = NetResult.NR_ServerDropItemErr;
                            break;
                        case 23:
                            result = NetResult.NR_ServerFindDropErr;
                            break;
                        case 24:
                            result = NetResult.NR_InvalidRewardItemType;
                            break;
                        case 25:
                            result = NetResult.NR_NotEnoughGold;
                            break;
                        case 26:
                            result = NetResult.NR_NotEnoughGem;
                            break;
                        case 27:
                            result = NetResult.NR_RewardStateError;
                            break;
                        case 28:
                            result = NetResult.NR_InvalidSelectionIndex;
                            break;
                        case 29:
                            result = NetResult.NR_InvalidStageMode;
                            break;
                        case 30:
                            result = NetResult.NR_NotEnoughChallengePoint;
                            break;
                        case 31:
                            result = NetResult.NR_InvalidOccupyItemType;
                            break;
                        case 32:
                            result = NetResult.NR_InvalidEquipType;
                            break;
                        case 33:
                            result = NetResult.NR_InvalidItemID;
                            break;
                        case 34:
                            result = NetResult.NR_InitDBError;
                            break;
                        case 35:
                            result = NetResult.NR_AlreadyConnectedUser;
                            break;
                        case 36:
                            result = NetResult.NR_InvalidStageState;
                            break;
                        case 37:
                            result = NetResult.NR_OccpyPointFull;
                            break;
                        case 38:
                            result = NetResult.NR_ItemPowerUpExpFull;
                            break;
                        case 39:
                            result = NetResult.NR_NotEnoughPowerupSton;
                            break;
                        case 40:
                            result = NetResult.NR_InvalidEnchantID;
                            break;
                        case 41:
                            result = NetResult.NR_ItemLevelUpExpFull;
                            break;
                        case 42:
                            result = NetResult.NR_InvalidUpgradeID;
                            break;
                        case 43:
                            result = NetResult.NR_NotEnoughUpgradeSton;
                            break;
                        case 44:
                            result = NetResult.NR_MissionFailed;
                            break;
                        case 45:
                            result = NetResult.NR_NoInServer;
                            break;
                        case 46:
                            result = NetResult.NR_RequireNickName;
                            break;
                        case 47:
                            result = NetResult.NR_InvalidNickNameLength;
                            break;
                        case 48:
                            result = NetResult.NR_DuplicatedNickName;
                            break;
                        case 49:
                            result = NetResult.NR_InvalidCharacterType;
                            break;
                        case 50:
                            result = NetResult.NR_DuplicatedCharaterType;
                            break;
                        case 51:
                            result = NetResult.NR_InvalidUserDBID;
                            break;
                        case 52:
                            result = NetResult.NR_InvalidActiveSkillID;
                            break;
                        case 53:
                            result = NetResult.NR_FullActiveSkillLevel;
                            break;
                        case 54:
                            result = NetResult.NR_NotEnoughCharacterLevel;
                            break;
                        case 55:
                            result = NetResult.NR_InvalidPassiveSkillID;
                            break;
                        case 56:
                            result = NetResult.NR_FullPassiveSkillLevel;
                            break;
                        case 57:
                            result = NetResult.NR_ClientTimeOut;
                            break;
                        case 58:
                            result = NetResult.NR_NickNameLengthTooShort;
                            break;
                        case 59:
                            result = NetResult.NR_NickNameLengthTooLong;
                            break;
                        case 60:
                            result = NetResult.NR_InvalidChatChannel;
                            break;
                        case 61:
                            result = NetResult.NR_InvalidChangeItemID;
                            break;
                        case 62:
                            result = NetResult.NR_InvalidMailSerialID;
                            break;
                        case 63:
                            result = NetResult.NR_InvalidShopItemID;
                            break;
                        case 64:
                            result = NetResult.NR_NotEnoughPriceValue;
                            break;
                        case 65:
                            result = NetResult.NR_InvalidVenderType;
                            break;
                        case 66:
                            result = NetResult.NR_OverflowReqChallengeRankPageIdx;
                            break;
                        case 67:
                            result = NetResult.NR_InvalidChallengeType;
                            break;
                        case 68:
                            result = NetResult.NR_NotFoundTargetInfo;
                            break;
                        case 69:
                            result = NetResult.NR_NotFoundRankInfo;
                            break;
                        case 70:
                            result = NetResult.NR_NotFoundChallengeDuelInfo;
                            break;
                        case 71:
                            result = NetResult.NR_NotFoundPlayerBattleInfo;
                            break;
                        case 72:
                            result = NetResult.NR_AlreadyInChallengeStage;
                            break;
                        case 73:
                            result = NetResult.NR_InvalidEndChallengeStage;
                            break;
                        case 74:
                            result = NetResult.NR_FailCertificateKeyCheck;
                            break;
                        case 75:
                            result = NetResult.NR_InvalidShopPriceType;
                            break;
                        case 76:
                            result = NetResult.NR_InvalidShopScriptInfo;
                            break;
                        case 77:
                            result = NetResult.NR_FailCreateItem;
                            break;
                        case 78:
                            result = NetResult.NR_InvalidMailStartIdx;
                            break;
                        case 79:
                            result = NetResult.NR_NotFoundDetailMailInfo;
                            break;
                        case 80:
                            result = NetResult.NR_NotFoundStartBuffScript;
                            break;
                        case 81:
                            result = NetResult.NR_InvalidGoodsType;
                            break;
                        case 82:
                            result = NetResult.NR_NotFoundChallengeStage;
                            break;
                        case 83:
                            result = NetResult.NR_NotFoundChallengeDuelScript;
                            break;
                        case 84:
                            result = NetResult.NR_ChallengeDuelTimeOver;
                            break;
                        case 85:
                            result = NetResult.NR_NotEnoughTicket;
                            break;
                        case 86:
                            result = NetResult.NR_NotEnoughLoginTimeRewardTime;
                            break;
                        case 87:
                            result = NetResult.NR_InvalidMetaForceID;
                            break;
                        case 88:
                            result = NetResult.NR_FullMetaForceLevel;
                            break;
                        case 89:
                            result = NetResult.NR_NotEnoughMetaForceExp;
                            break;
                        case 90:
                            result = NetResult.NR_InvalidMetaForceLevelUpOrder;
                            break;
                        case 91:
                            result = NetResult.NR_NotEnoughModePoint;
                            break;
                        case 92:
                            result = NetResult.NR_NotEnoughSweepTicket;
                            break;
                        case 93:
                            result = NetResult.NR_NotClearStage;
                            break;
                        case 94:
                            result = NetResult.NR_FailNotCompleteMission;
                            break;
                        case 95:
                            result = NetResult.NR_NotFoundMissionScript;
                            break;
                        case 96:
                            result = NetResult.NR_InvalidMissionRewardType;
                            break;
                        case 97:
                            result = NetResult.NR_NotFoundContestsShopInfo;
                            break;
                        case 98:
                            result = NetResult.NR_InvalidShopType;
                            break;
                        case 99:
                            result = NetResult.NR_NotUsableItem;
                            break;
                        case 100:
                            result = NetResult.NR_GameScriptErr;
                            break;
                        case 101:
                            result = NetResult.NR_InvalidShopReqTeamLV;
                            break;
                        // Wire numbers 102 through 107 map to the NR_NM_ members and 125 through
                        // 134 map to the NR_ERR_ members. These are separate entries, each with
                        // its own wire number, so a code from one group is never reported as its
                        // look-alike from the other.
                        case 102:
                            result = NetResult.NR_NM_Session;
                            break;
                        case 103:
                            result = NetResult.NR_NM_Protocol;
                            break;
                        case 104:
                            result = NetResult.NR_NM_System;
                            break;
                        case 105:
                            result = NetResult.NR_NM_InvalidDataFormat;
                            break;
                        case 106:
                            result = NetResult.NR_NM_NotExistGameToken;
                            break;
                        case 107:
                            result = NetResult.NR_NM_NotLatestGameToken;
                            break;
                        case 108:
                            result = NetResult.NR_InvalidTimeContainerID;
                            break;
                        case 109:
                            result = NetResult.NR_HaveNoItemToConsume;
                            break;
                        case 110:
                            result = NetResult.NR_FailedToDefaultItemCreation;
                            break;
                        case 111:
                            result = NetResult.NR_FailedToMetaforceDBCreation;
                            break;
                        case 112:
                            result = NetResult.NR_FailedToDefaultActiveSkill;
                            break;
                        case 113:
                            result = NetResult.NR_FailedToDefaultBattery;
                            break;
                        case 114:
                            result = NetResult.NR_CouldNotFoundDefaultHero;
                            break;
                        case 115:
                            result = NetResult.NR_AlreadyEnterChannel;
                            break;
                        case 116:
                            result = NetResult.NR_InvalidChatUser;
                            break;
                        case 117:
                            result = NetResult.NR_InvalidChannelNumber;
                            break;
                        case 118:
                            result = NetResult.NR_InvalidGuild;
                            break;
                        case 119:
                            result = NetResult.NR_BlockPlayer;
                            break;
                        case 120:
                            result = NetResult.NR_NotEnoughItemExp;
                            break;
                        case 121:
                            result = NetResult.NR_InvalidAccount;
                            break;
                        case 122:
                            result = NetResult.NR_DBSaveError;
                            break;
                        case 123:
                            result = NetResult.NR_FenretoConnectionErr;
                            break;
                        case 124:
                            result = NetResult.NR_FenreToAuthError;
                            break;
                        case 125:
                            result = NetResult.NR_ERR_SESSION;
                            break;
                        case 126:
                            result = NetResult.NR_ERR_PROTOCOL;
                            break;
                        case 127:
                            result = NetResult.NR_ERR_SYSTEM;
                            break;
                        case 128:
                            result = NetResult.NR_ERR_INVALID_DATA_FORMAT;
                            break;
                        case 129:
                            result = NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
                            break;
                        case 130:
                            result = NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
                            break;
                        case 131:
                            result = NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
                            break;
                        case 132:
                            result = NetResult.NR_ERR_NOT_SUPPORTED;
                            break;
                        case 133:
                            result = NetResult.NR_ERR_INVALID_KEY_LENGTH;
                            break;
                        case 134:
                            result = NetResult.NR_ERR_TIMEOUT;
                            break;
                        case 135:
                            result = NetResult.NR_DuplicatedAccount;
                            break;
                        case 136:
                            result = NetResult.NR_DuplicatedPlayerInfoDB;
                            break;
                        case 137:
                            result = NetResult.NR_DuplicatedPlayerStatusDB;
                            break;
                        case 138:
                            result = NetResult.NR_InvalidResourceInfo;
                            break;
                        case 139:
                            result = NetResult.NR_NotEnoughOccupyRewardTime;
                            break;
                        case 140:
                            result = NetResult.NR_OverflowRivivalCount;
                            break;
                        case 141:
                            result = NetResult.NR_NotEnoughChallengeEnterCount;
                            break;
                        case 142:
                            result = NetResult.NR_NotEnoughMetaForceResource;
                            break;
                        case 143:
                            result = NetResult.NR_FailStageTimeOver;
                            break;
                        case 144:
                            result = NetResult.NR_InvalidDungeonType;
                            break;
                        case 145:
                            result = NetResult.NR_NotExistFriend;
                            break;
                        case 146:
                            result = NetResult.NR_OverflowFriendInviteCount;
                            break;
                        case 147:
                            result = NetResult.NR_OverflowFriendDeleteCount;
                            break;
                        case 148:
                            result = NetResult.NR_NotEnoughTimeToSendFriendGift;
                            break;
                        case 149:
                            result = NetResult.NR_OverflowFriendCount;
                            break;
                        case 150:
                            result = NetResult.NR_OverflowTargetFriendCount;
                            break;
                        case 151:
                            result = NetResult.NR_LoginError;
                            break;
                        case 152:
                            result = NetResult.NR_InvisibleShopItem;
                            break;
                        case 153:
                            result = NetResult.NR_InvalidShopSequence;
                            break;
                        case 154:
                            result = NetResult.NR_AlreadyLoadedShopData;
                            break;
                        case 155:
                            result = NetResult.NR_UnusableNickName;
                            break;
                        case 156:
                            result = NetResult.NR_ContentsSwitchOff;
                            break;
                        case 157:
                            result = NetResult.NR_OverFlowFriendGiftRecvCount;
                            break;
                        case 158:
                            result = NetResult.NR_NotFoundFriendInfoByName;
                            break;
                        case 159:
                            result = NetResult.NR_NotFoundFriendInfoInServer;
                            break;
                        case 160:
                            result = NetResult.NR_GameServerIsFull;
                            break;
                        case 161:
                            result = NetResult.NR_InvalidParam;
                            break;
                        case 162:
                            result = NetResult.NR_InvalidSellType;
                            break;
                        case 163:
                            result = NetResult.NR_InventoryIsFull;
                            break;
                        case 164:
                            result = NetResult.NR_OverPackageLimitCount;
                            break;
                        case 165:
                            result = NetResult.NR_NoMorePurchase;
                            break;
                        case 166:
                            result = NetResult.NR_NotFoundTutorialStepScript;
                            break;
                        case 167:
                            result = NetResult.NR_ReconnectInSameSession;
                            break;
                        case 168:
                            result = NetResult.NR_InvalidPortraitID;
                            break;
                        case 169:
                            result = NetResult.NR_InvalidAppVersion;
                            break;
                        case 170:
                            result = NetResult.NR_NotEnoughActUpResource;
                            break;
                        case 171:
                            result = NetResult.NR_NotEnoughPlayerEnableAct;
                            break;
                        case 172:
                            result = NetResult.NR_AlreadyBeginPlatformQuest;
                            break;
                        case 173:
                            result = NetResult.NR_AlreadyCompletePlatformQuest;
                            break;
                        case 174:
                            result = NetResult.NR_NotInProgressPlatformQuest;
                            break;
                        case 175:
                            result = NetResult.NR_InvalidPlatformQuestID;
                            break;
                        case 176:
                            result = NetResult.NR_NotEnoughTeamLevel;
                            break;
                        case 177:
                            result = NetResult.NR_NotClearedPrevStage;
                            break;
                        case 178:
                            result = NetResult.NR_ServerChecking;
                            break;
                        case 179:
                            result = NetResult.NR_RedisConnectError;
                            break;
                        case 180:
                            result = NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
                            break;
                        case 181:
                            result = NetResult.NR_NotFoundSpecialOfferGoodsInfo;
                            break;
                        case 182:
                            result = NetResult.NR_InvalidSpecialOfferRewardType;
                            break;
                        case 183:
                            result = NetResult.NR_FullChatChannel;
                            break;
                        // Wire 184 is the highest number this table accepts.
                        case 184:
                            result = NetResult.NR_DoReboot;
                            break;
                        // Any number without a case above, including 0 and anything above 184,
                        // goes to ThrowEnumException. It raises an error naming NetResult and the
                        // offending number instead of storing an unknown code. Because the error
                        // propagates, the read stops here and res keeps whatever it held before.
                        default:
                            source.ThrowEnumException(typeof(NetResult), num1);
                            break;
                    }
                    // This line is reached only after a successful translation, so a res set from
                    // the stream always holds one of the listed members.
                    value.res = result;
                    // continue returns to the field-header loop for the next field.
                    continue;
                // Field 2 is the certificate key of the reply.
                case 2:
                    if (value == null)
                    {
                        S2C_Challenge_Duel_Start_Fight value2 = new S2C_Challenge_Duel_Start_Fight();
                        ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    // In this reply cert_key is read as a string, while the end-fight request
                    // below carries an int under the same name. The two cannot be copied across
                    // without conversion.
                    string str1 = source.ReadString();
                    // A null from ReadString leaves any cert_key already on the instance untouched
                    // rather than overwriting it with null.
                    if (str1 == null)
                        continue;
                    value.cert_key = str1;
                    continue;
                // Field 3 is the name string, handled exactly like field 2.
                case 3:
                    if (value == null)
                    {
                        S2C_Challenge_Duel_Start_Fight value3 = new S2C_Challenge_Duel_Start_Fight();
                        ProtoReader.NoteObject(value3, source);
                        value = value3;
                    }
                    string str2 = source.ReadString();
                    if (str2 == null)
                        continue;
                    // name is overwritten only by a non-null string, by the same guard as field 2.
                    value.name = str2;
                    continue;
                // Field 4 is a nested PlayerBattleInfo message.
                case 4:
                    if (value == null)
                    {
                        S2C_Challenge_Duel_Start_Fight value4 = new S2C_Challenge_Duel_Start_Fight();
                        ProtoReader.NoteObject(value4, source);
                        value = value4;
                    }
                    // The current data object, which may be null, is passed to the
                    // PlayerBattleInfo overload of Read, and that overload returns the instance to
                    // store.
                    PlayerBattleInfo playerBattleInfo1 = value.data;
                    // StartSubItem opens the length-delimited nested message and returns a token.
                    // The nested Read then sees only the sub-item's fields and stops at its end
                    // instead of consuming the rest of this reply.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The call resolves to the PlayerBattleInfo overload by argument type, not to
                    // this method.
                    PlayerBattleInfo playerBattleInfo2 = Read(playerBattleInfo1, source);
                    // EndSubItem closes the sub-item opened above using its token and returns the
                    // reader to the outer message's fields. The Start and End calls must stay
                    // balanced around the nested Read.
                    ProtoReader.EndSubItem(token, source);
                    PlayerBattleInfo playerBattleInfo3 = playerBattleInfo2;
                    // data is replaced only by a non-null result, so an existing value survives if
                    // the nested read yields null.
                    if (playerBattleInfo3 != null)
                    {
                        value.data = playerBattleInfo3;
                        continue;
                    }
                    continue;
                // Unknown field numbers are not dropped.
                default:
                    if (value == null)
                    {
                        S2C_Challenge_Duel_Start_Fight value5 = new S2C_Challenge_Duel_Start_Fight();
                        ProtoReader.NoteObject(value5, source);
                        value = value5;
                    }
                    // AppendExtensionData copies the raw field into the message's extension
                    // storage, so it stays attached to the object and can be written out again
                    // later.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // An input with no fields never runs any branch, so the instance is created here. The
        // method therefore never returns null, even for an empty stream.
        if (value == null)
        {
            S2C_Challenge_Duel_Start_Fight value6 = new S2C_Challenge_Duel_Start_Fight();
            ProtoReader.NoteObject(value6, source);
            value = value6;
        }
        // When a non-null value was passed in, the same object comes back, filled with the fields
        // read.
        return value;
    }

    /// <summary>
    /// Writes an end-fight request as two fields followed by any retained extension data. Both
    /// fields are always written, even when cert_key is 0 or is_win is false, so the stream always
    /// carries them explicitly.
    /// </summary>
    private static void Write(C2S_Challenge_Duel_End_Fight value, ProtoWriter dest)
    {
        // Only an object whose runtime type is exactly C2S_Challenge_Duel_End_Fight is written.
        // Anything derived from it raises an error through ThrowUnexpectedSubtype before any bytes
        // are emitted.
        if ((object)value.GetType() != typeof (C2S_Challenge_Duel_End_Fight))
            TypeModel.ThrowUnexpectedSubtype(typeof (C2S_Challenge_Duel_End_Fight), value.GetType());
        // Field 1 is the integer cert_key, read back by ReadInt32 in the Read below.
        int num1 = value.cert_key;
        // The header is followed by the varint value. Example: cert_key 300 goes out as header
        // byte 0x08, then the varint bytes 0xAC 0x02. Under the protobuf rules for int32, a
        // negative number is encoded as a ten-byte varint.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        // Field 2 is is_win.
        bool flag = value.is_win;
        // Header byte 0x10, which is field 2 with the varint wire type, followed by 1 for true or
        // 0 for false.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(flag, dest);
        // Extension data captured by the Read below is written last, after the known fields, so a
        // request that was read and then written again keeps the fields this code does not
        // recognise.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads an end-fight request with the same lazy-creation and merge rules as the start-fight
    /// reader. Fields present overwrite the instance, absent fields keep what value already held,
    /// and the result is never null.
    /// </summary>
    private static C2S_Challenge_Duel_End_Fight Read(C2S_Challenge_Duel_End_Fight value, ProtoReader source)
    {
        int key;
        // Fields may arrive in any order and may repeat. Each occurrence is handled as it comes,
        // so the last value of a repeated field wins.
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                // Field 1, cert_key, matches the header written first by Write above.
                case 1:
                    if (value == null)
                    {
                        C2S_Challenge_Duel_End_Fight value1 = new C2S_Challenge_Duel_End_Fight();
                        ProtoReader.NoteObject(value1, source);
                        value = value1;
                    }
                    // There is no null guard here, unlike the string fields of the start-fight
                    // reply, because an int read yields a number once its header has been seen.
                    int num = source.ReadInt32();
                    value.cert_key = num;
                    continue;
                // Field 2, is_win, matches the second header written by Write.
                case 2:
                    if (value == null)
                    {
                        C2S_Challenge_Duel_End_Fight value2 = new C2S_Challenge_Duel_End_Fight();
                        ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    // ReadBoolean decodes the value written by WriteBoolean in Write above.
                    bool flag = source.ReadBoolean();
                    value.is_win = flag;
                    continue;
                // Unrecognised fields go to extension storage, as in the start-fight reader.
                default:
                    if (value == null)
                    {
                        C2S_Challenge_Duel_End_Fight value3 = new C2S_Challenge_Duel_End_Fight();
                        ProtoReader.NoteObject(value3, source);
                        value = value3;
                    }
                    // Write appends this stored data back after fields 1 and 2.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // An empty input still produces a fresh, registered instance that holds whatever values
        // its constructor gives.
        if (value == null)
        {
            C2S_Challenge_Duel_End_Fight value4 = new C2S_Challenge_Duel_End_Fight();
            ProtoReader.NoteObject(value4, source);
            value = value4;
        }
        // When a non-null value was passed in, the same object is returned.
        return value;
    }
}
