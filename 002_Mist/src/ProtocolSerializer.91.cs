public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a shop purchase reply. Field 1 is the result code and 2 the shop item id. Fields 3
    /// to 5 are nested PlayerAsset values, and 6 and 7 are repeated ItemInfoArgs lists. A non-null
    /// instance is filled in place rather than replaced.
    /// </summary>
    private static global::Mist.Common.S2C_BuyContentsShopItem Read(global::Mist.Common.S2C_BuyContentsShopItem instance, global::ProtoBuf.ProtoReader source)
    {
        // Declared once outside the loop. Each occurrence of field 1 overwrites it before it is
        // stored.
        global::Mist.Common.NetResult value2 = default(global::Mist.Common.NetResult);
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
        // ends the loop. Fields may arrive in any order and may repeat, and for scalar fields the
        // last value wins.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            int num2;
            switch (num)
            {
            case 1:
                // The instance is created lazily on the first field seen. NoteObject registers it
                // with the reader before any value is read into it.
                if (instance == null)
                {
                    global::Mist.Common.S2C_BuyContentsShopItem s2C_BuyContentsShopItem = (instance = new global::Mist.Common.S2C_BuyContentsShopItem());
                    global::ProtoBuf.ProtoReader.NoteObject(s2C_BuyContentsShopItem, source);
                }
                num2 = source.ReadInt32();
                switch (num2)
                {
                // Only the wire values listed as cases, plus 184 checked just below, map to a
                // result. Every other value, including 0, 8 and anything above 184, reaches
                // ThrowEnumException and aborts the whole read. A new result code therefore needs
                // a matching case here, or replies carrying it fail to decode.
                default:
                    if (num2 != 184)
                    {
                        source.ThrowEnumException(typeof(global::Mist.Common.NetResult), num2);
                        break;
                    }
                    // 184 maps to ACCOUNT_DELETE_FAIL. It is tested inside the default branch
                    // rather than as its own case, with the same effect as a case label.
                    value2 = global::Mist.Common.NetResult.ACCOUNT_DELETE_FAIL;
                    break;
                case 1:
                    value2 = global::Mist.Common.NetResult.SUCCESS;
                    break;
                case 2:
                    value2 = global::Mist.Common.NetResult.CANNOT_BUY;
                    break;
                case 3:
                    value2 = global::Mist.Common.NetResult.ALREADY_BOUGHT;
                    break;
                case 4:
                    value2 = global::Mist.Common.NetResult.ACCOUNT_NOT_EXIST;
                    break;
                case 5:
                    value2 = global::Mist.Common.NetResult.ACCOUNT_NOT_EMPTY;
                    break;
                case 6:
                    value2 = global::Mist.Common.NetResult.ACCOUNT_STATE_ERROR;
                    break;
                case 7:
                    value2 = global::Mist.Common.NetResult.NOT_ENOUGH_CURRENCY;
                    break;
                case 9:
                    value2 = global::Mist.Common.NetResult.NICKNAME_EXIST;
                    break;
                case 10:
                    value2 = global::Mist.Common.NetResult.NICKNAME_SPACE;
                    break;
                case 11:
                    value2 = global::Mist.Common.NetResult.NICKNAME_LENGTH_OVER;
                    break;
                case 12:
                    value2 = global::Mist.Common.NetResult.NICKNAME_LENGTH_LESS;
                    break;
                case 13:
                    value2 = global::Mist.Common.NetResult.NICKNAME_CHAR_ALLOW;
                    break;
                case 14:
                    value2 = global::Mist.Common.NetResult.NICKNAME_FOUL_WORD;
                    break;
                case 15:
                    value2 = global::Mist.Common.NetResult.NICKNAME_INVALID_FORM;
                    break;
                case 16:
                    value2 = global::Mist.Common.NetResult.INSERT_NEW_ACCOUNT_CONFLICT;
                    break;
                case 17:
                    value2 = global::Mist.Common.NetResult.ERASE_ACCOUNT_FAILED;
                    break;
                case 18:
                    value2 = global::Mist.Common.NetResult.CREATE_BASE_AVATOR_FAILED;
                    break;
                case 19:
                    value2 = global::Mist.Common.NetResult.INSERT_ACCOUNT_MORE_THAN_MAX;
                    break;
                case 20:
                    value2 = global::Mist.Common.NetResult.INSERT_ACCOUNT_UNDEFINE;
                    break;
                case 21:
                    value2 = global::Mist.Common.NetResult.INSERT_ASSET_CONFLICT;
                    break;
                case 22:
                    value2 = global::Mist.Common.NetResult.INSERT_ASSET_UNDEFINE;
                    break;
                case 23:
                    value2 = global::Mist.Common.NetResult.NICKNAME_MAX_UPDATE_FAIL;
                    break;
                case 24:
                    value2 = global::Mist.Common.NetResult.CHANGE_NICKNAME_FAIL;
                    break;
                case 25:
                    value2 = global::Mist.Common.NetResult.STORE_DB_PROCEDURE_FAIL;
                    break;
                case 26:
                    value2 = global::Mist.Common.NetResult.STORE_AUTH_HTTP_FAIL;
                    break;
                case 27:
                    value2 = global::Mist.Common.NetResult.STORE_DB_INVALID_RESULT;
                    break;
                case 28:
                    value2 = global::Mist.Common.NetResult.ACCOUNT_ERASE;
                    break;
                case 29:
                    value2 = global::Mist.Common.NetResult.AVATOR_ERASE;
                    break;
                case 30:
                    value2 = global::Mist.Common.NetResult.ASSET_ERASE;
                    break;
                case 31:
                    value2 = global::Mist.Common.NetResult.ITEM_ERASE;
                    break;
                case 32:
                    value2 = global::Mist.Common.NetResult.CHALLENGE_ERASE;
                    break;
                case 33:
                    value2 = global::Mist.Common.NetResult.QUEST_ERASE;
                    break;
                case 34:
                    value2 = global::Mist.Common.NetResult.CHALLENGE_FAIL;
                    break;
                case 35:
                    value2 = global::Mist.Common.NetResult.QUEST_FAIL;
                    break;
                case 36:
                    value2 = global::Mist.Common.NetResult.RAID_FAIL;
                    break;
                case 37:
                    value2 = global::Mist.Common.NetResult.VICTIM_MOVED;
                    break;
                case 38:
                    value2 = global::Mist.Common.NetResult.CHALLENGE_EXPIRED;
                    break;
                case 39:
                    value2 = global::Mist.Common.NetResult.GOODS_CAN_NOT_BUY;
                    break;
                case 40:
                    value2 = global::Mist.Common.NetResult.GOODS_ALREADY_BOUGHT;
                    break;
                case 41:
                    value2 = global::Mist.Common.NetResult.GOODS_NOT_ENOUGH_CURRENCY;
                    break;
                case 42:
                    value2 = global::Mist.Common.NetResult.JEWEL_CAN_NOT_BUY;
                    break;
                case 43:
                    value2 = global::Mist.Common.NetResult.NOT_ENOUGH_JEWEL;
                    break;
                case 44:
                    value2 = global::Mist.Common.NetResult.UNION_MAX_MEMBER_INVITE;
                    break;
                case 45:
                    value2 = global::Mist.Common.NetResult.WORDS_ARE_NULL;
                    break;
                case 46:
                    value2 = global::Mist.Common.NetResult.WORDS_ARE_NOT_SAME;
                    break;
                case 47:
                    value2 = global::Mist.Common.NetResult.NOT_CONTAIN_ENGLISH;
                    break;
                case 48:
                    value2 = global::Mist.Common.NetResult.NOT_CONTAIN_DIGIT;
                    break;
                case 49:
                    value2 = global::Mist.Common.NetResult.NOT_CONTAIN_DIGIT_AND_ENGLISH;
                    break;
                case 50:
                    value2 = global::Mist.Common.NetResult.SPACE_ARE_PASSWORD_ERROR;
                    break;
                case 51:
                    value2 = global::Mist.Common.NetResult.PASSWORD_ARE_NULL;
                    break;
                case 52:
                    value2 = global::Mist.Common.NetResult.PASSWORD_TOO_LONG;
                    break;
                case 53:
                    value2 = global::Mist.Common.NetResult.PASSWORD_TOO_SHORT;
                    break;
                case 54:
                    value2 = global::Mist.Common.NetResult.INVALID_EMAIL_ADDR;
                    break;
                case 55:
                    value2 = global::Mist.Common.NetResult.EXIST_EMAIL_ADDR;
                    break;
                case 56:
                    value2 = global::Mist.Common.NetResult.INVALID_EMAIL_PASSWORD_LEN;
                    break;
                case 57:
                    value2 = global::Mist.Common.NetResult.EMAIL_PASSWORD_ERROR;
                    break;
                case 58:
                    value2 = global::Mist.Common.NetResult.EMAIL_EXIST_ACCOUNT;
                    break;
                case 59:
                    value2 = global::Mist.Common.NetResult.INVAILD_STORE_TYPE;
                    break;
                case 60:
                    value2 = global::Mist.Common.NetResult.INVALID_PACKAGE_NAME;
                    break;
                case 61:
                    value2 = global::Mist.Common.NetResult.STORE_SERVICE_ERROR;
                    break;
                case 62:
                    value2 = global::Mist.Common.NetResult.SEND_PROTOCOL_FAIL_LOGIN_SOCKET;
                    break;
                case 63:
                    value2 = global::Mist.Common.NetResult.SEND_PROTOCOL_FAIL_GAME_SOCKET;
                    break;
                case 64:
                    value2 = global::Mist.Common.NetResult.SEND_PROTOCOL_FAIL_FRIEND_SOCKET;
                    break;
                case 65:
                    value2 = global::Mist.Common.NetResult.SEND_PROTOCOL_FAIL_RAID_SOCKET;
                    break;
                case 66:
                    value2 = global::Mist.Common.NetResult.SEND_PROTOCOL_FAIL_CHALLENGE_SOCKET;
                    break;
                case 67:
                    value2 = global::Mist.Common.NetResult.SEND_PROTOCOL_FAIL_AUTH_SOCKET;
                    break;
                case 68:
                    value2 = global::Mist.Common.NetResult.SEND_PROTOCOL_FAIL_SETTING_SOCKET;
                    break;
                case 69:
                    value2 = global::Mist.Common.NetResult.SEND_PROTOCOL_FAIL_STORE_SOCKET;
                    break;
                case 70:
                    value2 = global::Mist.Common.NetResult.NOT_CONNECTED_LOGIN_SOCKET;
                    break;
                case 71:
                    value2 = global::Mist.Common.NetResult.NOT_CONNECTED_GAME_SOCKET;
                    break;
                case 72:
                    value2 = global::Mist.Common.NetResult.NOT_CONNECTED_FRIEND_SOCKET;
                    break;
                case 73:
                    value2 = global::Mist.Common.NetResult.NOT_CONNECTED_RAID_SOCKET;
                    break;
                case 74:
                    value2 = global::Mist.Common.NetResult.NOT_CONNECTED_CHALLENGE_SOCKET;
                    break;
                case 75:
                    value2 = global::Mist.Common.NetResult.NOT_CONNECTED_AUTH_SOCKET;
                    break;
                case 76:
                    value2 = global::Mist.Common.NetResult.NOT_CONNECTED_SETTING_SOCKET;
                    break;
                case 77:
                    value2 = global::Mist.Common.NetResult.NOT_CONNECTED_STORE_SOCKET;
                    break;
                case 78:
                    value2 = global::Mist.Common.NetResult.INVALID_UUID;
                    break;
                case 79:
                    value2 = global::Mist.Common.NetResult.VERSION_MISMATCH;
                    break;
                case 80:
                    value2 = global::Mist.Common.NetResult.NICKNAME_CHO_SUNG_NOT_ALLOW;
                    break;
                case 81:
                    value2 = global::Mist.Common.NetResult.DATA_BASE_ERROR;
                    break;
                case 82:
                    value2 = global::Mist.Common.NetResult.INVALID_TOKEN;
                    break;
                case 83:
                    value2 = global::Mist.Common.NetResult.CONNECT_STATE_ERROR;
                    break;
                case 84:
                    value2 = global::Mist.Common.NetResult.CAN_NOT_MATCH_LEADER_LIMIT_DIFF;
                    break;
                case 85:
                    value2 = global::Mist.Common.NetResult.CAN_NOT_MATCH_RAND_LIMIT_DIFF;
                    break;
                case 86:
                    value2 = global::Mist.Common.NetResult.CAN_NOT_MATCH_MEMBER_LIMIT_DIFF;
                    break;
                case 87:
                    value2 = global::Mist.Common.NetResult.CAN_NOT_MATCH_LOW_LEVEL;
                    break;
                case 88:
                    value2 = global::Mist.Common.NetResult.CAN_NOT_MATCH_WAIT_TIME;
                    break;
                case 89:
                    value2 = global::Mist.Common.NetResult.RESERVED_89;
                    break;
                case 90:
                    value2 = global::Mist.Common.NetResult.RESERVED_90;
                    break;
                case 91:
                    value2 = global::Mist.Common.NetResult.RESERVED_91;
                    break;
                case 92:
                    value2 = global::Mist.Common.NetResult.RESERVED_92;
                    break;
                case 93:
                    value2 = global::Mist.Common.NetResult.RESERVED_93;
                    break;
                case 94:
                    value2 = global::Mist.Common.NetResult.RESERVED_94;
                    break;
                case 95:
                    value2 = global::Mist.Common.NetResult.RESERVED_95;
                    break;
                case 96:
                    value2 = global::Mist.Common.NetResult.RESERVED_96;
                    break;
                case 97:
                    value2 = global::Mist.Common.NetResult.USER_GM_MAIL_SEND_FAIL;
                    break;
                case 98:
                    value2 = global::Mist.Common.NetResult.ADD_RAID_FAIL;
                    break;
                case 99:
                    value2 = global::Mist.Common.NetResult.ADD_RAID_SQUAD_FAIL;
                    break;
                case 100:
                    value2 = global::Mist.Common.NetResult.ADD_CHALLENGE_FAIL;
                    break;
                case 101:
                    value2 = global::Mist.Common.NetResult.ADD_CHALLENGE_REWARD_FAIL;
                    break;
                case 102:
                    value2 = global::Mist.Common.NetResult.ADD_CHALLENGE_MONSTER_SQUAD_FAIL;
                    break;
                case 103:
                    value2 = global::Mist.Common.NetResult.ALEADY_EXIST_FRIEND_BLOCK;
                    break;
                case 104:
                    value2 = global::Mist.Common.NetResult.ALREADY_EXIST_FRIEND_CANCEL;
                    break;
                case 105:
                    value2 = global::Mist.Common.NetResult.MAX_FRIEND_REQUEST_NOW;
                    break;
                case 106:
                    value2 = global::Mist.Common.NetResult.ALREADY_EXIST_FRIEND;
                    break;
                case 107:
                    value2 = global::Mist.Common.NetResult.ALREADY_EXIST_REQUEST;
                    break;
                case 108:
                    value2 = global::Mist.Common.NetResult.NOT_EXIST_REQUEST;
                    break;
                case 109:
                    value2 = global::Mist.Common.NetResult.DELETE_FRIEND_FAIL;
                    break;
                case 110:
                    value2 = global::Mist.Common.NetResult.ALREADY_NONE_FRIEND;
                    break;
                case 111:
                    value2 = global::Mist.Common.NetResult.FRIEND_REQUEST_SELF;
                    break;
                case 112:
                    value2 = global::Mist.Common.NetResult.CROSS_SERVER_FRIEND_REQUEST;
                    break;
                case 113:
                    value2 = global::Mist.Common.NetResult.MAX_FRIEND_NOW;
                    break;
                case 114:
                    value2 = global::Mist.Common.NetResult.OPPONENT_MAX_FRIEND_NOW;
                    break;
                case 115:
                    value2 = global::Mist.Common.NetResult.MAX_FRIEND_REQUEST;
                    break;
                case 116:
                    value2 = global::Mist.Common.NetResult.OPPONENT_MAX_FREIND_REQUEST;
                    break;
                case 117:
                    value2 = global::Mist.Common.NetResult.ALREADY_MAX_FREIND_POINT;
                    break;
                case 118:
                    value2 = global::Mist.Common.NetResult.GET_RECEIVED_FREIND_POINT_FAIL;
                    break;
                case 119:
                    value2 = global::Mist.Common.NetResult.ALREADY_GET_RECEIVED_FREIND_POINT;
                    break;
                case 120:
                    value2 = global::Mist.Common.NetResult.INVITE_POINT_NOT_ENOUGH;
                    break;
                case 121:
                    value2 = global::Mist.Common.NetResult.OPPONENT_INVITE_POINT_NOT_ENOUGH;
                    break;
                case 122:
                    value2 = global::Mist.Common.NetResult.GIVE_ALREADY_MAX_FREIND_POINT;
                    break;
                case 123:
                    value2 = global::Mist.Common.NetResult.OPPONENT_GET_ALREADY_MAX_FREIND_POINT;
                    break;
                case 124:
                    value2 = global::Mist.Common.NetResult.NOT_EXIST_FIREND_REQUEST;
                    break;
                case 125:
                    value2 = global::Mist.Common.NetResult.ALREADY_FIRST_PVE_TODAY;
                    break;
                case 126:
                    value2 = global::Mist.Common.NetResult.ALREADY_FIRST_QUEST_TODAY;
                    break;
                case 127:
                    value2 = global::Mist.Common.NetResult.ALREADY_FIRST_RAID_TODAY;
                    break;
                case 128:
                    value2 = global::Mist.Common.NetResult.ALREADY_FIRST_CHALLENGE_TODAY;
                    break;
                case 129:
                    value2 = global::Mist.Common.NetResult.ALREADY_FIRST_FRIEDN_REQUEST_TODAY;
                    break;
                case 130:
                    value2 = global::Mist.Common.NetResult.TIME_YIELD_CALCULATION_MIN;
                    break;
                case 131:
                    value2 = global::Mist.Common.NetResult.GACHA_NONE_TABLE;
                    break;
                case 132:
                    value2 = global::Mist.Common.NetResult.GACHA_PROB_SUM_ERROR;
                    break;
                case 133:
                    value2 = global::Mist.Common.NetResult.GACHA_NONE_CONDITION_TABLE;
                    break;
                case 134:
                    value2 = global::Mist.Common.NetResult.GACHA_DUPLICATE;
                    break;
                case 135:
                    value2 = global::Mist.Common.NetResult.GACHA_NONE_LIST;
                    break;
                case 136:
                    value2 = global::Mist.Common.NetResult.GACHA_NONE_ROULETTE;
                    break;
                case 137:
                    value2 = global::Mist.Common.NetResult.EMAIL_ALREADY_USE;
                    break;
                case 138:
                    value2 = global::Mist.Common.NetResult.KAKAO_ALREADY_USE;
                    break;
                case 139:
                    value2 = global::Mist.Common.NetResult.FACEBOOK_ALREADY_USE;
                    break;
                case 140:
                    value2 = global::Mist.Common.NetResult.TWITTER_ALREADY_USE;
                    break;
                case 141:
                    value2 = global::Mist.Common.NetResult.MISSION_NOT_ENOUGH_CATALYST;
                    break;
                case 142:
                    value2 = global::Mist.Common.NetResult.MAX_MISSION_PROGRESSING;
                    break;
                case 143:
                    value2 = global::Mist.Common.NetResult.CAN_NOT_VIP_COMPLETE;
                    break;
                case 144:
                    value2 = global::Mist.Common.NetResult.CAN_NOT_ACCEPT;
                    break;
                case 145:
                    value2 = global::Mist.Common.NetResult.CAN_NOT_ACCOMPLISHMENT;
                    break;
                case 146:
                    value2 = global::Mist.Common.NetResult.MAX_ACCEPTABLE_MISSION;
                    break;
                case 147:
                    value2 = global::Mist.Common.NetResult.MAX_ACCEPTABLE_DIRECTION_COUNT;
                    break;
                case 148:
                    value2 = global::Mist.Common.NetResult.PURCHASED_AND_NOT_BILLING_PRODUCT;
                    break;
                case 149:
                    value2 = global::Mist.Common.NetResult.INVALID_BUNDLE;
                    break;
                case 150:
                    value2 = global::Mist.Common.NetResult.NICKNAME_PUNCTUATION_NOT_ALLOW;
                    break;
                case 151:
                    value2 = global::Mist.Common.NetResult.NICKNAME_NOT_API_RESULT;
                    break;
                case 152:
                    value2 = global::Mist.Common.NetResult.STORE_INAPP_SUCCESS_RESTORE;
                    break;
                case 153:
                    value2 = global::Mist.Common.NetResult.STORE_INAPP_SERVER_VALIDATION_FAIL;
                    break;
                case 154:
                    value2 = global::Mist.Common.NetResult.STORE_INAPP_DB_PROCEDURE_FAIL;
                    break;
                case 155:
                    value2 = global::Mist.Common.NetResult.STORE_INAPP_REQUEST_FAIL;
                    break;
                case 156:
                    value2 = global::Mist.Common.NetResult.STORE_INAPP_RESTORE_SUCCESS_NOT_ENOUGH_MIN;
                    break;
                case 157:
                    value2 = global::Mist.Common.NetResult.VERSION_MISMATCH_AND_NOT_AOS_STORE;
                    break;
                case 158:
                    value2 = global::Mist.Common.NetResult.SOCIAL_ACCOUNT_AND_DB_ACCOUNT_NOT_MATCH;
                    break;
                case 159:
                    value2 = global::Mist.Common.NetResult.RESERVED_159;
                    break;
                case 160:
                    value2 = global::Mist.Common.NetResult.RESERVED_160;
                    break;
                case 161:
                    value2 = global::Mist.Common.NetResult.RESERVED_161;
                    break;
                case 162:
                    value2 = global::Mist.Common.NetResult.RESERVED_162;
                    break;
                case 163:
                    value2 = global::Mist.Common.NetResult.RESERVED_163;
                    break;
                case 164:
                    value2 = global::Mist.Common.NetResult.RESERVED_164;
                    break;
                case 165:
                    value2 = global::Mist.Common.NetResult.RESERVED_165;
                    break;
                case 166:
                    value2 = global::Mist.Common.NetResult.RESERVED_166;
                    break;
                case 167:
                    value2 = global::Mist.Common.NetResult.RESERVED_167;
                    break;
                case 168:
                    value2 = global::Mist.Common.NetResult.RESERVED_168;
                    break;
                case 169:
                    value2 = global::Mist.Common.NetResult.RESERVED_169;
                    break;
                case 170:
                    value2 = global::Mist.Common.NetResult.MAX_INVITE_POINT;
                    break;
                case 171:
                    value2 = global::Mist.Common.NetResult.NOT_ENOUGH_ACTION_POINT;
                    break;
                case 172:
                    value2 = global::Mist.Common.NetResult.NOT_ENOUGH_CONTENTS_KEY;
                    break;
                case 173:
                    value2 = global::Mist.Common.NetResult.NOT_ENOUGH_FP;
                    break;
                case 174:
                    value2 = global::Mist.Common.NetResult.WORDS_PUNCTUATION_NOT_ALLOW;
                    break;
                case 175:
                    value2 = global::Mist.Common.NetResult.INVALID_NICKNAME;
                    break;
                case 176:
                    value2 = global::Mist.Common.NetResult.INAPP_NOT_PROCESSING;
                    break;
                case 177:
                    value2 = global::Mist.Common.NetResult.ALREADY_RECEIVED_AND_REWARD;
                    break;
                case 178:
                    value2 = global::Mist.Common.NetResult.NOT_EXIST_AND_NOT_RECEIVE;
                    break;
                case 179:
                    value2 = global::Mist.Common.NetResult.GO_VICTORY_FAIL;
                    break;
                case 180:
                    value2 = global::Mist.Common.NetResult.MISSION_ALREADY_COMPLETED;
                    break;
                case 181:
                    value2 = global::Mist.Common.NetResult.MISSION_ALREADY_REWARDED;
                    break;
                case 182:
                    value2 = global::Mist.Common.NetResult.MISSION_TIMEOUT_FAILED;
                    break;
                case 183:
                    value2 = global::Mist.Common.NetResult.ACCOUNT_DELETE;
                    break;
                }
                // res changes only when field 1 is present. Otherwise it keeps the value the
                // instance already held.
                instance.res = value2;
                break;
            case 2:
                if (instance == null)
                {
                    global::Mist.Common.S2C_BuyContentsShopItem s2C_BuyContentsShopItem2 = (instance = new global::Mist.Common.S2C_BuyContentsShopItem());
                    global::ProtoBuf.ProtoReader.NoteObject(s2C_BuyContentsShopItem2, source);
                }
                // shop_item_id is read as a signed varint, so the writer must use the same Int32
                // encoding.
                num2 = source.ReadInt32();
                instance.shop_item_id = num2;
                break;
            case 3:
            {
                if (instance == null)
                {
                    global::Mist.Common.S2C_BuyContentsShopItem s2C_BuyContentsShopItem3 = (instance = new global::Mist.Common.S2C_BuyContentsShopItem());
                    global::ProtoBuf.ProtoReader.NoteObject(s2C_BuyContentsShopItem3, source);
                }
                // The read goes into the existing PlayerAsset, so a repeated field 3 is merged
                // into the earlier value instead of replacing it. The result is stored only when
                // it is non-null.
                global::Mist.Common.PlayerAsset pay_currency = instance.pay_currency;
                // StartSubItem limits the reader to this field's length prefix, so the nested Read
                // stops at its end. EndSubItem must follow before the outer loop resumes, or the
                // next header would be read from the wrong position.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::Mist.Common.PlayerAsset playerAsset = Read(pay_currency, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                if (playerAsset != null)
                {
                    instance.pay_currency = playerAsset;
                }
                break;
            }
            case 4:
            {
                if (instance == null)
                {
                    global::Mist.Common.S2C_BuyContentsShopItem s2C_BuyContentsShopItem4 = (instance = new global::Mist.Common.S2C_BuyContentsShopItem());
                    global::ProtoBuf.ProtoReader.NoteObject(s2C_BuyContentsShopItem4, source);
                }
                global::Mist.Common.PlayerAsset add_currency = instance.add_currency;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::Mist.Common.PlayerAsset playerAsset = Read(add_currency, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                if (playerAsset != null)
                {
                    instance.add_currency = playerAsset;
                }
                break;
            }
            case 5:
            {
                if (instance == null)
                {
                    global::Mist.Common.S2C_BuyContentsShopItem s2C_BuyContentsShopItem5 = (instance = new global::Mist.Common.S2C_BuyContentsShopItem());
                    global::ProtoBuf.ProtoReader.NoteObject(s2C_BuyContentsShopItem5, source);
                }
                global::Mist.Common.PlayerAsset add_battery = instance.add_battery;
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                global::Mist.Common.PlayerAsset playerAsset = Read(add_battery, source);
                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                if (playerAsset != null)
                {
                    instance.add_battery = playerAsset;
                }
                break;
            }
            case 6:
            {
                if (instance == null)
                {
                    global::Mist.Common.S2C_BuyContentsShopItem s2C_BuyContentsShopItem6 = (instance = new global::Mist.Common.S2C_BuyContentsShopItem());
                    global::ProtoBuf.ProtoReader.NoteObject(s2C_BuyContentsShopItem6, source);
                }
                // When the message already holds a list, elements are appended to it. A later,
                // non-adjacent run of field 6 therefore adds to the earlier one instead of
                // replacing it.
                global::System.Collections.Generic.List<global::Mist.Common.ItemInfoArgs> update_item = instance.update_item;
                if (update_item == null)
                {
                    update_item = new global::System.Collections.Generic.List<global::Mist.Common.ItemInfoArgs>();
                }
                // num2 now holds the field number that every element of this run must keep
                // matching.
                num2 = source.FieldNumber;
                // The do-while reads one element. TryReadFieldHeader then takes the next header
                // only if it has the same field number, so a run of consecutive elements is read
                // in one pass. Any other header is left for the outer loop. Each element is read
                // with a null instance, so it is always a fresh ItemInfoArgs and is never merged
                // into an existing entry.
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Mist.Common.ItemInfoArgs item = Read((global::Mist.Common.ItemInfoArgs)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    update_item.Add(item);
                }
                while (source.TryReadFieldHeader(num2));
                break;
            }
            case 7:
            {
                if (instance == null)
                {
                    global::Mist.Common.S2C_BuyContentsShopItem s2C_BuyContentsShopItem7 = (instance = new global::Mist.Common.S2C_BuyContentsShopItem());
                    global::ProtoBuf.ProtoReader.NoteObject(s2C_BuyContentsShopItem7, source);
                }
                // Same handling as field 6, applied to field 7.
                global::System.Collections.Generic.List<global::Mist.Common.ItemInfoArgs> create_item = instance.create_item;
                if (create_item == null)
                {
                    create_item = new global::System.Collections.Generic.List<global::Mist.Common.ItemInfoArgs>();
                }
                num2 = source.FieldNumber;
                do
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    global::Mist.Common.ItemInfoArgs item = Read((global::Mist.Common.ItemInfoArgs)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    create_item.Add(item);
                }
                while (source.TryReadFieldHeader(num2));
                break;
            }
            default:
            {
                if (instance == null)
                {
                    global::Mist.Common.S2C_BuyContentsShopItem s2C_BuyContentsShopItem = (instance = new global::Mist.Common.S2C_BuyContentsShopItem());
                    global::ProtoBuf.ProtoReader.NoteObject(s2C_BuyContentsShopItem, source);
                }
                // Unknown field numbers are stored as extension data on the instance so that Write
                // can append them again. This lets fields this side does not know survive a read
                // and rewrite.
                source.AppendExtensionData(instance);
                break;
            }
            }
        }
        // A message with no fields at all still yields a new, empty instance, so this method never
        // returns null.
        if (instance == null)
        {
            global::Mist.Common.S2C_BuyContentsShopItem s2C_BuyContentsShopItem8 = (instance = new global::Mist.Common.S2C_BuyContentsShopItem());
            global::ProtoBuf.ProtoReader.NoteObject(s2C_BuyContentsShopItem8, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes one ranking entry. Field numbers and wire types must stay in step with the Read that
    /// follows. Fields 1, 2, 3 and 5 are written even when zero, so every entry carries them on the
    /// wire.
    /// </summary>
    private static void Write(global::Mist.Common.Challenge_Load_Rank_Info instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass is rejected rather than written with just
        // the base fields.
        if (instance.GetType() != typeof(global::Mist.Common.Challenge_Load_Rank_Info))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.Challenge_Load_Rank_Info), instance.GetType());
        }
        long target_id = instance.target_id;
        // The header byte is (1 << 3) | 0 = 0x08. A negative id is sign-extended to 64 bits and
        // takes the full ten varint bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(target_id, dest);
        uint target_shard_id = instance.target_shard_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(target_shard_id, dest);
        uint target_rank = instance.target_rank;
        // A rank of 300 encodes as 0x18, 0xAC, 0x02. The first byte is the header, and the next
        // two are 300 split into seven-bit groups, low group first with the continuation bit set.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteUInt32(target_rank, dest);
        string target_name = instance.target_name;
        // A null name is left out entirely, and the reader then keeps whatever target_name already
        // held. An empty string is still written, as header 0x22 followed by length 0.
        if (target_name != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(target_name, dest);
        }
        double target_score = instance.target_score;
        // Fixed64 always takes eight bytes after the header 0x29, which is (5 << 3) | 1, whatever
        // the score. ReadDouble on the other side expects exactly this wire type.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed64, dest);
        global::ProtoBuf.ProtoWriter.WriteDouble(target_score, dest);
        // Extension data kept from an earlier read is written last, after the known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes one ranking entry using the same field numbers as the Write above. Missing fields
    /// keep the values already on instance, or the defaults of a newly created one.
    /// </summary>
    private static global::Mist.Common.Challenge_Load_Rank_Info Read(global::Mist.Common.Challenge_Load_Rank_Info instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
            {
                if (instance == null)
                {
                    global::Mist.Common.Challenge_Load_Rank_Info challenge_Load_Rank_Info = (instance = new global::Mist.Common.Challenge_Load_Rank_Info());
                    global::ProtoBuf.ProtoReader.NoteObject(challenge_Load_Rank_Info, source);
                }
                // Read as a signed 64-bit varint to match WriteInt64, so negative ids survive the
                // round trip.
                long num2 = source.ReadInt64();
                instance.target_id = num2;
                break;
            }
            case 2:
            {
                if (instance == null)
                {
                    global::Mist.Common.Challenge_Load_Rank_Info challenge_Load_Rank_Info2 = (instance = new global::Mist.Common.Challenge_Load_Rank_Info());
                    global::ProtoBuf.ProtoReader.NoteObject(challenge_Load_Rank_Info2, source);
                }
                // Read as unsigned to match WriteUInt32. A value written as a signed negative
                // would not come back unchanged.
                uint num3 = source.ReadUInt32();
                instance.target_shard_id = num3;
                break;
            }
            case 3:
            {
                if (instance == null)
                {
                    global::Mist.Common.Challenge_Load_Rank_Info challenge_Load_Rank_Info3 = (instance = new global::Mist.Common.Challenge_Load_Rank_Info());
                    global::ProtoBuf.ProtoReader.NoteObject(challenge_Load_Rank_Info3, source);
                }
                uint num3 = source.ReadUInt32();
                instance.target_rank = num3;
                break;
            }
            case 4:
            {
                if (instance == null)
                {
                    global::Mist.Common.Challenge_Load_Rank_Info challenge_Load_Rank_Info4 = (instance = new global::Mist.Common.Challenge_Load_Rank_Info());
                    global::ProtoBuf.ProtoReader.NoteObject(challenge_Load_Rank_Info4, source);
                }
                string text = source.ReadString();
                // Only a non-null string replaces the current name.
                if (text != null)
                {
                    instance.target_name = text;
                }
                break;
            }
            case 5:
            {
                if (instance == null)
                {
                    global::Mist.Common.Challenge_Load_Rank_Info challenge_Load_Rank_Info5 = (instance = new global::Mist.Common.Challenge_Load_Rank_Info());
                    global::ProtoBuf.ProtoReader.NoteObject(challenge_Load_Rank_Info5, source);
                }
                double num4 = source.ReadDouble();
                instance.target_score = num4;
                break;
            }
            default:
            {
                if (instance == null)
                {
                    global::Mist.Common.Challenge_Load_Rank_Info challenge_Load_Rank_Info6 = (instance = new global::Mist.Common.Challenge_Load_Rank_Info());
                    global::ProtoBuf.ProtoReader.NoteObject(challenge_Load_Rank_Info6, source);
                }
                // As with the purchase reply, unknown fields are kept so that Write can emit them
                // again.
                source.AppendExtensionData(instance);
                break;
            }
            }
        }
        // Input with no fields still returns a fresh entry, never null.
        if (instance == null)
        {
            global::Mist.Common.Challenge_Load_Rank_Info challenge_Load_Rank_Info7 = (instance = new global::Mist.Common.Challenge_Load_Rank_Info());
            global::ProtoBuf.ProtoReader.NoteObject(challenge_Load_Rank_Info7, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes the client's request for a ranking page. Both fields are always written, even when
    /// zero, followed by any extension data.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_Challenge_Load_Rank instance, global::ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::Mist.Common.C2S_Challenge_Load_Rank))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_Challenge_Load_Rank), instance.GetType());
        }
        int challenge_mode_type = instance.challenge_mode_type;
        // WriteInt32 sign-extends negative values, so a negative mode type or list index takes ten
        // varint bytes instead of one or two.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(challenge_mode_type, dest);
        int list_idx = instance.list_idx;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(list_idx, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
