/*
 * Converts three network messages to and from the protobuf wire format by driving a ProtoReader or
 * ProtoWriter field by field. S2C_ResetShipTicket is only read here: it carries one enum result as
 * field 1. S2C_RefreshPrivateShip is written and read with a cabin status enum as field 1 and
 * remainTime as field 2. C2S_LoadShopItem is written and read with shop_sequence as field 1. Each
 * Read loops over field headers, creates its instance only when first needed and keeps
 * unrecognised fields as extension data; the Write methods here check the exact runtime type, emit
 * the known fields in number order and then append any stored extension data.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Merges fields from the reader into instance, which may be null; a new object is made only
	/// when the first field arrives or at the end, so a caller-supplied instance is filled in place
	/// and returned.
	/// </summary>
	private static Mist.Common.S2C_ResetShipTicket Read(Mist.Common.S2C_ResetShipTicket instance, ProtoReader source)
	{
		// Initialised so it is definitely assigned on every path, including the default branch of
		// the switch below, which only calls ThrowEnumException and sets nothing.
		Mist.Common.NetResult value2 = default(Mist.Common.NetResult);
		int num;
		// ReadFieldHeader yields the next field number, and the loop stops once it returns zero or
		// less, which marks the end of this message's data.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Any field number other than 1 is unknown to this type; it is stored on the instance
			// through AppendExtensionData instead of being dropped, and continue skips the enum
			// decoding below.
			if (num != 1)
			{
				// The instance is created lazily and registered with the reader through NoteObject
				// before extension data is attached to it.
				if (instance == null)
				{
					Mist.Common.S2C_ResetShipTicket obj = new Mist.Common.S2C_ResetShipTicket();
					ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				source.AppendExtensionData(instance);
				continue;
			}
			// Same lazy creation as above, repeated here because field 1 may be the first field in
			// the stream.
			if (instance == null)
			{
				Mist.Common.S2C_ResetShipTicket obj2 = new Mist.Common.S2C_ResetShipTicket();
				ProtoReader.NoteObject(obj2, source);
				instance = obj2;
			}
			// The result arrives as a raw int32 varint and is translated by an explicit table
			// instead of a cast, so only listed numbers are accepted.
			int field = source.ReadInt32();
			// Wire numbers map to enum members one by one: 1 gives NR_OK, 2 gives NR_Error, 9
			// gives NR_OverPendingCount. There is no case 8, so a wire value of 8, like 0, a
			// negative value or anything above 184, falls to the default branch.
			switch (field)
			{
			case 1:
				value2 = Mist.Common.NetResult.NR_OK;
				break;
			case 2:
				value2 = Mist.Common.NetResult.NR_Error;
				break;
			case 3:
				value2 = Mist.Common.NetResult.NR_InvalidItem;
				break;
			case 4:
				value2 = Mist.Common.NetResult.NR_InvalidPlayerID;
				break;
			case 5:
				value2 = Mist.Common.NetResult.NR_InvalidSecurityKey;
				break;
			case 6:
				value2 = Mist.Common.NetResult.NR_InvalidCharacter;
				break;
			case 7:
				value2 = Mist.Common.NetResult.NR_AlreadyFriend;
				break;
			case 9:
				value2 = Mist.Common.NetResult.NR_OverPendingCount;
				break;
			case 10:
				value2 = Mist.Common.NetResult.NR_InvalidFriendID;
				break;
			case 11:
				value2 = Mist.Common.NetResult.NR_InvalidStageID;
				break;
			case 12:
				value2 = Mist.Common.NetResult.NR_OverStageClearCount;
				break;
			case 13:
				value2 = Mist.Common.NetResult.NR_NoMoreStage;
				break;
			case 14:
				value2 = Mist.Common.NetResult.NR_InvalidNextStageID;
				break;
			case 15:
				value2 = Mist.Common.NetResult.NR_InvalidEndGameUser;
				break;
			case 16:
				value2 = Mist.Common.NetResult.NR_InvalidCertificateKey;
				break;
			case 17:
				value2 = Mist.Common.NetResult.NR_InvalidStageClearTime;
				break;
			case 18:
				value2 = Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
				break;
			case 19:
				value2 = Mist.Common.NetResult.NR_AlreadyGameStageIn;
				break;
			case 20:
				value2 = Mist.Common.NetResult.NR_NotEnoughBattery;
				break;
			case 21:
				value2 = Mist.Common.NetResult.NR_ServerSystemErr;
				break;
			case 22:
				value2 = Mist.Common.NetResult.NR_ServerDropItemErr;
				break;
			case 23:
				value2 = Mist.Common.NetResult.NR_ServerFindDropErr;
				break;
			case 24:
				value2 = Mist.Common.NetResult.NR_InvalidRewardItemType;
				break;
			case 25:
				value2 = Mist.Common.NetResult.NR_NotEnoughGold;
				break;
			case 26:
				value2 = Mist.Common.NetResult.NR_NotEnoughGem;
				break;
			case 27:
				value2 = Mist.Common.NetResult.NR_RewardStateError;
				break;
			case 28:
				value2 = Mist.Common.NetResult.NR_InvalidSelectionIndex;
				break;
			case 29:
				value2 = Mist.Common.NetResult.NR_InvalidStageMode;
				break;
			case 30:
				value2 = Mist.Common.NetResult.NR_NotEnoughChallengePoint;
				break;
			case 31:
				value2 = Mist.Common.NetResult.NR_InvalidOccupyItemType;
				break;
			case 32:
				value2 = Mist.Common.NetResult.NR_InvalidEquipType;
				break;
			case 33:
				value2 = Mist.Common.NetResult.NR_InvalidItemID;
				break;
			case 34:
				value2 = Mist.Common.NetResult.NR_InitDBError;
				break;
			case 35:
				value2 = Mist.Common.NetResult.NR_AlreadyConnectedUser;
				break;
			case 36:
				value2 = Mist.Common.NetResult.NR_InvalidStageState;
				break;
			case 37:
				value2 = Mist.Common.NetResult.NR_OccpyPointFull;
				break;
			case 38:
				value2 = Mist.Common.NetResult.NR_ItemPowerUpExpFull;
				break;
			case 39:
				value2 = Mist.Common.NetResult.NR_NotEnoughPowerupSton;
				break;
			case 40:
				value2 = Mist.Common.NetResult.NR_InvalidEnchantID;
				break;
			case 41:
				value2 = Mist.Common.NetResult.NR_ItemLevelUpExpFull;
				break;
			case 42:
				value2 = Mist.Common.NetResult.NR_InvalidUpgradeID;
				break;
			case 43:
				value2 = Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
				break;
			case 44:
				value2 = Mist.Common.NetResult.NR_MissionFailed;
				break;
			case 45:
				value2 = Mist.Common.NetResult.NR_NoInServer;
				break;
			case 46:
				value2 = Mist.Common.NetResult.NR_RequireNickName;
				break;
			case 47:
				value2 = Mist.Common.NetResult.NR_InvalidNickNameLength;
				break;
			case 48:
				value2 = Mist.Common.NetResult.NR_DuplicatedNickName;
				break;
			case 49:
				value2 = Mist.Common.NetResult.NR_InvalidCharacterType;
				break;
			case 50:
				value2 = Mist.Common.NetResult.NR_DuplicatedCharaterType;
				break;
			case 51:
				value2 = Mist.Common.NetResult.NR_InvalidUserDBID;
				break;
			case 52:
				value2 = Mist.Common.NetResult.NR_InvalidActiveSkillID;
				break;
			case 53:
				value2 = Mist.Common.NetResult.NR_FullActiveSkillLevel;
				break;
			case 54:
				value2 = Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
				break;
			case 55:
				value2 = Mist.Common.NetResult.NR_InvalidPassiveSkillID;
				break;
			case 56:
				value2 = Mist.Common.NetResult.NR_FullPassiveSkillLevel;
				break;
			case 57:
				value2 = Mist.Common.NetResult.NR_ClientTimeOut;
				break;
			case 58:
				value2 = Mist.Common.NetResult.NR_NickNameLengthTooShort;
				break;
			case 59:
				value2 = Mist.Common.NetResult.NR_NickNameLengthTooLong;
				break;
			case 60:
				value2 = Mist.Common.NetResult.NR_InvalidChatChannel;
				break;
			case 61:
				value2 = Mist.Common.NetResult.NR_InvalidChangeItemID;
				break;
			case 62:
				value2 = Mist.Common.NetResult.NR_InvalidMailSerialID;
				break;
			case 63:
				value2 = Mist.Common.NetResult.NR_InvalidShopItemID;
				break;
			case 64:
				value2 = Mist.Common.NetResult.NR_NotEnoughPriceValue;
				break;
			case 65:
				value2 = Mist.Common.NetResult.NR_InvalidVenderType;
				break;
			case 66:
				value2 = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
				break;
			case 67:
				value2 = Mist.Common.NetResult.NR_InvalidChallengeType;
				break;
			case 68:
				value2 = Mist.Common.NetResult.NR_NotFoundTargetInfo;
				break;
			case 69:
				value2 = Mist.Common.NetResult.NR_NotFoundRankInfo;
				break;
			case 70:
				value2 = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
				break;
			case 71:
				value2 = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
				break;
			case 72:
				value2 = Mist.Common.NetResult.NR_AlreadyInChallengeStage;
				break;
			case 73:
				value2 = Mist.Common.NetResult.NR_InvalidEndChallengeStage;
				break;
			case 74:
				value2 = Mist.Common.NetResult.NR_FailCertificateKeyCheck;
				break;
			case 75:
				value2 = Mist.Common.NetResult.NR_InvalidShopPriceType;
				break;
			case 76:
				value2 = Mist.Common.NetResult.NR_InvalidShopScriptInfo;
				break;
			case 77:
				value2 = Mist.Common.NetResult.NR_FailCreateItem;
				break;
			case 78:
				value2 = Mist.Common.NetResult.NR_InvalidMailStartIdx;
				break;
			case 79:
				value2 = Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
				break;
			case 80:
				value2 = Mist.Common.NetResult.NR_NotFoundStartBuffScript;
				break;
			case 81:
				value2 = Mist.Common.NetResult.NR_InvalidGoodsType;
				break;
			case 82:
				value2 = Mist.Common.NetResult.NR_NotFoundChallengeStage;
				break;
			case 83:
				value2 = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
				break;
			case 84:
				value2 = Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
				break;
			case 85:
				value2 = Mist.Common.NetResult.NR_NotEnoughTicket;
				break;
			case 86:
				value2 = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
				break;
			case 87:
				value2 = Mist.Common.NetResult.NR_InvalidMetaForceID;
				break;
			case 88:
				value2 = Mist.Common.NetResult.NR_FullMetaForceLevel;
				break;
			case 89:
				value2 = Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
				break;
			case 90:
				value2 = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
				break;
			case 91:
				value2 = Mist.Common.NetResult.NR_NotEnoughModePoint;
				break;
			case 92:
				value2 = Mist.Common.NetResult.NR_NotEnoughSweepTicket;
				break;
			case 93:
				value2 = Mist.Common.NetResult.NR_NotClearStage;
				break;
			case 94:
				value2 = Mist.Common.NetResult.NR_FailNotCompleteMission;
				break;
			case 95:
				value2 = Mist.Common.NetResult.NR_NotFoundMissionScript;
				break;
			case 96:
				value2 = Mist.Common.NetResult.NR_InvalidMissionRewardType;
				break;
			case 97:
				value2 = Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
				break;
			case 98:
				value2 = Mist.Common.NetResult.NR_InvalidShopType;
				break;
			case 99:
				value2 = Mist.Common.NetResult.NR_NotUsableItem;
				break;
			case 100:
				value2 = Mist.Common.NetResult.NR_GameScriptErr;
				break;
			case 101:
				value2 = Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
				break;
			case 102:
				value2 = Mist.Common.NetResult.NR_NM_Session;
				break;
			case 103:
				value2 = Mist.Common.NetResult.NR_NM_Protocol;
				break;
			case 104:
				value2 = Mist.Common.NetResult.NR_NM_System;
				break;
			case 105:
				value2 = Mist.Common.NetResult.NR_NM_InvalidDataFormat;
				break;
			case 106:
				value2 = Mist.Common.NetResult.NR_NM_NotExistGameToken;
				break;
			case 107:
				value2 = Mist.Common.NetResult.NR_NM_NotLatestGameToken;
				break;
			case 108:
				value2 = Mist.Common.NetResult.NR_InvalidTimeContainerID;
				break;
			case 109:
				value2 = Mist.Common.NetResult.NR_HaveNoItemToConsume;
				break;
			case 110:
				value2 = Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
				break;
			case 111:
				value2 = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
				break;
			case 112:
				value2 = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
				break;
			case 113:
				value2 = Mist.Common.NetResult.NR_FailedToDefaultBattery;
				break;
			case 114:
				value2 = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
				break;
			case 115:
				value2 = Mist.Common.NetResult.NR_AlreadyEnterChannel;
				break;
			case 116:
				value2 = Mist.Common.NetResult.NR_InvalidChatUser;
				break;
			case 117:
				value2 = Mist.Common.NetResult.NR_InvalidChannelNumber;
				break;
			case 118:
				value2 = Mist.Common.NetResult.NR_InvalidGuild;
				break;
			case 119:
				value2 = Mist.Common.NetResult.NR_BlockPlayer;
				break;
			case 120:
				value2 = Mist.Common.NetResult.NR_NotEnoughItemExp;
				break;
			case 121:
				value2 = Mist.Common.NetResult.NR_InvalidAccount;
				break;
			case 122:
				value2 = Mist.Common.NetResult.NR_DBSaveError;
				break;
			case 123:
				value2 = Mist.Common.NetResult.NR_FenretoConnectionErr;
				break;
			case 124:
				value2 = Mist.Common.NetResult.NR_FenreToAuthError;
				break;
			case 125:
				value2 = Mist.Common.NetResult.NR_ERR_SESSION;
				break;
			case 126:
				value2 = Mist.Common.NetResult.NR_ERR_PROTOCOL;
				break;
			case 127:
				value2 = Mist.Common.NetResult.NR_ERR_SYSTEM;
				break;
			case 128:
				value2 = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
				break;
			case 129:
				value2 = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
				break;
			case 130:
				value2 = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
				break;
			case 131:
				value2 = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
				break;
			case 132:
				value2 = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
				break;
			case 133:
				value2 = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
				break;
			case 134:
				value2 = Mist.Common.NetResult.NR_ERR_TIMEOUT;
				break;
			case 135:
				value2 = Mist.Common.NetResult.NR_DuplicatedAccount;
				break;
			case 136:
				value2 = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
				break;
			case 137:
				value2 = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
				break;
			case 138:
				value2 = Mist.Common.NetResult.NR_InvalidResourceInfo;
				break;
			case 139:
				value2 = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
				break;
			case 140:
				value2 = Mist.Common.NetResult.NR_OverflowRivivalCount;
				break;
			case 141:
				value2 = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
				break;
			case 142:
				value2 = Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
				break;
			case 143:
				value2 = Mist.Common.NetResult.NR_FailStageTimeOver;
				break;
			case 144:
				value2 = Mist.Common.NetResult.NR_InvalidDungeonType;
				break;
			case 145:
				value2 = Mist.Common.NetResult.NR_NotExistFriend;
				break;
			case 146:
				value2 = Mist.Common.NetResult.NR_OverflowFriendInviteCount;
				break;
			case 147:
				value2 = Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
				break;
			case 148:
				value2 = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
				break;
			case 149:
				value2 = Mist.Common.NetResult.NR_OverflowFriendCount;
				break;
			case 150:
				value2 = Mist.Common.NetResult.NR_OverflowTargetFriendCount;
				break;
			case 151:
				value2 = Mist.Common.NetResult.NR_LoginError;
				break;
			case 152:
				value2 = Mist.Common.NetResult.NR_InvisibleShopItem;
				break;
			case 153:
				value2 = Mist.Common.NetResult.NR_InvalidShopSequence;
				break;
			case 154:
				value2 = Mist.Common.NetResult.NR_AlreadyLoadedShopData;
				break;
			case 155:
				value2 = Mist.Common.NetResult.NR_UnusableNickName;
				break;
			case 156:
				value2 = Mist.Common.NetResult.NR_ContentsSwitchOff;
				break;
			case 157:
				value2 = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
				break;
			case 158:
				value2 = Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
				break;
			case 159:
				value2 = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
				break;
			case 160:
				value2 = Mist.Common.NetResult.NR_GameServerIsFull;
				break;
			case 161:
				value2 = Mist.Common.NetResult.NR_InvalidParam;
				break;
			case 162:
				value2 = Mist.Common.NetResult.NR_InvalidSellType;
				break;
			case 163:
				value2 = Mist.Common.NetResult.NR_InventoryIsFull;
				break;
			case 164:
				value2 = Mist.Common.NetResult.NR_OverPackageLimitCount;
				break;
			case 165:
				value2 = Mist.Common.NetResult.NR_NoMorePurchase;
				break;
			case 166:
				value2 = Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
				break;
			case 167:
				value2 = Mist.Common.NetResult.NR_ReconnectInSameSession;
				break;
			case 168:
				value2 = Mist.Common.NetResult.NR_InvalidPortraitID;
				break;
			case 169:
				value2 = Mist.Common.NetResult.NR_InvalidAppVersion;
				break;
			case 170:
				value2 = Mist.Common.NetResult.NR_NotEnoughActUpResource;
				break;
			case 171:
				value2 = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
				break;
			case 172:
				value2 = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
				break;
			case 173:
				value2 = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
				break;
			case 174:
				value2 = Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
				break;
			case 175:
				value2 = Mist.Common.NetResult.NR_InvalidPlatformQuestID;
				break;
			case 176:
				value2 = Mist.Common.NetResult.NR_NotEnoughTeamLevel;
				break;
			case 177:
				value2 = Mist.Common.NetResult.NR_NotClearedPrevStage;
				break;
			case 178:
				value2 = Mist.Common.NetResult.NR_ServerChecking;
				break;
			case 179:
				value2 = Mist.Common.NetResult.NR_RedisConnectError;
				break;
			case 180:
				value2 = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
				break;
			case 181:
				value2 = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
				break;
			case 182:
				value2 = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
				break;
			case 183:
				value2 = Mist.Common.NetResult.NR_FullChatChannel;
				break;
			case 184:
				value2 = Mist.Common.NetResult.NR_DoReboot;
				break;
			// An unlisted wire number is passed with the enum type to ThrowEnumException, so
			// decoding does not quietly store an undefined result.
			default:
				source.ThrowEnumException(typeof(Mist.Common.NetResult), field);
				break;
			}
			// Each occurrence of field 1 overwrites res, so if the stream repeats the field the
			// last value read is the one kept.
			Mist.Common.NetResult netResult = value2;
			instance.res = netResult;
		}
		// An empty stream, or one holding only unknown fields with a null instance, still ends
		// here with a fresh object, so callers get a non-null result.
		if (instance == null)
		{
			Mist.Common.S2C_ResetShipTicket obj3 = new Mist.Common.S2C_ResetShipTicket();
			ProtoReader.NoteObject(obj3, source);
			instance = obj3;
		}
		return instance;
	}

	/// <summary>
	/// Serialises the private ship refresh message as two variant fields followed by any extension
	/// data captured when it was read.
	/// </summary>
	private static void Write(Mist.Common.S2C_RefreshPrivateShip instance, ProtoWriter dest)
	{
		// Only the exact type is accepted; a derived instance is rejected through
		// ThrowUnexpectedSubtype because this writer knows only the base type's two fields.
		if (instance.GetType() != typeof(Mist.Common.S2C_RefreshPrivateShip))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_RefreshPrivateShip), instance.GetType());
		}
		// The header for field 1 is written before the switch picks the wire number, so the two
		// steps must stay in this order to form one complete field.
		Mist.TreasureDiscoveryShipData.ShipCabinStatus status = instance.status;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// Status members map to wire numbers 1 to 5: SCS_Protection becomes 1 and SCS_Selection
		// becomes 5, matching the Read method below so that a value written here reads back as the
		// same member.
		switch (status)
		{
		case Mist.TreasureDiscoveryShipData.ShipCabinStatus.SCS_Protection:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case Mist.TreasureDiscoveryShipData.ShipCabinStatus.SCS_Duel:
			ProtoWriter.WriteInt32(2, dest);
			break;
		case Mist.TreasureDiscoveryShipData.ShipCabinStatus.SCS_Occupation:
			ProtoWriter.WriteInt32(3, dest);
			break;
		case Mist.TreasureDiscoveryShipData.ShipCabinStatus.SCS_Void:
			ProtoWriter.WriteInt32(4, dest);
			break;
		case Mist.TreasureDiscoveryShipData.ShipCabinStatus.SCS_Selection:
			ProtoWriter.WriteInt32(5, dest);
			break;
		// A status value outside the five listed members reaches ProtoWriter.ThrowEnumException
		// instead of being written as a bare number.
		default:
			ProtoWriter.ThrowEnumException(dest, status);
			break;
		}
		// remainTime is always written as field 2, even when it is zero. A negative value is still
		// written as an int32 varint, which in the protobuf encoding takes ten bytes.
		int remainTime = instance.remainTime;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(remainTime, dest);
		// Unknown fields kept on the instance by a previous Read are written after the known ones.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads the private ship refresh message, dispatching on the field number: 1 is the cabin
	/// status, 2 is remainTime and anything else goes to extension data.
	/// </summary>
	private static Mist.Common.S2C_RefreshPrivateShip Read(Mist.Common.S2C_RefreshPrivateShip instance, ProtoReader source)
	{
		// Declared outside the loop and reassigned each time field 1 is decoded; the default
		// initialisation covers the branch that only calls ThrowEnumException.
		Mist.TreasureDiscoveryShipData.ShipCabinStatus value2 = default(Mist.TreasureDiscoveryShipData.ShipCabinStatus);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Reused for both fields: the raw status number for field 1 and the remaining time
			// value for field 2.
			int field;
			switch (num)
			{
			// Unknown field numbers create the instance if needed, store the raw field as
			// extension data and continue with the next header.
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
				// The raw number is translated through the same table the Write method uses: 3
				// gives SCS_Occupation and 4 gives SCS_Void, while 0 or 6 reach the default
				// branch.
				field = source.ReadInt32();
				switch (field)
				{
				case 1:
					value2 = Mist.TreasureDiscoveryShipData.ShipCabinStatus.SCS_Protection;
					break;
				case 2:
					value2 = Mist.TreasureDiscoveryShipData.ShipCabinStatus.SCS_Duel;
					break;
				case 3:
					value2 = Mist.TreasureDiscoveryShipData.ShipCabinStatus.SCS_Occupation;
					break;
				case 4:
					value2 = Mist.TreasureDiscoveryShipData.ShipCabinStatus.SCS_Void;
					break;
				case 5:
					value2 = Mist.TreasureDiscoveryShipData.ShipCabinStatus.SCS_Selection;
					break;
				default:
					// An unlisted status number is reported through ThrowEnumException with the
					// enum type and the raw value read.
					source.ThrowEnumException(typeof(Mist.TreasureDiscoveryShipData.ShipCabinStatus), field);
					break;
				}
				Mist.TreasureDiscoveryShipData.ShipCabinStatus shipCabinStatus = value2;
				// Repeated field 1 entries overwrite status, so the last valid one read wins.
				instance.status = shipCabinStatus;
				break;
			case 2:
				if (instance == null)
				{
					Mist.Common.S2C_RefreshPrivateShip obj3 = new Mist.Common.S2C_RefreshPrivateShip();
					ProtoReader.NoteObject(obj3, source);
					instance = obj3;
				}
				// remainTime is stored exactly as read, with no range check, so zero or negative
				// values pass through unchanged.
				field = source.ReadInt32();
				instance.remainTime = field;
				break;
			}
		}
		// Fields absent from the stream keep whatever values the constructor gives them; this
		// block only ensures a non-null object is returned even when no field was read.
		if (instance == null)
		{
			Mist.Common.S2C_RefreshPrivateShip obj4 = new Mist.Common.S2C_RefreshPrivateShip();
			ProtoReader.NoteObject(obj4, source);
			instance = obj4;
		}
		return instance;
	}

	/// <summary>
	/// Serialises the shop load request as one variant field plus any extension data, after
	/// rejecting any runtime type other than C2S_LoadShopItem itself.
	/// </summary>
	private static void Write(Mist.Common.C2S_LoadShopItem instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Mist.Common.C2S_LoadShopItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_LoadShopItem), instance.GetType());
		}
		// shop_sequence is written as field 1 whether or not it is zero, so the reader always sees
		// the field when this writer produced the stream.
		int shop_sequence = instance.shop_sequence;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(shop_sequence, dest);
		// Extension data comes last, after the known field, which keeps field numbers in ascending
		// order for the known part.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads the shop load request; only field 1 is known, and all other field numbers go to
	/// extension data.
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
				// Created lazily and registered with NoteObject, as in the other readers, before
				// the unknown field is stored on it.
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
				// Created on the first known field when no instance was passed in, so a supplied
				// instance is filled in place.
				if (instance == null)
				{
					Mist.Common.C2S_LoadShopItem obj = new Mist.Common.C2S_LoadShopItem();
					ProtoReader.NoteObject(obj, source);
					instance = obj;
				}
				// Each occurrence of field 1 replaces shop_sequence, so with repeated fields the
				// last one read is kept.
				instance.shop_sequence = source.ReadInt32();
				break;
			}
		}
		// Handles a message with no fields at all: a new instance is still created and registered,
		// so the caller never receives null.
		if (instance == null)
		{
			Mist.Common.C2S_LoadShopItem obj3 = new Mist.Common.C2S_LoadShopItem();
			ProtoReader.NoteObject(obj3, source);
			instance = obj3;
		}
		return instance;
	}
}
