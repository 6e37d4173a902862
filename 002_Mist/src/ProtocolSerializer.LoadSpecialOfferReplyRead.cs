/*
 * Decodes protobuf wire data into an S2C_LoadSpecialOffer as one partial piece of a custom
 * ProtoBuf TypeModel. It reads field headers until the reader reports none left and dispatches on
 * the field number. Field 1 is read as an int, mapped through a switch onto Mist.Common.NetResult
 * and stored in res. Field 2 is a repeated int accepted in both packed and unpacked encodings. Any
 * other field is kept as extension data. The target object is created only when a field first
 * needs it, and an empty one is created at the end, so a non-null obj passed in is merged into
 * rather than replaced.
 */
using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Returns obj filled from source, or a new instance if obj was null. It reads only up to the
	/// end of the current message or sub-item, because ReadFieldHeader returns 0 at that boundary.
	/// </summary>
	private static S2C_LoadSpecialOffer Read(S2C_LoadSpecialOffer obj, ProtoReader source)
	{
		// Holds the decoded enum between the switch and the assignment to obj.res. It is written
		// only by a matching case; the default case throws before it is used.
		Mist.Common.NetResult result = default(Mist.Common.NetResult);
		int num;
		// A header of 0 means the message has ended. Each loop pass consumes exactly one field, or
		// one run of same-numbered fields for field 2.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Shared scratch value: the raw enum number for field 1, and the field number being
			// repeated for unpacked field 2.
			int num2;
			if (num != 1)
			{
				// Field 2 holds the goods ids as a repeated int32. The loop must handle both wire
				// forms, since a writer may pack them or emit one header per value.
				if (num == 2)
				{
					// The same lazy-creation step appears in every branch. NoteObject registers
					// the new instance with the reader right after construction, so its object
					// tracking sees the instance before any of its data is read.
					if (obj == null)
					{
						obj = new S2C_LoadSpecialOffer();
						ProtoReader.NoteObject(obj, source);
					}
					// When merging into an existing object, new ids are added after the ones
					// already in goods_id_list, not in place of them. For example, an existing [5]
					// plus wire values 7 and 9 gives [5, 7, 9].
					List<int> list = obj.goods_id_list;
					if (list == null)
					{
						list = new List<int>();
					}
					// A length-delimited wire type on a repeated scalar means the packed form,
					// where all values share one header and a byte length.
					if (source.WireType == WireType.String)
					{
						// StartSubItem limits reading to the packed block's length. HasSubValue
						// then returns false exactly at the block's end, and each value is read as
						// a varint.
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							list.Add(source.ReadInt32());
						}
						// Closing the sub-item restores the outer message's limit. Skipping this
						// would leave the reader bounded by the packed block, and the following
						// fields would not be read correctly.
						ProtoReader.EndSubItem(token, source);
						// Returns to the outer loop for the next field header. The packed block
						// may be followed by more field-2 blocks, and each one is appended in
						// turn.
						continue;
					}
					// Unpacked form: each value has its own header. The current value's header is
					// already consumed, so the field number is saved to match the run that
					// follows.
					num2 = source.FieldNumber;
					// TryReadFieldHeader consumes the next header only if it carries the same
					// field number. A run of adjacent field-2 entries is therefore read in one
					// pass, and any other header is left for the outer loop to read.
					do
					{
						list.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(num2));
					// Goes back to the outer loop, which reads the next header itself. This is the
					// header TryReadFieldHeader declined to consume.
					continue;
				}
				// Any field number other than 1 or 2 reaches this branch. The object still has to
				// exist so the unknown data has somewhere to go.
				if (obj == null)
				{
					obj = new S2C_LoadSpecialOffer();
					ProtoReader.NoteObject(obj, source);
				}
				// Keeps the unread field as extension data on obj instead of dropping it, so newer
				// fields sent by a peer are not lost.
				source.AppendExtensionData(obj);
			}
			else
			{
				// Field 1 carries the response's NetResult as a plain int32 on the wire.
				if (obj == null)
				{
					obj = new S2C_LoadSpecialOffer();
					ProtoReader.NoteObject(obj, source);
				}
				// The raw number is mapped case by case, not cast, so only the listed values are
				// accepted. For example, wire value 25 selects NR_NotEnoughGold.
				num2 = source.ReadInt32();
				// Wire values 1 through 184 are listed except 8. An input of 8, 0, a negative
				// number or anything above 184 falls through to the default case.
				switch (num2)
				{
				// Wire value 1 is the success result. Every other listed value maps to a named
				// failure or status code.
				case 1:
					result = Mist.Common.NetResult.NR_OK;
					break;
				case 2:
					result = Mist.Common.NetResult.NR_Error;
					break;
				case 3:
					result = Mist.Common.NetResult.NR_InvalidItem;
					break;
				case 4:
					result = Mist.Common.NetResult.NR_InvalidPlayerID;
					break;
				case 5:
					result = Mist.Common.NetResult.NR_InvalidSecurityKey;
					break;
				case 6:
					result = Mist.Common.NetResult.NR_InvalidCharacter;
					break;
				case 7:
					result = Mist.Common.NetResult.NR_AlreadyFriend;
					break;
				// The numbering continues at 9, so a wire value of 8 is not accepted here and
				// reaches the default case.
				case 9:
					result = Mist.Common.NetResult.NR_OverPendingCount;
					break;
				case 10:
					result = Mist.Common.NetResult.NR_InvalidFriendID;
					break;
				case 11:
					result = Mist.Common.NetResult.NR_InvalidStageID;
					break;
				case 12:
					result = Mist.Common.NetResult.NR_OverStageClearCount;
					break;
				case 13:
					result = Mist.Common.NetResult.NR_NoMoreStage;
					break;
				// Cases 102 through 107 and 125 through 134 map to separate groups of similarly
				// named session, protocol and token results. Each wire number still selects
				// exactly one enum member.
				case 14:
					result = Mist.Common.NetResult.NR_InvalidNextStageID;
					break;
				case 15:
					result = Mist.Common.NetResult.NR_InvalidEndGameUser;
					break;
				case 16:
					result = Mist.Common.NetResult.NR_InvalidCertificateKey;
					break;
				case 17:
					result = Mist.Common.NetResult.NR_InvalidStageClearTime;
					break;
				case 18:
					result = Mist.Common.NetResult.NR_UnusualPlayerEnterStage;
					break;
				case 19:
					result = Mist.Common.NetResult.NR_AlreadyGameStageIn;
					break;
				case 20:
					result = Mist.Common.NetResult.NR_NotEnoughBattery;
					break;
				case 21:
					result = Mist.Common.NetResult.NR_ServerSystemErr;
					break;
				case 22:
					result = Mist.Common.NetResult.NR_ServerDropItemErr;
					break;
				case 23:
					result = Mist.Common.NetResult.NR_ServerFindDropErr;
					break;
				case 24:
					result = Mist.Common.NetResult.NR_InvalidRewardItemType;
					break;
				case 25:
					result = Mist.Common.NetResult.NR_NotEnoughGold;
					break;
				case 26:
					result = Mist.Common.NetResult.NR_NotEnoughGem;
					break;
				case 27:
					result = Mist.Common.NetResult.NR_RewardStateError;
					break;
				case 28:
					result = Mist.Common.NetResult.NR_InvalidSelectionIndex;
					break;
				case 29:
					result = Mist.Common.NetResult.NR_InvalidStageMode;
					break;
				case 30:
					result = Mist.Common.NetResult.NR_NotEnoughChallengePoint;
					break;
				case 31:
					result = Mist.Common.NetResult.NR_InvalidOccupyItemType;
					break;
				case 32:
					result = Mist.Common.NetResult.NR_InvalidEquipType;
					break;
				case 33:
					result = Mist.Common.NetResult.NR_InvalidItemID;
					break;
				case 34:
					result = Mist.Common.NetResult.NR_InitDBError;
					break;
				case 35:
					result = Mist.Common.NetResult.NR_AlreadyConnectedUser;
					break;
				case 36:
					result = Mist.Common.NetResult.NR_InvalidStageState;
					break;
				case 37:
					result = Mist.Common.NetResult.NR_OccpyPointFull;
					break;
				case 38:
					result = Mist.Common.NetResult.NR_ItemPowerUpExpFull;
					break;
				case 39:
					result = Mist.Common.NetResult.NR_NotEnoughPowerupSton;
					break;
				// Cases 180 to 182 are the results named for special offers, the subject of this
				// response.
				case 40:
					result = Mist.Common.NetResult.NR_InvalidEnchantID;
					break;
				case 41:
					// 184 is the highest wire value accepted; 185 and above go to the default
					// case.
					result = Mist.Common.NetResult.NR_ItemLevelUpExpFull;
					break;
				case 42:
					result = Mist.Common.NetResult.NR_InvalidUpgradeID;
					break;
				case 43:
					result = Mist.Common.NetResult.NR_NotEnoughUpgradeSton;
					break;
				case 44:
					result = Mist.Common.NetResult.NR_MissionFailed;
					break;
				case 45:
					result = Mist.Common.NetResult.NR_NoInServer;
					break;
				case 46:
					result = Mist.Common.NetResult.NR_RequireNickName;
					break;
				case 47:
					result = Mist.Common.NetResult.NR_InvalidNickNameLength;
					break;
				case 48:
					result = Mist.Common.NetResult.NR_DuplicatedNickName;
					break;
				case 49:
					result = Mist.Common.NetResult.NR_InvalidCharacterType;
					break;
				case 50:
					result = Mist.Common.NetResult.NR_DuplicatedCharaterType;
					break;
				case 51:
					result = Mist.Common.NetResult.NR_InvalidUserDBID;
					break;
				case 52:
					result = Mist.Common.NetResult.NR_InvalidActiveSkillID;
					break;
				case 53:
					result = Mist.Common.NetResult.NR_FullActiveSkillLevel;
					break;
				case 54:
					result = Mist.Common.NetResult.NR_NotEnoughCharacterLevel;
					break;
				case 55:
					result = Mist.Common.NetResult.NR_InvalidPassiveSkillID;
					break;
				case 56:
					result = Mist.Common.NetResult.NR_FullPassiveSkillLevel;
					break;
				case 57:
					result = Mist.Common.NetResult.NR_ClientTimeOut;
					break;
				case 58:
					result = Mist.Common.NetResult.NR_NickNameLengthTooShort;
					break;
				case 59:
					result = Mist.Common.NetResult.NR_NickNameLengthTooLong;
					break;
				case 60:
					result = Mist.Common.NetResult.NR_InvalidChatChannel;
					break;
				case 61:
					result = Mist.Common.NetResult.NR_InvalidChangeItemID;
					break;
				case 62:
					result = Mist.Common.NetResult.NR_InvalidMailSerialID;
					break;
				case 63:
					result = Mist.Common.NetResult.NR_InvalidShopItemID;
					break;
				case 64:
					result = Mist.Common.NetResult.NR_NotEnoughPriceValue;
					break;
				case 65:
					result = Mist.Common.NetResult.NR_InvalidVenderType;
					break;
				case 66:
					result = Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx;
					break;
				case 67:
					result = Mist.Common.NetResult.NR_InvalidChallengeType;
					break;
				case 68:
					result = Mist.Common.NetResult.NR_NotFoundTargetInfo;
					break;
				case 69:
					result = Mist.Common.NetResult.NR_NotFoundRankInfo;
					break;
				case 70:
					result = Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo;
					break;
				case 71:
					result = Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo;
					break;
				case 72:
					result = Mist.Common.NetResult.NR_AlreadyInChallengeStage;
					break;
				case 73:
					result = Mist.Common.NetResult.NR_InvalidEndChallengeStage;
					break;
				case 74:
					result = Mist.Common.NetResult.NR_FailCertificateKeyCheck;
					break;
				case 75:
					result = Mist.Common.NetResult.NR_InvalidShopPriceType;
					break;
				case 76:
					result = Mist.Common.NetResult.NR_InvalidShopScriptInfo;
					break;
				case 77:
					result = Mist.Common.NetResult.NR_FailCreateItem;
					break;
				case 78:
					result = Mist.Common.NetResult.NR_InvalidMailStartIdx;
					break;
				case 79:
					result = Mist.Common.NetResult.NR_NotFoundDetailMailInfo;
					break;
				case 80:
					result = Mist.Common.NetResult.NR_NotFoundStartBuffScript;
					break;
				case 81:
					result = Mist.Common.NetResult.NR_InvalidGoodsType;
					break;
				case 82:
					result = Mist.Common.NetResult.NR_NotFoundChallengeStage;
					break;
				case 83:
					result = Mist.Common.NetResult.NR_NotFoundChallengeDuelScript;
					break;
				case 84:
					result = Mist.Common.NetResult.NR_ChallengeDuelTimeOver;
					break;
				case 85:
					result = Mist.Common.NetResult.NR_NotEnoughTicket;
					break;
				case 86:
					result = Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime;
					break;
				case 87:
					result = Mist.Common.NetResult.NR_InvalidMetaForceID;
					break;
				case 88:
					result = Mist.Common.NetResult.NR_FullMetaForceLevel;
					break;
				case 89:
					result = Mist.Common.NetResult.NR_NotEnoughMetaForceExp;
					break;
				case 90:
					result = Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder;
					break;
				case 91:
					result = Mist.Common.NetResult.NR_NotEnoughModePoint;
					break;
				case 92:
					result = Mist.Common.NetResult.NR_NotEnoughSweepTicket;
					break;
				case 93:
					result = Mist.Common.NetResult.NR_NotClearStage;
					break;
				case 94:
					result = Mist.Common.NetResult.NR_FailNotCompleteMission;
					break;
				case 95:
					result = Mist.Common.NetResult.NR_NotFoundMissionScript;
					break;
				case 96:
					result = Mist.Common.NetResult.NR_InvalidMissionRewardType;
					break;
				case 97:
					result = Mist.Common.NetResult.NR_NotFoundContestsShopInfo;
					break;
				case 98:
					result = Mist.Common.NetResult.NR_InvalidShopType;
					break;
				case 99:
					result = Mist.Common.NetResult.NR_NotUsableItem;
					break;
				case 100:
					result = Mist.Common.NetResult.NR_GameScriptErr;
					break;
				case 101:
					result = Mist.Common.NetResult.NR_InvalidShopReqTeamLV;
					break;
				case 102:
					result = Mist.Common.NetResult.NR_NM_Session;
					break;
				case 103:
					result = Mist.Common.NetResult.NR_NM_Protocol;
					break;
				case 104:
					result = Mist.Common.NetResult.NR_NM_System;
					break;
				case 105:
					result = Mist.Common.NetResult.NR_NM_InvalidDataFormat;
					break;
				case 106:
					result = Mist.Common.NetResult.NR_NM_NotExistGameToken;
					break;
				case 107:
					result = Mist.Common.NetResult.NR_NM_NotLatestGameToken;
					break;
				case 108:
					result = Mist.Common.NetResult.NR_InvalidTimeContainerID;
					break;
				case 109:
					result = Mist.Common.NetResult.NR_HaveNoItemToConsume;
					break;
				case 110:
					result = Mist.Common.NetResult.NR_FailedToDefaultItemCreation;
					break;
				case 111:
					result = Mist.Common.NetResult.NR_FailedToMetaforceDBCreation;
					break;
				case 112:
					result = Mist.Common.NetResult.NR_FailedToDefaultActiveSkill;
					break;
				case 113:
					result = Mist.Common.NetResult.NR_FailedToDefaultBattery;
					break;
				case 114:
					result = Mist.Common.NetResult.NR_CouldNotFoundDefaultHero;
					break;
				case 115:
					result = Mist.Common.NetResult.NR_AlreadyEnterChannel;
					break;
				case 116:
					result = Mist.Common.NetResult.NR_InvalidChatUser;
					break;
				case 117:
					result = Mist.Common.NetResult.NR_InvalidChannelNumber;
					break;
				case 118:
					result = Mist.Common.NetResult.NR_InvalidGuild;
					break;
				case 119:
					result = Mist.Common.NetResult.NR_BlockPlayer;
					break;
				case 120:
					result = Mist.Common.NetResult.NR_NotEnoughItemExp;
					break;
				case 121:
					result = Mist.Common.NetResult.NR_InvalidAccount;
					break;
				case 122:
					result = Mist.Common.NetResult.NR_DBSaveError;
					break;
				case 123:
					result = Mist.Common.NetResult.NR_FenretoConnectionErr;
					break;
				case 124:
					result = Mist.Common.NetResult.NR_FenreToAuthError;
					break;
				case 125:
					result = Mist.Common.NetResult.NR_ERR_SESSION;
					break;
				case 126:
					result = Mist.Common.NetResult.NR_ERR_PROTOCOL;
					break;
				case 127:
					result = Mist.Common.NetResult.NR_ERR_SYSTEM;
					break;
				case 128:
					result = Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT;
					break;
				case 129:
					result = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
					break;
				case 130:
					result = Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
					break;
				case 131:
					result = Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
					break;
				case 132:
					result = Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED;
					break;
				case 133:
					result = Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH;
					break;
				case 134:
					result = Mist.Common.NetResult.NR_ERR_TIMEOUT;
					break;
				case 135:
					result = Mist.Common.NetResult.NR_DuplicatedAccount;
					break;
				case 136:
					result = Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB;
					break;
				case 137:
					result = Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB;
					break;
				case 138:
					result = Mist.Common.NetResult.NR_InvalidResourceInfo;
					break;
				case 139:
					result = Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime;
					break;
				case 140:
					result = Mist.Common.NetResult.NR_OverflowRivivalCount;
					break;
				case 141:
					result = Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount;
					break;
				case 142:
					result = Mist.Common.NetResult.NR_NotEnoughMetaForceResource;
					break;
				case 143:
					result = Mist.Common.NetResult.NR_FailStageTimeOver;
					break;
				case 144:
					result = Mist.Common.NetResult.NR_InvalidDungeonType;
					break;
				case 145:
					result = Mist.Common.NetResult.NR_NotExistFriend;
					break;
				case 146:
					result = Mist.Common.NetResult.NR_OverflowFriendInviteCount;
					break;
				case 147:
					result = Mist.Common.NetResult.NR_OverflowFriendDeleteCount;
					break;
				case 148:
					result = Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift;
					break;
				case 149:
					result = Mist.Common.NetResult.NR_OverflowFriendCount;
					break;
				case 150:
					result = Mist.Common.NetResult.NR_OverflowTargetFriendCount;
					break;
				case 151:
					result = Mist.Common.NetResult.NR_LoginError;
					break;
				case 152:
					result = Mist.Common.NetResult.NR_InvisibleShopItem;
					break;
				case 153:
					result = Mist.Common.NetResult.NR_InvalidShopSequence;
					break;
				case 154:
					result = Mist.Common.NetResult.NR_AlreadyLoadedShopData;
					break;
				case 155:
					result = Mist.Common.NetResult.NR_UnusableNickName;
					break;
				case 156:
					result = Mist.Common.NetResult.NR_ContentsSwitchOff;
					break;
				case 157:
					result = Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount;
					break;
				case 158:
					result = Mist.Common.NetResult.NR_NotFoundFriendInfoByName;
					break;
				case 159:
					result = Mist.Common.NetResult.NR_NotFoundFriendInfoInServer;
					break;
				case 160:
					result = Mist.Common.NetResult.NR_GameServerIsFull;
					break;
				case 161:
					result = Mist.Common.NetResult.NR_InvalidParam;
					break;
				case 162:
					result = Mist.Common.NetResult.NR_InvalidSellType;
					break;
				case 163:
					result = Mist.Common.NetResult.NR_InventoryIsFull;
					break;
				case 164:
					result = Mist.Common.NetResult.NR_OverPackageLimitCount;
					break;
				case 165:
					result = Mist.Common.NetResult.NR_NoMorePurchase;
					break;
				case 166:
					result = Mist.Common.NetResult.NR_NotFoundTutorialStepScript;
					break;
				case 167:
					result = Mist.Common.NetResult.NR_ReconnectInSameSession;
					break;
				case 168:
					result = Mist.Common.NetResult.NR_InvalidPortraitID;
					break;
				case 169:
					result = Mist.Common.NetResult.NR_InvalidAppVersion;
					break;
				case 170:
					result = Mist.Common.NetResult.NR_NotEnoughActUpResource;
					break;
				case 171:
					result = Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct;
					break;
				case 172:
					result = Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest;
					break;
				case 173:
					result = Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest;
					break;
				case 174:
					result = Mist.Common.NetResult.NR_NotInProgressPlatformQuest;
					break;
				case 175:
					result = Mist.Common.NetResult.NR_InvalidPlatformQuestID;
					break;
				case 176:
					result = Mist.Common.NetResult.NR_NotEnoughTeamLevel;
					break;
				case 177:
					result = Mist.Common.NetResult.NR_NotClearedPrevStage;
					break;
				case 178:
					result = Mist.Common.NetResult.NR_ServerChecking;
					break;
				case 179:
					result = Mist.Common.NetResult.NR_RedisConnectError;
					break;
				case 180:
					result = Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
					break;
				case 181:
					result = Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo;
					break;
				case 182:
					result = Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType;
					break;
				case 183:
					result = Mist.Common.NetResult.NR_FullChatChannel;
					break;
				case 184:
					result = Mist.Common.NetResult.NR_DoReboot;
					break;
				// Unknown wire values are rejected, not stored as a default enum value.
				default:
					// ThrowEnumException raises an exception naming the enum type and the bad
					// number. Decoding stops there, and the caller receives no object.
					source.ThrowEnumException(typeof(Mist.Common.NetResult), num2);
					break;
				}
				// Assigned once per field-1 occurrence. If field 1 appears more than once, the
				// last value read wins, which matches protobuf rules for a repeated scalar field.
				obj.res = result;
			}
		}
		// Reached when the input had no fields, for example an empty message or a zero-length
		// sub-item. An instance is still created and registered so the caller always gets a
		// non-null result.
		if (obj == null)
		{
			obj = new S2C_LoadSpecialOffer();
			ProtoReader.NoteObject(obj, source);
		}
		// This is either the caller's obj with the input merged in, or the instance created during
		// decoding.
		return obj;
	}
}
