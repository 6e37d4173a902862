using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Fills obj from source, or creates it when obj is null. The object is created only when the
	/// first field arrives. Each creation is passed to NoteObject so protobuf-net's reference
	/// tracking records it before its fields are set. The returned object is never null.
	/// </summary>
	private static S2C_LoadSpecialOffer Read(S2C_LoadSpecialOffer obj, ProtoReader source)
	{
		// This only carries a matched case's value into obj.res. Its default is never written on
		// its own.
		Mist.Common.NetResult result = default(Mist.Common.NetResult);
		int num;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop. Any real field
		// number is positive.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num2;
			// Field 1 is the result code, field 2 holds the goods IDs, and every other field
			// number goes to extension data.
			if (num != 1)
			{
				if (num == 2)
				{
					if (obj == null)
					{
						obj = new S2C_LoadSpecialOffer();
						ProtoReader.NoteObject(obj, source);
					}
					// IDs are appended after any entries already present, so reading into an
					// existing object merges into its list rather than replacing it. Duplicate IDs
					// are kept as sent.
					List<int> list = obj.goods_id_list;
					if (list == null)
					{
						list = new List<int>();
					}
					// A repeated int32 field can arrive in either encoding, and both must be
					// accepted. Wire type String means packed: one length-prefixed block of
					// varints, read until HasSubValue reports the block is used up. An empty block
					// adds nothing.
					if (source.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Varint, source))
						{
							list.Add(source.ReadInt32());
						}
						// EndSubItem must follow the inner loop. It returns the reader to the
						// parent message's position before the next field header is read.
						ProtoReader.EndSubItem(token, source);
						// The packed block has already been fully consumed, so go straight to the
						// next header.
						continue;
					}
					// Here num2 holds the field number. In the field-1 branch it holds the enum's
					// wire value instead.
					num2 = source.FieldNumber;
					// Unpacked form: the outer loop has already read the first header, so one
					// value is read before anything is checked. TryReadFieldHeader then consumes
					// the next header only if it is field 2 again. Any other field number is left
					// unread for the outer loop.
					do
					{
						list.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(num2));
					continue;
				}
				if (obj == null)
				{
					obj = new S2C_LoadSpecialOffer();
					ProtoReader.NoteObject(obj, source);
				}
				// Fields other than 1 and 2 are stored as extension data on obj instead of being
				// skipped. This keeps them with the object rather than dropping them.
				source.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					obj = new S2C_LoadSpecialOffer();
					ProtoReader.NoteObject(obj, source);
				}
				num2 = source.ReadInt32();
				// The wire value is mapped case by case rather than cast, so only the listed
				// numbers are accepted. The cases run from 1 to 184 with no case for 8. A reply
				// carrying 8, 0, a negative number or anything above 184 reaches the default case
				// and fails the whole read, so no unnamed NetResult is produced.
				switch (num2)
				{
				case 1:
					result = Mist.Common.NetResult.NULL;
					break;
				case 2:
					result = Mist.Common.NetResult.FATAL;
					break;
				case 3:
					result = Mist.Common.NetResult.FAILED;
					break;
				case 4:
					result = Mist.Common.NetResult.SUCCESSED;
					break;
				case 5:
					result = Mist.Common.NetResult.NULLID;
					break;
				case 6:
					result = Mist.Common.NetResult.NULLPASS;
					break;
				case 7:
					result = Mist.Common.NetResult.DEVICE_UNREGISTED;
					break;
				case 9:
					result = Mist.Common.NetResult.LOGIN_EMPTY;
					break;
				case 10:
					result = Mist.Common.NetResult.LOGIN_PASSWORD_WRONG;
					break;
				case 11:
					result = Mist.Common.NetResult.LOGIN_USERLOCKED;
					break;
				case 12:
					result = Mist.Common.NetResult.LOGIN_PARAMERROR;
					break;
				case 13:
					result = Mist.Common.NetResult.HEART_S_C_CMD_TYPE_ERR;
					break;
				case 14:
					result = Mist.Common.NetResult.HEART_S_C_TIMEINVALID;
					break;
				case 15:
					result = Mist.Common.NetResult.HEART_C_S_TIMEINVALID;
					break;
				case 16:
					result = Mist.Common.NetResult.HEART_S_C_TIMEOUT;
					break;
				case 17:
					result = Mist.Common.NetResult.HEART_C_S_TIMEOUT;
					break;
				case 18:
					result = Mist.Common.NetResult.ENTERUSER_FAILEDWILLRESET;
					break;
				case 19:
					result = Mist.Common.NetResult.BATTLE_FRAME_TIMEINVALID;
					break;
				case 20:
					result = Mist.Common.NetResult.BATTLE_FRAME_BACK;
					break;
				case 21:
					result = Mist.Common.NetResult.BATTLE_FRAME_ADDTICK;
					break;
				case 22:
					result = Mist.Common.NetResult.BATTLE_FRAME_NOFOUND;
					break;
				case 23:
					result = Mist.Common.NetResult.BATTLE_FRAME_SUBTICKINVALID;
					break;
				case 24:
					result = Mist.Common.NetResult.BATTLE_FRAME_LENGTHINVALID;
					break;
				case 25:
					result = Mist.Common.NetResult.LOGIN_CONFIRM_ERROR;
					break;
				case 26:
					result = Mist.Common.NetResult.LOGIN_CONFIRM_VERSION_ERROR;
					break;
				case 27:
					result = Mist.Common.NetResult.BLANK_ROLENAME;
					break;
				case 28:
					result = Mist.Common.NetResult.ROLENAME_EXIST;
					break;
				case 29:
					result = Mist.Common.NetResult.HOSTUID_NULL;
					break;
				case 30:
					result = Mist.Common.NetResult.ROOM_NULL;
					break;
				case 31:
					result = Mist.Common.NetResult.ROOM_IN;
					break;
				case 32:
					result = Mist.Common.NetResult.SCENE_INVALID;
					break;
				case 33:
					result = Mist.Common.NetResult.EQUIPMENT_BAG_FULL;
					break;
				case 34:
					result = Mist.Common.NetResult.WARRIOR_BAG_FULL;
					break;
				case 35:
					result = Mist.Common.NetResult.WARRIOR_NO_IN_BAG;
					break;
				case 36:
					result = Mist.Common.NetResult.WARRIOR_HAS_IN_BAG;
					break;
				case 37:
					result = Mist.Common.NetResult.WARRIOR_BAG_NOT_BUY;
					break;
				case 38:
					result = Mist.Common.NetResult.WARRIOR_BAG_HAS_BUY;
					break;
				case 39:
					result = Mist.Common.NetResult.RICH_NOT_ENOUGH;
					break;
				case 40:
					result = Mist.Common.NetResult.RESLOTS_FULL;
					break;
				case 41:
					result = Mist.Common.NetResult.WARRIOR_NO_EQUIP;
					break;
				case 42:
					result = Mist.Common.NetResult.MERCENARY_BAG_FULL;
					break;
				case 43:
					result = Mist.Common.NetResult.MERCENARY_NO_IN_BAG;
					break;
				case 44:
					result = Mist.Common.NetResult.MERCENARY_HAS_IN_BAG;
					break;
				case 45:
					result = Mist.Common.NetResult.MERCENARY_HAS_USED;
					break;
				case 46:
					result = Mist.Common.NetResult.MERCENARY_HAS_LEADER;
					break;
				case 47:
					result = Mist.Common.NetResult.MERCENARY_SRC_EMPTY;
					break;
				case 48:
					result = Mist.Common.NetResult.MERCENARY_DEST_NOT_EMPTY;
					break;
				case 49:
					result = Mist.Common.NetResult.CSHOP_PRICE_INVALID;
					break;
				case 50:
					result = Mist.Common.NetResult.CSHOP_RICH_NOT_ENOUGH;
					break;
				case 51:
					result = Mist.Common.NetResult.CSHOP_PRICE_NOT_ENOUGH;
					break;
				case 52:
					result = Mist.Common.NetResult.CSHOP_PRICE_SOUR_INVALID;
					break;
				case 53:
					result = Mist.Common.NetResult.CSHOP_ITEM_INVALID;
					break;
				case 54:
					result = Mist.Common.NetResult.CSHOP_BAG_FULL;
					break;
				case 55:
					result = Mist.Common.NetResult.CSHOP_NOT_BUY;
					break;
				case 56:
					result = Mist.Common.NetResult.EQUIPMENT_UPGRADESTAR_NOT_ENOUGH;
					break;
				case 57:
					result = Mist.Common.NetResult.EQUIPMENT_UNUPGRADESTAR;
					break;
				case 58:
					result = Mist.Common.NetResult.MERCENARY_NOT_MONEY;
					break;
				case 59:
					result = Mist.Common.NetResult.WARRIOR_NOT_MONEY;
					break;
				case 60:
					result = Mist.Common.NetResult.LEVELUP_COST_NOT_ENOUGH;
					break;
				case 61:
					result = Mist.Common.NetResult.EXP_ITEM_NOT_ENOUGH;
					break;
				case 62:
					result = Mist.Common.NetResult.EQUIPMENT_LEVELUP_OBJECTNULL;
					break;
				case 63:
					result = Mist.Common.NetResult.HAS_EQUIPED;
					break;
				case 64:
					result = Mist.Common.NetResult.STONE_ID_INVALID;
					break;
				case 65:
					result = Mist.Common.NetResult.STONE_EQUIPTIDX_INVALID;
					break;
				case 66:
					result = Mist.Common.NetResult.STONE_EQUIP_NOT_FIND;
					break;
				case 67:
					result = Mist.Common.NetResult.STONE_SOCKETS_NOT_ENOUGH;
					break;
				case 68:
					result = Mist.Common.NetResult.STONE_EQUIPED;
					break;
				case 69:
					result = Mist.Common.NetResult.EQUIPMENT_USED_FORSALE;
					break;
				case 70:
					result = Mist.Common.NetResult.WARRIOR_USED_FORSALE;
					break;
				case 71:
					result = Mist.Common.NetResult.MERCENARY_USED_FORSALE;
					break;
				case 72:
					result = Mist.Common.NetResult.MATERIAL_NOMORE;
					break;
				case 73:
					result = Mist.Common.NetResult.CARD_NOMORE;
					break;
				case 74:
					result = Mist.Common.NetResult.EQUIPMENT_NOMORE;
					break;
				case 75:
					result = Mist.Common.NetResult.WARRIOR_NOMORE;
					break;
				case 76:
					result = Mist.Common.NetResult.LACK_ZUOQI_STRONGRANK;
					break;
				case 77:
					result = Mist.Common.NetResult.NOT_CLEARANCE;
					break;
				case 78:
					result = Mist.Common.NetResult.LOOT_TIMES_ENOUGH;
					break;
				case 79:
					result = Mist.Common.NetResult.NOT_REACH_LOOT_TIMES_LIMIT;
					break;
				case 80:
					result = Mist.Common.NetResult.UPGRADE_LEFT_BLANK;
					break;
				case 81:
					result = Mist.Common.NetResult.UPGRADE_RIGHT_BLANK;
					break;
				case 82:
					result = Mist.Common.NetResult.UPGRADE_LEFT_MONEY_BLANK;
					break;
				case 83:
					result = Mist.Common.NetResult.UPGRADE_RIGHT_MONEY_BLANK;
					break;
				case 84:
					result = Mist.Common.NetResult.UPGRADE_STAR_NOT_SAME;
					break;
				case 85:
					result = Mist.Common.NetResult.WARRIOR_STAR_NOT_MAX;
					break;
				case 86:
					result = Mist.Common.NetResult.CHAPTER_LOCKED;
					break;
				case 87:
					result = Mist.Common.NetResult.COPY_LOCKED;
					break;
				case 88:
					result = Mist.Common.NetResult.COPY_TIMES_RUN_OUT;
					break;
				case 89:
					result = Mist.Common.NetResult.NEW_COPY_LOCKED;
					break;
				case 90:
					result = Mist.Common.NetResult.NEW_COPY_TIMES_RUN_OUT;
					break;
				case 91:
					result = Mist.Common.NetResult.ELITE_COPY_LOCKED;
					break;
				case 92:
					result = Mist.Common.NetResult.ELITE_COPY_TIMES_RUN_OUT;
					break;
				case 93:
					result = Mist.Common.NetResult.ACTIVE_ZONE_LOCKED;
					break;
				case 94:
					result = Mist.Common.NetResult.ACTIVE_COPY_IN_CD;
					break;
				case 95:
					result = Mist.Common.NetResult.NEW_MAX_COPY;
					break;
				case 96:
					result = Mist.Common.NetResult.ACTIVE_MAX_NUM;
					break;
				case 97:
					result = Mist.Common.NetResult.ACTIVE_CHAPTER_LOCKED;
					break;
				case 98:
					result = Mist.Common.NetResult.HAVE_ONEKEY_BATTLED;
					break;
				case 99:
					result = Mist.Common.NetResult.BAG_ITEM_NOMORE;
					break;
				case 100:
					result = Mist.Common.NetResult.COM_COPY_NOT_HUANGPIANDUI;
					break;
				case 101:
					result = Mist.Common.NetResult.COM_LISTNOTENOUGH;
					break;
				case 102:
					result = Mist.Common.NetResult.ADVENTURE_LISTNOTENOUGH;
					break;
				case 103:
					result = Mist.Common.NetResult.NATIVE_NOT_OPEN;
					break;
				case 104:
					result = Mist.Common.NetResult.CARD_NOT_OPEN;
					break;
				case 105:
					result = Mist.Common.NetResult.TEAM_NOT_CREATE;
					break;
				case 106:
					result = Mist.Common.NetResult.TEAM_NO_EMPOWER;
					break;
				case 107:
					result = Mist.Common.NetResult.ROLE_NOT_LEADER;
					break;
				case 108:
					result = Mist.Common.NetResult.NO_IN_TEAM;
					break;
				case 109:
					result = Mist.Common.NetResult.EQUIPMENT_BAG_NOT_BUY;
					break;
				case 110:
					result = Mist.Common.NetResult.EQUIPMENT_BAG_HAS_BUY;
					break;
				case 111:
					result = Mist.Common.NetResult.EQUIPMENT_BAG_CANNOT_BUY;
					break;
				case 112:
					result = Mist.Common.NetResult.TASK_IS_NONE;
					break;
				case 113:
					result = Mist.Common.NetResult.ACTIVE_LOCKED;
					break;
				case 114:
					result = Mist.Common.NetResult.ALREADY_FOLLOW;
					break;
				case 115:
					result = Mist.Common.NetResult.NOT_FOLLOWED;
					break;
				case 116:
					result = Mist.Common.NetResult.LIKED;
					break;
				case 117:
					result = Mist.Common.NetResult.NOT_LIKED;
					break;
				case 118:
					result = Mist.Common.NetResult.ROLE_LEVEL_NOT_ENOUGH;
					break;
				case 119:
					result = Mist.Common.NetResult.SHARE_ROLE_NOT_EXIST;
					break;
				case 120:
					result = Mist.Common.NetResult.SHARE_ROLE_LEVEL_NOT_ENOUGH;
					break;
				case 121:
					result = Mist.Common.NetResult.USEING_IN_TEAM;
					break;
				case 122:
					result = Mist.Common.NetResult.TEAM_IS_FULL;
					break;
				case 123:
					result = Mist.Common.NetResult.EQUIP_HADGEMSTONE;
					break;
				case 124:
					result = Mist.Common.NetResult.NOT_HAS_TODAY_LOGIN_REWARD;
					break;
				case 125:
					result = Mist.Common.NetResult.TODAY_LOGIN_ALREADY_REWARD;
					break;
				case 126:
					result = Mist.Common.NetResult.TODAY_LOGIN_REWARD_GOT;
					break;
				case 127:
					result = Mist.Common.NetResult.LOGINDAY_REWARD_NOTUNLOCK;
					break;
				case 128:
					result = Mist.Common.NetResult.LOGINDAY_REWARD_ALREADY_UNLOCK;
					break;
				case 129:
					result = Mist.Common.NetResult.ACTIVITY_NOT_ACTIVE;
					break;
				case 130:
					result = Mist.Common.NetResult.ACTIVITY_TIMEOUT;
					break;
				case 131:
					result = Mist.Common.NetResult.ACTIVITY_REWARD_ALREADY;
					break;
				case 132:
					result = Mist.Common.NetResult.ACTIVITY_REWARD_NODEPPLE;
					break;
				case 133:
					result = Mist.Common.NetResult.SCORE_REWARD_ALREADYGOT;
					break;
				case 134:
					result = Mist.Common.NetResult.ACTIVITY_NOT_ACTIVITED;
					break;
				case 135:
					result = Mist.Common.NetResult.ACTIVITY_NO_ITEM_COST;
					break;
				case 136:
					result = Mist.Common.NetResult.ACTIVITY_ALREADY_ACTIVITED;
					break;
				case 137:
					result = Mist.Common.NetResult.TEAM_LOOT_HANDLED;
					break;
				case 138:
					result = Mist.Common.NetResult.TEAM_LOOT_NO_ITEM;
					break;
				case 139:
					result = Mist.Common.NetResult.TEAM_LOOT_TIMEOUT;
					break;
				case 140:
					result = Mist.Common.NetResult.VIP_ZUOQI_RESLOT_NOT_ENOUGH;
					break;
				case 141:
					result = Mist.Common.NetResult.VIP_TEAM_RESLOT_NOT_ENOUGH;
					break;
				case 142:
					result = Mist.Common.NetResult.VIP_TEAM_SLOT_NOT_ENOUGH;
					break;
				case 143:
					result = Mist.Common.NetResult.VIP_MERCENARY_NOT_EQUIP;
					break;
				case 144:
					result = Mist.Common.NetResult.VIP_EQUIPMENT_NOT_UPGRADE;
					break;
				case 145:
					result = Mist.Common.NetResult.VIP_RESET_SHENQI_NOT_ENOUGH;
					break;
				case 146:
					result = Mist.Common.NetResult.VIP_BUY_ENERGY_LIMIT;
					break;
				case 147:
					result = Mist.Common.NetResult.VIP_BAG_IS_MAX_SIZE;
					break;
				case 148:
					result = Mist.Common.NetResult.VIP_RESET_JINGYING_NOT_ENOUGH;
					break;
				case 149:
					result = Mist.Common.NetResult.VIP_SWEEP_NOT_ENOUGH;
					break;
				case 150:
					result = Mist.Common.NetResult.VIP_SWEEP_SHENQI_NOT_ENOUGH;
					break;
				case 151:
					result = Mist.Common.NetResult.VIP_LOOT_NOT_ENOUGH;
					break;
				case 152:
					result = Mist.Common.NetResult.VIP_NOTCLEARANCE;
					break;
				case 153:
					result = Mist.Common.NetResult.VIP_LIMIT_GOOD_NOT_ENOUGH;
					break;
				case 154:
					result = Mist.Common.NetResult.VIP_EVERYDAY_TASK_NOT_ENOUGH;
					break;
				case 155:
					result = Mist.Common.NetResult.GM_COPY_COMPLETED;
					break;
				case 156:
					result = Mist.Common.NetResult.GM_ELITECOPY_COMPLETED;
					break;
				case 157:
					result = Mist.Common.NetResult.YB_BUY_NUM_LIMIT;
					break;
				case 158:
					result = Mist.Common.NetResult.TBLACK_CARD_NOT_ENOUGH;
					break;
				case 159:
					result = Mist.Common.NetResult.LEVELGIFT_NOT_SET;
					break;
				case 160:
					result = Mist.Common.NetResult.LEVELGIFT_SET_ALREADY;
					break;
				case 161:
					result = Mist.Common.NetResult.LEVELGIFT_NOT_HAVE;
					break;
				case 162:
					result = Mist.Common.NetResult.LEVELGIFT_REWARDED;
					break;
				case 163:
					result = Mist.Common.NetResult.LEVELGIFT_TIME_OUT;
					break;
				case 164:
					result = Mist.Common.NetResult.LEVELGIFT_MAX;
					break;
				case 165:
					result = Mist.Common.NetResult.LEVELGIFT_REWARD_ARRIVE;
					break;
				case 166:
					result = Mist.Common.NetResult.LEVELGIFT_UNLOCK_ALREADY;
					break;
				case 167:
					result = Mist.Common.NetResult.WEAPON_DOUBLING_HAS_LIMIT;
					break;
				case 168:
					result = Mist.Common.NetResult.TEKU_GIFT_REWARD_OUT;
					break;
				case 169:
					result = Mist.Common.NetResult.TEKU_GIFT_TIME_OUT;
					break;
				case 170:
					result = Mist.Common.NetResult.WEEKCARD_HAS_BUY;
					break;
				case 171:
					result = Mist.Common.NetResult.WEEKCARD_NOT_BUY;
					break;
				case 172:
					result = Mist.Common.NetResult.WEEKCARD_REWARD_ALREADY;
					break;
				case 173:
					result = Mist.Common.NetResult.WELFARE_CONTEXT_INVALID;
					break;
				case 174:
					result = Mist.Common.NetResult.WELFARE_NO_HAS_REWARD;
					break;
				case 175:
					result = Mist.Common.NetResult.WELFARE_REWARD_ALREADY;
					break;
				case 176:
					result = Mist.Common.NetResult.PB_ITEM_NOT_ENOUNGH;
					break;
				case 177:
					result = Mist.Common.NetResult.SELL_ACTIVITY_NOT_OPEN;
					break;
				case 178:
					result = Mist.Common.NetResult.SELL_ACTIVITY_BUY_COUNTS_ENOUOGHT;
					break;
				case 179:
					result = Mist.Common.NetResult.SELL_ACTIVITY_ALREADY_GET_REWARD;
					break;
				case 180:
					result = Mist.Common.NetResult.CIYUAN_ITEM_INVALID;
					break;
				case 181:
					result = Mist.Common.NetResult.VIP_DAILY_RECHARGE_REACHED;
					break;
				case 182:
					result = Mist.Common.NetResult.MASON_EQUIP_NOT_OPEN;
					break;
				case 183:
					result = Mist.Common.NetResult.INVALID_GEMSTONE;
					break;
				case 184:
					result = Mist.Common.NetResult.NO_ENOUGH_GEMSTONE;
					break;
				default:
					// ThrowEnumException raises a protobuf-net exception, so the break after it is
					// never reached. obj.res keeps whatever value it held before this field.
					source.ThrowEnumException(typeof(Mist.Common.NetResult), num2);
					break;
				}
				// This runs once per field-1 entry. If the server sends the result field more than
				// once, the last value read wins.
				obj.res = result;
			}
		}
		// An empty message has no fields, so no branch created obj. This still gives the caller an
		// instance, with nothing set from the stream.
		if (obj == null)
		{
			obj = new S2C_LoadSpecialOffer();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
}
