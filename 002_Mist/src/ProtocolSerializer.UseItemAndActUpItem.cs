/*
 * Converts three message types to and from the protobuf wire format by hand through protobuf-net's
 * ProtoReader and ProtoWriter: the use-item response with its nested gain and consumed-item parts,
 * the gain part itself, and the act-up item request. Each Read loops over field headers and builds
 * its message lazily, so it can merge into an instance it is given or create one. Nested messages
 * are read by delegating to the matching Read overload between StartSubItem and EndSubItem. Enum
 * fields are translated through explicit switches between wire integers and enum members, and the
 * Write switch must mirror the Read switch. Field numbers a reader does not know are kept as
 * extension data, and each Write appends that data back out after its known fields.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Decodes one S2C_UseItem from the reader and merges it into the given message, or into a new
	/// one if null is passed. Field 1 is the result code, field 2 the gain sub-message and field 3
	/// the consumed-item sub-message.
	/// </summary>
	private static Mist.Common.S2C_UseItem Read(Mist.Common.S2C_UseItem message, ProtoReader reader)
	{
		// Holds the most recently decoded result code. It is copied to message.res only when field
		// 1 actually appears, so a stream without field 1 leaves an existing res value untouched.
		Mist.Common.NetResult result = default(Mist.Common.NetResult);
		int field;
		// ReadFieldHeader returns 0 at the end of this message or sub-item, which ends the loop.
		// Fields may arrive in any order or repeat, and for a repeated scalar the last occurrence
		// wins.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			int value;
			// Field 1 skips this block and falls through to the enum decoding below. Every other
			// field is handled inside the block and then jumps back to the loop with continue.
			if (field != 1)
			{
				SubItemToken token;
				if (field != 2)
				{
					if (field != 3)
					{
						// The instance is created only once a field needs it, and NoteObject
						// registers it with the reader before anything else is read. Unknown field
						// numbers are stored as extension data rather than dropped, so they
						// survive a read-then-write round trip.
						if (object.ReferenceEquals(null, message)) { message = new Mist.Common.S2C_UseItem(); ProtoReader.NoteObject(message, reader); }
						reader.AppendExtensionData(message);
					}
					else
					{
						if (object.ReferenceEquals(null, message)) { message = new Mist.Common.S2C_UseItem(); ProtoReader.NoteObject(message, reader); }
						// The current value is passed in so the nested Read merges into the
						// existing object instead of replacing it. When it is null, the nested
						// Read creates a fresh instance.
						Mist.Common.ConsumedItemInfoArgs existingInfo = message.consumedItemInfo;
						// StartSubItem enters the length-prefixed nested message and returns a
						// token. Passing that token back to EndSubItem returns the reader to the
						// outer message at the right position, and leaving it out would misalign
						// every field that follows.
						token = ProtoReader.StartSubItem(reader);
						Mist.Common.ConsumedItemInfoArgs readInfo = Read(existingInfo, reader);
						ProtoReader.EndSubItem(token, reader);
						// The field is assigned only for a non-null result, so an object that
						// already exists is never overwritten with null.
						if (!object.ReferenceEquals(null, readInfo)) message.consumedItemInfo = readInfo;
					}
				}
				else
				{
					if (object.ReferenceEquals(null, message)) { message = new Mist.Common.S2C_UseItem(); ProtoReader.NoteObject(message, reader); }
					// Same merge pattern as field 3, using the GainAsset Read overload for the
					// nested bytes.
					Mist.Common.S2C_UseItem.GainAsset existingGain = message.gain;
					token = ProtoReader.StartSubItem(reader);
					Mist.Common.S2C_UseItem.GainAsset readGain = Read(existingGain, reader);
					ProtoReader.EndSubItem(token, reader);
					// As with field 3, the existing gain object stays in place unless the nested
					// read produced an instance.
					if (!object.ReferenceEquals(null, readGain)) message.gain = readGain;
				}
				// Skips the result-code switch below, which applies only to field 1.
				continue;
			}
			// Created here as well, so a message holding only field 1 still produces an instance
			// to receive res.
			if (object.ReferenceEquals(null, message)) { message = new Mist.Common.S2C_UseItem(); ProtoReader.NoteObject(message, reader); }
			// The result code travels as a plain varint integer and is mapped to an enum member
			// below.
			value = reader.ReadInt32();
			// Translates the wire integer into a NetResult member. For example, wire 1 becomes
			// NR_OK and wire 184 becomes NR_DoReboot. The Write side for this enum must use the
			// same numbers, or codes would be misread.
			switch (value)
			{
			case 1: result = Mist.Common.NetResult.NR_OK; break;
			case 2: result = Mist.Common.NetResult.NR_Error; break;
			case 3: result = Mist.Common.NetResult.NR_InvalidItem; break;
			case 4: result = Mist.Common.NetResult.NR_InvalidPlayerID; break;
			case 5: result = Mist.Common.NetResult.NR_InvalidSecurityKey; break;
			case 6: result = Mist.Common.NetResult.NR_InvalidCharacter; break;
			case 7: result = Mist.Common.NetResult.NR_AlreadyFriend; break;
			case 9: result = Mist.Common.NetResult.NR_OverPendingCount; break;
			case 10: result = Mist.Common.NetResult.NR_InvalidFriendID; break;
			case 11: result = Mist.Common.NetResult.NR_InvalidStageID; break;
			case 12: result = Mist.Common.NetResult.NR_OverStageClearCount; break;
			case 13: result = Mist.Common.NetResult.NR_NoMoreStage; break;
			case 14: result = Mist.Common.NetResult.NR_InvalidNextStageID; break;
			case 15: result = Mist.Common.NetResult.NR_InvalidEndGameUser; break;
			case 16: result = Mist.Common.NetResult.NR_InvalidCertificateKey; break;
			case 17: result = Mist.Common.NetResult.NR_InvalidStageClearTime; break;
			case 18: result = Mist.Common.NetResult.NR_UnusualPlayerEnterStage; break;
			case 19: result = Mist.Common.NetResult.NR_AlreadyGameStageIn; break;
			case 20: result = Mist.Common.NetResult.NR_NotEnoughBattery; break;
			case 21: result = Mist.Common.NetResult.NR_ServerSystemErr; break;
			case 22: result = Mist.Common.NetResult.NR_ServerDropItemErr; break;
			case 23: result = Mist.Common.NetResult.NR_ServerFindDropErr; break;
			case 24: result = Mist.Common.NetResult.NR_InvalidRewardItemType; break;
			case 25: result = Mist.Common.NetResult.NR_NotEnoughGold; break;
			case 26: result = Mist.Common.NetResult.NR_NotEnoughGem; break;
			case 27: result = Mist.Common.NetResult.NR_RewardStateError; break;
			case 28: result = Mist.Common.NetResult.NR_InvalidSelectionIndex; break;
			case 29: result = Mist.Common.NetResult.NR_InvalidStageMode; break;
			case 30: result = Mist.Common.NetResult.NR_NotEnoughChallengePoint; break;
			case 31: result = Mist.Common.NetResult.NR_InvalidOccupyItemType; break;
			case 32: result = Mist.Common.NetResult.NR_InvalidEquipType; break;
			case 33: result = Mist.Common.NetResult.NR_InvalidItemID; break;
			case 34: result = Mist.Common.NetResult.NR_InitDBError; break;
			case 35: result = Mist.Common.NetResult.NR_AlreadyConnectedUser; break;
			case 36: result = Mist.Common.NetResult.NR_InvalidStageState; break;
			case 37: result = Mist.Common.NetResult.NR_OccpyPointFull; break;
			case 38: result = Mist.Common.NetResult.NR_ItemPowerUpExpFull; break;
			case 39: result = Mist.Common.NetResult.NR_NotEnoughPowerupSton; break;
			case 40: result = Mist.Common.NetResult.NR_InvalidEnchantID; break;
			case 41: result = Mist.Common.NetResult.NR_ItemLevelUpExpFull; break;
			case 42: result = Mist.Common.NetResult.NR_InvalidUpgradeID; break;
			case 43: result = Mist.Common.NetResult.NR_NotEnoughUpgradeSton; break;
			case 44: result = Mist.Common.NetResult.NR_MissionFailed; break;
			case 45: result = Mist.Common.NetResult.NR_NoInServer; break;
			case 46: result = Mist.Common.NetResult.NR_RequireNickName; break;
			case 47: result = Mist.Common.NetResult.NR_InvalidNickNameLength; break;
			case 48: result = Mist.Common.NetResult.NR_DuplicatedNickName; break;
			case 49: result = Mist.Common.NetResult.NR_InvalidCharacterType; break;
			case 50: result = Mist.Common.NetResult.NR_DuplicatedCharaterType; break;
			case 51: result = Mist.Common.NetResult.NR_InvalidUserDBID; break;
			case 52: result = Mist.Common.NetResult.NR_InvalidActiveSkillID; break;
			case 53: result = Mist.Common.NetResult.NR_FullActiveSkillLevel; break;
			case 54: result = Mist.Common.NetResult.NR_NotEnoughCharacterLevel; break;
			case 55: result = Mist.Common.NetResult.NR_InvalidPassiveSkillID; break;
			case 56: result = Mist.Common.NetResult.NR_FullPassiveSkillLevel; break;
			case 57: result = Mist.Common.NetResult.NR_ClientTimeOut; break;
			case 58: result = Mist.Common.NetResult.NR_NickNameLengthTooShort; break;
			case 59: result = Mist.Common.NetResult.NR_NickNameLengthTooLong; break;
			case 60: result = Mist.Common.NetResult.NR_InvalidChatChannel; break;
			case 61: result = Mist.Common.NetResult.NR_InvalidChangeItemID; break;
			case 62: result = Mist.Common.NetResult.NR_InvalidMailSerialID; break;
			case 63: result = Mist.Common.NetResult.NR_InvalidShopItemID; break;
			case 64: result = Mist.Common.NetResult.NR_NotEnoughPriceValue; break;
			case 65: result = Mist.Common.NetResult.NR_InvalidVenderType; break;
			case 66: result = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx; break;
			case 67: result = Mist.Common.NetResult.NR_InvalidChallengeType; break;
			case 68: result = Mist.Common.NetResult.NR_NotFoundTargetInfo; break;
			case 69: result = Mist.Common.NetResult.NR_NotFoundRankInfo; break;
			case 70: result = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo; break;
			case 71: result = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo; break;
			case 72: result = Mist.Common.NetResult.NR_AlreadyInChallengeStage; break;
			case 73: result = Mist.Common.NetResult.NR_InvalidEndChallengeStage; break;
			case 74: result = Mist.Common.NetResult.NR_FailCertificateKeyCheck; break;
			case 75: result = Mist.Common.NetResult.NR_InvalidShopPriceType; break;
			case 76: result = Mist.Common.NetResult.NR_InvalidShopScriptInfo; break;
			case 77: result = Mist.Common.NetResult.NR_FailCreateItem; break;
			case 78: result = Mist.Common.NetResult.NR_InvalidMailStartIdx; break;
			case 79: result = Mist.Common.NetResult.NR_NotFoundDetailMailInfo; break;
			case 80: result = Mist.Common.NetResult.NR_NotFoundStartBuffScript; break;
			case 81: result = Mist.Common.NetResult.NR_InvalidGoodsType; break;
			case 82: result = Mist.Common.NetResult.NR_NotFoundChallengeStage; break;
			case 83: result = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript; break;
			case 84: result = Mist.Common.NetResult.NR_ChallengeDuelTimeOver; break;
			case 85: result = Mist.Common.NetResult.NR_NotEnoughTicket; break;
			case 86: result = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime; break;
			case 87: result = Mist.Common.NetResult.NR_InvalidMetaForceID; break;
			case 88: result = Mist.Common.NetResult.NR_FullMetaForceLevel; break;
			case 89: result = Mist.Common.NetResult.NR_NotEnoughMetaForceExp; break;
			case 90: result = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder; break;
			case 91: result = Mist.Common.NetResult.NR_NotEnoughModePoint; break;
			case 92: result = Mist.Common.NetResult.NR_NotEnoughSweepTicket; break;
			case 93: result = Mist.Common.NetResult.NR_NotClearStage; break;
			case 94: result = Mist.Common.NetResult.NR_FailNotCompleteMission; break;
			case 95: result = Mist.Common.NetResult.NR_NotFoundMissionScript; break;
			case 96: result = Mist.Common.NetResult.NR_InvalidMissionRewardType; break;
			case 97: result = Mist.Common.NetResult.NR_NotFoundContestsShopInfo; break;
			case 98: result = Mist.Common.NetResult.NR_InvalidShopType; break;
			case 99: result = Mist.Common.NetResult.NR_NotUsableItem; break;
			case 100: result = Mist.Common.NetResult.NR_GameScriptErr; break;
			case 101: result = Mist.Common.NetResult.NR_InvalidShopReqTeamLV; break;
			case 102: result = Mist.Common.NetResult.NR_NM_Session; break;
			case 103: result = Mist.Common.NetResult.NR_NM_Protocol; break;
			case 104: result = Mist.Common.NetResult.NR_NM_System; break;
			case 105: result = Mist.Common.NetResult.NR_NM_InvalidDataFormat; break;
			case 106: result = Mist.Common.NetResult.NR_NM_NotExistGameToken; break;
			case 107: result = Mist.Common.NetResult.NR_NM_NotLatestGameToken; break;
			case 108: result = Mist.Common.NetResult.NR_InvalidTimeContainerID; break;
			case 109: result = Mist.Common.NetResult.NR_HaveNoItemToConsume; break;
			case 110: result = Mist.Common.NetResult.NR_FailedToDefaultItemCreation; break;
			case 111: result = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation; break;
			case 112: result = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill; break;
			case 113: result = Mist.Common.NetResult.NR_FailedToDefaultBattery; break;
			case 114: result = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero; break;
			case 115: result = Mist.Common.NetResult.NR_AlreadyEnterChannel; break;
			case 116: result = Mist.Common.NetResult.NR_InvalidChatUser; break;
			case 117: result = Mist.Common.NetResult.NR_InvalidChannelNumber; break;
			case 118: result = Mist.Common.NetResult.NR_InvalidGuild; break;
			case 119: result = Mist.Common.NetResult.NR_BlockPlayer; break;
			case 120: result = Mist.Common.NetResult.NR_NotEnoughItemExp; break;
			case 121: result = Mist.Common.NetResult.NR_InvalidAccount; break;
			case 122: result = Mist.Common.NetResult.NR_DBSaveError; break;
			case 123: result = Mist.Common.NetResult.NR_FenretoConnectionErr; break;
			case 124: result = Mist.Common.NetResult.NR_FenreToAuthError; break;
			case 125: result = Mist.Common.NetResult.NR_ERR_SESSION; break;
			case 126: result = Mist.Common.NetResult.NR_ERR_PROTOCOL; break;
			case 127: result = Mist.Common.NetResult.NR_ERR_SYSTEM; break;
			case 128: result = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT; break;
			case 129: result = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN; break;
			case 130: result = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN; break;
			case 131: result = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO; break;
			case 132: result = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED; break;
			case 133: result = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH; break;
			case 134: result = Mist.Common.NetResult.NR_ERR_TIMEOUT; break;
			case 135: result = Mist.Common.NetResult.NR_DuplicatedAccount; break;
			case 136: result = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB; break;
			case 137: result = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB; break;
			case 138: result = Mist.Common.NetResult.NR_InvalidResourceInfo; break;
			case 139: result = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime; break;
			case 140: result = Mist.Common.NetResult.NR_OverflowRivivalCount; break;
			case 141: result = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount; break;
			case 142: result = Mist.Common.NetResult.NR_NotEnoughMetaForceResource; break;
			case 143: result = Mist.Common.NetResult.NR_FailStageTimeOver; break;
			case 144: result = Mist.Common.NetResult.NR_InvalidDungeonType; break;
			case 145: result = Mist.Common.NetResult.NR_NotExistFriend; break;
			case 146: result = Mist.Common.NetResult.NR_OverflowFriendInviteCount; break;
			case 147: result = Mist.Common.NetResult.NR_OverflowFriendDeleteCount; break;
			case 148: result = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift; break;
			case 149: result = Mist.Common.NetResult.NR_OverflowFriendCount; break;
			case 150: result = Mist.Common.NetResult.NR_OverflowTargetFriendCount; break;
			case 151: result = Mist.Common.NetResult.NR_LoginError; break;
			case 152: result = Mist.Common.NetResult.NR_InvisibleShopItem; break;
			case 153: result = Mist.Common.NetResult.NR_InvalidShopSequence; break;
			case 154: result = Mist.Common.NetResult.NR_AlreadyLoadedShopData; break;
			case 155: result = Mist.Common.NetResult.NR_UnusableNickName; break;
			case 156: result = Mist.Common.NetResult.NR_ContentsSwitchOff; break;
			case 157: result = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount; break;
			case 158: result = Mist.Common.NetResult.NR_NotFoundFriendInfoByName; break;
			case 159: result = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer; break;
			case 160: result = Mist.Common.NetResult.NR_GameServerIsFull; break;
			case 161: result = Mist.Common.NetResult.NR_InvalidParam; break;
			case 162: result = Mist.Common.NetResult.NR_InvalidSellType; break;
			case 163: result = Mist.Common.NetResult.NR_InventoryIsFull; break;
			case 164: result = Mist.Common.NetResult.NR_OverPackageLimitCount; break;
			case 165: result = Mist.Common.NetResult.NR_NoMorePurchase; break;
			case 166: result = Mist.Common.NetResult.NR_NotFoundTutorialStepScript; break;
			case 167: result = Mist.Common.NetResult.NR_ReconnectInSameSession; break;
			case 168: result = Mist.Common.NetResult.NR_InvalidPortraitID; break;
			case 169: result = Mist.Common.NetResult.NR_InvalidAppVersion; break;
			case 170: result = Mist.Common.NetResult.NR_NotEnoughActUpResource; break;
			case 171: result = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct; break;
			case 172: result = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest; break;
			case 173: result = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest; break;
			case 174: result = Mist.Common.NetResult.NR_NotInProgressPlatformQuest; break;
			case 175: result = Mist.Common.NetResult.NR_InvalidPlatformQuestID; break;
			case 176: result = Mist.Common.NetResult.NR_NotEnoughTeamLevel; break;
			case 177: result = Mist.Common.NetResult.NR_NotClearedPrevStage; break;
			case 178: result = Mist.Common.NetResult.NR_ServerChecking; break;
			case 179: result = Mist.Common.NetResult.NR_RedisConnectError; break;
			case 180: result = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy; break;
			case 181: result = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo; break;
			case 182: result = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType; break;
			case 183: result = Mist.Common.NetResult.NR_FullChatChannel; break;
			case 184: result = Mist.Common.NetResult.NR_DoReboot; break;
			// Any integer without a case, such as 0 or 185, lands here.
			default:
				// protobuf-net raises an enum error here instead of storing an unmapped integer in
				// result.
				reader.ThrowEnumException(typeof(Mist.Common.NetResult), value);
				break;
			}
			// Applied after each field-1 occurrence, so the last one in the stream determines res.
			message.res = result;
		}
		// Ensures a non-null return. An empty stream, or one that only closes the sub-item, still
		// yields a default-constructed instance.
		if (object.ReferenceEquals(null, message)) { message = new Mist.Common.S2C_UseItem(); ProtoReader.NoteObject(message, reader); }
		return message;
	}
	/// <summary>
	/// Encodes a GainAsset as field 1, the asset type as a varint, followed by field 2, the
	/// quantity as a varint, then any retained extension data. Both fields are written on every
	/// call, even when they hold default values.
	/// </summary>
	private static void Write(Mist.Common.S2C_UseItem.GainAsset message, ProtoWriter writer)
	{
		// Only the exact GainAsset type is accepted. A derived instance is rejected through
		// ThrowUnexpectedSubtype because this method writes only GainAsset's own fields.
		if (!object.ReferenceEquals(typeof(Mist.Common.S2C_UseItem.GainAsset), message.GetType())) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_UseItem.GainAsset), message.GetType());
		Mist.Common.GameAssetType gainType = message.gainType;
		// The header is written before the value is chosen. The switch below must therefore emit
		// exactly one integer for the header to be followed by a value.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Mirrors the mapping in the GainAsset Read: GAT_BATTERY is sent as 1, GAT_GOLD as 3 and
		// GAT_ETC as 11. Changing a number on one side without the other would make a written gain
		// decode as a different asset type.
		switch (gainType)
		{
		case Mist.Common.GameAssetType.GAT_BATTERY:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case Mist.Common.GameAssetType.GAT_TEARGEM:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case Mist.Common.GameAssetType.GAT_GOLD:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case Mist.Common.GameAssetType.GAT_TICKET:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case Mist.Common.GameAssetType.GAT_BATTERYTIME:
			ProtoWriter.WriteInt32(5, writer);
			break;
		case Mist.Common.GameAssetType.GAT_ITEM:
			ProtoWriter.WriteInt32(6, writer);
			break;
		case Mist.Common.GameAssetType.GAT_EXP:
			ProtoWriter.WriteInt32(7, writer);
			break;
		case Mist.Common.GameAssetType.GAT_METAFORCE:
			ProtoWriter.WriteInt32(8, writer);
			break;
		case Mist.Common.GameAssetType.GAT_MODEPOINT:
			ProtoWriter.WriteInt32(9, writer);
			break;
		case Mist.Common.GameAssetType.GAT_SWEEPTICKET:
			ProtoWriter.WriteInt32(10, writer);
			break;
		case Mist.Common.GameAssetType.GAT_ETC:
			ProtoWriter.WriteInt32(11, writer);
			break;
		default:
			// An enum value with no case here, for example one produced by a cast from an unlisted
			// integer, makes the writer raise an enum error instead of sending an unknown number.
			ProtoWriter.ThrowEnumException(writer, gainType);
			break;
		}
		// The quantity is written unchanged as an int32 varint. Under protobuf varint encoding, a
		// negative quantity is sign-extended and takes ten bytes on the wire.
		int quantity = message.gainQuatity;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(quantity, writer);
		// Writes out any unknown fields that a Read stored on this instance, after the known
		// fields.
		ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Decodes a GainAsset and merges it into the given instance, or into a new one. Field 1 is the
	/// asset type and field 2 the quantity, and any other field goes to extension data.
	/// </summary>
	private static Mist.Common.S2C_UseItem.GainAsset Read(Mist.Common.S2C_UseItem.GainAsset message, ProtoReader reader)
	{
		// Holds the last decoded asset type. It is assigned to message.gainType only when field 1
		// is present, so an absent field keeps the existing value.
		Mist.Common.GameAssetType gainType = default(Mist.Common.GameAssetType);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			int value;
			if (field != 1)
			{
				if (field != 2)
				{
					// Unknown fields are kept on the instance so the GainAsset Write can emit them
					// again.
					if (object.ReferenceEquals(null, message)) { message = new Mist.Common.S2C_UseItem.GainAsset(); ProtoReader.NoteObject(message, reader); }
					reader.AppendExtensionData(message);
				}
				else
				{
					if (object.ReferenceEquals(null, message)) { message = new Mist.Common.S2C_UseItem.GainAsset(); ProtoReader.NoteObject(message, reader); }
					// The quantity needs no translation and is stored directly; a repeated field 2
					// overwrites the earlier value.
					message.gainQuatity = reader.ReadInt32();
				}
				continue;
			}
			if (object.ReferenceEquals(null, message)) { message = new Mist.Common.S2C_UseItem.GainAsset(); ProtoReader.NoteObject(message, reader); }
			// The asset type arrives as a varint integer, and the switch below maps it back to a
			// member.
			value = reader.ReadInt32();
			// Inverse of the Write mapping. For example, wire 6 becomes GAT_ITEM and wire 10
			// becomes GAT_SWEEPTICKET.
			switch (value)
			{
			case 1: gainType = Mist.Common.GameAssetType.GAT_BATTERY; break;
			case 2: gainType = Mist.Common.GameAssetType.GAT_TEARGEM; break;
			case 3: gainType = Mist.Common.GameAssetType.GAT_GOLD; break;
			case 4: gainType = Mist.Common.GameAssetType.GAT_TICKET; break;
			case 5: gainType = Mist.Common.GameAssetType.GAT_BATTERYTIME; break;
			case 6: gainType = Mist.Common.GameAssetType.GAT_ITEM; break;
			case 7: gainType = Mist.Common.GameAssetType.GAT_EXP; break;
			case 8: gainType = Mist.Common.GameAssetType.GAT_METAFORCE; break;
			case 9: gainType = Mist.Common.GameAssetType.GAT_MODEPOINT; break;
			case 10: gainType = Mist.Common.GameAssetType.GAT_SWEEPTICKET; break;
			case 11: gainType = Mist.Common.GameAssetType.GAT_ETC; break;
			default:
				// Integers outside 1 through 11 make the reader raise an enum error rather than
				// leave gainType holding an unmapped value.
				reader.ThrowEnumException(typeof(Mist.Common.GameAssetType), value);
				break;
			}
			message.gainType = gainType;
		}
		// Returns a non-null instance even when the sub-message contained no fields.
		if (object.ReferenceEquals(null, message)) { message = new Mist.Common.S2C_UseItem.GainAsset(); ProtoReader.NoteObject(message, reader); }
		return message;
	}
	/// <summary>
	/// Encodes a C2S_ActUpItem as field 1, a 64-bit serial, then field 2, a 32-bit count, then any
	/// retained extension data. Both fields are always written, including zero values.
	/// </summary>
	private static void Write(Mist.Common.C2S_ActUpItem message, ProtoWriter writer)
	{
		// Rejects derived types, because only the two fields of C2S_ActUpItem are written.
		if (!object.ReferenceEquals(typeof(Mist.Common.C2S_ActUpItem), message.GetType())) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_ActUpItem), message.GetType());
		// Sent as an int64 varint, so the full 64-bit range is carried.
		long destItemSerial = message.dest_item_serail;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(destItemSerial, writer);
		// Sent as an int32 varint under field 2, matching the ReadInt32 in the C2S_ActUpItem Read.
		int sourceItemCount = message.sour_item_count;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(sourceItemCount, writer);
		// Appends fields that an earlier Read kept as extension data.
		ProtoWriter.AppendExtensionData(message, writer);
	}
	/// <summary>
	/// Decodes a C2S_ActUpItem, merging into the given instance or a new one. Neither field needs
	/// enum translation, so each value is assigned as soon as it is read.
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
					// Any field number other than 1 or 2 is preserved as extension data for a
					// later Write.
					if (object.ReferenceEquals(null, message)) { message = new Mist.Common.C2S_ActUpItem(); ProtoReader.NoteObject(message, reader); }
					reader.AppendExtensionData(message);
				}
				else
				{
					if (object.ReferenceEquals(null, message)) { message = new Mist.Common.C2S_ActUpItem(); ProtoReader.NoteObject(message, reader); }
					// Read as int32, matching the WriteInt32 used for field 2.
					message.sour_item_count = reader.ReadInt32();
				}
				continue;
			}
			if (object.ReferenceEquals(null, message)) { message = new Mist.Common.C2S_ActUpItem(); ProtoReader.NoteObject(message, reader); }
			// Read as int64, matching the WriteInt64 used for field 1. A value read with a
			// narrower type would be truncated.
			message.dest_item_serail = reader.ReadInt64();
		}
		// Guarantees a non-null result when no fields were present.
		if (object.ReferenceEquals(null, message)) { message = new Mist.Common.C2S_ActUpItem(); ProtoReader.NoteObject(message, reader); }
		return message;
	}
}
