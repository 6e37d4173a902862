using System;
using System.Xml.Serialization;
using ProtoBuf;
namespace Mist.Common
{
	public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Writes one S2C_BuyShopItem as protobuf fields 1 to 5, in ascending field order, followed
		/// by any retained extension fields. The field numbers and wire types here must match
		/// whatever reads this message, because the wire carries only numbers, never member names.
		/// </summary>
		private static void Write(Mist.Common.S2C_BuyShopItem instance, ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted. A derived instance would have its extra members
			// silently dropped by this writer, so ThrowUnexpectedSubtype raises an error instead
			// of producing a truncated message.
			if (instance.GetType() != typeof(Mist.Common.S2C_BuyShopItem))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_BuyShopItem), instance.GetType());
			}
			// The result field is always written, even for SUCCESS, so a reader always finds field
			// 1. The tag byte is (1 << 3) | 0 = 0x08, so a successful reply starts with 0x08 0x01.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			// The wire value comes from this table, not from the enum's underlying number.
			// Reordering or renumbering NetResult members leaves the wire unchanged as long as
			// these cases stay put, and editing a number here changes what every reader decodes.
			// Wire value 8 is never written by this table.
			switch (instance.res)
			{
				// SUCCESS goes out as 1, not 0. Values up to 127 take one varint byte; 128 to 184
				// take two. For example, 184 is written as 0xB8 0x01.
				case Mist.Common.NetResult.SUCCESS: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_INTERNAL: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
				case Mist.Common.NetResult.LOGIN_ETC: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
				case Mist.Common.NetResult.NEED_PATCH: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
				case Mist.Common.NetResult.LOGIN_PASSWD_NOT_MATCHED: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
				case Mist.Common.NetResult.LOGIN_NICK_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
				case Mist.Common.NetResult.LOGIN_ID_NOT_FOUND: ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_REQUIRE_PARAM: ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_ALREADY_SAME_ACCOUNT_LOGINED: ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_DICONNECT: ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_LOGINED: ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
				case Mist.Common.NetResult.LOGIN_ETC_BLOCK: ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
				case Mist.Common.NetResult.LOGIN_ETC_BLOCK_LOGINCODETRANS: ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
				case Mist.Common.NetResult.LOGIN_ETC_BLOCK_OTP_ALREADY_USE: ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
				case Mist.Common.NetResult.LOGIN_ETC_BLOCK_OTP: ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
				case Mist.Common.NetResult.LOGIN_ETC_BLOCK_OTP_MISS_USE: ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_CANT_CHANGE_NAME: ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NICK_ALREADY_EXIST: ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_NICK_LENGTH: ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_PERMISSION: ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_CASHFLOW_PURCHASE: ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_SIGN: ProtoBuf.ProtoWriter.WriteInt32(23, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_EVENTSTAGE_REWARD_SESSION: ProtoBuf.ProtoWriter.WriteInt32(24, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_MATCH_ALREADY_CANCELED: ProtoBuf.ProtoWriter.WriteInt32(25, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_MATCH_MAKING_ALREADY: ProtoBuf.ProtoWriter.WriteInt32(26, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_MATCH_MAKING_ALREADY_NOT: ProtoBuf.ProtoWriter.WriteInt32(27, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_CANT_MOVE_DOING_MATCH: ProtoBuf.ProtoWriter.WriteInt32(28, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_MATCH_ALREADY_CLEAR: ProtoBuf.ProtoWriter.WriteInt32(29, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_MOVE_ALREADY: ProtoBuf.ProtoWriter.WriteInt32(30, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_CONDITION: ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_CHARACTER_TYPE: ProtoBuf.ProtoWriter.WriteInt32(32, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_REQUIRE: ProtoBuf.ProtoWriter.WriteInt32(33, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_HEART: ProtoBuf.ProtoWriter.WriteInt32(34, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_BATTERY: ProtoBuf.ProtoWriter.WriteInt32(35, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_SWAP_POSITION: ProtoBuf.ProtoWriter.WriteInt32(36, dest); break;
				case Mist.Common.NetResult.CHARACTER_HARD_MODE_WRONG_ITEM: ProtoBuf.ProtoWriter.WriteInt32(37, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_ERA: ProtoBuf.ProtoWriter.WriteInt32(38, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_SEGMENT: ProtoBuf.ProtoWriter.WriteInt32(39, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_FRIEND: ProtoBuf.ProtoWriter.WriteInt32(40, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_RAID_GRADE: ProtoBuf.ProtoWriter.WriteInt32(41, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_RAID_INDEX: ProtoBuf.ProtoWriter.WriteInt32(42, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_TIME_AMOUNT: ProtoBuf.ProtoWriter.WriteInt32(43, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NEED_ITEM_FIRST_BOX_OPEN: ProtoBuf.ProtoWriter.WriteInt32(44, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_DURANCE_ATTACK_REWARD_SESSION: ProtoBuf.ProtoWriter.WriteInt32(45, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_WEAR_POSITION: ProtoBuf.ProtoWriter.WriteInt32(46, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_DB_LOAD_INVENTORY: ProtoBuf.ProtoWriter.WriteInt32(47, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_DATABASE_TRANSCATION: ProtoBuf.ProtoWriter.WriteInt32(48, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_DB_SAVE_INVENTORY: ProtoBuf.ProtoWriter.WriteInt32(49, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_DB_UPDATE_DATA: ProtoBuf.ProtoWriter.WriteInt32(50, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_DB_SAVE_MAIL: ProtoBuf.ProtoWriter.WriteInt32(51, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_USER_STATE: ProtoBuf.ProtoWriter.WriteInt32(52, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_IAP_WRONG_PRODUCT: ProtoBuf.ProtoWriter.WriteInt32(53, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_IAP_WRONG_NUMBER: ProtoBuf.ProtoWriter.WriteInt32(54, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_IAP_WRONG_COIN: ProtoBuf.ProtoWriter.WriteInt32(55, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_IAP_NOT_SETTING_NICK: ProtoBuf.ProtoWriter.WriteInt32(56, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_BLOCK_USER: ProtoBuf.ProtoWriter.WriteInt32(57, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_SHOP_TYPE: ProtoBuf.ProtoWriter.WriteInt32(58, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_ERA_DIFF: ProtoBuf.ProtoWriter.WriteInt32(59, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_COIN: ProtoBuf.ProtoWriter.WriteInt32(60, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_MAIL_COUNT: ProtoBuf.ProtoWriter.WriteInt32(61, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_BLOCK_PROJECT: ProtoBuf.ProtoWriter.WriteInt32(62, dest); break;
				case Mist.Common.NetResult.ITEM_ALREADY_ADD_ITEMLIST: ProtoBuf.ProtoWriter.WriteInt32(63, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_DNAME_ALREADY_EXIST: ProtoBuf.ProtoWriter.WriteInt32(64, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_DISPLAY_NAME_LENGTH: ProtoBuf.ProtoWriter.WriteInt32(65, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_IAP_WRONG_SEQUENCE: ProtoBuf.ProtoWriter.WriteInt32(66, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_ITEM_TYPE: ProtoBuf.ProtoWriter.WriteInt32(67, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_IAP_WRONG_ITEM_COUNT: ProtoBuf.ProtoWriter.WriteInt32(68, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_ITEM_LIMITED_OVER: ProtoBuf.ProtoWriter.WriteInt32(69, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_ALREADY_DELIVERED_MAIL: ProtoBuf.ProtoWriter.WriteInt32(70, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_ALREADY_FRIEND: ProtoBuf.ProtoWriter.WriteInt32(71, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_BLOCK_RETURNING_USER: ProtoBuf.ProtoWriter.WriteInt32(72, dest); break;
				case Mist.Common.NetResult.LOGIN_ETC_LONGTERM_BLOCK_USER: ProtoBuf.ProtoWriter.WriteInt32(73, dest); break;
				case Mist.Common.NetResult.LOGIN_ETC_GM_BLOCK_USER: ProtoBuf.ProtoWriter.WriteInt32(74, dest); break;
				case Mist.Common.NetResult.LOGIN_ETC_LONGTERM_BLOCK_USER_STEPUP: ProtoBuf.ProtoWriter.WriteInt32(75, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_LACK_WEAR_COUNT: ProtoBuf.ProtoWriter.WriteInt32(76, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_INFINITE_ITEM_COUNT: ProtoBuf.ProtoWriter.WriteInt32(77, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_OVER_MAIL_COUNT: ProtoBuf.ProtoWriter.WriteInt32(78, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_DATABASE_DISCONNECT: ProtoBuf.ProtoWriter.WriteInt32(79, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_MOVE_COUNT: ProtoBuf.ProtoWriter.WriteInt32(80, dest); break;
				case Mist.Common.NetResult.LOGIN_ETC_VERSION_MISPATCH: ProtoBuf.ProtoWriter.WriteInt32(81, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_SQL_DEADLOCK: ProtoBuf.ProtoWriter.WriteInt32(82, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_FAILED_COMMIT: ProtoBuf.ProtoWriter.WriteInt32(83, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_OVER_SPECIAL_SALE_BUY_1DAY_COUNT: ProtoBuf.ProtoWriter.WriteInt32(84, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_OVER_SPECIAL_SALE_END_DATE: ProtoBuf.ProtoWriter.WriteInt32(85, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_ITEM_BOX_INDEX: ProtoBuf.ProtoWriter.WriteInt32(86, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_ITEM_TYPE_DIFF: ProtoBuf.ProtoWriter.WriteInt32(87, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_AUTOUPDATE_FAIL: ProtoBuf.ProtoWriter.WriteInt32(88, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_SERVER_BLOCK: ProtoBuf.ProtoWriter.WriteInt32(89, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_COMPLETE_PUZZLE_NO_NEED_REWARD: ProtoBuf.ProtoWriter.WriteInt32(90, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_POINT_SHOP_CANT_SCROLL: ProtoBuf.ProtoWriter.WriteInt32(91, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_POINT_SHOP_SCROLLED: ProtoBuf.ProtoWriter.WriteInt32(92, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_FIND_ITEM: ProtoBuf.ProtoWriter.WriteInt32(93, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_BUY_LAST_EVENTSTAGE_BONUS: ProtoBuf.ProtoWriter.WriteInt32(94, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_MATERIAL: ProtoBuf.ProtoWriter.WriteInt32(95, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_DB_UPDATE_CHANGECOST: ProtoBuf.ProtoWriter.WriteInt32(96, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_DB_UPDATE_TRUST: ProtoBuf.ProtoWriter.WriteInt32(97, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_CREDITPOINT: ProtoBuf.ProtoWriter.WriteInt32(98, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_DB_UPDATE_COUPON: ProtoBuf.ProtoWriter.WriteInt32(99, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_COUPON_RESERVED_TO_ANOTHER: ProtoBuf.ProtoWriter.WriteInt32(100, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_COUPON_ALREADY_USED: ProtoBuf.ProtoWriter.WriteInt32(101, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_COUPON_INVALID_SERIAL: ProtoBuf.ProtoWriter.WriteInt32(102, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_OVER_RETRY_LIMITED: ProtoBuf.ProtoWriter.WriteInt32(103, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_DAILYPOINT: ProtoBuf.ProtoWriter.WriteInt32(104, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_DAILYDROID: ProtoBuf.ProtoWriter.WriteInt32(105, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_INVALID_RESOURCE_ID: ProtoBuf.ProtoWriter.WriteInt32(106, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_INVALID_RESOURCE_CONDITION: ProtoBuf.ProtoWriter.WriteInt32(107, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_INVALID_RESOURCE_COUNT: ProtoBuf.ProtoWriter.WriteInt32(108, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_INVALID_RESOURCE_CONTINENT: ProtoBuf.ProtoWriter.WriteInt32(109, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_DAILYPOINT_WITH_TITLE: ProtoBuf.ProtoWriter.WriteInt32(110, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_INVALID_RESOURCE_ITEM: ProtoBuf.ProtoWriter.WriteInt32(111, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_OVER_ITEM_COUNT_LIMITED: ProtoBuf.ProtoWriter.WriteInt32(112, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_CONTENTS_STATE: ProtoBuf.ProtoWriter.WriteInt32(113, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_DB_UPDATE_CONTENTSINFO: ProtoBuf.ProtoWriter.WriteInt32(114, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_AUTH_CODE_INVALID: ProtoBuf.ProtoWriter.WriteInt32(115, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_AUTH_CODE_EXPIRE: ProtoBuf.ProtoWriter.WriteInt32(116, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_AUTH_CODE_ALREADY_USED: ProtoBuf.ProtoWriter.WriteInt32(117, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_AUTH_CODE_ALREADY_GOT: ProtoBuf.ProtoWriter.WriteInt32(118, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_AUTH_CODE_NOT_AVAILABLE: ProtoBuf.ProtoWriter.WriteInt32(119, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_AUTH_CODE_NOT_TEST_CHARACTER: ProtoBuf.ProtoWriter.WriteInt32(120, dest); break;
				case Mist.Common.NetResult.RESULT_AUTH_CODE_NOT_ENOUGH_PARAM: ProtoBuf.ProtoWriter.WriteInt32(121, dest); break;
				case Mist.Common.NetResult.RESULT_AUTH_CODE_OVER_LIMIT: ProtoBuf.ProtoWriter.WriteInt32(122, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_LACK_WEAR_COUNT: ProtoBuf.ProtoWriter.WriteInt32(123, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_CAN_NOT_WEAR_COSTUME: ProtoBuf.ProtoWriter.WriteInt32(124, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_UNSUPPORTED_WEAR_COSTUME_DATA: ProtoBuf.ProtoWriter.WriteInt32(125, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_REMAIN_SLOT: ProtoBuf.ProtoWriter.WriteInt32(126, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_SSCROLL_LACK_WEAR_COUNT: ProtoBuf.ProtoWriter.WriteInt32(127, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_MAX_LACK_WEAR_COUNT_ABOVE: ProtoBuf.ProtoWriter.WriteInt32(128, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_INVALID_REENTRY_TIME: ProtoBuf.ProtoWriter.WriteInt32(129, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_UNSUPPORTED_EXPERIENCE_COSTUME_DATA: ProtoBuf.ProtoWriter.WriteInt32(130, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_EXPERIENCE_SSCROLL: ProtoBuf.ProtoWriter.WriteInt32(131, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_EXPERIENCE_SSCROLL_COSTUME_TYPE: ProtoBuf.ProtoWriter.WriteInt32(132, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_REMAIN_CANCEL_SLOT: ProtoBuf.ProtoWriter.WriteInt32(133, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_INVALID_COUPON_REWARD_ID: ProtoBuf.ProtoWriter.WriteInt32(134, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_EVENT_STAMPTOUR_WRONG_COUNT: ProtoBuf.ProtoWriter.WriteInt32(135, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_INVALIDE_SHOP_ID: ProtoBuf.ProtoWriter.WriteInt32(136, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_MAX_LACK_WEAR_COUNT_THAN_MORE: ProtoBuf.ProtoWriter.WriteInt32(137, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_EVENT_NOT_ACTIVE: ProtoBuf.ProtoWriter.WriteInt32(138, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_SPECIAL_SALE_DELETE_CASE: ProtoBuf.ProtoWriter.WriteInt32(139, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_ALREADY_INVITE_AUTHCODE: ProtoBuf.ProtoWriter.WriteInt32(140, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_SHORT_DELETE_TERM: ProtoBuf.ProtoWriter.WriteInt32(141, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_SEALING_CHARACTER: ProtoBuf.ProtoWriter.WriteInt32(142, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_DATA_CONFLICT: ProtoBuf.ProtoWriter.WriteInt32(143, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_OVER_EQUIP_COSTUME_SLOT: ProtoBuf.ProtoWriter.WriteInt32(144, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_CHARACTER_WAKE_UP_ITEM: ProtoBuf.ProtoWriter.WriteInt32(145, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_USE_COUNT_PROPERTY_ITEM: ProtoBuf.ProtoWriter.WriteInt32(146, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_ITEM_TERM: ProtoBuf.ProtoWriter.WriteInt32(147, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_ALREADY_USING_EXTENABLE_ITEM: ProtoBuf.ProtoWriter.WriteInt32(148, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_EXIST_EXTENABLE_ITEM: ProtoBuf.ProtoWriter.WriteInt32(149, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_DB_SAVE_QUEST_INFO: ProtoBuf.ProtoWriter.WriteInt32(150, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_QUEST_LIST: ProtoBuf.ProtoWriter.WriteInt32(151, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_QUEST_INDEX: ProtoBuf.ProtoWriter.WriteInt32(152, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_QUEST_STATE: ProtoBuf.ProtoWriter.WriteInt32(153, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_QUEST_TYPE: ProtoBuf.ProtoWriter.WriteInt32(154, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_COMPLETE_QUEST_NO_NEED_REWARD: ProtoBuf.ProtoWriter.WriteInt32(155, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_QUEST_CODE: ProtoBuf.ProtoWriter.WriteInt32(156, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_FOUND_QUEST: ProtoBuf.ProtoWriter.WriteInt32(157, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_ALREADY_LEARNED_SKILL: ProtoBuf.ProtoWriter.WriteInt32(158, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_SKILL: ProtoBuf.ProtoWriter.WriteInt32(159, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_PROPERTY: ProtoBuf.ProtoWriter.WriteInt32(160, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NO_EXIST_CHARACTER: ProtoBuf.ProtoWriter.WriteInt32(161, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_DUPLICATE_TRANSACTION_ID: ProtoBuf.ProtoWriter.WriteInt32(162, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_EXIST_TRANSACTION_ID: ProtoBuf.ProtoWriter.WriteInt32(163, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_SYNC_REQUEST_TIME_OUT: ProtoBuf.ProtoWriter.WriteInt32(164, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_SYNC_CHARACTER: ProtoBuf.ProtoWriter.WriteInt32(165, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_DB_SAVE_EQUIPMENT: ProtoBuf.ProtoWriter.WriteInt32(166, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_DB_SAVE_CHARACTER: ProtoBuf.ProtoWriter.WriteInt32(167, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_WRONG_COLOR_CHIP: ProtoBuf.ProtoWriter.WriteInt32(168, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_DB_SAVE_TC_CHAR_INFO: ProtoBuf.ProtoWriter.WriteInt32(169, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_DUPLICATE_COLOR_CHIP: ProtoBuf.ProtoWriter.WriteInt32(170, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_COLOR_CHIP: ProtoBuf.ProtoWriter.WriteInt32(171, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_EQUIPMENT_ON_UNEQUIP_FALIURE: ProtoBuf.ProtoWriter.WriteInt32(172, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_COLOR_CHIP_KEY_OR_VALUE: ProtoBuf.ProtoWriter.WriteInt32(173, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_INVALID_COLOR_CHIP_KEY: ProtoBuf.ProtoWriter.WriteInt32(174, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_NORMAL_COLOR_CHIP_KEY: ProtoBuf.ProtoWriter.WriteInt32(175, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_NORAML_COLOR_CHIP: ProtoBuf.ProtoWriter.WriteInt32(176, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_SPECIAL_COLOR_CHIP: ProtoBuf.ProtoWriter.WriteInt32(177, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_ENOUGH_COLOR_CHIP_SET_KEY: ProtoBuf.ProtoWriter.WriteInt32(178, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_EQUIPPED_COLOR_CHIP: ProtoBuf.ProtoWriter.WriteInt32(179, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_RESERVATION_ITEMCODE: ProtoBuf.ProtoWriter.WriteInt32(180, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_ALREADY_COMPLETE_DUPLICATE: ProtoBuf.ProtoWriter.WriteInt32(181, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_NOT_COMPLETE_PREUNLOCK_DUPLICATE: ProtoBuf.ProtoWriter.WriteInt32(182, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_ALREADY_BOUGHT_SHOP_ITEM: ProtoBuf.ProtoWriter.WriteInt32(183, dest); break;
				case Mist.Common.NetResult.RESULT_ERROR_INVALID_BOSS_REWARD_SESSION: ProtoBuf.ProtoWriter.WriteInt32(184, dest); break;
				// Any NetResult value without a case above ends up here. That includes a member
				// added to the enum later without a matching line in this table. The field header
				// has already been written at this point, so when this throws, dest holds an
				// incomplete message.
				default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance.res); break;
			}
			// A null list and an empty list both write nothing for field 2, so a reader cannot
			// tell them apart. Each element is written as its own tagged entry, in list order.
			if (instance.changed_currency != null)
			{
				foreach (Mist.Common.PlayerAsset currency in instance.changed_currency)
				{
					// WireType.String is the length-delimited type used for embedded messages. For
					// field 2 the tag byte is (2 << 3) | 2 = 0x12.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					// StartSubItem and EndSubItem must pair up around the nested Write, using the
					// token returned here. The length prefix for the element is settled when
					// EndSubItem runs. The order header, start, body, end cannot be changed.
					ProtoBuf.SubItemToken token_changed_currency = ProtoBuf.ProtoWriter.StartSubItem(currency, dest);
					ProtocolSerializer.Write(currency, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token_changed_currency, dest);
				}
			}
			// Battery changes use the same PlayerAsset type as currency changes. Only the field
			// number, 3 instead of 2, tells the reader which list an entry belongs to, so these
			// two numbers must not be swapped. The tag byte is 0x1A.
			if (instance.changed_battery != null)
			{
				foreach (Mist.Common.PlayerAsset battery in instance.changed_battery)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token_changed_battery = ProtoBuf.ProtoWriter.StartSubItem(battery, dest);
					ProtocolSerializer.Write(battery, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token_changed_battery, dest);
				}
			}
			// Newly created items go in field 4, tag byte 0x22. As above, a null or empty list
			// leaves the field out entirely.
			if (instance.create_item != null)
			{
				foreach (Mist.Common.ItemInfoArgs item in instance.create_item)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token_create_item = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					ProtocolSerializer.Write(item, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token_create_item, dest);
				}
			}
			// Equipment updates go in field 5, tag byte 0x2A. Each EquipInfo is nested the same
			// way as the entries of the lists above.
			if (instance.equip_info_list != null)
			{
				foreach (Mist.Common.EquipInfo equipInfo in instance.equip_info_list)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token_equip_info_list = ProtoBuf.ProtoWriter.StartSubItem(equipInfo, dest);
					ProtocolSerializer.Write(equipInfo, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token_equip_info_list, dest);
				}
			}
			// Writes back fields that were kept from an earlier read but are not known to this
			// type, so they survive a read-then-write round trip. It runs after all known fields,
			// so those unknown fields come last in the output.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
		}
	}
}
