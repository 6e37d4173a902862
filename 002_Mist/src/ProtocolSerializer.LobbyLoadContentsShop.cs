/*
 * Turns a shop-contents reply object into protobuf wire bytes by hand, as one overload among the
 * static Write methods of ProtocolSerializer. It rejects any type other than the exact message
 * class and maps the result enum to a fixed wire number through an explicit switch. It then writes
 * the two integer fields, emits each list entry as a nested length-prefixed record through the
 * Write overload for the entry type, and ends with any stored extension data. All state lives in
 * the ProtoWriter the caller passes in, so the caller owns that buffer and must discard it if any
 * step throws.
 */
using Mist.Common;
using Mist.CommunicationData;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

    public sealed partial class ProtocolSerializer : TypeModel
    {
        /// <summary>
        /// Writes the shop reply in field-number order: result (1), reset time (2), shop type (3),
        /// one record per item entry (4), and then extension data. Nothing is written for a field
        /// out of this order, so a reader that expects ascending field numbers sees them that way.
        /// </summary>
        private static void Write(Mist.Common.S2C_LobbyLoadContentsShop obj, ProtoWriter writer)
        {
            // Only this exact message type is accepted. A subclass could carry fields this writer
            // does not know about, so it is rejected rather than written as its base type with
            // those fields dropped.
            if (obj.GetType() != typeof(Mist.Common.S2C_LobbyLoadContentsShop))
            {
                // This call runs only on the mismatch path and throws there, so a rejected object
                // leaves the writer exactly as it was handed over. A null obj fails even earlier:
                // obj.GetType() in the condition throws NullReferenceException, also before any
                // byte is written.
                TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_LobbyLoadContentsShop), obj.GetType());
            }

            // Field 1 is written as a varint. The switch below maps each result by name to a fixed
            // wire number, so the number sent never depends on the enum's own numeric values.
            // These wire numbers are the contract with the reader, so renumbering a case changes
            // what every reader decodes.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            // obj.res is read once, and exactly one case runs for any value, so field 1 always
            // carries a single varint after its header. C# rejects two case labels with the same
            // constant value, so every member listed below has its own underlying value and none
            // can silently take over another's case.
            switch (obj.res)
            {
                // Worked example: a successful reply starts with the field 1 header byte 0x08,
                // which is field number 1 shifted left three bits with wire type 0. The varint
                // 0x01 follows, so the field takes two bytes in all. Every wire number up to 127
                // fits in the same two bytes, and the numbers 128 to 184 used further down need a
                // second varint byte.
                case Mist.Common.NetResult.NR_OK:
                    // Success goes out as 1, not 0, and no case writes 0. A reader that sees 0 or
                    // an absent field 1 therefore has no member to map it to.
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                // From here every other result gets a wire number of 2 or more, so no error result
                // shares the value written for NR_OK.
                case Mist.Common.NetResult.NR_Error:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                // NR_InvalidItem sends 3, while the separate member NR_InvalidItemID further down
                // sends 33. The two are unrelated on the wire, and changing one case leaves the
                // other untouched.
                case Mist.Common.NetResult.NR_InvalidItem:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidPlayerID:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidSecurityKey:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidCharacter:
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                case Mist.Common.NetResult.NR_AlreadyFriend:
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                case Mist.Common.NetResult.NR_OverPendingCount:
                    // No case writes wire value 8; the numbers jump from 7 to 9 here.
                    ProtoWriter.WriteInt32(9, writer);
                    break;
                // From here the numbers rise by one per case, 10 through 35, so in this stretch a
                // case's wire number is its predecessor's plus one.
                case Mist.Common.NetResult.NR_InvalidFriendID:
                    ProtoWriter.WriteInt32(10, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidStageID:
                    ProtoWriter.WriteInt32(11, writer);
                    break;
                case Mist.Common.NetResult.NR_OverStageClearCount:
                    ProtoWriter.WriteInt32(12, writer);
                    break;
                case Mist.Common.NetResult.NR_NoMoreStage:
                    ProtoWriter.WriteInt32(13, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidNextStageID:
                    ProtoWriter.WriteInt32(14, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidEndGameUser:
                    ProtoWriter.WriteInt32(15, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidCertificateKey:
                    ProtoWriter.WriteInt32(16, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidStageClearTime:
                    ProtoWriter.WriteInt32(17, writer);
                    break;
                case Mist.Common.NetResult.NR_UnusualPlayerEnterStage:
                    ProtoWriter.WriteInt32(18, writer);
                    break;
                case Mist.Common.NetResult.NR_AlreadyGameStageIn:
                    ProtoWriter.WriteInt32(19, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughBattery:
                    ProtoWriter.WriteInt32(20, writer);
                    break;
                case Mist.Common.NetResult.NR_ServerSystemErr:
                    ProtoWriter.WriteInt32(21, writer);
                    break;
                case Mist.Common.NetResult.NR_ServerDropItemErr:
                    ProtoWriter.WriteInt32(22, writer);
                    break;
                case Mist.Common.NetResult.NR_ServerFindDropErr:
                    ProtoWriter.WriteInt32(23, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidRewardItemType:
                    ProtoWriter.WriteInt32(24, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughGold:
                    ProtoWriter.WriteInt32(25, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughGem:
                    ProtoWriter.WriteInt32(26, writer);
                    break;
                case Mist.Common.NetResult.NR_RewardStateError:
                    ProtoWriter.WriteInt32(27, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidSelectionIndex:
                    ProtoWriter.WriteInt32(28, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidStageMode:
                    ProtoWriter.WriteInt32(29, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughChallengePoint:
                    ProtoWriter.WriteInt32(30, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidOccupyItemType:
                    ProtoWriter.WriteInt32(31, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidEquipType:
                    ProtoWriter.WriteInt32(32, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidItemID:
                    ProtoWriter.WriteInt32(33, writer);
                    break;
                case Mist.Common.NetResult.NR_InitDBError:
                    ProtoWriter.WriteInt32(34, writer);
                    break;
                // 35 closes the consecutive run that began at 9, and the next case in source order
                // breaks it.
                case Mist.Common.NetResult.NR_AlreadyConnectedUser:
                    ProtoWriter.WriteInt32(35, writer);
                    break;
                // This member's 150 is one above the 149 sent for NR_OverflowFriendCount much
                // further down. The two numbers are adjacent on the wire although their cases sit
                // far apart in the source.
                case Mist.Common.NetResult.NR_OverflowTargetFriendCount:
                    // Wire numbers do not follow case order. This member sends 150 even though it
                    // sits between the cases for 35 and 36. The highest number written anywhere in
                    // this switch is 184, so a new member needs a number that is checked against
                    // the whole list, not just its neighbours.
                    ProtoWriter.WriteInt32(150, writer);
                    break;
                // Counting picks up at 36 after the out-of-order 150 case and runs one per case to
                // 55.
                case Mist.Common.NetResult.NR_InvalidStageState:
                    ProtoWriter.WriteInt32(36, writer);
                    break;
                case Mist.Common.NetResult.NR_OccpyPointFull:
                    ProtoWriter.WriteInt32(37, writer);
                    break;
                case Mist.Common.NetResult.NR_ItemPowerUpExpFull:
                    ProtoWriter.WriteInt32(38, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughPowerupSton:
                    ProtoWriter.WriteInt32(39, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidEnchantID:
                    ProtoWriter.WriteInt32(40, writer);
                    break;
                case Mist.Common.NetResult.NR_ItemLevelUpExpFull:
                    ProtoWriter.WriteInt32(41, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidUpgradeID:
                    ProtoWriter.WriteInt32(42, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughUpgradeSton:
                    ProtoWriter.WriteInt32(43, writer);
                    break;
                case Mist.Common.NetResult.NR_MissionFailed:
                    ProtoWriter.WriteInt32(44, writer);
                    break;
                case Mist.Common.NetResult.NR_NoInServer:
                    ProtoWriter.WriteInt32(45, writer);
                    break;
                case Mist.Common.NetResult.NR_RequireNickName:
                    ProtoWriter.WriteInt32(46, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidNickNameLength:
                    ProtoWriter.WriteInt32(47, writer);
                    break;
                case Mist.Common.NetResult.NR_DuplicatedNickName:
                    ProtoWriter.WriteInt32(48, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidCharacterType:
                    ProtoWriter.WriteInt32(49, writer);
                    break;
                case Mist.Common.NetResult.NR_DuplicatedCharaterType:
                    ProtoWriter.WriteInt32(50, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidUserDBID:
                    ProtoWriter.WriteInt32(51, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidActiveSkillID:
                    ProtoWriter.WriteInt32(52, writer);
                    break;
                case Mist.Common.NetResult.NR_FullActiveSkillLevel:
                    ProtoWriter.WriteInt32(53, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughCharacterLevel:
                    ProtoWriter.WriteInt32(54, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidPassiveSkillID:
                    ProtoWriter.WriteInt32(55, writer);
                    break;
                // 151 is one above the 150 sent by NR_OverflowTargetFriendCount, so the
                // out-of-order values form one unbroken run on the wire, though they are scattered
                // in the source.
                case Mist.Common.NetResult.NR_LoginError:
                    // This is also out of order: 151 sits between the cases for 55 and 56.
                    ProtoWriter.WriteInt32(151, writer);
                    break;
                // Counting picks up at 56 after the out-of-order 151 case and runs one per case,
                // without a gap, to 123.
                case Mist.Common.NetResult.NR_FullPassiveSkillLevel:
                    ProtoWriter.WriteInt32(56, writer);
                    break;
                case Mist.Common.NetResult.NR_ClientTimeOut:
                    ProtoWriter.WriteInt32(57, writer);
                    break;
                case Mist.Common.NetResult.NR_NickNameLengthTooShort:
                    ProtoWriter.WriteInt32(58, writer);
                    break;
                case Mist.Common.NetResult.NR_NickNameLengthTooLong:
                    ProtoWriter.WriteInt32(59, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidChatChannel:
                    ProtoWriter.WriteInt32(60, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidChangeItemID:
                    ProtoWriter.WriteInt32(61, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidMailSerialID:
                    ProtoWriter.WriteInt32(62, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidShopItemID:
                    ProtoWriter.WriteInt32(63, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughPriceValue:
                    ProtoWriter.WriteInt32(64, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidVenderType:
                    ProtoWriter.WriteInt32(65, writer);
                    break;
                case Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx:
                    ProtoWriter.WriteInt32(66, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidChallengeType:
                    ProtoWriter.WriteInt32(67, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundTargetInfo:
                    ProtoWriter.WriteInt32(68, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundRankInfo:
                    ProtoWriter.WriteInt32(69, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo:
                    ProtoWriter.WriteInt32(70, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo:
                    ProtoWriter.WriteInt32(71, writer);
                    break;
                case Mist.Common.NetResult.NR_AlreadyInChallengeStage:
                    ProtoWriter.WriteInt32(72, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidEndChallengeStage:
                    ProtoWriter.WriteInt32(73, writer);
                    break;
                case Mist.Common.NetResult.NR_FailCertificateKeyCheck:
                    ProtoWriter.WriteInt32(74, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidShopPriceType:
                    ProtoWriter.WriteInt32(75, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidShopScriptInfo:
                    ProtoWriter.WriteInt32(76, writer);
                    break;
                case Mist.Common.NetResult.NR_FailCreateItem:
                    ProtoWriter.WriteInt32(77, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidMailStartIdx:
                    ProtoWriter.WriteInt32(78, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundDetailMailInfo:
                    ProtoWriter.WriteInt32(79, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundStartBuffScript:
                    ProtoWriter.WriteInt32(80, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidGoodsType:
                    ProtoWriter.WriteInt32(81, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundChallengeStage:
                    ProtoWriter.WriteInt32(82, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundChallengeDuelScript:
                    ProtoWriter.WriteInt32(83, writer);
                    break;
                case Mist.Common.NetResult.NR_ChallengeDuelTimeOver:
                    ProtoWriter.WriteInt32(84, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughTicket:
                    ProtoWriter.WriteInt32(85, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime:
                    ProtoWriter.WriteInt32(86, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidMetaForceID:
                    ProtoWriter.WriteInt32(87, writer);
                    break;
                case Mist.Common.NetResult.NR_FullMetaForceLevel:
                    ProtoWriter.WriteInt32(88, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughMetaForceExp:
                    ProtoWriter.WriteInt32(89, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder:
                    ProtoWriter.WriteInt32(90, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughModePoint:
                    ProtoWriter.WriteInt32(91, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughSweepTicket:
                    ProtoWriter.WriteInt32(92, writer);
                    break;
                case Mist.Common.NetResult.NR_NotClearStage:
                    ProtoWriter.WriteInt32(93, writer);
                    break;
                case Mist.Common.NetResult.NR_FailNotCompleteMission:
                    ProtoWriter.WriteInt32(94, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundMissionScript:
                    ProtoWriter.WriteInt32(95, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidMissionRewardType:
                    ProtoWriter.WriteInt32(96, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundContestsShopInfo:
                    ProtoWriter.WriteInt32(97, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidShopType:
                    ProtoWriter.WriteInt32(98, writer);
                    break;
                case Mist.Common.NetResult.NR_NotUsableItem:
                    ProtoWriter.WriteInt32(99, writer);
                    break;
                case Mist.Common.NetResult.NR_GameScriptErr:
                    ProtoWriter.WriteInt32(100, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidShopReqTeamLV:
                    ProtoWriter.WriteInt32(101, writer);
                    break;
                // The NR_NM_ cases take 102 to 107, and the similarly named NR_ERR_ cases below
                // take 125 to 134. They are separate members with separate wire numbers, so
                // neither group is ever sent in place of the other.
                case Mist.Common.NetResult.NR_NM_Session:
                    ProtoWriter.WriteInt32(102, writer);
                    break;
                case Mist.Common.NetResult.NR_NM_Protocol:
                    ProtoWriter.WriteInt32(103, writer);
                    break;
                case Mist.Common.NetResult.NR_NM_System:
                    ProtoWriter.WriteInt32(104, writer);
                    break;
                case Mist.Common.NetResult.NR_NM_InvalidDataFormat:
                    ProtoWriter.WriteInt32(105, writer);
                    break;
                case Mist.Common.NetResult.NR_NM_NotExistGameToken:
                    ProtoWriter.WriteInt32(106, writer);
                    break;
                case Mist.Common.NetResult.NR_NM_NotLatestGameToken:
                    ProtoWriter.WriteInt32(107, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidTimeContainerID:
                    ProtoWriter.WriteInt32(108, writer);
                    break;
                case Mist.Common.NetResult.NR_HaveNoItemToConsume:
                    ProtoWriter.WriteInt32(109, writer);
                    break;
                case Mist.Common.NetResult.NR_FailedToDefaultItemCreation:
                    ProtoWriter.WriteInt32(110, writer);
                    break;
                case Mist.Common.NetResult.NR_FailedToMetaforceDBCreation:
                    ProtoWriter.WriteInt32(111, writer);
                    break;
                case Mist.Common.NetResult.NR_FailedToDefaultActiveSkill:
                    ProtoWriter.WriteInt32(112, writer);
                    break;
                case Mist.Common.NetResult.NR_FailedToDefaultBattery:
                    ProtoWriter.WriteInt32(113, writer);
                    break;
                case Mist.Common.NetResult.NR_CouldNotFoundDefaultHero:
                    ProtoWriter.WriteInt32(114, writer);
                    break;
                case Mist.Common.NetResult.NR_AlreadyEnterChannel:
                    ProtoWriter.WriteInt32(115, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidChatUser:
                    ProtoWriter.WriteInt32(116, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidChannelNumber:
                    ProtoWriter.WriteInt32(117, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidGuild:
                    ProtoWriter.WriteInt32(118, writer);
                    break;
                case Mist.Common.NetResult.NR_BlockPlayer:
                    ProtoWriter.WriteInt32(119, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughItemExp:
                    ProtoWriter.WriteInt32(120, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidAccount:
                    ProtoWriter.WriteInt32(121, writer);
                    break;
                case Mist.Common.NetResult.NR_DBSaveError:
                    ProtoWriter.WriteInt32(122, writer);
                    break;
                case Mist.Common.NetResult.NR_FenretoConnectionErr:
                    ProtoWriter.WriteInt32(123, writer);
                    break;
                // 152 is one above NR_LoginError's 151 and one below NR_InvalidShopSequence's 153,
                // so the three out-of-order values exactly fill the space between 149 and 153.
                case Mist.Common.NetResult.NR_InvisibleShopItem:
                    // This is also out of order: 152 sits between the cases for 123 and 124.
                    ProtoWriter.WriteInt32(152, writer);
                    break;
                // Counting picks up at 124 after the out-of-order 152 case and runs one per case
                // to 149.
                case Mist.Common.NetResult.NR_FenreToAuthError:
                    ProtoWriter.WriteInt32(124, writer);
                    break;
                case Mist.Common.NetResult.NR_ERR_SESSION:
                    ProtoWriter.WriteInt32(125, writer);
                    break;
                case Mist.Common.NetResult.NR_ERR_PROTOCOL:
                    ProtoWriter.WriteInt32(126, writer);
                    break;
                case Mist.Common.NetResult.NR_ERR_SYSTEM:
                    ProtoWriter.WriteInt32(127, writer);
                    break;
                case Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT:
                    ProtoWriter.WriteInt32(128, writer);
                    break;
                case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN:
                    ProtoWriter.WriteInt32(129, writer);
                    break;
                case Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN:
                    ProtoWriter.WriteInt32(130, writer);
                    break;
                case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO:
                    ProtoWriter.WriteInt32(131, writer);
                    break;
                case Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED:
                    ProtoWriter.WriteInt32(132, writer);
                    break;
                case Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH:
                    ProtoWriter.WriteInt32(133, writer);
                    break;
                case Mist.Common.NetResult.NR_ERR_TIMEOUT:
                    ProtoWriter.WriteInt32(134, writer);
                    break;
                case Mist.Common.NetResult.NR_DuplicatedAccount:
                    ProtoWriter.WriteInt32(135, writer);
                    break;
                case Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB:
                    ProtoWriter.WriteInt32(136, writer);
                    break;
                case Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB:
                    ProtoWriter.WriteInt32(137, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidResourceInfo:
                    ProtoWriter.WriteInt32(138, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime:
                    ProtoWriter.WriteInt32(139, writer);
                    break;
                case Mist.Common.NetResult.NR_OverflowRivivalCount:
                    ProtoWriter.WriteInt32(140, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount:
                    ProtoWriter.WriteInt32(141, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughMetaForceResource:
                    ProtoWriter.WriteInt32(142, writer);
                    break;
                case Mist.Common.NetResult.NR_FailStageTimeOver:
                    ProtoWriter.WriteInt32(143, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidDungeonType:
                    ProtoWriter.WriteInt32(144, writer);
                    break;
                case Mist.Common.NetResult.NR_NotExistFriend:
                    ProtoWriter.WriteInt32(145, writer);
                    break;
                case Mist.Common.NetResult.NR_OverflowFriendInviteCount:
                    ProtoWriter.WriteInt32(146, writer);
                    break;
                case Mist.Common.NetResult.NR_OverflowFriendDeleteCount:
                    ProtoWriter.WriteInt32(147, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift:
                    ProtoWriter.WriteInt32(148, writer);
                    break;
                case Mist.Common.NetResult.NR_OverflowFriendCount:
                    ProtoWriter.WriteInt32(149, writer);
                    break;
                // The value jumps from 149 straight to 153 because 150, 151 and 152 are already
                // held by the three out-of-order cases above. From here the numbers again rise by
                // one per case, up to 184.
                case Mist.Common.NetResult.NR_InvalidShopSequence:
                    ProtoWriter.WriteInt32(153, writer);
                    break;
                case Mist.Common.NetResult.NR_AlreadyLoadedShopData:
                    ProtoWriter.WriteInt32(154, writer);
                    break;
                case Mist.Common.NetResult.NR_UnusableNickName:
                    ProtoWriter.WriteInt32(155, writer);
                    break;
                case Mist.Common.NetResult.NR_ContentsSwitchOff:
                    ProtoWriter.WriteInt32(156, writer);
                    break;
                case Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount:
                    ProtoWriter.WriteInt32(157, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundFriendInfoByName:
                    ProtoWriter.WriteInt32(158, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundFriendInfoInServer:
                    ProtoWriter.WriteInt32(159, writer);
                    break;
                case Mist.Common.NetResult.NR_GameServerIsFull:
                    ProtoWriter.WriteInt32(160, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidParam:
                    ProtoWriter.WriteInt32(161, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidSellType:
                    ProtoWriter.WriteInt32(162, writer);
                    break;
                case Mist.Common.NetResult.NR_InventoryIsFull:
                    ProtoWriter.WriteInt32(163, writer);
                    break;
                case Mist.Common.NetResult.NR_OverPackageLimitCount:
                    ProtoWriter.WriteInt32(164, writer);
                    break;
                case Mist.Common.NetResult.NR_NoMorePurchase:
                    ProtoWriter.WriteInt32(165, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundTutorialStepScript:
                    ProtoWriter.WriteInt32(166, writer);
                    break;
                case Mist.Common.NetResult.NR_ReconnectInSameSession:
                    ProtoWriter.WriteInt32(167, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidPortraitID:
                    ProtoWriter.WriteInt32(168, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidAppVersion:
                    ProtoWriter.WriteInt32(169, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughActUpResource:
                    ProtoWriter.WriteInt32(170, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct:
                    ProtoWriter.WriteInt32(171, writer);
                    break;
                case Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest:
                    ProtoWriter.WriteInt32(172, writer);
                    break;
                case Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest:
                    ProtoWriter.WriteInt32(173, writer);
                    break;
                case Mist.Common.NetResult.NR_NotInProgressPlatformQuest:
                    ProtoWriter.WriteInt32(174, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidPlatformQuestID:
                    ProtoWriter.WriteInt32(175, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughTeamLevel:
                    ProtoWriter.WriteInt32(176, writer);
                    break;
                case Mist.Common.NetResult.NR_NotClearedPrevStage:
                    ProtoWriter.WriteInt32(177, writer);
                    break;
                case Mist.Common.NetResult.NR_ServerChecking:
                    ProtoWriter.WriteInt32(178, writer);
                    break;
                case Mist.Common.NetResult.NR_RedisConnectError:
                    ProtoWriter.WriteInt32(179, writer);
                    break;
                case Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy:
                    ProtoWriter.WriteInt32(180, writer);
                    break;
                case Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo:
                    ProtoWriter.WriteInt32(181, writer);
                    break;
                case Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType:
                    ProtoWriter.WriteInt32(182, writer);
                    break;
                case Mist.Common.NetResult.NR_FullChatChannel:
                    ProtoWriter.WriteInt32(183, writer);
                    break;
                // Taken together, the cases use every number from 1 to 184 except 8, each exactly
                // once. The mapping is therefore one-to-one, and a wire number leads back to a
                // single member. A new member that reused any of these numbers would make two
                // results identical once written.
                case Mist.Common.NetResult.NR_DoReboot:
                    ProtoWriter.WriteInt32(184, writer);
                    break;
                // Any result not listed above makes the write fail instead of sending a number the
                // reader might not recognise. This includes an integer cast to NetResult that
                // names no member. By then the header for field 1 is already in the writer, so the
                // output of a failed call is incomplete and must be discarded.
                default:
                    // obj.res is handed over so the exception can name the result that had no
                    // case. C# switch rules require the break below even though this call throws,
                    // because the compiler cannot tell that the call never returns.
                    ProtoWriter.ThrowEnumException(writer, obj.res);
                    break;
            }

            // Fields 2 and 3 are written unconditionally, even when their value is zero, so the
            // reader always receives both. Each is written as an int32 varint. A negative value is
            // sign-extended to 64 bits and takes ten bytes; for example, -1 costs ten bytes where
            // 1 costs one.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // Worked example: a reset_length of 300 goes out as the header byte 0x10 (field 2,
            // wire type 0) followed by the varint bytes 0xAC 0x02, three bytes in all. A value of
            // 0 still costs two bytes, the header and a single 0x00.
            ProtoWriter.WriteInt32(obj.reset_length, writer);
            // The header and the value must stay adjacent. The reader takes whatever varint
            // follows this header as field 3, so any write slipped between the two calls would be
            // decoded as the shop type.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            // The shop type is sent as a plain int with no range check here. Any value, including
            // zero or a negative one, goes out as it stands.
            ProtoWriter.WriteInt32(obj.contents_shop_type, writer);
            // A null list and an empty list both produce no field 4 records at all. The reader
            // therefore cannot tell them apart, and will see whichever default its own type gives
            // a missing repeated field.
            if (obj.item_info_list != null)
            {
                // This is declared before the using block because the block assigns it in its
                // header, and the loop below calls MoveNext and Current on this same variable.
                List<Mist.Common.PktContentsShopItemInfo>.Enumerator enumerator;
                // The List enumerator is a struct, and the using block disposes it when the loop
                // ends or throws. If items are added to or removed from the list while this loop
                // runs, MoveNext throws InvalidOperationException and the message is left half
                // written.
                using (enumerator = obj.item_info_list.GetEnumerator())
                {
                    // Each pass finishes one element completely (header, length prefix and body)
                    // before the next MoveNext. Records for different entries therefore never
                    // interleave on the wire, and the nested writes for one entry all land inside
                    // that entry's length.
                    while (enumerator.MoveNext())
                    {
                        // The local shares the list field's name but holds a single element on
                        // each pass.
                        Mist.Common.PktContentsShopItemInfo item_info_list = enumerator.Current;
                        {
                            // Each entry becomes its own length-delimited field 4 record, repeated
                            // once per element rather than packed into one record. Entries appear
                            // on the wire in list order, and an entry may repeat if the list holds
                            // it twice.
                            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                            // StartSubItem reserves space for the length prefix, and EndSubItem
                            // fills it in once the nested bytes are known. The two calls must stay
                            // paired around exactly one nested write. Leaving out EndSubItem, or
                            // writing fields of this message between them, would put those bytes
                            // inside the entry's length.
                            SubItemToken subItemToken = ProtoWriter.StartSubItem(item_info_list, writer);
                            // This resolves to the overload for PktContentsShopItemInfo, which
                            // writes the entry's own fields inside the sub-item opened above.
                            Write(item_info_list, writer);
                            // Worked example: an entry whose own fields take 12 bytes comes out as
                            // the field 4 header byte 0x22 (field 4, wire type 2), a one-byte
                            // length of 12, then those 12 bytes, 14 bytes in all. An entry of 200
                            // bytes needs a two-byte length, 203 bytes in all. After this call the
                            // writer is back at the outer message level, ready for the next entry
                            // or the extension data.
                            ProtoWriter.EndSubItem(subItemToken, writer);
                        }
                    }
                }
            }

            // Extension data is written last, after all known fields 1 to 4. Any unknown fields
            // kept from an earlier read of this object are therefore sent back along with the
            // fields this writer knows.
            ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
        }
    }
