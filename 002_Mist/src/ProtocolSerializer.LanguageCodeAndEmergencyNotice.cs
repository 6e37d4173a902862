/*
 * Reads and writes protocol-buffer wire data for four message types through a class derived from
 * protobuf-net's TypeModel: a language-code save reply, an emergency notice record, a reply
 * carrying a list of those records, and a chat-server reply carrying a list of nested entries.
 * Each Write overload rejects subclasses, emits its known fields by number with their wire types,
 * and then replays any extension data held on the object. Each Read overload loops over field
 * headers until the reader reports none left, creating the target object the first time a field
 * arrives, or at the end if no field arrived. List fields are written as repeated length-delimited
 * sub-messages and read back by wrapping a call to the element type's Read overload in
 * StartSubItem/EndSubItem, so the overloads call one another through overload resolution on the
 * element type. Unrecognised field numbers are passed to AppendExtensionData instead of being
 * discarded.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Mist.Common;


public sealed partial class ProtocolSerializer
    : ProtoBuf.Meta.TypeModel
{

		/// <summary>
		/// Merges wire data into obj, or into a new instance when obj is null, and returns it.
		/// Field 1 is an int32 result code translated into NetResult, field 2 is the language code
		/// string, and any other field number goes to the extension store.
		/// </summary>
		private static Mist.Common.S2C_SaveCurrLanguageCode Read(Mist.Common.S2C_SaveCurrLanguageCode obj, ProtoBuf.ProtoReader reader)
		{
			// res0 is copied into obj.res only inside case 1, so if the message has no field 1,
			// obj.res keeps whatever value it already had.
			NetResult res0 = default;
			int fieldNumber;

			// ReadFieldHeader returns zero or less once the current message or sub-message is
			// exhausted, which ends the loop; the field number selects the case.
			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						{
							// The object is created lazily, so a caller-supplied instance is
							// reused; NoteObject registers the new instance with the reader before
							// any field is assigned to it.
							if(obj == null)
							{
								Mist.Common.S2C_SaveCurrLanguageCode val = new Mist.Common.S2C_SaveCurrLanguageCode();
								ProtoBuf.ProtoReader.NoteObject(val, reader);
								obj = val;
							}
							// The wire value is read as a plain int32 and translated case by case
							// rather than cast, so only the listed numbers become NetResult
							// members.
							var tmp = reader.ReadInt32();
							
							// Wire numbers map to members in a fixed table, for example 1 to
							// NR_OK, 25 to NR_NotEnoughGold and 184 to NR_DoReboot; the table has
							// no case 8, so 8 goes to the default branch like any other unlisted
							// number.
							switch(tmp)
							{
								case 1:
								res0 = NetResult.NR_OK;
								break;
								case 2:
								res0 = NetResult.NR_Error;
								break;
								case 3:
								res0 = NetResult.NR_InvalidItem;
								break;
								case 4:
								res0 = NetResult.NR_InvalidPlayerID;
								break;
								case 5:
								res0 = NetResult.NR_InvalidSecurityKey;
								break;
								case 6:
								res0 = NetResult.NR_InvalidCharacter;
								break;
								case 7:
								res0 = NetResult.NR_AlreadyFriend;
								break;
								case 9:
								res0 = NetResult.NR_OverPendingCount;
								break;
								case 10:
								res0 = NetResult.NR_InvalidFriendID;
								break;
								case 11:
								res0 = NetResult.NR_InvalidStageID;
								break;
								case 12:
								res0 = NetResult.NR_OverStageClearCount;
								break;
								case 13:
								res0 = NetResult.NR_NoMoreStage;
								break;
								case 14:
								res0 = NetResult.NR_InvalidNextStageID;
								break;
								case 15:
								res0 = NetResult.NR_InvalidEndGameUser;
								break;
								case 16:
								res0 = NetResult.NR_InvalidCertificateKey;
								break;
								case 17:
								res0 = NetResult.NR_InvalidStageClearTime;
								break;
								case 18:
								res0 = NetResult.NR_UnusualPlayerEnterStage;
								break;
								case 19:
								res0 = NetResult.NR_AlreadyGameStageIn;
								break;
								case 20:
								res0 = NetResult.NR_NotEnoughBattery;
								break;
								case 21:
								res0 = NetResult.NR_ServerSystemErr;
								break;
								case 22:
								res0 = NetResult.NR_ServerDropItemErr;
								break;
								case 23:
								res0 = NetResult.NR_ServerFindDropErr;
								break;
								case 24:
								res0 = NetResult.NR_InvalidRewardItemType;
								break;
								case 25:
								res0 = NetResult.NR_NotEnoughGold;
								break;
								case 26:
								res0 = NetResult.NR_NotEnoughGem;
								break;
								case 27:
								res0 = NetResult.NR_RewardStateError;
								break;
								case 28:
								res0 = NetResult.NR_InvalidSelectionIndex;
								break;
								case 29:
								res0 = NetResult.NR_InvalidStageMode;
								break;
								case 30:
								res0 = NetResult.NR_NotEnoughChallengePoint;
								break;
								case 31:
								res0 = NetResult.NR_InvalidOccupyItemType;
								break;
								case 32:
								res0 = NetResult.NR_InvalidEquipType;
								break;
								case 33:
								res0 = NetResult.NR_InvalidItemID;
								break;
								case 34:
								res0 = NetResult.NR_InitDBError;
								break;
								case 35:
								res0 = NetResult.NR_AlreadyConnectedUser;
								break;
								case 36:
								res0 = NetResult.NR_InvalidStageState;
								break;
								case 37:
								res0 = NetResult.NR_OccpyPointFull;
								break;
								case 38:
								res0 = NetResult.NR_ItemPowerUpExpFull;
								break;
								case 39:
								res0 = NetResult.NR_NotEnoughPowerupSton;
								break;
								case 40:
								res0 = NetResult.NR_InvalidEnchantID;
								break;
								case 41:
								res0 = NetResult.NR_ItemLevelUpExpFull;
								break;
								case 42:
								res0 = NetResult.NR_InvalidUpgradeID;
								break;
								case 43:
								res0 = NetResult.NR_NotEnoughUpgradeSton;
								break;
								case 44:
								res0 = NetResult.NR_MissionFailed;
								break;
								case 45:
								res0 = NetResult.NR_NoInServer;
								break;
								case 46:
								res0 = NetResult.NR_RequireNickName;
								break;
								case 47:
								res0 = NetResult.NR_InvalidNickNameLength;
								break;
								case 48:
								res0 = NetResult.NR_DuplicatedNickName;
								break;
								case 49:
								res0 = NetResult.NR_InvalidCharacterType;
								break;
								case 50:
								res0 = NetResult.NR_DuplicatedCharaterType;
								break;
								case 51:
								res0 = NetResult.NR_InvalidUserDBID;
								break;
								case 52:
								res0 = NetResult.NR_InvalidActiveSkillID;
								break;
								case 53:
								res0 = NetResult.NR_FullActiveSkillLevel;
								break;
								case 54:
								res0 = NetResult.NR_NotEnoughCharacterLevel;
								break;
								case 55:
								res0 = NetResult.NR_InvalidPassiveSkillID;
								break;
								case 56:
								res0 = NetResult.NR_FullPassiveSkillLevel;
								break;
								case 57:
								res0 = NetResult.NR_ClientTimeOut;
								break;
								case 58:
								res0 = NetResult.NR_NickNameLengthTooShort;
								break;
								case 59:
								res0 = NetResult.NR_NickNameLengthTooLong;
								break;
								case 60:
								res0 = NetResult.NR_InvalidChatChannel;
								break;
								case 61:
								res0 = NetResult.NR_InvalidChangeItemID;
								break;
								case 62:
								res0 = NetResult.NR_InvalidMailSerialID;
								break;
								case 63:
								res0 = NetResult.NR_InvalidShopItemID;
								break;
								case 64:
								res0 = NetResult.NR_NotEnoughPriceValue;
								break;
								case 65:
								res0 = NetResult.NR_InvalidVenderType;
								break;
								case 66:
								res0 = NetResult.NR_OverflowReqChallengeRankPageIdx;
								break;
								case 67:
								res0 = NetResult.NR_InvalidChallengeType;
								break;
								case 68:
								res0 = NetResult.NR_NotFoundTargetInfo;
								break;
								case 69:
								res0 = NetResult.NR_NotFoundRankInfo;
								break;
								case 70:
								res0 = NetResult.NR_NotFoundChallengeDuelInfo;
								break;
								case 71:
								res0 = NetResult.NR_NotFoundPlayerBattleInfo;
								break;
								case 72:
								res0 = NetResult.NR_AlreadyInChallengeStage;
								break;
								case 73:
								res0 = NetResult.NR_InvalidEndChallengeStage;
								break;
								case 74:
								res0 = NetResult.NR_FailCertificateKeyCheck;
								break;
								case 75:
								res0 = NetResult.NR_InvalidShopPriceType;
								break;
								case 76:
								res0 = NetResult.NR_InvalidShopScriptInfo;
								break;
								case 77:
								res0 = NetResult.NR_FailCreateItem;
								break;
								case 78:
								res0 = NetResult.NR_InvalidMailStartIdx;
								break;
								case 79:
								res0 = NetResult.NR_NotFoundDetailMailInfo;
								break;
								case 80:
								res0 = NetResult.NR_NotFoundStartBuffScript;
								break;
								case 81:
								res0 = NetResult.NR_InvalidGoodsType;
								break;
								case 82:
								res0 = NetResult.NR_NotFoundChallengeStage;
								break;
								case 83:
								res0 = NetResult.NR_NotFoundChallengeDuelScript;
								break;
								case 84:
								res0 = NetResult.NR_ChallengeDuelTimeOver;
								break;
								case 85:
								res0 = NetResult.NR_NotEnoughTicket;
								break;
								case 86:
								res0 = NetResult.NR_NotEnoughLoginTimeRewardTime;
								break;
								case 87:
								res0 = NetResult.NR_InvalidMetaForceID;
								break;
								case 88:
								res0 = NetResult.NR_FullMetaForceLevel;
								break;
								case 89:
								res0 = NetResult.NR_NotEnoughMetaForceExp;
								break;
								case 90:
								res0 = NetResult.NR_InvalidMetaForceLevelUpOrder;
								break;
								case 91:
								res0 = NetResult.NR_NotEnoughModePoint;
								break;
								case 92:
								res0 = NetResult.NR_NotEnoughSweepTicket;
								break;
								case 93:
								res0 = NetResult.NR_NotClearStage;
								break;
								case 94:
								res0 = NetResult.NR_FailNotCompleteMission;
								break;
								case 95:
								res0 = NetResult.NR_NotFoundMissionScript;
								break;
								case 96:
								res0 = NetResult.NR_InvalidMissionRewardType;
								break;
								case 97:
								res0 = NetResult.NR_NotFoundContestsShopInfo;
								break;
								case 98:
								res0 = NetResult.NR_InvalidShopType;
								break;
								case 99:
								res0 = NetResult.NR_NotUsableItem;
								break;
								case 100:
								res0 = NetResult.NR_GameScriptErr;
								break;
								case 101:
								res0 = NetResult.NR_InvalidShopReqTeamLV;
								break;
								case 102:
								res0 = NetResult.NR_NM_Session;
								break;
								case 103:
								res0 = NetResult.NR_NM_Protocol;
								break;
								case 104:
								res0 = NetResult.NR_NM_System;
								break;
								case 105:
								res0 = NetResult.NR_NM_InvalidDataFormat;
								break;
								case 106:
								res0 = NetResult.NR_NM_NotExistGameToken;
								break;
								case 107:
								res0 = NetResult.NR_NM_NotLatestGameToken;
								break;
								case 108:
								res0 = NetResult.NR_InvalidTimeContainerID;
								break;
								case 109:
								res0 = NetResult.NR_HaveNoItemToConsume;
								break;
								case 110:
								res0 = NetResult.NR_FailedToDefaultItemCreation;
								break;
								case 111:
								res0 = NetResult.NR_FailedToMetaforceDBCreation;
								break;
								case 112:
								res0 = NetResult.NR_FailedToDefaultActiveSkill;
								break;
								case 113:
								res0 = NetResult.NR_FailedToDefaultBattery;
								break;
								case 114:
								res0 = NetResult.NR_CouldNotFoundDefaultHero;
								break;
								case 115:
								res0 = NetResult.NR_AlreadyEnterChannel;
								break;
								case 116:
								res0 = NetResult.NR_InvalidChatUser;
								break;
								case 117:
								res0 = NetResult.NR_InvalidChannelNumber;
								break;
								case 118:
								res0 = NetResult.NR_InvalidGuild;
								break;
								case 119:
								res0 = NetResult.NR_BlockPlayer;
								break;
								case 120:
								res0 = NetResult.NR_NotEnoughItemExp;
								break;
								case 121:
								res0 = NetResult.NR_InvalidAccount;
								break;
								case 122:
								res0 = NetResult.NR_DBSaveError;
								break;
								case 123:
								res0 = NetResult.NR_FenretoConnectionErr;
								break;
								case 124:
								res0 = NetResult.NR_FenreToAuthError;
								break;
								case 125:
								res0 = NetResult.NR_ERR_SESSION;
								break;
								case 126:
								res0 = NetResult.NR_ERR_PROTOCOL;
								break;
								case 127:
								res0 = NetResult.NR_ERR_SYSTEM;
								break;
								case 128:
								res0 = NetResult.NR_ERR_INVALID_DATA_FORMAT;
								break;
								case 129:
								res0 = NetResult.NR_ERR_NOT_EXIST_GAMETOKEN;
								break;
								case 130:
								res0 = NetResult.NR_ERR_NOT_LATEST_GAMETOKEN;
								break;
								case 131:
								res0 = NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO;
								break;
								case 132:
								res0 = NetResult.NR_ERR_NOT_SUPPORTED;
								break;
								case 133:
								res0 = NetResult.NR_ERR_INVALID_KEY_LENGTH;
								break;
								case 134:
								res0 = NetResult.NR_ERR_TIMEOUT;
								break;
								case 135:
								res0 = NetResult.NR_DuplicatedAccount;
								break;
								case 136:
								res0 = NetResult.NR_DuplicatedPlayerInfoDB;
								break;
								case 137:
								res0 = NetResult.NR_DuplicatedPlayerStatusDB;
								break;
								case 138:
								res0 = NetResult.NR_InvalidResourceInfo;
								break;
								case 139:
								res0 = NetResult.NR_NotEnoughOccupyRewardTime;
								break;
								case 140:
								res0 = NetResult.NR_OverflowRivivalCount;
								break;
								case 141:
								res0 = NetResult.NR_NotEnoughChallengeEnterCount;
								break;
								case 142:
								res0 = NetResult.NR_NotEnoughMetaForceResource;
								break;
								case 143:
								res0 = NetResult.NR_FailStageTimeOver;
								break;
								case 144:
								res0 = NetResult.NR_InvalidDungeonType;
								break;
								case 145:
								res0 = NetResult.NR_NotExistFriend;
								break;
								case 146:
								res0 = NetResult.NR_OverflowFriendInviteCount;
								break;
								case 147:
								res0 = NetResult.NR_OverflowFriendDeleteCount;
								break;
								case 148:
								res0 = NetResult.NR_NotEnoughTimeToSendFriendGift;
								break;
								case 149:
								res0 = NetResult.NR_OverflowFriendCount;
								break;
								case 150:
								res0 = NetResult.NR_OverflowTargetFriendCount;
								break;
								case 151:
								res0 = NetResult.NR_LoginError;
								break;
								case 152:
								res0 = NetResult.NR_InvisibleShopItem;
								break;
								case 153:
								res0 = NetResult.NR_InvalidShopSequence;
								break;
								case 154:
								res0 = NetResult.NR_AlreadyLoadedShopData;
								break;
								case 155:
								res0 = NetResult.NR_UnusableNickName;
								break;
								case 156:
								res0 = NetResult.NR_ContentsSwitchOff;
								break;
								case 157:
								res0 = NetResult.NR_OverFlowFriendGiftRecvCount;
								break;
								case 158:
								res0 = NetResult.NR_NotFoundFriendInfoByName;
								break;
								case 159:
								res0 = NetResult.NR_NotFoundFriendInfoInServer;
								break;
								case 160:
								res0 = NetResult.NR_GameServerIsFull;
								break;
								case 161:
								res0 = NetResult.NR_InvalidParam;
								break;
								case 162:
								res0 = NetResult.NR_InvalidSellType;
								break;
								case 163:
								res0 = NetResult.NR_InventoryIsFull;
								break;
								case 164:
								res0 = NetResult.NR_OverPackageLimitCount;
								break;
								case 165:
								res0 = NetResult.NR_NoMorePurchase;
								break;
								case 166:
								res0 = NetResult.NR_NotFoundTutorialStepScript;
								break;
								case 167:
								res0 = NetResult.NR_ReconnectInSameSession;
								break;
								case 168:
								res0 = NetResult.NR_InvalidPortraitID;
								break;
								case 169:
								res0 = NetResult.NR_InvalidAppVersion;
								break;
								case 170:
								res0 = NetResult.NR_NotEnoughActUpResource;
								break;
								case 171:
								res0 = NetResult.NR_NotEnoughPlayerEnableAct;
								break;
								case 172:
								res0 = NetResult.NR_AlreadyBeginPlatformQuest;
								break;
								case 173:
								res0 = NetResult.NR_AlreadyCompletePlatformQuest;
								break;
								case 174:
								res0 = NetResult.NR_NotInProgressPlatformQuest;
								break;
								case 175:
								res0 = NetResult.NR_InvalidPlatformQuestID;
								break;
								case 176:
								res0 = NetResult.NR_NotEnoughTeamLevel;
								break;
								case 177:
								res0 = NetResult.NR_NotClearedPrevStage;
								break;
								case 178:
								res0 = NetResult.NR_ServerChecking;
								break;
								case 179:
								res0 = NetResult.NR_RedisConnectError;
								break;
								case 180:
								res0 = NetResult.NR_NotEnoughTimeToSpecialOfferBuy;
								break;
								case 181:
								res0 = NetResult.NR_NotFoundSpecialOfferGoodsInfo;
								break;
								case 182:
								res0 = NetResult.NR_InvalidSpecialOfferRewardType;
								break;
								case 183:
								res0 = NetResult.NR_FullChatChannel;
								break;
								case 184:
								res0 = NetResult.NR_DoReboot;
								break;
								default:
								// Any unlisted value, such as 0, 8 or anything above 184, goes to
								// ThrowEnumException, which aborts the whole read instead of
								// skipping the field.
								reader.ThrowEnumException(typeof(NetResult), tmp);
								break;
							}
							// This line runs only after a listed case has set res0, because the
							// default branch throws before it is reached.
							obj.res = res0;
						}
						break;
					case 2:
						{
							if(obj == null)
							{
								Mist.Common.S2C_SaveCurrLanguageCode val = new Mist.Common.S2C_SaveCurrLanguageCode();
								ProtoBuf.ProtoReader.NoteObject(val, reader);
								obj = val;
							}
							// Field 2 is length-delimited text; it is read in full before the null
							// check below.
							var tmp1 = reader.ReadString();
							
							// Only a non-null result is assigned, so a null read never clears a
							// language_code that obj already held.
							if(tmp1 != null)
							{
								obj.language_code = tmp1;
							}
						}
						break;
					// Unrecognised field numbers still force the object to exist, because
					// AppendExtensionData needs a target that holds the raw field data.
					default:
						{
							if(obj == null)
							{
								Mist.Common.S2C_SaveCurrLanguageCode val = new Mist.Common.S2C_SaveCurrLanguageCode();
								ProtoBuf.ProtoReader.NoteObject(val, reader);
								obj = val;
							}
							// Copies the unknown field into obj's extension data, so a later
							// ProtoWriter.AppendExtensionData call can emit it again unchanged.
							reader.AppendExtensionData(obj);
						}
						break;
				}
			}
			// A zero-length message with a null obj still yields a fresh, empty instance, so this
			// method never returns null.
			if(obj == null)
			{
				Mist.Common.S2C_SaveCurrLanguageCode val = new Mist.Common.S2C_SaveCurrLanguageCode();
				ProtoBuf.ProtoReader.NoteObject(val, reader);
				obj = val;
			}
			return obj;
		}
		/// <summary>
		/// Serialises one notice record as field 1 (notice_type, varint) and field 2 (contents,
		/// length-delimited), followed by any stored extension data.
		/// </summary>
		private static void Write(Mist.Common.EmergencyNoticeInfo obj, ProtoBuf.ProtoWriter writer)
		{
			// The check is on the exact runtime type, so a subclass instance raises
			// ThrowUnexpectedSubtype instead of being written with only the base fields.
			if(obj.GetType() != typeof(Mist.Common.EmergencyNoticeInfo))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.EmergencyNoticeInfo), obj.GetType());
			}
			
			// notice_type is written every time, even when it is zero; a value of 0 costs two
			// bytes, the header byte 0x08 (field 1 shifted left 3, wire type 0) plus 0x00, and
			// under the protobuf varint rules a negative value takes ten bytes.
			int val0 = obj.notice_type;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32((int)val0, writer);
			string val1 = obj.contents;
			// A null contents value writes nothing, so on reading the field stays at whatever the
			// new instance holds; an empty string is still written, as a header plus a zero
			// length.
			if(val1 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteString(val1, writer);
			}
			// Extension data goes after the known fields, so unknown fields captured by Read are
			// replayed at the end of the message.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Builds or fills one notice record from the current message or sub-message. It follows
		/// the same lazy-creation loop as the language-code reader, but notice_type is stored as a
		/// raw int with no range check.
		/// </summary>
		private static Mist.Common.EmergencyNoticeInfo Read(Mist.Common.EmergencyNoticeInfo obj, ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;

			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						{
							if(obj == null)
							{
								Mist.Common.EmergencyNoticeInfo val = new Mist.Common.EmergencyNoticeInfo();
								ProtoBuf.ProtoReader.NoteObject(val, reader);
								obj = val;
							}
							int val0 = reader.ReadInt32();
							// Any int32, including 0 or a negative number, is accepted as
							// notice_type without translation.
							obj.notice_type = val0;
						}
						break;
					case 2:
						{
							if(obj == null)
							{
								Mist.Common.EmergencyNoticeInfo val = new Mist.Common.EmergencyNoticeInfo();
								ProtoBuf.ProtoReader.NoteObject(val, reader);
								obj = val;
							}
							string val1 = reader.ReadString();
							
							// As in the writer, a null string is never assigned, so existing
							// contents survive a null read.
							if(val1 != null)
							{
								obj.contents = val1;
							}
						}
						break;
					default:
						{
							if(obj == null)
							{
								Mist.Common.EmergencyNoticeInfo val = new Mist.Common.EmergencyNoticeInfo();
								ProtoBuf.ProtoReader.NoteObject(val, reader);
								obj = val;
							}
							// Unknown fields inside a notice record are kept on that record, not
							// on the enclosing notice list message.
							reader.AppendExtensionData(obj);
						}
						break;
				}
			}
			if(obj == null)
			{
				Mist.Common.EmergencyNoticeInfo val = new Mist.Common.EmergencyNoticeInfo();
				ProtoBuf.ProtoReader.NoteObject(val, reader);
				obj = val;
			}
			// Called with null from the list reader, so each list element comes back as a new
			// instance, even when its sub-message is empty.
			return obj;
		}
		/// <summary>
		/// Writes each notice in notice_info_list as a separate occurrence of field 1; a null or
		/// empty list writes no field 1 at all, only the extension data.
		/// </summary>
		private static void Write(Mist.Common.S2C_EmergencyNotice obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(Mist.Common.S2C_EmergencyNotice))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_EmergencyNotice), obj.GetType());
			}
			
			var list0 = obj.notice_info_list;
			if(list0 != null)
			{
				foreach(var tmp in list0)
				{
					// Field 1 uses WireType.String, the length-delimited type, because each
					// element is a nested message and not a scalar.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					// StartSubItem opens a length-prefixed scope and returns a token that
					// EndSubItem needs to close the same scope; nested writes must stay between
					// the two calls.
					var oldToken = ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
					// Overload resolution on the element type sends this call to the
					// EmergencyNoticeInfo Write, which checks that element's exact type on its
					// own.
					Write(tmp, writer);
					ProtoBuf.ProtoWriter.EndSubItem(oldToken, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads a notice list message in which every field-1 occurrence is one embedded
		/// EmergencyNoticeInfo, collecting the elements into tmpList.
		/// </summary>
		private static Mist.Common.S2C_EmergencyNotice Read(Mist.Common.S2C_EmergencyNotice obj, ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;

			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						{
							if(obj == null)
							{
								Mist.Common.S2C_EmergencyNotice val = new Mist.Common.S2C_EmergencyNotice();
								ProtoBuf.ProtoReader.NoteObject(val, reader);
								obj = val;
							}
							// tmpList starts as the object's current notice_info_list, and a new
							// List is created only when that property is null.
							var tmpList = obj.notice_info_list;
							
							if(tmpList == null)
							{
								tmpList = new List<Mist.Common.EmergencyNoticeInfo>();
							}
							// num holds the current field number, so the do-while can take
							// consecutive repeats of field 1 without going back through the outer
							// switch.
							int num = reader.FieldNumber;
							do
							{
								// Each element is framed by StartSubItem/EndSubItem, so the nested
								// Read sees only the bytes of that one sub-message and stops at
								// its length boundary.
								ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
								// Passing null makes the element Read create a fresh
								// EmergencyNoticeInfo for every occurrence instead of merging into
								// an earlier element.
								Mist.Common.EmergencyNoticeInfo item = Read((Mist.Common.EmergencyNoticeInfo)null, reader);
								ProtoBuf.ProtoReader.EndSubItem(token, reader);
								// The element is added even if its sub-message was empty, so for
								// example three empty field-1 entries give three default records.
								tmpList.Add(item);
							}
							while (reader.TryReadFieldHeader(num));
						}
						break;
					default:
						{
							if(obj == null)
							{
								Mist.Common.S2C_EmergencyNotice val = new Mist.Common.S2C_EmergencyNotice();
								ProtoBuf.ProtoReader.NoteObject(val, reader);
								obj = val;
							}
							// Any field other than 1 goes to this message's extension data.
							reader.AppendExtensionData(obj);
						}
						break;
				}
			}
			if(obj == null)
			{
				Mist.Common.S2C_EmergencyNotice val = new Mist.Common.S2C_EmergencyNotice();
				ProtoBuf.ProtoReader.NoteObject(val, reader);
				obj = val;
			}
			return obj;
		}
		/// <summary>
		/// Writes each chat-server entry as one length-delimited field-1 occurrence; a null list
		/// writes no entries, and extension data follows.
		/// </summary>
		private static void Write(Mist.Common.S2C_UpdateChatServerInfo obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(Mist.Common.S2C_UpdateChatServerInfo))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_UpdateChatServerInfo), obj.GetType());
			}
			
			var list0 = obj.chat_server_list;
			if(list0 != null)
			{
				foreach(var tmp in list0)
				{
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
					var oldToken = ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
					// Resolves to the Write overload for S2C_UpdateChatServerInfo.ChatServerList,
					// which runs inside the length-prefixed scope opened just above.
					Write(tmp, writer);
					ProtoBuf.ProtoWriter.EndSubItem(oldToken, writer);
				}
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads the chat-server list message with the same repeated sub-message pattern as the
		/// notice list, using ChatServerList as the element type.
		/// </summary>
		private static Mist.Common.S2C_UpdateChatServerInfo Read(Mist.Common.S2C_UpdateChatServerInfo obj, ProtoBuf.ProtoReader reader)
		{
			int fieldNumber;

			while ((fieldNumber = reader.ReadFieldHeader()) > 0)
			{
				switch (fieldNumber)
				{
					case 1:
						{
							if(obj == null)
							{
								Mist.Common.S2C_UpdateChatServerInfo val = new Mist.Common.S2C_UpdateChatServerInfo();
								ProtoBuf.ProtoReader.NoteObject(val, reader);
								obj = val;
							}
							// The list starts from chat_server_list, and a new List is made only
							// when that property is null.
							var tmpList = obj.chat_server_list;
							
							if(tmpList == null)
							{
								tmpList = new List<Mist.Common.S2C_UpdateChatServerInfo.ChatServerList>();
							}
							// Remembering the field number lets the do-while consume a run of
							// consecutive field-1 entries in a single pass through case 1.
							int num = reader.FieldNumber;
							do
							{
								ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
								// A null target makes each entry a fresh ChatServerList read
								// within the bounds of its own sub-message.
								Mist.Common.S2C_UpdateChatServerInfo.ChatServerList item = Read((Mist.Common.S2C_UpdateChatServerInfo.ChatServerList)null, reader);
								ProtoBuf.ProtoReader.EndSubItem(token, reader);
								tmpList.Add(item);
							}
							while (reader.TryReadFieldHeader(num));
						}
						break;
					default:
						{
							if(obj == null)
							{
								Mist.Common.S2C_UpdateChatServerInfo val = new Mist.Common.S2C_UpdateChatServerInfo();
								ProtoBuf.ProtoReader.NoteObject(val, reader);
								obj = val;
							}
							reader.AppendExtensionData(obj);
						}
						break;
				}
			}
			// An empty message still produces a new S2C_UpdateChatServerInfo, so the caller never
			// receives null.
			if(obj == null)
			{
				Mist.Common.S2C_UpdateChatServerInfo val = new Mist.Common.S2C_UpdateChatServerInfo();
				ProtoBuf.ProtoReader.NoteObject(val, reader);
				obj = val;
			}
			return obj;
		}
}
