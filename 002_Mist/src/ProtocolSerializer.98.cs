public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one duel player-info reply field by field until the reader reports header 0, meaning
    /// the message has ended. When a caller passes an existing obj, fields present on the wire
    /// overwrite its values and absent fields keep their old values. When obj is null, the object
    /// is created the first time it is needed.
    /// </summary>
    private static Mist.Common.S2C_Challenge_Duel_Load_Player_Info Read(Mist.Common.S2C_Challenge_Duel_Load_Player_Info obj, ProtoBuf.ProtoReader source)
    {
        // This starts at the enum's zero value and is only used when field 1 arrives. If the
        // message has no field 1, res is never assigned here and keeps whatever the object already
        // held.
        Mist.Common.NetResult result = default(Mist.Common.NetResult);
        // ReadFieldHeader returns 0 at the end of the message, so the loop has no other exit
        // except an exception. Fields may arrive in any order and may repeat.
        for (int field = source.ReadFieldHeader(); field > 0; field = source.ReadFieldHeader())
        {
            // This is shared by every branch as scratch for the int32 just read. It holds no state
            // from one loop pass to the next.
            int num;
            if (field == 1)
            {
                // The object is created lazily, on the first field, so that a caller-supplied
                // instance is filled in place rather than replaced. Every branch below repeats
                // this guard because any field may come first.
                if (obj == null)
                {
                    Mist.Common.S2C_Challenge_Duel_Load_Player_Info created = new Mist.Common.S2C_Challenge_Duel_Load_Player_Info();
                    // The new instance is registered with the reader before any of its fields are
                    // set. This lets references inside the same stream resolve to this object.
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                // A varint read as int32. A negative number sent by a standard protobuf writer
                // takes 10 bytes on the wire, because it is sign-extended to 64 bits.
                num = source.ReadInt32();
                // The mapping from wire number to NetResult member is spelled out case by case
                // rather than cast. The wire meaning therefore depends on this table, not on how
                // the enum is declared. Both sides must use the same numbering, for example 1 for
                // NR_OK and 184 for NR_COMMUNITY_NOT_COMMUNITY.
                switch (num)
                {
                    case 1:
                        result = Mist.Common.NetResult.NR_OK;
                        break;
                    case 2:
                        result = Mist.Common.NetResult.NR_BAD_FUNCTION;
                        break;
                    case 3:
                        result = Mist.Common.NetResult.NR_BAD_MSG;
                        break;
                    case 4:
                        result = Mist.Common.NetResult.NR_NAME_REGISTERED;
                        break;
                    case 5:
                        result = Mist.Common.NetResult.NR_GET_INFO_ERROR;
                        break;
                    case 6:
                        result = Mist.Common.NetResult.NR_SERVER_ERROR;
                        break;
                    case 7:
                        result = Mist.Common.NetResult.NR_CREAT_ROLE_NAME_FORBID;
                        break;
                    case 9:
                        result = Mist.Common.NetResult.NR_IN_GAME;
                        break;
                    case 10:
                        result = Mist.Common.NetResult.NR_NOT_IN_GAME;
                        break;
                    case 11:
                        result = Mist.Common.NetResult.NR_NOT_IN_CHALLENGE;
                        break;
                    case 12:
                        result = Mist.Common.NetResult.NR_IN_CHALLENGE;
                        break;
                    case 13:
                        result = Mist.Common.NetResult.NR_NEED_MONEY;
                        break;
                    case 14:
                        result = Mist.Common.NetResult.NR_NEED_GOLD;
                        break;
                    case 15:
                        result = Mist.Common.NetResult.NR_IN_CHALLENGE_FIGHT;
                        break;
                    case 16:
                        result = Mist.Common.NetResult.NR_SKILL_MAX_LEVEL;
                        break;
                    case 17:
                        result = Mist.Common.NetResult.NR_MERCEANRY_FULL;
                        break;
                    case 18:
                        result = Mist.Common.NetResult.NR_NEED_PRE_SKILL;
                        break;
                    case 19:
                        result = Mist.Common.NetResult.NR_CANNT_CAP_MONEY;
                        break;
                    case 20:
                        result = Mist.Common.NetResult.NR_CANNT_CAP_GOLD;
                        break;
                    case 21:
                        result = Mist.Common.NetResult.NR_PROP_ENOUGH;
                        break;
                    case 22:
                        result = Mist.Common.NetResult.NR_REGISTER_TOO_MORE_PER_MAC;
                        break;
                    case 23:
                        result = Mist.Common.NetResult.NR_ROLE_NAME_INVALID;
                        break;
                    case 24:
                        result = Mist.Common.NetResult.NR_ARENA_OTHERS_GIVEUP;
                        break;
                    case 25:
                        result = Mist.Common.NetResult.NR_ARENA_BATTLEING;
                        break;
                    case 26:
                        result = Mist.Common.NetResult.NR_ARENA_NOTIN_BATTLE;
                        break;
                    case 27:
                        result = Mist.Common.NetResult.NR_ARENA_DO_BATTLE_FIRST;
                        break;
                    case 28:
                        result = Mist.Common.NetResult.NR_ARENA_REFUSE;
                        break;
                    case 29:
                        result = Mist.Common.NetResult.NR_RANK_NOT_COMPLETE;
                        break;
                    case 30:
                        result = Mist.Common.NetResult.NR_GM_FORBID_USER;
                        break;
                    case 31:
                        result = Mist.Common.NetResult.NR_HAS_LOGIN_OTHER_PLACE;
                        break;
                    case 32:
                        result = Mist.Common.NetResult.NR_GIVEUP_MOVE_OPERATION;
                        break;
                    case 33:
                        result = Mist.Common.NetResult.NR_ACCOUNT_ALREADY_USED;
                        break;
                    case 34:
                        result = Mist.Common.NetResult.NR_ACCOUNT_NAME_ILLEGAL;
                        break;
                    case 35:
                        result = Mist.Common.NetResult.NR_ACCOUNT_PASSWORD_ILLEGAL;
                        break;
                    case 36:
                        result = Mist.Common.NetResult.NR_PASSWORD_ERROR;
                        break;
                    case 37:
                        result = Mist.Common.NetResult.NR_FITST_PWD_EMPTY;
                        break;
                    case 38:
                        result = Mist.Common.NetResult.NR_FIRST_PWD_ERROR;
                        break;
                    case 39:
                        result = Mist.Common.NetResult.NR_SECOND_PWD_ERROR;
                        break;
                    case 40:
                        result = Mist.Common.NetResult.NR_ENTER_PWD_EMPTY;
                        break;
                    case 41:
                        result = Mist.Common.NetResult.NR_OLD_UPGRADE_COUPON_INVALID;
                        break;
                    case 42:
                        result = Mist.Common.NetResult.NR_PAY_COUPON_INVALID;
                        break;
                    case 43:
                        result = Mist.Common.NetResult.NR_CHARACTER_COUPON_INVALID;
                        break;
                    case 44:
                        result = Mist.Common.NetResult.NR_PACKET_FLOOD;
                        break;
                    case 45:
                        result = Mist.Common.NetResult.NR_SKILLTREEPOINT_NOT_ENOUGH;
                        break;
                    case 46:
                        result = Mist.Common.NetResult.NR_NEED_SP_POINT;
                        break;
                    case 47:
                        result = Mist.Common.NetResult.NR_INVALID_POWER_UP;
                        break;
                    case 48:
                        result = Mist.Common.NetResult.NR_NEED_PRESKILLTREE_LEVEL;
                        break;
                    case 49:
                        result = Mist.Common.NetResult.NR_NEED_PRESKILL_LEVEL;
                        break;
                    case 50:
                        result = Mist.Common.NetResult.NR_NEED_CONVERTPOINT;
                        break;
                    case 51:
                        result = Mist.Common.NetResult.NR_LEVEL_LIMIT;
                        break;
                    case 52:
                        result = Mist.Common.NetResult.NR_ACTION_POINT_LIMIT;
                        break;
                    case 53:
                        result = Mist.Common.NetResult.NR_RESET_GOLD_LIMIT;
                        break;
                    case 54:
                        result = Mist.Common.NetResult.NR_EXP_HIGH;
                        break;
                    case 55:
                        result = Mist.Common.NetResult.NR_EXP_ENOUGH;
                        break;
                    case 56:
                        result = Mist.Common.NetResult.NR_UPGRADE_BY_ITEM;
                        break;
                    case 57:
                        result = Mist.Common.NetResult.NR_EPTT_NOT_GRAY_LENGTH;
                        break;
                    case 58:
                        result = Mist.Common.NetResult.NR_EPTT_CANNT_PROP;
                        break;
                    case 59:
                        result = Mist.Common.NetResult.NR_EPTT_MINUS_MUST_GRAY;
                        break;
                    case 60:
                        result = Mist.Common.NetResult.NR_EPTT_PROP_ENOUGH;
                        break;
                    case 61:
                        result = Mist.Common.NetResult.NR_EPTT_PROP_KEY_CONFLICT;
                        break;
                    case 62:
                        result = Mist.Common.NetResult.NR_EPTT_SKILL_KEY_CONFLICT;
                        break;
                    case 63:
                        result = Mist.Common.NetResult.NR_EPTT_BAD_ROLE;
                        break;
                    case 64:
                        result = Mist.Common.NetResult.NR_ALREADY_JOINED_SCENE;
                        break;
                    case 65:
                        result = Mist.Common.NetResult.NR_PET_LIMIT;
                        break;
                    case 66:
                        result = Mist.Common.NetResult.NR_NEED_PET_PASSIVE_SKILL;
                        break;
                    case 67:
                        result = Mist.Common.NetResult.NR_CANNT_UPGRADE_EPTT;
                        break;
                    case 68:
                        result = Mist.Common.NetResult.NR_SCENE_NOT_FOUND;
                        break;
                    case 69:
                        result = Mist.Common.NetResult.NR_HAS_GOT_OTHER_LAND_DEUPLICATE;
                        break;
                    case 70:
                        result = Mist.Common.NetResult.NR_EPTT_INVALID_COMPLETE;
                        break;
                    case 71:
                        result = Mist.Common.NetResult.NR_FRIEND_DEGREE_NOT_ENOUGH;
                        break;
                    case 72:
                        result = Mist.Common.NetResult.NR_PHYATT_NOT_ENOUGH;
                        break;
                    case 73:
                        result = Mist.Common.NetResult.NR_MAGATT_NOT_ENOUGH;
                        break;
                    case 74:
                        result = Mist.Common.NetResult.NR_PHYMAGDEF_NOT_ENOUGH;
                        break;
                    case 75:
                        result = Mist.Common.NetResult.NR_HPPOINT_NOT_ENOUGH;
                        break;
                    case 76:
                        result = Mist.Common.NetResult.NR_MAPARRY_NOT_ENOUGH;
                        break;
                    case 77:
                        result = Mist.Common.NetResult.NR_PYARRY_NOT_ENOUGH;
                        break;
                    case 78:
                        result = Mist.Common.NetResult.NR_ILLEGAL_CHARACTER;
                        break;
                    case 79:
                        result = Mist.Common.NetResult.NR_UNDER_PROTECT;
                        break;
                    case 80:
                        result = Mist.Common.NetResult.NR_EQPT_WILL_REBOUND;
                        break;
                    case 81:
                        result = Mist.Common.NetResult.NR_PET_NOT_IN_STATE;
                        break;
                    case 82:
                        result = Mist.Common.NetResult.NR_PET_NOT_ALIVE;
                        break;
                    case 83:
                        result = Mist.Common.NetResult.NR_EPTT_NOT_BLUE_LENGTH;
                        break;
                    case 84:
                        result = Mist.Common.NetResult.NR_BLUE_WRONG_ITEM;
                        break;
                    case 85:
                        result = Mist.Common.NetResult.NR_ITEM_NOT_ENOUGH;
                        break;
                    case 86:
                        result = Mist.Common.NetResult.NR_AUCTION_NEED_INFO;
                        break;
                    case 87:
                        result = Mist.Common.NetResult.NR_AUCTION_NEED_TIP;
                        break;
                    case 88:
                        result = Mist.Common.NetResult.NR_AUCTION_WRONG_PRICE;
                        break;
                    case 89:
                        result = Mist.Common.NetResult.NR_AUCTION_SOLD_OUT;
                        break;
                    case 90:
                        result = Mist.Common.NetResult.NR_AUCTION_NEED_USER;
                        break;
                    case 91:
                        result = Mist.Common.NetResult.NR_AUCTION_PUT_OFF;
                        break;
                    case 92:
                        result = Mist.Common.NetResult.NR_AUCTION_ITEM_LACK;
                        break;
                    case 93:
                        result = Mist.Common.NetResult.NR_PET_HAS_BORN;
                        break;
                    case 94:
                        result = Mist.Common.NetResult.NR_NEED_CHECK_CODE;
                        break;
                    case 95:
                        result = Mist.Common.NetResult.NR_LAND_MASTER_LIMIT;
                        break;
                    case 96:
                        result = Mist.Common.NetResult.NR_RECEIVED;
                        break;
                    case 97:
                        result = Mist.Common.NetResult.NR_OPEN_DATA_NOT_READY;
                        break;
                    case 98:
                        result = Mist.Common.NetResult.NR_CANNOT_BE_TRACED;
                        break;
                    case 99:
                        result = Mist.Common.NetResult.NR_PUBLIC_RELATION_TEAM_OVER;
                        break;
                    case 100:
                        result = Mist.Common.NetResult.NR_PUBLIC_RELATION_TEAM_FORBID;
                        break;
                    case 101:
                        result = Mist.Common.NetResult.NR_PUBLIC_RELATION_TEAM_THE_SAME;
                        break;
                    case 102:
                        result = Mist.Common.NetResult.NR_PUBLIC_RELATION_TEAM_NOOP;
                        break;
                    case 103:
                        result = Mist.Common.NetResult.NR_PUBLIC_RELATION_TEAM_CLOSE;
                        break;
                    case 104:
                        result = Mist.Common.NetResult.NR_PUBLIC_RELATION_TARGET_TEAM_CLOSE;
                        break;
                    case 105:
                        result = Mist.Common.NetResult.NR_PUBLIC_TEAM_RELATION_MAX;
                        break;
                    case 106:
                        result = Mist.Common.NetResult.NR_OVER_BATTLE_FORMATION_STEPS;
                        break;
                    case 107:
                        result = Mist.Common.NetResult.NR_USING_BATTLE_FORMATION;
                        break;
                    case 108:
                        result = Mist.Common.NetResult.NR_UNLOCK_BATTLE_FORMATION;
                        break;
                    case 109:
                        result = Mist.Common.NetResult.NR_ALREADY_BATTLE_FORMATION;
                        break;
                    case 110:
                        result = Mist.Common.NetResult.NR_BATTLE_FORMATION_MAX_STEP;
                        break;
                    case 111:
                        result = Mist.Common.NetResult.NR_LUOSHU_OVER_LEVEL;
                        break;
                    case 112:
                        result = Mist.Common.NetResult.NR_BATTLEFORMATION_LIMIT;
                        break;
                    case 113:
                        result = Mist.Common.NetResult.NR_MAX_BATTLE_FORMATION_COUNT;
                        break;
                    case 114:
                        result = Mist.Common.NetResult.NR_PVPBATTLE_FAIL_EXCEED_MAXTIMES;
                        break;
                    case 115:
                        result = Mist.Common.NetResult.NR_PVPBATTLE_LOW_REPUTATION;
                        break;
                    case 116:
                        result = Mist.Common.NetResult.NR_HAS_REPUTATION_LIMIT;
                        break;
                    case 117:
                        result = Mist.Common.NetResult.NR_INVITE_TOO_WIDE;
                        break;
                    case 118:
                        result = Mist.Common.NetResult.NR_INVITE_WRONG_MODEL;
                        break;
                    case 119:
                        result = Mist.Common.NetResult.NR_INVITE_INVALID;
                        break;
                    case 120:
                        result = Mist.Common.NetResult.NR_INVITE_MEMBER_LIMIT;
                        break;
                    case 121:
                        result = Mist.Common.NetResult.NR_ALREADY_BLACK_LIST;
                        break;
                    case 122:
                        result = Mist.Common.NetResult.NR_OVER_MAX_BLACK_LIST;
                        break;
                    case 123:
                        result = Mist.Common.NetResult.NR_INVITE_FOLLOW_DISABLE;
                        break;
                    case 124:
                        result = Mist.Common.NetResult.NR_WIN_POINT_OVER_PENALTY_LOOT_PLAYER;
                        break;
                    case 125:
                        result = Mist.Common.NetResult.NR_WIN_POINT_OVER_PENALTY_BEATEN_PLAYER;
                        break;
                    case 126:
                        result = Mist.Common.NetResult.NR_OVER_DAILY_BEATEN_PLAYER;
                        break;
                    case 127:
                        result = Mist.Common.NetResult.NR_COMMUNITY_RATIO_OVERNUM;
                        break;
                    case 128:
                        result = Mist.Common.NetResult.NR_COMMUNITY_RATIO_COOLING;
                        break;
                    case 129:
                        result = Mist.Common.NetResult.NR_COMMUNITY_SENDMAIL_NONE;
                        break;
                    case 130:
                        result = Mist.Common.NetResult.NR_COMMUNITY_SENDMAIL_FAIL;
                        break;
                    case 131:
                        result = Mist.Common.NetResult.NR_COMMUNITY_SENDMAIL_DENY;
                        break;
                    case 132:
                        result = Mist.Common.NetResult.NR_COMMUNITY_ADD_FRIEND_OK;
                        break;
                    case 133:
                        result = Mist.Common.NetResult.NR_COMMUNITY_INVITE_OK;
                        break;
                    case 134:
                        result = Mist.Common.NetResult.NR_COMMUNITY_KICK_OK;
                        break;
                    case 135:
                        result = Mist.Common.NetResult.NR_COMMUNITY_LEAVE_OK;
                        break;
                    case 136:
                        result = Mist.Common.NetResult.NR_COMMUNITY_DENY_INVITE;
                        break;
                    case 137:
                        result = Mist.Common.NetResult.NR_COMMUNITY_CREATE_OK;
                        break;
                    case 138:
                        result = Mist.Common.NetResult.NR_COMMUNITY_SKILL_ON;
                        break;
                    case 139:
                        result = Mist.Common.NetResult.NR_COMMUNITY_SKILL_OFF;
                        break;
                    case 140:
                        result = Mist.Common.NetResult.NR_COMMUNITY_BEHOST;
                        break;
                    case 141:
                        result = Mist.Common.NetResult.NR_COMMUNITY_ALREADY_FRIEND;
                        break;
                    case 142:
                        result = Mist.Common.NetResult.NR_COMMUNITY_INVITING;
                        break;
                    case 143:
                        result = Mist.Common.NetResult.NR_COMMUNITY_TEAMDROP_ON;
                        break;
                    case 144:
                        result = Mist.Common.NetResult.NR_COMMUNITY_TEAMDROP_OFF;
                        break;
                    case 145:
                        result = Mist.Common.NetResult.NR_COMMUNITY_BLACKED_OTHER_INVITING;
                        break;
                    case 146:
                        result = Mist.Common.NetResult.NR_COMMUNITY_BLACKED_INVITEING;
                        break;
                    case 147:
                        result = Mist.Common.NetResult.NR_COMMUNITY_INVITED_FULL;
                        break;
                    case 148:
                        result = Mist.Common.NetResult.NR_COMMUNITY_BLACK;
                        break;
                    case 149:
                        result = Mist.Common.NetResult.NR_COMMUNITY_SKILLUP_SUCC;
                        break;
                    case 150:
                        result = Mist.Common.NetResult.NR_COMMUNITY_FRIENDLY_FULL;
                        break;
                    case 151:
                        result = Mist.Common.NetResult.NR_COMMUNITY_DEMISSION_NORMAL_MENBER;
                        break;
                    case 152:
                        result = Mist.Common.NetResult.NR_COMMUNITY_INTIMACY_0;
                        break;
                    case 153:
                        result = Mist.Common.NetResult.NR_CHALLENGE_NOT_CROSS_VERSION;
                        break;
                    case 154:
                        result = Mist.Common.NetResult.NR_COMMUNITY_NOT_MEMBER;
                        break;
                    case 155:
                        result = Mist.Common.NetResult.NR_COMMUNITY_QUIT_CREATETIME;
                        break;
                    case 156:
                        result = Mist.Common.NetResult.NR_QUESTION_SPARE;
                        break;
                    case 157:
                        result = Mist.Common.NetResult.NR_COMMUNITY_FLAG_SETTING;
                        break;
                    case 158:
                        result = Mist.Common.NetResult.NR_COMMUNITY_FRIEND_UP_DEMISSION;
                        break;
                    case 159:
                        result = Mist.Common.NetResult.NR_COMMUNITY_LEVEL_UP;
                        break;
                    case 160:
                        result = Mist.Common.NetResult.NR_COMMUNITY_ALREADY_TUTOR;
                        break;
                    case 161:
                        result = Mist.Common.NetResult.NR_COMMUNITY_DISABLE_ADD_FRIEND;
                        break;
                    case 162:
                        result = Mist.Common.NetResult.NR_COMMUNITY_KICK_ONE_DAY;
                        break;
                    case 163:
                        result = Mist.Common.NetResult.NR_COMMUNITY_APPLY;
                        break;
                    case 164:
                        result = Mist.Common.NetResult.NR_COMMUNITY_DENY_APPLY;
                        break;
                    case 165:
                        result = Mist.Common.NetResult.NR_COMMUNITY_OPPOSITE_MAX;
                        break;
                    case 166:
                        result = Mist.Common.NetResult.NR_COMMUNITY_NOT_OPPOSITE;
                        break;
                    case 167:
                        result = Mist.Common.NetResult.NR_COMMUNITY_NOT_FLOWER;
                        break;
                    case 168:
                        result = Mist.Common.NetResult.NR_COMMUNITY_HAS_OPPOSITE;
                        break;
                    case 169:
                        result = Mist.Common.NetResult.NR_COMMUNITY_MAX_LEVEL;
                        break;
                    case 170:
                        result = Mist.Common.NetResult.NR_COMMUNITY_FLOWER_MAX_LIMIT;
                        break;
                    case 171:
                        result = Mist.Common.NetResult.NR_COMMUNITY_FLOWER_MAX_LIMIT_RIDE;
                        break;
                    case 172:
                        result = Mist.Common.NetResult.NR_COMMUNITY_CHAT_CNT;
                        break;
                    case 173:
                        result = Mist.Common.NetResult.NR_COMMUNITY_BEBUSY;
                        break;
                    case 174:
                        result = Mist.Common.NetResult.NR_COMMUNITY_INVITE_FRIENDLY_OK;
                        break;
                    case 175:
                        result = Mist.Common.NetResult.NR_COMMUNITY_NEED_INVITE_REQUEST_FIRST;
                        break;
                    case 176:
                        result = Mist.Common.NetResult.NR_COMMUNITY_SET_BEST_NUM_LIMIT;
                        break;
                    case 177:
                        result = Mist.Common.NetResult.NR_COMMUNITY_MASTER_DISMISS;
                        break;
                    case 178:
                        result = Mist.Common.NetResult.NR_COMMUNITY_NOT_INVITED_AND_REQ;
                        break;
                    case 179:
                        result = Mist.Common.NetResult.NR_COMMUNITY_MASTER_CAN_NOT_LEAVE;
                        break;
                    case 180:
                        result = Mist.Common.NetResult.NR_COMMUNITY_APPLY_OK;
                        break;
                    case 181:
                        result = Mist.Common.NetResult.NR_COMMUNITY_REQUEST_FRIENDLY_OK;
                        break;
                    case 182:
                        result = Mist.Common.NetResult.NR_COMMUNITY_FRIENDS_TOP;
                        break;
                    case 183:
                        result = Mist.Common.NetResult.NR_COMMUNITY_REQUESTED_AND_INVITE;
                        break;
                    case 184:
                        result = Mist.Common.NetResult.NR_COMMUNITY_NOT_COMMUNITY;
                        break;
                    default:
                        // Wire values with no case land here and raise an error rather than being
                        // kept as a raw number. That includes 0 and 8, which no case above
                        // accepts, so a reply carrying either fails to read. A new NetResult
                        // member also needs its own case, or it will fail here too.
                        source.ThrowEnumException(typeof(Mist.Common.NetResult), num);
                        break;
                }
                // A repeated field 1 overwrites res, so the last occurrence wins. A rejected value
                // never gets this far, so res is left unchanged in that case.
                obj.res = result;
            }
            else
            {
                // Fields 2 to 7 are plain int32 varints copied directly into the object with no
                // range check. Negative values are accepted as they come. If a field repeats, the
                // later value replaces the earlier one.
                if (field == 2)
                {
                    if (obj == null)
                    {
                        Mist.Common.S2C_Challenge_Duel_Load_Player_Info created = new Mist.Common.S2C_Challenge_Duel_Load_Player_Info();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    // rank is taken as sent. Zero or a negative number is not treated as missing,
                    // because an absent field simply leaves the old value in place.
                    num = source.ReadInt32();
                    // The last occurrence of field 2 wins if the message repeats it.
                    obj.rank = num;
                    continue;
                }
                if (field == 3)
                {
                    if (obj == null)
                    {
                        Mist.Common.S2C_Challenge_Duel_Load_Player_Info created = new Mist.Common.S2C_Challenge_Duel_Load_Player_Info();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    num = source.ReadInt32();
                    // win_count and defeat_count are read independently. Nothing here ties them to
                    // score or to each other.
                    obj.win_count = num;
                    continue;
                }
                if (field == 4)
                {
                    if (obj == null)
                    {
                        Mist.Common.S2C_Challenge_Duel_Load_Player_Info created = new Mist.Common.S2C_Challenge_Duel_Load_Player_Info();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    num = source.ReadInt32();
                    obj.defeat_count = num;
                    continue;
                }
                if (field == 5)
                {
                    if (obj == null)
                    {
                        Mist.Common.S2C_Challenge_Duel_Load_Player_Info created = new Mist.Common.S2C_Challenge_Duel_Load_Player_Info();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    num = source.ReadInt32();
                    obj.score = num;
                    continue;
                }
                if (field == 6)
                {
                    if (obj == null)
                    {
                        Mist.Common.S2C_Challenge_Duel_Load_Player_Info created = new Mist.Common.S2C_Challenge_Duel_Load_Player_Info();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    num = source.ReadInt32();
                    // successive_win is stored as sent, with no check that it stays at or below
                    // win_count.
                    obj.successive_win = num;
                    continue;
                }
                if (field == 7)
                {
                    if (obj == null)
                    {
                        Mist.Common.S2C_Challenge_Duel_Load_Player_Info created = new Mist.Common.S2C_Challenge_Duel_Load_Player_Info();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                    }
                    num = source.ReadInt32();
                    // reward_value is stored without any check against score, rank or
                    // successive_win. Whatever the server sent is what the object holds.
                    obj.reward_value = num;
                    continue;
                }
                // Any field number other than 1 to 7 is kept as extension data on the object
                // instead of being dropped. A Write for this type can then send it back out
                // unchanged. AppendExtensionData takes an IExtensible, so the message type has to
                // keep implementing that interface.
                if (obj == null)
                {
                    Mist.Common.S2C_Challenge_Duel_Load_Player_Info created = new Mist.Common.S2C_Challenge_Duel_Load_Player_Info();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                source.AppendExtensionData(obj);
            }
        }
        // An empty message, where the first header is already 0, still yields a fresh instance
        // with default field values. Callers therefore never get null back from this method.
        if (obj == null)
        {
            Mist.Common.S2C_Challenge_Duel_Load_Player_Info created = new Mist.Common.S2C_Challenge_Duel_Load_Player_Info();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
    /// <summary>
    /// Writes the start-fight request. Field 1 goes out first, followed by any extension data the
    /// object carries.
    /// </summary>
    private static void Write(Mist.Common.C2S_Challenge_Duel_Start_Fight obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass would carry members that this writer does
        // not know, so it is rejected instead of being written partially.
        if (((object)obj).GetType() != typeof(Mist.Common.C2S_Challenge_Duel_Start_Fight))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_Challenge_Duel_Start_Fight), ((object)obj).GetType());
        }
        // stage_key_id is always written, even when it is 0, so the receiver always sees field 1.
        int num = obj.stage_key_id;
        // The header for field 1 with wire type varint encodes as (1 << 3) | 0 = 8. A stage_key_id
        // of 5 therefore goes out as the two bytes 8, 5, and 300 goes out as 8, 172, 2.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, dest);
        // A negative stage_key_id is sign-extended and takes 10 bytes after the header. Zero takes
        // a single byte.
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // Unknown fields captured by an earlier Read are appended after field 1. This keeps them
        // on the wire when the object is passed along again.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the start-fight request. Merge rules match the reply above: only field 1 is applied,
    /// and anything else is kept as extension data.
    /// </summary>
    private static Mist.Common.C2S_Challenge_Duel_Start_Fight Read(Mist.Common.C2S_Challenge_Duel_Start_Fight obj, ProtoBuf.ProtoReader source)
    {
        for (int field = source.ReadFieldHeader(); field > 0; field = source.ReadFieldHeader())
        {
            if (field == 1)
            {
                if (obj == null)
                {
                    Mist.Common.C2S_Challenge_Duel_Start_Fight created = new Mist.Common.C2S_Challenge_Duel_Start_Fight();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    obj = created;
                }
                // stage_key_id is taken as sent, with no range check. If field 1 repeats, the last
                // value wins.
                int num = source.ReadInt32();
                obj.stage_key_id = num;
                continue;
            }
            // Field numbers other than 1 are stored on the object rather than discarded. They are
            // written out again by Write for this type.
            if (obj == null)
            {
                Mist.Common.C2S_Challenge_Duel_Start_Fight created = new Mist.Common.C2S_Challenge_Duel_Start_Fight();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                obj = created;
            }
            source.AppendExtensionData(obj);
        }
        // A message with no fields still produces a new instance, so stage_key_id is left at its
        // default.
        if (obj == null)
        {
            Mist.Common.C2S_Challenge_Duel_Start_Fight created = new Mist.Common.C2S_Challenge_Duel_Start_Fight();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            obj = created;
        }
        return obj;
    }
}
