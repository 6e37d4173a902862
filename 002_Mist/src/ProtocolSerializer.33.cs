public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads an unequip-item reply from the reader and returns it. Field 1 is the result code and
    /// field 2 is the item serial; any other field number is kept as extension data. An existing
    /// instance passed in is filled in place, and a null one is created on the first field read.
    /// </summary>
    private static global::Mist.Common.S2C_UnEquipItem Read(global::Mist.Common.S2C_UnEquipItem value, global::ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop, so if field 1 occurs more than once, the last occurrence
        // decides the value stored.
        global::Mist.Common.NetResult result = default;
        int num;
        // ReadFieldHeader returns 0 at the end of the message or group, which ends the loop.
        // Fields may arrive in any order.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The instance is only created once a field is actually seen. NoteObject
                        // registers it with the reader before its fields are filled in. The same
                        // pattern repeats in every branch and after the loop.
                        if (value == null)
                        {
                            value = new global::Mist.Common.S2C_UnEquipItem();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // The result code travels as a plain varint of the wire number, not as the
                        // enum's own value.
                        var num3 = source.ReadInt32();
                        // Each wire number is tied to a NetResult member by name. Changing the
                        // numeric values inside NetResult therefore does not change how incoming
                        // numbers decode; only editing these cases does. For example, wire 1 gives
                        // SERVER_BUSY and wire 2 gives SUCCESS.
                        switch (num3)
                        {
                            case 1:
                                {
                                    // Wire 1.
                                    result = global::Mist.Common.NetResult.SERVER_BUSY;
                                    break;
                                }
                            case 2:
                                {
                                    // Wire 2. Note that wire 0 has no case and falls to the
                                    // default branch.
                                    result = global::Mist.Common.NetResult.SUCCESS;
                                    break;
                                }
                            case 3:
                                {
                                    result = global::Mist.Common.NetResult.NAME_EXIST;
                                    break;
                                }
                            case 4:
                                {
                                    result = global::Mist.Common.NetResult.NAME_EMPTY;
                                    break;
                                }
                            case 5:
                                {
                                    result = global::Mist.Common.NetResult.NAME_ILLEGAL;
                                    break;
                                }
                            case 6:
                                {
                                    result = global::Mist.Common.NetResult.NAME_WORD_EXIST;
                                    break;
                                }
                            case 7:
                                {
                                    result = global::Mist.Common.NetResult.NAME_AND_PASSWORD_CANT_SAME;
                                    break;
                                }
                            case 9:
                                {
                                    // Wire 9. Wire 8 has no case here, so a reply carrying 8
                                    // reaches the default branch and throws.
                                    result = global::Mist.Common.NetResult.PASSWORD_NOT_SAME;
                                    break;
                                }
                            case 10:
                                {
                                    result = global::Mist.Common.NetResult.REGISTER_FAILED;
                                    break;
                                }
                            case 11:
                                {
                                    result = global::Mist.Common.NetResult.LOGIN_FAILED;
                                    break;
                                }
                            case 12:
                                {
                                    result = global::Mist.Common.NetResult.USERNAME_OR_PASSWORD_ERROR;
                                    break;
                                }
                            case 13:
                                {
                                    result = global::Mist.Common.NetResult.NICKNAME_UNREG;
                                    break;
                                }
                            case 14:
                                {
                                    result = global::Mist.Common.NetResult.NICKNAME_EMPTY;
                                    break;
                                }
                            case 15:
                                {
                                    result = global::Mist.Common.NetResult.NICKNAME_REPEAT;
                                    break;
                                }
                            case 16:
                                {
                                    result = global::Mist.Common.NetResult.NICKNAME_LENGTH_ERROR;
                                    break;
                                }
                            case 17:
                                {
                                    result = global::Mist.Common.NetResult.NICKNAME_ILLEGAL;
                                    break;
                                }
                            case 18:
                                {
                                    result = global::Mist.Common.NetResult.HAVE_SAME_GOODS;
                                    break;
                                }
                            case 19:
                                {
                                    result = global::Mist.Common.NetResult.GOODS_NUM_OVERTOP;
                                    break;
                                }
                            case 20:
                                {
                                    result = global::Mist.Common.NetResult.HP_NOT_ENOUGH;
                                    break;
                                }
                            case 21:
                                {
                                    result = global::Mist.Common.NetResult.MP_NOT_ENOUGH;
                                    break;
                                }
                            case 22:
                                {
                                    result = global::Mist.Common.NetResult.SP_NOT_ENOUGH;
                                    break;
                                }
                            case 23:
                                {
                                    result = global::Mist.Common.NetResult.GOOD_SELL_FAILED;
                                    break;
                                }
                            case 24:
                                {
                                    result = global::Mist.Common.NetResult.BAG_LACK;
                                    break;
                                }
                            case 25:
                                {
                                    result = global::Mist.Common.NetResult.MONEY1_LACK;
                                    break;
                                }
                            case 26:
                                {
                                    result = global::Mist.Common.NetResult.MONEY2_LACK;
                                    break;
                                }
                            case 27:
                                {
                                    result = global::Mist.Common.NetResult.GOODS_USE_FAILED;
                                    break;
                                }
                            case 28:
                                {
                                    result = global::Mist.Common.NetResult.GOODS_ADD_FAILED;
                                    break;
                                }
                            case 29:
                                {
                                    result = global::Mist.Common.NetResult.NAME_NOT_EXIST;
                                    break;
                                }
                            case 30:
                                {
                                    result = global::Mist.Common.NetResult.GOODS_PARA_ISSUE;
                                    break;
                                }
                            case 31:
                                {
                                    result = global::Mist.Common.NetResult.HPMP_ADJUST_ISSUE;
                                    break;
                                }
                            case 32:
                                {
                                    result = global::Mist.Common.NetResult.GOODS_GRID_LACK;
                                    break;
                                }
                            case 33:
                                {
                                    result = global::Mist.Common.NetResult.MONSTER_CNT_TOP;
                                    break;
                                }
                            case 34:
                                {
                                    result = global::Mist.Common.NetResult.COORD_NOT_CORRECT;
                                    break;
                                }
                            case 35:
                                {
                                    result = global::Mist.Common.NetResult.WORLD_JUMP_FAILED;
                                    break;
                                }
                            case 36:
                                {
                                    result = global::Mist.Common.NetResult.WORLD_ENTER_FAILED;
                                    break;
                                }
                            case 37:
                                {
                                    result = global::Mist.Common.NetResult.WORLD_EXIT_FAILED;
                                    break;
                                }
                            case 38:
                                {
                                    result = global::Mist.Common.NetResult.SEAL_ENTER_FAILED;
                                    break;
                                }
                            case 39:
                                {
                                    result = global::Mist.Common.NetResult.SEAL_EXIT_FAILED;
                                    break;
                                }
                            case 40:
                                {
                                    result = global::Mist.Common.NetResult.NO_NEED_TO_UWEAR_RIGHT;
                                    break;
                                }
                            case 41:
                                {
                                    result = global::Mist.Common.NetResult.NO_NEED_TO_UWEAR_LEFT;
                                    break;
                                }
                            case 42:
                                {
                                    result = global::Mist.Common.NetResult.NO_NEED_TO_UWEAR_HEAD;
                                    break;
                                }
                            case 43:
                                {
                                    result = global::Mist.Common.NetResult.NO_NEED_TO_UWEAR_NECK;
                                    break;
                                }
                            case 44:
                                {
                                    result = global::Mist.Common.NetResult.NO_NEED_TO_UWEAR_CLOTH;
                                    break;
                                }
                            case 45:
                                {
                                    result = global::Mist.Common.NetResult.NO_NEED_TO_UWEAR_SHOULDER;
                                    break;
                                }
                            case 46:
                                {
                                    result = global::Mist.Common.NetResult.NO_NEED_TO_UWEAR_GLOVE;
                                    break;
                                }
                            case 47:
                                {
                                    result = global::Mist.Common.NetResult.NO_NEED_TO_UWEAR_RING;
                                    break;
                                }
                            case 48:
                                {
                                    result = global::Mist.Common.NetResult.NO_NEED_TO_UWEAR_BOOT;
                                    break;
                                }
                            case 49:
                                {
                                    result = global::Mist.Common.NetResult.NO_NEED_TO_UWEAR_BELT;
                                    break;
                                }
                            case 50:
                                {
                                    result = global::Mist.Common.NetResult.CONTAINER_LACK;
                                    break;
                                }
                            case 51:
                                {
                                    result = global::Mist.Common.NetResult.THE_NICKNAME_IS_ALREADY_EXIST;
                                    break;
                                }
                            case 52:
                                {
                                    result = global::Mist.Common.NetResult.EVERY_ONE_CAN_HAS_ONLY_ONE_ONLINE;
                                    break;
                                }
                            case 53:
                                {
                                    result = global::Mist.Common.NetResult.STORE_HAS_NONEXISTENT_GOOD_INFO;
                                    break;
                                }
                            case 54:
                                {
                                    result = global::Mist.Common.NetResult.NO_CONFIRM_PEOPLE_EQUIP;
                                    break;
                                }
                            case 55:
                                {
                                    result = global::Mist.Common.NetResult.NO_AVAIABLE_SKILL_POINT;
                                    break;
                                }
                            case 56:
                                {
                                    result = global::Mist.Common.NetResult.NOT_IN_GAME_IN_SERVER;
                                    break;
                                }
                            case 57:
                                {
                                    result = global::Mist.Common.NetResult.SKILL_TYPE_INVALID;
                                    break;
                                }
                            case 58:
                                {
                                    result = global::Mist.Common.NetResult.NO_SKILL_DATA;
                                    break;
                                }
                            case 59:
                                {
                                    result = global::Mist.Common.NetResult.SKILL_LIMIT_LVL;
                                    break;
                                }
                            case 60:
                                {
                                    result = global::Mist.Common.NetResult.NO_GUIDER_ID;
                                    break;
                                }
                            case 61:
                                {
                                    result = global::Mist.Common.NetResult.NO_FIND_ID;
                                    break;
                                }
                            case 62:
                                {
                                    result = global::Mist.Common.NetResult.NEED_FRIEND_ID;
                                    break;
                                }
                            case 63:
                                {
                                    result = global::Mist.Common.NetResult.NEED_GUIDER_ID;
                                    break;
                                }
                            case 64:
                                {
                                    result = global::Mist.Common.NetResult.NEED_GUIDER_ID_2;
                                    break;
                                }
                            case 65:
                                {
                                    result = global::Mist.Common.NetResult.MANUFACTURE_ITEM_ID_NOT_EXIST;
                                    break;
                                }
                            case 66:
                                {
                                    result = global::Mist.Common.NetResult.EQUIP_ID_INVALID;
                                    break;
                                }
                            case 67:
                                {
                                    result = global::Mist.Common.NetResult.CANT_LEARN_SKILL;
                                    break;
                                }
                            case 68:
                                {
                                    result = global::Mist.Common.NetResult.BLACKLIST_LACK;
                                    break;
                                }
                            case 69:
                                {
                                    result = global::Mist.Common.NetResult.DAILY_TASK_LIST_LACK;
                                    break;
                                }
                            case 70:
                                {
                                    result = global::Mist.Common.NetResult.FRIEND_LACK;
                                    break;
                                }
                            case 71:
                                {
                                    result = global::Mist.Common.NetResult.GET_LIST_REWARD_FAILED;
                                    break;
                                }
                            case 72:
                                {
                                    result = global::Mist.Common.NetResult.GET_PAGE_REWARD_FAILED;
                                    break;
                                }
                            case 73:
                                {
                                    result = global::Mist.Common.NetResult.FIREND_NOT_EXIST;
                                    break;
                                }
                            case 74:
                                {
                                    result = global::Mist.Common.NetResult.MAIL_DELETE_FAILED;
                                    break;
                                }
                            case 75:
                                {
                                    result = global::Mist.Common.NetResult.MAIL_GET_FAILED;
                                    break;
                                }
                            case 76:
                                {
                                    result = global::Mist.Common.NetResult.BATTLE_HAS_NOT_RUN;
                                    break;
                                }
                            case 77:
                                {
                                    result = global::Mist.Common.NetResult.ENTER_SEAL_FAILED;
                                    break;
                                }
                            case 78:
                                {
                                    result = global::Mist.Common.NetResult.EXIT_SEAL_FAILED;
                                    break;
                                }
                            case 79:
                                {
                                    result = global::Mist.Common.NetResult.CHANGE_MAP_CHANNEL_FAILED;
                                    break;
                                }
                            case 80:
                                {
                                    result = global::Mist.Common.NetResult.NPC_REQUEST_PLAYER_CHANNEL_FAILED;
                                    break;
                                }
                            case 81:
                                {
                                    result = global::Mist.Common.NetResult.LEVEL_NOT_ENOUGH;
                                    break;
                                }
                            case 82:
                                {
                                    result = global::Mist.Common.NetResult.NPC_REQUEST_SEAL_FAILED;
                                    break;
                                }
                            case 83:
                                {
                                    result = global::Mist.Common.NetResult.AVAIABLE_ATTRIBUTE_PIONTS_LACK;
                                    break;
                                }
                            case 84:
                                {
                                    result = global::Mist.Common.NetResult.RESEARCH_FAILED;
                                    break;
                                }
                            case 85:
                                {
                                    result = global::Mist.Common.NetResult.BALANCE_POINTS_LACK;
                                    break;
                                }
                            case 86:
                                {
                                    result = global::Mist.Common.NetResult.NEED_ITEM_LACK;
                                    break;
                                }
                            case 87:
                                {
                                    result = global::Mist.Common.NetResult.TEAM_IS_FULL;
                                    break;
                                }
                            case 88:
                                {
                                    result = global::Mist.Common.NetResult.CANT_INVITE_SELF_INTO_TEAM;
                                    break;
                                }
                            case 89:
                                {
                                    result = global::Mist.Common.NetResult.INVITE_FAILED;
                                    break;
                                }
                            case 90:
                                {
                                    result = global::Mist.Common.NetResult.REQUEST_JION_TEAM_FAILED;
                                    break;
                                }
                            case 91:
                                {
                                    result = global::Mist.Common.NetResult.TEAM_INVITE_FAILED;
                                    break;
                                }
                            case 92:
                                {
                                    result = global::Mist.Common.NetResult.GROUP_INVITE_FAILED;
                                    break;
                                }
                            case 93:
                                {
                                    result = global::Mist.Common.NetResult.GROUP_APPLY_JOIN_FAILED;
                                    break;
                                }
                            case 94:
                                {
                                    result = global::Mist.Common.NetResult.CANT_FIND_SPECIFIC_NPC;
                                    break;
                                }
                            case 95:
                                {
                                    result = global::Mist.Common.NetResult.NEED_NPC_ID;
                                    break;
                                }
                            case 96:
                                {
                                    result = global::Mist.Common.NetResult.PICK_DROP_FAILED;
                                    break;
                                }
                            case 97:
                                {
                                    result = global::Mist.Common.NetResult.CLIENT_NPC_MSG_ERROR;
                                    break;
                                }
                            case 98:
                                {
                                    result = global::Mist.Common.NetResult.CLIENT_PARA_MSG_ERROR;
                                    break;
                                }
                            case 99:
                                {
                                    result = global::Mist.Common.NetResult.RESET_POINT_COST_FAILED;
                                    break;
                                }
                            case 100:
                                {
                                    result = global::Mist.Common.NetResult.LIST_NOT_EXIST;
                                    break;
                                }
                            case 101:
                                {
                                    result = global::Mist.Common.NetResult.LIST_REWARD_ERROR;
                                    break;
                                }
                            case 102:
                                {
                                    result = global::Mist.Common.NetResult.TEAM_NUMBER_ERROR;
                                    break;
                                }
                            case 103:
                                {
                                    result = global::Mist.Common.NetResult.SELL_LIST_FULL;
                                    break;
                                }
                            case 104:
                                {
                                    result = global::Mist.Common.NetResult.SEAL_LIST_FULL;
                                    break;
                                }
                            case 105:
                                {
                                    result = global::Mist.Common.NetResult.SELL_EXIST;
                                    break;
                                }
                            case 106:
                                {
                                    result = global::Mist.Common.NetResult.GOOD_INFO_ISSUE;
                                    break;
                                }
                            case 107:
                                {
                                    result = global::Mist.Common.NetResult.GOOD_CANT_TRADE;
                                    break;
                                }
                            case 108:
                                {
                                    result = global::Mist.Common.NetResult.GOOD_CANT_SPLIT;
                                    break;
                                }
                            case 109:
                                {
                                    result = global::Mist.Common.NetResult.GETMONEY_ACCOUNT_ERROR;
                                    break;
                                }
                            case 110:
                                {
                                    result = global::Mist.Common.NetResult.GETMONEY_PERSION_ERROR;
                                    break;
                                }
                            case 111:
                                {
                                    result = global::Mist.Common.NetResult.REMOVE_NOW_FAILED;
                                    break;
                                }
                            case 112:
                                {
                                    result = global::Mist.Common.NetResult.TASK_BAG_LACK;
                                    break;
                                }
                            case 113:
                                {
                                    result = global::Mist.Common.NetResult.AUTO_BATTLE_CMD_ERROR;
                                    break;
                                }
                            case 114:
                                {
                                    result = global::Mist.Common.NetResult.PET_BATTLE_MAX;
                                    break;
                                }
                            case 115:
                                {
                                    result = global::Mist.Common.NetResult.NO_FIND_BATTLE;
                                    break;
                                }
                            case 116:
                                {
                                    result = global::Mist.Common.NetResult.BATTLE_ERROR;
                                    break;
                                }
                            case 117:
                                {
                                    result = global::Mist.Common.NetResult.NO_PET;
                                    break;
                                }
                            case 118:
                                {
                                    result = global::Mist.Common.NetResult.PET_STANDBY_MAX;
                                    break;
                                }
                            case 119:
                                {
                                    result = global::Mist.Common.NetResult.PET_NOT_STANDBY;
                                    break;
                                }
                            case 120:
                                {
                                    result = global::Mist.Common.NetResult.PET_ACTIVE;
                                    break;
                                }
                            case 121:
                                {
                                    result = global::Mist.Common.NetResult.PET_NOT_EXIST;
                                    break;
                                }
                            case 122:
                                {
                                    result = global::Mist.Common.NetResult.NOT_MASTER_TEACHER;
                                    break;
                                }
                            case 123:
                                {
                                    result = global::Mist.Common.NetResult.MASTER_TEACHER_ERROR;
                                    break;
                                }
                            case 124:
                                {
                                    result = global::Mist.Common.NetResult.NOT_MASTER;
                                    break;
                                }
                            case 125:
                                {
                                    result = global::Mist.Common.NetResult.NOT_TEACHER;
                                    break;
                                }
                            case 126:
                                {
                                    result = global::Mist.Common.NetResult.NOT_CHANG_MASTER;
                                    break;
                                }
                            case 127:
                                {
                                    result = global::Mist.Common.NetResult.NOT_JOIN_ROLE;
                                    break;
                                }
                            case 128:
                                {
                                    result = global::Mist.Common.NetResult.NOT_JOIN_TECH;
                                    break;
                                }
                            case 129:
                                {
                                    result = global::Mist.Common.NetResult.NOT_RELATION;
                                    break;
                                }
                            case 130:
                                {
                                    result = global::Mist.Common.NetResult.ONLY_ASSIST;
                                    break;
                                }
                            case 131:
                                {
                                    result = global::Mist.Common.NetResult.ASSIST_MAX;
                                    break;
                                }
                            case 132:
                                {
                                    result = global::Mist.Common.NetResult.ASSIST_SAME;
                                    break;
                                }
                            case 133:
                                {
                                    result = global::Mist.Common.NetResult.ADD_ASSIST_FAILED;
                                    break;
                                }
                            case 134:
                                {
                                    result = global::Mist.Common.NetResult.NO_ACTIVATION_ASSIST;
                                    break;
                                }
                            case 135:
                                {
                                    result = global::Mist.Common.NetResult.PET_USED;
                                    break;
                                }
                            case 136:
                                {
                                    result = global::Mist.Common.NetResult.NOT_ENOUGH_ENERGY;
                                    break;
                                }
                            case 137:
                                {
                                    result = global::Mist.Common.NetResult.NOT_ATTRIBUTE_ADD;
                                    break;
                                }
                            case 138:
                                {
                                    result = global::Mist.Common.NetResult.WEATHER_NOT_CHANGE;
                                    break;
                                }
                            case 139:
                                {
                                    result = global::Mist.Common.NetResult.SUIT_NOT_EXIST;
                                    break;
                                }
                            case 140:
                                {
                                    result = global::Mist.Common.NetResult.LEAD_REQUEST_FAILED;
                                    break;
                                }
                            case 141:
                                {
                                    result = global::Mist.Common.NetResult.RESEARCH_REQUEST_FAILED;
                                    break;
                                }
                            case 142:
                                {
                                    result = global::Mist.Common.NetResult.RESEARCH_BUFF_REQUEST_FAILED;
                                    break;
                                }
                            case 143:
                                {
                                    result = global::Mist.Common.NetResult.COOPER_REQUEST_FAILED;
                                    break;
                                }
                            case 144:
                                {
                                    result = global::Mist.Common.NetResult.COOPER_SEAL_REQUEST_FAILED;
                                    break;
                                }
                            case 145:
                                {
                                    result = global::Mist.Common.NetResult.COOPER_EXPLOIT_REQUEST_FAILED;
                                    break;
                                }
                            case 146:
                                {
                                    result = global::Mist.Common.NetResult.DAY_201_201_REQUEST_FAILED;
                                    break;
                                }
                            case 147:
                                {
                                    result = global::Mist.Common.NetResult.DAY_201_202_REQUEST_FAILED;
                                    break;
                                }
                            case 148:
                                {
                                    result = global::Mist.Common.NetResult.DAY_201_203_REQUEST_FAILED;
                                    break;
                                }
                            case 149:
                                {
                                    result = global::Mist.Common.NetResult.DAY_201_204_REQUEST_FAILED;
                                    break;
                                }
                            case 150:
                                {
                                    result = global::Mist.Common.NetResult.DAY_201_205_REQUEST_FAILED;
                                    break;
                                }
                            case 151:
                                {
                                    result = global::Mist.Common.NetResult.DAY_301_101_REQUEST_FAILED;
                                    break;
                                }
                            case 152:
                                {
                                    result = global::Mist.Common.NetResult.DAY_301_102_REQUEST_FAILED;
                                    break;
                                }
                            case 153:
                                {
                                    result = global::Mist.Common.NetResult.DAY_301_103_REQUEST_FAILED;
                                    break;
                                }
                            case 154:
                                {
                                    result = global::Mist.Common.NetResult.DAY_301_104_REQUEST_FAILED;
                                    break;
                                }
                            case 155:
                                {
                                    result = global::Mist.Common.NetResult.DAY_301_105_REQUEST_FAILED;
                                    break;
                                }
                            case 156:
                                {
                                    result = global::Mist.Common.NetResult.REQUEST_COUNT_EXCEED;
                                    break;
                                }
                            case 157:
                                {
                                    result = global::Mist.Common.NetResult.FREIGHT_REQUEST_FAILED;
                                    break;
                                }
                            case 158:
                                {
                                    result = global::Mist.Common.NetResult.FREIGHT_SPEEDUP_REQUEST_FAILED;
                                    break;
                                }
                            case 159:
                                {
                                    result = global::Mist.Common.NetResult.FREIGHT_GET_REQUEST_FAILED;
                                    break;
                                }
                            case 160:
                                {
                                    result = global::Mist.Common.NetResult.NO_LINE_FREIGHT;
                                    break;
                                }
                            case 161:
                                {
                                    result = global::Mist.Common.NetResult.NO_LINE_PIRATES;
                                    break;
                                }
                            case 162:
                                {
                                    result = global::Mist.Common.NetResult.URTCHIN_REQUEST_FAILED;
                                    break;
                                }
                            case 163:
                                {
                                    result = global::Mist.Common.NetResult.WEAPON_CAN_NOT_MOSAIC;
                                    break;
                                }
                            case 164:
                                {
                                    result = global::Mist.Common.NetResult.HOLE_IS_FULL;
                                    break;
                                }
                            case 165:
                                {
                                    result = global::Mist.Common.NetResult.BEAD_ITEM_NOT_EXIST;
                                    break;
                                }
                            case 166:
                                {
                                    result = global::Mist.Common.NetResult.INTENSIFY_CODE_LACK;
                                    break;
                                }
                            case 167:
                                {
                                    result = global::Mist.Common.NetResult.JEWEL_LEVEL_NOT_ENOUGH;
                                    break;
                                }
                            case 168:
                                {
                                    result = global::Mist.Common.NetResult.INTENSIFY_ERROR;
                                    break;
                                }
                            case 169:
                                {
                                    result = global::Mist.Common.NetResult.REQUEST_INVITE_BENEDICTION_LACK;
                                    break;
                                }
                            case 170:
                                {
                                    result = global::Mist.Common.NetResult.BLESS_BINGO_REQUEST_FAILED;
                                    break;
                                }
                            case 171:
                                {
                                    result = global::Mist.Common.NetResult.BIND_TRANSFER_FAILED;
                                    break;
                                }
                            case 172:
                                {
                                    result = global::Mist.Common.NetResult.UNBIND_FAILED;
                                    break;
                                }
                            case 173:
                                {
                                    result = global::Mist.Common.NetResult.CLEAR_ATTRIBUTE_POINTS_FAILED;
                                    break;
                                }
                            case 174:
                                {
                                    result = global::Mist.Common.NetResult.RELIEVE_INTENSIFY_FAILED;
                                    break;
                                }
                            case 175:
                                {
                                    result = global::Mist.Common.NetResult.TRADE_BUSY;
                                    break;
                                }
                            case 176:
                                {
                                    result = global::Mist.Common.NetResult.WORLD_COST_FAILED;
                                    break;
                                }
                            case 177:
                                {
                                    result = global::Mist.Common.NetResult.ACTIVITY_NOT_END;
                                    break;
                                }
                            case 178:
                                {
                                    result = global::Mist.Common.NetResult.MKGEM_NOT_MATCHED;
                                    break;
                                }
                            case 179:
                                {
                                    result = global::Mist.Common.NetResult.MKGEM_FAILED_CHANGE_RECIPE;
                                    break;
                                }
                            case 180:
                                {
                                    result = global::Mist.Common.NetResult.TEAM_CAN_NOT_ADD;
                                    break;
                                }
                            case 181:
                                {
                                    result = global::Mist.Common.NetResult.GROUP_IS_FULL;
                                    break;
                                }
                            case 182:
                                {
                                    result = global::Mist.Common.NetResult.MULTIPLY_REQUEST_IMAGE_RESOURCE_FAILED;
                                    break;
                                }
                            case 183:
                                {
                                    result = global::Mist.Common.NetResult.MULTIPLY_REQUEST_SYNTH_RESOURCE_FAILED;
                                    break;
                                }
                            case 184:
                                {
                                    result = global::Mist.Common.NetResult.MULTIPLY_REQUEST_CANCELSYNTH_RESOURCE_FAILED;
                                    break;
                                }
                            // Any wire number without a case lands here, including 0, 8, negatives
                            // and anything above 184. A new NetResult member can only be read once
                            // a case for its wire number is added above.
                            default:
                                {
                                    // This throws, so the read of the whole message stops. Neither
                                    // res nor any later field is set for that message.
                                    source.ThrowEnumException(typeof(global::Mist.Common.NetResult), num3);
                                    break;
                                }
                        }
                        // Only reached for a listed wire number, because the default branch has
                        // already thrown.
                        value.res = result;
                        break;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new global::Mist.Common.S2C_UnEquipItem();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // The serial is read as a 64-bit integer. A repeated field 2 overwrites
                        // the earlier value rather than adding to it.
                        var num3 = source.ReadInt64();
                        value.ItemSerail = num3;
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new global::Mist.Common.S2C_UnEquipItem();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // Unrecognised fields are copied into the instance's extension storage
                        // rather than dropped. A later write can then emit them again, so they
                        // survive a read-then-write round trip.
                        source.AppendExtensionData(value);
                        break;
                    }
            }
        }
        // An empty message, or one holding only unknown fields, still yields a fresh instance
        // rather than null. In that case res and ItemSerail stay at their defaults.
        if (value == null)
        {
            value = new global::Mist.Common.S2C_UnEquipItem();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes a sell-item request. Every serial number in ItemSerail is written as its own field-1
    /// varint, followed by any extension data kept from an earlier read.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_SellItem value, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. This writer knows the fields of C2S_SellItem alone, so
        // a subclass instance throws here instead of being written with its extra members lost.
        if (value.GetType() != typeof(global::Mist.Common.C2S_SellItem))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_SellItem), value.GetType());
        }
        {
            global::System.Collections.Generic.List<long> list = value.ItemSerail;
            // A null list and an empty list both put no field 1 on the wire. A reader therefore
            // cannot tell the two apart.
            if (list != null)
            {
                var items = list;
                using (global::System.Collections.Generic.List<long>.Enumerator enumerator = items.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var item = enumerator.Current;
                        // The form is unpacked: one tag per element and no length prefix. For
                        // serials 5 and 7 the bytes are 0x08 0x05 0x08 0x07, where 0x08 is field 1
                        // with wire type 0.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                        // As a plain varint, a negative serial takes the full 10 bytes. Small
                        // positive serials take 1 byte each for values up to 127.
                        ProtoBuf.ProtoWriter.WriteInt64(item, dest);
                    }
                }
            }
        }
        // Runs after the known fields, so unknown fields kept from a read come out behind the
        // serial list.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads a sell-item request. It accepts field 1 either unpacked, with one tag per serial, or
    /// packed, as one length-prefixed block. Other field numbers are kept as extension data.
    /// </summary>
    private static global::Mist.Common.C2S_SellItem Read(global::Mist.Common.C2S_SellItem value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new global::Mist.Common.C2S_SellItem();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // When the instance already holds a list, new serials are appended to it.
                        // Repeated runs of field 1 in one message, and values present before the
                        // read, all add up rather than replace each other.
                        var items = value.ItemSerail;
                        if (items == null)
                        {
                            items = new global::System.Collections.Generic.List<long>();
                        }
                        // The wire type of the current header decides the layout. The
                        // length-delimited type (String) means packed; any other type means a
                        // single unpacked value.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            // Captured so the loop below can check that the following tags belong
                            // to the same field.
                            var fieldNumber = source.FieldNumber;
                            // Reads consecutive field-1 tags in one pass. TryReadFieldHeader only
                            // moves on when the next header carries the same field number, leaving
                            // any other header for the outer loop. For 0x08 0x05 0x08 0x07 both 5
                            // and 7 are added here.
                            do { items.Add(source.ReadInt64()); } while (source.TryReadFieldHeader(fieldNumber));
                        }
                        else
                        {
                            // A packed block, such as 0x0A 0x02 0x05 0x07, is read as a sub-item
                            // bounded by its length prefix. Here that prefix is 2 bytes, holding 5
                            // and 7.
                            var token = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) { items.Add(source.ReadInt64()); };
                            // Must pair with StartSubItem. It returns the reader to the outer
                            // message at the byte just past the packed block.
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                        break;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new global::Mist.Common.C2S_SellItem();
                            global::ProtoBuf.ProtoReader.NoteObject(value, source);
                        }
                        // Keeps the unknown field on the instance, so that Write can emit it again
                        // through AppendExtensionData.
                        source.AppendExtensionData(value);
                        break;
                    }
            }
        }
        // An empty message still yields an instance rather than null. In that case ItemSerail is
        // left as the constructor set it.
        if (value == null)
        {
            value = new global::Mist.Common.C2S_SellItem();
            global::ProtoBuf.ProtoReader.NoteObject(value, source);
        }
        return value;
    }
}
