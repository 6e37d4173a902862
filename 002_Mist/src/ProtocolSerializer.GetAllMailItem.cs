/*
 * Turns one S2C_GetAllMailItem reply into protobuf wire format on a ProtoWriter the caller
 * supplies, as one member of a partial serializer class derived from protobuf-net's TypeModel.
 * After an exact-type check, a hand-written switch turns the result code into a fixed wire number.
 * The unread count is then written as a plain varint. Each attachment and each created item goes
 * out as a length-prefixed nested message, and another Write overload of the same class produces
 * its body. Any extension data on the object is appended last. All state lives in the writer, so
 * the header, value and sub-item calls must run in exactly the order shown.
 */
using System;
using Mist.Common;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Writes one S2C_GetAllMailItem as a protobuf message body. The fields go out in a fixed
    /// order: 1 is the result code, 2 the unread count, 3 the attachment entries and 4 the created
    /// items, followed by any extension data. The caller must pass a non-null object, because its
    /// runtime type is read on the very first line.
    /// </summary>
    private static void Write(S2C_GetAllMailItem obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass instance is rejected because this method
        // writes only this type's fields and would silently drop the subclass's own data.
        if (obj.GetType() != typeof(S2C_GetAllMailItem)) ThrowUnexpectedSubtype(typeof(S2C_GetAllMailItem), obj.GetType());
        // The result code is read once into a local before anything is written. Because NetResult
        // is an enum, this is a value copy, so the switch below tests the copy rather than the
        // field. Reading obj.res here relies on the same non-null precondition as the type check
        // above.
        NetResult value = obj.res;
        // The field 1 header goes out before the value is checked. An unknown result code
        // therefore throws after the header has already been written, and the message is abandoned
        // partway through. Field 1 has no null or default path: every call writes it. For example,
        // Success encodes as the two bytes 0x08 0x01.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);

        // Each result code is written as a fixed wire number, not as the enum's underlying value.
        // A receiver decodes by these numbers, so changing or reusing a number in any case changes
        // what that receiver reads. Success is sent as 1, not 0, and is written like any other
        // value rather than left out as a default.
        switch (value)
        {
            // The cases are listed in rising wire-number order, so the highest number in use is
            // the one in the last case. To find what a received number means, search for the
            // WriteInt32 argument and not for the enum member's position or value. This method
            // never writes the enum's own numeric value.
            case NetResult.NR_OK:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            // NR_Error goes out as 2. A failed reply that still reports three unread mails
            // therefore starts 0x08 0x02 0x10 0x03: field 1 with value 2, then field 2 with value
            // 3.
            case NetResult.NR_Error:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            // NR_InvalidItem sends 3. Like every value from 1 through 127, it fits in a single
            // varint byte, so field 1 is two bytes in total, 0x08 0x03.
            case NetResult.NR_InvalidItem:
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case NetResult.NR_InvalidPlayerID:
                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            case NetResult.NR_InvalidSecurityKey:
                ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
            case NetResult.NR_InvalidCharacter:
                ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                break;
            case NetResult.NR_AlreadyFriend:
                ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                break;
            // No case writes 8: InvalidFullNotPick sends 7 and this case sends 9. A new result
            // code must not be given 8 or any other number already in use without matching it on
            // the receiving side.
            case NetResult.NR_OverPendingCount:
                // From this case on, each case's number is exactly one higher than the case before
                // it, with no further skips. The run continues without a gap up to 184 for
                // NR_DoReboot.
                ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                break;
            case NetResult.NR_InvalidFriendID:
                ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                break;
            case NetResult.NR_InvalidStageID:
                ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                break;
            case NetResult.NR_OverStageClearCount:
                ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                break;
            case NetResult.NR_NoMoreStage:
                ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                break;
            case NetResult.NR_InvalidNextStageID:
                ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                break;
            case NetResult.NR_InvalidEndGameUser:
                ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                break;
            case NetResult.NR_InvalidCertificateKey:
                ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                break;
            case NetResult.NR_InvalidStageClearTime:
                ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                break;
            case NetResult.NR_UnusualPlayerEnterStage:
                ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                break;
            case NetResult.NR_AlreadyGameStageIn:
                ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                break;
            case NetResult.NR_NotEnoughBattery:
                ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                break;
            // NR_ServerSystemErr sends 21, which is 0x15 in hex, so this reply's field 1 is 0x08
            // 0x15.
            case NetResult.NR_ServerSystemErr:
                ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                break;
            case NetResult.NR_ServerDropItemErr:
                ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                break;
            case NetResult.NR_ServerFindDropErr:
                ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                break;
            case NetResult.NR_InvalidRewardItemType:
                ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                break;
            case NetResult.NR_NotEnoughGold:
                ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                break;
            case NetResult.NR_NotEnoughGem:
                ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                break;
            case NetResult.NR_RewardStateError:
                ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                break;
            case NetResult.NR_InvalidSelectionIndex:
                ProtoBuf.ProtoWriter.WriteInt32(28, writer);
                break;
            case NetResult.NR_InvalidStageMode:
                ProtoBuf.ProtoWriter.WriteInt32(29, writer);
                break;
            case NetResult.NR_NotEnoughChallengePoint:
                ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                break;
            case NetResult.NR_InvalidOccupyItemType:
                ProtoBuf.ProtoWriter.WriteInt32(31, writer);
                break;
            case NetResult.NR_InvalidEquipType:
                ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                break;
            case NetResult.NR_InvalidItemID:
                ProtoBuf.ProtoWriter.WriteInt32(33, writer);
                break;
            case NetResult.NR_InitDBError:
                ProtoBuf.ProtoWriter.WriteInt32(34, writer);
                break;
            case NetResult.NR_AlreadyConnectedUser:
                ProtoBuf.ProtoWriter.WriteInt32(35, writer);
                break;
            case NetResult.NR_InvalidStageState:
                ProtoBuf.ProtoWriter.WriteInt32(36, writer);
                break;
            // NR_OccpyPointFull sends 37. The enum member name is used as it stands, so a search
            // for this code must use that exact spelling.
            case NetResult.NR_OccpyPointFull:
                ProtoBuf.ProtoWriter.WriteInt32(37, writer);
                break;
            case NetResult.NR_ItemPowerUpExpFull:
                ProtoBuf.ProtoWriter.WriteInt32(38, writer);
                break;
            case NetResult.NR_NotEnoughPowerupSton:
                ProtoBuf.ProtoWriter.WriteInt32(39, writer);
                break;
            case NetResult.NR_InvalidEnchantID:
                ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                break;
            case NetResult.NR_ItemLevelUpExpFull:
                ProtoBuf.ProtoWriter.WriteInt32(41, writer);
                break;
            case NetResult.NR_InvalidUpgradeID:
                ProtoBuf.ProtoWriter.WriteInt32(42, writer);
                break;
            case NetResult.NR_NotEnoughUpgradeSton:
                ProtoBuf.ProtoWriter.WriteInt32(43, writer);
                break;
            case NetResult.NR_MissionFailed:
                ProtoBuf.ProtoWriter.WriteInt32(44, writer);
                break;
            case NetResult.NR_NoInServer:
                ProtoBuf.ProtoWriter.WriteInt32(45, writer);
                break;
            case NetResult.NR_RequireNickName:
                ProtoBuf.ProtoWriter.WriteInt32(46, writer);
                break;
            case NetResult.NR_InvalidNickNameLength:
                ProtoBuf.ProtoWriter.WriteInt32(47, writer);
                break;
            case NetResult.NR_DuplicatedNickName:
                ProtoBuf.ProtoWriter.WriteInt32(48, writer);
                break;
            case NetResult.NR_InvalidCharacterType:
                ProtoBuf.ProtoWriter.WriteInt32(49, writer);
                break;
            case NetResult.NR_DuplicatedCharaterType:
                ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                break;
            case NetResult.NR_InvalidUserDBID:
                ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                break;
            case NetResult.NR_InvalidActiveSkillID:
                ProtoBuf.ProtoWriter.WriteInt32(52, writer);
                break;
            case NetResult.NR_FullActiveSkillLevel:
                ProtoBuf.ProtoWriter.WriteInt32(53, writer);
                break;
            case NetResult.NR_NotEnoughCharacterLevel:
                ProtoBuf.ProtoWriter.WriteInt32(54, writer);
                break;
            case NetResult.NR_InvalidPassiveSkillID:
                ProtoBuf.ProtoWriter.WriteInt32(55, writer);
                break;
            case NetResult.NR_FullPassiveSkillLevel:
                ProtoBuf.ProtoWriter.WriteInt32(56, writer);
                break;
            case NetResult.NR_ClientTimeOut:
                ProtoBuf.ProtoWriter.WriteInt32(57, writer);
                break;
            case NetResult.NR_NickNameLengthTooShort:
                ProtoBuf.ProtoWriter.WriteInt32(58, writer);
                break;
            case NetResult.NR_NickNameLengthTooLong:
                ProtoBuf.ProtoWriter.WriteInt32(59, writer);
                break;
            case NetResult.NR_InvalidChatChannel:
                ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                break;
            case NetResult.NR_InvalidChangeItemID:
                ProtoBuf.ProtoWriter.WriteInt32(61, writer);
                break;
            case NetResult.NR_InvalidMailSerialID:
                ProtoBuf.ProtoWriter.WriteInt32(62, writer);
                break;
            case NetResult.NR_InvalidShopItemID:
                ProtoBuf.ProtoWriter.WriteInt32(63, writer);
                break;
            case NetResult.NR_NotEnoughPriceValue:
                ProtoBuf.ProtoWriter.WriteInt32(64, writer);
                break;
            case NetResult.NR_InvalidVenderType:
                ProtoBuf.ProtoWriter.WriteInt32(65, writer);
                break;
            case NetResult.NR_OverflowReqChallengeRankPageIdx:
                ProtoBuf.ProtoWriter.WriteInt32(66, writer);
                break;
            // NR_InvalidChallengeType sends 67, or 0x43, giving 0x08 0x43 for field 1. Codes in
            // this part of the switch still fit in one varint byte.
            case NetResult.NR_InvalidChallengeType:
                ProtoBuf.ProtoWriter.WriteInt32(67, writer);
                break;
            case NetResult.NR_NotFoundTargetInfo:
                ProtoBuf.ProtoWriter.WriteInt32(68, writer);
                break;
            case NetResult.NR_NotFoundRankInfo:
                ProtoBuf.ProtoWriter.WriteInt32(69, writer);
                break;
            case NetResult.NR_NotFoundChallengeDuelInfo:
                ProtoBuf.ProtoWriter.WriteInt32(70, writer);
                break;
            case NetResult.NR_NotFoundPlayerBattleInfo:
                ProtoBuf.ProtoWriter.WriteInt32(71, writer);
                break;
            case NetResult.NR_AlreadyInChallengeStage:
                ProtoBuf.ProtoWriter.WriteInt32(72, writer);
                break;
            case NetResult.NR_InvalidEndChallengeStage:
                ProtoBuf.ProtoWriter.WriteInt32(73, writer);
                break;
            case NetResult.NR_FailCertificateKeyCheck:
                ProtoBuf.ProtoWriter.WriteInt32(74, writer);
                break;
            case NetResult.NR_InvalidShopPriceType:
                ProtoBuf.ProtoWriter.WriteInt32(75, writer);
                break;
            case NetResult.NR_InvalidShopScriptInfo:
                ProtoBuf.ProtoWriter.WriteInt32(76, writer);
                break;
            case NetResult.NR_FailCreateItem:
                ProtoBuf.ProtoWriter.WriteInt32(77, writer);
                break;
            case NetResult.NR_InvalidMailStartIdx:
                ProtoBuf.ProtoWriter.WriteInt32(78, writer);
                break;
            case NetResult.NR_NotFoundDetailMailInfo:
                ProtoBuf.ProtoWriter.WriteInt32(79, writer);
                break;
            case NetResult.NR_NotFoundStartBuffScript:
                ProtoBuf.ProtoWriter.WriteInt32(80, writer);
                break;
            case NetResult.NR_InvalidGoodsType:
                ProtoBuf.ProtoWriter.WriteInt32(81, writer);
                break;
            case NetResult.NR_NotFoundChallengeStage:
                ProtoBuf.ProtoWriter.WriteInt32(82, writer);
                break;
            case NetResult.NR_NotFoundChallengeDuelScript:
                ProtoBuf.ProtoWriter.WriteInt32(83, writer);
                break;
            case NetResult.NR_ChallengeDuelTimeOver:
                ProtoBuf.ProtoWriter.WriteInt32(84, writer);
                break;
            case NetResult.NR_NotEnoughTicket:
                ProtoBuf.ProtoWriter.WriteInt32(85, writer);
                break;
            case NetResult.NR_NotEnoughLoginTimeRewardTime:
                ProtoBuf.ProtoWriter.WriteInt32(86, writer);
                break;
            case NetResult.NR_InvalidMetaForceID:
                ProtoBuf.ProtoWriter.WriteInt32(87, writer);
                break;
            case NetResult.NR_FullMetaForceLevel:
                ProtoBuf.ProtoWriter.WriteInt32(88, writer);
                break;
            case NetResult.NR_NotEnoughMetaForceExp:
                ProtoBuf.ProtoWriter.WriteInt32(89, writer);
                break;
            case NetResult.NR_InvalidMetaForceLevelUpOrder:
                ProtoBuf.ProtoWriter.WriteInt32(90, writer);
                break;
            case NetResult.NR_NotEnoughModePoint:
                ProtoBuf.ProtoWriter.WriteInt32(91, writer);
                break;
            case NetResult.NR_NotEnoughSweepTicket:
                ProtoBuf.ProtoWriter.WriteInt32(92, writer);
                break;
            case NetResult.NR_NotClearStage:
                ProtoBuf.ProtoWriter.WriteInt32(93, writer);
                break;
            case NetResult.NR_FailNotCompleteMission:
                ProtoBuf.ProtoWriter.WriteInt32(94, writer);
                break;
            case NetResult.NR_NotFoundMissionScript:
                ProtoBuf.ProtoWriter.WriteInt32(95, writer);
                break;
            case NetResult.NR_InvalidMissionRewardType:
                ProtoBuf.ProtoWriter.WriteInt32(96, writer);
                break;
            case NetResult.NR_NotFoundContestsShopInfo:
                ProtoBuf.ProtoWriter.WriteInt32(97, writer);
                break;
            case NetResult.NR_InvalidShopType:
                ProtoBuf.ProtoWriter.WriteInt32(98, writer);
                break;
            case NetResult.NR_NotUsableItem:
                ProtoBuf.ProtoWriter.WriteInt32(99, writer);
                break;
            case NetResult.NR_GameScriptErr:
                ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                break;
            case NetResult.NR_InvalidShopReqTeamLV:
                ProtoBuf.ProtoWriter.WriteInt32(101, writer);
                break;
            // The NR_NM_ group sends 102 through 107. Similarly named NR_ERR_ codes further down
            // use 125 through 134. Each enum member keeps its own wire number, so a receiver sees
            // the two groups as different results.
            case NetResult.NR_NM_Session:
                ProtoBuf.ProtoWriter.WriteInt32(102, writer);
                break;
            case NetResult.NR_NM_Protocol:
                ProtoBuf.ProtoWriter.WriteInt32(103, writer);
                break;
            case NetResult.NR_NM_System:
                ProtoBuf.ProtoWriter.WriteInt32(104, writer);
                break;
            case NetResult.NR_NM_InvalidDataFormat:
                ProtoBuf.ProtoWriter.WriteInt32(105, writer);
                break;
            case NetResult.NR_NM_NotExistGameToken:
                ProtoBuf.ProtoWriter.WriteInt32(106, writer);
                break;
            case NetResult.NR_NM_NotLatestGameToken:
                ProtoBuf.ProtoWriter.WriteInt32(107, writer);
                break;
            case NetResult.NR_InvalidTimeContainerID:
                ProtoBuf.ProtoWriter.WriteInt32(108, writer);
                break;
            case NetResult.NR_HaveNoItemToConsume:
                ProtoBuf.ProtoWriter.WriteInt32(109, writer);
                break;
            case NetResult.NR_FailedToDefaultItemCreation:
                ProtoBuf.ProtoWriter.WriteInt32(110, writer);
                break;
            case NetResult.NR_FailedToMetaforceDBCreation:
                ProtoBuf.ProtoWriter.WriteInt32(111, writer);
                break;
            case NetResult.NR_FailedToDefaultActiveSkill:
                ProtoBuf.ProtoWriter.WriteInt32(112, writer);
                break;
            case NetResult.NR_FailedToDefaultBattery:
                ProtoBuf.ProtoWriter.WriteInt32(113, writer);
                break;
            case NetResult.NR_CouldNotFoundDefaultHero:
                ProtoBuf.ProtoWriter.WriteInt32(114, writer);
                break;
            case NetResult.NR_AlreadyEnterChannel:
                ProtoBuf.ProtoWriter.WriteInt32(115, writer);
                break;
            case NetResult.NR_InvalidChatUser:
                ProtoBuf.ProtoWriter.WriteInt32(116, writer);
                break;
            case NetResult.NR_InvalidChannelNumber:
                ProtoBuf.ProtoWriter.WriteInt32(117, writer);
                break;
            case NetResult.NR_InvalidGuild:
                ProtoBuf.ProtoWriter.WriteInt32(118, writer);
                break;
            case NetResult.NR_BlockPlayer:
                ProtoBuf.ProtoWriter.WriteInt32(119, writer);
                break;
            case NetResult.NR_NotEnoughItemExp:
                ProtoBuf.ProtoWriter.WriteInt32(120, writer);
                break;
            case NetResult.NR_InvalidAccount:
                ProtoBuf.ProtoWriter.WriteInt32(121, writer);
                break;
            case NetResult.NR_DBSaveError:
                ProtoBuf.ProtoWriter.WriteInt32(122, writer);
                break;
            case NetResult.NR_FenretoConnectionErr:
                ProtoBuf.ProtoWriter.WriteInt32(123, writer);
                break;
            case NetResult.NR_FenreToAuthError:
                ProtoBuf.ProtoWriter.WriteInt32(124, writer);
                break;
            // NR_ERR_SESSION sends 125, or 0x7D, which is still one varint byte. The NR_ERR_ group
            // from here through NR_ERR_TIMEOUT spans 125 to 134 and crosses the one-byte limit
            // partway through.
            case NetResult.NR_ERR_SESSION:
                ProtoBuf.ProtoWriter.WriteInt32(125, writer);
                break;
            case NetResult.NR_ERR_PROTOCOL:
                ProtoBuf.ProtoWriter.WriteInt32(126, writer);
                break;
            // 127 is the largest value that fits in one varint byte, so this reply's field 1 is
            // 0x08 0x7F, two bytes in total.
            case NetResult.NR_ERR_SYSTEM:
                ProtoBuf.ProtoWriter.WriteInt32(127, writer);
                break;
            // 128 needs a continuation byte. The low seven bits are zero and the high bit is set,
            // giving 0x80, and the remaining 1 follows as 0x01. Field 1 therefore becomes 0x08
            // 0x80 0x01. Every code from here up to 184 costs three bytes for field 1 instead of
            // two.
            case NetResult.NR_ERR_INVALID_DATA_FORMAT:
                ProtoBuf.ProtoWriter.WriteInt32(128, writer);
                break;
            case NetResult.NR_ERR_NOT_EXIST_GAMETOKEN:
                ProtoBuf.ProtoWriter.WriteInt32(129, writer);
                break;
            case NetResult.NR_ERR_NOT_LATEST_GAMETOKEN:
                ProtoBuf.ProtoWriter.WriteInt32(130, writer);
                break;
            case NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO:
                ProtoBuf.ProtoWriter.WriteInt32(131, writer);
                break;
            case NetResult.NR_ERR_NOT_SUPPORTED:
                ProtoBuf.ProtoWriter.WriteInt32(132, writer);
                break;
            case NetResult.NR_ERR_INVALID_KEY_LENGTH:
                ProtoBuf.ProtoWriter.WriteInt32(133, writer);
                break;
            case NetResult.NR_ERR_TIMEOUT:
                ProtoBuf.ProtoWriter.WriteInt32(134, writer);
                break;
            case NetResult.NR_DuplicatedAccount:
                ProtoBuf.ProtoWriter.WriteInt32(135, writer);
                break;
            case NetResult.NR_DuplicatedPlayerInfoDB:
                ProtoBuf.ProtoWriter.WriteInt32(136, writer);
                break;
            case NetResult.NR_DuplicatedPlayerStatusDB:
                ProtoBuf.ProtoWriter.WriteInt32(137, writer);
                break;
            case NetResult.NR_InvalidResourceInfo:
                ProtoBuf.ProtoWriter.WriteInt32(138, writer);
                break;
            case NetResult.NR_NotEnoughOccupyRewardTime:
                ProtoBuf.ProtoWriter.WriteInt32(139, writer);
                break;
            case NetResult.NR_OverflowRivivalCount:
                ProtoBuf.ProtoWriter.WriteInt32(140, writer);
                break;
            case NetResult.NR_NotEnoughChallengeEnterCount:
                ProtoBuf.ProtoWriter.WriteInt32(141, writer);
                break;
            case NetResult.NR_NotEnoughMetaForceResource:
                ProtoBuf.ProtoWriter.WriteInt32(142, writer);
                break;
            case NetResult.NR_FailStageTimeOver:
                ProtoBuf.ProtoWriter.WriteInt32(143, writer);
                break;
            case NetResult.NR_InvalidDungeonType:
                ProtoBuf.ProtoWriter.WriteInt32(144, writer);
                break;
            case NetResult.NR_NotExistFriend:
                ProtoBuf.ProtoWriter.WriteInt32(145, writer);
                break;
            case NetResult.NR_OverflowFriendInviteCount:
                ProtoBuf.ProtoWriter.WriteInt32(146, writer);
                break;
            case NetResult.NR_OverflowFriendDeleteCount:
                ProtoBuf.ProtoWriter.WriteInt32(147, writer);
                break;
            case NetResult.NR_NotEnoughTimeToSendFriendGift:
                ProtoBuf.ProtoWriter.WriteInt32(148, writer);
                break;
            case NetResult.NR_OverflowFriendCount:
                ProtoBuf.ProtoWriter.WriteInt32(149, writer);
                break;
            case NetResult.NR_OverflowTargetFriendCount:
                ProtoBuf.ProtoWriter.WriteInt32(150, writer);
                break;
            case NetResult.NR_LoginError:
                ProtoBuf.ProtoWriter.WriteInt32(151, writer);
                break;
            case NetResult.NR_InvisibleShopItem:
                ProtoBuf.ProtoWriter.WriteInt32(152, writer);
                break;
            case NetResult.NR_InvalidShopSequence:
                ProtoBuf.ProtoWriter.WriteInt32(153, writer);
                break;
            case NetResult.NR_AlreadyLoadedShopData:
                ProtoBuf.ProtoWriter.WriteInt32(154, writer);
                break;
            case NetResult.NR_UnusableNickName:
                ProtoBuf.ProtoWriter.WriteInt32(155, writer);
                break;
            case NetResult.NR_ContentsSwitchOff:
                ProtoBuf.ProtoWriter.WriteInt32(156, writer);
                break;
            case NetResult.NR_OverFlowFriendGiftRecvCount:
                ProtoBuf.ProtoWriter.WriteInt32(157, writer);
                break;
            case NetResult.NR_NotFoundFriendInfoByName:
                ProtoBuf.ProtoWriter.WriteInt32(158, writer);
                break;
            case NetResult.NR_NotFoundFriendInfoInServer:
                ProtoBuf.ProtoWriter.WriteInt32(159, writer);
                break;
            // NR_GameServerIsFull sends 160. That value is 128 plus 32, so the bytes are 0xA0
            // 0x01: the low bits 0x20 with the continuation bit set, then 1.
            case NetResult.NR_GameServerIsFull:
                ProtoBuf.ProtoWriter.WriteInt32(160, writer);
                break;
            case NetResult.NR_InvalidParam:
                ProtoBuf.ProtoWriter.WriteInt32(161, writer);
                break;
            case NetResult.NR_InvalidSellType:
                ProtoBuf.ProtoWriter.WriteInt32(162, writer);
                break;
            case NetResult.NR_InventoryIsFull:
                ProtoBuf.ProtoWriter.WriteInt32(163, writer);
                break;
            case NetResult.NR_OverPackageLimitCount:
                ProtoBuf.ProtoWriter.WriteInt32(164, writer);
                break;
            case NetResult.NR_NoMorePurchase:
                ProtoBuf.ProtoWriter.WriteInt32(165, writer);
                break;
            case NetResult.NR_NotFoundTutorialStepScript:
                ProtoBuf.ProtoWriter.WriteInt32(166, writer);
                break;
            case NetResult.NR_ReconnectInSameSession:
                ProtoBuf.ProtoWriter.WriteInt32(167, writer);
                break;
            case NetResult.NR_InvalidPortraitID:
                ProtoBuf.ProtoWriter.WriteInt32(168, writer);
                break;
            case NetResult.NR_InvalidAppVersion:
                ProtoBuf.ProtoWriter.WriteInt32(169, writer);
                break;
            case NetResult.NR_NotEnoughActUpResource:
                ProtoBuf.ProtoWriter.WriteInt32(170, writer);
                break;
            case NetResult.NR_NotEnoughPlayerEnableAct:
                ProtoBuf.ProtoWriter.WriteInt32(171, writer);
                break;
            case NetResult.NR_AlreadyBeginPlatformQuest:
                ProtoBuf.ProtoWriter.WriteInt32(172, writer);
                break;
            case NetResult.NR_AlreadyCompletePlatformQuest:
                ProtoBuf.ProtoWriter.WriteInt32(173, writer);
                break;
            case NetResult.NR_NotInProgressPlatformQuest:
                ProtoBuf.ProtoWriter.WriteInt32(174, writer);
                break;
            case NetResult.NR_InvalidPlatformQuestID:
                ProtoBuf.ProtoWriter.WriteInt32(175, writer);
                break;
            case NetResult.NR_NotEnoughTeamLevel:
                ProtoBuf.ProtoWriter.WriteInt32(176, writer);
                break;
            case NetResult.NR_NotClearedPrevStage:
                ProtoBuf.ProtoWriter.WriteInt32(177, writer);
                break;
            // NR_ServerChecking sends 178. Like every other case, this value is a fixed literal
            // and does not depend on where NR_ServerChecking sits in the NetResult declaration.
            case NetResult.NR_ServerChecking:
                ProtoBuf.ProtoWriter.WriteInt32(178, writer);
                break;
            case NetResult.NR_RedisConnectError:
                ProtoBuf.ProtoWriter.WriteInt32(179, writer);
                break;
            case NetResult.NR_NotEnoughTimeToSpecialOfferBuy:
                ProtoBuf.ProtoWriter.WriteInt32(180, writer);
                break;
            case NetResult.NR_NotFoundSpecialOfferGoodsInfo:
                ProtoBuf.ProtoWriter.WriteInt32(181, writer);
                break;
            case NetResult.NR_InvalidSpecialOfferRewardType:
                ProtoBuf.ProtoWriter.WriteInt32(182, writer);
                break;
            case NetResult.NR_FullChatChannel:
                ProtoBuf.ProtoWriter.WriteInt32(183, writer);
                break;
            case NetResult.NR_DoReboot:
                // 184 encodes as 0xB8 0x01. Subtracting 128 leaves 56 (0x38) in the low seven
                // bits, the continuation bit turns that into 0xB8, and the remaining 1 follows.
                // The next number above the range used here is 185.
                ProtoBuf.ProtoWriter.WriteInt32(184, writer);
                break;
            // Any NetResult value without a case here throws instead of being written. This
            // includes an integer cast into the enum. A member added to NetResult must also get a
            // case in this switch, or every reply carrying it fails to serialize.
            default:
                // ThrowEnumException raises an error that reports the unmapped value. Once it
                // throws, nothing after it in this method runs: fields 2 to 4 and the extension
                // data are never written. The writer is left holding a field 1 header with no
                // value after it, and that partial output is not a valid message.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, value);
                break;
        }

        // The unread count is always written, even when it is zero. For example, 3 encodes as 0x10
        // 0x03. A negative count is still written, and as a plain int32 varint it takes ten bytes
        // on the wire.
        int UnreadMail = obj.unread_mail_count;
        // A field header byte is (field number << 3) | wire type. Here that is (2 << 3) | 0 = 16,
        // or 0x10. Field 1's 0x08 comes from (1 << 3) | 0 by the same rule.
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        // Non-negative counts take one byte up to 127 and two bytes up to 16383. For example, 200
        // encodes as 0xC8 0x01, so field 2 becomes 0x10 0xC8 0x01.
        ProtoBuf.ProtoWriter.WriteInt32(UnreadMail, writer);
        // A null list writes nothing, the same as an empty list. A receiver therefore cannot tell
        // the two apart and gets no field 3 at all.
        if (obj.mail_attach_info_list != null)
        {
            // Each attachment becomes its own field 3 record with header byte 0x1A, in list order.
            // The list is sent as repeated embedded messages, not as one packed block. Two
            // attachments give two separate 0x1A records.
            foreach (S2C_GetAllMailItem.MailAttachInfo item in obj.mail_attach_info_list)
            {
                // The header is (3 << 3) | 2 = 26, or 0x1A. Wire type 2 means a length-delimited
                // payload follows, and the sub-item calls below supply that payload. If the inner
                // Write emits nothing, the record is 0x1A 0x00, so an empty entry still keeps its
                // place in the list.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested message so it goes out
                // length-prefixed under field 3. Each token must be ended on this same writer
                // before the next field header is written. Otherwise the nested length and
                // everything after it are wrong.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Overload resolution picks the writer for the attachment's own type here. That
                // writer must write only the inner fields, because the length prefix and field
                // number already come from the surrounding calls.
                Write(item, writer);
                // This closes the token opened in this same iteration and fixes the length prefix
                // for this one attachment only. Every StartSubItem must be matched one-to-one with
                // an EndSubItem in nesting order. That also holds for any sub-items the inner
                // Write opens for its own nested fields.
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The same null rule as the attachment list applies. A null array writes no field 4
        // records, which is indistinguishable from an empty array.
        if (obj.create_item_array != null)
        {
            // This loop runs only after the attachment loop has finished, so all field 3 records
            // come before all field 4 records. Protobuf readers accept fields in any order, but
            // the entries of one repeated field keep their relative order. The created items
            // therefore arrive in array order.
            foreach (ItemInfoArgs item in obj.create_item_array)
            {
                // Each created item becomes its own field 4 record with header byte 0x22, in array
                // order. The loop variable and token names repeat those of the loop above, so both
                // loops must keep the same start, write and end pattern.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                // The token is declared inside the loop body, so each iteration gets a fresh
                // variable that does not clash with the token in the loop above. Each token is
                // handed back to EndSubItem before the next header is written.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Here the static type ItemInfoArgs selects a different Write overload from the
                // one used in the attachment loop. Whatever that overload writes, it must leave
                // the writer at the nesting depth it found. Otherwise the EndSubItem call below
                // would close the wrong scope and corrupt every length after it.
                Write(item, writer);
                // Each created item's record starts with 0x22, which is (4 << 3) | 2 = 34,
                // followed by its own length. For example, two items give two separate 0x22
                // records one after the other.
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        // Any fields kept in the object's extension data, such as unmapped fields captured when an
        // instance was read, are written back after the four known fields. For this call to
        // compile, the message type must implement protobuf-net's extension interface.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
