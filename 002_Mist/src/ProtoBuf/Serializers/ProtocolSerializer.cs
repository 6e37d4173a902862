#pragma warning disable CS1591, CS0612, CS3019, CS1573
namespace ProtoBuf.Serializers
{
  using System.Collections.Generic;
  using Mist.Common;
  using ProtoBuf;
  using ProtoBuf.Meta;
  
  public sealed partial class ProtocolSerializer : TypeModel
  {
    /// <summary>
    /// Decodes a stage reward reply. The loop ends when ReadFieldHeader returns 0, which means the
    /// end of the message or of the enclosing sub-item. The caller may pass an existing instance to
    /// fill, or null. In that case the object is created on the first field seen, or after the loop
    /// if no field arrives. An empty message therefore returns a fresh instance, never null.
    /// </summary>
    private static S2C_StageReward Read(S2C_StageReward instance, ProtoReader source)
    {
      NetResult netResult = default(NetResult);
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            // Each case creates the instance before touching it. NoteObject registers it with the
            // reader before any nested read, so reference tracking sees the object being built and
            // not a later one.
            if (instance == null)
              ProtoReader.NoteObject((object) (instance = new S2C_StageReward()), source);
            int enumValue = source.ReadInt32();
            // Wire values 1 to 184 are mapped one by one, except 8, which has no case. For
            // example, wire 2 gives INVALID_REQUEST and wire 9 gives CHAR_LEVEL_LOW. The values 0,
            // 8, negatives and anything above 184 fall to the default branch.
            switch (enumValue)
            {
              case 1:
                netResult = NetResult.OK;
                break;
              case 2:
                netResult = NetResult.INVALID_REQUEST;
                break;
              case 3:
                netResult = NetResult.DB_FAIL;
                break;
              case 4:
                netResult = NetResult.RANKING_SERVER_DOWN;
                break;
              case 5:
                netResult = NetResult.BAD_VERSION;
                break;
              case 6:
                netResult = NetResult.AUTH_FAILED;
                break;
              case 7:
                netResult = NetResult.RAND_FAILED;
                break;
              case 9:
                netResult = NetResult.CHAR_LEVEL_LOW;
                break;
              case 10:
                netResult = NetResult.DIFFICULTY_OUT_FOR_RANGE;
                break;
              case 11:
                netResult = NetResult.ALREADY_CLEAR;
                break;
              case 12:
                netResult = NetResult.DIFFICULTY_NOT_OPEN;
                break;
              case 13:
                netResult = NetResult.INVALID_CERTKEY;
                break;
              case 14:
                netResult = NetResult.PAYLOAD_DATE_INVALID;
                break;
              case 15:
                netResult = NetResult.PAYLOAD_CRC_INVALID;
                break;
              case 16:
                netResult = NetResult.PAYLOAD_HASH_VALUE_INVALID;
                break;
              case 17:
                netResult = NetResult.PAYLOAD_REPEAT_CHECK;
                break;
              case 18:
                netResult = NetResult.PAYLOAD_VALUE_NOT_EXIST;
                break;
              case 19:
                netResult = NetResult.TIME_VALUE_HACK;
                break;
              case 20:
                netResult = NetResult.CHAR_NOT_EXIST;
                break;
              case 21:
                netResult = NetResult.CERTKEY_DB_EXIST;
                break;
              case 22:
                netResult = NetResult.CERTKEY_IDX_LIMIT;
                break;
              case 23:
                netResult = NetResult.HAVE_NOT_CLEARED_STAGE;
                break;
              case 24:
                netResult = NetResult.SERVER_DROP_ERR_ITEM_PARAM;
                break;
              case 25:
                netResult = NetResult.SERVER_DROP_ERR_TOWN_PARAM;
                break;
              case 26:
                netResult = NetResult.SERVER_DROP_ERR_CHECKID_PARAM;
                break;
              case 27:
                netResult = NetResult.DB_CHANGE_EXP_PARAM;
                break;
              case 28:
                netResult = NetResult.CMD_WRONG;
                break;
              case 29:
                netResult = NetResult.CARRY_INVEN_NOT_ENOUGH;
                break;
              case 30:
                netResult = NetResult.DB_CHANGE_REPUTATION_PARAM;
                break;
              case 31:
                netResult = NetResult.MONEY_CHANGE_FAILED;
                break;
              case 32:
                netResult = NetResult.ITEM_DELETE_FAILED;
                break;
              case 33:
                netResult = NetResult.MONEY_CHANGE_FAILED_GAMEMONEY;
                break;
              case 34:
                netResult = NetResult.HAVE_NOT_RECEIVED_REWARD;
                break;
              case 35:
                netResult = NetResult.INVALID_CLS_NO;
                break;
              case 36:
                netResult = NetResult.ALREADY_JOB_GROWING;
                break;
              case 37:
                netResult = NetResult.INVALID_FLY_KIND;
                break;
              case 38:
                netResult = NetResult.NON_ENOUGH_FLY_POINT;
                break;
              case 39:
                netResult = NetResult.ALREADY_CHAR_HAS_FLY_KIND;
                break;
              case 40:
                netResult = NetResult.INVALID_FLY_ST;
                break;
              case 41:
                netResult = NetResult.GOT_ALL_REWARD_ITEM;
                break;
              case 42:
                netResult = NetResult.SERVER_DROP_ERR_DIFF_PARAM;
                break;
              case 43:
                netResult = NetResult.GET_CER_PARAM_COUNT_INVALID;
                break;
              case 44:
                netResult = NetResult.INSERT_CKEY_COUNT_LIMIT;
                break;
              case 45:
                netResult = NetResult.CER_PARAM_GREAT_THAN_LIMIT;
                break;
              case 46:
                netResult = NetResult.SERVER_DROP_ERR_DUMMY_PARAM;
                break;
              case 47:
                netResult = NetResult.NOT_FOUND_COMPLETE_REWARD;
                break;
              case 48:
                netResult = NetResult.ALREADY_CLEAR_MACHINE_ID;
                break;
              case 49:
                netResult = NetResult.PARAM_NOT_FOUND;
                break;
              case 50:
                netResult = NetResult.GUID_MAKE_FAILED;
                break;
              case 51:
                netResult = NetResult.NOT_EXIST_GUID_INFO;
                break;
              case 52:
                netResult = NetResult.INSUFFICIENT_FATIGUE;
                break;
              case 53:
                netResult = NetResult.NOT_ENOUGH_INVEN_ROOM;
                break;
              case 54:
                netResult = NetResult.BONUS_ITEM_ERROR;
                break;
              case 55:
                netResult = NetResult.INVALID_PARAM;
                break;
              case 56:
                netResult = NetResult.NOT_AVAIL_DUNGEON_LEVEL;
                break;
              case 57:
                netResult = NetResult.CHARACTER_LEVEL_UPPER_THAN_DUNGEON_LEVEL;
                break;
              case 58:
                netResult = NetResult.ALREADY_CHANGE_ITEM_SUCCESS;
                break;
              case 59:
                netResult = NetResult.NO_FATIGUE_POINT;
                break;
              case 60:
                netResult = NetResult.NO_MATERIAL_ITEM;
                break;
              case 61:
                netResult = NetResult.NOT_EQUIP_IS_RUNE_YET;
                break;
              case 62:
                netResult = NetResult.PLAY_TIME_OVER;
                break;
              case 63:
                netResult = NetResult.CERT_FAIL_TIMEOVER;
                break;
              case 64:
                netResult = NetResult.CERT_FAIL_MISMATCH;
                break;
              case 65:
                netResult = NetResult.CERT_FAIL_CLOSE;
                break;
              case 66:
                netResult = NetResult.CERT_FAIL_EMPTY_PARAM;
                break;
              case 67:
                netResult = NetResult.CERT_FAIL_NONE_CERT_KEY;
                break;
              case 68:
                netResult = NetResult.CERT_FAIL_FORCE_RECV_REWARD;
                break;
              case 69:
                netResult = NetResult.CERT_FAIL_NEED_WAITING;
                break;
              case 70:
                netResult = NetResult.DNF_ID_INVALID;
                break;
              case 71:
                netResult = NetResult.DNF_CONTENT_ID_INVALID;
                break;
              case 72:
                netResult = NetResult.TIME_EXCEED_24HOUR;
                break;
              case 73:
                netResult = NetResult.BONUS_ITEM_NOT_EXCHANGE;
                break;
              case 74:
                netResult = NetResult.ENOUGH_MIN_INVEN_ROOM;
                break;
              case 75:
                netResult = NetResult.INSERT_CK_FAILED;
                break;
              case 76:
                netResult = NetResult.DB_EXCEPTION_FAILED;
                break;
              case 77:
                netResult = NetResult.DB_ITEM_INVENTORY_SINGLE_FAILED;
                break;
              case 78:
                netResult = NetResult.INVENTORY_MOVE_FAILED;
                break;
              case 79:
                netResult = NetResult.DB_ITEM_INVENTORY_SHORT;
                break;
              case 80:
                netResult = NetResult.FILTER_FAILED;
                break;
              case 81:
                netResult = NetResult.CASH_FAILED;
                break;
              case 82:
                netResult = NetResult.DB_CHANGE_FATIGUE_ERR;
                break;
              case 83:
                netResult = NetResult.BONUS_RESERVE_SERVER;
                break;
              case 84:
                netResult = NetResult.ITEM_CHECKSUM_ERROR;
                break;
              case 85:
                netResult = NetResult.STRING_FILTERING_ERROR;
                break;
              case 86:
                netResult = NetResult.STRING_PARAMETER_ERROR;
                break;
              case 87:
                netResult = NetResult.PLAYER_MISSING_ERROR;
                break;
              case 88:
                netResult = NetResult.REQ_SKILL_STEP_ERROR;
                break;
              case 89:
                netResult = NetResult.ACHIEVE_INVEN_DOES_NOT_EXIST;
                break;
              case 90:
                netResult = NetResult.MPD_KILL_COUNT;
                break;
              case 91:
                netResult = NetResult.FEW_SKILL_POINT;
                break;
              case 92:
                netResult = NetResult.UCC_KEY_INVALID;
                break;
              case 93:
                netResult = NetResult.ALREADY_GIVE_BONUS;
                break;
              case 94:
                netResult = NetResult.FAIL_TO_MATCH_CONSUMPTION_ITEM;
                break;
              case 95:
                netResult = NetResult.DB_CHANGE_TROPHY;
                break;
              case 96:
                netResult = NetResult.SKILL_STEP_MISMACH;
                break;
              case 97:
                netResult = NetResult.NEED_AT_LEAST_ONE_SET;
                break;
              case 98:
                netResult = NetResult.DB_CHANGE_PVP_POINT;
                break;
              case 99:
                netResult = NetResult.PVP_LEVEL_NEED_AT_LEAST_TWO_OVER_THEM;
                break;
              case 100:
                netResult = NetResult.PRIMARY_KEY_ERROR;
                break;
              case 101:
                netResult = NetResult.PROCCESS_TIME_ERROR;
                break;
              case 102:
                netResult = NetResult.SKILL_SLOT_NO_ERROR;
                break;
              case 103:
                netResult = NetResult.SKILL_HASH_ERROR;
                break;
              case 104:
                netResult = NetResult.PAYLOAD_INVALID;
                break;
              case 105:
                netResult = NetResult.CHARACTER_INVALID;
                break;
              case 106:
                netResult = NetResult.DB_CHANGE_REPUTATION;
                break;
              case 107:
                netResult = NetResult.NOT_ENOUGH_ITEM;
                break;
              case 108:
                netResult = NetResult.CERTIFY_FAIL;
                break;
              case 109:
                netResult = NetResult.CERTIFY_FAIL_EXPIRED;
                break;
              case 110:
                netResult = NetResult.CERTIFY_FAIL_MISSMATCHED;
                break;
              case 111:
                netResult = NetResult.CERTIFY_FAIL_CLOSE;
                break;
              case 112:
                netResult = NetResult.CERTIFY_FAIL_EMPTY_PARAMETER;
                break;
              case 113:
                netResult = NetResult.CERTIFY_FAIL_NOT_FOUND;
                break;
              case 114:
                netResult = NetResult.CERTIFY_FAIL_USER_ERR;
                break;
              case 115:
                netResult = NetResult.ALREADY_PENALTY;
                break;
              case 116:
                netResult = NetResult.CASH_INSUFFICIENT;
                break;
              case 117:
                netResult = NetResult.THIRD_PARTY_ID_NOT_FOUND;
                break;
              case 118:
                netResult = NetResult.BLOCKED_SERVER;
                break;
              case 119:
                netResult = NetResult.CYLETIX_PARAM_FAIL;
                break;
              case 120:
                netResult = NetResult.RECV_RECORD_REWARD_ALREADY;
                break;
              case 121:
                netResult = NetResult.RECORD_REWARD_ALREADY;
                break;
              case 122:
                netResult = NetResult.NEED_RECORD_RESET_BEFORE_RECV_REWARD;
                break;
              case 123:
                netResult = NetResult.SESSION_CHANGE_MONITOR;
                break;
              case 124:
                netResult = NetResult.EASY_ANTI_HACKING;
                break;
              case 125:
                netResult = NetResult.EASY_ANTI_HACKING_ACCOUNT_ANNOUNCEMENT;
                break;
              case 126:
                netResult = NetResult.EASY_ANTI_HACKING_ACCOUNT_BLOCK;
                break;
              case 127:
                netResult = NetResult.INVALID_BQM_NO;
                break;
              case 128:
                netResult = NetResult.BONUS_VOUCHER_SERVER;
                break;
              case 129:
                netResult = NetResult.NOGATA_EMPTY_PARAM;
                break;
              case 130:
                netResult = NetResult.NOGATA_INVALID_STAGE_INFO;
                break;
              case 131:
                netResult = NetResult.NOGATA_MAKE_ITEM;
                break;
              case 132:
                netResult = NetResult.NOGATA_INVEN_INSERT;
                break;
              case 133:
                netResult = NetResult.AVATAR_CREATURE_NOT_EQUIPMENT;
                break;
              case 134:
                netResult = NetResult.NOT_EXIST_ITEM;
                break;
              case 135:
                netResult = NetResult.INVALID_STATUS_TYPE;
                break;
              case 136:
                netResult = NetResult.GET_RANDOM_VALUE_FAILED;
                break;
              case 137:
                netResult = NetResult.DB_ADD_LEVEL_FAILED;
                break;
              case 138:
                netResult = NetResult.INVALID_CYLETIX_CLIENT_ERROR;
                break;
              case 139:
                netResult = NetResult.DP_OVER_FAIL;
                break;
              case 140:
                netResult = NetResult.DP_DB_FAIL;
                break;
              case 141:
                netResult = NetResult.CANNOT_REWARD_LOG;
                break;
              case 142:
                netResult = NetResult.INVALID_SUBSTITUTE_USER_TYPE;
                break;
              case 143:
                netResult = NetResult.INSUFFICIENT_CERT_COUNT;
                break;
              case 144:
                netResult = NetResult.NONE_CERT_LIVE_TIME_OVER;
                break;
              case 145:
                netResult = NetResult.CHECK_SUM_FAILURE;
                break;
              case 146:
                netResult = NetResult.HACK_CERT_INDEX;
                break;
              case 147:
                netResult = NetResult.NOT_EQUAL_CHAR_CURRENT_PARTY_VALUE;
                break;
              case 148:
                netResult = NetResult.NOT_FOUND_CURRENT_PARTY_VALUE;
                break;
              case 149:
                netResult = NetResult.SERVER_DROP_REWARD_BUFFER_ASSIGN;
                break;
              case 150:
                netResult = NetResult.CANNOT_SERVICE_FACILITY;
                break;
              case 151:
                netResult = NetResult.NOT_ENOUGH_MONEY;
                break;
              case 152:
                netResult = NetResult.MSG_TYPE_ERROR;
                break;
              case 153:
                netResult = NetResult.INVALID_NOW_AUC_STATE;
                break;
              case 154:
                netResult = NetResult.INVALID_USE_AUC_STATE;
                break;
              case 155:
                netResult = NetResult.INVALID_STG_VALUE;
                break;
              case 156:
                netResult = NetResult.INVALID_SUBPROC_VALUE;
                break;
              case 157:
                netResult = NetResult.INVALID_QUERY_VALUE;
                break;
              case 158:
                netResult = NetResult.INVALID_CHECK_VALUE;
                break;
              case 159:
                netResult = NetResult.INVALID_CRC_VALUE;
                break;
              case 160:
                netResult = NetResult.INVALID_HASH_VALUE;
                break;
              case 161:
                netResult = NetResult.HACK_SKILL_CALLED;
                break;
              case 162:
                netResult = NetResult.DAP_PARAM_NOT_FOUND;
                break;
              case 163:
                netResult = NetResult.DAP_PARAM_INVALID;
                break;
              case 164:
                netResult = NetResult.AR3_PARAM_NOT_FOUND;
                break;
              case 165:
                netResult = NetResult.AR3_PARAM_INVALID;
                break;
              case 166:
                netResult = NetResult.NEED_AR1STAGE_CLEAR_YET;
                break;
              case 167:
                netResult = NetResult.AR1_PARAM_NOT_FOUND;
                break;
              case 168:
                netResult = NetResult.AR1_PARAM_INVALID;
                break;
              case 169:
                netResult = NetResult.AR2_PARAM_NOT_FOUND;
                break;
              case 170:
                netResult = NetResult.AR2_PARAM_INVALID;
                break;
              case 171:
                netResult = NetResult.NOT_EXIST_NEED_ITEM;
                break;
              case 172:
                netResult = NetResult.AVATAR_CREATURE_ALREADY_EQUIPED;
                break;
              case 173:
                netResult = NetResult.AVATAR_CREATURE_EQUIP_SUCCESS;
                break;
              case 174:
                netResult = NetResult.COMPLETE_CERTIFY_ALREADY;
                break;
              case 175:
                netResult = NetResult.NOT_EXIST_OPEN_CHARACTER_BGM_DATA;
                break;
              case 176:
                netResult = NetResult.NOT_EXIST_REGISTERED_CHARACTER_BGM_DATA;
                break;
              case 177:
                netResult = NetResult.INVALID_CHARACTER_BGM_MSG_SIZE;
                break;
              case 178:
                netResult = NetResult.NOT_EXIST_IN_INVEN_ITEM;
                break;
              case 179:
                netResult = NetResult.NOT_SATISFY_LEV_REQ;
                break;
              case 180:
                netResult = NetResult.NOT_SATISFY_JOB_REQ;
                break;
              case 181:
                netResult = NetResult.DOES_NOT_MATCH_DATED_CHARACTER_DATA;
                break;
              case 182:
                netResult = NetResult.RALVINO_LOGIN_FAIL;
                break;
              case 183:
                netResult = NetResult.HACK_ZONE_CHANGE;
                break;
              case 184:
                netResult = NetResult.CYLETIX_LOG_FLUSH_FAIL;
                break;
              default:
                // This raises an exception, so an unmapped wire value stops decoding. It is never
                // stored in res. A new NetResult member needs its own case here, or replies that
                // carry it will fail to parse.
                source.ThrowEnumException(typeof (NetResult), enumValue);
                break;
            }
            // If field 1 occurs more than once, the last value read replaces the earlier ones.
            instance.res = netResult;
            continue;
          case 2:
            if (instance == null)
              ProtoReader.NoteObject((object) (instance = new S2C_StageReward()), source);
            // Items are added after any already in an existing RewardItems list, so decoding into
            // a reused instance adds to its items and does not replace them.
            List<ItemInfoArgs> rewardItems = instance.RewardItems ?? new List<ItemInfoArgs>();
            // The current field number is kept so the loop below reads every consecutive copy of
            // field 2 in one pass. Each reward item is its own length-prefixed entry, not one
            // packed block.
            int fieldNumber = source.FieldNumber;
            do
            {
              List<ItemInfoArgs> itemInfoArgsList = rewardItems;
              // StartSubItem limits the reader to this item's length prefix, and the token has to
              // go back to EndSubItem. A nested read that stops short of the end, or reads past
              // it, is caught when the item is closed.
              SubItemToken token = ProtoReader.StartSubItem(source);
              // Null is passed so each element gets a new ItemInfoArgs and no object is shared
              // between list entries.
              ItemInfoArgs itemInfoArgs = Read((ItemInfoArgs) null, source);
              ProtoReader.EndSubItem(token, source);
              itemInfoArgsList.Add(itemInfoArgs);
            }
            while (source.TryReadFieldHeader(fieldNumber));
            continue;
          case 3:
            if (instance == null)
              ProtoReader.NoteObject((object) (instance = new S2C_StageReward()), source);
            // Field 3 is a varint, where 0 is false and any other value is true. As with res, the
            // last occurrence wins.
            bool boolean = source.ReadBoolean();
            instance.is_success = boolean;
            continue;
          default:
            if (instance == null)
              ProtoReader.NoteObject((object) (instance = new S2C_StageReward()), source);
            // Unknown field numbers are kept in the instance's extension data and not dropped, so
            // they can be written out again. The instance has to exist first because that data is
            // stored on it.
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      // Reached when the message had no fields at all, for example a zero-length payload.
      if (instance == null)
        ProtoReader.NoteObject((object) (instance = new S2C_StageReward()), source);
      return instance;
    }

