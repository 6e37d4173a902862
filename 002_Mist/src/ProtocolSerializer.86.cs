using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Type-specific protobuf-net readers and writers. Each Read creates its target lazily and
/// tolerates unknown fields. Each Write checks the exact type before emitting anything.
/// </summary>
public sealed class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Reads S2C_ResetShipTicket, whose only known field is res (1). The instance is either null or
	/// an existing object to fill.
	/// </summary>
	private static Mist.Common.S2C_ResetShipTicket Read(Mist.Common.S2C_ResetShipTicket instance, ProtoReader source)
	{
		// Each case either assigns this or throws, so this default is never stored into res. When
		// field 1 is absent, res keeps whatever the new object starts with.
		Mist.Common.NetResult value2 = default(Mist.Common.NetResult);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				// The instance is created on the first field rather than up front, so an instance
				// passed in by the caller is filled in place. NoteObject registers a new object
				// with the reader before any of its fields are read.
				if (instance == null)
				{
					Mist.Common.S2C_ResetShipTicket obj = new Mist.Common.S2C_ResetShipTicket();
					ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				// Unknown fields are stored in the instance's extension data instead of being
				// skipped, so fields from a newer peer stay on the object.
				source.AppendExtensionData(instance);
				continue;
			}
			if (instance == null)
			{
				Mist.Common.S2C_ResetShipTicket obj2 = new Mist.Common.S2C_ResetShipTicket();
				ProtoReader.NoteObject(obj2, source);
				instance = obj2;
			}
			int field = source.ReadInt32();
			switch (field)
			{
			// Wire numbers are mapped to NetResult members by name, not by cast, so the numeric
			// values of the C# members need not match the wire. A new member stays unreadable
			// until it gets a case here.
			case 1:
				value2 = Mist.Common.NetResult.PARAM_INVALID;
				break;
			case 2:
				value2 = Mist.Common.NetResult.DENIED;
				break;
			case 3:
				value2 = Mist.Common.NetResult.GOLD_INSUFFICIENT;
				break;
			case 4:
				value2 = Mist.Common.NetResult.UNREMOVABLE;
				break;
			case 5:
				value2 = Mist.Common.NetResult.ALREADY_EXIST;
				break;
			case 6:
				value2 = Mist.Common.NetResult.NOT_FOUND;
				break;
			case 7:
				value2 = Mist.Common.NetResult.SAME_NAME_EXIST;
				break;
			case 9:
				value2 = Mist.Common.NetResult.SERVER_ERROR;
				break;
			case 10:
				value2 = Mist.Common.NetResult.UNRELIABLE;
				break;
			case 11:
				value2 = Mist.Common.NetResult.POINT_INSUFFICIENT;
				break;
			case 12:
				value2 = Mist.Common.NetResult.NOT_ENOUGH_GOLD;
				break;
			case 13:
				value2 = Mist.Common.NetResult.NOT_ENOUGH_CASH;
				break;
			case 14:
				value2 = Mist.Common.NetResult.COOLTIME_YET;
				break;
			case 15:
				value2 = Mist.Common.NetResult.SANCTION_REJECT;
				break;
			case 16:
				value2 = Mist.Common.NetResult.RACING_END;
				break;
			case 17:
				value2 = Mist.Common.NetResult.NICKNAME_OK;
				break;
			case 18:
				value2 = Mist.Common.NetResult.NICKNAME_DUPLICATED;
				break;
			case 19:
				value2 = Mist.Common.NetResult.NICKNAME_CLOSED;
				break;
			case 20:
				value2 = Mist.Common.NetResult.NICKNAME_BANNED;
				break;
			case 21:
				value2 = Mist.Common.NetResult.NICKNAME_RESERVED;
				break;
			case 22:
				value2 = Mist.Common.NetResult.NICKNAME_NONALPHABET;
				break;
			case 23:
				value2 = Mist.Common.NetResult.NICKNAME_NOSUITABLE;
				break;
			case 24:
				value2 = Mist.Common.NetResult.NICKNAME_MAX_CHAR;
				break;
			case 25:
				value2 = Mist.Common.NetResult.HORSE_LISTMAX;
				break;
			case 26:
				value2 = Mist.Common.NetResult.HORSE_PLACE_NOT_READY;
				break;
			case 27:
				value2 = Mist.Common.NetResult.HORSE_NOT_READY;
				break;
			case 28:
				value2 = Mist.Common.NetResult.HORSE_MAX_LEVEL;
				break;
			case 29:
				value2 = Mist.Common.NetResult.HORSE_LEVELUP_TIME;
				break;
			case 30:
				value2 = Mist.Common.NetResult.RIDING_HORSE;
				break;
			case 31:
				value2 = Mist.Common.NetResult.REGIST_HORSE;
				break;
			case 32:
				value2 = Mist.Common.NetResult.CANT_LEVELUP_NOW;
				break;
			case 33:
				value2 = Mist.Common.NetResult.PROP_ITEM_POSSESSION_COUNT_MAX_OVER;
				break;
			case 34:
				value2 = Mist.Common.NetResult.CASH_ITEM_POSSESSION_COUNT_MAX_OVER;
				break;
			case 35:
				value2 = Mist.Common.NetResult.HORSE_EQUIP_ITEM_POSSESSION_COUNT_MAX_OVER;
				break;
			case 36:
				value2 = Mist.Common.NetResult.LOBBY_CAPACITY;
				break;
			case 37:
				value2 = Mist.Common.NetResult.DATA_ERROR;
				break;
			case 38:
				value2 = Mist.Common.NetResult.REQUIREMENT_LEVEL;
				break;
			case 39:
				value2 = Mist.Common.NetResult.REQUIREMENT_RANK;
				break;
			case 40:
				value2 = Mist.Common.NetResult.NOT_FOUND_IN_MARKET;
				break;
			case 41:
				value2 = Mist.Common.NetResult.DUPLICATED_BUY_OWNER_SELLER;
				break;
			case 42:
				value2 = Mist.Common.NetResult.DOES_NOT_AVAILABLE_DURING_RACE;
				break;
			case 43:
				value2 = Mist.Common.NetResult.DOES_NOT_AVAILABLE_BEFORE_RANKING_RACE;
				break;
			case 44:
				value2 = Mist.Common.NetResult.CLOSED_BY_GM;
				break;
			case 45:
				value2 = Mist.Common.NetResult.GM_BUYING_INTERRUPT;
				break;
			case 46:
				value2 = Mist.Common.NetResult.DUPLICATED_ORDER_TYPE;
				break;
			case 47:
				value2 = Mist.Common.NetResult.ALREADY_EXTENDED;
				break;
			case 48:
				value2 = Mist.Common.NetResult.INACTIVE_ACCOUNT;
				break;
			case 49:
				value2 = Mist.Common.NetResult.INSUFFICIENT_POS_COUNT;
				break;
			case 50:
				value2 = Mist.Common.NetResult.SLOT_NEEDED;
				break;
			case 51:
				value2 = Mist.Common.NetResult.ALREADY_EXIST_RACE;
				break;
			case 52:
				value2 = Mist.Common.NetResult.REQUIREMENT_GSN_LEVEL;
				break;
			case 53:
				value2 = Mist.Common.NetResult.NEED_MORE_GSN_POINT;
				break;
			case 54:
				value2 = Mist.Common.NetResult.PASS_WORD_MISMATCH;
				break;
			case 55:
				value2 = Mist.Common.NetResult.LOGIN_OUT;
				break;
			case 56:
				value2 = Mist.Common.NetResult.LOGIN_OUT_RACE_IS_RUNNING;
				break;
			case 57:
				value2 = Mist.Common.NetResult.LIMIT_RACE_9600;
				break;
			case 58:
				value2 = Mist.Common.NetResult.LIMIT_GSN_RACE_400;
				break;
			case 59:
				value2 = Mist.Common.NetResult.MOVE_TO_GSN_IS_RUNNING;
				break;
			case 60:
				value2 = Mist.Common.NetResult.LIMIT_UNIQUE_RACE_800;
				break;
			case 61:
				value2 = Mist.Common.NetResult.BAD_RULE_BUSINESS_SERVER;
				break;
			case 62:
				value2 = Mist.Common.NetResult.NEED_RESET_DEVICE_ID;
				break;
			case 63:
				value2 = Mist.Common.NetResult.NOT_YOUR_TURN;
				break;
			case 64:
				value2 = Mist.Common.NetResult.USE_SHOP;
				break;
			case 65:
				value2 = Mist.Common.NetResult.INSUFFICIENT_COUNT;
				break;
			case 66:
				value2 = Mist.Common.NetResult.PVP_CANNOT_REFUND_POINT;
				break;
			case 67:
				value2 = Mist.Common.NetResult.ALREADY_DONE;
				break;
			case 68:
				value2 = Mist.Common.NetResult.INVALID_JACK_THE_RIPPER;
				break;
			case 69:
				value2 = Mist.Common.NetResult.CODE_CONFIRM_ALREADY;
				break;
			case 70:
				value2 = Mist.Common.NetResult.CODE_SEND_ERROR;
				break;
			case 71:
				value2 = Mist.Common.NetResult.CODE_NOT_FOUND;
				break;
			case 72:
				value2 = Mist.Common.NetResult.CODE_AUTH;
				break;
			case 73:
				value2 = Mist.Common.NetResult.CODE_AUTH_LIMIT_ACCOUNT;
				break;
			case 74:
				value2 = Mist.Common.NetResult.CODE_AUTH_LIMIT_DEVCIE;
				break;
			case 75:
				value2 = Mist.Common.NetResult.CODE_AUTH_LIMIT_DEVCIE_TYPE;
				break;
			case 76:
				value2 = Mist.Common.NetResult.CODE_AUTH_LIMIT_ETC;
				break;
			case 77:
				value2 = Mist.Common.NetResult.CODE_REGIST_CODE;
				break;
			case 78:
				value2 = Mist.Common.NetResult.ALREADY_RECEIVED_SID_DATA;
				break;
			case 79:
				value2 = Mist.Common.NetResult.CONFIRM_ACCOUNT_FAIL;
				break;
			case 80:
				value2 = Mist.Common.NetResult.ALREADY_HAVE_GCM_TOKEN_REGIST;
				break;
			case 81:
				value2 = Mist.Common.NetResult.ALREADY_HAVE_GCM_TOKEN_NOTIFICATION;
				break;
			case 82:
				value2 = Mist.Common.NetResult.INVALID_ACCOUNT;
				break;
			case 83:
				value2 = Mist.Common.NetResult.POINT_OVER;
				break;
			case 84:
				value2 = Mist.Common.NetResult.CONTEXT_NOT_FOUND;
				break;
			case 85:
				value2 = Mist.Common.NetResult.ACCESS_FREQUENTLY;
				break;
			case 86:
				value2 = Mist.Common.NetResult.ALREADY_CONNECT_ONE_HOUR;
				break;
			case 87:
				value2 = Mist.Common.NetResult.ALREADY_RECEIVED_DATA;
				break;
			case 88:
				value2 = Mist.Common.NetResult.FRIEND_REQUEST_ACCEPTED;
				break;
			case 89:
				value2 = Mist.Common.NetResult.FRIEND_REQUEST_REJECTED;
				break;
			case 90:
				value2 = Mist.Common.NetResult.FTUE_COMPLETED;
				break;
			case 91:
				value2 = Mist.Common.NetResult.ACHIEVE_COMPLETED;
				break;
			case 92:
				value2 = Mist.Common.NetResult.CASH_ITEM_CONSUME_MAX_OVER;
				break;
			case 93:
				value2 = Mist.Common.NetResult.BLOCK_SHIP_MODULE_SAME_BLOCK;
				break;
			case 94:
				value2 = Mist.Common.NetResult.BLOCK_SHIP_MODULE_COLOR_ERROR;
				break;
			case 95:
				value2 = Mist.Common.NetResult.BLOCK_SHIP_MODULE_COLOR_COUNT;
				break;
			case 96:
				value2 = Mist.Common.NetResult.NOT_FIND_BLOCK;
				break;
			case 97:
				value2 = Mist.Common.NetResult.CABIN_INFO_NOT_FOUND;
				break;
			case 98:
				value2 = Mist.Common.NetResult.CAN_NOT_USE_DURING_STINKS;
				break;
			case 99:
				value2 = Mist.Common.NetResult.REACH_BUY_LIMIT_IN_TIME;
				break;
			case 100:
				value2 = Mist.Common.NetResult.REACH_BUY_LIMIT_IN_ROUND;
				break;
			case 101:
				value2 = Mist.Common.NetResult.NOT_AVAILABLE_IN_QUEST_OPTION;
				break;
			case 102:
				value2 = Mist.Common.NetResult.NOT_AVAILABLE_IN_THIS_DUNGEON;
				break;
			case 103:
				value2 = Mist.Common.NetResult.DOES_NOT_HAVE_CABIN;
				break;
			case 104:
				value2 = Mist.Common.NetResult.COMPLETED_TRIO_TASK;
				break;
			case 105:
				value2 = Mist.Common.NetResult.DUPLICATED_PET_END_TIME;
				break;
			case 106:
				value2 = Mist.Common.NetResult.SHOP_PRODUCT_SOLD_OUT;
				break;
			case 107:
				value2 = Mist.Common.NetResult.STAKE_TYPE_FORBIDDEN;
				break;
			case 108:
				value2 = Mist.Common.NetResult.SPECIAL_EQUIPMENT_PARAM_MISMATCH;
				break;
			case 109:
				value2 = Mist.Common.NetResult.SPECIAL_EQUIPMENT_NOT_POSSIBLE;
				break;
			case 110:
				value2 = Mist.Common.NetResult.SPECIAL_EQUIPMENT_COUNT_NOT_ENOUGH;
				break;
			case 111:
				value2 = Mist.Common.NetResult.ALL_WHEELS_AT_EVERY_SPEED_IN_THIS_GRADE;
				break;
			case 112:
				value2 = Mist.Common.NetResult.MODULE_NOT_AVAILABLE_IN_THIS_DUNGEON;
				break;
			case 113:
				value2 = Mist.Common.NetResult.ACCOUNT_LINK_EXIST;
				break;
			case 114:
				value2 = Mist.Common.NetResult.ACCOUNT_LINK_WEIRD;
				break;
			case 115:
				value2 = Mist.Common.NetResult.ACCOUNT_LINK_NO_ACCOUNT;
				break;
			case 116:
				value2 = Mist.Common.NetResult.ACCOUNT_NOT_SAME_CI;
				break;
			case 117:
				value2 = Mist.Common.NetResult.ACCOUNT_CANT_LINK;
				break;
			case 118:
				value2 = Mist.Common.NetResult.LOGIN_DEACTIVATE;
				break;
			case 119:
				value2 = Mist.Common.NetResult.MODULE_ALREADY_HAS;
				break;
			case 120:
				value2 = Mist.Common.NetResult.CONSUMABLE_ALREADY_DONE;
				break;
			case 121:
				value2 = Mist.Common.NetResult.HORSE_NOT_AVAILABLE_ALL_PLAY;
				break;
			case 122:
				value2 = Mist.Common.NetResult.TOO_MUCH_HORSE;
				break;
			case 123:
				value2 = Mist.Common.NetResult.PASS_BEFORE_2TRACK_ROULETTE;
				break;
			case 124:
				value2 = Mist.Common.NetResult.PASS_BEFORE_BDAY_ROULETTE;
				break;
			case 125:
				value2 = Mist.Common.NetResult.NOT_AVAILABLE_IN_THIS_TRACK;
				break;
			case 126:
				value2 = Mist.Common.NetResult.NOT_READY_HORSE_IN_THIS_TRACK;
				break;
			case 127:
				value2 = Mist.Common.NetResult.NOT_SUPPORT_ABILITY;
				break;
			case 128:
				value2 = Mist.Common.NetResult.ALREADY_INSTALLED_BIT;
				break;
			case 129:
				value2 = Mist.Common.NetResult.BOX_REWARD_ALREADY_DONE;
				break;
			case 130:
				value2 = Mist.Common.NetResult.FEVER_MODE_PLAYABLE;
				break;
			case 131:
				value2 = Mist.Common.NetResult.NEED_PASS_BEFORE_GRADE_UP;
				break;
			case 132:
				value2 = Mist.Common.NetResult.SPECIAL_EQUIPMENT_MODULE_ALREADY_HAS;
				break;
			case 133:
				value2 = Mist.Common.NetResult.DISCOVERED_ALL_BETTER_THAN_EDITED;
				break;
			case 134:
				value2 = Mist.Common.NetResult.RETIRE_CHANGE_WRONG_DATA;
				break;
			case 135:
				value2 = Mist.Common.NetResult.NO_SOON_RETIRE_DUNGEON;
				break;
			case 136:
				value2 = Mist.Common.NetResult.CURRENT_PVE_EVENT_MODE;
				break;
			case 137:
				value2 = Mist.Common.NetResult.BOX_ALREADY_EXIST_IN_FRIEND_LIST;
				break;
			case 138:
				value2 = Mist.Common.NetResult.BOX_EXCEED_CAPACITY;
				break;
			case 139:
				value2 = Mist.Common.NetResult.INVALID_BOX;
				break;
			case 140:
				value2 = Mist.Common.NetResult.NOT_FOUND_BOX;
				break;
			case 141:
				value2 = Mist.Common.NetResult.SEND_GIFT_BOX_DUPLICATED;
				break;
			case 142:
				value2 = Mist.Common.NetResult.ALREADY_SENT_GIFT_BOX;
				break;
			case 143:
				value2 = Mist.Common.NetResult.BOX_ALREADY_EXCEED_FRIEND_CAPACITY;
				break;
			case 144:
				value2 = Mist.Common.NetResult.NOT_DIG_POSITION_IN_BOARD;
				break;
			case 145:
				value2 = Mist.Common.NetResult.NOT_LAST_EVENT_LINE_POSITION;
				break;
			case 146:
				value2 = Mist.Common.NetResult.ALREADY_USED_DIGGING_DEVICE;
				break;
			case 147:
				value2 = Mist.Common.NetResult.ALREADY_USED_DOUBLE_CHANCE;
				break;
			case 148:
				value2 = Mist.Common.NetResult.SAME_RANK_KILLER_SELECTED;
				break;
			case 149:
				value2 = Mist.Common.NetResult.POINT_IS_NOT_ENOUGH;
				break;
			case 150:
				value2 = Mist.Common.NetResult.PASS_MAX_COUNT;
				break;
			case 151:
				value2 = Mist.Common.NetResult.PASS_REFUND_CHANCE_END;
				break;
			case 152:
				value2 = Mist.Common.NetResult.PASS_REFUND_MIN_RANK;
				break;
			case 153:
				value2 = Mist.Common.NetResult.BOX_EXCEPTION_END;
				break;
			case 154:
				value2 = Mist.Common.NetResult.NOT_OPENED_YET;
				break;
			case 155:
				value2 = Mist.Common.NetResult.END_OF_PROVIDE_ITEM;
				break;
			case 156:
				value2 = Mist.Common.NetResult.LCC_GUIDE_RESET_FAIL;
				break;
			case 157:
				value2 = Mist.Common.NetResult.YOUR_GRADE_DOES_NOT_AVAILABLE;
				break;
			case 158:
				value2 = Mist.Common.NetResult.HORSE_NOT_AVAILABLE_IN_THIS_GRADE;
				break;
			case 159:
				value2 = Mist.Common.NetResult.PASS_REFUND_MONTH_ERROR;
				break;
			case 160:
				value2 = Mist.Common.NetResult.DUPLICATED_PASS_ID;
				break;
			case 161:
				value2 = Mist.Common.NetResult.DUPLICATED_PRG_ID;
				break;
			case 162:
				value2 = Mist.Common.NetResult.PB_ALREADY_ENTERED;
				break;
			case 163:
				value2 = Mist.Common.NetResult.PB_ENTRY_DEADLINE;
				break;
			case 164:
				value2 = Mist.Common.NetResult.PB_NOT_ENTERED;
				break;
			case 165:
				value2 = Mist.Common.NetResult.PB_NICKNAME_TYPED_IS_NOT_MATCHED;
				break;
			case 166:
				value2 = Mist.Common.NetResult.PB_NOT_READY;
				break;
			case 167:
				value2 = Mist.Common.NetResult.PB_NOT_FOUND_RANK;
				break;
			case 168:
				value2 = Mist.Common.NetResult.PRODUCT_SALE_TERM_ERROR;
				break;
			case 169:
				value2 = Mist.Common.NetResult.EXCEPTION_UPDATEDATA;
				break;
			case 170:
				value2 = Mist.Common.NetResult.NOT_FOUND_DB;
				break;
			case 171:
				value2 = Mist.Common.NetResult.FAIL_OVERALL_RESULT;
				break;
			case 172:
				value2 = Mist.Common.NetResult.FAIL_RESULT_BY_INDIVIDUAL;
				break;
			case 173:
				value2 = Mist.Common.NetResult.ALREADY_DONE_ACTIVATION;
				break;
			case 174:
				value2 = Mist.Common.NetResult.PB_ALREADY_RETIRED;
				break;
			case 175:
				value2 = Mist.Common.NetResult.UNREMOVABLE_COUPON;
				break;
			case 176:
				value2 = Mist.Common.NetResult.DUPLICATE_COUPON;
				break;
			case 177:
				value2 = Mist.Common.NetResult.COUPON_NOT_FOUND;
				break;
			case 178:
				value2 = Mist.Common.NetResult.ALREADY_EXTEND_LICENSE_TIME;
				break;
			case 179:
				value2 = Mist.Common.NetResult.ALREADY_CANCELED_LICENSE_EXTENSION;
				break;
			case 180:
				value2 = Mist.Common.NetResult.NOT_CANCELABLE_EXTENSION;
				break;
			case 181:
				value2 = Mist.Common.NetResult.ALREADY_PROMOTED_LICENSE;
				break;
			case 182:
				value2 = Mist.Common.NetResult.INVALID_LICENSE;
				break;
			case 183:
				value2 = Mist.Common.NetResult.NOT_PROMOTABLE_STATE;
				break;
			case 184:
				value2 = Mist.Common.NetResult.NOT_PROMOTABLE;
				break;
			default:
				// Any wire value without a case here throws, so 0, numbers past 184 and gaps in
				// the sequence such as 8 fail the whole read instead of landing in res as an
				// unnamed number.
				source.ThrowEnumException(typeof(Mist.Common.NetResult), field);
				break;
			}
			Mist.Common.NetResult netResult = value2;
			// If field 1 appears more than once, the last value wins.
			instance.res = netResult;
		}
		// An empty message still yields a fresh object, never null.
		if (instance == null)
		{
			Mist.Common.S2C_ResetShipTicket obj3 = new Mist.Common.S2C_ResetShipTicket();
			ProtoReader.NoteObject(obj3, source);
			instance = obj3;
		}
		return instance;
	}

	/// <summary>
	/// Writes status as field 1, then remainTime as field 2, then any unknown fields kept from a
	/// read.
	/// </summary>
	private static void Write(Mist.Common.S2C_RefreshPrivateShip instance, ProtoWriter dest)
	{
		// Only the exact type is accepted. A subclass throws here rather than being written with
		// only these fields.
		if (instance.GetType() != typeof(Mist.Common.S2C_RefreshPrivateShip))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_RefreshPrivateShip), instance.GetType());
		}
		Mist.TreasureDiscoveryShipData.ShipCabinStatus status = instance.status;
		// Field 1 is written for every status, including the default one. Its header byte is (1 <<
		// 3) | 0 = 0x08.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// Wire numbers 1 to 5 are tied to member names, so renumbering or reordering
		// ShipCabinStatus in C# leaves the encoding unchanged. A member without a case throws.
		switch (status)
		{
		case Mist.TreasureDiscoveryShipData.ShipCabinStatus.READY:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case Mist.TreasureDiscoveryShipData.ShipCabinStatus.SEARCH:
			ProtoWriter.WriteInt32(2, dest);
			break;
		case Mist.TreasureDiscoveryShipData.ShipCabinStatus.FAIL:
			ProtoWriter.WriteInt32(3, dest);
			break;
		case Mist.TreasureDiscoveryShipData.ShipCabinStatus.SUCCESS:
			ProtoWriter.WriteInt32(4, dest);
			break;
		case Mist.TreasureDiscoveryShipData.ShipCabinStatus.SUCCESS_EX:
			ProtoWriter.WriteInt32(5, dest);
			break;
		default:
			ProtoWriter.ThrowEnumException(dest, status);
			break;
		}
		int remainTime = instance.remainTime;
		// remainTime is always written as a plain int32 varint. For example, 300 becomes 0x10 0xAC
		// 0x02. A negative value takes ten bytes because int32 is sign-extended to 64 bits.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(remainTime, dest);
		// Extension data captured by Read is written after the known fields, so unknown fields
		// survive a read and write cycle. Their original position relative to the known fields is
		// not kept.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads status (1) and remainTime (2). The instance is either null or an existing object to
	/// fill.
	/// </summary>
	private static Mist.Common.S2C_RefreshPrivateShip Read(Mist.Common.S2C_RefreshPrivateShip instance, ProtoReader source)
	{
		// This holds the default only until a case assigns it. An out-of-range status throws
		// rather than storing this default.
		Mist.TreasureDiscoveryShipData.ShipCabinStatus value2 = default(Mist.TreasureDiscoveryShipData.ShipCabinStatus);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int field;
			switch (num)
			{
			// Fields other than 1 and 2 are kept as extension data, and the loop continues without
			// touching status or remainTime.
			default:
				if (instance == null)
				{
					Mist.Common.S2C_RefreshPrivateShip obj = new Mist.Common.S2C_RefreshPrivateShip();
					ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				source.AppendExtensionData(instance);
				continue;
			case 1:
				if (instance == null)
				{
					Mist.Common.S2C_RefreshPrivateShip obj2 = new Mist.Common.S2C_RefreshPrivateShip();
					ProtoReader.NoteObject(obj2, source);
					instance = obj2;
				}
				// The same field variable serves the status and remainTime reads. It holds only
				// the latest raw value.
				field = source.ReadInt32();
				switch (field)
				{
				case 1:
					value2 = Mist.TreasureDiscoveryShipData.ShipCabinStatus.READY;
					break;
				case 2:
					value2 = Mist.TreasureDiscoveryShipData.ShipCabinStatus.SEARCH;
					break;
				case 3:
					value2 = Mist.TreasureDiscoveryShipData.ShipCabinStatus.FAIL;
					break;
				case 4:
					value2 = Mist.TreasureDiscoveryShipData.ShipCabinStatus.SUCCESS;
					break;
				case 5:
					value2 = Mist.TreasureDiscoveryShipData.ShipCabinStatus.SUCCESS_EX;
					break;
				default:
					source.ThrowEnumException(typeof(Mist.TreasureDiscoveryShipData.ShipCabinStatus), field);
					break;
				}
				Mist.TreasureDiscoveryShipData.ShipCabinStatus shipCabinStatus = value2;
				instance.status = shipCabinStatus;
				break;
			case 2:
				if (instance == null)
				{
					Mist.Common.S2C_RefreshPrivateShip obj3 = new Mist.Common.S2C_RefreshPrivateShip();
					ProtoReader.NoteObject(obj3, source);
					instance = obj3;
				}
				field = source.ReadInt32();
				// A repeated field 2 overwrites, so the last remainTime wins. An absent field
				// leaves the constructor value.
				instance.remainTime = field;
				break;
			}
		}
		// A message with no fields still returns a new object, never null.
		if (instance == null)
		{
			Mist.Common.S2C_RefreshPrivateShip obj4 = new Mist.Common.S2C_RefreshPrivateShip();
			ProtoReader.NoteObject(obj4, source);
			instance = obj4;
		}
		return instance;
	}

	/// <summary>
	/// Writes shop_sequence as field 1, then any unknown fields kept from a read.
	/// </summary>
	private static void Write(Mist.Common.C2S_LoadShopItem instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Mist.Common.C2S_LoadShopItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_LoadShopItem), instance.GetType());
		}
		int shop_sequence = instance.shop_sequence;
		// Written even when zero, so field 1 is present in every message. For example, 5 encodes
		// as 0x08 0x05, and -1 takes ten bytes after the header.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(shop_sequence, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads shop_sequence (1). The instance is either null or an existing object to fill.
	/// </summary>
	private static Mist.Common.C2S_LoadShopItem Read(Mist.Common.C2S_LoadShopItem instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
			{
				if (instance == null)
				{
					Mist.Common.C2S_LoadShopItem obj2 = new Mist.Common.C2S_LoadShopItem();
					ProtoReader.NoteObject(obj2, source);
					instance = obj2;
				}
				source.AppendExtensionData(instance);
				continue;
			}
			case 1:
				if (instance == null)
				{
					Mist.Common.C2S_LoadShopItem obj = new Mist.Common.C2S_LoadShopItem();
					ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				// A repeated field 1 overwrites, so the last shop_sequence wins. An absent field
				// leaves the constructor value.
				instance.shop_sequence = source.ReadInt32();
				break;
			}
		}
		// A message with no fields still returns a new object, never null.
		if (instance == null)
		{
			Mist.Common.C2S_LoadShopItem obj3 = new Mist.Common.C2S_LoadShopItem();
			ProtoReader.NoteObject(obj3, source);
			instance = obj3;
		}
		return instance;
	}
}
