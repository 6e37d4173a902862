using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Decodes S2C_EquipItem from the reader's current position. conflict may be null, and then a
    /// new instance is created; otherwise fields are read into the given object. Field 1 is the
    /// result code and field 2 is the equipped item. Any other field is kept as extension data.
    /// </summary>
    private static Mist.Common.S2C_EquipItem Read(Mist.Common.S2C_EquipItem conflict, ProtoBuf.ProtoReader source)
    {
        // Holds the decoded result only between the switch and the assignment to res. Its default
        // value is never stored, because the unmatched path throws first.
        Mist.Common.NetResult Writeres = default(Mist.Common.NetResult);
        int num;
        // ReadFieldHeader returns 0 at the end of the message or of the current sub-item, and that
        // ends the loop. A positive value is the field number of the next field.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                {
                    // The instance is created lazily, on the first field that arrives. NoteObject
                    // registers it with the reader before anything nested is read, so the reader's
                    // reference tracking sees this same object. Every branch repeats this step
                    // because any field can come first.
                    if (conflict == null)
                    {
                        conflict = new Mist.Common.S2C_EquipItem();
                        ProtoBuf.ProtoReader.NoteObject(conflict, source);
                    }
                    int num2 = source.ReadInt32();
                    // This switch is the only table from wire number to NetResult member on this
                    // path. An enum member added later needs its own case here, or replies that
                    // carry it fail to read. The mapping goes by wire number, not by position in
                    // the list. There is no case 8, so counting the cases does not give the wire
                    // number of a later member.
                    switch (num2)
                    {
                    case 1:
                        {
                            Writeres = Mist.Common.NetResult.Fail_item_not_exist;
                            break;
                        }
                    case 2:
                        {
                            Writeres = Mist.Common.NetResult.Fail_item_cant_equip;
                            break;
                        }
                    case 3:
                        {
                            Writeres = Mist.Common.NetResult.Fail_already_bind;
                            break;
                        }
                    case 4:
                        {
                            Writeres = Mist.Common.NetResult.Fail_pack_has_full;
                            break;
                        }
                    case 5:
                        {
                            Writeres = Mist.Common.NetResult.Fail_item_already_locked;
                            break;
                        }
                    case 6:
                        {
                            Writeres = Mist.Common.NetResult.Fail_exchange_item_request;
                            break;
                        }
                    case 7:
                        {
                            Writeres = Mist.Common.NetResult.Fail_exchange_item_accept;
                            break;
                        }
                    case 9:
                        {
                            Writeres = Mist.Common.NetResult.Fail_exchange_item_occupy_request;
                            break;
                        }
                    case 10:
                        {
                            Writeres = Mist.Common.NetResult.Fail_exchange_item_target_not_in_scene;
                            break;
                        }
                    case 11:
                        {
                            Writeres = Mist.Common.NetResult.Fail_exchange_item_not_exsit;
                            break;
                        }
                    case 12:
                        {
                            Writeres = Mist.Common.NetResult.Fail_exchange_item_target_offline;
                            break;
                        }
                    case 13:
                        {
                            Writeres = Mist.Common.NetResult.Fail_exchange_item_i_not_request;
                            break;
                        }
                    case 14:
                        {
                            Writeres = Mist.Common.NetResult.Fail_exchange_item_i_in_reqlist;
                            break;
                        }
                    case 15:
                        {
                            Writeres = Mist.Common.NetResult.Fail_exchange_item_target_in_reqlist;
                            break;
                        }
                    case 16:
                        {
                            Writeres = Mist.Common.NetResult.Fail_exchange_item_too_far;
                            break;
                        }
                    case 17:
                        {
                            Writeres = Mist.Common.NetResult.Fail_exchange_item_in_trade;
                            break;
                        }
                    case 18:
                        {
                            Writeres = Mist.Common.NetResult.Fail_exchange_item_target_in_trade;
                            break;
                        }
                    case 19:
                        {
                            Writeres = Mist.Common.NetResult.Fail_exchange_item_too_few_packege;
                            break;
                        }
                    case 20:
                        {
                            Writeres = Mist.Common.NetResult.Fail_exchange_item_target_too_few_packege;
                            break;
                        }
                    case 21:
                        {
                            Writeres = Mist.Common.NetResult.Fail_exchange_item_already_lock;
                            break;
                        }
                    case 22:
                        {
                            Writeres = Mist.Common.NetResult.Fail_exchange_item_item_not_exsit;
                            break;
                        }
                    case 23:
                        {
                            Writeres = Mist.Common.NetResult.Fail_exchange_item_item_cant_exchange;
                            break;
                        }
                    case 24:
                        {
                            Writeres = Mist.Common.NetResult.Fail_exchange_item_item_not_in_bank;
                            break;
                        }
                    case 25:
                        {
                            Writeres = Mist.Common.NetResult.Fail_exchange_item_money_not_enough;
                            break;
                        }
                    case 26:
                        {
                            Writeres = Mist.Common.NetResult.Fail_only_can_move_to_clone;
                            break;
                        }
                    case 27:
                        {
                            Writeres = Mist.Common.NetResult.Fail_enter_clone_raid_error;
                            break;
                        }
                    case 28:
                        {
                            Writeres = Mist.Common.NetResult.Fail_clone_raid_not_activity;
                            break;
                        }
                    case 29:
                        {
                            Writeres = Mist.Common.NetResult.Fail_clone_raid_not_found;
                            break;
                        }
                    case 30:
                        {
                            Writeres = Mist.Common.NetResult.Fail_clone_raid_not_open;
                            break;
                        }
                    case 31:
                        {
                            Writeres = Mist.Common.NetResult.Fail_other_clone_raid_not_in_raid;
                            break;
                        }
                    case 32:
                        {
                            Writeres = Mist.Common.NetResult.Fail_other_cant_invite_me;
                            break;
                        }
                    case 33:
                        {
                            Writeres = Mist.Common.NetResult.Fail_invite_other_in_range;
                            break;
                        }
                    case 34:
                        {
                            Writeres = Mist.Common.NetResult.Fail_invite_target_not_online;
                            break;
                        }
                    case 35:
                        {
                            Writeres = Mist.Common.NetResult.Fail_other_already_raid;
                            break;
                        }
                    case 36:
                        {
                            Writeres = Mist.Common.NetResult.Fail_cant_invite_me_not_in_my_team;
                            break;
                        }
                    case 37:
                        {
                            Writeres = Mist.Common.NetResult.Fail_no_item_to_revive;
                            break;
                        }
                    case 38:
                        {
                            Writeres = Mist.Common.NetResult.Fail_not_activity;
                            break;
                        }
                    case 39:
                        {
                            Writeres = Mist.Common.NetResult.Fail_not_match_condition;
                            break;
                        }
                    case 40:
                        {
                            Writeres = Mist.Common.NetResult.Fail_raid_not_open;
                            break;
                        }
                    case 41:
                        {
                            Writeres = Mist.Common.NetResult.Fail_raid_error;
                            break;
                        }
                    case 42:
                        {
                            Writeres = Mist.Common.NetResult.Fail_not_ready;
                            break;
                        }
                    case 43:
                        {
                            Writeres = Mist.Common.NetResult.Fail_item_num_not_enough;
                            break;
                        }
                    case 44:
                        {
                            Writeres = Mist.Common.NetResult.Fail_case_here;
                            break;
                        }
                    case 45:
                        {
                            Writeres = Mist.Common.NetResult.Fail_dare1_failed;
                            break;
                        }
                    case 46:
                        {
                            Writeres = Mist.Common.NetResult.Fail_builder_failed;
                            break;
                        }
                    case 47:
                        {
                            Writeres = Mist.Common.NetResult.Fail_praise_not_exist;
                            break;
                        }
                    case 48:
                        {
                            Writeres = Mist.Common.NetResult.Fail_script_not_exist;
                            break;
                        }
                    case 49:
                        {
                            Writeres = Mist.Common.NetResult.Fail_can_not_invoke_teammember;
                            break;
                        }
                    case 50:
                        {
                            Writeres = Mist.Common.NetResult.Fail_activity_not_start;
                            break;
                        }
                    case 51:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_is_leaving;
                            break;
                        }
                    case 52:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_activity_not_start;
                            break;
                        }
                    case 53:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_scene_not_exist;
                            break;
                        }
                    case 54:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_not_an_end_point;
                            break;
                        }
                    case 55:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_not_an_start_point;
                            break;
                        }
                    case 56:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_not_end_time;
                            break;
                        }
                    case 57:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_rank_not_loading;
                            break;
                        }
                    case 58:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_already_inrank;
                            break;
                        }
                    case 59:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_reward_not_exist;
                            break;
                        }
                    case 60:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_item_not_enough;
                            break;
                        }
                    case 61:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_reach_default_step;
                            break;
                        }
                    case 62:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_out_of_time;
                            break;
                        }
                    case 63:
                        {
                            Writeres = Mist.Common.NetResult.Fail_stop_practice_error;
                            break;
                        }
                    case 64:
                        {
                            Writeres = Mist.Common.NetResult.Fail_practice_medal_type_not_exsit;
                            break;
                        }
                    case 65:
                        {
                            Writeres = Mist.Common.NetResult.Fail_medal_is_sealed_chakra;
                            break;
                        }
                    case 66:
                        {
                            Writeres = Mist.Common.NetResult.Fail_medal_had_practice;
                            break;
                        }
                    case 67:
                        {
                            Writeres = Mist.Common.NetResult.Fail_medal_not_in_practice;
                            break;
                        }
                    case 68:
                        {
                            Writeres = Mist.Common.NetResult.Fail_medal_need_study_first;
                            break;
                        }
                    case 69:
                        {
                            Writeres = Mist.Common.NetResult.Fail_token_not_enough;
                            break;
                        }
                    case 70:
                        {
                            Writeres = Mist.Common.NetResult.Sys_buy_buff;
                            break;
                        }
                    case 71:
                        {
                            Writeres = Mist.Common.NetResult.Fail_quest_token_is_same;
                            break;
                        }
                    case 72:
                        {
                            Writeres = Mist.Common.NetResult.Fail_request_tag_num_maxlimit;
                            break;
                        }
                    case 73:
                        {
                            Writeres = Mist.Common.NetResult.Fail_request_limit;
                            break;
                        }
                    case 74:
                        {
                            Writeres = Mist.Common.NetResult.Fail_d_kill_max;
                            break;
                        }
                    case 75:
                        {
                            Writeres = Mist.Common.NetResult.Fail_d_dead_max;
                            break;
                        }
                    case 76:
                        {
                            Writeres = Mist.Common.NetResult.Success_d_kill;
                            break;
                        }
                    case 77:
                        {
                            Writeres = Mist.Common.NetResult.Success_d_dead;
                            break;
                        }
                    case 78:
                        {
                            Writeres = Mist.Common.NetResult.SYS_success_praise;
                            break;
                        }
                    case 79:
                        {
                            Writeres = Mist.Common.NetResult.SYS_unsuccess_praise;
                            break;
                        }
                    case 80:
                        {
                            Writeres = Mist.Common.NetResult.SYS_first_praise;
                            break;
                        }
                    case 81:
                        {
                            Writeres = Mist.Common.NetResult.SYS_unfirst_praise;
                            break;
                        }
                    case 82:
                        {
                            Writeres = Mist.Common.NetResult.SYS_release_praise;
                            break;
                        }
                    case 83:
                        {
                            Writeres = Mist.Common.NetResult.SYS_frist_release_praise;
                            break;
                        }
                    case 84:
                        {
                            Writeres = Mist.Common.NetResult.SYS_unfrist_release_praise;
                            break;
                        }
                    case 85:
                        {
                            Writeres = Mist.Common.NetResult.SYS_unrelease_praise;
                            break;
                        }
                    case 86:
                        {
                            Writeres = Mist.Common.NetResult.SYS_successT30Accident;
                            break;
                        }
                    case 87:
                        {
                            Writeres = Mist.Common.NetResult.SYS_successSearchTreasure;
                            break;
                        }
                    case 88:
                        {
                            Writeres = Mist.Common.NetResult.SYS_failT30GetBoxPosition;
                            break;
                        }
                    case 89:
                        {
                            Writeres = Mist.Common.NetResult.SYS_failTodayCantSearchTreasure;
                            break;
                        }
                    case 90:
                        {
                            Writeres = Mist.Common.NetResult.SYS_failTodayHaveSearchTreasure;
                            break;
                        }
                    case 91:
                        {
                            Writeres = Mist.Common.NetResult.SYS_failNotInFiveMinutesForT30Accident;
                            break;
                        }
                    case 92:
                        {
                            Writeres = Mist.Common.NetResult.SYS_failGetAwardTimeLimit;
                            break;
                        }
                    case 93:
                        {
                            Writeres = Mist.Common.NetResult.SYS_failGetAwardTodayHaveGettedAward;
                            break;
                        }
                    case 94:
                        {
                            Writeres = Mist.Common.NetResult.SYS_failNoGoldBoxCanGetAward;
                            break;
                        }
                    case 95:
                        {
                            Writeres = Mist.Common.NetResult.SYS_failNoGoldBoxCanGetBox;
                            break;
                        }
                    case 96:
                        {
                            Writeres = Mist.Common.NetResult.SYS_failSearchTresureViewPack;
                            break;
                        }
                    case 97:
                        {
                            Writeres = Mist.Common.NetResult.SYS_failCheckSearchTreasureLeftCount;
                            break;
                        }
                    case 98:
                        {
                            Writeres = Mist.Common.NetResult.SYS_failGetAwardTodayGettedCurBox;
                            break;
                        }
                    case 99:
                        {
                            Writeres = Mist.Common.NetResult.SYS_failGetAwardNotNearT30;
                            break;
                        }
                    case 100:
                        {
                            Writeres = Mist.Common.NetResult.Fail_raid_clone_not_enough;
                            break;
                        }
                    case 101:
                        {
                            Writeres = Mist.Common.NetResult.Successed_pet_to_clone_raid;
                            break;
                        }
                    case 102:
                        {
                            Writeres = Mist.Common.NetResult.Successed_donate_pet_to_friend;
                            break;
                        }
                    case 103:
                        {
                            Writeres = Mist.Common.NetResult.Successed_get_pet_from_friend;
                            break;
                        }
                    case 104:
                        {
                            Writeres = Mist.Common.NetResult.Faild_donate_pet_not_enough;
                            break;
                        }
                    case 105:
                        {
                            Writeres = Mist.Common.NetResult.Faild_donate_pet_not_in_level;
                            break;
                        }
                    case 106:
                        {
                            Writeres = Mist.Common.NetResult.Faild_get_pet_count;
                            break;
                        }
                    case 107:
                        {
                            Writeres = Mist.Common.NetResult.Faild_get_pet_count_more_thanPack;
                            break;
                        }
                    case 108:
                        {
                            Writeres = Mist.Common.NetResult.Faild_add_attr_time;
                            break;
                        }
                    case 109:
                        {
                            Writeres = Mist.Common.NetResult.Faild_add_attr_pos;
                            break;
                        }
                    case 110:
                        {
                            Writeres = Mist.Common.NetResult.addAttrCount_not_enough;
                            break;
                        }
                    case 111:
                        {
                            Writeres = Mist.Common.NetResult.Fail_pet_frontlist_max;
                            break;
                        }
                    case 112:
                        {
                            Writeres = Mist.Common.NetResult.Fail_quest_completed;
                            break;
                        }
                    case 113:
                        {
                            Writeres = Mist.Common.NetResult.Fail_own_billboard_sapect_position;
                            break;
                        }
                    case 114:
                        {
                            Writeres = Mist.Common.NetResult.Fail_share_quest_token_failed;
                            break;
                        }
                    case 115:
                        {
                            Writeres = Mist.Common.NetResult.Fail_share_quest_token_times_is_full;
                            break;
                        }
                    case 116:
                        {
                            Writeres = Mist.Common.NetResult.Fail_the_quest_is_already_shared_by_others;
                            break;
                        }
                    case 117:
                        {
                            Writeres = Mist.Common.NetResult.Fail_share_quest_target_offline;
                            break;
                        }
                    case 118:
                        {
                            Writeres = Mist.Common.NetResult.Fail_share_quest_target_not_in_team;
                            break;
                        }
                    case 119:
                        {
                            Writeres = Mist.Common.NetResult.Fail_share_quest_not_exist;
                            break;
                        }
                    case 120:
                        {
                            Writeres = Mist.Common.NetResult.Fail_request_id_failed;
                            break;
                        }
                    case 121:
                        {
                            Writeres = Mist.Common.NetResult.Fail_leak_tili;
                            break;
                        }
                    case 122:
                        {
                            Writeres = Mist.Common.NetResult.Fail_tili_task_request;
                            break;
                        }
                    case 123:
                        {
                            Writeres = Mist.Common.NetResult.Fail_homestead_fulled;
                            break;
                        }
                    case 124:
                        {
                            Writeres = Mist.Common.NetResult.Fail_equip_cant_stren;
                            break;
                        }
                    case 125:
                        {
                            Writeres = Mist.Common.NetResult.Fail_stren_other;
                            break;
                        }
                    case 126:
                        {
                            Writeres = Mist.Common.NetResult.Fail_cant_comsume_myself;
                            break;
                        }
                    case 127:
                        {
                            Writeres = Mist.Common.NetResult.Fail_star_full;
                            break;
                        }
                    case 128:
                        {
                            Writeres = Mist.Common.NetResult.Fail_money_not_enough;
                            break;
                        }
                    case 129:
                        {
                            Writeres = Mist.Common.NetResult.Fail_wuhuen_stove_exsit;
                            break;
                        }
                    case 130:
                        {
                            Writeres = Mist.Common.NetResult.DareP2Performance_Oprate_Fail;
                            break;
                        }
                    case 131:
                        {
                            Writeres = Mist.Common.NetResult.PP_Attack_ObjectNotFind;
                            break;
                        }
                    case 132:
                        {
                            Writeres = Mist.Common.NetResult.PP_Attack_Countlimit;
                            break;
                        }
                    case 133:
                        {
                            Writeres = Mist.Common.NetResult.PP_Attack_Is_Cheat;
                            break;
                        }
                    case 134:
                        {
                            Writeres = Mist.Common.NetResult.PP_Buff_ObjectNotFind;
                            break;
                        }
                    case 135:
                        {
                            Writeres = Mist.Common.NetResult.PP_Buff_Countlimit;
                            break;
                        }
                    case 136:
                        {
                            Writeres = Mist.Common.NetResult.PP_Buff_Is_Cheat;
                            break;
                        }
                    case 137:
                        {
                            Writeres = Mist.Common.NetResult.Fail_pvp_not_more_then_two;
                            break;
                        }
                    case 138:
                        {
                            Writeres = Mist.Common.NetResult.Fail_already_enter_pvp_result;
                            break;
                        }
                    case 139:
                        {
                            Writeres = Mist.Common.NetResult.Fail_enter_pvp_result_not_start;
                            break;
                        }
                    case 140:
                        {
                            Writeres = Mist.Common.NetResult.Fail_quest_not_exist;
                            break;
                        }
                    case 141:
                        {
                            Writeres = Mist.Common.NetResult.Fail_challenge_over;
                            break;
                        }
                    case 142:
                        {
                            Writeres = Mist.Common.NetResult.Success_show_elf;
                            break;
                        }
                    case 143:
                        {
                            Writeres = Mist.Common.NetResult.Fail_show_elf;
                            break;
                        }
                    case 144:
                        {
                            Writeres = Mist.Common.NetResult.Success_hide_elf;
                            break;
                        }
                    case 145:
                        {
                            Writeres = Mist.Common.NetResult.Fail_hide_elf;
                            break;
                        }
                    case 146:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_create_team_active_not_start;
                            break;
                        }
                    case 147:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_change_team_active_not_start;
                            break;
                        }
                    case 148:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_hireling_not_exist;
                            break;
                        }
                    case 149:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_star_not_enough;
                            break;
                        }
                    case 150:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_hireing_not_fit;
                            break;
                        }
                    case 151:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_hireling_not_enough;
                            break;
                        }
                    case 152:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_seat_not_enough;
                            break;
                        }
                    case 153:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_bau_not_enough;
                            break;
                        }
                    case 154:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_can_not_use_skill;
                            break;
                        }
                    case 155:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_is_not_end_of_step;
                            break;
                        }
                    case 156:
                        {
                            Writeres = Mist.Common.NetResult.Fail_summit_is_end;
                            break;
                        }
                    case 157:
                        {
                            Writeres = Mist.Common.NetResult.Fail_guess_activity_out_of_date;
                            break;
                        }
                    case 158:
                        {
                            Writeres = Mist.Common.NetResult.Fail_guess_already_have_best_choose;
                            break;
                        }
                    case 159:
                        {
                            Writeres = Mist.Common.NetResult.Fail_guess_cfg_error;
                            break;
                        }
                    case 160:
                        {
                            Writeres = Mist.Common.NetResult.Fail_guess_award_token_not_enough;
                            break;
                        }
                    case 161:
                        {
                            Writeres = Mist.Common.NetResult.Fail_guess_token_not_enough;
                            break;
                        }
                    case 162:
                        {
                            Writeres = Mist.Common.NetResult.Fail_profit_you_have_already_this_dd_token;
                            break;
                        }
                    case 163:
                        {
                            Writeres = Mist.Common.NetResult.Fail_profit_you_do_not_have_tihs_token;
                            break;
                        }
                    case 164:
                        {
                            Writeres = Mist.Common.NetResult.Fail_profit_target_do_not_have_tihs_token;
                            break;
                        }
                    case 165:
                        {
                            Writeres = Mist.Common.NetResult.Fail_profit_can_not_use_other_token_id;
                            break;
                        }
                    case 166:
                        {
                            Writeres = Mist.Common.NetResult.Fail_profit_targetjob_equip_witch_us;
                            break;
                        }
                    case 167:
                        {
                            Writeres = Mist.Common.NetResult.Fail_you_are_black_your_op_can_use;
                            break;
                        }
                    case 168:
                        {
                            Writeres = Mist.Common.NetResult.Fail_team_black_member_count_full;
                            break;
                        }
                    case 169:
                        {
                            Writeres = Mist.Common.NetResult.Fail_team_has_black_end_can_not_black;
                            break;
                        }
                    case 170:
                        {
                            Writeres = Mist.Common.NetResult.Fail_team_has_black_end_can_not_refresh;
                            break;
                        }
                    case 171:
                        {
                            Writeres = Mist.Common.NetResult.Fail_team_member_count_full_can_not_refresh;
                            break;
                        }
                    case 172:
                        {
                            Writeres = Mist.Common.NetResult.Fail_chakra_is_in_chanllege;
                            break;
                        }
                    case 173:
                        {
                            Writeres = Mist.Common.NetResult.Fail_chakrachallege_has_done_cant_give_award;
                            break;
                        }
                    case 174:
                        {
                            Writeres = Mist.Common.NetResult.Fail_chakrachange_chakra_type;
                            break;
                        }
                    case 175:
                        {
                            Writeres = Mist.Common.NetResult.Fail_changfield_equip;
                            break;
                        }
                    case 176:
                        {
                            Writeres = Mist.Common.NetResult.Fail_arena_cd_is_not_zero;
                            break;
                        }
                    case 177:
                        {
                            Writeres = Mist.Common.NetResult.Fail_arena_otherobj_is_not_pvp;
                            break;
                        }
                    case 178:
                        {
                            Writeres = Mist.Common.NetResult.Fail_get_arena_reward_not_exist;
                            break;
                        }
                    case 179:
                        {
                            Writeres = Mist.Common.NetResult.Fail_wustat_zanwei_error;
                            break;
                        }
                    case 180:
                        {
                            Writeres = Mist.Common.NetResult.Fail_wustat_not_in_sopass;
                            break;
                        }
                    case 181:
                        {
                            Writeres = Mist.Common.NetResult.Fail_had_got_daygifts;
                            break;
                        }
                    case 182:
                        {
                            Writeres = Mist.Common.NetResult.Fail_right_is_useless;
                            break;
                        }
                    case 183:
                        {
                            Writeres = Mist.Common.NetResult.Fail_doulingmall_exsitnot;
                            break;
                        }
                    case 184:
                        {
                            Writeres = Mist.Common.NetResult.Fail_is_transform_skill;
                            break;
                        }
                    default:
                        {
                            // ThrowEnumException throws, so a wire value with no case here, such
                            // as 0, 8 or anything above 184, aborts reading the whole message. It
                            // does not fall through to the assignment below, and res is never set
                            // to an unmapped number.
                            source.ThrowEnumException(typeof(Mist.Common.NetResult), num2);
                            break;
                        }
                    }
                    // When field 1 occurs more than once, each occurrence overwrites res, so the
                    // last one in the stream wins.
                    conflict.res = Writeres;
                    continue;
                }
            case 2:
                {
                    // Needed here as well as in field 1, because field 2 can arrive first or on
                    // its own. The nested read below then has a parent to attach equip to.
                    if (conflict == null)
                    {
                        conflict = new Mist.Common.S2C_EquipItem();
                        ProtoBuf.ProtoReader.NoteObject(conflict, source);
                    }
                    // Passing the current equip lets the nested Read merge a repeated field 2 into
                    // the existing object instead of starting over. This is how protobuf treats an
                    // embedded message that appears more than once.
                    Mist.Common.EquipInfo WriteequipDerived = conflict.equip;
                    // StartSubItem limits the reader to the length-prefixed payload of field 2.
                    // EndSubItem must be paired with it: it checks that the payload was consumed
                    // and restores the outer limit. Without either call, the outer loop would read
                    // headers from the wrong position.
                    ProtoBuf.SubItemToken WriteequipToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    Mist.Common.EquipInfo Writeequip = Read(WriteequipDerived, source);
                    ProtoBuf.ProtoReader.EndSubItem(WriteequipToken, source);
                    Mist.Common.EquipInfo WriteequipOut = Writeequip;
                    // A null result leaves any existing equip in place rather than clearing it.
                    if (WriteequipOut != null)
                    {
                        conflict.equip = WriteequipOut;
                    }
                    continue;
                }
            default:
                {
                    if (conflict == null)
                    {
                        conflict = new Mist.Common.S2C_EquipItem();
                        ProtoBuf.ProtoReader.NoteObject(conflict, source);
                    }
                    // Field numbers this reader has no case for are kept as extension data instead
                    // of being dropped. Such a message still reads, and those fields are there
                    // again if the object is written. The break only leaves the switch; the while
                    // loop goes on to the next header.
                    source.AppendExtensionData(conflict);
                    break;
                }
            }
        }
        // An empty payload never enters the loop, so the instance is created here. Callers always
        // get a non-null object back, even with zero fields.
        if (conflict == null)
        {
            conflict = new Mist.Common.S2C_EquipItem();
            ProtoBuf.ProtoReader.NoteObject(conflict, source);
        }
        return conflict;
    }
    /// <summary>
    /// Encodes C2S_UnEquipItem as one field followed by any kept extension data. conflict must not
    /// be null: the GetType call below would throw before anything is written.
    /// </summary>
    private static void Write(Mist.Common.C2S_UnEquipItem conflict, ProtoBuf.ProtoWriter sink)
    {
        // Only the exact type is accepted. This writer emits no fields of a derived type, so
        // ThrowUnexpectedSubtype rejects a subclass instead of writing part of it.
        if (conflict.GetType() != typeof(Mist.Common.C2S_UnEquipItem))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_UnEquipItem), conflict.GetType());
        }
        long WriteItemSerail = conflict.ItemSerail;
        // Field 1 is always written, even when ItemSerail is zero. Example: a serial of 300 gives
        // the header byte 0x08 (field number 1 shifted left by three, wire type 0), then the
        // varint bytes 0xAC 0x02, three bytes in all. A negative serial takes a ten-byte varint
        // after the header, because WriteInt64 does not zigzag-encode.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, sink);
        ProtoBuf.ProtoWriter.WriteInt64(WriteItemSerail, sink);
        // Writes back the fields that were kept as extension data when the object was read. They
        // go after field 1, so unknown fields survive a read and write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(conflict, sink);
    }
    /// <summary>
    /// Decodes C2S_UnEquipItem with the same pattern as the reply reader. It creates an instance on
    /// the first field or at the end, so it never returns null. A non-null conflict is filled in
    /// place.
    /// </summary>
    private static Mist.Common.C2S_UnEquipItem Read(Mist.Common.C2S_UnEquipItem conflict, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                {
                    if (conflict == null)
                    {
                        conflict = new Mist.Common.C2S_UnEquipItem();
                        ProtoBuf.ProtoReader.NoteObject(conflict, source);
                    }
                    // If field 1 repeats, each occurrence overwrites the last, so the final serial
                    // in the stream wins.
                    long ReadItemSerail = source.ReadInt64();
                    conflict.ItemSerail = ReadItemSerail;
                    continue;
                }
            default:
                {
                    if (conflict == null)
                    {
                        conflict = new Mist.Common.C2S_UnEquipItem();
                        ProtoBuf.ProtoReader.NoteObject(conflict, source);
                    }
                    // Unknown fields are kept rather than discarded, and the Write above appends
                    // them again.
                    source.AppendExtensionData(conflict);
                    break;
                }
            }
        }
        // With no fields at all, ItemSerail keeps whatever value a fresh C2S_UnEquipItem holds.
        if (conflict == null)
        {
            conflict = new Mist.Common.C2S_UnEquipItem();
            ProtoBuf.ProtoReader.NoteObject(conflict, source);
        }
        return conflict;
    }
}
