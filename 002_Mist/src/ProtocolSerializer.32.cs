public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes an S2C_UnEquipItem reply. Field 1 (result) is always written. Field 2 (item
    /// serial) is written only when nonzero. Extension data is then passed through. The message
    /// must be non-null, because GetType is called on it before anything else.
    /// </summary>
    private static void Write(Mist.Common.S2C_UnEquipItem message, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived type could carry fields this writer does not
        // know about, and those fields would be silently lost, so it is rejected instead.
        if ((object) ((object) message).GetType() != (object) typeof (Mist.Common.S2C_UnEquipItem))
        {
			// This throws, so nothing is written for a subtype.
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Mist.Common.S2C_UnEquipItem), ((object) message).GetType());
        }
        // The result is read once into a local. The switch and the error path then both see the
        // same value.
        Mist.Common.NetResult result = message.res;
        // The field 1 header is written before the result value is checked. If the default branch
        // throws, the header is already in the output, so the writer holds a partial message and
        // should not be reused for this reply. Field 1 is always written, even for succeed, so a
        // reader always sees an explicit result and never falls back to its own default.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		// Each case maps an enum member to a fixed wire number, not to the member's numeric value.
		// Peers decode by these numbers, so changing one breaks agreement with any reader that
		// still uses the old mapping. Renaming or reordering enum members leaves the wire
		// unchanged as long as this table is kept in step. A new member also needs a case here;
		// without one it reaches the default branch and throws.
		switch (result)
		{
			// Field 1 with succeed encodes as the two bytes 0x08 0x01. The tag is (1 << 3) | 0 =
			// 0x08.
			case Mist.Common.NetResult.succeed: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			}
			case Mist.Common.NetResult.failed: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			}
			case Mist.Common.NetResult.unknown: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			}
			case Mist.Common.NetResult.invaild_arg: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			}
			case Mist.Common.NetResult.oversize: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			}
			case Mist.Common.NetResult.not_enough_money: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			}
			case Mist.Common.NetResult.not_enough_level: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(7, writer);
				break;
			}
			// The numbering jumps from 7 to 9 here. No case produces 8, so a reader never sees
			// that value from this writer.
			case Mist.Common.NetResult.account_not_video: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(9, writer);
				break;
			}
			case Mist.Common.NetResult.user_not_exist: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(10, writer);
				break;
			}
			case Mist.Common.NetResult.user_duplicat: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(11, writer);
				break;
			}
			case Mist.Common.NetResult.no_imp_item: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(12, writer);
				break;
			}
			case Mist.Common.NetResult.imp_item_count_error: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(13, writer);
				break;
			}
			case Mist.Common.NetResult.item_count_error: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(14, writer);
				break;
			}
			case Mist.Common.NetResult.no_item: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(15, writer);
				break;
			}
			case Mist.Common.NetResult.item_type_id_error: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(16, writer);
				break;
			}
			case Mist.Common.NetResult.item_owner_error: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(17, writer);
				break;
			}
			case Mist.Common.NetResult.item_slot_error: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(18, writer);
				break;
			}
			case Mist.Common.NetResult.item_life_per_error: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(19, writer);
				break;
			}
			case Mist.Common.NetResult.item_prop_per_error: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(20, writer);
				break;
			}
			case Mist.Common.NetResult.item_budget_insufficient: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(21, writer);
				break;
			}
			case Mist.Common.NetResult.sys_rank_update: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(22, writer);
				break;
			}
			case Mist.Common.NetResult.sys_rank_top: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(23, writer);
				break;
			}
			case Mist.Common.NetResult.party_member_full: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(24, writer);
				break;
			}
			case Mist.Common.NetResult.party_full: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(25, writer);
				break;
			}
			case Mist.Common.NetResult.party_zone: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(26, writer);
				break;
			}
			case Mist.Common.NetResult.no_party: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(27, writer);
				break;
			}
			case Mist.Common.NetResult.no_party_member: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(28, writer);
				break;
			}
			case Mist.Common.NetResult.read_gs_file_error: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(29, writer);
				break;
			}
			case Mist.Common.NetResult.auth_failed: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(30, writer);
				break;
			}
			case Mist.Common.NetResult.input_too_fast: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(31, writer);
				break;
			}
			case Mist.Common.NetResult.not_enough_equipment_point: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(32, writer);
				break;
			}
			case Mist.Common.NetResult.too_much_props: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(33, writer);
				break;
			}
			case Mist.Common.NetResult.pet_is_full: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(34, writer);
				break;
			}
			case Mist.Common.NetResult.pet_unknown_act: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(35, writer);
				break;
			}
			case Mist.Common.NetResult.pet_need_place: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(36, writer);
				break;
			}
			case Mist.Common.NetResult.spc_task_full: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(37, writer);
				break;
			}
			case Mist.Common.NetResult.gm_read_only: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(38, writer);
				break;
			}
			case Mist.Common.NetResult.gm_item_locked: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(39, writer);
				break;
			}
			case Mist.Common.NetResult.channel_single_sending: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(40, writer);
				break;
			}
			case Mist.Common.NetResult.no_guild: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(41, writer);
				break;
			}
			case Mist.Common.NetResult.not_guild_member: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(42, writer);
				break;
			}
			case Mist.Common.NetResult.already_guild: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(43, writer);
				break;
			}
			case Mist.Common.NetResult.no_permission: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(44, writer);
				break;
			}
			case Mist.Common.NetResult.too_high_level: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(45, writer);
				break;
			}
			case Mist.Common.NetResult.not_apply_guild: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(46, writer);
				break;
			}
			case Mist.Common.NetResult.guild_position_not_match: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(47, writer);
				break;
			}
			case Mist.Common.NetResult.guild_full: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(48, writer);
				break;
			}
			case Mist.Common.NetResult.guild_exist: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(49, writer);
				break;
			}
			case Mist.Common.NetResult.guild_name_text_check_error: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(50, writer);
				break;
			}
			case Mist.Common.NetResult.guild_name_service_check_error: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(51, writer);
				break;
			}
			case Mist.Common.NetResult.title_no_exist: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(52, writer);
				break;
			}
			case Mist.Common.NetResult.title_not_have: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(53, writer);
				break;
			}
			case Mist.Common.NetResult.title_wear_fail: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(54, writer);
				break;
			}
			case Mist.Common.NetResult.active_no_time: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(55, writer);
				break;
			}
			case Mist.Common.NetResult.unit_no_exist: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(56, writer);
				break;
			}
			case Mist.Common.NetResult.teleport_distance_too_far: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(57, writer);
				break;
			}
			case Mist.Common.NetResult.guild_is_sc: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(58, writer);
				break;
			}
			case Mist.Common.NetResult.no_guild_care_people: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(59, writer);
				break;
			}
			case Mist.Common.NetResult.channel_cant_mute_sys: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(60, writer);
				break;
			}
			case Mist.Common.NetResult.spc_already_start: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(61, writer);
				break;
			}
			case Mist.Common.NetResult.spc_animal_caught: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(62, writer);
				break;
			}
			case Mist.Common.NetResult.spc_no_rods: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(63, writer);
				break;
			}
			case Mist.Common.NetResult.chat_cd: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(64, writer);
				break;
			}
			case Mist.Common.NetResult.hp_not_enough: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(65, writer);
				break;
			}
			case Mist.Common.NetResult.mp_not_enough: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(66, writer);
				break;
			}
			case Mist.Common.NetResult.aura_no_exit: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(67, writer);
				break;
			}
			case Mist.Common.NetResult.cur_no_teach: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(68, writer);
				break;
			}
			case Mist.Common.NetResult.deliver_itemcount_not_enough: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(69, writer);
				break;
			}
			case Mist.Common.NetResult.sp_not_enough: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(70, writer);
				break;
			}
			case Mist.Common.NetResult.auerastone_not_enough: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(71, writer);
				break;
			}
			case Mist.Common.NetResult.buffstone_not_enough: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(72, writer);
				break;
			}
			case Mist.Common.NetResult.repair_hp_full: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(73, writer);
				break;
			}
			case Mist.Common.NetResult.no_repair_task: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(74, writer);
				break;
			}
			case Mist.Common.NetResult.itemtype_too_many: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(75, writer);
				break;
			}
			case Mist.Common.NetResult.cant_cal_path: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(76, writer);
				break;
			}
			case Mist.Common.NetResult.role_remove_actor_fail: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(77, writer);
				break;
			}
			case Mist.Common.NetResult.not_target: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(78, writer);
				break;
			}
			case Mist.Common.NetResult.stalk_buff_bad: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(79, writer);
				break;
			}
			case Mist.Common.NetResult.team_ask_time_too_short: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(80, writer);
				break;
			}
			case Mist.Common.NetResult.team_require_too_high: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(81, writer);
				break;
			}
			case Mist.Common.NetResult.team_require_too_low: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(82, writer);
				break;
			}
			case Mist.Common.NetResult.vip_end_time: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(83, writer);
				break;
			}
			case Mist.Common.NetResult.other_not_in_team: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(84, writer);
				break;
			}
			case Mist.Common.NetResult.not_captain: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(85, writer);
				break;
			}
			case Mist.Common.NetResult.no_task: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(86, writer);
				break;
			}
			case Mist.Common.NetResult.cant_deliver: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(87, writer);
				break;
			}
			case Mist.Common.NetResult.pet_max_num: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(88, writer);
				break;
			}
			case Mist.Common.NetResult.pet_need_evolution: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(89, writer);
				break;
			}
			case Mist.Common.NetResult.pet_no_found: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(90, writer);
				break;
			}
			case Mist.Common.NetResult.not_pet: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(91, writer);
				break;
			}
			case Mist.Common.NetResult.pet_npc_bad: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(92, writer);
				break;
			}
			case Mist.Common.NetResult.pet_config_err: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(93, writer);
				break;
			}
			case Mist.Common.NetResult.pet_super_need_action: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(94, writer);
				break;
			}
			case Mist.Common.NetResult.task_type_not_support_discard: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(95, writer);
				break;
			}
			case Mist.Common.NetResult.task_discard_no_return: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(96, writer);
				break;
			}
			case Mist.Common.NetResult.spc_cancel_before_infight: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(97, writer);
				break;
			}
			case Mist.Common.NetResult.pet_tlimit_activity: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(98, writer);
				break;
			}
			case Mist.Common.NetResult.team_ask_too_high: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(99, writer);
				break;
			}
			case Mist.Common.NetResult.team_ask_too_low: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(100, writer);
				break;
			}
			case Mist.Common.NetResult.mail_not_exit: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(101, writer);
				break;
			}
			case Mist.Common.NetResult.mail_no_item: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(102, writer);
				break;
			}
			case Mist.Common.NetResult.pet_lv_limit: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(103, writer);
				break;
			}
			case Mist.Common.NetResult.accout_be_black: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(104, writer);
				break;
			}
			case Mist.Common.NetResult.money_error: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(105, writer);
				break;
			}
			case Mist.Common.NetResult.flower_error: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(106, writer);
				break;
			}
			case Mist.Common.NetResult.Invalid_Input: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(107, writer);
				break;
			}
			case Mist.Common.NetResult.map_no_jump: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(108, writer);
				break;
			}
			case Mist.Common.NetResult.auerastone_must_1: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(109, writer);
				break;
			}
			case Mist.Common.NetResult.buffstone_must_1: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(110, writer);
				break;
			}
			case Mist.Common.NetResult.item_no_pet: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(111, writer);
				break;
			}
			case Mist.Common.NetResult.pet_no_ride: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(112, writer);
				break;
			}
			case Mist.Common.NetResult.role_no_mount: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(113, writer);
				break;
			}
			case Mist.Common.NetResult.auerastone_0: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(114, writer);
				break;
			}
			case Mist.Common.NetResult.level_error: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(115, writer);
				break;
			}
			case Mist.Common.NetResult.npc_too_far: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(116, writer);
				break;
			}
			case Mist.Common.NetResult.back_to_same_map: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(117, writer);
				break;
			}
			case Mist.Common.NetResult.no_inc_contrib: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(118, writer);
				break;
			}
			case Mist.Common.NetResult.add_closure_buff_fail: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(119, writer);
				break;
			}
			case Mist.Common.NetResult.do_action_when_dead: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(120, writer);
				break;
			}
			case Mist.Common.NetResult.map_mail_count_full: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(121, writer);
				break;
			}
			case Mist.Common.NetResult.guild_contri_not_enough: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(122, writer);
				break;
			}
			case Mist.Common.NetResult.guild_upgrade_max: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(123, writer);
				break;
			}
			case Mist.Common.NetResult.equip_no_in_consume_list: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(124, writer);
				break;
			}
			case Mist.Common.NetResult.item_already_locked: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(125, writer);
				break;
			}
			case Mist.Common.NetResult.item_not_locked: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(126, writer);
				break;
			}
			case Mist.Common.NetResult.activity_unopen: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(127, writer);
				break;
			}
			// From 128 onward the value needs a second varint byte. For example, 128 is written as
			// 0x80 0x01, so replies with these codes are one byte longer.
			case Mist.Common.NetResult.has_insurence: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(128, writer);
				break;
			}
			case Mist.Common.NetResult.insurence_overtime: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(129, writer);
				break;
			}
			case Mist.Common.NetResult.value_not_change: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(130, writer);
				break;
			}
			case Mist.Common.NetResult.refuse_apply_team: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(131, writer);
				break;
			}
			case Mist.Common.NetResult.team_require_too_high_or_low: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(132, writer);
				break;
			}
			case Mist.Common.NetResult.hp_is_full: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(133, writer);
				break;
			}
			case Mist.Common.NetResult.check_demand_fail: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(134, writer);
				break;
			}
			case Mist.Common.NetResult.create_no_ready_yet: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(135, writer);
				break;
			}
			case Mist.Common.NetResult.auction_no_use_allbuy: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(136, writer);
				break;
			}
			case Mist.Common.NetResult.over_use_skill_counter: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(137, writer);
				break;
			}
			case Mist.Common.NetResult.guild_renewal_fail: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(138, writer);
				break;
			}
			case Mist.Common.NetResult.guild_reclaim_fail: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(139, writer);
				break;
			}
			case Mist.Common.NetResult.guild_pre_quit: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(140, writer);
				break;
			}
			case Mist.Common.NetResult.target_pre_dead: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(141, writer);
				break;
			}
			case Mist.Common.NetResult.not_area_back_map: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(142, writer);
				break;
			}
			case Mist.Common.NetResult.caption_max_number: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(143, writer);
				break;
			}
			case Mist.Common.NetResult.not_in_use_state: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(144, writer);
				break;
			}
			case Mist.Common.NetResult.spc_is_start: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(145, writer);
				break;
			}
			case Mist.Common.NetResult.guide_feilong_farm_add_task_fail: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(146, writer);
				break;
			}
			case Mist.Common.NetResult.item_cannot_sold: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(147, writer);
				break;
			}
			case Mist.Common.NetResult.pay_amount_error: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(148, writer);
				break;
			}
			case Mist.Common.NetResult.need_lock_hero: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(149, writer);
				break;
			}
			case Mist.Common.NetResult.camp_not_match: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(150, writer);
				break;
			}
			case Mist.Common.NetResult.transform_no_key_count: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(151, writer);
				break;
			}
			case Mist.Common.NetResult.transform_no_value_count: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(152, writer);
				break;
			}
			case Mist.Common.NetResult.camp_not_enough: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(153, writer);
				break;
			}
			case Mist.Common.NetResult.mail_need_use: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(154, writer);
				break;
			}
			case Mist.Common.NetResult.class_quality_need: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(155, writer);
				break;
			}
			case Mist.Common.NetResult.map_jump_result_send_item: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(156, writer);
				break;
			}
			case Mist.Common.NetResult.map_jump_result_open_module: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(157, writer);
				break;
			}
			case Mist.Common.NetResult.map_jump_result_log_server: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(158, writer);
				break;
			}
			case Mist.Common.NetResult.map_null_pos_fail: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(159, writer);
				break;
			}
			case Mist.Common.NetResult.result_car_switch_failure: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(160, writer);
				break;
			}
			case Mist.Common.NetResult.result_car_time_limit: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(161, writer);
				break;
			}
			case Mist.Common.NetResult.result_hide_is_owner: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(162, writer);
				break;
			}
			case Mist.Common.NetResult.spc_invite_time: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(163, writer);
				break;
			}
			case Mist.Common.NetResult.guide_no_role: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(164, writer);
				break;
			}
			case Mist.Common.NetResult.hero_is_full: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(165, writer);
				break;
			}
			case Mist.Common.NetResult.bomb_is_full: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(166, writer);
				break;
			}
			case Mist.Common.NetResult.class_quality_max: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(167, writer);
				break;
			}
			case Mist.Common.NetResult.result_item_locked: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(168, writer);
				break;
			}
			case Mist.Common.NetResult.result_item_unlock: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(169, writer);
				break;
			}
			case Mist.Common.NetResult.result_bag_full: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(170, writer);
				break;
			}
			case Mist.Common.NetResult.result_material_not_enough: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(171, writer);
				break;
			}
			case Mist.Common.NetResult.result_ticket_not_enough: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(172, writer);
				break;
			}
			case Mist.Common.NetResult.result_value_ratio_error: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(173, writer);
				break;
			}
			case Mist.Common.NetResult.result_same_item_not_enough: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(174, writer);
				break;
			}
			case Mist.Common.NetResult.result_unlock_number_error: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(175, writer);
				break;
			}
			case Mist.Common.NetResult.msg_mail_result_tpid_not_enough: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(176, writer);
				break;
			}
			case Mist.Common.NetResult.names_mail_result_tpid_not_found: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(177, writer);
				break;
			}
			case Mist.Common.NetResult.result_item_no_upgrade: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(178, writer);
				break;
			}
			case Mist.Common.NetResult.result_cofc_role_not_found: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(179, writer);
				break;
			}
			case Mist.Common.NetResult.result_item_wear: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(180, writer);
				break;
			}
			case Mist.Common.NetResult.result_item_wear_failed: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(181, writer);
				break;
			}
			case Mist.Common.NetResult.preference_to_short: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(182, writer);
				break;
			}
			case Mist.Common.NetResult.preference_to_long: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(183, writer);
				break;
			}
			case Mist.Common.NetResult.result_redpk_hfcount_limit: 
			{
				// This is the highest wire number in the table. 184 encodes as 0xB8 0x01: the low
				// seven bits are 56 with the continuation bit set, followed by 1.
				ProtoBuf.ProtoWriter.WriteInt32(184, writer);
				break;
			}
			// This branch is reached only when no case matched.
			default: 
			{
				// This catches values with no case above, such as an int cast to NetResult that
				// matches no member, or a member added to the enum but not to this table. The
				// library throws here, so the message is not completed with a guessed code.
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
				break;
			}
		}
        // A serial of 0 is never written. The reader then gets its default of 0, so "no item" and
        // serial 0 look the same on the wire. Any nonzero value is written, including negatives. A
        // negative Int64 is written as a full 10-byte varint.
        long itemSerial = message.ItemSerail;
        // This is a plain compare with zero, so no range is enforced on the serial. The reader
        // receives any nonzero value unchanged.
        if (itemSerial != 0L)
        {
            // The header for field 2 as a varint is one byte, (2 << 3) | 0 = 0x10. For example,
            // serial 300 is written as 0x10 0xAC 0x02.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt64(itemSerial, writer);
        }
        // Extension fields are written last, after the known fields. These are fields kept from an
        // earlier read that this type does not declare. Writing them again means relaying a
        // message does not drop data this build cannot interpret. The cast requires the message
        // type to implement IExtensible.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }
}
