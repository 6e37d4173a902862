using Mist.Common;

/// <summary>
/// Holds the protobuf-net read and write routines for the time-attack stage messages. Field numbers
/// used here must match those of the peer on the other end.
/// </summary>
public sealed class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills the start-stage reply from field 1 res, 2 cert_key, 3 curr_value and 4
    /// start_buff_type. Fields absent from the stream keep the values the instance already had.
    /// </summary>
    private static S2C_Challenge_TimeAttack_Start_Stage Read(
      S2C_Challenge_TimeAttack_Start_Stage instance,
      ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop and reset only by field 1. If field 1 appears more than once,
        // the last occurrence is the one stored in res.
        NetResult netResult = new NetResult();
        int num;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Each pass
        // handles exactly one field, and fields may arrive in any order.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            // The instance is created only when the first field arrives or after
                            // the loop ends. Creation must happen before any field is assigned,
                            // and NoteObject must follow immediately so the reader records the new
                            // object before it is filled.
                            if (instance == null)
                            {
                                var result = new S2C_Challenge_TimeAttack_Start_Stage();
                                ProtoBuf.ProtoReader.NoteObject((object)result, source);
                                instance = result;
                            }
                            // Field numbers other than 1 to 4 are stored on the instance as
                            // extension data rather than skipped. A message from a newer peer
                            // therefore keeps those fields when it is written out again.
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
                            // Field 4 is read as a raw Int32 with no range check.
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
                        // Field 3 is read as a raw Int32 with no range check.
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
                    // A null string leaves cert_key at whatever it held before. When the caller
                    // passes in an existing instance, its earlier key is kept instead of being
                    // cleared.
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
                // The result code arrives as a plain Int32 and is mapped to NetResult below before
                // it is stored.
                int num2 = source.ReadInt32();
                switch (num2)
                {
                    case 1:
                        netResult = NetResult.OK;
                        break;
                    case 2:
                        netResult = NetResult.DUPLICATE;
                        break;
                    case 3:
                        netResult = NetResult.ERROR;
                        break;
                    case 4:
                        netResult = NetResult.TIMEOUT;
                        break;
                    case 5:
                        netResult = NetResult.DATA_ERROR;
                        break;
                    case 6:
                        netResult = NetResult.BAD_PARAM;
                        break;
                    case 7:
                        netResult = NetResult.NOTFOUND;
                        break;
                    // These values are cast straight to NetResult without a named member. Every
                    // value listed here is accepted, and every value left out of all cases ends in
                    // the default branch and throws.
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
                    case 9:
                        netResult = NetResult.INCREASE_ERROR;
                        break;
                    case 10:
                        netResult = NetResult.STATE_ERROR;
                        break;
                    case 11:
                        netResult = NetResult.MONEY_ERROR;
                        break;
                    case 12:
                        netResult = NetResult.DELETE_ERROR;
                        break;
                    case 13:
                        netResult = NetResult.DISABLE;
                        break;
                    case 14:
                        netResult = NetResult.PK_STATE;
                        break;
                    case 15:
                        netResult = NetResult.LEVEL_ERROR;
                        break;
                    case 17:
                        netResult = NetResult.DICE_COLOR;
                        break;
                    case 19:
                        netResult = NetResult.CASH_ERROR;
                        break;
                    case 20:
                        netResult = NetResult.EXPIER;
                        break;
                    case 21:
                        netResult = NetResult.ALREADY_REGIST;
                        break;
                    case 22:
                        netResult = NetResult.ERROR_RATE;
                        break;
                    case 23:
                        netResult = NetResult.REGIST_FULL;
                        break;
                    case 24:
                        netResult = NetResult.REGIST_FIRST;
                        break;
                    case 25:
                        netResult = NetResult.LUCKY_ALREADY;
                        break;
                    case 26:
                        netResult = NetResult.OUTRANGE;
                        break;
                    case 27:
                        netResult = NetResult.DISABLE_PK_STATE;
                        break;
                    case 28:
                        netResult = NetResult.CHECK_ERROR;
                        break;
                    case 29:
                        netResult = NetResult.MAX_CNT;
                        break;
                    case 30:
                        netResult = NetResult.NO_DICE_ITEM;
                        break;
                    case 31:
                        netResult = NetResult.ALREADY_DICE;
                        break;
                    case 32:
                        netResult = NetResult.CONDITION_ERR;
                        break;
                    case 49:
                        netResult = NetResult.SELF_ATTACK;
                        break;
                    case 51:
                        netResult = NetResult.DICE_ERROR;
                        break;
                    case 52:
                        netResult = NetResult.PK_DISABLE_MAP;
                        break;
                    case 53:
                        netResult = NetResult.DICEKING_INFORM;
                        break;
                    case 55:
                        netResult = NetResult.REGIST_LIMIT;
                        break;
                    case 56:
                        netResult = NetResult.INVITED_TODAY_END;
                        break;
                    case 57:
                        netResult = NetResult.INVITED_WEEK_END;
                        break;
                    case 58:
                        netResult = NetResult.OTHER_LUCKY_MEMBER;
                        break;
                    case 59:
                        netResult = NetResult.ROLL_EQUAL;
                        break;
                    case 60:
                        netResult = NetResult.ONLY_LUCKY;
                        break;
                    case 62:
                        netResult = NetResult.PARTY_INVEST;
                        break;
                    case 63:
                        netResult = NetResult.NOT_MATCH_PARTY;
                        break;
                    case 64:
                        netResult = NetResult.NOT_MATCH_PARTY_MEMBER;
                        break;
                    case 65:
                        netResult = NetResult.TRANSFER_MAP_ERROR;
                        break;
                    case 66:
                        netResult = NetResult.INVEST_SETTING_ERROR;
                        break;
                    case 67:
                        netResult = NetResult.UNISON_SETTING_ERROR;
                        break;
                    case 68:
                        netResult = NetResult.INVEST_TIMEID_ERROR;
                        break;
                    case 69:
                        netResult = NetResult.PK_DISABLE_MAP_WORLD;
                        break;
                    case 80:
                        netResult = NetResult.GUILD_REJECT_QUESTKILLMON;
                        break;
                    case 84:
                        netResult = NetResult.GOLDKEY_DUPLICATION;
                        break;
                    case 85:
                        netResult = NetResult.BAD_KEY;
                        break;
                    case 86:
                        netResult = NetResult.INVEST_STEP;
                        break;
                    case 87:
                        netResult = NetResult.CONTROL_ERROR;
                        break;
                    case 88:
                        netResult = NetResult.INVITED_EVENTPERIOD_END;
                        break;
                    case 89:
                        netResult = NetResult.INVITED_EVENT_END;
                        break;
                    case 90:
                        netResult = NetResult.FRIENDNO_ERROR;
                        break;
                    case 91:
                        netResult = NetResult.ACIIEVEMENT_CATEGORY_PERIOD_END;
                        break;
                    case 92:
                        netResult = NetResult.ACIIEVEMENT_CATEGORY_ALREADY_COMPLETE;
                        break;
                    case 93:
                        netResult = NetResult.ACIIEVEMENT_CATEGORY_STEP_ERROR;
                        break;
                    case 94:
                        netResult = NetResult.ACIIEVEMENT_CATEGORY_DAY_END;
                        break;
                    case 95:
                        netResult = NetResult.ACIIEVEMENT_CATEGORY_WEEK_END;
                        break;
                    case 96:
                        netResult = NetResult.ACIIEVEMENT_CATEGORY_MONTH_END;
                        break;
                    case 99:
                        netResult = NetResult.NOTICING;
                        break;
                    case 101:
                        netResult = NetResult.NEED_MASTERY_ATTACK;
                        break;
                    case 102:
                        netResult = NetResult.NOT_FOUND_ALL;
                        break;
                    case 103:
                        netResult = NetResult.NOT_FOUND_ITEM;
                        break;
                    case 104:
                        netResult = NetResult.NOT_FOUND_PET;
                        break;
                    case 106:
                        netResult = NetResult.NOT_COST_ITEM_LVUP_BWSUCCESS;
                        break;
                    case 107:
                        netResult = NetResult.NOT_REMAIN_CASH;
                        break;
                    case 108:
                        netResult = NetResult.NOT_MATCH_VERSION;
                        break;
                    case 111:
                        netResult = NetResult.ACCESS_NON_PERMIT;
                        break;
                    case 112:
                        netResult = NetResult.IP_BLOCKED;
                        break;
                    case 113:
                        netResult = NetResult.MACADDR_BLOCKED;
                        break;
                    case 114:
                        netResult = NetResult.CPU_UNIQUE_BLOCKED;
                        break;
                    case 118:
                        netResult = NetResult.ALREADY_COLLECTED;
                        break;
                    case 119:
                        netResult = NetResult.ALREADY_REWAREDED;
                        break;
                    case 120:
                        netResult = NetResult.CHECK_TIME;
                        break;
                    case 121:
                        netResult = NetResult.INVEST_LIMIT_TOTAL;
                        break;
                    case 122:
                        netResult = NetResult.INVEST_LIMIT_DAY;
                        break;
                    case 123:
                        netResult = NetResult.NOT_FOUND_ITEM_IN_GATHER;
                        break;
                    case 124:
                        netResult = NetResult.NOT_FOUND_ITEM_IN_FARM;
                        break;
                    case 125:
                        netResult = NetResult.NOT_FOUND_ITEM_IN_EXCHANGE;
                        break;
                    case 126:
                        netResult = NetResult.GIFT_REC_LOG;
                        break;
                    case 128:
                        netResult = NetResult.EVENT_REC_LOG;
                        break;
                    case 129:
                        netResult = NetResult.NOT_ENOUGH_LINE;
                        break;
                    case 130:
                        netResult = NetResult.SPECIAL_SKILL_NOT_GATHER;
                        break;
                    case 131:
                        netResult = NetResult.NOT_SEASON_RARE;
                        break;
                    case 132:
                        netResult = NetResult.NON_SEASON_WING;
                        break;
                    case 133:
                        netResult = NetResult.INVEST_EXTENSION_SUCCESS;
                        break;
                    case 134:
                        netResult = NetResult.INVEST_NOT_FOUND_ROUND;
                        break;
                    case 135:
                        netResult = NetResult.INVEST_NOT_INVESTABLE;
                        break;
                    case 136:
                        netResult = NetResult.NOT_FOUND_ITEM_IN_AUCTION;
                        break;
                    case 137:
                        netResult = NetResult.ITEM_SEAL_FAIL;
                        break;
                    case 138:
                        netResult = NetResult.GOBLIN_SUCCESS;
                        break;
                    case 139:
                        netResult = NetResult.GOBLIN_FINISHED;
                        break;
                    case 140:
                        netResult = NetResult.GOBLIN_NOT_JOIN;
                        break;
                    case 141:
                        netResult = NetResult.GOBLIN_FULL;
                        break;
                    case 142:
                        netResult = NetResult.GOBLIN_NOT_USE_CASH;
                        break;
                    case 143:
                        netResult = NetResult.GOBLIN_NEED_SEASON_RARE;
                        break;
                    case 144:
                        netResult = NetResult.GOBLIN_NOT_NOT_POSSIBLE_ITEM_TYPE;
                        break;
                    case 145:
                        netResult = NetResult.GOBLIN_NOT_TRADABLE;
                        break;
                    case 146:
                        netResult = NetResult.GOBLIN_NOT_OWNED;
                        break;
                    case 147:
                        netResult = NetResult.GOBLIN_NOT_SAME;
                        break;
                    case 148:
                        netResult = NetResult.GOBLIN_NOT_FOUND_FREESLOT_ITEM;
                        break;
                    case 149:
                        netResult = NetResult.GOBLIN_SALE_LIMIT;
                        break;
                    case 150:
                        netResult = NetResult.GOBLIN_WORLD;
                        break;
                    case 151:
                        netResult = NetResult.GOBLIN_REWARD_NONE;
                        break;
                    case 152:
                        netResult = NetResult.GOBLIN_POINT_NONE;
                        break;
                    case 155:
                        netResult = NetResult.CHAT_POINT_UPDATE_FALIED;
                        break;
                    case 156:
                        netResult = NetResult.NOT_FOUND_EQUIP_IN_EXCHANGE;
                        break;
                    case 162:
                        netResult = NetResult.MYEQUIP_COUNT_EXCEEDED;
                        break;
                    case 165:
                        netResult = NetResult.MYEQUIP_EQUIP_NOT_FOUND;
                        break;
                    case 166:
                        netResult = NetResult.MYEQUIP_NOT_FOUND_ITEM;
                        break;
                    case 174:
                        netResult = NetResult.CHAT_TIMEOUT;
                        break;
                    case 175:
                        netResult = NetResult.EVENT_INDUN_BUFF_USE_ITEM_PACKAGE;
                        break;
                    case 176:
                        netResult = NetResult.EVENT_INDUN_BUFF_USE_ITEM_NORMAL;
                        break;
                    case 177:
                        netResult = NetResult.EVENT_INDUN_BUFF_USE_ITEM_MAPMOVE;
                        break;
                    case 179:
                        netResult = NetResult.CASH_RANKING_OUTERRANK;
                        break;
                    // Any wire value without a case here, including 0 and 8, makes the reader
                    // throw through ThrowEnumException instead of storing an undefined NetResult.
                    // A new result code has to get its own case before a reply carrying it can be
                    // read.
                    default:
                        source.ThrowEnumException(typeof(NetResult), num2);
                        break;
                }
                // Assigned only after the switch, so a value that throws in the default branch
                // never reaches res.
                instance.res = netResult;
            }
        }
        // An empty message, where the loop runs zero times, still yields a fresh default instance.
        // This method never returns null.
        if (instance == null)
        {
            var result = new S2C_Challenge_TimeAttack_Start_Stage();
            ProtoBuf.ProtoReader.NoteObject((object)result, source);
            instance = result;
        }
        return instance;
    }

    /// <summary>
    /// Writes the end-stage request as field 1 cert_key and field 2 score, both as varints,
    /// followed by any unknown fields kept on the instance.
    /// </summary>
    private static void Write(C2S_Challenge_TimeAttack_End_Stage instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact message type is accepted. A subclass instance is rejected here, so fields
        // a subtype adds are never silently dropped.
        if (((object)instance).GetType() != typeof(C2S_Challenge_TimeAttack_End_Stage))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(C2S_Challenge_TimeAttack_End_Stage), ((object)instance).GetType());
        // cert_key and score are written on every call, even when zero, with no default-value
        // skip. A zero score therefore still appears on the wire as field 2.
        var cert_key = instance.cert_key;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Written as a varint Int32 under field 1, so any reader of this message must decode field
        // 1 as an integer.
        ProtoBuf.ProtoWriter.WriteInt32(cert_key, dest);
        var score = instance.score;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(score, dest);
        // Unknown fields kept on the instance are written back after fields 1 and 2. A message
        // read by this class and written again keeps fields this code does not model.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads the end-stage request from field 1 cert_key and field 2 score, both Int32. This
    /// mirrors the Write method above, so a message written there reads back with the same values.
    /// </summary>
    private static C2S_Challenge_TimeAttack_End_Stage Read(C2S_Challenge_TimeAttack_End_Stage instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (instance == null)
                    {
                        var result = new C2S_Challenge_TimeAttack_End_Stage();
                        ProtoBuf.ProtoReader.NoteObject((object)result, source);
                        instance = result;
                    }
                    // Fields other than 1 and 2 are kept as extension data so that Write can emit
                    // them again.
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
                instance.cert_key = source.ReadInt32();
            }
        }
        // As in the start reply reader, an empty message produces a default instance with cert_key
        // and score at zero rather than null.
        if (instance == null)
        {
            var result = new C2S_Challenge_TimeAttack_End_Stage();
            ProtoBuf.ProtoReader.NoteObject((object)result, source);
            instance = result;
        }
        return instance;
    }
}
