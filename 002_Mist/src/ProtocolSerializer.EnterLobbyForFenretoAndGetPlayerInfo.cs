/*
 * Serializes messages with protobuf-net. One method reads a lobby-entry response, whose field 1 is
 * an integer mapped onto NetResult and whose field 2 is a server name. Other methods write and
 * read hero info (id, type, experience), a player-info request (player id, notice and event
 * sequences) and a return-to-lobby request (notice and event sequences). Each Read loops over
 * field headers, creates its object lazily on the first field, and keeps unknown field numbers as
 * extension data. Each Write rejects subtypes, writes every field in field-number order as a
 * varint and then appends extension data. A Read and Write pair for one type must use the same
 * field numbers and integer widths, or round-trips break.
 */
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Auto generated class.
/// </summary>
public sealed partial class ProtocolSerializer : TypeModel
{
  
	/// <summary>
	/// The caller may pass an existing obj to merge into: fields present on the wire overwrite its
	/// values, and absent fields keep theirs. If obj is null, a new instance is created as soon as
	/// any field arrives.
	/// </summary>
	private static Mist.Common.S2C_EnterLobbyForFenretoResponse Read(Mist.Common.S2C_EnterLobbyForFenretoResponse obj, ProtoReader reader)
	{
		// Holds the enum value decoded from field 1. It is only stored into obj.res inside the
		// field 1 branch, right after the switch, so this default is never written for a message
		// without field 1.
		Mist.Common.NetResult result = default(Mist.Common.NetResult);
		int key;
		// ReadFieldHeader returns the field number of the next field, or zero at the end of the
		// message, which ends the loop. Fields may arrive in any order, and a repeated field is
		// simply handled again.
		while ((key = reader.ReadFieldHeader()) > 0)
		{
			// Dispatch by field number: 1 is the result code, 2 is the server name, and anything
			// else is kept as extension data.
			if (key != 1)
			{
				if (key != 2)
				{
					// Every branch repeats this lazy creation so the instance exists before a
					// value is stored. NoteObject registers the new instance with the reader
					// before any of its fields are read.
					if (obj == null)
					{
						ProtoReader.NoteObject((object)(obj = new Mist.Common.S2C_EnterLobbyForFenretoResponse()), reader);
					}
					// Unknown field numbers are kept on obj rather than skipped, so data this code
					// does not model is not lost when the message is read.
					reader.AppendExtensionData((IExtensible)obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoReader.NoteObject((object)(obj = new Mist.Common.S2C_EnterLobbyForFenretoResponse()), reader);
					}
					// A null string leaves any existing servername untouched. If field 2 appears
					// twice, the last non-null value wins.
					string servername = reader.ReadString();
					if (servername != null)
						obj.servername = servername;
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoReader.NoteObject((object)(obj = new Mist.Common.S2C_EnterLobbyForFenretoResponse()), reader);
				}
				// The raw wire integer is translated case by case instead of cast, so the wire
				// number and the enum member are linked only by this table. For example, wire 1
				// becomes NR_OK and wire 184 becomes NR_DoReboot.
				int value = reader.ReadInt32();
				switch (value)
				{
					// The table covers wire values 1 to 184 except 8. Values 0, 8, negatives and
					// anything above 184 fall through to the default branch.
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
						// For an unmapped wire value, such as 8, the enum error is raised here. In
						// protobuf-net this throws, so obj.res is left unchanged for such input.
						reader.ThrowEnumException(typeof(Mist.Common.NetResult), value);
						break;
				}
				// Assigned once per occurrence of field 1, so a repeated result field leaves the
				// last mapped value in obj.res.
				obj.res = result;
			}
		}
		// An empty message, where the loop runs zero times, still yields a new default instance,
		// so passing null never returns null.
		if (obj == null)
		{
			ProtoReader.NoteObject((object)(obj = new Mist.Common.S2C_EnterLobbyForFenretoResponse()), reader);
		}
		return obj;
	}
	/// <summary>
	/// The exact-type check stops a derived instance from being written as HeroInfoArgs, which
	/// would silently drop any members the derived type adds. All three fields are written even
	/// when zero, each as a header followed by a varint.
	/// </summary>
	private static void Write(Mist.Common.HeroInfoArgs obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(Mist.Common.HeroInfoArgs))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.HeroInfoArgs), ((object)obj).GetType());
		long heroId = obj.h_heroid;
		// The field header combines field number and wire type: (1 << 3) | 0 gives 8, so a hero id
		// of 5 is encoded as the bytes 0x08 0x05.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Written as a varint. Small positive ids take one or two bytes, but a negative id takes
		// ten bytes under protobuf varint rules.
		ProtoWriter.WriteInt64(heroId, writer);
		int heroType = obj.h_herotype;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		// Written as a signed 32-bit varint, so a negative hero type is sign-extended to ten bytes
		// on the wire.
		ProtoWriter.WriteInt32(heroType, writer);
		int experience = obj.h_experience;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(experience, writer);
		// Appended after the known fields, so unknown fields captured by the matching Read are
		// written back out and survive a round-trip.
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Mirrors the Write above: field 1 is read as int64 into h_heroid, field 2 as int32 into
	/// h_herotype, and field 3 as int32 into h_experience. Changing a width or number on one side
	/// alone would corrupt the other side's values.
	/// </summary>
	private static Mist.Common.HeroInfoArgs Read(Mist.Common.HeroInfoArgs obj, ProtoReader reader)
	{
		int key;
		while ((key = reader.ReadFieldHeader()) > 0)
		{
			if (key != 1)
			{
				if (key != 2)
				{
					if (key != 3)
					{
						// Any field number other than 1, 2 or 3 is stored as extension data on the
						// lazily created instance, where the Write above will emit it again.
						if (obj == null)
						{
							ProtoReader.NoteObject((object)(obj = new Mist.Common.HeroInfoArgs()), reader);
						}
						reader.AppendExtensionData((IExtensible)obj);
					}
					else
					{
						if (obj == null)
						{
							ProtoReader.NoteObject((object)(obj = new Mist.Common.HeroInfoArgs()), reader);
						}
						// The width must match WriteInt32 in the Write method; reading it as int64
						// would mis-handle negative values written there.
						obj.h_experience = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						ProtoReader.NoteObject((object)(obj = new Mist.Common.HeroInfoArgs()), reader);
					}
					obj.h_herotype = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoReader.NoteObject((object)(obj = new Mist.Common.HeroInfoArgs()), reader);
				}
				// Read as int64 to match WriteInt64; a 32-bit read here would truncate ids above
				// int.MaxValue.
				obj.h_heroid = reader.ReadInt64();
			}
		}
		// With no fields present, a new HeroInfoArgs with all defaults is returned instead of
		// null.
		if (obj == null)
		{
			ProtoReader.NoteObject((object)(obj = new Mist.Common.HeroInfoArgs()), reader);
		}
		return obj;
	}
	/// <summary>
	/// playerid is written with WriteUInt32, so values above int.MaxValue stay positive varints.
	/// For example, 3,000,000,000 takes five bytes rather than the ten a negative int32 would need.
	/// </summary>
	private static void Write(Mist.Common.C2S_GetPlayerInfo obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(Mist.Common.C2S_GetPlayerInfo))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_GetPlayerInfo), ((object)obj).GetType());
		uint playerId = obj.playerid;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteUInt32(playerId, writer);
		// Here the notice sequence is field 2 and the event sequence is field 3. The
		// return-to-lobby message uses 1 and 2 for the same values, so the numbers are specific to
		// each message and cannot be shared between them.
		int noticeSequence = obj.notice_sequence;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(noticeSequence, writer);
		int eventSequence = obj.event_sequence;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(eventSequence, writer);
		// Extension data is appended last, so unknown fields preserved by Read are re-emitted
		// after the three known ones.
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Reads the player-info request with the numbering its Write uses: 1 is the unsigned player
	/// id, 2 the notice sequence and 3 the event sequence. An input object is updated in place.
	/// </summary>
	private static Mist.Common.C2S_GetPlayerInfo Read(Mist.Common.C2S_GetPlayerInfo obj, ProtoReader reader)
	{
		int key;
		while ((key = reader.ReadFieldHeader()) > 0)
		{
			if (key != 1)
			{
				if (key != 2)
				{
					if (key != 3)
					{
						// Field numbers other than 1 to 3 are preserved as extension data instead
						// of being discarded.
						if (obj == null)
						{
							ProtoReader.NoteObject((object)(obj = new Mist.Common.C2S_GetPlayerInfo()), reader);
						}
						reader.AppendExtensionData((IExtensible)obj);
					}
					else
					{
						if (obj == null)
						{
							ProtoReader.NoteObject((object)(obj = new Mist.Common.C2S_GetPlayerInfo()), reader);
						}
						obj.event_sequence = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						ProtoReader.NoteObject((object)(obj = new Mist.Common.C2S_GetPlayerInfo()), reader);
					}
					obj.notice_sequence = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoReader.NoteObject((object)(obj = new Mist.Common.C2S_GetPlayerInfo()), reader);
				}
				// ReadUInt32 pairs with WriteUInt32. A signed read would turn ids of 2,147,483,648
				// and above into negative numbers.
				obj.playerid = reader.ReadUInt32();
			}
		}
		// An empty message produces a fresh request with playerid 0 and both sequences 0, never
		// null.
		if (obj == null)
		{
			ProtoReader.NoteObject((object)(obj = new Mist.Common.C2S_GetPlayerInfo()), reader);
		}
		return obj;
	}
	/// <summary>
	/// Carries only the two sequence values, with no player id, so the notice sequence takes field
	/// 1 and the event sequence takes field 2. Both are written even when zero.
	/// </summary>
	private static void Write(Mist.Common.C2S_ReturnToLobby obj, ProtoWriter writer)
	{
		if (((object)obj).GetType() != typeof(Mist.Common.C2S_ReturnToLobby))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_ReturnToLobby), ((object)obj).GetType());
		int noticeSequence = obj.notice_sequence;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Written as a signed varint under field 1; the matching Read assigns field 1 to
		// notice_sequence, so the two must stay aligned.
		ProtoWriter.WriteInt32(noticeSequence, writer);
		int eventSequence = obj.event_sequence;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(eventSequence, writer);
		ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
	}
	/// <summary>
	/// Mirrors the Write above: field 1 goes to notice_sequence and field 2 to event_sequence. Any
	/// other field number is kept as extension data.
	/// </summary>
	private static Mist.Common.C2S_ReturnToLobby Read(Mist.Common.C2S_ReturnToLobby obj, ProtoReader reader)
	{
		int key;
		while ((key = reader.ReadFieldHeader()) > 0)
		{
			if (key != 1)
			{
				if (key != 2)
				{
					if (obj == null)
					{
						ProtoReader.NoteObject((object)(obj = new Mist.Common.C2S_ReturnToLobby()), reader);
					}
					reader.AppendExtensionData((IExtensible)obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoReader.NoteObject((object)(obj = new Mist.Common.C2S_ReturnToLobby()), reader);
					}
					// Reads field 2 as int32 into event_sequence. A later duplicate of field 2
					// overwrites this value.
					obj.event_sequence = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoReader.NoteObject((object)(obj = new Mist.Common.C2S_ReturnToLobby()), reader);
				}
				obj.notice_sequence = reader.ReadInt32();
			}
		}
		// With no fields present, a new ReturnToLobby with both sequences at zero is returned
		// instead of null.
		if (obj == null)
		{
			ProtoReader.NoteObject((object)(obj = new Mist.Common.C2S_ReturnToLobby()), reader);
		}
		return obj;
	}
}
