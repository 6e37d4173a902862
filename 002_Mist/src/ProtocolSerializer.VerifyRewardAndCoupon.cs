/*
 * Serializes an S2C_VerifyRewardAndCoupon message into protobuf wire format through protobuf-net's
 * ProtoWriter, as one part of the ProtocolSerializer type model. Write first checks that it was
 * given the exact message type. It then emits fields in ascending order: the result as an enum
 * translated through a fixed table, the integer resCode, the optional server_response text, and
 * four repeated lists of nested messages. Each nested element is framed by StartSubItem and
 * EndSubItem around a call to the Write overload for that element's type. Any extension data held
 * by the message is appended last.
 */
using System;
using System.Collections.Generic;
using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Writes every field of one message into the writer at its current position and returns
    /// nothing. A failure surfaces as an exception partway through, after the earlier fields have
    /// already gone into the writer, so the output is only complete when the method returns
    /// normally.
    /// </summary>
    private static void Write(S2C_VerifyRewardAndCoupon protocol, ProtoWriter writer)
    {
        // Compares exact runtime types instead of using an is test, so a derived class is rejected
        // even though it is a valid argument. This writer knows only the seven fields below and
        // would drop anything a subclass added. A null protocol throws NullReferenceException
        // here, before any byte is written.
        if (protocol.GetType() != typeof (S2C_VerifyRewardAndCoupon))
        {
            // ThrowUnexpectedSubtype throws when the two types differ, so for a wrong type nothing
            // below runs and the writer receives no bytes from this call.
            TypeModel.ThrowUnexpectedSubtype(typeof (S2C_VerifyRewardAndCoupon), protocol.GetType());
        }
        // The result is read once into a local, so the switch and the default branch's exception
        // both work on the same value.
        NetResult netResult = protocol.res;
        // Field 1 uses the varint wire type, so its tag byte is (1 << 3) | 0 = 0x08. The header is
        // written before the switch picks the number. For example, NR_InvalidItem becomes the two
        // bytes 0x08 0x03.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Each case writes exactly one varint and breaks, so field 1 holds a single value on every
        // path that does not throw.
        switch (netResult)
        {
            // The wire number comes from this table, not from the enum's own numeric value.
            // Reordering or renumbering NetResult members therefore leaves the bytes unchanged,
            // while a member with no case here falls to the default branch and throws. NR_OK is
            // sent as 1.
            case NetResult.NR_OK:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case NetResult.NR_Error:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case NetResult.NR_InvalidItem:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case NetResult.NR_InvalidPlayerID:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case NetResult.NR_InvalidSecurityKey:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case NetResult.NR_InvalidCharacter:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case NetResult.NR_AlreadyFriend:
                ProtoWriter.WriteInt32(7, writer);
                break;
            // No case produces 8: the table jumps from 7 to 9 here, and every later member keeps
            // that offset. A reader mapping numbers back to NetResult must use this same table,
            // not a count of members, or it will be off by one from here on.
            case NetResult.NR_OverPendingCount:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case NetResult.NR_InvalidFriendID:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case NetResult.NR_InvalidStageID:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case NetResult.NR_OverStageClearCount:
                ProtoWriter.WriteInt32(12, writer);
                break;
            case NetResult.NR_NoMoreStage:
                ProtoWriter.WriteInt32(13, writer);
                break;
            case NetResult.NR_InvalidNextStageID:
                ProtoWriter.WriteInt32(14, writer);
                break;
            case NetResult.NR_InvalidEndGameUser:
                ProtoWriter.WriteInt32(15, writer);
                break;
            case NetResult.NR_InvalidCertificateKey:
                ProtoWriter.WriteInt32(16, writer);
                break;
            case NetResult.NR_InvalidStageClearTime:
                ProtoWriter.WriteInt32(17, writer);
                break;
            case NetResult.NR_UnusualPlayerEnterStage:
                ProtoWriter.WriteInt32(18, writer);
                break;
            case NetResult.NR_AlreadyGameStageIn:
                ProtoWriter.WriteInt32(19, writer);
                break;
            case NetResult.NR_NotEnoughBattery:
                ProtoWriter.WriteInt32(20, writer);
                break;
            case NetResult.NR_ServerSystemErr:
                ProtoWriter.WriteInt32(21, writer);
                break;
            case NetResult.NR_ServerDropItemErr:
                ProtoWriter.WriteInt32(22, writer);
                break;
            case NetResult.NR_ServerFindDropErr:
                ProtoWriter.WriteInt32(23, writer);
                break;
            case NetResult.NR_InvalidRewardItemType:
                ProtoWriter.WriteInt32(24, writer);
                break;
            case NetResult.NR_NotEnoughGold:
                ProtoWriter.WriteInt32(25, writer);
                break;
            case NetResult.NR_NotEnoughGem:
                ProtoWriter.WriteInt32(26, writer);
                break;
            case NetResult.NR_RewardStateError:
                ProtoWriter.WriteInt32(27, writer);
                break;
            case NetResult.NR_InvalidSelectionIndex:
                ProtoWriter.WriteInt32(28, writer);
                break;
            case NetResult.NR_InvalidStageMode:
                ProtoWriter.WriteInt32(29, writer);
                break;
            case NetResult.NR_NotEnoughChallengePoint:
                ProtoWriter.WriteInt32(30, writer);
                break;
            case NetResult.NR_InvalidOccupyItemType:
                ProtoWriter.WriteInt32(31, writer);
                break;
            case NetResult.NR_InvalidEquipType:
                ProtoWriter.WriteInt32(32, writer);
                break;
            case NetResult.NR_InvalidItemID:
                ProtoWriter.WriteInt32(33, writer);
                break;
            case NetResult.NR_InitDBError:
                ProtoWriter.WriteInt32(34, writer);
                break;
            case NetResult.NR_AlreadyConnectedUser:
                ProtoWriter.WriteInt32(35, writer);
                break;
            case NetResult.NR_InvalidStageState:
                ProtoWriter.WriteInt32(36, writer);
                break;
            case NetResult.NR_OccpyPointFull:
                ProtoWriter.WriteInt32(37, writer);
                break;
            case NetResult.NR_ItemPowerUpExpFull:
                ProtoWriter.WriteInt32(38, writer);
                break;
            case NetResult.NR_NotEnoughPowerupSton:
                ProtoWriter.WriteInt32(39, writer);
                break;
            case NetResult.NR_InvalidEnchantID:
                ProtoWriter.WriteInt32(40, writer);
                break;
            case NetResult.NR_ItemLevelUpExpFull:
                ProtoWriter.WriteInt32(41, writer);
                break;
            case NetResult.NR_InvalidUpgradeID:
                ProtoWriter.WriteInt32(42, writer);
                break;
            case NetResult.NR_NotEnoughUpgradeSton:
                ProtoWriter.WriteInt32(43, writer);
                break;
            case NetResult.NR_MissionFailed:
                ProtoWriter.WriteInt32(44, writer);
                break;
            case NetResult.NR_NoInServer:
                ProtoWriter.WriteInt32(45, writer);
                break;
            case NetResult.NR_RequireNickName:
                ProtoWriter.WriteInt32(46, writer);
                break;
            case NetResult.NR_InvalidNickNameLength:
                ProtoWriter.WriteInt32(47, writer);
                break;
            case NetResult.NR_DuplicatedNickName:
                ProtoWriter.WriteInt32(48, writer);
                break;
            case NetResult.NR_InvalidCharacterType:
                ProtoWriter.WriteInt32(49, writer);
                break;
            case NetResult.NR_DuplicatedCharaterType:
                ProtoWriter.WriteInt32(50, writer);
                break;
            case NetResult.NR_InvalidUserDBID:
                ProtoWriter.WriteInt32(51, writer);
                break;
            case NetResult.NR_InvalidActiveSkillID:
                ProtoWriter.WriteInt32(52, writer);
                break;
            case NetResult.NR_FullActiveSkillLevel:
                ProtoWriter.WriteInt32(53, writer);
                break;
            case NetResult.NR_NotEnoughCharacterLevel:
                ProtoWriter.WriteInt32(54, writer);
                break;
            case NetResult.NR_InvalidPassiveSkillID:
                ProtoWriter.WriteInt32(55, writer);
                break;
            case NetResult.NR_FullPassiveSkillLevel:
                ProtoWriter.WriteInt32(56, writer);
                break;
            case NetResult.NR_ClientTimeOut:
                ProtoWriter.WriteInt32(57, writer);
                break;
            case NetResult.NR_NickNameLengthTooShort:
                ProtoWriter.WriteInt32(58, writer);
                break;
            case NetResult.NR_NickNameLengthTooLong:
                ProtoWriter.WriteInt32(59, writer);
                break;
            case NetResult.NR_InvalidChatChannel:
                ProtoWriter.WriteInt32(60, writer);
                break;
            case NetResult.NR_InvalidChangeItemID:
                ProtoWriter.WriteInt32(61, writer);
                break;
            case NetResult.NR_InvalidMailSerialID:
                ProtoWriter.WriteInt32(62, writer);
                break;
            case NetResult.NR_InvalidShopItemID:
                ProtoWriter.WriteInt32(63, writer);
                break;
            case NetResult.NR_NotEnoughPriceValue:
                ProtoWriter.WriteInt32(64, writer);
                break;
            case NetResult.NR_InvalidVenderType:
                ProtoWriter.WriteInt32(65, writer);
                break;
            case NetResult.NR_OverflowReqChallengeRankPageIdx:
                ProtoWriter.WriteInt32(66, writer);
                break;
            case NetResult.NR_InvalidChallengeType:
                ProtoWriter.WriteInt32(67, writer);
                break;
            case NetResult.NR_NotFoundTargetInfo:
                ProtoWriter.WriteInt32(68, writer);
                break;
            case NetResult.NR_NotFoundRankInfo:
                ProtoWriter.WriteInt32(69, writer);
                break;
            case NetResult.NR_NotFoundChallengeDuelInfo:
                ProtoWriter.WriteInt32(70, writer);
                break;
            case NetResult.NR_NotFoundPlayerBattleInfo:
                ProtoWriter.WriteInt32(71, writer);
                break;
            case NetResult.NR_AlreadyInChallengeStage:
                ProtoWriter.WriteInt32(72, writer);
                break;
            case NetResult.NR_InvalidEndChallengeStage:
                ProtoWriter.WriteInt32(73, writer);
                break;
            case NetResult.NR_FailCertificateKeyCheck:
                ProtoWriter.WriteInt32(74, writer);
                break;
            case NetResult.NR_InvalidShopPriceType:
                ProtoWriter.WriteInt32(75, writer);
                break;
            case NetResult.NR_InvalidShopScriptInfo:
                ProtoWriter.WriteInt32(76, writer);
                break;
            case NetResult.NR_FailCreateItem:
                ProtoWriter.WriteInt32(77, writer);
                break;
            case NetResult.NR_InvalidMailStartIdx:
                ProtoWriter.WriteInt32(78, writer);
                break;
            case NetResult.NR_NotFoundDetailMailInfo:
                ProtoWriter.WriteInt32(79, writer);
                break;
            case NetResult.NR_NotFoundStartBuffScript:
                ProtoWriter.WriteInt32(80, writer);
                break;
            case NetResult.NR_InvalidGoodsType:
                ProtoWriter.WriteInt32(81, writer);
                break;
            case NetResult.NR_NotFoundChallengeStage:
                ProtoWriter.WriteInt32(82, writer);
                break;
            case NetResult.NR_NotFoundChallengeDuelScript:
                ProtoWriter.WriteInt32(83, writer);
                break;
            case NetResult.NR_ChallengeDuelTimeOver:
                ProtoWriter.WriteInt32(84, writer);
                break;
            case NetResult.NR_NotEnoughTicket:
                ProtoWriter.WriteInt32(85, writer);
                break;
            case NetResult.NR_NotEnoughLoginTimeRewardTime:
                ProtoWriter.WriteInt32(86, writer);
                break;
            case NetResult.NR_InvalidMetaForceID:
                ProtoWriter.WriteInt32(87, writer);
                break;
            case NetResult.NR_FullMetaForceLevel:
                ProtoWriter.WriteInt32(88, writer);
                break;
            case NetResult.NR_NotEnoughMetaForceExp:
                ProtoWriter.WriteInt32(89, writer);
                break;
            case NetResult.NR_InvalidMetaForceLevelUpOrder:
                ProtoWriter.WriteInt32(90, writer);
                break;
            case NetResult.NR_NotEnoughModePoint:
                ProtoWriter.WriteInt32(91, writer);
                break;
            case NetResult.NR_NotEnoughSweepTicket:
                ProtoWriter.WriteInt32(92, writer);
                break;
            case NetResult.NR_NotClearStage:
                ProtoWriter.WriteInt32(93, writer);
                break;
            case NetResult.NR_FailNotCompleteMission:
                ProtoWriter.WriteInt32(94, writer);
                break;
            case NetResult.NR_NotFoundMissionScript:
                ProtoWriter.WriteInt32(95, writer);
                break;
            case NetResult.NR_InvalidMissionRewardType:
                ProtoWriter.WriteInt32(96, writer);
                break;
            case NetResult.NR_NotFoundContestsShopInfo:
                ProtoWriter.WriteInt32(97, writer);
                break;
            case NetResult.NR_InvalidShopType:
                ProtoWriter.WriteInt32(98, writer);
                break;
            case NetResult.NR_NotUsableItem:
                ProtoWriter.WriteInt32(99, writer);
                break;
            case NetResult.NR_GameScriptErr:
                ProtoWriter.WriteInt32(100, writer);
                break;
            case NetResult.NR_InvalidShopReqTeamLV:
                ProtoWriter.WriteInt32(101, writer);
                break;
            // NR_NM_Session through NR_NM_NotLatestGameToken take 102 to 107. The similarly named
            // NR_ERR_ members further down are separate members with their own numbers from 125
            // on, so exchanging the groups would change the bytes.
            case NetResult.NR_NM_Session:
                ProtoWriter.WriteInt32(102, writer);
                break;
            case NetResult.NR_NM_Protocol:
                ProtoWriter.WriteInt32(103, writer);
                break;
            case NetResult.NR_NM_System:
                ProtoWriter.WriteInt32(104, writer);
                break;
            case NetResult.NR_NM_InvalidDataFormat:
                ProtoWriter.WriteInt32(105, writer);
                break;
            case NetResult.NR_NM_NotExistGameToken:
                ProtoWriter.WriteInt32(106, writer);
                break;
            case NetResult.NR_NM_NotLatestGameToken:
                ProtoWriter.WriteInt32(107, writer);
                break;
            case NetResult.NR_InvalidTimeContainerID:
                ProtoWriter.WriteInt32(108, writer);
                break;
            case NetResult.NR_HaveNoItemToConsume:
                ProtoWriter.WriteInt32(109, writer);
                break;
            case NetResult.NR_FailedToDefaultItemCreation:
                ProtoWriter.WriteInt32(110, writer);
                break;
            case NetResult.NR_FailedToMetaforceDBCreation:
                ProtoWriter.WriteInt32(111, writer);
                break;
            case NetResult.NR_FailedToDefaultActiveSkill:
                ProtoWriter.WriteInt32(112, writer);
                break;
            case NetResult.NR_FailedToDefaultBattery:
                ProtoWriter.WriteInt32(113, writer);
                break;
            case NetResult.NR_CouldNotFoundDefaultHero:
                ProtoWriter.WriteInt32(114, writer);
                break;
            case NetResult.NR_AlreadyEnterChannel:
                ProtoWriter.WriteInt32(115, writer);
                break;
            case NetResult.NR_InvalidChatUser:
                ProtoWriter.WriteInt32(116, writer);
                break;
            case NetResult.NR_InvalidChannelNumber:
                ProtoWriter.WriteInt32(117, writer);
                break;
            case NetResult.NR_InvalidGuild:
                ProtoWriter.WriteInt32(118, writer);
                break;
            case NetResult.NR_BlockPlayer:
                ProtoWriter.WriteInt32(119, writer);
                break;
            case NetResult.NR_NotEnoughItemExp:
                ProtoWriter.WriteInt32(120, writer);
                break;
            case NetResult.NR_InvalidAccount:
                ProtoWriter.WriteInt32(121, writer);
                break;
            case NetResult.NR_DBSaveError:
                ProtoWriter.WriteInt32(122, writer);
                break;
            case NetResult.NR_FenretoConnectionErr:
                ProtoWriter.WriteInt32(123, writer);
                break;
            case NetResult.NR_FenreToAuthError:
                ProtoWriter.WriteInt32(124, writer);
                break;
            case NetResult.NR_ERR_SESSION:
                ProtoWriter.WriteInt32(125, writer);
                break;
            case NetResult.NR_ERR_PROTOCOL:
                ProtoWriter.WriteInt32(126, writer);
                break;
            case NetResult.NR_ERR_SYSTEM:
                ProtoWriter.WriteInt32(127, writer);
                break;
            // From 128 on, a value no longer fits in one varint byte. 127 is the single byte 0x7F,
            // but 128 is written as 0x80 0x01, so the whole field grows from two bytes to three
            // for this and every later case.
            case NetResult.NR_ERR_INVALID_DATA_FORMAT:
                ProtoWriter.WriteInt32(128, writer);
                break;
            case NetResult.NR_ERR_NOT_EXIST_GAMETOKEN:
                ProtoWriter.WriteInt32(129, writer);
                break;
            case NetResult.NR_ERR_NOT_LATEST_GAMETOKEN:
                ProtoWriter.WriteInt32(130, writer);
                break;
            case NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO:
                ProtoWriter.WriteInt32(131, writer);
                break;
            case NetResult.NR_ERR_NOT_SUPPORTED:
                ProtoWriter.WriteInt32(132, writer);
                break;
            case NetResult.NR_ERR_INVALID_KEY_LENGTH:
                ProtoWriter.WriteInt32(133, writer);
                break;
            case NetResult.NR_ERR_TIMEOUT:
                ProtoWriter.WriteInt32(134, writer);
                break;
            case NetResult.NR_DuplicatedAccount:
                ProtoWriter.WriteInt32(135, writer);
                break;
            case NetResult.NR_DuplicatedPlayerInfoDB:
                ProtoWriter.WriteInt32(136, writer);
                break;
            case NetResult.NR_DuplicatedPlayerStatusDB:
                ProtoWriter.WriteInt32(137, writer);
                break;
            case NetResult.NR_InvalidResourceInfo:
                ProtoWriter.WriteInt32(138, writer);
                break;
            case NetResult.NR_NotEnoughOccupyRewardTime:
                ProtoWriter.WriteInt32(139, writer);
                break;
            case NetResult.NR_OverflowRivivalCount:
                ProtoWriter.WriteInt32(140, writer);
                break;
            case NetResult.NR_NotEnoughChallengeEnterCount:
                ProtoWriter.WriteInt32(141, writer);
                break;
            case NetResult.NR_NotEnoughMetaForceResource:
                ProtoWriter.WriteInt32(142, writer);
                break;
            case NetResult.NR_FailStageTimeOver:
                ProtoWriter.WriteInt32(143, writer);
                break;
            case NetResult.NR_InvalidDungeonType:
                ProtoWriter.WriteInt32(144, writer);
                break;
            case NetResult.NR_NotExistFriend:
                ProtoWriter.WriteInt32(145, writer);
                break;
            case NetResult.NR_OverflowFriendInviteCount:
                ProtoWriter.WriteInt32(146, writer);
                break;
            case NetResult.NR_OverflowFriendDeleteCount:
                ProtoWriter.WriteInt32(147, writer);
                break;
            case NetResult.NR_NotEnoughTimeToSendFriendGift:
                ProtoWriter.WriteInt32(148, writer);
                break;
            case NetResult.NR_OverflowFriendCount:
                ProtoWriter.WriteInt32(149, writer);
                break;
            case NetResult.NR_OverflowTargetFriendCount:
                ProtoWriter.WriteInt32(150, writer);
                break;
            case NetResult.NR_LoginError:
                ProtoWriter.WriteInt32(151, writer);
                break;
            case NetResult.NR_InvisibleShopItem:
                ProtoWriter.WriteInt32(152, writer);
                break;
            case NetResult.NR_InvalidShopSequence:
                ProtoWriter.WriteInt32(153, writer);
                break;
            case NetResult.NR_AlreadyLoadedShopData:
                ProtoWriter.WriteInt32(154, writer);
                break;
            case NetResult.NR_UnusableNickName:
                ProtoWriter.WriteInt32(155, writer);
                break;
            case NetResult.NR_ContentsSwitchOff:
                ProtoWriter.WriteInt32(156, writer);
                break;
            case NetResult.NR_OverFlowFriendGiftRecvCount:
                ProtoWriter.WriteInt32(157, writer);
                break;
            case NetResult.NR_NotFoundFriendInfoByName:
                ProtoWriter.WriteInt32(158, writer);
                break;
            case NetResult.NR_NotFoundFriendInfoInServer:
                ProtoWriter.WriteInt32(159, writer);
                break;
            case NetResult.NR_GameServerIsFull:
                ProtoWriter.WriteInt32(160, writer);
                break;
            case NetResult.NR_InvalidParam:
                ProtoWriter.WriteInt32(161, writer);
                break;
            case NetResult.NR_InvalidSellType:
                ProtoWriter.WriteInt32(162, writer);
                break;
            case NetResult.NR_InventoryIsFull:
                ProtoWriter.WriteInt32(163, writer);
                break;
            case NetResult.NR_OverPackageLimitCount:
                ProtoWriter.WriteInt32(164, writer);
                break;
            case NetResult.NR_NoMorePurchase:
                ProtoWriter.WriteInt32(165, writer);
                break;
            case NetResult.NR_NotFoundTutorialStepScript:
                ProtoWriter.WriteInt32(166, writer);
                break;
            case NetResult.NR_ReconnectInSameSession:
                ProtoWriter.WriteInt32(167, writer);
                break;
            case NetResult.NR_InvalidPortraitID:
                ProtoWriter.WriteInt32(168, writer);
                break;
            case NetResult.NR_InvalidAppVersion:
                ProtoWriter.WriteInt32(169, writer);
                break;
            case NetResult.NR_NotEnoughActUpResource:
                ProtoWriter.WriteInt32(170, writer);
                break;
            case NetResult.NR_NotEnoughPlayerEnableAct:
                ProtoWriter.WriteInt32(171, writer);
                break;
            case NetResult.NR_AlreadyBeginPlatformQuest:
                ProtoWriter.WriteInt32(172, writer);
                break;
            case NetResult.NR_AlreadyCompletePlatformQuest:
                ProtoWriter.WriteInt32(173, writer);
                break;
            case NetResult.NR_NotInProgressPlatformQuest:
                ProtoWriter.WriteInt32(174, writer);
                break;
            case NetResult.NR_InvalidPlatformQuestID:
                ProtoWriter.WriteInt32(175, writer);
                break;
            case NetResult.NR_NotEnoughTeamLevel:
                ProtoWriter.WriteInt32(176, writer);
                break;
            case NetResult.NR_NotClearedPrevStage:
                ProtoWriter.WriteInt32(177, writer);
                break;
            case NetResult.NR_ServerChecking:
                ProtoWriter.WriteInt32(178, writer);
                break;
            case NetResult.NR_RedisConnectError:
                ProtoWriter.WriteInt32(179, writer);
                break;
            case NetResult.NR_NotEnoughTimeToSpecialOfferBuy:
                ProtoWriter.WriteInt32(180, writer);
                break;
            case NetResult.NR_NotFoundSpecialOfferGoodsInfo:
                ProtoWriter.WriteInt32(181, writer);
                break;
            case NetResult.NR_InvalidSpecialOfferRewardType:
                ProtoWriter.WriteInt32(182, writer);
                break;
            case NetResult.NR_FullChatChannel:
                ProtoWriter.WriteInt32(183, writer);
                break;
            // NR_DoReboot's 184 is the highest number in the table. A new member needs its own
            // case with a number no other case uses; otherwise two results would decode to the
            // same value.
            case NetResult.NR_DoReboot:
                ProtoWriter.WriteInt32(184, writer);
                break;
            // Any NetResult value without a case, including an integer cast into the enum that
            // names no member, arrives here. ThrowEnumException then raises an exception instead
            // of writing a value, and by this point the field 1 header is already in the writer.
            default:
                ProtoWriter.ThrowEnumException(writer, netResult);
                break;
        }
        // resCode is written with no default-value check, so it appears in the output even when it
        // is 0, as the bytes 0x10 0x00; the tag is (2 << 3) | 0 = 16. Under standard protobuf
        // int32 rules, a negative value is sign-extended and takes ten varint bytes.
        int resCode = protocol.resCode;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(resCode, writer);
        // server_response is optional: both null and the empty string are skipped, so a reader
        // cannot tell those two apart and sees its own default. A non-empty string, even one
        // holding only spaces, is written as tag 0x1A ((3 << 3) | 2), then its UTF-8 byte length,
        // then the bytes.
        string server_response = protocol.server_response;
        if (server_response != null && server_response != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(server_response, writer);
        }
        // Each repeated field is written unpacked, with one header per element, so a list of three
        // assets yields three separate field 4 entries in list order. A null list and an empty
        // list both write nothing, so the reading side cannot distinguish them.
        if (protocol.changed_currency != null)
        {
            // The using block disposes the enumerator even if a nested Write throws partway
            // through. A List enumerator also throws if the list is changed while this loop runs.
            using (List<PlayerAsset>.Enumerator enumerator = protocol.changed_currency.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    PlayerAsset current = enumerator.Current;
                    // WireType.String here means length-delimited, giving tag 0x22 ((4 << 3) | 2).
                    // The nested message's byte length is not known until its body has been
                    // written.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    // StartSubItem and EndSubItem must stay paired around exactly one nested
                    // Write. The token records where this element's length prefix belongs, and
                    // EndSubItem uses it to close the element. A field header written between them
                    // would land inside the nested element rather than in this message.
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    // Resolves at compile time to the PlayerAsset overload of Write, chosen by the
                    // static type of current. That overload writes only the element's own fields
                    // into the open sub-item.
                    ProtocolSerializer.Write(current, writer);
                    // Closing here, before the next header, keeps each asset its own
                    // length-delimited entry. The reader rebuilds the list by appending one
                    // element per field 4 entry it meets.
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // changed_battery holds the same PlayerAsset element type as changed_currency and is
        // encoded the same way, told apart only by field number 5 (tag 0x2A). Swapping the two
        // numbers would move entries from one list to the other on the reading side.
        if (protocol.changed_battery != null)
        {
            using (List<PlayerAsset>.Enumerator enumerator2 = protocol.changed_battery.GetEnumerator())
            {
                while (enumerator2.MoveNext())
                {
                    PlayerAsset current2 = enumerator2.Current;
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    // The same open-write-close sequence as for field 4. The token must be the one
                    // returned by this StartSubItem, not one left over from an earlier element.
                    SubItemToken token2 = ProtoWriter.StartSubItem(current2, writer);
                    ProtocolSerializer.Write(current2, writer);
                    ProtoWriter.EndSubItem(token2, writer);
                }
            }
        }
        // create_item elements use the ItemInfoArgs overload and field 6, tag 0x32 ((6 << 3) | 2).
        // As with the other lists, a null or empty list writes nothing.
        if (protocol.create_item != null)
        {
            using (List<ItemInfoArgs>.Enumerator enumerator3 = protocol.create_item.GetEnumerator())
            {
                while (enumerator3.MoveNext())
                {
                    ItemInfoArgs current3 = enumerator3.Current;
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    SubItemToken token3 = ProtoWriter.StartSubItem(current3, writer);
                    // Resolves to the ItemInfoArgs overload of Write, which fills the sub-item
                    // opened just above.
                    ProtocolSerializer.Write(current3, writer);
                    ProtoWriter.EndSubItem(token3, writer);
                }
            }
        }
        // gacha_item elements use the TotalRewardInfo overload and field 7, tag 0x3A ((7 << 3) |
        // 2). This is the last declared field, so its entries are followed only by the extension
        // data.
        if (protocol.gacha_item != null)
        {
            using (List<TotalRewardInfo>.Enumerator enumerator4 = protocol.gacha_item.GetEnumerator())
            {
                while (enumerator4.MoveNext())
                {
                    TotalRewardInfo current4 = enumerator4.Current;
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    SubItemToken token4 = ProtoWriter.StartSubItem(current4, writer);
                    // Resolves to the TotalRewardInfo overload of Write. The element's whole body
                    // must be complete before EndSubItem fixes its length.
                    ProtocolSerializer.Write(current4, writer);
                    ProtoWriter.EndSubItem(token4, writer);
                }
            }
        }
        // Appends the message's stored extension data, if any, after all declared fields through
        // protobuf-net's IExtensible support. Fields held there are written as stored bytes and do
        // not pass through any of the cases above.
        ProtoWriter.AppendExtensionData(protocol, writer);
    }
}
