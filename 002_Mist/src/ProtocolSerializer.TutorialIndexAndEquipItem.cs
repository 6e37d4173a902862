/*
 * Converts three message types to and from the protocol-buffer wire format by calling
 * protobuf-net's ProtoReader and ProtoWriter directly. Each Read loops over field headers,
 * switches on the field number, builds the target object lazily on the first field, and preserves
 * any unrecognised field as extension data. Nested messages are handled by overload dispatch
 * within the class: the tutorial-index reader hands each reward and item entry to the matching
 * Read overload, and the equip request nests a full EquipInfo. Every nested read or write is
 * wrapped in a StartSubItem/EndSubItem pair. That pair is how the shared reader or writer keeps
 * track of where the nested message begins and ends.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
	// static serializer code for Mist.Common.S2C_SaveTutorialIndex
	static Mist.Common.S2C_SaveTutorialIndex Read(Mist.Common.S2C_SaveTutorialIndex value, ProtoReader source)
	{
		// Holds the decoded result code between the enum switch and the assignment to value.res.
		// It is written to the object only when field 1 is present. If field 1 appears more than
		// once, each occurrence overwrites value.res, so the last one wins.
		Mist.Common.NetResult res = default(Mist.Common.NetResult);
		int field;
		// ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
		// ends the loop. Fields may arrive in any order, so each case handles one field
		// independently.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			int number;
			switch (field)
			{
				case 1:
				{
					// The object is created on demand, so a caller can pass null and still get a
					// populated instance. The same guard is repeated in every case because any
					// field may be the first one on the wire.
					if (value == null)
					{
						value = new Mist.Common.S2C_SaveTutorialIndex();
						// Registers the new instance with the reader right after it is
						// constructed, before any of its fields are filled in.
						ProtoReader.NoteObject(value, source);
					}

					// The enum travels as a plain varint. The raw integer must be mapped to a
					// named member explicitly rather than cast.
					number = source.ReadInt32();
					// Maps wire numbers to NetResult members one by one. For example, a wire value
					// of 9 matches case 9 and sets res to NR_OverPendingCount, while a wire value
					// of 1 yields NR_OK. The mapping is by explicit case, not by arithmetic, so a
					// member's position in the switch does not decide its number.
					switch (number)
					{
						case 1:
						{
							res = Mist.Common.NetResult.NR_OK;
							break;
						}
						case 2:
						{
							res = Mist.Common.NetResult.NR_Error;
							break;
						}
						case 3:
						{
							res = Mist.Common.NetResult.NR_InvalidItem;
							break;
						}
						case 4:
						{
							res = Mist.Common.NetResult.NR_InvalidPlayerID;
							break;
						}
						case 5:
						{
							res = Mist.Common.NetResult.NR_InvalidSecurityKey;
							break;
						}
						case 6:
						{
							res = Mist.Common.NetResult.NR_InvalidCharacter;
							break;
						}
						case 7:
						{
							res = Mist.Common.NetResult.NR_AlreadyFriend;
							break;
						}
						case 9:
						{
							res = Mist.Common.NetResult.NR_OverPendingCount;
							break;
						}
						case 10:
						{
							res = Mist.Common.NetResult.NR_InvalidFriendID;
							break;
						}
						case 11:
						{
							res = Mist.Common.NetResult.NR_InvalidStageID;
							break;
						}
						case 12:
						{
							res = Mist.Common.NetResult.NR_OverStageClearCount;
							break;
						}
						case 13:
						{
							res = Mist.Common.NetResult.NR_NoMoreStage;
							break;
						}
						case 14:
						{
							res = Mist.Common.NetResult.NR_InvalidNextStageID;
							break;
						}
						case 15:
						{
							res = Mist.Common.NetResult.NR_InvalidEndGameUser;
							break;
						}
						case 16:
						{
							res = Mist.Common.NetResult.NR_InvalidCertificateKey;
							break;
						}
						case 17:
						{
							res = Mist.Common.NetResult.NR_InvalidStageClearTime;
							break;
						}
						case 18:
						{
							res = Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
							break;
						}
						case 19:
						{
							res = Mist.Common.NetResult.NR_AlreadyGameStageIn;
							break;
						}
						case 20:
						{
							res = Mist.Common.NetResult.NR_NotEnoughBattery;
							break;
						}
						case 21:
						{
							res = Mist.Common.NetResult.NR_ServerSystemErr;
							break;
						}
						case 22:
						{
							res = Mist.Common.NetResult.NR_ServerDropItemErr;
							break;
						}
						case 23:
						{
							res = Mist.Common.NetResult.NR_ServerFindDropErr;
							break;
						}
						case 24:
						{
							res = Mist.Common.NetResult.NR_InvalidRewardItemType;
							break;
						}
						case 25:
						{
							res = Mist.Common.NetResult.NR_NotEnoughGold;
							break;
						}
						case 26:
						{
							res = Mist.Common.NetResult.NR_NotEnoughGem;
							break;
						}
						case 27:
						{
							res = Mist.Common.NetResult.NR_RewardStateError;
							break;
						}
						case 28:
						{
							res = Mist.Common.NetResult.NR_InvalidSelectionIndex;
							break;
						}
						case 29:
						{
							res = Mist.Common.NetResult.NR_InvalidStageMode;
							break;
						}
						case 30:
						{
							res = Mist.Common.NetResult.NR_NotEnoughChallengePoint;
							break;
						}
						case 31:
						{
							res = Mist.Common.NetResult.NR_InvalidOccupyItemType;
							break;
						}
						case 32:
						{
							res = Mist.Common.NetResult.NR_InvalidEquipType;
							break;
						}
						case 33:
						{
							res = Mist.Common.NetResult.NR_InvalidItemID;
							break;
						}
						case 34:
						{
							res = Mist.Common.NetResult.NR_InitDBError;
							break;
						}
						case 35:
						{
							res = Mist.Common.NetResult.NR_AlreadyConnectedUser;
							break;
						}
						case 36:
						{
							res = Mist.Common.NetResult.NR_InvalidStageState;
							break;
						}
						case 37:
						{
							res = Mist.Common.NetResult.NR_OccpyPointFull;
							break;
						}
						case 38:
						{
							res = Mist.Common.NetResult.NR_ItemPowerUpExpFull;
							break;
						}
						case 39:
						{
							res = Mist.Common.NetResult.NR_NotEnoughPowerupSton;
							break;
						}
						case 40:
						{
							res = Mist.Common.NetResult.NR_InvalidEnchantID;
							break;
						}
						case 41:
						{
							res = Mist.Common.NetResult.NR_ItemLevelUpExpFull;
							break;
						}
						case 42:
						{
							res = Mist.Common.NetResult.NR_InvalidUpgradeID;
							break;
						}
						case 43:
						{
							res = Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
							break;
						}
						case 44:
						{
							res = Mist.Common.NetResult.NR_MissionFailed;
							break;
						}
						case 45:
						{
							res = Mist.Common.NetResult.NR_NoInServer;
							break;
						}
						case 46:
						{
							res = Mist.Common.NetResult.NR_RequireNickName;
							break;
						}
						case 47:
						{
							res = Mist.Common.NetResult.NR_InvalidNickNameLength;
							break;
						}
						case 48:
						{
							res = Mist.Common.NetResult.NR_DuplicatedNickName;
							break;
						}
						case 49:
						{
							res = Mist.Common.NetResult.NR_InvalidCharacterType;
							break;
						}
						case 50:
						{
							res = Mist.Common.NetResult.NR_DuplicatedCharaterType;
							break;
						}
						case 51:
						{
							res = Mist.Common.NetResult.NR_InvalidUserDBID;
							break;
						}
						case 52:
						{
							res = Mist.Common.NetResult.NR_InvalidActiveSkillID;
							break;
						}
						case 53:
						{
							res = Mist.Common.NetResult.NR_FullActiveSkillLevel;
							break;
						}
						case 54:
						{
							res = Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
							break;
						}
						case 55:
						{
							res = Mist.Common.NetResult.NR_InvalidPassiveSkillID;
							break;
						}
						case 56:
						{
							res = Mist.Common.NetResult.NR_FullPassiveSkillLevel;
							break;
						}
						case 57:
						{
							res = Mist.Common.NetResult.NR_ClientTimeOut;
							break;
						}
						case 58:
						{
							res = Mist.Common.NetResult.NR_NickNameLengthTooShort;
							break;
						}
						case 59:
						{
							res = Mist.Common.NetResult.NR_NickNameLengthTooLong;
							break;
						}
						case 60:
						{
							res = Mist.Common.NetResult.NR_InvalidChatChannel;
							break;
						}
						case 61:
						{
							res = Mist.Common.NetResult.NR_InvalidChangeItemID;
							break;
						}
						case 62:
						{
							res = Mist.Common.NetResult.NR_InvalidMailSerialID;
							break;
						}
						case 63:
						{
							res = Mist.Common.NetResult.NR_InvalidShopItemID;
							break;
						}
						case 64:
						{
							res = Mist.Common.NetResult.NR_NotEnoughPriceValue;
							break;
						}
						case 65:
						{
							res = Mist.Common.NetResult.NR_InvalidVenderType;
							break;
						}
						case 66:
						{
							res = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
							break;
						}
						case 67:
						{
							res = Mist.Common.NetResult.NR_InvalidChallengeType;
							break;
						}
						case 68:
						{
							res = Mist.Common.NetResult.NR_NotFoundTargetInfo;
							break;
						}
						case 69:
						{
							res = Mist.Common.NetResult.NR_NotFoundRankInfo;
							break;
						}
						case 70:
						{
							res = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
							break;
						}
						case 71:
						{
							res = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
							break;
						}
						case 72:
						{
							res = Mist.Common.NetResult.NR_AlreadyInChallengeStage;
							break;
						}
						case 73:
						{
							res = Mist.Common.NetResult.NR_InvalidEndChallengeStage;
							break;
						}
						case 74:
						{
							res = Mist.Common.NetResult.NR_FailCertificateKeyCheck;
							break;
						}
						case 75:
						{
							res = Mist.Common.NetResult.NR_InvalidShopPriceType;
							break;
						}
						case 76:
						{
							res = Mist.Common.NetResult.NR_InvalidShopScriptInfo;
							break;
						}
						case 77:
						{
							res = Mist.Common.NetResult.NR_FailCreateItem;
							break;
						}
						case 78:
						{
							res = Mist.Common.NetResult.NR_InvalidMailStartIdx;
							break;
						}
						case 79:
						{
							res = Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
							break;
						}
						case 80:
						{
							res = Mist.Common.NetResult.NR_NotFoundStartBuffScript;
							break;
						}
						case 81:
						{
							res = Mist.Common.NetResult.NR_InvalidGoodsType;
							break;
						}
						case 82:
						{
							res = Mist.Common.NetResult.NR_NotFoundChallengeStage;
							break;
						}
						case 83:
						{
							res = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
							break;
						}
						case 84:
						{
							res = Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
							break;
						}
						case 85:
						{
							res = Mist.Common.NetResult.NR_NotEnoughTicket;
							break;
						}
						case 86:
						{
							res = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
							break;
						}
						case 87:
						{
							res = Mist.Common.NetResult.NR_InvalidMetaForceID;
							break;
						}
						case 88:
						{
							res = Mist.Common.NetResult.NR_FullMetaForceLevel;
							break;
						}
						case 89:
						{
							res = Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
							break;
						}
						case 90:
						{
							res = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
							break;
						}
						case 91:
						{
							res = Mist.Common.NetResult.NR_NotEnoughModePoint;
							break;
						}
						case 92:
						{
							res = Mist.Common.NetResult.NR_NotEnoughSweepTicket;
							break;
						}
						case 93:
						{
							res = Mist.Common.NetResult.NR_NotClearStage;
							break;
						}
						case 94:
						{
							res = Mist.Common.NetResult.NR_FailNotCompleteMission;
							break;
						}
						case 95:
						{
							res = Mist.Common.NetResult.NR_NotFoundMissionScript;
							break;
						}
						case 96:
						{
							res = Mist.Common.NetResult.NR_InvalidMissionRewardType;
							break;
						}
						case 97:
						{
							res = Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
							break;
						}
						case 98:
						{
							res = Mist.Common.NetResult.NR_InvalidShopType;
							break;
						}
						case 99:
						{
							res = Mist.Common.NetResult.NR_NotUsableItem;
							break;
						}
						case 100:
						{
							res = Mist.Common.NetResult.NR_GameScriptErr;
							break;
						}
						case 101:
						{
							res = Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
							break;
						}
						case 102:
						{
							res = Mist.Common.NetResult.NR_NM_Session;
							break;
						}
						case 103:
						{
							res = Mist.Common.NetResult.NR_NM_Protocol;
							break;
						}
						case 104:
						{
							res = Mist.Common.NetResult.NR_NM_System;
							break;
						}
						case 105:
						{
							res = Mist.Common.NetResult.NR_NM_InvalidDataFormat;
							break;
						}
						case 106:
						{
							res = Mist.Common.NetResult.NR_NM_NotExistGameToken;
							break;
						}
						case 107:
						{
							res = Mist.Common.NetResult.NR_NM_NotLatestGameToken;
							break;
						}
						case 108:
						{
							res = Mist.Common.NetResult.NR_InvalidTimeContainerID;
							break;
						}
						case 109:
						{
							res = Mist.Common.NetResult.NR_HaveNoItemToConsume;
							break;
						}
						case 110:
						{
							res = Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
							break;
						}
						case 111:
						{
							res = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
							break;
						}
						case 112:
						{
							res = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
							break;
						}
						case 113:
						{
							res = Mist.Common.NetResult.NR_FailedToDefaultBattery;
							break;
						}
						case 114:
						{
							res = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
							break;
						}
						case 115:
						{
							res = Mist.Common.NetResult.NR_AlreadyEnterChannel;
							break;
						}
						case 116:
						{
							res = Mist.Common.NetResult.NR_InvalidChatUser;
							break;
						}
						case 117:
						{
							res = Mist.Common.NetResult.NR_InvalidChannelNumber;
							break;
						}
						case 118:
						{
							res = Mist.Common.NetResult.NR_InvalidGuild;
							break;
						}
						case 119:
						{
							res = Mist.Common.NetResult.NR_BlockPlayer;
							break;
						}
						case 120:
						{
							res = Mist.Common.NetResult.NR_NotEnoughItemExp;
							break;
						}
						case 121:
						{
							res = Mist.Common.NetResult.NR_InvalidAccount;
							break;
						}
						case 122:
						{
							res = Mist.Common.NetResult.NR_DBSaveError;
							break;
						}
						case 123:
						{
							res = Mist.Common.NetResult.NR_FenretoConnectionErr;
							break;
						}
						case 124:
						{
							res = Mist.Common.NetResult.NR_FenreToAuthError;
							break;
						}
						case 125:
						{
							res = Mist.Common.NetResult.NR_ERR_SESSION;
							break;
						}
						case 126:
						{
							res = Mist.Common.NetResult.NR_ERR_PROTOCOL;
							break;
						}
						case 127:
						{
							res = Mist.Common.NetResult.NR_ERR_SYSTEM;
							break;
						}
						case 128:
						{
							res = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
							break;
						}
						case 129:
						{
							res = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
							break;
						}
						case 130:
						{
							res = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
							break;
						}
						case 131:
						{
							res = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
							break;
						}
						case 132:
						{
							res = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
							break;
						}
						case 133:
						{
							res = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
							break;
						}
						case 134:
						{
							res = Mist.Common.NetResult.NR_ERR_TIMEOUT;
							break;
						}
						case 135:
						{
							res = Mist.Common.NetResult.NR_DuplicatedAccount;
							break;
						}
						case 136:
						{
							res = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
							break;
						}
						case 137:
						{
							res = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
							break;
						}
						case 138:
						{
							res = Mist.Common.NetResult.NR_InvalidResourceInfo;
							break;
						}
						case 139:
						{
							res = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
							break;
						}
						case 140:
						{
							res = Mist.Common.NetResult.NR_OverflowRivivalCount;
							break;
						}
						case 141:
						{
							res = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
							break;
						}
						case 142:
						{
							res = Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
							break;
						}
						case 143:
						{
							res = Mist.Common.NetResult.NR_FailStageTimeOver;
							break;
						}
						case 144:
						{
							res = Mist.Common.NetResult.NR_InvalidDungeonType;
							break;
						}
						case 145:
						{
							res = Mist.Common.NetResult.NR_NotExistFriend;
							break;
						}
						case 146:
						{
							res = Mist.Common.NetResult.NR_OverflowFriendInviteCount;
							break;
						}
						case 147:
						{
							res = Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
							break;
						}
						case 148:
						{
							res = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
							break;
						}
						case 149:
						{
							res = Mist.Common.NetResult.NR_OverflowFriendCount;
							break;
						}
						case 150:
						{
							res = Mist.Common.NetResult.NR_OverflowTargetFriendCount;
							break;
						}
						case 151:
						{
							res = Mist.Common.NetResult.NR_LoginError;
							break;
						}
						case 152:
						{
							res = Mist.Common.NetResult.NR_InvisibleShopItem;
							break;
						}
						case 153:
						{
							res = Mist.Common.NetResult.NR_InvalidShopSequence;
							break;
						}
						case 154:
						{
							res = Mist.Common.NetResult.NR_AlreadyLoadedShopData;
							break;
						}
						case 155:
						{
							res = Mist.Common.NetResult.NR_UnusableNickName;
							break;
						}
						case 156:
						{
							res = Mist.Common.NetResult.NR_ContentsSwitchOff;
							break;
						}
						case 157:
						{
							res = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
							break;
						}
						case 158:
						{
							res = Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
							break;
						}
						case 159:
						{
							res = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
							break;
						}
						case 160:
						{
							res = Mist.Common.NetResult.NR_GameServerIsFull;
							break;
						}
						case 161:
						{
							res = Mist.Common.NetResult.NR_InvalidParam;
							break;
						}
						case 162:
						{
							res = Mist.Common.NetResult.NR_InvalidSellType;
							break;
						}
						case 163:
						{
							res = Mist.Common.NetResult.NR_InventoryIsFull;
							break;
						}
						case 164:
						{
							res = Mist.Common.NetResult.NR_OverPackageLimitCount;
							break;
						}
						case 165:
						{
							res = Mist.Common.NetResult.NR_NoMorePurchase;
							break;
						}
						case 166:
						{
							res = Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
							break;
						}
						case 167:
						{
							res = Mist.Common.NetResult.NR_ReconnectInSameSession;
							break;
						}
						case 168:
						{
							res = Mist.Common.NetResult.NR_InvalidPortraitID;
							break;
						}
						case 169:
						{
							res = Mist.Common.NetResult.NR_InvalidAppVersion;
							break;
						}
						case 170:
						{
							res = Mist.Common.NetResult.NR_NotEnoughActUpResource;
							break;
						}
						case 171:
						{
							res = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
							break;
						}
						case 172:
						{
							res = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
							break;
						}
						case 173:
						{
							res = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
							break;
						}
						case 174:
						{
							res = Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
							break;
						}
						case 175:
						{
							res = Mist.Common.NetResult.NR_InvalidPlatformQuestID;
							break;
						}
						case 176:
						{
							res = Mist.Common.NetResult.NR_NotEnoughTeamLevel;
							break;
						}
						case 177:
						{
							res = Mist.Common.NetResult.NR_NotClearedPrevStage;
							break;
						}
						case 178:
						{
							res = Mist.Common.NetResult.NR_ServerChecking;
							break;
						}
						case 179:
						{
							res = Mist.Common.NetResult.NR_RedisConnectError;
							break;
						}
						case 180:
						{
							res = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
							break;
						}
						case 181:
						{
							res = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
							break;
						}
						case 182:
						{
							res = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
							break;
						}
						case 183:
						{
							res = Mist.Common.NetResult.NR_FullChatChannel;
							break;
						}
						case 184:
						{
							res = Mist.Common.NetResult.NR_DoReboot;
							break;
						}
						// Any number without its own case reaches this branch. That includes 0,
						// negatives, values above 184, and 8, which the switch skips between 7 and
						// 9.
						default:
							// Reports the unmapped number through the reader, naming NetResult as
							// the enum type, instead of storing an undefined enum value.
							source.ThrowEnumException(typeof(Mist.Common.NetResult), number);
							break;
					}
					// This runs after the switch for every mapped case, so value.res always takes
					// the member selected above for this occurrence of field 1.
					value.res = res;
					break;
				}
				case 2:
				{
					if (value == null)
					{
						value = new Mist.Common.S2C_SaveTutorialIndex();
						ProtoReader.NoteObject(value, source);
					}

					// Field 2 is a varint int32 that is stored directly with no range check.
					// Negative or zero indexes are accepted as they come.
					number = source.ReadInt32();
					value.tutorial_index = number;
					break;
				}
				case 3:
				{
					if (value == null)
					{
						value = new Mist.Common.S2C_SaveTutorialIndex();
						ProtoReader.NoteObject(value, source);
					}

					// Repeated field 3: entries are appended to whatever reward_info list the
					// object already holds, so reading into an existing object adds to its
					// contents rather than replacing them.
					List<Mist.Common.TotalRewardInfo> rewardList = value.reward_info;
					if (rewardList == null) rewardList = new List<Mist.Common.TotalRewardInfo>();
					// The current field number is captured so the do-while below keeps consuming
					// entries only while the next header carries this same number.
					number = source.FieldNumber;
					do
					{
						// Each entry is a length-delimited nested message. StartSubItem limits the
						// reader to that entry's bytes, so the nested Read stops at the entry's
						// end and does not run into the next field.
						SubItemToken token = ProtoReader.StartSubItem(source);
						// A null target is passed, so every entry becomes a fresh TotalRewardInfo
						// built by that type's own Read overload.
						Mist.Common.TotalRewardInfo rewardInfo = ProtocolSerializer.Read((Mist.Common.TotalRewardInfo)null, source);
						// Must pair with the token from StartSubItem. Without it, the reader would
						// still be bounded by the entry's length and would not return to the outer
						// message.
						ProtoReader.EndSubItem(token, source);
						rewardList.Add(rewardInfo);
					}
					while (source.TryReadFieldHeader(number));
					break;
				}
				case 4:
				{
					if (value == null)
					{
						value = new Mist.Common.S2C_SaveTutorialIndex();
						ProtoReader.NoteObject(value, source);
					}

					// Repeated field 4 follows the same pattern as field 3, appending ItemInfoArgs
					// entries to the create_item list the object already holds.
					List<Mist.Common.ItemInfoArgs> itemList = value.create_item;
					if (itemList == null) itemList = new List<Mist.Common.ItemInfoArgs>();
					// This is again the number of the field being read, so consecutive item
					// entries are read in one pass. A later, non-adjacent run of field 4 re-enters
					// this case and appends further entries.
					number = source.FieldNumber;
					do
					{
						// A separate token bounds each item entry, so a malformed item length only
						// affects reading within that entry's range.
						SubItemToken token2 = ProtoReader.StartSubItem(source);
						// Passing null makes each item a new ItemInfoArgs rather than merging into
						// an earlier one.
						Mist.Common.ItemInfoArgs itemInfo = ProtocolSerializer.Read((Mist.Common.ItemInfoArgs)null, source);
						ProtoReader.EndSubItem(token2, source);
						itemList.Add(itemInfo);
					}
					while (source.TryReadFieldHeader(number));
					break;
				}
				default:
				{
					// The object is created before storing an unknown field, because extension
					// data must be attached to an instance.
					if (value == null)
					{
						value = new Mist.Common.S2C_SaveTutorialIndex();
						ProtoReader.NoteObject(value, source);
					}

					// Unrecognised field numbers are kept as extension data on the object rather
					// than discarded. A matching Write that appends extension data can then emit
					// them again.
					source.AppendExtensionData(value);
					break;
				}
			}
		}

		// An empty message never enters the loop. This guard makes the method still return a new,
		// registered instance with default fields rather than null.
		if (value == null)
		{
			value = new Mist.Common.S2C_SaveTutorialIndex();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	
	// static serializer code for Mist.Common.EquipInfo
	static void Write(Mist.Common.EquipInfo value, ProtoWriter source)
	{
		// Only the exact EquipInfo type is accepted. A derived instance raises an exception,
		// because this writer emits only the two known fields and would drop anything a subclass
		// adds.
		if (value.GetType() != typeof(Mist.Common.EquipInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.EquipInfo), value.GetType());
		}

		// Field 1 is ItemSerail, written as a varint int64. It is written unconditionally, so a
		// zero serial still costs a header and one byte on the wire.
		long itemSerial = value.ItemSerail;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
		ProtoWriter.WriteInt64(itemSerial, source);
		// Field 2, Character, is also written every time. A negative int32 is written as a
		// ten-byte varint, as protocol buffers require for signed values.
		int character = value.Character;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, source);
		ProtoWriter.WriteInt32(character, source);
		// Any unknown fields captured when this object was read are written back after the known
		// ones, so they survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(value, source);
	}
	static Mist.Common.EquipInfo Read(Mist.Common.EquipInfo value, ProtoReader source)
	{
		int field;
		// EquipInfo is normally read inside a sub-item, so this loop ends at the nested message's
		// boundary rather than at the end of the whole stream.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			int character;
			switch (field)
			{
				// If the serial appears more than once, each read overwrites the previous value,
				// so the last occurrence wins.
				case 1:
				{
					if (value == null)
					{
						value = new Mist.Common.EquipInfo();
						ProtoReader.NoteObject(value, source);
					}

					// The 64-bit serial is read with ReadInt64 to match the writer's WriteInt64.
					// Reading it as int32 would lose or reject values larger than int32 can hold.
					long itemSerial = source.ReadInt64();
					value.ItemSerail = itemSerial;
					break;
				}
				case 2:
				{
					if (value == null)
					{
						value = new Mist.Common.EquipInfo();
						ProtoReader.NoteObject(value, source);
					}

					// Character is read as int32 to mirror the writer above.
					character = source.ReadInt32();
					value.Character = character;
					break;
				}
				default:
				{
					if (value == null)
					{
						value = new Mist.Common.EquipInfo();
						ProtoReader.NoteObject(value, source);
					}

					source.AppendExtensionData(value);
					break;
				}
			}
		}

		// A zero-length EquipInfo sub-message still produces an object, with both fields left at
		// their defaults.
		if (value == null)
		{
			value = new Mist.Common.EquipInfo();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}
	
	// static serializer code for Mist.Common.C2S_EquipItem
	static void Write(Mist.Common.C2S_EquipItem value, ProtoWriter source)
	{
		// The same exact-type guard as for EquipInfo, so subclasses of C2S_EquipItem are rejected
		// before anything is written.
		if (value.GetType() != typeof(Mist.Common.C2S_EquipItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_EquipItem), value.GetType());
		}

		// The nested EquipInfo is optional on the wire. When equip is null, field 1 is left out
		// entirely and the message can be empty apart from extension data.
		Mist.Common.EquipInfo reference = value.equip;
		if (reference != null)
		{
			// WireType.String is protobuf's length-delimited wire type, which is also used for
			// embedded messages like this one.
			ProtoWriter.WriteFieldHeader(1, WireType.String, source);
			// StartSubItem reserves space for the nested message's length. EndSubItem fills that
			// length in once the inner Write has finished, so the two calls must bracket the inner
			// Write.
			SubItemToken token = ProtoWriter.StartSubItem(reference, source);
			// Overload resolution on the EquipInfo argument routes this call to the EquipInfo
			// writer above, which also performs its own exact-type check.
			ProtocolSerializer.Write(reference, source);
			ProtoWriter.EndSubItem(token, source);
		}
		ProtoWriter.AppendExtensionData(value, source);
	}
	static Mist.Common.C2S_EquipItem Read(Mist.Common.C2S_EquipItem value, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
				{
					if (value == null)
					{
						value = new Mist.Common.C2S_EquipItem();
						ProtoReader.NoteObject(value, source);
					}

					// Opens the length-delimited EquipInfo so the nested reader sees only its
					// bytes.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// The current value.equip is passed as the target. If the object already holds
					// an equip, its fields are merged with the incoming ones, and a second field 1
					// on the wire updates the same instance.
					Mist.Common.EquipInfo reference = ProtocolSerializer.Read(value.equip, source);
					ProtoReader.EndSubItem(token, source);

					Mist.Common.EquipInfo equip = reference;
					// The nested Read always returns an instance, so this condition holds in every
					// path shown and equip ends up set whenever field 1 is read.
					if (equip != null)
						value.equip = equip;

					break;
				}
				default:
				{
					if (value == null)
					{
						value = new Mist.Common.C2S_EquipItem();
						ProtoReader.NoteObject(value, source);
					}

					source.AppendExtensionData(value);
					break;
				}
			}
		}

		// With no fields at all, a new C2S_EquipItem whose equip is unset is returned, so callers
		// never receive null from this method.
		if (value == null)
		{
			value = new Mist.Common.C2S_EquipItem();
			ProtoReader.NoteObject(value, source);
		}
		return value;
	}

}
