using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;

/// <summary>
/// Hand-written protobuf-net reader and writer for the solo raid stage messages. The field numbers
/// here are the wire contract: the Read for each message and its Write must agree on them.
/// </summary>
public sealed class ProtocolSerializer : TypeModel {

	/// <summary>
	/// Reads a stage-start reply field by field, merging into obj when one is passed in. A field
	/// that appears twice keeps its last value.
	/// </summary>
	private static global::Mist.Common.S2C_Challenge_SoloRaid_Start_Stage Read(global::Mist.Common.S2C_Challenge_SoloRaid_Start_Stage obj, ProtoReader reader) {
		// Only assigned when field 1 arrives with a listed number, because every other number
		// throws. So res stays untouched when field 1 is absent.
		global::Mist.Common.NetResult base_result = default(global::Mist.Common.NetResult);
		int num;
		// ReadFieldHeader returns 0 at the end of the message or group, which ends the loop.
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				// The instance is created on the first field seen, before its value is read.
				// NoteObject registers it with the reader for reference tracking, so it must come
				// right after construction.
				if (obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Start_Stage(); ProtoReader.NoteObject(obj, reader); }
				// The result code travels as a plain Int32 varint.
				int key = reader.ReadInt32();
				// This table fixes the wire number of each result, independent of NetResult's own
				// numeric values. Reordering the enum does not change the protocol, but editing a
				// case does. Numbers with no case, including 8 and anything above 184, go to the
				// default branch.
				switch (key) {
				case 1: base_result = global::Mist.Common.NetResult.OK; break;
				case 2: base_result = global::Mist.Common.NetResult.CANNOT_SATISFY; break;
				case 3: base_result = global::Mist.Common.NetResult.CANNOT_SATISFY_CONDITION; break;
				case 4: base_result = global::Mist.Common.NetResult.CANNOT_PROCEED; break;
				case 5: base_result = global::Mist.Common.NetResult.NOT_ENOUGH_CONDITION; break;
				case 6: base_result = global::Mist.Common.NetResult.OUT_OF_BOUND; break;
				case 7: base_result = global::Mist.Common.NetResult.OUT_OF_DATE; break;
				case 9: base_result = global::Mist.Common.NetResult.INVALID_BOJO; break;
				case 10: base_result = global::Mist.Common.NetResult.DONT_HAVE_CASH; break;
				case 11: base_result = global::Mist.Common.NetResult.DONT_HAVE_GOLD; break;
				case 12: base_result = global::Mist.Common.NetResult.DONT_HAVE_ITEM; break;
				case 13: base_result = global::Mist.Common.NetResult.DONT_HAVE_CONDITION; break;
				case 14: base_result = global::Mist.Common.NetResult.INVALID_CHECK_TABLE; break;
				case 15: base_result = global::Mist.Common.NetResult.INVALID_ACCOUNT_STATE; break;
				case 16: base_result = global::Mist.Common.NetResult.TARGET_NOT_ACTIVATED; break;
				case 17: base_result = global::Mist.Common.NetResult.CANNOT_ACTIVATE; break;
				case 18: base_result = global::Mist.Common.NetResult.ALREADY_ACTIVATED; break;
				case 19: base_result = global::Mist.Common.NetResult.CANNOT_EQUIP; break;
				case 20: base_result = global::Mist.Common.NetResult.CANNOT_BUY; break;
				case 21: base_result = global::Mist.Common.NetResult.CANNOT_MANAGE; break;
				case 22: base_result = global::Mist.Common.NetResult.CANNOT_JOIN; break;
				case 23: base_result = global::Mist.Common.NetResult.ALREADY_EXIST_PARTY; break;
				case 24: base_result = global::Mist.Common.NetResult.CANNOT_CREATE_PARTY; break;
				case 25: base_result = global::Mist.Common.NetResult.CANNOT_FIND_PARTY; break;
				case 26: base_result = global::Mist.Common.NetResult.CANNOT_ENTER_USER; break;
				case 27: base_result = global::Mist.Common.NetResult.SAME_USER; break;
				case 28: base_result = global::Mist.Common.NetResult.INVALID_PASSWORD; break;
				case 29: base_result = global::Mist.Common.NetResult.INVALID_ROOM_LEVEL; break;
				case 30: base_result = global::Mist.Common.NetResult.NOT_ENOUGH_MEMBER; break;
				case 31: base_result = global::Mist.Common.NetResult.ALREADY_MAX_LEVEL; break;
				case 32: base_result = global::Mist.Common.NetResult.CANNOT_WAIT; break;
				case 33: base_result = global::Mist.Common.NetResult.NOT_EXIST_HERO; break;
				case 34: base_result = global::Mist.Common.NetResult.ALREADY_EXIST_HERO; break;
				case 35: base_result = global::Mist.Common.NetResult.ALREADY_MAX; break;
				case 36: base_result = global::Mist.Common.NetResult.OUT_OF_CAPACITY; break;
				case 37: base_result = global::Mist.Common.NetResult.ALREADY_READY; break;
				case 38: base_result = global::Mist.Common.NetResult.RUNE_STONE_BUSY; break;
				case 39: base_result = global::Mist.Common.NetResult.INVALID_INPUT; break;
				case 40: base_result = global::Mist.Common.NetResult.INVALID_OPTION; break;
				case 41: base_result = global::Mist.Common.NetResult.INVALID_CASH; break;
				case 42: base_result = global::Mist.Common.NetResult.NOT_FOUND_KEY; break;
				case 43: base_result = global::Mist.Common.NetResult.ALREADY_UNLOCK; break;
				case 44: base_result = global::Mist.Common.NetResult.NOT_UNLOCK_YET; break;
				case 45: base_result = global::Mist.Common.NetResult.DONT_HAVE_WELFARE_ITEM; break;
				case 46: base_result = global::Mist.Common.NetResult.NOT_FOUND_TUTORIAL_KEY; break;
				case 47: base_result = global::Mist.Common.NetResult.ALREADY_TUTORIAL_SET; break;
				case 48: base_result = global::Mist.Common.NetResult.NOT_ENOUGH_LEVEL; break;
				case 49: base_result = global::Mist.Common.NetResult.NOT_FOUND_WISH; break;
				case 50: base_result = global::Mist.Common.NetResult.NOT_SAME_ITEM_TYPE; break;
				case 51: base_result = global::Mist.Common.NetResult.ALREADY_ACH_WISH; break;
				case 52: base_result = global::Mist.Common.NetResult.NOT_AVAILABLE_WISH_LEVEL; break;
				case 53: base_result = global::Mist.Common.NetResult.LARGER_THAN_TIER; break;
				case 54: base_result = global::Mist.Common.NetResult.FORBIDDEN_ITEM; break;
				case 55: base_result = global::Mist.Common.NetResult.ALREADY_LOCKED; break;
				case 56: base_result = global::Mist.Common.NetResult.ALREADY_UNLOCKED; break;
				case 57: base_result = global::Mist.Common.NetResult.CANNOT_LOCK_USED_ITEM; break;
				case 58: base_result = global::Mist.Common.NetResult.CANNOT_UNLOCK_YET; break;
				case 59: base_result = global::Mist.Common.NetResult.CANNOT_SCALE_DOWN_DUE_TO_LEVEL; break;
				case 60: base_result = global::Mist.Common.NetResult.CANNOT_USE_ITEM; break;
				case 61: base_result = global::Mist.Common.NetResult.CANNOT_UNEQUIP_ITEMS; break;
				case 62: base_result = global::Mist.Common.NetResult.SAME_ITEM; break;
				case 63: base_result = global::Mist.Common.NetResult.CANNOT_MANUFACTURE; break;
				case 64: base_result = global::Mist.Common.NetResult.ALREADY_DOING; break;
				case 65: base_result = global::Mist.Common.NetResult.OVER_COMPLETETIME; break;
				case 66: base_result = global::Mist.Common.NetResult.NOT_FOUND_ITEM; break;
				case 67: base_result = global::Mist.Common.NetResult.NOT_SAME_ITEM; break;
				case 68: base_result = global::Mist.Common.NetResult.NOT_FOUND_PARTYFORMAT; break;
				case 69: base_result = global::Mist.Common.NetResult.INVALID_GOLD; break;
				case 70: base_result = global::Mist.Common.NetResult.ALREADY_EXIST_FRIEND; break;
				case 71: base_result = global::Mist.Common.NetResult.NOT_ENOUGH_FRIEND_SLOT; break;
				case 72: base_result = global::Mist.Common.NetResult.NOT_FOUND_ASKED_USER; break;
				case 73: base_result = global::Mist.Common.NetResult.NOT_FOUND_FRIEND; break;
				case 74: base_result = global::Mist.Common.NetResult.NOT_ENOUGH_FRIEND_ASK_SLOT; break;
				case 75: base_result = global::Mist.Common.NetResult.NOT_FOUND_FRIEND_ASK; break;
				case 76: base_result = global::Mist.Common.NetResult.ALREADY_READ_GACHA_NOTICE; break;
				case 77: base_result = global::Mist.Common.NetResult.TODAY_ALREADY_ATTENDED; break;
				case 78: base_result = global::Mist.Common.NetResult.NOT_ENOUGH_INVITE_COUNT; break;
				case 79: base_result = global::Mist.Common.NetResult.ALREADY_HAVE_INVITE_CODE; break;
				case 80: base_result = global::Mist.Common.NetResult.MISMATCH_INVITE_CODE; break;
				case 81: base_result = global::Mist.Common.NetResult.NOT_SAME_ATTRIBUTE; break;
				case 82: base_result = global::Mist.Common.NetResult.NOT_ENOUGH_ITEM_COUNT; break;
				case 83: base_result = global::Mist.Common.NetResult.ALREADY_LISTENING_QUEST; break;
				case 84: base_result = global::Mist.Common.NetResult.CANNOT_PAID_GOLD; break;
				case 85: base_result = global::Mist.Common.NetResult.NOT_FOUND_STAGE_KEY; break;
				case 86: base_result = global::Mist.Common.NetResult.NOT_ENOUGH_STAMINA; break;
				case 87: base_result = global::Mist.Common.NetResult.INVALID_LEVEL_KEY; break;
				case 88: base_result = global::Mist.Common.NetResult.ALREADY_RESERVATION; break;
				case 89: base_result = global::Mist.Common.NetResult.NOT_FOUND_TASK; break;
				case 90: base_result = global::Mist.Common.NetResult.NOT_SET_NEW_MAIN_TASK; break;
				case 91: base_result = global::Mist.Common.NetResult.ALREADY_SET_MAIN_TASK; break;
				case 92: base_result = global::Mist.Common.NetResult.ALREADY_SET_DAILY_QUEST; break;
				case 93: base_result = global::Mist.Common.NetResult.NOT_FOUND_GROUP_KEY; break;
				case 94: base_result = global::Mist.Common.NetResult.NOT_FOUND_POPUP_KEY; break;
				case 95: base_result = global::Mist.Common.NetResult.REFUSE_THE_REQUEST; break;
				case 96: base_result = global::Mist.Common.NetResult.NOT_ENOUGH_STAMINA_ITEM; break;
				case 97: base_result = global::Mist.Common.NetResult.EXIST_USER_PC; break;
				case 98: base_result = global::Mist.Common.NetResult.EXIST_USER_UUID; break;
				case 99: base_result = global::Mist.Common.NetResult.CREATE_USER_FAIL; break;
				case 100: base_result = global::Mist.Common.NetResult.NOT_EXIST_USER; break;
				case 101: base_result = global::Mist.Common.NetResult.CLOSED_SERVER; break;
				case 102: base_result = global::Mist.Common.NetResult.FULL_SERVER; break;
				case 103: base_result = global::Mist.Common.NetResult.CONNECT_AUTH_SERVER_FAIL; break;
				case 104: base_result = global::Mist.Common.NetResult.EXIST_CHARACTER_NAME; break;
				case 105: base_result = global::Mist.Common.NetResult.DELETED_CHARACTER_NAME; break;
				case 106: base_result = global::Mist.Common.NetResult.BLACKLIST_CHARACTER_NAME; break;
				case 107: base_result = global::Mist.Common.NetResult.CREATE_CHARACTER_FAIL; break;
				case 108: base_result = global::Mist.Common.NetResult.INVALID_USER_RANK; break;
				case 109: base_result = global::Mist.Common.NetResult.INVALID_STAGE_KEY; break;
				case 110: base_result = global::Mist.Common.NetResult.HAS_OPEN_RUNE_STONE; break;
				case 111: base_result = global::Mist.Common.NetResult.CANNOT_OPEN_RUNE_STONE; break;
				case 112: base_result = global::Mist.Common.NetResult.HAS_NO_PROMOTION; break;
				case 113: base_result = global::Mist.Common.NetResult.LARGER_THAN_MAX_COUNT; break;
				case 114: base_result = global::Mist.Common.NetResult.CHECK_RIDDLE; break;
				case 115: base_result = global::Mist.Common.NetResult.INVALID_RIDDLE_CHECK; break;
				case 116: base_result = global::Mist.Common.NetResult.INVALID_OPTION_GROUP_KEY; break;
				case 117: base_result = global::Mist.Common.NetResult.NOT_SAME_USER; break;
				case 118: base_result = global::Mist.Common.NetResult.NOT_FOUND_TIERUP_TABLE; break;
				case 119: base_result = global::Mist.Common.NetResult.FAIL_BENEFIT; break;
				case 120: base_result = global::Mist.Common.NetResult.LOCK_RESULT_DATA; break;
				case 121: base_result = global::Mist.Common.NetResult.ALREADY_EXIST_PRODUCT; break;
				case 122: base_result = global::Mist.Common.NetResult.ALREADY_SENT_FRIEND; break;
				case 123: base_result = global::Mist.Common.NetResult.ALREADY_ATTENDED; break;
				case 124: base_result = global::Mist.Common.NetResult.NETWORK_TIMEOUT; break;
				case 125: base_result = global::Mist.Common.NetResult.LOGIN_INVALID_PATCH_VERSION; break;
				case 126: base_result = global::Mist.Common.NetResult.LOGIN_CHECK_FAIL; break;
				case 127: base_result = global::Mist.Common.NetResult.LOGIN_NOT_FOUND_SERVER; break;
				case 128: base_result = global::Mist.Common.NetResult.LARGER_THAN_CS_BANNED; break;
				case 129: base_result = global::Mist.Common.NetResult.LOGIN_INVALID_VERSION; break;
				case 130: base_result = global::Mist.Common.NetResult.LOGIN_UPDATE_FAIL; break;
				case 131: base_result = global::Mist.Common.NetResult.JSON_PARSE_FAIL; break;
				case 132: base_result = global::Mist.Common.NetResult.NOT_ENOUGH_BENEFIT; break;
				case 133: base_result = global::Mist.Common.NetResult.INBOX_ALREADY_FULL; break;
				case 134: base_result = global::Mist.Common.NetResult.INBOX_ALREADY_RECEIVED; break;
				case 135: base_result = global::Mist.Common.NetResult.INBOX_EMPTY; break;
				case 136: base_result = global::Mist.Common.NetResult.EQUALS_ITEM_PIECE; break;
				case 137: base_result = global::Mist.Common.NetResult.CHARACTER_DATA_NOT_LOADED; break;
				case 138: base_result = global::Mist.Common.NetResult.SERVER_NOT_PREPARED; break;
				case 139: base_result = global::Mist.Common.NetResult.SERVER_BUSY; break;
				case 140: base_result = global::Mist.Common.NetResult.BACKUP_EMPTY; break;
				case 141: base_result = global::Mist.Common.NetResult.CURRENCY_IS_NOT_ENOUGH; break;
				case 142: base_result = global::Mist.Common.NetResult.COUNT_NOT_ENOUGH; break;
				case 143: base_result = global::Mist.Common.NetResult.NOT_OPEN_HERO; break;
				case 144: base_result = global::Mist.Common.NetResult.NOT_FOUND_CHANNEL; break;
				case 145: base_result = global::Mist.Common.NetResult.ALREADY_FOUND_CHANNEL; break;
				case 146: base_result = global::Mist.Common.NetResult.ALREADY_EXECUTE_EVENT; break;
				case 147: base_result = global::Mist.Common.NetResult.ALREADY_HAVE_CANDY; break;
				case 148: base_result = global::Mist.Common.NetResult.REWARD_ALREADY_RECEIVED; break;
				case 149: base_result = global::Mist.Common.NetResult.CANT_REWARD; break;
				case 150: base_result = global::Mist.Common.NetResult.NOT_FOUND_EVENT_KEY; break;
				case 151: base_result = global::Mist.Common.NetResult.CANT_PROGRESS_EVENT; break;
				case 152: base_result = global::Mist.Common.NetResult.FULL_INBOX; break;
				case 153: base_result = global::Mist.Common.NetResult.PINGPONG_FAIL; break;
				case 154: base_result = global::Mist.Common.NetResult.SELECT_CONTRACT_HERO; break;
				case 155: base_result = global::Mist.Common.NetResult.CANT_RELEASE_CONTRACT_HERO; break;
				case 156: base_result = global::Mist.Common.NetResult.ALREADY_RELEASED_HERO; break;
				case 157: base_result = global::Mist.Common.NetResult.ALREADY_CONTRACT_HERO; break;
				case 158: base_result = global::Mist.Common.NetResult.RELEASED_HERO; break;
				case 159: base_result = global::Mist.Common.NetResult.USE_LIMITED_HERO; break;
				case 160: base_result = global::Mist.Common.NetResult.NOT_ENOUGH_JUICE; break;
				case 161: base_result = global::Mist.Common.NetResult.NOT_FND_STAGE; break;
				case 162: base_result = global::Mist.Common.NetResult.CANT_ENOUGH_SHOP_POPULARITY; break;
				case 163: base_result = global::Mist.Common.NetResult.CANT_RECEIVED_SHOP_POPULARITY; break;
				case 164: base_result = global::Mist.Common.NetResult.COMPLETED_CONDITION; break;
				case 165: base_result = global::Mist.Common.NetResult.NOT_REACH_GROUP_LEVEL; break;
				case 166: base_result = global::Mist.Common.NetResult.NOT_SCHEDULED_TIME; break;
				case 167: base_result = global::Mist.Common.NetResult.CANNOT_FIND_GUILD; break;
				case 168: base_result = global::Mist.Common.NetResult.ALREADY_JOINED_GUILD; break;
				case 169: base_result = global::Mist.Common.NetResult.INVALID_GUILD_NOTICE; break;
				case 170: base_result = global::Mist.Common.NetResult.NOT_FOUND_GUILD_MEMBER; break;
				case 171: base_result = global::Mist.Common.NetResult.TARGET_HAS_GUILD; break;
				case 172: base_result = global::Mist.Common.NetResult.CAN_NOT_DO_GUILD_ACTION; break;
				case 173: base_result = global::Mist.Common.NetResult.ALREADY_REQUESTED_TO_GUILD; break;
				case 174: base_result = global::Mist.Common.NetResult.CANT_GUILD_GRADE_UP; break;
				case 175: base_result = global::Mist.Common.NetResult.CANT_GUILD_CONTRIBUTION; break;
				case 176: base_result = global::Mist.Common.NetResult.CANNOT_GUILD_JOIN_DUE_TO_LIMIT_TIME; break;
				case 177: base_result = global::Mist.Common.NetResult.MEMBER_SERVER_NO_RESPONSE; break;
				case 178: base_result = global::Mist.Common.NetResult.GUILD_NAME_ALREADY_EXIST; break;
				case 179: base_result = global::Mist.Common.NetResult.DONT_HAVE_ENOUGH_GUILD_POINT; break;
				case 180: base_result = global::Mist.Common.NetResult.GUILD_ALREADY_MAX_LEVEL; break;
				case 181: base_result = global::Mist.Common.NetResult.GUILD_EXPIRED_UPGRADE; break;
				case 182: base_result = global::Mist.Common.NetResult.ALREADY_RECEIVED_CHANNELCHAT_REWARD; break;
				case 183: base_result = global::Mist.Common.NetResult.NOT_CREATED_GUILD; break;
				case 184: base_result = global::Mist.Common.NetResult.UNKNOWN_SERVER_ERROR; break;
				// Any unmapped number fails the whole read here instead of leaving a default
				// result.
				default: reader.ThrowEnumException(typeof(global::Mist.Common.NetResult), key); break;
				}
				// Reached only after a mapped case, since ThrowEnumException does not return.
				obj.res = base_result;
				continue;
			case 2:
				if (obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Start_Stage(); ProtoReader.NoteObject(obj, reader); }
				
				// The certificate key is a string in this message. The end-stage message below
				// carries cert_key as an Int32.
				var str = reader.ReadString();
				// A null read leaves any cert_key already on a merged instance unchanged.
				if(str != null) obj.cert_key = str;
				continue;
			case 3:
				if (obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Start_Stage(); ProtoReader.NoteObject(obj, reader); }
				
				// Plain Int32 varint. A repeated field 3 overwrites the earlier value.
				obj.curr_value = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Start_Stage(); ProtoReader.NoteObject(obj, reader); }
				
