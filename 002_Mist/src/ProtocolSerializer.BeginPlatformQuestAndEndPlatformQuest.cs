/*
 * Protobuf-net read and write routines for two quest messages, S2C_BeginPlatformQuest and
 * C2S_EndPlatformQuest, as static members of a TypeModel subclass. Each Read loops over field
 * headers from a ProtoReader until none remain. It creates the target object the first time a
 * field arrives, or at the end if no field arrived, and registers it with NoteObject before
 * filling it. Known field numbers are decoded into properties, and any other field is kept as
 * extension data. The C2S Write emits fields 1 and 2 with the same numbers its Read expects, then
 * appends those stored extension fields so they survive a round trip.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer: TypeModel {
	/// <summary>
	/// Decodes S2C_BeginPlatformQuest, whose only known field is 1, the NetResult `res`. The caller
	/// may pass an existing instance to merge into, or null to have one created. Field 1 is a
	/// varint that is mapped to the enum member by an explicit switch rather than by a numeric
	/// cast. For example, the bytes 0x08 0x05 give header 1, wire type varint; ReadInt32 returns 5,
	/// and case 5 stores NR_InvalidSecurityKey.
	/// </summary>
	private static Mist.Common.S2C_BeginPlatformQuest Read(Mist.Common.S2C_BeginPlatformQuest value, global::ProtoBuf.ProtoReader source) {
		int num;
		// Starts at the enum's default and is shared across loop passes; each field-1 occurrence
		// overwrites it before it is copied into `res`.
		Mist.Common.NetResult netResult = default;
		// ReadFieldHeader yields the next field number, and a result of zero or less ends the loop
		// at the end of the message. If field 1 repeats, the last occurrence wins because each one
		// reassigns `res`.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					int num2;
					// Creates the instance only once a field actually arrives, so a non-null value
					// from the caller is filled in place. NoteObject registers the new instance
					// with the reader before any property is set on it.
					if (value == null) {
						global::Mist.Common.S2C_BeginPlatformQuest loc = new global::Mist.Common.S2C_BeginPlatformQuest();
						global::ProtoBuf.ProtoReader.NoteObject(loc, source);
						value = loc;
					}
					// The wire value is kept in num2 so the default branch can report the exact
					// number it could not map.
					switch (num2 = source.ReadInt32()) {
						case 1:
							netResult = Mist.Common.NetResult.NR_OK;
							break;
						case 2:
							netResult = Mist.Common.NetResult.NR_Error;
							break;
						case 3:
							netResult = Mist.Common.NetResult.NR_InvalidItem;
							break;
						case 4:
							netResult = Mist.Common.NetResult.NR_InvalidPlayerID;
							break;
						case 5:
							netResult = Mist.Common.NetResult.NR_InvalidSecurityKey;
							break;
						case 6:
							netResult = Mist.Common.NetResult.NR_InvalidCharacter;
							break;
						case 7:
							netResult = Mist.Common.NetResult.NR_AlreadyFriend;
							break;
						// The switch has no case for wire value 8, so 8 falls through to the
						// default branch like any value outside 1 to 184.
						case 9:
							netResult = Mist.Common.NetResult.NR_OverPendingCount;
							break;
						case 10:
							netResult = Mist.Common.NetResult.NR_InvalidFriendID;
							break;
						case 11:
							netResult = Mist.Common.NetResult.NR_InvalidStageID;
							break;
						case 12:
							netResult = Mist.Common.NetResult.NR_OverStageClearCount;
							break;
						case 13:
							netResult = Mist.Common.NetResult.NR_NoMoreStage;
							break;
						case 14:
							netResult = Mist.Common.NetResult.NR_InvalidNextStageID;
							break;
						case 15:
							netResult = Mist.Common.NetResult.NR_InvalidEndGameUser;
							break;
						case 16:
							netResult = Mist.Common.NetResult.NR_InvalidCertificateKey;
							break;
						case 17:
							netResult = Mist.Common.NetResult.NR_InvalidStageClearTime;
							break;
						case 18:
							netResult = Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
							break;
						case 19:
							netResult = Mist.Common.NetResult.NR_AlreadyGameStageIn;
							break;
						case 20:
							netResult = Mist.Common.NetResult.NR_NotEnoughBattery;
							break;
						case 21:
							netResult = Mist.Common.NetResult.NR_ServerSystemErr;
							break;
						case 22:
							netResult = Mist.Common.NetResult.NR_ServerDropItemErr;
							break;
						case 23:
							netResult = Mist.Common.NetResult.NR_ServerFindDropErr;
							break;
						case 24:
							netResult = Mist.Common.NetResult.NR_InvalidRewardItemType;
							break;
						case 25:
							netResult = Mist.Common.NetResult.NR_NotEnoughGold;
							break;
						case 26:
							netResult = Mist.Common.NetResult.NR_NotEnoughGem;
							break;
						case 27:
							netResult = Mist.Common.NetResult.NR_RewardStateError;
							break;
						case 28:
							netResult = Mist.Common.NetResult.NR_InvalidSelectionIndex;
							break;
						case 29:
							netResult = Mist.Common.NetResult.NR_InvalidStageMode;
							break;
						case 30:
							netResult = Mist.Common.NetResult.NR_NotEnoughChallengePoint;
							break;
						case 31:
							netResult = Mist.Common.NetResult.NR_InvalidOccupyItemType;
							break;
						case 32:
							netResult = Mist.Common.NetResult.NR_InvalidEquipType;
							break;
						case 33:
							netResult = Mist.Common.NetResult.NR_InvalidItemID;
							break;
						case 34:
							netResult = Mist.Common.NetResult.NR_InitDBError;
							break;
						case 35:
							netResult = Mist.Common.NetResult.NR_AlreadyConnectedUser;
							break;
						case 36:
							netResult = Mist.Common.NetResult.NR_InvalidStageState;
							break;
						case 37:
							netResult = Mist.Common.NetResult.NR_OccpyPointFull;
							break;
						case 38:
							netResult = Mist.Common.NetResult.NR_ItemPowerUpExpFull;
							break;
						case 39:
							netResult = Mist.Common.NetResult.NR_NotEnoughPowerupSton;
							break;
						case 40:
							netResult = Mist.Common.NetResult.NR_InvalidEnchantID;
							break;
						case 41:
							netResult = Mist.Common.NetResult.NR_ItemLevelUpExpFull;
							break;
						case 42:
							netResult = Mist.Common.NetResult.NR_InvalidUpgradeID;
							break;
						case 43:
							netResult = Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
							break;
						case 44:
							netResult = Mist.Common.NetResult.NR_MissionFailed;
							break;
						case 45:
							netResult = Mist.Common.NetResult.NR_NoInServer;
							break;
						case 46:
							netResult = Mist.Common.NetResult.NR_RequireNickName;
							break;
						case 47:
							netResult = Mist.Common.NetResult.NR_InvalidNickNameLength;
							break;
						case 48:
							netResult = Mist.Common.NetResult.NR_DuplicatedNickName;
							break;
						case 49:
							netResult = Mist.Common.NetResult.NR_InvalidCharacterType;
							break;
						case 50:
							netResult = Mist.Common.NetResult.NR_DuplicatedCharaterType;
							break;
						case 51:
							netResult = Mist.Common.NetResult.NR_InvalidUserDBID;
							break;
						case 52:
							netResult = Mist.Common.NetResult.NR_InvalidActiveSkillID;
							break;
						case 53:
							netResult = Mist.Common.NetResult.NR_FullActiveSkillLevel;
							break;
						case 54:
							netResult = Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
							break;
						case 55:
							netResult = Mist.Common.NetResult.NR_InvalidPassiveSkillID;
							break;
						case 56:
							netResult = Mist.Common.NetResult.NR_FullPassiveSkillLevel;
							break;
						case 57:
							netResult = Mist.Common.NetResult.NR_ClientTimeOut;
							break;
						case 58:
							netResult = Mist.Common.NetResult.NR_NickNameLengthTooShort;
							break;
						case 59:
							netResult = Mist.Common.NetResult.NR_NickNameLengthTooLong;
							break;
						case 60:
							netResult = Mist.Common.NetResult.NR_InvalidChatChannel;
							break;
						case 61:
							netResult = Mist.Common.NetResult.NR_InvalidChangeItemID;
							break;
						case 62:
							netResult = Mist.Common.NetResult.NR_InvalidMailSerialID;
							break;
						case 63:
							netResult = Mist.Common.NetResult.NR_InvalidShopItemID;
							break;
						case 64:
							netResult = Mist.Common.NetResult.NR_NotEnoughPriceValue;
							break;
						case 65:
							netResult = Mist.Common.NetResult.NR_InvalidVenderType;
							break;
						case 66:
							netResult = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
							break;
						case 67:
							netResult = Mist.Common.NetResult.NR_InvalidChallengeType;
							break;
						case 68:
							netResult = Mist.Common.NetResult.NR_NotFoundTargetInfo;
							break;
						case 69:
							netResult = Mist.Common.NetResult.NR_NotFoundRankInfo;
							break;
						case 70:
							netResult = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
							break;
						case 71:
							netResult = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
							break;
						case 72:
							netResult = Mist.Common.NetResult.NR_AlreadyInChallengeStage;
							break;
						case 73:
							netResult = Mist.Common.NetResult.NR_InvalidEndChallengeStage;
							break;
						case 74:
							netResult = Mist.Common.NetResult.NR_FailCertificateKeyCheck;
							break;
						case 75:
							netResult = Mist.Common.NetResult.NR_InvalidShopPriceType;
							break;
						case 76:
							netResult = Mist.Common.NetResult.NR_InvalidShopScriptInfo;
							break;
						case 77:
							netResult = Mist.Common.NetResult.NR_FailCreateItem;
							break;
						case 78:
							netResult = Mist.Common.NetResult.NR_InvalidMailStartIdx;
							break;
						case 79:
							netResult = Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
							break;
						case 80:
							netResult = Mist.Common.NetResult.NR_NotFoundStartBuffScript;
							break;
						case 81:
							netResult = Mist.Common.NetResult.NR_InvalidGoodsType;
							break;
						case 82:
							netResult = Mist.Common.NetResult.NR_NotFoundChallengeStage;
							break;
						case 83:
							netResult = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
							break;
						case 84:
							netResult = Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
							break;
						case 85:
							netResult = Mist.Common.NetResult.NR_NotEnoughTicket;
							break;
						case 86:
							netResult = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
							break;
						case 87:
							netResult = Mist.Common.NetResult.NR_InvalidMetaForceID;
							break;
						case 88:
							netResult = Mist.Common.NetResult.NR_FullMetaForceLevel;
							break;
						case 89:
							netResult = Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
							break;
						case 90:
							netResult = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
							break;
						case 91:
							netResult = Mist.Common.NetResult.NR_NotEnoughModePoint;
							break;
						case 92:
							netResult = Mist.Common.NetResult.NR_NotEnoughSweepTicket;
							break;
						case 93:
							netResult = Mist.Common.NetResult.NR_NotClearStage;
							break;
						case 94:
							netResult = Mist.Common.NetResult.NR_FailNotCompleteMission;
							break;
						case 95:
							netResult = Mist.Common.NetResult.NR_NotFoundMissionScript;
							break;
						case 96:
							netResult = Mist.Common.NetResult.NR_InvalidMissionRewardType;
							break;
						case 97:
							netResult = Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
							break;
						case 98:
							netResult = Mist.Common.NetResult.NR_InvalidShopType;
							break;
						case 99:
							netResult = Mist.Common.NetResult.NR_NotUsableItem;
							break;
						case 100:
							netResult = Mist.Common.NetResult.NR_GameScriptErr;
							break;
						case 101:
							netResult = Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
							break;
						case 102:
							netResult = Mist.Common.NetResult.NR_NM_Session;
							break;
						case 103:
							netResult = Mist.Common.NetResult.NR_NM_Protocol;
							break;
						case 104:
							netResult = Mist.Common.NetResult.NR_NM_System;
							break;
						case 105:
							netResult = Mist.Common.NetResult.NR_NM_InvalidDataFormat;
							break;
						case 106:
							netResult = Mist.Common.NetResult.NR_NM_NotExistGameToken;
							break;
						case 107:
							netResult = Mist.Common.NetResult.NR_NM_NotLatestGameToken;
							break;
						case 108:
							netResult = Mist.Common.NetResult.NR_InvalidTimeContainerID;
							break;
						case 109:
							netResult = Mist.Common.NetResult.NR_HaveNoItemToConsume;
							break;
						case 110:
							netResult = Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
							break;
						case 111:
							netResult = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
							break;
						case 112:
							netResult = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
							break;
						case 113:
							netResult = Mist.Common.NetResult.NR_FailedToDefaultBattery;
							break;
						case 114:
							netResult = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
							break;
						case 115:
							netResult = Mist.Common.NetResult.NR_AlreadyEnterChannel;
							break;
						case 116:
							netResult = Mist.Common.NetResult.NR_InvalidChatUser;
							break;
						case 117:
							netResult = Mist.Common.NetResult.NR_InvalidChannelNumber;
							break;
						case 118:
							netResult = Mist.Common.NetResult.NR_InvalidGuild;
							break;
						case 119:
							netResult = Mist.Common.NetResult.NR_BlockPlayer;
							break;
						case 120:
							netResult = Mist.Common.NetResult.NR_NotEnoughItemExp;
							break;
						case 121:
							netResult = Mist.Common.NetResult.NR_InvalidAccount;
							break;
						case 122:
							netResult = Mist.Common.NetResult.NR_DBSaveError;
							break;
						case 123:
							netResult = Mist.Common.NetResult.NR_FenretoConnectionErr;
							break;
						case 124:
							netResult = Mist.Common.NetResult.NR_FenreToAuthError;
							break;
						case 125:
							netResult = Mist.Common.NetResult.NR_ERR_SESSION;
							break;
						case 126:
							netResult = Mist.Common.NetResult.NR_ERR_PROTOCOL;
							break;
						case 127:
							netResult = Mist.Common.NetResult.NR_ERR_SYSTEM;
							break;
						case 128:
							netResult = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
							break;
						case 129:
							netResult = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
							break;
						case 130:
							netResult = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
							break;
						case 131:
							netResult = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
							break;
						case 132:
							netResult = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
							break;
						case 133:
							netResult = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
							break;
						case 134:
							netResult = Mist.Common.NetResult.NR_ERR_TIMEOUT;
							break;
						case 135:
							netResult = Mist.Common.NetResult.NR_DuplicatedAccount;
							break;
						case 136:
							netResult = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
							break;
						case 137:
							netResult = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
							break;
						case 138:
							netResult = Mist.Common.NetResult.NR_InvalidResourceInfo;
							break;
						case 139:
							netResult = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
							break;
						case 140:
							netResult = Mist.Common.NetResult.NR_OverflowRivivalCount;
							break;
						case 141:
							netResult = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
							break;
						case 142:
							netResult = Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
							break;
						case 143:
							netResult = Mist.Common.NetResult.NR_FailStageTimeOver;
							break;
						case 144:
							netResult = Mist.Common.NetResult.NR_InvalidDungeonType;
							break;
						case 145:
							netResult = Mist.Common.NetResult.NR_NotExistFriend;
							break;
						case 146:
							netResult = Mist.Common.NetResult.NR_OverflowFriendInviteCount;
							break;
						case 147:
							netResult = Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
							break;
						case 148:
							netResult = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
							break;
						case 149:
							netResult = Mist.Common.NetResult.NR_OverflowFriendCount;
							break;
						case 150:
							netResult = Mist.Common.NetResult.NR_OverflowTargetFriendCount;
							break;
						case 151:
							netResult = Mist.Common.NetResult.NR_LoginError;
							break;
						case 152:
							netResult = Mist.Common.NetResult.NR_InvisibleShopItem;
							break;
						case 153:
							netResult = Mist.Common.NetResult.NR_InvalidShopSequence;
							break;
						case 154:
							netResult = Mist.Common.NetResult.NR_AlreadyLoadedShopData;
							break;
						case 155:
							netResult = Mist.Common.NetResult.NR_UnusableNickName;
							break;
						case 156:
							netResult = Mist.Common.NetResult.NR_ContentsSwitchOff;
							break;
						case 157:
							netResult = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
							break;
						case 158:
							netResult = Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
							break;
						case 159:
							netResult = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
							break;
						case 160:
							netResult = Mist.Common.NetResult.NR_GameServerIsFull;
							break;
						case 161:
							netResult = Mist.Common.NetResult.NR_InvalidParam;
							break;
						case 162:
							netResult = Mist.Common.NetResult.NR_InvalidSellType;
							break;
						case 163:
							netResult = Mist.Common.NetResult.NR_InventoryIsFull;
							break;
						case 164:
							netResult = Mist.Common.NetResult.NR_OverPackageLimitCount;
							break;
						case 165:
							netResult = Mist.Common.NetResult.NR_NoMorePurchase;
							break;
						case 166:
							netResult = Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
							break;
						case 167:
							netResult = Mist.Common.NetResult.NR_ReconnectInSameSession;
							break;
						case 168:
							netResult = Mist.Common.NetResult.NR_InvalidPortraitID;
							break;
						case 169:
							netResult = Mist.Common.NetResult.NR_InvalidAppVersion;
							break;
						case 170:
							netResult = Mist.Common.NetResult.NR_NotEnoughActUpResource;
							break;
						case 171:
							netResult = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
							break;
						case 172:
							netResult = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
							break;
						case 173:
							netResult = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
							break;
						case 174:
							netResult = Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
							break;
						case 175:
							netResult = Mist.Common.NetResult.NR_InvalidPlatformQuestID;
							break;
						case 176:
							netResult = Mist.Common.NetResult.NR_NotEnoughTeamLevel;
							break;
						case 177:
							netResult = Mist.Common.NetResult.NR_NotClearedPrevStage;
							break;
						case 178:
							netResult = Mist.Common.NetResult.NR_ServerChecking;
							break;
						case 179:
							netResult = Mist.Common.NetResult.NR_RedisConnectError;
							break;
						case 180:
							netResult = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
							break;
						case 181:
							netResult = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
							break;
						case 182:
							netResult = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
							break;
						case 183:
							netResult = Mist.Common.NetResult.NR_FullChatChannel;
							break;
						case 184:
							netResult = Mist.Common.NetResult.NR_DoReboot;
							break;
						// Wire values with no matching case, such as 0, 8, negatives or anything
						// above 184, are passed to ThrowEnumException with NetResult as the target
						// type. Protobuf-net raises a ProtoException from that call instead of
						// storing a value.
						default:
							source.ThrowEnumException(typeof(global::Mist.Common.NetResult), num2);
							break;
					}
					// Reached only after a case matched. `res` then holds the mapped enum member,
					// for example NR_DoReboot for wire value 184.
					value.res = netResult;
					break;
				}
				// Any field number other than 1 still forces the instance to exist, because the
				// unknown bytes are attached to that object.
				default: {
					if (value == null) {
						global::Mist.Common.S2C_BeginPlatformQuest loc = new global::Mist.Common.S2C_BeginPlatformQuest();
						global::ProtoBuf.ProtoReader.NoteObject(loc, source);
						value = loc;
					}
					// AppendExtensionData reads the current unknown field and stores it on the
					// object as extension data. A serializer that appends extension data can emit
					// it again later.
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		// When the message had no fields at all and the caller passed null, a fresh default
		// instance is created here. The method therefore hands back an object instead of null for
		// an empty payload.
		if (value == null) {
			global::Mist.Common.S2C_BeginPlatformQuest created = new global::Mist.Common.S2C_BeginPlatformQuest();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			value = created;
		}
		return value;
	}
	/// <summary>
	/// Encodes C2S_EndPlatformQuest as field 1 `quest_id` (length-delimited string) and field 2
	/// `reward` (varint), followed by any stored extension fields. With quest_id "q1" and reward 3
	/// the output is 0x0A 0x02 'q' '1' 0x10 0x03. The value must be non-null, because GetType is
	/// called on it at once.
	/// </summary>
	private static void Write(Mist.Common.C2S_EndPlatformQuest value, global::ProtoBuf.ProtoWriter dest) {
		// Only the exact C2S_EndPlatformQuest type is accepted. A derived instance is rejected
		// through ThrowUnexpectedSubtype instead of being written with the base layout and
		// silently losing its extra members.
		if (value.GetType() != typeof(global::Mist.Common.C2S_EndPlatformQuest)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_EndPlatformQuest), value.GetType());
		}
		// A null quest_id writes nothing for field 1, so the reader leaves its own quest_id as it
		// was. An empty string still writes a header with length 0.
		string val = value.quest_id;
		if (val != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(val, dest);
		}
		// reward is written every time, even when it is 0, so the output always carries field 2. A
		// negative reward is encoded by WriteInt32 as a sign-extended varint of ten bytes.
		int val2 = value.reward;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
		// Stored extension fields go after the known fields. This re-emits unknown fields that
		// Read captured from an earlier message.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
	/// <summary>
	/// Decodes C2S_EndPlatformQuest, merging into the caller's instance or creating one on the
	/// first field. It mirrors the field numbers Write uses: 1 for the string quest_id and 2 for
	/// the int reward.
	/// </summary>
	private static global::Mist.Common.C2S_EndPlatformQuest Read(Mist.Common.C2S_EndPlatformQuest value, global::ProtoBuf.ProtoReader source) {
		int num;
		// Reads until ReadFieldHeader returns zero or less. Fields may arrive in any order, and a
		// repeated field keeps its last value.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					// Each case repeats the same lazy creation so that whichever field arrives
					// first creates and registers the object.
					if (value == null) {
						global::Mist.Common.C2S_EndPlatformQuest loc = new global::Mist.Common.C2S_EndPlatformQuest();
						global::ProtoBuf.ProtoReader.NoteObject(loc, source);
						value = loc;
					}
					// ReadString consumes the length-prefixed bytes of field 1. An empty payload
					// gives an empty string, not null.
					string text = source.ReadString();
					// The null guard keeps any existing quest_id rather than clearing it when no
					// string value was produced.
					if (text != null) {
						value.quest_id = text;
					}
					break;
				}
				case 2: {
					if (value == null) {
						global::Mist.Common.C2S_EndPlatformQuest loc = new global::Mist.Common.C2S_EndPlatformQuest();
						global::ProtoBuf.ProtoReader.NoteObject(loc, source);
						value = loc;
					}
					// reward is overwritten unconditionally, so a zero on the wire replaces a
					// non-zero value already on the instance.
					value.reward = source.ReadInt32();
					break;
				}
				// Unrecognised field numbers are preserved as extension data on the instance
				// rather than discarded, which lets Write's AppendExtensionData re-emit them.
				default: {
					if (value == null) {
						global::Mist.Common.C2S_EndPlatformQuest loc = new global::Mist.Common.C2S_EndPlatformQuest();
						global::ProtoBuf.ProtoReader.NoteObject(loc, source);
						value = loc;
					}
					source.AppendExtensionData(value);
					break;
				}
			}
		}
		// Guarantees a non-null result for an empty message when the caller passed null, matching
		// the behaviour of the S2C reader above.
		if (value == null) {
			global::Mist.Common.C2S_EndPlatformQuest created = new global::Mist.Common.C2S_EndPlatformQuest();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			value = created;
		}
		return value;
	}
}
