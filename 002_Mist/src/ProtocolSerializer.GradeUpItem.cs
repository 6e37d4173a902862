/*
 * Serializes an S2C_GradeUpItem response into protobuf wire format with protobuf-net's
 * ProtoWriter, as one part of the ProtocolSerializer type model. Write first emits field 1 as a
 * varint result code, which a fixed table translates from the NetResult enum. It then emits fields
 * 2 and 3 as length-prefixed nested messages through the matching Write overloads, and ends with
 * any extension data kept on the object. Fields go out in ascending number order, and a nested
 * field is left out when its value is null. A result code outside the named members and the
 * accepted numeric range stops serialization with an exception.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Write is overloaded by message type, and the nested calls further down pick the PlayerAsset
	/// and ResultItemData overloads from the static type of their argument. A null _Object fails at
	/// the first GetType call with a NullReferenceException, before anything reaches dest.
	/// </summary>
	private static void Write(Mist.Common.S2C_GradeUpItem _Object, global::ProtoBuf.ProtoWriter dest)
	{
		// This is an exact type comparison, not an is-check, so an instance of any subclass is
		// rejected. This writer only emits the fields declared on S2C_GradeUpItem itself.
		if (_Object.GetType() != typeof(Mist.Common.S2C_GradeUpItem))
		{
			// ThrowUnexpectedSubtype throws, so for a subtype control never reaches the field
			// writes below and dest is left untouched.
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_GradeUpItem), _Object.GetType());
		}
		// res is read once into a local, so the switch and the cast in the default branch work on
		// the same value.
		Mist.Common.NetResult res = _Object.res;
		// The field 1 header is written unconditionally and before the value is checked. Every
		// message therefore carries field 1, even for NR_OK, and when the default branch throws,
		// these header bytes are already in dest.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// The wire value for each named member comes from this table, not from the member's
		// underlying integer. For example, NR_InvalidFriendID is written as 10 whatever number the
		// enum itself gives it, and a reader must decode with the same table.
		switch (res)
		{
		// NR_OK is written as 1, so a decoder must treat 1 as success; no named case here produces
		// 0.
		case Mist.Common.NetResult.NR_OK:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case Mist.Common.NetResult.NR_Error:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidItem:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidPlayerID:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidSecurityKey:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidCharacter:
			global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
			break;
		case Mist.Common.NetResult.NR_AlreadyFriend:
			global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
			break;
		// No case emits 8: NR_AlreadyFriend above takes 7 and this member takes 9, so a reader's
		// mapping has to keep the same numbering rather than counting members.
		case Mist.Common.NetResult.NR_OverPendingCount:
			global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidFriendID:
			global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidStageID:
			global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
			break;
		case Mist.Common.NetResult.NR_OverStageClearCount:
			global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
			break;
		case Mist.Common.NetResult.NR_NoMoreStage:
			global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidNextStageID:
			global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidEndGameUser:
			global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidCertificateKey:
			global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidStageClearTime:
			global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
			break;
		case Mist.Common.NetResult.NR_UnusualPlayerEnterStage:
			global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
			break;
		case Mist.Common.NetResult.NR_AlreadyGameStageIn:
			global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
			break;
		case Mist.Common.NetResult.NR_NotEnoughBattery:
			global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
			break;
		case Mist.Common.NetResult.NR_ServerSystemErr:
			global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
			break;
		case Mist.Common.NetResult.NR_ServerDropItemErr:
			global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
			break;
		case Mist.Common.NetResult.NR_ServerFindDropErr:
			global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidRewardItemType:
			global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
			break;
		case Mist.Common.NetResult.NR_NotEnoughGold:
			global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
			break;
		case Mist.Common.NetResult.NR_NotEnoughGem:
			global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
			break;
		case Mist.Common.NetResult.NR_RewardStateError:
			global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidSelectionIndex:
			global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidStageMode:
			global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
			break;
		case Mist.Common.NetResult.NR_NotEnoughChallengePoint:
			global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidOccupyItemType:
			global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidEquipType:
			global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidItemID:
			global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
			break;
		case Mist.Common.NetResult.NR_InitDBError:
			global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
			break;
		case Mist.Common.NetResult.NR_AlreadyConnectedUser:
			global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidStageState:
			global::ProtoBuf.ProtoWriter.WriteInt32(36, dest);
			break;
		case Mist.Common.NetResult.NR_OccpyPointFull:
			global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
			break;
		case Mist.Common.NetResult.NR_ItemPowerUpExpFull:
			global::ProtoBuf.ProtoWriter.WriteInt32(38, dest);
			break;
		case Mist.Common.NetResult.NR_NotEnoughPowerupSton:
			global::ProtoBuf.ProtoWriter.WriteInt32(39, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidEnchantID:
			global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
			break;
		case Mist.Common.NetResult.NR_ItemLevelUpExpFull:
			global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidUpgradeID:
			global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
			break;
		case Mist.Common.NetResult.NR_NotEnoughUpgradeSton:
			global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
			break;
		case Mist.Common.NetResult.NR_MissionFailed:
			global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
			break;
		case Mist.Common.NetResult.NR_NoInServer:
			global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
			break;
		case Mist.Common.NetResult.NR_RequireNickName:
			global::ProtoBuf.ProtoWriter.WriteInt32(46, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidNickNameLength:
			global::ProtoBuf.ProtoWriter.WriteInt32(47, dest);
			break;
		case Mist.Common.NetResult.NR_DuplicatedNickName:
			global::ProtoBuf.ProtoWriter.WriteInt32(48, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidCharacterType:
			global::ProtoBuf.ProtoWriter.WriteInt32(49, dest);
			break;
		case Mist.Common.NetResult.NR_DuplicatedCharaterType:
			global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidUserDBID:
			global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidActiveSkillID:
			global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
			break;
		case Mist.Common.NetResult.NR_FullActiveSkillLevel:
			global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
			break;
		case Mist.Common.NetResult.NR_NotEnoughCharacterLevel:
			global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidPassiveSkillID:
			global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
			break;
		case Mist.Common.NetResult.NR_FullPassiveSkillLevel:
			global::ProtoBuf.ProtoWriter.WriteInt32(56, dest);
			break;
		case Mist.Common.NetResult.NR_ClientTimeOut:
			global::ProtoBuf.ProtoWriter.WriteInt32(57, dest);
			break;
		case Mist.Common.NetResult.NR_NickNameLengthTooShort:
			global::ProtoBuf.ProtoWriter.WriteInt32(58, dest);
			break;
		case Mist.Common.NetResult.NR_NickNameLengthTooLong:
			global::ProtoBuf.ProtoWriter.WriteInt32(59, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidChatChannel:
			global::ProtoBuf.ProtoWriter.WriteInt32(60, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidChangeItemID:
			global::ProtoBuf.ProtoWriter.WriteInt32(61, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidMailSerialID:
			global::ProtoBuf.ProtoWriter.WriteInt32(62, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidShopItemID:
			global::ProtoBuf.ProtoWriter.WriteInt32(63, dest);
			break;
		case Mist.Common.NetResult.NR_NotEnoughPriceValue:
			global::ProtoBuf.ProtoWriter.WriteInt32(64, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidVenderType:
			global::ProtoBuf.ProtoWriter.WriteInt32(65, dest);
			break;
		case Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx:
			global::ProtoBuf.ProtoWriter.WriteInt32(66, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidChallengeType:
			global::ProtoBuf.ProtoWriter.WriteInt32(67, dest);
			break;
		case Mist.Common.NetResult.NR_NotFoundTargetInfo:
			global::ProtoBuf.ProtoWriter.WriteInt32(68, dest);
			break;
		case Mist.Common.NetResult.NR_NotFoundRankInfo:
			global::ProtoBuf.ProtoWriter.WriteInt32(69, dest);
			break;
		case Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo:
			global::ProtoBuf.ProtoWriter.WriteInt32(70, dest);
			break;
		case Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo:
			global::ProtoBuf.ProtoWriter.WriteInt32(71, dest);
			break;
		case Mist.Common.NetResult.NR_AlreadyInChallengeStage:
			global::ProtoBuf.ProtoWriter.WriteInt32(72, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidEndChallengeStage:
			global::ProtoBuf.ProtoWriter.WriteInt32(73, dest);
			break;
		case Mist.Common.NetResult.NR_FailCertificateKeyCheck:
			global::ProtoBuf.ProtoWriter.WriteInt32(74, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidShopPriceType:
			global::ProtoBuf.ProtoWriter.WriteInt32(75, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidShopScriptInfo:
			global::ProtoBuf.ProtoWriter.WriteInt32(76, dest);
			break;
		case Mist.Common.NetResult.NR_FailCreateItem:
			global::ProtoBuf.ProtoWriter.WriteInt32(77, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidMailStartIdx:
			global::ProtoBuf.ProtoWriter.WriteInt32(78, dest);
			break;
		case Mist.Common.NetResult.NR_NotFoundDetailMailInfo:
			global::ProtoBuf.ProtoWriter.WriteInt32(79, dest);
			break;
		case Mist.Common.NetResult.NR_NotFoundStartBuffScript:
			global::ProtoBuf.ProtoWriter.WriteInt32(80, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidGoodsType:
			global::ProtoBuf.ProtoWriter.WriteInt32(81, dest);
			break;
		case Mist.Common.NetResult.NR_NotFoundChallengeStage:
			global::ProtoBuf.ProtoWriter.WriteInt32(82, dest);
			break;
		case Mist.Common.NetResult.NR_NotFoundChallengeDuelScript:
			global::ProtoBuf.ProtoWriter.WriteInt32(83, dest);
			break;
		case Mist.Common.NetResult.NR_ChallengeDuelTimeOver:
			global::ProtoBuf.ProtoWriter.WriteInt32(84, dest);
			break;
		case Mist.Common.NetResult.NR_NotEnoughTicket:
			global::ProtoBuf.ProtoWriter.WriteInt32(85, dest);
			break;
		case Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime:
			global::ProtoBuf.ProtoWriter.WriteInt32(86, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidMetaForceID:
			global::ProtoBuf.ProtoWriter.WriteInt32(87, dest);
			break;
		case Mist.Common.NetResult.NR_FullMetaForceLevel:
			global::ProtoBuf.ProtoWriter.WriteInt32(88, dest);
			break;
		case Mist.Common.NetResult.NR_NotEnoughMetaForceExp:
			global::ProtoBuf.ProtoWriter.WriteInt32(89, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder:
			global::ProtoBuf.ProtoWriter.WriteInt32(90, dest);
			break;
		case Mist.Common.NetResult.NR_NotEnoughModePoint:
			global::ProtoBuf.ProtoWriter.WriteInt32(91, dest);
			break;
		case Mist.Common.NetResult.NR_NotEnoughSweepTicket:
			global::ProtoBuf.ProtoWriter.WriteInt32(92, dest);
			break;
		case Mist.Common.NetResult.NR_NotClearStage:
			global::ProtoBuf.ProtoWriter.WriteInt32(93, dest);
			break;
		case Mist.Common.NetResult.NR_FailNotCompleteMission:
			global::ProtoBuf.ProtoWriter.WriteInt32(94, dest);
			break;
		case Mist.Common.NetResult.NR_NotFoundMissionScript:
			global::ProtoBuf.ProtoWriter.WriteInt32(95, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidMissionRewardType:
			global::ProtoBuf.ProtoWriter.WriteInt32(96, dest);
			break;
		case Mist.Common.NetResult.NR_NotFoundContestsShopInfo:
			global::ProtoBuf.ProtoWriter.WriteInt32(97, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidShopType:
			global::ProtoBuf.ProtoWriter.WriteInt32(98, dest);
			break;
		case Mist.Common.NetResult.NR_NotUsableItem:
			global::ProtoBuf.ProtoWriter.WriteInt32(99, dest);
			break;
		case Mist.Common.NetResult.NR_GameScriptErr:
			global::ProtoBuf.ProtoWriter.WriteInt32(100, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidShopReqTeamLV:
			global::ProtoBuf.ProtoWriter.WriteInt32(101, dest);
			break;
		// The NR_NM_ members take 102 to 107, and the NR_ERR_ members further down take 125 to
		// 127. All of these are still single-byte varints, because any value up to 127 fits in
		// seven bits.
		case Mist.Common.NetResult.NR_NM_Session:
			global::ProtoBuf.ProtoWriter.WriteInt32(102, dest);
			break;
		case Mist.Common.NetResult.NR_NM_Protocol:
			global::ProtoBuf.ProtoWriter.WriteInt32(103, dest);
			break;
		case Mist.Common.NetResult.NR_NM_System:
			global::ProtoBuf.ProtoWriter.WriteInt32(104, dest);
			break;
		case Mist.Common.NetResult.NR_NM_InvalidDataFormat:
			global::ProtoBuf.ProtoWriter.WriteInt32(105, dest);
			break;
		case Mist.Common.NetResult.NR_NM_NotExistGameToken:
			global::ProtoBuf.ProtoWriter.WriteInt32(106, dest);
			break;
		case Mist.Common.NetResult.NR_NM_NotLatestGameToken:
			global::ProtoBuf.ProtoWriter.WriteInt32(107, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidTimeContainerID:
			global::ProtoBuf.ProtoWriter.WriteInt32(108, dest);
			break;
		case Mist.Common.NetResult.NR_HaveNoItemToConsume:
			global::ProtoBuf.ProtoWriter.WriteInt32(109, dest);
			break;
		case Mist.Common.NetResult.NR_FailedToDefaultItemCreation:
			global::ProtoBuf.ProtoWriter.WriteInt32(110, dest);
			break;
		case Mist.Common.NetResult.NR_FailedToMetaforceDBCreation:
			global::ProtoBuf.ProtoWriter.WriteInt32(111, dest);
			break;
		case Mist.Common.NetResult.NR_FailedToDefaultActiveSkill:
			global::ProtoBuf.ProtoWriter.WriteInt32(112, dest);
			break;
		case Mist.Common.NetResult.NR_FailedToDefaultBattery:
			global::ProtoBuf.ProtoWriter.WriteInt32(113, dest);
			break;
		case Mist.Common.NetResult.NR_CouldNotFoundDefaultHero:
			global::ProtoBuf.ProtoWriter.WriteInt32(114, dest);
			break;
		case Mist.Common.NetResult.NR_AlreadyEnterChannel:
			global::ProtoBuf.ProtoWriter.WriteInt32(115, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidChatUser:
			global::ProtoBuf.ProtoWriter.WriteInt32(116, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidChannelNumber:
			global::ProtoBuf.ProtoWriter.WriteInt32(117, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidGuild:
			global::ProtoBuf.ProtoWriter.WriteInt32(118, dest);
			break;
		case Mist.Common.NetResult.NR_BlockPlayer:
			global::ProtoBuf.ProtoWriter.WriteInt32(119, dest);
			break;
		case Mist.Common.NetResult.NR_NotEnoughItemExp:
			global::ProtoBuf.ProtoWriter.WriteInt32(120, dest);
			break;
		case Mist.Common.NetResult.NR_InvalidAccount:
			global::ProtoBuf.ProtoWriter.WriteInt32(121, dest);
			break;
		case Mist.Common.NetResult.NR_DBSaveError:
			global::ProtoBuf.ProtoWriter.WriteInt32(122, dest);
			break;
		case Mist.Common.NetResult.NR_FenretoConnectionErr:
			global::ProtoBuf.ProtoWriter.WriteInt32(123, dest);
			break;
		case Mist.Common.NetResult.NR_FenreToAuthError:
			global::ProtoBuf.ProtoWriter.WriteInt32(124, dest);
			break;
		case Mist.Common.NetResult.NR_ERR_SESSION:
			global::ProtoBuf.ProtoWriter.WriteInt32(125, dest);
			break;
		case Mist.Common.NetResult.NR_ERR_PROTOCOL:
			global::ProtoBuf.ProtoWriter.WriteInt32(126, dest);
			break;
		// At 127, NR_ERR_SYSTEM is the last named mapping and the largest value that encodes as a
		// single varint byte.
		case Mist.Common.NetResult.NR_ERR_SYSTEM:
			global::ProtoBuf.ProtoWriter.WriteInt32(127, dest);
			break;
		// Any member not named above falls through to here and is written as its raw underlying
		// integer, but only when that integer lies in 128..184 inclusive. For example, an
		// underlying value of 150 is written as the two varint bytes 0x96 0x01. A value of 185, 0
		// or any negative number goes to ThrowEnumException instead.
		default:
			// The cast works for any underlying value, including one that matches no declared
			// member, so undeclared integers in the accepted range are written as well.
			int resultCode = (int)res;
			if (resultCode >= 128 && resultCode <= 184)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(resultCode, dest);
			}
			else
			{
				// ThrowEnumException raises protobuf-net's exception for an enum value it cannot
				// map. At that point dest already holds the field 1 header with no value after it.
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, res);
			}
			break;
		}
		// Field 2 is optional: when player_asset is null, neither a header nor a length prefix is
		// written, so a reader sees the field as absent rather than empty.
		Mist.Common.PlayerAsset player_asset = _Object.player_asset;
		if (player_asset != null)
		{
			// WireType.String is protobuf's length-delimited wire type, and here it carries an
			// embedded message rather than text.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			// StartSubItem and EndSubItem bracket the nested write, so the writer can produce the
			// length prefix of field 2 around the bytes written by the inner Write. The token
			// returned here must be handed back to EndSubItem once that inner write is done.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(player_asset, dest);
			// This call resolves to the PlayerAsset overload of Write, which writes into the same
			// dest inside the open sub-item.
			Write(player_asset, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// Field 3 follows the same pattern but reads the Data property; a null Data leaves field 3
		// out entirely.
		Mist.Common.S2C_GradeUpItem.ResultItemData data = _Object.Data;
		if (data != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			// token2 is a separate token, so the field 3 sub-item is opened and closed on its own,
			// after field 2's sub-item has already been ended.
			global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(data, dest);
			// This call resolves to the Write overload for ResultItemData, the type nested inside
			// S2C_GradeUpItem, and it writes into the same open sub-item.
			Write(data, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
		}
		// AppendExtensionData runs after all known fields and appends the raw bytes that
		// protobuf-net keeps on the object as extension data, such as fields it met while
		// deserializing but could not map. Those bytes therefore go back out unchanged after
		// fields 1 to 3.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(_Object, dest);
	}
}
