using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Reads one S2C_Challenge_Duel_Start_Fight message and merges it into value, or into a new
    /// instance if value is null. Fields may arrive in any order. A field that appears more than
    /// once keeps its last value, except field 4, which is merged.
    /// </summary>
    private static S2C_Challenge_Duel_Start_Fight Read(S2C_Challenge_Duel_Start_Fight value, ProtoReader source)
    {
        // This is declared outside the loop, but it is set on every path through the field 1
        // switch before it is stored. A number with no case throws instead of storing the default.
        NetResult result = default(NetResult);
        int key;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, so this loop consumes
        // exactly one message body. A message with no fields skips it entirely.
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    // The instance is created lazily on the first field seen. This is why every
                    // case and the code after the loop repeat the same null check.
                    if (value == null)
                    {
                        S2C_Challenge_Duel_Start_Fight value1 = new S2C_Challenge_Duel_Start_Fight();
                        // The new instance is registered with the reader before any field is
                        // stored on it, so the reader's object bookkeeping refers to the instance
                        // this method returns.
                        ProtoReader.NoteObject(value1, source);
                        value = value1;
                    }
                    // Field 1 carries the result code as a varint int32. It is translated case by
                    // case instead of being cast, so only the numbers listed below are accepted.
                    var num1 = source.ReadInt32();
                    switch (num1)
                    {
                        case 1:
                            result = NetResult.RES_SUCCESS;
                            break;
                        case 2:
                            result = NetResult.POWER_NOT_ENOUGHT;
                            break;
                        case 3:
                            result = NetResult.PLAYER_MAX_LEVEL;
                            break;
                        case 4:
                            result = NetResult.HAS_NO_POWER;
                            break;
                        case 5:
                            result = NetResult.COPY_HP_TOO_LOW;
                            break;
                        case 6:
                            result = NetResult.COPY_ALREADY_PASSED;
                            break;
                        case 7:
                            result = NetResult.COPY_NOT_FINISH_PRIOR;
                            break;
                        // Wire number 8 has no case here, so it goes to the default branch and is
                        // rejected like any other unlisted number.
                        case 9:
                            result = NetResult.COPY_NOT_PASSED;
                            break;
                        case 10:
                            result = NetResult.COPY_CANNOT_SWEEP;
                            break;
                        case 11:
                            result = NetResult.COPY_LOCK;
                            break;
                        case 12:
                            result = NetResult.COPY_REQ2;
                            break;
                        case 13:
                            result = NetResult.COPY_TIMEOUT;
                            break;
                        case 14:
                            result = NetResult.JINGJI_CANNOT_FINISH;
                            break;
                        case 15:
                            result = NetResult.RES_FAIL;
                            break;
                        case 16:
                            result = NetResult.PROPERTY_NOT_ENOUGH;
                            break;
                        case 17:
                            result = NetResult.NO_MORE_FREE_WASH_TIMES;
                            break;
                        case 18:
                            result = NetResult.PROPERTY_MORE_THAN_LIMIT;
                            break;
                        case 19:
                            result = NetResult.COPY_ELITE_PREIOR_COPY_NOT_COMPLETED;
                            break;
                        case 20:
                            result = NetResult.NUMBER_NOT_ENOUGH;
                            break;
                        case 21:
                            result = NetResult.TIME_NOT_READY;
                            break;
                        case 22:
                            result = NetResult.AREA_NOT_MATCH;
                            break;
                        case 23:
                            result = NetResult.PARTNER_GOTO_MAX;
                            break;
                        case 24:
                            result = NetResult.PARTNER_TWO_SAME_TABLE;
                            break;
                        case 25:
                            result = NetResult.BAG_FULL;
                            break;
                        case 26:
                            result = NetResult.FORCE_NOT_UPGRADE;
                            break;
                        case 27:
                            result = NetResult.FORCE_NOT_SELECTED;
                            break;
                        case 28:
                            result = NetResult.PARTNER_NOT_FOUND;
                            break;
                        case 29:
                            result = NetResult.PARTNER_SAME_TABLE_MORE;
                            break;
                        case 30:
                            result = NetResult.TARGET_PARTNER_NOT_FOUND;
                            break;
                        case 31:
                            result = NetResult.SRC_PARTNER_NOT_FOUND;
                            break;
                        case 32:
                            result = NetResult.PARTNER_SAME_TABLE_NOT_ENOUGH;
                            break;
                        case 33:
                            result = NetResult.ITEM_NOT_ENOUGH;
                            break;
                        case 34:
                            result = NetResult.ITEM_NOT_EXIST;
                            break;
                        case 35:
                            result = NetResult.CANNOT_STRONG;
                            break;
                        case 36:
                            result = NetResult.MONEY_NOT_ENOUGH;
                            break;
                        case 37:
                            result = NetResult.BIND_MONEY_NOT_ENOUGH;
                            break;
                        case 38:
                            result = NetResult.PARTNER_IS_WOKING;
                            break;
                        case 39:
                            result = NetResult.PARTNER_POSITION_FULL;
                            break;
                        case 40:
                            result = NetResult.LIFE_NOT_ENOUGH;
                            break;
                        case 41:
                            result = NetResult.PARTNER_NOT_REST;
                            break;
                        case 42:
                            result = NetResult.WRONG_PARAM;
                            break;
                        case 43:
                            result = NetResult.FORCE_LEVEL_FULL;
                            break;
                        case 44:
                            result = NetResult.PARAM_NOT_EXIST;
                            break;
                        case 45:
                            result = NetResult.PARTNER_NOT_IN_FORCE;
                            break;
                        case 46:
                            result = NetResult.PARTNER_NOT_IN_TABLE;
                            break;
                        case 47:
                            result = NetResult.SERVER_ERROR;
                            break;
                        case 48:
                            result = NetResult.PARTNER_TABLE_LIMIT;
                            break;
                        case 49:
                            result = NetResult.PARTNER_NOT_OPEN;
                            break;
                        case 50:
                            result = NetResult.PARTNER_STATUS_ERROR;
                            break;
                        case 51:
                            result = NetResult.CANNOT_ADD_OUT_FORCE;
                            break;
                        case 52:
                            result = NetResult.SKILL_BOOK_FULL;
                            break;
                        case 53:
                            result = NetResult.EQUIP_BOOK_FULL;
                            break;
                        case 54:
                            result = NetResult.EQUIP_BAG_FULL;
                            break;
                        case 55:
                            result = NetResult.SOUL_BAG_FULL;
                            break;
                        case 56:
                            result = NetResult.STRIDE_FULL;
                            break;
                        case 57:
                            result = NetResult.PLAYER_FIGHT_CHANGED;
                            break;
                        case 58:
                            result = NetResult.FIGHT_FORCE_IS_INFERIOR;
                            break;
                        case 59:
                            result = NetResult.JINGJI_NOT_READY;
                            break;
                        case 60:
                            result = NetResult.JINGJI_NOT_TOP;
                            break;
                        case 61:
                            result = NetResult.ARENA_PLAYER_NOT_FOUND;
                            break;
                        case 62:
                            result = NetResult.PARTNER_IN_TABLE_CANT_TRAINING;
                            break;
                        case 63:
                            result = NetResult.LIANJI_ING;
                            break;
                        case 64:
                            result = NetResult.IN_LIANJI_SEQ;
                            break;
                        case 65:
                            result = NetResult.NOT_IN_LIANJI_SEQ;
                            break;
                        case 66:
                            result = NetResult.NOT_IN_JINGJI;
                            break;
                        case 67:
                            result = NetResult.PARTNER_WOKING;
                            break;
                        case 68:
                            result = NetResult.IS_FULL;
                            break;
                        case 69:
                            result = NetResult.JINGJI_ACTIVE_CLOSED;
                            break;
                        case 70:
                            result = NetResult.IN_TRAINING;
                            break;
                        case 71:
                            result = NetResult.IN_FIGHT;
                            break;
                        case 72:
                            result = NetResult.IN_COPY;
                            break;
                        case 73:
                            result = NetResult.IN_TRADE;
                            break;
                        case 74:
                            result = NetResult.IN_ESCORT;
                            break;
                        case 75:
                            result = NetResult.OUT_DEST_DISTANCE;
                            break;
                        case 76:
                            result = NetResult.PARTNER_IS_SALING;
                            break;
                        case 77:
                            result = NetResult.PARTNER_IS_DEAL;
                            break;
                        case 78:
                            result = NetResult.PARTNER_IS_FIGHTING;
                            break;
                        case 79:
                            result = NetResult.PARTNER_IS_INLINEUP;
                            break;
                        case 80:
                            result = NetResult.PARTNER_IS_INREST;
                            break;
                        case 81:
                            result = NetResult.IN_GENSHOU;
                            break;
                        case 82:
                            result = NetResult.LUCKY_SPRING_OFFLINE;
                            break;
                        case 83:
                            result = NetResult.LUCKY_SPRING_EMPTY;
                            break;
                        case 84:
                            result = NetResult.STRIDE_NLOCK;
                            break;
                        case 85:
                            result = NetResult.SPIRIT_NOT_ENOUGH;
                            break;
                        case 86:
                            result = NetResult.NOT_IN_SPIRIT_TRANSPORT;
                            break;
                        case 87:
                            result = NetResult.SPIRIT_TRANSPORT_ING;
                            break;
                        case 88:
                            result = NetResult.IS_SPIRIT_TRANSPORT;
                            break;
                        case 89:
                            result = NetResult.SPIRIT_TRANSPORT_OUT_DISTANCE;
                            break;
                        case 90:
                            result = NetResult.CROSS_REAL_ERROR;
                            break;
                        case 91:
                            result = NetResult.IN_SKY_CROSS;
                            break;
                        case 92:
                            result = NetResult.STRIDE_NUM_NOT_ENOUGH;
                            break;
                        case 93:
                            result = NetResult.CROSS_REAL_NOT_OPEN;
                            break;
                        case 94:
                            result = NetResult.EQUIP_BAG_INFO_ERROR;
                            break;
                        case 95:
                            result = NetResult.CROSS_HAS_JOIN;
                            break;
                        case 96:
                            result = NetResult.NOT_IN_CROSS_MAP;
                            break;
                        case 97:
                            result = NetResult.CANT_GIVERBACK;
                            break;
                        case 98:
                            result = NetResult.IN_SPIRIT_TRANSPORT;
                            break;
                        case 99:
                            result = NetResult.IN_GUILD_FIGHT;
                            break;
                        case 100:
                            result = NetResult.IS_GUILD_FIGHT;
                            break;
                        case 101:
                            result = NetResult.JOIN_FORCE_TIME_LIMIT;
                            break;
                        case 102:
                            result = NetResult.PARTNER_IS_LIANJI_ING;
                            break;
                        case 103:
                            result = NetResult.PARTNER_IS_IN_LIANJI_RIGHT_NOW;
                            break;
                        case 104:
                            result = NetResult.EXP_FULL;
                            break;
                        case 105:
                            result = NetResult.EQUIP_FORMOST;
                            break;
                        case 106:
                            result = NetResult.EQUIP_UP_LIMIT;
                            break;
                        case 107:
                            result = NetResult.VIP_LEVEL_NOT_ENOUGH;
                            break;
                        case 108:
                            result = NetResult.KUCANGDING_LIMIT;
                            break;
                        case 109:
                            result = NetResult.KUCANG_NOT_ENOUGH;
                            break;
                        case 110:
                            result = NetResult.SHOP_ITEM_SMALL_ZERO;
                            break;
                        case 111:
                            result = NetResult.PARTNER_GOTO_MAX_WITH_TABLE_PAEMEMT;
                            break;
                        case 112:
                            result = NetResult.PARTNER_NUMBER_EQUAL_TO_COPY_PEOPLE;
                            break;
                        case 113:
                            result = NetResult.RYB_LG_POSION_NOT_ENOUGH;
                            break;
                        case 114:
                            result = NetResult.RYB_CANCEL_FALSE;
                            break;
                        case 115:
                            result = NetResult.GOT_REWARD;
                            break;
                        case 116:
                            result = NetResult.QUEST_UNFINISH;
                            break;
                        case 117:
                            result = NetResult.QUEST_UNGIVE;
                            break;
                        case 118:
                            result = NetResult.QUEST_UNAVAIL;
                            break;
                        case 119:
                            result = NetResult.QUEST_NOT_REPEAT;
                            break;
                        case 120:
                            result = NetResult.QUEST_ACCEPTING;
                            break;
                        case 121:
                            result = NetResult.FREECALL_FAIL;
                            break;
                        case 122:
                            result = NetResult.TEAM_CANNOT_STRIDE;
                            break;
                        case 123:
                            result = NetResult.FREECALL_AT_WAR;
                            break;
                        case 124:
                            result = NetResult.NOT_ENOUGH_YUANBAO;
                            break;
                        case 125:
                            result = NetResult.GUILD_NOT_IN;
                            break;
                        case 126:
                            result = NetResult.GUILD_PRIV_NOT_ENOUGH;
                            break;
                        case 127:
                            result = NetResult.GUILD_APPLY_EXIST;
                            break;
                        case 128:
                            result = NetResult.GUILD_APPLY_FULL;
                            break;
                        case 129:
                            result = NetResult.GUILD_NPC_FULL;
                            break;
                        case 130:
                            result = NetResult.GUILD_NOT_ENOUGH_GCENTER;
                            break;
                        case 131:
                            result = NetResult.GUILD_NAME_EMPTY;
                            break;
                        case 132:
                            result = NetResult.GUILD_NAME_EXIST;
                            break;
                        case 133:
                            result = NetResult.GUILD_EXIST;
                            break;
                        case 134:
                            result = NetResult.GUILD_OCUPY;
                            break;
                        case 135:
                            result = NetResult.GUILD_POWER_FULL;
                            break;
                        case 136:
                            result = NetResult.GUILD_SAME_BUILDING;
                            break;
                        case 137:
                            result = NetResult.GUILD_NOT_FOUND;
                            break;
                        case 138:
                            result = NetResult.GUILD_HAS_APPLY;
                            break;
                        case 139:
                            result = NetResult.GUILD_ENERGY_NOT_ENOUGH;
                            break;
                        case 140:
                            result = NetResult.PARTNER_HAS_NOT_SOUL_EQUIPED;
                            break;
                        case 141:
                            result = NetResult.PARTNER_ALREADY_EQUIP_SOUL;
                            break;
                        case 142:
                            result = NetResult.ALREADY_HAS_SOUL_IN_SLOT;
                            break;
                        case 143:
                            result = NetResult.SOUL_INFO_ERROR;
                            break;
                        case 144:
                            result = NetResult.SHOP_ITEM_NOT_FOUND;
                            break;
                        case 145:
                            result = NetResult.SHOP_MONEY_NOT_ENOUGH;
                            break;
                        case 146:
                            result = NetResult.SHOP_ITEM_COUNT_NOT_ENOUGH;
                            break;
                        case 147:
                            result = NetResult.SHOP_ITEM_COUNT_NOT_MATCH;
                            break;
                        case 148:
                            result = NetResult.SHOP_ITEM_CAN_NOT_PLU;
                            break;
                        case 149:
                            result = NetResult.CZ_CARD_NOT_FOUND;
                            break;
                        case 150:
                            result = NetResult.CZ_CARD_CAN_NOT_USED;
                            break;
                        case 151:
                            result = NetResult.CZ_CARD_HAS_USED;
                            break;
                        case 152:
                            result = NetResult.LVYOU_LV_NOT_ENOUGH;
                            break;
                        case 153:
                            result = NetResult.LOTTERY_PARTNER_FULL;
                            break;
                        case 154:
                            result = NetResult.PARTNER_NOT_EXP_PARTNER;
                            break;
                        case 155:
                            result = NetResult.EXP_PARTNER_NOT_ENOUGH;
                            break;
                        case 156:
                            result = NetResult.TOWER_ALREADY_CHALLENGED;
                            break;
                        case 157:
                            result = NetResult.CHANGE_NAME_SAME;
                            break;
                        case 158:
                            result = NetResult.CHANGE_NAME_EXIST;
                            break;
                        case 159:
                            result = NetResult.GUILD_NAME_CHANGE_END;
                            break;
                        case 160:
                            result = NetResult.NAME_CHANGE_END;
                            break;
                        case 161:
                            result = NetResult.MAX_FRIEND;
                            break;
                        case 162:
                            result = NetResult.MAX_BLACK;
                            break;
                        case 163:
                            result = NetResult.FRIEND_EXIST;
                            break;
                        case 164:
                            result = NetResult.FRIEND_NOT_FOUND;
                            break;
                        case 165:
                            result = NetResult.CLEAR_PK_NOT_ENOUGH_HUIYI;
                            break;
                        case 166:
                            result = NetResult.CLEAR_PK_CD_NOT_READY;
                            break;
                        case 167:
                            result = NetResult.CLEAR_PK_VALUE_TO_ZERO;
                            break;
                        case 168:
                            result = NetResult.YBLC_NOT_ENOUGH;
                            break;
                        case 169:
                            result = NetResult.YBLC_OPENED;
                            break;
                        case 170:
                            result = NetResult.NOT_IN_GUILD;
                            break;
                        case 171:
                            result = NetResult.GUILD_PRIV_NOT_ENOUGH_PRL;
                            break;
                        case 172:
                            result = NetResult.GUILD_NOT_MONEY;
                            break;
                        case 173:
                            result = NetResult.GUILD_EIGHT_HAS_APPLY_ENOUGH;
                            break;
                        case 174:
                            result = NetResult.SON_CDKEY_NOT_FOUND;
                            break;
                        case 175:
                            result = NetResult.SON_CDKEY_HAD_USED;
                            break;
                        case 176:
                            result = NetResult.SON_CDKEY_NOT_BEGIN;
                            break;
                        case 177:
                            result = NetResult.SON_CDKEY_HAVE_OVERDUE;
                            break;
                        case 178:
                            result = NetResult.HAS_CHALLENGED;
                            break;
                        case 179:
                            result = NetResult.JINGJI_CHALLENGE_OFFLINE;
                            break;
                        case 180:
                            result = NetResult.TONGTIANTA_ID_ERROR;
                            break;
                        case 181:
                            result = NetResult.TONGTIANTA_SRIPE_FLOOR;
                            break;
                        case 182:
                            result = NetResult.TONGTIANTA_SRIPE_NO_FLOOR;
                            break;
                        case 183:
                            result = NetResult.TONGTIANTA_SRIPE_IN_ALLFLOOR;
                            break;
                        case 184:
                            result = NetResult.MOUNT_SAME_LV;
                            break;
                        default:
                            // Unknown result codes end the read with an exception. The message is
                            // not returned with a guessed or default result.
                            source.ThrowEnumException(typeof(NetResult), num1);
                            break;
                    }
                    // The result is stored only after a known code was matched. A repeated field 1
                    // overwrites the earlier result.
                    value.res = result;
                    continue;
                case 2:
                    if (value == null)
                    {
                        S2C_Challenge_Duel_Start_Fight value2 = new S2C_Challenge_Duel_Start_Fight();
                        ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    // Field 2 is a length-prefixed UTF-8 string. An empty string on the wire is
                    // stored as an empty string.
                    string str1 = source.ReadString();
                    // A null read leaves any cert_key already on the instance unchanged. This
                    // matters when merging into an existing object.
                    if (str1 == null)
                        continue;
                    value.cert_key = str1;
                    continue;
                case 3:
                    if (value == null)
                    {
                        S2C_Challenge_Duel_Start_Fight value3 = new S2C_Challenge_Duel_Start_Fight();
                        ProtoReader.NoteObject(value3, source);
                        value = value3;
                    }
                    // Field 3 follows the same rule as field 2: a null read keeps the existing
                    // name.
                    string str2 = source.ReadString();
                    if (str2 == null)
                        continue;
                    value.name = str2;
                    continue;
                case 4:
                    if (value == null)
                    {
                        S2C_Challenge_Duel_Start_Fight value4 = new S2C_Challenge_Duel_Start_Fight();
                        ProtoReader.NoteObject(value4, source);
                        value = value4;
                    }
                    // The existing data object is passed down, so a second field 4, or a read into
                    // a populated instance, merges into it instead of replacing it.
                    PlayerBattleInfo playerBattleInfo1 = value.data;
                    // The nested message is length-prefixed. The token bounds the nested Read so
                    // that it stops at the end of the sub-item and not at the end of the outer
                    // message.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The nested Read may create a new PlayerBattleInfo when data was null. That
                    // is why its return value, not the passed-in object, is stored.
                    PlayerBattleInfo playerBattleInfo2 = Read(playerBattleInfo1, source);
                    // This must run after the nested Read and with the token from the matching
                    // StartSubItem. It checks that the sub-item was consumed exactly and restores
                    // the outer reader's limits.
                    ProtoReader.EndSubItem(token, source);
                    PlayerBattleInfo playerBattleInfo3 = playerBattleInfo2;
                    // A null nested result keeps whatever data was already on the instance.
                    if (playerBattleInfo3 != null)
                    {
                        value.data = playerBattleInfo3;
                        continue;
                    }
                    continue;
                default:
                    if (value == null)
                    {
                        S2C_Challenge_Duel_Start_Fight value5 = new S2C_Challenge_Duel_Start_Fight();
                        ProtoReader.NoteObject(value5, source);
                        value = value5;
                    }
                    // Fields with unrecognised numbers are kept as extension data on the instance.
                    // A later Write can then emit them again instead of losing them.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // An empty message still yields an instance, so callers never receive null from this
        // method.
        if (value == null)
        {
            S2C_Challenge_Duel_Start_Fight value6 = new S2C_Challenge_Duel_Start_Fight();
            ProtoReader.NoteObject(value6, source);
            value = value6;
        }
        return value;
    }

    /// <summary>
    /// Writes C2S_Challenge_Duel_End_Fight as field 1 then field 2, followed by any kept unknown
    /// fields. value must not be null, because GetType on null throws before anything is written.
    /// </summary>
    private static void Write(C2S_Challenge_Duel_End_Fight value, ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived instance would have members this writer does
        // not know, so it throws instead of emitting a partial message.
        if ((object)value.GetType() != typeof (C2S_Challenge_Duel_End_Fight))
            TypeModel.ThrowUnexpectedSubtype(typeof (C2S_Challenge_Duel_End_Fight), value.GetType());
        // On this message cert_key is an int32, sent as a varint. A negative value takes 10 bytes
        // on the wire, because int32 varints are sign-extended to 64 bits.
        int num1 = value.cert_key;
        // Both fields are written every time, including cert_key 0 and is_win false. A reader
        // therefore always sees both field numbers.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num1, dest);
        // As an example, cert_key 300 and is_win true encode as 08 AC 02 10 01. Here 08 is field 1
        // as a varint, AC 02 is 300, 10 is field 2 as a varint, and 01 is true.
        bool flag = value.is_win;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(flag, dest);
        // Unknown fields kept by an earlier Read are appended last, after the known fields. Their
        // bytes are written back as they were stored.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Reads one C2S_Challenge_Duel_End_Fight message and merges it into value, or into a new
    /// instance if value is null. A repeated field keeps its last value.
    /// </summary>
    private static C2S_Challenge_Duel_End_Fight Read(C2S_Challenge_Duel_End_Fight value, ProtoReader source)
    {
        int key;
        // The loop ends when ReadFieldHeader returns 0, so a message with no fields leaves both
        // members at their current values.
        while ((key = source.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    if (value == null)
                    {
                        C2S_Challenge_Duel_End_Fight value1 = new C2S_Challenge_Duel_End_Fight();
                        // The instance is registered with the reader as soon as it is created,
                        // before any field is assigned.
                        ProtoReader.NoteObject(value1, source);
                        value = value1;
                    }
                    // There is no range check here. Any int32, including negative values, is
                    // stored as it was read.
                    int num = source.ReadInt32();
                    value.cert_key = num;
                    continue;
                case 2:
                    if (value == null)
                    {
                        C2S_Challenge_Duel_End_Fight value2 = new C2S_Challenge_Duel_End_Fight();
                        ProtoReader.NoteObject(value2, source);
                        value = value2;
                    }
                    // A varint boolean: 0 reads as false, and any other value reads as true.
                    bool flag = source.ReadBoolean();
                    value.is_win = flag;
                    continue;
                default:
                    if (value == null)
                    {
                        C2S_Challenge_Duel_End_Fight value3 = new C2S_Challenge_Duel_End_Fight();
                        ProtoReader.NoteObject(value3, source);
                        value = value3;
                    }
                    // Unrecognised field numbers are kept on the instance, so that Write can emit
                    // them again after cert_key and is_win.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // As in the other Read, an empty message still returns a new instance, never null.
        if (value == null)
        {
            C2S_Challenge_Duel_End_Fight value4 = new C2S_Challenge_Duel_End_Fight();
            ProtoReader.NoteObject(value4, source);
            value = value4;
        }
        return value;
    }
}
