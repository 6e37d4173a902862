using ProtoBuf.Meta;
using Mist.Common;

/// <summary>
/// Serializer model that writes each message type with its own fixed, hand-listed field layout
/// rather than discovering members at run time.
/// </summary>
public sealed class ProtocolSerializer : TypeModel {
	/// <summary>
	/// Writes field 1 (the result), then field 2 (the new channel), then any retained extension
	/// fields, in that order. Both known fields are always written, even when they hold zero or the
	/// first enum member, so the reader never falls back to defaults. A null instance throws
	/// NullReferenceException at the GetType call below before anything is written.
	/// </summary>
	private static void Write(S2C_ChangeChatServer instance, global::ProtoBuf.ProtoWriter writer) {
		// The type must match exactly. A subclass is rejected because this writer only knows the
		// two fields of S2C_ChangeChatServer, and any members a derived type added would otherwise
		// be silently dropped from the output.
		if ((object)((object)instance).GetType() != (object)typeof(S2C_ChangeChatServer)) ThrowUnexpectedSubtype(typeof(S2C_ChangeChatServer), ((object)instance).GetType());
		// The value is read once into a local so the switch and the enum exception both see the
		// same value.
		Mist.Common.NetResult res = ((S2C_ChangeChatServer)instance).res;
		// The header for field 1 goes out before the value is checked. If the switch below throws,
		// the writer already holds a partial field, and whatever it produced must not be sent.
		// Header byte: (1 << 3) | 0 = 0x08.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
		// Each listed result has a fixed wire number that is spelled out here, independent of the
		// enum's own numeric value. The client reads these numbers, so changing one changes what
		// the client sees. A newly added NetResult member needs its own case with a number not yet
		// used, or writing it throws. The numbers 0 and 8 are never emitted. For example,
		// CHANGED_CHAT_SERVERIP is written as 0x08 0x22, which is header 0x08 followed by 34.
		switch (res)
		{
			case Mist.Common.NetResult.MAX_NICKLEN: global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
			break;
			case Mist.Common.NetResult.MIN_NICKLEN: global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
			break;
			case Mist.Common.NetResult.ALREADY_USED_NICK: global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
			break;
			case Mist.Common.NetResult.INVALID_ID: global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
			break;
			case Mist.Common.NetResult.INVALID_PASSWORD: global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
			break;
			case Mist.Common.NetResult.NOT_EXIST_ID: global::ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
			break;
			case Mist.Common.NetResult.REFUSE_CLIENT_VERSION: global::ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
			break;
			// The wire numbers skip from 7 to 9 here, so 8 never appears on the wire.
			case Mist.Common.NetResult.ALLOW_CLIENT_VERSION: global::ProtoBuf.ProtoWriter.WriteInt32((int)9, writer);
			break;
			case Mist.Common.NetResult.NOT_EXIST_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
			break;
			case Mist.Common.NetResult.NOT_CHANGE_EQUIPNONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)11, writer);
			break;
			case Mist.Common.NetResult.INVALID_ITEMTYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)12, writer);
			break;
			case Mist.Common.NetResult.IGNORE_EQUIPSAME: global::ProtoBuf.ProtoWriter.WriteInt32((int)13, writer);
			break;
			case Mist.Common.NetResult.NOT_USE_ITEMTYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)14, writer);
			break;
			case Mist.Common.NetResult.NOT_USE_EQUIPCANCEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)15, writer);
			break;
			case Mist.Common.NetResult.NOT_EXIST_EQUIP: global::ProtoBuf.ProtoWriter.WriteInt32((int)16, writer);
			break;
			case Mist.Common.NetResult.INVALID_ENCHANT_LEVELUP: global::ProtoBuf.ProtoWriter.WriteInt32((int)17, writer);
			break;
			case Mist.Common.NetResult.INVALID_REQ_USE_ITEMTYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)18, writer);
			break;
			case Mist.Common.NetResult.NOT_CHANGE_USEONCENONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)19, writer);
			break;
			case Mist.Common.NetResult.NOT_CHARGE_MONEY: global::ProtoBuf.ProtoWriter.WriteInt32((int)20, writer);
			break;
			case Mist.Common.NetResult.NOT_CAHRGE_STAMINA: global::ProtoBuf.ProtoWriter.WriteInt32((int)21, writer);
			break;
			case Mist.Common.NetResult.NOT_EXIST_ITEM_INVEN: global::ProtoBuf.ProtoWriter.WriteInt32((int)22, writer);
			break;
			case Mist.Common.NetResult.NOT_CHANGE_ACCESSORYNONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)23, writer);
			break;
			case Mist.Common.NetResult.OVER_ITEMSTACK: global::ProtoBuf.ProtoWriter.WriteInt32((int)24, writer);
			break;
			case Mist.Common.NetResult.ONLY_REQ_ITEMTYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)25, writer);
			break;
			case Mist.Common.NetResult.ALREADY_EXIST_SUMMON: global::ProtoBuf.ProtoWriter.WriteInt32((int)26, writer);
			break;
			case Mist.Common.NetResult.NOT_REGIST_SUMMON: global::ProtoBuf.ProtoWriter.WriteInt32((int)27, writer);
			break;
			case Mist.Common.NetResult.ONLY_NOT_EMPTY_INVEN: global::ProtoBuf.ProtoWriter.WriteInt32((int)28, writer);
			break;
			case Mist.Common.NetResult.NOT_ENOUGH_EXPSTONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)29, writer);
			break;
			case Mist.Common.NetResult.NOT_MATCH_CHECKSUM: global::ProtoBuf.ProtoWriter.WriteInt32((int)30, writer);
			break;
			case Mist.Common.NetResult.NOT_BUY_ACCOUNTBANK: global::ProtoBuf.ProtoWriter.WriteInt32((int)31, writer);
			break;
			case Mist.Common.NetResult.SUCCESS_CRAFT: global::ProtoBuf.ProtoWriter.WriteInt32((int)32, writer);
			break;
			case Mist.Common.NetResult.NOT_ENOUGH_MAT: global::ProtoBuf.ProtoWriter.WriteInt32((int)33, writer);
			break;
			// This is the wire value 34, a single varint byte 0x22.
			case Mist.Common.NetResult.CHANGED_CHAT_SERVERIP: global::ProtoBuf.ProtoWriter.WriteInt32((int)34, writer);
			break;
			case Mist.Common.NetResult.NOT_FIND_PARTY: global::ProtoBuf.ProtoWriter.WriteInt32((int)35, writer);
			break;
			case Mist.Common.NetResult.ALREADY_USED_CHARACTER_TYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)36, writer);
			break;
			case Mist.Common.NetResult.ALREADY_USED_CHARACTER_CNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)37, writer);
			break;
			case Mist.Common.NetResult.NOT_EXIST_CHARACTER_TYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)38, writer);
			break;
			case Mist.Common.NetResult.ONLY_REQ_ITEM_CATEGORY: global::ProtoBuf.ProtoWriter.WriteInt32((int)39, writer);
			break;
			case Mist.Common.NetResult.NOT_CHANGE_EQUIPPOTION: global::ProtoBuf.ProtoWriter.WriteInt32((int)40, writer);
			break;
			case Mist.Common.NetResult.INVALID_REQ_USE_ITEM_CATEGORY: global::ProtoBuf.ProtoWriter.WriteInt32((int)41, writer);
			break;
			case Mist.Common.NetResult.ALREADY_USED_EQUIP_TARGET: global::ProtoBuf.ProtoWriter.WriteInt32((int)42, writer);
			break;
			case Mist.Common.NetResult.NOT_ENCHANT_USE_STAMINA: global::ProtoBuf.ProtoWriter.WriteInt32((int)43, writer);
			break;
			case Mist.Common.NetResult.NOT_USE_EXPUP_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)44, writer);
			break;
			case Mist.Common.NetResult.INVALID_SUMMON_CNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)45, writer);
			break;
			case Mist.Common.NetResult.INVALID_INVEN_INDEX: global::ProtoBuf.ProtoWriter.WriteInt32((int)46, writer);
			break;
			case Mist.Common.NetResult.INVALID_FACEBOOK_TOKEN: global::ProtoBuf.ProtoWriter.WriteInt32((int)47, writer);
			break;
			case Mist.Common.NetResult.NOT_MATCH_REQ_CHARACTER_TYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)48, writer);
			break;
			case Mist.Common.NetResult.USING_CHARACTER_TYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)49, writer);
			break;
			case Mist.Common.NetResult.SELECTED_CHARACTER_ACCOUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)50, writer);
			break;
			case Mist.Common.NetResult.ALRADY_USED_CHARACTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)51, writer);
			break;
			case Mist.Common.NetResult.SELECT_CHARACTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)52, writer);
			break;
			case Mist.Common.NetResult.INVALID_DELETE_CHARACTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)53, writer);
			break;
			case Mist.Common.NetResult.INVALID_ACCUMMONEY: global::ProtoBuf.ProtoWriter.WriteInt32((int)54, writer);
			break;
			case Mist.Common.NetResult.NOT_ENOUGH_EQUIPMENTGROUP_REWARD: global::ProtoBuf.ProtoWriter.WriteInt32((int)55, writer);
			break;
			case Mist.Common.NetResult.EXPIRED_REWARD_EQUIPMENTGROUP: global::ProtoBuf.ProtoWriter.WriteInt32((int)56, writer);
			break;
			case Mist.Common.NetResult.ABNORMAL_REWARD_EQUIPMENTGROUP: global::ProtoBuf.ProtoWriter.WriteInt32((int)57, writer);
			break;
			case Mist.Common.NetResult.SUCCESS_UPDATE_PURCHASE_EXPIRE: global::ProtoBuf.ProtoWriter.WriteInt32((int)58, writer);
			break;
			case Mist.Common.NetResult.EXPIRED_UPDATE_PURCHASE: global::ProtoBuf.ProtoWriter.WriteInt32((int)59, writer);
			break;
			case Mist.Common.NetResult.EXIST_UPGRADE_UPDATE_PURCHASE: global::ProtoBuf.ProtoWriter.WriteInt32((int)60, writer);
			break;
			case Mist.Common.NetResult.INVALID_COMPANY: global::ProtoBuf.ProtoWriter.WriteInt32((int)61, writer);
			break;
			case Mist.Common.NetResult.ALREADY_USED_EMAIL: global::ProtoBuf.ProtoWriter.WriteInt32((int)62, writer);
			break;
			case Mist.Common.NetResult.SUCCESS_RECEIVE_TMONEY_PACKAGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)63, writer);
			break;
			case Mist.Common.NetResult.ALREADY_GET_TMONEY_PACKAME: global::ProtoBuf.ProtoWriter.WriteInt32((int)64, writer);
			break;
			case Mist.Common.NetResult.NOT_FIND_PACKAGE_ID: global::ProtoBuf.ProtoWriter.WriteInt32((int)65, writer);
			break;
			case Mist.Common.NetResult.EMPTY_RECVTARGET_ID: global::ProtoBuf.ProtoWriter.WriteInt32((int)66, writer);
			break;
			case Mist.Common.NetResult.EMPTY_ADDITIONAL_INFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)67, writer);
			break;
			case Mist.Common.NetResult.INVALID_SSO_TYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)68, writer);
			break;
			case Mist.Common.NetResult.INVALID_APPLY_COUPON: global::ProtoBuf.ProtoWriter.WriteInt32((int)69, writer);
			break;
			case Mist.Common.NetResult.ALREADY_USED_COUPON: global::ProtoBuf.ProtoWriter.WriteInt32((int)70, writer);
			break;
			case Mist.Common.NetResult.NOT_ENOUGH_PAY_REWARD: global::ProtoBuf.ProtoWriter.WriteInt32((int)71, writer);
			break;
			case Mist.Common.NetResult.WRONG_TEXT: global::ProtoBuf.ProtoWriter.WriteInt32((int)72, writer);
			break;
			case Mist.Common.NetResult.SUCCESS_BUY_FEED: global::ProtoBuf.ProtoWriter.WriteInt32((int)73, writer);
			break;
			case Mist.Common.NetResult.SUCCESS_REGIST_FEED: global::ProtoBuf.ProtoWriter.WriteInt32((int)74, writer);
			break;
			case Mist.Common.NetResult.FAIL_REGIST_FEED: global::ProtoBuf.ProtoWriter.WriteInt32((int)75, writer);
			break;
			case Mist.Common.NetResult.NOT_ENOUGH_FEED: global::ProtoBuf.ProtoWriter.WriteInt32((int)76, writer);
			break;
			case Mist.Common.NetResult.INVALID_WINGS_INDEX: global::ProtoBuf.ProtoWriter.WriteInt32((int)77, writer);
			break;
			case Mist.Common.NetResult.SUCCESS_WINGS_EVOLUTION: global::ProtoBuf.ProtoWriter.WriteInt32((int)78, writer);
			break;
			case Mist.Common.NetResult.ALREADY_USED_WINGS_INDEX: global::ProtoBuf.ProtoWriter.WriteInt32((int)79, writer);
			break;
			case Mist.Common.NetResult.SUCCESS_WINGS_CHANGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)80, writer);
			break;
			case Mist.Common.NetResult.NOT_EXIST_WINGS: global::ProtoBuf.ProtoWriter.WriteInt32((int)81, writer);
			break;
			case Mist.Common.NetResult.IS_PAY_USER: global::ProtoBuf.ProtoWriter.WriteInt32((int)82, writer);
			break;
			case Mist.Common.NetResult.ALREADY_REG_PAY_USER: global::ProtoBuf.ProtoWriter.WriteInt32((int)83, writer);
			break;
			case Mist.Common.NetResult.INVALID_SSO_SERVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)84, writer);
			break;
			case Mist.Common.NetResult.IS_ONETIME_BUY_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)85, writer);
			break;
			case Mist.Common.NetResult.ALREADY_USE_BANUSER: global::ProtoBuf.ProtoWriter.WriteInt32((int)86, writer);
			break;
			case Mist.Common.NetResult.NOT_DIRECTBUY_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)87, writer);
			break;
			case Mist.Common.NetResult.INVALID_BROADCAST_EVENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)88, writer);
			break;
			case Mist.Common.NetResult.NOT_ENOUGH_FEED_INEVEN: global::ProtoBuf.ProtoWriter.WriteInt32((int)89, writer);
			break;
			case Mist.Common.NetResult.SUCCESS_BUY_TENTOTHEFOURTH_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)90, writer);
			break;
			case Mist.Common.NetResult.SUCCESS_GET_TENTOTHEFOURTH_INFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)91, writer);
			break;
			case Mist.Common.NetResult.SUCCESS_SET_WINGSEFFECT_TENBONUES: global::ProtoBuf.ProtoWriter.WriteInt32((int)92, writer);
			break;
			case Mist.Common.NetResult.DONT_BUY_PARTNERITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)93, writer);
			break;
			case Mist.Common.NetResult.INVALID_WINGS: global::ProtoBuf.ProtoWriter.WriteInt32((int)94, writer);
			break;
			case Mist.Common.NetResult.INVALID_RECVNICK: global::ProtoBuf.ProtoWriter.WriteInt32((int)95, writer);
			break;
			case Mist.Common.NetResult.NOT_ADMIS_USER: global::ProtoBuf.ProtoWriter.WriteInt32((int)96, writer);
			break;
			case Mist.Common.NetResult.NOT_MATCH_CHANNEL: global::ProtoBuf.ProtoWriter.WriteInt32((int)97, writer);
			break;
			case Mist.Common.NetResult.NOT_CHANGE_SUMMONEQUIPNONE: global::ProtoBuf.ProtoWriter.WriteInt32((int)98, writer);
			break;
			case Mist.Common.NetResult.NOT_CHANGE_SUMMONEQUIP: global::ProtoBuf.ProtoWriter.WriteInt32((int)99, writer);
			break;
			case Mist.Common.NetResult.NOT_CHANGE_SUMMONENCHANT: global::ProtoBuf.ProtoWriter.WriteInt32((int)100, writer);
			break;
			case Mist.Common.NetResult.INVALID_REG_BUGREPORT_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)101, writer);
			break;
			case Mist.Common.NetResult.INVALID_GET_BUGREPORT_INFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)102, writer);
			break;
			case Mist.Common.NetResult.INVALID_REWARD_BUGREPORT: global::ProtoBuf.ProtoWriter.WriteInt32((int)103, writer);
			break;
			case Mist.Common.NetResult.ALREADY_GET_BUGREPORT_REWARD: global::ProtoBuf.ProtoWriter.WriteInt32((int)104, writer);
			break;
			case Mist.Common.NetResult.FULL_OF_CRYPTION_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)105, writer);
			break;
			case Mist.Common.NetResult.INVALID_ACCUMMONEY_SETTING: global::ProtoBuf.ProtoWriter.WriteInt32((int)106, writer);
			break;
			case Mist.Common.NetResult.USE_PARTNER_CATEGORY: global::ProtoBuf.ProtoWriter.WriteInt32((int)107, writer);
			break;
			case Mist.Common.NetResult.NICKNAME_CONTAIN_KEYWORD: global::ProtoBuf.ProtoWriter.WriteInt32((int)108, writer);
			break;
			case Mist.Common.NetResult.PARTNERCARD_COMPLETE: global::ProtoBuf.ProtoWriter.WriteInt32((int)109, writer);
			break;
			case Mist.Common.NetResult.NO_REG_PARTNERCARD: global::ProtoBuf.ProtoWriter.WriteInt32((int)110, writer);
			break;
			case Mist.Common.NetResult.INVALID_REQUEST_PARTNERCARD_REWARD: global::ProtoBuf.ProtoWriter.WriteInt32((int)111, writer);
			break;
			case Mist.Common.NetResult.ALREADY_CHANGE_SKILL_INFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)112, writer);
			break;
			case Mist.Common.NetResult.NOT_ENOUGH_CHANGE_SKILL: global::ProtoBuf.ProtoWriter.WriteInt32((int)113, writer);
			break;
			case Mist.Common.NetResult.INVALID_CHANGE_SKILL_SLOT_INDEX: global::ProtoBuf.ProtoWriter.WriteInt32((int)114, writer);
			break;
			case Mist.Common.NetResult.ALREADY_OPEN_CHANGE_SKILL_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)115, writer);
			break;
			case Mist.Common.NetResult.ALREADY_LINK_CHANGE_SKILL: global::ProtoBuf.ProtoWriter.WriteInt32((int)116, writer);
			break;
			case Mist.Common.NetResult.ALREADY_UNLINK_CHANGE_SKILL: global::ProtoBuf.ProtoWriter.WriteInt32((int)117, writer);
			break;
			case Mist.Common.NetResult.NOT_MATCH_OPERATION_SKILL: global::ProtoBuf.ProtoWriter.WriteInt32((int)118, writer);
			break;
			case Mist.Common.NetResult.ALREADY_EXIST_FRIEND: global::ProtoBuf.ProtoWriter.WriteInt32((int)119, writer);
			break;
			case Mist.Common.NetResult.INVALID_SEARCH_PARAM: global::ProtoBuf.ProtoWriter.WriteInt32((int)120, writer);
			break;
			case Mist.Common.NetResult.DEAD_CHARACTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)121, writer);
			break;
			case Mist.Common.NetResult.NOT_CHANGE_MYEQUIPLIST: global::ProtoBuf.ProtoWriter.WriteInt32((int)122, writer);
			break;
			case Mist.Common.NetResult.NOT_FIND_ARENA: global::ProtoBuf.ProtoWriter.WriteInt32((int)123, writer);
			break;
			case Mist.Common.NetResult.NOT_FIND_ARENARESERVE: global::ProtoBuf.ProtoWriter.WriteInt32((int)124, writer);
			break;
			case Mist.Common.NetResult.FULL_PARTY: global::ProtoBuf.ProtoWriter.WriteInt32((int)125, writer);
			break;
			case Mist.Common.NetResult.NOT_CHANGE_PAYLEADER: global::ProtoBuf.ProtoWriter.WriteInt32((int)126, writer);
			break;
			// 127 is the largest wire number that fits in one varint byte, so this case encodes as
			// 0x08 0x7F.
			case Mist.Common.NetResult.ABNORMAL_STATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)127, writer);
			break;
			// From 128 upward the value takes two varint bytes. For example, 128 encodes as 0x80
			// 0x01, so field 1 becomes three bytes in total (0x08 0x80 0x01).
			case Mist.Common.NetResult.ALREADY_SUPPORT_ARENA: global::ProtoBuf.ProtoWriter.WriteInt32((int)128, writer);
			break;
			case Mist.Common.NetResult.ALREADY_SCOUTING_ARENA: global::ProtoBuf.ProtoWriter.WriteInt32((int)129, writer);
			break;
			case Mist.Common.NetResult.EXIST_ARENARESERVE: global::ProtoBuf.ProtoWriter.WriteInt32((int)130, writer);
			break;
			case Mist.Common.NetResult.EXIST_OBSERVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)131, writer);
			break;
			case Mist.Common.NetResult.NOT_FIND_OBSERVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)132, writer);
			break;
			case Mist.Common.NetResult.COMPLETE_OBSERVER: global::ProtoBuf.ProtoWriter.WriteInt32((int)133, writer);
			break;
			case Mist.Common.NetResult.INVALID_TENTOTHEFOURTH_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)134, writer);
			break;
			case Mist.Common.NetResult.DELETE_CHARACTER: global::ProtoBuf.ProtoWriter.WriteInt32((int)135, writer);
			break;
			case Mist.Common.NetResult.DISABLE_UPDATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)136, writer);
			break;
			case Mist.Common.NetResult.DISABLE_PARTNER_EQUIP: global::ProtoBuf.ProtoWriter.WriteInt32((int)137, writer);
			break;
			case Mist.Common.NetResult.DISABLE_SUMMON_EQUIP: global::ProtoBuf.ProtoWriter.WriteInt32((int)138, writer);
			break;
			case Mist.Common.NetResult.DISABLE_WINGFEED: global::ProtoBuf.ProtoWriter.WriteInt32((int)139, writer);
			break;
			case Mist.Common.NetResult.INVALID_PURCHASE: global::ProtoBuf.ProtoWriter.WriteInt32((int)140, writer);
			break;
			case Mist.Common.NetResult.NOT_ENOUGH_SUMMONEXPBARREL: global::ProtoBuf.ProtoWriter.WriteInt32((int)141, writer);
			break;
			case Mist.Common.NetResult.INVALID_UNLINK_CHANGE_SKILL: global::ProtoBuf.ProtoWriter.WriteInt32((int)142, writer);
			break;
			case Mist.Common.NetResult.CANNOT_ACHIEVEMENT_STATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)143, writer);
			break;
			case Mist.Common.NetResult.INVALID_CURRENT_DUNGEONHARD: global::ProtoBuf.ProtoWriter.WriteInt32((int)144, writer);
			break;
			case Mist.Common.NetResult.ALREADY_GET_FIRST_REWARD_INFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)145, writer);
			break;
			case Mist.Common.NetResult.DO_NOT_CHANGE_PARTY_LAYER_INFO: global::ProtoBuf.ProtoWriter.WriteInt32((int)146, writer);
			break;
			case Mist.Common.NetResult.COMPLETE_DUNGEONNORMAL: global::ProtoBuf.ProtoWriter.WriteInt32((int)147, writer);
			break;
			case Mist.Common.NetResult.NOT_EQUIP_CRACK_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)148, writer);
			break;
			case Mist.Common.NetResult.ALREADY_USE_CRACK_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)149, writer);
			break;
			case Mist.Common.NetResult.ALREADY_EQUIPPED_CRACK: global::ProtoBuf.ProtoWriter.WriteInt32((int)150, writer);
			break;
			case Mist.Common.NetResult.INVALID_REMOVE_CACK: global::ProtoBuf.ProtoWriter.WriteInt32((int)151, writer);
			break;
			case Mist.Common.NetResult.NOT_OPEN_CRACK_SLOT: global::ProtoBuf.ProtoWriter.WriteInt32((int)152, writer);
			break;
			case Mist.Common.NetResult.WING_REFRESH_SELECT_STATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)153, writer);
			break;
			case Mist.Common.NetResult.INVALID_DUNGEON_STEP: global::ProtoBuf.ProtoWriter.WriteInt32((int)154, writer);
			break;
			case Mist.Common.NetResult.NOT_FOUND_MIGRATION_DATA: global::ProtoBuf.ProtoWriter.WriteInt32((int)155, writer);
			break;
			case Mist.Common.NetResult.NOT_COMPLETED_MIGRATION: global::ProtoBuf.ProtoWriter.WriteInt32((int)156, writer);
			break;
			case Mist.Common.NetResult.INSUFFICENT_MILEAGE: global::ProtoBuf.ProtoWriter.WriteInt32((int)157, writer);
			break;
			case Mist.Common.NetResult.FULL_MILEAGESHOP: global::ProtoBuf.ProtoWriter.WriteInt32((int)158, writer);
			break;
			case Mist.Common.NetResult.LIMIT_ITEM_PURCHASE: global::ProtoBuf.ProtoWriter.WriteInt32((int)159, writer);
			break;
			case Mist.Common.NetResult.USE_VIP_COUPON_ALLREADY: global::ProtoBuf.ProtoWriter.WriteInt32((int)160, writer);
			break;
			case Mist.Common.NetResult.INVALID_TRANSFER_UPDATE_OS_TYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)161, writer);
			break;
			case Mist.Common.NetResult.NOT_ENOUGH_PARTNERS: global::ProtoBuf.ProtoWriter.WriteInt32((int)162, writer);
			break;
			case Mist.Common.NetResult.ALREADY_APPLY_TRANSFERUPDATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)163, writer);
			break;
			case Mist.Common.NetResult.NOT_REGIST_TRANSFERUPDATE: global::ProtoBuf.ProtoWriter.WriteInt32((int)164, writer);
			break;
			case Mist.Common.NetResult.NEW_INVASION_ERROR_NOT_FINISHED_INVASION_LAST: global::ProtoBuf.ProtoWriter.WriteInt32((int)165, writer);
			break;
			case Mist.Common.NetResult.NEW_INVASION_ERROR_NOT_FINISHED_REVENGE_LAST: global::ProtoBuf.ProtoWriter.WriteInt32((int)166, writer);
			break;
			case Mist.Common.NetResult.NEW_INVASION_ERROR_NOT_FINISHED_REVENGE_LAST_WEEK: global::ProtoBuf.ProtoWriter.WriteInt32((int)167, writer);
			break;
			case Mist.Common.NetResult.NEW_INVASION_ERROR_NOT_FINISHED_REVENGE_SERVER_MONTH: global::ProtoBuf.ProtoWriter.WriteInt32((int)168, writer);
			break;
			case Mist.Common.NetResult.NEW_INVASION_ERROR_ALREADY_USED_BATTLE_TICKET_THIS_MONTH: global::ProtoBuf.ProtoWriter.WriteInt32((int)169, writer);
			break;
			case Mist.Common.NetResult.NEW_REVENGE_ERROR_NOT_FINISHED_INVASION_LAST: global::ProtoBuf.ProtoWriter.WriteInt32((int)170, writer);
			break;
			case Mist.Common.NetResult.NEW_REVENGE_ERROR_NOT_FINISHED_REVENGE_LAST: global::ProtoBuf.ProtoWriter.WriteInt32((int)171, writer);
			break;
			case Mist.Common.NetResult.NEW_REVENGE_ERROR_NOT_FINISHED_REVENGE_LAST_WEEK: global::ProtoBuf.ProtoWriter.WriteInt32((int)172, writer);
			break;
			case Mist.Common.NetResult.NEW_REVENGE_ERROR_NOT_FINISHED_REVENGE_SERVER_MONTH: global::ProtoBuf.ProtoWriter.WriteInt32((int)173, writer);
			break;
			case Mist.Common.NetResult.NEW_REVENGE_ERROR_ALREADY_USED_BATTLE_TICKET_THIS_MONTH: global::ProtoBuf.ProtoWriter.WriteInt32((int)174, writer);
			break;
			case Mist.Common.NetResult.NOT_ENOUGH_EXPEDITION_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32((int)175, writer);
			break;
			case Mist.Common.NetResult.COMPLETE_END_EXPEDITION: global::ProtoBuf.ProtoWriter.WriteInt32((int)176, writer);
			break;
			case Mist.Common.NetResult.INVALID_EXPEDITION_UNIQUE_ID: global::ProtoBuf.ProtoWriter.WriteInt32((int)177, writer);
			break;
			case Mist.Common.NetResult.WRONG_DOMAIN_ADDRESS: global::ProtoBuf.ProtoWriter.WriteInt32((int)178, writer);
			break;
			case Mist.Common.NetResult.INVALID_ACTIVE_SKILLTYPE: global::ProtoBuf.ProtoWriter.WriteInt32((int)179, writer);
			break;
			case Mist.Common.NetResult.NOT_CHANGE_DISTANCE: global::ProtoBuf.ProtoWriter.WriteInt32((int)180, writer);
			break;
			case Mist.Common.NetResult.EXPIRED_MATERIALSHOP_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32((int)181, writer);
			break;
			case Mist.Common.NetResult.INVALID_PRESENT_FRIEND: global::ProtoBuf.ProtoWriter.WriteInt32((int)182, writer);
			break;
			case Mist.Common.NetResult.EXPIRED_FRIEND_PRESENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)183, writer);
			break;
			// This is the highest wire number currently assigned. The largest value, 184, encodes
			// as 0xB8 0x01.
			case Mist.Common.NetResult.LIMITED_DAY_FRIEND_PRESENT: global::ProtoBuf.ProtoWriter.WriteInt32((int)184, writer);
			break;
			// Any value without a case throws here. That includes an integer cast to NetResult
			// that matches no member, and a combination of members. The enum is never written by
			// its raw numeric value.
			default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)res);
			break;
		}
		// The channel is written as-is, with no range check. Zero is still written explicitly
		// rather than left out.
		int newchannel = ((S2C_ChangeChatServer)instance).newchannel;
		// Header byte: (2 << 3) | 0 = 0x10.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
		// As a plain varint, 3 encodes as 0x10 0x03, and 300 as 0x10 0xAC 0x02. A negative channel
		// is sign-extended to 64 bits under standard protobuf int32 encoding, so it takes ten
		// bytes after the header.
		global::ProtoBuf.ProtoWriter.WriteInt32(newchannel, writer);
		// This must come after the known fields so fields 1 and 2 stay first and in ascending
		// order. It re-emits fields the message carried but this model does not declare, such as
		// fields kept from an earlier read, so they survive a round trip. The cast requires the
		// instance to implement IExtensible; if it does not, the cast throws InvalidCastException,
		// and by then fields 1 and 2 have already been written.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, writer);
	}
}
