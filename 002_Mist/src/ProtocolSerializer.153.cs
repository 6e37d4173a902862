using System;
using System.Collections.Generic;
using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Writes one S2C_VerifyRewardAndCoupon as protobuf fields 1 to 7 in ascending order, then any
    /// unknown fields kept from an earlier read. Fields 1 and 2 are always present. Fields 3 to 7
    /// are left out when they have no content, so a reader only sees whether content exists, not
    /// whether the value was null or empty.
    /// </summary>
    private static void Write(S2C_VerifyRewardAndCoupon protocol, ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance throws here instead of being written
        // with only the base fields, which would silently lose the derived part on the wire.
        if (protocol.GetType() != typeof (S2C_VerifyRewardAndCoupon))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof (S2C_VerifyRewardAndCoupon), protocol.GetType());
        }
        NetResult netResult = protocol.res;
        // The result code is always written, even for Success, so the reader never falls back to a
        // default for field 1. The header goes out before the switch, so if the default branch
        // throws, the message is left half written and must be discarded by the caller.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        // The numbers written below are the wire contract for NetResult, not the enum's own
        // values. The decoding side must map the same number back to the same member, so changing
        // any number breaks messages in both directions.
        switch (netResult)
        {
            // Success goes out as 1, not 0, so a zero on the wire never means success under this
            // mapping.
            case NetResult.Success:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case NetResult.EmptyTrigger:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case NetResult.CodeNotFound:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case NetResult.AlreadyExistBagItem:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case NetResult.AlreadyExistCode:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case NetResult.InvalidPeriod:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case NetResult.AlreadyAppliedCode:
                ProtoWriter.WriteInt32(7, writer);
                break;
            // No member maps to 8. The numbering continues at 9, and every later number must keep
            // its value for the reader to decode it.
            case NetResult.InvalidDeckType:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case NetResult.InvalidPartyNumber:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case NetResult.ExpiredEvent:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case NetResult.OutofRange:
                ProtoWriter.WriteInt32(12, writer);
                break;
            case NetResult.InvalidPassword:
                ProtoWriter.WriteInt32(13, writer);
                break;
            case NetResult.InvalidAction:
                ProtoWriter.WriteInt32(14, writer);
                break;
            case NetResult.CannotBuyZeny:
                ProtoWriter.WriteInt32(15, writer);
                break;
            case NetResult.CannotBuyBattery:
                ProtoWriter.WriteInt32(16, writer);
                break;
            case NetResult.CooldownFailed:
                ProtoWriter.WriteInt32(17, writer);
                break;
            case NetResult.AlreadyExistPower:
                ProtoWriter.WriteInt32(18, writer);
                break;
            case NetResult.Reward_NotEnough_Fail:
                ProtoWriter.WriteInt32(19, writer);
                break;
            case NetResult.NotFound_VIP_Level_Fail:
                ProtoWriter.WriteInt32(20, writer);
                break;
            case NetResult.ExceedBoundary:
                ProtoWriter.WriteInt32(21, writer);
                break;
            case NetResult.NotOwned_Power:
                ProtoWriter.WriteInt32(22, writer);
                break;
            case NetResult.Less_Power_Level:
                ProtoWriter.WriteInt32(23, writer);
                break;
            case NetResult.InvalidEnchantSlot:
                ProtoWriter.WriteInt32(24, writer);
                break;
            case NetResult.InvalidEnchantType:
                ProtoWriter.WriteInt32(25, writer);
                break;
            case NetResult.AlreadyExistEnchant:
                ProtoWriter.WriteInt32(26, writer);
                break;
            case NetResult.NotExistDeckSlot:
                ProtoWriter.WriteInt32(27, writer);
                break;
            case NetResult.MaxEnchantSlot_ON_Deck:
                ProtoWriter.WriteInt32(28, writer);
                break;
            case NetResult.NotExist_TargetItem_ON_MyDeck:
                ProtoWriter.WriteInt32(29, writer);
                break;
            case NetResult.NotEnough_TargetItem:
                ProtoWriter.WriteInt32(30, writer);
                break;
            case NetResult.Success_nocharge:
                ProtoWriter.WriteInt32(31, writer);
                break;
            case NetResult.NotExistBodyItem:
                ProtoWriter.WriteInt32(32, writer);
                break;
            case NetResult.Device_Full_Fail:
                ProtoWriter.WriteInt32(33, writer);
                break;
            case NetResult.Not_Enough_Ring:
                ProtoWriter.WriteInt32(34, writer);
                break;
            case NetResult.Not_Enough_Top:
                ProtoWriter.WriteInt32(35, writer);
                break;
            case NetResult.Not_Enough_Bottom:
                ProtoWriter.WriteInt32(36, writer);
                break;
            case NetResult.Not_Enough_Ank:
                ProtoWriter.WriteInt32(37, writer);
                break;
            case NetResult.AlreadyExist_TargetItem:
                ProtoWriter.WriteInt32(38, writer);
                break;
            case NetResult.Device_Level_Lack_Fail:
                ProtoWriter.WriteInt32(39, writer);
                break;
            case NetResult.Device_Smelt_Success:
                ProtoWriter.WriteInt32(40, writer);
                break;
            case NetResult.Device_Smelt_Fail:
                ProtoWriter.WriteInt32(41, writer);
                break;
            case NetResult.Device_Reinforce_Success:
                ProtoWriter.WriteInt32(42, writer);
                break;
            case NetResult.Device_Reinforce_Fail:
                ProtoWriter.WriteInt32(43, writer);
                break;
            case NetResult.Device_Reinforce_Fail_And_PartsDeleted:
                ProtoWriter.WriteInt32(44, writer);
                break;
            case NetResult.ItemHistoryIndex:
                ProtoWriter.WriteInt32(45, writer);
                break;
            case NetResult.CannotNewPostPushClear:
                ProtoWriter.WriteInt32(46, writer);
                break;
            case NetResult.RankPostDelete:
                ProtoWriter.WriteInt32(47, writer);
                break;
            case NetResult.NotRegion:
                ProtoWriter.WriteInt32(48, writer);
                break;
            case NetResult.NotBlackMarketTime:
                ProtoWriter.WriteInt32(49, writer);
                break;
            case NetResult.NotJoinGuild:
                ProtoWriter.WriteInt32(50, writer);
                break;
            case NetResult.NotMyGuildChat:
                ProtoWriter.WriteInt32(51, writer);
                break;
            case NetResult.ShopItemSoldOut:
                ProtoWriter.WriteInt32(52, writer);
                break;
            case NetResult.AlreadyJoinGuild:
                ProtoWriter.WriteInt32(53, writer);
                break;
            case NetResult.GuildMemberMax:
                ProtoWriter.WriteInt32(54, writer);
                break;
            case NetResult.GuildNameUsed:
                ProtoWriter.WriteInt32(55, writer);
                break;
            case NetResult.NotRegionLimitCount:
                ProtoWriter.WriteInt32(56, writer);
                break;
            case NetResult.NotInDateCheckFormat:
                ProtoWriter.WriteInt32(57, writer);
                break;
            case NetResult.NotFoundNotice:
                ProtoWriter.WriteInt32(58, writer);
                break;
            case NetResult.GuildNoticeOver:
                ProtoWriter.WriteInt32(59, writer);
                break;
            case NetResult.NotAccess:
                ProtoWriter.WriteInt32(60, writer);
                break;
            case NetResult.NotInviteSelf:
                ProtoWriter.WriteInt32(61, writer);
                break;
            case NetResult.AlreadyRegisterInvite:
                ProtoWriter.WriteInt32(62, writer);
                break;
            case NetResult.MsgDontStartTips:
                ProtoWriter.WriteInt32(63, writer);
                break;
            case NetResult.NotFoundMember:
                ProtoWriter.WriteInt32(64, writer);
                break;
            case NetResult.MemberLevelLimit:
                ProtoWriter.WriteInt32(65, writer);
                break;
            case NetResult.DontHaveAuthority:
                ProtoWriter.WriteInt32(66, writer);
                break;
            case NetResult.NotFoundRule:
                ProtoWriter.WriteInt32(67, writer);
                break;
            case NetResult.Demotion:
                ProtoWriter.WriteInt32(68, writer);
                break;
            case NetResult.Promotion:
                ProtoWriter.WriteInt32(69, writer);
                break;
            case NetResult.LimitGuildSkillValue:
                ProtoWriter.WriteInt32(70, writer);
                break;
            case NetResult.MembersIsAlreadyExit:
                ProtoWriter.WriteInt32(71, writer);
                break;
            case NetResult.IsntRequested:
                ProtoWriter.WriteInt32(72, writer);
                break;
            case NetResult.IsUsedSearchWord:
                ProtoWriter.WriteInt32(73, writer);
                break;
            case NetResult.NotFoundLetter:
                ProtoWriter.WriteInt32(74, writer);
                break;
            case NetResult.HackLetterTime:
                ProtoWriter.WriteInt32(75, writer);
                break;
            case NetResult.NotFoundMsgId:
                ProtoWriter.WriteInt32(76, writer);
                break;
            case NetResult.NotFoundParseMsg:
                ProtoWriter.WriteInt32(77, writer);
                break;
            case NetResult.PastParentGuild:
                ProtoWriter.WriteInt32(78, writer);
                break;
            case NetResult.PastMasterGuild:
                ProtoWriter.WriteInt32(79, writer);
                break;
            case NetResult.CheckExpenditure:
                ProtoWriter.WriteInt32(80, writer);
                break;
            case NetResult.GuildInviteCnt:
                ProtoWriter.WriteInt32(81, writer);
                break;
            case NetResult.FriendMax:
                ProtoWriter.WriteInt32(82, writer);
                break;
            case NetResult.AlreadyExistFriend:
                ProtoWriter.WriteInt32(83, writer);
                break;
            case NetResult.AlreadyExistFriendRequest:
                ProtoWriter.WriteInt32(84, writer);
                break;
            case NetResult.FriendlimitSend:
                ProtoWriter.WriteInt32(85, writer);
                break;
            case NetResult.FriendReceivelimitExceed:
                ProtoWriter.WriteInt32(86, writer);
                break;
            case NetResult.FriendStrangerClear:
                ProtoWriter.WriteInt32(87, writer);
                break;
            case NetResult.FriendStrangerLimit:
                ProtoWriter.WriteInt32(88, writer);
                break;
            case NetResult.FriendShipPointDuplicatedGift:
                ProtoWriter.WriteInt32(89, writer);
                break;
            case NetResult.FriendShipPointBoxNotEmpty:
                ProtoWriter.WriteInt32(90, writer);
                break;
            case NetResult.FriendShipPointCountInvalid:
                ProtoWriter.WriteInt32(91, writer);
                break;
            case NetResult.NotFoundSendLetter:
                ProtoWriter.WriteInt32(92, writer);
                break;
            case NetResult.CurrentDayLetter:
                ProtoWriter.WriteInt32(93, writer);
                break;
            case NetResult.MyNotFollowFriend:
                ProtoWriter.WriteInt32(94, writer);
                break;
            case NetResult.IsFollowedForFriend:
                ProtoWriter.WriteInt32(95, writer);
                break;
            case NetResult.NotFoundFriendId:
                ProtoWriter.WriteInt32(96, writer);
                break;
            case NetResult.MaxFailQuest:
                ProtoWriter.WriteInt32(97, writer);
                break;
            case NetResult.CheckInFullQuest:
                ProtoWriter.WriteInt32(98, writer);
                break;
            case NetResult.Quest_SecretReward_Already:
                ProtoWriter.WriteInt32(99, writer);
                break;
            case NetResult.Quest_LackCondition_SecretReward:
                ProtoWriter.WriteInt32(100, writer);
                break;
            case NetResult.NotFinishMasteryQuestSecret:
                ProtoWriter.WriteInt32(101, writer);
                break;
            case NetResult.NotEquipTemporaryDevice:
                ProtoWriter.WriteInt32(102, writer);
                break;
            case NetResult.IsTimeOutBoosterTime:
                ProtoWriter.WriteInt32(103, writer);
                break;
            case NetResult.Already_Quest_Clear:
                ProtoWriter.WriteInt32(104, writer);
                break;
            case NetResult.NotFinishQuestNumberLimit:
                ProtoWriter.WriteInt32(105, writer);
                break;
            case NetResult.NotFoundQuestSlot:
                ProtoWriter.WriteInt32(106, writer);
                break;
            case NetResult.TownSlotOpenNot:
                ProtoWriter.WriteInt32(107, writer);
                break;
            case NetResult.NotEnoughTownFragment:
                ProtoWriter.WriteInt32(108, writer);
                break;
            case NetResult.NotAvailableWork:
                ProtoWriter.WriteInt32(109, writer);
                break;
            case NetResult.NotEnoughWorkCount:
                ProtoWriter.WriteInt32(110, writer);
                break;
            case NetResult.NotFoundTalk:
                ProtoWriter.WriteInt32(111, writer);
                break;
            case NetResult.IncorrectChatMsgId:
                ProtoWriter.WriteInt32(112, writer);
                break;
            case NetResult.NotFoundDailyRepeat:
                ProtoWriter.WriteInt32(113, writer);
                break;
            case NetResult.UseItemNotEnoughCount:
                ProtoWriter.WriteInt32(114, writer);
                break;
            case NetResult.HasTimeLimitSlot:
                ProtoWriter.WriteInt32(115, writer);
                break;
            case NetResult.Use1Zeny_Invalid_Result:
                ProtoWriter.WriteInt32(116, writer);
                break;
            case NetResult.Use1Zeny_NotExistItem:
                ProtoWriter.WriteInt32(117, writer);
                break;
            case NetResult.Use1Zeny_ItemMaxEquipBonusCount:
                ProtoWriter.WriteInt32(118, writer);
                break;
            case NetResult.Use1ZenyUpgradeBody_PercentageError:
                ProtoWriter.WriteInt32(119, writer);
                break;
            case NetResult.Use1ZenyUpgradeBody_StatNotChanged:
                ProtoWriter.WriteInt32(120, writer);
                break;
            case NetResult.NotEnoughUpBody:
                ProtoWriter.WriteInt32(121, writer);
                break;
            case NetResult.Already_Acheieved_Achievement:
                ProtoWriter.WriteInt32(122, writer);
                break;
            case NetResult.CurrentTimeIsNotReservationTime:
                ProtoWriter.WriteInt32(123, writer);
                break;
            case NetResult.VersionError:
                ProtoWriter.WriteInt32(124, writer);
                break;
            case NetResult.SocialMax_0:
                ProtoWriter.WriteInt32(125, writer);
                break;
            case NetResult.SocialMax_1:
                ProtoWriter.WriteInt32(126, writer);
                break;
            case NetResult.SocialMax_2:
                ProtoWriter.WriteInt32(127, writer);
                break;
            case NetResult.OverMaxCraftCount:
                ProtoWriter.WriteInt32(128, writer);
                break;
            case NetResult.CurrentTimeIsNotCraftTime:
                ProtoWriter.WriteInt32(129, writer);
                break;
            case NetResult.NotChangedEquipItems:
                ProtoWriter.WriteInt32(130, writer);
                break;
            case NetResult.NotEmptyClanBossDeck:
                ProtoWriter.WriteInt32(131, writer);
                break;
            case NetResult.OverClanBossHardLimit:
                ProtoWriter.WriteInt32(132, writer);
                break;
            case NetResult.OverTradeLimit:
                ProtoWriter.WriteInt32(133, writer);
                break;
            case NetResult.OverNpcTradeMax:
                ProtoWriter.WriteInt32(134, writer);
                break;
            case NetResult.NotFoundChat:
                ProtoWriter.WriteInt32(135, writer);
                break;
            case NetResult.MaterialNotEnough:
                ProtoWriter.WriteInt32(136, writer);
                break;
            case NetResult.AcceptEmptyClanBossDeck:
                ProtoWriter.WriteInt32(137, writer);
                break;
            case NetResult.Success_Item_Falling:
                ProtoWriter.WriteInt32(138, writer);
                break;
            case NetResult.Success_Level_Falling:
                ProtoWriter.WriteInt32(139, writer);
                break;
            case NetResult.NotFoundGuild:
                ProtoWriter.WriteInt32(140, writer);
                break;
            case NetResult.NotChangeAttackSetting:
                ProtoWriter.WriteInt32(141, writer);
                break;
            case NetResult.NotFoundBossByWorked:
                ProtoWriter.WriteInt32(142, writer);
                break;
            case NetResult.ShutdownContent:
                ProtoWriter.WriteInt32(143, writer);
                break;
            case NetResult.NotEnoughClearQuest:
                ProtoWriter.WriteInt32(144, writer);
                break;
            case NetResult.ExpiredGacha:
                ProtoWriter.WriteInt32(145, writer);
                break;
            case NetResult.ClanBossBattleIsFinished:
                ProtoWriter.WriteInt32(146, writer);
                break;
            case NetResult.NotPossibleMeeting:
                ProtoWriter.WriteInt32(147, writer);
                break;
            case NetResult.NotFoundChannel:
                ProtoWriter.WriteInt32(148, writer);
                break;
            case NetResult.NotConnectedIMServer:
                ProtoWriter.WriteInt32(149, writer);
                break;
            case NetResult.AlreadyGetRewarded:
                ProtoWriter.WriteInt32(150, writer);
                break;
            case NetResult.NotConnectedSocket:
                ProtoWriter.WriteInt32(151, writer);
                break;
            case NetResult.SocketSendError:
                ProtoWriter.WriteInt32(152, writer);
                break;
            case NetResult.NotFoundKeyInSendMessage:
                ProtoWriter.WriteInt32(153, writer);
                break;
            case NetResult.SendMessageIsNull:
                ProtoWriter.WriteInt32(154, writer);
                break;
            case NetResult.NotFoundStampItem:
                ProtoWriter.WriteInt32(155, writer);
                break;
            case NetResult.JsonReaderError:
                ProtoWriter.WriteInt32(156, writer);
                break;
            case NetResult.NotFoundChar:
                ProtoWriter.WriteInt32(157, writer);
                break;
            case NetResult.NotPossibleTalkWithChar:
                ProtoWriter.WriteInt32(158, writer);
                break;
            case NetResult.NotFoundLetterId:
                ProtoWriter.WriteInt32(159, writer);
                break;
            case NetResult.IMServerException:
                ProtoWriter.WriteInt32(160, writer);
                break;
            case NetResult.NotCompleteEquipQuest:
                ProtoWriter.WriteInt32(161, writer);
                break;
            case NetResult.IsLevelLimit:
                ProtoWriter.WriteInt32(162, writer);
                break;
            case NetResult.NotFoundPracticeTeacher:
                ProtoWriter.WriteInt32(163, writer);
                break;
            case NetResult.OpenDoll_Index_Error:
                ProtoWriter.WriteInt32(164, writer);
                break;
            case NetResult.InDequeque_Notice:
                ProtoWriter.WriteInt32(165, writer);
                break;
            case NetResult.LackEnchantSocket:
                ProtoWriter.WriteInt32(166, writer);
                break;
            case NetResult.UpgradeBodyNotExist:
                ProtoWriter.WriteInt32(167, writer);
                break;
            case NetResult.AlreadyBeDeveloper:
                ProtoWriter.WriteInt32(168, writer);
                break;
            case NetResult.NotExistItem:
                ProtoWriter.WriteInt32(169, writer);
                break;
            case NetResult.NotFoundInfomation:
                ProtoWriter.WriteInt32(170, writer);
                break;
            case NetResult.NoPresentedZenyReward:
                ProtoWriter.WriteInt32(171, writer);
                break;
            case NetResult.SameDeckSlot:
                ProtoWriter.WriteInt32(172, writer);
                break;
            case NetResult.TimeOut:
                ProtoWriter.WriteInt32(173, writer);
                break;
            case NetResult.NotEnough_Point:
                ProtoWriter.WriteInt32(174, writer);
                break;
            case NetResult.ExistBodyItem:
                ProtoWriter.WriteInt32(175, writer);
                break;
            case NetResult.NotForUpgradeItem:
                ProtoWriter.WriteInt32(176, writer);
                break;
            case NetResult.NotChangeItem:
                ProtoWriter.WriteInt32(177, writer);
                break;
            case NetResult.IsFinishedProductionContents:
                ProtoWriter.WriteInt32(178, writer);
                break;
            case NetResult.StaminaOver:
                ProtoWriter.WriteInt32(179, writer);
                break;
            case NetResult.IsCreateFail:
                ProtoWriter.WriteInt32(180, writer);
                break;
            case NetResult.TimeError:
                ProtoWriter.WriteInt32(181, writer);
                break;
            case NetResult.Quest_Target_Already_Receive_Reward:
                ProtoWriter.WriteInt32(182, writer);
                break;
            case NetResult.Quest_To_Cleared:
                ProtoWriter.WriteInt32(183, writer);
                break;
            case NetResult.UpgradeBodyOpenError:
                ProtoWriter.WriteInt32(184, writer);
                break;
            // Any value without a case throws here and no message is produced. This covers an
            // integer cast to NetResult, or a member added to the enum without a matching case
            // above.
            default:
                ProtoWriter.ThrowEnumException(writer, netResult);
                break;
        }
        // resCode is always written, including zero. As a plain varint Int32, a negative value is
        // sign-extended and takes ten bytes on the wire, while small positive values take one or
        // two.
        int resCode = protocol.resCode;
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
        ProtoWriter.WriteInt32(resCode, writer);
        string server_response = protocol.server_response;
        // Both null and the empty string skip field 3. The reader cannot tell them apart and gets
        // whatever its default for the field is.
        if (server_response != null && server_response != "")
        {
            // String wire type means length-delimited, and the text is written as UTF-8 bytes
            // after a length prefix.
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(server_response, writer);
        }
        // A null list and an empty list both write nothing for field 4, so the reader cannot
        // distinguish them. Each asset is written as its own length-delimited field 4 entry, not
        // packed, and list order is kept on the wire.
        if (protocol.changed_currency != null)
        {
            using (List<PlayerAsset>.Enumerator enumerator = protocol.changed_currency.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    PlayerAsset current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    // StartSubItem reserves room for the length prefix, and EndSubItem fills it in
                    // once the nested message is written. Every Start must be matched by exactly
                    // one End with its own token, in nesting order, or the length prefixes and all
                    // later fields are corrupted. The instance is handed over so the writer can
                    // detect an object nested inside itself.
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    ProtocolSerializer.Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Batteries use the same PlayerAsset writer as currencies. Only the field number, 5 here
        // and 4 above, tells the reader which list an entry belongs to, so the two numbers must
        // not be swapped or shared.
        if (protocol.changed_battery != null)
        {
            using (List<PlayerAsset>.Enumerator enumerator2 = protocol.changed_battery.GetEnumerator())
            {
                while (enumerator2.MoveNext())
                {
                    PlayerAsset current2 = enumerator2.Current;
                    // Entries of one repeated field need not be contiguous on the wire. Here they
                    // are anyway, because each list is written in one loop.
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    SubItemToken token2 = ProtoWriter.StartSubItem(current2, writer);
                    ProtocolSerializer.Write(current2, writer);
                    ProtoWriter.EndSubItem(token2, writer);
                }
            }
        }
        // Field 6 follows the same rules: null or empty writes nothing, and each created item is
        // one length-delimited entry in list order.
        if (protocol.create_item != null)
        {
            using (List<ItemInfoArgs>.Enumerator enumerator3 = protocol.create_item.GetEnumerator())
            {
                while (enumerator3.MoveNext())
                {
                    ItemInfoArgs current3 = enumerator3.Current;
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    // Each entry gets its own token. Reusing a token from an earlier entry would
                    // end the wrong nested message.
                    SubItemToken token3 = ProtoWriter.StartSubItem(current3, writer);
                    ProtocolSerializer.Write(current3, writer);
                    ProtoWriter.EndSubItem(token3, writer);
                }
            }
        }
        // Field 7 carries gacha rewards under the same repeated-entry rules as the fields above.
        if (protocol.gacha_item != null)
        {
            using (List<TotalRewardInfo>.Enumerator enumerator4 = protocol.gacha_item.GetEnumerator())
            {
                while (enumerator4.MoveNext())
                {
                    TotalRewardInfo current4 = enumerator4.Current;
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    SubItemToken token4 = ProtoWriter.StartSubItem(current4, writer);
                    ProtocolSerializer.Write(current4, writer);
                    ProtoWriter.EndSubItem(token4, writer);
                }
            }
        }
        // This re-emits fields that were kept as unknown data when the message was read, so
        // passing a message through this code does not drop fields it does not recognise. It
        // writes nothing when no such data was kept. Because it comes last, those fields follow
        // field 7 in the output.
        ProtoWriter.AppendExtensionData(protocol, writer);
    }
}
