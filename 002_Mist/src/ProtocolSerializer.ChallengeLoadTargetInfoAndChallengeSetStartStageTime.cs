/*
 * Decodes and encodes protobuf-net wire data for two message types. The first is a response
 * holding a result code, a nested PlayerBattleInfo and a contents type. The second is a request
 * holding one int key. Each Read loops over field headers and dispatches on the field number,
 * keeping unknown fields as extension data instead of dropping them. Every branch creates the
 * target object when the caller passed null and registers it with NoteObject before filling it,
 * and each Read ends by creating an empty instance if no field arrived, so it never returns null.
 * Write emits field 1 and then re-emits the stored extension data, so fields this code does not
 * know about survive a round trip.
 */
using Mist.Common;

public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Merges a serialized S2C_Challenge_Load_Target_Info into value, or into a new instance when
	/// value is null. Fields absent from the stream keep whatever value the passed-in object
	/// already had. The returned reference is the object the caller should use, because it may
	/// differ from the argument.
	/// </summary>
	private static Mist.Common.S2C_Challenge_Load_Target_Info Read(Mist.Common.S2C_Challenge_Load_Target_Info value, global::ProtoBuf.ProtoReader source)
	{
		// These locals start at the enums' default (zero) value. They are copied into value only
		// inside the branch that reads their field, so a message without field 1 or field 3 leaves
		// res or contents_type on value untouched.
		Mist.Common.NetResult result = default(Mist.Common.NetResult);
		Mist.Common.EnumTargetInfoContentsType contents_type = default(Mist.Common.EnumTargetInfoContentsType);
		int field;
		// ReadFieldHeader returns the next field number, or zero or less once the current message
		// (or sub-message) is exhausted. That return value ends the loop.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				{
					// The instance is created only once a field is actually seen. NoteObject
					// registers it with the reader so that protobuf-net's reference tracking can
					// resolve it if the graph refers back to it.
					if (value == null)
					{
						value = new Mist.Common.S2C_Challenge_Load_Target_Info();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					// The wire carries the result as a plain int32 and maps it through an explicit
					// table rather than a cast, so only listed numbers are accepted. For example,
					// wire 1 gives NR_OK and wire 184 gives NR_DoReboot. Wire 8 has no case, and
					// neither does 0 nor anything above 184, so those values reach the default
					// branch.
					int resultValue = source.ReadInt32();
					switch (resultValue)
					{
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
					case 40:
						result = Mist.Common.NetResult.NR_InvalidEnchantID;
						break;
					case 41:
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
					default:
						// protobuf-net's ThrowEnumException raises an exception for a number the
						// table does not list, which aborts the whole Read. No partially mapped
						// result is stored.
						source.ThrowEnumException(typeof(Mist.Common.NetResult), resultValue);
						break;
					}
					// If field 1 appears more than once in the stream, each occurrence overwrites
					// res, so the last one wins.
					value.res = result;
					break;
				}
			case 2:
			{
				if (value == null)
				{
					value = new Mist.Common.S2C_Challenge_Load_Target_Info();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// The current data object is passed into the nested Read so that a sub-message
				// merges into an existing PlayerBattleInfo instead of replacing it. When data is
				// null, the nested Read creates one.
				Mist.Common.PlayerBattleInfo battleInfo = value.data;
				// StartSubItem confines the reader to the length-delimited nested message, so the
				// inner field loop stops at its end. The returned token must be handed back to
				// EndSubItem afterwards to restore the outer position. Skipping that call would
				// leave the outer loop reading from the wrong offset.
				global::ProtoBuf.SubItemToken playerBattleInfoToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
				Mist.Common.PlayerBattleInfo readBattleInfo = ProtocolSerializer.Read(battleInfo, source);
				global::ProtoBuf.ProtoReader.EndSubItem(playerBattleInfoToken, source);
				Mist.Common.PlayerBattleInfo newBattleInfo = readBattleInfo;
				// A null result from the nested Read leaves the existing data reference in place
				// rather than clearing it.
				if (newBattleInfo != null)
				{
					value.data = newBattleInfo;
				}
				break;
			}
			case 3:
			{
				if (value == null)
				{
					value = new Mist.Common.S2C_Challenge_Load_Target_Info();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// Same explicit mapping as field 1. Wire 1 maps to Challenge and wire 2 maps to
				// Friend. Wire 0 or any other number goes to ThrowEnumException.
				int contentsTypeValue = source.ReadInt32();
				switch (contentsTypeValue)
				{
				case 1:
					contents_type = Mist.Common.EnumTargetInfoContentsType.Challenge;
					break;
				case 2:
					contents_type = Mist.Common.EnumTargetInfoContentsType.Friend;
					break;
				default:
					source.ThrowEnumException(typeof(Mist.Common.EnumTargetInfoContentsType), contentsTypeValue);
					break;
				}
				// As with res, repeated occurrences of field 3 overwrite each other, so the last
				// one wins.
				value.contents_type = contents_type;
				break;
			}
			// Any field number other than 1, 2 or 3 is stored on the object as extension data. The
			// object therefore has to exist before AppendExtensionData is called, which is why the
			// null check comes first here too.
			default:
				if (value == null)
				{
					value = new Mist.Common.S2C_Challenge_Load_Target_Info();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		// Reached when the stream held no fields at all. An empty message still yields a fresh,
		// registered instance instead of null.
		if (value == null)
		{
			value = new Mist.Common.S2C_Challenge_Load_Target_Info();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Serializes C2S_Challenge_Set_Start_Stage_Time as a single varint field followed by any
	/// extension data captured when it was read. value must not be null, because GetType is called
	/// on it straight away.
	/// </summary>
	private static void Write(Mist.Common.C2S_Challenge_Set_Start_Stage_Time value, global::ProtoBuf.ProtoWriter dest)
	{
		// The check is for the exact type, not assignability. A subclass instance is rejected
		// because this writer knows only this class's field layout and would silently drop a
		// subclass's extra state.
		if (((object)value).GetType() != typeof(Mist.Common.C2S_Challenge_Set_Start_Stage_Time))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_Challenge_Set_Start_Stage_Time), ((object)value).GetType());
		}
		// cert_key is written unconditionally, even when it is zero, so the field is always
		// present on the wire. For example, 300 becomes header byte 0x08 (field 1 shifted left
		// three bits, wire type 0) followed by varint bytes 0xAC 0x02. A negative value takes ten
		// varint bytes, because int32 is sign-extended to 64 bits under the protobuf varint
		// encoding.
		int cert_key = value.cert_key;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(cert_key, dest);
		// Extension data goes after the known field, so unknown fields picked up by the matching
		// Read are sent back unchanged. Leaving this call out would strip them on
		// re-serialization.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Mirror of the Write above. It fills cert_key from field 1 and keeps everything else as
	/// extension data, either merging into the passed-in instance or creating one.
	/// </summary>
	private static Mist.Common.C2S_Challenge_Set_Start_Stage_Time Read(Mist.Common.C2S_Challenge_Set_Start_Stage_Time value, global::ProtoBuf.ProtoReader source)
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
					value = new Mist.Common.C2S_Challenge_Set_Start_Stage_Time();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				// The varint is read as int32 with no range check. Any int32 is accepted, and a
				// repeated field 1 overwrites the earlier value.
				int val = source.ReadInt32();
				value.cert_key = val;
				break;
			}
			default:
				// Unknown field numbers are appended to the object's extension data, which is what
				// lets Write above re-emit them.
				if (value == null)
				{
					value = new Mist.Common.C2S_Challenge_Set_Start_Stage_Time();
					global::ProtoBuf.ProtoReader.NoteObject(value, source);
				}
				source.AppendExtensionData(value);
				break;
			}
		}
		// An empty message returns a new instance whose cert_key keeps its constructor value
		// instead of null, matching the behaviour of the response reader above.
		if (value == null)
		{
			value = new Mist.Common.C2S_Challenge_Set_Start_Stage_Time();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
}
