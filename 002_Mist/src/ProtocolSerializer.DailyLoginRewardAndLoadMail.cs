/*
 * Decodes the S2C_DailyLoginReward reply, and encodes and decodes the C2S_LoadMail request, with
 * protobuf-net's ProtoReader and ProtoWriter inside the ProtocolSerializer type model. Each Read
 * method loops over field headers from one shared reader and creates its target object only when
 * the first field arrives, registering it with NoteObject. It then switches on the field number to
 * fill members, and nested messages are read between a StartSubItem and EndSubItem pair. The
 * reader's position is therefore state that every call here depends on. The Write method emits
 * fields 1 and 2 in that order, then appends any extension data an earlier Read stored on the
 * instance.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using global::ProtoBuf.Serializers;
using global::System.Threading;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Fills the S2C_DailyLoginReward passed in, or a new one when instance is null, from the
	/// reader's current message. Field 1 holds the result code, field 2 the nested reward_info
	/// message and field 3 repeated ItemInfoArgs entries. Any other field number is kept as
	/// extension data. Fields may arrive in any order, and the method returns once the reader
	/// reports no further header.
	/// </summary>
	private static global::Mist.Common.S2C_DailyLoginReward Read(global::Mist.Common.S2C_DailyLoginReward instance, ProtoReader source)
	{
		// Holds the mapped result between the inner switch and the assignment to instance.res. The
		// compiler cannot see that ThrowEnumException does not return, so without this default the
		// later assignment would not compile.
		global::Mist.Common.NetResult ____res = default;
		int num;
		// ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
		// ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Only field numbers 1 to 3 are known to this message, and every case opens with the
			// same lazy-creation guard before it touches instance.
			switch (num)
			{
			case 1:
				// The instance is created on the first field seen and registered with NoteObject
				// at once, so reference tracking knows it before any nested read. The same guard
				// repeats in every case because any field may arrive first.
				if (instance == null) { instance = new global::Mist.Common.S2C_DailyLoginReward(); ProtoReader.NoteObject(instance, source); }
				// Reads the result code as a varint. For example, the bytes 08 05 give header 08,
				// which is field 1 with wire type 0, and then the value 5, which the switch below
				// turns into NR_InvalidSecurityKey.
				int value__res = source.ReadInt32();
				// The wire carries a code number, and this switch maps it to a NetResult member by
				// name instead of casting it. The enum's own underlying values therefore need not
				// match the wire numbers. A new NetResult member needs its own case here, or
				// replies carrying it cannot be read.
				switch (value__res)
				{
				// Success is wire code 1, not 0. A reply that omits field 1 never reaches this
				// switch, so res keeps whatever value the instance already held.
				case 1:
					____res = global::Mist.Common.NetResult.NR_OK;
					break;
				case 2:
					____res = global::Mist.Common.NetResult.NR_Error;
					break;
				case 3:
					____res = global::Mist.Common.NetResult.NR_InvalidItem;
					break;
				case 4:
					____res = global::Mist.Common.NetResult.NR_InvalidPlayerID;
					break;
				case 5:
					____res = global::Mist.Common.NetResult.NR_InvalidSecurityKey;
					break;
				case 6:
					____res = global::Mist.Common.NetResult.NR_InvalidCharacter;
					break;
				case 7:
					____res = global::Mist.Common.NetResult.NR_AlreadyFriend;
					break;
				case 9:
					____res = global::Mist.Common.NetResult.NR_OverPendingCount;
					break;
				case 10:
					____res = global::Mist.Common.NetResult.NR_InvalidFriendID;
					break;
				case 11:
					____res = global::Mist.Common.NetResult.NR_InvalidStageID;
					break;
				case 12:
					____res = global::Mist.Common.NetResult.NR_OverStageClearCount;
					break;
				case 13:
					____res = global::Mist.Common.NetResult.NR_NoMoreStage;
					break;
				case 14:
					____res = global::Mist.Common.NetResult.NR_InvalidNextStageID;
					break;
				case 15:
					____res = global::Mist.Common.NetResult.NR_InvalidEndGameUser;
					break;
				case 16:
					____res = global::Mist.Common.NetResult.NR_InvalidCertificateKey;
					break;
				case 17:
					____res = global::Mist.Common.NetResult.NR_InvalidStageClearTime;
					break;
				case 18:
					____res = global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
					break;
				case 19:
					____res = global::Mist.Common.NetResult.NR_AlreadyGameStageIn;
					break;
				case 20:
					____res = global::Mist.Common.NetResult.NR_NotEnoughBattery;
					break;
				case 21:
					____res = global::Mist.Common.NetResult.NR_ServerSystemErr;
					break;
				case 22:
					____res = global::Mist.Common.NetResult.NR_ServerDropItemErr;
					break;
				case 23:
					____res = global::Mist.Common.NetResult.NR_ServerFindDropErr;
					break;
				case 24:
					____res = global::Mist.Common.NetResult.NR_InvalidRewardItemType;
					break;
				case 25:
					____res = global::Mist.Common.NetResult.NR_NotEnoughGold;
					break;
				case 26:
					____res = global::Mist.Common.NetResult.NR_NotEnoughGem;
					break;
				case 27:
					____res = global::Mist.Common.NetResult.NR_RewardStateError;
					break;
				case 28:
					____res = global::Mist.Common.NetResult.NR_InvalidSelectionIndex;
					break;
				case 29:
					____res = global::Mist.Common.NetResult.NR_InvalidStageMode;
					break;
				case 30:
					____res = global::Mist.Common.NetResult.NR_NotEnoughChallengePoint;
					break;
				case 31:
					____res = global::Mist.Common.NetResult.NR_InvalidOccupyItemType;
					break;
				case 32:
					____res = global::Mist.Common.NetResult.NR_InvalidEquipType;
					break;
				case 33:
					____res = global::Mist.Common.NetResult.NR_InvalidItemID;
					break;
				case 34:
					____res = global::Mist.Common.NetResult.NR_InitDBError;
					break;
				case 35:
					____res = global::Mist.Common.NetResult.NR_AlreadyConnectedUser;
					break;
				case 36:
					____res = global::Mist.Common.NetResult.NR_InvalidStageState;
					break;
				case 37:
					____res = global::Mist.Common.NetResult.NR_OccpyPointFull;
					break;
				case 38:
					____res = global::Mist.Common.NetResult.NR_ItemPowerUpExpFull;
					break;
				case 39:
					____res = global::Mist.Common.NetResult.NR_NotEnoughPowerupSton;
					break;
				case 40:
					____res = global::Mist.Common.NetResult.NR_InvalidEnchantID;
					break;
				case 41:
					____res = global::Mist.Common.NetResult.NR_ItemLevelUpExpFull;
					break;
				case 42:
					____res = global::Mist.Common.NetResult.NR_InvalidUpgradeID;
					break;
				case 43:
					____res = global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
					break;
				case 44:
					____res = global::Mist.Common.NetResult.NR_MissionFailed;
					break;
				case 45:
					____res = global::Mist.Common.NetResult.NR_NoInServer;
					break;
				case 46:
					____res = global::Mist.Common.NetResult.NR_RequireNickName;
					break;
				case 47:
					____res = global::Mist.Common.NetResult.NR_InvalidNickNameLength;
					break;
				case 48:
					____res = global::Mist.Common.NetResult.NR_DuplicatedNickName;
					break;
				case 49:
					____res = global::Mist.Common.NetResult.NR_InvalidCharacterType;
					break;
				case 50:
					____res = global::Mist.Common.NetResult.NR_DuplicatedCharaterType;
					break;
				case 51:
					____res = global::Mist.Common.NetResult.NR_InvalidUserDBID;
					break;
				case 52:
					____res = global::Mist.Common.NetResult.NR_InvalidActiveSkillID;
					break;
				case 53:
					____res = global::Mist.Common.NetResult.NR_FullActiveSkillLevel;
					break;
				case 54:
					____res = global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
					break;
				case 55:
					____res = global::Mist.Common.NetResult.NR_InvalidPassiveSkillID;
					break;
				case 56:
					____res = global::Mist.Common.NetResult.NR_FullPassiveSkillLevel;
					break;
				case 57:
					____res = global::Mist.Common.NetResult.NR_ClientTimeOut;
					break;
				case 58:
					____res = global::Mist.Common.NetResult.NR_NickNameLengthTooShort;
					break;
				case 59:
					____res = global::Mist.Common.NetResult.NR_NickNameLengthTooLong;
					break;
				case 60:
					____res = global::Mist.Common.NetResult.NR_InvalidChatChannel;
					break;
				case 61:
					____res = global::Mist.Common.NetResult.NR_InvalidChangeItemID;
					break;
				case 62:
					____res = global::Mist.Common.NetResult.NR_InvalidMailSerialID;
					break;
				case 63:
					____res = global::Mist.Common.NetResult.NR_InvalidShopItemID;
					break;
				case 64:
					____res = global::Mist.Common.NetResult.NR_NotEnoughPriceValue;
					break;
				case 65:
					____res = global::Mist.Common.NetResult.NR_InvalidVenderType;
					break;
				case 66:
					____res = global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
					break;
				case 67:
					____res = global::Mist.Common.NetResult.NR_InvalidChallengeType;
					break;
				case 68:
					____res = global::Mist.Common.NetResult.NR_NotFoundTargetInfo;
					break;
				case 69:
					____res = global::Mist.Common.NetResult.NR_NotFoundRankInfo;
					break;
				case 70:
					____res = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
					break;
				case 71:
					____res = global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
					break;
				case 72:
					____res = global::Mist.Common.NetResult.NR_AlreadyInChallengeStage;
					break;
				case 73:
					____res = global::Mist.Common.NetResult.NR_InvalidEndChallengeStage;
					break;
				case 74:
					____res = global::Mist.Common.NetResult.NR_FailCertificateKeyCheck;
					break;
				case 75:
					____res = global::Mist.Common.NetResult.NR_InvalidShopPriceType;
					break;
				case 76:
					____res = global::Mist.Common.NetResult.NR_InvalidShopScriptInfo;
					break;
				case 77:
					____res = global::Mist.Common.NetResult.NR_FailCreateItem;
					break;
				case 78:
					____res = global::Mist.Common.NetResult.NR_InvalidMailStartIdx;
					break;
				case 79:
					____res = global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
					break;
				case 80:
					____res = global::Mist.Common.NetResult.NR_NotFoundStartBuffScript;
					break;
				case 81:
					____res = global::Mist.Common.NetResult.NR_InvalidGoodsType;
					break;
				case 82:
					____res = global::Mist.Common.NetResult.NR_NotFoundChallengeStage;
					break;
				case 83:
					____res = global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
					break;
				case 84:
					____res = global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
					break;
				case 85:
					____res = global::Mist.Common.NetResult.NR_NotEnoughTicket;
					break;
				case 86:
					____res = global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
					break;
				case 87:
					____res = global::Mist.Common.NetResult.NR_InvalidMetaForceID;
					break;
				case 88:
					____res = global::Mist.Common.NetResult.NR_FullMetaForceLevel;
					break;
				case 89:
					____res = global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
					break;
				case 90:
					____res = global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
					break;
				case 91:
					____res = global::Mist.Common.NetResult.NR_NotEnoughModePoint;
					break;
				case 92:
					____res = global::Mist.Common.NetResult.NR_NotEnoughSweepTicket;
					break;
				case 93:
					____res = global::Mist.Common.NetResult.NR_NotClearStage;
					break;
				case 94:
					____res = global::Mist.Common.NetResult.NR_FailNotCompleteMission;
					break;
				case 95:
					____res = global::Mist.Common.NetResult.NR_NotFoundMissionScript;
					break;
				case 96:
					____res = global::Mist.Common.NetResult.NR_InvalidMissionRewardType;
					break;
				case 97:
					____res = global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
					break;
				case 98:
					____res = global::Mist.Common.NetResult.NR_InvalidShopType;
					break;
				case 99:
					____res = global::Mist.Common.NetResult.NR_NotUsableItem;
					break;
				case 100:
					____res = global::Mist.Common.NetResult.NR_GameScriptErr;
					break;
				case 101:
					____res = global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
					break;
				case 102:
					// Codes 102 to 107 map to the NR_NM_ members and codes 125 to 134 map to the
					// NR_ERR_ members. The switch treats them like any other code, with one wire
					// number for exactly one member.
					____res = global::Mist.Common.NetResult.NR_NM_Session;
					break;
				case 103:
					____res = global::Mist.Common.NetResult.NR_NM_Protocol;
					break;
				case 104:
					____res = global::Mist.Common.NetResult.NR_NM_System;
					break;
				case 105:
					____res = global::Mist.Common.NetResult.NR_NM_InvalidDataFormat;
					break;
				case 106:
					____res = global::Mist.Common.NetResult.NR_NM_NotExistGameToken;
					break;
				case 107:
					____res = global::Mist.Common.NetResult.NR_NM_NotLatestGameToken;
					break;
				case 108:
					____res = global::Mist.Common.NetResult.NR_InvalidTimeContainerID;
					break;
				case 109:
					____res = global::Mist.Common.NetResult.NR_HaveNoItemToConsume;
					break;
				case 110:
					____res = global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
					break;
				case 111:
					____res = global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
					break;
				case 112:
					____res = global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
					break;
				case 113:
					____res = global::Mist.Common.NetResult.NR_FailedToDefaultBattery;
					break;
				case 114:
					____res = global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
					break;
				case 115:
					____res = global::Mist.Common.NetResult.NR_AlreadyEnterChannel;
					break;
				case 116:
					____res = global::Mist.Common.NetResult.NR_InvalidChatUser;
					break;
				case 117:
					____res = global::Mist.Common.NetResult.NR_InvalidChannelNumber;
					break;
				case 118:
					____res = global::Mist.Common.NetResult.NR_InvalidGuild;
					break;
				case 119:
					____res = global::Mist.Common.NetResult.NR_BlockPlayer;
					break;
				case 120:
					____res = global::Mist.Common.NetResult.NR_NotEnoughItemExp;
					break;
				case 121:
					____res = global::Mist.Common.NetResult.NR_InvalidAccount;
					break;
				case 122:
					____res = global::Mist.Common.NetResult.NR_DBSaveError;
					break;
				case 123:
					____res = global::Mist.Common.NetResult.NR_FenretoConnectionErr;
					break;
				case 124:
					____res = global::Mist.Common.NetResult.NR_FenreToAuthError;
					break;
				case 125:
					____res = global::Mist.Common.NetResult.NR_ERR_SESSION;
					break;
				case 126:
					____res = global::Mist.Common.NetResult.NR_ERR_PROTOCOL;
					break;
				case 127:
					____res = global::Mist.Common.NetResult.NR_ERR_SYSTEM;
					break;
				case 128:
					____res = global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
					break;
				case 129:
					____res = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
					break;
				case 130:
					____res = global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
					break;
				case 131:
					____res = global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
					break;
				case 132:
					____res = global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
					break;
				case 133:
					____res = global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
					break;
				case 134:
					____res = global::Mist.Common.NetResult.NR_ERR_TIMEOUT;
					break;
				case 135:
					____res = global::Mist.Common.NetResult.NR_DuplicatedAccount;
					break;
				case 136:
					____res = global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
					break;
				case 137:
					____res = global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
					break;
				case 138:
					____res = global::Mist.Common.NetResult.NR_InvalidResourceInfo;
					break;
				case 139:
					____res = global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
					break;
				case 140:
					____res = global::Mist.Common.NetResult.NR_OverflowRivivalCount;
					break;
				case 141:
					____res = global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
					break;
				case 142:
					____res = global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
					break;
				case 143:
					____res = global::Mist.Common.NetResult.NR_FailStageTimeOver;
					break;
				case 144:
					____res = global::Mist.Common.NetResult.NR_InvalidDungeonType;
					break;
				case 145:
					____res = global::Mist.Common.NetResult.NR_NotExistFriend;
					break;
				case 146:
					____res = global::Mist.Common.NetResult.NR_OverflowFriendInviteCount;
					break;
				case 147:
					____res = global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
					break;
				case 148:
					____res = global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
					break;
				case 149:
					____res = global::Mist.Common.NetResult.NR_OverflowFriendCount;
					break;
				case 150:
					____res = global::Mist.Common.NetResult.NR_OverflowTargetFriendCount;
					break;
				case 151:
					____res = global::Mist.Common.NetResult.NR_LoginError;
					break;
				case 152:
					____res = global::Mist.Common.NetResult.NR_InvisibleShopItem;
					break;
				case 153:
					____res = global::Mist.Common.NetResult.NR_InvalidShopSequence;
					break;
				case 154:
					____res = global::Mist.Common.NetResult.NR_AlreadyLoadedShopData;
					break;
				case 155:
					____res = global::Mist.Common.NetResult.NR_UnusableNickName;
					break;
				case 156:
					____res = global::Mist.Common.NetResult.NR_ContentsSwitchOff;
					break;
				case 157:
					____res = global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
					break;
				case 158:
					____res = global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
					break;
				case 159:
					____res = global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
					break;
				case 160:
					____res = global::Mist.Common.NetResult.NR_GameServerIsFull;
					break;
				case 161:
					____res = global::Mist.Common.NetResult.NR_InvalidParam;
					break;
				case 162:
					____res = global::Mist.Common.NetResult.NR_InvalidSellType;
					break;
				case 163:
					____res = global::Mist.Common.NetResult.NR_InventoryIsFull;
					break;
				case 164:
					____res = global::Mist.Common.NetResult.NR_OverPackageLimitCount;
					break;
				case 165:
					____res = global::Mist.Common.NetResult.NR_NoMorePurchase;
					break;
				case 166:
					____res = global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
					break;
				case 167:
					____res = global::Mist.Common.NetResult.NR_ReconnectInSameSession;
					break;
				case 168:
					____res = global::Mist.Common.NetResult.NR_InvalidPortraitID;
					break;
				case 169:
					____res = global::Mist.Common.NetResult.NR_InvalidAppVersion;
					break;
				case 170:
					____res = global::Mist.Common.NetResult.NR_NotEnoughActUpResource;
					break;
				case 171:
					____res = global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
					break;
				case 172:
					____res = global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
					break;
				case 173:
					____res = global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
					break;
				case 174:
					____res = global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
					break;
				case 175:
					____res = global::Mist.Common.NetResult.NR_InvalidPlatformQuestID;
					break;
				case 176:
					____res = global::Mist.Common.NetResult.NR_NotEnoughTeamLevel;
					break;
				case 177:
					____res = global::Mist.Common.NetResult.NR_NotClearedPrevStage;
					break;
				case 178:
					____res = global::Mist.Common.NetResult.NR_ServerChecking;
					break;
				case 179:
					____res = global::Mist.Common.NetResult.NR_RedisConnectError;
					break;
				case 180:
					____res = global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
					break;
				case 181:
					____res = global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
					break;
				case 182:
					____res = global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
					break;
				case 183:
					____res = global::Mist.Common.NetResult.NR_FullChatChannel;
					break;
				case 184:
					____res = global::Mist.Common.NetResult.NR_DoReboot;
					break;
				// Code 8, zero, negatives and anything above 184 have no case and go to
				// ThrowEnumException. An unknown code therefore fails the whole message rather
				// than yielding a default result.
				default:
					source.ThrowEnumException(typeof(global::Mist.Common.NetResult), value__res);
					break;
				}
				// res is assigned only after a known code has been mapped.
				instance.res = ____res;
				// Leaves only the outer switch. The while loop then reads the next field header,
				// so a second field 1 later in the message overwrites res again.
				break;
			// Field 2 is the nested reward_info message, encoded with a length prefix.
			case 2:
				if (instance == null) { instance = new global::Mist.Common.S2C_DailyLoginReward(); ProtoReader.NoteObject(instance, source); }
				// The current reward_info is passed in, so a second occurrence of field 2, or a
				// caller-supplied object, is merged into instead of replaced.
				var reward_info = instance.reward_info;
				// StartSubItem and EndSubItem bracket the length-prefixed sub-message. The token
				// must be handed back to EndSubItem so the reader resumes exactly after the nested
				// bytes.
				var token__reward_info = ProtoReader.StartSubItem(source);
				// The overload chosen here follows the static type of reward_info, not this
				// message type.
				var value__reward_info = Read(reward_info, source);
				ProtoReader.EndSubItem(token__reward_info, source);
				// A null result leaves the existing reward_info in place.
				if (value__reward_info != null) instance.reward_info = value__reward_info;
				break;
			// Field 3 is repeated. Each occurrence carries one length-prefixed ItemInfoArgs
			// message, and consecutive occurrences are consumed together by the do-while below
			// rather than one per pass of the outer loop.
			case 3:
				if (instance == null) { instance = new global::Mist.Common.S2C_DailyLoginReward(); ProtoReader.NoteObject(instance, source); }
				// Items are appended to whatever list the instance already holds, so reading into
				// a populated object adds to it rather than replacing it.
				var rewardItem = instance.rewardItem;
				if (rewardItem == null) rewardItem = new System.Collections.Generic.List<global::Mist.Common.ItemInfoArgs>();
				int fieldNumber;
				// Captures the field number currently being read, 3 here, so the loop keeps taking
				// entries only while the next header carries the same number. For example, three
				// field-3 items in a row are read in one pass, while a field-3 item that follows a
				// field-2 item re-enters this case through the outer switch.
				fieldNumber = source.FieldNumber;
				// A do-while is needed because the outer ReadFieldHeader has already consumed the
				// header of the first entry, so that entry must be read before any further header
				// is checked.
				do
				{
					// Every entry gets its own StartSubItem and EndSubItem pair, since each
					// repeated item has its own length prefix and its own end boundary.
					var token__rewardItem = ProtoReader.StartSubItem(source);
					// Each item is built from a null instance, so new entries never share state
					// with elements already in the list.
					var obj__rewardItem = Read((global::Mist.Common.ItemInfoArgs)null, source);
					ProtoReader.EndSubItem(token__rewardItem, source);
					// Entries are added in wire order, so the list keeps the sender's order of
					// field-3 items, including across several separate runs of field 3.
					rewardItem.Add(obj__rewardItem);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			// Reached for every field number other than 1, 2 and 3. Like the known cases, it also
			// makes sure a message made only of unknown fields still yields an instance to attach
			// them to.
			default:
				if (instance == null) { instance = new global::Mist.Common.S2C_DailyLoginReward(); ProtoReader.NoteObject(instance, source); }
				// Unknown field numbers are kept as extension data rather than dropped, so they
				// can be written back out.
				source.AppendExtensionData(instance);
				break;
			}
		}
		// An empty message still yields an object, so this reader never returns null.
		if (instance == null) { instance = new global::Mist.Common.S2C_DailyLoginReward(); ProtoReader.NoteObject(instance, source); }
		// When a non-null instance was passed in, that same object is returned after being
		// updated, so callers reading into an existing reply get it back.
		return instance;
	}

	/// <summary>
	/// Writes a C2S_LoadMail as two varint fields, mail_serial_id as field 1 and event_sequence as
	/// field 2, followed by its extension data. instance must not be null, because its runtime type
	/// is queried before anything is written.
	/// </summary>
	private static void Write(global::Mist.Common.C2S_LoadMail instance, ProtoWriter dest)
	{
		// This writer emits only C2S_LoadMail's own fields. A derived instance is rejected here
		// instead of being sent without its extra members.
		if (instance.GetType() != typeof(global::Mist.Common.C2S_LoadMail)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_LoadMail), instance.GetType());
		long value__mail_serial_id;
		// Each value write must follow its own WriteFieldHeader call, because that header sets the
		// wire type the value is encoded with. The header comes first and the value second for
		// both fields.
		value__mail_serial_id = instance.mail_serial_id;
		// Both fields are always written, even when zero, because nothing is skipped for default
		// values. Example: mail_serial_id 300 and event_sequence 5 encode as 08 AC 02 10 05, where
		// 08 and 10 are the headers of fields 1 and 2.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// Field 1 is a plain int64 varint, not zigzag, so any negative mail_serial_id takes ten
		// bytes. Small positive values stay short: 127 fits in one byte, 7F, and 128 needs two, 80
		// 01.
		ProtoWriter.WriteInt64(value__mail_serial_id, dest);
		int value__event_sequence;
		value__event_sequence = instance.event_sequence;
		// The header byte for this field is 10 hex, because field number 2 shifted left by three
		// bits is 16, and wire type 0 (Variant) adds nothing.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		// event_sequence is a signed int32 varint, so a negative value is sign-extended and takes
		// 10 bytes on the wire. For example, -1 becomes nine FF bytes followed by 01.
		ProtoWriter.WriteInt32(value__event_sequence, dest);
		// Extension data captured while reading is emitted after the known fields, so unknown
		// fields survive a read-write round trip.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Fills a C2S_LoadMail from the reader and mirrors Write: field 1 goes into mail_serial_id,
	/// field 2 into event_sequence, and anything else into extension data. A field that is missing
	/// from the input leaves its member as it was on the passed-in instance, or as the
	/// parameterless constructor left it on a new one.
	/// </summary>
	private static global::Mist.Common.C2S_LoadMail Read(global::Mist.Common.C2S_LoadMail instance, ProtoReader source)
	{
		int num;
		// When a field repeats, the later value overwrites the earlier one.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Only field numbers 1 and 2 belong to this request. Each case repeats the creation
			// guard because either field, or an unknown one, may come first.
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new global::Mist.Common.C2S_LoadMail(); ProtoReader.NoteObject(instance, source); }
				long value__mail_serial_id;
				// ReadInt64 accepts the same ten-byte negative form that WriteInt64 produces, so a
				// mail_serial_id written by Write reads back unchanged.
				value__mail_serial_id = source.ReadInt64();
				instance.mail_serial_id = value__mail_serial_id;
				break;
			case 2:
				if (instance == null) { instance = new global::Mist.Common.C2S_LoadMail(); ProtoReader.NoteObject(instance, source); }
				int value__event_sequence;
				// ReadInt32 reads the varint that WriteInt32 wrote. A sign-extended negative such
				// as -1, sent as nine FF bytes and 01, comes back as -1.
				value__event_sequence = source.ReadInt32();
				instance.event_sequence = value__event_sequence;
				break;
			default:
				// Unknown fields are stored on the instance. When this object is later passed to
				// Write, they are appended after fields 1 and 2, so they are not lost in a
				// read-then-write round trip.
				if (instance == null) { instance = new global::Mist.Common.C2S_LoadMail(); ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData(instance);
				break;
			}
		}
		// As in the reply reader, an empty message returns a default C2S_LoadMail and never null.
		if (instance == null) { instance = new global::Mist.Common.C2S_LoadMail(); ProtoReader.NoteObject(instance, source); }
		// The passed-in object is returned when it was non-null. Otherwise the object created on
		// the first field, or by the guard above, is returned.
		return instance;
	}
}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
