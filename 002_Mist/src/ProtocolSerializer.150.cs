using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Fills obj from source and creates it when the caller passes null. A non-null obj is read
    /// into in place, so fields absent from the stream keep the values they already had. A field
    /// that appears more than once ends with the last value read.
    /// </summary>
    private static Mist.Common.S2C_Achievement Read(Mist.Common.S2C_Achievement obj, ProtoReader source)
    {
        // Declared outside the loop and starting at the enum's default. It is copied to obj.res
        // only after one of the cases below has set it.
        Mist.Common.NetResult typed_result = default(Mist.Common.NetResult);
        int num;
        // ReadFieldHeader returns 0 at the end of this message, which ends the loop. Fields may
        // arrive in any order, so each one is handled on its own.
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    // The instance is created on the first field of any kind and registered with
                    // NoteObject before any value is read into it. The same guard repeats in every
                    // branch so that whichever field comes first creates it.
                    if(obj == null)
                    {
                        obj = new Mist.Common.S2C_Achievement();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Read as a signed 32-bit number before mapping, so a negative wire value
                    // falls through to the default branch.
                    int raw_result = source.ReadInt32();
                    // Wire numbers are translated one by one through this table rather than cast
                    // to the enum. A result code the server starts sending needs its own case here
                    // before this reader accepts it. The accepted numbers run 1 to 184 with 8
                    // skipped.
                    switch(raw_result)
                    {
                        case 1:
                            typed_result = Mist.Common.NetResult.SUCCESS;
                            break;
                        case 2:
                            typed_result = Mist.Common.NetResult.CAPTCHA_IS_DIFFERENT;
                            break;
                        case 3:
                            typed_result = Mist.Common.NetResult.MAIL_IS_DIFFERENT;
                            break;
                        case 4:
                            typed_result = Mist.Common.NetResult.AUTH_COMPLETE;
                            break;
                        case 5:
                            typed_result = Mist.Common.NetResult.NO_ACCOUNT;
                            break;
                        case 6:
                            typed_result = Mist.Common.NetResult.CAPTCHA_FAIL;
                            break;
                        case 7:
                            typed_result = Mist.Common.NetResult.INVALID_ACCOUNT;
                            break;
                        case 9:
                            typed_result = Mist.Common.NetResult.INVALID_AUTH;
                            break;
                        case 10:
                            typed_result = Mist.Common.NetResult.ERASED_AUTH;
                            break;
                        case 11:
                            typed_result = Mist.Common.NetResult.INVALID_DEVICE;
                            break;
                        case 12:
                            typed_result = Mist.Common.NetResult.INVALID_PARAM;
                            break;
                        case 13:
                            typed_result = Mist.Common.NetResult.INVALID_PASSWORD;
                            break;
                        case 14:
                            typed_result = Mist.Common.NetResult.NUM_BANNED;
                            break;
                        case 15:
                            typed_result = Mist.Common.NetResult.ALREADY_JOINED;
                            break;
                        case 16:
                            typed_result = Mist.Common.NetResult.SLOT_FULL;
                            break;
                        case 17:
                            typed_result = Mist.Common.NetResult.INVALID_CASTID;
                            break;
                        case 18:
                            typed_result = Mist.Common.NetResult.UNMATCHED;
                            break;
                        case 19:
                            typed_result = Mist.Common.NetResult.INVALID_ROOM;
                            break;
                        case 20:
                            typed_result = Mist.Common.NetResult.INVALID_STAGE;
                            break;
                        case 21:
                            typed_result = Mist.Common.NetResult.GAME_STARTED;
                            break;
                        case 22:
                            typed_result = Mist.Common.NetResult.NO_ROOM;
                            break;
                        case 23:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_LEVEL;
                            break;
                        case 24:
                            typed_result = Mist.Common.NetResult.STUCK_IN_RESTRICT_ACCOUNT;
                            break;
                        case 25:
                            typed_result = Mist.Common.NetResult.NOT_A_THREE_FOUR_ROOM;
                            break;
                        case 26:
                            typed_result = Mist.Common.NetResult.EXPIRED_ITEM;
                            break;
                        case 27:
                            typed_result = Mist.Common.NetResult.NO_INVENTORY_SPACE;
                            break;
                        case 28:
                            typed_result = Mist.Common.NetResult.NO_CHARACTER;
                            break;
                        case 29:
                            typed_result = Mist.Common.NetResult.NOT_AERIAL_SPACE;
                            break;
                        case 30:
                            typed_result = Mist.Common.NetResult.ALREADY_HAVE_SAME_ITEM;
                            break;
                        case 31:
                            typed_result = Mist.Common.NetResult.NO_QUEST_REWARD;
                            break;
                        case 32:
                            typed_result = Mist.Common.NetResult.EXPIRED_GACHA;
                            break;
                        case 33:
                            typed_result = Mist.Common.NetResult.INVALID_STARTER_KIT;
                            break;
                        case 34:
                            typed_result = Mist.Common.NetResult.ALREADY_GOT_STARTER_KIT;
                            break;
                        case 35:
                            typed_result = Mist.Common.NetResult.UNAVAILABLE_STARTER_KIT;
                            break;
                        case 36:
                            typed_result = Mist.Common.NetResult.TOO_MANY_SHOP;
                            break;
                        case 37:
                            typed_result = Mist.Common.NetResult.NO_NEW_GOODS;
                            break;
                        case 38:
                            typed_result = Mist.Common.NetResult.ALREADY_GOT_NEW_GOODS;
                            break;
                        case 39:
                            typed_result = Mist.Common.NetResult.NO_RANDOM_SHOP_GOODS;
                            break;
                        case 40:
                            typed_result = Mist.Common.NetResult.EXCEED_CHANGABLE_LIMIT;
                            break;
                        case 41:
                            typed_result = Mist.Common.NetResult.REWARD_ALREADY_GET;
                            break;
                        case 42:
                            typed_result = Mist.Common.NetResult.REWARD_NOT_COMPLETED_YET;
                            break;
                        case 43:
                            typed_result = Mist.Common.NetResult.REWARD_NOT_FOR_ITEM;
                            break;
                        case 44:
                            typed_result = Mist.Common.NetResult.NO_CUSTOM_NAME;
                            break;
                        case 45:
                            typed_result = Mist.Common.NetResult.NO_MATCHING_QUEST;
                            break;
                        case 46:
                            typed_result = Mist.Common.NetResult.NOT_ALLOWED_TO_SUBMIT;
                            break;
                        case 47:
                            typed_result = Mist.Common.NetResult.LOCATION_NOT_ENOUGH;
                            break;
                        case 48:
                            typed_result = Mist.Common.NetResult.LOCATION_REACHED_LIMIT;
                            break;
                        case 49:
                            typed_result = Mist.Common.NetResult.QUEST_NOT_COMPLETED;
                            break;
                        case 50:
                            typed_result = Mist.Common.NetResult.QUEST_ALREADY_COMPLETED;
                            break;
                        case 51:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_ARENA_BATTLE_COUNT_STOCK;
                            break;
                        case 52:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_ARENA_BATTLE_STOCK_ITEM;
                            break;
                        case 53:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_ARENA_FREE_BATTLE_STOCK;
                            break;
                        case 54:
                            typed_result = Mist.Common.NetResult.EXPIRED_BATTLE_STOCK;
                            break;
                        case 55:
                            typed_result = Mist.Common.NetResult.NEED_TO_GET_FREE_BATTLE_STOCK_LATER;
                            break;
                        case 56:
                            typed_result = Mist.Common.NetResult.ALREADY_REWARDED;
                            break;
                        case 57:
                            typed_result = Mist.Common.NetResult.NO_ATTENDANCE_REWARD;
                            break;
                        case 58:
                            typed_result = Mist.Common.NetResult.INVALID_ATTENDANCE_STATUS;
                            break;
                        case 59:
                            typed_result = Mist.Common.NetResult.ATTENDANCE_ALREADY_COMPLETE;
                            break;
                        case 60:
                            typed_result = Mist.Common.NetResult.ATTENDANCE_NOT_EQUAL_CURRENT_DAY;
                            break;
                        case 61:
                            typed_result = Mist.Common.NetResult.ALREADY_ATTENDANCED;
                            break;
                        case 62:
                            typed_result = Mist.Common.NetResult.ALREADY_REWARDED_ITEM;
                            break;
                        case 63:
                            typed_result = Mist.Common.NetResult.NO_CURRENCY;
                            break;
                        case 64:
                            typed_result = Mist.Common.NetResult.LIMITED_PURCHASE_ITEM;
                            break;
                        case 65:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_ARENA_DAILY_GET_BATELL_TIKET_COUNT;
                            break;
                        case 66:
                            typed_result = Mist.Common.NetResult.NO_HISTORY;
                            break;
                        case 67:
                            typed_result = Mist.Common.NetResult.NEED_TO_WAIT_UNTIL_ALARM_OFF;
                            break;
                        case 68:
                            typed_result = Mist.Common.NetResult.NO_REQUEST;
                            break;
                        case 69:
                            typed_result = Mist.Common.NetResult.NO_ENOUGH_CASH;
                            break;
                        case 70:
                            typed_result = Mist.Common.NetResult.FAIL_VERIFY_PURCHASE;
                            break;
                        case 71:
                            typed_result = Mist.Common.NetResult.NEED_CASH;
                            break;
                        case 72:
                            typed_result = Mist.Common.NetResult.INVALID_PAYLOAD;
                            break;
                        case 73:
                            typed_result = Mist.Common.NetResult.MONTH_PAY_ALREADY_EXIST;
                            break;
                        case 74:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_MILEAGE;
                            break;
                        case 75:
                            typed_result = Mist.Common.NetResult.EXCEED_MAX_MILEAGE;
                            break;
                        case 76:
                            typed_result = Mist.Common.NetResult.PURCHASE_ONLIY_ONE_TIME;
                            break;
                        case 77:
                            typed_result = Mist.Common.NetResult.ALREADY_PURCHASED;
                            break;
                        case 78:
                            typed_result = Mist.Common.NetResult.ALREADY_PURCHASED_EVENT_GAME_PASS;
                            break;
                        case 79:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_LUNA_MILEAGE;
                            break;
                        case 80:
                            typed_result = Mist.Common.NetResult.EVENT_ID_IS_NOT_EXSIST;
                            break;
                        case 81:
                            typed_result = Mist.Common.NetResult.EVENT_IS_OVER;
                            break;
                        case 82:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_ALREADY_OBTAIN_EVENT_COUNT;
                            break;
                        case 83:
                            typed_result = Mist.Common.NetResult.EXCEED_PURCHASE_COUNT_PER_ONCE;
                            break;
                        case 84:
                            typed_result = Mist.Common.NetResult.EXCEEDED_NON_REFUNDABLE_PERIOD;
                            break;
                        case 85:
                            typed_result = Mist.Common.NetResult.INVALID_ENTITLEMENT_SOURCE;
                            break;
                        case 86:
                            typed_result = Mist.Common.NetResult.INVALID_TOKEN;
                            break;
                        case 87:
                            typed_result = Mist.Common.NetResult.CANT_GET_OAUTH2_TOKEN;
                            break;
                        case 88:
                            typed_result = Mist.Common.NetResult.CANT_GET_TOKEN_INFO;
                            break;
                        case 89:
                            typed_result = Mist.Common.NetResult.CANT_SEND_SUBSCRIPTION;
                            break;
                        case 90:
                            typed_result = Mist.Common.NetResult.CANT_GET_ACCESS_TOKEN;
                            break;
                        case 91:
                            typed_result = Mist.Common.NetResult.NO_INVITE_OBJECT;
                            break;
                        case 92:
                            typed_result = Mist.Common.NetResult.NO_INVITATION;
                            break;
                        case 93:
                            typed_result = Mist.Common.NetResult.NO_VALID_COUPON;
                            break;
                        case 94:
                            typed_result = Mist.Common.NetResult.NO_EVENT_LEVEL;
                            break;
                        case 95:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_TP;
                            break;
                        case 96:
                            typed_result = Mist.Common.NetResult.INVALID_SERVER_ID;
                            break;
                        case 97:
                            typed_result = Mist.Common.NetResult.ALREADY_UPGRADED_TO_WORLDWIDE;
                            break;
                        case 98:
                            typed_result = Mist.Common.NetResult.PKX_BUSY_SERVER_POLICY;
                            break;
                        case 99:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_SENATUS;
                            break;
                        case 100:
                            typed_result = Mist.Common.NetResult.DOES_NOT_EXIST_SURVEY;
                            break;
                        case 101:
                            typed_result = Mist.Common.NetResult.DOES_NOT_EXIST_QUESTIONS;
                            break;
                        case 102:
                            typed_result = Mist.Common.NetResult.DOES_NOT_EXIST_RESERVE_SURVEY;
                            break;
                        case 103:
                            typed_result = Mist.Common.NetResult.CUSTOM_NAME_ALREADY_EXIST;
                            break;
                        case 104:
                            typed_result = Mist.Common.NetResult.COMPLETE_PERCENT_NOT_MATCH;
                            break;
                        case 105:
                            typed_result = Mist.Common.NetResult.DO_NOT_EXIST_REWARD;
                            break;
                        case 106:
                            typed_result = Mist.Common.NetResult.COMPLETE_DATE_NOT_MATCH;
                            break;
                        case 107:
                            typed_result = Mist.Common.NetResult.TIMEOUT;
                            break;
                        case 108:
                            typed_result = Mist.Common.NetResult.DDOS_ATTACK;
                            break;
                        case 109:
                            typed_result = Mist.Common.NetResult.INVALID_IP;
                            break;
                        case 110:
                            typed_result = Mist.Common.NetResult.INVALID_PLATFORM;
                            break;
                        case 111:
                            typed_result = Mist.Common.NetResult.UNREACHED_PLAYER;
                            break;
                        case 112:
                            typed_result = Mist.Common.NetResult.NO_PURCHASE_COUNT;
                            break;
                        case 113:
                            typed_result = Mist.Common.NetResult.UNLOCKING_NOT_COMPLETED_YET;
                            break;
                        case 114:
                            typed_result = Mist.Common.NetResult.NO_GAME_TOKEN;
                            break;
                        case 115:
                            typed_result = Mist.Common.NetResult.ABNORMAL_STATUS;
                            break;
                        case 116:
                            typed_result = Mist.Common.NetResult.ALREADY_RECEIVED_GIFT;
                            break;
                        case 117:
                            typed_result = Mist.Common.NetResult.ALREADY_OBTAIN_QUEST;
                            break;
                        case 118:
                            typed_result = Mist.Common.NetResult.NO_PURCHASE_HISTORY;
                            break;
                        case 119:
                            typed_result = Mist.Common.NetResult.INVALID_FRIEND_ID;
                            break;
                        case 120:
                            typed_result = Mist.Common.NetResult.GEMPACK_NOT_ALLOW_BUY_MANY;
                            break;
                        case 121:
                            typed_result = Mist.Common.NetResult.EXCEED_CASH_PURCHASE_LIMIT;
                            break;
                        case 122:
                            typed_result = Mist.Common.NetResult.NEED_TO_WAITNG_TIME;
                            break;
                        case 123:
                            typed_result = Mist.Common.NetResult.LOCATION_ALREADY_GET;
                            break;
                        case 124:
                            typed_result = Mist.Common.NetResult.NOT_ALLOW_HAVE_MANY;
                            break;
                        case 125:
                            typed_result = Mist.Common.NetResult.NO_SHOP_DISCOUNT_INFO;
                            break;
                        case 126:
                            typed_result = Mist.Common.NetResult.INVALID_COUPON_KEYWORD;
                            break;
                        case 127:
                            typed_result = Mist.Common.NetResult.ALREADY_OBTAIN_ADVENTURE_QUEST;
                            break;
                        case 128:
                            typed_result = Mist.Common.NetResult.ALREADY_COMPLETED_ADVENTURE_QUEST;
                            break;
                        case 129:
                            typed_result = Mist.Common.NetResult.NEED_TO_RAISE_LEVEL_FOR_CURRENT_ADVENTURE_QUEST;
                            break;
                        case 130:
                            typed_result = Mist.Common.NetResult.PREVIOUS_ADVENTURE_QUEST_NOT_OBTAINED;
                            break;
                        case 131:
                            typed_result = Mist.Common.NetResult.ADVENTURE_QUEST_NOT_COMPLETED_YET;
                            break;
                        case 132:
                            typed_result = Mist.Common.NetResult.ALREADY_EXIST;
                            break;
                        case 133:
                            typed_result = Mist.Common.NetResult.NOT_FINISHED_MATCH;
                            break;
                        case 134:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_STAR_SEALED_CHEST_KEY;
                            break;
                        case 135:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_ITEM;
                            break;
                        case 136:
                            typed_result = Mist.Common.NetResult.EXPIRED_STAR_SEALED_CHEST_OPEN_TIME;
                            break;
                        case 137:
                            typed_result = Mist.Common.NetResult.EXCEED_MAX_OPEN_COUNT;
                            break;
                        case 138:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_TICKET_SEND_COUNT;
                            break;
                        case 139:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_TICKET;
                            break;
                        case 140:
                            typed_result = Mist.Common.NetResult.ALREADY_SENT_TICKET;
                            break;
                        case 141:
                            typed_result = Mist.Common.NetResult.TICKET_WAITING_TIME_NOT_ELAPSED;
                            break;
                        case 142:
                            typed_result = Mist.Common.NetResult.REACHED_MAX_FRIEND_COUNT;
                            break;
                        case 143:
                            typed_result = Mist.Common.NetResult.NO_MORE_DAILY_TICKET;
                            break;
                        case 144:
                            typed_result = Mist.Common.NetResult.NO_TICKET_TO_SEND;
                            break;
                        case 145:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_EVENT_POINT;
                            break;
                        case 146:
                            typed_result = Mist.Common.NetResult.MORE_THEN_TOTAL_DAILY_LIMIT_PLAY_COUNT;
                            break;
                        case 147:
                            typed_result = Mist.Common.NetResult.MORE_THEN_TICKET_DAILY_LIMIT_PLAY_COUNT;
                            break;
                        case 148:
                            typed_result = Mist.Common.NetResult.CHANGE_FAILED;
                            break;
                        case 149:
                            typed_result = Mist.Common.NetResult.TO_KEEP_UNREGISTERED;
                            break;
                        case 150:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_CHAOS_PIECE_COUNT;
                            break;
                        case 151:
                            typed_result = Mist.Common.NetResult.ALREADY_OPENED_POPUP;
                            break;
                        case 152:
                            typed_result = Mist.Common.NetResult.MORE_THEN_MAX_GET_RATIO_QUEST_COUNT;
                            break;
                        case 153:
                            typed_result = Mist.Common.NetResult.ALREADY_REGISTER_EVENT;
                            break;
                        case 154:
                            typed_result = Mist.Common.NetResult.NOT_VALID_EVENT_SLOT_ID;
                            break;
                        case 155:
                            typed_result = Mist.Common.NetResult.INVALID_EXPLORE_LEVEL;
                            break;
                        case 156:
                            typed_result = Mist.Common.NetResult.INVALID_IS_CLEAR;
                            break;
                        case 157:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_EXPLORE_LEVEL;
                            break;
                        case 158:
                            typed_result = Mist.Common.NetResult.NOT_FOUND_EXPLORE_DATA;
                            break;
                        case 159:
                            typed_result = Mist.Common.NetResult.NEED_TO_WAIT_EXPLORE_MANUAL_INTERVAL;
                            break;
                        case 160:
                            typed_result = Mist.Common.NetResult.NEED_TO_WAIT_SYNC_SERVER;
                            break;
                        case 161:
                            typed_result = Mist.Common.NetResult.MORE_THEN_MAX_SHOP_GROUP_COUNT;
                            break;
                        case 162:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_SHOP_GROUP_REQUIRE_COUNT;
                            break;
                        case 163:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_ELOPOINT;
                            break;
                        case 164:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_CHESTKEY;
                            break;
                        case 165:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_ITEM_COUNT;
                            break;
                        case 166:
                            typed_result = Mist.Common.NetResult.NOT_FOUND_PACKAGE;
                            break;
                        case 167:
                            typed_result = Mist.Common.NetResult.MSG_ALREADY_OPEN_ALL_SUB_ITEM_PEACE;
                            break;
                        case 168:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_GOLD;
                            break;
                        case 169:
                            typed_result = Mist.Common.NetResult.USER_IS_NOT_ADULT;
                            break;
                        case 170:
                            typed_result = Mist.Common.NetResult.ALREADY_COMPLETED_SUMMONING_QUEST;
                            break;
                        case 171:
                            typed_result = Mist.Common.NetResult.NOT_COMPLETED_SUMMONING_QUEST;
                            break;
                        case 172:
                            typed_result = Mist.Common.NetResult.NOT_SUMMONING_ASSET;
                            break;
                        case 173:
                            typed_result = Mist.Common.NetResult.SUMMONING_EXCEPTION;
                            break;
                        case 174:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_POINT_VALUE;
                            break;
                        case 175:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_PROOF_VALUE;
                            break;
                        case 176:
                            typed_result = Mist.Common.NetResult.ITEM_COUNT_EXCEEDED;
                            break;
                        case 177:
                            typed_result = Mist.Common.NetResult.ALREADY_TRADED;
                            break;
                        case 178:
                            typed_result = Mist.Common.NetResult.NOT_ENOUGH_EXPLORE_LEVEL_REWARD;
                            break;
                        case 179:
                            typed_result = Mist.Common.NetResult.NOT_FOUND_EXPLORE_LEVEL_REWARD_DATA;
                            break;
                        case 180:
                            typed_result = Mist.Common.NetResult.ALREADY_GET_EXPLORE_LEVEL_REWARD;
                            break;
                        case 181:
                            typed_result = Mist.Common.NetResult.AFFECTION_GAUGE_LACK;
                            break;
                        case 182:
                            typed_result = Mist.Common.NetResult.ALREADY_OPENED_PACKAGE_TODAY;
                            break;
                        case 183:
                            typed_result = Mist.Common.NetResult.NOT_EXIST_POINT_INFOMATION;
                            break;
                        case 184:
                            typed_result = Mist.Common.NetResult.POINT_CHANGE_FAILED;
                            break;
                        default:
                            // Any wire value with no case above, such as 0, 8, a negative number
                            // or anything past 184, goes to ThrowEnumException. One unknown result
                            // code therefore makes the whole message fail to read instead of being
                            // stored.
                            source.ThrowEnumException(typeof(Mist.Common.NetResult), raw_result);
                            break;
                    }
                    // If field 1 arrives twice, the later code replaces the earlier one.
                    obj.res = typed_result;
                    continue;
                case 2:
                    if(obj == null)
                    {
                        obj = new Mist.Common.S2C_Achievement();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Field 2 is read as unsigned 32-bit, so result_code holds 0 to 4294967295 and
                    // never a negative number.
                    obj.result_code = source.ReadUInt32();
                    continue;
                case 3:
                    if(obj == null)
                    {
                        obj = new Mist.Common.S2C_Achievement();
                        ProtoReader.NoteObject(obj, source);
                    }
                    string __result_msg;
                    // A null read leaves any earlier result_msg in place instead of clearing it.
                    if((__result_msg = source.ReadString()) != null)
                    {
                        obj.result_msg = __result_msg;
                    }
                    continue;
                default:
                    if(obj == null)
                    {
                        obj = new Mist.Common.S2C_Achievement();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Field numbers this reader does not know are kept on obj as extension data
                    // rather than dropped, so an extra field does not stop the read.
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // An empty message still yields a new instance, so this method never returns null.
        if(obj == null)
        {
            obj = new Mist.Common.S2C_Achievement();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }

    /// <summary>
    /// Writes both ids unconditionally, so a value of 0 is still sent on the wire rather than left
    /// out.
    /// </summary>
    private static void Write(Mist.Common.C2S_PurchasePackageGoodsForGameAsset obj, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass is refused because only the two fields below
        // are written and anything it adds would not reach the wire.
        if(obj.GetType() != typeof(Mist.Common.C2S_PurchasePackageGoodsForGameAsset)) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_PurchasePackageGoodsForGameAsset), obj.GetType());
        int __package_shop_id = obj.package_shop_id;
        // Field 1 as a varint has the header byte (1 << 3) | 0 = 0x08. For example,
        // package_shop_id = 3 goes out as 08 03 and 300 as 08 AC 02. A negative id is
        // sign-extended and takes ten bytes after the header.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__package_shop_id, dest);
        int __package_id = obj.package_id;
        // Field 2 has the header byte (2 << 3) | 0 = 0x10, so package_id = 5 goes out as 10 05.
        // The reader below accepts the two fields in either order.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(__package_id, dest);
        // Extension data kept from an earlier read of this object is written after the known
        // fields, so unknown fields survive a read followed by a resend.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Mirror of the writer above, with field 1 as package_shop_id and field 2 as package_id. It
    /// follows the same merge rules as the reply reader: a passed-in obj is updated in place and a
    /// repeated field keeps its last value.
    /// </summary>
    private static Mist.Common.C2S_PurchasePackageGoodsForGameAsset Read(Mist.Common.C2S_PurchasePackageGoodsForGameAsset obj, ProtoReader source)
    {
        int num;
        // Stops at the end of this message. Fields may come in any order.
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                {
                    if(obj == null)
                    {
                        obj = new Mist.Common.C2S_PurchasePackageGoodsForGameAsset();
                        ProtoReader.NoteObject(obj, source);
                    }
                    int __package_shop_id = source.ReadInt32();
                    obj.package_shop_id = __package_shop_id;
                    continue;
                }
                case 2:
                {
                    if(obj == null)
                    {
                        obj = new Mist.Common.C2S_PurchasePackageGoodsForGameAsset();
                        ProtoReader.NoteObject(obj, source);
                    }
                    int __package_id = source.ReadInt32();
                    obj.package_id = __package_id;
                    continue;
                }
                default:
                    if(obj == null)
                    {
                        obj = new Mist.Common.C2S_PurchasePackageGoodsForGameAsset();
                        ProtoReader.NoteObject(obj, source);
                    }
                    // Unknown field numbers are stored on obj, so the writer above can send them
                    // again.
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // With no fields at all, both ids stay at 0 on the new instance and the caller still gets
        // a non-null object.
        if(obj == null)
        {
            obj = new Mist.Common.C2S_PurchasePackageGoodsForGameAsset();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
}
