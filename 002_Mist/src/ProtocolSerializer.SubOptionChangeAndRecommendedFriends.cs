/*
 * Converts three game network messages between objects and the protobuf wire format with
 * protobuf-net's ProtoReader and ProtoWriter, inside a hand-written TypeModel. Each Read overload
 * loops over field headers, creates its message on the first field it meets (or after the loop if
 * none came), and dispatches on the field number. Field numbers it does not know are kept as
 * extension data. Each Write overload first rejects subtypes, then writes its fields in ascending
 * number order and appends that stored extension data, so unknown fields read earlier survive a
 * round trip. Nested messages (PlayerAsset, PktTinyFriendInfo) are read and written through the
 * matching overloads, each wrapped in a sub-item.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;
public sealed partial class ProtocolSerializer: TypeModel
{
	/// <summary>
	/// Decodes an S2C_SubOptionChange from the reader's current message or sub-item. When message
	/// is non-null, decoded fields are applied to that existing object; when it is null, a new one
	/// is created.
	/// </summary>
	private static global::Mist.Common.S2C_SubOptionChange Read(global::Mist.Common.S2C_SubOptionChange message, ProtoReader reader)
	{
		// Declared outside the switch because every listed case assigns it before use, and the
		// default case raises an exception instead of reaching the assignment below.
		global::Mist.Common.NetResult result = default(global::Mist.Common.NetResult);
		// ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which ends
		// the loop.
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
				case 1:
				// The object is created only when a field arrives, and NoteObject registers the
				// new instance with the reader. Every case repeats this check because fields can
				// arrive in any order.
				if (message == null)
				{
					var created = new global::Mist.Common.S2C_SubOptionChange();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}

				// The result is sent as a plain int32 varint and mapped to NetResult case by case
				// instead of being cast.
				int resultValue = reader.ReadInt32();
				// Example: a wire value of 25 becomes NR_NotEnoughGold, and 184 becomes
				// NR_DoReboot. The listed values run from 1 to 184 with 8 absent.
				switch (resultValue)
				{
					case 1: result = global::Mist.Common.NetResult.NR_OK; break;
					case 2: result = global::Mist.Common.NetResult.NR_Error; break;
					case 3: result = global::Mist.Common.NetResult.NR_InvalidItem; break;
					case 4: result = global::Mist.Common.NetResult.NR_InvalidPlayerID; break;
					case 5: result = global::Mist.Common.NetResult.NR_InvalidSecurityKey; break;
					case 6: result = global::Mist.Common.NetResult.NR_InvalidCharacter; break;
					case 7: result = global::Mist.Common.NetResult.NR_AlreadyFriend; break;
					case 9: result = global::Mist.Common.NetResult.NR_OverPendingCount; break;
					case 10: result = global::Mist.Common.NetResult.NR_InvalidFriendID; break;
					case 11: result = global::Mist.Common.NetResult.NR_InvalidStageID; break;
					case 12: result = global::Mist.Common.NetResult.NR_OverStageClearCount; break;
					case 13: result = global::Mist.Common.NetResult.NR_NoMoreStage; break;
					case 14: result = global::Mist.Common.NetResult.NR_InvalidNextStageID; break;
					case 15: result = global::Mist.Common.NetResult.NR_InvalidEndGameUser; break;
					case 16: result = global::Mist.Common.NetResult.NR_InvalidCertificateKey; break;
					case 17: result = global::Mist.Common.NetResult.NR_InvalidStageClearTime; break;
					case 18: result = global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage; break;
					case 19: result = global::Mist.Common.NetResult.NR_AlreadyGameStageIn; break;
					case 20: result = global::Mist.Common.NetResult.NR_NotEnoughBattery; break;
					case 21: result = global::Mist.Common.NetResult.NR_ServerSystemErr; break;
					case 22: result = global::Mist.Common.NetResult.NR_ServerDropItemErr; break;
					case 23: result = global::Mist.Common.NetResult.NR_ServerFindDropErr; break;
					case 24: result = global::Mist.Common.NetResult.NR_InvalidRewardItemType; break;
					case 25: result = global::Mist.Common.NetResult.NR_NotEnoughGold; break;
					case 26: result = global::Mist.Common.NetResult.NR_NotEnoughGem; break;
					case 27: result = global::Mist.Common.NetResult.NR_RewardStateError; break;
					case 28: result = global::Mist.Common.NetResult.NR_InvalidSelectionIndex; break;
					case 29: result = global::Mist.Common.NetResult.NR_InvalidStageMode; break;
					case 30: result = global::Mist.Common.NetResult.NR_NotEnoughChallengePoint; break;
					case 31: result = global::Mist.Common.NetResult.NR_InvalidOccupyItemType; break;
					case 32: result = global::Mist.Common.NetResult.NR_InvalidEquipType; break;
					case 33: result = global::Mist.Common.NetResult.NR_InvalidItemID; break;
					case 34: result = global::Mist.Common.NetResult.NR_InitDBError; break;
					case 35: result = global::Mist.Common.NetResult.NR_AlreadyConnectedUser; break;
					case 36: result = global::Mist.Common.NetResult.NR_InvalidStageState; break;
					case 37: result = global::Mist.Common.NetResult.NR_OccpyPointFull; break;
					case 38: result = global::Mist.Common.NetResult.NR_ItemPowerUpExpFull; break;
					case 39: result = global::Mist.Common.NetResult.NR_NotEnoughPowerupSton; break;
					case 40: result = global::Mist.Common.NetResult.NR_InvalidEnchantID; break;
					case 41: result = global::Mist.Common.NetResult.NR_ItemLevelUpExpFull; break;
					case 42: result = global::Mist.Common.NetResult.NR_InvalidUpgradeID; break;
					case 43: result = global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton; break;
					case 44: result = global::Mist.Common.NetResult.NR_MissionFailed; break;
					case 45: result = global::Mist.Common.NetResult.NR_NoInServer; break;
					case 46: result = global::Mist.Common.NetResult.NR_RequireNickName; break;
					case 47: result = global::Mist.Common.NetResult.NR_InvalidNickNameLength; break;
					case 48: result = global::Mist.Common.NetResult.NR_DuplicatedNickName; break;
					case 49: result = global::Mist.Common.NetResult.NR_InvalidCharacterType; break;
					case 50: result = global::Mist.Common.NetResult.NR_DuplicatedCharaterType; break;
					case 51: result = global::Mist.Common.NetResult.NR_InvalidUserDBID; break;
					case 52: result = global::Mist.Common.NetResult.NR_InvalidActiveSkillID; break;
					case 53: result = global::Mist.Common.NetResult.NR_FullActiveSkillLevel; break;
					case 54: result = global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel; break;
					case 55: result = global::Mist.Common.NetResult.NR_InvalidPassiveSkillID; break;
					case 56: result = global::Mist.Common.NetResult.NR_FullPassiveSkillLevel; break;
					case 57: result = global::Mist.Common.NetResult.NR_ClientTimeOut; break;
					case 58: result = global::Mist.Common.NetResult.NR_NickNameLengthTooShort; break;
					case 59: result = global::Mist.Common.NetResult.NR_NickNameLengthTooLong; break;
					case 60: result = global::Mist.Common.NetResult.NR_InvalidChatChannel; break;
					case 61: result = global::Mist.Common.NetResult.NR_InvalidChangeItemID; break;
					case 62: result = global::Mist.Common.NetResult.NR_InvalidMailSerialID; break;
					case 63: result = global::Mist.Common.NetResult.NR_InvalidShopItemID; break;
					case 64: result = global::Mist.Common.NetResult.NR_NotEnoughPriceValue; break;
					case 65: result = global::Mist.Common.NetResult.NR_InvalidVenderType; break;
					case 66: result = global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx; break;
					case 67: result = global::Mist.Common.NetResult.NR_InvalidChallengeType; break;
					case 68: result = global::Mist.Common.NetResult.NR_NotFoundTargetInfo; break;
					case 69: result = global::Mist.Common.NetResult.NR_NotFoundRankInfo; break;
					case 70: result = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo; break;
					case 71: result = global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo; break;
					case 72: result = global::Mist.Common.NetResult.NR_AlreadyInChallengeStage; break;
					case 73: result = global::Mist.Common.NetResult.NR_InvalidEndChallengeStage; break;
					case 74: result = global::Mist.Common.NetResult.NR_FailCertificateKeyCheck; break;
					case 75: result = global::Mist.Common.NetResult.NR_InvalidShopPriceType; break;
					case 76: result = global::Mist.Common.NetResult.NR_InvalidShopScriptInfo; break;
					case 77: result = global::Mist.Common.NetResult.NR_FailCreateItem; break;
					case 78: result = global::Mist.Common.NetResult.NR_InvalidMailStartIdx; break;
					case 79: result = global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo; break;
					case 80: result = global::Mist.Common.NetResult.NR_NotFoundStartBuffScript; break;
					case 81: result = global::Mist.Common.NetResult.NR_InvalidGoodsType; break;
					case 82: result = global::Mist.Common.NetResult.NR_NotFoundChallengeStage; break;
					case 83: result = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript; break;
					case 84: result = global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver; break;
					case 85: result = global::Mist.Common.NetResult.NR_NotEnoughTicket; break;
					case 86: result = global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime; break;
					case 87: result = global::Mist.Common.NetResult.NR_InvalidMetaForceID; break;
					case 88: result = global::Mist.Common.NetResult.NR_FullMetaForceLevel; break;
					case 89: result = global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp; break;
					case 90: result = global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder; break;
					case 91: result = global::Mist.Common.NetResult.NR_NotEnoughModePoint; break;
					case 92: result = global::Mist.Common.NetResult.NR_NotEnoughSweepTicket; break;
					case 93: result = global::Mist.Common.NetResult.NR_NotClearStage; break;
					case 94: result = global::Mist.Common.NetResult.NR_FailNotCompleteMission; break;
					case 95: result = global::Mist.Common.NetResult.NR_NotFoundMissionScript; break;
					case 96: result = global::Mist.Common.NetResult.NR_InvalidMissionRewardType; break;
					case 97: result = global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo; break;
					case 98: result = global::Mist.Common.NetResult.NR_InvalidShopType; break;
					case 99: result = global::Mist.Common.NetResult.NR_NotUsableItem; break;
					case 100: result = global::Mist.Common.NetResult.NR_GameScriptErr; break;
					case 101: result = global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV; break;
					case 102: result = global::Mist.Common.NetResult.NR_NM_Session; break;
					case 103: result = global::Mist.Common.NetResult.NR_NM_Protocol; break;
					case 104: result = global::Mist.Common.NetResult.NR_NM_System; break;
					case 105: result = global::Mist.Common.NetResult.NR_NM_InvalidDataFormat; break;
					case 106: result = global::Mist.Common.NetResult.NR_NM_NotExistGameToken; break;
					case 107: result = global::Mist.Common.NetResult.NR_NM_NotLatestGameToken; break;
					case 108: result = global::Mist.Common.NetResult.NR_InvalidTimeContainerID; break;
					case 109: result = global::Mist.Common.NetResult.NR_HaveNoItemToConsume; break;
					case 110: result = global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation; break;
					case 111: result = global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation; break;
					case 112: result = global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill; break;
					case 113: result = global::Mist.Common.NetResult.NR_FailedToDefaultBattery; break;
					case 114: result = global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero; break;
					case 115: result = global::Mist.Common.NetResult.NR_AlreadyEnterChannel; break;
					case 116: result = global::Mist.Common.NetResult.NR_InvalidChatUser; break;
					case 117: result = global::Mist.Common.NetResult.NR_InvalidChannelNumber; break;
					case 118: result = global::Mist.Common.NetResult.NR_InvalidGuild; break;
					case 119: result = global::Mist.Common.NetResult.NR_BlockPlayer; break;
					case 120: result = global::Mist.Common.NetResult.NR_NotEnoughItemExp; break;
					case 121: result = global::Mist.Common.NetResult.NR_InvalidAccount; break;
					case 122: result = global::Mist.Common.NetResult.NR_DBSaveError; break;
					case 123: result = global::Mist.Common.NetResult.NR_FenretoConnectionErr; break;
					case 124: result = global::Mist.Common.NetResult.NR_FenreToAuthError; break;
					case 125: result = global::Mist.Common.NetResult.NR_ERR_SESSION; break;
					case 126: result = global::Mist.Common.NetResult.NR_ERR_PROTOCOL; break;
					case 127: result = global::Mist.Common.NetResult.NR_ERR_SYSTEM; break;
					case 128: result = global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT; break;
					case 129: result = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN; break;
					case 130: result = global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN; break;
					case 131: result = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO; break;
					case 132: result = global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED; break;
					case 133: result = global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH; break;
					case 134: result = global::Mist.Common.NetResult.NR_ERR_TIMEOUT; break;
					case 135: result = global::Mist.Common.NetResult.NR_DuplicatedAccount; break;
					case 136: result = global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB; break;
					case 137: result = global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB; break;
					case 138: result = global::Mist.Common.NetResult.NR_InvalidResourceInfo; break;
					case 139: result = global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime; break;
					case 140: result = global::Mist.Common.NetResult.NR_OverflowRivivalCount; break;
					case 141: result = global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount; break;
					case 142: result = global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource; break;
					case 143: result = global::Mist.Common.NetResult.NR_FailStageTimeOver; break;
					case 144: result = global::Mist.Common.NetResult.NR_InvalidDungeonType; break;
					case 145: result = global::Mist.Common.NetResult.NR_NotExistFriend; break;
					case 146: result = global::Mist.Common.NetResult.NR_OverflowFriendInviteCount; break;
					case 147: result = global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount; break;
					case 148: result = global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift; break;
					case 149: result = global::Mist.Common.NetResult.NR_OverflowFriendCount; break;
					case 150: result = global::Mist.Common.NetResult.NR_OverflowTargetFriendCount; break;
					case 151: result = global::Mist.Common.NetResult.NR_LoginError; break;
					case 152: result = global::Mist.Common.NetResult.NR_InvisibleShopItem; break;
					case 153: result = global::Mist.Common.NetResult.NR_InvalidShopSequence; break;
					case 154: result = global::Mist.Common.NetResult.NR_AlreadyLoadedShopData; break;
					case 155: result = global::Mist.Common.NetResult.NR_UnusableNickName; break;
					case 156: result = global::Mist.Common.NetResult.NR_ContentsSwitchOff; break;
					case 157: result = global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount; break;
					case 158: result = global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName; break;
					case 159: result = global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer; break;
					case 160: result = global::Mist.Common.NetResult.NR_GameServerIsFull; break;
					case 161: result = global::Mist.Common.NetResult.NR_InvalidParam; break;
					case 162: result = global::Mist.Common.NetResult.NR_InvalidSellType; break;
					case 163: result = global::Mist.Common.NetResult.NR_InventoryIsFull; break;
					case 164: result = global::Mist.Common.NetResult.NR_OverPackageLimitCount; break;
					case 165: result = global::Mist.Common.NetResult.NR_NoMorePurchase; break;
					case 166: result = global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript; break;
					case 167: result = global::Mist.Common.NetResult.NR_ReconnectInSameSession; break;
					case 168: result = global::Mist.Common.NetResult.NR_InvalidPortraitID; break;
					case 169: result = global::Mist.Common.NetResult.NR_InvalidAppVersion; break;
					case 170: result = global::Mist.Common.NetResult.NR_NotEnoughActUpResource; break;
					case 171: result = global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct; break;
					case 172: result = global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest; break;
					case 173: result = global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest; break;
					case 174: result = global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest; break;
					case 175: result = global::Mist.Common.NetResult.NR_InvalidPlatformQuestID; break;
					case 176: result = global::Mist.Common.NetResult.NR_NotEnoughTeamLevel; break;
					case 177: result = global::Mist.Common.NetResult.NR_NotClearedPrevStage; break;
					case 178: result = global::Mist.Common.NetResult.NR_ServerChecking; break;
					case 179: result = global::Mist.Common.NetResult.NR_RedisConnectError; break;
					case 180: result = global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy; break;
					case 181: result = global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo; break;
					case 182: result = global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType; break;
					case 183: result = global::Mist.Common.NetResult.NR_FullChatChannel; break;
					case 184: result = global::Mist.Common.NetResult.NR_DoReboot; break;
					// Wire values with no case, such as 0, 8, negatives or anything above 184,
					// land here, so message.res is left as it was.
					default: reader.ThrowEnumException(typeof(global::Mist.Common.NetResult), resultValue); break;
				} // switch (resultValue)

				// Reached only after a successful mapping. If field 1 occurs more than once, the
				// last occurrence wins.
				message.res = result;
				break;
				case 2:
				if (message == null)
				{
					var created = new global::Mist.Common.S2C_SubOptionChange();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}

				// Field 2 is a varint int64. A repeated occurrence overwrites the earlier value.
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

				// AppendBytes joins the newly read bytes onto any existing bin_data, so several
				// field 3 occurrences concatenate rather than replace each other.
				byte[] binData = ProtoReader.AppendBytes(message.bin_data, reader);
				// If nothing was produced, the previous bin_data is kept.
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

				List<PlayerAsset> assets = message.player_asset;
				if (assets == null)
				{
					assets = new List<PlayerAsset>();
				}

				// The field number is saved so the loop below can keep consuming consecutive
				// occurrences of field 4 without returning to the outer switch.
				int assetFieldNumber = reader.FieldNumber;
				do
				{
					var assetList = assets;
					// StartSubItem confines the reader to one length-prefixed PlayerAsset.
					// EndSubItem checks that the sub-message was fully consumed and then restores
					// the outer limit.
					var token = ProtoReader.StartSubItem(reader);
					// Passing null makes the PlayerAsset overload create a fresh instance for each
					// element instead of merging into a previous one.
					var asset = Read((PlayerAsset)null, reader);
					ProtoReader.EndSubItem(token, reader);
					assetList.Add(asset);
				} while (reader.TryReadFieldHeader(assetFieldNumber));
				break;
				default:
				if (message == null)
				{
					var created = new global::Mist.Common.S2C_SubOptionChange();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}

				// Unknown field numbers, such as 5, are stored on the message so Write can emit
				// them again.
				reader.AppendExtensionData(message);
				break;
			} // switch (reader.FieldNumber)
		} // while (reader.ReadFieldHeader() > 0)

		// An input with no fields at all still returns an empty message, so callers never receive
		// null from this method.
		if (message == null)
		{
			var created = new global::Mist.Common.S2C_SubOptionChange();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}

		return message;
	}

	/// <summary>
	/// Encodes a PktTinyFriendInfo as fields 1 to 7, in the same numbering its Read overload
	/// decodes.
	/// </summary>
	private static void Write(global::Mist.Common.PktTinyFriendInfo message, ProtoWriter writer)
	{
		// Only the exact type is accepted. An instance of a derived class causes
		// ThrowUnexpectedSubtype to raise an exception before anything is written.
		if ((object)message.GetType() != typeof(global::Mist.Common.PktTinyFriendInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.PktTinyFriendInfo), message.GetType());
		}

		// Fields 1 to 6 are written unconditionally, even when they are zero. A zero value still
		// costs a header byte plus one value byte on the wire.
		long playerId = message.player_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(playerId, writer);
		int shardId = message.shard_id;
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
		// A null name is omitted entirely. An empty string is still written, as field 7 with
		// length 0.
		string name = message.name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}

		// Re-emits any unknown fields captured by AppendExtensionData during an earlier read,
		// after the known fields.
		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Decodes a PktTinyFriendInfo. It follows the same lazy-creation and extension-data pattern as
	/// the S2C_SubOptionChange reader, with seven known fields.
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

				// Each scalar field overwrites the member it maps to, so a repeated field number
				// keeps the last value read.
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

				// Field 7 is length-delimited UTF-8. The null check below keeps an existing name
				// if nothing was returned.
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

				// Fields beyond 7 are preserved for the Write overload instead of being discarded.
				reader.AppendExtensionData(message);
				break;
			} // switch (reader.FieldNumber)
		} // while (reader.ReadFieldHeader() > 0)

		// An empty sub-message yields a friend with default values. This is why list elements
		// decoded by the list reader are never null.
		if (message == null)
		{
			var created = new global::Mist.Common.PktTinyFriendInfo();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}

		return message;
	}

	/// <summary>
	/// Encodes the recommended-friend list as a sequence of field 1 entries, one per element, each
	/// holding a nested PktTinyFriendInfo.
	/// </summary>
	private static void Write(global::Mist.Common.S2C_LoadRecommandFriendList message, ProtoWriter writer)
	{
		if ((object)message.GetType() != typeof(global::Mist.Common.S2C_LoadRecommandFriendList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_LoadRecommandFriendList), message.GetType());
		}

		List<PktTinyFriendInfo> friends = message.friend_info;
		// A null list writes nothing. An empty list also writes nothing, so on the wire the two
		// cases cannot be told apart.
		if (friends != null)
		{
			foreach (PktTinyFriendInfo friend in friends)
			{
				// WireType.String marks the entry as length-delimited, which a nested message
				// requires.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// StartSubItem and EndSubItem bracket the nested bytes so the writer can emit the
				// element's length prefix. The PktTinyFriendInfo overload fills in the element's
				// content between them.
				var token = ProtoWriter.StartSubItem(friend, writer);
				ProtocolSerializer.Write(friend, writer);
				ProtoWriter.EndSubItem(token, writer);
			} // foreach (friend)
		}

		ProtoWriter.AppendExtensionData(message, writer);
	}

	/// <summary>
	/// Decodes the recommended-friend list. Its only known field is 1, which repeats once per
	/// friend.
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

				// The field number is remembered so the do-while loop consumes a run of
				// consecutive field 1 entries in one pass.
				int friendFieldNumber = reader.FieldNumber;
				do
				{
					var friendList = friends;
					var token = ProtoReader.StartSubItem(reader);
					// Null is passed so each element is a new PktTinyFriendInfo. That overload
					// returns a non-null object even for an empty sub-message.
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

				// Every field number other than 1 goes to extension data.
				reader.AppendExtensionData(message);
				break;
			} // switch (reader.FieldNumber)
		} // while (reader.ReadFieldHeader() > 0)

		// A payload with no entries still produces an empty list message rather than null.
		if (message == null)
		{
			var created = new global::Mist.Common.S2C_LoadRecommandFriendList();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}

		return message;
	}

}
