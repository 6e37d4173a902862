/*
 * Converts two time-attack challenge messages between objects and protobuf wire data inside a
 * partial TypeModel. One part reads the server-to-client start-stage reply; a Write/Read pair
 * handles the client-to-server end-stage request. Each reader loops over field headers until the
 * reader reports the end of the message and dispatches on the field number. It creates the target
 * object the first time a field arrives, or at the end if none did, and keeps unknown fields on
 * the object as extension data. The writer emits the end-stage fields in field-number order and
 * then appends any extension data the instance carries. The start-stage result code is checked
 * against a fixed table of accepted values, and anything outside that table makes the reader
 * throw.
 */
using Mist.Common;

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Deserializes a start-stage reply into the passed instance, or into a new one when the caller
    /// passes null. The method never returns null. Field 1 is the result code, field 2 the string
    /// cert_key, field 3 curr_value and field 4 start_buff_type.
    /// </summary>
    private static S2C_Challenge_TimeAttack_Start_Stage Read(
      S2C_Challenge_TimeAttack_Start_Stage instance,
      ProtoBuf.ProtoReader source)
    {
        // Holds the decoded result code across loop iterations. It starts at the enum's zero value
        // but is copied into res only inside the field 1 branch. A message without field 1
        // therefore leaves res at whatever value the object already had.
        NetResult netResult = new NetResult();
        int num;
        // ReadFieldHeader yields the next field number and returns zero when the message ends,
        // which stops the loop. Fields may arrive in any order, and a field that appears twice
        // overwrites the earlier value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The nested inequality tests act as a switch on the field number. Field 1 lands in
            // the outermost else, fields 2, 3 and 4 land in the inner elses, and any other number
            // reaches the innermost branch.
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            // Every branch repeats the same lazy creation so the object is built
                            // only when its first field is seen. NoteObject registers the new
                            // object with the reader before any of its data is read into it.
                            if (instance == null)
                            {
                                var result = new S2C_Challenge_TimeAttack_Start_Stage();
                                ProtoBuf.ProtoReader.NoteObject((object)result, source);
                                instance = result;
                            }
                            // An unrecognized field number, for example a field 5, is not skipped
                            // silently. The raw field is attached to the instance as extension
                            // data.
                            source.AppendExtensionData(instance);
                        }
                        else
                        {
                            if (instance == null)
                            {
                                var result = new S2C_Challenge_TimeAttack_Start_Stage();
                                ProtoBuf.ProtoReader.NoteObject((object)result, source);
                                instance = result;
                            }
                            // Field 4 is read as a plain 32-bit integer into start_buff_type; no
                            // range check is done here.
                            instance.start_buff_type = source.ReadInt32();
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            var result = new S2C_Challenge_TimeAttack_Start_Stage();
                            ProtoBuf.ProtoReader.NoteObject((object)result, source);
                            instance = result;
                        }
                        // Field 3, curr_value, is read the same way with no range check.
                        instance.curr_value = source.ReadInt32();
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        var result = new S2C_Challenge_TimeAttack_Start_Stage();
                        ProtoBuf.ProtoReader.NoteObject((object)result, source);
                        instance = result;
                    }
                    // Field 2 is a length-prefixed string. Because of the null test, an existing
                    // cert_key is replaced only when the reader yields a non-null string.
                    string str = source.ReadString();
                    if (str != null)
                        instance.cert_key = str;
                }
            }
            else
            {
                if (instance == null)
                {
                    var result = new S2C_Challenge_TimeAttack_Start_Stage();
                    ProtoBuf.ProtoReader.NoteObject((object)result, source);
                    instance = result;
                }
                // Field 1 carries the result code as a raw integer, which must be mapped onto
                // NetResult before it is stored.
                int num2 = source.ReadInt32();
                // Only listed values are accepted. Named cases assign a specific member, so wire
                // value 11 becomes NR_InvalidStageID. Grouped cases convert by a direct cast, so
                // 16 becomes (NetResult)16. A value with no case, such as 0, 8 or 185, reaches
                // default and throws.
                switch (num2)
                {
                    case 1:
                        // Values 1 through 7 map in order to the first seven named members, so 1
                        // gives NR_OK and 5 gives NR_InvalidSecurityKey.
                        netResult = NetResult.NR_OK;
                        break;
                    case 2:
                        netResult = NetResult.NR_Error;
                        break;
                    case 3:
                        netResult = NetResult.NR_InvalidItem;
                        break;
                    case 4:
                        netResult = NetResult.NR_InvalidPlayerID;
                        break;
                    case 5:
                        netResult = NetResult.NR_InvalidSecurityKey;
                        break;
                    case 6:
                        netResult = NetResult.NR_InvalidCharacter;
                        break;
                    case 7:
                        netResult = NetResult.NR_AlreadyFriend;
                        break;
                    // These scattered values share one body that casts the integer straight to
                    // NetResult. The stored member is whatever NetResult defines for that number;
                    // membership in this list is the only check.
                    case 16:
                    case 18:
                    case 33:
                    case 34:
                    case 35:
                    case 36:
                    case 37:
                    case 38:
                    case 39:
                    case 40:
                    case 41:
                    case 42:
                    case 43:
                    case 44:
                    case 45:
                    case 46:
                    case 47:
                    case 48:
                    case 50:
                    case 54:
                    case 61:
                    case 70:
                    case 71:
                    case 72:
                    case 73:
                    case 74:
                    case 75:
                    case 76:
                    case 77:
                    case 78:
                    case 79:
                    case 81:
                    case 82:
                    case 83:
                    case 97:
                    case 98:
                    case 100:
                    case 105:
                    case 109:
                    case 110:
                    case 115:
                    case 116:
                    case 117:
                    case 127:
                    case 153:
                    case 154:
                    case 157:
                    case 158:
                    case 159:
                    case 160:
                    case 161:
                    case 163:
                    case 164:
                    case 167:
                    case 168:
                    case 169:
                    case 170:
                    case 171:
                    case 172:
                    case 173:
                    case 178:
                    case 180:
                    case 181:
                    case 182:
                    case 183:
                    case 184:
                        netResult = (NetResult)num2;
                        break;
                    // From here the named cases resume, filling the gaps between the cast values.
                    // For example, 9 and 10 are named while 8 has no case at all and so falls to
                    // default.
                    case 9:
                        netResult = NetResult.NR_OverPendingCount;
                        break;
                    case 10:
                        netResult = NetResult.NR_InvalidFriendID;
                        break;
                    case 11:
                        netResult = NetResult.NR_InvalidStageID;
                        break;
                    case 12:
                        netResult = NetResult.NR_OverStageClearCount;
                        break;
                    case 13:
                        netResult = NetResult.NR_NoMoreStage;
                        break;
                    case 14:
                        netResult = NetResult.NR_InvalidNextStageID;
                        break;
                    case 15:
                        netResult = NetResult.NR_InvalidEndGameUser;
                        break;
                    case 17:
                        netResult = NetResult.NR_InvalidStageClearTime;
                        break;
                    case 19:
                        netResult = NetResult.NR_AlreadyGameStageIn;
                        break;
                    case 20:
                        netResult = NetResult.NR_NotEnoughBattery;
                        break;
                    case 21:
                        netResult = NetResult.NR_ServerSystemErr;
                        break;
                    case 22:
                        netResult = NetResult.NR_ServerDropItemErr;
                        break;
                    case 23:
                        netResult = NetResult.NR_ServerFindDropErr;
                        break;
                    case 24:
                        netResult = NetResult.NR_InvalidRewardItemType;
                        break;
                    case 25:
                        netResult = NetResult.NR_NotEnoughGold;
                        break;
                    case 26:
                        netResult = NetResult.NR_NotEnoughGem;
                        break;
                    case 27:
                        netResult = NetResult.NR_RewardStateError;
                        break;
                    case 28:
                        netResult = NetResult.NR_InvalidSelectionIndex;
                        break;
                    case 29:
                        netResult = NetResult.NR_InvalidStageMode;
                        break;
                    case 30:
                        netResult = NetResult.NR_NotEnoughChallengePoint;
                        break;
                    case 31:
                        netResult = NetResult.NR_InvalidOccupyItemType;
                        break;
                    case 32:
                        netResult = NetResult.NR_InvalidEquipType;
                        break;
                    case 49:
                        netResult = NetResult.NR_InvalidCharacterType;
                        break;
                    case 51:
                        netResult = NetResult.NR_InvalidUserDBID;
                        break;
                    case 52:
                        netResult = NetResult.NR_InvalidActiveSkillID;
                        break;
                    case 53:
                        netResult = NetResult.NR_FullActiveSkillLevel;
                        break;
                    case 55:
                        netResult = NetResult.NR_InvalidPassiveSkillID;
                        break;
                    case 56:
                        netResult = NetResult.NR_FullPassiveSkillLevel;
                        break;
                    case 57:
                        netResult = NetResult.NR_ClientTimeOut;
                        break;
                    case 58:
                        netResult = NetResult.NR_NickNameLengthTooShort;
                        break;
                    case 59:
                        netResult = NetResult.NR_NickNameLengthTooLong;
                        break;
                    case 60:
                        netResult = NetResult.NR_InvalidChatChannel;
                        break;
                    case 62:
                        netResult = NetResult.NR_InvalidMailSerialID;
                        break;
                    case 63:
                        netResult = NetResult.NR_InvalidShopItemID;
                        break;
                    case 64:
                        netResult = NetResult.NR_NotEnoughPriceValue;
                        break;
                    case 65:
                        netResult = NetResult.NR_InvalidVenderType;
                        break;
                    case 66:
                        netResult = NetResult.NR_OverflowReqChallengeRankPageIdx;
                        break;
                    case 67:
                        netResult = NetResult.NR_InvalidChallengeType;
                        break;
                    case 68:
                        netResult = NetResult.NR_NotFoundTargetInfo;
                        break;
                    case 69:
                        netResult = NetResult.NR_NotFoundRankInfo;
                        break;
                    case 80:
                        netResult = NetResult.NR_NotFoundStartBuffScript;
                        break;
                    case 84:
                        netResult = NetResult.NR_ChallengeDuelTimeOver;
                        break;
                    case 85:
                        netResult = NetResult.NR_NotEnoughTicket;
                        break;
                    case 86:
                        netResult = NetResult.NR_NotEnoughLoginTimeRewardTime;
                        break;
                    case 87:
                        netResult = NetResult.NR_InvalidMetaForceID;
                        break;
                    case 88:
                        netResult = NetResult.NR_FullMetaForceLevel;
                        break;
                    case 89:
                        netResult = NetResult.NR_NotEnoughMetaForceExp;
                        break;
                    case 90:
                        netResult = NetResult.NR_InvalidMetaForceLevelUpOrder;
                        break;
                    case 91:
                        netResult = NetResult.NR_NotEnoughModePoint;
                        break;
                    case 92:
                        netResult = NetResult.NR_NotEnoughSweepTicket;
                        break;
                    case 93:
                        netResult = NetResult.NR_NotClearStage;
                        break;
                    case 94:
                        netResult = NetResult.NR_FailNotCompleteMission;
                        break;
                    case 95:
                        netResult = NetResult.NR_NotFoundMissionScript;
                        break;
                    case 96:
                        netResult = NetResult.NR_InvalidMissionRewardType;
                        break;
                    case 99:
                        netResult = NetResult.NR_NotUsableItem;
                        break;
                    case 101:
                        netResult = NetResult.NR_InvalidShopReqTeamLV;
                        break;
                    case 102:
                        netResult = NetResult.NR_NM_Session;
                        break;
                    case 103:
                        netResult = NetResult.NR_NM_Protocol;
                        break;
                    case 104:
                        netResult = NetResult.NR_NM_System;
                        break;
                    case 106:
                        netResult = NetResult.NR_NM_NotExistGameToken;
                        break;
                    case 107:
                        netResult = NetResult.NR_NM_NotLatestGameToken;
                        break;
                    case 108:
                        netResult = NetResult.NR_InvalidTimeContainerID;
                        break;
                    case 111:
                        netResult = NetResult.NR_FailedToMetaforceDBCreation;
                        break;
                    case 112:
                        netResult = NetResult.NR_FailedToDefaultActiveSkill;
                        break;
                    case 113:
                        netResult = NetResult.NR_FailedToDefaultBattery;
                        break;
                    case 114:
                        netResult = NetResult.NR_CouldNotFoundDefaultHero;
                        break;
                    case 118:
                        netResult = NetResult.NR_InvalidGuild;
                        break;
                    case 119:
                        netResult = NetResult.NR_BlockPlayer;
                        break;
                    case 120:
                        netResult = NetResult.NR_NotEnoughItemExp;
                        break;
                    case 121:
                        netResult = NetResult.NR_InvalidAccount;
                        break;
                    case 122:
                        netResult = NetResult.NR_DBSaveError;
                        break;
                    case 123:
                        netResult = NetResult.NR_FenretoConnectionErr;
                        break;
                    case 124:
                        netResult = NetResult.NR_FenreToAuthError;
                        break;
                    case 125:
                        netResult = NetResult.NR_ERR_SESSION;
                        break;
                    case 126:
                        netResult = NetResult.NR_ERR_PROTOCOL;
                        break;
                    case 128:
                        netResult = NetResult.NR_ERR_INVALID_DATA_FORMAT;
                        break;
                    case 129:
                        netResult = NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
                        break;
                    case 130:
                        netResult = NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
                        break;
                    case 131:
                        netResult = NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
                        break;
                    case 132:
                        netResult = NetResult.NR_ERR_NOT_SUPPORTED;
                        break;
                    case 133:
                        netResult = NetResult.NR_ERR_INVALID_KEY_LENGTH;
                        break;
                    case 134:
                        netResult = NetResult.NR_ERR_TIMEOUT;
                        break;
                    case 135:
                        netResult = NetResult.NR_DuplicatedAccount;
                        break;
                    case 136:
                        netResult = NetResult.NR_DuplicatedPlayerInfoDB;
                        break;
                    case 137:
                        netResult = NetResult.NR_DuplicatedPlayerStatusDB;
                        break;
                    case 138:
                        netResult = NetResult.NR_InvalidResourceInfo;
                        break;
                    case 139:
                        netResult = NetResult.NR_NotEnoughOccupyRewardTime;
                        break;
                    case 140:
                        netResult = NetResult.NR_OverflowRivivalCount;
                        break;
                    case 141:
                        netResult = NetResult.NR_NotEnoughChallengeEnterCount;
                        break;
                    case 142:
                        netResult = NetResult.NR_NotEnoughMetaForceResource;
                        break;
                    case 143:
                        netResult = NetResult.NR_FailStageTimeOver;
                        break;
                    case 144:
                        netResult = NetResult.NR_InvalidDungeonType;
                        break;
                    case 145:
                        netResult = NetResult.NR_NotExistFriend;
                        break;
                    case 146:
                        netResult = NetResult.NR_OverflowFriendInviteCount;
                        break;
                    case 147:
                        netResult = NetResult.NR_OverflowFriendDeleteCount;
                        break;
                    case 148:
                        netResult = NetResult.NR_NotEnoughTimeToSendFriendGift;
                        break;
                    case 149:
                        netResult = NetResult.NR_OverflowFriendCount;
                        break;
                    case 150:
                        netResult = NetResult.NR_OverflowTargetFriendCount;
                        break;
                    case 151:
                        netResult = NetResult.NR_LoginError;
                        break;
                    case 152:
                        netResult = NetResult.NR_InvisibleShopItem;
                        break;
                    case 155:
                        netResult = NetResult.NR_UnusableNickName;
                        break;
                    case 156:
                        netResult = NetResult.NR_ContentsSwitchOff;
                        break;
                    case 162:
                        netResult = NetResult.NR_InvalidSellType;
                        break;
                    case 165:
                        netResult = NetResult.NR_NoMorePurchase;
                        break;
                    case 166:
                        netResult = NetResult.NR_NotFoundTutorialStepScript;
                        break;
                    case 174:
                        netResult = NetResult.NR_NotInProgressPlatformQuest;
                        break;
                    case 175:
                        netResult = NetResult.NR_InvalidPlatformQuestID;
                        break;
                    case 176:
                        netResult = NetResult.NR_NotEnoughTeamLevel;
                        break;
                    case 177:
                        netResult = NetResult.NR_NotClearedPrevStage;
                        break;
                    case 179:
                        netResult = NetResult.NR_RedisConnectError;
                        break;
                    default:
                        // ThrowEnumException reports the rejected number together with the
                        // NetResult type. Because it throws, the assignment to res below is never
                        // reached for an unlisted value.
                        source.ThrowEnumException(typeof(NetResult), num2);
                        break;
                }
                // The assignment sits after the switch so that named and cast codes both reach res
                // through one statement. If field 1 repeats, the later code wins.
                instance.res = netResult;
            }
        }
        // An empty message, where the first header read already returns zero, still produces a
        // registered empty object rather than null.
        if (instance == null)
        {
            var result = new S2C_Challenge_TimeAttack_Start_Stage();
            ProtoBuf.ProtoReader.NoteObject((object)result, source);
            instance = result;
        }
        return instance;
    }

    /// <summary>
    /// Serializes an end-stage request. The type check accepts only the exact type. A derived
    /// instance makes ThrowUnexpectedSubtype raise an error before anything is written.
    /// </summary>
    private static void Write(C2S_Challenge_TimeAttack_End_Stage instance, ProtoBuf.ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(C2S_Challenge_TimeAttack_End_Stage))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(C2S_Challenge_TimeAttack_End_Stage), ((object)instance).GetType());
        // Both fields are written unconditionally in field order, 1 then 2, even when they are
        // zero. A zero cert_key still costs one tag byte and one value byte.
        var cert_key = instance.cert_key;
        // The header for field 1 uses the varint wire type, so its tag byte is (1 << 3) | 0 = 8. A
        // cert_key of 300 then encodes as the two varint bytes 0xAC 0x02.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(cert_key, dest);
        var score = instance.score;
        // The tag byte for field 2 is (2 << 3) | 0 = 16. Score is encoded the same way, so a
        // negative score takes the full ten-byte varint form that protobuf uses for negative int32
        // values.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(score, dest);
        // Writes any extension data the instance holds, such as unknown fields captured by the
        // matching Read below, after the two known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirror of Write for the end-stage request: field 1 goes to cert_key, field 2 to score, and
    /// anything else is kept as extension data. Like the start-stage reader, it accepts a null
    /// instance and never returns null.
    /// </summary>
    private static C2S_Challenge_TimeAttack_End_Stage Read(C2S_Challenge_TimeAttack_End_Stage instance, ProtoBuf.ProtoReader source)
    {
        int num;
        // The end-of-message rule is the same as in the reader above. If field 1 or 2 is
        // duplicated, the last value read is kept.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // The nested tests route field 1 to the outer else, field 2 to the inner else and
            // every other number to extension data.
            if (num != 1)
            {
                if (num != 2)
                {
                    // As in the first reader, the object is created and registered with NoteObject
                    // only when the first field arrives.
                    if (instance == null)
                    {
                        var result = new C2S_Challenge_TimeAttack_End_Stage();
                        ProtoBuf.ProtoReader.NoteObject((object)result, source);
                        instance = result;
                    }
                    // The unknown field is kept on the instance, so Write appends it again after
                    // fields 1 and 2.
                    source.AppendExtensionData(instance);
                }
                else
                {
                    if (instance == null)
                    {
                        var result = new C2S_Challenge_TimeAttack_End_Stage();
                        ProtoBuf.ProtoReader.NoteObject((object)result, source);
                        instance = result;
                    }
                    // Field 2, score, is read as a 32-bit integer with no range check.
                    instance.score = source.ReadInt32();
                }
            }
            else
            {
                if (instance == null)
                {
                    var result = new C2S_Challenge_TimeAttack_End_Stage();
                    ProtoBuf.ProtoReader.NoteObject((object)result, source);
                    instance = result;
                }
                // Here field 1 is an integer cert_key, read with ReadInt32 to match the varint
                // that Write emits. The start-stage reply carries cert_key as a string in field 2
                // instead.
                instance.cert_key = source.ReadInt32();
            }
        }
        // A message with no fields at all still returns a fresh, registered object.
        if (instance == null)
        {
            var result = new C2S_Challenge_TimeAttack_End_Stage();
            ProtoBuf.ProtoReader.NoteObject((object)result, source);
            instance = result;
        }
        return instance;
    }
}
