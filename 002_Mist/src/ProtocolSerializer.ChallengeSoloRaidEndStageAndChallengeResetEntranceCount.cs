/*
 * Decodes the solo-raid stage-end response from protobuf fields, and encodes and decodes the
 * entrance-count reset request, as static Read and Write members of the shared ProtocolSerializer
 * type model. Each Read takes an existing instance or null, plus a ProtoReader positioned inside
 * the message. It loops over field headers until ReadFieldHeader returns zero and writes each
 * known field onto the instance. The instance is created lazily on the first field, or after the
 * loop if the message is empty, and is registered with NoteObject, so a caller always gets a
 * non-null object back. Unknown field numbers are kept as extension data, and the single Write
 * emits the same field number that the matching Read expects.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtocolSerializer : TypeModel {
	/// <summary>
	/// Reads fields 1 to 6 into res, rank, add_score, curr_score, player_asset and
	/// create_item_list. A caller may pass an existing instance, and each field then overwrites or
	/// extends it. For example, a payload carrying field 2 = 5 and field 4 = 120 leaves rank at 5
	/// and curr_score at 120, while the other members keep their prior or default values.
	/// </summary>
	private static Mist.Common.S2C_Challenge_SoloRaid_End_Stage Read(Mist.Common.S2C_Challenge_SoloRaid_End_Stage a, ProtoReader b) {
		// Holds the decoded result code. It stays at the enum default until a field 1 is seen, and
		// it is assigned to res only inside that branch.
		Mist.Common.NetResult d = default(Mist.Common.NetResult);
		int num;
		// ReadFieldHeader yields the next field number, or zero at the end of this message or
		// sub-item, which ends the loop.
		while ((num = b.ReadFieldHeader()) > 0) {
			// The nested inequality tests act as a switch on field number. Anything not 1 through
			// 6, such as field 7, falls to the innermost branch.
			if (num != 1) {
				if (num != 2) {
					if (num != 3) {
						if (num != 4) {
							if (num != 5) {
								if (num != 6) {
									// The instance must exist before extension data can be
									// attached, so it is created and noted with the reader first.
									if (a == null) {
										Mist.Common.S2C_Challenge_SoloRaid_End_Stage s2C_Challenge_SoloRaid_End_Stage = new Mist.Common.S2C_Challenge_SoloRaid_End_Stage();
										// NoteObject registers the new object with the reader
										// before any field is set on it; every creation point in
										// this method follows the same order.
										ProtoReader.NoteObject(s2C_Challenge_SoloRaid_End_Stage, b);
										a = s2C_Challenge_SoloRaid_End_Stage;
									}
									// Unrecognized fields are stored on the instance as extension
									// data rather than discarded.
									b.AppendExtensionData(a);
								} else {
									if (a == null) {
										Mist.Common.S2C_Challenge_SoloRaid_End_Stage s2C_Challenge_SoloRaid_End_Stage2 = new Mist.Common.S2C_Challenge_SoloRaid_End_Stage();
										ProtoReader.NoteObject(s2C_Challenge_SoloRaid_End_Stage2, b);
										a = s2C_Challenge_SoloRaid_End_Stage2;
									}
									// Field 6 is a repeated message. The items are collected into
									// the list create_item_list currently returns, or into a new
									// local list when that is null.
									List<Mist.Common.ItemInfoArgs> list = a.create_item_list;
									if (list == null) {
										list = new List<Mist.Common.ItemInfoArgs>();
									}
									// Remembering the field number lets the loop keep consuming
									// items while the following headers repeat it, so three
									// consecutive field-6 entries become three added items in one
									// pass.
									int fieldNumber = b.FieldNumber;
									do {
										// Each item is a length-delimited sub-message.
										// StartSubItem and EndSubItem must bracket the nested Read
										// so the reader limits it to that item's bytes and resumes
										// after them.
										SubItemToken itemToken = ProtoReader.StartSubItem(b);
										// Passing null makes the item reader build a fresh
										// ItemInfoArgs per entry rather than merging entries into
										// one shared object.
										Mist.Common.ItemInfoArgs item = Read((Mist.Common.ItemInfoArgs)null, b);
										ProtoReader.EndSubItem(itemToken, b);
										// Add runs only after EndSubItem returns, so an item whose
										// nested read fails is never appended.
										list.Add(item);
									} while (b.TryReadFieldHeader(fieldNumber));
								}
							} else {
								if (a == null) {
									Mist.Common.S2C_Challenge_SoloRaid_End_Stage s2C_Challenge_SoloRaid_End_Stage3 = new Mist.Common.S2C_Challenge_SoloRaid_End_Stage();
									ProtoReader.NoteObject(s2C_Challenge_SoloRaid_End_Stage3, b);
									a = s2C_Challenge_SoloRaid_End_Stage3;
								}
								// Field 5 merges into any existing player_asset: the current value
								// is passed to the nested Read, which fills it in or creates a new
								// one when it is null.
								Mist.Common.PlayerAsset player_asset = a.player_asset;
								SubItemToken token = ProtoReader.StartSubItem(b);
								Mist.Common.PlayerAsset playerAsset = Read(player_asset, b);
								ProtoReader.EndSubItem(token, b);
								Mist.Common.PlayerAsset playerAsset2 = playerAsset;
								// The property is only replaced when the nested Read returns an
								// object, so a null result leaves the earlier asset in place.
								if (playerAsset2 != null) {
									a.player_asset = playerAsset2;
								}
							}
						} else {
							if (a == null) {
								Mist.Common.S2C_Challenge_SoloRaid_End_Stage s2C_Challenge_SoloRaid_End_Stage4 = new Mist.Common.S2C_Challenge_SoloRaid_End_Stage();
								ProtoReader.NoteObject(s2C_Challenge_SoloRaid_End_Stage4, b);
								a = s2C_Challenge_SoloRaid_End_Stage4;
							}
							// Field 4 is a plain varint stored in curr_score. A repeated field 4
							// overwrites the earlier one, so the last occurrence wins.
							int num2 = b.ReadInt32();
							a.curr_score = num2;
						}
					} else {
						if (a == null) {
							Mist.Common.S2C_Challenge_SoloRaid_End_Stage s2C_Challenge_SoloRaid_End_Stage5 = new Mist.Common.S2C_Challenge_SoloRaid_End_Stage();
							ProtoReader.NoteObject(s2C_Challenge_SoloRaid_End_Stage5, b);
							a = s2C_Challenge_SoloRaid_End_Stage5;
						}
						// Field 3 goes to add_score the same way, and the last occurrence wins.
						int add_score = b.ReadInt32();
						a.add_score = add_score;
					}
				} else {
					if (a == null) {
						Mist.Common.S2C_Challenge_SoloRaid_End_Stage s2C_Challenge_SoloRaid_End_Stage6 = new Mist.Common.S2C_Challenge_SoloRaid_End_Stage();
						ProtoReader.NoteObject(s2C_Challenge_SoloRaid_End_Stage6, b);
						a = s2C_Challenge_SoloRaid_End_Stage6;
					}
					// Field 2 is read as a 32-bit integer into rank.
					int num2 = b.ReadInt32();
					a.rank = num2;
				}
			} else {
				if (a == null) {
					Mist.Common.S2C_Challenge_SoloRaid_End_Stage s2C_Challenge_SoloRaid_End_Stage7 = new Mist.Common.S2C_Challenge_SoloRaid_End_Stage();
					ProtoReader.NoteObject(s2C_Challenge_SoloRaid_End_Stage7, b);
					a = s2C_Challenge_SoloRaid_End_Stage7;
				}
				int num2;
				// Field 1 arrives as a raw integer and is mapped case by case to a NetResult
				// member. For example, wire value 11 becomes NR_InvalidStageID and 184 becomes
				// NR_DoReboot.
				switch (num2 = b.ReadInt32()) {
				case 1:
					d = Mist.Common.NetResult.NR_OK;
					break;
				case 2:
					d = Mist.Common.NetResult.NR_Error;
					break;
				case 3:
					d = Mist.Common.NetResult.NR_InvalidItem;
					break;
				case 4:
					d = Mist.Common.NetResult.NR_InvalidPlayerID;
					break;
				case 5:
					d = Mist.Common.NetResult.NR_InvalidSecurityKey;
					break;
				case 6:
					d = Mist.Common.NetResult.NR_InvalidCharacter;
					break;
				case 7:
					d = Mist.Common.NetResult.NR_AlreadyFriend;
					break;
				// There is no case for 8, so a wire value of 8 takes the default branch, the same
				// as any value below 1 or above 184.
				case 9:
					d = Mist.Common.NetResult.NR_OverPendingCount;
					break;
				case 10:
					d = Mist.Common.NetResult.NR_InvalidFriendID;
					break;
				case 11:
					d = Mist.Common.NetResult.NR_InvalidStageID;
					break;
				case 12:
					d = Mist.Common.NetResult.NR_OverStageClearCount;
					break;
				case 13:
					d = Mist.Common.NetResult.NR_NoMoreStage;
					break;
				case 14:
					d = Mist.Common.NetResult.NR_InvalidNextStageID;
					break;
				case 15:
					d = Mist.Common.NetResult.NR_InvalidEndGameUser;
					break;
				case 16:
					d = Mist.Common.NetResult.NR_InvalidCertificateKey;
					break;
				case 17:
					d = Mist.Common.NetResult.NR_InvalidStageClearTime;
					break;
				case 18:
					d = Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
					break;
				case 19:
					d = Mist.Common.NetResult.NR_AlreadyGameStageIn;
					break;
				case 20:
					d = Mist.Common.NetResult.NR_NotEnoughBattery;
					break;
				case 21:
					d = Mist.Common.NetResult.NR_ServerSystemErr;
					break;
				case 22:
					d = Mist.Common.NetResult.NR_ServerDropItemErr;
					break;
				case 23:
					d = Mist.Common.NetResult.NR_ServerFindDropErr;
					break;
				case 24:
					d = Mist.Common.NetResult.NR_InvalidRewardItemType;
					break;
				case 25:
					d = Mist.Common.NetResult.NR_NotEnoughGold;
					break;
				case 26:
					d = Mist.Common.NetResult.NR_NotEnoughGem;
					break;
				case 27:
					d = Mist.Common.NetResult.NR_RewardStateError;
					break;
				case 28:
					d = Mist.Common.NetResult.NR_InvalidSelectionIndex;
					break;
				case 29:
					d = Mist.Common.NetResult.NR_InvalidStageMode;
					break;
				case 30:
					d = Mist.Common.NetResult.NR_NotEnoughChallengePoint;
					break;
				case 31:
					d = Mist.Common.NetResult.NR_InvalidOccupyItemType;
					break;
				case 32:
					d = Mist.Common.NetResult.NR_InvalidEquipType;
					break;
				case 33:
					d = Mist.Common.NetResult.NR_InvalidItemID;
					break;
				case 34:
					d = Mist.Common.NetResult.NR_InitDBError;
					break;
				case 35:
					d = Mist.Common.NetResult.NR_AlreadyConnectedUser;
					break;
				case 36:
					d = Mist.Common.NetResult.NR_InvalidStageState;
					break;
				case 37:
					d = Mist.Common.NetResult.NR_OccpyPointFull;
					break;
				case 38:
					d = Mist.Common.NetResult.NR_ItemPowerUpExpFull;
					break;
				case 39:
					d = Mist.Common.NetResult.NR_NotEnoughPowerupSton;
					break;
				case 40:
					d = Mist.Common.NetResult.NR_InvalidEnchantID;
					break;
				case 41:
					d = Mist.Common.NetResult.NR_ItemLevelUpExpFull;
					break;
				case 42:
					d = Mist.Common.NetResult.NR_InvalidUpgradeID;
					break;
				case 43:
					d = Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
					break;
				case 44:
					d = Mist.Common.NetResult.NR_MissionFailed;
					break;
				case 45:
					d = Mist.Common.NetResult.NR_NoInServer;
					break;
				case 46:
					d = Mist.Common.NetResult.NR_RequireNickName;
					break;
				case 47:
					d = Mist.Common.NetResult.NR_InvalidNickNameLength;
					break;
				case 48:
					d = Mist.Common.NetResult.NR_DuplicatedNickName;
					break;
				case 49:
					d = Mist.Common.NetResult.NR_InvalidCharacterType;
					break;
				case 50:
					d = Mist.Common.NetResult.NR_DuplicatedCharaterType;
					break;
				case 51:
					d = Mist.Common.NetResult.NR_InvalidUserDBID;
					break;
				case 52:
					d = Mist.Common.NetResult.NR_InvalidActiveSkillID;
					break;
				case 53:
					d = Mist.Common.NetResult.NR_FullActiveSkillLevel;
					break;
				case 54:
					d = Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
					break;
				case 55:
					d = Mist.Common.NetResult.NR_InvalidPassiveSkillID;
					break;
				case 56:
					d = Mist.Common.NetResult.NR_FullPassiveSkillLevel;
					break;
				case 57:
					d = Mist.Common.NetResult.NR_ClientTimeOut;
					break;
				case 58:
					d = Mist.Common.NetResult.NR_NickNameLengthTooShort;
					break;
				case 59:
					d = Mist.Common.NetResult.NR_NickNameLengthTooLong;
					break;
				case 60:
					d = Mist.Common.NetResult.NR_InvalidChatChannel;
					break;
				case 61:
					d = Mist.Common.NetResult.NR_InvalidChangeItemID;
					break;
				case 62:
					d = Mist.Common.NetResult.NR_InvalidMailSerialID;
					break;
				case 63:
					d = Mist.Common.NetResult.NR_InvalidShopItemID;
					break;
				case 64:
					d = Mist.Common.NetResult.NR_NotEnoughPriceValue;
					break;
				case 65:
					d = Mist.Common.NetResult.NR_InvalidVenderType;
					break;
				case 66:
					d = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
					break;
				case 67:
					d = Mist.Common.NetResult.NR_InvalidChallengeType;
					break;
				case 68:
					d = Mist.Common.NetResult.NR_NotFoundTargetInfo;
					break;
				case 69:
					d = Mist.Common.NetResult.NR_NotFoundRankInfo;
					break;
				case 70:
					d = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
					break;
				case 71:
					d = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
					break;
				case 72:
					d = Mist.Common.NetResult.NR_AlreadyInChallengeStage;
					break;
				case 73:
					d = Mist.Common.NetResult.NR_InvalidEndChallengeStage;
					break;
				case 74:
					d = Mist.Common.NetResult.NR_FailCertificateKeyCheck;
					break;
				case 75:
					d = Mist.Common.NetResult.NR_InvalidShopPriceType;
					break;
				case 76:
					d = Mist.Common.NetResult.NR_InvalidShopScriptInfo;
					break;
				case 77:
					d = Mist.Common.NetResult.NR_FailCreateItem;
					break;
				case 78:
					d = Mist.Common.NetResult.NR_InvalidMailStartIdx;
					break;
				case 79:
					d = Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
					break;
				case 80:
					d = Mist.Common.NetResult.NR_NotFoundStartBuffScript;
					break;
				case 81:
					d = Mist.Common.NetResult.NR_InvalidGoodsType;
					break;
				case 82:
					d = Mist.Common.NetResult.NR_NotFoundChallengeStage;
					break;
				case 83:
					d = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
					break;
				case 84:
					d = Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
					break;
				case 85:
					d = Mist.Common.NetResult.NR_NotEnoughTicket;
					break;
				case 86:
					d = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
					break;
				case 87:
					d = Mist.Common.NetResult.NR_InvalidMetaForceID;
					break;
				case 88:
					d = Mist.Common.NetResult.NR_FullMetaForceLevel;
					break;
				case 89:
					d = Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
					break;
				case 90:
					d = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
					break;
				case 91:
					d = Mist.Common.NetResult.NR_NotEnoughModePoint;
					break;
				case 92:
					d = Mist.Common.NetResult.NR_NotEnoughSweepTicket;
					break;
				case 93:
					d = Mist.Common.NetResult.NR_NotClearStage;
					break;
				case 94:
					d = Mist.Common.NetResult.NR_FailNotCompleteMission;
					break;
				case 95:
					d = Mist.Common.NetResult.NR_NotFoundMissionScript;
					break;
				case 96:
					d = Mist.Common.NetResult.NR_InvalidMissionRewardType;
					break;
				case 97:
					d = Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
					break;
				case 98:
					d = Mist.Common.NetResult.NR_InvalidShopType;
					break;
				case 99:
					d = Mist.Common.NetResult.NR_NotUsableItem;
					break;
				case 100:
					d = Mist.Common.NetResult.NR_GameScriptErr;
					break;
				case 101:
					d = Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
					break;
				case 102:
					d = Mist.Common.NetResult.NR_NM_Session;
					break;
				case 103:
					d = Mist.Common.NetResult.NR_NM_Protocol;
					break;
				case 104:
					d = Mist.Common.NetResult.NR_NM_System;
					break;
				case 105:
					d = Mist.Common.NetResult.NR_NM_InvalidDataFormat;
					break;
				case 106:
					d = Mist.Common.NetResult.NR_NM_NotExistGameToken;
					break;
				case 107:
					d = Mist.Common.NetResult.NR_NM_NotLatestGameToken;
					break;
				case 108:
					d = Mist.Common.NetResult.NR_InvalidTimeContainerID;
					break;
				case 109:
					d = Mist.Common.NetResult.NR_HaveNoItemToConsume;
					break;
				case 110:
					d = Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
					break;
				case 111:
					d = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
					break;
				case 112:
					d = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
					break;
				case 113:
					d = Mist.Common.NetResult.NR_FailedToDefaultBattery;
					break;
				case 114:
					d = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
					break;
				case 115:
					d = Mist.Common.NetResult.NR_AlreadyEnterChannel;
					break;
				case 116:
					d = Mist.Common.NetResult.NR_InvalidChatUser;
					break;
				case 117:
					d = Mist.Common.NetResult.NR_InvalidChannelNumber;
					break;
				case 118:
					d = Mist.Common.NetResult.NR_InvalidGuild;
					break;
				case 119:
					d = Mist.Common.NetResult.NR_BlockPlayer;
					break;
				case 120:
					d = Mist.Common.NetResult.NR_NotEnoughItemExp;
					break;
				case 121:
					d = Mist.Common.NetResult.NR_InvalidAccount;
					break;
				case 122:
					d = Mist.Common.NetResult.NR_DBSaveError;
					break;
				case 123:
					d = Mist.Common.NetResult.NR_FenretoConnectionErr;
					break;
				case 124:
					d = Mist.Common.NetResult.NR_FenreToAuthError;
					break;
				case 125:
					d = Mist.Common.NetResult.NR_ERR_SESSION;
					break;
				case 126:
					d = Mist.Common.NetResult.NR_ERR_PROTOCOL;
					break;
				case 127:
					d = Mist.Common.NetResult.NR_ERR_SYSTEM;
					break;
				case 128:
					d = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
					break;
				case 129:
					d = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
					break;
				case 130:
					d = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
					break;
				case 131:
					d = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
					break;
				case 132:
					d = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
					break;
				case 133:
					d = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
					break;
				case 134:
					d = Mist.Common.NetResult.NR_ERR_TIMEOUT;
					break;
				case 135:
					d = Mist.Common.NetResult.NR_DuplicatedAccount;
					break;
				case 136:
					d = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
					break;
				case 137:
					d = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
					break;
				case 138:
					d = Mist.Common.NetResult.NR_InvalidResourceInfo;
					break;
				case 139:
					d = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
					break;
				case 140:
					d = Mist.Common.NetResult.NR_OverflowRivivalCount;
					break;
				case 141:
					d = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
					break;
				case 142:
					d = Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
					break;
				case 143:
					d = Mist.Common.NetResult.NR_FailStageTimeOver;
					break;
				case 144:
					d = Mist.Common.NetResult.NR_InvalidDungeonType;
					break;
				case 145:
					d = Mist.Common.NetResult.NR_NotExistFriend;
					break;
				case 146:
					d = Mist.Common.NetResult.NR_OverflowFriendInviteCount;
					break;
				case 147:
					d = Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
					break;
				case 148:
					d = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
					break;
				case 149:
					d = Mist.Common.NetResult.NR_OverflowFriendCount;
					break;
				case 150:
					d = Mist.Common.NetResult.NR_OverflowTargetFriendCount;
					break;
				case 151:
					d = Mist.Common.NetResult.NR_LoginError;
					break;
				case 152:
					d = Mist.Common.NetResult.NR_InvisibleShopItem;
					break;
				case 153:
					d = Mist.Common.NetResult.NR_InvalidShopSequence;
					break;
				case 154:
					d = Mist.Common.NetResult.NR_AlreadyLoadedShopData;
					break;
				case 155:
					d = Mist.Common.NetResult.NR_UnusableNickName;
					break;
				case 156:
					d = Mist.Common.NetResult.NR_ContentsSwitchOff;
					break;
				case 157:
					d = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
					break;
				case 158:
					d = Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
					break;
				case 159:
					d = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
					break;
				case 160:
					d = Mist.Common.NetResult.NR_GameServerIsFull;
					break;
				case 161:
					d = Mist.Common.NetResult.NR_InvalidParam;
					break;
				case 162:
					d = Mist.Common.NetResult.NR_InvalidSellType;
					break;
				case 163:
					d = Mist.Common.NetResult.NR_InventoryIsFull;
					break;
				case 164:
					d = Mist.Common.NetResult.NR_OverPackageLimitCount;
					break;
				case 165:
					d = Mist.Common.NetResult.NR_NoMorePurchase;
					break;
				case 166:
					d = Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
					break;
				case 167:
					d = Mist.Common.NetResult.NR_ReconnectInSameSession;
					break;
				case 168:
					d = Mist.Common.NetResult.NR_InvalidPortraitID;
					break;
				case 169:
					d = Mist.Common.NetResult.NR_InvalidAppVersion;
					break;
				case 170:
					d = Mist.Common.NetResult.NR_NotEnoughActUpResource;
					break;
				case 171:
					d = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
					break;
				case 172:
					d = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
					break;
				case 173:
					d = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
					break;
				case 174:
					d = Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
					break;
				case 175:
					d = Mist.Common.NetResult.NR_InvalidPlatformQuestID;
					break;
				case 176:
					d = Mist.Common.NetResult.NR_NotEnoughTeamLevel;
					break;
				case 177:
					d = Mist.Common.NetResult.NR_NotClearedPrevStage;
					break;
				case 178:
					d = Mist.Common.NetResult.NR_ServerChecking;
					break;
				case 179:
					d = Mist.Common.NetResult.NR_RedisConnectError;
					break;
				case 180:
					d = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
					break;
				case 181:
					d = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
					break;
				case 182:
					d = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
					break;
				case 183:
					d = Mist.Common.NetResult.NR_FullChatChannel;
					break;
				case 184:
					d = Mist.Common.NetResult.NR_DoReboot;
					break;
				// A value with no mapped member is handed to ThrowEnumException with the NetResult
				// type and the raw number, instead of being stored.
				default:
					b.ThrowEnumException(typeof(Mist.Common.NetResult), num2);
					break;
				}
				// After a mapped value, res receives the member chosen above. A later field 1
				// replaces it.
				Mist.Common.NetResult netResult = d;
				a.res = netResult;
			}
		}
		// An empty message still produces an instance, so callers never receive null from this
		// method.
		if (a == null) {
			Mist.Common.S2C_Challenge_SoloRaid_End_Stage s2C_Challenge_SoloRaid_End_Stage8 = new Mist.Common.S2C_Challenge_SoloRaid_End_Stage();
			ProtoReader.NoteObject(s2C_Challenge_SoloRaid_End_Stage8, b);
			a = s2C_Challenge_SoloRaid_End_Stage8;
		}
		return a;
	}

	/// <summary>
	/// Writes the request as a single varint field 1 holding gde_dungeon_type, followed by any
	/// extension data kept from an earlier read.
	/// </summary>
	private static void Write(Mist.Common.C2S_ChallengeResetEntranceCount a, ProtoWriter b) {
		// Only the exact type is accepted. A derived instance is rejected through
		// ThrowUnexpectedSubtype before anything is written.
		if (a.GetType() != typeof(Mist.Common.C2S_ChallengeResetEntranceCount))
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_ChallengeResetEntranceCount), a.GetType());
		int gde_dungeon_type = a.gde_dungeon_type;
		// The header and value are written unconditionally, so a gde_dungeon_type of 0 is still
		// sent as field 1 rather than omitted.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(gde_dungeon_type, b);
		// Appending extension data last re-emits the unknown fields that Read stored, keeping them
		// across a read-write round trip.
		ProtoWriter.AppendExtensionData(a, b);
	}

	/// <summary>
	/// Reads the reset request: field 1 goes into gde_dungeon_type and every other field into
	/// extension data, with the same lazy creation as the response reader above.
	/// </summary>
	private static Mist.Common.C2S_ChallengeResetEntranceCount Read(Mist.Common.C2S_ChallengeResetEntranceCount a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			// Any field number other than 1 is not understood here and is kept so Write can emit
			// it again.
			if (num != 1) {
				if (a == null) {
					Mist.Common.C2S_ChallengeResetEntranceCount c2S_ChallengeResetEntranceCount = new Mist.Common.C2S_ChallengeResetEntranceCount();
					ProtoReader.NoteObject(c2S_ChallengeResetEntranceCount, b);
					a = c2S_ChallengeResetEntranceCount;
				}
				b.AppendExtensionData(a);
			} else {
				// Creation waits until a field actually arrives; a caller-supplied instance is
				// reused as is.
				if (a == null) {
					Mist.Common.C2S_ChallengeResetEntranceCount c2S_ChallengeResetEntranceCount2 = new Mist.Common.C2S_ChallengeResetEntranceCount();
					ProtoReader.NoteObject(c2S_ChallengeResetEntranceCount2, b);
					a = c2S_ChallengeResetEntranceCount2;
				}
				// Repeated field 1 entries overwrite one another; for example, entries 2 then 3
				// leave gde_dungeon_type at 3.
				int gde_dungeon_type = b.ReadInt32();
				a.gde_dungeon_type = gde_dungeon_type;
			}
		}
		// With no fields in the payload, the request still comes back as a new instance holding
		// default values.
		if (a == null) {
			Mist.Common.C2S_ChallengeResetEntranceCount c2S_ChallengeResetEntranceCount3 = new Mist.Common.C2S_ChallengeResetEntranceCount();
			ProtoReader.NoteObject(c2S_ChallengeResetEntranceCount3, b);
			a = c2S_ChallengeResetEntranceCount3;
		}
		return a;
	}
}
