/*
 * Serializes an S2C_EnterChannelArg message into protobuf wire format through protobuf-net's
 * ProtoWriter, as one part of the partial ProtocolSerializer type model. The single Write method
 * first rejects any runtime subtype. It then writes the res result as field 1, using a
 * hand-written table that maps each NetResult member to a fixed wire integer. It writes
 * enteredchannel as field 2 only when that value is nonzero, and finally appends whatever
 * extension data the object carries. Fields go out in ascending field-number order, and every step
 * writes to the same writer b, so each call advances one shared output stream.
 */
using ProtoBuf.Meta;
using Mist.Common;
using ProtoBuf;


public sealed partial class ProtocolSerializer: TypeModel
{
	/// <summary>
	/// Writes a into b and returns nothing. For example, a message with res NR_OK and
	/// enteredchannel 3 becomes four bytes, 08 01 10 03: header 08 for field 1, value 1, header 10
	/// for field 2, value 3. A null a fails at the first GetType call with a
	/// NullReferenceException.
	/// </summary>
	private static void Write(S2C_EnterChannelArg a, ProtoWriter b)
	{
		// This is an exact type comparison, not an is-check, so an instance of any class derived
		// from S2C_EnterChannelArg is refused. Only the two fields known here would be written, so
		// a derived class's extra members would otherwise be lost.
		if (a.GetType() != typeof(S2C_EnterChannelArg))
		{
			// ThrowUnexpectedSubtype raises an exception naming both the expected and the actual
			// type, before anything of the message has been written to b.
			TypeModel.ThrowUnexpectedSubtype(typeof(S2C_EnterChannelArg), a.GetType());

		}
		// res is read once into a local, so the switch and the default branch's exception both see
		// the same value.
		NetResult netResult = a.res;
		// The field-1 header is written before the value is chosen and for every result, including
		// NR_OK, so res is always present on the wire. With field number 1 and wire type Variant,
		// the header byte is (1 << 3) | 0 = 0x08.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		// Each case writes a literal rather than the enum's own numeric value, so the wire
		// integers depend only on this table. Renumbering or reordering NetResult members leaves
		// the output unchanged, while a member added without a case here falls to the default
		// branch.
		switch (netResult)
		{
		// NR_OK goes out as 1, and the table starts at 1, so no result is ever written as 0.
		case NetResult.NR_OK:
			ProtoWriter.WriteInt32(1, b);
			break;
		case NetResult.NR_Error:
			ProtoWriter.WriteInt32(2, b);
			break;
		case NetResult.NR_InvalidItem:
			ProtoWriter.WriteInt32(3, b);
			break;
		case NetResult.NR_InvalidPlayerID:
			ProtoWriter.WriteInt32(4, b);
			break;
		case NetResult.NR_InvalidSecurityKey:
			ProtoWriter.WriteInt32(5, b);
			break;
		case NetResult.NR_InvalidCharacter:
			ProtoWriter.WriteInt32(6, b);
			break;
		case NetResult.NR_AlreadyFriend:
			ProtoWriter.WriteInt32(7, b);
			break;
		// No member maps to 8: the sequence jumps from 7 for NR_AlreadyFriend to 9 here. From here
		// on, every later case is exactly one above the one before it, up to 184.
		case NetResult.NR_OverPendingCount:
			ProtoWriter.WriteInt32(9, b);
			break;
		case NetResult.NR_InvalidFriendID:
			ProtoWriter.WriteInt32(10, b);
			break;
		case NetResult.NR_InvalidStageID:
			ProtoWriter.WriteInt32(11, b);
			break;
		case NetResult.NR_OverStageClearCount:
			ProtoWriter.WriteInt32(12, b);
			break;
		case NetResult.NR_NoMoreStage:
			ProtoWriter.WriteInt32(13, b);
			break;
		case NetResult.NR_InvalidNextStageID:
			ProtoWriter.WriteInt32(14, b);
			break;
		case NetResult.NR_InvalidEndGameUser:
			ProtoWriter.WriteInt32(15, b);
			break;
		case NetResult.NR_InvalidCertificateKey:
			ProtoWriter.WriteInt32(16, b);
			break;
		case NetResult.NR_InvalidStageClearTime:
			ProtoWriter.WriteInt32(17, b);
			break;
		case NetResult.NR_UnusualPlayerEnterStage:
			ProtoWriter.WriteInt32(18, b);
			break;
		case NetResult.NR_AlreadyGameStageIn:
			ProtoWriter.WriteInt32(19, b);
			break;
		case NetResult.NR_NotEnoughBattery:
			ProtoWriter.WriteInt32(20, b);
			break;
		case NetResult.NR_ServerSystemErr:
			ProtoWriter.WriteInt32(21, b);
			break;
		case NetResult.NR_ServerDropItemErr:
			ProtoWriter.WriteInt32(22, b);
			break;
		case NetResult.NR_ServerFindDropErr:
			ProtoWriter.WriteInt32(23, b);
			break;
		case NetResult.NR_InvalidRewardItemType:
			ProtoWriter.WriteInt32(24, b);
			break;
		case NetResult.NR_NotEnoughGold:
			ProtoWriter.WriteInt32(25, b);
			break;
		case NetResult.NR_NotEnoughGem:
			ProtoWriter.WriteInt32(26, b);
			break;
		case NetResult.NR_RewardStateError:
			ProtoWriter.WriteInt32(27, b);
			break;
		case NetResult.NR_InvalidSelectionIndex:
			ProtoWriter.WriteInt32(28, b);
			break;
		case NetResult.NR_InvalidStageMode:
			ProtoWriter.WriteInt32(29, b);
			break;
		case NetResult.NR_NotEnoughChallengePoint:
			ProtoWriter.WriteInt32(30, b);
			break;
		case NetResult.NR_InvalidOccupyItemType:
			ProtoWriter.WriteInt32(31, b);
			break;
		case NetResult.NR_InvalidEquipType:
			ProtoWriter.WriteInt32(32, b);
			break;
		case NetResult.NR_InvalidItemID:
			ProtoWriter.WriteInt32(33, b);
			break;
		case NetResult.NR_InitDBError:
			ProtoWriter.WriteInt32(34, b);
			break;
		case NetResult.NR_AlreadyConnectedUser:
			ProtoWriter.WriteInt32(35, b);
			break;
		case NetResult.NR_InvalidStageState:
			ProtoWriter.WriteInt32(36, b);
			break;
		case NetResult.NR_OccpyPointFull:
			ProtoWriter.WriteInt32(37, b);
			break;
		case NetResult.NR_ItemPowerUpExpFull:
			ProtoWriter.WriteInt32(38, b);
			break;
		case NetResult.NR_NotEnoughPowerupSton:
			ProtoWriter.WriteInt32(39, b);
			break;
		case NetResult.NR_InvalidEnchantID:
			ProtoWriter.WriteInt32(40, b);
			break;
		case NetResult.NR_ItemLevelUpExpFull:
			ProtoWriter.WriteInt32(41, b);
			break;
		case NetResult.NR_InvalidUpgradeID:
			ProtoWriter.WriteInt32(42, b);
			break;
		case NetResult.NR_NotEnoughUpgradeSton:
			ProtoWriter.WriteInt32(43, b);
			break;
		case NetResult.NR_MissionFailed:
			ProtoWriter.WriteInt32(44, b);
			break;
		case NetResult.NR_NoInServer:
			ProtoWriter.WriteInt32(45, b);
			break;
		case NetResult.NR_RequireNickName:
			ProtoWriter.WriteInt32(46, b);
			break;
		case NetResult.NR_InvalidNickNameLength:
			ProtoWriter.WriteInt32(47, b);
			break;
		case NetResult.NR_DuplicatedNickName:
			ProtoWriter.WriteInt32(48, b);
			break;
		case NetResult.NR_InvalidCharacterType:
			ProtoWriter.WriteInt32(49, b);
			break;
		case NetResult.NR_DuplicatedCharaterType:
			ProtoWriter.WriteInt32(50, b);
			break;
		case NetResult.NR_InvalidUserDBID:
			ProtoWriter.WriteInt32(51, b);
			break;
		case NetResult.NR_InvalidActiveSkillID:
			ProtoWriter.WriteInt32(52, b);
			break;
		case NetResult.NR_FullActiveSkillLevel:
			ProtoWriter.WriteInt32(53, b);
			break;
		case NetResult.NR_NotEnoughCharacterLevel:
			ProtoWriter.WriteInt32(54, b);
			break;
		case NetResult.NR_InvalidPassiveSkillID:
			ProtoWriter.WriteInt32(55, b);
			break;
		case NetResult.NR_FullPassiveSkillLevel:
			ProtoWriter.WriteInt32(56, b);
			break;
		case NetResult.NR_ClientTimeOut:
			ProtoWriter.WriteInt32(57, b);
			break;
		case NetResult.NR_NickNameLengthTooShort:
			ProtoWriter.WriteInt32(58, b);
			break;
		case NetResult.NR_NickNameLengthTooLong:
			ProtoWriter.WriteInt32(59, b);
			break;
		case NetResult.NR_InvalidChatChannel:
			ProtoWriter.WriteInt32(60, b);
			break;
		case NetResult.NR_InvalidChangeItemID:
			ProtoWriter.WriteInt32(61, b);
			break;
		case NetResult.NR_InvalidMailSerialID:
			ProtoWriter.WriteInt32(62, b);
			break;
		case NetResult.NR_InvalidShopItemID:
			ProtoWriter.WriteInt32(63, b);
			break;
		case NetResult.NR_NotEnoughPriceValue:
			ProtoWriter.WriteInt32(64, b);
			break;
		case NetResult.NR_InvalidVenderType:
			ProtoWriter.WriteInt32(65, b);
			break;
		case NetResult.NR_OverflowReqChallengeRankPageIdx:
			ProtoWriter.WriteInt32(66, b);
			break;
		case NetResult.NR_InvalidChallengeType:
			ProtoWriter.WriteInt32(67, b);
			break;
		case NetResult.NR_NotFoundTargetInfo:
			ProtoWriter.WriteInt32(68, b);
			break;
		case NetResult.NR_NotFoundRankInfo:
			ProtoWriter.WriteInt32(69, b);
			break;
		case NetResult.NR_NotFoundChallengeDuelInfo:
			ProtoWriter.WriteInt32(70, b);
			break;
		case NetResult.NR_NotFoundPlayerBattleInfo:
			ProtoWriter.WriteInt32(71, b);
			break;
		case NetResult.NR_AlreadyInChallengeStage:
			ProtoWriter.WriteInt32(72, b);
			break;
		case NetResult.NR_InvalidEndChallengeStage:
			ProtoWriter.WriteInt32(73, b);
			break;
		case NetResult.NR_FailCertificateKeyCheck:
			ProtoWriter.WriteInt32(74, b);
			break;
		case NetResult.NR_InvalidShopPriceType:
			ProtoWriter.WriteInt32(75, b);
			break;
		case NetResult.NR_InvalidShopScriptInfo:
			ProtoWriter.WriteInt32(76, b);
			break;
		case NetResult.NR_FailCreateItem:
			ProtoWriter.WriteInt32(77, b);
			break;
		case NetResult.NR_InvalidMailStartIdx:
			ProtoWriter.WriteInt32(78, b);
			break;
		case NetResult.NR_NotFoundDetailMailInfo:
			ProtoWriter.WriteInt32(79, b);
			break;
		case NetResult.NR_NotFoundStartBuffScript:
			ProtoWriter.WriteInt32(80, b);
			break;
		case NetResult.NR_InvalidGoodsType:
			ProtoWriter.WriteInt32(81, b);
			break;
		case NetResult.NR_NotFoundChallengeStage:
			ProtoWriter.WriteInt32(82, b);
			break;
		case NetResult.NR_NotFoundChallengeDuelScript:
			ProtoWriter.WriteInt32(83, b);
			break;
		case NetResult.NR_ChallengeDuelTimeOver:
			ProtoWriter.WriteInt32(84, b);
			break;
		case NetResult.NR_NotEnoughTicket:
			ProtoWriter.WriteInt32(85, b);
			break;
		case NetResult.NR_NotEnoughLoginTimeRewardTime:
			ProtoWriter.WriteInt32(86, b);
			break;
		case NetResult.NR_InvalidMetaForceID:
			ProtoWriter.WriteInt32(87, b);
			break;
		case NetResult.NR_FullMetaForceLevel:
			ProtoWriter.WriteInt32(88, b);
			break;
		case NetResult.NR_NotEnoughMetaForceExp:
			ProtoWriter.WriteInt32(89, b);
			break;
		case NetResult.NR_InvalidMetaForceLevelUpOrder:
			ProtoWriter.WriteInt32(90, b);
			break;
		case NetResult.NR_NotEnoughModePoint:
			ProtoWriter.WriteInt32(91, b);
			break;
		case NetResult.NR_NotEnoughSweepTicket:
			ProtoWriter.WriteInt32(92, b);
			break;
		case NetResult.NR_NotClearStage:
			ProtoWriter.WriteInt32(93, b);
			break;
		case NetResult.NR_FailNotCompleteMission:
			ProtoWriter.WriteInt32(94, b);
			break;
		case NetResult.NR_NotFoundMissionScript:
			ProtoWriter.WriteInt32(95, b);
			break;
		case NetResult.NR_InvalidMissionRewardType:
			ProtoWriter.WriteInt32(96, b);
			break;
		case NetResult.NR_NotFoundContestsShopInfo:
			ProtoWriter.WriteInt32(97, b);
			break;
		case NetResult.NR_InvalidShopType:
			ProtoWriter.WriteInt32(98, b);
			break;
		case NetResult.NR_NotUsableItem:
			ProtoWriter.WriteInt32(99, b);
			break;
		case NetResult.NR_GameScriptErr:
			ProtoWriter.WriteInt32(100, b);
			break;
		case NetResult.NR_InvalidShopReqTeamLV:
			ProtoWriter.WriteInt32(101, b);
			break;
		// The NR_NM_ members (102 to 107) and the NR_ERR_ members further down (125 to 134) are
		// separate entries with distinct wire values. Because the table counts up by one, no two
		// members share an integer.
		case NetResult.NR_NM_Session:
			ProtoWriter.WriteInt32(102, b);
			break;
		case NetResult.NR_NM_Protocol:
			ProtoWriter.WriteInt32(103, b);
			break;
		case NetResult.NR_NM_System:
			ProtoWriter.WriteInt32(104, b);
			break;
		case NetResult.NR_NM_InvalidDataFormat:
			ProtoWriter.WriteInt32(105, b);
			break;
		case NetResult.NR_NM_NotExistGameToken:
			ProtoWriter.WriteInt32(106, b);
			break;
		case NetResult.NR_NM_NotLatestGameToken:
			ProtoWriter.WriteInt32(107, b);
			break;
		case NetResult.NR_InvalidTimeContainerID:
			ProtoWriter.WriteInt32(108, b);
			break;
		case NetResult.NR_HaveNoItemToConsume:
			ProtoWriter.WriteInt32(109, b);
			break;
		case NetResult.NR_FailedToDefaultItemCreation:
			ProtoWriter.WriteInt32(110, b);
			break;
		case NetResult.NR_FailedToMetaforceDBCreation:
			ProtoWriter.WriteInt32(111, b);
			break;
		case NetResult.NR_FailedToDefaultActiveSkill:
			ProtoWriter.WriteInt32(112, b);
			break;
		case NetResult.NR_FailedToDefaultBattery:
			ProtoWriter.WriteInt32(113, b);
			break;
		case NetResult.NR_CouldNotFoundDefaultHero:
			ProtoWriter.WriteInt32(114, b);
			break;
		case NetResult.NR_AlreadyEnterChannel:
			ProtoWriter.WriteInt32(115, b);
			break;
		case NetResult.NR_InvalidChatUser:
			ProtoWriter.WriteInt32(116, b);
			break;
		case NetResult.NR_InvalidChannelNumber:
			ProtoWriter.WriteInt32(117, b);
			break;
		case NetResult.NR_InvalidGuild:
			ProtoWriter.WriteInt32(118, b);
			break;
		case NetResult.NR_BlockPlayer:
			ProtoWriter.WriteInt32(119, b);
			break;
		case NetResult.NR_NotEnoughItemExp:
			ProtoWriter.WriteInt32(120, b);
			break;
		case NetResult.NR_InvalidAccount:
			ProtoWriter.WriteInt32(121, b);
			break;
		case NetResult.NR_DBSaveError:
			ProtoWriter.WriteInt32(122, b);
			break;
		case NetResult.NR_FenretoConnectionErr:
			ProtoWriter.WriteInt32(123, b);
			break;
		case NetResult.NR_FenreToAuthError:
			ProtoWriter.WriteInt32(124, b);
			break;
		case NetResult.NR_ERR_SESSION:
			ProtoWriter.WriteInt32(125, b);
			break;
		case NetResult.NR_ERR_PROTOCOL:
			ProtoWriter.WriteInt32(126, b);
			break;
		// 127 is the largest value that fits in one varint byte, so this case and every earlier
		// one write the value as a single byte after the header.
		case NetResult.NR_ERR_SYSTEM:
			ProtoWriter.WriteInt32(127, b);
			break;
		// From here on, values need two varint bytes. For example, 128 is written as 0x80 0x01,
		// and 184 as 0xB8 0x01: the low seven bits 0x38 with the continuation bit set, then 184 >>
		// 7 = 1.
		case NetResult.NR_ERR_INVALID_DATA_FORMAT:
			ProtoWriter.WriteInt32(128, b);
			break;
		case NetResult.NR_ERR_NOT_EXIST_GAMETOKEN:
			ProtoWriter.WriteInt32(129, b);
			break;
		case NetResult.NR_ERR_NOT_LATEST_GAMETOKEN:
			ProtoWriter.WriteInt32(130, b);
			break;
		case NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO:
			ProtoWriter.WriteInt32(131, b);
			break;
		case NetResult.NR_ERR_NOT_SUPPORTED:
			ProtoWriter.WriteInt32(132, b);
			break;
		case NetResult.NR_ERR_INVALID_KEY_LENGTH:
			ProtoWriter.WriteInt32(133, b);
			break;
		case NetResult.NR_ERR_TIMEOUT:
			ProtoWriter.WriteInt32(134, b);
			break;
		case NetResult.NR_DuplicatedAccount:
			ProtoWriter.WriteInt32(135, b);
			break;
		case NetResult.NR_DuplicatedPlayerInfoDB:
			ProtoWriter.WriteInt32(136, b);
			break;
		case NetResult.NR_DuplicatedPlayerStatusDB:
			ProtoWriter.WriteInt32(137, b);
			break;
		case NetResult.NR_InvalidResourceInfo:
			ProtoWriter.WriteInt32(138, b);
			break;
		case NetResult.NR_NotEnoughOccupyRewardTime:
			ProtoWriter.WriteInt32(139, b);
			break;
		case NetResult.NR_OverflowRivivalCount:
			ProtoWriter.WriteInt32(140, b);
			break;
		case NetResult.NR_NotEnoughChallengeEnterCount:
			ProtoWriter.WriteInt32(141, b);
			break;
		case NetResult.NR_NotEnoughMetaForceResource:
			ProtoWriter.WriteInt32(142, b);
			break;
		case NetResult.NR_FailStageTimeOver:
			ProtoWriter.WriteInt32(143, b);
			break;
		case NetResult.NR_InvalidDungeonType:
			ProtoWriter.WriteInt32(144, b);
			break;
		case NetResult.NR_NotExistFriend:
			ProtoWriter.WriteInt32(145, b);
			break;
		case NetResult.NR_OverflowFriendInviteCount:
			ProtoWriter.WriteInt32(146, b);
			break;
		case NetResult.NR_OverflowFriendDeleteCount:
			ProtoWriter.WriteInt32(147, b);
			break;
		case NetResult.NR_NotEnoughTimeToSendFriendGift:
			ProtoWriter.WriteInt32(148, b);
			break;
		case NetResult.NR_OverflowFriendCount:
			ProtoWriter.WriteInt32(149, b);
			break;
		case NetResult.NR_OverflowTargetFriendCount:
			ProtoWriter.WriteInt32(150, b);
			break;
		case NetResult.NR_LoginError:
			ProtoWriter.WriteInt32(151, b);
			break;
		case NetResult.NR_InvisibleShopItem:
			ProtoWriter.WriteInt32(152, b);
			break;
		case NetResult.NR_InvalidShopSequence:
			ProtoWriter.WriteInt32(153, b);
			break;
		case NetResult.NR_AlreadyLoadedShopData:
			ProtoWriter.WriteInt32(154, b);
			break;
		case NetResult.NR_UnusableNickName:
			ProtoWriter.WriteInt32(155, b);
			break;
		case NetResult.NR_ContentsSwitchOff:
			ProtoWriter.WriteInt32(156, b);
			break;
		case NetResult.NR_OverFlowFriendGiftRecvCount:
			ProtoWriter.WriteInt32(157, b);
			break;
		case NetResult.NR_NotFoundFriendInfoByName:
			ProtoWriter.WriteInt32(158, b);
			break;
		case NetResult.NR_NotFoundFriendInfoInServer:
			ProtoWriter.WriteInt32(159, b);
			break;
		case NetResult.NR_GameServerIsFull:
			ProtoWriter.WriteInt32(160, b);
			break;
		case NetResult.NR_InvalidParam:
			ProtoWriter.WriteInt32(161, b);
			break;
		case NetResult.NR_InvalidSellType:
			ProtoWriter.WriteInt32(162, b);
			break;
		case NetResult.NR_InventoryIsFull:
			ProtoWriter.WriteInt32(163, b);
			break;
		case NetResult.NR_OverPackageLimitCount:
			ProtoWriter.WriteInt32(164, b);
			break;
		case NetResult.NR_NoMorePurchase:
			ProtoWriter.WriteInt32(165, b);
			break;
		case NetResult.NR_NotFoundTutorialStepScript:
			ProtoWriter.WriteInt32(166, b);
			break;
		case NetResult.NR_ReconnectInSameSession:
			ProtoWriter.WriteInt32(167, b);
			break;
		case NetResult.NR_InvalidPortraitID:
			ProtoWriter.WriteInt32(168, b);
			break;
		case NetResult.NR_InvalidAppVersion:
			ProtoWriter.WriteInt32(169, b);
			break;
		case NetResult.NR_NotEnoughActUpResource:
			ProtoWriter.WriteInt32(170, b);
			break;
		case NetResult.NR_NotEnoughPlayerEnableAct:
			ProtoWriter.WriteInt32(171, b);
			break;
		case NetResult.NR_AlreadyBeginPlatformQuest:
			ProtoWriter.WriteInt32(172, b);
			break;
		case NetResult.NR_AlreadyCompletePlatformQuest:
			ProtoWriter.WriteInt32(173, b);
			break;
		case NetResult.NR_NotInProgressPlatformQuest:
			ProtoWriter.WriteInt32(174, b);
			break;
		case NetResult.NR_InvalidPlatformQuestID:
			ProtoWriter.WriteInt32(175, b);
			break;
		case NetResult.NR_NotEnoughTeamLevel:
			ProtoWriter.WriteInt32(176, b);
			break;
		case NetResult.NR_NotClearedPrevStage:
			ProtoWriter.WriteInt32(177, b);
			break;
		case NetResult.NR_ServerChecking:
			ProtoWriter.WriteInt32(178, b);
			break;
		case NetResult.NR_RedisConnectError:
			ProtoWriter.WriteInt32(179, b);
			break;
		case NetResult.NR_NotEnoughTimeToSpecialOfferBuy:
			ProtoWriter.WriteInt32(180, b);
			break;
		case NetResult.NR_NotFoundSpecialOfferGoodsInfo:
			ProtoWriter.WriteInt32(181, b);
			break;
		case NetResult.NR_InvalidSpecialOfferRewardType:
			ProtoWriter.WriteInt32(182, b);
			break;
		case NetResult.NR_FullChatChannel:
			ProtoWriter.WriteInt32(183, b);
			break;
		// NR_DoReboot is the last mapped member and carries the largest wire value, 184.
		case NetResult.NR_DoReboot:
			ProtoWriter.WriteInt32(184, b);
			break;
		default:
			// Any NetResult value without a case, including an arbitrary integer cast to the enum,
			// reaches ThrowEnumException, which raises an exception naming the unmapped value. At
			// that point the field-1 header has already been written to b.
			ProtoWriter.ThrowEnumException(b, netResult);
			break;
		}
		// The channel number is copied out once and used both for the zero test and for the write.
		int enteredchannel = a.enteredchannel;
		// Zero is left off the wire entirely, following the protobuf convention that an absent
		// field reads back as its default. A message with enteredchannel 0 is therefore just the
		// two bytes of field 1. Negative numbers are nonzero and are written.
		if (enteredchannel != 0)
		{
			// The header byte for field 2 with wire type Variant is (2 << 3) | 0 = 0x10.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			// WriteInt32 encodes a plain varint, not zigzag. For example, 300 becomes 0xAC 0x02,
			// while a negative channel number takes the full ten bytes that protobuf uses for
			// negative int32 values.
			ProtoWriter.WriteInt32(enteredchannel, b);
		}
		// This runs last, so any extension data attached to a is appended after fields 1 and 2 in
		// the output.
		ProtoWriter.AppendExtensionData(a, b);
	}
}
