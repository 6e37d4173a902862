using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;

public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Reads fields until the current message or sub-item ends. The instance is created only when
	/// the first field is seen (or at the end if there are none), and NoteObject registers it with
	/// the reader whenever it is created here.
	/// </summary>
	private static global::Mist.Common.S2C_GetMailDetailInfo Read(global::Mist.Common.S2C_GetMailDetailInfo instance, global::ProtoBuf.ProtoReader source)
	{
		// This is declared outside the loop, but every accepted case assigns it before it is
		// copied to res, so its default value never reaches the instance.
		global::Mist.Common.NetResult tmpRes = default(global::Mist.Common.NetResult);
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message, which ends the loop.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			int tmpEnum;
			switch (fieldNumber)
			{
			case 1:
				// This same create-and-register block is repeated in every case, so whichever
				// field arrives first creates the object. Fields can come in any order.
				if (instance == null)
				{
					global::Mist.Common.S2C_GetMailDetailInfo s2C_GetMailDetailInfo = new global::Mist.Common.S2C_GetMailDetailInfo();
					global::ProtoBuf.ProtoReader.NoteObject(s2C_GetMailDetailInfo, source);
					instance = s2C_GetMailDetailInfo;
				}
				tmpEnum = source.ReadInt32();
				switch (tmpEnum)
				{
				// Only the wire values listed below are accepted. Anything else, including 0, 8
				// and anything above 184, goes to ThrowEnumException. The continue keeps res from
				// being set from an unmapped value.
				default:
					source.ThrowEnumException(typeof(global::Mist.Common.NetResult), tmpEnum);
					continue;
				case 1:
					tmpRes = global::Mist.Common.NetResult.LACK_ERROR;
					break;
				case 2:
					tmpRes = global::Mist.Common.NetResult.LACK_CASH;
					break;
				case 3:
					tmpRes = global::Mist.Common.NetResult.LACK_GOLD;
					break;
				case 4:
					tmpRes = global::Mist.Common.NetResult.LACK_ENERGY;
					break;
				case 5:
					tmpRes = global::Mist.Common.NetResult.INVALID_REQUEST;
					break;
				case 6:
					tmpRes = global::Mist.Common.NetResult.INVALID_USER;
					break;
				case 7:
					tmpRes = global::Mist.Common.NetResult.SERVER_ERROR;
					break;
				case 9:
					tmpRes = global::Mist.Common.NetResult.WRONG_PASSWORD;
					break;
				case 10:
					tmpRes = global::Mist.Common.NetResult.NOT_LEADER;
					break;
				case 11:
					tmpRes = global::Mist.Common.NetResult.NO_HISTORY;
					break;
				case 12:
					tmpRes = global::Mist.Common.NetResult.NOT_ENOUGH_FRIEND_POINT;
					break;
				case 13:
					tmpRes = global::Mist.Common.NetResult.INTERNAL_ERROR;
					break;
				case 14:
					tmpRes = global::Mist.Common.NetResult.INVALID_GUILD_ID;
					break;
				case 15:
					tmpRes = global::Mist.Common.NetResult.ALREADY_JOIN_GUILD;
					break;
				case 16:
					tmpRes = global::Mist.Common.NetResult.INVALID_APPLY_GUILD;
					break;
				case 17:
					tmpRes = global::Mist.Common.NetResult.HAS_NO_RIGHT_ON_GUILD;
					break;
				case 18:
					tmpRes = global::Mist.Common.NetResult.NOT_JOIN_GUILD;
					break;
				case 19:
					tmpRes = global::Mist.Common.NetResult.ALREADY_APPLY_GUILD;
					break;
				case 20:
					tmpRes = global::Mist.Common.NetResult.ALREADY_EXIT_GUILD;
					break;
				case 21:
					tmpRes = global::Mist.Common.NetResult.GUILD_IN_BATTLE;
					break;
				case 22:
					tmpRes = global::Mist.Common.NetResult.NO_MATCH_GUILD_GRADE;
					break;
				case 23:
					tmpRes = global::Mist.Common.NetResult.NOT_ENOUGH_DONATION_POINT;
					break;
				case 24:
					tmpRes = global::Mist.Common.NetResult.REACHED_MAX_COUNT;
					break;
				case 25:
					tmpRes = global::Mist.Common.NetResult.CANT_SET_LESSER_AUTOR;
					break;
				case 26:
					tmpRes = global::Mist.Common.NetResult.NO_PLACE_TO_CREATE;
					break;
				case 27:
					tmpRes = global::Mist.Common.NetResult.NO_TOUCHER_SERVER;
					break;
				case 28:
					tmpRes = global::Mist.Common.NetResult.ALREADY_EXIST_GUILD_NAME;
					break;
				case 29:
					tmpRes = global::Mist.Common.NetResult.NOT_MATCH_GUILD_GRADE;
					break;
				case 30:
					tmpRes = global::Mist.Common.NetResult.NOT_MODIFY_GUILD_SRATE;
					break;
				case 31:
					tmpRes = global::Mist.Common.NetResult.NOT_ENOUGH_GUILD_POINT;
					break;
				case 32:
					tmpRes = global::Mist.Common.NetResult.IS_NOT_EXIST_GUILD;
					break;
				case 33:
					tmpRes = global::Mist.Common.NetResult.ALREADY_EXIT_GUILD_TIME;
					break;
				case 34:
					tmpRes = global::Mist.Common.NetResult.ALREADY_DONATION_TODAY;
					break;
				case 35:
					tmpRes = global::Mist.Common.NetResult.EXIST_JOIN_GUILD_USER;
					break;
				case 36:
					tmpRes = global::Mist.Common.NetResult.ALREADY_CHANGE_GUILD;
					break;
				case 37:
					tmpRes = global::Mist.Common.NetResult.LEADER_CHANTE_INSUFFICIENT_FUNDS;
					break;
				case 38:
					tmpRes = global::Mist.Common.NetResult.ALREADY_USE_ATTACK;
					break;
				case 39:
					tmpRes = global::Mist.Common.NetResult.CANCEL_FAIL_NO_PARTICIPANT;
					break;
				case 40:
					tmpRes = global::Mist.Common.NetResult.BATTLE_HAS_ALREADY_STARTED;
					break;
				case 41:
					tmpRes = global::Mist.Common.NetResult.PARTICIPANTS_FULL;
					break;
				case 42:
					tmpRes = global::Mist.Common.NetResult.STAGE_NOT_FOUND;
					break;
				case 43:
					tmpRes = global::Mist.Common.NetResult.INVALID_STAGE;
					break;
				case 44:
					tmpRes = global::Mist.Common.NetResult.GUILDRAID_ALREADY_EXIST;
					break;
				case 45:
					tmpRes = global::Mist.Common.NetResult.NO_GUILDRAID_DATA;
					break;
				case 46:
					tmpRes = global::Mist.Common.NetResult.GUILDRAID_BOSS_KILLED;
					break;
				case 47:
					tmpRes = global::Mist.Common.NetResult.NOT_ENOUGH_MEMBER_TO_CREATE_RAID;
					break;
				case 48:
					tmpRes = global::Mist.Common.NetResult.FAILED_JOIN_RAID_MEMBER_LIMIT;
					break;
				case 49:
					tmpRes = global::Mist.Common.NetResult.RAID_BOSS_LIFE_REMAIN;
					break;
				case 50:
					tmpRes = global::Mist.Common.NetResult.RAID_NOT_ENDED;
					break;
				case 51:
					tmpRes = global::Mist.Common.NetResult.ALREADY_RAID_ENDED_USER;
					break;
				case 52:
					tmpRes = global::Mist.Common.NetResult.INVALID_RAID_DATA_ERROR;
					break;
				case 53:
					tmpRes = global::Mist.Common.NetResult.INVALID_BOSS_DATA_ERROR;
					break;
				case 54:
					tmpRes = global::Mist.Common.NetResult.INVALID_GUILD_RAID_SET_ERROR;
					break;
				case 55:
					tmpRes = global::Mist.Common.NetResult.NOT_ENOUGH_MEMBER_ON_GUILD;
					break;
				case 56:
					tmpRes = global::Mist.Common.NetResult.ALREADY_START_GUILD_RAID;
					break;
				case 57:
					tmpRes = global::Mist.Common.NetResult.CANT_CANCEL_END_GUILD_BATTLE;
					break;
				case 58:
					tmpRes = global::Mist.Common.NetResult.GUILD_NAME_WAS_CHANGED;
					break;
				case 59:
					tmpRes = global::Mist.Common.NetResult.INVALID_SCENARIO;
					break;
				case 60:
					tmpRes = global::Mist.Common.NetResult.INVALID_SCENARIO_USER_STATE;
					break;
				case 61:
					tmpRes = global::Mist.Common.NetResult.NO_CHAT;
					break;
				case 62:
					tmpRes = global::Mist.Common.NetResult.INVALID_SKILL_TYPE;
					break;
				case 63:
					tmpRes = global::Mist.Common.NetResult.NOT_ENOUGH_FRIEND_TICKET;
					break;
				case 64:
					tmpRes = global::Mist.Common.NetResult.ALREADY_RECEIVED_TICKET;
					break;
				case 65:
					tmpRes = global::Mist.Common.NetResult.NOT_ENOUGH_INVENTORY_SPACE;
					break;
				case 66:
					tmpRes = global::Mist.Common.NetResult.NOT_FOUND_BUYABLE_ITEM;
					break;
				case 67:
					tmpRes = global::Mist.Common.NetResult.INVALID_TARGET;
					break;
				case 68:
					tmpRes = global::Mist.Common.NetResult.ACCEPT_ERROR;
					break;
				case 69:
					tmpRes = global::Mist.Common.NetResult.INVALID_STATUS;
					break;
				case 70:
					tmpRes = global::Mist.Common.NetResult.JOIN_ERROR;
					break;
				case 71:
					tmpRes = global::Mist.Common.NetResult.CHARACTER_ALREADY_RECEIVE;
					break;
				case 72:
					tmpRes = global::Mist.Common.NetResult.EQUIP_ERROR;
					break;
				case 73:
					tmpRes = global::Mist.Common.NetResult.MULTI_BUY_ERROR;
					break;
				case 74:
					tmpRes = global::Mist.Common.NetResult.SKILLFORGIVE_FAILED;
					break;
				case 75:
					tmpRes = global::Mist.Common.NetResult.NOT_ENOUGH_BUYABLE_ITEM;
					break;
				case 76:
					tmpRes = global::Mist.Common.NetResult.SELL_ERROR;
					break;
				case 77:
					tmpRes = global::Mist.Common.NetResult.REACHED_MAX_TODAY_COUNT;
					break;
				case 78:
					tmpRes = global::Mist.Common.NetResult.REPORT_COMPLETED_COUNT_ERROR;
					break;
				case 79:
					tmpRes = global::Mist.Common.NetResult.NOT_ENOUGH_DROPTABLE;
					break;
				case 80:
					tmpRes = global::Mist.Common.NetResult.USE_COUPON_ERROR;
					break;
				case 81:
					tmpRes = global::Mist.Common.NetResult.TOWER_GO_FAIL;
					break;
				case 82:
					tmpRes = global::Mist.Common.NetResult.CHAT_PARTY_NOT_FOUND;
					break;
				case 83:
					tmpRes = global::Mist.Common.NetResult.CHAT_PARTY_FULL_CAPACITY;
					break;
				case 84:
					tmpRes = global::Mist.Common.NetResult.CHAT_PARTY_ALREADY_CHAT_MEMBER;
					break;
				case 85:
					tmpRes = global::Mist.Common.NetResult.CHAT_PARTY_TOMANY_CHANNELS;
					break;
				case 86:
					tmpRes = global::Mist.Common.NetResult.CHAT_PARTY_INVALID_CHANNEL_INFO;
					break;
				case 87:
					tmpRes = global::Mist.Common.NetResult.ITEMAPPEND_ERROR;
					break;
				case 88:
					tmpRes = global::Mist.Common.NetResult.ITEMUPGRADE_ERROR;
					break;
				case 89:
					tmpRes = global::Mist.Common.NetResult.CHANGE_CHARACTER_NAME_INVALID;
					break;
				case 90:
					tmpRes = global::Mist.Common.NetResult.CHANGE_CHARACTER_NAME_DUPLICATE;
					break;
				case 91:
					tmpRes = global::Mist.Common.NetResult.NOT_NOW_STATUS_ERROR;
					break;
				case 92:
					tmpRes = global::Mist.Common.NetResult.LACK_FROST_POINT;
					break;
				case 93:
					tmpRes = global::Mist.Common.NetResult.ALREADY_TOUCHED_FROST_POINT;
					break;
				case 94:
					tmpRes = global::Mist.Common.NetResult.ALREADY_PLAYED_MOVIE_ID;
					break;
				case 95:
					tmpRes = global::Mist.Common.NetResult.CLEANUP_SCENARIO_FAIL;
					break;
				case 96:
					tmpRes = global::Mist.Common.NetResult.CURSE_ITEM_CANNOT_SELL;
					break;
				case 97:
					tmpRes = global::Mist.Common.NetResult.CMD_DATA_MAKE_ERROR;
					break;
				case 98:
					tmpRes = global::Mist.Common.NetResult.ECHO_NOT_FOUND;
					break;
				case 99:
					tmpRes = global::Mist.Common.NetResult.LOAD_BALANCING_ERROR;
					break;
				case 100:
					tmpRes = global::Mist.Common.NetResult.MAX_STAMINA_ERROR;
					break;
				case 101:
					tmpRes = global::Mist.Common.NetResult.MAX_MAX_POINT;
					break;
				case 102:
					tmpRes = global::Mist.Common.NetResult.NO_GIFT_LEFT_RESOURCE;
					break;
				case 103:
					tmpRes = global::Mist.Common.NetResult.NO_EFFECT;
					break;
				case 104:
					tmpRes = global::Mist.Common.NetResult.ALREADY_PRESENT;
					break;
				case 105:
					tmpRes = global::Mist.Common.NetResult.BATTLE_STATE_ERROR;
					break;
				case 106:
					tmpRes = global::Mist.Common.NetResult.MOVIE_ERROR;
					break;
				case 107:
					tmpRes = global::Mist.Common.NetResult.MIRROR_SERVICE_ERROR;
					break;
				case 108:
					tmpRes = global::Mist.Common.NetResult.MIRROR_DATA_INSERT_ERROR;
					break;
				case 109:
					tmpRes = global::Mist.Common.NetResult.INVALID_COMMAND_DATA;
					break;
				case 110:
					tmpRes = global::Mist.Common.NetResult.BUG_FIXING_MESSAGE;
					break;
				case 111:
					tmpRes = global::Mist.Common.NetResult.EFFECT_DATA_NOT_FOUND;
					break;
				case 112:
					tmpRes = global::Mist.Common.NetResult.ALREADY_PLAYED_MISSION_POPUP;
					break;
				case 113:
					tmpRes = global::Mist.Common.NetResult.INVALID_COMPOSITION_ITEM_ERROR;
					break;
				case 114:
					tmpRes = global::Mist.Common.NetResult.REWARD_DELIVER_ERROR;
					break;
				case 115:
					tmpRes = global::Mist.Common.NetResult.ALREADY_BOUGHT_ITEM;
					break;
				case 116:
					tmpRes = global::Mist.Common.NetResult.ALREADY_EXCHANGED;
					break;
				case 117:
					tmpRes = global::Mist.Common.NetResult.NO_SALE_COSTUME;
					break;
				case 118:
					tmpRes = global::Mist.Common.NetResult.NO_SALE_SNIPE;
					break;
				case 119:
					tmpRes = global::Mist.Common.NetResult.NO_SALE_ITEM;
					break;
				case 120:
					tmpRes = global::Mist.Common.NetResult.CANT_SALE_ITEM;
					break;
				case 121:
					tmpRes = global::Mist.Common.NetResult.CANT_EQUIP_PRESENT_COMPOSITION;
					break;
				case 122:
					tmpRes = global::Mist.Common.NetResult.CANT_AWAKEN_COST_ELEMENT;
					break;
				case 123:
					tmpRes = global::Mist.Common.NetResult.DELETE_ERROR;
					break;
				case 124:
					tmpRes = global::Mist.Common.NetResult.INVALID_TYPE;
					break;
				case 125:
					tmpRes = global::Mist.Common.NetResult.NOT_ENOUGH_GUILD_FUND;
					break;
				case 126:
					tmpRes = global::Mist.Common.NetResult.MIRROR_SCORE_UPDATE_ERROR;
					break;
				case 127:
					tmpRes = global::Mist.Common.NetResult.MIRROR_DATA_LOAD_ERROR;
					break;
				case 128:
					tmpRes = global::Mist.Common.NetResult.MIRROR_NOT_STARTED;
					break;
				case 129:
					tmpRes = global::Mist.Common.NetResult.MIRROR_NOT_FINISHED;
					break;
				case 130:
					tmpRes = global::Mist.Common.NetResult.CLEANUP_CONTENTS_FAIL;
					break;
				case 131:
					tmpRes = global::Mist.Common.NetResult.FAIL_REGISTER;
					break;
				case 132:
					tmpRes = global::Mist.Common.NetResult.ALREADY_MULTIBUY_GIFT;
					break;
				case 133:
					tmpRes = global::Mist.Common.NetResult.NO_FIRST_BUY_INFO;
					break;
				case 134:
					tmpRes = global::Mist.Common.NetResult.REACHED_BUYABLE_COUNT;
					break;
				case 135:
					tmpRes = global::Mist.Common.NetResult.NOT_FREESPIN_USABLE_TIME;
					break;
				case 136:
					tmpRes = global::Mist.Common.NetResult.DATE_FREESPIN_USABLE_COUNT;
					break;
				case 137:
					tmpRes = global::Mist.Common.NetResult.CAPSULE_LINEUP_EXPIRED;
					break;
				case 138:
					tmpRes = global::Mist.Common.NetResult.INVALID_FREE_GACHA_INDEX;
					break;
				case 139:
					tmpRes = global::Mist.Common.NetResult.FREE_GACHA_USED;
					break;
				case 140:
					tmpRes = global::Mist.Common.NetResult.ALREADY_RECEIVED_TOURNAMENT_REWARD;
					break;
				case 141:
					tmpRes = global::Mist.Common.NetResult.RESOURCE_DOWNLOAD_ERROR;
					break;
				case 142:
					tmpRes = global::Mist.Common.NetResult.RESOURCE_LOAD_ERROR;
					break;
				case 143:
					tmpRes = global::Mist.Common.NetResult.UPDATE_PLAY_DATA_ERROR;
					break;
				case 144:
					tmpRes = global::Mist.Common.NetResult.NOT_FORMED_REICE_LIST;
					break;
				case 145:
					tmpRes = global::Mist.Common.NetResult.NOT_ENOUGH_FRIEND_RECRUIT_TICKET;
					break;
				case 146:
					tmpRes = global::Mist.Common.NetResult.PASSIVE_ALREADY_HAS_SLOT;
					break;
				case 147:
					tmpRes = global::Mist.Common.NetResult.ENCHANT_MAX_LEVEL;
					break;
				case 148:
					tmpRes = global::Mist.Common.NetResult.GACHA_RESET_BASE_DATA_VERSION_CHANGED;
					break;
				case 149:
					tmpRes = global::Mist.Common.NetResult.TARGET_USER_ALDREADY_ARRANGED_EVENT;
					break;
				case 150:
					tmpRes = global::Mist.Common.NetResult.ARENA_HAS_NO_TRIPLE_CRISIS_TIME;
					break;
				case 151:
					tmpRes = global::Mist.Common.NetResult.NEW_SECRET_EXPIRED;
					break;
				case 152:
					tmpRes = global::Mist.Common.NetResult.INVALID_SCHEDULE;
					break;
				case 153:
					tmpRes = global::Mist.Common.NetResult.USER_SCHEDULE_MISMATCHED;
					break;
				case 154:
					tmpRes = global::Mist.Common.NetResult.NOT_RECORD_MOVIE_SCHEDULE;
					break;
				case 155:
					tmpRes = global::Mist.Common.NetResult.NOT_SEEN_MOVIE_SCHEDULE;
					break;
				case 156:
					tmpRes = global::Mist.Common.NetResult.REWARDED_MOVIE_SCHEDULE;
					break;
				case 157:
					tmpRes = global::Mist.Common.NetResult.SCHEDULE_REWARD_COMPLETE_ERROR;
					break;
				case 158:
					tmpRes = global::Mist.Common.NetResult.ALREADY_SEND_TOURNAMENT_AIP_RESULT;
					break;
				case 159:
					tmpRes = global::Mist.Common.NetResult.ALREADY_STARTED_QUEST_DURING_31DATE;
					break;
				case 160:
					tmpRes = global::Mist.Common.NetResult.FORBIDDEN_CONTENTS_RISK;
					break;
				case 161:
					tmpRes = global::Mist.Common.NetResult.NO_HAS_TRIPLE_CRISIS_OPEN_STATUS;
					break;
				case 162:
					tmpRes = global::Mist.Common.NetResult.CAN_NOT_TIMEBOSS_EVENT_GIVE_UP;
					break;
				case 163:
					tmpRes = global::Mist.Common.NetResult.ALREADY_JWEL_REWARD_COMPLETE;
					break;
				case 164:
					tmpRes = global::Mist.Common.NetResult.NOT_FOUND_RESOURCE_VERSION_VALUE;
					break;
				case 165:
					tmpRes = global::Mist.Common.NetResult.MONTHLY_PASS_IS_ALREADY_COMPLETED;
					break;
				case 166:
					tmpRes = global::Mist.Common.NetResult.THERE_IS_NO_REWARD_TO_RECEIVE;
					break;
				case 167:
					tmpRes = global::Mist.Common.NetResult.ALREADY_RECEIVED_REWARD;
					break;
				case 168:
					tmpRes = global::Mist.Common.NetResult.LOGPATCH_RESOURCE_INFO_ERROR;
					break;
				case 169:
					tmpRes = global::Mist.Common.NetResult.ACTION_POINT_NOT_FOUND_ERROR;
					break;
				case 170:
					tmpRes = global::Mist.Common.NetResult.ACTION_POINT_DATA_ERROR;
					break;
				case 171:
					tmpRes = global::Mist.Common.NetResult.NOT_ACTIVATED_NEW_SECT;
					break;
				case 172:
					tmpRes = global::Mist.Common.NetResult.NOT_ACTIVATED_ACTION_POINT_EVENT;
					break;
				case 173:
					tmpRes = global::Mist.Common.NetResult.NOT_REACH_ACTION_POINT;
					break;
				case 174:
					tmpRes = global::Mist.Common.NetResult.ALREADY_EXIST_CHARACTER_IN_STOCK;
					break;
				case 175:
					tmpRes = global::Mist.Common.NetResult.ALREADY_CHARGED;
					break;
				case 176:
					tmpRes = global::Mist.Common.NetResult.ALREADY_BUY;
					break;
				case 177:
					tmpRes = global::Mist.Common.NetResult.ALREADY_ACCEPTED;
					break;
				case 178:
					tmpRes = global::Mist.Common.NetResult.INVALID_CATEGORY;
					break;
				case 179:
					tmpRes = global::Mist.Common.NetResult.NOT_ENOUGH_FRIEND_INVITATION_TICKET;
					break;
				case 180:
					tmpRes = global::Mist.Common.NetResult.INVALID_ATTRIBUTE;
					break;
				case 181:
					tmpRes = global::Mist.Common.NetResult.REACHED_PLANED_LIMIT_COUNT;
					break;
				case 182:
					tmpRes = global::Mist.Common.NetResult.REACHED_PLAN_DAY_LIMIT_COUNT;
					break;
				case 183:
					tmpRes = global::Mist.Common.NetResult.REACHED_PLAN_STD_LIMIT_COUNT;
					break;
				case 184:
					tmpRes = global::Mist.Common.NetResult.REACHED_PLAN_CLASS_LIMIT_COUNT;
					break;
				}
				// If field 1 appears more than once, each occurrence overwrites res and the last
				// one wins, as with the other scalar fields below.
				instance.res = tmpRes;
				continue;
			case 2:
				if (instance == null)
				{
					global::Mist.Common.S2C_GetMailDetailInfo s2C_GetMailDetailInfo = new global::Mist.Common.S2C_GetMailDetailInfo();
					global::ProtoBuf.ProtoReader.NoteObject(s2C_GetMailDetailInfo, source);
					instance = s2C_GetMailDetailInfo;
				}
				// The mail id is the only 64-bit field in this message; the other numeric fields
				// are read as int32.
				instance.mail_serial_id = source.ReadInt64();
				continue;
			case 3:
				if (instance == null)
				{
					global::Mist.Common.S2C_GetMailDetailInfo s2C_GetMailDetailInfo = new global::Mist.Common.S2C_GetMailDetailInfo();
					global::ProtoBuf.ProtoReader.NoteObject(s2C_GetMailDetailInfo, source);
					instance = s2C_GetMailDetailInfo;
				}
				instance.mail_type = source.ReadInt32();
				continue;
			case 4:
				if (instance == null)
				{
					global::Mist.Common.S2C_GetMailDetailInfo s2C_GetMailDetailInfo = new global::Mist.Common.S2C_GetMailDetailInfo();
					global::ProtoBuf.ProtoReader.NoteObject(s2C_GetMailDetailInfo, source);
					instance = s2C_GetMailDetailInfo;
				}
				instance.expire_date = source.ReadInt32();
				continue;
			case 5:
				if (instance == null)
				{
					global::Mist.Common.S2C_GetMailDetailInfo s2C_GetMailDetailInfo = new global::Mist.Common.S2C_GetMailDetailInfo();
					global::ProtoBuf.ProtoReader.NoteObject(s2C_GetMailDetailInfo, source);
					instance = s2C_GetMailDetailInfo;
				}
				instance.event_id = source.ReadInt32();
				continue;
			case 6:
				if (instance == null)
				{
					global::Mist.Common.S2C_GetMailDetailInfo s2C_GetMailDetailInfo = new global::Mist.Common.S2C_GetMailDetailInfo();
					global::ProtoBuf.ProtoReader.NoteObject(s2C_GetMailDetailInfo, source);
					instance = s2C_GetMailDetailInfo;
				}
				// A null string leaves any existing sender in place instead of clearing it.
				string sender = source.ReadString();
				if (sender != null)
				{
					instance.sender = sender;
				}
				continue;
			case 7:
				if (instance == null)
				{
					global::Mist.Common.S2C_GetMailDetailInfo s2C_GetMailDetailInfo = new global::Mist.Common.S2C_GetMailDetailInfo();
					global::ProtoBuf.ProtoReader.NoteObject(s2C_GetMailDetailInfo, source);
					instance = s2C_GetMailDetailInfo;
				}
				// A null string leaves any existing contents in place, the same as for sender.
				string contents = source.ReadString();
				if (contents != null)
				{
					instance.contents = contents;
				}
				continue;
			case 8:
				if (instance == null)
				{
					global::Mist.Common.S2C_GetMailDetailInfo s2C_GetMailDetailInfo = new global::Mist.Common.S2C_GetMailDetailInfo();
					global::ProtoBuf.ProtoReader.NoteObject(s2C_GetMailDetailInfo, source);
					instance = s2C_GetMailDetailInfo;
				}
				// A null string leaves any existing title in place, the same as for sender.
				string title = source.ReadString();
				if (title != null)
				{
					instance.title = title;
				}
				continue;
			case 9:
				if (instance == null)
				{
					global::Mist.Common.S2C_GetMailDetailInfo s2C_GetMailDetailInfo = new global::Mist.Common.S2C_GetMailDetailInfo();
					global::ProtoBuf.ProtoReader.NoteObject(s2C_GetMailDetailInfo, source);
					instance = s2C_GetMailDetailInfo;
				}
				// An existing list on the instance is reused, so reading into an already filled
				// instance appends the new items after the old ones rather than replacing them.
				List<global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo> item_info_list = instance.item_info_list;
				if (item_info_list == null)
				{
					item_info_list = new List<global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo>();
				}
				// tmpEnum is reused here to hold the current field number (9), so
				// TryReadFieldHeader only consumes a following header with that same number. Any
				// other header is left for the outer loop, which lets the repeated item entries
				// arrive back to back and be read in one pass.
				tmpEnum = source.FieldNumber;
				do
				{
					List<global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo> list = item_info_list;
					// Each item entry is its own length-delimited sub-message. StartSubItem and
					// EndSubItem limit reading to that entry's bytes, so the nested Read stops at
					// the entry's end instead of running into the parent's next field.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Null is passed so every entry gets a fresh MailItemInfo. Reusing one object
					// would make every list slot point to the same item.
					global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo item = Read((global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(tmpEnum));
				continue;
			case 10:
				if (instance == null)
				{
					global::Mist.Common.S2C_GetMailDetailInfo s2C_GetMailDetailInfo = new global::Mist.Common.S2C_GetMailDetailInfo();
					global::ProtoBuf.ProtoReader.NoteObject(s2C_GetMailDetailInfo, source);
					instance = s2C_GetMailDetailInfo;
				}
				instance.unread_mail_count = source.ReadInt32();
				continue;
			}
			// Control only reaches this point for field numbers the switch does not handle, since
			// every case ends in continue. Unknown fields are kept as extension data rather than
			// dropped, so a newer server's fields survive a read.
			if (instance == null)
			{
				global::Mist.Common.S2C_GetMailDetailInfo s2C_GetMailDetailInfo = new global::Mist.Common.S2C_GetMailDetailInfo();
				global::ProtoBuf.ProtoReader.NoteObject(s2C_GetMailDetailInfo, source);
				instance = s2C_GetMailDetailInfo;
			}
			source.AppendExtensionData(instance);
		}
		// A message with no fields still produces a new instance, so this method never returns
		// null.
		if (instance == null)
		{
			global::Mist.Common.S2C_GetMailDetailInfo s2C_GetMailDetailInfo = new global::Mist.Common.S2C_GetMailDetailInfo();
			global::ProtoBuf.ProtoReader.NoteObject(s2C_GetMailDetailInfo, source);
			instance = s2C_GetMailDetailInfo;
		}
		return instance;
	}

	/// <summary>
	/// Writes one attached item as three varint fields followed by any extension data, and throws
	/// if given a subclass. All three fields are always written, even when zero, so a zero value
	/// still costs two bytes on the wire.
	/// </summary>
	private static void Write(global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo instance, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact MailItemInfo type is allowed. A derived type is rejected because its
		// extra members would have no field numbers in this layout.
		if (instance.GetType() != typeof(global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo), instance.GetType());
		}
		int type = instance.type;
		// The header is (field << 3) | wire type, so field 1 as a varint is the byte 0x08. With
		// type = 5 the field goes out as 08 05.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(type, dest);
		int param = instance.param1;
		// Field 2 as a varint has the header byte 0x10. With param1 = 300 the field goes out as 10
		// AC 02, since 300 needs two varint bytes.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		// A negative int32 is sign-extended to 64 bits before varint encoding, so a value such as
		// -1 takes ten bytes instead of one.
		global::ProtoBuf.ProtoWriter.WriteInt32(param, dest);
		int param2 = instance.param2;
		// Field 3 as a varint has the header byte 0x18.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(param2, dest);
		// Unknown fields captured when the item was read are written back after the three known
		// fields, so they survive a read and write round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads one attached item from inside a sub-item started by the caller. Fields missing from
	/// the wire keep their existing values; on a new instance those are the defaults the type gives
	/// them.
	/// </summary>
	private static global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo Read(global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			// Each case creates and registers the instance on demand, the same as the outer
			// reader, so the fields may arrive in any order.
			case 1:
				if (instance == null)
				{
					global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo mailItemInfo = new global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo();
					global::ProtoBuf.ProtoReader.NoteObject(mailItemInfo, source);
					instance = mailItemInfo;
				}
				instance.type = source.ReadInt32();
				continue;
			case 2:
				if (instance == null)
				{
					global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo mailItemInfo = new global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo();
					global::ProtoBuf.ProtoReader.NoteObject(mailItemInfo, source);
					instance = mailItemInfo;
				}
				instance.param1 = source.ReadInt32();
				continue;
			case 3:
				if (instance == null)
				{
					global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo mailItemInfo = new global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo();
					global::ProtoBuf.ProtoReader.NoteObject(mailItemInfo, source);
					instance = mailItemInfo;
				}
				instance.param2 = source.ReadInt32();
				continue;
			}
			// Only field numbers other than 1 to 3 reach this point. They are kept as extension
			// data, and the item's Write sends them back out.
			if (instance == null)
			{
				global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo mailItemInfo = new global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo();
				global::ProtoBuf.ProtoReader.NoteObject(mailItemInfo, source);
				instance = mailItemInfo;
			}
			source.AppendExtensionData(instance);
		}
		// An empty sub-message still yields an item, so every list entry the caller adds is
		// non-null.
		if (instance == null)
		{
			global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo mailItemInfo = new global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo();
			global::ProtoBuf.ProtoReader.NoteObject(mailItemInfo, source);
			instance = mailItemInfo;
		}
		return instance;
	}
}
