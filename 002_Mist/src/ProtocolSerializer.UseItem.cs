/*
 * Serializes an S2C_UseItem reply into protobuf wire format for a precompiled protobuf-net
 * TypeModel. The single Write method emits field 1 as the result code. It then emits fields 2 and
 * 3 as length-delimited nested messages, but only when they are non-null, and finally any
 * extension data carried on the object. Result codes go through an explicit switch to fixed wire
 * numbers, so the bytes produced depend on that table and not on how NetResult is declared. Nested
 * messages are passed to other Write overloads of the same partial class, which share the one
 * ProtoWriter, so each nested write must happen inside its own matched StartSubItem and EndSubItem
 * pair.
 */
using Mist.Common;
using Mist.CommunicationData;
using ProtoBuf;
using ProtoBuf.Meta;
using global::System;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using pb = global::ProtoBuf;
using pbm = global::ProtoBuf.Meta;
using global::System.Collections.Generic;
  public sealed partial class ProtocolSerializer : TypeModel {
    /// <summary>
    /// Appends obj to dest in ascending field-number order (1, 2, 3), then extension data. obj must
    /// not be null, because the first statement calls obj.GetType(), which throws
    /// NullReferenceException on a null reference. dest is only appended to, and its buffering and
    /// position are handled by the ProtoWriter.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_UseItem obj, ProtoBuf.ProtoWriter dest) {
      // Exact-type check: an instance of a subclass of S2C_UseItem is rejected with an exception
      // instead of being written. The code below emits only the fields of S2C_UseItem itself, so
      // anything a subclass added would otherwise be dropped. The Type objects are cast to object
      // so the comparison is plain reference equality.
      if((object)obj.GetType() != (object)typeof(S2C_UseItem)) TypeModel.ThrowUnexpectedSubtype(typeof(S2C_UseItem), obj.GetType());
      {
        // Read once into a local so the switch cases and the default exception path all see the
        // same value.
        global::Mist.Common.NetResult __val0 = obj.res;
        // Field 1 is written for every value, including NR_OK, so each reply has a result code on
        // the wire. The header is the single byte (1 << 3) | 0 = 0x08. It is written before the
        // value is checked, so when the default branch throws, dest already holds this header.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Each case maps a named NetResult member to a hard-coded wire number, and the member's C#
        // numeric value is never used. Renumbering the enum therefore leaves the output unchanged.
        // A member with no case here falls through to the default branch and throws, so a new
        // member needs its own case line.
        switch(((global::Mist.Common.NetResult)__val0))
        {
          // Worked example: NR_OK is written as varint 1, so the whole field on the wire is the
          // two bytes 0x08 0x01.
          case Mist.Common.NetResult.NR_OK: ProtoWriter.WriteInt32(1, dest); break;
          case Mist.Common.NetResult.NR_Error: ProtoWriter.WriteInt32(2, dest); break;
          case Mist.Common.NetResult.NR_InvalidItem: ProtoWriter.WriteInt32(3, dest); break;
          case Mist.Common.NetResult.NR_InvalidPlayerID: ProtoWriter.WriteInt32(4, dest); break;
          case Mist.Common.NetResult.NR_InvalidSecurityKey: ProtoWriter.WriteInt32(5, dest); break;
          case Mist.Common.NetResult.NR_InvalidCharacter: ProtoWriter.WriteInt32(6, dest); break;
          case Mist.Common.NetResult.NR_AlreadyFriend: ProtoWriter.WriteInt32(7, dest); break;
          // The numbering jumps here. NR_AlreadyFriend above is written as 7 and
          // NR_OverPendingCount as 9, so no case in this switch produces 8. Every other number
          // from 1 to 184 is produced by exactly one case, and any table that decodes these values
          // has to match it entry for entry.
          case Mist.Common.NetResult.NR_OverPendingCount: ProtoWriter.WriteInt32(9, dest); break;
          case Mist.Common.NetResult.NR_InvalidFriendID: ProtoWriter.WriteInt32(10, dest); break;
          case Mist.Common.NetResult.NR_InvalidStageID: ProtoWriter.WriteInt32(11, dest); break;
          case Mist.Common.NetResult.NR_OverStageClearCount: ProtoWriter.WriteInt32(12, dest); break;
          case Mist.Common.NetResult.NR_NoMoreStage: ProtoWriter.WriteInt32(13, dest); break;
          case Mist.Common.NetResult.NR_InvalidNextStageID: ProtoWriter.WriteInt32(14, dest); break;
          case Mist.Common.NetResult.NR_InvalidEndGameUser: ProtoWriter.WriteInt32(15, dest); break;
          case Mist.Common.NetResult.NR_InvalidCertificateKey: ProtoWriter.WriteInt32(16, dest); break;
          case Mist.Common.NetResult.NR_InvalidStageClearTime: ProtoWriter.WriteInt32(17, dest); break;
          case Mist.Common.NetResult.NR_UnusualPlayerEnterStage: ProtoWriter.WriteInt32(18, dest); break;
          case Mist.Common.NetResult.NR_AlreadyGameStageIn: ProtoWriter.WriteInt32(19, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughBattery: ProtoWriter.WriteInt32(20, dest); break;
          case Mist.Common.NetResult.NR_ServerSystemErr: ProtoWriter.WriteInt32(21, dest); break;
          case Mist.Common.NetResult.NR_ServerDropItemErr: ProtoWriter.WriteInt32(22, dest); break;
          case Mist.Common.NetResult.NR_ServerFindDropErr: ProtoWriter.WriteInt32(23, dest); break;
          case Mist.Common.NetResult.NR_InvalidRewardItemType: ProtoWriter.WriteInt32(24, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughGold: ProtoWriter.WriteInt32(25, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughGem: ProtoWriter.WriteInt32(26, dest); break;
          case Mist.Common.NetResult.NR_RewardStateError: ProtoWriter.WriteInt32(27, dest); break;
          case Mist.Common.NetResult.NR_InvalidSelectionIndex: ProtoWriter.WriteInt32(28, dest); break;
          case Mist.Common.NetResult.NR_InvalidStageMode: ProtoWriter.WriteInt32(29, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughChallengePoint: ProtoWriter.WriteInt32(30, dest); break;
          case Mist.Common.NetResult.NR_InvalidOccupyItemType: ProtoWriter.WriteInt32(31, dest); break;
          case Mist.Common.NetResult.NR_InvalidEquipType: ProtoWriter.WriteInt32(32, dest); break;
          case Mist.Common.NetResult.NR_InvalidItemID: ProtoWriter.WriteInt32(33, dest); break;
          case Mist.Common.NetResult.NR_InitDBError: ProtoWriter.WriteInt32(34, dest); break;
          case Mist.Common.NetResult.NR_AlreadyConnectedUser: ProtoWriter.WriteInt32(35, dest); break;
          case Mist.Common.NetResult.NR_InvalidStageState: ProtoWriter.WriteInt32(36, dest); break;
          case Mist.Common.NetResult.NR_OccpyPointFull: ProtoWriter.WriteInt32(37, dest); break;
          case Mist.Common.NetResult.NR_ItemPowerUpExpFull: ProtoWriter.WriteInt32(38, dest); break;
          // Names such as this one are used exactly as declared in NetResult, so the case must
          // match the member's spelling.
          case Mist.Common.NetResult.NR_NotEnoughPowerupSton: ProtoWriter.WriteInt32(39, dest); break;
          case Mist.Common.NetResult.NR_InvalidEnchantID: ProtoWriter.WriteInt32(40, dest); break;
          case Mist.Common.NetResult.NR_ItemLevelUpExpFull: ProtoWriter.WriteInt32(41, dest); break;
          case Mist.Common.NetResult.NR_InvalidUpgradeID: ProtoWriter.WriteInt32(42, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughUpgradeSton: ProtoWriter.WriteInt32(43, dest); break;
          case Mist.Common.NetResult.NR_MissionFailed: ProtoWriter.WriteInt32(44, dest); break;
          case Mist.Common.NetResult.NR_NoInServer: ProtoWriter.WriteInt32(45, dest); break;
          case Mist.Common.NetResult.NR_RequireNickName: ProtoWriter.WriteInt32(46, dest); break;
          case Mist.Common.NetResult.NR_InvalidNickNameLength: ProtoWriter.WriteInt32(47, dest); break;
          case Mist.Common.NetResult.NR_DuplicatedNickName: ProtoWriter.WriteInt32(48, dest); break;
          case Mist.Common.NetResult.NR_InvalidCharacterType: ProtoWriter.WriteInt32(49, dest); break;
          case Mist.Common.NetResult.NR_DuplicatedCharaterType: ProtoWriter.WriteInt32(50, dest); break;
          case Mist.Common.NetResult.NR_InvalidUserDBID: ProtoWriter.WriteInt32(51, dest); break;
          case Mist.Common.NetResult.NR_InvalidActiveSkillID: ProtoWriter.WriteInt32(52, dest); break;
          case Mist.Common.NetResult.NR_FullActiveSkillLevel: ProtoWriter.WriteInt32(53, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughCharacterLevel: ProtoWriter.WriteInt32(54, dest); break;
          case Mist.Common.NetResult.NR_InvalidPassiveSkillID: ProtoWriter.WriteInt32(55, dest); break;
          case Mist.Common.NetResult.NR_FullPassiveSkillLevel: ProtoWriter.WriteInt32(56, dest); break;
          case Mist.Common.NetResult.NR_ClientTimeOut: ProtoWriter.WriteInt32(57, dest); break;
          case Mist.Common.NetResult.NR_NickNameLengthTooShort: ProtoWriter.WriteInt32(58, dest); break;
          case Mist.Common.NetResult.NR_NickNameLengthTooLong: ProtoWriter.WriteInt32(59, dest); break;
          case Mist.Common.NetResult.NR_InvalidChatChannel: ProtoWriter.WriteInt32(60, dest); break;
          case Mist.Common.NetResult.NR_InvalidChangeItemID: ProtoWriter.WriteInt32(61, dest); break;
          case Mist.Common.NetResult.NR_InvalidMailSerialID: ProtoWriter.WriteInt32(62, dest); break;
          case Mist.Common.NetResult.NR_InvalidShopItemID: ProtoWriter.WriteInt32(63, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughPriceValue: ProtoWriter.WriteInt32(64, dest); break;
          case Mist.Common.NetResult.NR_InvalidVenderType: ProtoWriter.WriteInt32(65, dest); break;
          case Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx: ProtoWriter.WriteInt32(66, dest); break;
          case Mist.Common.NetResult.NR_InvalidChallengeType: ProtoWriter.WriteInt32(67, dest); break;
          case Mist.Common.NetResult.NR_NotFoundTargetInfo: ProtoWriter.WriteInt32(68, dest); break;
          case Mist.Common.NetResult.NR_NotFoundRankInfo: ProtoWriter.WriteInt32(69, dest); break;
          case Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo: ProtoWriter.WriteInt32(70, dest); break;
          case Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo: ProtoWriter.WriteInt32(71, dest); break;
          case Mist.Common.NetResult.NR_AlreadyInChallengeStage: ProtoWriter.WriteInt32(72, dest); break;
          case Mist.Common.NetResult.NR_InvalidEndChallengeStage: ProtoWriter.WriteInt32(73, dest); break;
          case Mist.Common.NetResult.NR_FailCertificateKeyCheck: ProtoWriter.WriteInt32(74, dest); break;
          case Mist.Common.NetResult.NR_InvalidShopPriceType: ProtoWriter.WriteInt32(75, dest); break;
          case Mist.Common.NetResult.NR_InvalidShopScriptInfo: ProtoWriter.WriteInt32(76, dest); break;
          case Mist.Common.NetResult.NR_FailCreateItem: ProtoWriter.WriteInt32(77, dest); break;
          case Mist.Common.NetResult.NR_InvalidMailStartIdx: ProtoWriter.WriteInt32(78, dest); break;
          case Mist.Common.NetResult.NR_NotFoundDetailMailInfo: ProtoWriter.WriteInt32(79, dest); break;
          case Mist.Common.NetResult.NR_NotFoundStartBuffScript: ProtoWriter.WriteInt32(80, dest); break;
          case Mist.Common.NetResult.NR_InvalidGoodsType: ProtoWriter.WriteInt32(81, dest); break;
          case Mist.Common.NetResult.NR_NotFoundChallengeStage: ProtoWriter.WriteInt32(82, dest); break;
          case Mist.Common.NetResult.NR_NotFoundChallengeDuelScript: ProtoWriter.WriteInt32(83, dest); break;
          case Mist.Common.NetResult.NR_ChallengeDuelTimeOver: ProtoWriter.WriteInt32(84, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughTicket: ProtoWriter.WriteInt32(85, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime: ProtoWriter.WriteInt32(86, dest); break;
          case Mist.Common.NetResult.NR_InvalidMetaForceID: ProtoWriter.WriteInt32(87, dest); break;
          case Mist.Common.NetResult.NR_FullMetaForceLevel: ProtoWriter.WriteInt32(88, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughMetaForceExp: ProtoWriter.WriteInt32(89, dest); break;
          case Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder: ProtoWriter.WriteInt32(90, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughModePoint: ProtoWriter.WriteInt32(91, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughSweepTicket: ProtoWriter.WriteInt32(92, dest); break;
          case Mist.Common.NetResult.NR_NotClearStage: ProtoWriter.WriteInt32(93, dest); break;
          case Mist.Common.NetResult.NR_FailNotCompleteMission: ProtoWriter.WriteInt32(94, dest); break;
          case Mist.Common.NetResult.NR_NotFoundMissionScript: ProtoWriter.WriteInt32(95, dest); break;
          case Mist.Common.NetResult.NR_InvalidMissionRewardType: ProtoWriter.WriteInt32(96, dest); break;
          case Mist.Common.NetResult.NR_NotFoundContestsShopInfo: ProtoWriter.WriteInt32(97, dest); break;
          case Mist.Common.NetResult.NR_InvalidShopType: ProtoWriter.WriteInt32(98, dest); break;
          case Mist.Common.NetResult.NR_NotUsableItem: ProtoWriter.WriteInt32(99, dest); break;
          // The wire value 100 is only the position in this table. It does not depend on the enum
          // and does not need to line up with it.
          case Mist.Common.NetResult.NR_GameScriptErr: ProtoWriter.WriteInt32(100, dest); break;
          case Mist.Common.NetResult.NR_InvalidShopReqTeamLV: ProtoWriter.WriteInt32(101, dest); break;
          case Mist.Common.NetResult.NR_NM_Session: ProtoWriter.WriteInt32(102, dest); break;
          case Mist.Common.NetResult.NR_NM_Protocol: ProtoWriter.WriteInt32(103, dest); break;
          case Mist.Common.NetResult.NR_NM_System: ProtoWriter.WriteInt32(104, dest); break;
          case Mist.Common.NetResult.NR_NM_InvalidDataFormat: ProtoWriter.WriteInt32(105, dest); break;
          case Mist.Common.NetResult.NR_NM_NotExistGameToken: ProtoWriter.WriteInt32(106, dest); break;
          case Mist.Common.NetResult.NR_NM_NotLatestGameToken: ProtoWriter.WriteInt32(107, dest); break;
          case Mist.Common.NetResult.NR_InvalidTimeContainerID: ProtoWriter.WriteInt32(108, dest); break;
          case Mist.Common.NetResult.NR_HaveNoItemToConsume: ProtoWriter.WriteInt32(109, dest); break;
          case Mist.Common.NetResult.NR_FailedToDefaultItemCreation: ProtoWriter.WriteInt32(110, dest); break;
          case Mist.Common.NetResult.NR_FailedToMetaforceDBCreation: ProtoWriter.WriteInt32(111, dest); break;
          case Mist.Common.NetResult.NR_FailedToDefaultActiveSkill: ProtoWriter.WriteInt32(112, dest); break;
          case Mist.Common.NetResult.NR_FailedToDefaultBattery: ProtoWriter.WriteInt32(113, dest); break;
          case Mist.Common.NetResult.NR_CouldNotFoundDefaultHero: ProtoWriter.WriteInt32(114, dest); break;
          case Mist.Common.NetResult.NR_AlreadyEnterChannel: ProtoWriter.WriteInt32(115, dest); break;
          case Mist.Common.NetResult.NR_InvalidChatUser: ProtoWriter.WriteInt32(116, dest); break;
          case Mist.Common.NetResult.NR_InvalidChannelNumber: ProtoWriter.WriteInt32(117, dest); break;
          case Mist.Common.NetResult.NR_InvalidGuild: ProtoWriter.WriteInt32(118, dest); break;
          case Mist.Common.NetResult.NR_BlockPlayer: ProtoWriter.WriteInt32(119, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughItemExp: ProtoWriter.WriteInt32(120, dest); break;
          case Mist.Common.NetResult.NR_InvalidAccount: ProtoWriter.WriteInt32(121, dest); break;
          case Mist.Common.NetResult.NR_DBSaveError: ProtoWriter.WriteInt32(122, dest); break;
          case Mist.Common.NetResult.NR_FenretoConnectionErr: ProtoWriter.WriteInt32(123, dest); break;
          case Mist.Common.NetResult.NR_FenreToAuthError: ProtoWriter.WriteInt32(124, dest); break;
          case Mist.Common.NetResult.NR_ERR_SESSION: ProtoWriter.WriteInt32(125, dest); break;
          case Mist.Common.NetResult.NR_ERR_PROTOCOL: ProtoWriter.WriteInt32(126, dest); break;
          // This is the last value that fits in one varint byte: 127 is written as 0x7F, so this
          // field is 0x08 0x7F.
          case Mist.Common.NetResult.NR_ERR_SYSTEM: ProtoWriter.WriteInt32(127, dest); break;
          // From here on, values need two varint bytes. 128 is written as 0x80 0x01 (low seven
          // bits 0 with the continuation bit set, then 1), so this whole field is 0x08 0x80 0x01.
          case Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT: ProtoWriter.WriteInt32(128, dest); break;
          case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN: ProtoWriter.WriteInt32(129, dest); break;
          case Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN: ProtoWriter.WriteInt32(130, dest); break;
          case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO: ProtoWriter.WriteInt32(131, dest); break;
          case Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED: ProtoWriter.WriteInt32(132, dest); break;
          case Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH: ProtoWriter.WriteInt32(133, dest); break;
          case Mist.Common.NetResult.NR_ERR_TIMEOUT: ProtoWriter.WriteInt32(134, dest); break;
          case Mist.Common.NetResult.NR_DuplicatedAccount: ProtoWriter.WriteInt32(135, dest); break;
          case Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB: ProtoWriter.WriteInt32(136, dest); break;
          case Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB: ProtoWriter.WriteInt32(137, dest); break;
          case Mist.Common.NetResult.NR_InvalidResourceInfo: ProtoWriter.WriteInt32(138, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime: ProtoWriter.WriteInt32(139, dest); break;
          case Mist.Common.NetResult.NR_OverflowRivivalCount: ProtoWriter.WriteInt32(140, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount: ProtoWriter.WriteInt32(141, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughMetaForceResource: ProtoWriter.WriteInt32(142, dest); break;
          case Mist.Common.NetResult.NR_FailStageTimeOver: ProtoWriter.WriteInt32(143, dest); break;
          case Mist.Common.NetResult.NR_InvalidDungeonType: ProtoWriter.WriteInt32(144, dest); break;
          case Mist.Common.NetResult.NR_NotExistFriend: ProtoWriter.WriteInt32(145, dest); break;
          case Mist.Common.NetResult.NR_OverflowFriendInviteCount: ProtoWriter.WriteInt32(146, dest); break;
          case Mist.Common.NetResult.NR_OverflowFriendDeleteCount: ProtoWriter.WriteInt32(147, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift: ProtoWriter.WriteInt32(148, dest); break;
          case Mist.Common.NetResult.NR_OverflowFriendCount: ProtoWriter.WriteInt32(149, dest); break;
          case Mist.Common.NetResult.NR_OverflowTargetFriendCount: ProtoWriter.WriteInt32(150, dest); break;
          case Mist.Common.NetResult.NR_LoginError: ProtoWriter.WriteInt32(151, dest); break;
          case Mist.Common.NetResult.NR_InvisibleShopItem: ProtoWriter.WriteInt32(152, dest); break;
          case Mist.Common.NetResult.NR_InvalidShopSequence: ProtoWriter.WriteInt32(153, dest); break;
          case Mist.Common.NetResult.NR_AlreadyLoadedShopData: ProtoWriter.WriteInt32(154, dest); break;
          case Mist.Common.NetResult.NR_UnusableNickName: ProtoWriter.WriteInt32(155, dest); break;
          case Mist.Common.NetResult.NR_ContentsSwitchOff: ProtoWriter.WriteInt32(156, dest); break;
          case Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount: ProtoWriter.WriteInt32(157, dest); break;
          case Mist.Common.NetResult.NR_NotFoundFriendInfoByName: ProtoWriter.WriteInt32(158, dest); break;
          case Mist.Common.NetResult.NR_NotFoundFriendInfoInServer: ProtoWriter.WriteInt32(159, dest); break;
          case Mist.Common.NetResult.NR_GameServerIsFull: ProtoWriter.WriteInt32(160, dest); break;
          case Mist.Common.NetResult.NR_InvalidParam: ProtoWriter.WriteInt32(161, dest); break;
          case Mist.Common.NetResult.NR_InvalidSellType: ProtoWriter.WriteInt32(162, dest); break;
          case Mist.Common.NetResult.NR_InventoryIsFull: ProtoWriter.WriteInt32(163, dest); break;
          case Mist.Common.NetResult.NR_OverPackageLimitCount: ProtoWriter.WriteInt32(164, dest); break;
          case Mist.Common.NetResult.NR_NoMorePurchase: ProtoWriter.WriteInt32(165, dest); break;
          case Mist.Common.NetResult.NR_NotFoundTutorialStepScript: ProtoWriter.WriteInt32(166, dest); break;
          case Mist.Common.NetResult.NR_ReconnectInSameSession: ProtoWriter.WriteInt32(167, dest); break;
          case Mist.Common.NetResult.NR_InvalidPortraitID: ProtoWriter.WriteInt32(168, dest); break;
          case Mist.Common.NetResult.NR_InvalidAppVersion: ProtoWriter.WriteInt32(169, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughActUpResource: ProtoWriter.WriteInt32(170, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct: ProtoWriter.WriteInt32(171, dest); break;
          case Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest: ProtoWriter.WriteInt32(172, dest); break;
          case Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest: ProtoWriter.WriteInt32(173, dest); break;
          case Mist.Common.NetResult.NR_NotInProgressPlatformQuest: ProtoWriter.WriteInt32(174, dest); break;
          case Mist.Common.NetResult.NR_InvalidPlatformQuestID: ProtoWriter.WriteInt32(175, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughTeamLevel: ProtoWriter.WriteInt32(176, dest); break;
          case Mist.Common.NetResult.NR_NotClearedPrevStage: ProtoWriter.WriteInt32(177, dest); break;
          case Mist.Common.NetResult.NR_ServerChecking: ProtoWriter.WriteInt32(178, dest); break;
          case Mist.Common.NetResult.NR_RedisConnectError: ProtoWriter.WriteInt32(179, dest); break;
          case Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy: ProtoWriter.WriteInt32(180, dest); break;
          case Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo: ProtoWriter.WriteInt32(181, dest); break;
          case Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType: ProtoWriter.WriteInt32(182, dest); break;
          case Mist.Common.NetResult.NR_FullChatChannel: ProtoWriter.WriteInt32(183, dest); break;
          // 184 is the highest number this switch writes. Its low seven bits are 184 − 128 = 56
          // (0x38), which with the continuation bit set gives 0xB8, followed by 0x01, so the field
          // is 0x08 0xB8 0x01.
          case Mist.Common.NetResult.NR_DoReboot: ProtoWriter.WriteInt32(184, dest); break;
          // Reached by any value with no case, such as an integer cast to NetResult that is not a
          // named member. ThrowEnumException raises a protobuf-net exception for that value, so
          // gain, consumedItemInfo and extension data are not written after it.
          default: ProtoWriter.ThrowEnumException(dest, ((global::Mist.Common.NetResult)__val0)); break;
        }
      }
      // When gain is null, field 2 is skipped entirely, header included, so the output carries
      // nothing for it. It is not written as an empty message.
      if(obj.gain != null)
      {
        // Header for field 2 as a length-delimited value: (2 << 3) | 2 = 0x12.
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        // StartSubItem opens a length-prefixed region for the nested message and returns a token.
        // That token must go back to the matching EndSubItem, and any region opened inside must be
        // closed before this one, so the nesting stays strictly ordered.
        SubItemToken writeSub = ProtoWriter.StartSubItem(obj.gain, dest);
        {
          // The local has the static type GainAsset, and that type is what selects the overload on
          // the next line.
          global::Mist.Common.S2C_UseItem.GainAsset __obj2 = obj.gain;
          // Overload resolution on GainAsset picks the Write method for that nested type in this
          // partial class. It writes to the same dest, so its bytes fall inside the region opened
          // above.
          Write(__obj2, dest);
        }
        // Closes the region, and the ProtoWriter completes the length prefix for the bytes written
        // since StartSubItem. Field 3 must not be started before this call, or its bytes would
        // land inside field 2's region.
        ProtoWriter.EndSubItem(writeSub, dest);
      }
      // Same rule as for gain: when consumedItemInfo is null, field 3 is left out of the output
      // entirely.
      if(obj.consumedItemInfo != null)
      {
        // Header for field 3 as a length-delimited value: (3 << 3) | 2 = 0x1A.
        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
        // The name writeSub can be declared again because the first one went out of scope at the
        // end of the gain block. This token belongs only to field 3's region.
        SubItemToken writeSub = ProtoWriter.StartSubItem(obj.consumedItemInfo, dest);
        {
          global::Mist.Common.ConsumedItemInfoArgs __obj3 = obj.consumedItemInfo;
          // Static type ConsumedItemInfoArgs selects that type's Write overload, which writes into
          // the region opened just above using the same dest.
          Write(__obj3, dest);
        }
        // Completes field 3's length prefix, after which dest is back at the top level of the
        // S2C_UseItem message.
        ProtoWriter.EndSubItem(writeSub, dest);
      }
      // Writes back any extension data stored on obj, such as unknown fields kept when it was
      // read, after all known fields. This way a message that passes through this code keeps
      // fields this model does not describe. It runs only when all earlier steps succeeded, since
      // an exception above ends the method first.
      ProtoWriter.AppendExtensionData(obj, dest);
    }
  }
