using Mist.Common;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel {
    /// <summary>
    /// Writes fields 1 to 7 in ascending number order, then any retained extension data. The nested
    /// Write calls resolve by argument type to the PlayerAsset and ItemInfoArgs overloads in this
    /// partial class.
    /// </summary>
    private static void Write(S2C_BuyContentsShopItem @S2C_BuyContentsShopItem, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted. A derived instance throws here because this method
		// writes only the fields declared on S2C_BuyContentsShopItem, and any fields a subtype
		// adds would be dropped.
		if (@S2C_BuyContentsShopItem.GetType() != typeof(Mist.Common.S2C_BuyContentsShopItem)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_BuyContentsShopItem), @S2C_BuyContentsShopItem.GetType());
        Mist.Common.NetResult val = @S2C_BuyContentsShopItem.res;
		// The field 1 header goes out before the switch picks a value. It is written for every
		// result, SUCCESS included, so readers always find field 1. The key byte is (1 << 3) | 0 =
		// 8, followed by the mapped number as a varint.
		ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // The numbers written below are the wire contract and are set per member, not taken from
        // the enum's own underlying values. Reordering or renumbering NetResult therefore leaves
        // the bytes unchanged. A member without a case falls to the default and throws.
        switch (val)
		{
			case Mist.Common.NetResult.SUCCESS:
				ProtoWriter.WriteInt32((int)1, writer);
				break;
			case Mist.Common.NetResult.DB_ERROR:
				ProtoWriter.WriteInt32((int)2, writer);
				break;
			case Mist.Common.NetResult.INVALID_SECTOR_INDEX:
				ProtoWriter.WriteInt32((int)3, writer);
				break;
			case Mist.Common.NetResult.INVALID_PLAYER_PRESET_INDEX:
				ProtoWriter.WriteInt32((int)4, writer);
				break;
			case Mist.Common.NetResult.ALREADY_USED_PLAYER_PRESET_ASSET:
				ProtoWriter.WriteInt32((int)5, writer);
				break;
			case Mist.Common.NetResult.INVALID_DATA:
				ProtoWriter.WriteInt32((int)6, writer);
				break;
			case Mist.Common.NetResult.S2C_SERVER_ERROR:
				ProtoWriter.WriteInt32((int)7, writer);
				break;
			case Mist.Common.NetResult.CS_MARKET_SERVER_ERROR:
				// No member maps to 8: the number after S2C_SERVER_ERROR's 7 is 9. Every other
				// case follows the previous one in steps of one, from 1 up to 184.
				ProtoWriter.WriteInt32((int)9, writer);
				break;
			case Mist.Common.NetResult.INVALID_PRODUCT_KEY:
				ProtoWriter.WriteInt32((int)10, writer);
				break;
			case Mist.Common.NetResult.INVALID_PRODUCT_NAME:
				ProtoWriter.WriteInt32((int)11, writer);
				break;
			case Mist.Common.NetResult.INVALID_PRODUCT_TYPE:
				ProtoWriter.WriteInt32((int)12, writer);
				break;
			case Mist.Common.NetResult.INVALID_PRODUCT_SALE_DATE:
				ProtoWriter.WriteInt32((int)13, writer);
				break;
			case Mist.Common.NetResult.INVALID_PLAYER_UID:
				ProtoWriter.WriteInt32((int)14, writer);
				break;
			case Mist.Common.NetResult.INVALID_PASSIVE_UID:
				ProtoWriter.WriteInt32((int)15, writer);
				break;
			case Mist.Common.NetResult.INVALID_TRIM_UID:
				ProtoWriter.WriteInt32((int)16, writer);
				break;
			case Mist.Common.NetResult.INVALID_DECAL_UID:
				ProtoWriter.WriteInt32((int)17, writer);
				break;
			case Mist.Common.NetResult.INVALID_CAST_UID:
				ProtoWriter.WriteInt32((int)18, writer);
				break;
			case Mist.Common.NetResult.INVALID_CONSUMABLE_UID:
				ProtoWriter.WriteInt32((int)19, writer);
				break;
			case Mist.Common.NetResult.INVALID_ENERGY:
				ProtoWriter.WriteInt32((int)20, writer);
				break;
			case Mist.Common.NetResult.INVALID_MONTHLY_CARD:
				ProtoWriter.WriteInt32((int)21, writer);
				break;
			case Mist.Common.NetResult.INVALID_PRODUCT_ASSET_VALUE:
				ProtoWriter.WriteInt32((int)22, writer);
				break;
			case Mist.Common.NetResult.INVALID_PRODUCT_ASSET_TYPE:
				ProtoWriter.WriteInt32((int)23, writer);
				break;
			case Mist.Common.NetResult.INVALID_MARKET_INVENTORY:
				ProtoWriter.WriteInt32((int)24, writer);
				break;
			case Mist.Common.NetResult.INVALID_INVENTORY_EXPIRATION_DATE:
				ProtoWriter.WriteInt32((int)25, writer);
				break;
			case Mist.Common.NetResult.ALREADY_BOUGHT_PRODUCT:
				ProtoWriter.WriteInt32((int)26, writer);
				break;
			case Mist.Common.NetResult.INVALID_PRODUCT_LIMIT:
				ProtoWriter.WriteInt32((int)27, writer);
				break;
			case Mist.Common.NetResult.INVALID_ALREADY_OWNED_LIMIT:
				ProtoWriter.WriteInt32((int)28, writer);
				break;
			case Mist.Common.NetResult.NOT_ENOUGH_PRODUCT_PRICE:
				ProtoWriter.WriteInt32((int)29, writer);
				break;
			case Mist.Common.NetResult.INVALID_PLAYER_POST_DATA:
				ProtoWriter.WriteInt32((int)30, writer);
				break;
			case Mist.Common.NetResult.INVALID_POST_EXPIRATION_DATE:
				ProtoWriter.WriteInt32((int)31, writer);
				break;
			case Mist.Common.NetResult.INVALID_PLAYER_POST:
				ProtoWriter.WriteInt32((int)32, writer);
				break;
			case Mist.Common.NetResult.POST_EXPIRED:
				ProtoWriter.WriteInt32((int)33, writer);
				break;
			case Mist.Common.NetResult.INVALID_POST_ITEM_INDEX:
				ProtoWriter.WriteInt32((int)34, writer);
				break;
			case Mist.Common.NetResult.INVALID_AAT_GAIN_TIME:
				ProtoWriter.WriteInt32((int)35, writer);
				break;
			case Mist.Common.NetResult.INCORRECT_COLLECT_AAT:
				ProtoWriter.WriteInt32((int)36, writer);
				break;
			case Mist.Common.NetResult.INVALID_MAIL_INDEX:
				ProtoWriter.WriteInt32((int)37, writer);
				break;
			case Mist.Common.NetResult.ALREADY_COLLECTED_POST:
				ProtoWriter.WriteInt32((int)38, writer);
				break;
			case Mist.Common.NetResult.INVALID_PASSIVE_SKILL_SLOT:
				ProtoWriter.WriteInt32((int)39, writer);
				break;
			case Mist.Common.NetResult.INVALID_EQUIP_PASSIVE_SKILL:
				ProtoWriter.WriteInt32((int)40, writer);
				break;
			case Mist.Common.NetResult.INVALID_UNEQUIP_PASSIVE_SKILL:
				ProtoWriter.WriteInt32((int)41, writer);
				break;
			case Mist.Common.NetResult.INVALID_LOBBY_PORTRAIT_INDEX:
				ProtoWriter.WriteInt32((int)42, writer);
				break;
			case Mist.Common.NetResult.INVALID_PLAYABLE_CASTS:
				ProtoWriter.WriteInt32((int)43, writer);
				break;
			case Mist.Common.NetResult.INVALID_PLAYABLE_MASTERY:
				ProtoWriter.WriteInt32((int)44, writer);
				break;
			case Mist.Common.NetResult.INVALID_ASSIST_CAST_SLOT:
				ProtoWriter.WriteInt32((int)45, writer);
				break;
			case Mist.Common.NetResult.INVALID_EQUIP_ASSIST_CAST:
				ProtoWriter.WriteInt32((int)46, writer);
				break;
			case Mist.Common.NetResult.INVALID_UNEQUIP_ASSIST_CAST:
				ProtoWriter.WriteInt32((int)47, writer);
				break;
			case Mist.Common.NetResult.INVALID_ASSIST_CAST_ENCHANT:
				ProtoWriter.WriteInt32((int)48, writer);
				break;
			case Mist.Common.NetResult.CANNOT_FIND_CASE_RELATED_INFO:
				ProtoWriter.WriteInt32((int)49, writer);
				break;
			case Mist.Common.NetResult.CANNOT_OPEN_EMPTY_CASE:
				ProtoWriter.WriteInt32((int)50, writer);
				break;
			case Mist.Common.NetResult.CANNOT_OPEN_CASE_WITH_INVALID_TICKET_COUNT:
				ProtoWriter.WriteInt32((int)51, writer);
				break;
			case Mist.Common.NetResult.INVALID_CRAFT_STUFF_AMOUNT:
				ProtoWriter.WriteInt32((int)52, writer);
				break;
			case Mist.Common.NetResult.NOT_ENOUGH_BATTERY:
				ProtoWriter.WriteInt32((int)53, writer);
				break;
			case Mist.Common.NetResult.NOT_ENOUGH_GEM:
				ProtoWriter.WriteInt32((int)54, writer);
				break;
			case Mist.Common.NetResult.NOT_ENOUGH_RESIDUE:
				ProtoWriter.WriteInt32((int)55, writer);
				break;
			case Mist.Common.NetResult.NOT_ENOUGH_WISH_CANDLE:
				ProtoWriter.WriteInt32((int)56, writer);
				break;
			case Mist.Common.NetResult.INVALID_CAST_ENCHANT_TYPE:
				ProtoWriter.WriteInt32((int)57, writer);
				break;
			case Mist.Common.NetResult.NOT_ENOUGH_ENCHANT_SCROLL:
				ProtoWriter.WriteInt32((int)58, writer);
				break;
			case Mist.Common.NetResult.INVALID_CAST_ENCHANT_LEVEL:
				ProtoWriter.WriteInt32((int)59, writer);
				break;
			case Mist.Common.NetResult.INVALID_PLAYABLE_SKILLS:
				ProtoWriter.WriteInt32((int)60, writer);
				break;
			case Mist.Common.NetResult.INVALID_SKILL_ENCHANT_TYPE:
				ProtoWriter.WriteInt32((int)61, writer);
				break;
			case Mist.Common.NetResult.INVALID_SKILL_ENCHANT_LEVEL:
				ProtoWriter.WriteInt32((int)62, writer);
				break;
			case Mist.Common.NetResult.INVALID_CRAFT_SCROLL_TYPE:
				ProtoWriter.WriteInt32((int)63, writer);
				break;
			case Mist.Common.NetResult.INVALID_PLAYER_SIGIL:
				ProtoWriter.WriteInt32((int)64, writer);
				break;
			case Mist.Common.NetResult.INVALID_FRIEND_PLAYER:
				ProtoWriter.WriteInt32((int)65, writer);
				break;
			case Mist.Common.NetResult.INVALID_FRAME_ACTION_INFO_DATA:
				ProtoWriter.WriteInt32((int)66, writer);
				break;
			case Mist.Common.NetResult.SAME_HONOR:
				ProtoWriter.WriteInt32((int)67, writer);
				break;
			case Mist.Common.NetResult.ALREADY_HONOR_STATE_ON:
				ProtoWriter.WriteInt32((int)68, writer);
				break;
			case Mist.Common.NetResult.NO_HONOR_TARGET:
				ProtoWriter.WriteInt32((int)69, writer);
				break;
			case Mist.Common.NetResult.INVALID_OWNED_SLOT:
				ProtoWriter.WriteInt32((int)70, writer);
				break;
			case Mist.Common.NetResult.INVALID_COMMON_EMOTICON:
				ProtoWriter.WriteInt32((int)71, writer);
				break;
			case Mist.Common.NetResult.INVALID_CUSTOM_EMOTICON:
				ProtoWriter.WriteInt32((int)72, writer);
				break;
			case Mist.Common.NetResult.INVALID_EQUIP_INDEX:
				ProtoWriter.WriteInt32((int)73, writer);
				break;
			case Mist.Common.NetResult.INVALID_TOTEM:
				ProtoWriter.WriteInt32((int)74, writer);
				break;
			case Mist.Common.NetResult.INVALID_TOTEM_SLOT_TYPE:
				ProtoWriter.WriteInt32((int)75, writer);
				break;
			case Mist.Common.NetResult.INVALID_AAT_TIME:
				ProtoWriter.WriteInt32((int)76, writer);
				break;
			case Mist.Common.NetResult.INVALID_TOTEM_COMBINATION_COUNT:
				ProtoWriter.WriteInt32((int)77, writer);
				break;
			case Mist.Common.NetResult.INVALID_SUB_DECAL_UID:
				ProtoWriter.WriteInt32((int)78, writer);
				break;
			case Mist.Common.NetResult.INVALID_INV_SHOP_TYPE:
				ProtoWriter.WriteInt32((int)79, writer);
				break;
			case Mist.Common.NetResult.S2C_YOU_ARE_NOT_TARGET_OWNER:
				ProtoWriter.WriteInt32((int)80, writer);
				break;
			case Mist.Common.NetResult.S2C_YOUR_HONOR_POINTS_ARE_FULL:
				ProtoWriter.WriteInt32((int)81, writer);
				break;
			case Mist.Common.NetResult.S2C_YOUR_HONOR_POINTS_ARE_BELOW_ZERO:
				ProtoWriter.WriteInt32((int)82, writer);
				break;
			case Mist.Common.NetResult.NOT_EXIST_CONTENTS_SHOP_ITEM:
				ProtoWriter.WriteInt32((int)83, writer);
				break;
			case Mist.Common.NetResult.SERVER_NOT_ACCESSED_GLOBAL_DATA:
				ProtoWriter.WriteInt32((int)84, writer);
				break;
			case Mist.Common.NetResult.NOT_EXIST_LIMITED_CONTENTS_SHOP:
				ProtoWriter.WriteInt32((int)85, writer);
				break;
			case Mist.Common.NetResult.NOT_ENABLED_CONTENTS_SHOP_ITEM:
				ProtoWriter.WriteInt32((int)86, writer);
				break;
			case Mist.Common.NetResult.NOT_LOADED_CONTENTS_SHOP:
				ProtoWriter.WriteInt32((int)87, writer);
				break;
			case Mist.Common.NetResult.NOT_LOADED_BONUS_SHOP:
				ProtoWriter.WriteInt32((int)88, writer);
				break;
			case Mist.Common.NetResult.NOT_LOADED_LIMITED_CONTENTS_SHOP:
				ProtoWriter.WriteInt32((int)89, writer);
				break;
			case Mist.Common.NetResult.CANNOT_ANY_SHOP_ITEM_BUY:
				ProtoWriter.WriteInt32((int)90, writer);
				break;
			case Mist.Common.NetResult.CANNOT_ENOUGH_PACKAGE_COUNT:
				ProtoWriter.WriteInt32((int)91, writer);
				break;
			case Mist.Common.NetResult.NOT_ALREADY_HAVE_MONTHLY_CARD:
				ProtoWriter.WriteInt32((int)92, writer);
				break;
			case Mist.Common.NetResult.ALREADY_HAVE_MONTHLY_CARD:
				ProtoWriter.WriteInt32((int)93, writer);
				break;
			case Mist.Common.NetResult.NOT_EXIST_ACTIVE_SHOP:
				ProtoWriter.WriteInt32((int)94, writer);
				break;
			case Mist.Common.NetResult.MISSED_FOR_FOLDER_STAMP:
				ProtoWriter.WriteInt32((int)95, writer);
				break;
			case Mist.Common.NetResult.MISSED_FOR_ACHIEVEMENT_TAG:
				ProtoWriter.WriteInt32((int)96, writer);
				break;
			case Mist.Common.NetResult.MISSED_FOR_ACHIEVEMENT_PAGE:
				ProtoWriter.WriteInt32((int)97, writer);
				break;
			case Mist.Common.NetResult.ALREADY_OPEN_FOLDER:
				ProtoWriter.WriteInt32((int)98, writer);
				break;
			case Mist.Common.NetResult.NOT_YET_OPEN_FOLDER:
				ProtoWriter.WriteInt32((int)99, writer);
				break;
			case Mist.Common.NetResult.NOT_ENOUGH_FOLDER_CLOSING_TIME:
				ProtoWriter.WriteInt32((int)100, writer);
				break;
			case Mist.Common.NetResult.ALREADY_EXISTED_FOLDER:
				ProtoWriter.WriteInt32((int)101, writer);
				break;
			case Mist.Common.NetResult.S2C_ERROR_INVALID_FOLDER_STAMP_MODE:
				ProtoWriter.WriteInt32((int)102, writer);
				break;
			case Mist.Common.NetResult.INVALID_ZERO_DISCOUNT_VALUE:
				ProtoWriter.WriteInt32((int)103, writer);
				break;
			case Mist.Common.NetResult.INVALID_OVER_IN_MAX_LEVEL:
				ProtoWriter.WriteInt32((int)104, writer);
				break;
			case Mist.Common.NetResult.INVALID_PARAM_MYSHOP_TYPE:
				ProtoWriter.WriteInt32((int)105, writer);
				break;
			case Mist.Common.NetResult.INVALID_ZERO_INVENTORY_MYSHOP:
				ProtoWriter.WriteInt32((int)106, writer);
				break;
			case Mist.Common.NetResult.INVALID_DISCOUNT_MAX_PRICE:
				ProtoWriter.WriteInt32((int)107, writer);
				break;
			case Mist.Common.NetResult.NOT_ENOUGH_CURRENCY:
				ProtoWriter.WriteInt32((int)108, writer);
				break;
			case Mist.Common.NetResult.INVALID_ALL_SAME_MYSHOP:
				ProtoWriter.WriteInt32((int)109, writer);
				break;
			case Mist.Common.NetResult.INVALID_UNKNOWN_MYSHOP_TYPE:
				ProtoWriter.WriteInt32((int)110, writer);
				break;
			case Mist.Common.NetResult.INVALID_EMPTY_MYSHOP_LIST:
				ProtoWriter.WriteInt32((int)111, writer);
				break;
			case Mist.Common.NetResult.PLAYER_STATE_INVALID:
				ProtoWriter.WriteInt32((int)112, writer);
				break;
			case Mist.Common.NetResult.ALREADY_BLOCKED_PET_FRIEND:
				ProtoWriter.WriteInt32((int)113, writer);
				break;
			case Mist.Common.NetResult.INVALID_TARGET_HONOR_STATE_OFF:
				ProtoWriter.WriteInt32((int)114, writer);
				break;
			case Mist.Common.NetResult.ALREADY_COLLECTED_TARGET_POST:
				ProtoWriter.WriteInt32((int)115, writer);
				break;
			case Mist.Common.NetResult.INVALID_SELECTED_COUNT:
				ProtoWriter.WriteInt32((int)116, writer);
				break;
			case Mist.Common.NetResult.CAST_IN_FOLDER_OPEND_CAN_NOT_EXTRACT:
				ProtoWriter.WriteInt32((int)117, writer);
				break;
			case Mist.Common.NetResult.CAST_IN_CHARACTER_CAN_NOT_EXTRACT:
				ProtoWriter.WriteInt32((int)118, writer);
				break;
			case Mist.Common.NetResult.CAST_IN_CONDITION_CAN_NOT_EXTRACT:
				ProtoWriter.WriteInt32((int)119, writer);
				break;
			case Mist.Common.NetResult.NOT_ENCHANT_OF_ALL_CHECKED_ALL_CAST:
				ProtoWriter.WriteInt32((int)120, writer);
				break;
			case Mist.Common.NetResult.NOT_EXIST_SKILLINFO:
				ProtoWriter.WriteInt32((int)121, writer);
				break;
			case Mist.Common.NetResult.THIS_CASE_IS_EMPTY:
				ProtoWriter.WriteInt32((int)122, writer);
				break;
			case Mist.Common.NetResult.PLAYER_NOT_FOUND:
				ProtoWriter.WriteInt32((int)123, writer);
				break;
			case Mist.Common.NetResult.S2C_ALREADY_EXIST_CLAN_NAME:
				ProtoWriter.WriteInt32((int)124, writer);
				break;
			case Mist.Common.NetResult.S2C_HAS_CLAN_ALREADY:
				ProtoWriter.WriteInt32((int)125, writer);
				break;
			case Mist.Common.NetResult.GONE_CLAN_MEMBER:
				ProtoWriter.WriteInt32((int)126, writer);
				break;
			case Mist.Common.NetResult.NOT_REQUEST_JOIN_CLAN:
				ProtoWriter.WriteInt32((int)127, writer);
				break;
			case Mist.Common.NetResult.S2C_FULL_MEMBER_CLAN:
				ProtoWriter.WriteInt32((int)128, writer);
				break;
			case Mist.Common.NetResult.ALREADY_JOIN_CLAN:
				ProtoWriter.WriteInt32((int)129, writer);
				break;
			case Mist.Common.NetResult.NOT_EXIST_CLAN:
				ProtoWriter.WriteInt32((int)130, writer);
				break;
			case Mist.Common.NetResult.CLAN_PLAYER_LIMIT_LEVEL:
				ProtoWriter.WriteInt32((int)131, writer);
				break;
			case Mist.Common.NetResult.HAS_NO_FREE_RECALL_COUNT:
				ProtoWriter.WriteInt32((int)132, writer);
				break;
			case Mist.Common.NetResult.CLAN_EXP_NOT_ENOUGH:
				ProtoWriter.WriteInt32((int)133, writer);
				break;
			case Mist.Common.NetResult.CLAN_GOLD_NOT_ENOUGH:
				ProtoWriter.WriteInt32((int)134, writer);
				break;
			case Mist.Common.NetResult.USEABLE_CLAN_GRADE_ONLY_HIGH:
				ProtoWriter.WriteInt32((int)135, writer);
				break;
			case Mist.Common.NetResult.CLAN_AUTHORITY_LEADER_ONLY:
				ProtoWriter.WriteInt32((int)136, writer);
				break;
			case Mist.Common.NetResult.CLAN_AUTHORITY_SUBMASTER_ONLY:
				ProtoWriter.WriteInt32((int)137, writer);
				break;
			case Mist.Common.NetResult.GENIUS_EMBLEM_NOT_ENOUGH:
				ProtoWriter.WriteInt32((int)138, writer);
				break;
			case Mist.Common.NetResult.CANNOT_FIND_MAIL:
				ProtoWriter.WriteInt32((int)139, writer);
				break;
			case Mist.Common.NetResult.MARKET_GONE_PLAYER_STATE:
				ProtoWriter.WriteInt32((int)140, writer);
				break;
			case Mist.Common.NetResult.MARKET_LIMIT_CHARACTER_LEVEL:
				ProtoWriter.WriteInt32((int)141, writer);
				break;
			case Mist.Common.NetResult.MARKET_NOT_FOUND_CHARACTER_INFO:
				ProtoWriter.WriteInt32((int)142, writer);
				break;
			case Mist.Common.NetResult.WRONG_ACCESS_CHARACTER:
				ProtoWriter.WriteInt32((int)143, writer);
				break;
			case Mist.Common.NetResult.GONE_SUPER_PACK_NEED_SHOP_KEY:
				ProtoWriter.WriteInt32((int)144, writer);
				break;
			case Mist.Common.NetResult.NOT_EXISTED_ITEM_IN_SALE_SET:
				ProtoWriter.WriteInt32((int)145, writer);
				break;
			case Mist.Common.NetResult.DONT_MATCH_ITEM_SET_INFO:
				ProtoWriter.WriteInt32((int)146, writer);
				break;
			case Mist.Common.NetResult.PLAYER_SETTING_INVALID:
				ProtoWriter.WriteInt32((int)147, writer);
				break;
			case Mist.Common.NetResult.INVALID_DEVICE_ID_SIZE:
				ProtoWriter.WriteInt32((int)148, writer);
				break;
			case Mist.Common.NetResult.INVALID_PLATFORM_NAME_SIZE:
				ProtoWriter.WriteInt32((int)149, writer);
				break;
			case Mist.Common.NetResult.INVALID_DEVICE_TYPE_SIZE:
				ProtoWriter.WriteInt32((int)150, writer);
				break;
			case Mist.Common.NetResult.INVALID_BOOL_TYPE:
				ProtoWriter.WriteInt32((int)151, writer);
				break;
			case Mist.Common.NetResult.INVALID_BUNDLE_FILE_TYPE:
				ProtoWriter.WriteInt32((int)152, writer);
				break;
			case Mist.Common.NetResult.INVALID_SELECTED_AVATAR_TYPE:
				ProtoWriter.WriteInt32((int)153, writer);
				break;
			case Mist.Common.NetResult.INVALID_GPS_DISTANCE:
				ProtoWriter.WriteInt32((int)154, writer);
				break;
			case Mist.Common.NetResult.INVALID_MESSAGE_FORMAT:
				ProtoWriter.WriteInt32((int)155, writer);
				break;
			case Mist.Common.NetResult.NO_BLOCK_ANTI_HACK:
				ProtoWriter.WriteInt32((int)156, writer);
				break;
			case Mist.Common.NetResult.CLOSED_BOARD:
				ProtoWriter.WriteInt32((int)157, writer);
				break;
			case Mist.Common.NetResult.NOT_ENOUGH_ENGRAVED:
				ProtoWriter.WriteInt32((int)158, writer);
				break;
			case Mist.Common.NetResult.ANOTHER_JOB_WAS_DONE_ALREADY:
				ProtoWriter.WriteInt32((int)159, writer);
				break;
			case Mist.Common.NetResult.ANTI_HACK_COLLISION:
				ProtoWriter.WriteInt32((int)160, writer);
				break;
			case Mist.Common.NetResult.INVALID_RANDOM_ASSET_TYPE:
				ProtoWriter.WriteInt32((int)161, writer);
				break;
			case Mist.Common.NetResult.GONE_PLAYER_PRESET_INDEX:
				ProtoWriter.WriteInt32((int)162, writer);
				break;
			case Mist.Common.NetResult.GONE_PRESET_PLAYABLE_INFO:
				ProtoWriter.WriteInt32((int)163, writer);
				break;
			case Mist.Common.NetResult.CLAN_AUTHORITY_ONLY:
				ProtoWriter.WriteInt32((int)164, writer);
				break;
			case Mist.Common.NetResult.CLAN_ASSET_NOT_ENOUGH:
				ProtoWriter.WriteInt32((int)165, writer);
				break;
			case Mist.Common.NetResult.CLAN_INVALID_PERSONNEL:
				ProtoWriter.WriteInt32((int)166, writer);
				break;
			case Mist.Common.NetResult.CLAN_LIMIT_BOARD_SIZE:
				ProtoWriter.WriteInt32((int)167, writer);
				break;
			case Mist.Common.NetResult.CLAN_ASSET_EASY_MANAGEABLE:
				ProtoWriter.WriteInt32((int)168, writer);
				break;
			case Mist.Common.NetResult.CLAN_CLIENT_DATA_INCORRECT:
				ProtoWriter.WriteInt32((int)169, writer);
				break;
			case Mist.Common.NetResult.CLAN_MEMBER_EXPIRATION_DATE:
				ProtoWriter.WriteInt32((int)170, writer);
				break;
			case Mist.Common.NetResult.CLAN_NOT_ENOUGH_SLOT:
				ProtoWriter.WriteInt32((int)171, writer);
				break;
			case Mist.Common.NetResult.CLAN_INVALID_BLESS_COUNT:
				ProtoWriter.WriteInt32((int)172, writer);
				break;
			case Mist.Common.NetResult.CLAN_INVALID_BLESS_EFFECT:
				ProtoWriter.WriteInt32((int)173, writer);
				break;
			case Mist.Common.NetResult.CLAN_INVALID_LEVEL_COUNT:
				ProtoWriter.WriteInt32((int)174, writer);
				break;
			case Mist.Common.NetResult.CLAN_INVALID_CASH_COUNT:
				ProtoWriter.WriteInt32((int)175, writer);
				break;
			case Mist.Common.NetResult.CLAN_INVALID_CASH_COST:
				ProtoWriter.WriteInt32((int)176, writer);
				break;
			case Mist.Common.NetResult.CLAN_INVALID_CASH_AMOUNT:
				ProtoWriter.WriteInt32((int)177, writer);
				break;
			case Mist.Common.NetResult.CLAN_INVALID_HASH_LEVEL:
				ProtoWriter.WriteInt32((int)178, writer);
				break;
			case Mist.Common.NetResult.CLAN_INVALID_PATTERN_CASH:
				ProtoWriter.WriteInt32((int)179, writer);
				break;
			case Mist.Common.NetResult.CLAN_INVALID_OPEN_LEVEL:
				ProtoWriter.WriteInt32((int)180, writer);
				break;
			case Mist.Common.NetResult.CLAN_INVALID_OPEN_GRADE:
				ProtoWriter.WriteInt32((int)181, writer);
				break;
			case Mist.Common.NetResult.CLAN_INVALID_SLOT_LEVEL:
				ProtoWriter.WriteInt32((int)182, writer);
				break;
			case Mist.Common.NetResult.CLAN_INVALID_CHEEP_LEVEL:
				ProtoWriter.WriteInt32((int)183, writer);
				break;
			case Mist.Common.NetResult.CLAN_CANT_CHANGE_DONE:
				ProtoWriter.WriteInt32((int)184, writer);
				break;
			default:
                // Any value without a case above throws and ends serialization. That includes a
                // member added to NetResult without a matching case, or an integer cast to the
                // enum. The field 1 header is already in the writer by then, so the output up to
                // this point holds a key with no value.
                ProtoWriter.ThrowEnumException(writer, val);
				break;
		}

		// Always written, even when 0. As an int32 varint, an id of 5 takes one byte, while a
		// negative id such as -1 is sign-extended and takes ten bytes.
		int num = @S2C_BuyContentsShopItem.shop_item_id;
		ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		PlayerAsset pay_currency = @S2C_BuyContentsShopItem.pay_currency;
		// A null asset writes no field at all, so the reader sees field 3 as absent rather than as
		// an empty asset. Fields 4 and 5 below follow the same rule.
		if (pay_currency != null)
		{
			ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			// WireType.String marks a length-delimited field, giving the key byte (3 << 3) | 2 =
			// 26. The length is only known once the nested Write finishes. So each StartSubItem
			// must be closed by EndSubItem with the same token before the next field starts.
			SubItemToken token = ProtoWriter.StartSubItem(pay_currency, writer);
			Write(pay_currency, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		PlayerAsset add_currency = @S2C_BuyContentsShopItem.add_currency;
		if (add_currency != null)
		{
			// Key byte (4 << 3) | 2 = 34. This field is emitted only when add_currency is
			// non-null.
			ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			SubItemToken token2 = ProtoWriter.StartSubItem(add_currency, writer);
			Write(add_currency, writer);
			ProtoWriter.EndSubItem(token2, writer);
		}
		PlayerAsset add_battery = @S2C_BuyContentsShopItem.add_battery;
		if (add_battery != null)
		{
			// Key byte (5 << 3) | 2 = 42. This field is emitted only when add_battery is non-null.
			ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			SubItemToken token3 = ProtoWriter.StartSubItem(add_battery, writer);
			Write(add_battery, writer);
			ProtoWriter.EndSubItem(token3, writer);
		}
		List<ItemInfoArgs> update_item = @S2C_BuyContentsShopItem.update_item;
		if (update_item != null)
		{
            // Each element gets its own field 6 header (key byte 50) rather than one packed block,
            // because sub-messages cannot be packed. List order is kept on the wire. An empty list
            // writes nothing, so a reader cannot tell it apart from null.
            foreach (ItemInfoArgs item in update_item)
			{
				ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
				SubItemToken token4 = ProtoWriter.StartSubItem(item, writer);
				Write(item, writer);
				ProtoWriter.EndSubItem(token4, writer);
			}
		}
		// This list is written after field 6, so all updated items come before all created items
		// on the wire and the two never interleave. Each element carries the field 7 key byte, (7
		// << 3) | 2 = 58.
		List<ItemInfoArgs> create_item = @S2C_BuyContentsShopItem.create_item;
		if (create_item != null)
		{
			foreach (ItemInfoArgs item2 in create_item)
			{
				ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
				SubItemToken token5 = ProtoWriter.StartSubItem(item2, writer);
				Write(item2, writer);
				ProtoWriter.EndSubItem(token5, writer);
			}
		}
		// Unknown fields kept from an earlier read of this instance are written back here, after
		// field 7. A message that is read and then re-written therefore keeps fields this model
		// does not declare.
		ProtoWriter.AppendExtensionData(@S2C_BuyContentsShopItem, writer);
	}
}
