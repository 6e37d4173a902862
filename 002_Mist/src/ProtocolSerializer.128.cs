public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{

  #region Read/Write Methods
  /// <summary>
  /// Reads an S2C_ReplyFriendInvite from the current message. It fills a caller-supplied instance
  /// if one is given and creates one only when needed. Fields may arrive in any order. A scalar
  /// field that repeats overwrites the earlier value.
  /// </summary>
  private static global::Mist.Common.S2C_ReplyFriendInvite Read(global::Mist.Common.S2C_ReplyFriendInvite instance, global::ProtoBuf.ProtoReader reader)
  {
    // These locals only stage a mapped enum value before it is stored. Every path that reaches a
    // store has assigned them first, because an unmapped wire code throws before the store runs.
    global::Mist.Common.NetResult val_res = default(global::Mist.Common.NetResult);
    global::Mist.Common.FriendInviteType val_invite_type = default(global::Mist.Common.FriendInviteType);
    int num, enumValue;
    // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which ends
    // the loop. An empty payload therefore skips the loop entirely.
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          // The instance is created lazily in every case, so it exists whichever field comes
          // first. NoteObject registers it with the reader before any nested read, which
          // protobuf-net needs for reference tracking.
          if (instance == null) { instance = new global::Mist.Common.S2C_ReplyFriendInvite(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          // This is an explicit table from wire number to NetResult member, not a cast. Wire
          // values 0 and 8, any negative value, and anything above 184 fall to the default case
          // and throw, so one unknown result code rejects the whole reply. Renumbering or adding
          // NetResult members means editing this table and keeping it in step with the sending
          // side.
          switch (enumValue = reader.ReadInt32())
          {
            case 1:
              val_res = global::Mist.Common.NetResult.PROTOCOL_LOGIN_INVALID_ACCOUNT;
              break;
            case 2:
              val_res = global::Mist.Common.NetResult.PROTOCOL_LOGIN_ALREADY_LOGIN;
              break;
            case 3:
              val_res = global::Mist.Common.NetResult.PROTOCOL_LOGIN_WRONG_CLIENT_VER;
              break;
            case 4:
              val_res = global::Mist.Common.NetResult.PROTOCOL_LOGIN_INVALID_CHARACTER_SLOT;
              break;
            case 5:
              val_res = global::Mist.Common.NetResult.PROTOCOL_LOGIN_WRONG_RSA;
              break;
            case 6:
              val_res = global::Mist.Common.NetResult.PROTOCOL_LOGIN_WRONG_PROTOCOL_VERSION;
              break;
            case 7:
              val_res = global::Mist.Common.NetResult.PROTOCOL_LOGIN_FAIL_TO_LOAD_PLAYER_INFO;
              break;
            case 9:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_POSITION;
              break;
            case 10:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_ALLOWED_TO_MOVE;
              break;
            case 11:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NO_GATE;
              break;
            case 12:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_ALLOWED_TO_LEVEL_UP;
              break;
            case 13:
              val_res = global::Mist.Common.NetResult.PROTOCOL_MAX_LEVEL;
              break;
            case 14:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INSUFFICENT_EXP;
              break;
            case 15:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_INVITE_TYPE;
              break;
            case 16:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_ARGUMENT;
              break;
            case 17:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_INVITEE;
              break;
            case 18:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVITEE_BLOCKED_PARTY;
              break;
            case 19:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NO_FRIEND_LIST;
              break;
            case 20:
              val_res = global::Mist.Common.NetResult.PROTOCOL_TOO_LARGE_FRIEND_LIST;
              break;
            case 21:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_FRIEND_INFO;
              break;
            case 22:
              val_res = global::Mist.Common.NetResult.PROTOCOL_FRIEND_OFFLINE;
              break;
            case 23:
              val_res = global::Mist.Common.NetResult.PROTOCOL_FRIEND_NOT_IN_PARTY;
              break;
            case 24:
              val_res = global::Mist.Common.NetResult.PROTOCOL_FRIEND_IN_OTHER_PARTY;
              break;
            case 25:
              val_res = global::Mist.Common.NetResult.PROTOCOL_FRIEND_RUN_MATCHING;
              break;
            case 26:
              val_res = global::Mist.Common.NetResult.PROTOCOL_CAN_NOT_ENTER_SHARD;
              break;
            case 27:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_ENOUGH_GOLD;
              break;
            case 28:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_ENOUGH_CRYSTAL;
              break;
            case 29:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_ENOUGH_DELIVERY_CARD;
              break;
            case 30:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_ENOUGH_ENERGY;
              break;
            case 31:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NULL_EQUIP_ITEM;
              break;
            case 32:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_ENOUGH_DURABILITY;
              break;
            case 33:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_ENCHANT_ELEMENT;
              break;
            case 34:
              val_res = global::Mist.Common.NetResult.PROTOCOL_ALREADY_ENCHANTED;
              break;
            case 35:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_ENOUGH_CRYSTAL_SHARD;
              break;
            case 36:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NO_REJEWEL_ITEM;
              break;
            case 37:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_REJEWEL_OPTION;
              break;
            case 38:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NO_REJEWEL_OPTION;
              break;
            case 39:
              val_res = global::Mist.Common.NetResult.PROTOCOL_ALREADY_HAS_SIMILAR_OPTION;
              break;
            case 40:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_ITEM_TYPE;
              break;
            case 41:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_ITEM_CODE;
              break;
            case 42:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_ITEM_CODES;
              break;
            case 43:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_ITEM_POSITION;
              break;
            case 44:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_ITEM_POSITIONS;
              break;
            case 45:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_ITEM_COUNT;
              break;
            case 46:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_SKILL_CODE;
              break;
            case 47:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_SKILL_POINT;
              break;
            case 48:
              val_res = global::Mist.Common.NetResult.PROTOCOL_OVER_MAX_SKILL_LEVEL;
              break;
            case 49:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_SLOT_INDEX;
              break;
            case 50:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVENTORY_FULL;
              break;
            case 51:
              val_res = global::Mist.Common.NetResult.PROTOCOL_ALREADY_EXTENDED_INVENTORY;
              break;
            case 52:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_ENOUGH_QUEST;
              break;
            case 53:
              val_res = global::Mist.Common.NetResult.PROTOCOL_ALREADY_COMPLETED_QUEST;
              break;
            case 54:
              val_res = global::Mist.Common.NetResult.PROTOCOL_VERY_HARD_QUEST_FORBIDDEN;
              break;
            case 55:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_QUEST_COMPLETE_TYPE;
              break;
            case 56:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INSUFFICENT_MONSTER_BOOK_KILLS;
              break;
            case 57:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NO_TELEPORT_GATE;
              break;
            case 58:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_CHECK_POINT;
              break;
            case 59:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INTERVAL_FIRST_ATK;
              break;
            case 60:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_ATK_POINT;
              break;
            case 61:
              val_res = global::Mist.Common.NetResult.PROTOCOL_TOO_FAST_ATK;
              break;
            case 62:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_SKILL_ATK_POINT;
              break;
            case 63:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_QUEST_RESULT;
              break;
            case 64:
              val_res = global::Mist.Common.NetResult.PROTOCOL_ALREADY_DEAD;
              break;
            case 65:
              val_res = global::Mist.Common.NetResult.PROTOCOL_ALREADY_REVIVE;
              break;
            case 66:
              val_res = global::Mist.Common.NetResult.PROTOCOL_REQUEST_REVIVE_REJECTED;
              break;
            case 67:
              val_res = global::Mist.Common.NetResult.PROTOCOL_AVATAR_TOO_HEAVY;
              break;
            case 68:
              val_res = global::Mist.Common.NetResult.PROTOCOL_ALREADY_DIALOG;
              break;
            case 69:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_DIALOG;
              break;
            case 70:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_TRADE_ID;
              break;
            case 71:
              val_res = global::Mist.Common.NetResult.PROTOCOL_FOR_GM_ONLY;
              break;
            case 72:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_FOR_GM;
              break;
            case 73:
              val_res = global::Mist.Common.NetResult.PROTOCOL_FOR_VETERAN_ONLY;
              break;
            case 74:
              val_res = global::Mist.Common.NetResult.PROTOCOL_PLAYER_SCAEN_NOT_ALLOW_TELEPORT;
              break;
            case 75:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_ALLOW_TELEPORT_PASSZONE_EVENT;
              break;
            case 76:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_OPCODE;
              break;
            case 77:
              val_res = global::Mist.Common.NetResult.PROTOCOL_HACKTOOL_USER;
              break;
            case 78:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_SPAWN_PLACE;
              break;
            case 79:
              val_res = global::Mist.Common.NetResult.PROTOCOL_ALREADY_ELIA_SAFETY;
              break;
            case 80:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_ENOUGH_TIME_FOR_ELIA_SAFETY;
              break;
            case 81:
              val_res = global::Mist.Common.NetResult.PROTOCOL_ALREADY_BILLING_FULL;
              break;
            case 82:
              val_res = global::Mist.Common.NetResult.PROTOCOL_OVER_MAX_ENERGY;
              break;
            case 83:
              val_res = global::Mist.Common.NetResult.PROTOCOL_OVER_MAX_DELIVERY_CARD;
              break;
            case 84:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_BILLING_ID;
              break;
            case 85:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_FOUND_BILLING_ID;
              break;
            case 86:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_PURCHASE_SERIAL;
              break;
            case 87:
              val_res = global::Mist.Common.NetResult.PROTOCOL_ALREADY_PURCHASED;
              break;
            case 88:
              val_res = global::Mist.Common.NetResult.PROTOCOL_FULL_STATUS_POINT;
              break;
            case 89:
              val_res = global::Mist.Common.NetResult.PROTOCOL_AVAILABLE_RETURN_SCROLL_ONLY;
              break;
            case 90:
              val_res = global::Mist.Common.NetResult.PROTOCOL_ALREADY_HAS_SKILL;
              break;
            case 91:
              val_res = global::Mist.Common.NetResult.PROTOCOL_CAN_NOT_EXECUTE_WITH_ALL_INSTANCE_MISSION;
              break;
            case 92:
              val_res = global::Mist.Common.NetResult.PROTOCOL_MIST_CIRCLE_MOVE_ONLY_VETERAN;
              break;
            case 93:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_REJEWEL_OPTION_ITEM;
              break;
            case 94:
              val_res = global::Mist.Common.NetResult.PROTOCOL_COOLTIME;
              break;
            case 95:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_ENOUGH_GRANITE;
              break;
            case 96:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_ENOUGH_OBSIDIAN;
              break;
            case 97:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_UPGRADE_SLOT;
              break;
            case 98:
              val_res = global::Mist.Common.NetResult.PROTOCOL_OVER_MAX_UPGRADE_SLOT;
              break;
            case 99:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_ENOUGH_UPGRADE_MATERIAL;
              break;
            case 100:
              val_res = global::Mist.Common.NetResult.PROTOCOL_BIRTHDAY_POPUP_ALREAY_SHOWN;
              break;
            case 101:
              val_res = global::Mist.Common.NetResult.PROTOCOL_BIRTHDAY_GIFT_ALREADY_GAVE;
              break;
            case 102:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVENTORY_FULL_ON_BIRTHDAY;
              break;
            case 103:
              val_res = global::Mist.Common.NetResult.PROTOCOL_CAN_NOT_MOVE_AT_THIS_SCENE;
              break;
            case 104:
              val_res = global::Mist.Common.NetResult.PROTOCOL_AUCTION_DB_TIMEOUT;
              break;
            case 105:
              val_res = global::Mist.Common.NetResult.PROTOCOL_AUCTION_NO_RESULT;
              break;
            case 106:
              val_res = global::Mist.Common.NetResult.PROTOCOL_AUCTION_INVALID_ITEM_COUNT;
              break;
            case 107:
              val_res = global::Mist.Common.NetResult.PROTOCOL_AUCTION_INVALID_ITEM_PRICE;
              break;
            case 108:
              val_res = global::Mist.Common.NetResult.PROTOCOL_AUCTION_BID_PRICE_INBOUND;
              break;
            case 109:
              val_res = global::Mist.Common.NetResult.PROTOCOL_AUCTION_ALREADY_BUY_NOW;
              break;
            case 110:
              val_res = global::Mist.Common.NetResult.PROTOCOL_AUCTION_CAN_NOT_CANCEL_BID;
              break;
            case 111:
              val_res = global::Mist.Common.NetResult.PROTOCOL_AUCTION_CAN_NOT_BID_BECAUSE_SAME_ACCOUNT;
              break;
            case 112:
              val_res = global::Mist.Common.NetResult.PROTOCOL_AUCTION_CAN_NOT_REGISTER_CASH_SKILL_BOOK;
              break;
            case 113:
              val_res = global::Mist.Common.NetResult.PROTOCOL_AUCTION_CAN_NOT_REGISTER_COSTUME;
              break;
            case 114:
              val_res = global::Mist.Common.NetResult.PROTOCOL_TRADE_CAN_NOT_OPEN_TRADE;
              break;
            case 115:
              val_res = global::Mist.Common.NetResult.PROTOCOL_TRADE_TARGET_PLAYER_DENY;
              break;
            case 116:
              val_res = global::Mist.Common.NetResult.PROTOCOL_TRADE_INVENTORY_FULL;
              break;
            case 117:
              val_res = global::Mist.Common.NetResult.PROTOCOL_TRADE_NOT_ENOUGH_ITEM;
              break;
            case 118:
              val_res = global::Mist.Common.NetResult.PROTOCOL_TRADE_INVALID_ITEM;
              break;
            case 119:
              val_res = global::Mist.Common.NetResult.PROTOCOL_TRADE_INVALID_SERIAL;
              break;
            case 120:
              val_res = global::Mist.Common.NetResult.PROTOCOL_TRADE_NOT_ENOUGH_GOLD;
              break;
            case 121:
              val_res = global::Mist.Common.NetResult.PROTOCOL_TRADE_INVALID_ITEM_COUNT;
              break;
            case 122:
              val_res = global::Mist.Common.NetResult.PROTOCOL_TRADE_INVALID_GOLD_COUNT;
              break;
            case 123:
              val_res = global::Mist.Common.NetResult.PROTOCOL_TRADE_NOT_ALLOW;
              break;
            case 124:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_INDUN_ID;
              break;
            case 125:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_ORGANIZE_NEED_LADIER;
              break;
            case 126:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_TARGET_NOT_IN_ORGANIZE;
              break;
            case 127:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_ALREADY_REGINA_KILLED;
              break;
            case 128:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_ONLY_MEMBER_ALIVE;
              break;
            case 129:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_GATE_NOT_CHANGED;
              break;
            case 130:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_INVALID_HOST_SERIAL;
              break;
            case 131:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_NOT_ENOUGH_CASH_ON_COT_CANCELING;
              break;
            case 132:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_GROUP_NOT_MATCH;
              break;
            case 133:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_LEADER_IS_NULL;
              break;
            case 134:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_MATCHING_IS_NULL;
              break;
            case 135:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_CANT_JOIN_HIGH_LEVEL_INDUN;
              break;
            case 136:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_CANT_JOIN_MULTIPLE_NORMAL_INDUN;
              break;
            case 137:
              val_res = global::Mist.Common.NetResult.PROTOCOL_POSSESS_INVALID_TARGET;
              break;
            case 138:
              val_res = global::Mist.Common.NetResult.PROTOCOL_POSSESS_INVALID_STATE;
              break;
            case 139:
              val_res = global::Mist.Common.NetResult.PROTOCOL_POSSESS_ONLY_NPC;
              break;
            case 140:
              val_res = global::Mist.Common.NetResult.PROTOCOL_POSASSESS_ANOTHER_MONSTER_RAID;
              break;
            case 141:
              val_res = global::Mist.Common.NetResult.PROTOCOL_POSSESS_RESTORE_STATUS_NOW;
              break;
            case 142:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_NOT_ENOUGH_DELIVERY_CARD;
              break;
            case 143:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_ALREADY_ORGANIZED;
              break;
            case 144:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_NOT_ENOUGH_VIP_GRADE;
              break;
            case 145:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_NOT_ENOUGH_MONSTER_KILL;
              break;
            case 146:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_BOARD_NOT_HAVE_TROPHY;
              break;
            case 147:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_NOT_ENOUGH_TROPHY;
              break;
            case 148:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_NOT_ENOUGH_CRYSTAL;
              break;
            case 149:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_NOT_ENOUGH_INFINITY_POINT;
              break;
            case 150:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_ALREADY_MVP;
              break;
            case 151:
              val_res = global::Mist.Common.NetResult.PROTOCOL_PARTY_ALREADY_HAVE_PARTY;
              break;
            case 152:
              val_res = global::Mist.Common.NetResult.PROTOCOL_PARTY_HAVE_NOT_PARTY;
              break;
            case 153:
              val_res = global::Mist.Common.NetResult.PROTOCOL_PARTY_NOT_ALLOW_TARGET;
              break;
            case 154:
              val_res = global::Mist.Common.NetResult.PROTOCOL_PARTY_CONVERT_NOT_MEMBER;
              break;
            case 155:
              val_res = global::Mist.Common.NetResult.PROTOCOL_PARTY_KICK_NOT_MEMBER;
              break;
            case 156:
              val_res = global::Mist.Common.NetResult.PROTOCOL_PARTY_KICK_SELF;
              break;
            case 157:
              val_res = global::Mist.Common.NetResult.PROTOCOL_PARTY_RECRUIT_TIMEOVER;
              break;
            case 158:
              val_res = global::Mist.Common.NetResult.PROTOCOL_PARTY_RECRUIT_ALREADY;
              break;
            case 159:
              val_res = global::Mist.Common.NetResult.PROTOCOL_PARTY_ALREADY_CONTRACT;
              break;
            case 160:
              val_res = global::Mist.Common.NetResult.PROTOCOL_PARTY_NOT_JOIN_PARTY;
              break;
            case 161:
              val_res = global::Mist.Common.NetResult.PROTOCOL_PARTY_INVALID_INVITE;
              break;
            case 162:
              val_res = global::Mist.Common.NetResult.PROTOCOL_CLAN_BASE_NOT_FOUND;
              break;
            case 163:
              val_res = global::Mist.Common.NetResult.PROTOCOL_CLAN_INVALID_NAME;
              break;
            case 164:
              val_res = global::Mist.Common.NetResult.PROTOCOL_CLAN_DUPLICATE_NAME;
              break;
            case 165:
              val_res = global::Mist.Common.NetResult.PROTOCOL_ALREADY_HAS_CLAN;
              break;
            case 166:
              val_res = global::Mist.Common.NetResult.PROTOCOL_ALREADY_REQEUSTED_JOIN_CLAN;
              break;
            case 167:
              val_res = global::Mist.Common.NetResult.PROTOCOL_CANT_CREATE_DURING_COOLTIME;
              break;
            case 168:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_CLAN_JOINED;
              break;
            case 169:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_CLAN_CHIEF;
              break;
            case 170:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_REQUESTED_JOIN_CLAN;
              break;
            case 171:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_CLAN_NAME;
              break;
            case 172:
              val_res = global::Mist.Common.NetResult.PROTOCOL_EXPOSED_CLAN_NAME;
              break;
            case 173:
              val_res = global::Mist.Common.NetResult.PROTOCOL_TOO_LONG_NOTICE;
              break;
            case 174:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_ICON_ID;
              break;
            case 175:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_PAY_ID;
              break;
            case 176:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_AUTHORITY_ID;
              break;
            case 177:
              val_res = global::Mist.Common.NetResult.PROTOCOL_CLAN_ALREADY_JOIN_MEMBER;
              break;
            case 178:
              val_res = global::Mist.Common.NetResult.PROTOCOL_CLAN_MEMBER_CONTRACT_FAIL;
              break;
            case 179:
              val_res = global::Mist.Common.NetResult.PROTOCOL_MAX_CLAN_COUNT_FOR_DEMISE;
              break;
            case 180:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INVALID_DEST_PLAYER_ID;
              break;
            case 181:
              val_res = global::Mist.Common.NetResult.PROTOCOL_NOT_ENOUGH_BUILD_EXP;
              break;
            case 182:
              val_res = global::Mist.Common.NetResult.PROTOCOL_CLAN_HAVE_NPC;
              break;
            case 183:
              val_res = global::Mist.Common.NetResult.PROTOCOL_INDUN_NOT_ANY_PARTY_MEMBER_IN_INDUN;
              break;
            case 184:
              val_res = global::Mist.Common.NetResult.PORTOCOL_TOURNAMENT_INVALID_ID;
              break;
            default:
              // ThrowEnumException throws, so the break after it is never reached and no result is
              // stored for an unmapped code.
              reader.ThrowEnumException(typeof(global::Mist.Common.NetResult), enumValue);
              break;
          }
          // This is reached only after a mapped code has set val_res.
          instance.res = val_res;
          break;
        case 2:
          if (instance == null) { instance = new global::Mist.Common.S2C_ReplyFriendInvite(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.player_id = (long)reader.ReadInt64();
          break;
        case 3:
          if (instance == null) { instance = new global::Mist.Common.S2C_ReplyFriendInvite(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          // Only wire values 0 (request) and 1 (cancel) are accepted. Any other invite type
          // throws, just as an unmapped result code does.
          switch (enumValue = reader.ReadInt32())
          {
            case 0:
              val_invite_type = global::Mist.Common.FriendInviteType.FRIEND_INVITE_TYPE_REQUEST;
              break;
            case 1:
              val_invite_type = global::Mist.Common.FriendInviteType.FRIEND_INVITE_TYPE_CANCEL;
              break;
            default:
              reader.ThrowEnumException(typeof(global::Mist.Common.FriendInviteType), enumValue);
              break;
          }
          instance.invite_type = val_invite_type;
          break;
        case 4:
          if (instance == null) { instance = new global::Mist.Common.S2C_ReplyFriendInvite(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          // StartSubItem reads the length prefix of field 4 and limits the reader to those bytes.
          // The nested Read therefore stops at the end of the friend record rather than at the end
          // of the outer message. EndSubItem must be called with this same token. If the nested
          // read is skipped or the token is mismatched, the reader's position is left inconsistent
          // for the fields that follow.
          var subItem = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          // The existing friend_info is passed in, so a second occurrence of field 4 merges into
          // the same object. Fields present in the later record overwrite the earlier ones, and
          // fields absent from it keep their values.
          var result = Read(instance.friend_info, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(subItem, reader);
          // The nested Read always returns an instance, even for a zero-length record. As a
          // result, friend_info is non-null as soon as field 4 appears at all.
          if (result != null) instance.friend_info = result;
          break;
        default:
          if (instance == null) { instance = new global::Mist.Common.S2C_ReplyFriendInvite(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          // Field numbers not listed above are kept as raw extension data on the instance rather
          // than dropped. This lets a message from a newer sender pass through this side without
          // losing data.
          reader.AppendExtensionData(instance);
          break;
      }
    // With no fields at all, the caller still gets an instance holding default values, never null.
    if (instance == null) { instance = new global::Mist.Common.S2C_ReplyFriendInvite(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    return instance;
  }
  /// <summary>
  /// Writes a PktFriendInfo as fields 1 to 11 in ascending order, then any preserved unknown
  /// fields.
  /// </summary>
  private static void Write(global::Mist.Common.PktFriendInfo instance, global::ProtoBuf.ProtoWriter writer)
  {
    var type = instance.GetType();
    // Only the exact type is accepted. A subclass would have members this writer does not know
    // about, so it is rejected rather than written partially.
    if (type != typeof(global::Mist.Common.PktFriendInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.PktFriendInfo), type);
    // Every numeric field is written unconditionally, including zero. For example, friend_id = 0
    // still emits the two bytes 0x08 0x00, where 0x08 is field 1 with the varint wire type, (1 <<
    // 3) | 0.
    long val_friend_id = (long)instance.friend_id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt64(val_friend_id, writer);
    int val_shard_id = (int)instance.shard_id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val_shard_id, writer);
    int val_level = (int)instance.level;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val_level, writer);
    // Int32 fields are plain varints, not zigzag-encoded. A negative value such as -1 is
    // sign-extended and takes 10 bytes on the wire, while a value from 0 to 127 takes one byte.
    int val_login_time = (int)instance.login_time;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val_login_time, writer);
    int val_send_time = (int)instance.send_time;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val_send_time, writer);
    int val_portrait = (int)instance.portrait;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val_portrait, writer);
    int val_meta_total_lv = (int)instance.meta_total_lv;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val_meta_total_lv, writer);
    // A null name emits no field 8 at all. A reader filling an existing instance then leaves that
    // instance's name unchanged, so null is not transmitted as a value. A non-null name, including
    // an empty one, is written with key 0x42, which is (8 << 3) | 2, followed by a length prefix
    // and UTF-8 bytes.
    if (instance.name != null)
    {
      string val_name = (string)instance.name;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(val_name, writer);
    }
    int val_duel_score = (int)instance.duel_score;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val_duel_score, writer);
    int val_timeattack_score = (int)instance.timeattack_score;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val_timeattack_score, writer);
    int val_soloraid = (int)instance.soloraid;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(val_soloraid, writer);
    // Extension data captured on read is written last, after field 11. Unknown fields therefore
    // survive a read-then-write round trip, though always placed after the known ones.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
  }
  /// <summary>
  /// Reads a PktFriendInfo, standalone or as the body of a sub-item. When called with an existing
  /// instance, only the fields present on the wire are overwritten. This is what gives field 4 of
  /// S2C_ReplyFriendInvite its merge behaviour.
  /// </summary>
  private static global::Mist.Common.PktFriendInfo Read(global::Mist.Common.PktFriendInfo instance, global::ProtoBuf.ProtoReader reader)
  {
    int num;
    // If a field number repeats, the last occurrence wins for every scalar field here.
    while ((num = reader.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.friend_id = (long)reader.ReadInt64();
          break;
        case 2:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.shard_id = (int)reader.ReadInt32();
          break;
        case 3:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.level = (int)reader.ReadInt32();
          break;
        case 4:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.login_time = (int)reader.ReadInt32();
          break;
        case 5:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.send_time = (int)reader.ReadInt32();
          break;
        case 6:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.portrait = (int)reader.ReadInt32();
          break;
        case 7:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.meta_total_lv = (int)reader.ReadInt32();
          break;
        case 8:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          // ReadString yields the decoded text of field 8. Because the assignment is guarded, an
          // existing name is replaced only when a string actually comes back.
          var result = reader.ReadString();
          if (result != null) instance.name = result;
          break;
        case 9:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.duel_score = (int)reader.ReadInt32();
          break;
        case 10:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.timeattack_score = (int)reader.ReadInt32();
          break;
        case 11:
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          instance.soloraid = (int)reader.ReadInt32();
          break;
        default:
          // As in the invite reply, unknown field numbers are stored on the instance so that Write
          // can append them again.
          if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
          reader.AppendExtensionData(instance);
          break;
      }
    // A zero-length friend record still produces a default PktFriendInfo rather than null.
    if (instance == null) { instance = new global::Mist.Common.PktFriendInfo(); global::ProtoBuf.ProtoReader.NoteObject(instance, reader); }
    return instance;
  }
  /// <summary>
  /// Writes the friend list as repeated field 1, one length-delimited record per friend, in list
  /// order, followed by preserved unknown fields.
  /// </summary>
  private static void Write(global::Mist.Common.S2C_LoadFriendList instance, global::ProtoBuf.ProtoWriter writer)
  {
    var type = instance.GetType();
    if (type != typeof(global::Mist.Common.S2C_LoadFriendList)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_LoadFriendList), type);
    // A null list and an empty list produce identical bytes, since neither emits any field 1. A
    // reader cannot tell them apart.
    if (instance.friend_info_list != null)
    {
      foreach (var val_friend_info_list_item in instance.friend_info_list)
      {
        // Each item gets its own header, key 0x0A, which is (1 << 3) | 2. Message-typed items
        // cannot be packed, so a list of three friends emits three separate field-1 records.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        // StartSubItem reserves room for the length prefix, which is known only after the nested
        // Write finishes. EndSubItem then fills it in, so each item's Write must sit between the
        // matching Start and End calls with this token.
        var token = global::ProtoBuf.ProtoWriter.StartSubItem(val_friend_info_list_item, writer);
        Write(val_friend_info_list_item, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // Unknown fields captured when the list was read are written after all friend records.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
  }
  #endregion

}
