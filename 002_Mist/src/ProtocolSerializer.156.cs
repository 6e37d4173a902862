using System;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer: TypeModel {
	/// <summary>
	/// Decodes the server's reply to starting a platform quest. Field 1 is the result code; every
	/// other field number is kept as extension data. An empty message still yields a new, non-null
	/// object.
	/// </summary>
	private static Mist.Common.S2C_BeginPlatformQuest Read(Mist.Common.S2C_BeginPlatformQuest value, global::ProtoBuf.ProtoReader source) {
		int num;
		// Declared outside the loop and assigned only once a code is matched. If field 1 occurs
		// twice, the second occurrence overwrites res, so the last value wins.
		Mist.Common.NetResult netResult = default;
		// Same loop shape as the request reader: field numbers are dispatched in arrival order
		// until the header reads 0.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					int num2;
					if (value == null) {
						// The target is created lazily, on the first field actually seen.
						// NoteObject registers it with the reader before any field is set, so
						// reference tracking in protobuf-net sees the same instance that is
						// returned.
						global::Mist.Common.S2C_BeginPlatformQuest loc = new global::Mist.Common.S2C_BeginPlatformQuest();
						global::ProtoBuf.ProtoReader.NoteObject(loc, source);
						value = loc;
					}
					// Wire numbers are turned into NetResult through this explicit table, not by
					// casting the integer. Adding a result code to the enum therefore also needs a
					// case here, or replies that carry it will fail to decode. There is no case
					// for 8, so a wire value of 8 goes to the default branch like any unlisted
					// number.
					switch (num2 = source.ReadInt32()) {
						case 1:
							netResult = Mist.Common.NetResult.RET_SUCCESS;
							break;
						case 2:
							netResult = Mist.Common.NetResult.RET_ERROR_NO_USER;
							break;
						case 3:
							netResult = Mist.Common.NetResult.RET_ERROR_NO_MASTER;
							break;
						case 4:
							netResult = Mist.Common.NetResult.RET_ERROR_WRONG_PASSWORD;
							break;
						case 5:
							netResult = Mist.Common.NetResult.RET_ERROR_NICKNAME_EXISTED;
							break;
						case 6:
							netResult = Mist.Common.NetResult.RET_ERROR_ALREADY_LOGIN;
							break;
						case 7:
							netResult = Mist.Common.NetResult.RET_ERROR_ALREADY_LOGOUT;
							break;
						case 9:
							netResult = Mist.Common.NetResult.RET_ERROR_EXIST_USERID;
							break;
						case 10:
							netResult = Mist.Common.NetResult.RET_ERROR_EXIST_NICKNAME;
							break;
						case 11:
							netResult = Mist.Common.NetResult.RET_ERROR_EXIST_REGION;
							break;
						case 12:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_MATCH_REGION;
							break;
						case 13:
							netResult = Mist.Common.NetResult.RET_ERROR_ALREADY_PLAYING;
							break;
						case 14:
							netResult = Mist.Common.NetResult.RET_ERROR_ALREADY_READY;
							break;
						case 15:
							netResult = Mist.Common.NetResult.RET_ERROR_NEED_ENOUGH_RESOURCE;
							break;
						case 16:
							netResult = Mist.Common.NetResult.RET_ERROR_WRONG_ENEMY_COLOR;
							break;
						case 17:
							netResult = Mist.Common.NetResult.RET_ERROR_WRONG_SRC_COO;
							break;
						case 18:
							netResult = Mist.Common.NetResult.RET_ERROR_WRONG_DST_COO;
							break;
						case 19:
							netResult = Mist.Common.NetResult.RET_ERROR_CANNOT_DESTROY;
							break;
						case 20:
							netResult = Mist.Common.NetResult.RET_ERROR_FAILURE;
							break;
						case 21:
							netResult = Mist.Common.NetResult.RET_ERROR_WRONG_ATTACK_INFO;
							break;
						case 22:
							netResult = Mist.Common.NetResult.RET_ERROR_UNAVAILABLE_GATHER;
							break;
						case 23:
							netResult = Mist.Common.NetResult.RET_ERROR_NONE_GATHERED;
							break;
						case 24:
							netResult = Mist.Common.NetResult.RET_ERROR_NO_PRIVILEGE;
							break;
						case 25:
							netResult = Mist.Common.NetResult.RET_ERROR_WRONG_INFO;
							break;
						case 26:
							netResult = Mist.Common.NetResult.RET_ERROR_NO_RESOURCE;
							break;
						case 27:
							netResult = Mist.Common.NetResult.RET_ERROR_OVER_UNITCOUNT;
							break;
						case 28:
							netResult = Mist.Common.NetResult.RET_ERROR_NO_UNIT;
							break;
						case 29:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_MOVEZEON;
							break;
						case 30:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_ENOUGH_MONEY;
							break;
						case 31:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_ENOUGH_BADDY;
							break;
						case 32:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_ENOUGH_INVENITEM_COUNT;
							break;
						case 33:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_IN_COLOSSEUM;
							break;
						case 34:
							netResult = Mist.Common.NetResult.RET_ERROR_ALREADY_IN_ROOM;
							break;
						case 35:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_EXIST_ROOM;
							break;
						case 36:
							netResult = Mist.Common.NetResult.RET_ERROR_FULL_ROOM;
							break;
						case 37:
							netResult = Mist.Common.NetResult.RET_ERROR_DUPLICATED_TITLE;
							break;
						case 38:
							netResult = Mist.Common.NetResult.RET_ERROR_WRONG_ROOM_PASSWORD;
							break;
						case 39:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_IN_BATTLE;
							break;
						case 40:
							netResult = Mist.Common.NetResult.RET_ERROR_ALREADY_IN_BATTLE;
							break;
						case 41:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_AVAILABLE_ACTION;
							break;
						case 42:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_FOUND_COLOSSEUM_SORTIE_INFO;
							break;
						case 43:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_FOUND_COLOSSEUM_INFO;
							break;
						case 44:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_FOUND_EQUIPED_UNIT;
							break;
						case 45:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_FOUND_CURRENT_STAGE_INFO;
							break;
						case 46:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_ENOUGH_COST;
							break;
						case 47:
							netResult = Mist.Common.NetResult.RET_ERROR_DUPLICATED_ARMY_SLOT;
							break;
						case 48:
							netResult = Mist.Common.NetResult.RET_ERROR_CLIENT_VERSION;
							break;
						case 49:
							netResult = Mist.Common.NetResult.RET_ERROR_DB;
							break;
						case 50:
							netResult = Mist.Common.NetResult.RET_ERROR_DB_TIMEOUT;
							break;
						case 51:
							netResult = Mist.Common.NetResult.RET_ERROR_DB_UPDATE_FAIL;
							break;
						case 52:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_ENOUGH_TP;
							break;
						case 53:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_ENOUGH_BATTLE_POINT;
							break;
						case 54:
							netResult = Mist.Common.NetResult.RET_ERROR_EMPTY_PARTY;
							break;
						case 55:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_ENOUGH_EQUIP_INVENITEM_COUNT;
							break;
						case 56:
							netResult = Mist.Common.NetResult.RET_ERROR_INVALID_UNIT_COUNT;
							break;
						case 57:
							netResult = Mist.Common.NetResult.RET_ERROR_QUEST_AREADY_CLEARED;
							break;
						case 58:
							netResult = Mist.Common.NetResult.RET_ERROR_QUEST_CONTINUING;
							break;
						case 59:
							netResult = Mist.Common.NetResult.RET_ERROR_QUEST_NOT;
							break;
						case 60:
							netResult = Mist.Common.NetResult.RET_ERROR_QUEST_NOT_ENOUGH_ENERGY;
							break;
						case 61:
							netResult = Mist.Common.NetResult.RET_ERROR_ALREADY_SESSION_USED;
							break;
						case 62:
							netResult = Mist.Common.NetResult.RET_ERROR_ALREADY_EXPIRED;
							break;
						case 63:
							netResult = Mist.Common.NetResult.RET_VERSION_CHANGED;
							break;
						case 64:
							netResult = Mist.Common.NetResult.RET_ERROR_USER_COUNT_FULL;
							break;
						case 65:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_ENOUGH_QMSPOINT;
							break;
						case 66:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_QMS_ENABLED;
							break;
						case 67:
							netResult = Mist.Common.NetResult.RET_ERROR_ALREADY_PRESETNUMBER;
							break;
						case 68:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_ENOUGH_QUEST_CONTINUE_COST;
							break;
						case 69:
							netResult = Mist.Common.NetResult.RET_ERROR_NOY_DAILY_QUEST_INFO;
							break;
						case 70:
							netResult = Mist.Common.NetResult.RET_ERROR_ALREADY_DAILY_QUEST_COMPLETE;
							break;
						case 71:
							netResult = Mist.Common.NetResult.RET_ERROR_OVER_MAX_PRESET_COUNT;
							break;
						case 72:
							netResult = Mist.Common.NetResult.RET_ERROR_REWARD_ALREADY;
							break;
						case 73:
							netResult = Mist.Common.NetResult.RET_ERROR_EXIST_RESERVED_NICKNAME;
							break;
						case 74:
							netResult = Mist.Common.NetResult.RET_ERROR_EXIST_RESERVED_USERID;
							break;
						case 75:
							netResult = Mist.Common.NetResult.RET_ERROR_FULL_CHARACTERSLOT;
							break;
						case 76:
							netResult = Mist.Common.NetResult.RET_ERROR_ALREADY_COMPLETED;
							break;
						case 77:
							netResult = Mist.Common.NetResult.RET_ERROR_CAN_NOT_REPEAT;
							break;
						case 78:
							netResult = Mist.Common.NetResult.RET_ERROR_ALREADY_EQUIPED;
							break;
						case 79:
							netResult = Mist.Common.NetResult.RET_ERROR_USER_COLOR_NOT_EQUALS;
							break;
						case 80:
							netResult = Mist.Common.NetResult.RET_ERROR_OUT_OF_RANGE_PROGRESS;
							break;
						case 81:
							netResult = Mist.Common.NetResult.RET_ERROR_INVALID_PACKAGE_VERSION;
							break;
						case 82:
							netResult = Mist.Common.NetResult.RET_ERROR_INVALID_PLAYER_ID;
							break;
						case 83:
							netResult = Mist.Common.NetResult.RET_ERROR_FIRST_COLOSSEUM_HARD;
							break;
						case 84:
							netResult = Mist.Common.NetResult.RET_ERROR_NO_EXIST_QUEST;
							break;
						case 85:
							netResult = Mist.Common.NetResult.RET_ERROR_NO_CONTINUABLE_COLOSSEUM;
							break;
						case 86:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_BEGIN_NPCRUN;
							break;
						case 87:
							netResult = Mist.Common.NetResult.RET_ERROR_NEPPLANET_EMPTY;
							break;
						case 88:
							netResult = Mist.Common.NetResult.RET_ERROR_MALFORMEDINPUT_ID;
							break;
						case 89:
							netResult = Mist.Common.NetResult.RET_ERROR_MALFORMEDINPUT_PASSWORD;
							break;
						case 90:
							netResult = Mist.Common.NetResult.RET_ERROR_MALFORMEDINPUT_NICKNAME;
							break;
						case 91:
							netResult = Mist.Common.NetResult.RET_ERROR_NEED_APP_PRODUCTID;
							break;
						case 92:
							netResult = Mist.Common.NetResult.RET_ERROR_WRONG_APP_PRODUCTID;
							break;
						case 93:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_FOUND_SHOP_PRODUCT;
							break;
						case 94:
							netResult = Mist.Common.NetResult.RET_ERROR_CANNOT_OPEN;
							break;
						case 95:
							netResult = Mist.Common.NetResult.RET_VERSION_MATCH;
							break;
						case 96:
							netResult = Mist.Common.NetResult.RET_ERROR_DELETE_SQUARE;
							break;
						case 97:
							netResult = Mist.Common.NetResult.RET_ERROR_ALREADY_INSQUARE;
							break;
						case 98:
							netResult = Mist.Common.NetResult.RET_ERROR_LIMITED_ENERGY_NOTHING;
							break;
						case 99:
							netResult = Mist.Common.NetResult.RET_ERROR_LIMITED_DISABLED_QUEST;
							break;
						case 100:
							netResult = Mist.Common.NetResult.RET_ERROR_UPGRADE_POSSIBLE_NOT_EQUIP;
							break;
						case 101:
							netResult = Mist.Common.NetResult.RET_ERROR_MAX_UPGRADE_UNIT;
							break;
						case 102:
							netResult = Mist.Common.NetResult.RET_ERROR_LIMITED_REWARD_ALREADY;
							break;
						case 103:
							netResult = Mist.Common.NetResult.RET_ERROR_DEFAULT_PACKAGE_INFO;
							break;
						case 104:
							netResult = Mist.Common.NetResult.RET_ERROR_OUT_OF_RANGE_LEVEL;
							break;
						case 105:
							netResult = Mist.Common.NetResult.RET_ERROR_MALFORMEDINPUT_CONTENTS;
							break;
						case 106:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_TUTORIAL;
							break;
						case 107:
							netResult = Mist.Common.NetResult.RET_ERROR_CHANGE_PW;
							break;
						case 108:
							netResult = Mist.Common.NetResult.RET_ERROR_BALANCE;
							break;
						case 109:
							netResult = Mist.Common.NetResult.RET_ERROR_CONNECT;
							break;
						case 110:
							netResult = Mist.Common.NetResult.RET_ERROR_SHOW_MINUTE;
							break;
						case 111:
							netResult = Mist.Common.NetResult.RET_ERROR_SHOW_HOUR;
							break;
						case 112:
							netResult = Mist.Common.NetResult.RET_ERROR_SHOW_DAY;
							break;
						case 113:
							netResult = Mist.Common.NetResult.RET_NICKNAME_DUPLICATED;
							break;
						case 114:
							netResult = Mist.Common.NetResult.RET_NICKNAME_WRONG;
							break;
						case 115:
							netResult = Mist.Common.NetResult.RET_WRONG_BIRTH;
							break;
						case 116:
							netResult = Mist.Common.NetResult.RET_CLIENT_VERSION_WRONG;
							break;
						case 117:
							netResult = Mist.Common.NetResult.RET_SAME_LOCAL_VERSION;
							break;
						case 118:
							netResult = Mist.Common.NetResult.RET_DIFF_LOCAL_VERSION;
							break;
						case 119:
							netResult = Mist.Common.NetResult.RET_DIFF_SERVER_VERSION;
							break;
						case 120:
							netResult = Mist.Common.NetResult.RET_DIFF_CLIENT_VERSION;
							break;
						case 121:
							netResult = Mist.Common.NetResult.RET_SAME_CLIENT_VERSION;
							break;
						case 122:
							netResult = Mist.Common.NetResult.RET_SAME_SERVER_VERSION;
							break;
						case 123:
							netResult = Mist.Common.NetResult.RET_FACEBOOK_EMAIL_NOTFOUND;
							break;
						case 124:
							netResult = Mist.Common.NetResult.RET_FACEBOOK_EMAIL_WRONG;
							break;
						case 125:
							netResult = Mist.Common.NetResult.RET_EXIST_EMAIL;
							break;
						case 126:
							netResult = Mist.Common.NetResult.RET_SUCCESS_MAIL_SEND;
							break;
						case 127:
							netResult = Mist.Common.NetResult.RET_EXIST_FACEBOOK_ID;
							break;
						case 128:
							netResult = Mist.Common.NetResult.RET_ERROR_REMAIN_TUTORIAL;
							break;
						case 129:
							netResult = Mist.Common.NetResult.RET_ERROR_DESERIALIZE;
							break;
						case 130:
							netResult = Mist.Common.NetResult.RET_ERROR_ALREADY_COMPLETE;
							break;
						case 131:
							netResult = Mist.Common.NetResult.RET_ERROR_AUTH_AKAMAI;
							break;
						case 132:
							netResult = Mist.Common.NetResult.RET_ERROR_CHOICE_CABINET;
							break;
						case 133:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_FOUND_MARKET_ITEM;
							break;
						case 134:
							netResult = Mist.Common.NetResult.RET_ERROR_ALREADY_BUT_MARKETITEM;
							break;
						case 135:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_ENOUGH_GPPOINT;
							break;
						case 136:
							netResult = Mist.Common.NetResult.RET_ERROR_MAX_CANDY;
							break;
						case 137:
							netResult = Mist.Common.NetResult.RET_ERROR_MAX_GP;
							break;
						case 138:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_AVAILABLE_LOCALTIME;
							break;
						case 139:
							netResult = Mist.Common.NetResult.RET_ERROR_ALREADY_PLAYING_USER;
							break;
						case 140:
							netResult = Mist.Common.NetResult.RET_ERROR_REQUEST_AGAIN;
							break;
						case 141:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_ENOUGH_GUMMYCUBE;
							break;
						case 142:
							netResult = Mist.Common.NetResult.RET_ERROR_MAX_PANDORA_UNIT;
							break;
						case 143:
							netResult = Mist.Common.NetResult.RET_ERROR_SILVERCHEST_OPENED_TODAY;
							break;
						case 144:
							netResult = Mist.Common.NetResult.RET_ERROR_TIMEATTACK_ALREADY_CLEARED;
							break;
						case 145:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_ENOUGH_CONTINUE_COST;
							break;
						case 146:
							netResult = Mist.Common.NetResult.RET_ERROR_ALREADY_TRIAL_EVENT;
							break;
						case 147:
							netResult = Mist.Common.NetResult.RET_ERROR_TIMEATTACK_CONTINUING;
							break;
						case 148:
							netResult = Mist.Common.NetResult.RET_ERROR_INVALID_TIMEATTACK_QUEST;
							break;
						case 149:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_RESTAMINA_TIME;
							break;
						case 150:
							netResult = Mist.Common.NetResult.RET_ERROR_BATTLE_PASS_BUY_ALREADY;
							break;
						case 151:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_BATTLE_PASS;
							break;
						case 152:
							netResult = Mist.Common.NetResult.RET_ERROR_PLATFORM;
							break;
						case 153:
							netResult = Mist.Common.NetResult.RET_ERROR_PLATFORM_NOAUTH;
							break;
						case 154:
							netResult = Mist.Common.NetResult.RET_ERROR_ACHIEVE_VALUE;
							break;
						case 155:
							netResult = Mist.Common.NetResult.RET_ERROR_STAMINA_IS_NOT_SHARABLE;
							break;
						case 156:
							netResult = Mist.Common.NetResult.RET_ERROR_INVALID_STRING;
							break;
						case 157:
							netResult = Mist.Common.NetResult.RET_FA_SUCCESS_BLOCK;
							break;
						case 158:
							netResult = Mist.Common.NetResult.RET_ERROR_MALFORMEDINPUT_BIO;
							break;
						case 159:
							netResult = Mist.Common.NetResult.RET_ERROR_FAIL_TO_SAVE_STAMINA;
							break;
						case 160:
							netResult = Mist.Common.NetResult.RET_ERROR_LOT_EVENT_ALREADY_JOIN;
							break;
						case 161:
							netResult = Mist.Common.NetResult.RET_ERROR_LOT_EVENT_ALREADY_SELECT;
							break;
						case 162:
							netResult = Mist.Common.NetResult.RET_ERROR_REWARD_NOT_EXIST;
							break;
						case 163:
							netResult = Mist.Common.NetResult.RET_ERROR_REWARD_FILE_WRONGE;
							break;
						case 164:
							netResult = Mist.Common.NetResult.RET_ERROR_LOT_EVENT_DUPLICATED_TODAY;
							break;
						case 165:
							netResult = Mist.Common.NetResult.RET_ERROR_LOT_EVENT_ALREADY_EXIST_ALLEVENT;
							break;
						case 166:
							netResult = Mist.Common.NetResult.RET_ERROR_AUTH;
							break;
						case 167:
							netResult = Mist.Common.NetResult.RET_ERROR_ATTENDANCE_NOT_TODAY;
							break;
						case 168:
							netResult = Mist.Common.NetResult.RET_ERROR_ATTENDANCE_SET;
							break;
						case 169:
							netResult = Mist.Common.NetResult.RET_ERROR_DUPLICATED_ATTENDANCE_MAKE;
							break;
						case 170:
							netResult = Mist.Common.NetResult.RET_ERROR_ALREADY_RESTAMINAED_FOREVENT;
							break;
						case 171:
							netResult = Mist.Common.NetResult.RET_ERROR_COLOSSEUM_NOT_OPEN_EVENT;
							break;
						case 172:
							netResult = Mist.Common.NetResult.RET_ERROR_ALREADY_EVENT_OPEN_TODAY;
							break;
						case 173:
							netResult = Mist.Common.NetResult.RET_ERROR_LEAVE_COMMUNITY;
							break;
						case 174:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_INPLATFORMQUEST;
							break;
						case 175:
							netResult = Mist.Common.NetResult.RET_ERROR_INVALID_PARAM;
							break;
						case 176:
							netResult = Mist.Common.NetResult.RET_ERROR_INVALID_TIME;
							break;
						case 177:
							netResult = Mist.Common.NetResult.RET_ERROR_PATH_NOT_EXIST;
							break;
						case 178:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_ENOUGH_EFFORTPOINT;
							break;
						case 179:
							netResult = Mist.Common.NetResult.RET_ERROR_NOT_USE_GUMMYCUBE;
							break;
						case 180:
							netResult = Mist.Common.NetResult.RET_ERROR_MAX_WISH_GUMMICUBE;
							break;
						case 181:
							netResult = Mist.Common.NetResult.RET_ERROR_MAX_WISH_FRIEND;
							break;
						case 182:
							netResult = Mist.Common.NetResult.RET_RESNAME_NOTFOUND;
							break;
						case 183:
							netResult = Mist.Common.NetResult.RET_SUCCESS_EVENTMODE;
							break;
						case 184:
							netResult = Mist.Common.NetResult.RET_FAIL_EVENTMODE;
							break;
						default:
							// Any wire number not listed above, including 0 and negatives, is
							// reported as an invalid NetResult through the reader. No partial
							// value is assigned for it.
							source.ThrowEnumException(typeof(global::Mist.Common.NetResult), num2);
							break;
					}
					// Assigned after the lookup so res only ever receives a mapped member.
					value.res = netResult;
					break;
				}
				default: {
					if (value == null) {
						global::Mist.Common.S2C_BeginPlatformQuest loc = new global::Mist.Common.S2C_BeginPlatformQuest();
						global::ProtoBuf.ProtoReader.NoteObject(loc, source);
						value = loc;
					}
					// Unknown fields are stored on the object instead of being skipped. Writing
					// the object again can then carry them through unchanged.
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		// Covers a message with no fields at all, for example zero bytes on the wire. The caller
		// always gets an instance back, never null.
		if (value == null) {
			global::Mist.Common.S2C_BeginPlatformQuest created = new global::Mist.Common.S2C_BeginPlatformQuest();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			value = created;
		}
		return value;
	}
	/// <summary>
	/// Encodes the client's request to end a platform quest. Field 1 is quest_id, written as a
	/// length-delimited string; field 2 is reward, written as a varint.
	/// </summary>
	private static void Write(Mist.Common.C2S_EndPlatformQuest value, global::ProtoBuf.ProtoWriter dest) {
		// Only the exact type is accepted. A subclass would carry members this method does not
		// know how to write, so it is rejected before anything reaches dest.
		if (value.GetType() != typeof(global::Mist.Common.C2S_EndPlatformQuest)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_EndPlatformQuest), value.GetType());
		}
		string val = value.quest_id;
		// A null quest_id writes nothing for field 1, and the reader then leaves quest_id
		// untouched. An empty string is still written, as a field with length zero.
		if (val != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(val, dest);
		}
		// Reward is written unconditionally, including 0, so field 2 is always present on the
		// wire. A value like 7 costs two bytes, header plus varint. A negative reward is
		// sign-extended as protobuf int32 and takes ten bytes of payload.
		int val2 = value.reward;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
		// Extension data collected when this object was read goes after the known fields. Fields
		// the client does not model are then sent back rather than dropped.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Decodes the end-quest request, mirroring the Write above. The same rules apply: lazy
	/// creation with NoteObject, unknown fields kept, and an empty message giving a fresh object.
	/// </summary>
	private static global::Mist.Common.C2S_EndPlatformQuest Read(Mist.Common.C2S_EndPlatformQuest value, global::ProtoBuf.ProtoReader source) {
		int num;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop. Every field is
		// handled in the order it arrives, so the fields need no fixed order on the wire.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					if (value == null) {
						global::Mist.Common.C2S_EndPlatformQuest loc = new global::Mist.Common.C2S_EndPlatformQuest();
						global::ProtoBuf.ProtoReader.NoteObject(loc, source);
						value = loc;
					}
					string text = source.ReadString();
					// A null from ReadString leaves any earlier quest_id in place instead of
					// clearing it. A repeated field 1 overwrites, so the last string wins.
					if (text != null) {
						value.quest_id = text;
					}
					break;
				}
				case 2: {
					if (value == null) {
						global::Mist.Common.C2S_EndPlatformQuest loc = new global::Mist.Common.C2S_EndPlatformQuest();
						global::ProtoBuf.ProtoReader.NoteObject(loc, source);
						value = loc;
					}
					// Read as a signed 32-bit varint, the counterpart of WriteInt32 in Write. If
					// field 2 is absent, reward keeps whatever the constructor or a supplied
					// instance held.
					value.reward = source.ReadInt32();
					break;
				}
				default: {
					if (value == null) {
						global::Mist.Common.C2S_EndPlatformQuest loc = new global::Mist.Common.C2S_EndPlatformQuest();
						global::ProtoBuf.ProtoReader.NoteObject(loc, source);
						value = loc;
					}
					// As in the reply reader, an unrecognised field number is stored as extension
					// data so it survives a later Write.
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		// Reached when the stream held no fields. It ensures callers never receive null.
		if (value == null) {
			global::Mist.Common.C2S_EndPlatformQuest created = new global::Mist.Common.C2S_EndPlatformQuest();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			value = created;
		}
		return value;
	}
}