    /// <summary>
    /// Encodes a reward selection request. Field 1 carries CertKeyCrc and field 2 carries
    /// RewardIndex, both as int32 varints, followed by any kept extension data.
    /// </summary>
    private static void Write(C2S_SelectReward instance, ProtoWriter dest)
    {
      // Only the exact type is accepted. This method writes only C2S_SelectReward's own fields, so
      // the extra members of a derived type would be lost without warning.
      if (instance.GetType() != typeof (C2S_SelectReward))
        TypeModel.ThrowUnexpectedSubtype(typeof (C2S_SelectReward), instance.GetType());
      // Both fields are always written, even when zero, so the receiver always sees both numbers.
      // For example, RewardIndex 2 is encoded as header byte 0x10 ((2 << 3) | 0) followed by 0x02.
      // Field 1's header byte is 0x08.
      int certKeyCrc = instance.CertKeyCrc;
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      // A negative int32 is sign-extended to 64 bits by protobuf varint rules and takes ten bytes
      // on the wire. A non-negative value below 128 takes one byte.
      ProtoWriter.WriteInt32(certKeyCrc, dest);
      int rewardIndex = instance.RewardIndex;
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
      ProtoWriter.WriteInt32(rewardIndex, dest);
      // Extension data goes after the known fields, so unknown fields collected by the matching
      // Read are sent on unchanged.
      ProtoWriter.AppendExtensionData((IExtensible) instance, dest);
    }

