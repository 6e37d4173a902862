/*
 * Serializes an S2C_BuyShopItem into a protobuf stream by calling ProtoWriter directly, with no
 * reflection. Write first rejects any subtype. It then writes field 1 from a fixed table that maps
 * each NetResult to a wire number. After that it emits four repeated embedded-message fields,
 * numbered 2 to 5, by wrapping each element in a sub-item and passing it to the
 * ProtocolSerializer.Write overload for the element's type. Every step shares one ProtoWriter, so
 * each nested write must sit between its own StartSubItem and EndSubItem, and each sub-item must
 * close before the next element starts. Retained extension data is appended last.
 */
using Mist.Common;
using Mist.CommunicationData;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Xml.Serialization;
using ProtoBuf;
	public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Writes one S2C_BuyShopItem as protobuf fields 1 to 5, in ascending field order, followed
		/// by any retained extension fields. The field numbers and wire types here must match
		/// whatever reads this message, because the wire carries only numbers, never member names.
		/// </summary>
		private static void Write(Mist.Common.S2C_BuyShopItem instance, ProtoBuf.ProtoWriter dest)
		{
			// Only the exact type is accepted. A derived instance would have its extra members
			// silently dropped by this writer, so ThrowUnexpectedSubtype raises an error instead
			// of producing a truncated message.
			if (instance.GetType() != typeof(Mist.Common.S2C_BuyShopItem))
			{
				// This line runs only when the runtime type differs from S2C_BuyShopItem. The test
				// above calls instance.GetType(), which dereferences instance, so a null instance
				// throws NullReferenceException there, before any byte reaches dest.
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_BuyShopItem), instance.GetType());
			}
			// The result field is always written, even for SUCCESS, so a reader always finds field
			// 1. The tag byte is (1 << 3) | 0 = 0x08, so a successful reply starts with 0x08 0x01.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			// The wire value comes from this table, not from the enum's underlying number.
			// Reordering or renumbering NetResult members leaves the wire unchanged as long as
			// these cases stay put, and editing a number here changes what every reader decodes.
			// Wire value 8 is never written by this table.
			switch (instance.res)
			{
				// SUCCESS goes out as 1, not 0. Values up to 127 take one varint byte; 128 to 184
				// take two. For example, 184 is written as 0xB8 0x01.
				case Mist.Common.NetResult.NR_OK: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
				// NR_Error is written as 2, so with the field-1 tag the reply begins 0x08 0x02.
				// Every case follows the same pattern: one WriteInt32 with a constant, then break.
				// Exactly one value therefore follows the header written above.
				case Mist.Common.NetResult.NR_Error: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
				case Mist.Common.NetResult.NR_InvalidItem: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
				case Mist.Common.NetResult.NR_InvalidPlayerID: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
				case Mist.Common.NetResult.NR_InvalidSecurityKey: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
				case Mist.Common.NetResult.NR_InvalidCharacter: ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
				case Mist.Common.NetResult.NR_AlreadyFriend: ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
				// NR_OverPendingCount goes out as 9, right after NR_AlreadyFriend's 7. A member
				// added to this table needs a number that differs from every constant here, or two
				// results would decode to the same value.
				case Mist.Common.NetResult.NR_OverPendingCount: ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
				case Mist.Common.NetResult.NR_InvalidFriendID: ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
				case Mist.Common.NetResult.NR_InvalidStageID: ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
				case Mist.Common.NetResult.NR_OverStageClearCount: ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
				case Mist.Common.NetResult.NR_NoMoreStage: ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
				case Mist.Common.NetResult.NR_InvalidNextStageID: ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
				case Mist.Common.NetResult.NR_InvalidEndGameUser: ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
				case Mist.Common.NetResult.NR_InvalidCertificateKey: ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
				case Mist.Common.NetResult.NR_InvalidStageClearTime: ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
				case Mist.Common.NetResult.NR_UnusualPlayerEnterStage: ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
				case Mist.Common.NetResult.NR_AlreadyGameStageIn: ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
				case Mist.Common.NetResult.NR_NotEnoughBattery: ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
				case Mist.Common.NetResult.NR_ServerSystemErr: ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
				case Mist.Common.NetResult.NR_ServerDropItemErr: ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
				case Mist.Common.NetResult.NR_ServerFindDropErr: ProtoBuf.ProtoWriter.WriteInt32(23, dest); break;
				case Mist.Common.NetResult.NR_InvalidRewardItemType: ProtoBuf.ProtoWriter.WriteInt32(24, dest); break;
				case Mist.Common.NetResult.NR_NotEnoughGold: ProtoBuf.ProtoWriter.WriteInt32(25, dest); break;
				// NR_NotEnoughGem maps to 26 and NR_NotEnoughGold to 25. Neighbouring cases differ
				// by one, so swapping two constants would silently swap the meanings any reader of
				// field 1 gets.
				case Mist.Common.NetResult.NR_NotEnoughGem: ProtoBuf.ProtoWriter.WriteInt32(26, dest); break;
				case Mist.Common.NetResult.NR_RewardStateError: ProtoBuf.ProtoWriter.WriteInt32(27, dest); break;
				case Mist.Common.NetResult.NR_InvalidSelectionIndex: ProtoBuf.ProtoWriter.WriteInt32(28, dest); break;
				case Mist.Common.NetResult.NR_InvalidStageMode: ProtoBuf.ProtoWriter.WriteInt32(29, dest); break;
				case Mist.Common.NetResult.NR_NotEnoughChallengePoint: ProtoBuf.ProtoWriter.WriteInt32(30, dest); break;
				case Mist.Common.NetResult.NR_InvalidOccupyItemType: ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
				case Mist.Common.NetResult.NR_InvalidEquipType: ProtoBuf.ProtoWriter.WriteInt32(32, dest); break;
				case Mist.Common.NetResult.NR_InvalidItemID: ProtoBuf.ProtoWriter.WriteInt32(33, dest); break;
				case Mist.Common.NetResult.NR_InitDBError: ProtoBuf.ProtoWriter.WriteInt32(34, dest); break;
				case Mist.Common.NetResult.NR_AlreadyConnectedUser: ProtoBuf.ProtoWriter.WriteInt32(35, dest); break;
				case Mist.Common.NetResult.NR_InvalidStageState: ProtoBuf.ProtoWriter.WriteInt32(36, dest); break;
				case Mist.Common.NetResult.NR_OccpyPointFull: ProtoBuf.ProtoWriter.WriteInt32(37, dest); break;
				case Mist.Common.NetResult.NR_ItemPowerUpExpFull: ProtoBuf.ProtoWriter.WriteInt32(38, dest); break;
				case Mist.Common.NetResult.NR_NotEnoughPowerupSton: ProtoBuf.ProtoWriter.WriteInt32(39, dest); break;
				case Mist.Common.NetResult.NR_InvalidEnchantID: ProtoBuf.ProtoWriter.WriteInt32(40, dest); break;
				case Mist.Common.NetResult.NR_ItemLevelUpExpFull: ProtoBuf.ProtoWriter.WriteInt32(41, dest); break;
				case Mist.Common.NetResult.NR_InvalidUpgradeID: ProtoBuf.ProtoWriter.WriteInt32(42, dest); break;
				case Mist.Common.NetResult.NR_NotEnoughUpgradeSton: ProtoBuf.ProtoWriter.WriteInt32(43, dest); break;
				case Mist.Common.NetResult.NR_MissionFailed: ProtoBuf.ProtoWriter.WriteInt32(44, dest); break;
				case Mist.Common.NetResult.NR_NoInServer: ProtoBuf.ProtoWriter.WriteInt32(45, dest); break;
				case Mist.Common.NetResult.NR_RequireNickName: ProtoBuf.ProtoWriter.WriteInt32(46, dest); break;
				case Mist.Common.NetResult.NR_InvalidNickNameLength: ProtoBuf.ProtoWriter.WriteInt32(47, dest); break;
				case Mist.Common.NetResult.NR_DuplicatedNickName: ProtoBuf.ProtoWriter.WriteInt32(48, dest); break;
				case Mist.Common.NetResult.NR_InvalidCharacterType: ProtoBuf.ProtoWriter.WriteInt32(49, dest); break;
				case Mist.Common.NetResult.NR_DuplicatedCharaterType: ProtoBuf.ProtoWriter.WriteInt32(50, dest); break;
				case Mist.Common.NetResult.NR_InvalidUserDBID: ProtoBuf.ProtoWriter.WriteInt32(51, dest); break;
				case Mist.Common.NetResult.NR_InvalidActiveSkillID: ProtoBuf.ProtoWriter.WriteInt32(52, dest); break;
				case Mist.Common.NetResult.NR_FullActiveSkillLevel: ProtoBuf.ProtoWriter.WriteInt32(53, dest); break;
				case Mist.Common.NetResult.NR_NotEnoughCharacterLevel: ProtoBuf.ProtoWriter.WriteInt32(54, dest); break;
				case Mist.Common.NetResult.NR_InvalidPassiveSkillID: ProtoBuf.ProtoWriter.WriteInt32(55, dest); break;
				case Mist.Common.NetResult.NR_FullPassiveSkillLevel: ProtoBuf.ProtoWriter.WriteInt32(56, dest); break;
				case Mist.Common.NetResult.NR_ClientTimeOut: ProtoBuf.ProtoWriter.WriteInt32(57, dest); break;
				case Mist.Common.NetResult.NR_NickNameLengthTooShort: ProtoBuf.ProtoWriter.WriteInt32(58, dest); break;
				case Mist.Common.NetResult.NR_NickNameLengthTooLong: ProtoBuf.ProtoWriter.WriteInt32(59, dest); break;
				case Mist.Common.NetResult.NR_InvalidChatChannel: ProtoBuf.ProtoWriter.WriteInt32(60, dest); break;
				case Mist.Common.NetResult.NR_InvalidChangeItemID: ProtoBuf.ProtoWriter.WriteInt32(61, dest); break;
				case Mist.Common.NetResult.NR_InvalidMailSerialID: ProtoBuf.ProtoWriter.WriteInt32(62, dest); break;
				case Mist.Common.NetResult.NR_InvalidShopItemID: ProtoBuf.ProtoWriter.WriteInt32(63, dest); break;
				// C# rejects two case labels with the same constant, so each NetResult value can
				// appear only once in this switch. If two members ever shared an underlying
				// number, this method would fail to compile rather than pick one of them.
				case Mist.Common.NetResult.NR_NotEnoughPriceValue: ProtoBuf.ProtoWriter.WriteInt32(64, dest); break;
				case Mist.Common.NetResult.NR_InvalidVenderType: ProtoBuf.ProtoWriter.WriteInt32(65, dest); break;
				// NR_OverflowReqChallengeRankPageIdx maps to 66. Like every constant in this table
				// it is positive, so WriteInt32 never needs the ten-byte varint form that protobuf
				// uses for negative int32 values.
				case Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx: ProtoBuf.ProtoWriter.WriteInt32(66, dest); break;
				case Mist.Common.NetResult.NR_InvalidChallengeType: ProtoBuf.ProtoWriter.WriteInt32(67, dest); break;
				case Mist.Common.NetResult.NR_NotFoundTargetInfo: ProtoBuf.ProtoWriter.WriteInt32(68, dest); break;
				case Mist.Common.NetResult.NR_NotFoundRankInfo: ProtoBuf.ProtoWriter.WriteInt32(69, dest); break;
				case Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo: ProtoBuf.ProtoWriter.WriteInt32(70, dest); break;
				case Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo: ProtoBuf.ProtoWriter.WriteInt32(71, dest); break;
				case Mist.Common.NetResult.NR_AlreadyInChallengeStage: ProtoBuf.ProtoWriter.WriteInt32(72, dest); break;
				case Mist.Common.NetResult.NR_InvalidEndChallengeStage: ProtoBuf.ProtoWriter.WriteInt32(73, dest); break;
				case Mist.Common.NetResult.NR_FailCertificateKeyCheck: ProtoBuf.ProtoWriter.WriteInt32(74, dest); break;
				case Mist.Common.NetResult.NR_InvalidShopPriceType: ProtoBuf.ProtoWriter.WriteInt32(75, dest); break;
				case Mist.Common.NetResult.NR_InvalidShopScriptInfo: ProtoBuf.ProtoWriter.WriteInt32(76, dest); break;
				case Mist.Common.NetResult.NR_FailCreateItem: ProtoBuf.ProtoWriter.WriteInt32(77, dest); break;
				case Mist.Common.NetResult.NR_InvalidMailStartIdx: ProtoBuf.ProtoWriter.WriteInt32(78, dest); break;
				case Mist.Common.NetResult.NR_NotFoundDetailMailInfo: ProtoBuf.ProtoWriter.WriteInt32(79, dest); break;
				case Mist.Common.NetResult.NR_NotFoundStartBuffScript: ProtoBuf.ProtoWriter.WriteInt32(80, dest); break;
				case Mist.Common.NetResult.NR_InvalidGoodsType: ProtoBuf.ProtoWriter.WriteInt32(81, dest); break;
				case Mist.Common.NetResult.NR_NotFoundChallengeStage: ProtoBuf.ProtoWriter.WriteInt32(82, dest); break;
				case Mist.Common.NetResult.NR_NotFoundChallengeDuelScript: ProtoBuf.ProtoWriter.WriteInt32(83, dest); break;
				case Mist.Common.NetResult.NR_ChallengeDuelTimeOver: ProtoBuf.ProtoWriter.WriteInt32(84, dest); break;
				// The constants rise by one from each line to the next and never repeat. Checking
				// whether a number is free only takes a scan of this column.
				case Mist.Common.NetResult.NR_NotEnoughTicket: ProtoBuf.ProtoWriter.WriteInt32(85, dest); break;
				case Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime: ProtoBuf.ProtoWriter.WriteInt32(86, dest); break;
				case Mist.Common.NetResult.NR_InvalidMetaForceID: ProtoBuf.ProtoWriter.WriteInt32(87, dest); break;
				case Mist.Common.NetResult.NR_FullMetaForceLevel: ProtoBuf.ProtoWriter.WriteInt32(88, dest); break;
				case Mist.Common.NetResult.NR_NotEnoughMetaForceExp: ProtoBuf.ProtoWriter.WriteInt32(89, dest); break;
				case Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder: ProtoBuf.ProtoWriter.WriteInt32(90, dest); break;
				case Mist.Common.NetResult.NR_NotEnoughModePoint: ProtoBuf.ProtoWriter.WriteInt32(91, dest); break;
				case Mist.Common.NetResult.NR_NotEnoughSweepTicket: ProtoBuf.ProtoWriter.WriteInt32(92, dest); break;
				case Mist.Common.NetResult.NR_NotClearStage: ProtoBuf.ProtoWriter.WriteInt32(93, dest); break;
				case Mist.Common.NetResult.NR_FailNotCompleteMission: ProtoBuf.ProtoWriter.WriteInt32(94, dest); break;
				case Mist.Common.NetResult.NR_NotFoundMissionScript: ProtoBuf.ProtoWriter.WriteInt32(95, dest); break;
				case Mist.Common.NetResult.NR_InvalidMissionRewardType: ProtoBuf.ProtoWriter.WriteInt32(96, dest); break;
				case Mist.Common.NetResult.NR_NotFoundContestsShopInfo: ProtoBuf.ProtoWriter.WriteInt32(97, dest); break;
				case Mist.Common.NetResult.NR_InvalidShopType: ProtoBuf.ProtoWriter.WriteInt32(98, dest); break;
				case Mist.Common.NetResult.NR_NotUsableItem: ProtoBuf.ProtoWriter.WriteInt32(99, dest); break;
				case Mist.Common.NetResult.NR_GameScriptErr: ProtoBuf.ProtoWriter.WriteInt32(100, dest); break;
				case Mist.Common.NetResult.NR_InvalidShopReqTeamLV: ProtoBuf.ProtoWriter.WriteInt32(101, dest); break;
				// The NR_NM_ members take 102 to 107. The NR_ERR_ members further down have
				// similar suffixes but take different numbers, so on the wire the two groups stay
				// distinct.
				case Mist.Common.NetResult.NR_NM_Session: ProtoBuf.ProtoWriter.WriteInt32(102, dest); break;
				case Mist.Common.NetResult.NR_NM_Protocol: ProtoBuf.ProtoWriter.WriteInt32(103, dest); break;
				case Mist.Common.NetResult.NR_NM_System: ProtoBuf.ProtoWriter.WriteInt32(104, dest); break;
				case Mist.Common.NetResult.NR_NM_InvalidDataFormat: ProtoBuf.ProtoWriter.WriteInt32(105, dest); break;
				case Mist.Common.NetResult.NR_NM_NotExistGameToken: ProtoBuf.ProtoWriter.WriteInt32(106, dest); break;
				case Mist.Common.NetResult.NR_NM_NotLatestGameToken: ProtoBuf.ProtoWriter.WriteInt32(107, dest); break;
				case Mist.Common.NetResult.NR_InvalidTimeContainerID: ProtoBuf.ProtoWriter.WriteInt32(108, dest); break;
				case Mist.Common.NetResult.NR_HaveNoItemToConsume: ProtoBuf.ProtoWriter.WriteInt32(109, dest); break;
				case Mist.Common.NetResult.NR_FailedToDefaultItemCreation: ProtoBuf.ProtoWriter.WriteInt32(110, dest); break;
				case Mist.Common.NetResult.NR_FailedToMetaforceDBCreation: ProtoBuf.ProtoWriter.WriteInt32(111, dest); break;
				case Mist.Common.NetResult.NR_FailedToDefaultActiveSkill: ProtoBuf.ProtoWriter.WriteInt32(112, dest); break;
				case Mist.Common.NetResult.NR_FailedToDefaultBattery: ProtoBuf.ProtoWriter.WriteInt32(113, dest); break;
				case Mist.Common.NetResult.NR_CouldNotFoundDefaultHero: ProtoBuf.ProtoWriter.WriteInt32(114, dest); break;
				case Mist.Common.NetResult.NR_AlreadyEnterChannel: ProtoBuf.ProtoWriter.WriteInt32(115, dest); break;
				case Mist.Common.NetResult.NR_InvalidChatUser: ProtoBuf.ProtoWriter.WriteInt32(116, dest); break;
				case Mist.Common.NetResult.NR_InvalidChannelNumber: ProtoBuf.ProtoWriter.WriteInt32(117, dest); break;
				case Mist.Common.NetResult.NR_InvalidGuild: ProtoBuf.ProtoWriter.WriteInt32(118, dest); break;
				case Mist.Common.NetResult.NR_BlockPlayer: ProtoBuf.ProtoWriter.WriteInt32(119, dest); break;
				case Mist.Common.NetResult.NR_NotEnoughItemExp: ProtoBuf.ProtoWriter.WriteInt32(120, dest); break;
				case Mist.Common.NetResult.NR_InvalidAccount: ProtoBuf.ProtoWriter.WriteInt32(121, dest); break;
				case Mist.Common.NetResult.NR_DBSaveError: ProtoBuf.ProtoWriter.WriteInt32(122, dest); break;
				case Mist.Common.NetResult.NR_FenretoConnectionErr: ProtoBuf.ProtoWriter.WriteInt32(123, dest); break;
				case Mist.Common.NetResult.NR_FenreToAuthError: ProtoBuf.ProtoWriter.WriteInt32(124, dest); break;
				// NR_ERR_SESSION is 125, not 102 like NR_NM_Session. Mapping both to one number
				// would make them identical to anything that decodes field 1.
				case Mist.Common.NetResult.NR_ERR_SESSION: ProtoBuf.ProtoWriter.WriteInt32(125, dest); break;
				case Mist.Common.NetResult.NR_ERR_PROTOCOL: ProtoBuf.ProtoWriter.WriteInt32(126, dest); break;
				// NR_ERR_SYSTEM at 127 is the last value that fits in one varint byte, so this
				// reply's field 1 is exactly 0x08 0x7F, two bytes in all.
				case Mist.Common.NetResult.NR_ERR_SYSTEM: ProtoBuf.ProtoWriter.WriteInt32(127, dest); break;
				// 128 is the first two-byte value. Its low seven bits are 0, written as 0x80 with
				// the continuation bit set, and the remaining 1 is written as 0x01. Field 1
				// becomes 0x08 0x80 0x01, three bytes.
				case Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT: ProtoBuf.ProtoWriter.WriteInt32(128, dest); break;
				case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN: ProtoBuf.ProtoWriter.WriteInt32(129, dest); break;
				case Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN: ProtoBuf.ProtoWriter.WriteInt32(130, dest); break;
				case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO: ProtoBuf.ProtoWriter.WriteInt32(131, dest); break;
				case Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED: ProtoBuf.ProtoWriter.WriteInt32(132, dest); break;
				case Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH: ProtoBuf.ProtoWriter.WriteInt32(133, dest); break;
				case Mist.Common.NetResult.NR_ERR_TIMEOUT: ProtoBuf.ProtoWriter.WriteInt32(134, dest); break;
				// From here to the end of the table the values keep rising by one up to 184, so
				// every case below also takes two varint bytes.
				case Mist.Common.NetResult.NR_DuplicatedAccount: ProtoBuf.ProtoWriter.WriteInt32(135, dest); break;
				case Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB: ProtoBuf.ProtoWriter.WriteInt32(136, dest); break;
				case Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB: ProtoBuf.ProtoWriter.WriteInt32(137, dest); break;
				case Mist.Common.NetResult.NR_InvalidResourceInfo: ProtoBuf.ProtoWriter.WriteInt32(138, dest); break;
				case Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime: ProtoBuf.ProtoWriter.WriteInt32(139, dest); break;
				case Mist.Common.NetResult.NR_OverflowRivivalCount: ProtoBuf.ProtoWriter.WriteInt32(140, dest); break;
				case Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount: ProtoBuf.ProtoWriter.WriteInt32(141, dest); break;
				case Mist.Common.NetResult.NR_NotEnoughMetaForceResource: ProtoBuf.ProtoWriter.WriteInt32(142, dest); break;
				case Mist.Common.NetResult.NR_FailStageTimeOver: ProtoBuf.ProtoWriter.WriteInt32(143, dest); break;
				case Mist.Common.NetResult.NR_InvalidDungeonType: ProtoBuf.ProtoWriter.WriteInt32(144, dest); break;
				case Mist.Common.NetResult.NR_NotExistFriend: ProtoBuf.ProtoWriter.WriteInt32(145, dest); break;
				case Mist.Common.NetResult.NR_OverflowFriendInviteCount: ProtoBuf.ProtoWriter.WriteInt32(146, dest); break;
				case Mist.Common.NetResult.NR_OverflowFriendDeleteCount: ProtoBuf.ProtoWriter.WriteInt32(147, dest); break;
				case Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift: ProtoBuf.ProtoWriter.WriteInt32(148, dest); break;
				case Mist.Common.NetResult.NR_OverflowFriendCount: ProtoBuf.ProtoWriter.WriteInt32(149, dest); break;
				case Mist.Common.NetResult.NR_OverflowTargetFriendCount: ProtoBuf.ProtoWriter.WriteInt32(150, dest); break;
				case Mist.Common.NetResult.NR_LoginError: ProtoBuf.ProtoWriter.WriteInt32(151, dest); break;
				case Mist.Common.NetResult.NR_InvisibleShopItem: ProtoBuf.ProtoWriter.WriteInt32(152, dest); break;
				case Mist.Common.NetResult.NR_InvalidShopSequence: ProtoBuf.ProtoWriter.WriteInt32(153, dest); break;
				case Mist.Common.NetResult.NR_AlreadyLoadedShopData: ProtoBuf.ProtoWriter.WriteInt32(154, dest); break;
				case Mist.Common.NetResult.NR_UnusableNickName: ProtoBuf.ProtoWriter.WriteInt32(155, dest); break;
				case Mist.Common.NetResult.NR_ContentsSwitchOff: ProtoBuf.ProtoWriter.WriteInt32(156, dest); break;
				case Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount: ProtoBuf.ProtoWriter.WriteInt32(157, dest); break;
				case Mist.Common.NetResult.NR_NotFoundFriendInfoByName: ProtoBuf.ProtoWriter.WriteInt32(158, dest); break;
				case Mist.Common.NetResult.NR_NotFoundFriendInfoInServer: ProtoBuf.ProtoWriter.WriteInt32(159, dest); break;
				case Mist.Common.NetResult.NR_GameServerIsFull: ProtoBuf.ProtoWriter.WriteInt32(160, dest); break;
				case Mist.Common.NetResult.NR_InvalidParam: ProtoBuf.ProtoWriter.WriteInt32(161, dest); break;
				case Mist.Common.NetResult.NR_InvalidSellType: ProtoBuf.ProtoWriter.WriteInt32(162, dest); break;
				case Mist.Common.NetResult.NR_InventoryIsFull: ProtoBuf.ProtoWriter.WriteInt32(163, dest); break;
				case Mist.Common.NetResult.NR_OverPackageLimitCount: ProtoBuf.ProtoWriter.WriteInt32(164, dest); break;
				case Mist.Common.NetResult.NR_NoMorePurchase: ProtoBuf.ProtoWriter.WriteInt32(165, dest); break;
				case Mist.Common.NetResult.NR_NotFoundTutorialStepScript: ProtoBuf.ProtoWriter.WriteInt32(166, dest); break;
				case Mist.Common.NetResult.NR_ReconnectInSameSession: ProtoBuf.ProtoWriter.WriteInt32(167, dest); break;
				case Mist.Common.NetResult.NR_InvalidPortraitID: ProtoBuf.ProtoWriter.WriteInt32(168, dest); break;
				case Mist.Common.NetResult.NR_InvalidAppVersion: ProtoBuf.ProtoWriter.WriteInt32(169, dest); break;
				case Mist.Common.NetResult.NR_NotEnoughActUpResource: ProtoBuf.ProtoWriter.WriteInt32(170, dest); break;
				case Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct: ProtoBuf.ProtoWriter.WriteInt32(171, dest); break;
				case Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest: ProtoBuf.ProtoWriter.WriteInt32(172, dest); break;
				case Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest: ProtoBuf.ProtoWriter.WriteInt32(173, dest); break;
				case Mist.Common.NetResult.NR_NotInProgressPlatformQuest: ProtoBuf.ProtoWriter.WriteInt32(174, dest); break;
				case Mist.Common.NetResult.NR_InvalidPlatformQuestID: ProtoBuf.ProtoWriter.WriteInt32(175, dest); break;
				case Mist.Common.NetResult.NR_NotEnoughTeamLevel: ProtoBuf.ProtoWriter.WriteInt32(176, dest); break;
				case Mist.Common.NetResult.NR_NotClearedPrevStage: ProtoBuf.ProtoWriter.WriteInt32(177, dest); break;
				case Mist.Common.NetResult.NR_ServerChecking: ProtoBuf.ProtoWriter.WriteInt32(178, dest); break;
				case Mist.Common.NetResult.NR_RedisConnectError: ProtoBuf.ProtoWriter.WriteInt32(179, dest); break;
				case Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy: ProtoBuf.ProtoWriter.WriteInt32(180, dest); break;
				case Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo: ProtoBuf.ProtoWriter.WriteInt32(181, dest); break;
				case Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType: ProtoBuf.ProtoWriter.WriteInt32(182, dest); break;
				case Mist.Common.NetResult.NR_FullChatChannel: ProtoBuf.ProtoWriter.WriteInt32(183, dest); break;
				// NR_DoReboot takes 184, the largest constant in the table. Field 1 is therefore
				// never longer than three bytes: one tag byte and two varint bytes.
				case Mist.Common.NetResult.NR_DoReboot: ProtoBuf.ProtoWriter.WriteInt32(184, dest); break;
				// Any NetResult value without a case above ends up here. That includes a member
				// added to the enum later without a matching line in this table. The field header
				// has already been written at this point, so when this throws, dest holds an
				// incomplete message.
				default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance.res); break;
			}
			// A null list and an empty list both write nothing for field 2, so a reader cannot
			// tell them apart. Each element is written as its own tagged entry, in list order.
			if (instance.changed_currency != null)
			{
				// The collection is enumerated once, in its own order. Each element becomes a
				// separate field-2 record, because protobuf packs only scalar repeated fields,
				// never embedded messages. Three entries therefore produce three 0x12 tags.
				foreach (Mist.Common.PlayerAsset currency in instance.changed_currency)
				{
					// WireType.String is the length-delimited type used for embedded messages. For
					// field 2 the tag byte is (2 << 3) | 2 = 0x12.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					// StartSubItem and EndSubItem must pair up around the nested Write, using the
					// token returned here. The length prefix for the element is settled when
					// EndSubItem runs. The order header, start, body, end cannot be changed.
					ProtoBuf.SubItemToken token_changed_currency = ProtoBuf.ProtoWriter.StartSubItem(currency, dest);
					// Overload resolution on PlayerAsset selects the matching
					// ProtocolSerializer.Write. That call writes the element's fields into dest
					// inside the open sub-item. Field numbers are scoped per message, so the
					// element may reuse numbers 1 to 5 without clashing with this message's
					// fields.
					ProtocolSerializer.Write(currency, dest);
					// This closes the sub-item opened with the same token. For an element whose
					// body is 3 bytes, the output is 0x12 0x03 followed by those 3 bytes. If the
					// nested Write throws, this line is skipped and the sub-item stays open in
					// dest.
					ProtoBuf.ProtoWriter.EndSubItem(token_changed_currency, dest);
				}
			}
			// Battery changes use the same PlayerAsset type as currency changes. Only the field
			// number, 3 instead of 2, tells the reader which list an entry belongs to, so these
			// two numbers must not be swapped. The tag byte is 0x1A.
			if (instance.changed_battery != null)
			{
				// This loop runs only after every currency entry is written, so all field-3
				// records follow all field-2 records in the output.
				foreach (Mist.Common.PlayerAsset battery in instance.changed_battery)
				{
					// Field 3 uses the length-delimited wire type. A reader that gathers repeated
					// fields by number gets the battery entries back in this list order.
					ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
					// Each element gets a fresh token, so each entry's length prefix is measured
					// for that entry alone.
					ProtoBuf.SubItemToken token_changed_battery = ProtoBuf.ProtoWriter.StartSubItem(battery, dest);
					// The same PlayerAsset overload as in the currency loop writes this body, so
					// entries in fields 2 and 3 have an identical internal layout.
					ProtocolSerializer.Write(battery, dest);
					// This must close before the next iteration writes its header. Otherwise the
					// next entry would be nested inside this one.
					ProtoBuf.ProtoWriter.EndSubItem(token_changed_battery, dest);
				}
			}
			// Newly created items go in field 4, tag byte 0x22. As above, a null or empty list
			// leaves the field out entirely.
			if (instance.create_item != null)
			{
				// Items follow all battery entries. A null create_item skips the loop, and the
				// same holds for every list in this method.
				foreach (Mist.Common.ItemInfoArgs item in instance.create_item)
				{
					// Field 4 uses the length-delimited wire type, the same framing as the two
					// lists above.
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
					// The token returned here belongs to this element only and must be passed to
					// the matching EndSubItem below.
					ProtoBuf.SubItemToken token_create_item = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
					// This dispatches to the ItemInfoArgs overload, so any change to how that type
					// is written changes the body of every field-4 entry.
					ProtocolSerializer.Write(item, dest);
					// This settles the length prefix for this item before the loop moves on to the
					// next one.
					ProtoBuf.ProtoWriter.EndSubItem(token_create_item, dest);
				}
			}
			// Equipment updates go in field 5, tag byte 0x2A. Each EquipInfo is nested the same
			// way as the entries of the lists above.
			if (instance.equip_info_list != null)
			{
				// This is the last known field. No known field is written after this loop.
				foreach (Mist.Common.EquipInfo equipInfo in instance.equip_info_list)
				{
					// Field 5 uses the length-delimited framing. Its number is higher than the
					// other lists', which keeps the output in ascending field order.
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
					// This opens a sub-item for this EquipInfo. It pairs with the EndSubItem two
					// lines below.
					ProtoBuf.SubItemToken token_equip_info_list = ProtoBuf.ProtoWriter.StartSubItem(equipInfo, dest);
					// This dispatches to the EquipInfo overload, which writes the element's own
					// fields inside the open sub-item.
					ProtocolSerializer.Write(equipInfo, dest);
					// After the final EndSubItem here, no sub-item from this method is still open.
					// The extension data below is therefore appended at this message's level and
					// not inside an element.
					ProtoBuf.ProtoWriter.EndSubItem(token_equip_info_list, dest);
				}
			}
			// Writes back fields that were kept from an earlier read but are not known to this
			// type, so they survive a read-then-write round trip. It runs after all known fields,
			// so those unknown fields come last in the output.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
		}
	}
