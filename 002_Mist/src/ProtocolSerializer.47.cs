using System.Collections.Generic;
using ProtoBuf;


/// <summary>
/// Hand-written counterpart of a protobuf-net type model, with one static Read and Write overload
/// per message type. The overload is chosen by the static type of the first argument, which is why
/// a typed null is passed when reading a nested message.
/// </summary>
public sealed class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Reads an S2C_SkillUp_Active, merging into obj if one is given or creating one otherwise.
	/// Field 1 is the result code, field 2 is repeated PlayerAsset sub-messages, and field 3 is the
	/// int64 skill serial. If a field appears more than once, the last value wins for fields 1 and
	/// 3. Field 2 entries add to the list.
	/// </summary>
	private static Mist.Common.S2C_SkillUp_Active Read(Mist.Common.S2C_SkillUp_Active obj,  ProtoBuf.ProtoReader reader)
	{
		// Every case below assigns this before it is stored, so the default value is never written
		// to obj.res.
		Mist.Common.NetResult result = default(Mist.Common.NetResult);
		int i;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop. Fields may arrive in any order.
		while ((i = reader.ReadFieldHeader()) > 0)
		{
			switch (i)
			{
				case 1:
				{
					if (obj == null)
					{
						Mist.Common.S2C_SkillUp_Active s2CSkillUpActive = new Mist.Common.S2C_SkillUp_Active();
						// The new instance is registered with the reader before any of its fields
						// are read, so reference tracking in the reader can resolve it. Each case
						// repeats this creation because obj is built only when the first field
						// arrives.
						ProtoBuf.ProtoReader.NoteObject(s2CSkillUpActive, reader);
						obj = s2CSkillUpActive;
					}
					// The wire number is mapped to a NetResult member by an explicit case, not by
					// casting. Reordering or renumbering the enum therefore leaves the wire format
					// unchanged. A member added to the enum needs a case here, or its number is
					// rejected.
					int value = reader.ReadInt32();
					switch (value)
					{
						case 1:
						{
							result = Mist.Common.NetResult.ErrUnknown;
							break;
						}
						case 2:
						{
							result = Mist.Common.NetResult.ErrDbOperation;
							break;
						}
						case 3:
						{
							result = Mist.Common.NetResult.ErrSessionNotFound;
							break;
						}
						case 4:
						{
							result = Mist.Common.NetResult.ErrCannotReserveLoginNow;
							break;
						}
						case 5:
						{
							result = Mist.Common.NetResult.ErrNicknameDuplicate;
							break;
						}
						case 6:
						{
							result = Mist.Common.NetResult.ErrInvalidUid;
							break;
						}
						case 7:
						{
							result = Mist.Common.NetResult.ErrBadInput;
							break;
						}
						case 9:
						{
							result = Mist.Common.NetResult.ErrFacebookToken;
							break;
						}
						case 10:
						{
							result = Mist.Common.NetResult.ErrCannotReserveEnterNow;
							break;
						}
						case 11:
						{
							result = Mist.Common.NetResult.ErrDatabaseIsNotInitialized;
							break;
						}
						case 12:
						{
							result = Mist.Common.NetResult.ErrStaticDataIsNotLoaded;
							break;
						}
						case 13:
						{
							result = Mist.Common.NetResult.ErrCommandNotFound;
							break;
						}
						case 14:
						{
							result = Mist.Common.NetResult.ErrLineAssignFailed;
							break;
						}
						case 15:
						{
							result = Mist.Common.NetResult.ErrLineNoSuchLine;
							break;
						}
						case 16:
						{
							result = Mist.Common.NetResult.ErrLineNotAssigned;
							break;
						}
						case 17:
						{
							result = Mist.Common.NetResult.ErrLineNoSuchUser;
							break;
						}
						case 18:
						{
							result = Mist.Common.NetResult.ErrLineDirectionError;
							break;
						}
						case 19:
						{
							result = Mist.Common.NetResult.ErrNeedStageUpgrade;
							break;
						}
						case 20:
						{
							result = Mist.Common.NetResult.ErrNeedPlayerLevelup;
							break;
						}
						case 21:
						{
							result = Mist.Common.NetResult.ErrNeedPlayerSkillLevelup;
							break;
						}
						case 22:
						{
							result = Mist.Common.NetResult.ErrNeedRefillRegenItem;
							break;
						}
						case 23:
						{
							result = Mist.Common.NetResult.ErrNeedGroupStageUnlock;
							break;
						}
						case 24:
						{
							result = Mist.Common.NetResult.ErrInvalidGroupStageParams;
							break;
						}
						case 25:
						{
							result = Mist.Common.NetResult.ErrGroupStageAlreadyCleared;
							break;
						}
						case 26:
						{
							result = Mist.Common.NetResult.ErrUnknownChangeType;
							break;
						}
						case 27:
						{
							result = Mist.Common.NetResult.ErrRequireGoldButNotEnough;
							break;
						}
						case 28:
						{
							result = Mist.Common.NetResult.ErrRequireCashButNotEnough;
							break;
						}
						case 29:
						{
							result = Mist.Common.NetResult.ErrRequirePlayerSlotScriptButNotEnough;
							break;
						}
						case 30:
						{
							result = Mist.Common.NetResult.ErrNeedDailyGoldLimitOver;
							break;
						}
						case 31:
						{
							result = Mist.Common.NetResult.ErrGroupStageNotClearYet;
							break;
						}
						case 32:
						{
							result = Mist.Common.NetResult.ErrJsonFormatChanged;
							break;
						}
						case 33:
						{
							result = Mist.Common.NetResult.ErrNeedMoreLife;
							break;
						}
						case 34:
						{
							result = Mist.Common.NetResult.ErrStageStartFailure;
							break;
						}
						case 35:
						{
							result = Mist.Common.NetResult.ErrStageEndFailure;
							break;
						}
						case 36:
						{
							result = Mist.Common.NetResult.ErrDetectedThreeStrikeOut;
							break;
						}
						case 37:
						{
							result = Mist.Common.NetResult.ErrNullAssetChangePackError;
							break;
						}
						case 38:
						{
							result = Mist.Common.NetResult.ErrAddToScriptUserAssetError;
							break;
						}
						case 39:
						{
							result = Mist.Common.NetResult.ErrAddToCashUserAssetError;
							break;
						}
						case 40:
						{
							result = Mist.Common.NetResult.ErrAddToGoldUserAssetError;
							break;
						}
						case 41:
						{
							result = Mist.Common.NetResult.ErrAddToExpUserAssetError;
							break;
						}
						case 42:
						{
							result = Mist.Common.NetResult.ErrAddToActionPointUserAssetError;
							break;
						}
						case 43:
						{
							result = Mist.Common.NetResult.ErrAddToItemUserAssetError;
							break;
						}
						case 44:
						{
							result = Mist.Common.NetResult.ErrAssertAmountMinusNotEnough;
							break;
						}
						case 45:
						{
							result = Mist.Common.NetResult.ErrAssetInventoryWrite;
							break;
						}
						case 46:
						{
							result = Mist.Common.NetResult.ErrAssetInventoryRead;
							break;
						}
						case 47:
						{
							result = Mist.Common.NetResult.ErrAddToPlayerError;
							break;
						}
						case 48:
						{
							result = Mist.Common.NetResult.ErrNoChange;
							break;
						}
						case 49:
						{
							result = Mist.Common.NetResult.ErrPlayerTableRead;
							break;
						}
						case 50:
						{
							result = Mist.Common.NetResult.ErrItemTableWrite;
							break;
						}
						case 51:
						{
							result = Mist.Common.NetResult.ErrItemTableRead;
							break;
						}
						case 52:
						{
							result = Mist.Common.NetResult.ErrGoldInventoryWrite;
							break;
						}
						case 53:
						{
							result = Mist.Common.NetResult.ErrGoldInventoryRead;
							break;
						}
						case 54:
						{
							result = Mist.Common.NetResult.ErrCashInventoryWrite;
							break;
						}
						case 55:
						{
							result = Mist.Common.NetResult.ErrCashInventoryRead;
							break;
						}
						case 56:
						{
							result = Mist.Common.NetResult.ErrStageLoadFailure;
							break;
						}
						case 57:
						{
							result = Mist.Common.NetResult.ErrStageSaveFailure;
							break;
						}
						case 58:
						{
							result = Mist.Common.NetResult.ErrRewardListRead;
							break;
						}
						case 59:
						{
							result = Mist.Common.NetResult.ErrRewardListWrite;
							break;
						}
						case 60:
						{
							result = Mist.Common.NetResult.ErrRecipe2Read;
							break;
						}
						case 61:
						{
							result = Mist.Common.NetResult.ErrGuildTableRead;
							break;
						}
						case 62:
						{
							result = Mist.Common.NetResult.ErrLevelTableRead;
							break;
						}
						case 63:
						{
							result = Mist.Common.NetResult.ErrDatabaseConnection;
							break;
						}
						case 64:
						{
							result = Mist.Common.NetResult.ErrPlayerInventoryWrite;
							break;
						}
						case 65:
						{
							result = Mist.Common.NetResult.ErrPlayerInventoryRead;
							break;
						}
						case 66:
						{
							result = Mist.Common.NetResult.ErrEquipItemRead;
							break;
						}
						case 67:
						{
							result = Mist.Common.NetResult.ErrEquipItemWrite;
							break;
						}
						case 68:
						{
							result = Mist.Common.NetResult.ErrEquipItemSame;
							break;
						}
						case 69:
						{
							result = Mist.Common.NetResult.ErrNotExistItem;
							break;
						}
						case 70:
						{
							result = Mist.Common.NetResult.ErrBannedUserTryLogin;
							break;
						}
						case 71:
						{
							result = Mist.Common.NetResult.ErrPlayerEquipSlotRead;
							break;
						}
						case 72:
						{
							result = Mist.Common.NetResult.ErrPlayerEquipSlotWrite;
							break;
						}
						case 73:
						{
							result = Mist.Common.NetResult.ErrItemHasNoActiveType;
							break;
						}
						case 74:
						{
							result = Mist.Common.NetResult.ErrBuyItemNoGold;
							break;
						}
						case 75:
						{
							result = Mist.Common.NetResult.ErrBuyItemNoScript;
							break;
						}
						case 76:
						{
							result = Mist.Common.NetResult.ErrBuyItemNoCash;
							break;
						}
						case 77:
						{
							result = Mist.Common.NetResult.ErrBuyItemNoItem;
							break;
						}
						case 78:
						{
							result = Mist.Common.NetResult.ErrBadPlatform;
							break;
						}
						case 79:
						{
							result = Mist.Common.NetResult.ErrAwakeMaterialMismatch;
							break;
						}
						case 80:
						{
							result = Mist.Common.NetResult.ErrAwakeNeedMaterialMissing;
							break;
						}
						case 81:
						{
							result = Mist.Common.NetResult.ErrAwakeNeedMaterialNotEnough;
							break;
						}
						case 82:
						{
							result = Mist.Common.NetResult.ErrCannotUpgradeAnymore;
							break;
						}
						case 83:
						{
							result = Mist.Common.NetResult.ErrEquipItemCannotUpgradeMore;
							break;
						}
						case 84:
						{
							result = Mist.Common.NetResult.ErrEquipItemNeedMetaForceLevelup;
							break;
						}
						case 85:
						{
							result = Mist.Common.NetResult.ErrEquipItemNeedMetaForcePowerLevelup;
							break;
						}
						case 86:
						{
							result = Mist.Common.NetResult.ErrTooManyQuotation;
							break;
						}
						case 87:
						{
							result = Mist.Common.NetResult.ErrNoMoreSlotForNewItem;
							break;
						}
						case 88:
						{
							result = Mist.Common.NetResult.ErrSurpassInventoryCapacity;
							break;
						}
						case 89:
						{
							result = Mist.Common.NetResult.ErrCanNotFindTargetGuildmember;
							break;
						}
						case 90:
						{
							result = Mist.Common.NetResult.ErrCanNotRegisterSelf;
							break;
						}
						case 91:
						{
							result = Mist.Common.NetResult.ErrAlreadyRegisteredInGuild;
							break;
						}
						case 92:
						{
							result = Mist.Common.NetResult.ErrGuildNameIsTooLong;
							break;
						}
						case 93:
						{
							result = Mist.Common.NetResult.ErrNeedMoreGoldForRegistGuild;
							break;
						}
						case 94:
						{
							result = Mist.Common.NetResult.ErrNeedRemainUnregisterDelay;
							break;
						}
						case 95:
						{
							result = Mist.Common.NetResult.ErrGuildMemberRegisterRequestRead;
							break;
						}
						case 96:
						{
							result = Mist.Common.NetResult.ErrGuildMemberRegisterRequestWrite;
							break;
						}
						case 97:
						{
							result = Mist.Common.NetResult.ErrGuildRead;
							break;
						}
						case 98:
						{
							result = Mist.Common.NetResult.ErrGuildWrite;
							break;
						}
						case 99:
						{
							result = Mist.Common.NetResult.ErrGuildMemberRead;
							break;
						}
						case 100:
						{
							result = Mist.Common.NetResult.ErrGuildMemberWrite;
							break;
						}
						case 101:
						{
							result = Mist.Common.NetResult.SuccessCanNotGuildEnter;
							break;
						}
						case 102:
						{
							result = Mist.Common.NetResult.SuccessCanNotGuildLeave;
							break;
						}
						case 103:
						{
							result = Mist.Common.NetResult.ErrNoRankingExist;
							break;
						}
						case 104:
						{
							result = Mist.Common.NetResult.ErrDataDuplicated;
							break;
						}
						case 105:
						{
							result = Mist.Common.NetResult.ErrValueIsZero;
							break;
						}
						case 106:
						{
							result = Mist.Common.NetResult.ErrNegativeValue;
							break;
						}
						case 107:
						{
							result = Mist.Common.NetResult.ErrNotExsistSkyTowerRead;
							break;
						}
						case 108:
						{
							result = Mist.Common.NetResult.ErrNotExsistSkyTowerWrite;
							break;
						}
						case 109:
						{
							result = Mist.Common.NetResult.ErrZachbaarItemRead;
							break;
						}
						case 110:
						{
							result = Mist.Common.NetResult.ErrZachbaarItemWrite;
							break;
						}
						case 111:
						{
							result = Mist.Common.NetResult.ErrAlreadyTimeOut;
							break;
						}
						case 112:
						{
							result = Mist.Common.NetResult.ErrAlreadyRevivePlayer;
							break;
						}
						case 113:
						{
							result = Mist.Common.NetResult.ErrAlreadyGoInSkyTower;
							break;
						}
						case 114:
						{
							result = Mist.Common.NetResult.ErrConeverCatRead;
							break;
						}
						case 115:
						{
							result = Mist.Common.NetResult.ErrConeverCatWrite;
							break;
						}
						case 116:
						{
							result = Mist.Common.NetResult.ErrLessThanLevelToEnterSkyTower;
							break;
						}
						case 117:
						{
							result = Mist.Common.NetResult.ErrCantFindDevilTable;
							break;
						}
						case 118:
						{
							result = Mist.Common.NetResult.ErrCantFindCharRewardItem;
							break;
						}
						case 119:
						{
							result = Mist.Common.NetResult.ErrCantFindItemFromPacksJson;
							break;
						}
						case 120:
						{
							result = Mist.Common.NetResult.ErrNoStageResponse;
							break;
						}
						case 121:
						{
							result = Mist.Common.NetResult.ErrRepairExplorerRead;
							break;
						}
						case 122:
						{
							result = Mist.Common.NetResult.ErrRepairExplorerWrite;
							break;
						}
						case 123:
						{
							result = Mist.Common.NetResult.ErrExplorationAlreadyInProgress;
							break;
						}
						case 124:
						{
							result = Mist.Common.NetResult.ErrExplorationNotYet;
							break;
						}
						case 125:
						{
							result = Mist.Common.NetResult.ErrExplorationWaitMore;
							break;
						}
						case 126:
						{
							result = Mist.Common.NetResult.ErrCannotCollectReward;
							break;
						}
						case 127:
						{
							result = Mist.Common.NetResult.ErrTestCategoryIndexReaches;
							break;
						}
						case 128:
						{
							result = Mist.Common.NetResult.ErrTestCategoryIndexMismatch;
							break;
						}
						case 129:
						{
							result = Mist.Common.NetResult.ErrWordLengthIsToolLong;
							break;
						}
						case 130:
						{
							result = Mist.Common.NetResult.ErrInvalidCatchphrase;
							break;
						}
						case 131:
						{
							result = Mist.Common.NetResult.ErrCanNotChangeTimeYet;
							break;
						}
						case 132:
						{
							result = Mist.Common.NetResult.ErrEmptySkyLevel;
							break;
						}
						case 133:
						{
							result = Mist.Common.NetResult.ErrGiftResultHasDifferentSerial;
							break;
						}
						case 134:
						{
							result = Mist.Common.NetResult.ErrHasNotFriendList;
							break;
						}
						case 135:
						{
							result = Mist.Common.NetResult.ErrIsNotFriendUid;
							break;
						}
						case 136:
						{
							result = Mist.Common.NetResult.ErrCantFindGiftResult;
							break;
						}
						case 137:
						{
							result = Mist.Common.NetResult.ErrUnknownEnemyCategory;
							break;
						}
						case 138:
						{
							result = Mist.Common.NetResult.ErrOverFriendListSize;
							break;
						}
						case 139:
						{
							result = Mist.Common.NetResult.ErrInvalidUid_NullOrEmpty;
							break;
						}
						case 140:
						{
							result = Mist.Common.NetResult.ErrThreePiecesTreasureNotOpenYet;
							break;
						}
						case 141:
						{
							result = Mist.Common.NetResult.ErrThreePiecesTreasureAlreadyOpened;
							break;
						}
						case 142:
						{
							result = Mist.Common.NetResult.ErrNoMoreItemSlot;
							break;
						}
						case 143:
						{
							result = Mist.Common.NetResult.ErrThreePiecesTreasureOpened;
							break;
						}
						case 144:
						{
							result = Mist.Common.NetResult.ErrItemSetPPAsyncGetFailed;
							break;
						}
						case 145:
						{
							result = Mist.Common.NetResult.ErrItemSetPPAsyncSetFailed;
							break;
						}
						case 146:
						{
							result = Mist.Common.NetResult.ErrFunctionGetFailed;
							break;
						}
						case 147:
						{
							result = Mist.Common.NetResult.ErrSpLandGetFailed;
							break;
						}
						case 148:
						{
							result = Mist.Common.NetResult.ErrSpLandSetFailed;
							break;
						}
						case 149:
						{
							result = Mist.Common.NetResult.SPLandFriendIsFull;
							break;
						}
						case 150:
						{
							result = Mist.Common.NetResult.SPLandNotFriend;
							break;
						}
						case 151:
						{
							result = Mist.Common.NetResult.SPLandNotFriendUID;
							break;
						}
						case 152:
						{
							result = Mist.Common.NetResult.FriendPointIsFull;
							break;
						}
						case 153:
						{
							result = Mist.Common.NetResult.ErrFriendPointShortage;
							break;
						}
						case 154:
						{
							result = Mist.Common.NetResult.ErrSPLandItemNotFound;
							break;
						}
						case 155:
						{
							result = Mist.Common.NetResult.ErrHarvestResultIsZero;
							break;
						}
						case 156:
						{
							result = Mist.Common.NetResult.ErrItemResourceNotFound;
							break;
						}
						case 157:
						{
							result = Mist.Common.NetResult.ErrItemRefineCategoryNotFound;
							break;
						}
						case 158:
						{
							result = Mist.Common.NetResult.ErrItemOptionNotFound;
							break;
						}
						case 159:
						{
							result = Mist.Common.NetResult.ErrRecipe2NotFound;
							break;
						}
						case 160:
						{
							result = Mist.Common.NetResult.FriendCountFull;
							break;
						}
						case 161:
						{
							result = Mist.Common.NetResult.ErrItemAutoSellFailed;
							break;
						}
						case 162:
						{
							result = Mist.Common.NetResult.ErrItemSellFailed;
							break;
						}
						case 163:
						{
							result = Mist.Common.NetResult.ErrPlayerBusy;
							break;
						}
						case 164:
						{
							result = Mist.Common.NetResult.ErrAllianceRaidCloseReason;
							break;
						}
						case 165:
						{
							result = Mist.Common.NetResult.ErrAllianceRaidInvalidPlayer;
							break;
						}
						case 166:
						{
							result = Mist.Common.NetResult.ErrAllianceRaidPlayerBusy;
							break;
						}
						case 167:
						{
							result = Mist.Common.NetResult.ErrAllianceRaidPlayerCharacterInfo;
							break;
						}
						case 168:
						{
							result = Mist.Common.NetResult.ErrAllianceRaidPlayerCharacterNotUsable;
							break;
						}
						case 169:
						{
							result = Mist.Common.NetResult.ErrAllianceRaidPlayerDead;
							break;
						}
						case 170:
						{
							result = Mist.Common.NetResult.ErrAllianceRaidPlayerNotParticipant;
							break;
						}
						case 171:
						{
							result = Mist.Common.NetResult.ErrAllianceRaidPlayerNotRoomMember;
							break;
						}
						case 172:
						{
							result = Mist.Common.NetResult.ErrAllianceRaidPlayerRoomEntityDead;
							break;
						}
						case 173:
						{
							result = Mist.Common.NetResult.ErrGachaShopNotFound;
							break;
						}
						case 174:
						{
							result = Mist.Common.NetResult.ErrGachaGroupNotFound;
							break;
						}
						case 175:
						{
							result = Mist.Common.NetResult.ErrPackageNotFound;
							break;
						}
						case 176:
						{
							result = Mist.Common.NetResult.ErrPackageTypeNotfound;
							break;
						}
						case 177:
						{
							result = Mist.Common.NetResult.ErrGachaGroupEmpty;
							break;
						}
						case 178:
						{
							result = Mist.Common.NetResult.ErrOutOfShopEventRange;
							break;
						}
						case 179:
						{
							result = Mist.Common.NetResult.ErrItemBoardRewardConditionNotFilled;
							break;
						}
						case 180:
						{
							result = Mist.Common.NetResult.ErrItemBoardExceptionalIncompatiblity;
							break;
						}
						case 181:
						{
							result = Mist.Common.NetResult.ErrItemBoardPanelSamePosition;
							break;
						}
						case 182:
						{
							result = Mist.Common.NetResult.ErrItemBoardPanelArgumentOver;
							break;
						}
						case 183:
						{
							result = Mist.Common.NetResult.ErrItemBoardCategoryOver;
							break;
						}
						case 184:
						{
							result = Mist.Common.NetResult.ErrItemBoardWriteFailed;
							break;
						}
						// Any wire number without a case, including 0, is rejected here.
						// ThrowEnumException throws, so obj.res is never set to a leftover value.
						default:
						{
							reader.ThrowEnumException(typeof(Mist.Common.NetResult), value);
							break;
						}
					}
					// The field is set only when field 1 is present. Without it, res keeps
					// whatever the instance already held.
					obj.res = result;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						Mist.Common.S2C_SkillUp_Active s2CSkillUpActive1 = new Mist.Common.S2C_SkillUp_Active();
						ProtoBuf.ProtoReader.NoteObject(s2CSkillUpActive1, reader);
						obj = s2CSkillUpActive1;
					}
					List<Mist.Common.PlayerAsset> assets = obj.player_asset ?? new List<Mist.Common.PlayerAsset>();
					// The outer loop has already consumed the first header for this field, so the
					// do-while body always runs at least once before any further header is
					// checked.
					int num = reader.FieldNumber;
					do
					{
						List<Mist.Common.PlayerAsset> lists = assets;
						// Each PlayerAsset is length-delimited. StartSubItem limits reading to
						// that length, and EndSubItem checks that the nested read stopped exactly
						// at its end before the outer message continues.
						ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
						// The typed null selects the PlayerAsset overload and leaves creation of
						// the element to it.
						Mist.Common.PlayerAsset playerAsset = Read((Mist.Common.PlayerAsset)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
						lists.Add(playerAsset);
					}
					while (reader.TryReadFieldHeader(num));
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						Mist.Common.S2C_SkillUp_Active s2CSkillUpActive2 = new Mist.Common.S2C_SkillUp_Active();
						ProtoBuf.ProtoReader.NoteObject(s2CSkillUpActive2, reader);
						obj = s2CSkillUpActive2;
					}
					// Read as a varint int64. A negative serial occupies ten bytes on the wire.
					long num1 = reader.ReadInt64();
					obj.Target_SkillSerail = num1;
					break;
				}
				default:
				{
					if (obj == null)
					{
						Mist.Common.S2C_SkillUp_Active s2CSkillUpActive3 = new Mist.Common.S2C_SkillUp_Active();
						ProtoBuf.ProtoReader.NoteObject(s2CSkillUpActive3, reader);
						obj = s2CSkillUpActive3;
					}
					// Unknown field numbers are kept as extension data on obj instead of being
					// dropped. A later Write can then emit them again, so newer senders' fields
					// survive a round trip.
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		// When the input holds no fields at all, the result is an empty instance, never null.
		if (obj == null)
		{
			Mist.Common.S2C_SkillUp_Active s2CSkillUpActive4 = new Mist.Common.S2C_SkillUp_Active();
			ProtoBuf.ProtoReader.NoteObject(s2CSkillUpActive4, reader);
			obj = s2CSkillUpActive4;
		}
		return obj;
	}

	/// <summary>
	/// Writes a C2S_LevelUp_MetaForce as field 1 (int64 serial) and field 2 (int32 count), both as
	/// varints, in ascending field order, followed by any extension data. Both fields are written
	/// even when zero. Example: serial 300 and count 3 encode as 08 AC 02 10 03. Here 0x08 is field
	/// 1 with wire type 0, AC 02 is the varint 300, 0x10 is field 2, and 03 is the count.
	/// </summary>
	private static void Write(Mist.Common.C2S_LevelUp_MetaForce obj, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass would lose its extra members, because only
		// these two fields are written and Read always builds the base type.
		if (obj.GetType() != typeof(Mist.Common.C2S_LevelUp_MetaForce))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_LevelUp_MetaForce), obj.GetType());
		}
		long target_MetaForceSerial = obj.Target_MetaForceSerial;
		// The field number and wire type here must match the case numbers in the matching Read, or
		// the reader will place the value in extension data.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteInt64(target_MetaForceSerial, writer);
		// WriteInt32 sign-extends, so a negative add_count is written as a ten-byte varint. Zero
		// still costs two bytes (header plus 0x00).
		int num = obj.add_count;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		// Extension data goes after the known fields. A reader that sees a known number again
		// takes the later value, so this order decides which value wins if the two overlap.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads a C2S_LevelUp_MetaForce, merging into obj if one is given. A field that is absent
	/// keeps the value already on the instance, or the constructor's value for a new one. A field
	/// repeated on the wire keeps its last value.
	/// </summary>
	private static Mist.Common.C2S_LevelUp_MetaForce Read(Mist.Common.C2S_LevelUp_MetaForce obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		// A header of 0 marks the end of input, so an empty buffer skips the loop and falls
		// through to the creation below.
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
					// The value is taken from the wire as is. No range or sign check is applied
					// here to the count.
					int num2 = reader.ReadInt32();
					obj.add_count = num2;
					break;
				}
				default:
				{
					if (obj == null)
					{
						Mist.Common.C2S_LevelUp_MetaForce c2SLevelUpMetaForce2 = new Mist.Common.C2S_LevelUp_MetaForce();
						ProtoBuf.ProtoReader.NoteObject(c2SLevelUpMetaForce2, reader);
						obj = c2SLevelUpMetaForce2;
					}
					// Unknown fields are kept on obj, as in the reply reader above, so they are
					// written back out by Write.
					reader.AppendExtensionData(obj);
					break;
				}
			}
		}
		// Guarantees a non-null result even for a message with no fields.
		if (obj == null)
		{
			Mist.Common.C2S_LevelUp_MetaForce c2SLevelUpMetaForce3 = new Mist.Common.C2S_LevelUp_MetaForce();
			ProtoBuf.ProtoReader.NoteObject(c2SLevelUpMetaForce3, reader);
			obj = c2SLevelUpMetaForce3;
		}
		return obj;
	}
}
