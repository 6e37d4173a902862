using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Reads one S2C_LevelUp_MetaForce, merging into value when it is not null. The loop stops when
    /// ReadFieldHeader returns 0, which happens at the end of the message or nested item. The
    /// instance is created lazily on the first field.
    /// </summary>
    private static Mist.Common.S2C_LevelUp_MetaForce Read(Mist.Common.S2C_LevelUp_MetaForce value, ProtoReader source)
    {
        // This is declared outside the field loop, but every path that reaches the assignment
        // below sets it first. A value from an earlier field 1 is therefore never stored again by
        // mistake.
        Mist.Common.NetResult enumVal = default(Mist.Common.NetResult);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // NoteObject registers the new instance with the reader as soon as it exists,
                    // before its fields are filled. The same guard repeats in every case because
                    // any field may arrive first.
                    if (value == null) { value = new Mist.Common.S2C_LevelUp_MetaForce(); ProtoReader.NoteObject(value, source); }
                    int rawResult = source.ReadInt32();
                    // Wire codes map to NetResult by explicit case, not by cast, so the enum's own
                    // numeric values need not match the wire. For example, code 2 becomes Success
                    // and code 9 becomes ERR_INVALID_CHARACTER. Code 8 has no case, so it falls to
                    // the default along with 0, negatives and anything above 184.
                    switch (rawResult)
                    {
                        case 1:
                            enumVal = Mist.Common.NetResult.None;
                            break;
                        case 2:
                            enumVal = Mist.Common.NetResult.Success;
                            break;
                        case 3:
                            enumVal = Mist.Common.NetResult.Fail;
                            break;
                        case 4:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_REQUEST;
                            break;
                        case 5:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_USER;
                            break;
                        case 6:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_USERGAMEDATA;
                            break;
                        case 7:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_SESSION;
                            break;
                        case 9:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_CHARACTER;
                            break;
                        case 10:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_SKIN;
                            break;
                        case 11:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_CHARACTER_LIST;
                            break;
                        case 12:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_SKIN_LIST;
                            break;
                        case 13:
                            enumVal = Mist.Common.NetResult.ERR_USE_SKILL;
                            break;
                        case 14:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_ROOM_NUMBER;
                            break;
                        case 15:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_PASSWORD;
                            break;
                        case 16:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_CHARACTER_ID;
                            break;
                        case 17:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_LOGIN_KEY;
                            break;
                        case 18:
                            enumVal = Mist.Common.NetResult.ERR_ALREADY_JOINED_ROOM;
                            break;
                        case 19:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_FOOL_NUMBER;
                            break;
                        case 20:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_USER_ID;
                            break;
                        case 21:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_USER_PASSWORD;
                            break;
                        case 22:
                            enumVal = Mist.Common.NetResult.ERR_INVALIED_TICKET_TYPE;
                            break;
                        case 23:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_PRODUCT_ID;
                            break;
                        case 24:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_ITEM_ID;
                            break;
                        case 25:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_ITEM_COUNT;
                            break;
                        case 26:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_ITEM_TABLE;
                            break;
                        case 27:
                            enumVal = Mist.Common.NetResult.ERR_NOT_ENOUGH_ITEM;
                            break;
                        case 28:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_PURCHASE_ID;
                            break;
                        case 29:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_DEVICE_ID;
                            break;
                        case 30:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_GOOGLE_MARKET_CODE;
                            break;
                        case 31:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_GOOGLE_MARKET_SIGNATURE;
                            break;
                        case 32:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_COUPON_KEY;
                            break;
                        case 33:
                            enumVal = Mist.Common.NetResult.ERR_ALREADY_USE_COUPON_KEY;
                            break;
                        case 34:
                            enumVal = Mist.Common.NetResult.ERR_DUPLICATE_REQUEST;
                            break;
                        case 35:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_WEBTOON_ID;
                            break;
                        case 36:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_APPLE_STORE_CODE;
                            break;
                        case 37:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_GIFTCOUPON;
                            break;
                        case 38:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_GIFTCOUPON_ID;
                            break;
                        case 39:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_REQUEST_ID;
                            break;
                        case 40:
                            enumVal = Mist.Common.NetResult.ERR_REQUEST_HACK_WARN;
                            break;
                        case 41:
                            enumVal = Mist.Common.NetResult.ERR_CREATE_USER_ERR;
                            break;
                        case 42:
                            enumVal = Mist.Common.NetResult.ERR_ALREADY_SAVED_GAME_DATA;
                            break;
                        case 43:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_PARAMETER;
                            break;
                        case 44:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_HAS_BAD_WORD;
                            break;
                        case 45:
                            enumVal = Mist.Common.NetResult.ERR_UPDATE_USER;
                            break;
                        case 46:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_CROSS_TICKET_COUNT;
                            break;
                        case 47:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_CROSS_TICKET_QUESTION;
                            break;
                        case 48:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_CROSS_TICKET_GRADE;
                            break;
                        case 49:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_COMPLATE_ACHIEVING;
                            break;
                        case 50:
                            enumVal = Mist.Common.NetResult.ERR_AREADY_COMPLATE_ACHIEVING;
                            break;
                        case 51:
                            enumVal = Mist.Common.NetResult.ERR_NONE_DATA;
                            break;
                        case 52:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_RECEIVE_SCENARIO;
                            break;
                        case 53:
                            enumVal = Mist.Common.NetResult.ERR_FAIL_UPDATE_USERGAMEDATA;
                            break;
                        case 54:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_RECEIVE_REWORD;
                            break;
                        case 55:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_FIND_SCENARIO_ID;
                            break;
                        case 56:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_FIND_START_SCENARIO;
                            break;
                        case 57:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_FIND_NEXT_SCENARIO;
                            break;
                        case 58:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_PRODUCT_MATCHING_ID;
                            break;
                        case 59:
                            enumVal = Mist.Common.NetResult.ERR_ALREADY_CRONIS_TICKET_REWARD;
                            break;
                        case 60:
                            enumVal = Mist.Common.NetResult.ERR_NEED_PASSED_LEVEL;
                            break;
                        case 61:
                            enumVal = Mist.Common.NetResult.ERR_GAME_VERSION;
                            break;
                        case 62:
                            enumVal = Mist.Common.NetResult.ERR_ALREADY_CASH_ITEMS;
                            break;
                        case 63:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_GIFTCOUPON_KEY;
                            break;
                        case 64:
                            enumVal = Mist.Common.NetResult.ERR_EXPIRED_GIFTCOUPON;
                            break;
                        case 65:
                            enumVal = Mist.Common.NetResult.ERR_ALREADY_USE_GIFTCOUPON_KEY;
                            break;
                        case 66:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_AD_ID;
                            break;
                        case 67:
                            enumVal = Mist.Common.NetResult.ERR_MAX_LEVEL;
                            break;
                        case 68:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_NICKNAME;
                            break;
                        case 69:
                            enumVal = Mist.Common.NetResult.ERR_FAIL_UPDATE_AD_TIME;
                            break;
                        case 70:
                            enumVal = Mist.Common.NetResult.ERR_BEGINNER_PACKAGE_12_5_DAYS;
                            break;
                        case 71:
                            enumVal = Mist.Common.NetResult.ERR_BEGINNER_PACKAGE_28_DAYS;
                            break;
                        case 72:
                            enumVal = Mist.Common.NetResult.ERR_FAIL_UPDATE_RUNNINGBOOST;
                            break;
                        case 73:
                            enumVal = Mist.Common.NetResult.ERR_EXPIRED_RUNNINGBOOST;
                            break;
                        case 74:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_SHARE_RATIO;
                            break;
                        case 75:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_CHECK_GRADE;
                            break;
                        case 76:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_SHARE_REWARD_ID;
                            break;
                        case 77:
                            enumVal = Mist.Common.NetResult.ERR_ALREADY_EVENT_END;
                            break;
                        case 78:
                            enumVal = Mist.Common.NetResult.ERR_ALEADY_SHARE_EVENT;
                            break;
                        case 79:
                            enumVal = Mist.Common.NetResult.ERR_FAIL_UPDATE_SHARE_REWARD_INFO;
                            break;
                        case 80:
                            enumVal = Mist.Common.NetResult.ERR_NOT_LIVE_USER;
                            break;
                        case 81:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_LEVEL;
                            break;
                        case 82:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_EPISODE;
                            break;
                        case 83:
                            enumVal = Mist.Common.NetResult.ERR_WEEK_EVENT_CLOSED;
                            break;
                        case 84:
                            enumVal = Mist.Common.NetResult.ERR_INSUFFICIENT_ITEM_COUNT;
                            break;
                        case 85:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_EVENT_ID;
                            break;
                        case 86:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_MMR;
                            break;
                        case 87:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_MATCHING_TYPE;
                            break;
                        case 88:
                            enumVal = Mist.Common.NetResult.ERR_EXCEED_MAX_TIMES;
                            break;
                        case 89:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_WEEKLY_TICKET_MODE;
                            break;
                        case 90:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_WEEKLY_TICKET_DATETIME;
                            break;
                        case 91:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_WEEKLY_TICKET_ACHIEVING;
                            break;
                        case 92:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_WEEKLY_TICKET_TARGET_LEVEL;
                            break;
                        case 93:
                            enumVal = Mist.Common.NetResult.ERR_UNASSIGNED_WEEKLY_TICKET_REWARD_DATA;
                            break;
                        case 94:
                            enumVal = Mist.Common.NetResult.ERR_OUT_OF_RIGHT_OF_WEEKLY_TICKET;
                            break;
                        case 95:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_WEEKLY_TICKET_ID;
                            break;
                        case 96:
                            enumVal = Mist.Common.NetResult.ERR_VERIFY_TEMPLATE;
                            break;
                        case 97:
                            enumVal = Mist.Common.NetResult.ERR_FAIL_PROCESS_MAIL;
                            break;
                        case 98:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_MAIL_TYPE;
                            break;
                        case 99:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_MAIL_ID;
                            break;
                        case 100:
                            enumVal = Mist.Common.NetResult.ERR_FAIL_RECEIVE_MAIL;
                            break;
                        case 101:
                            enumVal = Mist.Common.NetResult.ERR_EXPIRED_MAIL;
                            break;
                        case 102:
                            enumVal = Mist.Common.NetResult.ERR_FAIL_SEND_MAIL;
                            break;
                        case 103:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_PACKAGE_ID;
                            break;
                        case 104:
                            enumVal = Mist.Common.NetResult.ERR_ALREADY_FINISH;
                            break;
                        case 105:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_ENTER_QUESTION_ANSWER_STRING;
                            break;
                        case 106:
                            enumVal = Mist.Common.NetResult.ERR_OVER_MAX_COUNT;
                            break;
                        case 107:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_ENTER_QUESTION_TIME;
                            break;
                        case 108:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_ENTER_QUESTION_ECONOMY;
                            break;
                        case 109:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_FIELD_NUMBER;
                            break;
                        case 110:
                            enumVal = Mist.Common.NetResult.ERR_FAIL_UPDATE_USER_FIELD;
                            break;
                        case 111:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_ENCHANT_ID;
                            break;
                        case 112:
                            enumVal = Mist.Common.NetResult.ERR_FAIL_UPDATE_USER_ENCHANT;
                            break;
                        case 113:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_EPISODE_ID;
                            break;
                        case 114:
                            enumVal = Mist.Common.NetResult.ERR_INSUFFICIENT_USER_ITEM_COUNT;
                            break;
                        case 115:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_IVENTORY_PAGE_OVER;
                            break;
                        case 116:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_DUNGEON_ID;
                            break;
                        case 117:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_GEM_INVENTORY_PAGE_OVER;
                            break;
                        case 118:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_MONSTER_ID;
                            break;
                        case 119:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_CONDITION_TYPE;
                            break;
                        case 120:
                            enumVal = Mist.Common.NetResult.ERR_FAIL_UPDATE_CONDITION_VALUE;
                            break;
                        case 121:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_IN_APP_PURCHASE_ANDROID_KEY;
                            break;
                        case 122:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_MISSION_ID;
                            break;
                        case 123:
                            enumVal = Mist.Common.NetResult.ERR_FAIL_UPDATE_MISSION_STATE;
                            break;
                        case 124:
                            enumVal = Mist.Common.NetResult.ERR_ALREADY_COMPLETE_MISSION;
                            break;
                        case 125:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_DEFAULT_EQUIP_ITEM;
                            break;
                        case 126:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_SKILL_ID;
                            break;
                        case 127:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_DAILY_MISSION_RESET_ID;
                            break;
                        case 128:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_DAILY_MISSION_ID;
                            break;
                        case 129:
                            enumVal = Mist.Common.NetResult.ERR_FAIL_UPDATE_DAILY_MISSION_STATE;
                            break;
                        case 130:
                            enumVal = Mist.Common.NetResult.ERR_ALREADY_COMPLETE_DAILY_MISSION;
                            break;
                        case 131:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_EMAIL_FORMAT;
                            break;
                        case 132:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_TICKET;
                            break;
                        case 133:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_ITEM_POS;
                            break;
                        case 134:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_RECIPE_ID;
                            break;
                        case 135:
                            enumVal = Mist.Common.NetResult.ERR_NO_DATA;
                            break;
                        case 136:
                            enumVal = Mist.Common.NetResult.ERR_FAIL_UPDATE_mission;
                            break;
                        case 137:
                            enumVal = Mist.Common.NetResult.ERR_FAIL_UPDATE_equipment;
                            break;
                        case 138:
                            enumVal = Mist.Common.NetResult.ERR_FAIL_UPDATE_asset;
                            break;
                        case 139:
                            enumVal = Mist.Common.NetResult.ERR_FAIL_UPDATE_skill;
                            break;
                        case 140:
                            enumVal = Mist.Common.NetResult.ERR_FAIL_UPDATE_item;
                            break;
                        case 141:
                            enumVal = Mist.Common.NetResult.ERR_MAX_ASSET;
                            break;
                        case 142:
                            enumVal = Mist.Common.NetResult.ERR_MAX_LEVELED_MONSTER;
                            break;
                        case 143:
                            enumVal = Mist.Common.NetResult.ERR_INSUFFICIENT_ASSET;
                            break;
                        case 144:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_META_FORCE_SERIAL;
                            break;
                        case 145:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_ENCHANT_SERIAL;
                            break;
                        case 146:
                            enumVal = Mist.Common.NetResult.ERR_NOT_OWNED_META_FORCE;
                            break;
                        case 147:
                            enumVal = Mist.Common.NetResult.ERR_SUCCESS_LEVEL_UP;
                            break;
                        case 148:
                            enumVal = Mist.Common.NetResult.ERR_INSUFFICIENT_META_FORCE;
                            break;
                        case 149:
                            enumVal = Mist.Common.NetResult.ERR_IS_EXIST_LOOTING_LIST;
                            break;
                        case 150:
                            enumVal = Mist.Common.NetResult.ERR_INSUFFICIENT_TARGET_COUNT;
                            break;
                        case 151:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_TARGET_COUNT;
                            break;
                        case 152:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_COMPOSE_ASSET_MATERIAL;
                            break;
                        case 153:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_COMPOSE_ASSET_TARGET;
                            break;
                        case 154:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_ITEM_LEVEL;
                            break;
                        case 155:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_META_FORCE_ID;
                            break;
                        case 156:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_ENCHANT_INFO;
                            break;
                        case 157:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_IS_EXIST_LOOTING_LIST;
                            break;
                        case 158:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_RESULT_MONSTER_INDEX;
                            break;
                        case 159:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_RESULT_EQUIPMENT_SERIAL;
                            break;
                        case 160:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_RESULT_METAFORCE_SERIAL;
                            break;
                        case 161:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_RESULT_EQUIPMENT_ID;
                            break;
                        case 162:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_RESULT_METAFORCE_ID;
                            break;
                        case 163:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_MONSTER_TABLE_DATA;
                            break;
                        case 164:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_EQUIP_ITEM_TABLE_DATA;
                            break;
                        case 165:
                            enumVal = Mist.Common.NetResult.ERR_NOT_OWNED_SKILL;
                            break;
                        case 166:
                            enumVal = Mist.Common.NetResult.ERR_NOT_FINISHED_MISSION;
                            break;
                        case 167:
                            enumVal = Mist.Common.NetResult.ERR_NOT_OWNED_EQUIPMENT;
                            break;
                        case 168:
                            enumVal = Mist.Common.NetResult.ERR_ALREADY_EXIST_SERIAL_ARRAY;
                            break;
                        case 169:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_EQUIPMENT_ID;
                            break;
                        case 170:
                            enumVal = Mist.Common.NetResult.ERR_ALREADY_USED_SERIAL;
                            break;
                        case 171:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_TIER_VALUE;
                            break;
                        case 172:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_DEFAULT_GEM_ITEM;
                            break;
                        case 173:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_EQUIPMENT_ITEM_POS;
                            break;
                        case 174:
                            enumVal = Mist.Common.NetResult.ERR_NOT_USE_GEM_COUNT;
                            break;
                        case 175:
                            enumVal = Mist.Common.NetResult.ERR_OVER_USE_GEM_COUNT;
                            break;
                        case 176:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_GIVE_GEM_COUNT;
                            break;
                        case 177:
                            enumVal = Mist.Common.NetResult.ERR_IS_EXIST_FIELD_LOOTING_LIST;
                            break;
                        case 178:
                            enumVal = Mist.Common.NetResult.ERR_INVALID_WEEKLY_TICKET_IS_PURCHASE_ITEMS_RANK;
                            break;
                        case 179:
                            enumVal = Mist.Common.NetResult.ERROR_REBUILD_GAMEDATA_LOG;
                            break;
                        case 180:
                            enumVal = Mist.Common.NetResult.FAIL_MAKE_GAMEDATA_REBUILD_LOG;
                            break;
                        case 181:
                            enumVal = Mist.Common.NetResult.FAIL_UPDATE_WEEKLY_CHARGE_INFO;
                            break;
                        case 182:
                            enumVal = Mist.Common.NetResult.FAIL_INIT_DATA;
                            break;
                        case 183:
                            enumVal = Mist.Common.NetResult.FAIL_GET_ASSET_AFTER_LEVELUP;
                            break;
                        case 184:
                            enumVal = Mist.Common.NetResult.ERR_MAX_LEVEL_CAP_ENCHANT_U14;
                            break;
                        default:
                            // An unlisted code throws here and ends the whole read. Unlike an
                            // unknown field number, it is not kept as extension data. The break
                            // after it is never reached. A new NetResult code must get a case here
                            // before the server can send it in this message.
                            source.ThrowEnumException(typeof(Mist.Common.NetResult), rawResult);
                            break;
                    }
                    // If field 1 appears more than once, the last code read wins.
                    value.res = enumVal;
                    continue;
                case 2:
                    if (value == null) { value = new Mist.Common.S2C_LevelUp_MetaForce(); ProtoReader.NoteObject(value, source); }
                    value.Target_MetaForceSerial = source.ReadInt64();
                    continue;
                case 3:
                    if (value == null) { value = new Mist.Common.S2C_LevelUp_MetaForce(); ProtoReader.NoteObject(value, source); }
                    value.metaforcelevel = source.ReadInt32();
                    continue;
                case 4:
                    if (value == null) { value = new Mist.Common.S2C_LevelUp_MetaForce(); ProtoReader.NoteObject(value, source); }
                    value.metaforceexp = source.ReadInt32();
                    continue;
                case 5:
                    if (value == null) { value = new Mist.Common.S2C_LevelUp_MetaForce(); ProtoReader.NoteObject(value, source); }
                    // The current consume_infos is passed in so that a repeated or split field 5
                    // merges into the same object instead of starting over.
                    Mist.Common.ConsumedItemInfoArgs consume_infos = value.consume_infos;
                    // StartSubItem limits the reader to the length-prefixed nested message.
                    // EndSubItem must follow the nested Read, or the outer loop would resume
                    // inside the child's bytes and misread them as top-level fields.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    Mist.Common.ConsumedItemInfoArgs newconsume_infos = Read(consume_infos, source);
                    ProtoReader.EndSubItem(token, source);
                    Mist.Common.ConsumedItemInfoArgs oldconsume_infos = newconsume_infos;
                    // The stored reference changes only when the nested read returns an object. A
                    // null result leaves any earlier consume_infos in place.
                    if (oldconsume_infos != null)
                    {
                        value.consume_infos = oldconsume_infos;
                    }
                    continue;
                default:
                    if (value == null) { value = new Mist.Common.S2C_LevelUp_MetaForce(); ProtoReader.NoteObject(value, source); }
                    // Unknown field numbers are kept on the object as extension data, so they
                    // survive a read followed by a write. This needs the type to support extension
                    // data.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // Input with no fields at all still yields a fresh instance, so this method never returns
        // null.
        if (value == null) { value = new Mist.Common.S2C_LevelUp_MetaForce(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes an S2C_AppendItem as a repeated, unpacked field 1, with one length-delimited
    /// ItemInfoArgs per entry.
    /// </summary>
    private static void Write(Mist.Common.S2C_AppendItem value, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass throws instead of being written without its
        // extra members.
        if (value.GetType() != typeof(Mist.Common.S2C_AppendItem)) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_AppendItem), value.GetType());
        // A null list and an empty list both write no field 1, so the two cannot be told apart on
        // the wire.
        if (((List<Mist.Common.ItemInfoArgs>)value.items) != null)
        {
            foreach (Mist.Common.ItemInfoArgs model1 in (List<Mist.Common.ItemInfoArgs>)value.items)
            {
                // Each entry carries its own header with WireType.String, the length-delimited
                // wire type. This matches the reader's TryReadFieldHeader loop, which expects one
                // header per element.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem reserves room for the length prefix, and EndSubItem fills it in
                // once the nested bytes are written. The two calls must always pair.
                SubItemToken token1 = ProtoWriter.StartSubItem(model1, dest);
                Write(model1, dest);
                ProtoWriter.EndSubItem(token1, dest);
            }
        }
        // Extension data is written after the known fields, so unknown fields picked up by an
        // earlier read go back out.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads an S2C_AppendItem, merging into value when it is not null. With no fields at all it
    /// still returns a new instance.
    /// </summary>
    private static Mist.Common.S2C_AppendItem Read(Mist.Common.S2C_AppendItem value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { value = new Mist.Common.S2C_AppendItem(); ProtoReader.NoteObject(value, source); }
                    List<Mist.Common.ItemInfoArgs> items = value.items;
                    if (items == null)
                    {
                        items = new List<Mist.Common.ItemInfoArgs>();
                    }
                    // The field number is saved so that TryReadFieldHeader consumes the next
                    // header only if it is field 1 again. Consecutive entries are read in one
                    // pass. A field 1 that reappears after some other field comes back through
                    // this case.
                    int fieldNum = source.FieldNumber;
                    do
                    {
                        List<Mist.Common.ItemInfoArgs> newitems = items;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Null is passed so each element is read as its own object and is not
                        // merged into an earlier one.
                        Mist.Common.ItemInfoArgs obj = Read((Mist.Common.ItemInfoArgs)null, source);
                        ProtoReader.EndSubItem(token, source);
                        // Entries are appended in wire order. Duplicates are kept, and nothing is
                        // cleared first.
                        newitems.Add(obj);
                    } while (source.TryReadFieldHeader(fieldNum));
                    continue;
                default:
                    if (value == null) { value = new Mist.Common.S2C_AppendItem(); ProtoReader.NoteObject(value, source); }
                    // Unknown field numbers go into extension data rather than being dropped, so
                    // the matching Write can send them back out.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null) { value = new Mist.Common.S2C_AppendItem(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes an S2C_UpdateItem with the same layout as S2C_AppendItem: a repeated, unpacked field
    /// 1 of length-delimited ItemInfoArgs.
    /// </summary>
    private static void Write(Mist.Common.S2C_UpdateItem value, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass throws instead of losing its extra members
        // silently.
        if (value.GetType() != typeof(Mist.Common.S2C_UpdateItem)) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_UpdateItem), value.GetType());
        // A null list and an empty list both produce no field 1 on the wire.
        if (((List<Mist.Common.ItemInfoArgs>)value.items) != null)
        {
            foreach (Mist.Common.ItemInfoArgs model1 in (List<Mist.Common.ItemInfoArgs>)value.items)
            {
                // One header per entry keeps the layout that the reader's repeated-header loop
                // expects.
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem and EndSubItem must pair so that the length prefix matches the
                // nested bytes.
                SubItemToken token1 = ProtoWriter.StartSubItem(model1, dest);
                Write(model1, dest);
                ProtoWriter.EndSubItem(token1, dest);
            }
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads an S2C_UpdateItem, merging into value when it is not null. Without any fields it still
    /// returns a new, empty instance.
    /// </summary>
    private static Mist.Common.S2C_UpdateItem Read(Mist.Common.S2C_UpdateItem value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (value == null) { value = new Mist.Common.S2C_UpdateItem(); ProtoReader.NoteObject(value, source); }
                    List<Mist.Common.ItemInfoArgs> items = value.items;
                    if (items == null)
                    {
                        items = new List<Mist.Common.ItemInfoArgs>();
                    }
                    // Only directly following field 1 headers are consumed in this loop. Any other
                    // field number returns control to the outer switch.
                    int fieldNum = source.FieldNumber;
                    do
                    {
                        List<Mist.Common.ItemInfoArgs> newitems = items;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Null is passed so each entry becomes a separate ItemInfoArgs.
                        Mist.Common.ItemInfoArgs obj = Read((Mist.Common.ItemInfoArgs)null, source);
                        ProtoReader.EndSubItem(token, source);
                        // Entries are appended in wire order, and repeated items stay as separate
                        // entries.
                        newitems.Add(obj);
                    } while (source.TryReadFieldHeader(fieldNum));
                    continue;
                default:
                    if (value == null) { value = new Mist.Common.S2C_UpdateItem(); ProtoReader.NoteObject(value, source); }
                    // Unknown fields are kept as extension data so a later Write can reproduce
                    // them.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        if (value == null) { value = new Mist.Common.S2C_UpdateItem(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Both fields are written even when they are zero, because there is no default-value skip. A
    /// price_type of 0 becomes the bytes 08 00, and a price_value of 300 becomes 10 AC 02.
    /// </summary>
    private static void Write(Mist.Common.PlayerAsset value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(Mist.Common.PlayerAsset)) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.PlayerAsset), value.GetType());

        int num1 = value.price_type;
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        // A negative int32 is sign-extended as a varint, so -1 takes ten bytes on the wire rather
        // than one.
        ProtoWriter.WriteInt32(num1, dest);

        int num2 = value.price_value;
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        ProtoWriter.WriteInt32(num2, dest);

        // Unknown fields kept from an earlier read are appended after the two known fields.
        ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a PlayerAsset. A field missing from the input leaves the existing value on a merged
    /// target, or the constructor's value on a new instance.
    /// </summary>
    private static Mist.Common.PlayerAsset Read(Mist.Common.PlayerAsset value, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            int num;
            switch (field)
            {
                case 1:
                    if (value == null) { value = new Mist.Common.PlayerAsset(); ProtoReader.NoteObject(value, source); }
                    num = source.ReadInt32();
                    // A repeated field 1 overwrites the earlier one, so the last value read wins.
                    value.price_type = num;
                    continue;
                case 2:
                    if (value == null) { value = new Mist.Common.PlayerAsset(); ProtoReader.NoteObject(value, source); }
                    num = source.ReadInt32();
                    // As with field 1, only the last price_value in the input is kept.
                    value.price_value = num;
                    continue;
                default:
                    if (value == null) { value = new Mist.Common.PlayerAsset(); ProtoReader.NoteObject(value, source); }
                    // Field numbers other than 1 and 2 are kept as extension data rather than
                    // dropped.
                    source.AppendExtensionData(value);
                    continue;
            }
        }
        // Even empty input returns a new instance, never null.
        if (value == null) { value = new Mist.Common.PlayerAsset(); ProtoReader.NoteObject(value, source); }
        return value;
    }
}
