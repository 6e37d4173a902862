using System;
using Mist.Common;
using ProtoBuf.Meta;
/// <summary>
/// ProtocolSerializer
/// </summary>
public sealed partial class ProtocolSerializer : TypeModel
{
	#region Read

	/// <summary>
	/// Reads the shop listing reply: field 1 is the result code, field 2 the shop sequence number
	/// and field 3 the nested item list. A non-null instance is filled in place.
	/// </summary>
	private static S2C_LoadShopItem Read(S2C_LoadShopItem instance, ProtoBuf.ProtoReader source)
	{
		// Starts at the enum default and is copied to instance.res only when field 1 is present. A
		// message without field 1 leaves res as the instance already had it.
		Mist.Common.NetResult read_res = default(Mist.Common.NetResult);
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
		// ends the loop. Fields may arrive in any order, and a repeated scalar field overwrites
		// the earlier value.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1: {
					// The instance is created on the first field and registered with NoteObject
					// before its contents are read, so the reader's object tracking sees it. Every
					// case repeats this because any field may arrive first.
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem(), source); }
					int enumValue = source.ReadInt32();
					// Wire values are mapped one by one instead of cast, so only the values listed
					// here are accepted. Any other number, including 0 and 8, goes to the default
					// and throws rather than producing an undefined NetResult.
					switch (enumValue)
					{
						default: source.ThrowEnumException(typeof(Mist.Common.NetResult), enumValue); break;
						case 1: read_res = Mist.Common.NetResult.debug_error; break;
						case 2: read_res = Mist.Common.NetResult.successed; break;
						case 3: read_res = Mist.Common.NetResult.exist_member; break;
						case 4: read_res = Mist.Common.NetResult.no_exist_member; break;
						case 5: read_res = Mist.Common.NetResult.disconnect; break;
						case 6: read_res = Mist.Common.NetResult.maintenance; break;
						case 7: read_res = Mist.Common.NetResult.insufficient_ability; break;
						case 9: read_res = Mist.Common.NetResult.disconnect_by_another_login; break;
						case 10: read_res = Mist.Common.NetResult.insufficient_money_gold; break;
						case 11: read_res = Mist.Common.NetResult.insufficient_money_cash; break;
						case 12: read_res = Mist.Common.NetResult.duplicate; break;
						case 13: read_res = Mist.Common.NetResult.no_exist; break;
						case 14: read_res = Mist.Common.NetResult.wrong_access; break;
						case 15: read_res = Mist.Common.NetResult.already_registered_id; break;
						case 16: read_res = Mist.Common.NetResult.vacancy_full_character_mode; break;
						case 17: read_res = Mist.Common.NetResult.already_registered_character_name; break;
						case 18: read_res = Mist.Common.NetResult.uninjured; break;
						case 19: read_res = Mist.Common.NetResult.already_zero_count; break;
						case 20: read_res = Mist.Common.NetResult.error_character_set_flag; break;
						case 21: read_res = Mist.Common.NetResult.sc_id_error_id_is_registered; break;
						case 22: read_res = Mist.Common.NetResult.sc_id_error_character_is_registered; break;
						case 23: read_res = Mist.Common.NetResult.error_client_version; break;
						case 24: read_res = Mist.Common.NetResult.exist_bug_report; break;
						case 25: read_res = Mist.Common.NetResult.already_started_upgrade; break;
						case 26: read_res = Mist.Common.NetResult.no_exist_hp; break;
						case 27: read_res = Mist.Common.NetResult.no_exist_mp; break;
						case 28: read_res = Mist.Common.NetResult.no_exist_sp; break;
						case 29: read_res = Mist.Common.NetResult.no_exist_ep; break;
						case 30: read_res = Mist.Common.NetResult.no_exist_gp; break;
						case 31: read_res = Mist.Common.NetResult.no_exist_true_type; break;
						case 32: read_res = Mist.Common.NetResult.no_exist_level; break;
						case 33: read_res = Mist.Common.NetResult.no_exist_growth; break;
						case 34: read_res = Mist.Common.NetResult.not_cure_ailment_status; break;
						case 35: read_res = Mist.Common.NetResult.max_skill_level; break;
						case 36: read_res = Mist.Common.NetResult.not_possession; break;
						case 37: read_res = Mist.Common.NetResult.exist_material_item_mix_recipe; break;
						case 38: read_res = Mist.Common.NetResult.no_exist_item_for_mix; break;
						case 39: read_res = Mist.Common.NetResult.no_exist_compose; break;
						case 40: read_res = Mist.Common.NetResult.no_exist_net_map; break;
						case 41: read_res = Mist.Common.NetResult.no_exist_net_watch; break;
						case 42: read_res = Mist.Common.NetResult.bug_skill_is_continue; break;
						case 43: read_res = Mist.Common.NetResult.bug_turn_damage_is_string; break;
						case 44: read_res = Mist.Common.NetResult.bug_temp_info_is_character_1; break;
						case 45: read_res = Mist.Common.NetResult.bug_temp_info_is_character_2; break;
						case 46: read_res = Mist.Common.NetResult.bug_temp_info_is_character_effected; break;
						case 47: read_res = Mist.Common.NetResult.no_exist_type_id; break;
						case 48: read_res = Mist.Common.NetResult.no_exist_type; break;
						case 49: read_res = Mist.Common.NetResult.no_exist_item; break;
						case 50: read_res = Mist.Common.NetResult.no_in_net_watch; break;
						case 51: read_res = Mist.Common.NetResult.no_exist_thread_parameter; break;
						case 52: read_res = Mist.Common.NetResult.no_exist_input; break;
						case 53: read_res = Mist.Common.NetResult.no_exist_passive_summon; break;
						case 54: read_res = Mist.Common.NetResult.no_exist_passive_summon_owner; break;
						case 55: read_res = Mist.Common.NetResult.no_exist_passive_summon_session; break;
						case 56: read_res = Mist.Common.NetResult.null_pointer; break;
						case 57: read_res = Mist.Common.NetResult.no_exist_channel; break;
						case 58: read_res = Mist.Common.NetResult.no_exist_character_in_current_channel; break;
						case 59: read_res = Mist.Common.NetResult.no_exist_active_run_script; break;
						case 60: read_res = Mist.Common.NetResult.no_exist_channel_user; break;
						case 61: read_res = Mist.Common.NetResult.no_exist_operation_mode; break;
						case 62: read_res = Mist.Common.NetResult.wrong_access_tick; break;
						case 63: read_res = Mist.Common.NetResult.no_exist_party_user; break;
						case 64: read_res = Mist.Common.NetResult.no_party_master; break;
						case 65: read_res = Mist.Common.NetResult.no_room_master; break;
						case 66: read_res = Mist.Common.NetResult.no_privilege_account; break;
						case 67: read_res = Mist.Common.NetResult.no_privilege_nickname; break;
						case 68: read_res = Mist.Common.NetResult.ban_account; break;
						case 69: read_res = Mist.Common.NetResult.ban_item; break;
						case 70: read_res = Mist.Common.NetResult.no_exist_not_complete_guest_list; break;
						case 71: read_res = Mist.Common.NetResult.no_exist_mud_found; break;
						case 72: read_res = Mist.Common.NetResult.no_exist_auction_data; break;
						case 73: read_res = Mist.Common.NetResult.duplicate_mud_name; break;
						case 74: read_res = Mist.Common.NetResult.insufficient_money_free_exchange; break;
						case 75: read_res = Mist.Common.NetResult.no_exist_character_name; break;
						case 76: read_res = Mist.Common.NetResult.no_exist_character_in_party; break;
						case 77: read_res = Mist.Common.NetResult.no_exist_character_in_channel; break;
						case 78: read_res = Mist.Common.NetResult.no_exist_prepare_or_unpreapre; break;
						case 79: read_res = Mist.Common.NetResult.no_exist_promotion; break;
						case 80: read_res = Mist.Common.NetResult.insufficient_promotion_item; break;
						case 81: read_res = Mist.Common.NetResult.fail_promotion; break;
						case 82: read_res = Mist.Common.NetResult.i_am_team_member; break;
						case 83: read_res = Mist.Common.NetResult.partner_is_not_team_member; break;
						case 84: read_res = Mist.Common.NetResult.i_am_not_team_member; break;
						case 85: read_res = Mist.Common.NetResult.can_not_partner_finding_cause_partner_is_having_already; break;
						case 86: read_res = Mist.Common.NetResult.result_team_is_finish; break;
						case 87: read_res = Mist.Common.NetResult.s2c_need_chk_character_name; break;
						case 88: read_res = Mist.Common.NetResult.no_ability; break;
						case 89: read_res = Mist.Common.NetResult.no_exist_auction_bid; break;
						case 90: read_res = Mist.Common.NetResult.larger_than_item_current_value; break;
						case 91: read_res = Mist.Common.NetResult.exist_duel_rank; break;
						case 92: read_res = Mist.Common.NetResult.not_able_to_challenge; break;
						case 93: read_res = Mist.Common.NetResult.not_able_to_challenge_by_rank; break;
						case 94: read_res = Mist.Common.NetResult.can_not_mix; break;
						case 95: read_res = Mist.Common.NetResult.already_set_party; break;
						case 96: read_res = Mist.Common.NetResult.already_set_channel; break;
						case 97: read_res = Mist.Common.NetResult.buffer_length_is_zero; break;
						case 98: read_res = Mist.Common.NetResult.use_macro_english_only; break;
						case 99: read_res = Mist.Common.NetResult.no_exist_whisper; break;
						case 100: read_res = Mist.Common.NetResult.insufficient_derived_bit; break;
						case 101: read_res = Mist.Common.NetResult.duplicated_derived_bit; break;
						case 102: read_res = Mist.Common.NetResult.never_exchange_derived_bit; break;
						case 103: read_res = Mist.Common.NetResult.over_character_limit; break;
						case 104: read_res = Mist.Common.NetResult.common_max_about_once_net_work; break;
						case 105: read_res = Mist.Common.NetResult.not_use_macro_in_trading; break;
						case 106: read_res = Mist.Common.NetResult.no_exist_id; break;
						case 107: read_res = Mist.Common.NetResult.do_not_remove_status_in_maintenance; break;
						case 108: read_res = Mist.Common.NetResult.c2s_quick_update_fail_play; break;
						case 109: read_res = Mist.Common.NetResult.no_exist_player_judge_storage; break;
						case 110: read_res = Mist.Common.NetResult.no_exist_passive_summon_char; break;
						case 111: read_res = Mist.Common.NetResult.no_exist_passive_summon_target; break;
						case 112: read_res = Mist.Common.NetResult.can_not_in_party_on_maintanence_mode; break;
						case 113: read_res = Mist.Common.NetResult.can_not_change_mode_on_in_party; break;
						case 114: read_res = Mist.Common.NetResult.master_of_field_bye_bye; break;
						case 115: read_res = Mist.Common.NetResult.can_not_change_mode_on_not_exist_apply_client; break;
						case 116: read_res = Mist.Common.NetResult.block_new_char_by_total_char_count; break;
						case 117: read_res = Mist.Common.NetResult.block_new_char_by_ip; break;
						case 118: read_res = Mist.Common.NetResult.block_new_char_by_ip_phone_cert; break;
						case 119: read_res = Mist.Common.NetResult.phone_cert_error_length; break;
						case 120: read_res = Mist.Common.NetResult.phone_cert_error_pattern; break;
						case 121: read_res = Mist.Common.NetResult.phone_cert_error_white_pattern; break;
						case 122: read_res = Mist.Common.NetResult.phone_cert_error_sendapi_pattern; break;
						case 123: read_res = Mist.Common.NetResult.phone_cert_fail_msg_valid_length; break;
						case 124: read_res = Mist.Common.NetResult.phone_cert_fail_char_msg_white_pattern; break;
						case 125: read_res = Mist.Common.NetResult.phone_cert_fail_msg_filter_over_count; break;
						case 126: read_res = Mist.Common.NetResult.phone_cert_fail_send_border_count; break;
						case 127: read_res = Mist.Common.NetResult.phone_cert_fail_over_max_count; break;
						case 128: read_res = Mist.Common.NetResult.phone_cert_fail_id_white; break;
						case 129: read_res = Mist.Common.NetResult.phone_cert_fail_over_char_phone_cert_count; break;
						case 130: read_res = Mist.Common.NetResult.eroortype_only_10_15_20; break;
						case 131: read_res = Mist.Common.NetResult.select_cash_or_gold_is_zero_count; break;
						case 132: read_res = Mist.Common.NetResult.time_synchronizing; break;
						case 133: read_res = Mist.Common.NetResult.character_loading_NOW; break;
						case 134: read_res = Mist.Common.NetResult.function_type_is_minus_value; break;
						case 135: read_res = Mist.Common.NetResult.inconsistent_account_and_gm; break;
						case 136: read_res = Mist.Common.NetResult.guild_create_too_short; break;
						case 137: read_res = Mist.Common.NetResult.guild_create_too_long; break;
						case 138: read_res = Mist.Common.NetResult.guild_create_not_console_character; break;
						case 139: read_res = Mist.Common.NetResult.guild_create_have_guild; break;
						case 140: read_res = Mist.Common.NetResult.guild_create_limit_count; break;
						case 141: read_res = Mist.Common.NetResult.guild_create_not_exist_guild; break;
						case 142: read_res = Mist.Common.NetResult.guild_create_exist_name; break;
						case 143: read_res = Mist.Common.NetResult.guild_create_same_nickname; break;
						case 144: read_res = Mist.Common.NetResult.guild_create_exist_guild; break;
						case 145: read_res = Mist.Common.NetResult.guild_create_not_exist_already; break;
						case 146: read_res = Mist.Common.NetResult.guild_create_not_exist_ok; break;
						case 147: read_res = Mist.Common.NetResult.guild_create_not_exist_gm; break;
						case 148: read_res = Mist.Common.NetResult.guild_create_exist_request; break;
						case 149: read_res = Mist.Common.NetResult.guild_create_fail_to_load_character; break;
						case 150: read_res = Mist.Common.NetResult.guild_message_null_character; break;
						case 151: read_res = Mist.Common.NetResult.guild_message_is_leave_guild; break;
						case 152: read_res = Mist.Common.NetResult.guild_message_is_state_transition_guild_invite; break;
						case 153: read_res = Mist.Common.NetResult.guild_message_is_cant_invite; break;
						case 154: read_res = Mist.Common.NetResult.guild_message_already_applied_user; break;
						case 155: read_res = Mist.Common.NetResult.guild_message_is_already_invited; break;
						case 156: read_res = Mist.Common.NetResult.guild_message_not_exist_guild_member; break;
						case 157: read_res = Mist.Common.NetResult.guild_message_not_exist_to_pass_live; break;
						case 158: read_res = Mist.Common.NetResult.guild_message_not_exist_target_request_guild; break;
						case 159: read_res = Mist.Common.NetResult.guild_message_not_exist_target_guild; break;
						case 160: read_res = Mist.Common.NetResult.guild_message_not_exist_target_request_character; break;
						case 161: read_res = Mist.Common.NetResult.guild_message_not_exist_target_character; break;
						case 162: read_res = Mist.Common.NetResult.guild_message_not_exist_target_character_request; break;
						case 163: read_res = Mist.Common.NetResult.guild_message_not_exist_target_character_invite; break;
						case 164: read_res = Mist.Common.NetResult.guild_message_exist_character_to_pass_live; break;
						case 165: read_res = Mist.Common.NetResult.guild_message_master_to_leave_guild; break;
						case 166: read_res = Mist.Common.NetResult.guild_message_to_guild_leave; break;
						case 167: read_res = Mist.Common.NetResult.guild_message_is_maintenance_mode; break;
						case 168: read_res = Mist.Common.NetResult.guild_message_this_character_is_in_request; break;
						case 169: read_res = Mist.Common.NetResult.guild_message_not_exist_guild_request; break;
						case 170: read_res = Mist.Common.NetResult.guild_message_not_exist_guild_to_cancel_request; break;
						case 171: read_res = Mist.Common.NetResult.guild_message_master_to_pass_live; break;
						case 172: read_res = Mist.Common.NetResult.guild_message_not_authority_to_guild_leave; break;
						case 173: read_res = Mist.Common.NetResult.guild_message_not_exist_guild_to_load_character; break;
						case 174: read_res = Mist.Common.NetResult.guild_too_small_level; break;
						case 175: read_res = Mist.Common.NetResult.guild_send_message_is_null; break;
						case 176: read_res = Mist.Common.NetResult.guild_text_is_too_big; break;
						case 177: read_res = Mist.Common.NetResult.guild_make_process_is_starting; break;
						case 178: read_res = Mist.Common.NetResult.guild_mix_item; break;
						case 179: read_res = Mist.Common.NetResult.not_mix_guild_item; break;
						case 180: read_res = Mist.Common.NetResult.exist_guild_house; break;
						case 181: read_res = Mist.Common.NetResult.yet_guild_house; break;
						case 182: read_res = Mist.Common.NetResult.not_equals_guild_house; break;
						case 183: read_res = Mist.Common.NetResult.guild_not_step_on_succession; break;
						case 184: read_res = Mist.Common.NetResult.guild_is_exp_limit; break;

					}
					instance.res = read_res;
					break;
				}
				case 2:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem(), source); }
					int shop_sequence = source.ReadInt32();
					instance.shop_sequence = shop_sequence;
					break;
				case 3:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem(), source); }
					// Passing the current list into the nested read merges incoming items into it
					// instead of replacing it. This matters when Read is called on an existing
					// instance.
					S2C_LoadShopItem.DBShopItemInfoList shop_item_info = instance.shop_item_info;
					// The list is a length-delimited sub-message. The token records where it ends
					// so EndSubItem can check that the nested read stopped exactly at that
					// boundary, and both calls must stay paired around the nested Read.
					global::ProtoBuf.SubItemToken shop_item_infoToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
					var shop_item_info2 = Read(shop_item_info, source);
					global::ProtoBuf.ProtoReader.EndSubItem(shop_item_infoToken, source);
					S2C_LoadShopItem.DBShopItemInfoList newShop_item_infoRaw = shop_item_info2;
					// A null result from the nested read keeps the existing list rather than
					// clearing it.
					if (newShop_item_infoRaw != null) { instance.shop_item_info = newShop_item_infoRaw; }
					break;
				// Unknown field numbers are kept as extension data instead of failing the read, so
				// a sender with more fields than this class still decodes.
				default:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem(), source); }
					source.AppendExtensionData(instance);
					break;
			}
		}
		// An empty message has no fields, so the loop never runs. This still creates and registers
		// an instance, so the method never returns null.
		if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem(), source); }
		return instance;
	}


	#endregion

	#region Write

	/// <summary>
	/// Writes one shop item record. It is the counterpart of the Read for DBShopItemInfo.
	/// </summary>
	private static void Write(S2C_LoadShopItem.DBShopItemInfo instance, global::ProtoBuf.ProtoWriter dest)
	{
	    		// Only the exact type is written. A subclass could carry members this method does
	    		// not know, so it is rejected rather than written without them.
	    		if( ((object)instance).GetType() != typeof(S2C_LoadShopItem.DBShopItemInfo) )
			ThrowUnexpectedSubtype(typeof(S2C_LoadShopItem.DBShopItemInfo), ((object)instance).GetType()); // don't expect this to actually happen

		// All nine fields are written every time, including zeros and false, in field order 1 to
		// 9. The numbers and wire types must match the cases in the Read for DBShopItemInfo, or
		// values land in the wrong members.
		int serial_id = instance.serial_id;
		// Field 1 with wire type Variant encodes as the single tag byte 0x08, that is (1 << 3) |
		// 0. Field 9 below becomes 0x48.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(serial_id, dest);
		int type_id = instance.type_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(type_id, dest);
		// Int32 values are written as varints: a price of 300 takes two bytes (0xAC 0x02), while a
		// negative value such as -1 is sign-extended and takes ten bytes.
		int price = instance.price;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(price, dest);
		int pre_price = instance.pre_price;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pre_price, dest);
		// start_time and end_time travel as plain int32 values with no conversion here, so sender
		// and receiver must agree on what they count.
		int start_time = instance.start_time;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(start_time, dest);
		int end_time = instance.end_time;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(end_time, dest);
		int tag_type = instance.tag_type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(tag_type, dest);
		int count = instance.count;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(count, dest);
		bool is_visible = instance.is_visible;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
		// Encodes true as 1 and false as 0, and Read takes it back with ReadBoolean.
		global::ProtoBuf.ProtoWriter.WriteBoolean(is_visible, dest);
		// Extension data captured by the reader is written after the known fields, so unknown
		// fields received earlier survive a round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	#endregion
	#region Read

	/// <summary>
	/// Reads one shop item record, merging into instance when one is passed in. Fields absent from
	/// the message keep their current values.
	/// </summary>
	private static S2C_LoadShopItem.DBShopItemInfo Read(S2C_LoadShopItem.DBShopItemInfo instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
					int serial_id = source.ReadInt32();
					instance.serial_id = serial_id;
					break;
				case 2:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
					int type_id = source.ReadInt32();
					instance.type_id = type_id;
					break;
				case 3:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
					int price = source.ReadInt32();
					instance.price = price;
					break;
				case 4:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
					int pre_price = source.ReadInt32();
					instance.pre_price = pre_price;
					break;
				case 5:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
					int start_time = source.ReadInt32();
					instance.start_time = start_time;
					break;
				case 6:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
					int end_time = source.ReadInt32();
					instance.end_time = end_time;
					break;
				case 7:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
					int tag_type = source.ReadInt32();
					instance.tag_type = tag_type;
					break;
				case 8:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
					int count = source.ReadInt32();
					instance.count = count;
					break;
				case 9:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
					bool is_visible = source.ReadBoolean();
					instance.is_visible = is_visible;
					break;
				default:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
					source.AppendExtensionData(instance);
					break;
			}
		}
		// A record with no fields still yields an instance, with every member left at its default.
		if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
		return instance;
	}


	#endregion

	#region Write

	/// <summary>
	/// Writes the shop item list as repeated field 1 entries, followed by any extension data.
	/// </summary>
	private static void Write(S2C_LoadShopItem.DBShopItemInfoList instance, global::ProtoBuf.ProtoWriter dest)
	{
		if( ((object)instance).GetType() != typeof(S2C_LoadShopItem.DBShopItemInfoList) )
			ThrowUnexpectedSubtype(typeof(S2C_LoadShopItem.DBShopItemInfoList), ((object)instance).GetType()); // don't expect this to actually happen

		// A null list writes no field 1 at all, which on the wire is the same bytes as an empty
		// list.
		var field = instance.list;
			if (field != null)
			{
				var tmp = field;
				foreach (var item in tmp)
				{
					// Each item is its own field 1 entry with wire type String, which is
					// length-delimited and has the tag byte 0x0A. The list is not packed, so a
					// reader sees one entry per item, in list order.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			    		// StartSubItem and EndSubItem frame the item with its length prefix. They
			    		// must stay paired around the nested Write or the bytes that follow are
			    		// misread.
			    		var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	#endregion

}
