using System;
using System.Collections.Generic;
using Mist.Common;
using ProtoBuf;

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one S2C_StageReward as field 1 (result code), field 2 repeated once per reward item,
    /// and field 3 (success flag), in ascending field order, followed by any extension data the
    /// object carries. A reader for this message must expect exactly these field numbers and wire
    /// types, so changing a number or type here also changes what the other side decodes.
    /// </summary>
    private static void Write(Mist.Common.S2C_StageReward obj, ProtoWriter writer)
    {
      // Only the exact type is accepted. A subclass would carry members this writer knows nothing
      // about, so it is rejected with an exception instead of being silently written as its base
      // type.
      if ((object) ((object) obj).GetType() != (object) typeof (Mist.Common.S2C_StageReward))
        ThrowUnexpectedSubtype(typeof (Mist.Common.S2C_StageReward), ((object) obj).GetType());
      // The enum is read once into a local so the header and the value below describe the same
      // result even if the field is reassigned while writing.
      Mist.Common.NetResult s2CstageReward_res = obj.res;
      // The header for field 1 goes out before the switch picks the value. For an unlisted result
      // the default branch throws after the header is written, so the message is never completed.
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      // This switch is the mapping from NetResult members to wire numbers. The numbers on the wire
      // come from these cases, not from the enum's own underlying values, so reordering or
      // renumbering the enum does not change the output, but editing a case does. No member maps
      // to 0 or 8. A new NetResult member has to get a case here, or writing it throws.
      switch (s2CstageReward_res)
      {
        case Mist.Common.NetResult.Fail:
          // For example, a reply whose res is Fail puts the varint 1 on the wire for field 1.
          ProtoWriter.WriteInt32(1, writer);
          break;
        case Mist.Common.NetResult.AccNameIsNull:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case Mist.Common.NetResult.AccPwIsNull:
          ProtoWriter.WriteInt32(3, writer);
          break;
        case Mist.Common.NetResult.AccConfirmPwIsDifferent:
          ProtoWriter.WriteInt32(4, writer);
          break;
        case Mist.Common.NetResult.GuestAccNotExist:
          ProtoWriter.WriteInt32(5, writer);
          break;
        case Mist.Common.NetResult.DupAccName:
          ProtoWriter.WriteInt32(6, writer);
          break;
        case Mist.Common.NetResult.AccPasswordWrong:
          ProtoWriter.WriteInt32(7, writer);
          break;
        // Wire number 8 is skipped: AccPasswordWrong writes 7 and InvalidAccName writes 9, so
        // nothing ever produces 8.
        case Mist.Common.NetResult.InvalidAccName:
          ProtoWriter.WriteInt32(9, writer);
          break;
        case Mist.Common.NetResult.InvalidAccPassword:
          ProtoWriter.WriteInt32(10, writer);
          break;
        case Mist.Common.NetResult.ExceedMaxGuestAccountCreationCount:
          ProtoWriter.WriteInt32(11, writer);
          break;
        case Mist.Common.NetResult.ExceedMaxNormalAccountCreationCount:
          ProtoWriter.WriteInt32(12, writer);
          break;
        case Mist.Common.NetResult.InvalidPacket:
          ProtoWriter.WriteInt32(13, writer);
          break;
        case Mist.Common.NetResult.AlreadyBeginGame:
          ProtoWriter.WriteInt32(14, writer);
          break;
        case Mist.Common.NetResult.NotAuthenticated:
          ProtoWriter.WriteInt32(15, writer);
          break;
        case Mist.Common.NetResult.AlreadyAuthenticated:
          ProtoWriter.WriteInt32(16, writer);
          break;
        case Mist.Common.NetResult.InvalidCharacterLayout:
          ProtoWriter.WriteInt32(17, writer);
          break;
        case Mist.Common.NetResult.OutOfRange:
          ProtoWriter.WriteInt32(18, writer);
          break;
        case Mist.Common.NetResult.DBAccError:
          ProtoWriter.WriteInt32(19, writer);
          break;
        case Mist.Common.NetResult.DBItemError:
          ProtoWriter.WriteInt32(20, writer);
          break;
        case Mist.Common.NetResult.DBServerError:
          ProtoWriter.WriteInt32(21, writer);
          break;
        case Mist.Common.NetResult.DupName:
          ProtoWriter.WriteInt32(22, writer);
          break;
        case Mist.Common.NetResult.PartyError:
          ProtoWriter.WriteInt32(23, writer);
          break;
        case Mist.Common.NetResult.PartyMemberError:
          ProtoWriter.WriteInt32(24, writer);
          break;
        case Mist.Common.NetResult.TransferDifferentZone:
          ProtoWriter.WriteInt32(25, writer);
          break;
        case Mist.Common.NetResult.NotExistItemScript:
          ProtoWriter.WriteInt32(26, writer);
          break;
        case Mist.Common.NetResult.NotExistFriend:
          ProtoWriter.WriteInt32(27, writer);
          break;
        case Mist.Common.NetResult.InvenSlotNotEnough:
          ProtoWriter.WriteInt32(28, writer);
          break;
        case Mist.Common.NetResult.DupCharName:
          ProtoWriter.WriteInt32(29, writer);
          break;
        case Mist.Common.NetResult.DupAccNameHash:
          ProtoWriter.WriteInt32(30, writer);
          break;
        case Mist.Common.NetResult.AlreadyExistFriend:
          ProtoWriter.WriteInt32(31, writer);
          break;
        case Mist.Common.NetResult.AccBlocked:
          ProtoWriter.WriteInt32(32, writer);
          break;
        case Mist.Common.NetResult.GuestNotPermitted:
          ProtoWriter.WriteInt32(33, writer);
          break;
        case Mist.Common.NetResult.FriendBlocked:
          ProtoWriter.WriteInt32(34, writer);
          break;
        case Mist.Common.NetResult.SystemBlocked:
          ProtoWriter.WriteInt32(35, writer);
          break;
        case Mist.Common.NetResult.TalentAllInited:
          ProtoWriter.WriteInt32(36, writer);
          break;
        case Mist.Common.NetResult.TalentNotEnoughPoint:
          ProtoWriter.WriteInt32(37, writer);
          break;
        case Mist.Common.NetResult.TalentSamePoint:
          ProtoWriter.WriteInt32(38, writer);
          break;
        case Mist.Common.NetResult.TalentNotYet:
          ProtoWriter.WriteInt32(39, writer);
          break;
        case Mist.Common.NetResult.TalentNotEnoughLevel:
          ProtoWriter.WriteInt32(40, writer);
          break;
        case Mist.Common.NetResult.TalentMaxPoint:
          ProtoWriter.WriteInt32(41, writer);
          break;
        case Mist.Common.NetResult.TalentMastered:
          ProtoWriter.WriteInt32(42, writer);
          break;
        case Mist.Common.NetResult.CannotMoveToThisPosition:
          ProtoWriter.WriteInt32(43, writer);
          break;
        case Mist.Common.NetResult.NeedZoneSelect:
          ProtoWriter.WriteInt32(44, writer);
          break;
        case Mist.Common.NetResult.NeedGuestAccount:
          ProtoWriter.WriteInt32(45, writer);
          break;
        case Mist.Common.NetResult.NeedLogout:
          ProtoWriter.WriteInt32(46, writer);
          break;
        case Mist.Common.NetResult.AlreadyInZone:
          ProtoWriter.WriteInt32(47, writer);
          break;
        case Mist.Common.NetResult.InvalidArgs:
          ProtoWriter.WriteInt32(48, writer);
          break;
        case Mist.Common.NetResult.NeedMoreCash:
          ProtoWriter.WriteInt32(49, writer);
          break;
        case Mist.Common.NetResult.AlreadyPartyLeader:
          ProtoWriter.WriteInt32(50, writer);
          break;
        case Mist.Common.NetResult.InvalidReward:
          ProtoWriter.WriteInt32(51, writer);
          break;
        case Mist.Common.NetResult.InvalidMail:
          ProtoWriter.WriteInt32(52, writer);
          break;
        case Mist.Common.NetResult.MailAlreadyOpened:
          ProtoWriter.WriteInt32(53, writer);
          break;
        case Mist.Common.NetResult.TooManyReceiveMail:
          ProtoWriter.WriteInt32(54, writer);
          break;
        case Mist.Common.NetResult.CannotReceiveGift:
          ProtoWriter.WriteInt32(55, writer);
          break;
        case Mist.Common.NetResult.PartyRoomIsFull:
          ProtoWriter.WriteInt32(56, writer);
          break;
        case Mist.Common.NetResult.NeedLeaveFromCurrentRoom:
          ProtoWriter.WriteInt32(57, writer);
          break;
        case Mist.Common.NetResult.TimeExpired:
          ProtoWriter.WriteInt32(58, writer);
          break;
        case Mist.Common.NetResult.NotOpenedStage:
          ProtoWriter.WriteInt32(59, writer);
          break;
        case Mist.Common.NetResult.InvalidArrivalTime:
          ProtoWriter.WriteInt32(60, writer);
          break;
        case Mist.Common.NetResult.DBStageInfoError:
          ProtoWriter.WriteInt32(61, writer);
          break;
        case Mist.Common.NetResult.AlreadyUsedUniqueCode:
          ProtoWriter.WriteInt32(62, writer);
          break;
        case Mist.Common.NetResult.ExceedAdventureReward:
          ProtoWriter.WriteInt32(63, writer);
          break;
        case Mist.Common.NetResult.NotFoundPlayer:
          ProtoWriter.WriteInt32(64, writer);
          break;
        case Mist.Common.NetResult.DifferentCountry:
          ProtoWriter.WriteInt32(65, writer);
          break;
        case Mist.Common.NetResult.DBLoadError:
          ProtoWriter.WriteInt32(66, writer);
          break;
        case Mist.Common.NetResult.AlreadyUsedCode:
          ProtoWriter.WriteInt32(67, writer);
          break;
        case Mist.Common.NetResult.VoucherDiscount:
          ProtoWriter.WriteInt32(68, writer);
          break;
        case Mist.Common.NetResult.AlreadyInUseName:
          ProtoWriter.WriteInt32(69, writer);
          break;
        case Mist.Common.NetResult.NotValidReceipt:
          ProtoWriter.WriteInt32(70, writer);
          break;
        case Mist.Common.NetResult.InvalidCreatePreference:
          ProtoWriter.WriteInt32(71, writer);
          break;
        case Mist.Common.NetResult.InvalidCountry:
          ProtoWriter.WriteInt32(72, writer);
          break;
        case Mist.Common.NetResult.InvalidCharName:
          ProtoWriter.WriteInt32(73, writer);
          break;
        case Mist.Common.NetResult.EvaluateEventAlreadyEnd:
          ProtoWriter.WriteInt32(74, writer);
          break;
        case Mist.Common.NetResult.AlreadyExistCharName:
          ProtoWriter.WriteInt32(75, writer);
          break;
        case Mist.Common.NetResult.AlreadyExistStoreAccountKey:
          ProtoWriter.WriteInt32(76, writer);
          break;
        case Mist.Common.NetResult.StoreAccountKeyIsNotMatched:
          ProtoWriter.WriteInt32(77, writer);
          break;
        case Mist.Common.NetResult.AccServerSyncError:
          ProtoWriter.WriteInt32(78, writer);
          break;
        case Mist.Common.NetResult.ExceedMaxAccountCreationCount:
          ProtoWriter.WriteInt32(79, writer);
          break;
        case Mist.Common.NetResult.AccPlatformIsNull:
          ProtoWriter.WriteInt32(80, writer);
          break;
        case Mist.Common.NetResult.InvalidDeviceKey:
          ProtoWriter.WriteInt32(81, writer);
          break;
        case Mist.Common.NetResult.DailyREQ_DailyREQoduct:
          ProtoWriter.WriteInt32(82, writer);
          break;
        case Mist.Common.NetResult.DailyREQ_DailyREQgAlreadyExist:
          ProtoWriter.WriteInt32(83, writer);
          break;
        case Mist.Common.NetResult.DailyREQ_AccdityGiftNotEXist:
          ProtoWriter.WriteInt32(84, writer);
          break;
        case Mist.Common.NetResult.NotExistNPC:
          ProtoWriter.WriteInt32(85, writer);
          break;
        case Mist.Common.NetResult.TooNearNPC:
          ProtoWriter.WriteInt32(86, writer);
          break;
        case Mist.Common.NetResult.NotOpenContent:
          ProtoWriter.WriteInt32(87, writer);
          break;
        case Mist.Common.NetResult.NotExist:
          ProtoWriter.WriteInt32(88, writer);
          break;
        case Mist.Common.NetResult.CharSlotNotEnough:
          ProtoWriter.WriteInt32(89, writer);
          break;
        case Mist.Common.NetResult.AlreadyBuyCraftItemSkill:
          ProtoWriter.WriteInt32(90, writer);
          break;
        case Mist.Common.NetResult.NotLearnedCraftItemSkill:
          ProtoWriter.WriteInt32(91, writer);
          break;
        case Mist.Common.NetResult.NotValidFurniture:
          ProtoWriter.WriteInt32(92, writer);
          break;
        case Mist.Common.NetResult.InvalidEditFurniture:
          ProtoWriter.WriteInt32(93, writer);
          break;
        case Mist.Common.NetResult.NotValidTerrain:
          ProtoWriter.WriteInt32(94, writer);
          break;
        case Mist.Common.NetResult.NotValidStageType:
          ProtoWriter.WriteInt32(95, writer);
          break;
        case Mist.Common.NetResult.NotExistNPCInExit:
          ProtoWriter.WriteInt32(96, writer);
          break;
        case Mist.Common.NetResult.NotValidLoadRoom:
          ProtoWriter.WriteInt32(97, writer);
          break;
        case Mist.Common.NetResult.HouseMismatchError:
          ProtoWriter.WriteInt32(98, writer);
          break;
        case Mist.Common.NetResult.ExistEnemyInStage:
          ProtoWriter.WriteInt32(99, writer);
          break;
        case Mist.Common.NetResult.HasNoAuthority:
          ProtoWriter.WriteInt32(100, writer);
          break;
        case Mist.Common.NetResult.SameFriendRequest:
          ProtoWriter.WriteInt32(101, writer);
          break;
        case Mist.Common.NetResult.NotStandbyFriendRequest:
          ProtoWriter.WriteInt32(102, writer);
          break;
        case Mist.Common.NetResult.AlreadyFullFriendList:
          ProtoWriter.WriteInt32(103, writer);
          break;
        case Mist.Common.NetResult.NotAssociatedItem:
          ProtoWriter.WriteInt32(104, writer);
          break;
        case Mist.Common.NetResult.SellRestrictedItem:
          ProtoWriter.WriteInt32(105, writer);
          break;
        case Mist.Common.NetResult.DeleteRestrictedItem:
          ProtoWriter.WriteInt32(106, writer);
          break;
        case Mist.Common.NetResult.AlreadyOpenScrollLevel:
          ProtoWriter.WriteInt32(107, writer);
          break;
        case Mist.Common.NetResult.SkillLevelTooLow:
          ProtoWriter.WriteInt32(108, writer);
          break;
        case Mist.Common.NetResult.NoPermissionToMoveStage:
          ProtoWriter.WriteInt32(109, writer);
          break;
        case Mist.Common.NetResult.InvalidInvitation:
          ProtoWriter.WriteInt32(110, writer);
          break;
        case Mist.Common.NetResult.AlreadyStageInvited:
          ProtoWriter.WriteInt32(111, writer);
          break;
        case Mist.Common.NetResult.AlreadyMyHouseInvited:
          ProtoWriter.WriteInt32(112, writer);
          break;
        case Mist.Common.NetResult.InvalidPartyRoomInvitation:
          ProtoWriter.WriteInt32(113, writer);
          break;
        case Mist.Common.NetResult.NotNPCPetDespawnItem:
          ProtoWriter.WriteInt32(114, writer);
          break;
        case Mist.Common.NetResult.UseNPCPetItem:
          ProtoWriter.WriteInt32(115, writer);
          break;
        case Mist.Common.NetResult.CantCreatePetSlot:
          ProtoWriter.WriteInt32(116, writer);
          break;
        case Mist.Common.NetResult.InvalidNPCPetType:
          ProtoWriter.WriteInt32(117, writer);
          break;
        case Mist.Common.NetResult.NotFoundNPCPetSlot:
          ProtoWriter.WriteInt32(118, writer);
          break;
        case Mist.Common.NetResult.NotExistNPCPetMoveStage:
          ProtoWriter.WriteInt32(119, writer);
          break;
        case Mist.Common.NetResult.InvalidStageSize:
          ProtoWriter.WriteInt32(120, writer);
          break;
        case Mist.Common.NetResult.NoStageAuthority:
          ProtoWriter.WriteInt32(121, writer);
          break;
        case Mist.Common.NetResult.NotExistStage:
          ProtoWriter.WriteInt32(122, writer);
          break;
        case Mist.Common.NetResult.ExceedRestStageCount:
          ProtoWriter.WriteInt32(123, writer);
          break;
        case Mist.Common.NetResult.NotYourAuction:
          ProtoWriter.WriteInt32(124, writer);
          break;
        case Mist.Common.NetResult.NotYourBid:
          ProtoWriter.WriteInt32(125, writer);
          break;
        case Mist.Common.NetResult.AuctionExpired:
          ProtoWriter.WriteInt32(126, writer);
          break;
        case Mist.Common.NetResult.MailboxNotFull:
          ProtoWriter.WriteInt32(127, writer);
          break;
        case Mist.Common.NetResult.ExceedMaxItemStack:
          ProtoWriter.WriteInt32(128, writer);
          break;
        case Mist.Common.NetResult.AlreadySameItemWearing:
          ProtoWriter.WriteInt32(129, writer);
          break;
        case Mist.Common.NetResult.ExceedCantApplySlotMax:
          ProtoWriter.WriteInt32(130, writer);
          break;
        case Mist.Common.NetResult.CantUnEquip:
          ProtoWriter.WriteInt32(131, writer);
          break;
        case Mist.Common.NetResult.NotEnoughStorageSpace:
          ProtoWriter.WriteInt32(132, writer);
          break;
        case Mist.Common.NetResult.NotEquipItem:
          ProtoWriter.WriteInt32(133, writer);
          break;
        case Mist.Common.NetResult.ExceedEquipmentMaxLevel:
          ProtoWriter.WriteInt32(134, writer);
          break;
        case Mist.Common.NetResult.InvalidTile:
          ProtoWriter.WriteInt32(135, writer);
          break;
        case Mist.Common.NetResult.OutOfAreaError:
          ProtoWriter.WriteInt32(136, writer);
          break;
        case Mist.Common.NetResult.CannotEquipWeapon:
          ProtoWriter.WriteInt32(137, writer);
          break;
        case Mist.Common.NetResult.IgnoredPacketError:
          ProtoWriter.WriteInt32(138, writer);
          break;
        case Mist.Common.NetResult.NotFinishedTutorial:
          ProtoWriter.WriteInt32(139, writer);
          break;
        case Mist.Common.NetResult.AccountLocked:
          ProtoWriter.WriteInt32(140, writer);
          break;
        case Mist.Common.NetResult.SHACIPErrorPrepare:
          ProtoWriter.WriteInt32(141, writer);
          break;
        case Mist.Common.NetResult.SHACIPErrorService:
          ProtoWriter.WriteInt32(142, writer);
          break;
        case Mist.Common.NetResult.SHACIPSyncError:
          ProtoWriter.WriteInt32(143, writer);
          break;
        case Mist.Common.NetResult.CField_ClosedByAuth:
          ProtoWriter.WriteInt32(144, writer);
          break;
        case Mist.Common.NetResult.CField_Block:
          ProtoWriter.WriteInt32(145, writer);
          break;
        case Mist.Common.NetResult.CField_WrongPassword:
          ProtoWriter.WriteInt32(146, writer);
          break;
        case Mist.Common.NetResult.CField_InvalidCertification:
          ProtoWriter.WriteInt32(147, writer);
          break;
        case Mist.Common.NetResult.CertFail_AuthenticationCountExceed:
          ProtoWriter.WriteInt32(148, writer);
          break;
        case Mist.Common.NetResult.CertFail_AlreadyCertificated:
          ProtoWriter.WriteInt32(149, writer);
          break;
        case Mist.Common.NetResult.SHACIPSyncError_NotValidAccount:
          ProtoWriter.WriteInt32(150, writer);
          break;
        case Mist.Common.NetResult.SHACIPSyncError_NoCert:
          ProtoWriter.WriteInt32(151, writer);
          break;
        case Mist.Common.NetResult.CfanFail:
          ProtoWriter.WriteInt32(152, writer);
          break;
        case Mist.Common.NetResult.DormancyAccount:
          ProtoWriter.WriteInt32(153, writer);
          break;
        case Mist.Common.NetResult.ChagingAccount:
          ProtoWriter.WriteInt32(154, writer);
          break;
        case Mist.Common.NetResult.AlreadyTransferedAccount:
          ProtoWriter.WriteInt32(155, writer);
          break;
        case Mist.Common.NetResult.NotExist_TransferAccount:
          ProtoWriter.WriteInt32(156, writer);
          break;
        case Mist.Common.NetResult.NotExist_TransferAccountPW:
          ProtoWriter.WriteInt32(157, writer);
          break;
        case Mist.Common.NetResult.AlreadyChargeError:
          ProtoWriter.WriteInt32(158, writer);
          break;
        case Mist.Common.NetResult.InvalidTransferCode:
          ProtoWriter.WriteInt32(159, writer);
          break;
        case Mist.Common.NetResult.FullGiftBox:
          ProtoWriter.WriteInt32(160, writer);
          break;
        case Mist.Common.NetResult.NotStandbyRejectReceiveFriendRequest:
          ProtoWriter.WriteInt32(161, writer);
          break;
        case Mist.Common.NetResult.AlreadyRejectReceiveFriendRequest:
          ProtoWriter.WriteInt32(162, writer);
          break;
        case Mist.Common.NetResult.TooHighMinInfiniteCoolTime:
          ProtoWriter.WriteInt32(163, writer);
          break;
        case Mist.Common.NetResult.NotFoundCharacter:
          ProtoWriter.WriteInt32(164, writer);
          break;
        case Mist.Common.NetResult.NotEnoughRune:
          ProtoWriter.WriteInt32(165, writer);
          break;
        case Mist.Common.NetResult.NotFoundEGOWeapon:
          ProtoWriter.WriteInt32(166, writer);
          break;
        case Mist.Common.NetResult.CharCountExceeded:
          ProtoWriter.WriteInt32(167, writer);
          break;
        case Mist.Common.NetResult.InvalidCostume:
          ProtoWriter.WriteInt32(168, writer);
          break;
        case Mist.Common.NetResult.InvalidVehicle:
          ProtoWriter.WriteInt32(169, writer);
          break;
        case Mist.Common.NetResult.ExceedChatRepeatMsg:
          ProtoWriter.WriteInt32(170, writer);
          break;
        case Mist.Common.NetResult.InvalidSellShopItem:
          ProtoWriter.WriteInt32(171, writer);
          break;
        case Mist.Common.NetResult.FullAchievement:
          ProtoWriter.WriteInt32(172, writer);
          break;
        case Mist.Common.NetResult.ZoneNotOpened:
          ProtoWriter.WriteInt32(173, writer);
          break;
        case Mist.Common.NetResult.ZoneTypeError:
          ProtoWriter.WriteInt32(174, writer);
          break;
        case Mist.Common.NetResult.AlreadyLearnSkill:
          ProtoWriter.WriteInt32(175, writer);
          break;
        case Mist.Common.NetResult.NotChineseRedEnvelopeTime:
          ProtoWriter.WriteInt32(176, writer);
          break;
        case Mist.Common.NetResult.AlreadyReceiveChineseRedEnvelope:
          ProtoWriter.WriteInt32(177, writer);
          break;
        case Mist.Common.NetResult.NotValidHolidayReward:
          ProtoWriter.WriteInt32(178, writer);
          break;
        case Mist.Common.NetResult.NotValidCouponBook:
          ProtoWriter.WriteInt32(179, writer);
          break;
        case Mist.Common.NetResult.AlreadyAcceptedCouponBook:
          ProtoWriter.WriteInt32(180, writer);
          break;
        case Mist.Common.NetResult.MaxStageToleranceAmount:
          ProtoWriter.WriteInt32(181, writer);
          break;
        case Mist.Common.NetResult.NotDoneSeasonPass:
          ProtoWriter.WriteInt32(182, writer);
          break;
        case Mist.Common.NetResult.AlreadyDoneSeasonPass:
          ProtoWriter.WriteInt32(183, writer);
          break;
        case Mist.Common.NetResult.NotMainTab:
          ProtoWriter.WriteInt32(184, writer);
          break;
        // Reached by any NetResult member without a case above and by any value cast into the enum
        // that matches no member. ThrowEnumException ends the write, so an unmapped result is
        // never sent as a guessed number.
        default:
          ProtoWriter.ThrowEnumException(writer, (object) s2CstageReward_res);
          break;
      }
      // A null list and an empty list both write nothing for field 2, so the receiver cannot tell
      // them apart. After decoding, both show up as no reward items.
      IList<Mist.Common.ItemInfoArgs> rewardItems = obj.RewardItems;
      if (rewardItems != null)
      {
        IList<Mist.Common.ItemInfoArgs> itemInfoArgsList = rewardItems;
        // Each item is its own field-2 occurrence rather than one packed block, and items go out
        // in list order, so the receiver rebuilds them in the same order.
        foreach (Mist.Common.ItemInfoArgs item in itemInfoArgsList)
        {
          // WireType.String is the length-delimited wire type, used here because each item is a
          // nested message with its own fields.
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          // StartSubItem and EndSubItem frame the nested message so its length prefix matches the
          // bytes written in between. Every StartSubItem must be paired with its own EndSubItem
          // before the next item's header is written.
          SubItemToken subItemToken = ProtoWriter.StartSubItem((object) item, writer);
          // This resolves to the ItemInfoArgs overload, which writes the item's fields inside the
          // frame opened above.
          ProtocolSerializer.Write(item, writer);
          ProtoWriter.EndSubItem(subItemToken, writer);
        }
      }
      // The flag is written even when it is false, so field 3 is always present in the output
      // rather than left to a default.
      bool isSuccess = obj.is_success;
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(isSuccess, writer);
      // Extension data comes last, after all known fields, so unknown fields kept from an earlier
      // read are carried through unchanged. The cast requires S2C_StageReward to implement
      // IExtensible.
      ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }
}
