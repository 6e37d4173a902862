using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Reads fields in any order until the end of the current message. A null message is created
	/// lazily on the first field, so the caller receives either the instance it passed in, updated,
	/// or a new one.
	/// </summary>
	private static Mist.Common.S2C_UseItem Read(Mist.Common.S2C_UseItem message, ProtoReader reader)
	{
		Mist.Common.NetResult result = default(Mist.Common.NetResult);
		int field;
		// ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
		// is what ends the loop for nested messages.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			int value;
			if (field != 1)
			{
				SubItemToken token;
				if (field != 2)
				{
					if (field != 3)
					{
						// Unknown field numbers are stored on the message rather than skipped, so
						// Write can send them back unchanged.
						if (object.ReferenceEquals(null, message)) { message = new Mist.Common.S2C_UseItem(); ProtoReader.NoteObject(message, reader); }
						// NoteObject must run before any nested read so reference tracking sees
						// this instance first.
						reader.AppendExtensionData(message);
					}
					else
					{
						if (object.ReferenceEquals(null, message)) { message = new Mist.Common.S2C_UseItem(); ProtoReader.NoteObject(message, reader); }
						Mist.Common.ConsumedItemInfoArgs existingInfo = message.consumedItemInfo;
						token = ProtoReader.StartSubItem(reader);
						// The existing object is passed in so a repeated field 3 merges into it
						// instead of replacing it, as protobuf merge rules require for embedded
						// messages.
						Mist.Common.ConsumedItemInfoArgs readInfo = Read(existingInfo, reader);
						// EndSubItem checks that the nested read consumed exactly the declared
						// length, so a malformed nested message fails here instead of misaligning
						// the outer loop.
						ProtoReader.EndSubItem(token, reader);
						// The reader returns the instance it filled or created, so a null here
						// means nothing was read and the current value is left in place.
						if (!object.ReferenceEquals(null, readInfo)) message.consumedItemInfo = readInfo;
					}
				}
				else
				{
					if (object.ReferenceEquals(null, message)) { message = new Mist.Common.S2C_UseItem(); ProtoReader.NoteObject(message, reader); }
					Mist.Common.S2C_UseItem.GainAsset existingGain = message.gain;
					token = ProtoReader.StartSubItem(reader);
					// Same merge rule as field 3: a second field 2 on the wire updates the first
					// GainAsset rather than dropping it.
					Mist.Common.S2C_UseItem.GainAsset readGain = Read(existingGain, reader);
					ProtoReader.EndSubItem(token, reader);
					if (!object.ReferenceEquals(null, readGain)) message.gain = readGain;
				}
				continue;
			}
			if (object.ReferenceEquals(null, message)) { message = new Mist.Common.S2C_UseItem(); ProtoReader.NoteObject(message, reader); }
			value = reader.ReadInt32();
			switch (value)
			{
			case 1: result = Mist.Common.NetResult.SUCCESS; break;
			case 2: result = Mist.Common.NetResult.ERR_INVALID_PARAM; break;
			case 3: result = Mist.Common.NetResult.ERR_ITEM_COUNT; break;
			case 4: result = Mist.Common.NetResult.ERR_EXP_FULL; break;
			case 5: result = Mist.Common.NetResult.ERR_GOLD_FULL; break;
			case 6: result = Mist.Common.NetResult.ERR_VILIGORY_FULL; break;
			case 7: result = Mist.Common.NetResult.ERR_ELEMENT_POINT_FULL; break;
			case 9: result = Mist.Common.NetResult.ERR_GUILD_CONTRIBUTE_ZERO; break;
			case 10: result = Mist.Common.NetResult.ERR_ARENA_SCORE_FULL; break;
			case 11: result = Mist.Common.NetResult.ERR_ARENA_HONOR_FULL; break;
			case 12: result = Mist.Common.NetResult.ERR_ENHANCE_YUANBAO_FULL; break;
			case 13: result = Mist.Common.NetResult.ERR_ENHANCE_SHENGWANG_FULL; break;
			case 14: result = Mist.Common.NetResult.ERR_ENHANCE_JINGJI_FULL; break;
			case 15: result = Mist.Common.NetResult.ERR_ENHANCE_JIANGHUN_FULL; break;
			case 16: result = Mist.Common.NetResult.ERR_ENHANCE_SHENBING_FULL; break;
			case 17: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_GOLD_FULL; break;
			case 18: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_EXP_FULL; break;
			case 19: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_SHENGWANG_FULL; break;
			case 20: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_JINGJI_FULL; break;
			case 21: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_JIANGHUN_FULL; break;
			case 22: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_SHENBING_FULL; break;
			case 23: result = Mist.Common.NetResult.ERR_ESCORT_SHIPPING_FULL; break;
			case 24: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_ESCORT_SHIPPING_FULL; break;
			case 25: result = Mist.Common.NetResult.ERR_ENHANCE_CURRENCY_FULL; break;
			case 26: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_CURRENCY_FULL; break;
			case 27: result = Mist.Common.NetResult.ERR_MONSTER_EXP_FULL; break;
			case 28: result = Mist.Common.NetResult.ERR_MONSTER_GOLD_FULL; break;
			case 29: result = Mist.Common.NetResult.ERR_MONSTER_VILIGORY_FULL; break;
			case 30: result = Mist.Common.NetResult.ERR_MONSTER_ELEMENT_POINT_FULL; break;
			case 31: result = Mist.Common.NetResult.ERR_MONSTER_GUILD_CONTRIBUTE_ZERO; break;
			case 32: result = Mist.Common.NetResult.ERR_MONSTER_ARENA_SCORE_FULL; break;
			case 33: result = Mist.Common.NetResult.ERR_MONSTER_ARENA_HONOR_FULL; break;
			case 34: result = Mist.Common.NetResult.ERR_MONSTER_ENHANCE_YUANBAO_FULL; break;
			case 35: result = Mist.Common.NetResult.ERR_MONSTER_ENHANCE_SHENGWANG_FULL; break;
			case 36: result = Mist.Common.NetResult.ERR_MONSTER_ENHANCE_JINGJI_FULL; break;
			case 37: result = Mist.Common.NetResult.ERR_MONSTER_ENHANCE_JIANGHUN_FULL; break;
			case 38: result = Mist.Common.NetResult.ERR_MONSTER_ENHANCE_SHENBING_FULL; break;
			case 39: result = Mist.Common.NetResult.ERR_MONSTER_ENHANCE_FLAGELLANTS_GOLD_FULL; break;
			case 40: result = Mist.Common.NetResult.ERR_MONSTER_ENHANCE_FLAGELLANTS_EXP_FULL; break;
			case 41: result = Mist.Common.NetResult.ERR_MONSTER_ENHANCE_FLAGELLANTS_SHENGWANG_FULL; break;
			case 42: result = Mist.Common.NetResult.ERR_MONSTER_ENHANCE_FLAGELLANTS_JINGJI_FULL; break;
			case 43: result = Mist.Common.NetResult.ERR_MONSTER_ENHANCE_FLAGELLANTS_JIANGHUN_FULL; break;
			case 44: result = Mist.Common.NetResult.ERR_MONSTER_ENHANCE_FLAGELLANTS_SHENBING_FULL; break;
			case 45: result = Mist.Common.NetResult.ERR_MONSTER_ESCORT_SHIPPING_FULL; break;
			case 46: result = Mist.Common.NetResult.ERR_MONSTER_ENHANCE_FLAGELLANTS_ESCORT_SHIPPING_FULL; break;
			case 47: result = Mist.Common.NetResult.ERR_MONSTER_ENHANCE_CURRENCY_FULL; break;
			case 48: result = Mist.Common.NetResult.ERR_MONSTER_ENHANCE_FLAGELLANTS_CURRENCY_FULL; break;
			case 49: result = Mist.Common.NetResult.ERR_BAG_CAPACITY_FULL; break;
			case 50: result = Mist.Common.NetResult.ERR_BAG_CAPACITY_NO_ENOUGH; break;
			case 51: result = Mist.Common.NetResult.ERR_ITEM_TABLE_DATA; break;
			case 52: result = Mist.Common.NetResult.ERR_ITEM_NO_EXIST; break;
			case 53: result = Mist.Common.NetResult.ERR_TELE_PLAYER_NO_INTEAM; break;
			case 54: result = Mist.Common.NetResult.ERR_CANNOT_MULT_USE; break;
			case 55: result = Mist.Common.NetResult.ERR_POWER_NOT_ENOUGH; break;
			case 56: result = Mist.Common.NetResult.ERR_SATIETY_NOT_ENOUGH; break;
			case 57: result = Mist.Common.NetResult.ERR_ACORPOINT_NOT_ENOUGH; break;
			case 58: result = Mist.Common.NetResult.ERR_EXPERIENCE_FULLED; break;
			case 59: result = Mist.Common.NetResult.ERR_ENOUGH_STEP; break;
			case 60: result = Mist.Common.NetResult.ERR_ENOUGH_PRESTIGE; break;
			case 61: result = Mist.Common.NetResult.ERR_ENOUGH_PEARL; break;
			case 62: result = Mist.Common.NetResult.ERR_ENOUGH_EXP; break;
			case 63: result = Mist.Common.NetResult.ERR_ENOUGH_LEVEL; break;
			case 64: result = Mist.Common.NetResult.ERR_ITEM_EXCHANGE_INVALID_USE; break;
			case 65: result = Mist.Common.NetResult.ERR_ITEM_EXCHANGE_INFO_ERR; break;
			case 66: result = Mist.Common.NetResult.ERR_ITEM_ON_DESIGNATION; break;
			case 67: result = Mist.Common.NetResult.ERR_ENHANCE_NOT_EXIST; break;
			case 68: result = Mist.Common.NetResult.ERR_ENOUGH_VIP; break;
			case 69: result = Mist.Common.NetResult.ERR_STOCK_NOT_ENOUGH; break;
			case 70: result = Mist.Common.NetResult.ERR_GUILD_NOT_ENROLL; break;
			case 71: result = Mist.Common.NetResult.ERR_LEGEND_SUIT_NOT_ENOUGH; break;
			case 72: result = Mist.Common.NetResult.ERR_ENHANCE_LEVEL_NOT_ENOUGH; break;
			case 73: result = Mist.Common.NetResult.ERR_ENHANCE_EFFECT_NOT_ENOUGH; break;
			case 74: result = Mist.Common.NetResult.ERR_ENHANCE_MAX_VAL; break;
			case 75: result = Mist.Common.NetResult.ERR_ENHANCE_GOLD_NOT_ENOUGH; break;
			case 76: result = Mist.Common.NetResult.ERR_ENHANCE_EXP_NOT_ENOUGH; break;
			case 77: result = Mist.Common.NetResult.ERR_ENHANCE_SHENGWANG_NOT_ENOUGH; break;
			case 78: result = Mist.Common.NetResult.ERR_ENHANCE_JINGJI_NOT_ENOUGH; break;
			case 79: result = Mist.Common.NetResult.ERR_ENHANCE_JIANGHUN_NOT_ENOUGH; break;
			case 80: result = Mist.Common.NetResult.ERR_ENHANCE_SHENBING_NOT_ENOUGH; break;
			case 81: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_GOLD_NOT_ENOUGH; break;
			case 82: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_EXP_NOT_ENOUGH; break;
			case 83: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_SHENGWANG_NOT_ENOUGH; break;
			case 84: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_JINGJI_NOT_ENOUGH; break;
			case 85: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_JIANGHUN_NOT_ENOUGH; break;
			case 86: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_SHENBING_NOT_ENOUGH; break;
			case 87: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_MAX_GOLD_LIMITED; break;
			case 88: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_MAX_EXP_LIMITED; break;
			case 89: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_MAX_SHENGWANG_LIMITED; break;
			case 90: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_MAX_JINGJI_LIMITED; break;
			case 91: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_MAX_JIANGHUN_LIMITED; break;
			case 92: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_MAX_SHENBING_LIMITED; break;
			case 93: result = Mist.Common.NetResult.ERR_ENHANCE_CURRENCY_NOT_ENOUGH; break;
			case 94: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_CURRENCY_NOT_ENOUGH; break;
			case 95: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_MAX_CURRENCY_LIMITED; break;
			case 96: result = Mist.Common.NetResult.ERR_MONSTER_NO_EXIST; break;
			case 97: result = Mist.Common.NetResult.ERR_COST_INSUFFICIENT; break;
			case 98: result = Mist.Common.NetResult.ERR_HONOR_NOT_ENOUGH; break;
			case 99: result = Mist.Common.NetResult.ERR_HAS_ROLEID; break;
			case 100: result = Mist.Common.NetResult.ERR_PET_POWER; break;
			case 101: result = Mist.Common.NetResult.ERR_PET_EXP; break;
			case 102: result = Mist.Common.NetResult.ERR_GRAY_FLAGELLANTS_TIME_OVERDUE; break;
			case 103: result = Mist.Common.NetResult.ERR_GUILD_PLATE_FULL; break;
			case 104: result = Mist.Common.NetResult.ERR_GOTO_QUEST_NO_EXIST; break;
			case 105: result = Mist.Common.NetResult.ERR_ENOUGH_QUEST_ID; break;
			case 106: result = Mist.Common.NetResult.ERR_GROUP_NO_TEAM; break;
			case 107: result = Mist.Common.NetResult.ERR_QUEST_NO_EXIST; break;
			case 108: result = Mist.Common.NetResult.ERR_NOT_TEAM_LEADER; break;
			case 109: result = Mist.Common.NetResult.ERR_GOLD_NOT_ENOUGH; break;
			case 110: result = Mist.Common.NetResult.ERR_ENHANCE_JIECAO_NOT_ENOUGH; break;
			case 111: result = Mist.Common.NetResult.ERR_ENHANCE_SHIZHUANG_NOT_ENOUGH; break;
			case 112: result = Mist.Common.NetResult.ERR_ENHANCE_MOSHEN_NOT_ENOUGH; break;
			case 113: result = Mist.Common.NetResult.ERR_ENHANCE_POINT_NOT_ENOUGH; break;
			case 114: result = Mist.Common.NetResult.ERR_ENHANCE_ENDURANCE_NOT_ENOUGH; break;
			case 115: result = Mist.Common.NetResult.ERR_ENHANCE_LUCK_NOT_ENOUGH; break;
			case 116: result = Mist.Common.NetResult.ERR_ENHANCE_CONSTELLATION_NOT_ENOUGH; break;
			case 117: result = Mist.Common.NetResult.ERR_ENHANCE_BADCOUNT_NOT_ENOUGH; break;
			case 118: result = Mist.Common.NetResult.ERR_ENHANCE_ITEM_FAIL; break;
			case 119: result = Mist.Common.NetResult.ERR_ENHANCE_SKILL_FAIL; break;
			case 120: result = Mist.Common.NetResult.ERR_ENHANCE_JIECAO_MAX; break;
			case 121: result = Mist.Common.NetResult.ERR_ENHANCE_SHENGWANG_MAX; break;
			case 122: result = Mist.Common.NetResult.ERR_ENHANCE_APPELLATION_MAX; break;
			case 123: result = Mist.Common.NetResult.ERR_ENHANCE_GEM_LEVEL_MAX; break;
			case 124: result = Mist.Common.NetResult.ERR_ENHANCE_ITEM_GEM_OUTLINED; break;
			case 125: result = Mist.Common.NetResult.ERR_ENHANCE_ITEM_GEM_SOCKET; break;
			case 126: result = Mist.Common.NetResult.ERR_ENHANCE_ITEM_GEM_LEVEL; break;
			case 127: result = Mist.Common.NetResult.ERR_ENHANCE_ITEM_MULTI_GROUPINDEX; break;
			case 128: result = Mist.Common.NetResult.ERR_ENHANCE_ITEM_TYPE_NO_EXIST; break;
			case 129: result = Mist.Common.NetResult.ERR_ENHANCE_ITEM_COUNT_BEYOND; break;
			case 130: result = Mist.Common.NetResult.ERR_ENHANCE_GEM_NUM_MAX; break;
			case 131: result = Mist.Common.NetResult.ERR_BUY_COUNT_LIMIT; break;
			case 132: result = Mist.Common.NetResult.ERR_ESCORT_SHIPPING_NOT_ENOUGH; break;
			case 133: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_ESCORT_SHIPPING_NOT_ENOUGH; break;
			case 134: result = Mist.Common.NetResult.ERR_ENHANCE_FLAGELLANTS_MAX_ESCORT_SHIPPING_LIMITED; break;
			case 135: result = Mist.Common.NetResult.ERR_YUANBAO_NOT_ENOUGH; break;
			case 136: result = Mist.Common.NetResult.ERR_SUIT_NUM_NOT_UPGRADE; break;
			case 137: result = Mist.Common.NetResult.ERR_ARENA_SCORE_NOT_ENOUGH; break;
			case 138: result = Mist.Common.NetResult.ERR_LOOP_TASK_TRANSFER_CHAPTER_FORBIDDEN; break;
			case 139: result = Mist.Common.NetResult.ERR_PAYMENT_NOT_VERIFY; break;
			case 140: result = Mist.Common.NetResult.ERR_PAYMENT_PEARL_FULL; break;
			case 141: result = Mist.Common.NetResult.ERR_TRADE_ITEM_IS_BINDING; break;
			case 142: result = Mist.Common.NetResult.ERR_STALL_NOT_OPENED; break;
			case 143: result = Mist.Common.NetResult.ERR_STALL_ALREADY_BEGIN; break;
			case 144: result = Mist.Common.NetResult.ERR_STALL_NOT_EXIST; break;
			case 145: result = Mist.Common.NetResult.ERR_STALL_ITEM_NOT_EXIST; break;
			case 146: result = Mist.Common.NetResult.ERR_STALL_ITEM_NUM_NOT_ENOUGH; break;
			case 147: result = Mist.Common.NetResult.ERR_STALL_MONEY_NOT_ENOUGH; break;
			case 148: result = Mist.Common.NetResult.ERR_STALL_MAX_SOLD_COUNT; break;
			case 149: result = Mist.Common.NetResult.ERR_STALL_QUEST_NOT_ALLOWED; break;
			case 150: result = Mist.Common.NetResult.ERR_STALL_DIFF_TEAM; break;
			case 151: result = Mist.Common.NetResult.ERR_STALL_OFF_OFTEN; break;
			case 152: result = Mist.Common.NetResult.ERR_STALL_ITEM_BASE_PRICE; break;
			case 153: result = Mist.Common.NetResult.ERR_STALL_CONTENT_HAS_SENSITIVE; break;
			case 154: result = Mist.Common.NetResult.ERR_SHOP_NOT_OPENED; break;
			case 155: result = Mist.Common.NetResult.ERR_SHOP_ALREADY_BEGIN; break;
			case 156: result = Mist.Common.NetResult.ERR_HAS_BEGIN; break;
			case 157: result = Mist.Common.NetResult.ERR_TOO_EARLY; break;
			case 158: result = Mist.Common.NetResult.ERR_OVERTIME; break;
			case 159: result = Mist.Common.NetResult.ERR_SPEED_TOO_FAST; break;
			case 160: result = Mist.Common.NetResult.ERR_DIFFRENT_BIG_VERSION; break;
			case 161: result = Mist.Common.NetResult.ERR_NEW_VERSION; break;
			case 162: result = Mist.Common.NetResult.ERR_DIFFERENT_VERSION; break;
			case 163: result = Mist.Common.NetResult.ERR_UPDATE_CLIENT_NOT_EXIT; break;
			case 164: result = Mist.Common.NetResult.INVALID_PARAM; break;
			case 165: result = Mist.Common.NetResult.ERR_MONSTERCARD_NOT_EFFICIENCY; break;
			case 166: result = Mist.Common.NetResult.ENHANCE_SIGN_NOT_ENOUGH; break;
			case 167: result = Mist.Common.NetResult.ERR_QUEST_ACCEPT_ITEM_NOTENUGH; break;
			case 168: result = Mist.Common.NetResult.ERR_MONSTERCARD_NUMBER_UPPER; break;
			case 169: result = Mist.Common.NetResult.ERR_MONSTERCARD_NUMBER_ERROR; break;
			case 170: result = Mist.Common.NetResult.ERR_CALL_M_USE_ERROR; break;
			case 171: result = Mist.Common.NetResult.ERR_M_LEVEL_NOT_FULL; break;
			case 172: result = Mist.Common.NetResult.ERR_DEVICE_LOGIN_OTHER_ACCOUNT; break;
			case 173: result = Mist.Common.NetResult.ERR_NO_EXCHANGE; break;
			case 174: result = Mist.Common.NetResult.ERR_AUCTION_UNSOLD_OUT_LIMIT; break;
			case 175: result = Mist.Common.NetResult.ERR_NOT_AUTION_ITEM; break;
			case 176: result = Mist.Common.NetResult.ERR_INVALID_PRICE; break;
			case 177: result = Mist.Common.NetResult.ERR_PRICE_LOWER_THEN_PAY; break;
			case 178: result = Mist.Common.NetResult.ERR_NO_CURRENCY; break;
			case 179: result = Mist.Common.NetResult.ERR_PRICE_TOO_HIGH; break;
			case 180: result = Mist.Common.NetResult.ERR_BIDPRICE_HIGHER_TOPRICE_ON_BUYOUT; break;
			case 181: result = Mist.Common.NetResult.ERR_MAX_EQUIP_LEVEL; break;
			case 182: result = Mist.Common.NetResult.ERR_IS_MAX_LEVEL; break;
			case 183: result = Mist.Common.NetResult.ERR_SKILL_END; break;
			case 184: result = Mist.Common.NetResult.ERR_COUPLE_SKILL_NEED_TOGETHER; break;
			default:
				// Only wire values 1–7 and 9–184 map to a NetResult; anything else, including 0, 8
				// and negatives, throws here rather than storing an unmapped code. A new server
				// code needs a case added before the client can read it.
				reader.ThrowEnumException(typeof(Mist.Common.NetResult), value);
				break;
			}
			// res is only assigned when field 1 appears; if the server omits it, res keeps
			// whatever the instance already held, not the local default.
			message.res = result;
		}
		// An empty payload still yields a default instance, never null, so callers need no null
		// check on the result.
		if (object.ReferenceEquals(null, message)) { message = new Mist.Common.S2C_UseItem(); ProtoReader.NoteObject(message, reader); }
		return message;
	}
	private static void Write(Mist.Common.S2C_UseItem.GainAsset message, ProtoWriter writer)
	{
		// Only the exact GainAsset type is accepted; a subclass throws, because this writer knows
		// only the two fields listed below and would drop any extra state.
		if (!object.ReferenceEquals(typeof(Mist.Common.S2C_UseItem.GainAsset), message.GetType())) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_UseItem.GainAsset), message.GetType());
		Mist.Common.GameAssetType gainType = message.gainType;
		// The header goes out before the enum is checked, so an unmapped gainType throws with a
		// half-written field in the stream, and that output must be discarded.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// This mapping must stay the mirror of the switch in Read(GainAsset); a member added on
		// one side only either fails to write or comes back as an enum exception.
		switch (gainType)
		{
		case Mist.Common.GameAssetType.EXP:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case Mist.Common.GameAssetType.MONEY:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case Mist.Common.GameAssetType.VITALITY:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case Mist.Common.GameAssetType.REPUTATION:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case Mist.Common.GameAssetType.PK_COIN:
			ProtoWriter.WriteInt32(5, writer);
			break;
		case Mist.Common.GameAssetType.GUILD_CONTRIBUTION:
			ProtoWriter.WriteInt32(6, writer);
			break;
		case Mist.Common.GameAssetType.SKILL_POT:
			ProtoWriter.WriteInt32(7, writer);
			break;
		case Mist.Common.GameAssetType.ARENA_COIN:
			ProtoWriter.WriteInt32(8, writer);
			break;
		case Mist.Common.GameAssetType.ARENA_MEDAL:
			ProtoWriter.WriteInt32(9, writer);
			break;
		case Mist.Common.GameAssetType.JADE:
			ProtoWriter.WriteInt32(10, writer);
			break;
		case Mist.Common.GameAssetType.PEARL:
			ProtoWriter.WriteInt32(11, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, gainType);
			break;
		}
		int quantity = message.gainQuatity;
		// Field 2 is always written, even when it is zero, so the reader always sees both fields.
		// Negative quantities are legal but cost 10 bytes as a varint; for example, -1 is sent as
		// ten bytes, not one.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(quantity, writer);
		// Unknown fields kept by Read are appended after the known ones, so a message passes
		// through this client without losing fields it cannot interpret.
		ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Same lazy-creation and merge pattern as the outer reader; quantity has no range check and
	/// takes whatever Int32 arrives.
	/// </summary>
	private static Mist.Common.S2C_UseItem.GainAsset Read(Mist.Common.S2C_UseItem.GainAsset message, ProtoReader reader)
	{
		Mist.Common.GameAssetType gainType = default(Mist.Common.GameAssetType);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			int value;
			if (field != 1)
			{
				if (field != 2)
				{
					if (object.ReferenceEquals(null, message)) { message = new Mist.Common.S2C_UseItem.GainAsset(); ProtoReader.NoteObject(message, reader); }
					// Unknown fields inside the nested asset are kept on the GainAsset itself, not
					// on the outer S2C_UseItem.
					reader.AppendExtensionData(message);
				}
				else
				{
					if (object.ReferenceEquals(null, message)) { message = new Mist.Common.S2C_UseItem.GainAsset(); ProtoReader.NoteObject(message, reader); }
					// No bounds are applied; zero and negative quantities are stored as sent.
					message.gainQuatity = reader.ReadInt32();
				}
				continue;
			}
			if (object.ReferenceEquals(null, message)) { message = new Mist.Common.S2C_UseItem.GainAsset(); ProtoReader.NoteObject(message, reader); }
			value = reader.ReadInt32();
			switch (value)
			{
			case 1: gainType = Mist.Common.GameAssetType.EXP; break;
			case 2: gainType = Mist.Common.GameAssetType.MONEY; break;
			case 3: gainType = Mist.Common.GameAssetType.VITALITY; break;
			case 4: gainType = Mist.Common.GameAssetType.REPUTATION; break;
			case 5: gainType = Mist.Common.GameAssetType.PK_COIN; break;
			case 6: gainType = Mist.Common.GameAssetType.GUILD_CONTRIBUTION; break;
			case 7: gainType = Mist.Common.GameAssetType.SKILL_POT; break;
			case 8: gainType = Mist.Common.GameAssetType.ARENA_COIN; break;
			case 9: gainType = Mist.Common.GameAssetType.ARENA_MEDAL; break;
			case 10: gainType = Mist.Common.GameAssetType.JADE; break;
			case 11: gainType = Mist.Common.GameAssetType.PEARL; break;
			default:
				// Only values 1–11 are accepted, matching the writer; 0 and anything above 11
				// throw.
				reader.ThrowEnumException(typeof(Mist.Common.GameAssetType), value);
				break;
			}
			// With a repeated field 1 the last valid value wins; if field 1 is absent, gainType
			// keeps the value the instance already had.
			message.gainType = gainType;
		}
		if (object.ReferenceEquals(null, message)) { message = new Mist.Common.S2C_UseItem.GainAsset(); ProtoReader.NoteObject(message, reader); }
		return message;
	}
	/// <summary>
	/// Both fields are written unconditionally as varints, field 1 as Int64 and field 2 as Int32,
	/// in ascending field order.
	/// </summary>
	private static void Write(Mist.Common.C2S_ActUpItem message, ProtoWriter writer)
	{
		// The exact-type check guards against a subclass whose extra state would be silently lost.
		if (!object.ReferenceEquals(typeof(Mist.Common.C2S_ActUpItem), message.GetType())) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_ActUpItem), message.GetType());
		long destItemSerial = message.dest_item_serail;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Int64 varint, so the full 64-bit serial goes through without truncation; a negative
		// serial still takes 10 bytes.
		ProtoWriter.WriteInt64(destItemSerial, writer);
		int sourceItemCount = message.sour_item_count;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(sourceItemCount, writer);
		ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// No validation: a repeated field keeps the last value, and an absent field keeps the
	/// instance's existing value.
	/// </summary>
	private static Mist.Common.C2S_ActUpItem Read(Mist.Common.C2S_ActUpItem message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (object.ReferenceEquals(null, message)) { message = new Mist.Common.C2S_ActUpItem(); ProtoReader.NoteObject(message, reader); }
					reader.AppendExtensionData(message);
				}
				else
				{
					if (object.ReferenceEquals(null, message)) { message = new Mist.Common.C2S_ActUpItem(); ProtoReader.NoteObject(message, reader); }
					message.sour_item_count = reader.ReadInt32();
				}
				continue;
			}
			if (object.ReferenceEquals(null, message)) { message = new Mist.Common.C2S_ActUpItem(); ProtoReader.NoteObject(message, reader); }
			// Read as Int64 to match the writer; reading it as Int32 would truncate serials above
			// the 32-bit range.
			message.dest_item_serail = reader.ReadInt64();
		}
		if (object.ReferenceEquals(null, message)) { message = new Mist.Common.C2S_ActUpItem(); ProtoReader.NoteObject(message, reader); }
		return message;
	}
}
