/*
 * Converts shop-item reply messages between protobuf wire form and objects, as part of a
 * serializer derived from TypeModel. Reading an S2C_LoadShopItem pulls in a result code, a
 * sequence number and a nested list message. The list is read through the overload that takes a
 * DBShopItemInfoList, called between StartSubItem and EndSubItem. Writing covers the list and its
 * entries: the list Write emits each entry as a length-delimited field 1 and calls the
 * DBShopItemInfo Write for the entry's body. Each Read overload here creates its target on the
 * first field, hands it to the reader through NoteObject, keeps unknown fields as extension data,
 * and never returns null.
 */
using System;
using Mist.Common;
using ProtoBuf.Meta;
/// <summary>
/// ProtocolSerializer
/// </summary>
public sealed partial class ProtocolSerializer : TypeModel
{
	#region Read

	/// <summary>
	/// Merges fields from the reader into instance, or into a new S2C_LoadShopItem if instance is
	/// null. It stops when ReadFieldHeader returns 0 at the end of the current message or sub-item.
	/// Fields may arrive in any order and may repeat: a repeated scalar field overwrites the
	/// earlier value. Example: fields 2, 1, 2 carrying 5, 1, 7 leave shop_sequence at 7 and res at
	/// NR_OK.
	/// </summary>
	private static S2C_LoadShopItem Read(S2C_LoadShopItem instance, ProtoBuf.ProtoReader source)
	{
		// Declared outside the loop. Each time field 1 is read, a matched case overwrites it, and
		// the value is then copied to instance.res.
		Mist.Common.NetResult read_res = default(Mist.Common.NetResult);
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1: {
					// Every case creates the message lazily in the same way, so a message that
					// carries just one field still gets an instance. NoteObject hands the new
					// object to the reader as soon as it exists, before any field value is stored
					// on it.
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem(), source); }
					// The result code travels as a varint int32. The switch below maps each wire
					// number to a NetResult member by explicit case label rather than by casting,
					// so only the listed numbers are accepted.
					int enumValue = source.ReadInt32();
					switch (enumValue)
					{
						// Any number without a case reaches ThrowEnumException with the NetResult
						// type and the number read. Examples are 0, a negative value, or anything
						// above 184.
						default: source.ThrowEnumException(typeof(Mist.Common.NetResult), enumValue); break;
						// Example: a wire value of 1 yields NR_OK and 25 yields NR_NotEnoughGold.
						// Because the mapping goes through case labels, nothing here relies on the
						// enum members' underlying values.
						case 1: read_res = Mist.Common.NetResult.NR_OK; break;
						case 2: read_res = Mist.Common.NetResult.NR_Error; break;
						case 3: read_res = Mist.Common.NetResult.NR_InvalidItem; break;
						case 4: read_res = Mist.Common.NetResult.NR_InvalidPlayerID; break;
						case 5: read_res = Mist.Common.NetResult.NR_InvalidSecurityKey; break;
						case 6: read_res = Mist.Common.NetResult.NR_InvalidCharacter; break;
						case 7: read_res = Mist.Common.NetResult.NR_AlreadyFriend; break;
						case 9: read_res = Mist.Common.NetResult.NR_OverPendingCount; break;
						case 10: read_res = Mist.Common.NetResult.NR_InvalidFriendID; break;
						case 11: read_res = Mist.Common.NetResult.NR_InvalidStageID; break;
						case 12: read_res = Mist.Common.NetResult.NR_OverStageClearCount; break;
						case 13: read_res = Mist.Common.NetResult.NR_NoMoreStage; break;
						case 14: read_res = Mist.Common.NetResult.NR_InvalidNextStageID; break;
						case 15: read_res = Mist.Common.NetResult.NR_InvalidEndGameUser; break;
						case 16: read_res = Mist.Common.NetResult.NR_InvalidCertificateKey; break;
						case 17: read_res = Mist.Common.NetResult.NR_InvalidStageClearTime; break;
						case 18: read_res = Mist.Common.NetResult.NR_UnusualPlayerEnterStage; break;
						case 19: read_res = Mist.Common.NetResult.NR_AlreadyGameStageIn; break;
						case 20: read_res = Mist.Common.NetResult.NR_NotEnoughBattery; break;
						case 21: read_res = Mist.Common.NetResult.NR_ServerSystemErr; break;
						case 22: read_res = Mist.Common.NetResult.NR_ServerDropItemErr; break;
						case 23: read_res = Mist.Common.NetResult.NR_ServerFindDropErr; break;
						case 24: read_res = Mist.Common.NetResult.NR_InvalidRewardItemType; break;
						case 25: read_res = Mist.Common.NetResult.NR_NotEnoughGold; break;
						case 26: read_res = Mist.Common.NetResult.NR_NotEnoughGem; break;
						case 27: read_res = Mist.Common.NetResult.NR_RewardStateError; break;
						case 28: read_res = Mist.Common.NetResult.NR_InvalidSelectionIndex; break;
						case 29: read_res = Mist.Common.NetResult.NR_InvalidStageMode; break;
						case 30: read_res = Mist.Common.NetResult.NR_NotEnoughChallengePoint; break;
						case 31: read_res = Mist.Common.NetResult.NR_InvalidOccupyItemType; break;
						case 32: read_res = Mist.Common.NetResult.NR_InvalidEquipType; break;
						case 33: read_res = Mist.Common.NetResult.NR_InvalidItemID; break;
						case 34: read_res = Mist.Common.NetResult.NR_InitDBError; break;
						case 35: read_res = Mist.Common.NetResult.NR_AlreadyConnectedUser; break;
						case 36: read_res = Mist.Common.NetResult.NR_InvalidStageState; break;
						case 37: read_res = Mist.Common.NetResult.NR_OccpyPointFull; break;
						case 38: read_res = Mist.Common.NetResult.NR_ItemPowerUpExpFull; break;
						case 39: read_res = Mist.Common.NetResult.NR_NotEnoughPowerupSton; break;
						case 40: read_res = Mist.Common.NetResult.NR_InvalidEnchantID; break;
						case 41: read_res = Mist.Common.NetResult.NR_ItemLevelUpExpFull; break;
						case 42: read_res = Mist.Common.NetResult.NR_InvalidUpgradeID; break;
						case 43: read_res = Mist.Common.NetResult.NR_NotEnoughUpgradeSton; break;
						case 44: read_res = Mist.Common.NetResult.NR_MissionFailed; break;
						case 45: read_res = Mist.Common.NetResult.NR_NoInServer; break;
						case 46: read_res = Mist.Common.NetResult.NR_RequireNickName; break;
						case 47: read_res = Mist.Common.NetResult.NR_InvalidNickNameLength; break;
						case 48: read_res = Mist.Common.NetResult.NR_DuplicatedNickName; break;
						case 49: read_res = Mist.Common.NetResult.NR_InvalidCharacterType; break;
						case 50: read_res = Mist.Common.NetResult.NR_DuplicatedCharaterType; break;
						case 51: read_res = Mist.Common.NetResult.NR_InvalidUserDBID; break;
						case 52: read_res = Mist.Common.NetResult.NR_InvalidActiveSkillID; break;
						case 53: read_res = Mist.Common.NetResult.NR_FullActiveSkillLevel; break;
						case 54: read_res = Mist.Common.NetResult.NR_NotEnoughCharacterLevel; break;
						case 55: read_res = Mist.Common.NetResult.NR_InvalidPassiveSkillID; break;
						case 56: read_res = Mist.Common.NetResult.NR_FullPassiveSkillLevel; break;
						case 57: read_res = Mist.Common.NetResult.NR_ClientTimeOut; break;
						case 58: read_res = Mist.Common.NetResult.NR_NickNameLengthTooShort; break;
						case 59: read_res = Mist.Common.NetResult.NR_NickNameLengthTooLong; break;
						case 60: read_res = Mist.Common.NetResult.NR_InvalidChatChannel; break;
						case 61: read_res = Mist.Common.NetResult.NR_InvalidChangeItemID; break;
						case 62: read_res = Mist.Common.NetResult.NR_InvalidMailSerialID; break;
						case 63: read_res = Mist.Common.NetResult.NR_InvalidShopItemID; break;
						case 64: read_res = Mist.Common.NetResult.NR_NotEnoughPriceValue; break;
						case 65: read_res = Mist.Common.NetResult.NR_InvalidVenderType; break;
						case 66: read_res = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx; break;
						case 67: read_res = Mist.Common.NetResult.NR_InvalidChallengeType; break;
						case 68: read_res = Mist.Common.NetResult.NR_NotFoundTargetInfo; break;
						case 69: read_res = Mist.Common.NetResult.NR_NotFoundRankInfo; break;
						case 70: read_res = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo; break;
						case 71: read_res = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo; break;
						case 72: read_res = Mist.Common.NetResult.NR_AlreadyInChallengeStage; break;
						case 73: read_res = Mist.Common.NetResult.NR_InvalidEndChallengeStage; break;
						case 74: read_res = Mist.Common.NetResult.NR_FailCertificateKeyCheck; break;
						case 75: read_res = Mist.Common.NetResult.NR_InvalidShopPriceType; break;
						case 76: read_res = Mist.Common.NetResult.NR_InvalidShopScriptInfo; break;
						case 77: read_res = Mist.Common.NetResult.NR_FailCreateItem; break;
						case 78: read_res = Mist.Common.NetResult.NR_InvalidMailStartIdx; break;
						case 79: read_res = Mist.Common.NetResult.NR_NotFoundDetailMailInfo; break;
						case 80: read_res = Mist.Common.NetResult.NR_NotFoundStartBuffScript; break;
						case 81: read_res = Mist.Common.NetResult.NR_InvalidGoodsType; break;
						case 82: read_res = Mist.Common.NetResult.NR_NotFoundChallengeStage; break;
						case 83: read_res = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript; break;
						case 84: read_res = Mist.Common.NetResult.NR_ChallengeDuelTimeOver; break;
						case 85: read_res = Mist.Common.NetResult.NR_NotEnoughTicket; break;
						case 86: read_res = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime; break;
						case 87: read_res = Mist.Common.NetResult.NR_InvalidMetaForceID; break;
						case 88: read_res = Mist.Common.NetResult.NR_FullMetaForceLevel; break;
						case 89: read_res = Mist.Common.NetResult.NR_NotEnoughMetaForceExp; break;
						case 90: read_res = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder; break;
						case 91: read_res = Mist.Common.NetResult.NR_NotEnoughModePoint; break;
						case 92: read_res = Mist.Common.NetResult.NR_NotEnoughSweepTicket; break;
						case 93: read_res = Mist.Common.NetResult.NR_NotClearStage; break;
						case 94: read_res = Mist.Common.NetResult.NR_FailNotCompleteMission; break;
						case 95: read_res = Mist.Common.NetResult.NR_NotFoundMissionScript; break;
						case 96: read_res = Mist.Common.NetResult.NR_InvalidMissionRewardType; break;
						case 97: read_res = Mist.Common.NetResult.NR_NotFoundContestsShopInfo; break;
						case 98: read_res = Mist.Common.NetResult.NR_InvalidShopType; break;
						case 99: read_res = Mist.Common.NetResult.NR_NotUsableItem; break;
						case 100: read_res = Mist.Common.NetResult.NR_GameScriptErr; break;
						case 101: read_res = Mist.Common.NetResult.NR_InvalidShopReqTeamLV; break;
						case 102: read_res = Mist.Common.NetResult.NR_NM_Session; break;
						case 103: read_res = Mist.Common.NetResult.NR_NM_Protocol; break;
						case 104: read_res = Mist.Common.NetResult.NR_NM_System; break;
						case 105: read_res = Mist.Common.NetResult.NR_NM_InvalidDataFormat; break;
						case 106: read_res = Mist.Common.NetResult.NR_NM_NotExistGameToken; break;
						case 107: read_res = Mist.Common.NetResult.NR_NM_NotLatestGameToken; break;
						case 108: read_res = Mist.Common.NetResult.NR_InvalidTimeContainerID; break;
						case 109: read_res = Mist.Common.NetResult.NR_HaveNoItemToConsume; break;
						case 110: read_res = Mist.Common.NetResult.NR_FailedToDefaultItemCreation; break;
						case 111: read_res = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation; break;
						case 112: read_res = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill; break;
						case 113: read_res = Mist.Common.NetResult.NR_FailedToDefaultBattery; break;
						case 114: read_res = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero; break;
						case 115: read_res = Mist.Common.NetResult.NR_AlreadyEnterChannel; break;
						case 116: read_res = Mist.Common.NetResult.NR_InvalidChatUser; break;
						case 117: read_res = Mist.Common.NetResult.NR_InvalidChannelNumber; break;
						case 118: read_res = Mist.Common.NetResult.NR_InvalidGuild; break;
						case 119: read_res = Mist.Common.NetResult.NR_BlockPlayer; break;
						case 120: read_res = Mist.Common.NetResult.NR_NotEnoughItemExp; break;
						case 121: read_res = Mist.Common.NetResult.NR_InvalidAccount; break;
						case 122: read_res = Mist.Common.NetResult.NR_DBSaveError; break;
						case 123: read_res = Mist.Common.NetResult.NR_FenretoConnectionErr; break;
						case 124: read_res = Mist.Common.NetResult.NR_FenreToAuthError; break;
						case 125: read_res = Mist.Common.NetResult.NR_ERR_SESSION; break;
						case 126: read_res = Mist.Common.NetResult.NR_ERR_PROTOCOL; break;
						case 127: read_res = Mist.Common.NetResult.NR_ERR_SYSTEM; break;
						case 128: read_res = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT; break;
						case 129: read_res = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN; break;
						case 130: read_res = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN; break;
						case 131: read_res = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO; break;
						case 132: read_res = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED; break;
						case 133: read_res = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH; break;
						case 134: read_res = Mist.Common.NetResult.NR_ERR_TIMEOUT; break;
						case 135: read_res = Mist.Common.NetResult.NR_DuplicatedAccount; break;
						case 136: read_res = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB; break;
						case 137: read_res = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB; break;
						case 138: read_res = Mist.Common.NetResult.NR_InvalidResourceInfo; break;
						case 139: read_res = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime; break;
						case 140: read_res = Mist.Common.NetResult.NR_OverflowRivivalCount; break;
						case 141: read_res = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount; break;
						case 142: read_res = Mist.Common.NetResult.NR_NotEnoughMetaForceResource; break;
						case 143: read_res = Mist.Common.NetResult.NR_FailStageTimeOver; break;
						case 144: read_res = Mist.Common.NetResult.NR_InvalidDungeonType; break;
						case 145: read_res = Mist.Common.NetResult.NR_NotExistFriend; break;
						case 146: read_res = Mist.Common.NetResult.NR_OverflowFriendInviteCount; break;
						case 147: read_res = Mist.Common.NetResult.NR_OverflowFriendDeleteCount; break;
						case 148: read_res = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift; break;
						case 149: read_res = Mist.Common.NetResult.NR_OverflowFriendCount; break;
						case 150: read_res = Mist.Common.NetResult.NR_OverflowTargetFriendCount; break;
						case 151: read_res = Mist.Common.NetResult.NR_LoginError; break;
						case 152: read_res = Mist.Common.NetResult.NR_InvisibleShopItem; break;
						case 153: read_res = Mist.Common.NetResult.NR_InvalidShopSequence; break;
						case 154: read_res = Mist.Common.NetResult.NR_AlreadyLoadedShopData; break;
						case 155: read_res = Mist.Common.NetResult.NR_UnusableNickName; break;
						case 156: read_res = Mist.Common.NetResult.NR_ContentsSwitchOff; break;
						case 157: read_res = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount; break;
						case 158: read_res = Mist.Common.NetResult.NR_NotFoundFriendInfoByName; break;
						case 159: read_res = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer; break;
						case 160: read_res = Mist.Common.NetResult.NR_GameServerIsFull; break;
						case 161: read_res = Mist.Common.NetResult.NR_InvalidParam; break;
						case 162: read_res = Mist.Common.NetResult.NR_InvalidSellType; break;
						case 163: read_res = Mist.Common.NetResult.NR_InventoryIsFull; break;
						case 164: read_res = Mist.Common.NetResult.NR_OverPackageLimitCount; break;
						case 165: read_res = Mist.Common.NetResult.NR_NoMorePurchase; break;
						case 166: read_res = Mist.Common.NetResult.NR_NotFoundTutorialStepScript; break;
						case 167: read_res = Mist.Common.NetResult.NR_ReconnectInSameSession; break;
						case 168: read_res = Mist.Common.NetResult.NR_InvalidPortraitID; break;
						case 169: read_res = Mist.Common.NetResult.NR_InvalidAppVersion; break;
						case 170: read_res = Mist.Common.NetResult.NR_NotEnoughActUpResource; break;
						case 171: read_res = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct; break;
						case 172: read_res = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest; break;
						case 173: read_res = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest; break;
						case 174: read_res = Mist.Common.NetResult.NR_NotInProgressPlatformQuest; break;
						case 175: read_res = Mist.Common.NetResult.NR_InvalidPlatformQuestID; break;
						case 176: read_res = Mist.Common.NetResult.NR_NotEnoughTeamLevel; break;
						case 177: read_res = Mist.Common.NetResult.NR_NotClearedPrevStage; break;
						case 178: read_res = Mist.Common.NetResult.NR_ServerChecking; break;
						case 179: read_res = Mist.Common.NetResult.NR_RedisConnectError; break;
						case 180: read_res = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy; break;
						case 181: read_res = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo; break;
						case 182: read_res = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType; break;
						case 183: read_res = Mist.Common.NetResult.NR_FullChatChannel; break;
						case 184: read_res = Mist.Common.NetResult.NR_DoReboot; break;

					}
					// Stored on each occurrence of field 1, so the last matched occurrence in the
					// stream decides res.
					instance.res = read_res;
					break;
				}
				case 2:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem(), source); }
					// shop_sequence is a plain varint int32 with no range check, and a repeated
					// field 2 replaces the earlier value.
					int shop_sequence = source.ReadInt32();
					instance.shop_sequence = shop_sequence;
					break;
				case 3:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem(), source); }
					// The list already on the instance, possibly null, is handed to the nested
					// Read as its target. This is the same pass-in-or-create pattern this method
					// uses for its own instance.
					S2C_LoadShopItem.DBShopItemInfoList shop_item_info = instance.shop_item_info;
					// StartSubItem reads the length prefix of this length-delimited field and
					// limits the reader to it, so the nested Read's header loop stops at the end
					// of the sub-message. EndSubItem with the same token has to follow to return
					// the reader to the outer message.
					global::ProtoBuf.SubItemToken shop_item_infoToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Overload resolution picks the Read that takes a DBShopItemInfoList, because
					// shop_item_info has that static type.
					var shop_item_info2 = Read(shop_item_info, source);
					global::ProtoBuf.ProtoReader.EndSubItem(shop_item_infoToken, source);
					S2C_LoadShopItem.DBShopItemInfoList newShop_item_infoRaw = shop_item_info2;
					// Only a non-null result replaces the member, so a null from the nested Read
					// leaves the earlier value in place.
					if (newShop_item_infoRaw != null) { instance.shop_item_info = newShop_item_infoRaw; }
					break;
				default:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem(), source); }
					// Unknown field numbers are not dropped. AppendExtensionData consumes the
					// field and keeps its data with the instance, so a writer calling
					// AppendExtensionData for this object can emit them again.
					source.AppendExtensionData(instance);
					break;
			}
		}
		// An empty message, or one whose body is zero bytes, still yields a new object here. As a
		// result, the method returns null in no case.
		if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem(), source); }
		return instance;
	}


	#endregion

	#region Write

	/// <summary>
	/// Writes all nine fields of one shop entry in field-number order, 1 through 9. The
	/// DBShopItemInfoList Write below calls it once per entry, inside a sub-item that supplies the
	/// length prefix.
	/// </summary>
	private static void Write(S2C_LoadShopItem.DBShopItemInfo instance, global::ProtoBuf.ProtoWriter dest)
	{
	    		// The field layout below fits the exact DBShopItemInfo type. A derived type is
	    		// therefore refused through ThrowUnexpectedSubtype instead of being written with
	    		// this layout.
	    		if( ((object)instance).GetType() != typeof(S2C_LoadShopItem.DBShopItemInfo) )
			ThrowUnexpectedSubtype(typeof(S2C_LoadShopItem.DBShopItemInfo), ((object)instance).GetType()); // don't expect this to actually happen

		int serial_id = instance.serial_id;
		// Each field is written even when it holds 0 or false, so the output carries fields 1 to 9
		// every time. Each int goes out as a varint; under standard protobuf int32 encoding, a
		// negative value takes ten bytes.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(serial_id, dest);
		int type_id = instance.type_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(type_id, dest);
		int price = instance.price;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(price, dest);
		int pre_price = instance.pre_price;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pre_price, dest);
		// start_time and end_time are written as raw int32 values; no conversion or range check
		// happens before writing.
		int start_time = instance.start_time;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(start_time, dest);
		int end_time = instance.end_time;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(end_time, dest);
		int tag_type = instance.tag_type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(tag_type, dest);
		int count = instance.count;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(count, dest);
		bool is_visible = instance.is_visible;
		// Under standard protobuf encoding, the bool is written as a varint of 0 or 1 with field
		// number 9.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteBoolean(is_visible, dest);
		// Extension data kept from an earlier read is appended after the nine known fields. A
		// read-then-write round trip therefore carries unknown fields forward.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	#endregion
	#region Read

	/// <summary>
	/// Reverses the Write above. It reads fields 1 to 9 into instance in whatever order they
	/// arrive, creating the object on first use. A field that is absent leaves the member at its
	/// current value, which for a new object is whatever the constructor set. A repeated field
	/// keeps the last value read. Example: field 3 with 100 and then field 3 with 80 leaves price
	/// at 80.
	/// </summary>
	private static S2C_LoadShopItem.DBShopItemInfo Read(S2C_LoadShopItem.DBShopItemInfo instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// When this method is reached inside a sub-item, ReadFieldHeader returns 0 at the
		// sub-item's bounds. That ends the loop for one entry without reading into the next.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
				case 1:
					// Same lazy creation as in every other case. A DBShopItemInfo passed in by the
					// caller is filled in place rather than replaced.
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
					int serial_id = source.ReadInt32();
					instance.serial_id = serial_id;
					break;
				case 2:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
					int type_id = source.ReadInt32();
					instance.type_id = type_id;
					break;
				case 3:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
					int price = source.ReadInt32();
					instance.price = price;
					break;
				case 4:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
					int pre_price = source.ReadInt32();
					instance.pre_price = pre_price;
					break;
				case 5:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
					int start_time = source.ReadInt32();
					instance.start_time = start_time;
					break;
				case 6:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
					int end_time = source.ReadInt32();
					instance.end_time = end_time;
					break;
				case 7:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
					int tag_type = source.ReadInt32();
					instance.tag_type = tag_type;
					break;
				case 8:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
					int count = source.ReadInt32();
					instance.count = count;
					break;
				case 9:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
					// Field 9 is read as a varint boolean, matching the WriteBoolean used above.
					bool is_visible = source.ReadBoolean();
					instance.is_visible = is_visible;
					break;
				default:
					if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
					// As in the message Read, unknown numbers are kept as extension data on the
					// entry, which the Write above appends again.
					source.AppendExtensionData(instance);
					break;
			}
		}
		// A zero-length entry still becomes a new DBShopItemInfo with constructor values rather
		// than null.
		if (instance == null) { global::ProtoBuf.ProtoReader.NoteObject(instance = new S2C_LoadShopItem.DBShopItemInfo(), source); }
		return instance;
	}


	#endregion

	#region Write

	/// <summary>
	/// Writes the entry list as a repeated field 1, one length-delimited sub-message per entry,
	/// followed by any kept extension data. There is no count prefix; a reader finds the entries by
	/// their repeated field headers. Example: a list of three entries produces three field-1
	/// records, each with a length prefix covering one nine-field entry.
	/// </summary>
	private static void Write(S2C_LoadShopItem.DBShopItemInfoList instance, global::ProtoBuf.ProtoWriter dest)
	{
		// Same exact-type rule as the entry Write: a derived list type is refused rather than
		// written with this layout.
		if( ((object)instance).GetType() != typeof(S2C_LoadShopItem.DBShopItemInfoList) )
			ThrowUnexpectedSubtype(typeof(S2C_LoadShopItem.DBShopItemInfoList), ((object)instance).GetType()); // don't expect this to actually happen

		var field = instance.list;
			// A null list and an empty list both write no field-1 records, so the two cannot be
			// told apart on the wire.
			if (field != null)
			{
				var tmp = field;
				foreach (var item in tmp)
				{
					// WireType.String is the protobuf length-delimited wire type, which nested
					// messages use as well as strings.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			    		// StartSubItem opens the length-delimited body for this entry. EndSubItem
			    		// with the same token closes it and settles the length prefix, so the two
			    		// calls must pair around Write.
			    		var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					// Resolves to the DBShopItemInfo overload above, which writes the entry's nine
					// fields between the two sub-item calls.
					Write(item, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
				}
			}
		// Extension data kept on the list object is written after all entries, so fields unknown
		// at this level survive a round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	#endregion

}
