/*
 * Reads and writes protocol-buffer wire data for two message types by driving protobuf-net's
 * ProtoReader and ProtoWriter directly. The reader for S2C_SkillUp_Active takes field 1 as an
 * integer and maps it to a NetResult value. It takes field 2 as a repeated nested PlayerAsset
 * message, decoded by another Read overload of this partial class, and field 3 as a 64-bit
 * integer. C2S_LevelUp_MetaForce has a Write and Read pair over fields 1 and 2 that mirror each
 * other's field numbers and types. Each Read creates its target lazily, registers it with
 * NoteObject, and keeps fields it does not recognise as extension data. Each read loop ends when
 * ReadFieldHeader returns zero at the end of the current message or sub-item.
 */
using System.Collections.Generic;
using ProtoBuf;


public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Decodes one S2C_SkillUp_Active from the reader's current position. When obj is null, an
	/// instance is created on the first field seen, or at the end if no field arrives, so the
	/// return value is never null. When a non-null obj is passed, fields read from the stream
	/// overwrite its members in place.
	/// </summary>
	private static Mist.Common.S2C_SkillUp_Active Read(Mist.Common.S2C_SkillUp_Active obj,  ProtoBuf.ProtoReader reader)
	{
		// Holds the mapped enum for field 1. It keeps its default only when field 1 is absent,
		// because every unmatched wire number throws before this value would be stored.
		Mist.Common.NetResult result = default(Mist.Common.NetResult);
		int i;
		// Each pass consumes one field header. The field number chooses the branch, and a return
		// of zero or less means the message or sub-item has no more fields.
		while ((i = reader.ReadFieldHeader()) > 0)
		{
			switch (i)
			{
				case 1:
				{
					// The same lazy-creation block appears in every branch, so whichever field
					// comes first builds the object. NoteObject hands the new instance to the
					// reader, which protobuf-net uses to track objects it has created.
					if (obj == null)
					{
						Mist.Common.S2C_SkillUp_Active s2CSkillUpActive = new Mist.Common.S2C_SkillUp_Active();
						ProtoBuf.ProtoReader.NoteObject(s2CSkillUpActive, reader);
						obj = s2CSkillUpActive;
					}
					// Reads the enum as a varint-encoded int32 and translates it case by case
					// rather than casting, so only listed wire numbers are accepted. For example,
					// a wire value of 25 becomes NR_NotEnoughGold and 184 becomes NR_DoReboot.
					int value = reader.ReadInt32();
					switch (value)
					{
						// Wire value 1 is the success code. Every other listed number maps to a
						// specific failure reason from the NetResult enum.
						case 1:
						{
							result = Mist.Common.NetResult.NR_OK;
							break;
						}
						case 2:
						{
							result = Mist.Common.NetResult.NR_Error;
							break;
						}
						case 3:
						{
							result = Mist.Common.NetResult.NR_InvalidItem;
							break;
						}
						case 4:
						{
							result = Mist.Common.NetResult.NR_InvalidPlayerID;
							break;
						}
						case 5:
						{
							result = Mist.Common.NetResult.NR_InvalidSecurityKey;
							break;
						}
						case 6:
						{
							result = Mist.Common.NetResult.NR_InvalidCharacter;
							break;
						}
						case 7:
						{
							result = Mist.Common.NetResult.NR_AlreadyFriend;
							break;
						}
						// No case exists for wire value 8, so the numbering jumps from 7 to 9
						// here. A stream carrying 8 reaches the default branch and throws.
						case 9:
						{
							result = Mist.Common.NetResult.NR_OverPendingCount;
							break;
						}
						case 10:
						{
							result = Mist.Common.NetResult.NR_InvalidFriendID;
							break;
						}
						case 11:
						{
							result = Mist.Common.NetResult.NR_InvalidStageID;
							break;
						}
						case 12:
						{
							result = Mist.Common.NetResult.NR_OverStageClearCount;
							break;
						}
						case 13:
						{
							result = Mist.Common.NetResult.NR_NoMoreStage;
							break;
						}
						case 14:
						{
							result = Mist.Common.NetResult.NR_InvalidNextStageID;
							break;
						}
						case 15:
						{
							result = Mist.Common.NetResult.NR_InvalidEndGameUser;
							break;
						}
						case 16:
						{
							result = Mist.Common.NetResult.NR_InvalidCertificateKey;
							break;
						}
						case 17:
						{
							result = Mist.Common.NetResult.NR_InvalidStageClearTime;
							break;
						}
						case 18:
						{
							result = Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
							break;
						}
						case 19:
						{
							result = Mist.Common.NetResult.NR_AlreadyGameStageIn;
							break;
						}
						case 20:
						{
							result = Mist.Common.NetResult.NR_NotEnoughBattery;
							break;
						}
						case 21:
						{
							result = Mist.Common.NetResult.NR_ServerSystemErr;
							break;
						}
						case 22:
						{
							result = Mist.Common.NetResult.NR_ServerDropItemErr;
							break;
						}
						case 23:
						{
							result = Mist.Common.NetResult.NR_ServerFindDropErr;
							break;
						}
						case 24:
						{
							result = Mist.Common.NetResult.NR_InvalidRewardItemType;
							break;
						}
						case 25:
						{
							result = Mist.Common.NetResult.NR_NotEnoughGold;
							break;
						}
						case 26:
						{
							result = Mist.Common.NetResult.NR_NotEnoughGem;
							break;
						}
						case 27:
						{
							result = Mist.Common.NetResult.NR_RewardStateError;
							break;
						}
						case 28:
						{
							result = Mist.Common.NetResult.NR_InvalidSelectionIndex;
							break;
						}
						case 29:
						{
							result = Mist.Common.NetResult.NR_InvalidStageMode;
							break;
						}
						case 30:
						{
							result = Mist.Common.NetResult.NR_NotEnoughChallengePoint;
							break;
						}
						case 31:
						{
							result = Mist.Common.NetResult.NR_InvalidOccupyItemType;
							break;
						}
						case 32:
						{
							result = Mist.Common.NetResult.NR_InvalidEquipType;
							break;
						}
						case 33:
						{
							result = Mist.Common.NetResult.NR_InvalidItemID;
							break;
						}
						case 34:
						{
							result = Mist.Common.NetResult.NR_InitDBError;
							break;
						}
						case 35:
						{
							result = Mist.Common.NetResult.NR_AlreadyConnectedUser;
							break;
						}
						case 36:
						{
							result = Mist.Common.NetResult.NR_InvalidStageState;
							break;
						}
						case 37:
						{
							result = Mist.Common.NetResult.NR_OccpyPointFull;
							break;
						}
						case 38:
						{
							result = Mist.Common.NetResult.NR_ItemPowerUpExpFull;
							break;
						}
						case 39:
						{
							result = Mist.Common.NetResult.NR_NotEnoughPowerupSton;
							break;
						}
						case 40:
						{
							result = Mist.Common.NetResult.NR_InvalidEnchantID;
							break;
						}
						case 41:
						{
							result = Mist.Common.NetResult.NR_ItemLevelUpExpFull;
							break;
						}
						case 42:
						{
							result = Mist.Common.NetResult.NR_InvalidUpgradeID;
							break;
						}
						case 43:
						{
							result = Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
							break;
						}
						case 44:
						{
							result = Mist.Common.NetResult.NR_MissionFailed;
							break;
						}
						case 45:
						{
							result = Mist.Common.NetResult.NR_NoInServer;
							break;
						}
						case 46:
						{
							result = Mist.Common.NetResult.NR_RequireNickName;
							break;
						}
						case 47:
						{
							result = Mist.Common.NetResult.NR_InvalidNickNameLength;
							break;
						}
						case 48:
						{
							result = Mist.Common.NetResult.NR_DuplicatedNickName;
							break;
						}
						case 49:
						{
							result = Mist.Common.NetResult.NR_InvalidCharacterType;
							break;
						}
						case 50:
						{
							result = Mist.Common.NetResult.NR_DuplicatedCharaterType;
							break;
						}
						case 51:
						{
							result = Mist.Common.NetResult.NR_InvalidUserDBID;
							break;
						}
						case 52:
						{
							result = Mist.Common.NetResult.NR_InvalidActiveSkillID;
							break;
						}
						case 53:
						{
							result = Mist.Common.NetResult.NR_FullActiveSkillLevel;
							break;
						}
						case 54:
						{
							result = Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
							break;
						}
						case 55:
						{
							result = Mist.Common.NetResult.NR_InvalidPassiveSkillID;
							break;
						}
						case 56:
						{
							result = Mist.Common.NetResult.NR_FullPassiveSkillLevel;
							break;
						}
						case 57:
						{
							result = Mist.Common.NetResult.NR_ClientTimeOut;
							break;
						}
						case 58:
						{
							result = Mist.Common.NetResult.NR_NickNameLengthTooShort;
							break;
						}
						case 59:
						{
							result = Mist.Common.NetResult.NR_NickNameLengthTooLong;
							break;
						}
						case 60:
						{
							result = Mist.Common.NetResult.NR_InvalidChatChannel;
							break;
						}
						case 61:
						{
							result = Mist.Common.NetResult.NR_InvalidChangeItemID;
							break;
						}
						case 62:
						{
							result = Mist.Common.NetResult.NR_InvalidMailSerialID;
							break;
						}
						case 63:
						{
							result = Mist.Common.NetResult.NR_InvalidShopItemID;
							break;
						}
						case 64:
						{
							result = Mist.Common.NetResult.NR_NotEnoughPriceValue;
							break;
						}
						case 65:
						{
							result = Mist.Common.NetResult.NR_InvalidVenderType;
							break;
						}
						// The mapping stays one-to-one by wire number all the way to 184. Adding a
						// NetResult member therefore means adding a case with its exact wire
						// number, or streams that carry it will throw.
						case 66:
						{
							result = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
							break;
						}
						case 67:
						{
							result = Mist.Common.NetResult.NR_InvalidChallengeType;
							break;
						}
						case 68:
						{
							result = Mist.Common.NetResult.NR_NotFoundTargetInfo;
							break;
						}
						case 69:
						{
							result = Mist.Common.NetResult.NR_NotFoundRankInfo;
							break;
						}
						case 70:
						{
							result = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
							break;
						}
						case 71:
						{
							result = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
							break;
						}
						case 72:
						{
							result = Mist.Common.NetResult.NR_AlreadyInChallengeStage;
							break;
						}
						case 73:
						{
							result = Mist.Common.NetResult.NR_InvalidEndChallengeStage;
							break;
						}
						case 74:
						{
							result = Mist.Common.NetResult.NR_FailCertificateKeyCheck;
							break;
						}
						case 75:
						{
							result = Mist.Common.NetResult.NR_InvalidShopPriceType;
							break;
						}
						case 76:
						{
							result = Mist.Common.NetResult.NR_InvalidShopScriptInfo;
							break;
						}
						case 77:
						{
							result = Mist.Common.NetResult.NR_FailCreateItem;
							break;
						}
						case 78:
						{
							result = Mist.Common.NetResult.NR_InvalidMailStartIdx;
							break;
						}
						case 79:
						{
							result = Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
							break;
						}
						case 80:
						{
							result = Mist.Common.NetResult.NR_NotFoundStartBuffScript;
							break;
						}
						case 81:
						{
							result = Mist.Common.NetResult.NR_InvalidGoodsType;
							break;
						}
						case 82:
						{
							result = Mist.Common.NetResult.NR_NotFoundChallengeStage;
							break;
						}
						case 83:
						{
							result = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
							break;
						}
						case 84:
						{
							result = Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
							break;
						}
						case 85:
						{
							result = Mist.Common.NetResult.NR_NotEnoughTicket;
							break;
						}
						case 86:
						{
							result = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
							break;
						}
						case 87:
						{
							result = Mist.Common.NetResult.NR_InvalidMetaForceID;
							break;
						}
						case 88:
						{
							result = Mist.Common.NetResult.NR_FullMetaForceLevel;
							break;
						}
						case 89:
						{
							result = Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
							break;
						}
						case 90:
						{
							result = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
							break;
						}
						case 91:
						{
							result = Mist.Common.NetResult.NR_NotEnoughModePoint;
							break;
						}
						case 92:
						{
							result = Mist.Common.NetResult.NR_NotEnoughSweepTicket;
							break;
						}
						case 93:
						{
							result = Mist.Common.NetResult.NR_NotClearStage;
							break;
						}
						case 94:
						{
							result = Mist.Common.NetResult.NR_FailNotCompleteMission;
							break;
						}
						case 95:
						{
							result = Mist.Common.NetResult.NR_NotFoundMissionScript;
							break;
						}
						case 96:
						{
							result = Mist.Common.NetResult.NR_InvalidMissionRewardType;
							break;
						}
						case 97:
						{
							result = Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
							break;
						}
						case 98:
						{
							result = Mist.Common.NetResult.NR_InvalidShopType;
							break;
						}
						case 99:
						{
							result = Mist.Common.NetResult.NR_NotUsableItem;
							break;
						}
						case 100:
						{
							result = Mist.Common.NetResult.NR_GameScriptErr;
							break;
						}
						case 101:
						{
							result = Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
							break;
						}
						// Wire values 102 to 107 and 125 to 134 are separate entries with separate
						// NetResult members. Each keeps its own wire number even though the names
						// look related.
						case 102:
						{
							result = Mist.Common.NetResult.NR_NM_Session;
							break;
						}
						case 103:
						{
							result = Mist.Common.NetResult.NR_NM_Protocol;
							break;
						}
						case 104:
						{
							result = Mist.Common.NetResult.NR_NM_System;
							break;
						}
						case 105:
						{
							result = Mist.Common.NetResult.NR_NM_InvalidDataFormat;
							break;
						}
						case 106:
						{
							result = Mist.Common.NetResult.NR_NM_NotExistGameToken;
							break;
						}
						case 107:
						{
							result = Mist.Common.NetResult.NR_NM_NotLatestGameToken;
							break;
						}
						case 108:
						{
							result = Mist.Common.NetResult.NR_InvalidTimeContainerID;
							break;
						}
						case 109:
						{
							result = Mist.Common.NetResult.NR_HaveNoItemToConsume;
							break;
						}
						case 110:
						{
							result = Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
							break;
						}
						case 111:
						{
							result = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
							break;
						}
						case 112:
						{
							result = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
							break;
						}
						case 113:
						{
							result = Mist.Common.NetResult.NR_FailedToDefaultBattery;
							break;
						}
						case 114:
						{
							result = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
							break;
						}
						case 115:
						{
							result = Mist.Common.NetResult.NR_AlreadyEnterChannel;
							break;
						}
						case 116:
						{
							result = Mist.Common.NetResult.NR_InvalidChatUser;
							break;
						}
						case 117:
						{
							result = Mist.Common.NetResult.NR_InvalidChannelNumber;
							break;
						}
						case 118:
						{
							result = Mist.Common.NetResult.NR_InvalidGuild;
							break;
						}
						case 119:
						{
							result = Mist.Common.NetResult.NR_BlockPlayer;
							break;
						}
						case 120:
						{
							result = Mist.Common.NetResult.NR_NotEnoughItemExp;
							break;
						}
						case 121:
						{
							result = Mist.Common.NetResult.NR_InvalidAccount;
							break;
						}
						case 122:
						{
							result = Mist.Common.NetResult.NR_DBSaveError;
							break;
						}
						case 123:
						{
							result = Mist.Common.NetResult.NR_FenretoConnectionErr;
							break;
						}
						case 124:
						{
							result = Mist.Common.NetResult.NR_FenreToAuthError;
							break;
						}
						case 125:
						{
							result = Mist.Common.NetResult.NR_ERR_SESSION;
							break;
						}
						case 126:
						{
							result = Mist.Common.NetResult.NR_ERR_PROTOCOL;
							break;
						}
						case 127:
						{
							result = Mist.Common.NetResult.NR_ERR_SYSTEM;
							break;
						}
						case 128:
						{
							result = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
							break;
						}
						case 129:
						{
							result = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
							break;
						}
						case 130:
						{
							result = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
							break;
						}
						case 131:
						{
							result = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
							break;
						}
						case 132:
						{
							result = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
							break;
						}
						case 133:
						{
							result = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
							break;
						}
						case 134:
						{
							result = Mist.Common.NetResult.NR_ERR_TIMEOUT;
							break;
						}
						case 135:
						{
							result = Mist.Common.NetResult.NR_DuplicatedAccount;
							break;
						}
						case 136:
						{
							result = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
							break;
						}
						case 137:
						{
							result = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
							break;
						}
						case 138:
						{
							result = Mist.Common.NetResult.NR_InvalidResourceInfo;
							break;
						}
						case 139:
						{
							result = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
							break;
						}
						case 140:
						{
							result = Mist.Common.NetResult.NR_OverflowRivivalCount;
							break;
						}
						case 141:
						{
							result = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
							break;
						}
						case 142:
						{
							result = Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
							break;
						}
						case 143:
						{
							result = Mist.Common.NetResult.NR_FailStageTimeOver;
							break;
						}
						case 144:
						{
							result = Mist.Common.NetResult.NR_InvalidDungeonType;
							break;
						}
						case 145:
						{
							result = Mist.Common.NetResult.NR_NotExistFriend;
							break;
						}
						case 146:
						{
							result = Mist.Common.NetResult.NR_OverflowFriendInviteCount;
							break;
						}
						case 147:
						{
							result = Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
							break;
						}
						case 148:
						{
							result = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
							break;
						}
						case 149:
						{
							result = Mist.Common.NetResult.NR_OverflowFriendCount;
							break;
						}
						case 150:
						{
							result = Mist.Common.NetResult.NR_OverflowTargetFriendCount;
							break;
						}
						case 151:
						{
							result = Mist.Common.NetResult.NR_LoginError;
							break;
						}
						case 152:
						{
							result = Mist.Common.NetResult.NR_InvisibleShopItem;
							break;
						}
						case 153:
						{
							result = Mist.Common.NetResult.NR_InvalidShopSequence;
							break;
						}
						case 154:
						{
							result = Mist.Common.NetResult.NR_AlreadyLoadedShopData;
							break;
						}
						case 155:
						{
							result = Mist.Common.NetResult.NR_UnusableNickName;
							break;
						}
						case 156:
						{
							result = Mist.Common.NetResult.NR_ContentsSwitchOff;
							break;
						}
						case 157:
						{
							result = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
							break;
						}
						case 158:
						{
							result = Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
							break;
						}
						case 159:
						{
							result = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
							break;
						}
						case 160:
						{
							result = Mist.Common.NetResult.NR_GameServerIsFull;
							break;
						}
						case 161:
						{
							result = Mist.Common.NetResult.NR_InvalidParam;
							break;
						}
						case 162:
						{
							result = Mist.Common.NetResult.NR_InvalidSellType;
							break;
						}
						case 163:
						{
							result = Mist.Common.NetResult.NR_InventoryIsFull;
							break;
						}
						case 164:
						{
							result = Mist.Common.NetResult.NR_OverPackageLimitCount;
							break;
						}
						case 165:
						{
							result = Mist.Common.NetResult.NR_NoMorePurchase;
							break;
						}
						case 166:
						{
							result = Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
							break;
						}
						case 167:
						{
							result = Mist.Common.NetResult.NR_ReconnectInSameSession;
							break;
						}
						case 168:
						{
							result = Mist.Common.NetResult.NR_InvalidPortraitID;
							break;
						}
						case 169:
						{
							result = Mist.Common.NetResult.NR_InvalidAppVersion;
							break;
						}
						case 170:
						{
							result = Mist.Common.NetResult.NR_NotEnoughActUpResource;
							break;
						}
						case 171:
						{
							result = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
							break;
						}
						case 172:
						{
							result = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
							break;
						}
						case 173:
						{
							result = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
							break;
						}
						case 174:
						{
							result = Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
							break;
						}
						case 175:
						{
							result = Mist.Common.NetResult.NR_InvalidPlatformQuestID;
							break;
						}
						case 176:
						{
							result = Mist.Common.NetResult.NR_NotEnoughTeamLevel;
							break;
						}
						case 177:
						{
							result = Mist.Common.NetResult.NR_NotClearedPrevStage;
							break;
						}
						case 178:
						{
							result = Mist.Common.NetResult.NR_ServerChecking;
							break;
						}
						case 179:
						{
							result = Mist.Common.NetResult.NR_RedisConnectError;
							break;
						}
						case 180:
						{
							result = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
							break;
						}
						case 181:
						{
							result = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
							break;
						}
						case 182:
						{
							result = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
							break;
						}
						case 183:
						{
							result = Mist.Common.NetResult.NR_FullChatChannel;
							break;
						}
						case 184:
						{
							result = Mist.Common.NetResult.NR_DoReboot;
							break;
						}
						// Any wire number without a case lands here, including 0, 8, negative
						// values and anything above 184. ThrowEnumException reports the NetResult
						// type and the raw value, so decoding stops instead of storing an unmapped
						// result.
						default:
						{
							reader.ThrowEnumException(typeof(Mist.Common.NetResult), value);
							break;
						}
					}
					// Stored only after a successful mapping. If field 1 appears more than once in
					// the stream, the last occurrence wins.
					obj.res = result;
					break;
				}
				case 2:
				{
					// Field 2 is a repeated message field. This branch handles a run of
					// consecutive occurrences that share the same field number.
					if (obj == null)
					{
						Mist.Common.S2C_SkillUp_Active s2CSkillUpActive1 = new Mist.Common.S2C_SkillUp_Active();
						ProtoBuf.ProtoReader.NoteObject(s2CSkillUpActive1, reader);
						obj = s2CSkillUpActive1;
					}
					// Uses the object's existing player_asset list when it is non-null, so decoded
					// items are appended after any entries already present rather than replacing
					// them.
					List<Mist.Common.PlayerAsset> assets = obj.player_asset ?? new List<Mist.Common.PlayerAsset>();
					// Remembers the field number of the first occurrence. TryReadFieldHeader then
					// consumes only further headers with this same number and leaves any other
					// header for the outer loop.
					int num = reader.FieldNumber;
					do
					{
						List<Mist.Common.PlayerAsset> lists = assets;
						// StartSubItem enters the length-prefixed nested message, and the token it
						// returns must go back to the matching EndSubItem. Without that pairing,
						// the reader would not return to the parent message's position after the
						// item.
						ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Passing a null target makes the PlayerAsset overload build a fresh
						// instance for each element, so elements never share an object.
						Mist.Common.PlayerAsset playerAsset = Read((Mist.Common.PlayerAsset)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
						// Items are appended in wire order, so the list order matches the order
						// the sender wrote them.
						lists.Add(playerAsset);
					}
					while (reader.TryReadFieldHeader(num));
					break;
				}
				// Field 3 is a single varint-encoded int64 and is stored without range checks. A
				// repeated occurrence overwrites the earlier value.
				case 3:
				{
					if (obj == null)
					{
						Mist.Common.S2C_SkillUp_Active s2CSkillUpActive2 = new Mist.Common.S2C_SkillUp_Active();
						ProtoBuf.ProtoReader.NoteObject(s2CSkillUpActive2, reader);
						obj = s2CSkillUpActive2;
					}
					long num1 = reader.ReadInt64();
					obj.Target_SkillSerail = num1;
					break;
				}
				default:
				{
					// Unknown field numbers still force creation of the instance, because the
					// extension data has to be attached to a concrete object.
					if (obj == null)
					{
						Mist.Common.S2C_SkillUp_Active s2CSkillUpActive3 = new Mist.Common.S2C_SkillUp_Active();
						ProtoBuf.ProtoReader.NoteObject(s2CSkillUpActive3, reader);
						obj = s2CSkillUpActive3;
					}
					// AppendExtensionData stores the raw bytes of the unrecognised field on obj
					// instead of discarding them. This lets the data travel with the object even
					// though this code never reads it.
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		// Reached when the stream holds no fields at all, for example a zero-length message. The
		// caller still gets an empty, registered instance instead of null.
		if (obj == null)
		{
			Mist.Common.S2C_SkillUp_Active s2CSkillUpActive4 = new Mist.Common.S2C_SkillUp_Active();
			ProtoBuf.ProtoReader.NoteObject(s2CSkillUpActive4, reader);
			obj = s2CSkillUpActive4;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a C2S_LevelUp_MetaForce as two varint fields followed by any stored extension data.
	/// obj must be non-null, because GetType is called on it first.
	/// </summary>
	private static void Write(Mist.Common.C2S_LevelUp_MetaForce obj, ProtoBuf.ProtoWriter writer)
	{
		// Requires the exact runtime type. A subclass instance is rejected through
		// ThrowUnexpectedSubtype, because this writer only knows the base type's two fields and
		// would silently drop anything a subtype adds.
		if (obj.GetType() != typeof(Mist.Common.C2S_LevelUp_MetaForce))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_LevelUp_MetaForce), obj.GetType());
		}
		// Field 1 is always written, even when the serial is zero. No value is treated as a
		// default to skip, so a round trip always carries both fields.
		long target_MetaForceSerial = obj.Target_MetaForceSerial;
		// WireType.Variant selects varint encoding, which matches the ReadInt64 call for field 1
		// in the Read method below. A different wire type here would make that reader misparse the
		// value.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(target_MetaForceSerial, writer);
		// add_count is written as field 2, again with varint encoding, so it pairs with ReadInt32
		// on the reading side. A negative count is still written, using the ten-byte varint form
		// that protobuf uses for negative int32 values.
		int num = obj.add_count;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		// Writes any unknown fields captured during an earlier Read back out after the two known
		// fields. This lets data from a newer peer pass through unchanged.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Decodes a C2S_LevelUp_MetaForce, mirroring Write's field numbers and types. As with the
	/// other Read, a null obj leads to a new instance, and the result is never null.
	/// </summary>
	private static Mist.Common.C2S_LevelUp_MetaForce Read(Mist.Common.C2S_LevelUp_MetaForce obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		// Loops until the reader reports the end of the message. Fields may arrive in any order,
		// and each one is handled independently of the others.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (obj == null)
					{
						Mist.Common.C2S_LevelUp_MetaForce c2SLevelUpMetaForce = new Mist.Common.C2S_LevelUp_MetaForce();
						ProtoBuf.ProtoReader.NoteObject(c2SLevelUpMetaForce, reader);
						obj = c2SLevelUpMetaForce;
					}
					// Reads the varint written by WriteInt64 for field 1. Values are assigned as
					// read, with no validation of the serial.
					long num1 = reader.ReadInt64();
					obj.Target_MetaForceSerial = num1;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						Mist.Common.C2S_LevelUp_MetaForce c2SLevelUpMetaForce1 = new Mist.Common.C2S_LevelUp_MetaForce();
						ProtoBuf.ProtoReader.NoteObject(c2SLevelUpMetaForce1, reader);
						obj = c2SLevelUpMetaForce1;
					}
					// Reads field 2 as int32. If the field appears more than once, the last
					// occurrence overwrites any earlier add_count.
					int num2 = reader.ReadInt32();
					obj.add_count = num2;
					break;
				}
				default:
				{
					// Creates the instance even for an unknown first field, so the captured
					// extension data has an owner.
					if (obj == null)
					{
						Mist.Common.C2S_LevelUp_MetaForce c2SLevelUpMetaForce2 = new Mist.Common.C2S_LevelUp_MetaForce();
						ProtoBuf.ProtoReader.NoteObject(c2SLevelUpMetaForce2, reader);
						obj = c2SLevelUpMetaForce2;
					}
					// Unknown fields are kept on obj, so the Write above can emit them again
					// through its own AppendExtensionData call.
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		// Covers an empty message with no field headers. The result is a fresh instance with
		// default member values, never null.
		if (obj == null)
		{
			Mist.Common.C2S_LevelUp_MetaForce c2SLevelUpMetaForce3 = new Mist.Common.C2S_LevelUp_MetaForce();
			ProtoBuf.ProtoReader.NoteObject(c2SLevelUpMetaForce3, reader);
			obj = c2SLevelUpMetaForce3;
		}
		return obj;
	}
}
