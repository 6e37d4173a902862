public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one S2C_InitializeDummyPayment as protobuf. Field 1 holds the result code as a
    /// varint, and the message's extension data follows it. No other member is written, so the
    /// output always holds exactly one field-1 entry plus whatever the extension data carries.
    /// message must not be null, because the GetType call below would throw NullReferenceException
    /// before anything reaches the writer.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_InitializeDummyPayment message, global::ProtoBuf.ProtoWriter writer)
    {
        // This is an exact type match, not an "is" test. A subclass instance is rejected instead
        // of being written as the base type, since this method has no way to write members a
        // subclass adds. The check runs before any output, so a rejected message leaves the writer
        // untouched.
        if (message.GetType() != typeof(global::Mist.Common.S2C_InitializeDummyPayment)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                    typeof(global::Mist.Common.S2C_InitializeDummyPayment),
                    message.GetType());
        }
        // res is read once into a local, so the switch and the exception path both see the same
        // value.
        var result = message.res;
        // This is the key for field 1 with varint wire type, on the wire the single byte 0x08 (1
        // << 3 | 0). It is written before the switch has checked the value. When the default
        // branch throws, this key is already in the writer's output with no value after it, and
        // that output is an incomplete message.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
                1,
                global::ProtoBuf.WireType.Variant,
                writer);
        // Each NetResult member maps to a fixed wire number, and this mapping is the wire
        // contract. A peer decoding field 1 relies on these exact numbers, so changing one, or
        // reusing a number for a different member, changes what existing peers read. A member
        // added to NetResult without a case here reaches the default branch and throws. Every
        // value is written, success included. None of the numbers is 0, so the reader always finds
        // field 1 present and never has to infer a default from its absence.
        switch (result)
        {
            // Success is written explicitly as 1, so the whole field is the two bytes 0x08 0x01.
            case global::Mist.Common.NetResult.netresult_success:
                // WriteInt32 under the varint wire type would spend ten bytes on a negative
                // number. Every number in this switch lies between 1 and 184, so each value takes
                // at most two bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_fail:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_badargs:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_database:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_session:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_maxuser:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_heartbeat_timeout:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                break;
            // No case writes 8; the number after 7 is 9, so a reader never receives 8 from this
            // method.
            case global::Mist.Common.NetResult.netresult_error_multiple_connected:
                global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_hero_db_load_fail:
                global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_item_db_load_fail:
                global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_connection_fail:
                global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_reject_by_slend:
                global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_session_not_found:
                global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_session_invalidate:
                global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_cheat_detected:
                global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_invalid_action:
                global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_access_block:
                global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_shutting_down:
                global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_already_exist_account:
                global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_no_exist_account:
                global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_alreay_logon:
                global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_web_login_fail:
                global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_login_fail:
                global::ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_invalid_login_status:
                global::ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_invalid_logout_status:
                global::ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_cheat:
                global::ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_already_match_ticket_exist:
                global::ProtoBuf.ProtoWriter.WriteInt32(28, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_deny_matching:
                global::ProtoBuf.ProtoWriter.WriteInt32(29, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_invalid_ticket_info:
                global::ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_invalid_platform_data:
                global::ProtoBuf.ProtoWriter.WriteInt32(31, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_invalid_game_rule_check:
                global::ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_invalid_user_data:
                global::ProtoBuf.ProtoWriter.WriteInt32(33, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_bad_word_contain:
                global::ProtoBuf.ProtoWriter.WriteInt32(34, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_timeout:
                global::ProtoBuf.ProtoWriter.WriteInt32(35, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_gamedata_version:
                global::ProtoBuf.ProtoWriter.WriteInt32(36, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_gamecode_version:
                global::ProtoBuf.ProtoWriter.WriteInt32(37, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_already_mail_invite_account:
                global::ProtoBuf.ProtoWriter.WriteInt32(38, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_not_enough_gold:
                global::ProtoBuf.ProtoWriter.WriteInt32(39, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_already_bought_item:
                global::ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_packet_encrypt:
                global::ProtoBuf.ProtoWriter.WriteInt32(41, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_crash_battle:
                global::ProtoBuf.ProtoWriter.WriteInt32(42, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_server_ready:
                global::ProtoBuf.ProtoWriter.WriteInt32(43, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_invalid_map:
                global::ProtoBuf.ProtoWriter.WriteInt32(44, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_invalid_relay:
                global::ProtoBuf.ProtoWriter.WriteInt32(45, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_invalid_game_version:
                global::ProtoBuf.ProtoWriter.WriteInt32(46, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_invalid_date:
                global::ProtoBuf.ProtoWriter.WriteInt32(47, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_r2:
                global::ProtoBuf.ProtoWriter.WriteInt32(48, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_forbidden:
                global::ProtoBuf.ProtoWriter.WriteInt32(49, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_insert_d3:
                global::ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_data_disagreement:
                global::ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_exist_dummy_payment:
                global::ProtoBuf.ProtoWriter.WriteInt32(52, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_not_exist_dummy_payment:
                global::ProtoBuf.ProtoWriter.WriteInt32(53, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_over_required_gold:
                global::ProtoBuf.ProtoWriter.WriteInt32(54, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_product_codes:
                global::ProtoBuf.ProtoWriter.WriteInt32(55, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_game_closeout_version:
                global::ProtoBuf.ProtoWriter.WriteInt32(56, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_game_patch_version:
                global::ProtoBuf.ProtoWriter.WriteInt32(57, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_database_query:
                global::ProtoBuf.ProtoWriter.WriteInt32(58, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_ping_host:
                global::ProtoBuf.ProtoWriter.WriteInt32(59, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_database_save:
                global::ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_json_parse:
                global::ProtoBuf.ProtoWriter.WriteInt32(61, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_ongoing_name_agency_service:
                global::ProtoBuf.ProtoWriter.WriteInt32(62, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_notmatch_exchange_status:
                global::ProtoBuf.ProtoWriter.WriteInt32(63, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_not_exist_family:
                global::ProtoBuf.ProtoWriter.WriteInt32(64, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_already_exist_family_mark:
                global::ProtoBuf.ProtoWriter.WriteInt32(65, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_not_exist_family_mark:
                global::ProtoBuf.ProtoWriter.WriteInt32(66, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_not_join_player:
                global::ProtoBuf.ProtoWriter.WriteInt32(67, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_invalid_buff_type:
                global::ProtoBuf.ProtoWriter.WriteInt32(68, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_already_buff_active:
                global::ProtoBuf.ProtoWriter.WriteInt32(69, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_not_buff_active:
                global::ProtoBuf.ProtoWriter.WriteInt32(70, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_invalid_domain:
                global::ProtoBuf.ProtoWriter.WriteInt32(71, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_family_member_power:
                global::ProtoBuf.ProtoWriter.WriteInt32(72, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_not_exist_family_investment:
                global::ProtoBuf.ProtoWriter.WriteInt32(73, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_already_exist_family_investment:
                global::ProtoBuf.ProtoWriter.WriteInt32(74, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_no_invested_investment:
                global::ProtoBuf.ProtoWriter.WriteInt32(75, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_invalid_get_investment_reward_state:
                global::ProtoBuf.ProtoWriter.WriteInt32(76, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_not_my_fam_investment:
                global::ProtoBuf.ProtoWriter.WriteInt32(77, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_not_exist_investment:
                global::ProtoBuf.ProtoWriter.WriteInt32(78, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_almost_exist_stage_state:
                global::ProtoBuf.ProtoWriter.WriteInt32(79, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_full_stage_position_update:
                global::ProtoBuf.ProtoWriter.WriteInt32(80, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_raid_not_ready_status:
                global::ProtoBuf.ProtoWriter.WriteInt32(81, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_mastery_not_exist_reward:
                global::ProtoBuf.ProtoWriter.WriteInt32(82, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_already_exist_gift:
                global::ProtoBuf.ProtoWriter.WriteInt32(83, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_not_buy_payment_coin:
                global::ProtoBuf.ProtoWriter.WriteInt32(84, writer);
                break;
            case global::Mist.Common.NetResult.netresult_err_shop_roll_fail:
                global::ProtoBuf.ProtoWriter.WriteInt32(85, writer);
                break;
            case global::Mist.Common.NetResult.netresult_already_exist_gacha_item:
                global::ProtoBuf.ProtoWriter.WriteInt32(86, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_exist_gacha_item:
                global::ProtoBuf.ProtoWriter.WriteInt32(87, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_exist_related_item:
                global::ProtoBuf.ProtoWriter.WriteInt32(88, writer);
                break;
            case global::Mist.Common.NetResult.netresult_expired_event:
                global::ProtoBuf.ProtoWriter.WriteInt32(89, writer);
                break;
            case global::Mist.Common.NetResult.netresult_already_do_event:
                global::ProtoBuf.ProtoWriter.WriteInt32(90, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_exist_mission:
                global::ProtoBuf.ProtoWriter.WriteInt32(91, writer);
                break;
            case global::Mist.Common.NetResult.netresult_already_completed_mission:
                global::ProtoBuf.ProtoWriter.WriteInt32(92, writer);
                break;
            case global::Mist.Common.NetResult.netresult_can_not_sweep:
                global::ProtoBuf.ProtoWriter.WriteInt32(93, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_exist_contract:
                global::ProtoBuf.ProtoWriter.WriteInt32(94, writer);
                break;
            case global::Mist.Common.NetResult.netresult_already_exist_enter_inserted_log:
                global::ProtoBuf.ProtoWriter.WriteInt32(95, writer);
                break;
            case global::Mist.Common.NetResult.netresult_over_max_word_len:
                global::ProtoBuf.ProtoWriter.WriteInt32(96, writer);
                break;
            case global::Mist.Common.NetResult.netresult_over_max_word_line:
                global::ProtoBuf.ProtoWriter.WriteInt32(97, writer);
                break;
            case global::Mist.Common.NetResult.netresult_szip_error:
                global::ProtoBuf.ProtoWriter.WriteInt32(98, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_fail_packet_decrypt:
                global::ProtoBuf.ProtoWriter.WriteInt32(99, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_message_tool:
                global::ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_achieve:
                global::ProtoBuf.ProtoWriter.WriteInt32(101, writer);
                break;
            case global::Mist.Common.NetResult.netresult_invalid_client_item_count:
                global::ProtoBuf.ProtoWriter.WriteInt32(102, writer);
                break;
            case global::Mist.Common.NetResult.netresult_invalid_arena_rank:
                global::ProtoBuf.ProtoWriter.WriteInt32(103, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_benefit_on_speaker:
                global::ProtoBuf.ProtoWriter.WriteInt32(104, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_invalid_benefit_time:
                global::ProtoBuf.ProtoWriter.WriteInt32(105, writer);
                break;
            case global::Mist.Common.NetResult.netresult_clcontrnot_checked_from_dbs:
                global::ProtoBuf.ProtoWriter.WriteInt32(106, writer);
                break;
            case global::Mist.Common.NetResult.netresult_gamesvrinfo_not_exist:
                global::ProtoBuf.ProtoWriter.WriteInt32(107, writer);
                break;
            case global::Mist.Common.NetResult.netresult_cover_item_data_overflow:
                global::ProtoBuf.ProtoWriter.WriteInt32(108, writer);
                break;
            case global::Mist.Common.NetResult.netresult_hackShield_validate:
                global::ProtoBuf.ProtoWriter.WriteInt32(109, writer);
                break;
            case global::Mist.Common.NetResult.netresult_torry_clean_call:
                global::ProtoBuf.ProtoWriter.WriteInt32(110, writer);
                break;
            case global::Mist.Common.NetResult.netresult_game_server_ready:
                global::ProtoBuf.ProtoWriter.WriteInt32(111, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_die_by_wedding_party:
                global::ProtoBuf.ProtoWriter.WriteInt32(112, writer);
                break;
            case global::Mist.Common.NetResult.netresult_invalid_launcher_version:
                global::ProtoBuf.ProtoWriter.WriteInt32(113, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_equal_process_count:
                global::ProtoBuf.ProtoWriter.WriteInt32(114, writer);
                break;
            case global::Mist.Common.NetResult.netresult_exist_user_tendency:
                global::ProtoBuf.ProtoWriter.WriteInt32(115, writer);
                break;
            case global::Mist.Common.NetResult.netresult_no_exist_user_tendency:
                global::ProtoBuf.ProtoWriter.WriteInt32(116, writer);
                break;
            case global::Mist.Common.NetResult.netresult_exist_title_item:
                global::ProtoBuf.ProtoWriter.WriteInt32(117, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_exist_in_rel_parent:
                global::ProtoBuf.ProtoWriter.WriteInt32(118, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_exceeded_max_user:
                global::ProtoBuf.ProtoWriter.WriteInt32(119, writer);
                break;
            case global::Mist.Common.NetResult.netresult_no_hero:
                global::ProtoBuf.ProtoWriter.WriteInt32(120, writer);
                break;
            case global::Mist.Common.NetResult.netresult_no_item:
                global::ProtoBuf.ProtoWriter.WriteInt32(121, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_diffrent_version_ver:
                global::ProtoBuf.ProtoWriter.WriteInt32(122, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_exist_softcurrency_payment:
                global::ProtoBuf.ProtoWriter.WriteInt32(123, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_not_exist_softcurr_pay:
                global::ProtoBuf.ProtoWriter.WriteInt32(124, writer);
                break;
            case global::Mist.Common.NetResult.netresult_symtem_problem_wedding_party:
                global::ProtoBuf.ProtoWriter.WriteInt32(125, writer);
                break;
            case global::Mist.Common.NetResult.netresult_dup_useritem:
                global::ProtoBuf.ProtoWriter.WriteInt32(126, writer);
                break;
            // 127 is the largest value that fits in one varint byte (0x7F), so this field is 0x08
            // 0x7F.
            case global::Mist.Common.NetResult.netresult_no_slot_useritem:
                global::ProtoBuf.ProtoWriter.WriteInt32(127, writer);
                break;
            // From 128 on, the value needs two varint bytes. 128 encodes as 0x80 0x01, so the
            // field grows from two bytes to three.
            case global::Mist.Common.NetResult.netresult_already_done_item_purchase_event:
                global::ProtoBuf.ProtoWriter.WriteInt32(128, writer);
                break;
            case global::Mist.Common.NetResult.netresult_over_d3_maxcnt:
                global::ProtoBuf.ProtoWriter.WriteInt32(129, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_found_d3:
                global::ProtoBuf.ProtoWriter.WriteInt32(130, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_enough_d3_count:
                global::ProtoBuf.ProtoWriter.WriteInt32(131, writer);
                break;
            case global::Mist.Common.NetResult.netresult_l7_fileaccess_fail:
                global::ProtoBuf.ProtoWriter.WriteInt32(132, writer);
                break;
            case global::Mist.Common.NetResult.netresult_dup_transaction_id:
                global::ProtoBuf.ProtoWriter.WriteInt32(133, writer);
                break;
            case global::Mist.Common.NetResult.netresult_already_skill_session:
                global::ProtoBuf.ProtoWriter.WriteInt32(134, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_status_skill_session:
                global::ProtoBuf.ProtoWriter.WriteInt32(135, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_exist_exped_slot:
                global::ProtoBuf.ProtoWriter.WriteInt32(136, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_match_exped_slot_time:
                global::ProtoBuf.ProtoWriter.WriteInt32(137, writer);
                break;
            case global::Mist.Common.NetResult.netresult_already_equipped_item:
                global::ProtoBuf.ProtoWriter.WriteInt32(138, writer);
                break;
            case global::Mist.Common.NetResult.netresult_libero_wrapped_flag_off:
                global::ProtoBuf.ProtoWriter.WriteInt32(139, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_exist_apply_rune_option:
                global::ProtoBuf.ProtoWriter.WriteInt32(140, writer);
                break;
            case global::Mist.Common.NetResult.netresult_invalid_update_upgrade_state_time:
                global::ProtoBuf.ProtoWriter.WriteInt32(141, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_equal_rune_grade_rune_unit_grade:
                global::ProtoBuf.ProtoWriter.WriteInt32(142, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_match_upgrade_state_mode:
                global::ProtoBuf.ProtoWriter.WriteInt32(143, writer);
                break;
            case global::Mist.Common.NetResult.netresult_buy_blood_scroll:
                global::ProtoBuf.ProtoWriter.WriteInt32(144, writer);
                break;
            case global::Mist.Common.NetResult.netresult_already_racing_ticket:
                global::ProtoBuf.ProtoWriter.WriteInt32(145, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_name_change:
                global::ProtoBuf.ProtoWriter.WriteInt32(146, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_found_from_class:
                global::ProtoBuf.ProtoWriter.WriteInt32(147, writer);
                break;
            case global::Mist.Common.NetResult.netresult_invalid_tendency:
                global::ProtoBuf.ProtoWriter.WriteInt32(148, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_equal_tendency:
                global::ProtoBuf.ProtoWriter.WriteInt32(149, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_exist_subject_list:
                global::ProtoBuf.ProtoWriter.WriteInt32(150, writer);
                break;
            case global::Mist.Common.NetResult.netresult_invalid_receive_gift_count_with_free:
                global::ProtoBuf.ProtoWriter.WriteInt32(151, writer);
                break;
            case global::Mist.Common.NetResult.netresult_invalid_duplicate_reward_rune:
                global::ProtoBuf.ProtoWriter.WriteInt32(152, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_exist_email:
                global::ProtoBuf.ProtoWriter.WriteInt32(153, writer);
                break;
            case global::Mist.Common.NetResult.netresult_already_completed_research:
                global::ProtoBuf.ProtoWriter.WriteInt32(154, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_shop_product_code:
                global::ProtoBuf.ProtoWriter.WriteInt32(155, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_os_type_not_matched:
                global::ProtoBuf.ProtoWriter.WriteInt32(156, writer);
                break;
            case global::Mist.Common.NetResult.netresult_packet_order_not_matched:
                global::ProtoBuf.ProtoWriter.WriteInt32(157, writer);
                break;
            case global::Mist.Common.NetResult.netresult_invalid_target_fairy:
                global::ProtoBuf.ProtoWriter.WriteInt32(158, writer);
                break;
            case global::Mist.Common.NetResult.netresult_already_equipped_in_base_unit:
                global::ProtoBuf.ProtoWriter.WriteInt32(159, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_enough_contribution:
                global::ProtoBuf.ProtoWriter.WriteInt32(160, writer);
                break;
            case global::Mist.Common.NetResult.netresult_already_inserted_guide_npc:
                global::ProtoBuf.ProtoWriter.WriteInt32(161, writer);
                break;
            case global::Mist.Common.NetResult.netresult_error_insert_guide_npc_chance_expired:
                global::ProtoBuf.ProtoWriter.WriteInt32(162, writer);
                break;
            case global::Mist.Common.NetResult.netresult_check_not_empty_mail_inventory:
                global::ProtoBuf.ProtoWriter.WriteInt32(163, writer);
                break;
            case global::Mist.Common.NetResult.netresult_exist_user_mail:
                global::ProtoBuf.ProtoWriter.WriteInt32(164, writer);
                break;
            case global::Mist.Common.NetResult.netresult_delete_user_mail:
                global::ProtoBuf.ProtoWriter.WriteInt32(165, writer);
                break;
            case global::Mist.Common.NetResult.netresult_periodic_mail:
                global::ProtoBuf.ProtoWriter.WriteInt32(166, writer);
                break;
            case global::Mist.Common.NetResult.netresult_link_mail:
                global::ProtoBuf.ProtoWriter.WriteInt32(167, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_enough_soft_currency:
                global::ProtoBuf.ProtoWriter.WriteInt32(168, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_enough_mission_point:
                global::ProtoBuf.ProtoWriter.WriteInt32(169, writer);
                break;
            case global::Mist.Common.NetResult.netresult_exceed_max_body_level:
                global::ProtoBuf.ProtoWriter.WriteInt32(170, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_exercise_time:
                global::ProtoBuf.ProtoWriter.WriteInt32(171, writer);
                break;
            case global::Mist.Common.NetResult.netresult_already_exist_exercise_reward:
                global::ProtoBuf.ProtoWriter.WriteInt32(172, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_found_exercise_info:
                global::ProtoBuf.ProtoWriter.WriteInt32(173, writer);
                break;
            case global::Mist.Common.NetResult.netresult_due_not_reward_quest:
                global::ProtoBuf.ProtoWriter.WriteInt32(174, writer);
                break;
            case global::Mist.Common.NetResult.netresult_mode_mismatch_battle_result:
                global::ProtoBuf.ProtoWriter.WriteInt32(175, writer);
                break;
            case global::Mist.Common.NetResult.netresult_torry_clean_exe_failed:
                global::ProtoBuf.ProtoWriter.WriteInt32(176, writer);
                break;
            case global::Mist.Common.NetResult.netresult_exist_payment_identifier:
                global::ProtoBuf.ProtoWriter.WriteInt32(177, writer);
                break;
            case global::Mist.Common.NetResult.netresult_review_failure:
                global::ProtoBuf.ProtoWriter.WriteInt32(178, writer);
                break;
            case global::Mist.Common.NetResult.netresult_sample_not_allowed_function:
                global::ProtoBuf.ProtoWriter.WriteInt32(179, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_registration_token:
                global::ProtoBuf.ProtoWriter.WriteInt32(180, writer);
                break;
            case global::Mist.Common.NetResult.netresult_alert_doing_match:
                global::ProtoBuf.ProtoWriter.WriteInt32(181, writer);
                break;
            case global::Mist.Common.NetResult.netresult_order_not_confirm_payment:
                global::ProtoBuf.ProtoWriter.WriteInt32(182, writer);
                break;
            case global::Mist.Common.NetResult.netresult_not_approve_payment:
                global::ProtoBuf.ProtoWriter.WriteInt32(183, writer);
                break;
            // 184 is the highest number written. It encodes as 0xB8 0x01: 184 = 128 + 56, the low
            // seven bits are 0x38, the continuation bit makes 0xB8, and the remaining 1 goes in
            // the second byte.
            case global::Mist.Common.NetResult.netresult_invalid_receipt:
                global::ProtoBuf.ProtoWriter.WriteInt32(184, writer);
                break;
            // Reached by any value with no case above, such as an integer cast to NetResult or a
            // member added without a matching case. ThrowEnumException throws, so no value follows
            // the key already written, and the extension data is never appended.
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
                break;
        }
        // Appends the extension data held by the message after field 1. Fields the message carries
        // without a named member, such as ones read earlier from a peer that knows more fields,
        // are kept in the output this way. When the message has no extension object, nothing more
        // is written.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
}
