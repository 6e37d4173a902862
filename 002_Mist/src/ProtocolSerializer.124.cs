using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;
public sealed partial class ProtocolSerializer: TypeModel
{
	/// <summary>
	/// Reads one S2C_SubOptionChange from the current message body. When a message is passed in,
	/// fields are merged into it. Otherwise an instance is created only once the first field
	/// arrives, or at the end if there are no fields. A scalar field that occurs more than once
	/// keeps its last value.
	/// </summary>
	private static global::Mist.Common.S2C_SubOptionChange Read(global::Mist.Common.S2C_SubOptionChange message, ProtoReader reader)
	{
		// The default value is never stored. The default branch of the result switch throws, but
		// the compiler cannot see that, so the variable needs a definite assignment.
		global::Mist.Common.NetResult result = default(global::Mist.Common.NetResult);
		// Zero from ReadFieldHeader marks the end of this message body, whether that is the end of
		// the stream or the end of an enclosing sub-item.
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
				case 1:
				// Every branch creates the instance on demand. NoteObject registers it with the
				// reader as soon as it exists, before any of its fields are filled.
				if (message == null)
				{
					var created = new global::Mist.Common.S2C_SubOptionChange();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}

				// The number on the wire must be one of the listed codes. Values that are not
				// listed, such as 0, 8 or anything above 184, reach the default branch.
				int resultValue = reader.ReadInt32();
				switch (resultValue)
				{
					case 1: result = global::Mist.Common.NetResult.SUCCESS; break;
					case 2: result = global::Mist.Common.NetResult.PSINFODUMP; break;
					case 3: result = global::Mist.Common.NetResult.TIMEOUT; break;
					case 4: result = global::Mist.Common.NetResult.FAIL_LOGIN; break;
					case 5: result = global::Mist.Common.NetResult.FAIL_REDIRECT; break;
					case 6: result = global::Mist.Common.NetResult.FAIL_LOGINAUTH; break;
					case 7: result = global::Mist.Common.NetResult.FAIL_NAME_CHECK; break;
					case 9: result = global::Mist.Common.NetResult.FAIL_ACCOUNT_AUTH; break;
					case 10: result = global::Mist.Common.NetResult.FAIL_ALREADY_CONNECTED; break;
					case 11: result = global::Mist.Common.NetResult.FAIL_TICKET; break;
					case 12: result = global::Mist.Common.NetResult.FAIL_ALREADY_EXIST_NICKNAME; break;
					case 13: result = global::Mist.Common.NetResult.FAIL_INVALID_NICKNAME; break;
					case 14: result = global::Mist.Common.NetResult.FAIL_SHUTDOWN_SERVER; break;
					case 15: result = global::Mist.Common.NetResult.FAIL_SERVER_BUSY_CCU; break;
					case 16: result = global::Mist.Common.NetResult.FAIL_NAME_CHANGE_TIME; break;
					case 17: result = global::Mist.Common.NetResult.FAIL_NAME_CHANGE_BAD_STATE; break;
					case 18: result = global::Mist.Common.NetResult.FAIL_KICK_COIN_EXIST; break;
					case 19: result = global::Mist.Common.NetResult.FAIL_INVALID_UID; break;
					case 20: result = global::Mist.Common.NetResult.FAIL_PLAY_DATA_LOAD; break;
					case 21: result = global::Mist.Common.NetResult.FAIL_PLAY_NO_MORE_EXIST; break;
					case 22: result = global::Mist.Common.NetResult.FAIL_PLAY_BAD_STATE; break;
					case 23: result = global::Mist.Common.NetResult.FAIL_ARENA_ALREADY_JONED; break;
					case 24: result = global::Mist.Common.NetResult.FAIL_ARENA_NO_MORE_EXIST; break;
					case 25: result = global::Mist.Common.NetResult.FAIL_ARENA_BAD_STATE; break;
					case 26: result = global::Mist.Common.NetResult.FAIL_ARENA_FULL; break;
					case 27: result = global::Mist.Common.NetResult.FAIL_ARENA_CANT_FIND; break;
					case 28: result = global::Mist.Common.NetResult.FAIL_ARENA_INVALID_START; break;
					case 29: result = global::Mist.Common.NetResult.FAIL_ARENA_INVALID_DATA; break;
					case 30: result = global::Mist.Common.NetResult.FAIL_MONTH_MISSION_ALREADY_COMPLETE; break;
					case 31: result = global::Mist.Common.NetResult.FAIL_MONTH_MISSION_NOT_COMPLETE; break;
					case 32: result = global::Mist.Common.NetResult.FAIL_MONTH_MISSION_CHOICE_FAIL; break;
					case 33: result = global::Mist.Common.NetResult.FAIL_USER_SET_RES_PACK_BAD_STATE; break;
					case 34: result = global::Mist.Common.NetResult.FAIL_RAID_NO_RAID_TABLE; break;
					case 35: result = global::Mist.Common.NetResult.FAIL_RAID_NOT_ACTIVE; break;
					case 36: result = global::Mist.Common.NetResult.FAIL_RAID_REQ_COIN_ALREADY_EXIST; break;
					case 37: result = global::Mist.Common.NetResult.FAIL_RAID_NO_REQ_COIN; break;
					case 38: result = global::Mist.Common.NetResult.FAIL_RAID_ALREADY_JONED; break;
					case 39: result = global::Mist.Common.NetResult.FAIL_RAID_FULL; break;
					case 40: result = global::Mist.Common.NetResult.FAIL_RAID_TOO_FAST_REQUEST; break;
					case 41: result = global::Mist.Common.NetResult.FAIL_RAID_ALREAD_REQ_COIN_COMPLETE; break;
					case 42: result = global::Mist.Common.NetResult.FAIL_RAID_NO_REQ_COIN_COMPLETE; break;
					case 43: result = global::Mist.Common.NetResult.FAIL_DEBUG_ACTION_ALREADY; break;
					case 44: result = global::Mist.Common.NetResult.FAIL_DEBUG_ACTION_NOT_PRIV; break;
					case 45: result = global::Mist.Common.NetResult.FAIL_FRIEND_ALREADY_SENT; break;
					case 46: result = global::Mist.Common.NetResult.FAIL_FRIEND_ALREADY_FRIEND; break;
					case 47: result = global::Mist.Common.NetResult.FAIL_FRIEND_ALREADY_RECVED; break;
					case 48: result = global::Mist.Common.NetResult.FAIL_FRIEND_ALREADY_ME; break;
					case 49: result = global::Mist.Common.NetResult.FAIL_FRIEND_ALREADY_DENYED; break;
					case 50: result = global::Mist.Common.NetResult.FAIL_FRIEND_NO_MORE_FRIEND_INVITE; break;
					case 51: result = global::Mist.Common.NetResult.FAIL_FRIEND_ALREADY_BLOCKED; break;
					case 52: result = global::Mist.Common.NetResult.FAIL_FRIEND_NOT_BLOCKED; break;
					case 53: result = global::Mist.Common.NetResult.FAIL_FRIEND_IS_BLOCKED; break;
					case 54: result = global::Mist.Common.NetResult.FAIL_FRIEND_NOT_FRIEND; break;
					case 55: result = global::Mist.Common.NetResult.FAIL_FRIEND_NO_MORE_FRIEND_LIST; break;
					case 56: result = global::Mist.Common.NetResult.FAIL_FRIEND_NO_MORE_BLOCK_LIST; break;
					case 57: result = global::Mist.Common.NetResult.FAIL_PHASE_SET_NOT_COMPLETE; break;
					case 58: result = global::Mist.Common.NetResult.FAIL_INVALID_PHASE; break;
					case 59: result = global::Mist.Common.NetResult.FAIL_SOLO_GE_HISTORY_NO_SAVE_INFO; break;
					case 60: result = global::Mist.Common.NetResult.FAIL_SOLO_GE_HISTORY_ALREADY_SAVE; break;
					case 61: result = global::Mist.Common.NetResult.FAIL_SOLO_GE_VERSION_MISS_MATCH; break;
					case 62: result = global::Mist.Common.NetResult.FAIL_SOLO_GE_NOT_YOUR_MAP; break;
					case 63: result = global::Mist.Common.NetResult.FAIL_INVALID_PATCH; break;
					case 64: result = global::Mist.Common.NetResult.FAIL_INVALID_MASTER_CLASS; break;
					case 65: result = global::Mist.Common.NetResult.FAIL_MASTER_CLASS_NOT_COMPLETED; break;
					case 66: result = global::Mist.Common.NetResult.FAIL_NOT_ENOPUGH_ITEM; break;
					case 67: result = global::Mist.Common.NetResult.FAIL_ALREADY_ACHIEVE; break;
					case 68: result = global::Mist.Common.NetResult.FAIL_HELP_NO_TARGET_PLAYER; break;
					case 69: result = global::Mist.Common.NetResult.FAIL_BAN; break;
					case 70: result = global::Mist.Common.NetResult.FAIL_SHUFFLE; break;
					case 71: result = global::Mist.Common.NetResult.FAIL_PAC_ITEM_INDEX_RANGE; break;
					case 72: result = global::Mist.Common.NetResult.FAIL_PAC_NOT_REACHABLE; break;
					case 73: result = global::Mist.Common.NetResult.FAIL_ASSET_RANGE; break;
					case 74: result = global::Mist.Common.NetResult.FAIL_ASSET_NOT_FOUND; break;
					case 75: result = global::Mist.Common.NetResult.FAIL_ALREADY_EXIST_ANTEEK; break;
					case 76: result = global::Mist.Common.NetResult.FAIL_NOT_ENOPUGH_CONDITION; break;
					case 77: result = global::Mist.Common.NetResult.FAIL_ACHIEVE_NOT_COMPLETE; break;
					case 78: result = global::Mist.Common.NetResult.FAIL_ACHIEVE_ALREADY_COMPLETE; break;
					case 79: result = global::Mist.Common.NetResult.FAIL_LOGIN_BLOCK_BY_CALLBACK; break;
					case 80: result = global::Mist.Common.NetResult.FAIL_LOGIN_BLOCK_BY_BAN; break;
					case 81: result = global::Mist.Common.NetResult.FAIL_INCOM_CASH_NOT_ENOUGH; break;
					case 82: result = global::Mist.Common.NetResult.FAIL_INCOM_NOT_ENOUGH_REQ_COIN; break;
					case 83: result = global::Mist.Common.NetResult.FAIL_REQ_COIN_IS_EXIST; break;
					case 84: result = global::Mist.Common.NetResult.FAIL_BAD_UPGRADE; break;
					case 85: result = global::Mist.Common.NetResult.FAIL_MONTH_MISSION_INFO_NOT_EXIST; break;
					case 86: result = global::Mist.Common.NetResult.FAIL_INVALID_BG; break;
					case 87: result = global::Mist.Common.NetResult.FAIL_LOGIN_BLOCK_BY_CLIENT; break;
					case 88: result = global::Mist.Common.NetResult.FAIL_INVALID_REQUEST_LIST; break;
					case 89: result = global::Mist.Common.NetResult.FAIL_NOT_EXIST_FRIEND_ASSIST; break;
					case 90: result = global::Mist.Common.NetResult.FAIL_ALREADY_EXIST_FRIEND_ASSIST; break;
					case 91: result = global::Mist.Common.NetResult.FAIL_SET_ASSIST_NOT_COUPLE; break;
					case 92: result = global::Mist.Common.NetResult.FAIL_QAULITY_ITEM_ALREADY_UPGRADED; break;
					case 93: result = global::Mist.Common.NetResult.FAIL_QAULITY_ITEM_MAX_LEVEL; break;
					case 94: result = global::Mist.Common.NetResult.FAIL_MASTER_SCROLL_ALREADY_EXIST; break;
					case 95: result = global::Mist.Common.NetResult.FAIL_SCROLL_SLOT_NULL; break;
					case 96: result = global::Mist.Common.NetResult.FAIL_SCROLL_SLOT_NOT_ENOUGH; break;
					case 97: result = global::Mist.Common.NetResult.FAIL_ALREADY_EXIST_MAGIC; break;
					case 98: result = global::Mist.Common.NetResult.FAIL_ALREADY_EXIST_INFO; break;
					case 99: result = global::Mist.Common.NetResult.FAIL_NO_REWARD_MAIL; break;
					case 100: result = global::Mist.Common.NetResult.FAIL_ALREADY_EXIST_PACKAGE_INFO; break;
					case 101: result = global::Mist.Common.NetResult.FAIL_NO_KNOWN_MAGIC_ID; break;
					case 102: result = global::Mist.Common.NetResult.FAIL_GUILD_NOT_ENOUGH_MONEY; break;
					case 103: result = global::Mist.Common.NetResult.FAIL_GUILD_ALREADY_HAVE; break;
					case 104: result = global::Mist.Common.NetResult.FAIL_ALREADY_EXIST_GUILD_NAME; break;
					case 105: result = global::Mist.Common.NetResult.FAIL_GUILD_DONATE; break;
					case 106: result = global::Mist.Common.NetResult.FAIL_GUILD_ALREADY_LIMITED_COUNT; break;
					case 107: result = global::Mist.Common.NetResult.FAIL_GUILD_MAX_MEMBER; break;
					case 108: result = global::Mist.Common.NetResult.FAIL_GUILD_NOTFOUND; break;
					case 109: result = global::Mist.Common.NetResult.FAIL_GUILD_NO_PERMISSION; break;
					case 110: result = global::Mist.Common.NetResult.FAIL_GUILD_DUPLICATED; break;
					case 111: result = global::Mist.Common.NetResult.FAIL_GUILD_NOT_REQUEST_HAVE; break;
					case 112: result = global::Mist.Common.NetResult.FAIL_GUILD_MY_GUILD_IS_NOT_OPEN; break;
					case 113: result = global::Mist.Common.NetResult.FAIL_GUILD_MEMBER_NOTFOUND; break;
					case 114: result = global::Mist.Common.NetResult.FAIL_GUILD_MY_PERMISSION_LEVEL_LOW; break;
					case 115: result = global::Mist.Common.NetResult.FAIL_GUILD_LOW_LOGIN_TIME; break;
					case 116: result = global::Mist.Common.NetResult.FAIL_GUILD_NOT_ENOUGH_LEVEL; break;
					case 117: result = global::Mist.Common.NetResult.FAIL_GUILD_ALREADY_REGIST; break;
					case 118: result = global::Mist.Common.NetResult.FAIL_GUILD_RESOURCE_USE_SIZE_OVER; break;
					case 119: result = global::Mist.Common.NetResult.FAIL_GUILD_RESOURCE_NO_ENOUGH; break;
					case 120: result = global::Mist.Common.NetResult.FAIL_GUILD_ALREADY_APPLY_USE_RESOURCE; break;
					case 121: result = global::Mist.Common.NetResult.FAIL_GUILD_NOT_APPLY_USE_RESOURCE; break;
					case 122: result = global::Mist.Common.NetResult.FAIL_GUILD_ALREADY_RESEARCH_COMPLETE; break;
					case 123: result = global::Mist.Common.NetResult.FAIL_GUILD_CANT_REQUEST_USE_RESOURCE; break;
					case 124: result = global::Mist.Common.NetResult.FAIL_GUILD_DISABLE_BUFF_SLOT_WAS_ACTIVATED; break;
					case 125: result = global::Mist.Common.NetResult.FAIL_GUILD_REQUEST_DATE_OVER; break;
					case 126: result = global::Mist.Common.NetResult.FAIL_GUILD_EXPANSION_ALREADY; break;
					case 127: result = global::Mist.Common.NetResult.FAIL_GUILD_CHANGE_TYPE; break;
					case 128: result = global::Mist.Common.NetResult.FAIL_GUILD_ALREADY_SEND_WIN_REQUEST; break;
					case 129: result = global::Mist.Common.NetResult.FAIL_NOT_FOUND_BUFF_INFO; break;
					case 130: result = global::Mist.Common.NetResult.FAIL_GUILD_NOT_ENOUGH_RESOURCE; break;
					case 131: result = global::Mist.Common.NetResult.FAIL_GUILD_NOT_SAME_HISTORY_UNIQUE_ID; break;
					case 132: result = global::Mist.Common.NetResult.FAIL_UNITE_RESCUED_PLAYER_IS_NOT_FRIEND; break;
					case 133: result = global::Mist.Common.NetResult.FAIL_INDEXING; break;
					case 134: result = global::Mist.Common.NetResult.FAIL_RANK0; break;
					case 135: result = global::Mist.Common.NetResult.FAIL_ALREADY_COMPLETED_CARD_MISSION; break;
					case 136: result = global::Mist.Common.NetResult.FAIL_HOT_TIME_CLOSE; break;
					case 137: result = global::Mist.Common.NetResult.FAIL_ENCHANTING_SCROLL_NOT_GET_ENOUGH; break;
					case 138: result = global::Mist.Common.NetResult.FAIL_ENCHANTING_UPGRADE_SOUL_GAGE_NOT_ENOUGH; break;
					case 139: result = global::Mist.Common.NetResult.FAIL_ENCHANTING_NEED_SUCCESSION_SCROLL; break;
					case 140: result = global::Mist.Common.NetResult.FAIL_ENCHANTING_SET_EFFECT_MAX; break;
					case 141: result = global::Mist.Common.NetResult.FAIL_ENCHANTING_MUTATE_ATTACH_MYSTIC_ALL_INITIAL; break;
					case 142: result = global::Mist.Common.NetResult.FAIL_ENCHANTING_MUTATE_NOT_OPTION_INFO; break;
					case 143: result = global::Mist.Common.NetResult.FAIL_ENCHANTING_TYPE_NOT_EQUAL; break;
					case 144: result = global::Mist.Common.NetResult.FAIL_ENCHANTING_NOT_MUTATE; break;
					case 145: result = global::Mist.Common.NetResult.FAIL_ENCHANTING_NOT_SUCCESS; break;
					case 146: result = global::Mist.Common.NetResult.FAIL_ENCHANTING_OPTION_INFO_EMPTY; break;
					case 147: result = global::Mist.Common.NetResult.FAIL_ENCHANTING_NOT_CHANGE; break;
					case 148: result = global::Mist.Common.NetResult.FAIL_ENCHANTING_REFINE_NOT_ENOUGH; break;
					case 149: result = global::Mist.Common.NetResult.FAIL_ENCHANTING_INVALID_SUCCESSION_SCROLL_LIST; break;
					case 150: result = global::Mist.Common.NetResult.FAIL_ENCHANTING_INVALID_SUCCESSION_ITEM_LIST; break;
					case 151: result = global::Mist.Common.NetResult.FAIL_ENCHANTING_INVAILD_ITEM_LEVEL; break;
					case 152: result = global::Mist.Common.NetResult.FAIL_ENCHANTING_INVAILD_SUCCESSION_TYPE; break;
					case 153: result = global::Mist.Common.NetResult.FAIL_ENCHANTING_INVAILD_SUCCESSION_GRADE; break;
					case 154: result = global::Mist.Common.NetResult.FAIL_ENCHANTING_INVAILD_SUCCESSION_PART; break;
					case 155: result = global::Mist.Common.NetResult.FAIL_ENCHANTING_INVAILD_SUCCESSION_CATEGORY; break;
					case 156: result = global::Mist.Common.NetResult.FAIL_ENCHANTING_INVAILD_SUCCESSION_SOUL_GAGE; break;
					case 157: result = global::Mist.Common.NetResult.FAIL_BINGO_REQ_AWARD_IS_NOT_ENOUGH; break;
					case 158: result = global::Mist.Common.NetResult.FAIL_BINGO_REQ_CELLS_IS_NOT_COMPLETED; break;
					case 159: result = global::Mist.Common.NetResult.FAIL_BINGO_REQ_CELLS_INFO_IS_WRONG; break;
					case 160: result = global::Mist.Common.NetResult.FAIL_BINGO_REQ_CELLS_SENSAI_IS_MAX_COMPLETED; break;
					case 161: result = global::Mist.Common.NetResult.FAIL_PET_DONT_FIND_PET; break;
					case 162: result = global::Mist.Common.NetResult.FAIL_PET_USED; break;
					case 163: result = global::Mist.Common.NetResult.FAIL_PET_WORLD_PET_ID_WRONG; break;
					case 164: result = global::Mist.Common.NetResult.FAIL_PET_PET_ID_NULL; break;
					case 165: result = global::Mist.Common.NetResult.FAIL_PET_NOT_USED; break;
					case 166: result = global::Mist.Common.NetResult.FAIL_PET_SKILL_SEARCH; break;
					case 167: result = global::Mist.Common.NetResult.FAIL_PET_PUT_POTENTIAL; break;
					case 168: result = global::Mist.Common.NetResult.FAIL_PET_SKILL_WAS_NULL; break;
					case 169: result = global::Mist.Common.NetResult.FAIL_WAIT_MARKETPLACE_SELL_COMPLETE; break;
					case 170: result = global::Mist.Common.NetResult.FAIL_NOT_FRIEND_CAN_NOT_TRY_GIFT; break;
					case 171: result = global::Mist.Common.NetResult.FAIL_NOT_FRIEND_CAN_NOT_ACCEPT_GIFT; break;
					case 172: result = global::Mist.Common.NetResult.FAIL_STAGE_ALREADY_END; break;
					case 173: result = global::Mist.Common.NetResult.FAIL_INVALID_REQ_COIN_LIST; break;
					case 174: result = global::Mist.Common.NetResult.FAIL_ORANGE_SEED_IS_ALREADY_END; break;
					case 175: result = global::Mist.Common.NetResult.FAIL_ORANGE_SEED_IS_ALREADY_FULL; break;
					case 176: result = global::Mist.Common.NetResult.FAIL_ORANGE_SEED_NOT_ENOUGH; break;
					case 177: result = global::Mist.Common.NetResult.FAIL_HAMMER_IS_MAX_LEVEL; break;
					case 178: result = global::Mist.Common.NetResult.FAIL_TBV_CAN_NOT_USE_HAND; break;
					case 179: result = global::Mist.Common.NetResult.FAIL_DONT_ENOUGH_TOKEN_COIN; break;
					case 180: result = global::Mist.Common.NetResult.FAIL_INSERT_TBV_OVER_MAX_TOKEN; break;
					case 181: result = global::Mist.Common.NetResult.FAIL_ALREADY_REAL_DUNGEON; break;
					case 182: result = global::Mist.Common.NetResult.FAIL_ALREADY_GIVE_SEED_TODAY; break;
					case 183: result = global::Mist.Common.NetResult.FAIL_WAIT_GUILD_SHOP_PRODUCE; break;
					case 184: result = global::Mist.Common.NetResult.FAIL_ENOUGH_GUILD_SHOP_STOCK_ON_GUILD_SHOP_ITEM; break;
					// Rejects the whole message on an unknown code rather than storing a fallback.
					// res is then never assigned for that input.
					default: reader.ThrowEnumException(typeof(global::Mist.Common.NetResult), resultValue); break;
				} // switch (resultValue)

				// If field 1 appears twice, the later code overwrites the earlier one.
				message.res = result;
				break;
				case 2:
				if (message == null)
				{
					var created = new global::Mist.Common.S2C_SubOptionChange();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}

				long targetItemSerial = reader.ReadInt64();
				message.target_item_serial = targetItemSerial;
				break;
				case 3:
				if (message == null)
				{
					var created = new global::Mist.Common.S2C_SubOptionChange();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}

				// AppendBytes is handed the current array, so a repeated field 3 adds to the bytes
				// already held instead of starting over.
				byte[] binData = ProtoReader.AppendBytes(message.bin_data, reader);
				// Only a non-null result replaces bin_data. Otherwise the array already on the
				// message stays as it was.
				if (binData != null)
				{
					message.bin_data = binData;
				}

				break;
				case 4:
				if (message == null)
				{
					var created = new global::Mist.Common.S2C_SubOptionChange();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}

				// When the message already holds a list, decoded assets are added after its
				// existing entries rather than replacing them.
				List<PlayerAsset> assets = message.player_asset;
				if (assets == null)
				{
					assets = new List<PlayerAsset>();
				}

				// The number is captured so the loop below can keep consuming back-to-back entries
				// of the same field. TryReadFieldHeader takes the next header only when it
				// matches. Any other field is left for the outer loop, and a later, non-adjacent
				// field 4 re-enters this branch.
				int assetFieldNumber = reader.FieldNumber;
				do
				{
					var assetList = assets;
					// Each asset is a length-delimited nested message. The token bounds the nested
					// read, and EndSubItem returns the reader to the outer message.
					var token = ProtoReader.StartSubItem(reader);
					// Passing null makes every entry a fresh PlayerAsset, so entries never share
					// an instance.
					var asset = Read((PlayerAsset)null, reader);
					ProtoReader.EndSubItem(token, reader);
					assetList.Add(asset);
				} while (reader.TryReadFieldHeader(assetFieldNumber));
				break;
				// Fields this type does not define are kept as extension data rather than dropped.
				// A later Write can then emit them again through AppendExtensionData.
				default:
				if (message == null)
				{
					var created = new global::Mist.Common.S2C_SubOptionChange();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}

				reader.AppendExtensionData(message);
				break;
			} // switch (reader.FieldNumber)
		} // while (reader.ReadFieldHeader() > 0)

		// An empty body still yields an empty instance, never null.
		if (message == null)
		{
			var created = new global::Mist.Common.S2C_SubOptionChange();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}

		return message;
	}

	/// <summary>
	/// Writes a PktTinyFriendInfo as fields 1 to 7, then any extension data. The six numbers are
	/// always written, zero included, so the output never depends on default values. For example,
	/// player_id 300 becomes header byte 0x08 followed by 0xAC 0x02.
	/// </summary>
	private static void Write(global::Mist.Common.PktTinyFriendInfo message, ProtoWriter writer)
	{
		// Only the exact type is accepted. A derived instance could carry data these fixed field
		// numbers do not cover, so it is refused instead of being written partially.
		if ((object)message.GetType() != typeof(global::Mist.Common.PktTinyFriendInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.PktTinyFriendInfo), message.GetType());
		}

		long playerId = message.player_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(playerId, writer);
		int shardId = message.shard_id;
		// Header byte 0x10 is field 2 with wire type 0. A negative int32 is sign-extended on the
		// wire and takes ten bytes.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(shardId, writer);
		int level = message.level;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(level, writer);
		int loginTime = message.login_time;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(loginTime, writer);
		int portrait = message.portrait;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(portrait, writer);
		int metaTotalLevel = message.meta_total_lv;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(metaTotalLevel, writer);
		// Only null is skipped. An empty string is still written as header 0x3A followed by a
		// length of 0.
		string name = message.name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}

		// Unknown fields kept by an earlier Read go out after the known ones, so passing a message
		// through unchanged keeps them.
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Mirrors the Write above field for field. A missing field leaves the current value of the
	/// member untouched, so on a fresh instance it stays at its default.
	/// </summary>
	private static global::Mist.Common.PktTinyFriendInfo Read(global::Mist.Common.PktTinyFriendInfo message, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
				case 1:
				if (message == null)
				{
					var created = new global::Mist.Common.PktTinyFriendInfo();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}

				long playerId = reader.ReadInt64();
				message.player_id = playerId;
				break;
				case 2:
				if (message == null)
				{
					var created = new global::Mist.Common.PktTinyFriendInfo();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}

				int shardId = reader.ReadInt32();
				message.shard_id = shardId;
				break;
				case 3:
				if (message == null)
				{
					var created = new global::Mist.Common.PktTinyFriendInfo();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}

				int level = reader.ReadInt32();
				message.level = level;
				break;
				case 4:
				if (message == null)
				{
					var created = new global::Mist.Common.PktTinyFriendInfo();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}

				int loginTime = reader.ReadInt32();
				message.login_time = loginTime;
				break;
				case 5:
				if (message == null)
				{
					var created = new global::Mist.Common.PktTinyFriendInfo();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}

				int portrait = reader.ReadInt32();
				message.portrait = portrait;
				break;
				case 6:
				if (message == null)
				{
					var created = new global::Mist.Common.PktTinyFriendInfo();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}

				int metaTotalLevel = reader.ReadInt32();
				message.meta_total_lv = metaTotalLevel;
				break;
				case 7:
				if (message == null)
				{
					var created = new global::Mist.Common.PktTinyFriendInfo();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}

				// A null name never overwrites a name already set on the message.
				string name = reader.ReadString();
				if (name != null)
				{
					message.name = name;
				}

				break;
				default:
				if (message == null)
				{
					var created = new global::Mist.Common.PktTinyFriendInfo();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}

				reader.AppendExtensionData(message);
				break;
			} // switch (reader.FieldNumber)
		} // while (reader.ReadFieldHeader() > 0)

		if (message == null)
		{
			var created = new global::Mist.Common.PktTinyFriendInfo();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}

		return message;
	}

	/// <summary>
	/// Writes each recommended friend as its own field 1 entry. A repeated message field in this
	/// form is never packed.
	/// </summary>
	private static void Write(global::Mist.Common.S2C_LoadRecommandFriendList message, ProtoWriter writer)
	{
		if ((object)message.GetType() != typeof(global::Mist.Common.S2C_LoadRecommandFriendList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_LoadRecommandFriendList), message.GetType());
		}

		List<PktTinyFriendInfo> friends = message.friend_info;
		// A null list and an empty list both produce no field 1. The reader therefore cannot tell
		// them apart, and on a fresh instance friend_info is not filled for either.
		if (friends != null)
		{
			foreach (PktTinyFriendInfo friend in friends)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// The nested friend is written inside its own length-delimited block. EndSubItem
				// completes the block so the reader can skip or bound it.
				var token = ProtoWriter.StartSubItem(friend, writer);
				// Goes through the exact-type check of the friend Write, so a derived friend type
				// aborts the whole list.
				ProtocolSerializer.Write(friend, writer);
				ProtoWriter.EndSubItem(token, writer);
			} // foreach (friend)
		}

		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Collects every field 1 entry into friend_info. When the list already exists, new friends are
	/// added after its current entries. Unknown fields follow the same extension-data path as the
	/// other messages.
	/// </summary>
	private static global::Mist.Common.S2C_LoadRecommandFriendList Read(global::Mist.Common.S2C_LoadRecommandFriendList message, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
				case 1:
				if (message == null)
				{
					var created = new global::Mist.Common.S2C_LoadRecommandFriendList();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}

				List<PktTinyFriendInfo> friends = message.friend_info;
				if (friends == null)
				{
					friends = new List<PktTinyFriendInfo>();
				}

				// Runs of adjacent field 1 entries are read in one pass. An entry that arrives
				// after some other field re-enters this branch and adds to the same list on the
				// message.
				int friendFieldNumber = reader.FieldNumber;
				do
				{
					var friendList = friends;
					var token = ProtoReader.StartSubItem(reader);
					// Each friend is decoded from null, so it always gets a new instance, even
					// when the surrounding message was passed in.
					var friend = Read((PktTinyFriendInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					friendList.Add(friend);
				} while (reader.TryReadFieldHeader(friendFieldNumber));
				break;
				default:
				if (message == null)
				{
					var created = new global::Mist.Common.S2C_LoadRecommandFriendList();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}

				reader.AppendExtensionData(message);
				break;
			} // switch (reader.FieldNumber)
		} // while (reader.ReadFieldHeader() > 0)

		// With no fields at all, the result is an empty list message, not null.
		if (message == null)
		{
			var created = new global::Mist.Common.S2C_LoadRecommandFriendList();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}

		return message;
	}

}
