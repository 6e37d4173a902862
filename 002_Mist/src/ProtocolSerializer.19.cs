using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Auto generated class.
/// </summary>
public sealed partial class ProtocolSerializer : TypeModel
{
  
	/// <summary>
	/// Builds or fills a lobby-entry reply from the reader. When obj is null, the instance is
	/// created on the first field, or after the loop if no field arrives. An empty message
	/// therefore still yields a new object and never null. A field repeated on the wire overwrites
	/// the earlier value, so the last one wins.
	/// </summary>
	private static Mist.Common.S2C_EnterLobbyForFenretoResponse Read(Mist.Common.S2C_EnterLobbyForFenretoResponse obj, ProtoReader reader)
	{
		Mist.Common.NetResult result = default(Mist.Common.NetResult);
		int key;
		// ReadFieldHeader returns the field number of the next field, and zero at the end of the
		// message, which ends the loop.
		while ((key = reader.ReadFieldHeader()) > 0)
		{
			if (key != 1)
			{
				if (key != 2)
				{
					if (obj == null)
					{
						// NoteObject registers the new instance with the reader before any field
						// is stored, so the reader's object tracking refers to the same instance
						// that is returned.
						ProtoReader.NoteObject((object)(obj = new Mist.Common.S2C_EnterLobbyForFenretoResponse()), reader);
					}
					// Field numbers other than 1 and 2 are kept as extension data on the object
					// rather than dropped. The Write side appends this data back, so those fields
					// survive a read-then-write round trip.
					reader.AppendExtensionData((IExtensible)obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoReader.NoteObject((object)(obj = new Mist.Common.S2C_EnterLobbyForFenretoResponse()), reader);
					}
					string servername = reader.ReadString();
					// A null read leaves any servername already on a passed-in object untouched.
					if (servername != null)
						obj.servername = servername;
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoReader.NoteObject((object)(obj = new Mist.Common.S2C_EnterLobbyForFenretoResponse()), reader);
				}
				// The wire carries the raw integer. It is mapped to NetResult member by member
				// rather than cast, so only listed values can reach obj.res.
				int value = reader.ReadInt32();
				switch (value)
				{
					// Accepted wire values are 1 to 7 and 9 to 184. Zero, 8, negative values and
					// anything above 184 fall to the default branch.
					case 1:
						result = Mist.Common.NetResult.SUCCESS;
						break;
					case 2:
						result = Mist.Common.NetResult.ERR_INVALID_VERSION;
						break;
					case 3:
						result = Mist.Common.NetResult.ERR_REGIST_FAILED;
						break;
					case 4:
						result = Mist.Common.NetResult.ERR_INVALID_NICKNAME;
						break;
					case 5:
						result = Mist.Common.NetResult.ERR_SERVER_FULL;
						break;
					case 6:
						result = Mist.Common.NetResult.ERR_GAME_IS_PLAYING;
						break;
					case 7:
						result = Mist.Common.NetResult.ERR_REGIST_TIMEOUT;
						break;
					case 9:
						result = Mist.Common.NetResult.ERR_DUPLICATED_NICKNAME;
						break;
					case 10:
						result = Mist.Common.NetResult.ERR_DUPLICATED_NICKNAME_RENEWAL_LIST;
						break;
					case 11:
						result = Mist.Common.NetResult.FAIL_TO_CHECK_ID;
						break;
					case 12:
						result = Mist.Common.NetResult.FAIL_TO_CHECK_MODEL;
						break;
					case 13:
						result = Mist.Common.NetResult.FAIL_TO_CHECK_LEVEL;
						break;
					case 14:
						result = Mist.Common.NetResult.FAIL_DB_INSERT_OR_UPDATE;
						break;
					case 15:
						result = Mist.Common.NetResult.FAIL_DB_DELETE;
						break;
					case 16:
						result = Mist.Common.NetResult.FAIL_DB_UPDATE_DAILY_REWARD_DATE;
						break;
					case 17:
						result = Mist.Common.NetResult.FAIL_DB_SELECT_DAILY_REWARD_DATE;
						break;
					case 18:
						result = Mist.Common.NetResult.FAIL_FOR_UPDATE_PLAYER_EXP;
						break;
					case 19:
						result = Mist.Common.NetResult.FAIL_FOR_PROGRESS_ACHIEVEMENT;
						break;
					case 20:
						result = Mist.Common.NetResult.FAIL_FOR_SELECT_PLAYER_DATA;
						break;
					case 21:
						result = Mist.Common.NetResult.FAIL_FOR_SELECT_PATTERN;
						break;
					case 22:
						result = Mist.Common.NetResult.FAIL_FOR_CREATE_ROOM;
						break;
					case 23:
						result = Mist.Common.NetResult.ERR_IS_NOT_GAMEJOIN;
						break;
					case 24:
						result = Mist.Common.NetResult.FAIL_FOR_UPDATE_ROOMUSER_DATA;
						break;
					case 25:
						result = Mist.Common.NetResult.FAIL_FOR_DELETE_PATTERN;
						break;
					case 26:
						result = Mist.Common.NetResult.FAIL_FOR_VIEW_PATTERN_INFO;
						break;
					case 27:
						result = Mist.Common.NetResult.ERR_INVALID_IAP_INFO;
						break;
					case 28:
						result = Mist.Common.NetResult.ERR_INVALID_LEPUI_INFO;
						break;
					case 29:
						result = Mist.Common.NetResult.ERR_INVALID_MAPPINGID;
						break;
					case 30:
						result = Mist.Common.NetResult.ERR_INVALID_PLAYERID;
						break;
					case 31:
						result = Mist.Common.NetResult.ERR_INVALID_ITEMID;
						break;
					case 32:
						result = Mist.Common.NetResult.ERR_INVALID_PRODUCTID;
						break;
					case 33:
						result = Mist.Common.NetResult.ERR_INVALID_RECEIPT;
						break;
					case 34:
						result = Mist.Common.NetResult.ERR_ALREADY_USED_RECEIPT;
						break;
					case 35:
						result = Mist.Common.NetResult.ERR_INVALID_SKILL_SEQ;
						break;
					case 36:
						result = Mist.Common.NetResult.ERR_DATABASE_INSERT;
						break;
					case 37:
						result = Mist.Common.NetResult.ERR_DATABASE_UPDATE;
						break;
					case 38:
						result = Mist.Common.NetResult.ERR_NOT_ENOUGH_GOLD;
						break;
					case 39:
						result = Mist.Common.NetResult.ERR_NOT_ENOUGH_STAR;
						break;
					case 40:
						result = Mist.Common.NetResult.ERR_MAX_LEVEL;
						break;
					case 41:
						result = Mist.Common.NetResult.ERR_REQUIRE_PLAYER_LEVEL;
						break;
					case 42:
						result = Mist.Common.NetResult.ERR_ALREADY_ACQUIRE;
						break;
					case 43:
						result = Mist.Common.NetResult.ERR_INVALID_PATTERN;
						break;
					case 44:
						result = Mist.Common.NetResult.ERR_EQUIP_POINT;
						break;
					case 45:
						result = Mist.Common.NetResult.ERR_NOT_EQUIP_SKILL;
						break;
					case 46:
						result = Mist.Common.NetResult.ERR_ALREADY_EQUIP_SKILL;
						break;
					case 47:
						result = Mist.Common.NetResult.ERR_DB_DELETE;
						break;
					case 48:
						result = Mist.Common.NetResult.ERR_UNKNOWN;
						break;
					case 49:
						result = Mist.Common.NetResult.ERR_PASSWORD;
						break;
					case 50:
						result = Mist.Common.NetResult.ERR_NO_DATA_CACHE_SERVER;
						break;
					case 51:
						result = Mist.Common.NetResult.ERR_FAKE_PLAYERID;
						break;
					case 52:
						result = Mist.Common.NetResult.ERR_INVALID_HOMARULE;
						break;
					case 53:
						result = Mist.Common.NetResult.ERR_NOT_ENOUGH_DEPOSIT;
						break;
					case 54:
						result = Mist.Common.NetResult.ERR_BLACKLIST_USER;
						break;
					case 55:
						result = Mist.Common.NetResult.FAIL_FOR_UNLINK_USER;
						break;
					case 56:
						result = Mist.Common.NetResult.FAIL_FOR_LINK_USER;
						break;
					case 57:
						result = Mist.Common.NetResult.FAIL_FOR_SELECT_RANK;
						break;
					case 58:
						result = Mist.Common.NetResult.FAIL_FOR_SELECT_FRIEND_RANK;
						break;
					case 59:
						result = Mist.Common.NetResult.FAIL_FOR_BUY_ARENA_MATCH_TICKET;
						break;
					case 60:
						result = Mist.Common.NetResult.ERR_NOT_ENOUGH_DIAMOND;
						break;
					case 61:
						result = Mist.Common.NetResult.ERR_ALREADY_EQUIP_USER_ITEM;
						break;
					case 62:
						result = Mist.Common.NetResult.ERR_ALREADY_EQUIP_HERO_ITEM;
						break;
					case 63:
						result = Mist.Common.NetResult.ERR_ALREADY_TUTORIAL_CLEAR;
						break;
					case 64:
						result = Mist.Common.NetResult.ERR_USER_TILE_LOCK;
						break;
					case 65:
						result = Mist.Common.NetResult.ERR_EQUIP_SKILL_TILE_LOCK;
						break;
					case 66:
						result = Mist.Common.NetResult.ERR_LIST_OPTION_EMPTY;
						break;
					case 67:
						result = Mist.Common.NetResult.ERR_DUPLICATED_OPTION_ID;
						break;
					case 68:
						result = Mist.Common.NetResult.ERR_DUPLICATED_SELECT_ITEM;
						break;
					case 69:
						result = Mist.Common.NetResult.ERR_INVALID_ROOMNUMBER;
						break;
					case 70:
						result = Mist.Common.NetResult.ERR_ROOM_JOIN_FAIL;
						break;
					case 71:
						result = Mist.Common.NetResult.ERR_NOT_EQUIP_HERO_ITEM;
						break;
					case 72:
						result = Mist.Common.NetResult.ERR_NOT_EQUIP_USER_ITEM;
						break;
					case 73:
						result = Mist.Common.NetResult.ERR_USER_ITEM_TILE_LOCK;
						break;
					case 74:
						result = Mist.Common.NetResult.USE_BUBBLE_REAT;
						break;
					case 75:
						result = Mist.Common.NetResult.CAN_USE_BUBBLE;
						break;
					case 76:
						result = Mist.Common.NetResult.INVALID_ITEM;
						break;
					case 77:
						result = Mist.Common.NetResult.LIMITED_ITEM;
						break;
					case 78:
						result = Mist.Common.NetResult.INVALID_ACCESSORY_ITEM;
						break;
					case 79:
						result = Mist.Common.NetResult.NOHAVING_ITEM;
						break;
					case 80:
						result = Mist.Common.NetResult.ZERO_SKILLPOINT;
						break;
					case 81:
						result = Mist.Common.NetResult.INCEPTION_IVEN;
						break;
					case 82:
						result = Mist.Common.NetResult.CHECK_NEWHERO;
						break;
					case 83:
						result = Mist.Common.NetResult.INCEPTION_NEWHERO;
						break;
					case 84:
						result = Mist.Common.NetResult.HERO_ACCOR_EQUIP;
						break;
					case 85:
						result = Mist.Common.NetResult.HERO_ACCOR_EQUIP_TILE_LC;
						break;
					case 86:
						result = Mist.Common.NetResult.FREE_RUBY;
						break;
					case 87:
						result = Mist.Common.NetResult.FREE_DIAMOND;
						break;
					case 88:
						result = Mist.Common.NetResult.DAILY_BONUS_SPRITE_EXIST;
						break;
					case 89:
						result = Mist.Common.NetResult.DAILY_BONUS_REWARD_SPACE_IS_NOT_EXIST;
						break;
					case 90:
						result = Mist.Common.NetResult.DAILY_BONUS_TODAY_ALREADY_CHECK;
						break;
					case 91:
						result = Mist.Common.NetResult.ERR_DBMS;
						break;
					case 92:
						result = Mist.Common.NetResult.EVENT_TIME_OUT;
						break;
					case 93:
						result = Mist.Common.NetResult.EVENT_REQUIRE_ITEM;
						break;
					case 94:
						result = Mist.Common.NetResult.EVENT_MAX_RECEIVE;
						break;
					case 95:
						result = Mist.Common.NetResult.EVENT_POPUP_MAX_RECEIVE;
						break;
					case 96:
						result = Mist.Common.NetResult.ERR_ARRIVE_INVENTORY_MAX;
						break;
					case 97:
						result = Mist.Common.NetResult.INVALID_STAR_COUNT;
						break;
					case 98:
						result = Mist.Common.NetResult.ERR_ADD_SKILL_POINT;
						break;
					case 99:
						result = Mist.Common.NetResult.INVALID_STAGE_GROUP_TYPE;
						break;
					case 100:
						result = Mist.Common.NetResult.INVALID_VICTORY_CONDITION;
						break;
					case 101:
						result = Mist.Common.NetResult.INVALID_VICTORY_CONDITION_SKILL_TYPE;
						break;
					case 102:
						result = Mist.Common.NetResult.INVALID_VICTORY_CONDITION_ITEM_ID;
						break;
					case 103:
						result = Mist.Common.NetResult.INVALID_VICTORY_CONDITION_STAGE_ID;
						break;
					case 104:
						result = Mist.Common.NetResult.INVALID_SCROLL_SPEED;
						break;
					case 105:
						result = Mist.Common.NetResult.INVALID_DROP_ORDER;
						break;
					case 106:
						result = Mist.Common.NetResult.ERR_NOT_JOIN_ROOM_USER;
						break;
					case 107:
						result = Mist.Common.NetResult.ERR_NOT_ARENA_CH_TEAM_USER;
						break;
					case 108:
						result = Mist.Common.NetResult.OVER_OUR_EFFECT_ITEM_APPLY_COUNT;
						break;
					case 109:
						result = Mist.Common.NetResult.OVER_ENEMY_EFFECT_ITEM_APPLY_COUNT;
						break;
					case 110:
						result = Mist.Common.NetResult.USEITEM_TILE_NOT_SETTING;
						break;
					case 111:
						result = Mist.Common.NetResult.ERR_NOT_SKILL_ITEM;
						break;
					case 112:
						result = Mist.Common.NetResult.ARENA_POINT_NOT_ENOUGH;
						break;
					case 113:
						result = Mist.Common.NetResult.CAN_NOT_USE_PVP_ITEM;
						break;
					case 114:
						result = Mist.Common.NetResult.CAN_NOT_USE_ITEM_IN_INVENTORY;
						break;
					case 115:
						result = Mist.Common.NetResult.ERR_DIFFERENT_EQUIP_ITEM;
						break;
					case 116:
						result = Mist.Common.NetResult.ERR_IS_NOT_HERO_ITEM_;
						break;
					case 117:
						result = Mist.Common.NetResult.ERR_IS_NOT_USER_ITEM;
						break;
					case 118:
						result = Mist.Common.NetResult.ERR_IS_NOT_STAGE_CLEAR;
						break;
					case 119:
						result = Mist.Common.NetResult.LIMIT_BUY_COUNT_SHOPITEM;
						break;
					case 120:
						result = Mist.Common.NetResult.DO_NOT_CLEAR_ARENA_COUNT;
						break;
					case 121:
						result = Mist.Common.NetResult.ERR_ALREADY_REWARD_DAILY_BONUS;
						break;
					case 122:
						result = Mist.Common.NetResult.ERR_NOT_FOUND_DAILY_BONUS_INFO;
						break;
					case 123:
						result = Mist.Common.NetResult.ERR_NOT_FOUND_DAILY_REWARDED_TODAY;
						break;
					case 124:
						result = Mist.Common.NetResult.ERR_NOT_FOUND_FIRST_REWARD_DAILY_BONUS;
						break;
					case 125:
						result = Mist.Common.NetResult.SHOW_ATTEND_EVENTLIST;
						break;
					case 126:
						result = Mist.Common.NetResult.IS_ATTEND_OR_NOT;
						break;
					case 127:
						result = Mist.Common.NetResult.ANYMORE_ATTEND_EVENTREWARD;
						break;
					case 128:
						result = Mist.Common.NetResult.NOT_ATTEND;
						break;
					case 129:
						result = Mist.Common.NetResult.TREND_EVENT_COUNT_ZERO;
						break;
					case 130:
						result = Mist.Common.NetResult.USER_STUN_STATE;
						break;
					case 131:
						result = Mist.Common.NetResult.FIND_USER_ITEM_EVENT;
						break;
					case 132:
						result = Mist.Common.NetResult.DO_NOT_ATTEND_USER_ITEM_EVENT;
						break;
					case 133:
						result = Mist.Common.NetResult.HERO_DIE_STATE;
						break;
					case 134:
						result = Mist.Common.NetResult.NOTFOUND_LOCALINFO_ITEM;
						break;
					case 135:
						result = Mist.Common.NetResult.SKILL_DONT_USE_TUTORIAL;
						break;
					case 136:
						result = Mist.Common.NetResult.ERR_RESOURCE_VERSION;
						break;
					case 137:
						result = Mist.Common.NetResult.ERR_DATA_VERSION;
						break;
					case 138:
						result = Mist.Common.NetResult.ERR_INVALID_GOODS_TYPE;
						break;
					case 139:
						result = Mist.Common.NetResult.ERR_REQUIRE_HERO_LEVEL;
						break;
					case 140:
						result = Mist.Common.NetResult.ERR_REQUIRE_STAGE_LEVEL;
						break;
					case 141:
						result = Mist.Common.NetResult.DICE_XCOORD_OVERLAP;
						break;
					case 142:
						result = Mist.Common.NetResult.DICE_YCOORD_OVERLAP;
						break;
					case 143:
						result = Mist.Common.NetResult.INVALID_DICE_XCOORD;
						break;
					case 144:
						result = Mist.Common.NetResult.INVALID_DICE_YCOORD;
						break;
					case 145:
						result = Mist.Common.NetResult.ERR_DB_INSERT_Plantomaddr;
						break;
					case 146:
						result = Mist.Common.NetResult.ERR_DB_DELETE_Plantomaddr;
						break;
					case 147:
						result = Mist.Common.NetResult.ERR_NOT_HERO_ITEM;
						break;
					case 148:
						result = Mist.Common.NetResult.ERR_OUT_OF_STAR_DEPOSIT_RANGE;
						break;
					case 149:
						result = Mist.Common.NetResult.ERR_NOT_HOST;
						break;
					case 150:
						result = Mist.Common.NetResult.ERR_ROOM_STATE;
						break;
					case 151:
						result = Mist.Common.NetResult.ERR_ONLY_PLAY_INGAME;
						break;
					case 152:
						result = Mist.Common.NetResult.ERR_INGAME_ITEM_USE;
						break;
					case 153:
						result = Mist.Common.NetResult.ERR_USE_ITEM_COUNT;
						break;
					case 154:
						result = Mist.Common.NetResult.ERR_3DICE_DONT_USE_COUNT;
						break;
					case 155:
						result = Mist.Common.NetResult.ERR_3DICE_RANGE;
						break;
					case 156:
						result = Mist.Common.NetResult.INVALID_PARTY;
						break;
					case 157:
						result = Mist.Common.NetResult.NOT_TURN_STATE;
						break;
					case 158:
						result = Mist.Common.NetResult.DICE_OVERED;
						break;
					case 159:
						result = Mist.Common.NetResult.INVALID_DICE_COUNT;
						break;
					case 160:
						result = Mist.Common.NetResult.ERR_MOIM_NONE_MEMBER;
						break;
					case 161:
						result = Mist.Common.NetResult.INVALID_CHEAT_COUNT;
						break;
					case 162:
						result = Mist.Common.NetResult.MAX_CHEAT_ITEM_USE;
						break;
					case 163:
						result = Mist.Common.NetResult.ALREADY_USE_CHEAT_ITEM;
						break;
					case 164:
						result = Mist.Common.NetResult.GUILD_CHAT_FAILED;
						break;
					case 165:
						result = Mist.Common.NetResult.GUILD_SEARCH_FAILED;
						break;
					case 166:
						result = Mist.Common.NetResult.GUILD_MENU_OPEN_FAILED;
						break;
					case 167:
						result = Mist.Common.NetResult.GUILD_INFO_FAILED;
						break;
					case 168:
						result = Mist.Common.NetResult.GUILD_JOIN_LIST_FAILED;
						break;
					case 169:
						result = Mist.Common.NetResult.GUILD_ESTABLISH_FAILED;
						break;
					case 170:
						result = Mist.Common.NetResult.GUILD_ATTENDENCE_BENEFIT_FAILED;
						break;
					case 171:
						result = Mist.Common.NetResult.GUILD_ATTENDENCE_FAILED;
						break;
					case 172:
						result = Mist.Common.NetResult.GUILD_DISSOLVE_FAILED;
						break;
					case 173:
						result = Mist.Common.NetResult.GUILD_ATTENDENCE_STATUS_FAILED;
						break;
					case 174:
						result = Mist.Common.NetResult.GUILD_WAIT_JOIN_APPROVED_FAILED;
						break;
					case 175:
						result = Mist.Common.NetResult.GUILD_MAX_JOIN_POINT_FAILED;
						break;
					case 176:
						result = Mist.Common.NetResult.GUILD_INFO_CHECK_FAILED;
						break;
					case 177:
						result = Mist.Common.NetResult.GUILD_ONLY_CAPTAIN;
						break;
					case 178:
						result = Mist.Common.NetResult.GUILD_INFO_MODITFYUPDATE_FAILED;
						break;
					case 179:
						result = Mist.Common.NetResult.ERR_NOT_FOUND_ARENA_RANK_LIST;
						break;
					case 180:
						result = Mist.Common.NetResult.GUILD_JOIN_ALLOW_FAILED;
						break;
					case 181:
						result = Mist.Common.NetResult.GUILD_JOIN_FAILED;
						break;
					case 182:
						result = Mist.Common.NetResult.GUILD_ANTHER_GUILDJOIN_FAIL;
						break;
					case 183:
						result = Mist.Common.NetResult.GUILD_MOIM_MEMBER_EXIST;
						break;
					case 184:
						result = Mist.Common.NetResult.GUILD_MAX_JOIN_FAILED;
						break;
					default:
						// An unlisted value raises here, so obj.res keeps whatever it held before
						// and the rest of the message is not read. A new NetResult member needs a
						// matching case, or replies carrying it will be rejected.
						reader.ThrowEnumException(typeof(Mist.Common.NetResult), value);
						break;
				}
				// result starts as default(NetResult) but is stored only after a listed value has
				// matched.
				obj.res = result;
			}
		}
		// Reached when the message had no fields at all and no object was passed in.
		if (obj == null)
		{
			ProtoReader.NoteObject((object)(obj = new Mist.Common.S2C_EnterLobbyForFenretoResponse()), reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes all three fields every time, zeros included, in field order 1, 2, 3, followed by any
	/// kept extension data. Each header byte is the field number shifted left three bits, with wire
	/// type 0 for varint: 0x08, 0x10 and 0x18. For example, h_herotype 5 is written as 0x10 0x05.
	/// </summary>
	private static void Write(Mist.Common.HeroInfoArgs obj, ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass could carry members this writer does not
		// know about, so it is rejected rather than written partially.
		if (((object)obj).GetType() != typeof(Mist.Common.HeroInfoArgs))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.HeroInfoArgs), ((object)obj).GetType());
		long heroId = obj.h_heroid;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		// A negative h_heroid is written as a ten-byte varint.
		ProtoWriter.WriteInt64(heroId, writer);
		int heroType = obj.h_herotype;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
		// Negative int32 values are sign-extended to 64 bits on the wire, so -1 costs ten bytes,
		// not five.
		ProtoWriter.WriteInt32(heroType, writer);
		int experience = obj.h_experience;
		ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
		ProtoWriter.WriteInt32(experience, writer);
		// Extension data captured by Read goes out after the known fields, so unknown fields are
		// carried through unchanged.
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Follows the same rules as the lobby reply reader. Fields 1 to 3 map to h_heroid, h_herotype
	/// and h_experience, anything else is kept as extension data, and an empty message yields a
	/// fresh object.
	/// </summary>
	private static Mist.Common.HeroInfoArgs Read(Mist.Common.HeroInfoArgs obj, ProtoReader reader)
	{
		int key;
		while ((key = reader.ReadFieldHeader()) > 0)
		{
			if (key != 1)
			{
				if (key != 2)
				{
					if (key != 3)
					{
						if (obj == null)
						{
							ProtoReader.NoteObject((object)(obj = new Mist.Common.HeroInfoArgs()), reader);
						}
						reader.AppendExtensionData((IExtensible)obj);
					}
					else
					{
						if (obj == null)
						{
							ProtoReader.NoteObject((object)(obj = new Mist.Common.HeroInfoArgs()), reader);
						}
						// No range check is applied; any int32 the peer sends is stored as is.
						obj.h_experience = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						ProtoReader.NoteObject((object)(obj = new Mist.Common.HeroInfoArgs()), reader);
					}
					obj.h_herotype = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoReader.NoteObject((object)(obj = new Mist.Common.HeroInfoArgs()), reader);
				}
				// Read as int64, matching the 64-bit write of field 1.
				obj.h_heroid = reader.ReadInt64();
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject((object)(obj = new Mist.Common.HeroInfoArgs()), reader);
		}
		return obj;
	}
	/// <summary>
	/// Layout is field 1 playerid as an unsigned varint, field 2 notice_sequence, field 3
	/// event_sequence, then extension data. All three are written even when zero.
	/// </summary>
	private static void Write(Mist.Common.C2S_GetPlayerInfo obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(Mist.Common.C2S_GetPlayerInfo))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_GetPlayerInfo), ((object)obj).GetType());
		uint playerId = obj.playerid;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		// Unsigned, so there is no sign extension. Playerid 300 goes out as 0x08 0xAC 0x02, and
		// the largest uint32 takes five bytes after the header.
		ProtoWriter.WriteUInt32(playerId, writer);
		int noticeSequence = obj.notice_sequence;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
		ProtoWriter.WriteInt32(noticeSequence, writer);
		int eventSequence = obj.event_sequence;
		ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
		ProtoWriter.WriteInt32(eventSequence, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Mirrors the writer's field numbers. Unknown fields are kept as extension data, and the last
	/// copy of a repeated field wins.
	/// </summary>
	private static Mist.Common.C2S_GetPlayerInfo Read(Mist.Common.C2S_GetPlayerInfo obj, ProtoReader reader)
	{
		int key;
		while ((key = reader.ReadFieldHeader()) > 0)
		{
			if (key != 1)
			{
				if (key != 2)
				{
					if (key != 3)
					{
						if (obj == null)
						{
							ProtoReader.NoteObject((object)(obj = new Mist.Common.C2S_GetPlayerInfo()), reader);
						}
						reader.AppendExtensionData((IExtensible)obj);
					}
					else
					{
						if (obj == null)
						{
							ProtoReader.NoteObject((object)(obj = new Mist.Common.C2S_GetPlayerInfo()), reader);
						}
						obj.event_sequence = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						ProtoReader.NoteObject((object)(obj = new Mist.Common.C2S_GetPlayerInfo()), reader);
					}
					obj.notice_sequence = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoReader.NoteObject((object)(obj = new Mist.Common.C2S_GetPlayerInfo()), reader);
				}
				obj.playerid = reader.ReadUInt32();
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject((object)(obj = new Mist.Common.C2S_GetPlayerInfo()), reader);
		}
		return obj;
	}
	/// <summary>
	/// Here notice_sequence is field 1 and event_sequence is field 2, one lower than in
	/// C2S_GetPlayerInfo. Bytes of one message read with the other's reader would land in the wrong
	/// members.
	/// </summary>
	private static void Write(Mist.Common.C2S_ReturnToLobby obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(Mist.Common.C2S_ReturnToLobby))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_ReturnToLobby), ((object)obj).GetType());
		int noticeSequence = obj.notice_sequence;
		ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
		ProtoWriter.WriteInt32(noticeSequence, writer);
		int eventSequence = obj.event_sequence;
		ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
		ProtoWriter.WriteInt32(eventSequence, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Field 1 fills notice_sequence and field 2 fills event_sequence. Any other field number,
	/// including 3, goes to extension data.
	/// </summary>
	private static Mist.Common.C2S_ReturnToLobby Read(Mist.Common.C2S_ReturnToLobby obj, ProtoReader reader)
	{
		int key;
		while ((key = reader.ReadFieldHeader()) > 0)
		{
			if (key != 1)
			{
				if (key != 2)
				{
					if (obj == null)
					{
						ProtoReader.NoteObject((object)(obj = new Mist.Common.C2S_ReturnToLobby()), reader);
					}
					reader.AppendExtensionData((IExtensible)obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoReader.NoteObject((object)(obj = new Mist.Common.C2S_ReturnToLobby()), reader);
					}
					obj.event_sequence = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoReader.NoteObject((object)(obj = new Mist.Common.C2S_ReturnToLobby()), reader);
				}
				obj.notice_sequence = reader.ReadInt32();
			}
		}
		// Guarantees a non-null result even for a zero-length message.
		if (obj == null)
		{
			ProtoReader.NoteObject((object)(obj = new Mist.Common.C2S_ReturnToLobby()), reader);
		}
		return obj;
	}
}
