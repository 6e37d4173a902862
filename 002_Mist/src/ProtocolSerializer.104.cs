public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes one S2C_Challenge_TimeAttack_Start_Stage as protobuf fields in ascending order. Field
	/// 1 is the result code, field 2 the optional cert_key, field 3 curr_value and field 4
	/// start_buff_type, followed by any extension data held by the message. The result code must be
	/// one of the listed NetResult members, or the method throws partway through.
	/// </summary>
	private static void Write(global::Mist.Common.S2C_Challenge_TimeAttack_Start_Stage Pexp, global::ProtoBuf.ProtoWriter writer) {
		// Only the exact message type is accepted. A derived type would carry members this writer
		// knows nothing about, so it is rejected with an exception before anything is written.
		if(Pexp.GetType() != typeof(global::Mist.Common.S2C_Challenge_TimeAttack_Start_Stage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_Challenge_TimeAttack_Start_Stage) , Pexp.GetType());
		// The header is written before the result is checked. Field 1 is always present, even for
		// the success code, because this writer never skips a value that equals a default. The tag
		// byte is (1 << 3) | 0 = 0x08.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
		// Each result is written as a fixed wire number chosen here, not as the enum's own numeric
		// value. The reader must map numbers back to results with exactly the same table.
		// Renumbering or reusing a number changes how peers read every reply. A new result needs a
		// new, unused number.
		switch(Pexp.res) {
			case global::Mist.Common.NetResult.X2_EC_NONE:
				// Success goes out as 1, not 0, so the whole field reads as the two bytes 0x08
				// 0x01.
				global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_FAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_WRONG_PACKET_SEQUENCE_ID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_ENOUGH_GOLD:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_ENOUGH_UNIT:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NUM_OUT_OF_RANGE:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_EXIST_ACCOUNT_ID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_HAVE_AUTHORIZATION:
				// Wire number 8 is skipped. The codes jump from 7 to 9, so no result is ever sent
				// as 8, and a new result should not be given 8 without matching it on the reading
				// side.
				global::ProtoBuf.ProtoWriter.WriteInt32((int)9, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_CONNECTED_REDIS_SERVER:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_VALID_PACKET:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)11, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_INVALID_INPUT_VALUE:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)12, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_TIME_UP:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)13, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NAME_SIZE_OVER:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)14, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_DB_FAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)15, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_ENOUGH_CASH:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)16, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_ENOUGH_RUBY_LIGHT:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)17, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_ENOUGH_CERTKEY:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)18, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_CHAT_MESSAGE_LENGTH_OVER:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)19, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_CHIEF_FORMATION_NOT_SETTING:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)20, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_EXIST:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)21, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_MSG_NOT_EXIST:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)22, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_KNOWN_STAGE:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)23, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_INVALID_BUFF_TYPE:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)24, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_BUFF_TYPE_FULL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)25, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_LAST_STAGE_NOT_CLEAR:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)26, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_EXIST_USER_CERTKEY:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)27, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_SERVER_INVALID_INPUT_VALUE:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)28, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_SERVER_CHIEF_FORMATION_NOT_SETTING:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)29, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_INVALID_SEASON_INDEX:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)30, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_SERVER_LIMIT_TIME:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)31, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_PVP_NOT_EXIST_USER:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)32, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_PVP_NOT_EXIST_RIVAL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)33, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_PVP_NEW_RIVAL_NOT_FOUND:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)34, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_PVP_INVALID_BATTLE_KEY:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)35, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_PVP_INVALID_SEASON:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)36, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_PVP_ALREADY_CHANGED_RIVAL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)37, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_INVALID_OWNER:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)38, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_ALREADY_HAVE:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)39, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_INVITE_TOO_MANY_INFO:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)40, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_INVITE_USER_NOT_RECEIVE:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)41, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_INVITE_USER_ALREADY_HAVE:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)42, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_INVITE_CANCEL_USER_WRONG:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)43, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_NOT_EXIST:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)44, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_CANCEL_JOIN_USER_WRONG:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)45, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_ALREADY_KICK_USER:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)46, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_CANT_BAN_SELF:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)47, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_ALREADY_RECEIVE:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)48, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_INVALID_RANK_NO:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)49, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_SAME_USER:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)50, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_RENAME_TIME_UP:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)51, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_INVALID_MEMBER_ID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)52, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_NOT_EXIST_INVITE:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)53, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_INVALID_USER:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)54, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_SET_RESULT_FAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)55, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_CHALLENGE_FAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)56, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_CHALLENGE_VICTORY:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)57, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_RAID_FAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)58, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_RAID_VICTORY:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)59, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_ALL_USER_REVIVAL_FAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)60, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_ENOUGH_REVIVAL_POTION:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)61, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_GUILD_RAID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)62, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_TODAY_THIRD_RAID_DUNGEON:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)63, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_ENOUGH_STAGE_RESET_COUNT:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)64, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_CHANGE_STAGE_RESET_COUNT_OVER:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)65, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_ENOUGH_GUILD_RAID_POINT:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)66, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_ID_ALREADY_EXIST:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)67, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_EXIST_ID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)68, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_EXIST_PASSWORD:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)69, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_FAIL_ACCOUNT_CREATE:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)70, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_LOAD_FAIL_ROLE_DATA:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)71, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_EXIST_CHANNEL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)72, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_EXIST_CHANNEL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)73, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_CANT_SEND_CHAT:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)74, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_CHAT_TYPE_ERROR:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)75, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GM_CHAT_NICKNAME_WRONG:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)76, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_USER_NOT_EXIST:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)77, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_NOT_EXIST_MEMBER:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)78, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_TIMEATTACK_NOT_CLEAR_STAGE:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)79, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_OPEN_LEVEL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)80, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_EXIST_SELECT_INFO:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)81, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_SERVER_PENALTY:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)82, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_SERVER_STATE_IS_NOT_NORMAL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)83, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_ENOUGH_PRESENT_INVEN:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)84, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_INVALID_MESSAGE:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)85, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_ENOUGH_EXPIRED_MESSAGE:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)86, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_IS_NOT_ANONYMOUS_USER:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)87, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_IN_SIDE_HELP:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)88, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_OUT_SIDE_HELP:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)89, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_ROYALEVELING_NOT_READY_USER:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)90, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_ROYALEVELING_CANT_PLAY_STAGE:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)91, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_ROYALEVELING_INVALID_PARTY:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)92, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_ROYALEVELING_LIMIT_TIME:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)93, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_ROYALEVELING_NOT_ENOUGH_ENERGY:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)94, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_ROYALEVELING_ENERGY_TIME_UP:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)95, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_ROYALEVELING_ENERGY_IS_FULL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)96, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_ROYALEVELING_INVALID_SEASON:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)97, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_ENOUGH_SWEEP_POINT:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)98, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_SWEEP_POINT_TIME_UP:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)99, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_NOT_EXIST_APPLY_USER:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)100, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_ALREADY_APPLY:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)101, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_LOGIN_INVALID_STATE:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)102, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_USER_INFO_PERMISSIONS_DIFF:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)103, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_USER_INFO_NOT_SAME:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)104, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_ENOUGH_USER_LEVEL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)105, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_RAID_NOT_KILL_BOSS:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)106, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_NOT_ENOUGH_MEMBER:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)107, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_HAVE_NO_CHIEF:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)108, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_RAID_SEASON_RESULT:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)109, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_RAID_INVALID_SEASON:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)110, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_PET_MAX_LEVEL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)111, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_PET_NOT_ENOUGH_MATERIAL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)112, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_PET_NOT_ENOUGH_RANK:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)113, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_PET_NOT_ENOUGH_GUILD_LEVEL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)114, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_PET_NOT_POSSIBLE_ANY_MORE:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)115, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_PET_IS_ALREADY_LEVEL_UP:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)116, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_PET_IS_ALREADY_RANK_UP:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)117, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_PET_CANT_USE_GP:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)118, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_USER_INFO_APPEND_ASIAN_OVERFLOW:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)119, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_USER_INFO_APPEND_AMERICAN_OVERFLOW:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)120, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_USER_INFO_APPEND_EUROPIAN_OVERFLOW:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)121, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_USER_INFO_CREATE_ROLE_TIMEOUT:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)122, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_CANT_MOVE_VOICE_CHANNEL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)123, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_DENY_SEND_CHAT:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)124, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_MXP_MAX:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)125, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_SERVER_ERROR:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)126, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_MANAGE_INVALID_ID_PW:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)127, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_MANAGE_AUTH_FAIL_LEVEL:
				// From this case on, the wire numbers are 128 or above, so the varint needs two
				// bytes instead of one. For example, 128 is sent as 0x80 0x01, and the highest
				// value, 184, as 0xB8 0x01.
				global::ProtoBuf.ProtoWriter.WriteInt32((int)128, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_MANAGE_ALREADY_KICK_USER:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)129, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_MANAGE_TARGET_NOT_EXIST_ROOM:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)130, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_WAITING_ROOM:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)131, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_ALLOW_AREA:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)132, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_INVALID_RENEWAL_VERSION:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)133, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_IS_ALREADY_OPEN:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)134, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_NOT_MASTER:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)135, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_MANAGE_INVALID_CLASS:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)136, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_MANAGE_PLAYING_AUCTION:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)137, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_MANAGE_NO_SEAT:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)138, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_CANT_TIP:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)139, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_CANT_AUCTION_START:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)140, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VIDEO_NOT_ROOM_KING:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)141, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VIDEO_NOT_NICKNAME:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)142, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_EXIST_MISSION:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)143, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_COMPLETE_MISSION:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)144, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_ALREADY_REWARD_MISSION:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)145, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_USER_INFO_MAIL_APPEND_OVERFLOW:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)146, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_LOAD_BASE_INFO:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)147, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_WRONG_LOGIN_REQ_VAR_MAJOR:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)148, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_WRONG_LOGIN_REQ_VAR_MINOR:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)149, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_RELOAD_BIG_FILE:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)150, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_RELOAD_ALL_FILE:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)151, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_REQUEST_BIG_FILE_TO_CHANNEL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)152, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_REQUEST_ALL_FILE_TO_CHANNEL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)153, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_ROYALEVELING_REVIVAL_FAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)154, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_ROYALEVELING_NOT_REVIVAL_POTION:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)155, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_CLEAR_EVENT_MISSION:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)156, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_GUILD_INVITE_USER_ALREADY_KICK:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)157, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_PVP_CHANGE_COUNT_WRONG:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)158, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_OUT_SIDE_HELP_UNLIMIT:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)159, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_WEBRTC_TO_RIM_TOKEN_ERROR:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)160, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_RIM_TO_WEBRTC_TOKEN_ERROR:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)161, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_DEF_FAILED:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)162, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_EELIST_FAILED:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)163, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_EEJOINCHAN_FAILED:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)164, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_EEPART_FAILED:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)165, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_EEMOVE_FAILED:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)166, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_EEKICK_FAILED:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)167, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_EETIP_FAILED:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)168, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_EEAUCTIONSTART_FAILED:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)169, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_MANAGE_ALREADY_KICK_ME:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)170, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_MANAGE_KICK_TO_ME:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)171, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_MANAGE_MAX_KICK:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)172, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_BLOCKCHAIN_SERVER_ERROR:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)173, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_BLOCKCHAIN_NOT_REGIST:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)174, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_BLOCKCHAIN_ALREADY_REGIST:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)175, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_BLOCKCHAIN_NOT_ENOUGH_ASSET:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)176, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_BLOCKCHAIN_NOT_EXIST:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)177, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_BLOCKCHAIN_WRONG_TRANSFER_ASSET:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)178, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_BLOCKCHAIN_WRONG_TRANSFER_FORMAT:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)179, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_BLOCKCHAIN_WRONG_TRANSFER:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)180, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_BLOCKCHAIN_TRANSFER_ING:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)181, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_NOT_EXIST_BLOCKCHAI_ACCOUNT_ID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)182, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_BLOCKCHAIN_WRONG_ZENVALOR_SUPPLY:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)183, writer);
				break;
			case global::Mist.Common.NetResult.X2_EC_VOICE_EEMUTE_FAILED:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)184, writer);
				break;
			default:
				// The exception is raised after the field 1 header from line 8 has already gone
				// into the writer, so the stream is left in the middle of a field. Callers must
				// throw away the whole output, not send what was written so far. Any NetResult
				// value without a case above ends up here. That includes a member added to the
				// enum later without a matching case, and an integer cast to NetResult that names
				// no member.
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, Pexp.res);
				break;
		}
		// A null cert_key leaves field 2 out entirely. Any non-null string is written as a
		// length-prefixed UTF-8 value under tag (2 << 3) | 2 = 0x12. A reader cannot tell null
		// apart from the field never having been set.
		if(Pexp.cert_key != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(Pexp.cert_key, writer);
		}
		{
			// curr_value is written every time, zero included, under tag 0x18. WriteInt32
			// sign-extends negative numbers, as protobuf int32 does, so any negative value takes
			// ten bytes on the wire, while 0 to 127 take one byte. For example, 300 is sent as
			// 0xAC 0x02.
			int tmp = Pexp.curr_value;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
		}
		{
			// start_buff_type follows the same rules as curr_value, under tag 0x20. It is always
			// present and is written as a plain int32, not through the enum table above, so any
			// integer passes through without checking.
			int tmp = Pexp.start_buff_type;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
		}
		// Extension data is appended after the known fields, which keeps fields the reader did not
		// recognise when the message was read in. The cast means the message type must implement
		// IExtensible. If it did not, this line would throw after all four fields had already been
		// written.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)Pexp, writer);
	}
}
