using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;
public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Reads one S2C_ChangeChatCategoryArg from the reader. obj may be null on entry; an instance is
  /// then created only when the first field arrives, or at the end if there are none. The method
  /// never returns null.
  /// </summary>
  private static Mist.Common.S2C_ChangeChatCategoryArg Read(Mist.Common.S2C_ChangeChatCategoryArg obj, ProtoBuf.ProtoReader reader)
  {
    // Holds the decoded result between the mapping switch and the assignment, so obj.res is only
    // written after a code has mapped successfully.
    Mist.Common.NetResult result = default(Mist.Common.NetResult);
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of this message, which ends the loop. Fields may arrive
    // in any order.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            // Each field branch creates the object lazily so that a caller-supplied instance is
            // filled in place instead of being replaced.
            if (obj == null) {
              Mist.Common.S2C_ChangeChatCategoryArg fieldObject = new Mist.Common.S2C_ChangeChatCategoryArg();
              // The new instance is registered with the reader right after creation and before any
              // field is stored in it, keeping the reader's object tracking pointed at this
              // instance.
              ProtoBuf.ProtoReader.NoteObject(fieldObject, reader);
              obj = fieldObject;
            }
            // The wire value is mapped code by code rather than cast, so only listed codes become
            // a NetResult. Code 8, zero, negatives and anything above 184 fall to the default
            // branch and throw.
            int value = reader.ReadInt32();
            switch (value) {
              case 1: result = Mist.Common.NetResult.SUCCESS; break;
              case 2: result = Mist.Common.NetResult.ERROR_SERVER; break;
              case 3: result = Mist.Common.NetResult.ERROR_USER_NOT_FOUND; break;
              case 4: result = Mist.Common.NetResult.ERROR_SERVER_NOT_FOUND; break;
              case 5: result = Mist.Common.NetResult.ERROR_ALREADY_EXIST; break;
              case 6: result = Mist.Common.NetResult.ERROR_INVALID_PARAMETER; break;
              case 7: result = Mist.Common.NetResult.ERROR_ACCOUNT_NAME; break;
              case 9: result = Mist.Common.NetResult.LOGIN_ERROR_LOGIN_FAIL; break;
              case 10: result = Mist.Common.NetResult.LOGIN_ERROR_USER_ALREADY_LOGIN; break;
              case 11: result = Mist.Common.NetResult.LOGIN_ERROR_PC_ALREADY_LOGIN; break;
              case 12: result = Mist.Common.NetResult.LOGIN_ERROR_WAITING_USER; break;
              case 13: result = Mist.Common.NetResult.LOGIN_ERROR_CCU_LIMIT; break;
              case 14: result = Mist.Common.NetResult.LOGIN_ERROR_UPDATE_PROFILE_FAILED; break;
              case 15: result = Mist.Common.NetResult.LOGIN_ERROR_EXIST_NICKNAME; break;
              case 16: result = Mist.Common.NetResult.LOGIN_ERROR_RESTRICTED_NICKNAME; break;
              case 17: result = Mist.Common.NetResult.LOGIN_ERROR_NOT_APPROVED_ADULT; break;
              case 18: result = Mist.Common.NetResult.LOGIN_ERROR_IP_EXCESS; break;
              case 19: result = Mist.Common.NetResult.LOGIN_ERROR_NO_TUTORIAL; break;
              case 20: result = Mist.Common.NetResult.CHARACTER_ERROR_MONEY_ERROR; break;
              case 21: result = Mist.Common.NetResult.CHARACTER_ERROR_CHARACTER_MODIFIED; break;
              case 22: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_ITEM; break;
              case 23: result = Mist.Common.NetResult.CHARACTER_ERROR_MAX_INVENTORY; break;
              case 24: result = Mist.Common.NetResult.CHARACTER_ERROR_INVENTORY_INSERT_FAILED; break;
              case 25: result = Mist.Common.NetResult.CHARACTER_ERROR_CHARACTER_DELETED; break;
              case 26: result = Mist.Common.NetResult.CHARACTER_ERROR_EXIST_NICKNMAE; break;
              case 27: result = Mist.Common.NetResult.CHARACTER_ERROR_RESTRICTED_NICKNAME; break;
              case 28: result = Mist.Common.NetResult.CHARACTER_ERROR_ITEM_EXPIRED; break;
              case 29: result = Mist.Common.NetResult.CHARACTER_ERROR_NO_ACQUIRE_INVEN; break;
              case 30: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_ENOUGH_ITEM; break;
              case 31: result = Mist.Common.NetResult.CHARACTER_ERROR_FAILED_TO_GET_GACHA; break;
              case 32: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_ENOUGH_STAMINA; break;
              case 33: result = Mist.Common.NetResult.CHARACTER_ERROR_FULL_STAMINA; break;
              case 34: result = Mist.Common.NetResult.CHARACTER_ERROR_STAMINA_MODIFIED; break;
              case 35: result = Mist.Common.NetResult.CHARACTER_ERROR_BUY_ITEM_NOT_FOUND; break;
              case 36: result = Mist.Common.NetResult.CHARACTER_ERROR_BUY_ITEM_NOT_ENOUGH_MONEY; break;
              case 37: result = Mist.Common.NetResult.CHARACTER_ERROR_BOTTLE_LV_FULL; break;
              case 38: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_ENOUGH_BOTTLE; break;
              case 39: result = Mist.Common.NetResult.CHARACTER_ERROR_CAN_NOT_ADD_ITEM; break;
              case 40: result = Mist.Common.NetResult.CHARACTER_ERROR_CAN_NOT_OPEN_ITEM; break;
              case 41: result = Mist.Common.NetResult.CHARACTER_ERROR_INVALID_ITEM_COUNT; break;
              case 42: result = Mist.Common.NetResult.CHARACTER_ERROR_ALREADY_HAVE_ITEM; break;
              case 43: result = Mist.Common.NetResult.CHARACTER_ERROR_FULL_GROW_BOARD; break;
              case 44: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_ENOUGH_GACHA_COST; break;
              case 45: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_ENOUGH_GACHA_COUNT; break;
              case 46: result = Mist.Common.NetResult.CHARACTER_ERROR_FAILED_TO_CLEAR_GACHA; break;
              case 47: result = Mist.Common.NetResult.CHARACTER_ERROR_GACHA_MONEY_ERROR; break;
              case 48: result = Mist.Common.NetResult.CHARACTER_ERROR_GACHA_COUNT_OVER; break;
              case 49: result = Mist.Common.NetResult.CHARACTER_ERROR_UPGRADE_MONEY_ERROR; break;
              case 50: result = Mist.Common.NetResult.CHARACTER_ERROR_UPGRADE_COUNT_OVER; break;
              case 51: result = Mist.Common.NetResult.CHARACTER_ERROR_NO_PLANT; break;
              case 52: result = Mist.Common.NetResult.CHARACTER_ERROR_NO_REWARD_COIN; break;
              case 53: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_READY_REWARD_PICK; break;
              case 54: result = Mist.Common.NetResult.CHARACTER_ERROR_CONVERT_PLANT_GRADE_ERROR; break;
              case 55: result = Mist.Common.NetResult.CHARACTER_ERROR_CONVERT_CANDIDATE_SAME_ERROR; break;
              case 56: result = Mist.Common.NetResult.CHARACTER_ERROR_NEED_MORE_SCHOOL_LEVEL; break;
              case 57: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_FOUND_GROW_BOARD; break;
              case 58: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_FOUND_SPEEDUP_TIME; break;
              case 59: result = Mist.Common.NetResult.CHARACTER_ERROR_UNLOCK_NEED_ITEM; break;
              case 60: result = Mist.Common.NetResult.CHARACTER_ERROR_UNLOCK_NEED_MONEY; break;
              case 61: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_BUG; break;
              case 62: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_GUARD; break;
              case 63: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_FARM; break;
              case 64: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_SEED; break;
              case 65: result = Mist.Common.NetResult.CHARACTER_ERROR_FAILED_TO_HARVEST; break;
              case 66: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_ENOUGH_HAPPINESS; break;
              case 67: result = Mist.Common.NetResult.CHARACTER_ERROR_PLANTED_SLOT; break;
              case 68: result = Mist.Common.NetResult.CHARACTER_ERROR_PLANTED_GROW; break;
              case 69: result = Mist.Common.NetResult.CHARACTER_ERROR_FULL_HAPPINESS; break;
              case 70: result = Mist.Common.NetResult.CHARACTER_ERROR_ALREADY_INVEN; break;
              case 71: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_ENOUGH_GACHA_POINT; break;
              case 72: result = Mist.Common.NetResult.CHARACTER_ERROR_USER_IS_ONEGROW_EMPTY; break;
              case 73: result = Mist.Common.NetResult.CHARACTER_ERROR_SEND_EXCEED_MAX_ONCE; break;
              case 74: result = Mist.Common.NetResult.CHARACTER_ERROR_TODAY_OVER_REQPOINT; break;
              case 75: result = Mist.Common.NetResult.CHARACTER_ERROR_MAKE_NICKNAME; break;
              case 76: result = Mist.Common.NetResult.CHARACTER_ERROR_EXPIRED_RETURNPOINT; break;
              case 77: result = Mist.Common.NetResult.CHARACTER_ERROR_ALREADY_REQUEST_OR_SEND; break;
              case 78: result = Mist.Common.NetResult.CHARACTER_ERROR_ONLY_FRIEND_SEND; break;
              case 79: result = Mist.Common.NetResult.CHARACTER_ERROR_ERROR_REQ_POINT; break;
              case 80: result = Mist.Common.NetResult.CHARACTER_ERROR_FULL_MAIL; break;
              case 81: result = Mist.Common.NetResult.CHARACTER_ERROR_WRITE_MAIL; break;
              case 82: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_QUEST_INDEX; break;
              case 83: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_QUEST_COUNT; break;
              case 84: result = Mist.Common.NetResult.CHARACTER_ERROR_ALREADY_COMPLETE_QUEST; break;
              case 85: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_QUEST_TYPE_CLEAR; break;
              case 86: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_QUEST_REWARD_TYPE; break;
              case 87: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_ENOUGH_DIAMOND; break;
              case 88: result = Mist.Common.NetResult.CHARACTER_ERROR_SUBUSER_CHANGE_FAIL; break;
              case 89: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_OPEN_TOMORROW_REWARD; break;
              case 90: result = Mist.Common.NetResult.CHARACTER_ERROR_TODAY_COMPLETE; break;
              case 91: result = Mist.Common.NetResult.CHARACTER_ERROR_MASTER_NOT_REMOVE; break;
              case 92: result = Mist.Common.NetResult.CHARACTER_ERROR_EXIST_MEMBER; break;
              case 93: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_MARKET_INDEX; break;
              case 94: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_WALLET; break;
              case 95: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_CONNECT_MEMBER; break;
              case 96: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_RESOURCE; break;
              case 97: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_GRADE; break;
              case 98: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_ENOUGH_GRADE_BLOCK; break;
              case 99: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_READY_REWARD; break;
              case 100: result = Mist.Common.NetResult.CHARACTER_ERROR_INVALID_APP_CODE; break;
              case 101: result = Mist.Common.NetResult.CHARACTER_ERROR_ADULT_CERTIFICATION_NEED; break;
              case 102: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_ACTIVE_ADULT_CERTIFICATION; break;
              case 103: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_ACQUIRED; break;
              case 104: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_ENOUGH_GACHA_DIAMOND; break;
              case 105: result = Mist.Common.NetResult.CHARACTER_ERROR_PETGROW_ALREADY_PLANTED; break;
              case 106: result = Mist.Common.NetResult.CHARACTER_ERROR_PETGROW_FULL_LEVEL; break;
              case 107: result = Mist.Common.NetResult.CHARACTER_ERROR_ALREADY_RECEIVED_REWARD; break;
              case 108: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_ENOUGH_PET_EXP; break;
              case 109: result = Mist.Common.NetResult.CHARACTER_ERROR_ALREADY_ADULT_CERTIFICATION; break;
              case 110: result = Mist.Common.NetResult.CHARACTER_ERROR_REMOVED_NICKNAME; break;
              case 111: result = Mist.Common.NetResult.CHARACTER_ERROR_EXCEEDED_COUNT; break;
              case 112: result = Mist.Common.NetResult.CHARACTER_ERROR_DISABLE_FACEBOOK_CONNECT; break;
              case 113: result = Mist.Common.NetResult.CHARACTER_ERROR_PETSEED_FULL; break;
              case 114: result = Mist.Common.NetResult.CHARACTER_ERROR_PETGROW_NO_PLANTED; break;
              case 115: result = Mist.Common.NetResult.CHARACTER_ERROR_ALREADY_RECEIVED_NON_PAYMENT; break;
              case 116: result = Mist.Common.NetResult.CHARACTER_ERROR_DISABLE_GRADE_DOWN_MOVE; break;
              case 117: result = Mist.Common.NetResult.CHARACTER_ERROR_NO_ACQUIRED; break;
              case 118: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_COMPLETED_QUEST; break;
              case 119: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_QUEST; break;
              case 120: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_CHANNEL; break;
              case 121: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_ITEM_VALUE; break;
              case 122: result = Mist.Common.NetResult.CHARACTER_ERROR_INVENTORY_NO_SPACE; break;
              case 123: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_RESET_TIME; break;
              case 124: result = Mist.Common.NetResult.CHARACTER_ERROR_OUT_OF_UNLOCK_STEP; break;
              case 125: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_SCHOOL; break;
              case 126: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_ENOUGH_UNLOCK_POINT; break;
              case 127: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_SLOT; break;
              case 128: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_CONVERT; break;
              case 129: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_FOUND_SLOT; break;
              case 130: result = Mist.Common.NetResult.CHARACTER_ERROR_BOTTLE; break;
              case 131: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_FOUND_ACHIEVEMENTS; break;
              case 132: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_ACHIEVEMENTS; break;
              case 133: result = Mist.Common.NetResult.CHARACTER_ERROR_WAIT_SCHEDULE; break;
              case 134: result = Mist.Common.NetResult.CHARACTER_ERROR_STOP_SCHEDULE; break;
              case 135: result = Mist.Common.NetResult.CHARACTER_ERROR_SALAD_SLOT_SPEEDUP; break;
              case 136: result = Mist.Common.NetResult.CHARACTER_ERROR_SPECIAL_PLANT_COUNT_ERROR; break;
              case 137: result = Mist.Common.NetResult.CHARACTER_ERROR_REWARD_TYPE_MAXLEVEL; break;
              case 138: result = Mist.Common.NetResult.CHARACTER_ERROR_PASS_ALREADY_OPEN; break;
              case 139: result = Mist.Common.NetResult.CHARACTER_ERROR_REWARD_PASS_NPC_TICKET_OPEN; break;
              case 140: result = Mist.Common.NetResult.CHARACTER_ERROR_SALAD_STATE_NOT_RECEIVE; break;
              case 141: result = Mist.Common.NetResult.CHARACTER_ERROR_SALAD_STATE_NOT_SCHEDULE; break;
              case 142: result = Mist.Common.NetResult.CHARACTER_ERROR_HARVEST_GROW_PRICE; break;
              case 143: result = Mist.Common.NetResult.CHARACTER_ERROR_IS_SPECIAL_PLANT; break;
              case 144: result = Mist.Common.NetResult.CHARACTER_ERROR_MONEY_OVER; break;
              case 145: result = Mist.Common.NetResult.CHARACTER_ERROR_DIAMOND_OVER; break;
              case 146: result = Mist.Common.NetResult.CHARACTER_ERROR_GRADE_OVER; break;
              case 147: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_ENOUGH_SEND_POINT; break;
              case 148: result = Mist.Common.NetResult.CHARACTER_ERROR_GACHA_OPEN_STATE; break;
              case 149: result = Mist.Common.NetResult.CHARACTER_ERROR_GACHA_ALREADY_CLEAR; break;
              case 150: result = Mist.Common.NetResult.CHARACTER_ERROR_THIEF_KEY_FULL; break;
              case 151: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_ENOUGH_COOK_KEY_ITEM; break;
              case 152: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_ENOUGH_ADD_COOK_KEY_ITEM; break;
              case 153: result = Mist.Common.NetResult.CHARACTER_ERROR_NO_RESTAURANT_REWARD_ITEM; break;
              case 154: result = Mist.Common.NetResult.CHARACTER_ERROR_SPECIAL_PLANT_ALREADY_PLANTED; break;
              case 155: result = Mist.Common.NetResult.CHARACTER_ERROR_SPECIAL_PLANT_FULL_WATER; break;
              case 156: result = Mist.Common.NetResult.CHARACTER_ERROR_SPECIAL_PLANT_NO_PLANTED; break;
              case 157: result = Mist.Common.NetResult.CHARACTER_ERROR_SPECIAL_PLANT_NO_REWARD_ITEM; break;
              case 158: result = Mist.Common.NetResult.CHARACTER_ERROR_SPECIAL_PLANT_NOT_FOUND_STATE; break;
              case 159: result = Mist.Common.NetResult.CHARACTER_ERROR_SPECIAL_PLANT_ALREADY_HARVEST; break;
              case 160: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_GRADE_PAY_PACKAGE; break;
              case 161: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_MAINGACHA_POINT; break;
              case 162: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_ENOUGH_MAINGACHA_POINT; break;
              case 163: result = Mist.Common.NetResult.CHARACTER_ERROR_SLOT_SHIELD_ACTIVE; break;
              case 164: result = Mist.Common.NetResult.CHARACTER_ERROR_WRONG_PLANT_INDEX; break;
              case 165: result = Mist.Common.NetResult.CHARACTER_ERROR_SHIELD_ACTIVE_ALREADY; break;
              case 166: result = Mist.Common.NetResult.CHARACTER_ERROR_SHIELD_ACTIVE_TIMEOUT; break;
              case 167: result = Mist.Common.NetResult.CHARACTER_ERROR_ILLEGAL_COLOR_EVENT_PLANT; break;
              case 168: result = Mist.Common.NetResult.CHARACTER_ERROR_ALREADY_RECEIVED_COLOR_EVENT_REWARD; break;
              case 169: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_ENOUGH_COLOR_EVENT_POINT; break;
              case 170: result = Mist.Common.NetResult.CHARACTER_ERROR_REGIST_NPC_TICKET_SLOT; break;
              case 171: result = Mist.Common.NetResult.CHARACTER_ERROR_SALAD_STATE_IS_RECEVING; break;
              case 172: result = Mist.Common.NetResult.CHARACTER_ERROR_ALREADY_RECEIVE_COMPENSATION_REWARD_BY_AWAKEBOTTLE; break;
              case 173: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_FOUND_RENT_PET_MEDIAL_CONDITION; break;
              case 174: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_LACK_RENT_QUEST_REWARD_ITEM; break;
              case 175: result = Mist.Common.NetResult.CHARACTER_ERROR_ALREADY_ADD_RENT_PET_PRESENT_ITEM; break;
              case 176: result = Mist.Common.NetResult.CHARACTER_ERROR_BY_ADDITIVE_SERVER_CH_DISCOUNT; break;
              case 177: result = Mist.Common.NetResult.CHARACTER_ERROR_SLOT_CONST_VALUE; break;
              case 178: result = Mist.Common.NetResult.CHARACTER_ERROR_NOT_CASH_PURCHASE; break;
              case 179: result = Mist.Common.NetResult.CHARACTER_ERROR_CLOSE_DATE_CONVERT; break;
              case 180: result = Mist.Common.NetResult.CHARACTER_ERROR_ALREADY_RELEASE_PETSEED_CONVERT; break;
              case 181: result = Mist.Common.NetResult.CHARACTER_ERROR_ONLY_ONE_HARVEST; break;
              case 182: result = Mist.Common.NetResult.CHARACTER_ERROR_EVENT_PET_PASS_NO_ITEM; break;
              case 183: result = Mist.Common.NetResult.CHARACTER_ERROR_EVENT_PET_PASS_NO_OPENDATE; break;
              case 184: result = Mist.Common.NetResult.CHARACTER_ERROR_MUST_HAVE_ONE_CHAR; break;
              // ThrowEnumException throws, so an unmapped code aborts the read and obj.res keeps
              // its earlier value. When adding a NetResult member, add its wire code here or
              // replies carrying it will fail to parse.
              default: reader.ThrowEnumException(typeof(Mist.Common.NetResult), value); break;
            }
            // If field 1 appears more than once in the stream, each occurrence overwrites res, so
            // the last one wins.
            obj.res = result;
            // continue skips the extension-data step below, which is reserved for field numbers
            // with no case.
            continue;
          }
      }
      // Any field number other than 1 lands here. Its bytes are kept in the object's extension
      // data instead of being dropped, so a later write can emit them again.
      if (obj == null) {
        Mist.Common.S2C_ChangeChatCategoryArg extensionObject = new Mist.Common.S2C_ChangeChatCategoryArg();
        ProtoBuf.ProtoReader.NoteObject(extensionObject, reader);
        obj = extensionObject;
      }
      reader.AppendExtensionData(obj);
    }
    // An empty message, with no fields at all, still produces a default-constructed instance, so
    // callers never receive null.
    if (obj == null) {
      Mist.Common.S2C_ChangeChatCategoryArg emptyObject = new Mist.Common.S2C_ChangeChatCategoryArg();
      ProtoBuf.ProtoReader.NoteObject(emptyObject, reader);
      obj = emptyObject;
    }
    return obj;
  }

  /// <summary>
  /// Writes C2S_ChangeChatServer as fields 1 to 5 in ascending order: guild, name, networkid,
  /// shardid, newchannel. The field numbers and wire types must match the Read below and the peer's
  /// schema.
  /// </summary>
  private static void Write(Mist.Common.C2S_ChangeChatServer obj, ProtoBuf.ProtoWriter writer)
  {
    // Only the exact type is accepted. A subclass would carry members this writer knows nothing
    // about, so it is rejected instead of being written partially.
    if (obj.GetType() != typeof(Mist.Common.C2S_ChangeChatServer)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_ChangeChatServer), obj.GetType());
    int guild = obj.guild;
    // Fields 1, 3, 4 and 5 are written even when zero, so the reader always sees them. For
    // example, a guild of 0 still costs two bytes (header plus a one-byte varint).
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    // A negative int32 is sign-extended to 64 bits as a varint, so -1 takes 10 bytes on the wire
    // instead of 1.
    ProtoBuf.ProtoWriter.WriteInt32(guild, writer);
    string name = obj.name;
    // A null name is left out entirely. A reader then keeps whatever name the freshly created
    // object holds, so null and "absent" look the same on the far side.
    if (name != null) {
      // Strings use the length-delimited wire type. The length prefix is written by WriteString.
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(name, writer);
    }
    long networkId = obj.networkid;
    // networkid is a 64-bit value and is written with WriteInt64. Values outside the int range are
    // therefore kept intact, unlike the int32 fields.
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt64(networkId, writer);
    int shardId = obj.shardid;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(shardId, writer);
    int newChannel = obj.newchannel;
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(newChannel, writer);
    // Extension data captured by Read is appended after the known fields. Unknown fields from an
    // incoming message therefore survive a read-then-write round trip.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Reads C2S_ChangeChatServer using the same lazy-creation pattern as above. Fields missing from
  /// the stream keep the values the object already had (or its constructor defaults), and a
  /// repeated field keeps its last occurrence.
  /// </summary>
  private static Mist.Common.C2S_ChangeChatServer Read(Mist.Common.C2S_ChangeChatServer obj, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          {
            if (obj == null) {
              Mist.Common.C2S_ChangeChatServer guildObject = new Mist.Common.C2S_ChangeChatServer();
              ProtoBuf.ProtoReader.NoteObject(guildObject, reader);
              obj = guildObject;
            }
            // The reader accepts any int32 here, including negatives. No range check is applied to
            // guild, shardid or newchannel.
            int guild = reader.ReadInt32();
            obj.guild = guild;
            continue;
          }
        case 2:
          {
            if (obj == null) {
              Mist.Common.C2S_ChangeChatServer nameObject = new Mist.Common.C2S_ChangeChatServer();
              ProtoBuf.ProtoReader.NoteObject(nameObject, reader);
              obj = nameObject;
            }
            string name = reader.ReadString();
            // A null string leaves any existing name untouched rather than clearing it.
            if (name != null) {
              obj.name = name;
            }
            continue;
          }
        case 3:
          {
            if (obj == null) {
              Mist.Common.C2S_ChangeChatServer networkObject = new Mist.Common.C2S_ChangeChatServer();
              ProtoBuf.ProtoReader.NoteObject(networkObject, reader);
              obj = networkObject;
            }
            long networkId = reader.ReadInt64();
            obj.networkid = networkId;
            continue;
          }
        case 4:
          {
            if (obj == null) {
              Mist.Common.C2S_ChangeChatServer shardObject = new Mist.Common.C2S_ChangeChatServer();
              ProtoBuf.ProtoReader.NoteObject(shardObject, reader);
              obj = shardObject;
            }
            int shardId = reader.ReadInt32();
            obj.shardid = shardId;
            continue;
          }
        case 5:
          {
            if (obj == null) {
              Mist.Common.C2S_ChangeChatServer channelObject = new Mist.Common.C2S_ChangeChatServer();
              ProtoBuf.ProtoReader.NoteObject(channelObject, reader);
              obj = channelObject;
            }
            int newChannel = reader.ReadInt32();
            obj.newchannel = newChannel;
            continue;
          }
      }
      // Field numbers other than 1 to 5 are kept as extension data, so a message from a newer peer
      // with extra fields still reads without error.
      if (obj == null) {
        Mist.Common.C2S_ChangeChatServer extensionObject = new Mist.Common.C2S_ChangeChatServer();
        ProtoBuf.ProtoReader.NoteObject(extensionObject, reader);
        obj = extensionObject;
      }
      reader.AppendExtensionData(obj);
    }
    // As with the reply type, an empty request yields a new instance rather than null.
    if (obj == null) {
      Mist.Common.C2S_ChangeChatServer emptyObject = new Mist.Common.C2S_ChangeChatServer();
      ProtoBuf.ProtoReader.NoteObject(emptyObject, reader);
      obj = emptyObject;
    }
    return obj;
  }
}
