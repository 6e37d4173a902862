using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Writes one S2C_SaveCurrLanguageCode. Field 1, the result, is always written as a varint.
	/// Field 2, the language code, is written only when it is not null. Any extension data follows
	/// last.
	/// </summary>
	private static void Write(Mist.Common.S2C_SaveCurrLanguageCode message, ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass would have its extra members silently
		// dropped, because this writer knows only this type's fields, so it is rejected instead.
		if (message.GetType() != typeof(Mist.Common.S2C_SaveCurrLanguageCode))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_SaveCurrLanguageCode), message.GetType());
		}
		// The result is read once into a local, so the switch and the default branch test the same
		// value.
		Mist.Common.NetResult res = message.res;
		// The field header goes out before the result is checked. A throw from the default branch
		// below therefore happens after this header is already in the writer.
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		// Each case fixes the wire number for its member, and the member's own numeric value is
		// not used. Reordering or renumbering NetResult leaves the wire unchanged, but changing a
		// number here changes what every reader decodes. No case writes 8: EXISTED is 7 and
		// DATABASE_ERROR is 9.
		switch (res)
		{
		case Mist.Common.NetResult.SUCCESS: ProtoWriter.WriteInt32(1, writer); break;
		case Mist.Common.NetResult.FAIL: ProtoWriter.WriteInt32(2, writer); break;
		case Mist.Common.NetResult.NOT_EXISTED_ROOM: ProtoWriter.WriteInt32(3, writer); break;
		case Mist.Common.NetResult.ERROR_SERVER_FAILURE: ProtoWriter.WriteInt32(4, writer); break;
		case Mist.Common.NetResult.ALREADY_REGISTERED: ProtoWriter.WriteInt32(5, writer); break;
		case Mist.Common.NetResult.NOT_FOUND: ProtoWriter.WriteInt32(6, writer); break;
		case Mist.Common.NetResult.EXISTED: ProtoWriter.WriteInt32(7, writer); break;
		case Mist.Common.NetResult.DATABASE_ERROR: ProtoWriter.WriteInt32(9, writer); break;
		case Mist.Common.NetResult.ALREADY_LOGGEDIN: ProtoWriter.WriteInt32(10, writer); break;
		case Mist.Common.NetResult.GAME_MONEY_NOT_EXIST: ProtoWriter.WriteInt32(11, writer); break;
		case Mist.Common.NetResult.USAGE_COMPLETE: ProtoWriter.WriteInt32(12, writer); break;
		case Mist.Common.NetResult.ITEM_TARGET_INVALID: ProtoWriter.WriteInt32(13, writer); break;
		case Mist.Common.NetResult.GIVE_ITEM_INVALID: ProtoWriter.WriteInt32(14, writer); break;
		case Mist.Common.NetResult.INVALID_DATA: ProtoWriter.WriteInt32(15, writer); break;
		case Mist.Common.NetResult.FAIL_EXPIRED_ADULT: ProtoWriter.WriteInt32(16, writer); break;
		case Mist.Common.NetResult.PAUSED_CHARACTER: ProtoWriter.WriteInt32(17, writer); break;
		case Mist.Common.NetResult.BLOCKED_CHARACTER: ProtoWriter.WriteInt32(18, writer); break;
		case Mist.Common.NetResult.DELETED_CHARACTER: ProtoWriter.WriteInt32(19, writer); break;
		case Mist.Common.NetResult.CLOSE_SERVER: ProtoWriter.WriteInt32(20, writer); break;
		case Mist.Common.NetResult.ERROR_SERVER_START: ProtoWriter.WriteInt32(21, writer); break;
		case Mist.Common.NetResult.DUPLICATED_PASSWORD: ProtoWriter.WriteInt32(22, writer); break;
		case Mist.Common.NetResult.DUPLICATED_QUESTION: ProtoWriter.WriteInt32(23, writer); break;
		case Mist.Common.NetResult.ITEM_CANNT_OVERLAPPED: ProtoWriter.WriteInt32(24, writer); break;
		case Mist.Common.NetResult.INVALID_LINK_MIRROR: ProtoWriter.WriteInt32(25, writer); break;
		case Mist.Common.NetResult.ALREADY_TRYAGAINED: ProtoWriter.WriteInt32(26, writer); break;
		case Mist.Common.NetResult.ILLEGALACCESS: ProtoWriter.WriteInt32(27, writer); break;
		case Mist.Common.NetResult.LOAD_FAILED: ProtoWriter.WriteInt32(28, writer); break;
		case Mist.Common.NetResult.SELL_ITEM_INVALID: ProtoWriter.WriteInt32(29, writer); break;
		case Mist.Common.NetResult.SELL_ITEM_NOT_EXIST: ProtoWriter.WriteInt32(30, writer); break;
		case Mist.Common.NetResult.BIG_COUNT: ProtoWriter.WriteInt32(31, writer); break;
		case Mist.Common.NetResult.ITEM_MAX_COUNT: ProtoWriter.WriteInt32(32, writer); break;
		case Mist.Common.NetResult.SELL_ITEM_LACK: ProtoWriter.WriteInt32(33, writer); break;
		case Mist.Common.NetResult.SKILL_NOT_FOUND: ProtoWriter.WriteInt32(34, writer); break;
		case Mist.Common.NetResult.SKILL_MAX_LV: ProtoWriter.WriteInt32(35, writer); break;
		case Mist.Common.NetResult.SKILLPOINT_SHORT: ProtoWriter.WriteInt32(36, writer); break;
		case Mist.Common.NetResult.UPGRADE_MATERIAL_LACK: ProtoWriter.WriteInt32(37, writer); break;
		case Mist.Common.NetResult.UPGRADE_MATERIAL_COUNT_LACK: ProtoWriter.WriteInt32(38, writer); break;
		case Mist.Common.NetResult.ITEM_INFO_NOT_EXIST: ProtoWriter.WriteInt32(39, writer); break;
		case Mist.Common.NetResult.NOT_EXIST_TREE: ProtoWriter.WriteInt32(40, writer); break;
		case Mist.Common.NetResult.ALREADY_WATERED: ProtoWriter.WriteInt32(41, writer); break;
		case Mist.Common.NetResult.ALREADY_COLLECTED: ProtoWriter.WriteInt32(42, writer); break;
		case Mist.Common.NetResult.NO_RIGHT_WATER_CAPACITY: ProtoWriter.WriteInt32(43, writer); break;
		case Mist.Common.NetResult.NOT_ENOUGH_WATER: ProtoWriter.WriteInt32(44, writer); break;
		case Mist.Common.NetResult.NO_RIGHT_SKILL_PART: ProtoWriter.WriteInt32(45, writer); break;
		case Mist.Common.NetResult.CANNT_SET_ROOM_FLOOR: ProtoWriter.WriteInt32(46, writer); break;
		case Mist.Common.NetResult.SAME_YET: ProtoWriter.WriteInt32(47, writer); break;
		case Mist.Common.NetResult.NOT_HAVE_OPTION_POINT: ProtoWriter.WriteInt32(48, writer); break;
		case Mist.Common.NetResult.NOT_ENOUGH_OPTION_POINT: ProtoWriter.WriteInt32(49, writer); break;
		case Mist.Common.NetResult.DUPLICATED_QUICK_SLOT: ProtoWriter.WriteInt32(50, writer); break;
		case Mist.Common.NetResult.NOT_ENOUGH_BOX_POINT: ProtoWriter.WriteInt32(51, writer); break;
		case Mist.Common.NetResult.NO_SET_START_COUNT: ProtoWriter.WriteInt32(52, writer); break;
		case Mist.Common.NetResult.CHECK_THE_BOARD: ProtoWriter.WriteInt32(53, writer); break;
		case Mist.Common.NetResult.NOT_BUY_ON_SALE: ProtoWriter.WriteInt32(54, writer); break;
		case Mist.Common.NetResult.CANCEL_THE_CONSORTIUM: ProtoWriter.WriteInt32(55, writer); break;
		case Mist.Common.NetResult.CANCEL_THE_GUILD: ProtoWriter.WriteInt32(56, writer); break;
		case Mist.Common.NetResult.NO_RIGHT_GUILD: ProtoWriter.WriteInt32(57, writer); break;
		case Mist.Common.NetResult.NOT_FOUND_GUILD: ProtoWriter.WriteInt32(58, writer); break;
		case Mist.Common.NetResult.DELETED_ITEM: ProtoWriter.WriteInt32(59, writer); break;
		case Mist.Common.NetResult.NO_MORE_CREATE_GUILD: ProtoWriter.WriteInt32(60, writer); break;
		case Mist.Common.NetResult.ALREADY_REJECTED: ProtoWriter.WriteInt32(61, writer); break;
		case Mist.Common.NetResult.ENOUGH_GUILD: ProtoWriter.WriteInt32(62, writer); break;
		case Mist.Common.NetResult.ALREADY_SAME_SUB_MASTER: ProtoWriter.WriteInt32(63, writer); break;
		case Mist.Common.NetResult.NOT_ENOUGH_SUB_MASTER: ProtoWriter.WriteInt32(64, writer); break;
		case Mist.Common.NetResult.NO_NOTICE: ProtoWriter.WriteInt32(65, writer); break;
		case Mist.Common.NetResult.NO_NEED_DELETE: ProtoWriter.WriteInt32(66, writer); break;
		case Mist.Common.NetResult.NO_NEED_DELETE_ANI: ProtoWriter.WriteInt32(67, writer); break;
		case Mist.Common.NetResult.NO_UNSET_ANI: ProtoWriter.WriteInt32(68, writer); break;
		case Mist.Common.NetResult.NO_NEED_DELETE_BOARD: ProtoWriter.WriteInt32(69, writer); break;
		case Mist.Common.NetResult.NO_NEED_DELETE_FACIAL: ProtoWriter.WriteInt32(70, writer); break;
		case Mist.Common.NetResult.NO_NEED_DELETE_TREE: ProtoWriter.WriteInt32(71, writer); break;
		case Mist.Common.NetResult.CANNT_ADD_DETAIL: ProtoWriter.WriteInt32(72, writer); break;
		case Mist.Common.NetResult.ALREADY_DELETED_ROOM: ProtoWriter.WriteInt32(73, writer); break;
		case Mist.Common.NetResult.NEXT_LOADING_CITY: ProtoWriter.WriteInt32(74, writer); break;
		case Mist.Common.NetResult.NEXT_LOADING_PUCHASE: ProtoWriter.WriteInt32(75, writer); break;
		case Mist.Common.NetResult.INVALID_DATE: ProtoWriter.WriteInt32(76, writer); break;
		case Mist.Common.NetResult.ALREADY_REGIST_PRODUCT: ProtoWriter.WriteInt32(77, writer); break;
		case Mist.Common.NetResult.PENDING_DELETE: ProtoWriter.WriteInt32(78, writer); break;
		case Mist.Common.NetResult.NOT_ENOUGH_INVENTORY: ProtoWriter.WriteInt32(79, writer); break;
		case Mist.Common.NetResult.NOT_ENOUGH_LEVEL: ProtoWriter.WriteInt32(80, writer); break;
		case Mist.Common.NetResult.NO_BUY_SKILLBOOK: ProtoWriter.WriteInt32(81, writer); break;
		case Mist.Common.NetResult.NOT_ENOUGH_QUEST_POINT: ProtoWriter.WriteInt32(82, writer); break;
		case Mist.Common.NetResult.TRADE_STATE_NOT_ING: ProtoWriter.WriteInt32(83, writer); break;
		case Mist.Common.NetResult.TRADE_STATE_NOT_COMPLETE: ProtoWriter.WriteInt32(84, writer); break;
		case Mist.Common.NetResult.TRADE_COUNT_MIN: ProtoWriter.WriteInt32(85, writer); break;
		case Mist.Common.NetResult.TRADE_COUNT_MAX: ProtoWriter.WriteInt32(86, writer); break;
		case Mist.Common.NetResult.TRADE_MODIFIED_ROOM: ProtoWriter.WriteInt32(87, writer); break;
		case Mist.Common.NetResult.TRADE_ALLOW_ARTICLE: ProtoWriter.WriteInt32(88, writer); break;
		case Mist.Common.NetResult.TRADE_ALLOW_REGIST_ITEM: ProtoWriter.WriteInt32(89, writer); break;
		case Mist.Common.NetResult.NO_EXIST_CHARACTER: ProtoWriter.WriteInt32(90, writer); break;
		case Mist.Common.NetResult.NO_EXIST_CRYPT_KEY: ProtoWriter.WriteInt32(91, writer); break;
		case Mist.Common.NetResult.NO_RIGHT_ADD_OPTION_POINT: ProtoWriter.WriteInt32(92, writer); break;
		case Mist.Common.NetResult.CANT_LINK_MIRROR_DEST_ROOM: ProtoWriter.WriteInt32(93, writer); break;
		case Mist.Common.NetResult.SERVER_ALREADY_STARTED: ProtoWriter.WriteInt32(94, writer); break;
		case Mist.Common.NetResult.CANT_DELETE_TALK: ProtoWriter.WriteInt32(95, writer); break;
		case Mist.Common.NetResult.OPERATION_FAILED: ProtoWriter.WriteInt32(96, writer); break;
		case Mist.Common.NetResult.TIME_NOT_PASSED: ProtoWriter.WriteInt32(97, writer); break;
		case Mist.Common.NetResult.SOCKET_CONNECT_FAIL: ProtoWriter.WriteInt32(98, writer); break;
		case Mist.Common.NetResult.NET_TIMEOUT: ProtoWriter.WriteInt32(99, writer); break;
		case Mist.Common.NetResult.NO_ENOUGH_FREE_ROOM_GOLD: ProtoWriter.WriteInt32(100, writer); break;
		case Mist.Common.NetResult.NO_ENOUGH_GOLD: ProtoWriter.WriteInt32(101, writer); break;
		case Mist.Common.NetResult.NOT_YET_CONFIRM: ProtoWriter.WriteInt32(102, writer); break;
		case Mist.Common.NetResult.TRIAL_ROOM_MONEY: ProtoWriter.WriteInt32(103, writer); break;
		case Mist.Common.NetResult.ALREADY_USE_TICKET: ProtoWriter.WriteInt32(104, writer); break;
		case Mist.Common.NetResult.REST_PICTURE_FULL: ProtoWriter.WriteInt32(105, writer); break;
		case Mist.Common.NetResult.NOT_EXIST_ROOM: ProtoWriter.WriteInt32(106, writer); break;
		case Mist.Common.NetResult.IS_WORLD_VISIT: ProtoWriter.WriteInt32(107, writer); break;
		case Mist.Common.NetResult.NO_EXIST_ROOM_INFO: ProtoWriter.WriteInt32(108, writer); break;
		case Mist.Common.NetResult.NOT_EXIST_TARGET_BLOCK: ProtoWriter.WriteInt32(109, writer); break;
		case Mist.Common.NetResult.SKILL_NOT_EXIST: ProtoWriter.WriteInt32(110, writer); break;
		case Mist.Common.NetResult.SKILL_NOT_ENOUGH_SP: ProtoWriter.WriteInt32(111, writer); break;
		case Mist.Common.NetResult.ALREADY_PROCESSED_SKILL: ProtoWriter.WriteInt32(112, writer); break;
		case Mist.Common.NetResult.MONSTER_TARGET_BLOCK_NOT_EXIST: ProtoWriter.WriteInt32(113, writer); break;
		case Mist.Common.NetResult.PUSH_SKILL_NO_RIGHT_POSITION: ProtoWriter.WriteInt32(114, writer); break;
		case Mist.Common.NetResult.SKILL_REJECT: ProtoWriter.WriteInt32(115, writer); break;
		case Mist.Common.NetResult.SKILL_DAMAGE_IMMUNITY: ProtoWriter.WriteInt32(116, writer); break;
		case Mist.Common.NetResult.SKILL_NOT_TARGETBLOCK: ProtoWriter.WriteInt32(117, writer); break;
		case Mist.Common.NetResult.FACE_SETTING: ProtoWriter.WriteInt32(118, writer); break;
		case Mist.Common.NetResult.UPGRADE_AIRSHIP_LACK_MATERIAL: ProtoWriter.WriteInt32(119, writer); break;
		case Mist.Common.NetResult.UPGRADE_AIRSHIP_LACK_GOLD: ProtoWriter.WriteInt32(120, writer); break;
		case Mist.Common.NetResult.UPGRADE_AIRSHIP_NOT_TARGET: ProtoWriter.WriteInt32(121, writer); break;
		case Mist.Common.NetResult.ERROR_SQL_SYNTAX: ProtoWriter.WriteInt32(122, writer); break;
		case Mist.Common.NetResult.NOT_EQUIP_GUARDIAN: ProtoWriter.WriteInt32(123, writer); break;
		case Mist.Common.NetResult.NOT_YET_UNLOCK_GUARDIAN: ProtoWriter.WriteInt32(124, writer); break;
		case Mist.Common.NetResult.NOT_ACHIEVE_SCRIPT: ProtoWriter.WriteInt32(125, writer); break;
		case Mist.Common.NetResult.NOT_QUEST_FROM_NPC: ProtoWriter.WriteInt32(126, writer); break;
		case Mist.Common.NetResult.NOT_FIND_COUPON: ProtoWriter.WriteInt32(127, writer); break;
		default:
			// The cast gives the enum's underlying integer, and that integer is what the range
			// test and the write use.
			int code = (int)res;
			// Result values not named above are written as their raw integer, but only within 128
			// to 184 inclusive. For example, (NetResult)150 goes out as 150, while 185 or -1
			// throws. A named member missing from the cases also lands here, so it gets the same
			// range test.
			if (code >= 128 && code <= 184)
			{
				// As a varint, 127 fits in one byte, while 128 (0x80 0x01) and anything up to 184
				// take two bytes.
				ProtoWriter.WriteInt32(code, writer);
			}
			else
			{
				// Throwing here, rather than writing the value anyway, keeps codes the reader has
				// no mapping for off the wire.
				ProtoWriter.ThrowEnumException(writer, res);
			}
			break;
		}
		string language_code = message.language_code;
		// A null language code omits field 2 entirely, so the reader sees it as absent. An empty
		// string is still written, as a length-zero field, and a reader can tell it apart from
		// null.
		if (language_code != null)
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(language_code, writer);
		}
		// Extension data is appended after the known fields, so unknown fields kept from an
		// earlier read are written back out along with fields 1 and 2.
		ProtoWriter.AppendExtensionData(message, writer);
	}
}
