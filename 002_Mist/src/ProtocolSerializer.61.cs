using ProtoBuf.Meta;
using global::System.Collections.Generic;
public sealed partial class ProtocolSerializer : TypeModel
{
	#pragma warning disable 1591, 0612, 3021
	/// <summary>
	/// Reads an S2C_EnterChannelArg from the stream. obj may be null on entry; the instance is then
	/// created on the first field seen, or after the loop if the message has no fields. Fields are
	/// applied in stream order, and a repeated field number overwrites the earlier value.
	/// </summary>
	private static global::Mist.Common.S2C_EnterChannelArg Read(global::Mist.Common.S2C_EnterChannelArg obj, global::ProtoBuf.ProtoReader source)
	{
		// Holds the decoded result until the switch finishes. obj.res is assigned only when field
		// 1 is present, so a reply without field 1 leaves res as the constructor set it.
		global::Mist.Common.NetResult __f__res = default(global::Mist.Common.NetResult);
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of this message, which stops the loop. Each branch
		// must consume its field's payload, or the next header is read from the wrong position.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if(fieldNumber==1)
			{
				// NoteObject registers the new instance with the reader before any member is set,
				// so reference tracking sees it.
				if (obj == null) { obj = new global::Mist.Common.S2C_EnterChannelArg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// The result travels as a plain varint number, not as the enum's name.
				int __val = source.ReadInt32();
				// Each wire number maps to an enum member by name, not by casting. Renumbering
				// enum members does not change the wire format, but a new member can only be read
				// once it gets its own case here.
				switch(__val)
				{
					case 1: __f__res = global::Mist.Common.NetResult.NetResult_Success; break;
					case 2: __f__res = global::Mist.Common.NetResult.NetResult_NetError; break;
					case 3: __f__res = global::Mist.Common.NetResult.NetResult_SystemError; break;
					case 4: __f__res = global::Mist.Common.NetResult.NetResult_FromMapNodeIdError; break;
					case 5: __f__res = global::Mist.Common.NetResult.NetResult_ToMapNodeIdError; break;
					case 6: __f__res = global::Mist.Common.NetResult.NetResult_PacketError; break;
					case 7: __f__res = global::Mist.Common.NetResult.NetResult_TimeOut; break;
					case 9: __f__res = global::Mist.Common.NetResult.NetResult_WorldMapError; break;
					case 10: __f__res = global::Mist.Common.NetResult.NetResult_ParameterError; break;
					case 11: __f__res = global::Mist.Common.NetResult.NetResult_VersionMismatch; break;
					case 12: __f__res = global::Mist.Common.NetResult.NetResult_NotServiceChannel; break;
					case 13: __f__res = global::Mist.Common.NetResult.NetResult_NotResourceChannel; break;
					case 14: __f__res = global::Mist.Common.NetResult.NetResult_NotAllowRegion; break;
					case 15: __f__res = global::Mist.Common.NetResult.NetResult_IdNotFound; break;
					case 16: __f__res = global::Mist.Common.NetResult.NetResult_NotExistMap; break;
					case 17: __f__res = global::Mist.Common.NetResult.NetResult_AclControl; break;
					case 18: __f__res = global::Mist.Common.NetResult.NetResult_UserDefine; break;
					case 19: __f__res = global::Mist.Common.NetResult.NetResult_NotRegisteMapInfo; break;
					case 20: __f__res = global::Mist.Common.NetResult.NetResult_CantGetIPInfo; break;
					case 21: __f__res = global::Mist.Common.NetResult.NetResult_ConnectedToAnotherMistBridgeServer; break;
					case 22: __f__res = global::Mist.Common.NetResult.NetResult_NotFound; break;
					case 23: __f__res = global::Mist.Common.NetResult.NetResult_Expired; break;
					case 24: __f__res = global::Mist.Common.NetResult.NetResult_TakenAway; break;
					case 25: __f__res = global::Mist.Common.NetResult.NetResult_CantAllocIp; break;
					case 26: __f__res = global::Mist.Common.NetResult.NetResult_VechicleAlreadyExists; break;
					case 27: __f__res = global::Mist.Common.NetResult.NetResult_LocaNotExists; break;
					case 28: __f__res = global::Mist.Common.NetResult.NetResult_NotParkingState; break;
					case 29: __f__res = global::Mist.Common.NetResult.NetResult_NetworkMoulChange; break;
					case 30: __f__res = global::Mist.Common.NetResult.NetResult_ServiceChannelError; break;
					case 31: __f__res = global::Mist.Common.NetResult.NetResult_ChatRoomIdNotFound; break;
					case 32: __f__res = global::Mist.Common.NetResult.NetResult_ClanIdError; break;
					case 33: __f__res = global::Mist.Common.NetResult.NetResult_OwnerUserIdError; break;
					case 34: __f__res = global::Mist.Common.NetResult.NetResult_ClanAlreadyExists; break;
					case 35: __f__res = global::Mist.Common.NetResult.NetResult_ClanNotExists; break;
					case 36: __f__res = global::Mist.Common.NetResult.NetResult_MspRegionNotExisit; break;
					case 37: __f__res = global::Mist.Common.NetResult.NetResult_MspMapNotExisit; break;
					case 38: __f__res = global::Mist.Common.NetResult.NetResult_MspSimNotExisit; break;
					case 39: __f__res = global::Mist.Common.NetResult.NetResult_MspChannelNotExisit; break;
					case 40: __f__res = global::Mist.Common.NetResult.NetResult_MspRegionAlreadyExists; break;
					case 41: __f__res = global::Mist.Common.NetResult.NetResult_MspMapAlreadyExists; break;
					case 42: __f__res = global::Mist.Common.NetResult.NetResult_MspSimAlreadyExists; break;
					case 43: __f__res = global::Mist.Common.NetResult.NetResult_MultiChannel_NotExist; break;
					case 44: __f__res = global::Mist.Common.NetResult.NetResult_MultiChannel_AlreadyExist; break;
					case 45: __f__res = global::Mist.Common.NetResult.NetResult_DeveloperIdError; break;
					case 46: __f__res = global::Mist.Common.NetResult.NetResult_GameIdError; break;
					case 47: __f__res = global::Mist.Common.NetResult.NetResult_CompNeworkAlreadyExists; break;
					case 48: __f__res = global::Mist.Common.NetResult.NetResult_FollowerNotAdmitted; break;
					case 49: __f__res = global::Mist.Common.NetResult.NetResult_ObjectTypeMissmatchError; break;
					case 50: __f__res = global::Mist.Common.NetResult.NetResult_RegisterMapInfoDisabled; break;
					case 51: __f__res = global::Mist.Common.NetResult.NetResult_CreateMyClanFailed; break;
					case 52: __f__res = global::Mist.Common.NetResult.NetResult_ClanRankIdError; break;
					case 53: __f__res = global::Mist.Common.NetResult.NetResult_MemberAlreadyExist; break;
					case 54: __f__res = global::Mist.Common.NetResult.NetResult_MemberNotExist; break;
					case 55: __f__res = global::Mist.Common.NetResult.NetResult_AccessKeyNotFound; break;
					case 56: __f__res = global::Mist.Common.NetResult.NetResult_UserAlreadyExist; break;
					case 57: __f__res = global::Mist.Common.NetResult.NetResult_FailConnectSecAuthInfoServer; break;
					case 58: __f__res = global::Mist.Common.NetResult.NetResult_MaximumClanMemberIsSurpassed; break;
					case 59: __f__res = global::Mist.Common.NetResult.NetResult_MaximumClanMemberIsSame; break;
					case 60: __f__res = global::Mist.Common.NetResult.NetResult_GreaterThanOldValue; break;
					case 61: __f__res = global::Mist.Common.NetResult.NetResult_NotInTheRankingList; break;
					case 62: __f__res = global::Mist.Common.NetResult.NetResult_CanNotUpdateForThisRankingList; break;
					case 63: __f__res = global::Mist.Common.NetResult.NetResult_AlreadyUpdateForThisCycle; break;
					case 64: __f__res = global::Mist.Common.NetResult.NetResult_AlreadyInGroupMan; break;
					case 65: __f__res = global::Mist.Common.NetResult.NetResult_NotInGroup; break;
					case 66: __f__res = global::Mist.Common.NetResult.NetResult_NotSaveModeError; break;
					case 67: __f__res = global::Mist.Common.NetResult.NetResult_FileCreateError; break;
					case 68: __f__res = global::Mist.Common.NetResult.NetResult_FileWriteError; break;
					case 69: __f__res = global::Mist.Common.NetResult.NetResult_ProfaneException; break;
					case 70: __f__res = global::Mist.Common.NetResult.NetResult_CheckCommonException; break;
					case 71: __f__res = global::Mist.Common.NetResult.NetResult_CheckInternationalException; break;
					case 72: __f__res = global::Mist.Common.NetResult.NetResult_UnexpectedException; break;
					case 73: __f__res = global::Mist.Common.NetResult.NetResult_FileIndexFormatError; break;
					case 74: __f__res = global::Mist.Common.NetResult.NetResult_NotExistIndexFile; break;
					case 75: __f__res = global::Mist.Common.NetResult.NetResult_CheckProfanityException; break;
					case 76: __f__res = global::Mist.Common.NetResult.NetResult_AssetBundleNameIsEmpty; break;
					case 77: __f__res = global::Mist.Common.NetResult.NetResult_AssetBundleHashValueIsEmpty; break;
					case 78: __f__res = global::Mist.Common.NetResult.NetResult_CheckContentException; break;
					case 79: __f__res = global::Mist.Common.NetResult.NetResult_AlreadyExecuteAssetBundle; break;
					case 80: __f__res = global::Mist.Common.NetResult.NetResult_AlreadyExecuteSettlement; break;
					case 81: __f__res = global::Mist.Common.NetResult.NetResult_CsvFileNotFound; break;
					case 82: __f__res = global::Mist.Common.NetResult.NetResult_PasswordIsNotMatch; break;
					case 83: __f__res = global::Mist.Common.NetResult.NetResult_ValidityPeriodExpired; break;
					case 84: __f__res = global::Mist.Common.NetResult.NetResult_AlreadyAdminMode; break;
					case 85: __f__res = global::Mist.Common.NetResult.NetResult_NotAdminMode; break;
					case 86: __f__res = global::Mist.Common.NetResult.NetResult_InvalidUid; break;
					case 87: __f__res = global::Mist.Common.NetResult.NetResult_DuplicateUid; break;
					case 88: __f__res = global::Mist.Common.NetResult.NetResult_ImageUploadFailed; break;
					case 89: __f__res = global::Mist.Common.NetResult.NetResult_ImageURLNotYet; break;
					case 90: __f__res = global::Mist.Common.NetResult.NetResult_ImageViolation; break;
					case 91: __f__res = global::Mist.Common.NetResult.NetResult_TextViolation; break;
					case 92: __f__res = global::Mist.Common.NetResult.NetResult_MediaViolation; break;
					case 93: __f__res = global::Mist.Common.NetResult.NetResult_MediaFailed; break;
					case 94: __f__res = global::Mist.Common.NetResult.NetResult_TextFailed; break;
					case 95: __f__res = global::Mist.Common.NetResult.NetResult_KanjiNotMatched; break;
					case 96: __f__res = global::Mist.Common.NetResult.NetResult_KanaNotMatched; break;
					case 97: __f__res = global::Mist.Common.NetResult.NetResult_PassCodeError; break;
					case 98: __f__res = global::Mist.Common.NetResult.NetResult_GroupAlreadyPremiumPlus; break;
					case 99: __f__res = global::Mist.Common.NetResult.NetResult_LimitNumberOverError; break;
					case 100: __f__res = global::Mist.Common.NetResult.NetResult_LemonAdBanned; break;
					case 101: __f__res = global::Mist.Common.NetResult.NetResult_InvalidName; break;
					case 102: __f__res = global::Mist.Common.NetResult.NetResult_AsbErrorLimitNumberOver; break;
					case 103: __f__res = global::Mist.Common.NetResult.NetResult_ContentCapacityOverError; break;
					case 104: __f__res = global::Mist.Common.NetResult.NetResult_BatchError1; break;
					case 105: __f__res = global::Mist.Common.NetResult.NetResult_BatchError2; break;
					case 106: __f__res = global::Mist.Common.NetResult.NetResult_BatchError3; break;
					case 107: __f__res = global::Mist.Common.NetResult.NetResult_BatchError4; break;
					case 108: __f__res = global::Mist.Common.NetResult.NetResult_DebugError1; break;
					case 109: __f__res = global::Mist.Common.NetResult.NetResult_UnexpectedError; break;
					case 110: __f__res = global::Mist.Common.NetResult.NetResult_InputError; break;
					case 111: __f__res = global::Mist.Common.NetResult.NetResult_DataError; break;
					case 112: __f__res = global::Mist.Common.NetResult.NetResult_CountryError; break;
					case 113: __f__res = global::Mist.Common.NetResult.NetResult_StateError; break;
					case 114: __f__res = global::Mist.Common.NetResult.NetResult_CsvError; break;
					case 115: __f__res = global::Mist.Common.NetResult.NetResult_DirGetError; break;
					case 116: __f__res = global::Mist.Common.NetResult.NetResult_ImageFtpGetError; break;
					case 117: __f__res = global::Mist.Common.NetResult.NetResult_ImageFtpPutError; break;
					case 118: __f__res = global::Mist.Common.NetResult.NetResult_FtpTimeOutError; break;
					case 119: __f__res = global::Mist.Common.NetResult.NetResult_FtpDisConnectError; break;
					case 120: __f__res = global::Mist.Common.NetResult.NetResult_ImageVerhashNotMatchAndEraseError; break;
					case 121: __f__res = global::Mist.Common.NetResult.NetResult_ImageVerhashNotMatchError; break;
					case 122: __f__res = global::Mist.Common.NetResult.NetResult_ImageFtpPutError_PipeBroken; break;
					case 123: __f__res = global::Mist.Common.NetResult.NetResult_MissionPlusNotCreated; break;
					case 124: __f__res = global::Mist.Common.NetResult.NetResult_BlackListNeighbors; break;
					case 125: __f__res = global::Mist.Common.NetResult.NetResult_FailureCSVOutput; break;
					case 126: __f__res = global::Mist.Common.NetResult.NetResult_ErrorDirectory; break;
					case 127: __f__res = global::Mist.Common.NetResult.NetResult_CantCreatePSNUniqueUser; break;
					case 128: __f__res = global::Mist.Common.NetResult.NetResult_CheckAbuseMessage; break;
					case 129: __f__res = global::Mist.Common.NetResult.NetResult_CheckInvalidIdMessage; break;
					case 130: __f__res = global::Mist.Common.NetResult.NetResult_InvalidNumberOfSteps; break;
					case 131: __f__res = global::Mist.Common.NetResult.NetResult_CheckLibraryErrorMessage; break;
					case 132: __f__res = global::Mist.Common.NetResult.NetResult_CheckOtherErrorMessage; break;
					case 133: __f__res = global::Mist.Common.NetResult.NetResult_CheckSpolicerbot; break;
					case 134: __f__res = global::Mist.Common.NetResult.NetResult_InvalidOfferIdAndMessage; break;
					case 135: __f__res = global::Mist.Common.NetResult.NetResult_InvalidS2SAndMessage; break;
					case 136: __f__res = global::Mist.Common.NetResult.NetResult_RejectedOfferIdAndMessage; break;
					case 137: __f__res = global::Mist.Common.NetResult.NetResult_ItemConsummed; break;
					case 138: __f__res = global::Mist.Common.NetResult.NetResult_InvalidELSA_GCI_Status; break;
					case 139: __f__res = global::Mist.Common.NetResult.NetResult_ShortageOfELSA_GCI; break;
					case 140: __f__res = global::Mist.Common.NetResult.NetResult_BankUserIdNotFound; break;
					case 141: __f__res = global::Mist.Common.NetResult.NetResult_DataUploadMiddle; break;
					case 142: __f__res = global::Mist.Common.NetResult.NetResult_DataUploadEnd; break;
					case 143: __f__res = global::Mist.Common.NetResult.NetResult_NotAuthorized; break;
					case 144: __f__res = global::Mist.Common.NetResult.NetResult_NotExistException; break;
					case 145: __f__res = global::Mist.Common.NetResult.NetResult_UserDataMigrationNecessary; break;
					case 146: __f__res = global::Mist.Common.NetResult.NetResult_PachinkoWinningBySamegame; break;
					case 147: __f__res = global::Mist.Common.NetResult.NetResult_NotMan; break;
					case 148: __f__res = global::Mist.Common.NetResult.NetResult_AllianceNotExists; break;
					case 149: __f__res = global::Mist.Common.NetResult.NetResult_AllianceAlreadyExists; break;
					case 150: __f__res = global::Mist.Common.NetResult.NetResult_MaximumAllianceMemberIsSame; break;
					case 151: __f__res = global::Mist.Common.NetResult.NetResult_AllianceIdError; break;
					case 152: __f__res = global::Mist.Common.NetResult.NetResult_CreateMyAllianceFailed; break;
					case 153: __f__res = global::Mist.Common.NetResult.NetResult_YouAreClanMember; break;
					case 154: __f__res = global::Mist.Common.NetResult.NetResult_TargetUserIsClanMember; break;
					case 155: __f__res = global::Mist.Common.NetResult.NetResult_ObjectNotFound; break;
					case 156: __f__res = global::Mist.Common.NetResult.NetResult_AssetBundleListGetNull; break;
					case 157: __f__res = global::Mist.Common.NetResult.NetResult_UseSalesDatabaseModeError; break;
					case 158: __f__res = global::Mist.Common.NetResult.NetResult_InvalidAchievementHashcode; break;
					case 159: __f__res = global::Mist.Common.NetResult.NetResult_InvalidAchievementStatus; break;
					case 160: __f__res = global::Mist.Common.NetResult.NetResult_InvalidMaximumInventory; break;
					case 161: __f__res = global::Mist.Common.NetResult.NetResult_ShortageOfInventorySpace; break;
					case 162: __f__res = global::Mist.Common.NetResult.NetResult_OverMaximumCountOfInventory; break;
					case 163: __f__res = global::Mist.Common.NetResult.NetResult_NoRecoverInventory; break;
					case 164: __f__res = global::Mist.Common.NetResult.NetResult_CompleteAchievement; break;
					case 165: __f__res = global::Mist.Common.NetResult.NetResult_InvalidVaultCode; break;
					case 166: __f__res = global::Mist.Common.NetResult.NetResult_NotHoldInventory; break;
					case 167: __f__res = global::Mist.Common.NetResult.NetResult_NotEnoughInventory; break;
					case 168: __f__res = global::Mist.Common.NetResult.NetResult_ExsistLinkingSaveData; break;
					case 169: __f__res = global::Mist.Common.NetResult.NetResult_ExceedMaximumNumberOfSaveObjectKeys; break;
					case 170: __f__res = global::Mist.Common.NetResult.NetResult_RightsObject_Already; break;
					case 171: __f__res = global::Mist.Common.NetResult.NetResult_RightsObject_NotEnough; break;
					case 172: __f__res = global::Mist.Common.NetResult.NetResult_RightsObject_NotExisit; break;
					case 173: __f__res = global::Mist.Common.NetResult.NetResult_GoNeedCheckRightsObjecWithOutUta; break;
					case 174: __f__res = global::Mist.Common.NetResult.NetResult_Account_NotExisit; break;
					case 175: __f__res = global::Mist.Common.NetResult.NetResult_AssetBundleSchemaMigrationNecessary; break;
					case 176: __f__res = global::Mist.Common.NetResult.NetResult_AssetBundleHasAlreadyBeenUpdated; break;
					case 177: __f__res = global::Mist.Common.NetResult.NetResult_AssetBundleHasB12AlreadyBeenUpdated; break;
					case 178: __f__res = global::Mist.Common.NetResult.NetResult_AchievementSchemaMigrationNecessary; break;
					case 179: __f__res = global::Mist.Common.NetResult.NetResult_AchievementSchemaIllegalState; break;
					case 180: __f__res = global::Mist.Common.NetResult.NetResult_OverCapacityPerItemClass; break;
					case 181: __f__res = global::Mist.Common.NetResult.NetResult_InvalidItemUsedFlag; break;
					case 182: __f__res = global::Mist.Common.NetResult.NetResult_OverCapacity; break;
					case 183: __f__res = global::Mist.Common.NetResult.NetResult_ThereIsNoExchange; break;
					case 184: __f__res = global::Mist.Common.NetResult.NetResult_Count; break;
					// Any wire number without a case throws here instead of producing an undefined
					// enum value. That covers 0, 8, negatives and anything above 184, so a reply
					// from a peer with a newer result list fails as a whole.
					default: source.ThrowEnumException(typeof(global::Mist.Common.NetResult), __val); break;
				}
				// Assigned after the switch, so a field 1 that fails to decode never changes
				// obj.res.
				obj.res = __f__res;
			}
			else
			{
				if (fieldNumber == 2)
				{
					// Same lazy creation as for field 1. Whichever field arrives first creates the
					// instance.
					if (obj == null) { obj = new global::Mist.Common.S2C_EnterChannelArg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
					int val = source.ReadInt32();
					// Stored as read, with no range check on the channel number.
					obj.enteredchannel = val;
				}
				else
				{
					// Any other field number is kept rather than dropped.
					if (obj == null) { obj = new global::Mist.Common.S2C_EnterChannelArg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// Stores the unread field's raw bytes on obj as extension data. The matching
					// writer can then emit it again, so fields this build does not know survive a
					// read-and-write round trip.
					source.AppendExtensionData(obj);
				}
			}
		}
		// An empty message still yields a registered instance with default members, never null.
		if (obj == null) { obj = new global::Mist.Common.S2C_EnterChannelArg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}
	/// <summary>
	/// Writes a C2S_ChangeChannelArg as field 1 (networkid) and field 2 (newChannel), then any kept
	/// extension data. obj must not be null: the GetType call below dereferences it.
	/// </summary>
	private static void Write(global::Mist.Common.C2S_ChangeChannelArg obj, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived instance throws, because this writer would
		// silently drop any members the subtype adds.
		if (obj.GetType() != typeof(global::Mist.Common.C2S_ChangeChannelArg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_ChangeChannelArg), obj.GetType());
		{
			long val = obj.networkid;
			// Header byte is (field << 3) | wire type. Field 1 with Variant gives 0x08, and field
			// 2 gives 0x10.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// Written even when the value is 0, so the field is always present on the wire.
			// Example: networkid 300 becomes 08 AC 02 (300 = 0b100101100, low seven bits 0x2C with
			// the continue bit giving 0xAC, then 0x02).
			global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
		}
		{
			int val = obj.newChannel;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			// Example: newChannel 5 becomes 10 05. A negative value is sign-extended to 64 bits,
			// so it takes 10 varint bytes.
			global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
		// Extension data goes after the known fields. A kept field numbered 1 or 2 would therefore
		// follow the values above, and a reader applying the last occurrence would take it.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads a C2S_ChangeChannelArg with the same rules as the reader above. The instance is
	/// created lazily, the last occurrence of a field wins, and unknown fields are kept as
	/// extension data.
	/// </summary>
	private static global::Mist.Common.C2S_ChangeChannelArg Read(global::Mist.Common.C2S_ChangeChannelArg obj, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if(fieldNumber==1)
			{
				if (obj == null) { obj = new global::Mist.Common.C2S_ChangeChannelArg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// Read as a 64-bit varint, matching WriteInt64 in the writer, so network ids
				// beyond the int range round-trip.
				long val = source.ReadInt64();
				obj.networkid = val;
			}
			else
			{
				if (fieldNumber == 2)
				{
					if (obj == null) { obj = new global::Mist.Common.C2S_ChangeChannelArg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// ReadInt32 matches WriteInt32 in the writer, including the 10-byte form of
					// negative channel numbers.
					int val = source.ReadInt32();
					obj.newChannel = val;
				}
				else
				{
					if (obj == null) { obj = new global::Mist.Common.C2S_ChangeChannelArg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
					// Keeps the unknown field's bytes on obj, so the writer can emit them again
					// after fields 1 and 2.
					source.AppendExtensionData(obj);
				}
			}
		}
		// A message with no fields still returns a new, registered instance with networkid and
		// newChannel left at their defaults.
		if (obj == null) { obj = new global::Mist.Common.C2S_ChangeChannelArg(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}
}
