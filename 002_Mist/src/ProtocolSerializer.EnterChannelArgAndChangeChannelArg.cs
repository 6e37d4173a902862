/*
 * Decodes and encodes protocol-buffer data for two channel messages with the protobuf-net reader
 * and writer: the server's reply to a channel entry, and a client request to change channel. Each
 * Read loops over field headers until the reader reports the end. It creates the target object
 * lazily and registers it with the reader, so a caller-supplied instance is filled in place and a
 * null one is replaced. Unrecognised fields go into the object's extension storage, which Write
 * appends after the known fields, so they survive a round trip.
 */
using ProtoBuf.Meta;
using global::System.Collections.Generic;
public sealed partial class ProtocolSerializer : TypeModel
{
	#pragma warning disable 1591, 0612, 3021
	/// <summary>
	/// Merges the fields found in source into obj, or into a new instance when obj is null, and
	/// returns that object. Field 1 carries the result code and field 2 the entered channel. Any
	/// member whose field is absent keeps the value it already had, which for a fresh instance is
	/// whatever the constructor set.
	/// </summary>
	private static global::Mist.Common.S2C_EnterChannelArg Read(global::Mist.Common.S2C_EnterChannelArg obj, global::ProtoBuf.ProtoReader source)
	{
		// Holds the decoded result between the switch and the assignment. It is written to obj.res
		// only after a field-1 value matched a case, so a message without field 1 leaves res
		// untouched.
		global::Mist.Common.NetResult __f__res = default(global::Mist.Common.NetResult);
		int fieldNumber;
		// ReadFieldHeader returns zero at the end of the message, which ends the loop. Fields may
		// arrive in any order, and if a field number repeats, the later value overwrites the
		// earlier one.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if(fieldNumber==1)
			{
				// The object is created on first need rather than up front, because the caller may
				// pass an existing instance to merge into. NoteObject registers the new instance
				// with the reader for reference tracking. The same check sits in every branch
				// because any field can be the first one read.
				if (obj == null) { obj = new global::Mist.Common.S2C_EnterChannelArg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// The result travels as a varint integer rather than by name. For example, wire
				// value 2 selects NR_Error below, and wire value 115 selects
				// NR_AlreadyEnterChannel.
				int __val = source.ReadInt32();
				// The switch maps each wire number to an enum member explicitly, so the numbers
				// accepted here are fixed by these cases and not by the enum's own underlying
				// values. Renumbering a case changes what this side accepts from the other.
				switch(__val)
				{
					case 1: __f__res = global::Mist.Common.NetResult.NR_OK; break;
					case 2: __f__res = global::Mist.Common.NetResult.NR_Error; break;
					case 3: __f__res = global::Mist.Common.NetResult.NR_InvalidItem; break;
					case 4: __f__res = global::Mist.Common.NetResult.NR_InvalidPlayerID; break;
					case 5: __f__res = global::Mist.Common.NetResult.NR_InvalidSecurityKey; break;
					case 6: __f__res = global::Mist.Common.NetResult.NR_InvalidCharacter; break;
					case 7: __f__res = global::Mist.Common.NetResult.NR_AlreadyFriend; break;
					case 9: __f__res = global::Mist.Common.NetResult.NR_OverPendingCount; break;
					case 10: __f__res = global::Mist.Common.NetResult.NR_InvalidFriendID; break;
					case 11: __f__res = global::Mist.Common.NetResult.NR_InvalidStageID; break;
					case 12: __f__res = global::Mist.Common.NetResult.NR_OverStageClearCount; break;
					case 13: __f__res = global::Mist.Common.NetResult.NR_NoMoreStage; break;
					case 14: __f__res = global::Mist.Common.NetResult.NR_InvalidNextStageID; break;
					case 15: __f__res = global::Mist.Common.NetResult.NR_InvalidEndGameUser; break;
					case 16: __f__res = global::Mist.Common.NetResult.NR_InvalidCertificateKey; break;
					case 17: __f__res = global::Mist.Common.NetResult.NR_InvalidStageClearTime; break;
					case 18: __f__res = global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage; break;
					case 19: __f__res = global::Mist.Common.NetResult.NR_AlreadyGameStageIn; break;
					case 20: __f__res = global::Mist.Common.NetResult.NR_NotEnoughBattery; break;
					case 21: __f__res = global::Mist.Common.NetResult.NR_ServerSystemErr; break;
					case 22: __f__res = global::Mist.Common.NetResult.NR_ServerDropItemErr; break;
					case 23: __f__res = global::Mist.Common.NetResult.NR_ServerFindDropErr; break;
					case 24: __f__res = global::Mist.Common.NetResult.NR_InvalidRewardItemType; break;
					case 25: __f__res = global::Mist.Common.NetResult.NR_NotEnoughGold; break;
					case 26: __f__res = global::Mist.Common.NetResult.NR_NotEnoughGem; break;
					case 27: __f__res = global::Mist.Common.NetResult.NR_RewardStateError; break;
					case 28: __f__res = global::Mist.Common.NetResult.NR_InvalidSelectionIndex; break;
					case 29: __f__res = global::Mist.Common.NetResult.NR_InvalidStageMode; break;
					case 30: __f__res = global::Mist.Common.NetResult.NR_NotEnoughChallengePoint; break;
					case 31: __f__res = global::Mist.Common.NetResult.NR_InvalidOccupyItemType; break;
					case 32: __f__res = global::Mist.Common.NetResult.NR_InvalidEquipType; break;
					case 33: __f__res = global::Mist.Common.NetResult.NR_InvalidItemID; break;
					case 34: __f__res = global::Mist.Common.NetResult.NR_InitDBError; break;
					case 35: __f__res = global::Mist.Common.NetResult.NR_AlreadyConnectedUser; break;
					case 36: __f__res = global::Mist.Common.NetResult.NR_InvalidStageState; break;
					case 37: __f__res = global::Mist.Common.NetResult.NR_OccpyPointFull; break;
					case 38: __f__res = global::Mist.Common.NetResult.NR_ItemPowerUpExpFull; break;
					case 39: __f__res = global::Mist.Common.NetResult.NR_NotEnoughPowerupSton; break;
					case 40: __f__res = global::Mist.Common.NetResult.NR_InvalidEnchantID; break;
					case 41: __f__res = global::Mist.Common.NetResult.NR_ItemLevelUpExpFull; break;
					case 42: __f__res = global::Mist.Common.NetResult.NR_InvalidUpgradeID; break;
					case 43: __f__res = global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton; break;
					case 44: __f__res = global::Mist.Common.NetResult.NR_MissionFailed; break;
					case 45: __f__res = global::Mist.Common.NetResult.NR_NoInServer; break;
					case 46: __f__res = global::Mist.Common.NetResult.NR_RequireNickName; break;
					case 47: __f__res = global::Mist.Common.NetResult.NR_InvalidNickNameLength; break;
					case 48: __f__res = global::Mist.Common.NetResult.NR_DuplicatedNickName; break;
					case 49: __f__res = global::Mist.Common.NetResult.NR_InvalidCharacterType; break;
					case 50: __f__res = global::Mist.Common.NetResult.NR_DuplicatedCharaterType; break;
					case 51: __f__res = global::Mist.Common.NetResult.NR_InvalidUserDBID; break;
					case 52: __f__res = global::Mist.Common.NetResult.NR_InvalidActiveSkillID; break;
					case 53: __f__res = global::Mist.Common.NetResult.NR_FullActiveSkillLevel; break;
					case 54: __f__res = global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel; break;
					case 55: __f__res = global::Mist.Common.NetResult.NR_InvalidPassiveSkillID; break;
					case 56: __f__res = global::Mist.Common.NetResult.NR_FullPassiveSkillLevel; break;
					case 57: __f__res = global::Mist.Common.NetResult.NR_ClientTimeOut; break;
					case 58: __f__res = global::Mist.Common.NetResult.NR_NickNameLengthTooShort; break;
					case 59: __f__res = global::Mist.Common.NetResult.NR_NickNameLengthTooLong; break;
					case 60: __f__res = global::Mist.Common.NetResult.NR_InvalidChatChannel; break;
					case 61: __f__res = global::Mist.Common.NetResult.NR_InvalidChangeItemID; break;
					case 62: __f__res = global::Mist.Common.NetResult.NR_InvalidMailSerialID; break;
					case 63: __f__res = global::Mist.Common.NetResult.NR_InvalidShopItemID; break;
					case 64: __f__res = global::Mist.Common.NetResult.NR_NotEnoughPriceValue; break;
					case 65: __f__res = global::Mist.Common.NetResult.NR_InvalidVenderType; break;
					case 66: __f__res = global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx; break;
					case 67: __f__res = global::Mist.Common.NetResult.NR_InvalidChallengeType; break;
					case 68: __f__res = global::Mist.Common.NetResult.NR_NotFoundTargetInfo; break;
					case 69: __f__res = global::Mist.Common.NetResult.NR_NotFoundRankInfo; break;
					case 70: __f__res = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo; break;
					case 71: __f__res = global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo; break;
					case 72: __f__res = global::Mist.Common.NetResult.NR_AlreadyInChallengeStage; break;
					case 73: __f__res = global::Mist.Common.NetResult.NR_InvalidEndChallengeStage; break;
					case 74: __f__res = global::Mist.Common.NetResult.NR_FailCertificateKeyCheck; break;
					case 75: __f__res = global::Mist.Common.NetResult.NR_InvalidShopPriceType; break;
					case 76: __f__res = global::Mist.Common.NetResult.NR_InvalidShopScriptInfo; break;
					case 77: __f__res = global::Mist.Common.NetResult.NR_FailCreateItem; break;
					case 78: __f__res = global::Mist.Common.NetResult.NR_InvalidMailStartIdx; break;
					case 79: __f__res = global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo; break;
					case 80: __f__res = global::Mist.Common.NetResult.NR_NotFoundStartBuffScript; break;
					case 81: __f__res = global::Mist.Common.NetResult.NR_InvalidGoodsType; break;
					case 82: __f__res = global::Mist.Common.NetResult.NR_NotFoundChallengeStage; break;
					case 83: __f__res = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript; break;
					case 84: __f__res = global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver; break;
					case 85: __f__res = global::Mist.Common.NetResult.NR_NotEnoughTicket; break;
					case 86: __f__res = global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime; break;
					case 87: __f__res = global::Mist.Common.NetResult.NR_InvalidMetaForceID; break;
					case 88: __f__res = global::Mist.Common.NetResult.NR_FullMetaForceLevel; break;
					case 89: __f__res = global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp; break;
					case 90: __f__res = global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder; break;
					case 91: __f__res = global::Mist.Common.NetResult.NR_NotEnoughModePoint; break;
					case 92: __f__res = global::Mist.Common.NetResult.NR_NotEnoughSweepTicket; break;
					case 93: __f__res = global::Mist.Common.NetResult.NR_NotClearStage; break;
					case 94: __f__res = global::Mist.Common.NetResult.NR_FailNotCompleteMission; break;
					case 95: __f__res = global::Mist.Common.NetResult.NR_NotFoundMissionScript; break;
					case 96: __f__res = global::Mist.Common.NetResult.NR_InvalidMissionRewardType; break;
					case 97: __f__res = global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo; break;
					case 98: __f__res = global::Mist.Common.NetResult.NR_InvalidShopType; break;
					case 99: __f__res = global::Mist.Common.NetResult.NR_NotUsableItem; break;
					case 100: __f__res = global::Mist.Common.NetResult.NR_GameScriptErr; break;
					case 101: __f__res = global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV; break;
					case 102: __f__res = global::Mist.Common.NetResult.NR_NM_Session; break;
					case 103: __f__res = global::Mist.Common.NetResult.NR_NM_Protocol; break;
					case 104: __f__res = global::Mist.Common.NetResult.NR_NM_System; break;
					case 105: __f__res = global::Mist.Common.NetResult.NR_NM_InvalidDataFormat; break;
					case 106: __f__res = global::Mist.Common.NetResult.NR_NM_NotExistGameToken; break;
					case 107: __f__res = global::Mist.Common.NetResult.NR_NM_NotLatestGameToken; break;
					case 108: __f__res = global::Mist.Common.NetResult.NR_InvalidTimeContainerID; break;
					case 109: __f__res = global::Mist.Common.NetResult.NR_HaveNoItemToConsume; break;
					case 110: __f__res = global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation; break;
					case 111: __f__res = global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation; break;
					case 112: __f__res = global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill; break;
					case 113: __f__res = global::Mist.Common.NetResult.NR_FailedToDefaultBattery; break;
					case 114: __f__res = global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero; break;
					case 115: __f__res = global::Mist.Common.NetResult.NR_AlreadyEnterChannel; break;
					case 116: __f__res = global::Mist.Common.NetResult.NR_InvalidChatUser; break;
					case 117: __f__res = global::Mist.Common.NetResult.NR_InvalidChannelNumber; break;
					case 118: __f__res = global::Mist.Common.NetResult.NR_InvalidGuild; break;
					case 119: __f__res = global::Mist.Common.NetResult.NR_BlockPlayer; break;
					case 120: __f__res = global::Mist.Common.NetResult.NR_NotEnoughItemExp; break;
					case 121: __f__res = global::Mist.Common.NetResult.NR_InvalidAccount; break;
					case 122: __f__res = global::Mist.Common.NetResult.NR_DBSaveError; break;
					case 123: __f__res = global::Mist.Common.NetResult.NR_FenretoConnectionErr; break;
					case 124: __f__res = global::Mist.Common.NetResult.NR_FenreToAuthError; break;
					case 125: __f__res = global::Mist.Common.NetResult.NR_ERR_SESSION; break;
					case 126: __f__res = global::Mist.Common.NetResult.NR_ERR_PROTOCOL; break;
					case 127: __f__res = global::Mist.Common.NetResult.NR_ERR_SYSTEM; break;
					case 128: __f__res = global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT; break;
					case 129: __f__res = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN; break;
					case 130: __f__res = global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN; break;
					case 131: __f__res = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO; break;
					case 132: __f__res = global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED; break;
					case 133: __f__res = global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH; break;
					case 134: __f__res = global::Mist.Common.NetResult.NR_ERR_TIMEOUT; break;
					case 135: __f__res = global::Mist.Common.NetResult.NR_DuplicatedAccount; break;
					case 136: __f__res = global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB; break;
					case 137: __f__res = global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB; break;
					case 138: __f__res = global::Mist.Common.NetResult.NR_InvalidResourceInfo; break;
					case 139: __f__res = global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime; break;
					case 140: __f__res = global::Mist.Common.NetResult.NR_OverflowRivivalCount; break;
					case 141: __f__res = global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount; break;
					case 142: __f__res = global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource; break;
					case 143: __f__res = global::Mist.Common.NetResult.NR_FailStageTimeOver; break;
					case 144: __f__res = global::Mist.Common.NetResult.NR_InvalidDungeonType; break;
					case 145: __f__res = global::Mist.Common.NetResult.NR_NotExistFriend; break;
					case 146: __f__res = global::Mist.Common.NetResult.NR_OverflowFriendInviteCount; break;
					case 147: __f__res = global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount; break;
					case 148: __f__res = global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift; break;
					case 149: __f__res = global::Mist.Common.NetResult.NR_OverflowFriendCount; break;
					case 150: __f__res = global::Mist.Common.NetResult.NR_OverflowTargetFriendCount; break;
					case 151: __f__res = global::Mist.Common.NetResult.NR_LoginError; break;
					case 152: __f__res = global::Mist.Common.NetResult.NR_InvisibleShopItem; break;
					case 153: __f__res = global::Mist.Common.NetResult.NR_InvalidShopSequence; break;
					case 154: __f__res = global::Mist.Common.NetResult.NR_AlreadyLoadedShopData; break;
					case 155: __f__res = global::Mist.Common.NetResult.NR_UnusableNickName; break;
					case 156: __f__res = global::Mist.Common.NetResult.NR_ContentsSwitchOff; break;
					case 157: __f__res = global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount; break;
					case 158: __f__res = global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName; break;
					case 159: __f__res = global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer; break;
					case 160: __f__res = global::Mist.Common.NetResult.NR_GameServerIsFull; break;
					case 161: __f__res = global::Mist.Common.NetResult.NR_InvalidParam; break;
					case 162: __f__res = global::Mist.Common.NetResult.NR_InvalidSellType; break;
					case 163: __f__res = global::Mist.Common.NetResult.NR_InventoryIsFull; break;
					case 164: __f__res = global::Mist.Common.NetResult.NR_OverPackageLimitCount; break;
					case 165: __f__res = global::Mist.Common.NetResult.NR_NoMorePurchase; break;
					case 166: __f__res = global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript; break;
					case 167: __f__res = global::Mist.Common.NetResult.NR_ReconnectInSameSession; break;
					case 168: __f__res = global::Mist.Common.NetResult.NR_InvalidPortraitID; break;
					case 169: __f__res = global::Mist.Common.NetResult.NR_InvalidAppVersion; break;
					case 170: __f__res = global::Mist.Common.NetResult.NR_NotEnoughActUpResource; break;
					case 171: __f__res = global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct; break;
					case 172: __f__res = global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest; break;
					case 173: __f__res = global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest; break;
					case 174: __f__res = global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest; break;
					case 175: __f__res = global::Mist.Common.NetResult.NR_InvalidPlatformQuestID; break;
					case 176: __f__res = global::Mist.Common.NetResult.NR_NotEnoughTeamLevel; break;
					case 177: __f__res = global::Mist.Common.NetResult.NR_NotClearedPrevStage; break;
					case 178: __f__res = global::Mist.Common.NetResult.NR_ServerChecking; break;
					case 179: __f__res = global::Mist.Common.NetResult.NR_RedisConnectError; break;
					case 180: __f__res = global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy; break;
					case 181: __f__res = global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo; break;
					case 182: __f__res = global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType; break;
					case 183: __f__res = global::Mist.Common.NetResult.NR_FullChatChannel; break;
					case 184: __f__res = global::Mist.Common.NetResult.NR_DoReboot; break;
					// A value with no case, such as 0, a negative number or anything above 184,
					// throws through ThrowEnumException. The read therefore fails instead of
					// storing an unknown result.
					default: source.ThrowEnumException(typeof(global::Mist.Common.NetResult), __val); break;
				}
				// Assigned once after the switch, so the most recent field-1 occurrence in the
				// stream determines res.
				obj.res = __f__res;
			}
			else
			{
				// Field numbers are tested in sequence: 1, then 2, and everything else falls to
				// the extension branch.
				if (fieldNumber == 2)
				{
					if (obj == null) { obj = new global::Mist.Common.S2C_EnterChannelArg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// Read as a signed 32-bit varint with no range check. For example, wire value
					// 3 stores enteredchannel = 3, and a negative or very large channel number is
					// accepted as given.
					int val = source.ReadInt32();
					obj.enteredchannel = val;
				}
				else
				{
					if (obj == null) { obj = new global::Mist.Common.S2C_EnterChannelArg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// Copies the raw bytes of an unrecognised field into the object's extension
					// storage instead of discarding them. The message type therefore has to
					// support protobuf-net extensions for this call to apply.
					source.AppendExtensionData(obj);
				}
			}
		}
		// A message with no fields never enters the loop body. This line guarantees a non-null
		// result even for empty input: a new, registered instance holding its constructed values.
		if (obj == null) { obj = new global::Mist.Common.S2C_EnterChannelArg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// Serialises a change-channel request as field 1 (networkid) followed by field 2 (newChannel),
	/// both as varints. Both fields are written on every call, even when their value is zero, and
	/// any stored extension data follows them.
	/// </summary>
	private static void Write(global::Mist.Common.C2S_ChangeChannelArg obj, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A subclass instance throws through
		// ThrowUnexpectedSubtype, because this method writes only the members declared for
		// C2S_ChangeChannelArg.
		if (obj.GetType() != typeof(global::Mist.Common.C2S_ChangeChannelArg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_ChangeChannelArg), obj.GetType());
		{
			// Each field sits in its own block so the local name val can be reused for a different
			// type in the next block.
			long val = obj.networkid;
			// The field number and wire type here must match what the Read below checks for field
			// 1. In standard protobuf encoding, networkid 42 becomes the tag byte 0x08 ((1 << 3) |
			// 0) followed by the byte 42.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// Written as a plain int64 varint, not zigzag-encoded. A negative networkid therefore
			// takes the full ten bytes, while small positive values take one or two.
			global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
		}
		{
			int val = obj.newChannel;
			// The field number must match the fieldNumber == 2 branch in Read. If either side
			// changes alone, the value would land in extension data instead of newChannel.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			// Negative int32 values are sign-extended to ten bytes in standard protobuf varint
			// encoding. Channel numbers of 0 to 127 fit in a single byte.
			global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
		// Runs after the known fields, so extension data captured by Read is emitted again. If the
		// object carries none, nothing further is written.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// The counterpart of the Write above, with the same merge-into-obj behaviour as the other
	/// Read. Field 1 fills networkid, field 2 fills newChannel, and anything else is kept as
	/// extension data.
	/// </summary>
	private static global::Mist.Common.C2S_ChangeChannelArg Read(global::Mist.Common.C2S_ChangeChannelArg obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// The loop stops when ReadFieldHeader returns zero at the end of the message. A repeated
		// field number overwrites the earlier value.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if(fieldNumber==1)
			{
				// Lazy creation and NoteObject registration, as in the other reader. This runs
				// only when no instance was passed in and this is the first field seen.
				if (obj == null) { obj = new global::Mist.Common.C2S_ChangeChannelArg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// ReadInt64 pairs with WriteInt64 above. For example, the bytes written for
				// networkid 42 read back as 42, and a ten-byte negative encoding reads back as the
				// same negative value.
				long val = source.ReadInt64();
				obj.networkid = val;
			}
			else
			{
				if (fieldNumber == 2)
				{
					if (obj == null) { obj = new global::Mist.Common.C2S_ChangeChannelArg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// Read without any range check, so any signed 32-bit channel number, including
					// zero or a negative one, is stored as received.
					int val = source.ReadInt32();
					obj.newChannel = val;
				}
				else
				{
					if (obj == null) { obj = new global::Mist.Common.C2S_ChangeChannelArg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// Unknown fields are preserved in extension storage, which lets the Write
					// above re-emit them when the object is sent again.
					source.AppendExtensionData(obj);
				}
			}
		}
		// Covers empty input and a null obj: the loop body never ran, so a fresh registered
		// instance is created here and returned.
		if (obj == null) { obj = new global::Mist.Common.C2S_ChangeChannelArg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}
}