				// Also a plain Int32 varint. Its meaning is left to the caller.
				obj.start_buff_type = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Start_Stage(); ProtoReader.NoteObject(obj, reader); }
				// Unknown field numbers are kept as extension data instead of being dropped. They
				// can then be written back by a serializer that appends extension data. break only
				// leaves the switch, so reading continues with the next field.
				reader.AppendExtensionData(obj); break;
			}
		}
		// An empty message still yields a fresh instance, so this method never returns null.
		if (obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Start_Stage(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}

	/// <summary>
	/// Writes the end-of-stage report. Both fields are always written, even when zero, so a reader
	/// always sees fields 1 and 2.
	/// </summary>
	private static void Write(global::Mist.Common.C2S_Challenge_SoloRaid_End_Stage obj, ProtoWriter writer) {
		// Only the exact type is accepted. A derived type throws, since this writer knows only
		// these two fields and would silently lose the rest.
		if (obj.GetType() != typeof(global::Mist.Common.C2S_Challenge_SoloRaid_End_Stage)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_Challenge_SoloRaid_End_Stage), obj.GetType());
		}
		
			var value_cert_key = obj.cert_key;
			// Field 1 as a varint has header byte (1 << 3) | 0 = 0x08.
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			// Int32 varint encoding. A negative cert_key takes 10 bytes on the wire, as in
			// standard protobuf int32.
			ProtoWriter.WriteInt32(value_cert_key, writer);
			var value_score = obj.score;
			// Field 2 header byte is (2 << 3) | 0 = 0x10. A score of 300 is encoded as 0x10 0xAC
			// 0x02.
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteInt32(value_score, writer);
		// Extension data captured during an earlier Read goes after the known fields. This keeps
		// unknown fields round-tripping.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Mirror of the Write above: field 1 is cert_key and field 2 is score, both Int32 varints.
	/// Merges into obj when one is passed in.
	/// </summary>
	private static global::Mist.Common.C2S_Challenge_SoloRaid_End_Stage Read(global::Mist.Common.C2S_Challenge_SoloRaid_End_Stage obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				// Created lazily for the same reason as in the reader above, so a caller-supplied
				// instance is updated in place.
				if (obj == null) { obj = new global::Mist.Common.C2S_Challenge_SoloRaid_End_Stage(); ProtoReader.NoteObject(obj, reader); }
				
				// A repeated field keeps the last value read.
				obj.cert_key = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { obj = new global::Mist.Common.C2S_Challenge_SoloRaid_End_Stage(); ProtoReader.NoteObject(obj, reader); }
				
				obj.score = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { obj = new global::Mist.Common.C2S_Challenge_SoloRaid_End_Stage(); ProtoReader.NoteObject(obj, reader); }
				// Unknown fields are preserved so the Write above can append them again.
				reader.AppendExtensionData(obj); break;
			}
		}
		// An empty payload produces an instance with cert_key and score left at their initial
		// values, never null.
		if (obj == null) { obj = new global::Mist.Common.C2S_Challenge_SoloRaid_End_Stage(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
}
