using System;
using System.Collections.Generic;
using System.Net.Sockets;
using Mist.Common;
using ProtoBuf;


public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes one S2C_SkillUp_Active in ascending field-number order: the result code as field 1,
	/// each player asset as field 2, the skill serial as field 3, then any extension data. The
	/// value of res can make this method throw.
	/// </summary>
	private static void Write(global::Mist.Common.S2C_SkillUp_Active instance, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact S2C_SkillUp_Active type is accepted, and any subclass throws here. This
		// writer emits only the fields listed below, so a subclass's extra members would otherwise
		// be dropped without any error.
		if ((object) instance.GetType() != typeof(Mist.Common.S2C_SkillUp_Active)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_SkillUp_Active), instance.GetType());
			// Read once into a local, so the switch and the default case's exception both see the
			// same value.
			Mist.Common.NetResult prefix__field = instance.res;
			// Field 1 is always written, even for OK, unlike field 3, which is left out when it is
			// zero. Its header byte is (1 << 3) | 0 = 0x08. The header goes out before the value
			// is checked, so if the default case throws, the header is already in dest.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// Each enum member is mapped to a fixed wire number. The wire number does not come
			// from the member's underlying value, so reordering or renumbering the enum leaves the
			// output unchanged. Changing a number in a case changes what readers decode. A new
			// NetResult member needs its own case here, or the default case rejects it.
			switch (prefix__field) {
			case Mist.Common.NetResult.OK:
				// OK writes wire number 1, not 0. So even a successful reply carries a res field
				// byte pair, 08 01.
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 1, dest);
				break;
			case Mist.Common.NetResult.DISCONNECTED:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 2, dest);
				break;
			case Mist.Common.NetResult.UNKNOWN_ERROR:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 3, dest);
				break;
			case Mist.Common.NetResult.ERROR_INVALID_PARM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 4, dest);
				break;
			case Mist.Common.NetResult.ERROR_ALEADY_HAVE_THE_SKILL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 5, dest);
				break;
			case Mist.Common.NetResult.ERROR_SKILL_LIMIT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 6, dest);
				break;
			case Mist.Common.NetResult.ERROR_NO_SKILL_POINT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 7, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGH_LEVEL:
				// No member writes wire number 8. ERROR_NO_SKILL_POINT writes 7, and the next case
				// writes 9. Giving 8 to a new member creates a value that readers built against
				// this mapping do not expect.
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 9, dest);
				break;
			case Mist.Common.NetResult.ERROR_COOL_TIME:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 10, dest);
				break;
			// Values up to 127 take one varint byte. From 128 upward they take two bytes. For
			// example, 128 is written as 80 01, and the largest case, 184, as B8 01.
			case Mist.Common.NetResult.ERROR_NOT_USE_SKILL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 11, dest);
				break;
			case Mist.Common.NetResult.ERROR_BOSS_LOCKON:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 12, dest);
				break;
			case Mist.Common.NetResult.ERROR_BOSS_NON_COUNTER:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 13, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_CREATED_OBJ:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 14, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_EXIST:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 15, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGH_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 16, dest);
				break;
			case Mist.Common.NetResult.ERROR_ACQUIRE_FAILED:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 17, dest);
				break;
			case Mist.Common.NetResult.ERROR_NO_TARGET:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 18, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGH_HP:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 19, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGH_MP:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 20, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGH_COMBO:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 21, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGH_1st_STAGE:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 22, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGH_2nd_STAGE:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 23, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGH_3rd_STAGE:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 24, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGH_IMPULSE_COMBO:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 25, dest);
				break;
			case Mist.Common.NetResult.ERROR_SKILL_STOP:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 26, dest);
				break;
			case Mist.Common.NetResult.ERROR_MAX_COMBO:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 27, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGH_MPGAUGE:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 28, dest);
				break;
			case Mist.Common.NetResult.ZONE_SERVER_NOT_CONNECTED:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 29, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_DOLL_LINK:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 30, dest);
				break;
			case Mist.Common.NetResult.ERROR_MAX_CRYSTAL_POINT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 31, dest);
				break;
			case Mist.Common.NetResult.ERROR_MIN_CRYSTAL_POINT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 32, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_SKILLPOINT_TYPE:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 33, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_SKILL_DB_UPDATE:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 34, dest);
				break;
			case Mist.Common.NetResult.ERROR_SKILLUP_6LIMIT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 35, dest);
				break;
			case Mist.Common.NetResult.ERROR_SKILLUP_STOP:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 36, dest);
				break;
			case Mist.Common.NetResult.ERROR_MASTERY_ENOUGH:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 37, dest);
				break;
			case Mist.Common.NetResult.ERROR_SKILLUP_CASH:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 38, dest);
				break;
			case Mist.Common.NetResult.ERROR_SKILLUP_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 39, dest);
				break;
			case Mist.Common.NetResult.ERROR_OPTIONENUM_ISNULL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 40, dest);
				break;
			case Mist.Common.NetResult.ERROR_OPTION_REFRESH:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 41, dest);
				break;
			case Mist.Common.NetResult.ERROR_HAS_AVATAR_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 42, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_BID_PUBLIC_LOG:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 43, dest);
				break;
			case Mist.Common.NetResult.LIFE_TIME_OUT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 44, dest);
				break;
			case Mist.Common.NetResult.COMBO_TIME_OUT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 45, dest);
				break;
			case Mist.Common.NetResult.ERROR_COMBO_COUNT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 46, dest);
				break;
			case Mist.Common.NetResult.ERROR_DISCONTINUED:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 47, dest);
				break;
			case Mist.Common.NetResult.ERROR_NO_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 48, dest);
				break;
			case Mist.Common.NetResult.ERROR_NO_FUNCTION:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 49, dest);
				break;
			case Mist.Common.NetResult.ERROR_NO_ACTIVE_NOW:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 50, dest);
				break;
			case Mist.Common.NetResult.ERROR_GRADE_UP_CHARACTER_OVER:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 51, dest);
				break;
			case Mist.Common.NetResult.ERROR_FULL_ANOTHER_GRADE_UP_POTION:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 52, dest);
				break;
			case Mist.Common.NetResult.ERROR_NO_CHARACTER_GENDER_TYPE:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 53, dest);
				break;
			case Mist.Common.NetResult.ERROR_ENHANCE_FULL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 54, dest);
				break;
			case Mist.Common.NetResult.ERROR_BLESS_FULL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 55, dest);
				break;
			case Mist.Common.NetResult.ERROR_ENCHANT_FULL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 56, dest);
				break;
			case Mist.Common.NetResult.ERROR_BLESS_MAX:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 57, dest);
				break;
			case Mist.Common.NetResult.ERROR_ENHANCE_MAX_CHANGE_JOB:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 58, dest);
				break;
			case Mist.Common.NetResult.ERROR_BLESS_FULL_SAME_TIME:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 59, dest);
				break;
			case Mist.Common.NetResult.ERROR_ENCHANT_FULL_SAME_TIME:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 60, dest);
				break;
			case Mist.Common.NetResult.ERROR_ALREADY_FULL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 61, dest);
				break;
			case Mist.Common.NetResult.ERROR_LOG_FISH_BACKUP:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 62, dest);
				break;
			case Mist.Common.NetResult.SESSION_ABORT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 63, dest);
				break;
			case Mist.Common.NetResult.ERROR_WRONG_FISH_ID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 64, dest);
				break;
			case Mist.Common.NetResult.ERROR_WRONG_FISH_INDEX:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 65, dest);
				break;
			case Mist.Common.NetResult.ERROR_WRONG_FISH_DATA:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 66, dest);
				break;
			case Mist.Common.NetResult.ERROR_WRONG_FISH_EVENT_INDEX:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 67, dest);
				break;
			case Mist.Common.NetResult.ERROR_WRONG_FISH_EVENT_ID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 68, dest);
				break;
			case Mist.Common.NetResult.ERROR_WRONG_FISH_GAMBLE_INDEX:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 69, dest);
				break;
			case Mist.Common.NetResult.ERROR_WRONG_FISH_GAMBLE_ID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 70, dest);
				break;
			case Mist.Common.NetResult.ERROR_WRONG_FISH_SWAPINFO_INDEX:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 71, dest);
				break;
			case Mist.Common.NetResult.ERROR_WRONG_FISH_SWAPINFO_ID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 72, dest);
				break;
			case Mist.Common.NetResult.ERROR_WRONG_INVEN_TYPE:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 73, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_LEARN_TYPE:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 74, dest);
				break;
			case Mist.Common.NetResult.ERROR_ALEADY_EQUIP_TYPE:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 75, dest);
				break;
			case Mist.Common.NetResult.ERROR_EQUIP_NOT_OPEN:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 76, dest);
				break;
			case Mist.Common.NetResult.ERROR_EQUIP_MACHINE_FAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 77, dest);
				break;
			case Mist.Common.NetResult.ERROR_SKILL_COLOR:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 78, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGH_SKILLPT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 79, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGH_SKILL_ART_POINT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 80, dest);
				break;
			case Mist.Common.NetResult.ERROR_SAME_PLAYER_COLLECTION_INSERT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 81, dest);
				break;
			case Mist.Common.NetResult.ERROR_SELECTION_CAN_NOT_BE_OVERWRITTEN:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 82, dest);
				break;
			case Mist.Common.NetResult.ERROR_SLOT_NUM_LIMIT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 83, dest);
				break;
			case Mist.Common.NetResult.ERROR_CANT_PUT_THIS_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 84, dest);
				break;
			case Mist.Common.NetResult.ERROR_MYSELF_INSERT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 85, dest);
				break;
			case Mist.Common.NetResult.ERROR_ALREADY_EXIST_INSERT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 86, dest);
				break;
			case Mist.Common.NetResult.ERROR_QUESTION_INCLUDED:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 87, dest);
				break;
			case Mist.Common.NetResult.ERROR_PARTY_FIND_KEYWORD_NOT_INCLUDED:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 88, dest);
				break;
			case Mist.Common.NetResult.ERROR_PARTY_QUEST_NOT_MATCH_PROGRESS:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 89, dest);
				break;
			case Mist.Common.NetResult.ERROR_ALREADY_LEARN_SKILL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 90, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_LEARN_SKILL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 91, dest);
				break;
			case Mist.Common.NetResult.ERROR_ALREADY_EQUIP_SKILL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 92, dest);
				break;
			case Mist.Common.NetResult.ERROR_SKILL_LEVELUP_NOT_ENOUGH_POINT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 93, dest);
				break;
			case Mist.Common.NetResult.ERROR_SKILL_LEVELUP_NOT_ENOUGH_LEVEL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 94, dest);
				break;
			case Mist.Common.NetResult.ERROR_SKILL_LEVELUP_FULL_LEVEL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 95, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_EQUIPABLE_SKILL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 96, dest);
				break;
			case Mist.Common.NetResult.ERROR_SKILL_EQUIPED_FULL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 97, dest);
				break;
			case Mist.Common.NetResult.ERROR_ENHANCE_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 98, dest);
				break;
			case Mist.Common.NetResult.ERROR_ENCHANT_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 99, dest);
				break;
			case Mist.Common.NetResult.ERROR_ENCHANT_MAX:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 100, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENHANCE_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 101, dest);
				break;
			case Mist.Common.NetResult.ERROR_ENHANCE_MAX:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 102, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_USE:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 103, dest);
				break;
			case Mist.Common.NetResult.ERROR_WRONG_ID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 104, dest);
				break;
			case Mist.Common.NetResult.ERROR_ABILITY_OK:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 105, dest);
				break;
			case Mist.Common.NetResult.ERROR_ABILITY_FAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 106, dest);
				break;
			case Mist.Common.NetResult.ERROR_ABILITY_HIGH:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 107, dest);
				break;
			case Mist.Common.NetResult.ERROR_ENCHANT_FAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 108, dest);
				break;
			case Mist.Common.NetResult.ERROR_NULL_EQUIP:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 109, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_WAREHOUSE_SPACE:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 110, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGH_INVEN_SPACE:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 111, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGH_QUICKSLOT_SPACE:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 112, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGH_MONEY:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 113, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGH_RESTORE_MONEY:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 114, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGH_CASH:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 115, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGH_FRIENDSHIP:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 116, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGH_PARTS_POINT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 117, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_OTHER_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 118, dest);
				break;
			case Mist.Common.NetResult.ERROR_CAN_NOT_BUY_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 119, dest);
				break;
			case Mist.Common.NetResult.ERROR_CAN_NOT_BUY_ITEM_LIMIT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 120, dest);
				break;
			case Mist.Common.NetResult.ERROR_CAN_NOT_SELL_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 121, dest);
				break;
			case Mist.Common.NetResult.ERROR_NULL_SLOT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 122, dest);
				break;
			case Mist.Common.NetResult.ERROR_ALREADY_EQUIP_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 123, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_EQUIPMENT_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 124, dest);
				break;
			case Mist.Common.NetResult.ERROR_CREATE_KEYWORD_NOT_INCLUDED:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 125, dest);
				break;
			case Mist.Common.NetResult.ERROR_TOO_FAST:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 126, dest);
				break;
			case Mist.Common.NetResult.ERROR_TOO_SHORT_QUESTION:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 127, dest);
				break;
			case Mist.Common.NetResult.ERROR_TOO_SHORT_ANSWER:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 128, dest);
				break;
			case Mist.Common.NetResult.ERROR_TOO_WEIGHT_OVER:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 129, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_SELL_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 130, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_BUY_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 131, dest);
				break;
			case Mist.Common.NetResult.ERROR_POINT_OVER:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 132, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_MATERIALED_ITEM_EXIST:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 133, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_CHANGE_CLASS:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 134, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_HAVE_RESOLVE_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 135, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_NEED_RESOLVE_TIME:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 136, dest);
				break;
			case Mist.Common.NetResult.ERROR_COOLTIME_ING:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 137, dest);
				break;
			case Mist.Common.NetResult.ERROR_ALREADY_QUEST_FULL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 138, dest);
				break;
			case Mist.Common.NetResult.ERROR_ALREADY_DATA_FULL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 139, dest);
				break;
			case Mist.Common.NetResult.ERROR_ALREADY_SAME_DATA:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 140, dest);
				break;
			case Mist.Common.NetResult.ERROR_ALREADY_SAVED_QUESTION:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 141, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_FIND_SAME_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 142, dest);
				break;
			case Mist.Common.NetResult.ERROR_NO_ITEM_AT_CASHINVEN:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 143, dest);
				break;
			case Mist.Common.NetResult.ERROR_QUEST_ANSWER_MIN:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 144, dest);
				break;
			case Mist.Common.NetResult.ERROR_QUEST_ANSWER_MAX:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 145, dest);
				break;
			case Mist.Common.NetResult.ERROR_BROKENRACE_LEVEL_OVER:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 146, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_MATCH_WEIGHT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 147, dest);
				break;
			case Mist.Common.NetResult.ERROR_LEVEL_UP_LIMIT_CHARACTER_DEL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 148, dest);
				break;
			case Mist.Common.NetResult.ERROR_NEED_MORE_CHARACTER:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 149, dest);
				break;
			case Mist.Common.NetResult.ERROR_CANT_USE_POINT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 150, dest);
				break;
			case Mist.Common.NetResult.ERROR_DCDESTINY_LEVEL_OVER:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 151, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGHT_RACE_LEVEL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 152, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_LEGION_INVALID_FAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 153, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_LEGION_AUTHORITY_FAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 154, dest);
				break;
			case Mist.Common.NetResult.ERROR_USE_MORPH_SKILL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 155, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ENOUGH_MORPH_TYPE:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 156, dest);
				break;
			case Mist.Common.NetResult.ERROR_TRADE_LEVEL_DIFFERENCE:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 157, dest);
				break;
			case Mist.Common.NetResult.ERROR_ENOUGH_SKILLSLOT_SPACE:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 158, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_OCCUPY:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 159, dest);
				break;
			case Mist.Common.NetResult.ERROR_PLAYER_OVER:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 160, dest);
				break;
			case Mist.Common.NetResult.ERROR_TOO_MANY_CALL_FAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 161, dest);
				break;
			case Mist.Common.NetResult.ERROR_FULL_GRADE_FAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 162, dest);
				break;
			case Mist.Common.NetResult.ERROR_GRADE5_CONDITION_FAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 163, dest);
				break;
			case Mist.Common.NetResult.ERROR_DCSTATUS_NONE:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 164, dest);
				break;
			case Mist.Common.NetResult.ERROR_DCSTATUS_PARTNER:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 165, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_CC_STATE:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 166, dest);
				break;
			case Mist.Common.NetResult.ERROR_CC_CHARACTER_STATE:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 167, dest);
				break;
			case Mist.Common.NetResult.ERROR_FIND_FAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 168, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_ITEM_EQUIP_ORNAMENT_FAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 169, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_MATCH_CHARACTER_GENDER_FAIL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 170, dest);
				break;
			case Mist.Common.NetResult.ERROR_ABILITY_INTENSIFICATION_MAX:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 171, dest);
				break;
			case Mist.Common.NetResult.ERROR_ABILITY_INTENSIFICATION_GOOD:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 172, dest);
				break;
			case Mist.Common.NetResult.ERROR_LEAVE_GUILD_FAIL_02:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 173, dest);
				break;
			case Mist.Common.NetResult.ERROR_NO_PARTY_MEMBER:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 174, dest);
				break;
			case Mist.Common.NetResult.ERROR_ALREADY_EXIST_GAME_OPTION:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 175, dest);
				break;
			case Mist.Common.NetResult.ERROR_NEED_UPGRADE_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 176, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_MATCH_LEGION_NAME:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 177, dest);
				break;
			case Mist.Common.NetResult.ERROR_CHARACTER_TYPE_LIMIT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 178, dest);
				break;
			case Mist.Common.NetResult.ERROR_GRADE4_CH_LIMIT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 179, dest);
				break;
			case Mist.Common.NetResult.ERROR_ANTI_STRING_INCLUDED:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 180, dest);
				break;
			case Mist.Common.NetResult.ERROR_PARTY_ALREADY_ACCEPT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 181, dest);
				break;
			case Mist.Common.NetResult.ERROR_NOT_TARGET_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 182, dest);
				break;
			case Mist.Common.NetResult.ERROR_ENHANCE_CATEGORY:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 183, dest);
				break;
			case Mist.Common.NetResult.ERROR_CANT_LISTUP:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 184, dest);
				break;
			default:
				// Any value with no case throws here. That includes members added to NetResult
				// later and integers cast into the enum. The reply is then never completed.
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, prefix__field);
				break;
			}
		// A null list and an empty list both write nothing for field 2, so a reader cannot tell
		// them apart. The list is read once, so the loop below walks this reference.
		global::System.Collections.Generic.List<Mist.Common.PlayerAsset> prefix__field2 = instance.player_asset;
		if (prefix__field2 != null)
			{
				// This is List<T>'s own enumerator. If the list is changed while this loop runs,
				// MoveNext throws InvalidOperationException and the reply is left partly written.
				global::System.Collections.Generic.List<Mist.Common.PlayerAsset>.Enumerator prefix__enumerator2 = prefix__field2.GetEnumerator();
				try {
					while (prefix__enumerator2.MoveNext()) {
						// Each element is passed to the nested write as it stands. Nothing here
						// checks it or changes it.
						global::Mist.Common.PlayerAsset element = prefix__enumerator2.Current;
						// Each asset is written as its own length-delimited field-2 record, not as
						// one packed block. The header byte is (2 << 3) | 2 = 0x12, and it repeats
						// before every element. Element order in the list is the order on the
						// wire.
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
						// StartSubItem and EndSubItem must stay paired around the nested write.
						// The token they share is how the writer fills in this element's length
						// prefix. Writing to dest for this element outside that pair breaks the
						// framing of every later field.
						global::ProtoBuf.SubItemToken prefix__token = global::ProtoBuf.ProtoWriter.StartSubItem(element, dest);
						Write(element, dest);
						// This closes the element opened by the StartSubItem just above. Skipping
						// this call when Write throws is fine only because the whole reply is then
						// abandoned.
						global::ProtoBuf.ProtoWriter.EndSubItem(prefix__token, dest);
					}
				} finally {
					// The enumerator is disposed even when an element write throws part way
					// through.
					prefix__enumerator2.Dispose();
				}
			}
		// The member name is used exactly as the message type declares it.
		global::System.Int64 prefix__field3 = instance.Target_SkillSerail;
		// Zero is the protobuf default, so it is left out, and a reader that finds no field 3 gets
		// 0. A reader therefore cannot tell an explicit 0 from an unset serial. Example: res OK,
		// no assets and serial 5 give the bytes 08 01 18 05. With serial 0, the output is just 08
		// 01.
		if (((global::System.Int64) prefix__field3) != ((global::System.Int64) 0)) {
			// Field 3's header byte is (3 << 3) | 0 = 0x18. It is written only together with a
			// nonzero value, never on its own.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			// The value is written as a plain varint, not zigzag. Small positive serials are
			// short: 300 becomes AC 02. Any negative serial always takes ten bytes.
			global::ProtoBuf.ProtoWriter.WriteInt64((global::System.Int64) prefix__field3, dest);
		}
		// Unknown fields kept on the instance are appended after fields 1 to 3, so data read
		// earlier and written back is preserved. The cast requires S2C_SkillUp_Active to implement
		// IExtensible. Otherwise it throws InvalidCastException.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}
}
