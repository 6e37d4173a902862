/*
 * Serializes an S2C_SkillUp_Active message into protobuf wire format by writing it field by field
 * onto a ProtoWriter. The Write method first rejects subtypes. It then emits field 1 as a varint
 * picked by an explicit switch over the listed NetResult members, and field 2 as one
 * length-delimited sub-message per PlayerAsset in the list. Field 3 is emitted as a varint only
 * when the skill serial is nonzero. Fields go out in ascending field-number order, followed by any
 * extension data the instance carries. Each nested PlayerAsset is handed to the Write overload
 * that takes a PlayerAsset, wrapped in a sub-item token so its length is recorded on the wire.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using Mist.Common;
using ProtoBuf;


public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes every field of one S2C_SkillUp_Active onto dest, in the order 1, 2, 3 and then
	/// extensions. The instance must be non-null, because the first statement calls GetType() on it
	/// and a null reference would throw NullReferenceException before anything is written. Nothing
	/// is returned; all output goes through the static ProtoWriter calls on dest.
	/// </summary>
	private static void Write(global::Mist.Common.S2C_SkillUp_Active instance, global::ProtoBuf.ProtoWriter dest)
	{
		// The check compares exact runtime types, so an instance of any class derived from
		// S2C_SkillUp_Active is refused here rather than serialized. This method writes only the
		// fields it names, and a subtype's extra members would otherwise be dropped without
		// notice. Because this runs before any header, a rejected instance leaves dest untouched.
		if ((object) instance.GetType() != typeof(Mist.Common.S2C_SkillUp_Active)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_SkillUp_Active), instance.GetType());
			// The result code is read once into a local so the switch below tests a single
			// snapshot of the field.
			Mist.Common.NetResult prefix__field = instance.res;
			// The header for field 1 is written unconditionally, before the value is chosen. A
			// message therefore always carries a result, even NR_OK, unlike field 3, which is
			// skipped when zero. If the switch later reaches its default branch, this header is
			// already on dest when the exception is raised.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// The integer sent on the wire comes from this table, not from the enum's own
			// underlying value. Renumbering NetResult in code leaves the output unchanged, while
			// adding a member without a case here makes that member throw at the default branch.
			// For example, NR_NotEnoughGold reaches the case that writes 25, whatever number the
			// enum assigns it.
			switch (prefix__field) {
			// NR_OK is written as 1, so a successful skill-up still costs one header byte and one
			// value byte.
			case Mist.Common.NetResult.NR_OK:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 1, dest);
				break;
			case Mist.Common.NetResult.NR_Error:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 2, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidItem:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 3, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidPlayerID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 4, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidSecurityKey:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 5, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidCharacter:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 6, dest);
				break;
			case Mist.Common.NetResult.NR_AlreadyFriend:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 7, dest);
				break;
			// The table has no case that writes 8. Wire values run 1 to 7, then continue from 9 at
			// NR_OverPendingCount. A reader decoding these numbers has to use the same table and
			// not count positions.
			case Mist.Common.NetResult.NR_OverPendingCount:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 9, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidFriendID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 10, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidStageID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 11, dest);
				break;
			case Mist.Common.NetResult.NR_OverStageClearCount:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 12, dest);
				break;
			case Mist.Common.NetResult.NR_NoMoreStage:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 13, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidNextStageID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 14, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidEndGameUser:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 15, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidCertificateKey:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 16, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidStageClearTime:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 17, dest);
				break;
			case Mist.Common.NetResult.NR_UnusualPlayerEnterStage:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 18, dest);
				break;
			case Mist.Common.NetResult.NR_AlreadyGameStageIn:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 19, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughBattery:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 20, dest);
				break;
			case Mist.Common.NetResult.NR_ServerSystemErr:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 21, dest);
				break;
			case Mist.Common.NetResult.NR_ServerDropItemErr:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 22, dest);
				break;
			case Mist.Common.NetResult.NR_ServerFindDropErr:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 23, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidRewardItemType:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 24, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughGold:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 25, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughGem:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 26, dest);
				break;
			case Mist.Common.NetResult.NR_RewardStateError:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 27, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidSelectionIndex:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 28, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidStageMode:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 29, dest);
				break;
			// Values below 128 fit in a single varint byte, so results up to this point (30 here)
			// take one value byte after the header.
			case Mist.Common.NetResult.NR_NotEnoughChallengePoint:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 30, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidOccupyItemType:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 31, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidEquipType:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 32, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidItemID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 33, dest);
				break;
			case Mist.Common.NetResult.NR_InitDBError:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 34, dest);
				break;
			case Mist.Common.NetResult.NR_AlreadyConnectedUser:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 35, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidStageState:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 36, dest);
				break;
			case Mist.Common.NetResult.NR_OccpyPointFull:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 37, dest);
				break;
			case Mist.Common.NetResult.NR_ItemPowerUpExpFull:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 38, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughPowerupSton:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 39, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidEnchantID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 40, dest);
				break;
			case Mist.Common.NetResult.NR_ItemLevelUpExpFull:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 41, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidUpgradeID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 42, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughUpgradeSton:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 43, dest);
				break;
			case Mist.Common.NetResult.NR_MissionFailed:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 44, dest);
				break;
			case Mist.Common.NetResult.NR_NoInServer:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 45, dest);
				break;
			case Mist.Common.NetResult.NR_RequireNickName:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 46, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidNickNameLength:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 47, dest);
				break;
			case Mist.Common.NetResult.NR_DuplicatedNickName:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 48, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidCharacterType:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 49, dest);
				break;
			case Mist.Common.NetResult.NR_DuplicatedCharaterType:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 50, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidUserDBID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 51, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidActiveSkillID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 52, dest);
				break;
			case Mist.Common.NetResult.NR_FullActiveSkillLevel:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 53, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughCharacterLevel:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 54, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidPassiveSkillID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 55, dest);
				break;
			case Mist.Common.NetResult.NR_FullPassiveSkillLevel:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 56, dest);
				break;
			case Mist.Common.NetResult.NR_ClientTimeOut:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 57, dest);
				break;
			case Mist.Common.NetResult.NR_NickNameLengthTooShort:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 58, dest);
				break;
			case Mist.Common.NetResult.NR_NickNameLengthTooLong:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 59, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidChatChannel:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 60, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidChangeItemID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 61, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidMailSerialID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 62, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidShopItemID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 63, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughPriceValue:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 64, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidVenderType:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 65, dest);
				break;
			case Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 66, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidChallengeType:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 67, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundTargetInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 68, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundRankInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 69, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 70, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 71, dest);
				break;
			case Mist.Common.NetResult.NR_AlreadyInChallengeStage:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 72, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidEndChallengeStage:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 73, dest);
				break;
			case Mist.Common.NetResult.NR_FailCertificateKeyCheck:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 74, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidShopPriceType:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 75, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidShopScriptInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 76, dest);
				break;
			case Mist.Common.NetResult.NR_FailCreateItem:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 77, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidMailStartIdx:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 78, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundDetailMailInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 79, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundStartBuffScript:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 80, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidGoodsType:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 81, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundChallengeStage:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 82, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundChallengeDuelScript:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 83, dest);
				break;
			case Mist.Common.NetResult.NR_ChallengeDuelTimeOver:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 84, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughTicket:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 85, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 86, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidMetaForceID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 87, dest);
				break;
			case Mist.Common.NetResult.NR_FullMetaForceLevel:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 88, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughMetaForceExp:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 89, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 90, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughModePoint:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 91, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughSweepTicket:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 92, dest);
				break;
			case Mist.Common.NetResult.NR_NotClearStage:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 93, dest);
				break;
			case Mist.Common.NetResult.NR_FailNotCompleteMission:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 94, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundMissionScript:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 95, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidMissionRewardType:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 96, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundContestsShopInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 97, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidShopType:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 98, dest);
				break;
			case Mist.Common.NetResult.NR_NotUsableItem:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 99, dest);
				break;
			case Mist.Common.NetResult.NR_GameScriptErr:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 100, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidShopReqTeamLV:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 101, dest);
				break;
			// NR_NM_Session (102) and NR_ERR_SESSION (125) are distinct members with distinct wire
			// numbers. The same holds for the other NR_NM_ and NR_ERR_ pairs further down, so they
			// must not be merged when cases are edited.
			case Mist.Common.NetResult.NR_NM_Session:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 102, dest);
				break;
			case Mist.Common.NetResult.NR_NM_Protocol:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 103, dest);
				break;
			case Mist.Common.NetResult.NR_NM_System:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 104, dest);
				break;
			case Mist.Common.NetResult.NR_NM_InvalidDataFormat:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 105, dest);
				break;
			case Mist.Common.NetResult.NR_NM_NotExistGameToken:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 106, dest);
				break;
			case Mist.Common.NetResult.NR_NM_NotLatestGameToken:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 107, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidTimeContainerID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 108, dest);
				break;
			case Mist.Common.NetResult.NR_HaveNoItemToConsume:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 109, dest);
				break;
			case Mist.Common.NetResult.NR_FailedToDefaultItemCreation:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 110, dest);
				break;
			case Mist.Common.NetResult.NR_FailedToMetaforceDBCreation:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 111, dest);
				break;
			case Mist.Common.NetResult.NR_FailedToDefaultActiveSkill:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 112, dest);
				break;
			case Mist.Common.NetResult.NR_FailedToDefaultBattery:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 113, dest);
				break;
			case Mist.Common.NetResult.NR_CouldNotFoundDefaultHero:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 114, dest);
				break;
			case Mist.Common.NetResult.NR_AlreadyEnterChannel:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 115, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidChatUser:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 116, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidChannelNumber:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 117, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidGuild:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 118, dest);
				break;
			case Mist.Common.NetResult.NR_BlockPlayer:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 119, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughItemExp:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 120, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidAccount:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 121, dest);
				break;
			case Mist.Common.NetResult.NR_DBSaveError:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 122, dest);
				break;
			case Mist.Common.NetResult.NR_FenretoConnectionErr:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 123, dest);
				break;
			case Mist.Common.NetResult.NR_FenreToAuthError:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 124, dest);
				break;
			case Mist.Common.NetResult.NR_ERR_SESSION:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 125, dest);
				break;
			case Mist.Common.NetResult.NR_ERR_PROTOCOL:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 126, dest);
				break;
			case Mist.Common.NetResult.NR_ERR_SYSTEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 127, dest);
				break;
			// From 128 onward a varint needs two bytes: NR_ERR_INVALID_DATA_FORMAT writes 128 as
			// the bytes 0x80 0x01. Every case from here to the end of the switch therefore costs
			// one more byte than the earlier ones.
			case Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 128, dest);
				break;
			case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 129, dest);
				break;
			case Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 130, dest);
				break;
			case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 131, dest);
				break;
			case Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 132, dest);
				break;
			case Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 133, dest);
				break;
			case Mist.Common.NetResult.NR_ERR_TIMEOUT:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 134, dest);
				break;
			case Mist.Common.NetResult.NR_DuplicatedAccount:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 135, dest);
				break;
			case Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 136, dest);
				break;
			case Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 137, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidResourceInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 138, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 139, dest);
				break;
			case Mist.Common.NetResult.NR_OverflowRivivalCount:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 140, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 141, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughMetaForceResource:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 142, dest);
				break;
			case Mist.Common.NetResult.NR_FailStageTimeOver:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 143, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidDungeonType:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 144, dest);
				break;
			case Mist.Common.NetResult.NR_NotExistFriend:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 145, dest);
				break;
			case Mist.Common.NetResult.NR_OverflowFriendInviteCount:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 146, dest);
				break;
			case Mist.Common.NetResult.NR_OverflowFriendDeleteCount:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 147, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 148, dest);
				break;
			case Mist.Common.NetResult.NR_OverflowFriendCount:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 149, dest);
				break;
			case Mist.Common.NetResult.NR_OverflowTargetFriendCount:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 150, dest);
				break;
			case Mist.Common.NetResult.NR_LoginError:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 151, dest);
				break;
			case Mist.Common.NetResult.NR_InvisibleShopItem:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 152, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidShopSequence:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 153, dest);
				break;
			case Mist.Common.NetResult.NR_AlreadyLoadedShopData:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 154, dest);
				break;
			case Mist.Common.NetResult.NR_UnusableNickName:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 155, dest);
				break;
			case Mist.Common.NetResult.NR_ContentsSwitchOff:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 156, dest);
				break;
			case Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 157, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundFriendInfoByName:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 158, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundFriendInfoInServer:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 159, dest);
				break;
			case Mist.Common.NetResult.NR_GameServerIsFull:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 160, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidParam:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 161, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidSellType:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 162, dest);
				break;
			case Mist.Common.NetResult.NR_InventoryIsFull:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 163, dest);
				break;
			case Mist.Common.NetResult.NR_OverPackageLimitCount:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 164, dest);
				break;
			case Mist.Common.NetResult.NR_NoMorePurchase:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 165, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundTutorialStepScript:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 166, dest);
				break;
			case Mist.Common.NetResult.NR_ReconnectInSameSession:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 167, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidPortraitID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 168, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidAppVersion:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 169, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughActUpResource:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 170, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 171, dest);
				break;
			case Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 172, dest);
				break;
			case Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 173, dest);
				break;
			case Mist.Common.NetResult.NR_NotInProgressPlatformQuest:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 174, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidPlatformQuestID:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 175, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughTeamLevel:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 176, dest);
				break;
			case Mist.Common.NetResult.NR_NotClearedPrevStage:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 177, dest);
				break;
			case Mist.Common.NetResult.NR_ServerChecking:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 178, dest);
				break;
			case Mist.Common.NetResult.NR_RedisConnectError:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 179, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 180, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 181, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 182, dest);
				break;
			case Mist.Common.NetResult.NR_FullChatChannel:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 183, dest);
				break;
			// NR_DoReboot writes 184, the highest value in the table. Any member added after it
			// needs its own case here or it falls to the default branch.
			case Mist.Common.NetResult.NR_DoReboot:
				global::ProtoBuf.ProtoWriter.WriteInt32((Int32) 184, dest);
				break;
			// Any value without a case lands here, including an integer cast to NetResult that
			// matches no listed member. ThrowEnumException is passed the writer and the offending
			// value, and the message is not completed.
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, prefix__field);
				break;
			}
		// The asset list is read once into a local. A null list and an empty list both produce no
		// field 2 bytes at all, so a reader cannot tell them apart.
		global::System.Collections.Generic.List<Mist.Common.PlayerAsset> prefix__field2 = instance.player_asset;
		if (prefix__field2 != null)
			{
				// The loop uses List's struct enumerator with an explicit try/finally, the same
				// shape a foreach would expand to. Adding to or removing from the list while this
				// runs makes MoveNext throw InvalidOperationException.
				global::System.Collections.Generic.List<Mist.Common.PlayerAsset>.Enumerator prefix__enumerator2 = prefix__field2.GetEnumerator();
				try {
					while (prefix__enumerator2.MoveNext()) {
						global::Mist.Common.PlayerAsset element = prefix__enumerator2.Current;
						// Field 2 is repeated: each element gets its own header with the
						// length-delimited wire type. Three assets therefore produce three
						// separate field 2 entries, in list order.
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
						// StartSubItem opens a length-prefixed region for the nested message. Its
						// token must be passed to EndSubItem after the element's fields are
						// written, so that the region is closed and its length recorded.
						global::ProtoBuf.SubItemToken prefix__token = global::ProtoBuf.ProtoWriter.StartSubItem(element, dest);
						// Overload resolution picks the Write that takes a PlayerAsset. The
						// element's own fields are written inside the sub-item opened just above.
						Write(element, dest);
						// EndSubItem closes the region opened by this element's token. The start
						// and end calls are paired one per iteration, so each asset's bytes are
						// delimited separately.
						global::ProtoBuf.ProtoWriter.EndSubItem(prefix__token, dest);
					}
				} finally {
					// Disposing the enumerator in finally runs even when writing an element
					// throws, which matches foreach semantics.
					prefix__enumerator2.Dispose();
				}
			}
		// The serial is read once and written as field 3 only when it is nonzero.
		global::System.Int64 prefix__field3 = instance.Target_SkillSerail;
		// A zero serial is omitted entirely, so a reader that finds no field 3 sees the protobuf
		// default of 0. For example, 0 writes nothing, while 42 writes the field 3 header followed
		// by a single varint byte.
		if (((global::System.Int64) prefix__field3) != ((global::System.Int64) 0)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			// The value is written as a plain int64 varint, not zigzag-encoded. Under the protobuf
			// encoding a negative serial therefore takes the full ten bytes.
			global::ProtoBuf.ProtoWriter.WriteInt64((global::System.Int64) prefix__field3, dest);
		}
		// Extension data is appended after all known fields. The cast to IExtensible throws
		// InvalidCastException if the runtime type does not implement that interface. Any unknown
		// fields the instance holds are emitted here, so they survive a read-then-write round
		// trip.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)instance, dest);
	}
}
