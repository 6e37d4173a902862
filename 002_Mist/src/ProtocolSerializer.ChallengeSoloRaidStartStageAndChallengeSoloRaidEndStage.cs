/*
 * Converts two challenge solo-raid messages to and from the protobuf wire format using
 * protobuf-net's ProtoReader and ProtoWriter. It reads a server-to-client start-stage reply, and
 * it both writes and reads a client-to-server end-stage request. Each Read walks field headers
 * until the reader reports none left. It creates the target object the first time it is needed, so
 * an empty message still yields an instance, and it keeps unrecognised fields in the object's
 * extension data. Write emits the end-stage fields in field-number order and then replays that
 * stored extension data, so a message read here and written back keeps fields this code does not
 * know.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;

public sealed partial class ProtocolSerializer : TypeModel {

	/// <summary>
	/// Fills obj when the caller passes one and otherwise builds a new instance. Fields 1 to 4 map
	/// to res, cert_key, curr_value and start_buff_type. If a field number appears more than once
	/// in the stream, the later value overwrites the earlier one.
	/// </summary>
	private static global::Mist.Common.S2C_Challenge_SoloRaid_Start_Stage Read(global::Mist.Common.S2C_Challenge_SoloRaid_Start_Stage obj, ProtoReader reader) {
		// Holds the decoded result code. It is copied to obj.res only when field 1 is present, so
		// a message without field 1 leaves res as the passed-in object already had it, or as the
		// new instance's default.
		global::Mist.Common.NetResult base_result = default(global::Mist.Common.NetResult);
		int num;
		// ReadFieldHeader returns the number of the next field, and zero or less at the end of the
		// message, which ends the loop. Every case either continues or breaks out of the inner
		// switch, and both paths come back here for the next header.
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				// Lazy creation: the new instance is registered with the reader through NoteObject
				// right after construction, before any field value is read into it. Every case and
				// the final fallback repeat the same two steps, so whichever field arrives first
				// creates the object.
				if (obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Start_Stage(); ProtoReader.NoteObject(obj, reader); }
				// The result arrives as a plain varint and goes through explicit cases instead of
				// a cast, so wire numbers are matched one by one against named members. For
				// example, a key of 20 becomes NR_NotEnoughBattery and a key of 184 becomes
				// NR_DoReboot.
				int key = reader.ReadInt32();
				switch (key) {
				case 1: base_result = global::Mist.Common.NetResult.NR_OK; break;
				case 2: base_result = global::Mist.Common.NetResult.NR_Error; break;
				case 3: base_result = global::Mist.Common.NetResult.NR_InvalidItem; break;
				case 4: base_result = global::Mist.Common.NetResult.NR_InvalidPlayerID; break;
				case 5: base_result = global::Mist.Common.NetResult.NR_InvalidSecurityKey; break;
				case 6: base_result = global::Mist.Common.NetResult.NR_InvalidCharacter; break;
				case 7: base_result = global::Mist.Common.NetResult.NR_AlreadyFriend; break;
				case 9: base_result = global::Mist.Common.NetResult.NR_OverPendingCount; break;
				case 10: base_result = global::Mist.Common.NetResult.NR_InvalidFriendID; break;
				case 11: base_result = global::Mist.Common.NetResult.NR_InvalidStageID; break;
				case 12: base_result = global::Mist.Common.NetResult.NR_OverStageClearCount; break;
				case 13: base_result = global::Mist.Common.NetResult.NR_NoMoreStage; break;
				case 14: base_result = global::Mist.Common.NetResult.NR_InvalidNextStageID; break;
				case 15: base_result = global::Mist.Common.NetResult.NR_InvalidEndGameUser; break;
				case 16: base_result = global::Mist.Common.NetResult.NR_InvalidCertificateKey; break;
				case 17: base_result = global::Mist.Common.NetResult.NR_InvalidStageClearTime; break;
				case 18: base_result = global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage; break;
				case 19: base_result = global::Mist.Common.NetResult.NR_AlreadyGameStageIn; break;
				case 20: base_result = global::Mist.Common.NetResult.NR_NotEnoughBattery; break;
				case 21: base_result = global::Mist.Common.NetResult.NR_ServerSystemErr; break;
				case 22: base_result = global::Mist.Common.NetResult.NR_ServerDropItemErr; break;
				case 23: base_result = global::Mist.Common.NetResult.NR_ServerFindDropErr; break;
				case 24: base_result = global::Mist.Common.NetResult.NR_InvalidRewardItemType; break;
				case 25: base_result = global::Mist.Common.NetResult.NR_NotEnoughGold; break;
				case 26: base_result = global::Mist.Common.NetResult.NR_NotEnoughGem; break;
				case 27: base_result = global::Mist.Common.NetResult.NR_RewardStateError; break;
				case 28: base_result = global::Mist.Common.NetResult.NR_InvalidSelectionIndex; break;
				case 29: base_result = global::Mist.Common.NetResult.NR_InvalidStageMode; break;
				case 30: base_result = global::Mist.Common.NetResult.NR_NotEnoughChallengePoint; break;
				case 31: base_result = global::Mist.Common.NetResult.NR_InvalidOccupyItemType; break;
				case 32: base_result = global::Mist.Common.NetResult.NR_InvalidEquipType; break;
				case 33: base_result = global::Mist.Common.NetResult.NR_InvalidItemID; break;
				case 34: base_result = global::Mist.Common.NetResult.NR_InitDBError; break;
				case 35: base_result = global::Mist.Common.NetResult.NR_AlreadyConnectedUser; break;
				case 36: base_result = global::Mist.Common.NetResult.NR_InvalidStageState; break;
				case 37: base_result = global::Mist.Common.NetResult.NR_OccpyPointFull; break;
				case 38: base_result = global::Mist.Common.NetResult.NR_ItemPowerUpExpFull; break;
				case 39: base_result = global::Mist.Common.NetResult.NR_NotEnoughPowerupSton; break;
				case 40: base_result = global::Mist.Common.NetResult.NR_InvalidEnchantID; break;
				case 41: base_result = global::Mist.Common.NetResult.NR_ItemLevelUpExpFull; break;
				case 42: base_result = global::Mist.Common.NetResult.NR_InvalidUpgradeID; break;
				case 43: base_result = global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton; break;
				case 44: base_result = global::Mist.Common.NetResult.NR_MissionFailed; break;
				case 45: base_result = global::Mist.Common.NetResult.NR_NoInServer; break;
				case 46: base_result = global::Mist.Common.NetResult.NR_RequireNickName; break;
				case 47: base_result = global::Mist.Common.NetResult.NR_InvalidNickNameLength; break;
				case 48: base_result = global::Mist.Common.NetResult.NR_DuplicatedNickName; break;
				case 49: base_result = global::Mist.Common.NetResult.NR_InvalidCharacterType; break;
				case 50: base_result = global::Mist.Common.NetResult.NR_DuplicatedCharaterType; break;
				case 51: base_result = global::Mist.Common.NetResult.NR_InvalidUserDBID; break;
				case 52: base_result = global::Mist.Common.NetResult.NR_InvalidActiveSkillID; break;
				case 53: base_result = global::Mist.Common.NetResult.NR_FullActiveSkillLevel; break;
				case 54: base_result = global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel; break;
				case 55: base_result = global::Mist.Common.NetResult.NR_InvalidPassiveSkillID; break;
				case 56: base_result = global::Mist.Common.NetResult.NR_FullPassiveSkillLevel; break;
				case 57: base_result = global::Mist.Common.NetResult.NR_ClientTimeOut; break;
				case 58: base_result = global::Mist.Common.NetResult.NR_NickNameLengthTooShort; break;
				case 59: base_result = global::Mist.Common.NetResult.NR_NickNameLengthTooLong; break;
				case 60: base_result = global::Mist.Common.NetResult.NR_InvalidChatChannel; break;
				case 61: base_result = global::Mist.Common.NetResult.NR_InvalidChangeItemID; break;
				case 62: base_result = global::Mist.Common.NetResult.NR_InvalidMailSerialID; break;
				case 63: base_result = global::Mist.Common.NetResult.NR_InvalidShopItemID; break;
				case 64: base_result = global::Mist.Common.NetResult.NR_NotEnoughPriceValue; break;
				case 65: base_result = global::Mist.Common.NetResult.NR_InvalidVenderType; break;
				case 66: base_result = global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx; break;
				case 67: base_result = global::Mist.Common.NetResult.NR_InvalidChallengeType; break;
				case 68: base_result = global::Mist.Common.NetResult.NR_NotFoundTargetInfo; break;
				case 69: base_result = global::Mist.Common.NetResult.NR_NotFoundRankInfo; break;
				case 70: base_result = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo; break;
				case 71: base_result = global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo; break;
				case 72: base_result = global::Mist.Common.NetResult.NR_AlreadyInChallengeStage; break;
				case 73: base_result = global::Mist.Common.NetResult.NR_InvalidEndChallengeStage; break;
				case 74: base_result = global::Mist.Common.NetResult.NR_FailCertificateKeyCheck; break;
				case 75: base_result = global::Mist.Common.NetResult.NR_InvalidShopPriceType; break;
				case 76: base_result = global::Mist.Common.NetResult.NR_InvalidShopScriptInfo; break;
				case 77: base_result = global::Mist.Common.NetResult.NR_FailCreateItem; break;
				case 78: base_result = global::Mist.Common.NetResult.NR_InvalidMailStartIdx; break;
				case 79: base_result = global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo; break;
				case 80: base_result = global::Mist.Common.NetResult.NR_NotFoundStartBuffScript; break;
				case 81: base_result = global::Mist.Common.NetResult.NR_InvalidGoodsType; break;
				case 82: base_result = global::Mist.Common.NetResult.NR_NotFoundChallengeStage; break;
				case 83: base_result = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript; break;
				case 84: base_result = global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver; break;
				case 85: base_result = global::Mist.Common.NetResult.NR_NotEnoughTicket; break;
				case 86: base_result = global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime; break;
				case 87: base_result = global::Mist.Common.NetResult.NR_InvalidMetaForceID; break;
				case 88: base_result = global::Mist.Common.NetResult.NR_FullMetaForceLevel; break;
				case 89: base_result = global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp; break;
				case 90: base_result = global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder; break;
				case 91: base_result = global::Mist.Common.NetResult.NR_NotEnoughModePoint; break;
				case 92: base_result = global::Mist.Common.NetResult.NR_NotEnoughSweepTicket; break;
				case 93: base_result = global::Mist.Common.NetResult.NR_NotClearStage; break;
				case 94: base_result = global::Mist.Common.NetResult.NR_FailNotCompleteMission; break;
				case 95: base_result = global::Mist.Common.NetResult.NR_NotFoundMissionScript; break;
				case 96: base_result = global::Mist.Common.NetResult.NR_InvalidMissionRewardType; break;
				case 97: base_result = global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo; break;
				case 98: base_result = global::Mist.Common.NetResult.NR_InvalidShopType; break;
				case 99: base_result = global::Mist.Common.NetResult.NR_NotUsableItem; break;
				case 100: base_result = global::Mist.Common.NetResult.NR_GameScriptErr; break;
				case 101: base_result = global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV; break;
				case 102: base_result = global::Mist.Common.NetResult.NR_NM_Session; break;
				case 103: base_result = global::Mist.Common.NetResult.NR_NM_Protocol; break;
				case 104: base_result = global::Mist.Common.NetResult.NR_NM_System; break;
				case 105: base_result = global::Mist.Common.NetResult.NR_NM_InvalidDataFormat; break;
				case 106: base_result = global::Mist.Common.NetResult.NR_NM_NotExistGameToken; break;
				case 107: base_result = global::Mist.Common.NetResult.NR_NM_NotLatestGameToken; break;
				case 108: base_result = global::Mist.Common.NetResult.NR_InvalidTimeContainerID; break;
				case 109: base_result = global::Mist.Common.NetResult.NR_HaveNoItemToConsume; break;
				case 110: base_result = global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation; break;
				case 111: base_result = global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation; break;
				case 112: base_result = global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill; break;
				case 113: base_result = global::Mist.Common.NetResult.NR_FailedToDefaultBattery; break;
				case 114: base_result = global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero; break;
				case 115: base_result = global::Mist.Common.NetResult.NR_AlreadyEnterChannel; break;
				case 116: base_result = global::Mist.Common.NetResult.NR_InvalidChatUser; break;
				case 117: base_result = global::Mist.Common.NetResult.NR_InvalidChannelNumber; break;
				case 118: base_result = global::Mist.Common.NetResult.NR_InvalidGuild; break;
				case 119: base_result = global::Mist.Common.NetResult.NR_BlockPlayer; break;
				case 120: base_result = global::Mist.Common.NetResult.NR_NotEnoughItemExp; break;
				case 121: base_result = global::Mist.Common.NetResult.NR_InvalidAccount; break;
				case 122: base_result = global::Mist.Common.NetResult.NR_DBSaveError; break;
				case 123: base_result = global::Mist.Common.NetResult.NR_FenretoConnectionErr; break;
				case 124: base_result = global::Mist.Common.NetResult.NR_FenreToAuthError; break;
				case 125: base_result = global::Mist.Common.NetResult.NR_ERR_SESSION; break;
				case 126: base_result = global::Mist.Common.NetResult.NR_ERR_PROTOCOL; break;
				case 127: base_result = global::Mist.Common.NetResult.NR_ERR_SYSTEM; break;
				case 128: base_result = global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT; break;
				case 129: base_result = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN; break;
				case 130: base_result = global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN; break;
				case 131: base_result = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO; break;
				case 132: base_result = global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED; break;
				case 133: base_result = global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH; break;
				case 134: base_result = global::Mist.Common.NetResult.NR_ERR_TIMEOUT; break;
				case 135: base_result = global::Mist.Common.NetResult.NR_DuplicatedAccount; break;
				case 136: base_result = global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB; break;
				case 137: base_result = global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB; break;
				case 138: base_result = global::Mist.Common.NetResult.NR_InvalidResourceInfo; break;
				case 139: base_result = global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime; break;
				case 140: base_result = global::Mist.Common.NetResult.NR_OverflowRivivalCount; break;
				case 141: base_result = global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount; break;
				case 142: base_result = global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource; break;
				case 143: base_result = global::Mist.Common.NetResult.NR_FailStageTimeOver; break;
				case 144: base_result = global::Mist.Common.NetResult.NR_InvalidDungeonType; break;
				case 145: base_result = global::Mist.Common.NetResult.NR_NotExistFriend; break;
				case 146: base_result = global::Mist.Common.NetResult.NR_OverflowFriendInviteCount; break;
				case 147: base_result = global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount; break;
				case 148: base_result = global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift; break;
				case 149: base_result = global::Mist.Common.NetResult.NR_OverflowFriendCount; break;
				case 150: base_result = global::Mist.Common.NetResult.NR_OverflowTargetFriendCount; break;
				case 151: base_result = global::Mist.Common.NetResult.NR_LoginError; break;
				case 152: base_result = global::Mist.Common.NetResult.NR_InvisibleShopItem; break;
				case 153: base_result = global::Mist.Common.NetResult.NR_InvalidShopSequence; break;
				case 154: base_result = global::Mist.Common.NetResult.NR_AlreadyLoadedShopData; break;
				case 155: base_result = global::Mist.Common.NetResult.NR_UnusableNickName; break;
				case 156: base_result = global::Mist.Common.NetResult.NR_ContentsSwitchOff; break;
				case 157: base_result = global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount; break;
				case 158: base_result = global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName; break;
				case 159: base_result = global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer; break;
				case 160: base_result = global::Mist.Common.NetResult.NR_GameServerIsFull; break;
				case 161: base_result = global::Mist.Common.NetResult.NR_InvalidParam; break;
				case 162: base_result = global::Mist.Common.NetResult.NR_InvalidSellType; break;
				case 163: base_result = global::Mist.Common.NetResult.NR_InventoryIsFull; break;
				case 164: base_result = global::Mist.Common.NetResult.NR_OverPackageLimitCount; break;
				case 165: base_result = global::Mist.Common.NetResult.NR_NoMorePurchase; break;
				case 166: base_result = global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript; break;
				case 167: base_result = global::Mist.Common.NetResult.NR_ReconnectInSameSession; break;
				case 168: base_result = global::Mist.Common.NetResult.NR_InvalidPortraitID; break;
				case 169: base_result = global::Mist.Common.NetResult.NR_InvalidAppVersion; break;
				case 170: base_result = global::Mist.Common.NetResult.NR_NotEnoughActUpResource; break;
				case 171: base_result = global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct; break;
				case 172: base_result = global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest; break;
				case 173: base_result = global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest; break;
				case 174: base_result = global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest; break;
				case 175: base_result = global::Mist.Common.NetResult.NR_InvalidPlatformQuestID; break;
				case 176: base_result = global::Mist.Common.NetResult.NR_NotEnoughTeamLevel; break;
				case 177: base_result = global::Mist.Common.NetResult.NR_NotClearedPrevStage; break;
				case 178: base_result = global::Mist.Common.NetResult.NR_ServerChecking; break;
				case 179: base_result = global::Mist.Common.NetResult.NR_RedisConnectError; break;
				case 180: base_result = global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy; break;
				case 181: base_result = global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo; break;
				case 182: base_result = global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType; break;
				case 183: base_result = global::Mist.Common.NetResult.NR_FullChatChannel; break;
				case 184: base_result = global::Mist.Common.NetResult.NR_DoReboot; break;
				// Any number with no case, such as 0, a negative value or anything above 184,
				// lands here. The reader then throws an enum exception, so no unmapped value is
				// ever stored in res.
				default: reader.ThrowEnumException(typeof(global::Mist.Common.NetResult), key); break;
				}
				// The assignment follows the inner switch, so only a key that matched a case
				// reaches the object.
				obj.res = base_result;
				continue;
			case 2:
				if (obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Start_Stage(); ProtoReader.NoteObject(obj, reader); }
				
				var str = reader.ReadString();
				// A null string leaves any cert_key already on a passed-in object in place instead
				// of clearing it. Any other string, including an empty one, replaces it.
				if(str != null) obj.cert_key = str;
				continue;
			case 3:
				if (obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Start_Stage(); ProtoReader.NoteObject(obj, reader); }
				
				// curr_value is read as a signed 32-bit varint and stored without a range check. A
				// negative value takes ten bytes on the wire because int32 varints are
				// sign-extended to 64 bits.
				obj.curr_value = reader.ReadInt32();
				continue;
			case 4:
				if (obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Start_Stage(); ProtoReader.NoteObject(obj, reader); }
				
				// start_buff_type is stored as the raw integer. Unlike res, it has no mapping or
				// validation, so any 32-bit value is accepted.
				obj.start_buff_type = reader.ReadInt32();
				continue;
			default:
				if (obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Start_Stage(); ProtoReader.NoteObject(obj, reader); }
				// Unknown field numbers are kept as extension data on the object instead of being
				// discarded, which lets a later Write emit them again. The break leaves only the
				// switch, so the while loop goes on to read the next header.
				reader.AppendExtensionData(obj); break;
			}
		}
		// Reached with obj still null only when the caller passed none and the message had no
		// fields. In that case a fresh, registered instance is returned, so the result is never
		// null.
		if (obj == null) { obj = new global::Mist.Common.S2C_Challenge_SoloRaid_Start_Stage(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}

	/// <summary>
	/// Both fields are written unconditionally, so zero values are still sent. For example, a score
	/// of 5 comes out as header byte 0x10 (field 2 shifted left three bits, wire type 0) followed
	/// by 0x05. obj must not be null, because GetType is called on it before anything is written.
	/// </summary>
	private static void Write(global::Mist.Common.C2S_Challenge_SoloRaid_End_Stage obj, ProtoWriter writer) {
		// Only the exact type is accepted, and a derived instance makes this throw. This method
		// writes just the two fields it knows, so any extra data on a subclass would otherwise be
		// lost without notice.
		if (obj.GetType() != typeof(global::Mist.Common.C2S_Challenge_SoloRaid_End_Stage)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_Challenge_SoloRaid_End_Stage), obj.GetType());
		}
		
			// In this message cert_key is an integer, written as a varint under field 1 with
			// header byte 0x08. The Read method below expects the same number and wire type. The
			// start-stage reply above carries its cert_key as a string instead.
			var value_cert_key = obj.cert_key;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(value_cert_key, writer);
			var value_score = obj.score;
			// Field order on the wire follows the order of these calls: cert_key first, then
			// score, then any extension data.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(value_score, writer);
		// Appends the unknown fields collected by an earlier Read on this object after the known
		// ones. Together with the default branch in Read, this keeps a read-then-write round trip
		// from dropping fields.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Uses the same loop shape as the start-stage reader, but with two integer fields and no enum
	/// mapping. A passed-in obj is updated in place, and only fields present in the stream are
	/// changed.
	/// </summary>
	private static global::Mist.Common.C2S_Challenge_SoloRaid_End_Stage Read(global::Mist.Common.C2S_Challenge_SoloRaid_End_Stage obj, ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if (obj == null) { obj = new global::Mist.Common.C2S_Challenge_SoloRaid_End_Stage(); ProtoReader.NoteObject(obj, reader); }
				
				// Reads the value as a 32-bit varint to match the Write method above. A cert_key
				// that appears twice keeps its last value.
				obj.cert_key = reader.ReadInt32();
				continue;
			case 2:
				if (obj == null) { obj = new global::Mist.Common.C2S_Challenge_SoloRaid_End_Stage(); ProtoReader.NoteObject(obj, reader); }
				
				// score is stored as read, with no range check, so negative and zero scores are
				// kept as they are.
				obj.score = reader.ReadInt32();
				continue;
			default:
				// Handles field numbers other than 1 and 2 in the same way as the start-stage
				// reader: they are retained as extension data and reading goes on.
				if (obj == null) { obj = new global::Mist.Common.C2S_Challenge_SoloRaid_End_Stage(); ProtoReader.NoteObject(obj, reader); }
				reader.AppendExtensionData(obj); break;
			}
		}
		// An empty message yields a new instance whose cert_key and score keep whatever values the
		// constructor gives them, because no field assignment ran.
		if (obj == null) { obj = new global::Mist.Common.C2S_Challenge_SoloRaid_End_Stage(); ProtoReader.NoteObject(obj, reader); }
		return obj;
	}
}
