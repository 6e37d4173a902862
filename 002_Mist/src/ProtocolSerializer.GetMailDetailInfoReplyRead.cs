/*
 * Decodes a protobuf-net stream into an S2C_GetMailDetailInfo reply, and encodes and decodes its
 * nested MailItemInfo entries, as static members of the ProtocolSerializer type model. The outer
 * Read walks field headers in a loop and maps each known field number onto a member. It hands each
 * field 9 entry to the MailItemInfo Read inside a length-delimited sub-item on the same
 * ProtoReader, so the nested call consumes exactly that entry's bytes before control returns. Both
 * Read methods create their target lazily on the first header and fall back to a fresh object at
 * the end, so neither returns null. The MailItemInfo Write emits its three integer fields in
 * field-number order, then any stored extension data, using the same field numbers its Read
 * expects.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;

public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Fills the given instance, or a newly created one when it is null, until ReadFieldHeader
	/// returns zero. Fields may arrive in any order. A field that repeats overwrites the earlier
	/// value, except the list in field 9, which grows.
	/// </summary>
	private static global::Mist.Common.S2C_GetMailDetailInfo Read(global::Mist.Common.S2C_GetMailDetailInfo instance, global::ProtoBuf.ProtoReader source)
	{
		// Holds the decoded result between the inner switch and the store into instance.res. It
		// starts at the enum's default and changes only when a case matches.
		global::Mist.Common.NetResult tmpRes = default(global::Mist.Common.NetResult);
		int fieldNumber;
		// A header of zero or less ends the loop, and the method then returns what was read so
		// far. A message with no fields therefore yields a freshly constructed reply.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			// Reused for two jobs: the raw wire integer of the result code in field 1, and the
			// field number to repeat in field 9.
			int tmpEnum;
			// Every known case ends in continue, so control leaves this switch only for field
			// numbers without a case.
			switch (fieldNumber)
			{
			case 1:
				// Each case repeats this creation, so no object is allocated until a field is
				// actually present. NoteObject registers the new object with the reader before its
				// members are read, as protobuf-net expects for reference tracking.
				if (instance == null)
				{
					global::Mist.Common.S2C_GetMailDetailInfo s2C_GetMailDetailInfo = new global::Mist.Common.S2C_GetMailDetailInfo();
					global::ProtoBuf.ProtoReader.NoteObject(s2C_GetMailDetailInfo, source);
					instance = s2C_GetMailDetailInfo;
				}
				// The result code travels as a plain varint. The switch below maps each accepted
				// wire value to a NetResult member case by case rather than casting, so only
				// listed values are accepted.
				tmpEnum = source.ReadInt32();
				switch (tmpEnum)
				{
				// Any value without a case reaches this branch: 0, negatives, 8, and anything
				// above 184. The reader raises an enum exception naming NetResult and the
				// offending number, and continue skips the store into res.
				default:
					source.ThrowEnumException(typeof(global::Mist.Common.NetResult), tmpEnum);
					continue;
				// Example: a wire value of 3 selects NR_InvalidItem and 9 selects
				// NR_OverPendingCount. The mapping comes from these cases alone, not from the
				// enum's own numbers.
				case 1:
					tmpRes = global::Mist.Common.NetResult.NR_OK;
					break;
				case 2:
					tmpRes = global::Mist.Common.NetResult.NR_Error;
					break;
				case 3:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidItem;
					break;
				case 4:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidPlayerID;
					break;
				case 5:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidSecurityKey;
					break;
				case 6:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidCharacter;
					break;
				case 7:
					tmpRes = global::Mist.Common.NetResult.NR_AlreadyFriend;
					break;
				// No case handles a wire value of 8, so that value goes to the default branch and
				// raises the enum exception.
				case 9:
					tmpRes = global::Mist.Common.NetResult.NR_OverPendingCount;
					break;
				case 10:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidFriendID;
					break;
				case 11:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidStageID;
					break;
				case 12:
					tmpRes = global::Mist.Common.NetResult.NR_OverStageClearCount;
					break;
				case 13:
					tmpRes = global::Mist.Common.NetResult.NR_NoMoreStage;
					break;
				case 14:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidNextStageID;
					break;
				case 15:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidEndGameUser;
					break;
				case 16:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidCertificateKey;
					break;
				case 17:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidStageClearTime;
					break;
				case 18:
					tmpRes = global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
					break;
				case 19:
					tmpRes = global::Mist.Common.NetResult.NR_AlreadyGameStageIn;
					break;
				case 20:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughBattery;
					break;
				case 21:
					tmpRes = global::Mist.Common.NetResult.NR_ServerSystemErr;
					break;
				case 22:
					tmpRes = global::Mist.Common.NetResult.NR_ServerDropItemErr;
					break;
				case 23:
					tmpRes = global::Mist.Common.NetResult.NR_ServerFindDropErr;
					break;
				case 24:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidRewardItemType;
					break;
				case 25:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughGold;
					break;
				case 26:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughGem;
					break;
				case 27:
					tmpRes = global::Mist.Common.NetResult.NR_RewardStateError;
					break;
				case 28:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidSelectionIndex;
					break;
				case 29:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidStageMode;
					break;
				case 30:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughChallengePoint;
					break;
				case 31:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidOccupyItemType;
					break;
				case 32:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidEquipType;
					break;
				case 33:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidItemID;
					break;
				case 34:
					tmpRes = global::Mist.Common.NetResult.NR_InitDBError;
					break;
				case 35:
					tmpRes = global::Mist.Common.NetResult.NR_AlreadyConnectedUser;
					break;
				case 36:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidStageState;
					break;
				case 37:
					tmpRes = global::Mist.Common.NetResult.NR_OccpyPointFull;
					break;
				case 38:
					tmpRes = global::Mist.Common.NetResult.NR_ItemPowerUpExpFull;
					break;
				case 39:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughPowerupSton;
					break;
				case 40:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidEnchantID;
					break;
				case 41:
					tmpRes = global::Mist.Common.NetResult.NR_ItemLevelUpExpFull;
					break;
				case 42:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidUpgradeID;
					break;
				case 43:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
					break;
				case 44:
					tmpRes = global::Mist.Common.NetResult.NR_MissionFailed;
					break;
				case 45:
					tmpRes = global::Mist.Common.NetResult.NR_NoInServer;
					break;
				case 46:
					tmpRes = global::Mist.Common.NetResult.NR_RequireNickName;
					break;
				case 47:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidNickNameLength;
					break;
				case 48:
					tmpRes = global::Mist.Common.NetResult.NR_DuplicatedNickName;
					break;
				case 49:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidCharacterType;
					break;
				case 50:
					tmpRes = global::Mist.Common.NetResult.NR_DuplicatedCharaterType;
					break;
				case 51:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidUserDBID;
					break;
				case 52:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidActiveSkillID;
					break;
				case 53:
					tmpRes = global::Mist.Common.NetResult.NR_FullActiveSkillLevel;
					break;
				case 54:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
					break;
				case 55:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidPassiveSkillID;
					break;
				case 56:
					tmpRes = global::Mist.Common.NetResult.NR_FullPassiveSkillLevel;
					break;
				case 57:
					tmpRes = global::Mist.Common.NetResult.NR_ClientTimeOut;
					break;
				case 58:
					tmpRes = global::Mist.Common.NetResult.NR_NickNameLengthTooShort;
					break;
				case 59:
					tmpRes = global::Mist.Common.NetResult.NR_NickNameLengthTooLong;
					break;
				case 60:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidChatChannel;
					break;
				case 61:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidChangeItemID;
					break;
				case 62:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidMailSerialID;
					break;
				case 63:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidShopItemID;
					break;
				case 64:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughPriceValue;
					break;
				case 65:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidVenderType;
					break;
				case 66:
					tmpRes = global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
					break;
				case 67:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidChallengeType;
					break;
				case 68:
					tmpRes = global::Mist.Common.NetResult.NR_NotFoundTargetInfo;
					break;
				case 69:
					tmpRes = global::Mist.Common.NetResult.NR_NotFoundRankInfo;
					break;
				case 70:
					tmpRes = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
					break;
				case 71:
					tmpRes = global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
					break;
				case 72:
					tmpRes = global::Mist.Common.NetResult.NR_AlreadyInChallengeStage;
					break;
				case 73:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidEndChallengeStage;
					break;
				case 74:
					tmpRes = global::Mist.Common.NetResult.NR_FailCertificateKeyCheck;
					break;
				case 75:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidShopPriceType;
					break;
				case 76:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidShopScriptInfo;
					break;
				case 77:
					tmpRes = global::Mist.Common.NetResult.NR_FailCreateItem;
					break;
				case 78:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidMailStartIdx;
					break;
				case 79:
					tmpRes = global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
					break;
				case 80:
					tmpRes = global::Mist.Common.NetResult.NR_NotFoundStartBuffScript;
					break;
				case 81:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidGoodsType;
					break;
				case 82:
					tmpRes = global::Mist.Common.NetResult.NR_NotFoundChallengeStage;
					break;
				case 83:
					tmpRes = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
					break;
				case 84:
					tmpRes = global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
					break;
				case 85:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughTicket;
					break;
				case 86:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
					break;
				case 87:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidMetaForceID;
					break;
				case 88:
					tmpRes = global::Mist.Common.NetResult.NR_FullMetaForceLevel;
					break;
				case 89:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
					break;
				case 90:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
					break;
				case 91:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughModePoint;
					break;
				case 92:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughSweepTicket;
					break;
				case 93:
					tmpRes = global::Mist.Common.NetResult.NR_NotClearStage;
					break;
				case 94:
					tmpRes = global::Mist.Common.NetResult.NR_FailNotCompleteMission;
					break;
				case 95:
					tmpRes = global::Mist.Common.NetResult.NR_NotFoundMissionScript;
					break;
				case 96:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidMissionRewardType;
					break;
				case 97:
					tmpRes = global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
					break;
				case 98:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidShopType;
					break;
				case 99:
					tmpRes = global::Mist.Common.NetResult.NR_NotUsableItem;
					break;
				case 100:
					tmpRes = global::Mist.Common.NetResult.NR_GameScriptErr;
					break;
				case 101:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
					break;
				case 102:
					tmpRes = global::Mist.Common.NetResult.NR_NM_Session;
					break;
				case 103:
					tmpRes = global::Mist.Common.NetResult.NR_NM_Protocol;
					break;
				case 104:
					tmpRes = global::Mist.Common.NetResult.NR_NM_System;
					break;
				case 105:
					tmpRes = global::Mist.Common.NetResult.NR_NM_InvalidDataFormat;
					break;
				case 106:
					tmpRes = global::Mist.Common.NetResult.NR_NM_NotExistGameToken;
					break;
				case 107:
					tmpRes = global::Mist.Common.NetResult.NR_NM_NotLatestGameToken;
					break;
				case 108:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidTimeContainerID;
					break;
				case 109:
					tmpRes = global::Mist.Common.NetResult.NR_HaveNoItemToConsume;
					break;
				case 110:
					tmpRes = global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
					break;
				case 111:
					tmpRes = global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
					break;
				case 112:
					tmpRes = global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
					break;
				case 113:
					tmpRes = global::Mist.Common.NetResult.NR_FailedToDefaultBattery;
					break;
				case 114:
					tmpRes = global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
					break;
				case 115:
					tmpRes = global::Mist.Common.NetResult.NR_AlreadyEnterChannel;
					break;
				case 116:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidChatUser;
					break;
				case 117:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidChannelNumber;
					break;
				case 118:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidGuild;
					break;
				case 119:
					tmpRes = global::Mist.Common.NetResult.NR_BlockPlayer;
					break;
				case 120:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughItemExp;
					break;
				case 121:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidAccount;
					break;
				case 122:
					tmpRes = global::Mist.Common.NetResult.NR_DBSaveError;
					break;
				case 123:
					tmpRes = global::Mist.Common.NetResult.NR_FenretoConnectionErr;
					break;
				case 124:
					tmpRes = global::Mist.Common.NetResult.NR_FenreToAuthError;
					break;
				case 125:
					tmpRes = global::Mist.Common.NetResult.NR_ERR_SESSION;
					break;
				case 126:
					tmpRes = global::Mist.Common.NetResult.NR_ERR_PROTOCOL;
					break;
				case 127:
					tmpRes = global::Mist.Common.NetResult.NR_ERR_SYSTEM;
					break;
				case 128:
					tmpRes = global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
					break;
				case 129:
					tmpRes = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
					break;
				case 130:
					tmpRes = global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
					break;
				case 131:
					tmpRes = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
					break;
				case 132:
					tmpRes = global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
					break;
				case 133:
					tmpRes = global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
					break;
				case 134:
					tmpRes = global::Mist.Common.NetResult.NR_ERR_TIMEOUT;
					break;
				case 135:
					tmpRes = global::Mist.Common.NetResult.NR_DuplicatedAccount;
					break;
				case 136:
					tmpRes = global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
					break;
				case 137:
					tmpRes = global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
					break;
				case 138:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidResourceInfo;
					break;
				case 139:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
					break;
				case 140:
					tmpRes = global::Mist.Common.NetResult.NR_OverflowRivivalCount;
					break;
				case 141:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
					break;
				case 142:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
					break;
				case 143:
					tmpRes = global::Mist.Common.NetResult.NR_FailStageTimeOver;
					break;
				case 144:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidDungeonType;
					break;
				case 145:
					tmpRes = global::Mist.Common.NetResult.NR_NotExistFriend;
					break;
				case 146:
					tmpRes = global::Mist.Common.NetResult.NR_OverflowFriendInviteCount;
					break;
				case 147:
					tmpRes = global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
					break;
				case 148:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
					break;
				case 149:
					tmpRes = global::Mist.Common.NetResult.NR_OverflowFriendCount;
					break;
				case 150:
					tmpRes = global::Mist.Common.NetResult.NR_OverflowTargetFriendCount;
					break;
				case 151:
					tmpRes = global::Mist.Common.NetResult.NR_LoginError;
					break;
				case 152:
					tmpRes = global::Mist.Common.NetResult.NR_InvisibleShopItem;
					break;
				case 153:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidShopSequence;
					break;
				case 154:
					tmpRes = global::Mist.Common.NetResult.NR_AlreadyLoadedShopData;
					break;
				case 155:
					tmpRes = global::Mist.Common.NetResult.NR_UnusableNickName;
					break;
				case 156:
					tmpRes = global::Mist.Common.NetResult.NR_ContentsSwitchOff;
					break;
				case 157:
					tmpRes = global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
					break;
				case 158:
					tmpRes = global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
					break;
				case 159:
					tmpRes = global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
					break;
				case 160:
					tmpRes = global::Mist.Common.NetResult.NR_GameServerIsFull;
					break;
				case 161:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidParam;
					break;
				case 162:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidSellType;
					break;
				case 163:
					tmpRes = global::Mist.Common.NetResult.NR_InventoryIsFull;
					break;
				case 164:
					tmpRes = global::Mist.Common.NetResult.NR_OverPackageLimitCount;
					break;
				case 165:
					tmpRes = global::Mist.Common.NetResult.NR_NoMorePurchase;
					break;
				case 166:
					tmpRes = global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
					break;
				case 167:
					tmpRes = global::Mist.Common.NetResult.NR_ReconnectInSameSession;
					break;
				case 168:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidPortraitID;
					break;
				case 169:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidAppVersion;
					break;
				case 170:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughActUpResource;
					break;
				case 171:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
					break;
				case 172:
					tmpRes = global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
					break;
				case 173:
					tmpRes = global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
					break;
				case 174:
					tmpRes = global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
					break;
				case 175:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidPlatformQuestID;
					break;
				case 176:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughTeamLevel;
					break;
				case 177:
					tmpRes = global::Mist.Common.NetResult.NR_NotClearedPrevStage;
					break;
				case 178:
					tmpRes = global::Mist.Common.NetResult.NR_ServerChecking;
					break;
				case 179:
					tmpRes = global::Mist.Common.NetResult.NR_RedisConnectError;
					break;
				case 180:
					tmpRes = global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
					break;
				case 181:
					tmpRes = global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
					break;
				case 182:
					tmpRes = global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
					break;
				case 183:
					tmpRes = global::Mist.Common.NetResult.NR_FullChatChannel;
					break;
				case 184:
					// 184 is the highest wire value accepted; larger numbers fall through to the
					// default branch.
					tmpRes = global::Mist.Common.NetResult.NR_DoReboot;
					break;
				}
				// Reached only after a matched case. If field 1 appears more than once, the last
				// valid code wins.
				instance.res = tmpRes;
				continue;
			// From here on, each case creates the instance the same lazy way, then stores one
			// decoded value.
			case 2:
				if (instance == null)
				{
					global::Mist.Common.S2C_GetMailDetailInfo s2C_GetMailDetailInfo = new global::Mist.Common.S2C_GetMailDetailInfo();
					global::ProtoBuf.ProtoReader.NoteObject(s2C_GetMailDetailInfo, source);
					instance = s2C_GetMailDetailInfo;
				}
				// The serial id is the only 64-bit member. Because it is read with ReadInt64,
				// values beyond the int range come through unchanged.
				instance.mail_serial_id = source.ReadInt64();
				continue;
			case 3:
				if (instance == null)
				{
					global::Mist.Common.S2C_GetMailDetailInfo s2C_GetMailDetailInfo = new global::Mist.Common.S2C_GetMailDetailInfo();
					global::ProtoBuf.ProtoReader.NoteObject(s2C_GetMailDetailInfo, source);
					instance = s2C_GetMailDetailInfo;
				}
				// mail_type, expire_date, event_id and unread_mail_count are all plain 32-bit
				// varints, stored exactly as read with no range check here.
				instance.mail_type = source.ReadInt32();
				continue;
			case 4:
				if (instance == null)
				{
					global::Mist.Common.S2C_GetMailDetailInfo s2C_GetMailDetailInfo = new global::Mist.Common.S2C_GetMailDetailInfo();
					global::ProtoBuf.ProtoReader.NoteObject(s2C_GetMailDetailInfo, source);
					instance = s2C_GetMailDetailInfo;
				}
				// expire_date keeps the raw int32 from the wire; this method does not interpret or
				// convert it.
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
				// Thanks to the null check, a string read as null leaves any value already on the
				// instance in place instead of clearing it. The same rule holds for contents and
				// title below.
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
				// Field 9 is repeated. When the instance already has a list, entries are appended
				// to it rather than replacing it, so separate runs of field 9 in one message add
				// up.
				List<global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo> item_info_list = instance.item_info_list;
				if (item_info_list == null)
				{
					item_info_list = new List<global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo>();
				}
				// Saves the current field number so the loop below keeps consuming entries only
				// while the next header carries the same number.
				tmpEnum = source.FieldNumber;
				// Each pass reads one length-prefixed entry. The do-while guarantees at least one
				// read, since the outer loop already consumed the first entry's header.
				do
				{
					List<global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo> list = item_info_list;
					// StartSubItem reads the entry's length prefix and limits the reader to those
					// bytes, so the nested Read sees end-of-message at the entry boundary. The
					// returned token must go to EndSubItem on this same reader.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Passing a typed null selects the MailItemInfo overload and makes it build a
					// new object for each element, so entries never share an object.
					global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo item = Read((global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo)null, source);
					// EndSubItem restores the outer limit and checks that the nested read stopped
					// exactly at the entry's end. Skipping it would leave the reader bounded to
					// the entry.
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					// Entries are appended in the order they appear on the wire.
					list.Add(item);
				}
				while (source.TryReadFieldHeader(tmpEnum));
				// The loop above stops when TryReadFieldHeader meets a different field number or
				// end of data. That header is left unconsumed for the outer ReadFieldHeader to
				// read normally.
				continue;
			case 10:
				if (instance == null)
				{
					global::Mist.Common.S2C_GetMailDetailInfo s2C_GetMailDetailInfo = new global::Mist.Common.S2C_GetMailDetailInfo();
					global::ProtoBuf.ProtoReader.NoteObject(s2C_GetMailDetailInfo, source);
					instance = s2C_GetMailDetailInfo;
				}
				// Field 10 is the last known field; any other number goes to the extension-data
				// path below.
				instance.unread_mail_count = source.ReadInt32();
				continue;
			}
			// Reached only for field numbers with no case. The instance is still created first so
			// the unknown data has an object to attach to.
			if (instance == null)
			{
				global::Mist.Common.S2C_GetMailDetailInfo s2C_GetMailDetailInfo = new global::Mist.Common.S2C_GetMailDetailInfo();
				global::ProtoBuf.ProtoReader.NoteObject(s2C_GetMailDetailInfo, source);
				instance = s2C_GetMailDetailInfo;
			}
			// AppendExtensionData reads the unknown field's payload and keeps it with the
			// instance's extension data. The reader advances past the field, and its bytes are
			// stored rather than dropped.
			source.AppendExtensionData(instance);
		}
		// Covers an empty message, where no header ever triggered creation, so callers always
		// receive a non-null reply.
		if (instance == null)
		{
			global::Mist.Common.S2C_GetMailDetailInfo s2C_GetMailDetailInfo = new global::Mist.Common.S2C_GetMailDetailInfo();
			global::ProtoBuf.ProtoReader.NoteObject(s2C_GetMailDetailInfo, source);
			instance = s2C_GetMailDetailInfo;
		}
		return instance;
	}

	/// <summary>
	/// Writes only one entry's own fields, with no length prefix of its own. A null instance would
	/// fail at the first GetType call.
	/// </summary>
	private static void Write(global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo instance, global::ProtoBuf.ProtoWriter dest)
	{
		// Accepts only the exact MailItemInfo type; a subclass raises an unexpected-subtype error,
		// since this method knows only the three base fields.
		if (instance.GetType() != typeof(global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo), instance.GetType());
		}
		// Every field is written unconditionally, zeros included, so a default entry still
		// produces three headers and three one-byte values.
		int type = instance.type;
		// Example: type = 5 is written as the header byte 0x08 (field 1 shifted left three bits,
		// wire type 0), then the varint byte 0x05. A negative int32 takes ten bytes as a varint.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(type, dest);
		int param = instance.param1;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(param, dest);
		int param2 = instance.param2;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(param2, dest);
		// Extension data kept by the matching Read is emitted after the known fields, so unknown
		// fields in an entry survive a read-then-write round trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Follows the same pattern as the outer Read: fields 1 to 3 map to type, param1 and param2,
	/// each a plain int32 varint. When called for field 9, the loop ends at the sub-item boundary
	/// set by StartSubItem.
	/// </summary>
	private static global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo Read(global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// Inside a sub-item, ReadFieldHeader returns zero at the entry's length limit, not at the
		// end of the whole stream.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			// Each case ends in continue, so only unmatched field numbers fall out of this switch.
			switch (fieldNumber)
			{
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
			if (instance == null)
			{
				global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo mailItemInfo = new global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo();
				global::ProtoBuf.ProtoReader.NoteObject(mailItemInfo, source);
				instance = mailItemInfo;
			}
			// Unknown fields inside an entry are stored in that entry's own extension data, not in
			// the outer reply's.
			source.AppendExtensionData(instance);
		}
		// An entry with a zero length prefix reaches here with no instance. A freshly constructed
		// MailItemInfo is returned and still added to the outer list.
		if (instance == null)
		{
			global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo mailItemInfo = new global::Mist.Common.S2C_GetMailDetailInfo.MailItemInfo();
			global::ProtoBuf.ProtoReader.NoteObject(mailItemInfo, source);
			instance = mailItemInfo;
		}
		return instance;
	}
}
