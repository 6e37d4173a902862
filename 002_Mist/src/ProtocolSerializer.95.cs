using Mist.Common;

public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Reads an S2C_Challenge_Load_Target_Info from the stream, merging into value when one is
	/// passed in. A new instance is created only when value is null, and the method never returns
	/// null, even for an empty message.
	/// </summary>
	private static Mist.Common.S2C_Challenge_Load_Target_Info Read(Mist.Common.S2C_Challenge_Load_Target_Info value, global::ProtoBuf.ProtoReader source)
	{
		// These locals keep the enum's default until a matching field arrives. Fields that never
		// appear leave the matching property of value untouched.
		Mist.Common.NetResult result = default(Mist.Common.NetResult);
		Mist.Common.EnumTargetInfoContentsType contents_type = default(Mist.Common.EnumTargetInfoContentsType);
		int field;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				{
					if (value == null)
					{
						value = new Mist.Common.S2C_Challenge_Load_Target_Info();
						// Registers the new instance with the reader's reference tracking right
						// after creation, before any field is read into it. Nested or repeated
						// references can then resolve to this same object.
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					int resultValue = source.ReadInt32();
					// Each wire number is mapped to a NetResult member by name rather than cast,
					// so the members' own underlying values are not relied on. Adding a member to
					// NetResult needs a new case here, or its wire number will throw.
					switch (resultValue)
					{
					case 1:
						result = Mist.Common.NetResult.PROTOCOL_VERSION_MISS_MATCH;
						break;
					case 2:
						result = Mist.Common.NetResult.RESOURCE_VERSION_MISS_MATCH;
						break;
					case 3:
						result = Mist.Common.NetResult.UNKNOWN_ERROR;
						break;
					case 4:
						result = Mist.Common.NetResult.WRONG_AUTH_KEY;
						break;
					case 5:
						result = Mist.Common.NetResult.WRONG_CERT_KEY;
						break;
					case 6:
						result = Mist.Common.NetResult.INVALID_NAME_LENGTH;
						break;
					case 7:
						result = Mist.Common.NetResult.INVAILD_NAME_CHAR;
						break;
					case 9:
						result = Mist.Common.NetResult.NAME_IS_ALREADY_USING;
						break;
					case 10:
						result = Mist.Common.NetResult.IS_NOT_ENOUGH_WINGS;
						break;
					case 11:
						result = Mist.Common.NetResult.IS_NOT_ENOUGH_MAX_UNIT_COUNT;
						break;
					case 12:
						result = Mist.Common.NetResult.MONTHLY_CARD_NOT_EXIST_ANYMORE;
						break;
					case 13:
						result = Mist.Common.NetResult.QUEST_WAS_NOT_COMPLETED;
						break;
					case 14:
						result = Mist.Common.NetResult.QUEST_REWARD_WAS_ALREADY_TAKEN;
						break;
					case 15:
						result = Mist.Common.NetResult.TUTORIAL_WAS_NOT_COMPLETED;
						break;
					case 16:
						result = Mist.Common.NetResult.STORY_WAS_NOT_COMPLETED_YET;
						break;
					case 17:
						result = Mist.Common.NetResult.STORY_AUTO_MODE_IS_RESTRICTED;
						break;
					case 18:
						result = Mist.Common.NetResult.SUCCESS;
						break;
					case 19:
						result = Mist.Common.NetResult.FAIL;
						break;
					case 20:
						result = Mist.Common.NetResult.CONNECT_ERROR;
						break;
					case 21:
						result = Mist.Common.NetResult.INVALID_PARAM;
						break;
					case 22:
						result = Mist.Common.NetResult.INVALID_MESSAGE_ID;
						break;
					case 23:
						result = Mist.Common.NetResult.UNEXPECTED_ERROR;
						break;
					case 24:
						result = Mist.Common.NetResult.INVALID_PROTO_MESSAGE;
						break;
					case 25:
						result = Mist.Common.NetResult.NEED_TO_CREATE_CHARACTER;
						break;
					case 26:
						result = Mist.Common.NetResult.DUPLICATED_USER_ID;
						break;
					case 27:
						result = Mist.Common.NetResult.NO_SUCH_USER;
						break;
					case 28:
						result = Mist.Common.NetResult.INVALID_AUTH_KEY;
						break;
					case 29:
						result = Mist.Common.NetResult.INVALID_LOGIN_TOKEN;
						break;
					case 30:
						result = Mist.Common.NetResult.INVALID_FRIEND_CODE;
						break;
					case 31:
						result = Mist.Common.NetResult.NO_SUCH_USER_NAME;
						break;
					case 32:
						result = Mist.Common.NetResult.ALREADY_FRIEND;
						break;
					case 33:
						result = Mist.Common.NetResult.NOT_FRIEND;
						break;
					case 34:
						result = Mist.Common.NetResult.ALREADY_FRIEND_REQUEST;
						break;
					case 35:
						result = Mist.Common.NetResult.FRIEND_LIST_LIMIT_OVER;
						break;
					case 36:
						result = Mist.Common.NetResult.FRIEND_REQUEST_TO_SELF;
						break;
					case 37:
						result = Mist.Common.NetResult.FRIEND_REQUEST_LIST_LIMIT_OVER;
						break;
					case 38:
						result = Mist.Common.NetResult.PARTY_MEMBER_HAS_ALREADY_EXIST;
						break;
					case 39:
						result = Mist.Common.NetResult.PARTY_MEMBER_HAS_NOT_EXIST;
						break;
					case 40:
						result = Mist.Common.NetResult.PARTY_MEMBER_COUNT_HAS_LIMIT;
						break;
					case 41:
						result = Mist.Common.NetResult.PLAYER_POST_COUNT_MAX_OVER;
						break;
					case 42:
						result = Mist.Common.NetResult.GLOBAL_POST_COUNT_MAX_OVER;
						break;
					case 43:
						result = Mist.Common.NetResult.POST_EXPIRE;
						break;
					case 44:
						result = Mist.Common.NetResult.POST_ITEM;
						break;
					case 45:
						result = Mist.Common.NetResult.POST_NO_SUCH_ID;
						break;
					case 46:
						result = Mist.Common.NetResult.PARTY_ALREADY_JOIN;
						break;
					case 47:
						result = Mist.Common.NetResult.PARTY_REQUEST_COUNT_MAX_OVER;
						break;
					case 48:
						result = Mist.Common.NetResult.BLOCKED_BY_THE_USER;
						break;
					case 49:
						result = Mist.Common.NetResult.DATABASE_ERROR;
						break;
					case 50:
						result = Mist.Common.NetResult.LIMIT_ERROR;
						break;
					case 51:
						result = Mist.Common.NetResult.LIMIT_ERROR_ADD_WING;
						break;
					case 52:
						result = Mist.Common.NetResult.LIMIT_ERROR_ADD_GOLD;
						break;
					case 53:
						result = Mist.Common.NetResult.LIMIT_ERROR_ADD_ELPIS;
						break;
					case 54:
						result = Mist.Common.NetResult.LIMIT_ERROR_ADD_ENERGY;
						break;
					case 55:
						result = Mist.Common.NetResult.LIMIT_ERROR_ADD_ARENA_TOKEN;
						break;
					case 56:
						result = Mist.Common.NetResult.NOT_ENOUGH_ARENA_MEDAL;
						break;
					case 57:
						result = Mist.Common.NetResult.SAME_INVENTORY_ITEM_ALREADY_BUILD_UP;
						break;
					case 58:
						result = Mist.Common.NetResult.INVENTORY_IS_FULL;
						break;
					case 59:
						result = Mist.Common.NetResult.INVENTORY_IS_FULL_FROM_EVENT;
						break;
					case 60:
						result = Mist.Common.NetResult.INCORRECT_PARAMETER_FOR_SALE_ITEM;
						break;
					case 61:
						result = Mist.Common.NetResult.NOT_ENOUGH_WING;
						break;
					case 62:
						result = Mist.Common.NetResult.NOT_ENOUGH_GOLD;
						break;
					case 63:
						result = Mist.Common.NetResult.NOT_ENOUGH_ELPIS;
						break;
					case 64:
						result = Mist.Common.NetResult.NOT_ENOUGH_ENERGY;
						break;
					case 65:
						result = Mist.Common.NetResult.NOT_ENOUGH_ARENA_TOKEN;
						break;
					case 66:
						result = Mist.Common.NetResult.NOT_ENOUGH_LEADER_SKILL_QUANTITY;
						break;
					case 67:
						result = Mist.Common.NetResult.NOT_ENOUGH_PLAY_LIMITED_CONTENTS_AMOUNT;
						break;
					case 68:
						result = Mist.Common.NetResult.INVITATION_INCORRECT_CODE;
						break;
					case 69:
						result = Mist.Common.NetResult.INVITATION_SELF;
						break;
					case 70:
						result = Mist.Common.NetResult.INVITATION_COUNT_LIMIT_OVER;
						break;
					case 71:
						result = Mist.Common.NetResult.INVITATION_ALREADY_REQUEST;
						break;
					case 72:
						result = Mist.Common.NetResult.INVITATION_REQUEST_OVER;
						break;
					case 73:
						result = Mist.Common.NetResult.INVITATION_ALREADY_LEVEL_UP;
						break;
					case 74:
						result = Mist.Common.NetResult.INVITATION_NOT_ALREADY;
						break;
					case 75:
						result = Mist.Common.NetResult.INVITATION_INAPPROPRIATE_TO_REWARD;
						break;
					case 76:
						result = Mist.Common.NetResult.PVP_NOT_ENOUGH_TICKET;
						break;
					case 77:
						result = Mist.Common.NetResult.GUILD_NOT_ENOUGH_GUILD_ELPIS;
						break;
					case 78:
						result = Mist.Common.NetResult.GUILD_LIMITED_TIME_HAS_NOT_ARRIVED;
						break;
					case 79:
						result = Mist.Common.NetResult.GUILD_NAME_IS_ALREADY_USING;
						break;
					case 80:
						result = Mist.Common.NetResult.GUILD_JOIN_TYPE_ONLY_INVITATION;
						break;
					case 81:
						result = Mist.Common.NetResult.GUILD_TYPE_LIMIT_OVER;
						break;
					case 82:
						result = Mist.Common.NetResult.GUILD_ALREADY_REQUEST;
						break;
					case 83:
						result = Mist.Common.NetResult.GUILD_LEVEL_UP_IS_ALREADY_MAX;
						break;
					case 84:
						result = Mist.Common.NetResult.GUILD_IS_NOT_YOURS;
						break;
					case 85:
						result = Mist.Common.NetResult.GUILD_NOT_PERMISSION;
						break;
					case 86:
						result = Mist.Common.NetResult.GUILD_BREAK_UP_TIME_OVER;
						break;
					case 87:
						result = Mist.Common.NetResult.GUILD_BREAK_UP_STATE_NOT_YET;
						break;
					case 88:
						result = Mist.Common.NetResult.GUILD_BREAK_UP_TIME_NOT_ARRIVED;
						break;
					case 89:
						result = Mist.Common.NetResult.GUILD_MEMBER_WITH_PERMISSION_REMAIN;
						break;
					case 90:
						result = Mist.Common.NetResult.GUILD_IS_ALREADY_RETURNED;
						break;
					case 91:
						result = Mist.Common.NetResult.GUILD_NOT_HAS_ENOUGH_ELPIS;
						break;
					case 92:
						result = Mist.Common.NetResult.GUILD_BATTLE_SCORE_MAX_REACHED;
						break;
					case 93:
						result = Mist.Common.NetResult.GUILD_GUILD_REWARD_TAKEN;
						break;
					case 94:
						result = Mist.Common.NetResult.GUILD_HAS_NOT_GRANTED_EFFECT;
						break;
					case 95:
						result = Mist.Common.NetResult.GUILD_SKILL_NOT_LEARNED;
						break;
					case 96:
						result = Mist.Common.NetResult.GUILD_SKILL_LEVEL_UP_IS_LIMIT;
						break;
					case 97:
						result = Mist.Common.NetResult.GUILD_NEED_ATTENDANCE_CHECK_TODAY;
						break;
					case 98:
						result = Mist.Common.NetResult.PRESENT_IS_NOT_USERS;
						break;
					case 99:
						result = Mist.Common.NetResult.PRESENT_NO_REWARD;
						break;
					case 100:
						result = Mist.Common.NetResult.INVALID_APP_STORE_TYPE;
						break;
					case 101:
						result = Mist.Common.NetResult.INVALID_APP_STORE_WHITELIST;
						break;
					case 102:
						result = Mist.Common.NetResult.INVALID_PRODUCT_ID;
						break;
					case 103:
						result = Mist.Common.NetResult.INVALID_PRODUCT_ID_MULTI_RECEIPT;
						break;
					case 104:
						result = Mist.Common.NetResult.INVALID_RECEIPT;
						break;
					case 105:
						result = Mist.Common.NetResult.INVALID_SPECIAL_ITEM_TYPE;
						break;
					case 106:
						result = Mist.Common.NetResult.INVALID_ITEM_UID;
						break;
					case 107:
						result = Mist.Common.NetResult.INVALID_PRODUCT_CONFIG;
						break;
					case 108:
						result = Mist.Common.NetResult.GACHA_NON_EXISTENT_WINGMAN_LIST;
						break;
					case 109:
						result = Mist.Common.NetResult.TIME_EVENT_NON_EXISTENT_WINGMEN;
						break;
					case 110:
						result = Mist.Common.NetResult.NEED_TO_CHECK_NEW_SHOP_GOODS_INFO_FIRST;
						break;
					case 111:
						result = Mist.Common.NetResult.BUY_COUNT_LIMIT_OVER;
						break;
					case 112:
						result = Mist.Common.NetResult.EXCEED_FREE_SHOP_EXPIRE_TIME;
						break;
					case 113:
						result = Mist.Common.NetResult.CATHOLIGION_NOT_ENOUGH_CONSECUTIVE_LOGIN_COUNT;
						break;
					case 114:
						result = Mist.Common.NetResult.COUPON_ALREADY_REGISTED;
						break;
					case 115:
						result = Mist.Common.NetResult.NO_SUCH_COUPON;
						break;
					case 116:
						result = Mist.Common.NetResult.EXPIRED_COUPON;
						break;
					case 117:
						result = Mist.Common.NetResult.COUPON_TYPE_MISS_MATCH;
						break;
					case 118:
						result = Mist.Common.NetResult.COUPON_SEARCH_FAIL;
						break;
					case 119:
						result = Mist.Common.NetResult.COUPON_ALREADY_USED;
						break;
					case 120:
						result = Mist.Common.NetResult.COUPON_GLOBAL_SEARCH_FAIL;
						break;
					case 121:
						result = Mist.Common.NetResult.UGC_QUEST_LIST_MAX_OVER;
						break;
					case 122:
						result = Mist.Common.NetResult.NO_SUCH_REWARD_MONTH;
						break;
					case 123:
						result = Mist.Common.NetResult.ARENA_INVALID_RANK;
						break;
					case 124:
						result = Mist.Common.NetResult.ARENA_SEALED;
						break;
					case 125:
						result = Mist.Common.NetResult.ARENA_NOT_ENOUGH_TICKET_COUNT;
						break;
					case 126:
						result = Mist.Common.NetResult.ARENA_INVALID_VERSUS_PLAYER;
						break;
					case 127:
						result = Mist.Common.NetResult.PVP_NOT_ENOUGH_MEDAL;
						break;
					case 128:
						result = Mist.Common.NetResult.PVP_SKIP_REWARD_EXHAUST;
						break;
					case 129:
						result = Mist.Common.NetResult.NOT_SATISFIED_PVP_TICKET_FOR_START;
						break;
					case 130:
						result = Mist.Common.NetResult.NOT_SATISFIED_CATHOLIGION_CHECK_COUNT;
						break;
					case 131:
						result = Mist.Common.NetResult.PVP_SKIP_REWARD_COUNT_EXHAUST;
						break;
					case 132:
						result = Mist.Common.NetResult.PASS_TIME_NOT_ENOUGH_NEED_SEASON_TIME_COUNT;
						break;
					case 133:
						result = Mist.Common.NetResult.PASS_TIME_NOT_ENOUGH_NEED_SEASON_TIME_STEP_COUNT;
						break;
					case 134:
						result = Mist.Common.NetResult.PASS_TIME_CUSTOM_COMPLETED;
						break;
					case 135:
						result = Mist.Common.NetResult.INVITABLE_USER_NAME_MIN;
						break;
					case 136:
						result = Mist.Common.NetResult.INVITABLE_USER_NAME_MAX;
						break;
					case 137:
						result = Mist.Common.NetResult.GUILD_SPECIAL_WALLET_INFO_HAS_NOT_INITIALIZED;
						break;
					case 138:
						result = Mist.Common.NetResult.GUILD_NAME_IS_INAPPROPRIATE;
						break;
					case 139:
						result = Mist.Common.NetResult.ARENA_NOT_ENOUGH_ALLOWED_BATTLE_COUNT;
						break;
					case 140:
						result = Mist.Common.NetResult.NOT_ENOUGH_KIT;
						break;
					case 141:
						result = Mist.Common.NetResult.NOT_ENOUGH_KIT_MARK;
						break;
					case 142:
						result = Mist.Common.NetResult.NOT_ENOUGH_SPECIAL_WALLET;
						break;
					case 143:
						result = Mist.Common.NetResult.SPECIAL_SHOP_ITEM_TYPE_NOT_FOUND;
						break;
					case 144:
						result = Mist.Common.NetResult.LIMIT_ERROR_ADD_KIT;
						break;
					case 145:
						result = Mist.Common.NetResult.LIMIT_ERROR_ADD_KIT_MARK;
						break;
					case 146:
						result = Mist.Common.NetResult.LIMIT_ERROR_ADD_SPECIAL_CURRENCY;
						break;
					case 147:
						result = Mist.Common.NetResult.INVALID_SPECIAL_ITEM_QUANTITY;
						break;
					case 148:
						result = Mist.Common.NetResult.UGC_QUEST_TOTAL_COUNT_MAX_OVER;
						break;
					case 149:
						result = Mist.Common.NetResult.UGC_QUEST_IS_NOT_YOURS;
						break;
					case 150:
						result = Mist.Common.NetResult.AIP_TYPE_IS_CONFLICT;
						break;
					case 151:
						result = Mist.Common.NetResult.AIP_GROUP_ALREADY;
						break;
					case 152:
						result = Mist.Common.NetResult.AIP_COMMAND_INVAILD_PLAYER;
						break;
					case 153:
						result = Mist.Common.NetResult.AIP_COMMAND_INVAILD_UNIT;
						break;
					case 154:
						result = Mist.Common.NetResult.AIP_COMMAND_INVAILD_GRID_POSITION;
						break;
					case 155:
						result = Mist.Common.NetResult.AIP_COMMAND_INVAILD_SKILL;
						break;
					case 156:
						result = Mist.Common.NetResult.AIP_COMMAND_INVAILD_CONDITION_PARAM;
						break;
					case 157:
						result = Mist.Common.NetResult.POST_NOT_FOUND;
						break;
					case 158:
						result = Mist.Common.NetResult.POST_APPLY_FAIL;
						break;
					case 159:
						result = Mist.Common.NetResult.POST_REMOVE_FAIL;
						break;
					case 160:
						result = Mist.Common.NetResult.POST_READ_FAIL;
						break;
					case 161:
						result = Mist.Common.NetResult.INVALID_DATA;
						break;
					case 162:
						result = Mist.Common.NetResult.INVALID_READ_POST;
						break;
					case 163:
						result = Mist.Common.NetResult.INVENTORY_ITEM_NOT_FOUND;
						break;
					case 164:
						result = Mist.Common.NetResult.PVP_HISTORY_BUFF_SELECT_NUMBER_ZERO;
						break;
					case 165:
						result = Mist.Common.NetResult.PVP_HISTORY_BUFF_SELECT_VALUE_ZERO;
						break;
					case 166:
						result = Mist.Common.NetResult.PVP_HISTORY_BUFF_SELECT_FIRST_VALUE_NOT_NEGATIVE;
						break;
					case 167:
						result = Mist.Common.NetResult.PVP_HISTORY_BUFF_PARAMETER_INVALID;
						break;
					case 168:
						result = Mist.Common.NetResult.NODATA_FOR_SELECTED_REWARD;
						break;
					case 169:
						result = Mist.Common.NetResult.CANT_REROLL_MORE_THAN_SELECTABLE;
						break;
					case 170:
						result = Mist.Common.NetResult.DONOT_HAVE_AVAILABLE_TICKET;
						break;
					case 171:
						result = Mist.Common.NetResult.WORLD_BOSS_NO_SUCH_COMMON_EVENT;
						break;
					case 172:
						result = Mist.Common.NetResult.GUILD_FINISHED_BATTLE_SCORE_RANKING;
						break;
					case 173:
						result = Mist.Common.NetResult.MAX_PASSIVE_TEAM_UNIT;
						break;
					case 174:
						result = Mist.Common.NetResult.NEED_MORE_PVP_TICKET;
						break;
					case 175:
						result = Mist.Common.NetResult.NEED_SPECIFY_EVENT_UNIT;
						break;
					case 176:
						result = Mist.Common.NetResult.SPECIAL_SHOP_PURCHASABLE_LIMIT;
						break;
					case 177:
						result = Mist.Common.NetResult.NGUI_PTP_COUNT_LIMIT_ERROR;
						break;
					case 178:
						result = Mist.Common.NetResult.ACCESS_DENIED;
						break;
					case 179:
						result = Mist.Common.NetResult.INAPPROPRIATE_NAME;
						break;
					case 180:
						result = Mist.Common.NetResult.BUILD_UP_PRIORITY_ERROR;
						break;
					case 181:
						result = Mist.Common.NetResult.UNABLE_INVADE_OTHER_USER_CHALLENGE_STAGE;
						break;
					case 182:
						result = Mist.Common.NetResult.CHALLENGE_TARGET_DIE;
						break;
					case 183:
						result = Mist.Common.NetResult.ALREADY_RECV_TODAY_CHALLENGE_HEAL_ITEM;
						break;
					case 184:
						result = Mist.Common.NetResult.WRONG_AUTH_TOKEN;
						break;
					// Any wire number not listed, such as 0, 8 or anything above 184, ends up
					// here. ThrowEnumException raises a protobuf exception, so res is never set to
					// an unmapped value.
					default:
						source.ThrowEnumException(typeof(Mist.Common.NetResult), resultValue);
						break;
					}
					// If field 1 appears more than once, the last occurrence wins, as protobuf
					// requires for scalars.
					value.res = result;
					break;
				}
			case 2:
			{
				if (value == null)
				{
					value = new Mist.Common.S2C_Challenge_Load_Target_Info();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// The existing data object is handed to the nested Read so a repeated field 2
				// merges into it instead of replacing it.
				Mist.Common.PlayerBattleInfo battleInfo = value.data;
				// StartSubItem and EndSubItem bracket the length-prefixed nested message.
				// EndSubItem must run after the nested Read, or the reader stays inside the
				// sub-item's bounds.
				global::ProtoBuf.SubItemToken playerBattleInfoToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
				Mist.Common.PlayerBattleInfo readBattleInfo = ProtocolSerializer.Read(battleInfo, source);
				global::ProtoBuf.ProtoReader.EndSubItem(playerBattleInfoToken, source);
				Mist.Common.PlayerBattleInfo newBattleInfo = readBattleInfo;
				// The nested Read is given the existing object and returns it or a new one. The
				// check keeps any earlier data if nothing comes back.
				if (newBattleInfo != null)
				{
					value.data = newBattleInfo;
				}
				break;
			}
			case 3:
			{
				if (value == null)
				{
					value = new Mist.Common.S2C_Challenge_Load_Target_Info();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				int contentsTypeValue = source.ReadInt32();
				// Only 1 (BATTLE_INFO) and 2 (PREVIEW_INFO) are accepted. Any other wire number
				// throws, so contents_type is never set to an unmapped value.
				switch (contentsTypeValue)
				{
				case 1:
					contents_type = Mist.Common.EnumTargetInfoContentsType.BATTLE_INFO;
					break;
				case 2:
					contents_type = Mist.Common.EnumTargetInfoContentsType.PREVIEW_INFO;
					break;
				default:
					source.ThrowEnumException(typeof(Mist.Common.EnumTargetInfoContentsType), contentsTypeValue);
					break;
				}
				value.contents_type = contents_type;
				break;
			}
			// Unknown field numbers are kept as extension data on value rather than dropped. A
			// message from a newer server can then round-trip without losing fields.
			default:
				if (value == null)
				{
					value = new Mist.Common.S2C_Challenge_Load_Target_Info();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		// Covers a zero-length message: no field was read, so no instance exists yet.
		if (value == null)
		{
			value = new Mist.Common.S2C_Challenge_Load_Target_Info();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes a C2S_Challenge_Set_Start_Stage_Time as field 1 plus any stored extension data.
	/// </summary>
	private static void Write(Mist.Common.C2S_Challenge_Set_Start_Stage_Time value, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A subclass would carry fields this writer does not know
		// about, so it is rejected instead of being written partially.
		if (((object)value).GetType() != typeof(Mist.Common.C2S_Challenge_Set_Start_Stage_Time))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_Challenge_Set_Start_Stage_Time), ((object)value).GetType());
		}
		int cert_key = value.cert_key;
		// Field 1 is always written as a varint, even when cert_key is 0. There is no
		// default-value skipping here. Negative values are written as a signed varint.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(cert_key, dest);
		// Unknown fields captured when this object was read are written back after the known ones,
		// so they survive a read-then-write.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads a C2S_Challenge_Set_Start_Stage_Time, merging into value when one is passed in. The
	/// method never returns null.
	/// </summary>
	private static Mist.Common.C2S_Challenge_Set_Start_Stage_Time Read(Mist.Common.C2S_Challenge_Set_Start_Stage_Time value, global::ProtoBuf.ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (value == null)
				{
					value = new Mist.Common.C2S_Challenge_Set_Start_Stage_Time();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// A repeated field 1 overwrites cert_key, so the last value on the wire wins.
				int val = source.ReadInt32();
				value.cert_key = val;
				break;
			}
			// Unrecognised fields go to extension data so Write can emit them again.
			default:
				if (value == null)
				{
					value = new Mist.Common.C2S_Challenge_Set_Start_Stage_Time();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		// An empty message still yields a new instance with cert_key left at 0.
		if (value == null)
		{
			value = new Mist.Common.C2S_Challenge_Set_Start_Stage_Time();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
}