    /// <summary>
    /// Decodes a reward selection request. It is the counterpart of the Write above and accepts its
    /// fields in any order. As in the reply reader, the instance is created on the first field or
    /// after the loop.
    /// </summary>
    private static C2S_SelectReward Read(C2S_SelectReward instance, ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            if (instance == null)
              ProtoReader.NoteObject((object) (instance = new C2S_SelectReward()), source);
            // Field 1 is read as int32. A repeated field 1 overwrites the earlier value.
            int int32_1 = source.ReadInt32();
            instance.CertKeyCrc = int32_1;
            continue;
          case 2:
            if (instance == null)
              ProtoReader.NoteObject((object) (instance = new C2S_SelectReward()), source);
            // RewardIndex takes whatever value is on the wire. No range check is made here against
            // the number of reward items.
            int int32_2 = source.ReadInt32();
            instance.RewardIndex = int32_2;
            continue;
          default:
            if (instance == null)
              ProtoReader.NoteObject((object) (instance = new C2S_SelectReward()), source);
            // Unknown fields are kept here so that Write can append them again.
            source.AppendExtensionData((IExtensible) instance);
            continue;
        }
      }
      // A request with no fields decodes to an instance where both CertKeyCrc and RewardIndex are
      // 0, the same result as a request that sent both as zero.
      if (instance == null)
        ProtoReader.NoteObject((object) (instance = new C2S_SelectReward()), source);
      return instance;
    }
  }
}
#pragma warning restore CS1591, CS0612, CS3019, CS1573
