using System.Collections.Generic;
using Mist.Common;
using ProtoBuf.Meta;
using System.Runtime.CompilerServices;
using ProtoBuf;

public sealed partial class ProtocolSerializer : TypeModel {
	/// <summary>
	/// Reads a purchase reply, filling the given instance or creating one when it is null. Fields 2
	/// to 5 are repeated sub-messages and field 1 is the result code.
	/// </summary>
	private static S2C_BuyShopItem Read(S2C_BuyShopItem ______instance, ProtoReader ______reader) {
			// res is only copied to the instance when field 1 is present. A message without field
			// 1 leaves the instance's res as it already was.
			NetResult res = default(NetResult);
			int num;
			while ((num = ______reader.ReadFieldHeader()) > 0) {
				switch (num) {
				default:
					if (______instance == null) {
						______instance = new S2C_BuyShopItem();
						// NoteObject registers the new object with the reader before its fields
						// are filled, so protobuf-net reference tracking can resolve it. Every
						// branch below does the same on first creation.
						ProtoReader.NoteObject(______instance, ______reader);
					}
					// Unknown field numbers are kept as extension data, so a later Write can emit
					// them again instead of dropping them.
					______reader.AppendExtensionData(______instance);
					break;
				case 1:
					if (______instance == null) {
						______instance = new S2C_BuyShopItem();
						ProtoReader.NoteObject(______instance, ______reader);
					}
					int value = ______reader.ReadInt32();
					// Only the values listed below give a NetResult. Value 8, zero, negatives and
					// anything above 184 reach the default branch and throw.
					switch (value) {
					case 1:
						res = NetResult.Success;
						break;
					case 2:
						res = NetResult.Fail_NotFoundShopItem;
						break;
					case 3:
						res = NetResult.Fail_NotEnoughAsset;
						break;
					case 4:
						res = NetResult.Fail_InvalidChannel;
						break;
					case 5:
						res = NetResult.FailEquipItemNull;
						break;
					case 6:
						res = NetResult.FailInvalidItemCount;
						break;
					case 7:
						res = NetResult.Fail_AlreadyRentItem;
						break;
					case 9:
						res = NetResult.Fail_InvalidShopItemCategory;
						break;
					case 10:
						res = NetResult.Fail_PurchaseFailToday;
						break;
					case 11:
						res = NetResult.Fail_NotMatchShopPrice;
						break;
					case 12:
						res = NetResult.Fail_InvalidMaxStock;
						break;
					case 13:
						res = NetResult.Fail_OutOfStock;
						break;
					case 14:
						res = NetResult.Fail_InvalidAsset;
						break;
					case 15:
						res = NetResult.Fail_NotEnoughAssetForEquip;
						break;
					case 16:
						res = NetResult.Fail_AlreadyExistsFightItemForEquip;
						break;
					case 17:
						res = NetResult.Fail_InvalidEquipSlot;
						break;
					case 18:
						res = NetResult.Fail_AlreadyTimeOverForEquip;
						break;
					case 19:
						res = NetResult.Fail_HasItemForTimelessAssetType;
						break;
					case 20:
						res = NetResult.Fail_AlreadyBasicUpgradeShopItem;
						break;
					case 21:
						res = NetResult.Fail_InvalidUpgradeLevel;
						break;
					case 22:
						res = NetResult.FailNotExistUpgradeItemList;
						break;
					case 23:
						res = NetResult.Fail_InvalidCannotUpgradeItem;
						break;
					case 24:
						res = NetResult.Fail_InvalidUpgradeShopItem;
						break;
					case 25:
						res = NetResult.Fail_InvalidUpgradeAssetType;
						break;
					case 26:
						res = NetResult.Fail_NotItemFunctionType;
						break;
					case 27:
						res = NetResult.Fail_NotCashShopOpen;
						break;
					case 28:
						res = NetResult.Fail_InvalidChannelPurchase;
						break;
					case 29:
						res = NetResult.Fail_InvalidPlatformPurchase;
						break;
					case 30:
						res = NetResult.Fail_InvalidLocalePurcahse;
						break;
					case 31:
						res = NetResult.Fail_InvalidShopItemPeriodType;
						break;
					case 32:
						res = NetResult.Fail_NotTimeForShopItemPeriodType;
						break;
					case 33:
						res = NetResult.Fail_NotEnoughAssetForUpgrade;
						break;
					case 34:
						res = NetResult.Fail_NotEnoughAssetForUpgradeMax;
						break;
					case 35:
						res = NetResult.Fail_CannotUpgradeAsset;
						break;
					case 36:
						res = NetResult.Fail_LackLimitLevelAdvPowerItem;
						break;
					case 37:
						res = NetResult.Fail_QuadPackageLimitSaleCount;
						break;
					case 38:
						res = NetResult.Fail_AlreadyHaveItem;
						break;
					case 39:
						res = NetResult.Fail_DoNotHaveUpgradeItem;
						break;
					case 40:
						res = NetResult.Fail_NotAloneItem;
						break;
					case 41:
						res = NetResult.Fail_InvalidPackageItem;
						break;
					case 42:
						res = NetResult.Fail_AlreadyRentHatching;
						break;
					case 43:
						res = NetResult.Fail_CouldNotPurchaseItemUpgradeRoot;
						break;
					case 44:
						res = NetResult.FailCouldNotFindPublishMileagePointToAdd;
						break;
					case 45:
						res = NetResult.FailInvalidShopItemArgumentField;
						break;
					case 46:
						res = NetResult.Fail_InvalidShopItemUsePlatform;
						break;
					case 47:
						res = NetResult.FailCouldNotEquipDecidedOnlyOne;
						break;
					case 48:
						res = NetResult.Fail_OutOfStockGroupPurchase;
						break;
					case 49:
						res = NetResult.Fail_PurchaseFailTodayGroupPurchase;
						break;
					case 50:
						res = NetResult.Fail_AlreadyEquippedSameGroupItem;
						break;
					case 51:
						res = NetResult.Fail_EquipmentAlreadySetToSelectedItem;
						break;
					case 52:
						res = NetResult.Fail_InvalidGroupPurchase;
						break;
					case 53:
						res = NetResult.Fail_NotRefresh;
						break;
					case 54:
						res = NetResult.Fail_EquipmentItemNotRefresh;
						break;
					case 55:
						res = NetResult.Fail_ToPurchaseItemNotFoundOwningItem;
						break;
					case 56:
						res = NetResult.Fail_CannotRentItemExtensionForSameUpgradeItem;
						break;
					case 57:
						res = NetResult.Fail_InvalidAssetCategory;
						break;
					case 58:
						res = NetResult.Fail_NotFoundCurrentMittenEquipment;
						break;
					case 59:
						res = NetResult.Fail_NotUseConsumablePrice;
						break;
					case 60:
						res = NetResult.FailCouldNotPurchaseCollectionLimit;
						break;
					case 61:
						res = NetResult.Fail_TimeLimitedSale;
						break;
					case 62:
						res = NetResult.Fail_PackageItemActive;
						break;
					case 63:
						res = NetResult.Fail_CouldNotUpgradeMaterialItem;
						break;
					case 64:
						res = NetResult.Fail_NotFoundUpgradeAsset;
						break;
					case 65:
						res = NetResult.Fail_NotFoundAsset;
						break;
					case 66:
						res = NetResult.Fail_InvalidLootingStockItemCount;
						break;
					case 67:
						res = NetResult.Fail_NotRefreshLootingStock;
						break;
					case 68:
						res = NetResult.FailNotLobbyActionItem;
						break;
					case 69:
						res = NetResult.Fail_AlreadySetLootingStock;
						break;
					case 70:
						res = NetResult.Fail_NotFoundFirstPurchaseMessage;
						break;
					case 71:
						res = NetResult.Fail_AlreadyActionFirstPurchaseMessage;
						break;
					case 72:
						res = NetResult.Fail_InvalidChaosStepID;
						break;
					case 73:
						res = NetResult.FailCouldNotFindRandomLimiteSaleItem;
						break;
					case 74:
						res = NetResult.FailInvalidTimeForLimiteSaleItem;
						break;
					case 75:
						res = NetResult.FailCouldNotAddLimiteSaleItem;
						break;
					case 76:
						res = NetResult.FailFindLimiteSaleItem;
						break;
					case 77:
						res = NetResult.Fail_Unknown;
						break;
					case 78:
						res = NetResult.Fail_RanAccount;
						break;
					case 79:
						res = NetResult.Fail_RanInvite;
						break;
					case 80:
						res = NetResult.Fail_RanFind;
						break;
					case 81:
						res = NetResult.Fail_InvalidRequest;
						break;
					case 82:
						res = NetResult.Fail_InvalidState;
						break;
					case 83:
						res = NetResult.Fail_DisableFunctionState;
						break;
					case 84:
						res = NetResult.Fail_NotExistPackageGift;
						break;
					case 85:
						res = NetResult.Fail_DailyQuestCount;
						break;
					case 86:
						res = NetResult.Fail_WeeklyQuestCount;
						break;
					case 87:
						res = NetResult.Fail_AlreadyAmountReceive;
						break;
					case 88:
						res = NetResult.Fail_NotEgg;
						break;
					case 89:
						res = NetResult.Fail_AlreadyActiveEgg;
						break;
					case 90:
						res = NetResult.Fail_NotFoundCafeSlot;
						break;
					case 91:
						res = NetResult.Fail_NotEnoughVisitor;
						break;
					case 92:
						res = NetResult.Fail_NotFoundTherapy;
						break;
					case 93:
						res = NetResult.Fail_NotCompleteTherapy;
						break;
					case 94:
						res = NetResult.Fail_AlreadyActiveTherapy;
						break;
					case 95:
						res = NetResult.Fail_NotActiveNamedMercenary;
						break;
					case 96:
						res = NetResult.Fail_NotFoundMercenaryCandidate;
						break;
					case 97:
						res = NetResult.Fail_AlreadyContractCandidatesMercenary;
						break;
					case 98:
						res = NetResult.Fail_NotFoundActiveMercenary;
						break;
					case 99:
						res = NetResult.Fail_AlreadyExistsVisitQuest;
						break;
					case 100:
						res = NetResult.Fail_NotOpenTheSlot;
						break;
					case 101:
						res = NetResult.Fail_AlreadyActiveOverPlaySlot;
						break;
					case 102:
						res = NetResult.Fail_NoMatchingAction;
						break;
					case 103:
						res = NetResult.Fail_DisableEvent;
						break;
					case 104:
						res = NetResult.Fail_NotItemShopPriceType;
						break;
					case 105:
						res = NetResult.Fail_NotFoundShopProductGroup;
						break;
					// Values 106 to 123 are cast straight to NetResult, so the wire number is used
					// as the enum's own numeric value. For example, 110 becomes (NetResult)110.
					case 106:
					case 107:
					case 108:
					case 109:
					case 110:
					case 111:
					case 112:
					case 113:
					case 114:
					case 115:
					case 116:
					case 117:
					case 118:
					case 119:
					case 120:
					case 121:
					case 122:
					case 123:
						res = (NetResult)value;
						break;
					case 124:
						res = NetResult.Fail_InvalidInventoryItemCount;
						break;
					case 125:
						res = NetResult.Fail_EquipItemNull;
						break;
					case 126:
						res = NetResult.Fail_DisableWarpType;
						break;
					case 127:
						res = NetResult.Fail_NotMatchItemType;
						break;
					case 128:
						res = NetResult.Fail_NotPossibleLimitLevel;
						break;
					case 129:
						res = NetResult.Fail_NotEnoughHavingAssetType;
						break;
					case 130:
						res = NetResult.Fail_FirstAbilityInPowerSlot;
						break;
					case 131:
						res = NetResult.Fail_NotActiveOnceAbility;
						break;
					case 132:
						res = NetResult.Fail_ReachMaxAbilityLevel;
						break;
					case 133:
						res = NetResult.Fail_InvalidPackageMileageType;
						break;
					case 134:
						res = NetResult.Fail_AlreadyExistsLimitCostPurchase;
						break;
					case 135:
						res = NetResult.Fail_Fail_NotEnoughMainAsset;
						break;
					case 136:
						res = NetResult.Fail_AlreadyBingoComplete;
						break;
					case 137:
						res = NetResult.Fail_NotCompleteBingo;
						break;
					case 138:
						res = NetResult.Fail_NotEmptyBingoSlot;
						break;
					case 139:
						res = NetResult.Fail_NotFoundTimedmessage;
						break;
					case 140:
						res = NetResult.Fail_AlreadyReceivedTimedmessage;
						break;
					case 141:
						res = NetResult.Fail_NotFoundConsecutiveLoginQuest;
						break;
					case 142:
						res = NetResult.Fail_ReceivedConsecutiveLoginQuest;
						break;
					case 143:
						res = NetResult.Fail_NotConsecutiveLoginQuestTime;
						break;
					case 144:
						res = NetResult.Fail_AlreadyReceiveConsecutiveLoginQuest;
						break;
					case 145:
						res = NetResult.Fail_NotFoundMercenaryUpgradeCandidate;
						break;
					case 146:
						res = NetResult.Fail_AlreadyUpgradeActiveMercenary;
						break;
					case 147:
						res = NetResult.Fail_InvalidUpgradeMercenary;
						break;
					case 148:
						res = NetResult.Fail_NotExistPreCustomSkin;
						break;
					case 149:
						res = NetResult.Fail_NotEmptyClassPreset;
						break;
					case 150:
						res = NetResult.Fail_NotMatchCharacterPreset;
						break;
					case 151:
						res = NetResult.Fail_NotFindCharacterPreset;
						break;
					case 152:
						res = NetResult.Fail_NotEquipCommonSlot;
						break;
					case 153:
						res = NetResult.Fail_ShortageResource;
						break;
					case 154:
						res = NetResult.Fail_LimitSlotRandomBingoQuest;
						break;
					case 155:
						res = NetResult.Fail_NotExistRankUpdateMercenary;
						break;
					case 156:
						res = NetResult.Fail_AlreadyPurchaseRankUpdateMercenary;
						break;
					case 157:
						res = NetResult.Fail_NotEnoughResource;
						break;
					case 158:
						res = NetResult.Fail_NotMatchToDaycount;
						break;
					case 159:
						res = NetResult.Fail_NotMatchAdminType;
						break;
					case 160:
						res = NetResult.Fail_NotFoundTreasureMap;
						break;
					case 161:
						res = NetResult.Fail_InvalidTreasureType;
						break;
					case 162:
						res = NetResult.Fail_ReachMaxCount;
						break;
					case 163:
						res = NetResult.Fail_UnknownExploreLocation;
						break;
					case 164:
						res = NetResult.Fail_InvalidPickStrategyType;
						break;
					case 165:
						res = NetResult.Fail_LackHaveQuestCount;
						break;
					case 166:
						res = NetResult.Fail_CouldNotRankUpMonsterWithLimitedLevel;
						break;
					case 167:
						res = NetResult.Fail_NotEnoughMileagePoint;
						break;
					case 168:
						res = NetResult.Fail_InvalidPackageConcurrentRecevie;
						break;
					case 169:
						res = NetResult.Fail_InvalidPackageDuplicatePurchase;
						break;
					case 170:
						res = NetResult.Fail_InvalidPackageType;
						break;
					// Same direct cast for 171 to 184. Any value in these ranges passes even
					// without a named member.
					case 171:
					case 172:
					case 173:
					case 174:
					case 175:
					case 176:
					case 177:
					case 178:
					case 179:
					case 180:
					case 181:
					case 182:
					case 183:
					case 184:
						res = (NetResult)value;
						break;
					default:
						______reader.ThrowEnumException(typeof(NetResult), value);
						break;
					}
					______instance.res = res;
					break;
				case 2:
					if (______instance == null) {
						______instance = new S2C_BuyShopItem();
						ProtoReader.NoteObject(______instance, ______reader);
					}
					// Nothing is cleared before appending, so reading into an existing instance
					// adds to what it already holds.
					List<PlayerAsset> list4 = ______instance.changed_currency;
					if (list4 == null) {
						list4 = new List<PlayerAsset>();
					}
					int fieldNumber5 = ______reader.FieldNumber;
					// The do/while takes every adjacent entry that carries this field number in
					// one pass. A later, non-adjacent run of the same field re-enters this case
					// and appends again.
					do {
						// StartSubItem and EndSubItem must pair. Each element is length-prefixed,
						// and EndSubItem moves the reader to that element's end so the next header
						// comes from this message.
						SubItemToken token = ProtoReader.StartSubItem(______reader);
						// Passing null makes each element a new object instead of merging it into
						// the previous one.
						PlayerAsset item = Read((PlayerAsset)null, ______reader);
						ProtoReader.EndSubItem(token, ______reader);
						list4.Add(item);
					} while (______reader.TryReadFieldHeader(fieldNumber5));
					break;
				case 3:
					if (______instance == null) {
						______instance = new S2C_BuyShopItem();
						ProtoReader.NoteObject(______instance, ______reader);
					}
					List<PlayerAsset> list3 = ______instance.changed_battery;
					if (list3 == null) {
						list3 = new List<PlayerAsset>();
					}
					int fieldNumber4 = ______reader.FieldNumber;
					do {
						SubItemToken token = ProtoReader.StartSubItem(______reader);
						PlayerAsset item = Read((PlayerAsset)null, ______reader);
						ProtoReader.EndSubItem(token, ______reader);
						list3.Add(item);
					} while (______reader.TryReadFieldHeader(fieldNumber4));
					break;
				case 4:
					if (______instance == null) {
						______instance = new S2C_BuyShopItem();
						ProtoReader.NoteObject(______instance, ______reader);
					}
					List<ItemInfoArgs> list2 = ______instance.create_item;
					if (list2 == null) {
						list2 = new List<ItemInfoArgs>();
					}
					int fieldNumber3 = ______reader.FieldNumber;
					do {
						SubItemToken token = ProtoReader.StartSubItem(______reader);
						ItemInfoArgs item = Read((ItemInfoArgs)null, ______reader);
						ProtoReader.EndSubItem(token, ______reader);
						list2.Add(item);
					} while (______reader.TryReadFieldHeader(fieldNumber3));
					break;
				case 5:
					if (______instance == null) {
						______instance = new S2C_BuyShopItem();
						ProtoReader.NoteObject(______instance, ______reader);
					}
					List<EquipInfo> list = ______instance.equip_info_list;
					if (list == null) {
						list = new List<EquipInfo>();
					}
					int fieldNumber2 = ______reader.FieldNumber;
					do {
						SubItemToken token = ProtoReader.StartSubItem(______reader);
						EquipInfo item = Read((EquipInfo)null, ______reader);
						ProtoReader.EndSubItem(token, ______reader);
						list.Add(item);
					} while (______reader.TryReadFieldHeader(fieldNumber2));
					break;
				}
			}
			// An empty message still yields a non-null instance.
			if (______instance == null) {
				______instance = new S2C_BuyShopItem();
				ProtoReader.NoteObject(______instance, ______reader);
			}
			return ______instance;
		}
	/// <summary>
	/// Writes a content-shop purchase request made of a single int32 field plus any retained
	/// extension data.
	/// </summary>
	private static void Write(C2S_BuyContentsShopItem ______instance, ProtoWriter ______writer) {
			// Only the exact type is accepted. A subclass throws, because this writer knows only
			// this type's fields.
			if (______instance.GetType() != typeof(C2S_BuyContentsShopItem)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(C2S_BuyContentsShopItem), ______instance.GetType());
			}
			int shop_item_id = ______instance.shop_item_id;
			// Field 1 is always written, even when shop_item_id is 0. The header for field 1 with
			// wire type 0 is the byte 0x08, and an id of 5 follows as 0x05, so the whole message
			// is 08 05. A negative id takes ten bytes, because protobuf sign-extends int32 varints
			// to 64 bits.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, ______writer);
			ProtoWriter.WriteInt32(shop_item_id, ______writer);
			// Extension data goes after the known field, so unknown fields read earlier travel on
			// with the message.
			ProtoWriter.AppendExtensionData(______instance, ______writer);
	}
	/// <summary>
	/// Merges into the given instance, or creates one when it is null. Fields absent from the
	/// stream keep their current values.
	/// </summary>
	private static C2S_BuyContentsShopItem Read(C2S_BuyContentsShopItem ______instance, ProtoReader ______reader) {
			int num;
			while ((num = ______reader.ReadFieldHeader()) > 0) {
				switch (num) {
				default:
					if (______instance == null) {
						______instance = new C2S_BuyContentsShopItem();
						ProtoReader.NoteObject(______instance, ______reader);
					}
					______reader.AppendExtensionData(______instance);
					break;
				case 1:
					if (______instance == null) {
						______instance = new C2S_BuyContentsShopItem();
						ProtoReader.NoteObject(______instance, ______reader);
					}
					// If field 1 appears more than once, the last value wins.
					int shop_item_id = ______reader.ReadInt32();
					______instance.shop_item_id = shop_item_id;
					break;
				}
			}
			if (______instance == null) {
				______instance = new C2S_BuyContentsShopItem();
				ProtoReader.NoteObject(______instance, ______reader);
			}
			return ______instance;
		}
}
