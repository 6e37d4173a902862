/*
 * Converts messages between objects and the protocol buffers wire format through protobuf-net's
 * ProtoReader and ProtoWriter. It decodes a three-field server reply made of a result code, a
 * server name and a 64-bit player id. It also encodes and decodes two client requests: one holding
 * a single 32-bit hero type, and one holding a 64-bit net id plus two strings. Every Read here
 * loops over field headers, dispatches on the field number, creates and registers the target
 * object when first needed, stores the value and keeps unknown fields as extension data. Every
 * Write first rejects any runtime type other than the exact message class, then emits its fields
 * in ascending number order and appends stored extension data last. The methods share no state
 * beyond the reader or writer passed in, but a Write and its matching Read must agree on field
 * numbers and wire types for a message to round-trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Fills an S2C_EnterLobbyWithRandomID from source. Field 1 is an int32 result code translated
    /// case by case into NetResult and stored in res, field 2 goes to servername and field 3 to
    /// playerid, and any other field number is kept as extension data. A non-null instance passed
    /// in is updated in place, so members whose fields are absent from the stream keep their
    /// current values, and a field that occurs twice ends with its last value. When instance is
    /// null the object is created at the first field, or after the loop for an empty message, so
    /// the method never returns null.
    /// </summary>
    private static global::Mist.Common.S2C_EnterLobbyWithRandomID Read(global::Mist.Common.S2C_EnterLobbyWithRandomID instance, ProtoReader source)
    {
        // Carries the translated result from the inner switch to the store into instance.res; it
        // starts at the enum's default and every numbered case assigns it before that store.
        global::Mist.Common.NetResult tmpEnum = default;
        // Holds the current field number; it is declared outside the loop because the while
        // condition both assigns and tests it.
        int num;
        // ReadFieldHeader yields the next field number and 0 at the end of the message, which ends
        // the loop; each branch below consumes one value, or hands it to extension data, so the
        // reader is left at the next header.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Dispatch is by field number alone; the wire type that came with the header is not
            // examined here but left to the typed read calls.
            switch (num)
            {
                // Field 1 holds the result code as a varint: the bytes 0x08 0x14, for example, are
                // field 1 (0x08 shifted right by 3) with wire type 0 and value 20, which the inner
                // switch maps to NR_NotEnoughBattery. If field 1 never appears, res stays as the
                // instance already had it, because the store happens only inside this branch.
                case 1:
                {
                    // Every branch repeats this guard because any field may be the first one in
                    // the stream; it creates the message only when the caller supplied none, so a
                    // caller's object is never replaced.
                    if (instance is null)
                    {
                        var tmpInstance = new global::Mist.Common.S2C_EnterLobbyWithRandomID();
                        // Note that we need to add the instantiated object as reference tracked before reading a nested message
                        // due the possibility of a circular chain.
                        ProtoReader.NoteObject(tmpInstance, source);
                        // Reassigning the parameter makes the remaining fields and the final
                        // return use this same object.
                        instance = tmpInstance;
                    }

                    // The raw int32 is not cast to NetResult; it is translated through the
                    // explicit cases below, so the result depends on this table and not on the
                    // enum's own numeric values.
                    var enumValue = source.ReadInt32();
                    // Accepted wire values run from 1 to 184 with 8 absent; 0, 8, negative values
                    // and anything above 184 fall through to the default branch.
                    switch (enumValue)
                    {
                        // Wire value 1 gives NR_OK; a reply carrying 0 gets no member, because 0
                        // has no case here.
                        case 1:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_OK;
                            break;
                        }
                        case 2:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_Error;
                            break;
                        }
                        case 3:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidItem;
                            break;
                        }
                        case 4:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidPlayerID;
                            break;
                        }
                        case 5:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidSecurityKey;
                            break;
                        }
                        case 6:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidCharacter;
                            break;
                        }
                        case 7:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_AlreadyFriend;
                            break;
                        }
                        // The numbering jumps from 7 to 9 with no case for 8, so a stream carrying
                        // 8 reaches the default branch.
                        case 9:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_OverPendingCount;
                            break;
                        }
                        case 10:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidFriendID;
                            break;
                        }
                        case 11:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidStageID;
                            break;
                        }
                        case 12:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_OverStageClearCount;
                            break;
                        }
                        case 13:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NoMoreStage;
                            break;
                        }
                        case 14:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidNextStageID;
                            break;
                        }
                        case 15:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidEndGameUser;
                            break;
                        }
                        case 16:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidCertificateKey;
                            break;
                        }
                        case 17:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidStageClearTime;
                            break;
                        }
                        case 18:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
                            break;
                        }
                        case 19:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_AlreadyGameStageIn;
                            break;
                        }
                        case 20:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughBattery;
                            break;
                        }
                        case 21:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_ServerSystemErr;
                            break;
                        }
                        case 22:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_ServerDropItemErr;
                            break;
                        }
                        case 23:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_ServerFindDropErr;
                            break;
                        }
                        case 24:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidRewardItemType;
                            break;
                        }
                        case 25:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughGold;
                            break;
                        }
                        case 26:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughGem;
                            break;
                        }
                        case 27:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_RewardStateError;
                            break;
                        }
                        case 28:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidSelectionIndex;
                            break;
                        }
                        case 29:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidStageMode;
                            break;
                        }
                        case 30:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughChallengePoint;
                            break;
                        }
                        case 31:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidOccupyItemType;
                            break;
                        }
                        case 32:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidEquipType;
                            break;
                        }
                        case 33:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidItemID;
                            break;
                        }
                        case 34:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InitDBError;
                            break;
                        }
                        case 35:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_AlreadyConnectedUser;
                            break;
                        }
                        case 36:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidStageState;
                            break;
                        }
                        case 37:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_OccpyPointFull;
                            break;
                        }
                        case 38:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_ItemPowerUpExpFull;
                            break;
                        }
                        case 39:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughPowerupSton;
                            break;
                        }
                        case 40:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidEnchantID;
                            break;
                        }
                        case 41:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_ItemLevelUpExpFull;
                            break;
                        }
                        case 42:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidUpgradeID;
                            break;
                        }
                        case 43:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
                            break;
                        }
                        case 44:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_MissionFailed;
                            break;
                        }
                        case 45:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NoInServer;
                            break;
                        }
                        case 46:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_RequireNickName;
                            break;
                        }
                        case 47:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidNickNameLength;
                            break;
                        }
                        case 48:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_DuplicatedNickName;
                            break;
                        }
                        case 49:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidCharacterType;
                            break;
                        }
                        case 50:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_DuplicatedCharaterType;
                            break;
                        }
                        case 51:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidUserDBID;
                            break;
                        }
                        case 52:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidActiveSkillID;
                            break;
                        }
                        case 53:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_FullActiveSkillLevel;
                            break;
                        }
                        case 54:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
                            break;
                        }
                        case 55:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidPassiveSkillID;
                            break;
                        }
                        case 56:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_FullPassiveSkillLevel;
                            break;
                        }
                        case 57:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_ClientTimeOut;
                            break;
                        }
                        case 58:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NickNameLengthTooShort;
                            break;
                        }
                        case 59:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NickNameLengthTooLong;
                            break;
                        }
                        case 60:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidChatChannel;
                            break;
                        }
                        case 61:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidChangeItemID;
                            break;
                        }
                        case 62:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidMailSerialID;
                            break;
                        }
                        case 63:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidShopItemID;
                            break;
                        }
                        case 64:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughPriceValue;
                            break;
                        }
                        case 65:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidVenderType;
                            break;
                        }
                        case 66:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
                            break;
                        }
                        case 67:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidChallengeType;
                            break;
                        }
                        case 68:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotFoundTargetInfo;
                            break;
                        }
                        case 69:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotFoundRankInfo;
                            break;
                        }
                        case 70:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
                            break;
                        }
                        case 71:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
                            break;
                        }
                        case 72:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_AlreadyInChallengeStage;
                            break;
                        }
                        case 73:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidEndChallengeStage;
                            break;
                        }
                        case 74:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_FailCertificateKeyCheck;
                            break;
                        }
                        case 75:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidShopPriceType;
                            break;
                        }
                        case 76:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidShopScriptInfo;
                            break;
                        }
                        case 77:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_FailCreateItem;
                            break;
                        }
                        case 78:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidMailStartIdx;
                            break;
                        }
                        case 79:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
                            break;
                        }
                        case 80:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotFoundStartBuffScript;
                            break;
                        }
                        case 81:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidGoodsType;
                            break;
                        }
                        case 82:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotFoundChallengeStage;
                            break;
                        }
                        case 83:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
                            break;
                        }
                        case 84:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
                            break;
                        }
                        case 85:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughTicket;
                            break;
                        }
                        case 86:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
                            break;
                        }
                        case 87:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidMetaForceID;
                            break;
                        }
                        case 88:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_FullMetaForceLevel;
                            break;
                        }
                        case 89:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
                            break;
                        }
                        case 90:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
                            break;
                        }
                        case 91:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughModePoint;
                            break;
                        }
                        case 92:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughSweepTicket;
                            break;
                        }
                        case 93:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotClearStage;
                            break;
                        }
                        case 94:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_FailNotCompleteMission;
                            break;
                        }
                        case 95:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotFoundMissionScript;
                            break;
                        }
                        case 96:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidMissionRewardType;
                            break;
                        }
                        case 97:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
                            break;
                        }
                        case 98:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidShopType;
                            break;
                        }
                        case 99:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotUsableItem;
                            break;
                        }
                        case 100:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_GameScriptErr;
                            break;
                        }
                        case 101:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
                            break;
                        }
                        case 102:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NM_Session;
                            break;
                        }
                        case 103:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NM_Protocol;
                            break;
                        }
                        case 104:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NM_System;
                            break;
                        }
                        case 105:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NM_InvalidDataFormat;
                            break;
                        }
                        case 106:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NM_NotExistGameToken;
                            break;
                        }
                        case 107:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NM_NotLatestGameToken;
                            break;
                        }
                        case 108:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidTimeContainerID;
                            break;
                        }
                        case 109:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_HaveNoItemToConsume;
                            break;
                        }
                        case 110:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
                            break;
                        }
                        case 111:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
                            break;
                        }
                        case 112:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
                            break;
                        }
                        case 113:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_FailedToDefaultBattery;
                            break;
                        }
                        case 114:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
                            break;
                        }
                        case 115:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_AlreadyEnterChannel;
                            break;
                        }
                        case 116:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidChatUser;
                            break;
                        }
                        case 117:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidChannelNumber;
                            break;
                        }
                        case 118:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidGuild;
                            break;
                        }
                        case 119:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_BlockPlayer;
                            break;
                        }
                        case 120:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughItemExp;
                            break;
                        }
                        case 121:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidAccount;
                            break;
                        }
                        case 122:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_DBSaveError;
                            break;
                        }
                        case 123:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_FenretoConnectionErr;
                            break;
                        }
                        case 124:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_FenreToAuthError;
                            break;
                        }
                        case 125:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_ERR_SESSION;
                            break;
                        }
                        case 126:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_ERR_PROTOCOL;
                            break;
                        }
                        case 127:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_ERR_SYSTEM;
                            break;
                        }
                        // From 128 on, the varint takes two bytes: 128 arrives as 0x80 0x01, that
                        // is 0 from the low seven bits of the first byte plus 1 × 128 from the
                        // second.
                        case 128:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
                            break;
                        }
                        case 129:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
                            break;
                        }
                        case 130:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
                            break;
                        }
                        case 131:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
                            break;
                        }
                        case 132:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
                            break;
                        }
                        case 133:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
                            break;
                        }
                        case 134:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_ERR_TIMEOUT;
                            break;
                        }
                        case 135:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_DuplicatedAccount;
                            break;
                        }
                        case 136:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
                            break;
                        }
                        case 137:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
                            break;
                        }
                        case 138:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidResourceInfo;
                            break;
                        }
                        case 139:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
                            break;
                        }
                        case 140:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_OverflowRivivalCount;
                            break;
                        }
                        case 141:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
                            break;
                        }
                        case 142:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
                            break;
                        }
                        case 143:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_FailStageTimeOver;
                            break;
                        }
                        case 144:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidDungeonType;
                            break;
                        }
                        case 145:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotExistFriend;
                            break;
                        }
                        case 146:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_OverflowFriendInviteCount;
                            break;
                        }
                        case 147:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
                            break;
                        }
                        case 148:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
                            break;
                        }
                        case 149:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_OverflowFriendCount;
                            break;
                        }
                        case 150:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_OverflowTargetFriendCount;
                            break;
                        }
                        case 151:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_LoginError;
                            break;
                        }
                        case 152:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvisibleShopItem;
                            break;
                        }
                        case 153:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidShopSequence;
                            break;
                        }
                        case 154:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_AlreadyLoadedShopData;
                            break;
                        }
                        case 155:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_UnusableNickName;
                            break;
                        }
                        case 156:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_ContentsSwitchOff;
                            break;
                        }
                        case 157:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
                            break;
                        }
                        case 158:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
                            break;
                        }
                        case 159:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
                            break;
                        }
                        case 160:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_GameServerIsFull;
                            break;
                        }
                        case 161:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidParam;
                            break;
                        }
                        case 162:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidSellType;
                            break;
                        }
                        case 163:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InventoryIsFull;
                            break;
                        }
                        case 164:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_OverPackageLimitCount;
                            break;
                        }
                        case 165:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NoMorePurchase;
                            break;
                        }
                        case 166:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
                            break;
                        }
                        case 167:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_ReconnectInSameSession;
                            break;
                        }
                        case 168:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidPortraitID;
                            break;
                        }
                        case 169:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidAppVersion;
                            break;
                        }
                        case 170:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughActUpResource;
                            break;
                        }
                        case 171:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
                            break;
                        }
                        case 172:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
                            break;
                        }
                        case 173:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
                            break;
                        }
                        case 174:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
                            break;
                        }
                        case 175:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidPlatformQuestID;
                            break;
                        }
                        case 176:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughTeamLevel;
                            break;
                        }
                        case 177:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotClearedPrevStage;
                            break;
                        }
                        case 178:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_ServerChecking;
                            break;
                        }
                        case 179:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_RedisConnectError;
                            break;
                        }
                        case 180:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
                            break;
                        }
                        case 181:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
                            break;
                        }
                        case 182:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
                            break;
                        }
                        case 183:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_FullChatChannel;
                            break;
                        }
                        // The highest accepted value: 184 arrives as 0xB8 0x01, which is 0x38 (56)
                        // from the first byte plus 1 × 128, and maps to NR_DoReboot.
                        case 184:
                        {
                            tmpEnum = global::Mist.Common.NetResult.NR_DoReboot;
                            break;
                        }
                        // A value without a case is passed to ThrowEnumException together with the
                        // NetResult type and the raw number, instead of being mapped to some
                        // member.
                        default:
                        {
                            source.ThrowEnumException(typeof(global::Mist.Common.NetResult), enumValue);
                            break;
                        }
                    }
                    // saving the enum value to the instance member
                    instance.res = tmpEnum;
                    // Ends field 1's branch; a later field 1 in the same stream repeats the
                    // translation and overwrites res.
                    break;
                }
                // Field 2 is length-delimited text bound for servername.
                case 2:
                {
                    if (instance is null)
                    {
                        var tmpInstance =
                            new global::Mist.Common.S2C_EnterLobbyWithRandomID();
                        // Note that we need to add the instantiated object as reference tracked before reading a nested message
                        // due the possibility of a circular chain.
                        ProtoReader.NoteObject(tmpInstance, source);
                        instance = tmpInstance;
                    }

                    // ReadString consumes the length prefix and the UTF-8 bytes; the test below
                    // leaves servername unchanged on a null result, while an empty string is
                    // stored like any other.
                    var tmp = source.ReadString();
                    if (tmp is not null)
                    {
                        // saving the string value to the instance member
                        instance.servername = tmp;
                    }

                    break;
                }
                // Field 3 is a varint decoded as Int64 into playerid; no range check is made, so 0
                // and negative ids are stored as they come.
                case 3:
                {
                    if (instance is null)
                    {
                        var tmpInstance =
                            new global::Mist.Common.S2C_EnterLobbyWithRandomID();
                        // Note that we need to add the instantiated object as reference tracked before reading a nested message
                        // due the possibility of a circular chain.
                        ProtoReader.NoteObject(tmpInstance, source);
                        instance = tmpInstance;
                    }

                    // saving the regular value to the instance member
                    global::System.Int64 tmp = source.ReadInt64();
                    instance.playerid = tmp;
                    break;
                }
                // Field numbers other than 1, 2 and 3 are neither rejected nor dropped:
                // AppendExtensionData copies the unknown field onto the instance, which therefore
                // has to exist before the call.
                default:
                {
                    if (instance is null)
                    {
                        var tmpInstance =
                            new global::Mist.Common.S2C_EnterLobbyWithRandomID();
                        // Note that we need to add the instantiated object as reference tracked before reading a nested message
                        // due the possibility of a circular chain.
                        ProtoReader.NoteObject(tmpInstance, source);
                        instance = tmpInstance;
                    }

                    // Capturing the field also consumes it, so the next ReadFieldHeader starts at
                    // the following header.
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }

        // Reached with instance still null when the caller passed null and the message had no
        // fields, such as a zero-length payload; creating the object here gives the caller a
        // message with default members rather than null.
        if (instance is null)
        {
            var tmpInstance = new global::Mist.Common.S2C_EnterLobbyWithRandomID();
            // Note that we need to add the instantiated object as reference tracked before reading a nested message
            // due the possibility of a circular chain.
            ProtoReader.NoteObject(tmpInstance, source);
            instance = tmpInstance;
        }

        // When the caller passed a non-null instance, this is that same object, so the caller's
        // reference sees the values read into it.
        return instance;
    }

    #region Write

    /// <summary>
    /// Encodes a C2S_SelectHero as field 1, heroType as a varint, followed by any extension data
    /// the instance holds. instance must not be null, since GetType is called on it first, and an
    /// object whose runtime type is derived from C2S_SelectHero is reported through
    /// ThrowUnexpectedSubtype before any field is written. heroType is written even when it is 0,
    /// so the encoded message is never empty; heroType 3, for instance, becomes the two bytes 0x08
    /// 0x03.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_SelectHero instance, ProtoWriter dest)
    {
        // Exact type equality, not an is-test: a derived class fails here even though it is
        // assignable to C2S_SelectHero.
        if (instance.GetType() != typeof(global::Mist.Common.C2S_SelectHero))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_SelectHero),
                instance.GetType());
        }

        // Write fields.
        global::System.Int32 value;
        value = instance.heroType;
        // The header must precede its value: field 1 with wire type 0 (Variant) is the single byte
        // 0x08, and the Read below relies on field number 1 to route the value back into heroType.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // WriteInt32 emits a standard varint: small non-negative values take one byte, and a
        // negative heroType is sign-extended to the ten-byte form the protobuf encoding uses for
        // negative int32.
        ProtoWriter.WriteInt32(value, dest);

        // Extension data is written after the known field, so fields captured by an earlier Read
        // come out at the end of the message.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    #endregion

    #region Read

    /// <summary>
    /// Reverse of the Write above: field 1 is read as an Int32 into heroType, any other field
    /// number is kept as extension data, and a message with no fields still yields a fresh instance
    /// whose heroType stays at its default. A passed-in instance is updated in place, and a
    /// repeated field 1 leaves its last value.
    /// </summary>
    private static global::Mist.Common.C2S_SelectHero Read(global::Mist.Common.C2S_SelectHero instance,
        ProtoReader source)
    {
        int num;
        // The loop ends when ReadFieldHeader returns 0, at the end of the message.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Matches the field number 1 that the Write above emits for heroType.
                case 1:
                {
                    // Created lazily as in the other Read methods, so an instance supplied by the
                    // caller is kept and filled.
                    if (instance is null)
                    {
                        var tmpInstance =
                            new global::Mist.Common.C2S_SelectHero();
                        // Note that we need to add the instantiated object as reference tracked before reading a nested message
                        // due the possibility of a circular chain.
                        ProtoReader.NoteObject(tmpInstance, source);
                        instance = tmpInstance;
                    }

                    // saving the regular value to the instance member
                    global::System.Int32 tmp = source.ReadInt32();
                    // No validation: any int32, including 0 or a negative number, is stored as
                    // read.
                    instance.heroType = tmp;
                    break;
                }
                // Unknown field numbers are preserved on the instance rather than skipped, once
                // the object exists.
                default:
                {
                    if (instance is null)
                    {
                        var tmpInstance =
                            new global::Mist.Common.C2S_SelectHero();
                        // Note that we need to add the instantiated object as reference tracked before reading a nested message
                        // due the possibility of a circular chain.
                        ProtoReader.NoteObject(tmpInstance, source);
                        instance = tmpInstance;
                    }

                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }

        // An empty payload with no caller-supplied instance still produces a C2S_SelectHero here
        // instead of null.
        if (instance is null)
        {
            var tmpInstance = new global::Mist.Common.C2S_SelectHero();
            // Note that we need to add the instantiated object as reference tracked before reading a nested message
            // due the possibility of a circular chain.
            ProtoReader.NoteObject(tmpInstance, source);
            instance = tmpInstance;
        }

        // Either the caller's object or the one created in this method.
        return instance;
    }

    #endregion

    #region Write

    /// <summary>
    /// Encodes a C2S_ReconnectServer: playernetid as field 1, written unconditionally as a varint,
    /// then securitykey as field 2 and servername as field 3, each written only when non-null, then
    /// extension data. A null string produces no bytes, while an empty string is written with
    /// length 0, so the two read back differently. For playernetid 1, securitykey "ab", servername
    /// null and no extension data, the output is 0x08 0x01 0x12 0x02 0x61 0x62. instance must be
    /// non-null and of exactly this type.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_ReconnectServer instance, ProtoWriter dest)
    {
        // Checked before any field is written; a derived type is reported through
        // ThrowUnexpectedSubtype.
        if (instance.GetType() != typeof(global::Mist.Common.C2S_ReconnectServer))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_ReconnectServer),
                instance.GetType());
        }

        // Write fields.
        global::System.Int64 value;
        // One string local is reused for both text fields and assigned afresh before each null
        // test.
        global::System.String tmp1;
        value = instance.playernetid;
        // Field 1 goes out even when playernetid is 0: header byte 0x08, then an Int64 varint, in
        // which negative values take ten bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(value, dest);

        tmp1 = instance.securitykey;
        // A null securitykey omits field 2 entirely; a reader then keeps whatever its target
        // instance already held for that member.
        if (tmp1 is not null)
        {
            // Header (2 << 3) | 2 = 0x12: field 2 with the length-delimited wire type, followed by
            // the length and the UTF-8 bytes.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(tmp1, dest);
        }

        tmp1 = instance.servername;
        if (tmp1 is not null)
        {
            // Field 3 header is (3 << 3) | 2 = 0x1A; fields go out in ascending order, though the
            // Read below accepts them in any order.
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(tmp1, dest);
        }

        // Unknown fields captured by an earlier Read of this object are appended after the three
        // known ones.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    #endregion

    #region Read

    /// <summary>
    /// Reverse of the Write above: field 1 into playernetid as Int64, fields 2 and 3 into
    /// securitykey and servername as strings, and any other field kept as extension data. Fields
    /// may arrive in any order since each is dispatched by number. A caller-supplied instance is
    /// filled in place, so a string field absent from the stream, as Write produces for a null
    /// member, leaves that member untouched.
    /// </summary>
    private static global::Mist.Common.C2S_ReconnectServer Read(
        global::Mist.Common.C2S_ReconnectServer instance,
        ProtoReader source)
    {
        int num;
        // Each pass handles one field; ReadFieldHeader returning 0 marks the end of the message.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Field 1 matches the unconditional playernetid write.
                case 1:
                {
                    if (instance is null)
                    {
                        var tmpInstance =
                            new global::Mist.Common.C2S_ReconnectServer();
                        // Note that we need to add the instantiated object as reference tracked before reading a nested message
                        // due the possibility of a circular chain.
                        ProtoReader.NoteObject(tmpInstance, source);
                        instance = tmpInstance;
                    }

                    // saving the regular value to the instance member
                    global::System.Int64 tmp = source.ReadInt64();
                    // Stored without range checks; 0 and negative ids are kept as read.
                    instance.playernetid = tmp;
                    break;
                }
                // Field 2 carries securitykey as length-delimited text.
                case 2:
                {
                    if (instance is null)
                    {
                        var tmpInstance =
                            new global::Mist.Common.C2S_ReconnectServer();
                        // Note that we need to add the instantiated object as reference tracked before reading a nested message
                        // due the possibility of a circular chain.
                        ProtoReader.NoteObject(tmpInstance, source);
                        instance = tmpInstance;
                    }

                    // A null result from ReadString leaves securitykey as it was; an empty string
                    // replaces it.
                    var tmp = source.ReadString();
                    if (tmp is not null)
                    {
                        // saving the string value to the instance member
                        instance.securitykey = tmp;
                    }

                    break;
                }
                // Field 3, servername, follows the same null-preserving pattern as field 2.
                case 3:
                {
                    if (instance is null)
                    {
                        var tmpInstance =
                            new global::Mist.Common.C2S_ReconnectServer();
                        // Note that we need to add the instantiated object as reference tracked before reading a nested message
                        // due the possibility of a circular chain.
                        ProtoReader.NoteObject(tmpInstance, source);
                        instance = tmpInstance;
                    }

                    var tmp = source.ReadString();
                    if (tmp is not null)
                    {
                        // saving the string value to the instance member
                        instance.servername = tmp;
                    }

                    break;
                }
                // Any field number other than 1 to 3 is copied onto the instance as extension
                // data, which requires the instance to exist first.
                default:
                {
                    if (instance is null)
                    {
                        var tmpInstance =
                            new global::Mist.Common.C2S_ReconnectServer();
                        // Note that we need to add the instantiated object as reference tracked before reading a nested message
                        // due the possibility of a circular chain.
                        ProtoReader.NoteObject(tmpInstance, source);
                        instance = tmpInstance;
                    }

                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }

        // With no fields and no caller instance, a default C2S_ReconnectServer is created so the
        // method never returns null.
        if (instance is null)
        {
            var tmpInstance = new global::Mist.Common.C2S_ReconnectServer();
            // Note that we need to add the instantiated object as reference tracked before reading a nested message
            // due the possibility of a circular chain.
            ProtoReader.NoteObject(tmpInstance, source);
            instance = tmpInstance;
        }

        // Returns the caller's object when one was supplied, otherwise the one created in this
        // method.
        return instance;
    }

    #endregion
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
