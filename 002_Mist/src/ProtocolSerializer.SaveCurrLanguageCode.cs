/*
 * Encodes an S2C_SaveCurrLanguageCode reply into protobuf wire format through a ProtoWriter, as
 * one part of the partial ProtocolSerializer TypeModel. The Write method rejects subtypes, then
 * always emits field 1, the result code, as a varint; a fixed switch maps each named NetResult
 * member to its wire number. Field 2, the language code, is emitted only when it is non-null.
 * Extension data held on the message is appended last. An unmapped result code outside the
 * accepted numeric range throws, so the language code and extension data are never written in that
 * case.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Writes fields in ascending field-number order (1, then 2, then extension data), reading each
	/// value from the message once into a local before encoding it.
	/// </summary>
	private static void Write(Mist.Common.S2C_SaveCurrLanguageCode message, ProtoWriter writer)
	{
		// The check compares exact runtime types, so a derived class is refused even though it
		// would be assignable to the parameter type.
		if (message.GetType() != typeof(Mist.Common.S2C_SaveCurrLanguageCode))
		{
			// Throws, so a subtype never reaches the field-writing code below.
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_SaveCurrLanguageCode), message.GetType());
		}
		// The enum value is read once here, and the switch and the default branch both work from
		// this local.
		Mist.Common.NetResult res = message.res;
		// The header is written before the value and does not depend on the result, so field 1 is
		// present in every successful encoding, including NR_OK.
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		// Each case writes an explicit wire number instead of casting, so the wire number a named
		// member gets comes from this table and not from the enum's own underlying value.
		switch (res)
		{
		// For example, NR_OK is written as 1 and NR_Error as 2; the numbering starts at 1, not 0.
		case Mist.Common.NetResult.NR_OK: ProtoWriter.WriteInt32(1, writer); break;
		case Mist.Common.NetResult.NR_Error: ProtoWriter.WriteInt32(2, writer); break;
		case Mist.Common.NetResult.NR_InvalidItem: ProtoWriter.WriteInt32(3, writer); break;
		case Mist.Common.NetResult.NR_InvalidPlayerID: ProtoWriter.WriteInt32(4, writer); break;
		case Mist.Common.NetResult.NR_InvalidSecurityKey: ProtoWriter.WriteInt32(5, writer); break;
		case Mist.Common.NetResult.NR_InvalidCharacter: ProtoWriter.WriteInt32(6, writer); break;
		// NR_AlreadyFriend writes 7, and the next case, NR_OverPendingCount, writes 9.
		case Mist.Common.NetResult.NR_AlreadyFriend: ProtoWriter.WriteInt32(7, writer); break;
		// No case in this switch writes 8, and 8 also falls outside the range the default branch
		// accepts, so a result whose underlying value is 8 and which matches no named case throws.
		case Mist.Common.NetResult.NR_OverPendingCount: ProtoWriter.WriteInt32(9, writer); break;
		case Mist.Common.NetResult.NR_InvalidFriendID: ProtoWriter.WriteInt32(10, writer); break;
		case Mist.Common.NetResult.NR_InvalidStageID: ProtoWriter.WriteInt32(11, writer); break;
		case Mist.Common.NetResult.NR_OverStageClearCount: ProtoWriter.WriteInt32(12, writer); break;
		case Mist.Common.NetResult.NR_NoMoreStage: ProtoWriter.WriteInt32(13, writer); break;
		case Mist.Common.NetResult.NR_InvalidNextStageID: ProtoWriter.WriteInt32(14, writer); break;
		case Mist.Common.NetResult.NR_InvalidEndGameUser: ProtoWriter.WriteInt32(15, writer); break;
		case Mist.Common.NetResult.NR_InvalidCertificateKey: ProtoWriter.WriteInt32(16, writer); break;
		case Mist.Common.NetResult.NR_InvalidStageClearTime: ProtoWriter.WriteInt32(17, writer); break;
		case Mist.Common.NetResult.NR_UnusualPlayerEnterStage: ProtoWriter.WriteInt32(18, writer); break;
		case Mist.Common.NetResult.NR_AlreadyGameStageIn: ProtoWriter.WriteInt32(19, writer); break;
		case Mist.Common.NetResult.NR_NotEnoughBattery: ProtoWriter.WriteInt32(20, writer); break;
		case Mist.Common.NetResult.NR_ServerSystemErr: ProtoWriter.WriteInt32(21, writer); break;
		case Mist.Common.NetResult.NR_ServerDropItemErr: ProtoWriter.WriteInt32(22, writer); break;
		case Mist.Common.NetResult.NR_ServerFindDropErr: ProtoWriter.WriteInt32(23, writer); break;
		case Mist.Common.NetResult.NR_InvalidRewardItemType: ProtoWriter.WriteInt32(24, writer); break;
		case Mist.Common.NetResult.NR_NotEnoughGold: ProtoWriter.WriteInt32(25, writer); break;
		case Mist.Common.NetResult.NR_NotEnoughGem: ProtoWriter.WriteInt32(26, writer); break;
		case Mist.Common.NetResult.NR_RewardStateError: ProtoWriter.WriteInt32(27, writer); break;
		case Mist.Common.NetResult.NR_InvalidSelectionIndex: ProtoWriter.WriteInt32(28, writer); break;
		case Mist.Common.NetResult.NR_InvalidStageMode: ProtoWriter.WriteInt32(29, writer); break;
		case Mist.Common.NetResult.NR_NotEnoughChallengePoint: ProtoWriter.WriteInt32(30, writer); break;
		case Mist.Common.NetResult.NR_InvalidOccupyItemType: ProtoWriter.WriteInt32(31, writer); break;
		case Mist.Common.NetResult.NR_InvalidEquipType: ProtoWriter.WriteInt32(32, writer); break;
		case Mist.Common.NetResult.NR_InvalidItemID: ProtoWriter.WriteInt32(33, writer); break;
		case Mist.Common.NetResult.NR_InitDBError: ProtoWriter.WriteInt32(34, writer); break;
		case Mist.Common.NetResult.NR_AlreadyConnectedUser: ProtoWriter.WriteInt32(35, writer); break;
		case Mist.Common.NetResult.NR_InvalidStageState: ProtoWriter.WriteInt32(36, writer); break;
		case Mist.Common.NetResult.NR_OccpyPointFull: ProtoWriter.WriteInt32(37, writer); break;
		case Mist.Common.NetResult.NR_ItemPowerUpExpFull: ProtoWriter.WriteInt32(38, writer); break;
		case Mist.Common.NetResult.NR_NotEnoughPowerupSton: ProtoWriter.WriteInt32(39, writer); break;
		case Mist.Common.NetResult.NR_InvalidEnchantID: ProtoWriter.WriteInt32(40, writer); break;
		case Mist.Common.NetResult.NR_ItemLevelUpExpFull: ProtoWriter.WriteInt32(41, writer); break;
		case Mist.Common.NetResult.NR_InvalidUpgradeID: ProtoWriter.WriteInt32(42, writer); break;
		case Mist.Common.NetResult.NR_NotEnoughUpgradeSton: ProtoWriter.WriteInt32(43, writer); break;
		case Mist.Common.NetResult.NR_MissionFailed: ProtoWriter.WriteInt32(44, writer); break;
		case Mist.Common.NetResult.NR_NoInServer: ProtoWriter.WriteInt32(45, writer); break;
		case Mist.Common.NetResult.NR_RequireNickName: ProtoWriter.WriteInt32(46, writer); break;
		case Mist.Common.NetResult.NR_InvalidNickNameLength: ProtoWriter.WriteInt32(47, writer); break;
		case Mist.Common.NetResult.NR_DuplicatedNickName: ProtoWriter.WriteInt32(48, writer); break;
		case Mist.Common.NetResult.NR_InvalidCharacterType: ProtoWriter.WriteInt32(49, writer); break;
		case Mist.Common.NetResult.NR_DuplicatedCharaterType: ProtoWriter.WriteInt32(50, writer); break;
		case Mist.Common.NetResult.NR_InvalidUserDBID: ProtoWriter.WriteInt32(51, writer); break;
		case Mist.Common.NetResult.NR_InvalidActiveSkillID: ProtoWriter.WriteInt32(52, writer); break;
		case Mist.Common.NetResult.NR_FullActiveSkillLevel: ProtoWriter.WriteInt32(53, writer); break;
		case Mist.Common.NetResult.NR_NotEnoughCharacterLevel: ProtoWriter.WriteInt32(54, writer); break;
		case Mist.Common.NetResult.NR_InvalidPassiveSkillID: ProtoWriter.WriteInt32(55, writer); break;
		case Mist.Common.NetResult.NR_FullPassiveSkillLevel: ProtoWriter.WriteInt32(56, writer); break;
		case Mist.Common.NetResult.NR_ClientTimeOut: ProtoWriter.WriteInt32(57, writer); break;
		case Mist.Common.NetResult.NR_NickNameLengthTooShort: ProtoWriter.WriteInt32(58, writer); break;
		case Mist.Common.NetResult.NR_NickNameLengthTooLong: ProtoWriter.WriteInt32(59, writer); break;
		case Mist.Common.NetResult.NR_InvalidChatChannel: ProtoWriter.WriteInt32(60, writer); break;
		case Mist.Common.NetResult.NR_InvalidChangeItemID: ProtoWriter.WriteInt32(61, writer); break;
		case Mist.Common.NetResult.NR_InvalidMailSerialID: ProtoWriter.WriteInt32(62, writer); break;
		case Mist.Common.NetResult.NR_InvalidShopItemID: ProtoWriter.WriteInt32(63, writer); break;
		case Mist.Common.NetResult.NR_NotEnoughPriceValue: ProtoWriter.WriteInt32(64, writer); break;
		case Mist.Common.NetResult.NR_InvalidVenderType: ProtoWriter.WriteInt32(65, writer); break;
		case Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx: ProtoWriter.WriteInt32(66, writer); break;
		case Mist.Common.NetResult.NR_InvalidChallengeType: ProtoWriter.WriteInt32(67, writer); break;
		case Mist.Common.NetResult.NR_NotFoundTargetInfo: ProtoWriter.WriteInt32(68, writer); break;
		case Mist.Common.NetResult.NR_NotFoundRankInfo: ProtoWriter.WriteInt32(69, writer); break;
		case Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo: ProtoWriter.WriteInt32(70, writer); break;
		case Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo: ProtoWriter.WriteInt32(71, writer); break;
		case Mist.Common.NetResult.NR_AlreadyInChallengeStage: ProtoWriter.WriteInt32(72, writer); break;
		case Mist.Common.NetResult.NR_InvalidEndChallengeStage: ProtoWriter.WriteInt32(73, writer); break;
		case Mist.Common.NetResult.NR_FailCertificateKeyCheck: ProtoWriter.WriteInt32(74, writer); break;
		case Mist.Common.NetResult.NR_InvalidShopPriceType: ProtoWriter.WriteInt32(75, writer); break;
		case Mist.Common.NetResult.NR_InvalidShopScriptInfo: ProtoWriter.WriteInt32(76, writer); break;
		case Mist.Common.NetResult.NR_FailCreateItem: ProtoWriter.WriteInt32(77, writer); break;
		case Mist.Common.NetResult.NR_InvalidMailStartIdx: ProtoWriter.WriteInt32(78, writer); break;
		case Mist.Common.NetResult.NR_NotFoundDetailMailInfo: ProtoWriter.WriteInt32(79, writer); break;
		case Mist.Common.NetResult.NR_NotFoundStartBuffScript: ProtoWriter.WriteInt32(80, writer); break;
		case Mist.Common.NetResult.NR_InvalidGoodsType: ProtoWriter.WriteInt32(81, writer); break;
		case Mist.Common.NetResult.NR_NotFoundChallengeStage: ProtoWriter.WriteInt32(82, writer); break;
		case Mist.Common.NetResult.NR_NotFoundChallengeDuelScript: ProtoWriter.WriteInt32(83, writer); break;
		case Mist.Common.NetResult.NR_ChallengeDuelTimeOver: ProtoWriter.WriteInt32(84, writer); break;
		case Mist.Common.NetResult.NR_NotEnoughTicket: ProtoWriter.WriteInt32(85, writer); break;
		case Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime: ProtoWriter.WriteInt32(86, writer); break;
		case Mist.Common.NetResult.NR_InvalidMetaForceID: ProtoWriter.WriteInt32(87, writer); break;
		case Mist.Common.NetResult.NR_FullMetaForceLevel: ProtoWriter.WriteInt32(88, writer); break;
		case Mist.Common.NetResult.NR_NotEnoughMetaForceExp: ProtoWriter.WriteInt32(89, writer); break;
		case Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder: ProtoWriter.WriteInt32(90, writer); break;
		case Mist.Common.NetResult.NR_NotEnoughModePoint: ProtoWriter.WriteInt32(91, writer); break;
		case Mist.Common.NetResult.NR_NotEnoughSweepTicket: ProtoWriter.WriteInt32(92, writer); break;
		case Mist.Common.NetResult.NR_NotClearStage: ProtoWriter.WriteInt32(93, writer); break;
		case Mist.Common.NetResult.NR_FailNotCompleteMission: ProtoWriter.WriteInt32(94, writer); break;
		case Mist.Common.NetResult.NR_NotFoundMissionScript: ProtoWriter.WriteInt32(95, writer); break;
		case Mist.Common.NetResult.NR_InvalidMissionRewardType: ProtoWriter.WriteInt32(96, writer); break;
		case Mist.Common.NetResult.NR_NotFoundContestsShopInfo: ProtoWriter.WriteInt32(97, writer); break;
		case Mist.Common.NetResult.NR_InvalidShopType: ProtoWriter.WriteInt32(98, writer); break;
		case Mist.Common.NetResult.NR_NotUsableItem: ProtoWriter.WriteInt32(99, writer); break;
		case Mist.Common.NetResult.NR_GameScriptErr: ProtoWriter.WriteInt32(100, writer); break;
		case Mist.Common.NetResult.NR_InvalidShopReqTeamLV: ProtoWriter.WriteInt32(101, writer); break;
		// The NR_NM_ members continue the same sequence and are numbered 102 to 107, like any
		// other member.
		case Mist.Common.NetResult.NR_NM_Session: ProtoWriter.WriteInt32(102, writer); break;
		case Mist.Common.NetResult.NR_NM_Protocol: ProtoWriter.WriteInt32(103, writer); break;
		case Mist.Common.NetResult.NR_NM_System: ProtoWriter.WriteInt32(104, writer); break;
		case Mist.Common.NetResult.NR_NM_InvalidDataFormat: ProtoWriter.WriteInt32(105, writer); break;
		case Mist.Common.NetResult.NR_NM_NotExistGameToken: ProtoWriter.WriteInt32(106, writer); break;
		case Mist.Common.NetResult.NR_NM_NotLatestGameToken: ProtoWriter.WriteInt32(107, writer); break;
		case Mist.Common.NetResult.NR_InvalidTimeContainerID: ProtoWriter.WriteInt32(108, writer); break;
		case Mist.Common.NetResult.NR_HaveNoItemToConsume: ProtoWriter.WriteInt32(109, writer); break;
		case Mist.Common.NetResult.NR_FailedToDefaultItemCreation: ProtoWriter.WriteInt32(110, writer); break;
		case Mist.Common.NetResult.NR_FailedToMetaforceDBCreation: ProtoWriter.WriteInt32(111, writer); break;
		case Mist.Common.NetResult.NR_FailedToDefaultActiveSkill: ProtoWriter.WriteInt32(112, writer); break;
		case Mist.Common.NetResult.NR_FailedToDefaultBattery: ProtoWriter.WriteInt32(113, writer); break;
		case Mist.Common.NetResult.NR_CouldNotFoundDefaultHero: ProtoWriter.WriteInt32(114, writer); break;
		case Mist.Common.NetResult.NR_AlreadyEnterChannel: ProtoWriter.WriteInt32(115, writer); break;
		case Mist.Common.NetResult.NR_InvalidChatUser: ProtoWriter.WriteInt32(116, writer); break;
		case Mist.Common.NetResult.NR_InvalidChannelNumber: ProtoWriter.WriteInt32(117, writer); break;
		case Mist.Common.NetResult.NR_InvalidGuild: ProtoWriter.WriteInt32(118, writer); break;
		case Mist.Common.NetResult.NR_BlockPlayer: ProtoWriter.WriteInt32(119, writer); break;
		case Mist.Common.NetResult.NR_NotEnoughItemExp: ProtoWriter.WriteInt32(120, writer); break;
		case Mist.Common.NetResult.NR_InvalidAccount: ProtoWriter.WriteInt32(121, writer); break;
		case Mist.Common.NetResult.NR_DBSaveError: ProtoWriter.WriteInt32(122, writer); break;
		case Mist.Common.NetResult.NR_FenretoConnectionErr: ProtoWriter.WriteInt32(123, writer); break;
		case Mist.Common.NetResult.NR_FenreToAuthError: ProtoWriter.WriteInt32(124, writer); break;
		// NR_ERR_SESSION, NR_ERR_PROTOCOL and NR_ERR_SYSTEM take 125, 126 and 127, the highest
		// wire numbers assigned by name.
		case Mist.Common.NetResult.NR_ERR_SESSION: ProtoWriter.WriteInt32(125, writer); break;
		case Mist.Common.NetResult.NR_ERR_PROTOCOL: ProtoWriter.WriteInt32(126, writer); break;
		case Mist.Common.NetResult.NR_ERR_SYSTEM: ProtoWriter.WriteInt32(127, writer); break;
		// Reached by any value that matches none of the named cases above, whether or not the enum
		// defines a member for it.
		default:
			// Here the underlying integer itself becomes the wire number, unlike the named cases,
			// which write fixed numbers.
			int code = (int)res;
			// The accepted range is 128 to 184 inclusive and begins just after 127, the last named
			// wire number. For example, a value of 150 is written as 150, while a value of 200 or
			// -1 goes to the throw.
			if (code >= 128 && code <= 184)
			{
				// The header for field 1 was already written before the switch, so only the varint
				// value is written here.
				ProtoWriter.WriteInt32(code, writer);
			}
			else
			{
				// The exception leaves Write at this point, so the language code and extension
				// data below are not written for this message.
				ProtoWriter.ThrowEnumException(writer, res);
			}
			// Only reached when the in-range value was written, since the other branch throws.
			break;
		}
		// Field 2 is optional: unlike field 1, it may be left out of the encoded message.
		string language_code = message.language_code;
		// A null language code writes nothing at all, neither a header nor a value. An empty
		// string is not null, so it is still written as field 2.
		if (language_code != null)
		{
			// WireType.String is protobuf's length-delimited wire type, so the string is written
			// as a length prefix followed by its encoded bytes.
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(language_code, writer);
		}
		// Writes any extension data the message carries after the two known fields, so such data
		// can pass through a decode and re-encode of the message. This step runs only if the
		// result-code switch did not throw.
		ProtoWriter.AppendExtensionData(message, writer);
	}
}
