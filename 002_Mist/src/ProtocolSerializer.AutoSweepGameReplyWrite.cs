/*
 * Turns an S2C_AutoSweepGame reply into protobuf wire bytes on a protobuf-net ProtoWriter, writing
 * fields in ascending field-number order into the one shared writer. The result enum is always
 * written as field 1, mapped through an explicit chain of comparisons to its wire number. Fields 2
 * to 4 are ints that are written only when nonzero. Fields 5 to 8 are repeated nested messages,
 * each framed by StartSubItem/EndSubItem and filled by the Write overload for its element type.
 * Any extension data kept on the object is appended last.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class ProtocolSerializer : TypeModel
{
	// Write: Mist.Common.S2C_AutoSweepGame
	private static void Write(Mist.Common.S2C_AutoSweepGame obj, ProtoWriter dest)
	{
		// GetType on a null obj throws NullReferenceException before anything is written, so
		// callers must pass a real instance.
		Type actualType = obj.GetType();
		// The check is for the exact type, not for assignability: an instance of any subclass is
		// rejected through ThrowUnexpectedSubtype, because this method writes only the fields
		// declared for S2C_AutoSweepGame and would silently drop the subclass's own data.
		if (actualType != typeof(global::Mist.Common.S2C_AutoSweepGame))
			ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_AutoSweepGame), actualType);
		// The result is read once into a local so the comparisons below and the failure path at
		// the end all see the same value.
		global::Mist.Common.NetResult enumValue = obj.res;
		// Unlike fields 2 to 4, the result has no zero-skip: its header is always emitted, even
		// for NR_OK. The header goes out before the value is matched, so if no branch matches,
		// dest already holds a field-1 header with no value when the exception is raised.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		Mist.Common.NetResult enumRef = enumValue;
		// Each named member is mapped to an explicit wire number rather than cast, so the bytes
		// depend only on this table and not on how the enum declares its values. For example,
		// NR_OK writes varint 1 and NR_Error writes varint 2.
		if (enumRef == Mist.Common.NetResult.NR_OK)
		{
			ProtoWriter.WriteInt32(1, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_Error)
		{
			ProtoWriter.WriteInt32(2, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidItem)
		{
			ProtoWriter.WriteInt32(3, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidPlayerID)
		{
			ProtoWriter.WriteInt32(4, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidSecurityKey)
		{
			ProtoWriter.WriteInt32(5, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidCharacter)
		{
			ProtoWriter.WriteInt32(6, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_AlreadyFriend)
		{
			ProtoWriter.WriteInt32(7, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_OverPendingCount)
		{
			// The numbering skips 8: NR_AlreadyFriend writes 7 and NR_OverPendingCount writes 9,
			// and no branch in this chain ever writes 8. Do not assume that wire number equals
			// position in the list.
			ProtoWriter.WriteInt32(9, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidFriendID)
		{
			ProtoWriter.WriteInt32(10, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidStageID)
		{
			ProtoWriter.WriteInt32(11, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_OverStageClearCount)
		{
			ProtoWriter.WriteInt32(12, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NoMoreStage)
		{
			ProtoWriter.WriteInt32(13, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidNextStageID)
		{
			ProtoWriter.WriteInt32(14, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidEndGameUser)
		{
			ProtoWriter.WriteInt32(15, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidCertificateKey)
		{
			ProtoWriter.WriteInt32(16, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidStageClearTime)
		{
			ProtoWriter.WriteInt32(17, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_UnusualPlayerEnterStage)
		{
			ProtoWriter.WriteInt32(18, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_AlreadyGameStageIn)
		{
			ProtoWriter.WriteInt32(19, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotEnoughBattery)
		{
			ProtoWriter.WriteInt32(20, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_ServerSystemErr)
		{
			// The server-side error members keep consecutive wire numbers 21 to 23. Any new member
			// has to be given its own number here, or it falls through to the exception at the
			// end.
			ProtoWriter.WriteInt32(21, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_ServerDropItemErr)
		{
			ProtoWriter.WriteInt32(22, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_ServerFindDropErr)
		{
			ProtoWriter.WriteInt32(23, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidRewardItemType)
		{
			ProtoWriter.WriteInt32(24, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotEnoughGold)
		{
			ProtoWriter.WriteInt32(25, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotEnoughGem)
		{
			ProtoWriter.WriteInt32(26, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_RewardStateError)
		{
			ProtoWriter.WriteInt32(27, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidSelectionIndex)
		{
			ProtoWriter.WriteInt32(28, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidStageMode)
		{
			ProtoWriter.WriteInt32(29, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotEnoughChallengePoint)
		{
			ProtoWriter.WriteInt32(30, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidOccupyItemType)
		{
			ProtoWriter.WriteInt32(31, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidEquipType)
		{
			ProtoWriter.WriteInt32(32, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidItemID)
		{
			ProtoWriter.WriteInt32(33, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InitDBError)
		{
			ProtoWriter.WriteInt32(34, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_AlreadyConnectedUser)
		{
			ProtoWriter.WriteInt32(35, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidStageState)
		{
			ProtoWriter.WriteInt32(36, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_OccpyPointFull)
		{
			ProtoWriter.WriteInt32(37, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_ItemPowerUpExpFull)
		{
			ProtoWriter.WriteInt32(38, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotEnoughPowerupSton)
		{
			ProtoWriter.WriteInt32(39, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidEnchantID)
		{
			ProtoWriter.WriteInt32(40, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_ItemLevelUpExpFull)
		{
			ProtoWriter.WriteInt32(41, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidUpgradeID)
		{
			ProtoWriter.WriteInt32(42, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotEnoughUpgradeSton)
		{
			ProtoWriter.WriteInt32(43, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_MissionFailed)
		{
			ProtoWriter.WriteInt32(44, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NoInServer)
		{
			ProtoWriter.WriteInt32(45, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_RequireNickName)
		{
			ProtoWriter.WriteInt32(46, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidNickNameLength)
		{
			ProtoWriter.WriteInt32(47, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_DuplicatedNickName)
		{
			ProtoWriter.WriteInt32(48, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidCharacterType)
		{
			ProtoWriter.WriteInt32(49, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_DuplicatedCharaterType)
		{
			ProtoWriter.WriteInt32(50, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidUserDBID)
		{
			ProtoWriter.WriteInt32(51, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidActiveSkillID)
		{
			ProtoWriter.WriteInt32(52, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_FullActiveSkillLevel)
		{
			ProtoWriter.WriteInt32(53, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotEnoughCharacterLevel)
		{
			ProtoWriter.WriteInt32(54, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidPassiveSkillID)
		{
			ProtoWriter.WriteInt32(55, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_FullPassiveSkillLevel)
		{
			ProtoWriter.WriteInt32(56, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_ClientTimeOut)
		{
			ProtoWriter.WriteInt32(57, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NickNameLengthTooShort)
		{
			ProtoWriter.WriteInt32(58, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NickNameLengthTooLong)
		{
			ProtoWriter.WriteInt32(59, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidChatChannel)
		{
			ProtoWriter.WriteInt32(60, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidChangeItemID)
		{
			ProtoWriter.WriteInt32(61, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidMailSerialID)
		{
			ProtoWriter.WriteInt32(62, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidShopItemID)
		{
			ProtoWriter.WriteInt32(63, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotEnoughPriceValue)
		{
			ProtoWriter.WriteInt32(64, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidVenderType)
		{
			ProtoWriter.WriteInt32(65, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx)
		{
			ProtoWriter.WriteInt32(66, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidChallengeType)
		{
			ProtoWriter.WriteInt32(67, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotFoundTargetInfo)
		{
			ProtoWriter.WriteInt32(68, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotFoundRankInfo)
		{
			ProtoWriter.WriteInt32(69, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo)
		{
			ProtoWriter.WriteInt32(70, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo)
		{
			ProtoWriter.WriteInt32(71, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_AlreadyInChallengeStage)
		{
			ProtoWriter.WriteInt32(72, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidEndChallengeStage)
		{
			ProtoWriter.WriteInt32(73, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_FailCertificateKeyCheck)
		{
			ProtoWriter.WriteInt32(74, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidShopPriceType)
		{
			ProtoWriter.WriteInt32(75, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidShopScriptInfo)
		{
			ProtoWriter.WriteInt32(76, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_FailCreateItem)
		{
			ProtoWriter.WriteInt32(77, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidMailStartIdx)
		{
			ProtoWriter.WriteInt32(78, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotFoundDetailMailInfo)
		{
			ProtoWriter.WriteInt32(79, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotFoundStartBuffScript)
		{
			ProtoWriter.WriteInt32(80, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidGoodsType)
		{
			ProtoWriter.WriteInt32(81, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotFoundChallengeStage)
		{
			ProtoWriter.WriteInt32(82, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotFoundChallengeDuelScript)
		{
			ProtoWriter.WriteInt32(83, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_ChallengeDuelTimeOver)
		{
			ProtoWriter.WriteInt32(84, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotEnoughTicket)
		{
			ProtoWriter.WriteInt32(85, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime)
		{
			ProtoWriter.WriteInt32(86, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidMetaForceID)
		{
			ProtoWriter.WriteInt32(87, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_FullMetaForceLevel)
		{
			ProtoWriter.WriteInt32(88, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotEnoughMetaForceExp)
		{
			ProtoWriter.WriteInt32(89, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder)
		{
			ProtoWriter.WriteInt32(90, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotEnoughModePoint)
		{
			ProtoWriter.WriteInt32(91, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotEnoughSweepTicket)
		{
			ProtoWriter.WriteInt32(92, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotClearStage)
		{
			ProtoWriter.WriteInt32(93, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_FailNotCompleteMission)
		{
			ProtoWriter.WriteInt32(94, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotFoundMissionScript)
		{
			ProtoWriter.WriteInt32(95, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidMissionRewardType)
		{
			ProtoWriter.WriteInt32(96, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotFoundContestsShopInfo)
		{
			ProtoWriter.WriteInt32(97, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidShopType)
		{
			ProtoWriter.WriteInt32(98, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotUsableItem)
		{
			ProtoWriter.WriteInt32(99, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_GameScriptErr)
		{
			ProtoWriter.WriteInt32(100, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidShopReqTeamLV)
		{
			ProtoWriter.WriteInt32(101, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NM_Session)
		{
			// The NR_NM_ members take wire numbers 102 to 107 in sequence. Like every other
			// branch, each one writes a fixed literal.
			ProtoWriter.WriteInt32(102, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NM_Protocol)
		{
			ProtoWriter.WriteInt32(103, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NM_System)
		{
			ProtoWriter.WriteInt32(104, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NM_InvalidDataFormat)
		{
			ProtoWriter.WriteInt32(105, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NM_NotExistGameToken)
		{
			ProtoWriter.WriteInt32(106, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NM_NotLatestGameToken)
		{
			ProtoWriter.WriteInt32(107, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidTimeContainerID)
		{
			ProtoWriter.WriteInt32(108, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_HaveNoItemToConsume)
		{
			ProtoWriter.WriteInt32(109, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_FailedToDefaultItemCreation)
		{
			ProtoWriter.WriteInt32(110, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_FailedToMetaforceDBCreation)
		{
			ProtoWriter.WriteInt32(111, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_FailedToDefaultActiveSkill)
		{
			ProtoWriter.WriteInt32(112, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_FailedToDefaultBattery)
		{
			ProtoWriter.WriteInt32(113, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_CouldNotFoundDefaultHero)
		{
			ProtoWriter.WriteInt32(114, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_AlreadyEnterChannel)
		{
			ProtoWriter.WriteInt32(115, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidChatUser)
		{
			ProtoWriter.WriteInt32(116, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidChannelNumber)
		{
			ProtoWriter.WriteInt32(117, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidGuild)
		{
			ProtoWriter.WriteInt32(118, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_BlockPlayer)
		{
			ProtoWriter.WriteInt32(119, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_NotEnoughItemExp)
		{
			ProtoWriter.WriteInt32(120, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_InvalidAccount)
		{
			ProtoWriter.WriteInt32(121, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_DBSaveError)
		{
			ProtoWriter.WriteInt32(122, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_FenretoConnectionErr)
		{
			ProtoWriter.WriteInt32(123, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_FenreToAuthError)
		{
			ProtoWriter.WriteInt32(124, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_ERR_SESSION)
		{
			// NR_ERR_SESSION, NR_ERR_PROTOCOL and NR_ERR_SYSTEM write 125, 126 and 127, the last
			// named members in the chain. Everything after this is matched by raw integer value.
			ProtoWriter.WriteInt32(125, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_ERR_PROTOCOL)
		{
			ProtoWriter.WriteInt32(126, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NR_ERR_SYSTEM)
		{
			ProtoWriter.WriteInt32(127, dest);
		}
		else if ((int)enumRef == 128)
		{
			ProtoWriter.WriteInt32(128, dest);
		}
		else if ((int)enumRef == 129)
		{
			ProtoWriter.WriteInt32(129, dest);
		}
		else if ((int)enumRef == 130)
		{
			ProtoWriter.WriteInt32(130, dest);
		}
		else if ((int)enumRef == 131)
		{
			ProtoWriter.WriteInt32(131, dest);
		}
		else if ((int)enumRef == 132)
		{
			ProtoWriter.WriteInt32(132, dest);
		}
		else if ((int)enumRef == 133)
		{
			ProtoWriter.WriteInt32(133, dest);
		}
		else if ((int)enumRef == 134)
		{
			ProtoWriter.WriteInt32(134, dest);
		}
		else if ((int)enumRef == 135)
		{
			ProtoWriter.WriteInt32(135, dest);
		}
		else if ((int)enumRef == 136)
		{
			ProtoWriter.WriteInt32(136, dest);
		}
		else if ((int)enumRef == 137)
		{
			ProtoWriter.WriteInt32(137, dest);
		}
		else if ((int)enumRef == 138)
		{
			ProtoWriter.WriteInt32(138, dest);
		}
		else if ((int)enumRef == 139)
		{
			ProtoWriter.WriteInt32(139, dest);
		}
		else if ((int)enumRef == 140)
		{
			ProtoWriter.WriteInt32(140, dest);
		}
		else if ((int)enumRef == 141)
		{
			ProtoWriter.WriteInt32(141, dest);
		}
		else if ((int)enumRef == 142)
		{
			ProtoWriter.WriteInt32(142, dest);
		}
		else if ((int)enumRef == 143)
		{
			ProtoWriter.WriteInt32(143, dest);
		}
		else if ((int)enumRef == 144)
		{
			ProtoWriter.WriteInt32(144, dest);
		}
		else if ((int)enumRef == 145)
		{
			ProtoWriter.WriteInt32(145, dest);
		}
		else if ((int)enumRef == 146)
		{
			ProtoWriter.WriteInt32(146, dest);
		}
		else if ((int)enumRef == 147)
		{
			ProtoWriter.WriteInt32(147, dest);
		}
		else if ((int)enumRef == 148)
		{
			ProtoWriter.WriteInt32(148, dest);
		}
		else if ((int)enumRef == 149)
		{
			ProtoWriter.WriteInt32(149, dest);
		}
		else if ((int)enumRef == 150)
		{
			ProtoWriter.WriteInt32(150, dest);
		}
		else if ((int)enumRef == 151)
		{
			ProtoWriter.WriteInt32(151, dest);
		}
		else if ((int)enumRef == 152)
		{
			ProtoWriter.WriteInt32(152, dest);
		}
		else if ((int)enumRef == 153)
		{
			ProtoWriter.WriteInt32(153, dest);
		}
		else if ((int)enumRef == 154)
		{
			ProtoWriter.WriteInt32(154, dest);
		}
		else if ((int)enumRef == 155)
		{
			ProtoWriter.WriteInt32(155, dest);
		}
		else if ((int)enumRef == 156)
		{
			ProtoWriter.WriteInt32(156, dest);
		}
		else if ((int)enumRef == 157)
		{
			ProtoWriter.WriteInt32(157, dest);
		}
		else if ((int)enumRef == 158)
		{
			ProtoWriter.WriteInt32(158, dest);
		}
		else if ((int)enumRef == 159)
		{
			ProtoWriter.WriteInt32(159, dest);
		}
		else if ((int)enumRef == 160)
		{
			ProtoWriter.WriteInt32(160, dest);
		}
		else if ((int)enumRef == 161)
		{
			ProtoWriter.WriteInt32(161, dest);
		}
		else if ((int)enumRef == 162)
		{
			ProtoWriter.WriteInt32(162, dest);
		}
		else if ((int)enumRef == 163)
		{
			ProtoWriter.WriteInt32(163, dest);
		}
		else if ((int)enumRef == 164)
		{
			ProtoWriter.WriteInt32(164, dest);
		}
		else if ((int)enumRef == 165)
		{
			ProtoWriter.WriteInt32(165, dest);
		}
		else if ((int)enumRef == 166)
		{
			ProtoWriter.WriteInt32(166, dest);
		}
		else if ((int)enumRef == 167)
		{
			ProtoWriter.WriteInt32(167, dest);
		}
		else if ((int)enumRef == 168)
		{
			ProtoWriter.WriteInt32(168, dest);
		}
		else if ((int)enumRef == 169)
		{
			ProtoWriter.WriteInt32(169, dest);
		}
		else if ((int)enumRef == 170)
		{
			ProtoWriter.WriteInt32(170, dest);
		}
		else if ((int)enumRef == 171)
		{
			ProtoWriter.WriteInt32(171, dest);
		}
		else if ((int)enumRef == 172)
		{
			ProtoWriter.WriteInt32(172, dest);
		}
		else if ((int)enumRef == 173)
		{
			ProtoWriter.WriteInt32(173, dest);
		}
		else if ((int)enumRef == 174)
		{
			ProtoWriter.WriteInt32(174, dest);
		}
		else if ((int)enumRef == 175)
		{
			ProtoWriter.WriteInt32(175, dest);
		}
		else if ((int)enumRef == 176)
		{
			ProtoWriter.WriteInt32(176, dest);
		}
		else if ((int)enumRef == 177)
		{
			ProtoWriter.WriteInt32(177, dest);
		}
		else if ((int)enumRef == 178)
		{
			ProtoWriter.WriteInt32(178, dest);
		}
		else if ((int)enumRef == 179)
		{
			ProtoWriter.WriteInt32(179, dest);
		}
		else if ((int)enumRef == 180)
		{
			ProtoWriter.WriteInt32(180, dest);
		}
		else if ((int)enumRef == 181)
		{
			ProtoWriter.WriteInt32(181, dest);
		}
		else if ((int)enumRef == 182)
		{
			ProtoWriter.WriteInt32(182, dest);
		}
		else if ((int)enumRef == 183)
		{
			ProtoWriter.WriteInt32(183, dest);
		}
		else if ((int)enumRef == 184)
		{
			ProtoWriter.WriteInt32(184, dest);
		}
		else
		{
			// Any result value this chain does not list, such as 8 or 185 or a negative number,
			// goes to ThrowEnumException. At that point the field-1 header is already in dest and
			// none of the later fields are written.
			ProtoWriter.ThrowEnumException(dest, enumValue);
		}
		// Fields 2 to 4 follow the same rule: a value of 0 produces no header and no bytes, so on
		// the wire a zero StageID looks exactly like an absent one.
		int field2 = obj.StageID;
		if (field2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			// WriteInt32 encodes as a plain varint, so a small positive value such as 3 takes one
			// byte, while any negative value is sign-extended and takes ten bytes.
			ProtoWriter.WriteInt32(field2, dest);
		}
		int field3 = obj.Difficulty;
		// Difficulty is skipped when it is zero, exactly like StageID, and it must come after
		// field 2 to keep the ascending field order.
		if (field3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(field3, dest);
		}
		int field4 = obj.TotalPoint;
		// TotalPoint is written as field 4 only when it is nonzero. A negative total is still
		// written, since only exactly zero is skipped.
		if (field4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(field4, dest);
		}
		// A null list and an empty list both write nothing, so a reader cannot tell them apart.
		// The same holds for fields 6, 7 and 8.
		global::System.Collections.Generic.List<Mist.Common.S2C_AutoSweepGame.Reward> field5 = obj.rewards;
		if (field5 != null)
		{
			// The List struct enumerator is driven by hand, and the finally block disposes it even
			// if a nested write throws. Changing the list while it is being written makes the
			// enumerator throw InvalidOperationException on the next MoveNext.
			global::System.Collections.Generic.List<Mist.Common.S2C_AutoSweepGame.Reward>.Enumerator enm = field5.GetEnumerator();
			try
			{
				// Each reward becomes its own field-5 record, so the list is encoded as repeated
				// unpacked entries in list order. An empty list never reaches this loop body.
				while (enm.MoveNext())
				{
					global::Mist.Common.S2C_AutoSweepGame.Reward subValue = enm.Current;
					// WireType.String marks the entry as length-delimited, which is how protobuf
					// carries a nested message. The header must come before StartSubItem so the
					// length prefix follows the tag.
					ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
					// StartSubItem opens a length-prefixed region on dest, and the token it
					// returns identifies that region, so it must be handed back to EndSubItem for
					// the same element after the nested write.
					SubItemToken token = ProtoWriter.StartSubItem(subValue, dest);
					// The nested reward's fields are written by the Reward overload into the open
					// region, and EndSubItem then closes it so the prefix covers exactly that
					// reward's bytes.
					Write(subValue, dest); ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				enm.Dispose();
			}
		}
		// RewardItems are emitted as repeated field-6 entries using the same per-element header,
		// sub-item and nested-write pattern as field 5.
		global::System.Collections.Generic.List<Mist.Common.ItemInfoArgs> field6 = obj.RewardItems;
		if (field6 != null)
		{
			global::System.Collections.Generic.List<Mist.Common.ItemInfoArgs>.Enumerator enm0 = field6.GetEnumerator();
			try
			{
				while (enm0.MoveNext())
				{
					global::Mist.Common.ItemInfoArgs subValue0 = enm0.Current;
					// Every item gets its own header and its own length-delimited region, because
					// nested messages cannot share one packed block.
					ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
					// token0 is kept separate from the field-5 token; each StartSubItem call must
					// be matched by its own EndSubItem before the next element starts.
					SubItemToken token0 = ProtoWriter.StartSubItem(subValue0, dest);
					Write(subValue0, dest); ProtoWriter.EndSubItem(token0, dest);
				}
			}
			finally
			{
				enm0.Dispose();
			}
		}
		// activeskillinfo follows the same pattern under field 7, after all reward items. This
		// keeps the field order ascending even though protobuf readers accept any order.
		global::System.Collections.Generic.List<Mist.Common.CharacterActiveSkillInfoArgs> field7 = obj.activeskillinfo;
		if (field7 != null)
		{
			global::System.Collections.Generic.List<Mist.Common.CharacterActiveSkillInfoArgs>.Enumerator enm1 = field7.GetEnumerator();
			try
			{
				while (enm1.MoveNext())
				{
					global::Mist.Common.CharacterActiveSkillInfoArgs subValue1 = enm1.Current;
					// Each skill entry is length-delimited under field 7, and its content comes
					// from the CharacterActiveSkillInfoArgs overload.
					ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
					SubItemToken token1 = ProtoWriter.StartSubItem(subValue1, dest);
					Write(subValue1, dest); ProtoWriter.EndSubItem(token1, dest);
				}
			}
			finally
			{
				enm1.Dispose();
			}
		}
		// player_asset is the last repeated field, number 8. A null list is skipped here just as
		// for fields 5 to 7.
		global::System.Collections.Generic.List<Mist.Common.PlayerAsset> field8 = obj.player_asset;
		if (field8 != null)
		{
			global::System.Collections.Generic.List<Mist.Common.PlayerAsset>.Enumerator enm2 = field8.GetEnumerator();
			try
			{
				while (enm2.MoveNext())
				{
					global::Mist.Common.PlayerAsset subValue2 = enm2.Current;
					// Each PlayerAsset is framed by its own field-8 header and sub-item region,
					// just like the earlier lists.
					ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
					SubItemToken token2 = ProtoWriter.StartSubItem(subValue2, dest);
					Write(subValue2, dest); ProtoWriter.EndSubItem(token2, dest);
				}
			}
			finally
			{
				enm2.Dispose();
			}
		}
		// Extension or unknown-field data stored on obj is appended after field 8, so it always
		// comes last. The cast to IExtensible throws InvalidCastException if the type does not
		// implement that interface.
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
	}
}
