/*
 * Decodes the S2C_BuyShopItem reply, and both encodes and decodes the C2S_BuyContentsShopItem
 * request, using protobuf-net's ProtoReader and ProtoWriter. Each Read walks the stream one field
 * header at a time until ReadFieldHeader returns zero or less. It creates the target object only
 * when the first field arrives, or at the very end, and registers it with NoteObject. Known field
 * numbers are stored on the object, and nested repeated messages are handed to other Read
 * overloads of this partial class between StartSubItem and EndSubItem. Unknown fields are kept as
 * extension data, which Write replays after field 1.
 */
using System.Collections.Generic;
using Mist.Common;
using ProtoBuf.Meta;
using System.Runtime.CompilerServices;
using ProtoBuf;

public sealed partial class ProtocolSerializer : TypeModel {
	/// <summary>
	/// Fills ______instance, or a new S2C_BuyShopItem when it is null, from the reader's current
	/// message. Field 1 is the result code, fields 2 and 3 are repeated PlayerAsset entries, field
	/// 4 is repeated ItemInfoArgs and field 5 is repeated EquipInfo. Every other field number
	/// becomes extension data.
	/// </summary>
	private static S2C_BuyShopItem Read(S2C_BuyShopItem ______instance, ProtoReader ______reader) {
			// Holds the decoded result code until field 1 has been mapped. It is copied to the
			// instance only inside the field 1 case, so a message without field 1 leaves the
			// instance's res untouched.
			NetResult res = default(NetResult);
			int num;
			// ReadFieldHeader returns the next field number, or zero at the end of the current
			// message or sub-item, which ends the loop. Fields can arrive in any order and can
			// repeat.
			while ((num = ______reader.ReadFieldHeader()) > 0) {
				switch (num) {
				// Unknown field numbers are not silently skipped: AppendExtensionData keeps their
				// raw data on the instance so ProtoWriter.AppendExtensionData can emit it again
				// when the object is written.
				default:
					// The instance is created lazily so that an object supplied by the caller is
					// filled in place. Every case repeats this check because any field may be the
					// first one read.
					if (______instance == null) {
						______instance = new S2C_BuyShopItem();
						// NoteObject registers the newly built object with the reader immediately
						// after construction, before any of its fields are assigned.
						ProtoReader.NoteObject(______instance, ______reader);
					}
					______reader.AppendExtensionData(______instance);
					break;
				case 1:
					if (______instance == null) {
						______instance = new S2C_BuyShopItem();
						ProtoReader.NoteObject(______instance, ______reader);
					}
					// The wire carries a plain int32. It is mapped to NetResult case by case
					// rather than cast wholesale, so only the listed values are accepted.
					int value = ______reader.ReadInt32();
					switch (value) {
					case 1:
						res = NetResult.NR_OK;
						break;
					case 2:
						res = NetResult.NR_Error;
						break;
					case 3:
						res = NetResult.NR_InvalidItem;
						break;
					case 4:
						res = NetResult.NR_InvalidPlayerID;
						break;
					case 5:
						res = NetResult.NR_InvalidSecurityKey;
						break;
					case 6:
						res = NetResult.NR_InvalidCharacter;
						break;
					case 7:
						res = NetResult.NR_AlreadyFriend;
						break;
					// There is no case 8, so a wire value of 8 falls through to the default branch
					// below and raises an enum exception.
					case 9:
						res = NetResult.NR_OverPendingCount;
						break;
					case 10:
						res = NetResult.NR_InvalidFriendID;
						break;
					case 11:
						res = NetResult.NR_InvalidStageID;
						break;
					case 12:
						res = NetResult.NR_OverStageClearCount;
						break;
					case 13:
						res = NetResult.NR_NoMoreStage;
						break;
					case 14:
						res = NetResult.NR_InvalidNextStageID;
						break;
					case 15:
						res = NetResult.NR_InvalidEndGameUser;
						break;
					case 16:
						res = NetResult.NR_InvalidCertificateKey;
						break;
					case 17:
						res = NetResult.NR_InvalidStageClearTime;
						break;
					case 18:
						res = NetResult.NR_UnusualPlayerEnterStage;
						break;
					case 19:
						res = NetResult.NR_AlreadyGameStageIn;
						break;
					case 20:
						res = NetResult.NR_NotEnoughBattery;
						break;
					case 21:
						res = NetResult.NR_ServerSystemErr;
						break;
					case 22:
						res = NetResult.NR_ServerDropItemErr;
						break;
					case 23:
						res = NetResult.NR_ServerFindDropErr;
						break;
					case 24:
						res = NetResult.NR_InvalidRewardItemType;
						break;
					// Example: a wire value of 25 matches this case and yields NR_NotEnoughGold.
					case 25:
						res = NetResult.NR_NotEnoughGold;
						break;
					case 26:
						res = NetResult.NR_NotEnoughGem;
						break;
					case 27:
						res = NetResult.NR_RewardStateError;
						break;
					case 28:
						res = NetResult.NR_InvalidSelectionIndex;
						break;
					case 29:
						res = NetResult.NR_InvalidStageMode;
						break;
					case 30:
						res = NetResult.NR_NotEnoughChallengePoint;
						break;
					case 31:
						res = NetResult.NR_InvalidOccupyItemType;
						break;
					case 32:
						res = NetResult.NR_InvalidEquipType;
						break;
					case 33:
						res = NetResult.NR_InvalidItemID;
						break;
					case 34:
						res = NetResult.NR_InitDBError;
						break;
					case 35:
						res = NetResult.NR_AlreadyConnectedUser;
						break;
					case 36:
						res = NetResult.NR_InvalidStageState;
						break;
					case 37:
						res = NetResult.NR_OccpyPointFull;
						break;
					case 38:
						res = NetResult.NR_ItemPowerUpExpFull;
						break;
					case 39:
						res = NetResult.NR_NotEnoughPowerupSton;
						break;
					case 40:
						res = NetResult.NR_InvalidEnchantID;
						break;
					case 41:
						res = NetResult.NR_ItemLevelUpExpFull;
						break;
					case 42:
						res = NetResult.NR_InvalidUpgradeID;
						break;
					case 43:
						res = NetResult.NR_NotEnoughUpgradeSton;
						break;
					case 44:
						res = NetResult.NR_MissionFailed;
						break;
					case 45:
						res = NetResult.NR_NoInServer;
						break;
					case 46:
						res = NetResult.NR_RequireNickName;
						break;
					case 47:
						res = NetResult.NR_InvalidNickNameLength;
						break;
					case 48:
						res = NetResult.NR_DuplicatedNickName;
						break;
					case 49:
						res = NetResult.NR_InvalidCharacterType;
						break;
					case 50:
						res = NetResult.NR_DuplicatedCharaterType;
						break;
					case 51:
						res = NetResult.NR_InvalidUserDBID;
						break;
					case 52:
						res = NetResult.NR_InvalidActiveSkillID;
						break;
					case 53:
						res = NetResult.NR_FullActiveSkillLevel;
						break;
					case 54:
						res = NetResult.NR_NotEnoughCharacterLevel;
						break;
					case 55:
						res = NetResult.NR_InvalidPassiveSkillID;
						break;
					case 56:
						res = NetResult.NR_FullPassiveSkillLevel;
						break;
					case 57:
						res = NetResult.NR_ClientTimeOut;
						break;
					case 58:
						res = NetResult.NR_NickNameLengthTooShort;
						break;
					case 59:
						res = NetResult.NR_NickNameLengthTooLong;
						break;
					case 60:
						res = NetResult.NR_InvalidChatChannel;
						break;
					case 61:
						res = NetResult.NR_InvalidChangeItemID;
						break;
					case 62:
						res = NetResult.NR_InvalidMailSerialID;
						break;
					case 63:
						res = NetResult.NR_InvalidShopItemID;
						break;
					case 64:
						res = NetResult.NR_NotEnoughPriceValue;
						break;
					case 65:
						res = NetResult.NR_InvalidVenderType;
						break;
					case 66:
						res = NetResult.NR_OverflowReqChallengeRankPageIdx;
						break;
					case 67:
						res = NetResult.NR_InvalidChallengeType;
						break;
					case 68:
						res = NetResult.NR_NotFoundTargetInfo;
						break;
					case 69:
						res = NetResult.NR_NotFoundRankInfo;
						break;
					case 70:
						res = NetResult.NR_NotFoundChallengeDuelInfo;
						break;
					case 71:
						res = NetResult.NR_NotFoundPlayerBattleInfo;
						break;
					case 72:
						res = NetResult.NR_AlreadyInChallengeStage;
						break;
					case 73:
						res = NetResult.NR_InvalidEndChallengeStage;
						break;
					case 74:
						res = NetResult.NR_FailCertificateKeyCheck;
						break;
					case 75:
						res = NetResult.NR_InvalidShopPriceType;
						break;
					case 76:
						res = NetResult.NR_InvalidShopScriptInfo;
						break;
					case 77:
						res = NetResult.NR_FailCreateItem;
						break;
					case 78:
						res = NetResult.NR_InvalidMailStartIdx;
						break;
					case 79:
						res = NetResult.NR_NotFoundDetailMailInfo;
						break;
					case 80:
						res = NetResult.NR_NotFoundStartBuffScript;
						break;
					case 81:
						res = NetResult.NR_InvalidGoodsType;
						break;
					case 82:
						res = NetResult.NR_NotFoundChallengeStage;
						break;
					case 83:
						res = NetResult.NR_NotFoundChallengeDuelScript;
						break;
					case 84:
						res = NetResult.NR_ChallengeDuelTimeOver;
						break;
					case 85:
						res = NetResult.NR_NotEnoughTicket;
						break;
					case 86:
						res = NetResult.NR_NotEnoughLoginTimeRewardTime;
						break;
					case 87:
						res = NetResult.NR_InvalidMetaForceID;
						break;
					case 88:
						res = NetResult.NR_FullMetaForceLevel;
						break;
					case 89:
						res = NetResult.NR_NotEnoughMetaForceExp;
						break;
					case 90:
						res = NetResult.NR_InvalidMetaForceLevelUpOrder;
						break;
					case 91:
						res = NetResult.NR_NotEnoughModePoint;
						break;
					case 92:
						res = NetResult.NR_NotEnoughSweepTicket;
						break;
					case 93:
						res = NetResult.NR_NotClearStage;
						break;
					case 94:
						res = NetResult.NR_FailNotCompleteMission;
						break;
					case 95:
						res = NetResult.NR_NotFoundMissionScript;
						break;
					case 96:
						res = NetResult.NR_InvalidMissionRewardType;
						break;
					case 97:
						res = NetResult.NR_NotFoundContestsShopInfo;
						break;
					case 98:
						res = NetResult.NR_InvalidShopType;
						break;
					case 99:
						res = NetResult.NR_NotUsableItem;
						break;
					case 100:
						res = NetResult.NR_GameScriptErr;
						break;
					case 101:
						res = NetResult.NR_InvalidShopReqTeamLV;
						break;
					case 102:
						res = NetResult.NR_NM_Session;
						break;
					case 103:
						res = NetResult.NR_NM_Protocol;
						break;
					case 104:
						res = NetResult.NR_NM_System;
						break;
					case 105:
						res = NetResult.NR_NM_InvalidDataFormat;
						break;
					// Values 106 through 123 have no named mapping here and are cast straight to
					// NetResult. For example, a wire value of 110 becomes (NetResult)110.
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
						res = NetResult.NR_FenreToAuthError;
						break;
					case 125:
						res = NetResult.NR_ERR_SESSION;
						break;
					case 126:
						res = NetResult.NR_ERR_PROTOCOL;
						break;
					case 127:
						res = NetResult.NR_ERR_SYSTEM;
						break;
					case 128:
						res = NetResult.NR_ERR_INVALID_DATA_FORMAT;
						break;
					case 129:
						res = NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
						break;
					case 130:
						res = NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
						break;
					case 131:
						res = NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
						break;
					case 132:
						res = NetResult.NR_ERR_NOT_SUPPORTED;
						break;
					case 133:
						res = NetResult.NR_ERR_INVALID_KEY_LENGTH;
						break;
					case 134:
						res = NetResult.NR_ERR_TIMEOUT;
						break;
					case 135:
						res = NetResult.NR_DuplicatedAccount;
						break;
					case 136:
						res = NetResult.NR_DuplicatedPlayerInfoDB;
						break;
					case 137:
						res = NetResult.NR_DuplicatedPlayerStatusDB;
						break;
					case 138:
						res = NetResult.NR_InvalidResourceInfo;
						break;
					case 139:
						res = NetResult.NR_NotEnoughOccupyRewardTime;
						break;
					case 140:
						res = NetResult.NR_OverflowRivivalCount;
						break;
					case 141:
						res = NetResult.NR_NotEnoughChallengeEnterCount;
						break;
					case 142:
						res = NetResult.NR_NotEnoughMetaForceResource;
						break;
					case 143:
						res = NetResult.NR_FailStageTimeOver;
						break;
					case 144:
						res = NetResult.NR_InvalidDungeonType;
						break;
					case 145:
						res = NetResult.NR_NotExistFriend;
						break;
					case 146:
						res = NetResult.NR_OverflowFriendInviteCount;
						break;
					case 147:
						res = NetResult.NR_OverflowFriendDeleteCount;
						break;
					case 148:
						res = NetResult.NR_NotEnoughTimeToSendFriendGift;
						break;
					case 149:
						res = NetResult.NR_OverflowFriendCount;
						break;
					case 150:
						res = NetResult.NR_OverflowTargetFriendCount;
						break;
					case 151:
						res = NetResult.NR_LoginError;
						break;
					case 152:
						res = NetResult.NR_InvisibleShopItem;
						break;
					case 153:
						res = NetResult.NR_InvalidShopSequence;
						break;
					case 154:
						res = NetResult.NR_AlreadyLoadedShopData;
						break;
					case 155:
						res = NetResult.NR_UnusableNickName;
						break;
					case 156:
						res = NetResult.NR_ContentsSwitchOff;
						break;
					case 157:
						res = NetResult.NR_OverFlowFriendGiftRecvCount;
						break;
					case 158:
						res = NetResult.NR_NotFoundFriendInfoByName;
						break;
					case 159:
						res = NetResult.NR_NotFoundFriendInfoInServer;
						break;
					case 160:
						res = NetResult.NR_GameServerIsFull;
						break;
					case 161:
						res = NetResult.NR_InvalidParam;
						break;
					case 162:
						res = NetResult.NR_InvalidSellType;
						break;
					case 163:
						res = NetResult.NR_InventoryIsFull;
						break;
					case 164:
						res = NetResult.NR_OverPackageLimitCount;
						break;
					case 165:
						res = NetResult.NR_NoMorePurchase;
						break;
					case 166:
						res = NetResult.NR_NotFoundTutorialStepScript;
						break;
					case 167:
						res = NetResult.NR_ReconnectInSameSession;
						break;
					case 168:
						res = NetResult.NR_InvalidPortraitID;
						break;
					case 169:
						res = NetResult.NR_InvalidAppVersion;
						break;
					case 170:
						res = NetResult.NR_NotEnoughActUpResource;
						break;
					// Values 171 through 184 are likewise cast directly to NetResult without a
					// named mapping.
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
					// Anything outside 1–184 reaches ThrowEnumException, which reports the
					// NetResult type together with the offending value. That includes 0, negative
					// numbers and the unlisted 8.
					default:
						______reader.ThrowEnumException(typeof(NetResult), value);
						break;
					}
					// Because the result is stored inside case 1, a later duplicate field 1
					// overwrites the earlier result.
					______instance.res = res;
					break;
				case 2:
					if (______instance == null) {
						______instance = new S2C_BuyShopItem();
						ProtoReader.NoteObject(______instance, ______reader);
					}
					// Items are appended to the list already held in changed_currency rather than
					// replacing it. Entries from a pre-populated instance, or from an earlier run
					// of field 2 in the same message, therefore remain.
					List<PlayerAsset> list4 = ______instance.changed_currency;
					if (list4 == null) {
						list4 = new List<PlayerAsset>();
					}
					// FieldNumber is captured so that TryReadFieldHeader can keep consuming
					// consecutive field 2 entries. As soon as a different field number appears, it
					// stops without consuming that header and hands control back to the outer
					// loop.
					int fieldNumber5 = ______reader.FieldNumber;
					do {
						// StartSubItem limits the reader to this length-delimited entry so the
						// nested Read sees only its bytes. EndSubItem must follow with the same
						// token to restore the outer message's position.
						SubItemToken token = ProtoReader.StartSubItem(______reader);
						// Each entry is decoded by the PlayerAsset overload of Read, starting from
						// null rather than from an existing object.
						PlayerAsset item = Read((PlayerAsset)null, ______reader);
						ProtoReader.EndSubItem(token, ______reader);
						list4.Add(item);
					} while (______reader.TryReadFieldHeader(fieldNumber5));
					// The break is reached only after the inner loop has seen a header belonging
					// to some other field or the end of the message.
					break;
				case 3:
					if (______instance == null) {
						______instance = new S2C_BuyShopItem();
						ProtoReader.NoteObject(______instance, ______reader);
					}
					// Field 3 follows the same pattern as field 2, appending PlayerAsset entries
					// to changed_battery.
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
					// Field 4 repeats the pattern, appending ItemInfoArgs entries decoded by their
					// own Read overload to create_item.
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
					// Field 5 does the same for EquipInfo entries in equip_info_list.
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
			// This branch runs when the message had no fields at all and no instance was passed
			// in. An empty message therefore still yields a default S2C_BuyShopItem rather than
			// null.
			if (______instance == null) {
				______instance = new S2C_BuyShopItem();
				ProtoReader.NoteObject(______instance, ______reader);
			}
			return ______instance;
		}
	/// <summary>
	/// Serializes a C2S_BuyContentsShopItem. The exact-type check rejects subclasses, then field 1
	/// is written, and finally any extension data captured by Read is appended.
	/// </summary>
	private static void Write(C2S_BuyContentsShopItem ______instance, ProtoWriter ______writer) {
			// Only the exact type is accepted. Any subclass triggers ThrowUnexpectedSubtype before
			// a single byte is written.
			if (______instance.GetType() != typeof(C2S_BuyContentsShopItem)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(C2S_BuyContentsShopItem), ______instance.GetType());
			}
			int shop_item_id = ______instance.shop_item_id;
			// Field 1 is written unconditionally as a varint, even when shop_item_id is 0. A
			// negative int32 is sign-extended and takes ten bytes on the wire.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, ______writer);
			ProtoWriter.WriteInt32(shop_item_id, ______writer);
			// Appending after the known field replays any unknown fields that Read previously
			// stored on this instance, so data passes through unchanged.
			ProtoWriter.AppendExtensionData(______instance, ______writer);
	}
	/// <summary>
	/// Counterpart of the Write above: field 1 fills shop_item_id, and every other field number is
	/// preserved as extension data.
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
					// If field 1 appears more than once, the last value read wins.
					int shop_item_id = ______reader.ReadInt32();
					______instance.shop_item_id = shop_item_id;
					break;
				}
			}
			// With no fields in the stream, this returns a new object whose shop_item_id stays at
			// its default value.
			if (______instance == null) {
				______instance = new C2S_BuyContentsShopItem();
				ProtoReader.NoteObject(______instance, ______reader);
			}
			return ______instance;
		}
}
