#pragma warning disable 1591, 0612, 3021
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// This writes S2C_InitializePayment as protobuf fields 1 to 5 in ascending order, then any
	/// extension data. Fields 1 and 2 are always present. Fields 3 to 5 appear only when they hold
	/// a non-default value.
	/// </summary>
	private static void Write(Mist.Common.S2C_InitializePayment instance, ProtoBuf.ProtoWriter dest)
	{
		// The exact-type check rejects subclasses because this writer only knows the fields of
		// S2C_InitializePayment. Without it, a derived message would be sent with its extra
		// members silently dropped. Subtypes would need their own registration in the model.
		if (instance.GetType() != typeof(Mist.Common.S2C_InitializePayment))
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_InitializePayment), instance.GetType());
		// The enum is read once into a local so that the switch and any exception both see the
		// same value.
		Mist.Common.NetResult val = instance.res;
		// Field 1 is always written, with no default-value check, so the client always receives a
		// result code. The header byte is (1 << 3) | 0 = 0x08, so success goes on the wire as 08
		// 02.
		ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (val)
		{
			// Any value without a case below throws, whether it is a newly added enum member or an
			// integer cast to NetResult. Adding a member means adding a case here and a matching
			// case in the reader, using the same wire number on both sides.
			default:
				// The header for field 1 has already gone into dest when this throws, so whatever
				// dest holds for this message is incomplete. The caller must discard it rather
				// than send it.
				ProtoWriter.ThrowEnumException(dest, val);
				break;
			// The wire numbers are set per member here and are not the enum's underlying values.
			// none is sent as 1, not 0, so this field never carries zero. The numbering is part of
			// the protocol, and renumbering a case breaks every client built with the old table.
			case Mist.Common.NetResult.none:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case Mist.Common.NetResult.success:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case Mist.Common.NetResult.unknown:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case Mist.Common.NetResult.registration_fail:
				ProtoWriter.WriteInt32(4, dest);
				break;
			case Mist.Common.NetResult.already_exist:
				ProtoWriter.WriteInt32(5, dest);
				break;
			case Mist.Common.NetResult.registrationfail_dup:
				ProtoWriter.WriteInt32(6, dest);
				break;
			case Mist.Common.NetResult.registrationfail_eng:
				ProtoWriter.WriteInt32(7, dest);
				break;
			// No member maps to 8, so this mapping never produces that value. The sequence
			// continues at 9.
			case Mist.Common.NetResult.registrationfail_unable_character_name:
				ProtoWriter.WriteInt32(9, dest);
				break;
			case Mist.Common.NetResult.registration_fail_invalid_id:
				ProtoWriter.WriteInt32(10, dest);
				break;
			case Mist.Common.NetResult.registration_fail_invalid_character_name:
				ProtoWriter.WriteInt32(11, dest);
				break;
			case Mist.Common.NetResult.registration_fail_equal_name:
				ProtoWriter.WriteInt32(12, dest);
				break;
			case Mist.Common.NetResult.registration_fail_empty_name:
				ProtoWriter.WriteInt32(13, dest);
				break;
			case Mist.Common.NetResult.registration_fail_inhibit_name:
				ProtoWriter.WriteInt32(14, dest);
				break;
			case Mist.Common.NetResult.registration_fail_double_name:
				ProtoWriter.WriteInt32(15, dest);
				break;
			case Mist.Common.NetResult.registration_fail_eng_name:
				ProtoWriter.WriteInt32(16, dest);
				break;
			case Mist.Common.NetResult.registration_fail_language:
				ProtoWriter.WriteInt32(17, dest);
				break;
			case Mist.Common.NetResult.registration_fail_min_language:
				ProtoWriter.WriteInt32(18, dest);
				break;
			case Mist.Common.NetResult.registration_fail_invalid_char:
				ProtoWriter.WriteInt32(19, dest);
				break;
			case Mist.Common.NetResult.registration_fail_birth:
				ProtoWriter.WriteInt32(20, dest);
				break;
			case Mist.Common.NetResult.registration_fail_no_agree:
				ProtoWriter.WriteInt32(21, dest);
				break;
			case Mist.Common.NetResult.registration_fail_hero_not_found:
				ProtoWriter.WriteInt32(22, dest);
				break;
			case Mist.Common.NetResult.invalid_input:
				ProtoWriter.WriteInt32(23, dest);
				break;
			case Mist.Common.NetResult.invalid_input_max_character_limit:
				ProtoWriter.WriteInt32(24, dest);
				break;
			case Mist.Common.NetResult.invalid_input_hero_fail_name:
				ProtoWriter.WriteInt32(25, dest);
				break;
			case Mist.Common.NetResult.invalid_input_fail_name:
				ProtoWriter.WriteInt32(26, dest);
				break;
			case Mist.Common.NetResult.fail_pk_player:
				ProtoWriter.WriteInt32(27, dest);
				break;
			case Mist.Common.NetResult.logon_fail_missing_id:
				ProtoWriter.WriteInt32(28, dest);
				break;
			case Mist.Common.NetResult.logon_fail_password_mismatch:
				ProtoWriter.WriteInt32(29, dest);
				break;
			case Mist.Common.NetResult.fail_edit_info:
				ProtoWriter.WriteInt32(30, dest);
				break;
			case Mist.Common.NetResult.fail_equal_password:
				ProtoWriter.WriteInt32(31, dest);
				break;
			case Mist.Common.NetResult.logon_fail_eng:
				ProtoWriter.WriteInt32(32, dest);
				break;
			case Mist.Common.NetResult.logon_fail_system:
				ProtoWriter.WriteInt32(33, dest);
				break;
			case Mist.Common.NetResult.logon_fail_busy:
				ProtoWriter.WriteInt32(34, dest);
				break;
			case Mist.Common.NetResult.logon_fail_block_system:
				ProtoWriter.WriteInt32(35, dest);
				break;
			case Mist.Common.NetResult.logon_fail_ip_block:
				ProtoWriter.WriteInt32(36, dest);
				break;
			case Mist.Common.NetResult.logon_fail_break_schedule:
				ProtoWriter.WriteInt32(37, dest);
				break;
			case Mist.Common.NetResult.logon_fail_block_expert:
				ProtoWriter.WriteInt32(38, dest);
				break;
			case Mist.Common.NetResult.logon_fail_block_id:
				ProtoWriter.WriteInt32(39, dest);
				break;
			case Mist.Common.NetResult.logon_fail_no_agree:
				ProtoWriter.WriteInt32(40, dest);
				break;
			case Mist.Common.NetResult.logon_fail_low_parentid:
				ProtoWriter.WriteInt32(41, dest);
				break;
			case Mist.Common.NetResult.logon_fail_break_guild_fees:
				ProtoWriter.WriteInt32(42, dest);
				break;
			case Mist.Common.NetResult.logon_fail_no_choise_sid:
				ProtoWriter.WriteInt32(43, dest);
				break;
			case Mist.Common.NetResult.logon_eng_curfew:
				ProtoWriter.WriteInt32(44, dest);
				break;
			case Mist.Common.NetResult.logon_eng_puni:
				ProtoWriter.WriteInt32(45, dest);
				break;
			case Mist.Common.NetResult.logon_eng_puni_ipblock:
				ProtoWriter.WriteInt32(46, dest);
				break;
			case Mist.Common.NetResult.logon_eng_join:
				ProtoWriter.WriteInt32(47, dest);
				break;
			case Mist.Common.NetResult.logon_eng_puni_mac:
				ProtoWriter.WriteInt32(48, dest);
				break;
			case Mist.Common.NetResult.logon_eng_puni_time:
				ProtoWriter.WriteInt32(49, dest);
				break;
			case Mist.Common.NetResult.logon_eng_puni_pkg:
				ProtoWriter.WriteInt32(50, dest);
				break;
			case Mist.Common.NetResult.logon_eng_puni_adbook:
				ProtoWriter.WriteInt32(51, dest);
				break;
			case Mist.Common.NetResult.logon_eng_playtime_limit:
				ProtoWriter.WriteInt32(52, dest);
				break;
			case Mist.Common.NetResult.auth_token:
				ProtoWriter.WriteInt32(53, dest);
				break;
			case Mist.Common.NetResult.auth_token_fail:
				ProtoWriter.WriteInt32(54, dest);
				break;
			case Mist.Common.NetResult.map_not_in_channel:
				ProtoWriter.WriteInt32(55, dest);
				break;
			case Mist.Common.NetResult.map_id_cannot_find:
				ProtoWriter.WriteInt32(56, dest);
				break;
			case Mist.Common.NetResult.map_is_full:
				ProtoWriter.WriteInt32(57, dest);
				break;
			case Mist.Common.NetResult.enter_crack_block_map:
				ProtoWriter.WriteInt32(58, dest);
				break;
			case Mist.Common.NetResult.already_used_item:
				ProtoWriter.WriteInt32(59, dest);
				break;
			case Mist.Common.NetResult.mail_invalid_id:
				ProtoWriter.WriteInt32(60, dest);
				break;
			case Mist.Common.NetResult.mail_box_full:
				ProtoWriter.WriteInt32(61, dest);
				break;
			case Mist.Common.NetResult.mail_box_notexist_server_id:
				ProtoWriter.WriteInt32(62, dest);
				break;
			case Mist.Common.NetResult.mail_box_notable_canceling_mail:
				ProtoWriter.WriteInt32(63, dest);
				break;
			case Mist.Common.NetResult.mail_box_empty_content:
				ProtoWriter.WriteInt32(64, dest);
				break;
			case Mist.Common.NetResult.mail_box_notable_guild_content:
				ProtoWriter.WriteInt32(65, dest);
				break;
			case Mist.Common.NetResult.mail_box_notable_this_content:
				ProtoWriter.WriteInt32(66, dest);
				break;
			case Mist.Common.NetResult.mail_box_unable_content:
				ProtoWriter.WriteInt32(67, dest);
				break;
			case Mist.Common.NetResult.mail_equal_server_idx:
				ProtoWriter.WriteInt32(68, dest);
				break;
			case Mist.Common.NetResult.mail_present_tpk_no_charge:
				ProtoWriter.WriteInt32(69, dest);
				break;
			case Mist.Common.NetResult.mail_present_tpk_no_count:
				ProtoWriter.WriteInt32(70, dest);
				break;
			case Mist.Common.NetResult.mail_present_tpk_low_count:
				ProtoWriter.WriteInt32(71, dest);
				break;
			case Mist.Common.NetResult.mail_read:
				ProtoWriter.WriteInt32(72, dest);
				break;
			case Mist.Common.NetResult.guild_not_exist:
				ProtoWriter.WriteInt32(73, dest);
				break;
			case Mist.Common.NetResult.open_shop_err_close_guild_status:
				ProtoWriter.WriteInt32(74, dest);
				break;
			case Mist.Common.NetResult.guild_channel_buff_not_guild:
				ProtoWriter.WriteInt32(75, dest);
				break;
			case Mist.Common.NetResult.guild_channel_buff_check_map:
				ProtoWriter.WriteInt32(76, dest);
				break;
			case Mist.Common.NetResult.guild_channel_buff_invalid_buff_item_code:
				ProtoWriter.WriteInt32(77, dest);
				break;
			case Mist.Common.NetResult.save_error:
				ProtoWriter.WriteInt32(78, dest);
				break;
			case Mist.Common.NetResult.ready_to_connect:
				ProtoWriter.WriteInt32(79, dest);
				break;
			case Mist.Common.NetResult.charge_not_enough_point:
				ProtoWriter.WriteInt32(80, dest);
				break;
			case Mist.Common.NetResult.buymusa_cannot_get_param:
				ProtoWriter.WriteInt32(81, dest);
				break;
			case Mist.Common.NetResult.semps_fail_submit_client_data:
				ProtoWriter.WriteInt32(82, dest);
				break;
			case Mist.Common.NetResult.semps_not_exist_char:
				ProtoWriter.WriteInt32(83, dest);
				break;
			case Mist.Common.NetResult.semps_fail_charge_cash:
				ProtoWriter.WriteInt32(84, dest);
				break;
			case Mist.Common.NetResult.adult_age_check_fail:
				ProtoWriter.WriteInt32(85, dest);
				break;
			case Mist.Common.NetResult.is_not_adult:
				ProtoWriter.WriteInt32(86, dest);
				break;
			case Mist.Common.NetResult.is_not_exist_normal_adult:
				ProtoWriter.WriteInt32(87, dest);
				break;
			case Mist.Common.NetResult.semps_not_adult:
				ProtoWriter.WriteInt32(88, dest);
				break;
			case Mist.Common.NetResult.semps_refund_complete:
				ProtoWriter.WriteInt32(89, dest);
				break;
			case Mist.Common.NetResult.semps_duplicate_transaction:
				ProtoWriter.WriteInt32(90, dest);
				break;
			case Mist.Common.NetResult.semps_remaining_point_not_enough:
				ProtoWriter.WriteInt32(91, dest);
				break;
			case Mist.Common.NetResult.semps_refund_requset_outside_period:
				ProtoWriter.WriteInt32(92, dest);
				break;
			case Mist.Common.NetResult.semps_not_exist_date_data:
				ProtoWriter.WriteInt32(93, dest);
				break;
			case Mist.Common.NetResult.quest_history_is_empty:
				ProtoWriter.WriteInt32(94, dest);
				break;
			case Mist.Common.NetResult.quest_duplicate_privilege_item:
				ProtoWriter.WriteInt32(95, dest);
				break;
			case Mist.Common.NetResult.shopping_basket_is_full:
				ProtoWriter.WriteInt32(96, dest);
				break;
			case Mist.Common.NetResult.shopping_basket_is_empty:
				ProtoWriter.WriteInt32(97, dest);
				break;
			case Mist.Common.NetResult.shopping_basket_not_guild_master:
				ProtoWriter.WriteInt32(98, dest);
				break;
			case Mist.Common.NetResult.cannot_move_drophouse_server:
				ProtoWriter.WriteInt32(99, dest);
				break;
			case Mist.Common.NetResult.already_conneting_move_channel:
				ProtoWriter.WriteInt32(100, dest);
				break;
			case Mist.Common.NetResult.can_use_map:
				ProtoWriter.WriteInt32(101, dest);
				break;
			case Mist.Common.NetResult.cant_use_map:
				ProtoWriter.WriteInt32(102, dest);
				break;
			case Mist.Common.NetResult.update_guild_reputation_fail:
				ProtoWriter.WriteInt32(103, dest);
				break;
			case Mist.Common.NetResult.success_get_reputation:
				ProtoWriter.WriteInt32(104, dest);
				break;
			case Mist.Common.NetResult.success_reward_explore:
				ProtoWriter.WriteInt32(105, dest);
				break;
			case Mist.Common.NetResult.fail_reward_explore:
				ProtoWriter.WriteInt32(106, dest);
				break;
			case Mist.Common.NetResult.fail_pcroom_check:
				ProtoWriter.WriteInt32(107, dest);
				break;
			case Mist.Common.NetResult.already_running_pcroom_event:
				ProtoWriter.WriteInt32(108, dest);
				break;
			case Mist.Common.NetResult.success_end_pcroom_event:
				ProtoWriter.WriteInt32(109, dest);
				break;
			case Mist.Common.NetResult.pay_done:
				ProtoWriter.WriteInt32(110, dest);
				break;
			case Mist.Common.NetResult.status_fail:
				ProtoWriter.WriteInt32(111, dest);
				break;
			case Mist.Common.NetResult.char_is_dead:
				ProtoWriter.WriteInt32(112, dest);
				break;
			case Mist.Common.NetResult.logon_llee_under_age:
				ProtoWriter.WriteInt32(113, dest);
				break;
			case Mist.Common.NetResult.token_auth_success:
				ProtoWriter.WriteInt32(114, dest);
				break;
			case Mist.Common.NetResult.token_auth_fail:
				ProtoWriter.WriteInt32(115, dest);
				break;
			case Mist.Common.NetResult.already_connecting:
				ProtoWriter.WriteInt32(116, dest);
				break;
			case Mist.Common.NetResult.self_culture_account:
				ProtoWriter.WriteInt32(117, dest);
				break;
			case Mist.Common.NetResult.fail_friend_skill_level_up:
				ProtoWriter.WriteInt32(118, dest);
				break;
			case Mist.Common.NetResult.fail_friend_skill_worry_change:
				ProtoWriter.WriteInt32(119, dest);
				break;
			case Mist.Common.NetResult.fail_friend_skill_worry_change_other_country:
				ProtoWriter.WriteInt32(120, dest);
				break;
			case Mist.Common.NetResult.fail_friend_skill_worry_change_count_limit:
				ProtoWriter.WriteInt32(121, dest);
				break;
			case Mist.Common.NetResult.fail_friend_skill_worry_change_date_limit:
				ProtoWriter.WriteInt32(122, dest);
				break;
			case Mist.Common.NetResult.fail_semps_not_development_nMarbleNo:
				ProtoWriter.WriteInt32(123, dest);
				break;
			case Mist.Common.NetResult.fail_semps_not_development_privilege:
				ProtoWriter.WriteInt32(124, dest);
				break;
			case Mist.Common.NetResult.cong_play_hscard:
				ProtoWriter.WriteInt32(125, dest);
				break;
			case Mist.Common.NetResult.cong_end_hscard:
				ProtoWriter.WriteInt32(126, dest);
				break;
			case Mist.Common.NetResult.cong_nomore_hscard:
				ProtoWriter.WriteInt32(127, dest);
				break;
			case Mist.Common.NetResult.fail_kakao_not_exist_character:
				ProtoWriter.WriteInt32(128, dest);
				break;
			case Mist.Common.NetResult.not_recv_new_character_item:
				ProtoWriter.WriteInt32(129, dest);
				break;
			case Mist.Common.NetResult.fail_craft_duplication_skill_in_pet:
				ProtoWriter.WriteInt32(130, dest);
				break;
			case Mist.Common.NetResult.fail_craft_not_have_skill_in_pet:
				ProtoWriter.WriteInt32(131, dest);
				break;
			case Mist.Common.NetResult.fail_craft_not_have_duplication_skill_in_pet:
				ProtoWriter.WriteInt32(132, dest);
				break;
			case Mist.Common.NetResult.fail_craft_sp:
				ProtoWriter.WriteInt32(133, dest);
				break;
			case Mist.Common.NetResult.fail_craft_1_slot_item:
				ProtoWriter.WriteInt32(134, dest);
				break;
			case Mist.Common.NetResult.fail_craft_not_equip:
				ProtoWriter.WriteInt32(135, dest);
				break;
			case Mist.Common.NetResult.fail_craft_not_have_empty_slot_in_pet:
				ProtoWriter.WriteInt32(136, dest);
				break;
			case Mist.Common.NetResult.fail_craft_not_have_tp:
				ProtoWriter.WriteInt32(137, dest);
				break;
			case Mist.Common.NetResult.fail_craft_not_mybox_item:
				ProtoWriter.WriteInt32(138, dest);
				break;
			case Mist.Common.NetResult.fail_craft_not_have_required_item:
				ProtoWriter.WriteInt32(139, dest);
				break;
			case Mist.Common.NetResult.fail_insufficient_capacity:
				ProtoWriter.WriteInt32(140, dest);
				break;
			case Mist.Common.NetResult.fail_event_item_buy_not_have_privilege_package:
				ProtoWriter.WriteInt32(141, dest);
				break;
			case Mist.Common.NetResult.fail_mystery_box_not_exist:
				ProtoWriter.WriteInt32(142, dest);
				break;
			case Mist.Common.NetResult.fail_mystery_box_reservation_full_count:
				ProtoWriter.WriteInt32(143, dest);
				break;
			case Mist.Common.NetResult.fail_mystery_box_not_have_point:
				ProtoWriter.WriteInt32(144, dest);
				break;
			case Mist.Common.NetResult.fail_mystery_box_not_have_required_item_or_itemgroup:
				ProtoWriter.WriteInt32(145, dest);
				break;
			case Mist.Common.NetResult.fail_mystery_box_is_full:
				ProtoWriter.WriteInt32(146, dest);
				break;
			case Mist.Common.NetResult.fail_mystery_box_not_period_of_program:
				ProtoWriter.WriteInt32(147, dest);
				break;
			case Mist.Common.NetResult.carrier_retun_value_char_exist:
				ProtoWriter.WriteInt32(148, dest);
				break;
			case Mist.Common.NetResult.fail_campaign_reward_invalid_tp_item:
				ProtoWriter.WriteInt32(149, dest);
				break;
			case Mist.Common.NetResult.QuestCompleted:
				ProtoWriter.WriteInt32(150, dest);
				break;
			case Mist.Common.NetResult.QuestNotCompleted:
				ProtoWriter.WriteInt32(151, dest);
				break;
			case Mist.Common.NetResult.MapDifficultyWaitContinue:
				ProtoWriter.WriteInt32(152, dest);
				break;
			case Mist.Common.NetResult.MapDifficultyStartSuccess:
				ProtoWriter.WriteInt32(153, dest);
				break;
			case Mist.Common.NetResult.MapDifficultyReady:
				ProtoWriter.WriteInt32(154, dest);
				break;
			case Mist.Common.NetResult.MapDifficultyFail:
				ProtoWriter.WriteInt32(155, dest);
				break;
			case Mist.Common.NetResult.MapDetailQuestFail:
				ProtoWriter.WriteInt32(156, dest);
				break;
			case Mist.Common.NetResult.fail_get_privilege_item_duplicate_day:
				ProtoWriter.WriteInt32(157, dest);
				break;
			case Mist.Common.NetResult.fail_package_contryinfo_mismatch_location_info:
				ProtoWriter.WriteInt32(158, dest);
				break;
			case Mist.Common.NetResult.fail_package_mystery:
				ProtoWriter.WriteInt32(159, dest);
				break;
			case Mist.Common.NetResult.fail_is_not_effective_terror_character:
				ProtoWriter.WriteInt32(160, dest);
				break;
			case Mist.Common.NetResult.MapDifficultyIsFull:
				ProtoWriter.WriteInt32(161, dest);
				break;
			case Mist.Common.NetResult.RaidDifficultyReady:
				ProtoWriter.WriteInt32(162, dest);
				break;
			case Mist.Common.NetResult.Success_Refresh_Ready_DIfficulty:
				ProtoWriter.WriteInt32(163, dest);
				break;
			case Mist.Common.NetResult.success_leave_difficulty_ready:
				ProtoWriter.WriteInt32(164, dest);
				break;
			case Mist.Common.NetResult.fail_leave_difficulty_ready_with_item_equip:
				ProtoWriter.WriteInt32(165, dest);
				break;
			case Mist.Common.NetResult.fail_leave_difficulty_ready_with_item_buy:
				ProtoWriter.WriteInt32(166, dest);
				break;
			case Mist.Common.NetResult.fail_leave_difficulty_ready_with_item_trade:
				ProtoWriter.WriteInt32(167, dest);
				break;
			case Mist.Common.NetResult.fail_leave_difficulty_ready_with_item_level:
				ProtoWriter.WriteInt32(168, dest);
				break;
			case Mist.Common.NetResult.fail_leave_difficulty_ready_with_item_pet_equip:
				ProtoWriter.WriteInt32(169, dest);
				break;
			case Mist.Common.NetResult.fail_enter_map_with_item_equip:
				ProtoWriter.WriteInt32(170, dest);
				break;
			case Mist.Common.NetResult.fail_enter_map_with_item_buy:
				ProtoWriter.WriteInt32(171, dest);
				break;
			case Mist.Common.NetResult.fail_enter_map_with_item_trade:
				ProtoWriter.WriteInt32(172, dest);
				break;
			case Mist.Common.NetResult.fail_enter_map_with_item_level:
				ProtoWriter.WriteInt32(173, dest);
				break;
			case Mist.Common.NetResult.fail_enter_map_with_item_pet_equip:
				ProtoWriter.WriteInt32(174, dest);
				break;
			case Mist.Common.NetResult.fail_major_mode_change:
				ProtoWriter.WriteInt32(175, dest);
				break;
			case Mist.Common.NetResult.fail_no_need_major_mode_change:
				ProtoWriter.WriteInt32(176, dest);
				break;
			case Mist.Common.NetResult.dice_result_invalid_value:
				ProtoWriter.WriteInt32(177, dest);
				break;
			case Mist.Common.NetResult.dice_result_not_growthroad:
				ProtoWriter.WriteInt32(178, dest);
				break;
			case Mist.Common.NetResult.event_pet_buy_coupon_duplication:
				ProtoWriter.WriteInt32(179, dest);
				break;
			case Mist.Common.NetResult.world_data_request_process_running:
				ProtoWriter.WriteInt32(180, dest);
				break;
			case Mist.Common.NetResult.world_data_failed:
				ProtoWriter.WriteInt32(181, dest);
				break;
			case Mist.Common.NetResult.update_mail_info_is_failed:
				ProtoWriter.WriteInt32(182, dest);
				break;
			case Mist.Common.NetResult.not_allowed_move_to_distance_channel:
				ProtoWriter.WriteInt32(183, dest);
				break;
			case Mist.Common.NetResult.not_allowed_move_to_distance_channel2:
				ProtoWriter.WriteInt32(184, dest);
				break;
		}
		// Field 2 is written even when it is zero, unlike fields 4 and 5, so the reader always
		// sees the provider's result code explicitly. WriteInt32 sign-extends negatives: -1 takes
		// 10 varint bytes plus the 0x10 header byte.
		int fenretoResultCode = instance.fenretoResultCode;
		// The header byte for field 2 as a varint is (2 << 3) | 0 = 0x10.
		ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoWriter.WriteInt32(fenretoResultCode, dest);
		string server_response = instance.server_response;
		// Null and the empty string are both left out, so the client cannot tell them apart.
		// Either way it sees field 3 as absent and keeps its own default. A non-empty message is
		// written as a length-prefixed UTF-8 string.
		if (server_response != null && server_response != "")
		{
			// The header byte is (3 << 3) | 2 = 0x1A, where wire type 2 means length-delimited.
			ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoWriter.WriteString(server_response, dest);
		}
		// The local copy keeps the zero test and the written value consistent for this call.
		int package_shop_id = instance.package_shop_id;
		// Zero is treated as the default and not sent. A package_shop_id of 0 therefore reaches
		// the client only as a missing field. As a worked example, 300 encodes as 20 AC 02: one
		// header byte, then two varint bytes.
		if (package_shop_id != 0)
		{
			ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(package_shop_id, dest);
		}
		// The local copy keeps the zero test and the written value consistent for this call.
		int package_id = instance.package_id;
		// The zero rule for package_shop_id applies here too. The two ids are checked
		// independently, so one can be sent without the other.
		if (package_id != 0)
		{
			// The header byte for field 5 as a varint is (5 << 3) | 0 = 0x28.
			ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(package_id, dest);
		}
		// Unknown fields captured when an instance was read are written back after the known
		// fields 1 to 5, so data from a newer peer passes through unchanged. The explicit cast
		// throws InvalidCastException if the message type does not implement IExtensible.
		ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
	}
}
