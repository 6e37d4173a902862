using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
  /// <summary>
  /// Decodes an S2C_AutoSweepGame from the reader's current position until the end of the message
  /// or sub-message. When value is null, a new instance is created. When value is given, fields are
  /// read into it, so a scalar seen on the wire replaces what the object held. The result is never
  /// null: a message with no fields still returns a new, empty instance.
  /// </summary>
  private static global::Mist.Common.S2C_AutoSweepGame Read(global::Mist.Common.S2C_AutoSweepGame value, ProtoReader source)
  {
    // Holds the decoded result code until the enum switch finishes. Only the wire value decides
    // which member is stored, not the member's numeric value in NetResult.
    global::Mist.Common.NetResult netResult = default (global::Mist.Common.NetResult);
    int num1;
    // ReadFieldHeader returns 0 at the end of the current message or sub-message, which ends the
    // loop. Fields may arrive in any order. A scalar field that appears more than once keeps its
    // last value.
    while ((num1 = source.ReadFieldHeader()) > 0)
    {
      switch (num1)
      {
        case 1:
          // Every field starts with this check so the instance exists before anything is stored in
          // it. The first field read decides when the object is created and recorded with the
          // reader.
          if (value == null)
            ProtoReader.NoteObject(value = new global::Mist.Common.S2C_AutoSweepGame(), source);
          // The result code arrives as a varint int32. A negative or unmapped number matches no
          // case below and reaches the default branch.
          int enumValue = source.ReadInt32();
          switch (enumValue)
          {
            // Each wire number is mapped to a member by hand. Reordering or renumbering NetResult
            // members therefore does not change how a reply decodes. A new code sent by the server
            // needs its own case here, or every reply that carries it fails to decode.
            case 1:
              netResult = global::Mist.Common.NetResult.success;
              break;
            case 2:
              netResult = global::Mist.Common.NetResult.protocol_error;
              break;
            case 3:
              netResult = global::Mist.Common.NetResult.db_error;
              break;
            case 4:
              netResult = global::Mist.Common.NetResult.db_not_find;
              break;
            case 5:
              netResult = global::Mist.Common.NetResult.account_not_find;
              break;
            case 6:
              netResult = global::Mist.Common.NetResult.account_not_login;
              break;
            case 7:
              netResult = global::Mist.Common.NetResult.login_name_already_in_use;
              break;
            // There is no case for wire value 8. A reply that carries 8 goes to the default branch
            // and throws like any unknown number.
            case 9:
              netResult = global::Mist.Common.NetResult.Account_Already_Exist;
              break;
            case 10:
              netResult = global::Mist.Common.NetResult.game_server_error;
              break;
            case 11:
              netResult = global::Mist.Common.NetResult.game_server_template_error;
              break;
            case 12:
              netResult = global::Mist.Common.NetResult.game_session_error;
              break;
            case 13:
              netResult = global::Mist.Common.NetResult.login_server_ip_verify_faild;
              break;
            case 14:
              netResult = global::Mist.Common.NetResult.login_server_account_already_use;
              break;
            case 15:
              netResult = global::Mist.Common.NetResult.login_server_auth_faild;
              break;
            case 16:
              netResult = global::Mist.Common.NetResult.login_server_no_define;
              break;
            case 17:
              netResult = global::Mist.Common.NetResult.login_server_email_address_already_use;
              break;
            case 18:
              netResult = global::Mist.Common.NetResult.login_server_need_anti_indulge;
              break;
            case 19:
              netResult = global::Mist.Common.NetResult.login_server_session_error;
              break;
            case 20:
              netResult = global::Mist.Common.NetResult.login_server_need_upgrade;
              break;
            case 21:
              netResult = global::Mist.Common.NetResult.login_server_no_s2s_channel;
              break;
            case 22:
              netResult = global::Mist.Common.NetResult.login_server_param_error;
              break;
            case 23:
              netResult = global::Mist.Common.NetResult.login_server_no_qq;
              break;
            case 24:
              netResult = global::Mist.Common.NetResult.login_server_no_wechat;
              break;
            case 25:
              netResult = global::Mist.Common.NetResult.login_server_no_weibo;
              break;
            case 26:
              netResult = global::Mist.Common.NetResult.game_session_error_wrongpath;
              break;
            case 27:
              netResult = global::Mist.Common.NetResult.login_server_phone_already_use;
              break;
            case 28:
              netResult = global::Mist.Common.NetResult.login_server_captcha_error;
              break;
            case 29:
              netResult = global::Mist.Common.NetResult.login_server_code_error;
              break;
            case 30:
              netResult = global::Mist.Common.NetResult.login_server_uid_error;
              break;
            case 31:
              netResult = global::Mist.Common.NetResult.faint_creature;
              break;
            case 32:
              netResult = global::Mist.Common.NetResult.backpack_not_enough;
              break;
            case 33:
              netResult = global::Mist.Common.NetResult.behaviormachine_in_running;
              break;
            case 34:
              netResult = global::Mist.Common.NetResult.gm_command_error;
              break;
            case 35:
              netResult = global::Mist.Common.NetResult.gm_command_tile_error;
              break;
            case 36:
              netResult = global::Mist.Common.NetResult.title_is_not_match_description;
              break;
            case 37:
              netResult = global::Mist.Common.NetResult.not_have_that_item;
              break;
            case 38:
              netResult = global::Mist.Common.NetResult.already_have_that_profile;
              break;
            case 39:
              netResult = global::Mist.Common.NetResult.not_have_that_profile;
              break;
            case 40:
              netResult = global::Mist.Common.NetResult.not_have_that_skin;
              break;
            case 41:
              netResult = global::Mist.Common.NetResult.already_have_that_skin;
              break;
            case 42:
              netResult = global::Mist.Common.NetResult.mall_item_not_opened;
              break;
            case 43:
              netResult = global::Mist.Common.NetResult.not_have_that_achievement;
              break;
            case 44:
              netResult = global::Mist.Common.NetResult.already_have_that_reward;
              break;
            case 45:
              netResult = global::Mist.Common.NetResult.profile_mall_item_not_found;
              break;
            case 46:
              netResult = global::Mist.Common.NetResult.profile_already_opened;
              break;
            case 47:
              netResult = global::Mist.Common.NetResult.experience_is_not_valid;
              break;
            case 48:
              netResult = global::Mist.Common.NetResult.experience_profile_already_opened;
              break;
            case 49:
              netResult = global::Mist.Common.NetResult.experience_op_time_is_outof_date;
              break;
            case 50:
              netResult = global::Mist.Common.NetResult.experience_op_type_not_exist;
              break;
            case 51:
              netResult = global::Mist.Common.NetResult.profile_skin_mall_item_not_found;
              break;
            case 52:
              netResult = global::Mist.Common.NetResult.profile_skin_mall_item_not_support_profile_skin;
              break;
            case 53:
              netResult = global::Mist.Common.NetResult.experience_profile_skin_already_opened;
              break;
            case 54:
              netResult = global::Mist.Common.NetResult.profile_skin_not_got_s2s_item;
              break;
            case 55:
              netResult = global::Mist.Common.NetResult.special_mall_item_unsuit;
              break;
            case 56:
              netResult = global::Mist.Common.NetResult.item_not_found;
              break;
            case 57:
              netResult = global::Mist.Common.NetResult.do_skill_again;
              break;
            case 58:
              netResult = global::Mist.Common.NetResult.do_skill_in_gasing;
              break;
            case 59:
              netResult = global::Mist.Common.NetResult.do_gasing_again;
              break;
            case 60:
              netResult = global::Mist.Common.NetResult.item_num_not_enough;
              break;
            case 61:
              netResult = global::Mist.Common.NetResult.be_dodged;
              break;
            case 62:
              netResult = global::Mist.Common.NetResult.dodged_attack;
              break;
            case 63:
              netResult = global::Mist.Common.NetResult.database_retried_too_much_times;
              break;
            case 64:
              netResult = global::Mist.Common.NetResult.multiple_platform_not_support_yet;
              break;
            case 65:
              netResult = global::Mist.Common.NetResult.login_server_not_bind_username;
              break;
            case 66:
              netResult = global::Mist.Common.NetResult.login_server_not_namecount;
              break;
            case 67:
              netResult = global::Mist.Common.NetResult.login_server_no_same_serverarea;
              break;
            case 68:
              netResult = global::Mist.Common.NetResult.login_server_not_bind_phonenumber;
              break;
            case 69:
              netResult = global::Mist.Common.NetResult.gm_not_found_event_id;
              break;
            case 70:
              netResult = global::Mist.Common.NetResult.gm_not_found_guild_id;
              break;
            case 71:
              netResult = global::Mist.Common.NetResult.chronometer_is_already_ticking;
              break;
            case 72:
              netResult = global::Mist.Common.NetResult.chronometer_is_not_finish;
              break;
            case 73:
              netResult = global::Mist.Common.NetResult.io_error_SimpelDB_operation_failed;
              break;
            case 74:
              netResult = global::Mist.Common.NetResult.login_server_appid_error;
              break;
            case 75:
              netResult = global::Mist.Common.NetResult.login_server_sign_error;
              break;
            case 76:
              netResult = global::Mist.Common.NetResult.login_server_checksum_failed;
              break;
            case 77:
              netResult = global::Mist.Common.NetResult.login_server_is_testsvr;
              break;
            case 78:
              netResult = global::Mist.Common.NetResult.mail_server_is_testsvr;
              break;
            case 79:
              netResult = global::Mist.Common.NetResult.ban_server_is_testsvr;
              break;
            case 80:
              netResult = global::Mist.Common.NetResult.ban_server_last_cmd_is_run_once;
              break;
            case 81:
              netResult = global::Mist.Common.NetResult.ban_server_not_charge;
              break;
            case 82:
              netResult = global::Mist.Common.NetResult.item_not_enough_exp;
              break;
            case 83:
              netResult = global::Mist.Common.NetResult.final_creature_can_not_devour;
              break;
            case 84:
              netResult = global::Mist.Common.NetResult.devour_creature_in_team;
              break;
            case 85:
              netResult = global::Mist.Common.NetResult.not_enough_altar_sacrifice_item_count;
              break;
            case 86:
              netResult = global::Mist.Common.NetResult.not_item_sacrifice_item_left;
              break;
            case 87:
              netResult = global::Mist.Common.NetResult.discount_result_not_exist;
              break;
            case 88:
              netResult = global::Mist.Common.NetResult.shop_max_number_limit;
              break;
            case 89:
              netResult = global::Mist.Common.NetResult.item_already_own;
              break;
            case 90:
              netResult = global::Mist.Common.NetResult.item_group_not_own;
              break;
            case 91:
              netResult = global::Mist.Common.NetResult.item_not_enough;
              break;
            case 92:
              netResult = global::Mist.Common.NetResult.rank_not_enough;
              break;
            case 93:
              netResult = global::Mist.Common.NetResult.item_not_on_sale;
              break;
            case 94:
              netResult = global::Mist.Common.NetResult.team_is_full;
              break;
            case 95:
              netResult = global::Mist.Common.NetResult.need_logout_first;
              break;
            case 96:
              netResult = global::Mist.Common.NetResult.playeMap_not_found_path;
              break;
            case 97:
              netResult = global::Mist.Common.NetResult.not_enough_tower_pass_star_count;
              break;
            case 98:
              netResult = global::Mist.Common.NetResult.array_has_free_space;
              break;
            case 99:
              netResult = global::Mist.Common.NetResult.move_creature_to_battle_faild;
              break;
            case 100:
              netResult = global::Mist.Common.NetResult.no_available_mail_template;
              break;
            case 101:
              netResult = global::Mist.Common.NetResult.chapter_pass_item_already_gain;
              break;
            case 102:
              netResult = global::Mist.Common.NetResult.have_item_in_random_pool;
              break;
            case 103:
              netResult = global::Mist.Common.NetResult.random_pool_not_found;
              break;
            case 104:
              netResult = global::Mist.Common.NetResult.random_group_not_found;
              break;
            case 105:
              netResult = global::Mist.Common.NetResult.random_pool_call_too_much_times_in_round;
              break;
            case 106:
              netResult = global::Mist.Common.NetResult.not_item_with_type_in_random_pool;
              break;
            case 107:
              netResult = global::Mist.Common.NetResult.map_not_found;
              break;
            case 108:
              netResult = global::Mist.Common.NetResult.tower_is_not_support_auto_battle;
              break;
            case 109:
              netResult = global::Mist.Common.NetResult.has_fatigue;
              break;
            case 110:
              netResult = global::Mist.Common.NetResult.over_max_item_cnt;
              break;
            case 111:
              netResult = global::Mist.Common.NetResult.core_module_ion_not_moonstone;
              break;
            case 112:
              netResult = global::Mist.Common.NetResult.charge_count_get_reward_have_logout;
              break;
            case 113:
              netResult = global::Mist.Common.NetResult.login_in_other_place_or_logged_alreadly;
              break;
            case 114:
              netResult = global::Mist.Common.NetResult.no_enough_resin_when_start_game;
              break;
            case 115:
              netResult = global::Mist.Common.NetResult.toggle_teammate_only_have_1_creature;
              break;
            case 116:
              netResult = global::Mist.Common.NetResult.max_resin_must_less_than_max_value;
              break;
            case 117:
              netResult = global::Mist.Common.NetResult.battle_team_is_empty;
              break;
            case 118:
              netResult = global::Mist.Common.NetResult.battle_team_dead;
              break;
            case 119:
              netResult = global::Mist.Common.NetResult.have_flag_in_this_pos;
              break;
            case 120:
              netResult = global::Mist.Common.NetResult.watch_ad_times_not_enough;
              break;
            case 121:
              netResult = global::Mist.Common.NetResult.activity_not_open;
              break;
            case 122:
              netResult = global::Mist.Common.NetResult.watch_ad_unlock_failed;
              break;
            case 123:
              netResult = global::Mist.Common.NetResult.not_in_english;
              break;
            case 124:
              netResult = global::Mist.Common.NetResult.is_double_bonus_activity;
              break;
            case 125:
              netResult = global::Mist.Common.NetResult.consume_item_now_less_than_waiting;
              break;
            case 126:
              netResult = global::Mist.Common.NetResult.consume_resin_now_less_than_waiting;
              break;
            case 127:
              netResult = global::Mist.Common.NetResult.charge_id_not_match_framwork;
              break;
            case 128:
              netResult = global::Mist.Common.NetResult.last_order_offline_not_get_item;
              break;
            case 129:
              netResult = global::Mist.Common.NetResult.creature_level_not_enough;
              break;
            case 130:
              netResult = global::Mist.Common.NetResult.bag_not_enough;
              break;
            case 131:
              netResult = global::Mist.Common.NetResult.watch_ad_cd_is_ticking;
              break;
            case 132:
              netResult = global::Mist.Common.NetResult.monthly_card_rewards_out_of_date;
              break;
            case 133:
              netResult = global::Mist.Common.NetResult.changing_profile_please_wait;
              break;
            case 134:
              netResult = global::Mist.Common.NetResult.max_experience;
              break;
            case 135:
              netResult = global::Mist.Common.NetResult.pre_server_vip_max_level;
              break;
            case 136:
              netResult = global::Mist.Common.NetResult.login_ingame;
              break;
            case 137:
              netResult = global::Mist.Common.NetResult.gm_time_jump;
              break;
            case 138:
              netResult = global::Mist.Common.NetResult.online_award_not_ready;
              break;
            case 139:
              netResult = global::Mist.Common.NetResult.nick_name_len_limit;
              break;
            case 140:
              netResult = global::Mist.Common.NetResult.nick_name_none_english_word;
              break;
            case 141:
              netResult = global::Mist.Common.NetResult.nick_name_invalid_character;
              break;
            case 142:
              netResult = global::Mist.Common.NetResult.nick_name_too_many_swith_words;
              break;
            case 143:
              netResult = global::Mist.Common.NetResult.nick_name_without_swith_words;
              break;
            case 144:
              netResult = global::Mist.Common.NetResult.nick_name_begin_with_number;
              break;
            case 145:
              netResult = global::Mist.Common.NetResult.nick_name_sensitive_word;
              break;
            case 146:
              netResult = global::Mist.Common.NetResult.ensure_delete_activity;
              break;
            case 147:
              netResult = global::Mist.Common.NetResult.team_in_use;
              break;
            case 148:
              netResult = global::Mist.Common.NetResult.rename_card_not_enough;
              break;
            case 149:
              netResult = global::Mist.Common.NetResult.unlock_team_not_enough_gold;
              break;
            case 150:
              netResult = global::Mist.Common.NetResult.creature_level_not_enough_skill_cannot_unlock;
              break;
            case 151:
              netResult = global::Mist.Common.NetResult.team_empty;
              break;
            case 152:
              netResult = global::Mist.Common.NetResult.auto_battle_not_unlock_on_that_chapter;
              break;
            case 153:
              netResult = global::Mist.Common.NetResult.padso_request_too_frequently;
              break;
            case 154:
              netResult = global::Mist.Common.NetResult.padso_ongoing_request_exist;
              break;
            case 155:
              netResult = global::Mist.Common.NetResult.not_have_enough_payment;
              break;
            case 156:
              netResult = global::Mist.Common.NetResult.not_in_cooling_time;
              break;
            case 157:
              netResult = global::Mist.Common.NetResult.num_must_more_than_zero;
              break;
            case 158:
              netResult = global::Mist.Common.NetResult.not_in_time_slot;
              break;
            case 159:
              netResult = global::Mist.Common.NetResult.event_must_less_than_now;
              break;
            case 160:
              netResult = global::Mist.Common.NetResult.event_has_not_in_cooling;
              break;
            case 161:
              netResult = global::Mist.Common.NetResult.map_has_not_creature;
              break;
            case 162:
              netResult = global::Mist.Common.NetResult.not_in_install_domain;
              break;
            case 163:
              netResult = global::Mist.Common.NetResult.not_enough_moonstone;
              break;
            case 164:
              netResult = global::Mist.Common.NetResult.watch_ad_not_finish;
              break;
            case 165:
              netResult = global::Mist.Common.NetResult.watch_ad_too_frequently;
              break;
            case 166:
              netResult = global::Mist.Common.NetResult.unsupport_ad_type;
              break;
            case 167:
              netResult = global::Mist.Common.NetResult.map_has_opend;
              break;
            case 168:
              netResult = global::Mist.Common.NetResult.map_not_has_the_point;
              break;
            case 169:
              netResult = global::Mist.Common.NetResult.not_continuity_charge_day;
              break;
            case 170:
              netResult = global::Mist.Common.NetResult.itemgroup_not_found;
              break;
            case 171:
              netResult = global::Mist.Common.NetResult.not_enough_gold_can_refresh_the_mall;
              break;
            case 172:
              netResult = global::Mist.Common.NetResult.not_finish_pre_year_guide;
              break;
            case 173:
              netResult = global::Mist.Common.NetResult.item_group_sure_free;
              break;
            case 174:
              netResult = global::Mist.Common.NetResult.redirect_ten_grocery_errot;
              break;
            case 175:
              netResult = global::Mist.Common.NetResult.not_unlock_creature;
              break;
            case 176:
              netResult = global::Mist.Common.NetResult.fragment_mission_has_not_reward;
              break;
            case 177:
              netResult = global::Mist.Common.NetResult.fragment_mission_fight_num_not_enough;
              break;
            case 178:
              netResult = global::Mist.Common.NetResult.not_open;
              break;
            case 179:
              netResult = global::Mist.Common.NetResult.have_sacrifice;
              break;
            case 180:
              netResult = global::Mist.Common.NetResult.already_increase_fatigue_granted;
              break;
            case 181:
              netResult = global::Mist.Common.NetResult.already_dislike;
              break;
            case 182:
              netResult = global::Mist.Common.NetResult.monthly_card_font_name_error;
              break;
            case 183:
              netResult = global::Mist.Common.NetResult.stage_can_not_guaji;
              break;
            case 184:
              netResult = global::Mist.Common.NetResult.stage_no_record;
              break;
            default:
              // An unrecognised result code throws instead of being stored as a raw number.
              // Decoding of the whole reply stops here, and fields after this one are not read.
              source.ThrowEnumException(typeof (global::Mist.Common.NetResult), enumValue);
              break;
          }
          // This is assigned once the switch completes. If the field appears twice, the later code
          // wins.
          value.res = netResult;
          continue;
        case 2:
          if (value == null)
            ProtoReader.NoteObject(value = new global::Mist.Common.S2C_AutoSweepGame(), source);
          // StageID, Difficulty and TotalPoint are plain varint int32 fields. Each later
          // occurrence overwrites the earlier one.
          value.StageID = source.ReadInt32();
          continue;
        case 3:
          if (value == null)
            ProtoReader.NoteObject(value = new global::Mist.Common.S2C_AutoSweepGame(), source);
          value.Difficulty = source.ReadInt32();
          continue;
        case 4:
          if (value == null)
            ProtoReader.NoteObject(value = new global::Mist.Common.S2C_AutoSweepGame(), source);
          value.TotalPoint = source.ReadInt32();
          continue;
        case 5:
          if (value == null)
            ProtoReader.NoteObject(value = new global::Mist.Common.S2C_AutoSweepGame(), source);
          // Repeated field: entries are added to the list the object already holds when it has
          // one. Reading into an existing instance therefore appends to earlier rewards rather
          // than replacing them.
          List<global::Mist.Common.S2C_AutoSweepGame.Reward> rewards = value.rewards;
          if (rewards == null)
            rewards = new List<global::Mist.Common.S2C_AutoSweepGame.Reward>();
          // The current field number is kept so the loop below can take consecutive entries of the
          // same field without returning to the outer switch.
          int fieldNumber1 = source.FieldNumber;
          // Runs at least once, because the header for the first entry has already been consumed.
          // TryReadFieldHeader only advances when the next header has the same field number. Any
          // other header is left for the outer loop. Entries of this field that come after a
          // different field re-enter this case and are added as well.
          do
          {
            List<global::Mist.Common.S2C_AutoSweepGame.Reward> list = rewards;
            // Each entry is a length-delimited sub-message. StartSubItem limits the reader to that
            // entry, and EndSubItem with the same token restores the outer limit. The two calls
            // must stay paired around the nested Read, or the reader's position and the outer
            // message's bounds get out of step.
            SubItemToken token = ProtoReader.StartSubItem(source);
            // Passing null makes the nested reader build a new Reward for every entry, so no two
            // list items share an instance.
            global::Mist.Common.S2C_AutoSweepGame.Reward instance = ProtocolSerializer.Read((global::Mist.Common.S2C_AutoSweepGame.Reward) null, source);
            ProtoReader.EndSubItem(token, source);
            list.Add(instance);
          }
          while (source.TryReadFieldHeader(fieldNumber1));
          continue;
        case 6:
          if (value == null)
            ProtoReader.NoteObject(value = new global::Mist.Common.S2C_AutoSweepGame(), source);
          // Same repeated-field pattern as field 5, for the item list.
          List<global::Mist.Common.ItemInfoArgs> rewardItems = value.RewardItems;
          if (rewardItems == null)
            rewardItems = new List<global::Mist.Common.ItemInfoArgs>();
          int fieldNumber2 = source.FieldNumber;
          do
          {
            List<global::Mist.Common.ItemInfoArgs> list = rewardItems;
            SubItemToken token = ProtoReader.StartSubItem(source);
            global::Mist.Common.ItemInfoArgs instance = ProtocolSerializer.Read((global::Mist.Common.ItemInfoArgs) null, source);
            ProtoReader.EndSubItem(token, source);
            list.Add(instance);
          }
          while (source.TryReadFieldHeader(fieldNumber2));
          continue;
        case 7:
          if (value == null)
            ProtoReader.NoteObject(value = new global::Mist.Common.S2C_AutoSweepGame(), source);
          // Same repeated-field pattern as field 5, for the active skill list.
          List<global::Mist.Common.CharacterActiveSkillInfoArgs> activeskillinfo = value.activeskillinfo;
          if (activeskillinfo == null)
            activeskillinfo = new List<global::Mist.Common.CharacterActiveSkillInfoArgs>();
          int fieldNumber3 = source.FieldNumber;
          do
          {
            List<global::Mist.Common.CharacterActiveSkillInfoArgs> list = activeskillinfo;
            SubItemToken token = ProtoReader.StartSubItem(source);
            global::Mist.Common.CharacterActiveSkillInfoArgs instance = ProtocolSerializer.Read((global::Mist.Common.CharacterActiveSkillInfoArgs) null, source);
            ProtoReader.EndSubItem(token, source);
            list.Add(instance);
          }
          while (source.TryReadFieldHeader(fieldNumber3));
          continue;
        case 8:
          if (value == null)
            ProtoReader.NoteObject(value = new global::Mist.Common.S2C_AutoSweepGame(), source);
          // Same repeated-field pattern as field 5, for the asset list.
          List<global::Mist.Common.PlayerAsset> playerAssetList = value.player_asset;
          if (playerAssetList == null)
            playerAssetList = new List<global::Mist.Common.PlayerAsset>();
          int fieldNumber4 = source.FieldNumber;
          do
          {
            List<global::Mist.Common.PlayerAsset> list = playerAssetList;
            SubItemToken token = ProtoReader.StartSubItem(source);
            global::Mist.Common.PlayerAsset instance = ProtocolSerializer.Read((global::Mist.Common.PlayerAsset) null, source);
            ProtoReader.EndSubItem(token, source);
            list.Add(instance);
          }
          while (source.TryReadFieldHeader(fieldNumber4));
          continue;
        default:
          if (value == null)
            ProtoReader.NoteObject(value = new global::Mist.Common.S2C_AutoSweepGame(), source);
          // Unknown field numbers are not dropped. Their raw data is kept on the object as
          // extension data, so a newer server can add fields without breaking this reader.
          source.AppendExtensionData(value);
          continue;
      }
    }
    // Covers a message with no fields at all. The loop body never ran, so the instance is created
    // here to keep the result non-null.
    if (value == null)
      ProtoReader.NoteObject(value = new global::Mist.Common.S2C_AutoSweepGame(), source);
    return value;
  }

  /// <summary>
  /// Encodes one Reward as two varint fields: field 1 for the asset kind and field 2 for the
  /// amount. Example: a gem reward with amount 5 becomes the bytes 08 02 10 05. Here 08 is the tag
  /// for field 1 as a varint, 02 is gem, 10 is the tag for field 2 as a varint, and 05 is the
  /// amount. value must not be null, because GetType is called on it straight away.
  /// </summary>
  private static void Write(global::Mist.Common.S2C_AutoSweepGame.Reward value, ProtoWriter dest)
  {
    // Only the exact Reward type is accepted. A subclass would carry members this writer does not
    // know about, so it is rejected with an exception instead of being encoded as a plain Reward.
    if (value.GetType() != typeof (global::Mist.Common.S2C_AutoSweepGame.Reward))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Mist.Common.S2C_AutoSweepGame.Reward), value.GetType());
    global::Mist.Common.GameAssetType type = value.type;
    // The tag for field 1 is written before the kind is checked. If an unmapped kind throws below,
    // that tag is already in the output.
    ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
    switch (type)
    {
      // Each asset kind is mapped by hand to wire numbers 1 to 11. Renaming or reordering
      // GameAssetType members does not change the bytes, but a new member needs a case here.
      case global::Mist.Common.GameAssetType.gold:
        ProtoWriter.WriteInt32(1, dest);
        break;
      case global::Mist.Common.GameAssetType.gem:
        ProtoWriter.WriteInt32(2, dest);
        break;
      case global::Mist.Common.GameAssetType.item:
        ProtoWriter.WriteInt32(3, dest);
        break;
      case global::Mist.Common.GameAssetType.exp:
        ProtoWriter.WriteInt32(4, dest);
        break;
      case global::Mist.Common.GameAssetType.normalchipsX1:
        ProtoWriter.WriteInt32(5, dest);
        break;
      case global::Mist.Common.GameAssetType.normalchipsX10:
        ProtoWriter.WriteInt32(6, dest);
        break;
      case global::Mist.Common.GameAssetType.normalchipsX100:
        ProtoWriter.WriteInt32(7, dest);
        break;
      case global::Mist.Common.GameAssetType.value0:
        ProtoWriter.WriteInt32(8, dest);
        break;
      case global::Mist.Common.GameAssetType.martinichipsx1:
        ProtoWriter.WriteInt32(9, dest);
        break;
      case global::Mist.Common.GameAssetType.martinichipsX3:
        ProtoWriter.WriteInt32(10, dest);
        break;
      case global::Mist.Common.GameAssetType.martinichipsX10:
        ProtoWriter.WriteInt32(11, dest);
        break;
      default:
        // A GameAssetType value with no case here throws. A reward of an unknown kind cannot be
        // sent.
        ProtoWriter.ThrowEnumException(dest, type);
        break;
    }
    int num = value.value;
    // The amount is written every time, even when it is zero, so field 2 is always present in the
    // output. A negative amount is still valid, but as a varint int32 it takes ten bytes.
    ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
    ProtoWriter.WriteInt32(num, dest);
    // Any unknown fields kept from an earlier read of this Reward are written after the two known
    // fields, so data this code does not understand is passed through unchanged.
    ProtoWriter.AppendExtensionData(value, dest);
  }
}
