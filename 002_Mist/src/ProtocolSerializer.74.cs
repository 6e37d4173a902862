using System;
using System.Collections.Generic;

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
  private static Mist.Common.S2C_GetAllMailItem Read(Mist.Common.S2C_GetAllMailItem message, ProtoBuf.ProtoReader reader)
  {
    Mist.Common.NetResult result = default(Mist.Common.NetResult);
    int field;
    // ReadFieldHeader returns 0 at the end of the message or of the current sub-item bound, which
    // ends the loop. Fields may arrive in any order.
    while ((field = reader.ReadFieldHeader()) > 0)
      switch (field)
      {
        case 1:
          // The instance is only created when the first field arrives, so a message passed in by
          // the caller is filled in place. NoteObject registers the new object with the reader
          // before any field is stored into it.
          if (message == null)
          {
            Mist.Common.S2C_GetAllMailItem created = new Mist.Common.S2C_GetAllMailItem();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
          }
          int value = reader.ReadInt32();
          // The wire number is mapped to a NetResult member case by case, not cast, so the enum's
          // own numeric values need not match the wire. A new code needs both an enum member and a
          // case here, and anything writing this field has to use the same numbers.
          switch (value)
          {
            case 1:
              result = Mist.Common.NetResult.OK;
              break;
            case 2:
              result = Mist.Common.NetResult.INVALID_ARGUMENT;
              break;
            case 3:
              result = Mist.Common.NetResult.SERVER_MAINTENANCE;
              break;
            case 4:
              result = Mist.Common.NetResult.IDENTIFY_FAILED;
              break;
            case 5:
              result = Mist.Common.NetResult.ACCOUNT_DID_NOT_ENTER_GAME;
              break;
            case 6:
              result = Mist.Common.NetResult.ATTACK_SERVER;
              break;
            case 7:
              result = Mist.Common.NetResult.ACCOUNT_BANNED;
              break;
            case 9:
              result = Mist.Common.NetResult.DUPLICATE_LOGIN;
              break;
            case 10:
              result = Mist.Common.NetResult.WRONG_ACCOUNT_TYPE;
              break;
            case 11:
              result = Mist.Common.NetResult.OUTDATED_CLIENT;
              break;
            case 12:
              result = Mist.Common.NetResult.RESTRICTED_ACCOUNT;
              break;
            case 13:
              result = Mist.Common.NetResult.ACCOUNT_BLOCKED;
              break;
            case 14:
              result = Mist.Common.NetResult.ERROR_INTERNAL;
              break;
            case 15:
              result = Mist.Common.NetResult.ERROR_REDIS;
              break;
            case 16:
              result = Mist.Common.NetResult.ERROR_DB;
              break;
            case 17:
              result = Mist.Common.NetResult.ERROR_GAMEMSG_INVALID;
              break;
            case 18:
              result = Mist.Common.NetResult.ERROR_ACCOUNT_NOT_FOUND;
              break;
            case 19:
              result = Mist.Common.NetResult.ERROR_ACCOUNT_ID_NOT_FOUND;
              break;
            case 20:
              result = Mist.Common.NetResult.ERROR_ACCOUNT_NOT_IN_LOADING_STATE;
              break;
            case 21:
              result = Mist.Common.NetResult.ERROR_CONNECT_DBPROXY;
              break;
            case 22:
              result = Mist.Common.NetResult.ERROR_LOGINKEY_MISMATCH;
              break;
            case 23:
              result = Mist.Common.NetResult.ERROR_LOGINKEY_EXPIRED;
              break;
            case 24:
              result = Mist.Common.NetResult.ERROR_LOGINKEY_NOT_FOUND;
              break;
            case 25:
              result = Mist.Common.NetResult.ERROR_OPENID;
              break;
            case 26:
              result = Mist.Common.NetResult.ERROR_CHARACTER_NOT_FOUND;
              break;
            case 27:
              result = Mist.Common.NetResult.ERROR_USER_TRAFFIC_OVERFLOW;
              break;
            case 28:
              result = Mist.Common.NetResult.ERROR_OUT_OF_ROUTER_RANGE;
              break;
            case 29:
              result = Mist.Common.NetResult.ERROR_USER_ID_ORDER_ROUTE_NOT_HANDLED;
              break;
            case 30:
              result = Mist.Common.NetResult.ERROR_USER_ID_ORDER_DBPROXY_NOT_HANDLED;
              break;
            case 31:
              result = Mist.Common.NetResult.ERROR_USER_ID_ORDER_WORLD_NOT_HANDLED;
              break;
            case 32:
              result = Mist.Common.NetResult.ERROR_TOKEN_SERVER_DOWN;
              break;
            case 33:
              result = Mist.Common.NetResult.ERROR_TOKEN_INVALID;
              break;
            case 34:
              result = Mist.Common.NetResult.ERROR_TOKEN_REFRESH_WHEN_NOT_ALLOWED;
              break;
            case 35:
              result = Mist.Common.NetResult.ERROR_STEAM_INFO_SERVER_DOWN;
              break;
            case 36:
              result = Mist.Common.NetResult.ERROR_STEAM_INFO_INVALID;
              break;
            case 37:
              result = Mist.Common.NetResult.ERROR_STEAM_INFO_ALLOW_SEND;
              break;
            case 38:
              result = Mist.Common.NetResult.ERROR_STEAM_INFO_NOT_TICKET;
              break;
            case 39:
              result = Mist.Common.NetResult.ERROR_OBLEREX_FCM_INVALID;
              break;
            case 40:
              result = Mist.Common.NetResult.ERROR_OBLEREX_FCM_ALLOW_SEND;
              break;
            case 41:
              result = Mist.Common.NetResult.ERROR_OBLEREX_FCM_CHILD_ACC;
              break;
            case 42:
              result = Mist.Common.NetResult.ERROR_IDENTIFY_PARAM;
              break;
            case 43:
              result = Mist.Common.NetResult.ERROR_FORCE_UPDATE;
              break;
            case 44:
              result = Mist.Common.NetResult.INVALID_USERID;
              break;
            case 45:
              result = Mist.Common.NetResult.INVALID_USERID_MISMATCH;
              break;
            case 46:
              result = Mist.Common.NetResult.INVALID_USERID_BEEN_DELETED;
              break;
            case 47:
              result = Mist.Common.NetResult.INVALID_USERNAME_CHANGE_TOO_FAST;
              break;
            case 48:
              result = Mist.Common.NetResult.INVALID_USERNAME_TOO_LONG;
              break;
            case 49:
              result = Mist.Common.NetResult.INVALID_USERNAME_BAD_STRING;
              break;
            case 50:
              result = Mist.Common.NetResult.INVALID_USERNAME_SENSITIVE;
              break;
            case 51:
              result = Mist.Common.NetResult.INVALID_USERNAME_DUPLICATE;
              break;
            case 52:
              result = Mist.Common.NetResult.INVALID_PASSWORD_TOO_SHORT;
              break;
            case 53:
              result = Mist.Common.NetResult.INVALID_PASSWORD_TOO_LONG;
              break;
            case 54:
              result = Mist.Common.NetResult.INVALID_PASSWORD_BAD_STRING;
              break;
            case 55:
              result = Mist.Common.NetResult.INVALID_PASSWORD_DUPLICATE;
              break;
            case 56:
              result = Mist.Common.NetResult.INVALID_PASSWORD_INVALID_LENGTH;
              break;
            case 57:
              result = Mist.Common.NetResult.INVALID_ARGUMENT_WITH_BASE_CAUSE;
              break;
            case 58:
              result = Mist.Common.NetResult.ERROR_DELETING_CHAR_NOT_SELECTED;
              break;
            case 59:
              result = Mist.Common.NetResult.ERROR_DELETING_CHAR_NOT_DELETED;
              break;
            case 60:
              result = Mist.Common.NetResult.COMPANION_EDITING_INVALID_LENGTH;
              break;
            case 61:
              result = Mist.Common.NetResult.COMPANION_EDITING_BAD_STRING;
              break;
            case 62:
              result = Mist.Common.NetResult.COMPANION_EDITING_WORD_FILTER;
              break;
            case 63:
              result = Mist.Common.NetResult.ERROR_GAMEUSER_ALREADY_IN_GAME;
              break;
            case 64:
              result = Mist.Common.NetResult.ERROR_WORLD_SERVER_DOWN;
              break;
            case 65:
              result = Mist.Common.NetResult.ERROR_INVALID_GAME_USER_STATE;
              break;
            case 66:
              result = Mist.Common.NetResult.ERROR_ALREADY_IN_ROUTE_SERVER;
              break;
            case 67:
              result = Mist.Common.NetResult.ERROR_CANNOT_CHANGE_GAME_USER_STATE;
              break;
            case 68:
              result = Mist.Common.NetResult.ERROR_CLIENT_NONSECURED_MSG;
              break;
            case 69:
              result = Mist.Common.NetResult.ERROR_CLIENT_SECURED_MSG;
              break;
            case 70:
              result = Mist.Common.NetResult.ERROR_SECURITY_PROCESS_FAILED;
              break;
            case 71:
              result = Mist.Common.NetResult.ERROR_CLIENT_KEY_EXCHANGE_MSG;
              break;
            case 72:
              result = Mist.Common.NetResult.ERROR_SERVER_HUMAN_KEY_EXCHANGE_MSG;
              break;
            case 73:
              result = Mist.Common.NetResult.ERROR_SERVER_ECHO_KEY_EXCHANGE_MSG;
              break;
            case 74:
              result = Mist.Common.NetResult.ERROR_TOKEN_PROCESS_FAILED;
              break;
            case 75:
              result = Mist.Common.NetResult.ERROR_CLIENT_TOKEN_REQ_MSG;
              break;
            case 76:
              result = Mist.Common.NetResult.ERROR_CLIENT_TOKEN_REFRESH_MSG;
              break;
            case 77:
              result = Mist.Common.NetResult.ERROR_SERVER_TOKEN_REQ_MSG;
              break;
            case 78:
              result = Mist.Common.NetResult.ERROR_SERVER_TOKEN_INVALIDE_MSG;
              break;
            case 79:
              result = Mist.Common.NetResult.ERROR_SERVER_TOKEN_REFRESH_MSG;
              break;
            case 80:
              result = Mist.Common.NetResult.ERROR_SERVER_TOKEN_UNUSED_MSG;
              break;
            case 81:
              result = Mist.Common.NetResult.ERROR_CLIENT_TOKEN_CONFIRM_MSG;
              break;
            case 82:
              result = Mist.Common.NetResult.ERROR_SERVER_TOKEN_CONFIRM_MSG;
              break;
            case 83:
              result = Mist.Common.NetResult.ERROR_SERVER_CIPHER_KEY_SHARED;
              break;
            case 84:
              result = Mist.Common.NetResult.ERROR_CHAR_MSG_PROCESS_FAILED;
              break;
            case 85:
              result = Mist.Common.NetResult.ERROR_SERVER_TIMEOUT_USER_KICK;
              break;
            case 86:
              result = Mist.Common.NetResult.ERROR_SERVER_CASH_SERVER_DOWN;
              break;
            case 87:
              result = Mist.Common.NetResult.ERROR_USER_NOT_FOUND;
              break;
            case 88:
              result = Mist.Common.NetResult.ERROR_FAILED_EVENT;
              break;
            case 89:
              result = Mist.Common.NetResult.ERROR_CASH_SERVER_DOWN;
              break;
            case 90:
              result = Mist.Common.NetResult.ERROR_OBLEREX_FCM_DOWN;
              break;
            case 91:
              result = Mist.Common.NetResult.COMPANION_EDITING_NO_LEARNED_SKILL;
              break;
            case 92:
              result = Mist.Common.NetResult.CHAT_ROOM_NOT_FOUND;
              break;
            case 93:
              result = Mist.Common.NetResult.CHAT_CHANNEL_EMPTY;
              break;
            case 94:
              result = Mist.Common.NetResult.CHAT_CHANNEL_TOO_LONG;
              break;
            case 95:
              result = Mist.Common.NetResult.CHAT_NOTICE_TOO_LONG;
              break;
            case 96:
              result = Mist.Common.NetResult.CHAT_INVALID_TYPE;
              break;
            case 97:
              result = Mist.Common.NetResult.CHAT_ALLOWED_CHANNEL_MAX_COUNT;
              break;
            case 98:
              result = Mist.Common.NetResult.CHAT_DUPLICATE_CHANNEL;
              break;
            case 99:
              result = Mist.Common.NetResult.CHAT_INVALID_ROOM;
              break;
            case 100:
              result = Mist.Common.NetResult.CHAT_NOT_MANAGER;
              break;
            case 101:
              result = Mist.Common.NetResult.CHAT_INVALID_MANAGER;
              break;
            case 102:
              result = Mist.Common.NetResult.CHAT_NOT_ENTERED_ROOM;
              break;
            case 103:
              result = Mist.Common.NetResult.CHAT_NOT_FOUND_NOTICE;
              break;
            case 104:
              result = Mist.Common.NetResult.CHAT_NOT_WHISPERD_NOTICE;
              break;
            case 105:
              result = Mist.Common.NetResult.CHAT_NOT_ALLOWED_CHANNEL;
              break;
            case 106:
              result = Mist.Common.NetResult.CHAT_ALREADY_ALLOWED;
              break;
            case 107:
              result = Mist.Common.NetResult.CHAT_NOTYET_ALLOWED;
              break;
            case 108:
              result = Mist.Common.NetResult.CHAT_CANNOT_FIND_CHARACTER;
              break;
            case 109:
              result = Mist.Common.NetResult.CHAT_INVALID_PERMISSION;
              break;
            case 110:
              result = Mist.Common.NetResult.CHAT_INTERNAL_ERROR;
              break;
            case 111:
              result = Mist.Common.NetResult.CHAT_CLOSED;
              break;
            case 112:
              result = Mist.Common.NetResult.NOT_ALLOWED_PVP_MAP;
              break;
            case 113:
              result = Mist.Common.NetResult.ERROR_PVPROOM_TELEPORT_TO_CHANGEDMAPINFO;
              break;
            case 114:
              result = Mist.Common.NetResult.ERROR_TOKEN_REFRESH_FAILED;
              break;
            case 115:
              result = Mist.Common.NetResult.ERROR_SELECT_CHARACTER_DB;
              break;
            case 116:
              result = Mist.Common.NetResult.ERROR_SELECT_CHARACTER_CASH;
              break;
            case 117:
              result = Mist.Common.NetResult.ERROR_STATISTIC_CHARACTER_DB;
              break;
            case 118:
              result = Mist.Common.NetResult.ERROR_STEAM_TRANS_SERVER_DOWN;
              break;
            case 119:
              result = Mist.Common.NetResult.ERROR_STEAM_TRANS_INVALID;
              break;
            case 120:
              result = Mist.Common.NetResult.ERROR_STEAM_TRANS_ALLOW_SEND;
              break;
            case 121:
              result = Mist.Common.NetResult.ERROR_GIFT;
              break;
            case 122:
              result = Mist.Common.NetResult.ERROR_ITEM_INITEM;
              break;
            case 123:
              result = Mist.Common.NetResult.ERROR_CLOSED;
              break;
            case 124:
              result = Mist.Common.NetResult.ERROR_LOGINKEY_GENERATE;
              break;
            case 125:
              result = Mist.Common.NetResult.ERROR_CHARACTER_IS_BLOCKED;
              break;
            case 126:
              result = Mist.Common.NetResult.ERROR_CASH_ALREADY_UPDATE_DBJOB;
              break;
            case 127:
              result = Mist.Common.NetResult.ERROR_CASH_RELOAD_ON_MEMORY;
              break;
            case 128:
              result = Mist.Common.NetResult.CHARACTER_CHARACTER_INFO;
              break;
            case 129:
              result = Mist.Common.NetResult.CHARACTER_CHAR_STAT_POINT;
              break;
            case 130:
              result = Mist.Common.NetResult.CHARACTER_CHARACTER_INVENTORY;
              break;
            case 131:
              result = Mist.Common.NetResult.CHARACTER_CHARACTER_QUICK_SLOT;
              break;
            case 132:
              result = Mist.Common.NetResult.CHARACTER_CHARACTER_SKILL;
              break;
            case 133:
              result = Mist.Common.NetResult.CHARACTER_WAREHOUSE;
              break;
            case 134:
              result = Mist.Common.NetResult.CHARACTER_COMPANION_SUMMON_INFO;
              break;
            case 135:
              result = Mist.Common.NetResult.CHARACTER_SKILL_ARRAY;
              break;
            case 136:
              result = Mist.Common.NetResult.CHARACTER_ITEM_ARRAY;
              break;
            case 137:
              result = Mist.Common.NetResult.CHARACTER_MORPH_ARRAY;
              break;
            case 138:
              result = Mist.Common.NetResult.CHARACTER_CHARACTER_EDITING_INFO;
              break;
            case 139:
              result = Mist.Common.NetResult.CHARACTER_VIPINFO;
              break;
            case 140:
              result = Mist.Common.NetResult.CHARACTER_ARRAY;
              break;
            case 141:
              result = Mist.Common.NetResult.LACK_OF_QUICK_SLOT_AREA;
              break;
            case 142:
              result = Mist.Common.NetResult.FAIL_INVENTORY_SORT;
              break;
            case 143:
              result = Mist.Common.NetResult.FAIL_INVENTORY_SORT_BY_CATEGORY;
              break;
            case 144:
              result = Mist.Common.NetResult.FAIL_WAREHOUSE_SORT;
              break;
            case 145:
              result = Mist.Common.NetResult.INVALID_QUICK_SLOT_POSITION;
              break;
            case 146:
              result = Mist.Common.NetResult.ALREADY_USED_SAME_SKILL;
              break;
            case 147:
              result = Mist.Common.NetResult.NOT_ENOUGH_SP;
              break;
            case 148:
              result = Mist.Common.NetResult.NOT_FOUND_SKILL;
              break;
            case 149:
              result = Mist.Common.NetResult.SKILL_GAGE_NOT_ENOUGH;
              break;
            case 150:
              result = Mist.Common.NetResult.REQUIRED_ITEM_FOR_COMPANION_SUMMON;
              break;
            case 151:
              result = Mist.Common.NetResult.REQUIRED_MILEAGE_FOR_COMPANION_SUMMON;
              break;
            case 152:
              result = Mist.Common.NetResult.FAIL_STAT_POINT_ALLOC;
              break;
            case 153:
              result = Mist.Common.NetResult.ALREADY_SUMMONED_COMPANION;
              break;
            case 154:
              result = Mist.Common.NetResult.INVALID_INVENTORY_TAB;
              break;
            case 155:
              result = Mist.Common.NetResult.INVALID_INVENTORY_SLOT;
              break;
            case 156:
              result = Mist.Common.NetResult.INVALID_WAREHOUSE_TAB;
              break;
            case 157:
              result = Mist.Common.NetResult.INVALID_WAREHOUSE_SLOT;
              break;
            case 158:
              result = Mist.Common.NetResult.INVALID_SENDABLE_WAREHOUSE_SLOT;
              break;
            case 159:
              result = Mist.Common.NetResult.INVALID_SENDABLE_INVENTORY_SLOT;
              break;
            case 160:
              result = Mist.Common.NetResult.INVALID_REQ_ITEM_SLOT;
              break;
            case 161:
              result = Mist.Common.NetResult.INVALID_CONSUMABLE_ITEM;
              break;
            case 162:
              result = Mist.Common.NetResult.INVALID_CONSUMABLE_TARGET;
              break;
            case 163:
              result = Mist.Common.NetResult.INVALID_EQUIP_ITEM;
              break;
            case 164:
              result = Mist.Common.NetResult.EMPTY_ITEM;
              break;
            case 165:
              result = Mist.Common.NetResult.INVALID_SKILL_ID;
              break;
            case 166:
              result = Mist.Common.NetResult.INVALID_RECIPE;
              break;
            case 167:
              result = Mist.Common.NetResult.INVALID_WAREHOUSE_TAB_FOR_WIDTH_EXTENSION;
              break;
            case 168:
              result = Mist.Common.NetResult.INVALID_WAREHOUSE_TAB_FOR_HEIGHT_EXTENSION;
              break;
            case 169:
              result = Mist.Common.NetResult.INVALID_INVENTORY_TAB_FOR_WIDTH_EXTENSION;
              break;
            case 170:
              result = Mist.Common.NetResult.INVALID_INVENTORY_TAB_FOR_HEIGHT_EXTENSION;
              break;
            case 171:
              result = Mist.Common.NetResult.NOT_FOUND_COMPANION_SUMMON;
              break;
            case 172:
              result = Mist.Common.NetResult.REQUIRED_ITEM_FOR_COMPANION_RELATIVE;
              break;
            case 173:
              result = Mist.Common.NetResult.AVAILABLE_COMPANION_RELATIVE_TARGET_UNMATCHED;
              break;
            case 174:
              result = Mist.Common.NetResult.HAVING_SAME_COMPANION_SUMMON;
              break;
            case 175:
              result = Mist.Common.NetResult.NOT_FOUND_QUICK_SLOT;
              break;
            case 176:
              result = Mist.Common.NetResult.INVALID_EDITING_COMPANION_NAME_LEN;
              break;
            case 177:
              result = Mist.Common.NetResult.INVALID_EDITING_COMPANION_NAME_BAD_STRING;
              break;
            case 178:
              result = Mist.Common.NetResult.INVALID_EDITING_COMPANION_NAME_WORD_FILTER;
              break;
            case 179:
              result = Mist.Common.NetResult.INVALID_RESTRICT_TABLE;
              break;
            case 180:
              result = Mist.Common.NetResult.INVALID_REQ_ITEM_FOR_SKILL_PRACTICE;
              break;
            case 181:
              result = Mist.Common.NetResult.NOT_FOUND_CHARACTER;
              break;
            case 182:
              result = Mist.Common.NetResult.INVALID_COMPANION_ID;
              break;
            case 183:
              result = Mist.Common.NetResult.ALL_INVEN_ITEM_SEND_COMPLETE;
              break;
            case 184:
              result = Mist.Common.NetResult.PARTIAL_INVEN_ITEM_SEND_COMPLETE;
              break;
            default:
              // Wire values 1 to 184 map one to one, except 8, which has no case. Value 8, 0,
              // negative values and anything above 184 all end up here and are rejected instead of
              // being stored as an unmapped code.
              reader.ThrowEnumException(typeof(Mist.Common.NetResult), value);
              break;
          }
          // Field 1 may appear more than once. Each occurrence overwrites res, so the last one
          // wins.
          message.res = result;
          break;
        case 2:
          if (message == null)
          {
            Mist.Common.S2C_GetAllMailItem created = new Mist.Common.S2C_GetAllMailItem();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
          }
          // A repeated field 2 overwrites the count, so the last value wins.
          int unreadMailCount = reader.ReadInt32();
          message.unread_mail_count = unreadMailCount;
          break;
        case 3:
          if (message == null)
          {
            Mist.Common.S2C_GetAllMailItem created = new Mist.Common.S2C_GetAllMailItem();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
          }
          List<Mist.Common.S2C_GetAllMailItem.MailAttachInfo> attachList = message.mail_attach_info_list;
          if (attachList == null)
            attachList = new List<Mist.Common.S2C_GetAllMailItem.MailAttachInfo>();
          // Each element of a repeated field 3 arrives as its own length-delimited entry. The loop
          // keeps reading while the next header has the same field number, so a run of consecutive
          // entries is read in one pass. Entries separated by other fields come back through this
          // case.
          int attachFieldNumber = reader.FieldNumber;
          do
          {
            List<Mist.Common.S2C_GetAllMailItem.MailAttachInfo> target = attachList;
            // StartSubItem and EndSubItem bound the nested read to the entry's length prefix. The
            // nested loop then stops at the end of the entry instead of running into the outer
            // message's remaining fields.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Passing null makes every entry a fresh MailAttachInfo instead of merging into an
            // earlier one.
            Mist.Common.S2C_GetAllMailItem.MailAttachInfo entry = Read((Mist.Common.S2C_GetAllMailItem.MailAttachInfo) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            target.Add(entry);
          }
          while (reader.TryReadFieldHeader(attachFieldNumber));
          break;
        case 4:
          if (message == null)
          {
            Mist.Common.S2C_GetAllMailItem created = new Mist.Common.S2C_GetAllMailItem();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
          }
          List<Mist.Common.ItemInfoArgs> itemList = message.create_item_array;
          if (itemList == null)
            itemList = new List<Mist.Common.ItemInfoArgs>();
          // Repeated field 4 follows the same pattern as field 3: one length-delimited
          // ItemInfoArgs per entry, with consecutive entries read in a single pass.
          int itemFieldNumber = reader.FieldNumber;
          do
          {
            List<Mist.Common.ItemInfoArgs> target = itemList;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Each item is read into a new instance because null is passed in.
            Mist.Common.ItemInfoArgs entry = Read((Mist.Common.ItemInfoArgs) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            target.Add(entry);
          }
          while (reader.TryReadFieldHeader(itemFieldNumber));
          break;
        default:
          if (message == null)
          {
            Mist.Common.S2C_GetAllMailItem created = new Mist.Common.S2C_GetAllMailItem();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            message = created;
          }
          // Fields not handled above are kept as extension data, so writing the message out again
          // keeps them. The cast requires the message type to implement IExtensible.
          reader.AppendExtensionData((ProtoBuf.IExtensible) message);
          break;
      }
    // With no fields at all, an empty message is still created and returned, so this method never
    // returns null.
    if (message == null)
    {
      Mist.Common.S2C_GetAllMailItem created = new Mist.Common.S2C_GetAllMailItem();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      message = created;
    }
    return message;
  }
  private static void Write(Mist.Common.S2C_GetAllMailItem.MailAttachInfo info, ProtoBuf.ProtoWriter writer)
  {
    // Only the exact type is written. A subclass is rejected here because no subtypes are mapped
    // for this message.
    if (info.GetType() != typeof(Mist.Common.S2C_GetAllMailItem.MailAttachInfo))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_GetAllMailItem.MailAttachInfo), info.GetType());
    int mailType = info.mail_type;
    // mail_type is written on every call, even when it is 0. The header byte is 0x08, so a
    // mail_type of 5 becomes the bytes 08 05.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(mailType, writer);
    string sender = info.sender;
    // A null sender writes no field 2. On reading, a missing field 2 leaves sender at whatever the
    // instance already holds.
    if (sender != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      ProtoBuf.ProtoWriter.WriteString(sender, writer);
    }
    List<Mist.Common.TotalRewardInfo> rewards = info.reward_info;
    if (rewards != null)
    {
      // Each reward is written as its own length-delimited field 3 with header byte 0x1A, not as
      // one packed block. This matches the do/while loop in the reader. A null or empty list
      // writes no field 3.
      using (List<Mist.Common.TotalRewardInfo>.Enumerator enumerator = rewards.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          Mist.Common.TotalRewardInfo reward = enumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
          // The sub-item token brackets the nested write so the reward's length prefix covers
          // exactly its own fields.
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
          Write(reward, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    // Extension data kept from an earlier read is written after the known fields so unknown fields
    // round-trip.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) info, writer);
  }
  private static Mist.Common.S2C_GetAllMailItem.MailAttachInfo Read(Mist.Common.S2C_GetAllMailItem.MailAttachInfo info, ProtoBuf.ProtoReader reader)
  {
    int field;
    // The loop ends at the end of the entry's length-delimited bounds when called as a sub-item,
    // not at the end of the whole reply.
    while ((field = reader.ReadFieldHeader()) > 0)
      switch (field)
      {
        case 1:
          if (info == null)
          {
            Mist.Common.S2C_GetAllMailItem.MailAttachInfo created = new Mist.Common.S2C_GetAllMailItem.MailAttachInfo();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            info = created;
          }
          int mailType = reader.ReadInt32();
          info.mail_type = mailType;
          break;
        case 2:
          if (info == null)
          {
            Mist.Common.S2C_GetAllMailItem.MailAttachInfo created = new Mist.Common.S2C_GetAllMailItem.MailAttachInfo();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            info = created;
          }
          string sender = reader.ReadString();
          // Only a non-null string replaces sender. A repeated field 2 lets the last value win.
          if (sender != null)
            info.sender = sender;
          break;
        case 3:
          if (info == null)
          {
            Mist.Common.S2C_GetAllMailItem.MailAttachInfo created = new Mist.Common.S2C_GetAllMailItem.MailAttachInfo();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            info = created;
          }
          List<Mist.Common.TotalRewardInfo> rewards = info.reward_info;
          if (rewards == null)
            rewards = new List<Mist.Common.TotalRewardInfo>();
          // Consecutive field 3 headers are consumed in one pass. Rewards separated by other
          // fields re-enter this case.
          int rewardFieldNumber = reader.FieldNumber;
          do
          {
            List<Mist.Common.TotalRewardInfo> target = rewards;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // Every reward is read into a new instance because null is passed in.
            Mist.Common.TotalRewardInfo entry = Read((Mist.Common.TotalRewardInfo) null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            target.Add(entry);
          }
          while (reader.TryReadFieldHeader(rewardFieldNumber));
          break;
        default:
          if (info == null)
          {
            Mist.Common.S2C_GetAllMailItem.MailAttachInfo created = new Mist.Common.S2C_GetAllMailItem.MailAttachInfo();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            info = created;
          }
          // Unknown fields inside an attachment entry are kept on that entry, not on the outer
          // reply.
          reader.AppendExtensionData((ProtoBuf.IExtensible) info);
          break;
      }
    // An entry with zero bytes of content still yields a MailAttachInfo, so the list above never
    // receives null from this method.
    if (info == null)
    {
      Mist.Common.S2C_GetAllMailItem.MailAttachInfo created = new Mist.Common.S2C_GetAllMailItem.MailAttachInfo();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      info = created;
    }
    return info;
  }
  private static void Write(Mist.Common.C2S_GetMailDetailInfo request, ProtoBuf.ProtoWriter writer)
  {
    // Subclasses of the request are rejected because no subtypes are mapped.
    if (request.GetType() != typeof(Mist.Common.C2S_GetMailDetailInfo))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_GetMailDetailInfo), request.GetType());
    // The id is always written, even when 0. A value of 300 becomes 08 AC 02: header 0x08, then
    // 300 as a varint, where 300 & 0x7F = 0x2C becomes 0xAC once the continuation bit is set, and
    // 300 >> 7 = 2.
    long mailSerialId = request.mail_serial_id;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    // A negative id is written sign-extended and takes 10 bytes as a varint.
    ProtoBuf.ProtoWriter.WriteInt64(mailSerialId, writer);
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) request, writer);
  }
  private static Mist.Common.C2S_GetMailDetailInfo Read(Mist.Common.C2S_GetMailDetailInfo request, ProtoBuf.ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
      switch (field)
      {
        case 1:
          if (request == null)
          {
            Mist.Common.C2S_GetMailDetailInfo created = new Mist.Common.C2S_GetMailDetailInfo();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            request = created;
          }
          // The id is read as a 64-bit varint, so values written by the method above round-trip,
          // negative ones included. If field 1 appears more than once, the last value wins.
          long mailSerialId = reader.ReadInt64();
          request.mail_serial_id = mailSerialId;
          break;
        default:
          if (request == null)
          {
            Mist.Common.C2S_GetMailDetailInfo created = new Mist.Common.C2S_GetMailDetailInfo();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            request = created;
          }
          // Unknown fields are kept on the request so they are written back by the append at the
          // end of the write method.
          reader.AppendExtensionData((ProtoBuf.IExtensible) request);
          break;
      }
    // Empty input still yields a request, with mail_serial_id left at the type's default value.
    if (request == null)
    {
      Mist.Common.C2S_GetMailDetailInfo created = new Mist.Common.C2S_GetMailDetailInfo();
      ProtoBuf.ProtoReader.NoteObject(created, reader);
      request = created;
    }
    return request;
  }
}
