using ProtoBuf;
using ProtoBuf.Meta;
using System;
using Mist.Common;

public sealed partial class ProtocolSerializer : TypeModel
{
   
    /// <summary>
    /// This writes one S2C_SellItem in field order. Field 1 is the result code, always present and
    /// written as a varint. Field 2 is player_asset and field 3 is consumedItemInfo, and each is
    /// written only when not null. Any extension data the instance carries comes after them. An
    /// unlisted result, or a derived type, throws before anything useful is complete.
    /// </summary>
    private static void Write(Mist.Common.S2C_SellItem instance, ProtoWriter writer)
    {
        // Only an exact S2C_SellItem is accepted. A derived type throws instead of having its
        // extra members dropped, because this method writes only fields 1 to 3 and the extension
        // data.
        if(instance.GetType() != typeof(Mist.Common.S2C_SellItem)) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_SellItem), instance.GetType());
        // The header for field 1 is already written before the switch checks the value. If the
        // default branch throws, the writer holds a header with no value after it. Output from a
        // call that threw must be discarded, not sent.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The number sent is the position listed here, not the number in the member's name. For
        // example, _3_NetResult_UnkownAccount goes out as 1 and _1002_NetResult_UID_NOTFOUND as
        // 184. The receiving side must map these same numbers back. Changing the number of an
        // existing case changes what peers decode for it. Numbers run from 1 to 184, except that
        // no case writes 8.
        switch (instance.res)
        {
            // Any result not listed below throws here. That includes an integer cast to NetResult
            // that matches no member. Field 1 is never written with a value outside the table.
            default:
                // The result is boxed so the exception can report the value that had no mapping.
                ProtoWriter.ThrowEnumException(writer, (object)instance.res);
                break;
            // Entries after this one keep increasing by one, except that the jump from 7 to 9
            // skips 8. The numbers in the member names are not consecutive and have nothing to do
            // with this sequence.
            case Mist.Common.NetResult._3_NetResult_UnkownAccount:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case Mist.Common.NetResult._4_NetResult_PasswordMissmatch:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case Mist.Common.NetResult._5_NetResult_SessionExpired:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case Mist.Common.NetResult._15_NetResult_NethandlerError:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case Mist.Common.NetResult._16_NetResult_HandlerMessageError:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case Mist.Common.NetResult._18_NetResult_ResourceNotEnough:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case Mist.Common.NetResult._66_NetResult_HeroAlreadyExist:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case Mist.Common.NetResult._68_NetResult_UseGoldBuyKeyFail:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case Mist.Common.NetResult._70_NetResult_ThisLevelUpCounterIsLimit:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case Mist.Common.NetResult._71_NetResult_HeroExpIsFull:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case Mist.Common.NetResult._72_NetResult_HeroNotFound:
                ProtoWriter.WriteInt32(12, writer);
                break;
            case Mist.Common.NetResult._73_NetResult_AlreadyLearnAllBufferSlill:
                ProtoWriter.WriteInt32(13, writer);
                break;
            // This sale-related result goes out as 14. Its name prefix is 77.
            case Mist.Common.NetResult._77_NetResult_SellEquipmentInHeroHands:
                ProtoWriter.WriteInt32(14, writer);
                break;
            case Mist.Common.NetResult._78_NetResult_EquipmentTypeNotMatch:
                ProtoWriter.WriteInt32(15, writer);
                break;
            case Mist.Common.NetResult._79_NetResult_NewEquipmentLevelUnderCostEquipmentLevel:
                ProtoWriter.WriteInt32(16, writer);
                break;
            case Mist.Common.NetResult._80_NetResult_StageFinishCountNotEnough:
                ProtoWriter.WriteInt32(17, writer);
                break;
            case Mist.Common.NetResult._81_NetResult_EquipmentCanOnlyPutIntoSelfHeroHands:
                ProtoWriter.WriteInt32(18, writer);
                break;
            case Mist.Common.NetResult._82_NetResult_MountEquipmentIsAlreadyHave:
                ProtoWriter.WriteInt32(19, writer);
                break;
            case Mist.Common.NetResult._95_NetResult_LittleMonster_CanNotHarm:
                ProtoWriter.WriteInt32(20, writer);
                break;
            case Mist.Common.NetResult._96_NetResult_EquipmentNotFound:
                ProtoWriter.WriteInt32(21, writer);
                break;
            case Mist.Common.NetResult._100_NetResult_UseItemNotExist:
                ProtoWriter.WriteInt32(22, writer);
                break;
            case Mist.Common.NetResult._101_NetResult_UseKeyNotMatchBoxKey:
                ProtoWriter.WriteInt32(23, writer);
                break;
            case Mist.Common.NetResult._102_NetResult_ShopItemNotFound:
                ProtoWriter.WriteInt32(24, writer);
                break;
            case Mist.Common.NetResult._103_NetResult_ParamNotEnough:
                ProtoWriter.WriteInt32(25, writer);
                break;
            case Mist.Common.NetResult._106_NetResult_UseVipCard:
                ProtoWriter.WriteInt32(26, writer);
                break;
            case Mist.Common.NetResult._107_NetResult_ThisNickNameExists:
                ProtoWriter.WriteInt32(27, writer);
                break;
            case Mist.Common.NetResult._108_NetResult_ChangeYourName:
                ProtoWriter.WriteInt32(28, writer);
                break;
            case Mist.Common.NetResult._109_NetResult_ItemNotFound:
                ProtoWriter.WriteInt32(29, writer);
                break;
            // This is the result among these that is specific to selling an item. It goes out as
            // 30.
            case Mist.Common.NetResult._110_NetResult_SellItemFailedNotEnough:
                ProtoWriter.WriteInt32(30, writer);
                break;
            case Mist.Common.NetResult._111_NetResult_ThisRoleNotOwnTheEquipment:
                ProtoWriter.WriteInt32(31, writer);
                break;
            case Mist.Common.NetResult._112_NetResult_EquipmentNotEnough:
                ProtoWriter.WriteInt32(32, writer);
                break;
            case Mist.Common.NetResult._114_NetResult_UpgradeFailed:
                ProtoWriter.WriteInt32(33, writer);
                break;
            case Mist.Common.NetResult._115_NetResult_BoxNoKey:
                ProtoWriter.WriteInt32(34, writer);
                break;
            case Mist.Common.NetResult._116_NetResult_ThisActiveCodeInValid:
                ProtoWriter.WriteInt32(35, writer);
                break;
            case Mist.Common.NetResult._117_NetResult_ThisActiveCodeWasUsedByOthers:
                ProtoWriter.WriteInt32(36, writer);
                break;
            case Mist.Common.NetResult._118_NetResult_AddFriendFCountIsLimited:
                ProtoWriter.WriteInt32(37, writer);
                break;
            case Mist.Common.NetResult._119_NetResult_OtherUserFCountIsLimited:
                ProtoWriter.WriteInt32(38, writer);
                break;
            case Mist.Common.NetResult._120_NetResult_AlredyInYourFriendList:
                ProtoWriter.WriteInt32(39, writer);
                break;
            case Mist.Common.NetResult._121_NetResult_NotFoundInYourFriendList:
                ProtoWriter.WriteInt32(40, writer);
                break;
            case Mist.Common.NetResult._122_NetResult_GetGiftJustNow:
                ProtoWriter.WriteInt32(41, writer);
                break;
            case Mist.Common.NetResult._123_NetResult_DisappearGift:
                ProtoWriter.WriteInt32(42, writer);
                break;
            case Mist.Common.NetResult._126_NetResult_AlreadySingIn:
                ProtoWriter.WriteInt32(43, writer);
                break;
            case Mist.Common.NetResult._131_NetResult_EctypeNumNotEnough:
                ProtoWriter.WriteInt32(44, writer);
                break;
            case Mist.Common.NetResult._132_NetResult_EctypeOpenTimeNotTo:
                ProtoWriter.WriteInt32(45, writer);
                break;
            case Mist.Common.NetResult._137_NetResult_BarracksBuildingMoreThanOne:
                ProtoWriter.WriteInt32(46, writer);
                break;
            case Mist.Common.NetResult._138_NetResult_BarracksLvMaxLevel:
                ProtoWriter.WriteInt32(47, writer);
                break;
            case Mist.Common.NetResult._139_NetResult_BarrackUpgradeTimeNotWait:
                ProtoWriter.WriteInt32(48, writer);
                break;
            case Mist.Common.NetResult._140_NetResult_FriendListisEmpty:
                ProtoWriter.WriteInt32(49, writer);
                break;
            case Mist.Common.NetResult._141_NetResult_SearchListisEmpty:
                ProtoWriter.WriteInt32(50, writer);
                break;
            case Mist.Common.NetResult._143_NetResult_Fail:
                ProtoWriter.WriteInt32(51, writer);
                break;
            case Mist.Common.NetResult._150_NetResult_DoItWhenDayPass:
                ProtoWriter.WriteInt32(52, writer);
                break;
            case Mist.Common.NetResult._200_NetResult_NotHaveThisBook:
                ProtoWriter.WriteInt32(53, writer);
                break;
            case Mist.Common.NetResult._201_NetResult_NotOMore20Item:
                ProtoWriter.WriteInt32(54, writer);
                break;
            case Mist.Common.NetResult._202_NetResult_FirendBookNotFoundFirend:
                ProtoWriter.WriteInt32(55, writer);
                break;
            case Mist.Common.NetResult._203_NetResult_ClanExists:
                ProtoWriter.WriteInt32(56, writer);
                break;
            case Mist.Common.NetResult._204_NetResult_AlreadyInClan:
                ProtoWriter.WriteInt32(57, writer);
                break;
            case Mist.Common.NetResult._205_NetResult_YourClanIsFull:
                ProtoWriter.WriteInt32(58, writer);
                break;
            case Mist.Common.NetResult._206_NetResult_PleaseWait24HAfterLeaveFromPreClan:
                ProtoWriter.WriteInt32(59, writer);
                break;
            case Mist.Common.NetResult._207_NetResult_ClanApplyExists:
                ProtoWriter.WriteInt32(60, writer);
                break;
            case Mist.Common.NetResult._208_NetResult_ClanApplyTimeOut:
                ProtoWriter.WriteInt32(61, writer);
                break;
            case Mist.Common.NetResult._209_NetResult_NotAcceptAnyClanApply:
                ProtoWriter.WriteInt32(62, writer);
                break;
            case Mist.Common.NetResult._210_NetResult_BeInAChatCDTime:
                ProtoWriter.WriteInt32(63, writer);
                break;
            case Mist.Common.NetResult._211_NetResult_CanNotAcceptClanApply:
                ProtoWriter.WriteInt32(64, writer);
                break;
            case Mist.Common.NetResult._212_NetResult_ClanNameAlreadyExist:
                ProtoWriter.WriteInt32(65, writer);
                break;
            case Mist.Common.NetResult._213_NetResult_ClanNameHaveNoUndefindChar:
                ProtoWriter.WriteInt32(66, writer);
                break;
            case Mist.Common.NetResult._214_NetResult_ClanIDisInvalid:
                ProtoWriter.WriteInt32(67, writer);
                break;
            case Mist.Common.NetResult._215_NetResult_ClanNameisInvalid:
                ProtoWriter.WriteInt32(68, writer);
                break;
            case Mist.Common.NetResult._216_NetResult_NeedMoneyIsNotEnough:
                ProtoWriter.WriteInt32(69, writer);
                break;
            case Mist.Common.NetResult._217_NetResult_SelfNotInAClan:
                ProtoWriter.WriteInt32(70, writer);
                break;
            case Mist.Common.NetResult._218_NetResult_BeNotClanCreator:
                ProtoWriter.WriteInt32(71, writer);
                break;
            case Mist.Common.NetResult._219_NetResult_ClanLvisMax:
                ProtoWriter.WriteInt32(72, writer);
                break;
            case Mist.Common.NetResult._220_NetResult_IsNotLvMaxClanLv:
                ProtoWriter.WriteInt32(73, writer);
                break;
            case Mist.Common.NetResult._221_NetResult_InviteRoleNotFound:
                ProtoWriter.WriteInt32(74, writer);
                break;
            case Mist.Common.NetResult._222_NetResult_InvitedRoleAlreadyInAClan:
                ProtoWriter.WriteInt32(75, writer);
                break;
            case Mist.Common.NetResult._223_NetResult_OnlyCreatorCanInvite:
                ProtoWriter.WriteInt32(76, writer);
                break;
            case Mist.Common.NetResult._224_NetResult_SelfClanLvNotMax:
                ProtoWriter.WriteInt32(77, writer);
                break;
            case Mist.Common.NetResult._225_NetResult_InvitedUserClanLvNotArrive:
                ProtoWriter.WriteInt32(78, writer);
                break;
            case Mist.Common.NetResult._226_NetResult_InvitedRoleBeforAcceptInvite:
                ProtoWriter.WriteInt32(79, writer);
                break;
            case Mist.Common.NetResult._227_NetResult_InvitedRolesIsRefuseInvite:
                ProtoWriter.WriteInt32(80, writer);
                break;
            case Mist.Common.NetResult._228_NetResult_DeleteNotFoundReciveInviter:
                ProtoWriter.WriteInt32(81, writer);
                break;
            case Mist.Common.NetResult._229_NetResult_ClanNotFound:
                ProtoWriter.WriteInt32(82, writer);
                break;
            case Mist.Common.NetResult._230_NetResult_JosnDataError:
                ProtoWriter.WriteInt32(83, writer);
                break;
            case Mist.Common.NetResult._231_NetResult_ClanApplyNotExist:
                ProtoWriter.WriteInt32(84, writer);
                break;
            case Mist.Common.NetResult._232_NetResult_UpadteBuilgingNotFound:
                ProtoWriter.WriteInt32(85, writer);
                break;
            case Mist.Common.NetResult._233_NetResult_UpdateInfoNotExist:
                ProtoWriter.WriteInt32(86, writer);
                break;
            case Mist.Common.NetResult._234_NetResult_BuildingUpadteLevel:
                ProtoWriter.WriteInt32(87, writer);
                break;
            case Mist.Common.NetResult._235_NetResult_UpdateNeedMoneyNotEnough:
                ProtoWriter.WriteInt32(88, writer);
                break;
            case Mist.Common.NetResult._236_NetResult_UpdateNeedBuildingLvNotArrive:
                ProtoWriter.WriteInt32(89, writer);
                break;
            case Mist.Common.NetResult._237_NetResult_UpdateNeedClanLvNotArrive:
                ProtoWriter.WriteInt32(90, writer);
                break;
            case Mist.Common.NetResult._238_NetResult_InvalidOptional:
                ProtoWriter.WriteInt32(91, writer);
                break;
            case Mist.Common.NetResult._239_NetResult_NotInputClanName:
                ProtoWriter.WriteInt32(92, writer);
                break;
            // The name ends like _212_NetResult_ClanNameAlreadyExist, which is sent as 65. They
            // are separate members and go out as 93 and 65.
            case Mist.Common.NetResult._240_NetResult_ClanNameAlreadyExist:
                ProtoWriter.WriteInt32(93, writer);
                break;
            case Mist.Common.NetResult._241_NetResult_ClanApplyCanNotFind:
                ProtoWriter.WriteInt32(94, writer);
                break;
            case Mist.Common.NetResult._242_NetResult_JionClanOrCreateClanIsEnable:
                ProtoWriter.WriteInt32(95, writer);
                break;
            case Mist.Common.NetResult._243_NetResult_ClanStepsExceedTheLimit:
                ProtoWriter.WriteInt32(96, writer);
                break;
            case Mist.Common.NetResult._244_NetResult_NotSelectExchangeType:
                ProtoWriter.WriteInt32(97, writer);
                break;
            case Mist.Common.NetResult._245_NetResult_SelectExchangeTyepCountErr:
                ProtoWriter.WriteInt32(98, writer);
                break;
            case Mist.Common.NetResult._246_NetResult_WechatAppNotLogin:
                ProtoWriter.WriteInt32(99, writer);
                break;
            case Mist.Common.NetResult._247_NetResult_QQAppNotLogin:
                ProtoWriter.WriteInt32(100, writer);
                break;
            case Mist.Common.NetResult._248_NetResult_FoundNoYouGotGit:
                ProtoWriter.WriteInt32(101, writer);
                break;
            case Mist.Common.NetResult._249_NetResult_YourHaveAlreadyGotByOtherOne:
                ProtoWriter.WriteInt32(102, writer);
                break;
            case Mist.Common.NetResult._250_NetResult_GiftPackageNotFound:
                ProtoWriter.WriteInt32(103, writer);
                break;
            case Mist.Common.NetResult._251_NetResult_VipLevelUpFail:
                ProtoWriter.WriteInt32(104, writer);
                break;
            case Mist.Common.NetResult._298_NetResult_UserFreeDiamondIsFull:
                ProtoWriter.WriteInt32(105, writer);
                break;
            case Mist.Common.NetResult._299_NetResult_FreeDiamondIsFull:
                ProtoWriter.WriteInt32(106, writer);
                break;
            case Mist.Common.NetResult._300_NetResult_PortedInToRoom:
                ProtoWriter.WriteInt32(107, writer);
                break;
            case Mist.Common.NetResult._301_NetResult_PortedLeftIntoRoom:
                ProtoWriter.WriteInt32(108, writer);
                break;
            case Mist.Common.NetResult._302_NetResult_NotYourTurn:
                ProtoWriter.WriteInt32(109, writer);
                break;
            case Mist.Common.NetResult._303_NetResult_PvpModeNotDefine:
                ProtoWriter.WriteInt32(110, writer);
                break;
            case Mist.Common.NetResult._304_NetResult_NotCanICMD:
                ProtoWriter.WriteInt32(111, writer);
                break;
            case Mist.Common.NetResult._305_NetResult_AlreadyInStuck:
                ProtoWriter.WriteInt32(112, writer);
                break;
            case Mist.Common.NetResult._306_NetResult_WhiteFlageZeroState:
                ProtoWriter.WriteInt32(113, writer);
                break;
            case Mist.Common.NetResult._307_NetResult_PvpAlreadyOpen:
                ProtoWriter.WriteInt32(114, writer);
                break;
            case Mist.Common.NetResult._308_NetResult_NullTeam:
                ProtoWriter.WriteInt32(115, writer);
                break;
            case Mist.Common.NetResult._400_NetResult_UserHaveNotThisItemYet:
                ProtoWriter.WriteInt32(116, writer);
                break;
            case Mist.Common.NetResult._401_NetResult_ItemNotExist:
                ProtoWriter.WriteInt32(117, writer);
                break;
            case Mist.Common.NetResult._402_NetResult_thisItemCanNotUse:
                ProtoWriter.WriteInt32(118, writer);
                break;
            case Mist.Common.NetResult._403_NetResult_BuyRandomShopLimit:
                ProtoWriter.WriteInt32(119, writer);
                break;
            case Mist.Common.NetResult._404_NetResult_BuyTimeLimit:
                ProtoWriter.WriteInt32(120, writer);
                break;
            case Mist.Common.NetResult._405_NetResult_StageLimit:
                ProtoWriter.WriteInt32(121, writer);
                break;
            case Mist.Common.NetResult._407_NetResult_CantDeleteFriend:
                ProtoWriter.WriteInt32(122, writer);
                break;
            case Mist.Common.NetResult._408_NetResult_FriendNum_Limit:
                ProtoWriter.WriteInt32(123, writer);
                break;
            case Mist.Common.NetResult._410_NetResult_ThisMonsterNoNeedHelp:
                ProtoWriter.WriteInt32(124, writer);
                break;
            case Mist.Common.NetResult._411_NetResult_NeedLike:
                ProtoWriter.WriteInt32(125, writer);
                break;
            case Mist.Common.NetResult._412_NetResult_NoFoundMonsterNotAlive:
                ProtoWriter.WriteInt32(126, writer);
                break;
            case Mist.Common.NetResult._414_NetResult_InvestigateHaveZeroItemNotTake:
                ProtoWriter.WriteInt32(127, writer);
                break;
            case Mist.Common.NetResult._415_NetResult_InvestegateTimeLimit:
                ProtoWriter.WriteInt32(128, writer);
                break;
            case Mist.Common.NetResult._416_NetResult_InvestegateTodayOver:
                ProtoWriter.WriteInt32(129, writer);
                break;
            // This sale-related result goes out as 130. Its name prefix is 417.
            case Mist.Common.NetResult._417_NetResult_HeroCannotSell:
                ProtoWriter.WriteInt32(130, writer);
                break;
            // This member shares the 417 prefix with _417_NetResult_HeroCannotSell, which is sent
            // as 130. They are separate members with separate wire numbers, so the prefix alone
            // does not identify a result.
            case Mist.Common.NetResult._417_NetResult_ThisActiviteStageCanNotAchievement:
                ProtoWriter.WriteInt32(131, writer);
                break;
            case Mist.Common.NetResult._418_NetResult_NotFoundPvpLog:
                ProtoWriter.WriteInt32(132, writer);
                break;
            case Mist.Common.NetResult._419_NetResult_YouDidSameExchange:
                ProtoWriter.WriteInt32(133, writer);
                break;
            case Mist.Common.NetResult._420_NetResult_YouNotFoundExchangeTarget:
                ProtoWriter.WriteInt32(134, writer);
                break;
            case Mist.Common.NetResult._421_NetResult_ExchangeTargetChangeSelect:
                ProtoWriter.WriteInt32(135, writer);
                break;
            case Mist.Common.NetResult._422_NetResult_ExchangeTargetUnSelect:
                ProtoWriter.WriteInt32(136, writer);
                break;
            case Mist.Common.NetResult._423_NetResult_ExchangeSuccess:
                ProtoWriter.WriteInt32(137, writer);
                break;
            case Mist.Common.NetResult._424_NetResult_ExchangeMyItemFaild:
                ProtoWriter.WriteInt32(138, writer);
                break;
            case Mist.Common.NetResult._425_NetResult_ExchangeTrgetItemFaild:
                ProtoWriter.WriteInt32(139, writer);
                break;
            case Mist.Common.NetResult._426_NetResult_ExchangeMyItemNotCanBeUse:
                ProtoWriter.WriteInt32(140, writer);
                break;
            case Mist.Common.NetResult._427_NetResult_ExchangeTrgetItemNotCanBeUse:
                ProtoWriter.WriteInt32(141, writer);
                break;
            case Mist.Common.NetResult._428_NetResult_ExchagneRefuse:
                ProtoWriter.WriteInt32(142, writer);
                break;
            case Mist.Common.NetResult._429_NetResult_ExchagneAlready:
                ProtoWriter.WriteInt32(143, writer);
                break;
            case Mist.Common.NetResult._430_NetResult_ExchangeIdNotFound:
                ProtoWriter.WriteInt32(144, writer);
                break;
            case Mist.Common.NetResult._431_NetResult_ExchangeMyIteamNotFound:
                ProtoWriter.WriteInt32(145, writer);
                break;
            case Mist.Common.NetResult._432_NetResult_ExchangeMyItemCountNotEnought:
                ProtoWriter.WriteInt32(146, writer);
                break;
            case Mist.Common.NetResult._433_NetResult_ExchangeTrgetItemCountNotEnuought:
                ProtoWriter.WriteInt32(147, writer);
                break;
            case Mist.Common.NetResult._434_NetResult_Target_Exchange_Seted:
                ProtoWriter.WriteInt32(148, writer);
                break;
            case Mist.Common.NetResult._435_NetResult_Target_Not_Exchange_Seted:
                ProtoWriter.WriteInt32(149, writer);
                break;
            case Mist.Common.NetResult._436_NetResult_BuyItemIshighitem:
                ProtoWriter.WriteInt32(150, writer);
                break;
            case Mist.Common.NetResult._437_NetResult_BuyItemNotEnoughYolo:
                ProtoWriter.WriteInt32(151, writer);
                break;
            case Mist.Common.NetResult._438_NetResult_BuyItemNotEnoughMoney:
                ProtoWriter.WriteInt32(152, writer);
                break;
            case Mist.Common.NetResult._451_NetResult_RealMailOver60:
                ProtoWriter.WriteInt32(153, writer);
                break;
            case Mist.Common.NetResult._452_NetResult_MailSaveOver60:
                ProtoWriter.WriteInt32(154, writer);
                break;
            case Mist.Common.NetResult._453_NetResult_MailIDNotFound:
                ProtoWriter.WriteInt32(155, writer);
                break;
            case Mist.Common.NetResult._454_NetResult_ThisRoleIDNotFound:
                ProtoWriter.WriteInt32(156, writer);
                break;
            case Mist.Common.NetResult._455_NetResult_NothignReward:
                ProtoWriter.WriteInt32(157, writer);
                break;
            case Mist.Common.NetResult._456_NetResult_CanNotgetNewHeroReward:
                ProtoWriter.WriteInt32(158, writer);
                break;
            case Mist.Common.NetResult._502_NetResult_NotFoundRole2RIDS:
                ProtoWriter.WriteInt32(159, writer);
                break;
            case Mist.Common.NetResult._503_NetResult_NotEnough:
                ProtoWriter.WriteInt32(160, writer);
                break;
            case Mist.Common.NetResult._504_NetResult_NotFinishPrevRaid:
                ProtoWriter.WriteInt32(161, writer);
                break;
            case Mist.Common.NetResult._505_NetResult_QuestInThisRaidNotAllInFlagZeroState:
                ProtoWriter.WriteInt32(162, writer);
                break;
            case Mist.Common.NetResult._506_NetResult_QuestNotFound:
                ProtoWriter.WriteInt32(163, writer);
                break;
            case Mist.Common.NetResult._507_NetResult_BadRaidState:
                ProtoWriter.WriteInt32(164, writer);
                break;
            case Mist.Common.NetResult._508_NetResult_NotInRaidInUserState:
                ProtoWriter.WriteInt32(165, writer);
                break;
            case Mist.Common.NetResult._509_NetResult_AlreadyFinishThisRaid:
                ProtoWriter.WriteInt32(166, writer);
                break;
            case Mist.Common.NetResult._510_NetResult_ReplaceRoleNotInMyRoleList:
                ProtoWriter.WriteInt32(167, writer);
                break;
            case Mist.Common.NetResult._511_NetResult_NoRoleOnThatPos:
                ProtoWriter.WriteInt32(168, writer);
                break;
            case Mist.Common.NetResult._512_NetResult_RoleAlreadyOnTeam:
                ProtoWriter.WriteInt32(169, writer);
                break;
            case Mist.Common.NetResult._513_NetResult_InvalidTeam:
                ProtoWriter.WriteInt32(170, writer);
                break;
            case Mist.Common.NetResult._514_NetResult_StageNotFound:
                ProtoWriter.WriteInt32(171, writer);
                break;
            // The name ends like _96_NetResult_EquipmentNotFound, which is sent as 21. They are
            // separate members and go out as 172 and 21.
            case Mist.Common.NetResult._516_NetResult_EquipmentNotFound:
                ProtoWriter.WriteInt32(172, writer);
                break;
            case Mist.Common.NetResult._517_NetResult_TakeAwayTypeNotMatch:
                ProtoWriter.WriteInt32(173, writer);
                break;
            case Mist.Common.NetResult._518_NetResult_NotAloneEctype:
                ProtoWriter.WriteInt32(174, writer);
                break;
            // This member shares the 518 prefix with _518_NetResult_NotAloneEctype, which is sent
            // as 174. The wire number is what tells them apart.
            case Mist.Common.NetResult._518_NetResult_SkillLvAlreadyMax:
                ProtoWriter.WriteInt32(175, writer);
                break;
            case Mist.Common.NetResult._519_NetResult_SkillLv15AlreadyMax:
                ProtoWriter.WriteInt32(176, writer);
                break;
            // The name ends like _72_NetResult_HeroNotFound, which is sent as 12. They are
            // separate members and go out as 177 and 12.
            case Mist.Common.NetResult._520_NetResult_HeroNotFound:
                ProtoWriter.WriteInt32(177, writer);
                break;
            case Mist.Common.NetResult._521_NetResult_SkillNotEqualTo_Book:
                ProtoWriter.WriteInt32(178, writer);
                break;
            case Mist.Common.NetResult._602_NetResult_HeroBufferBookNotFound:
                ProtoWriter.WriteInt32(179, writer);
                break;
            case Mist.Common.NetResult._603_NetResult_HeroBufferBookExist:
                ProtoWriter.WriteInt32(180, writer);
                break;
            case Mist.Common.NetResult._604_NetResult_RoleBufferBookTargetMismatched:
                ProtoWriter.WriteInt32(181, writer);
                break;
            // Success goes out as 182, not as 1000 and not as 0. Field 1 is written for every
            // result, so success is never left out of the message as a default. On the wire this
            // is the header byte 0x08 followed by the varint 182, which is 0xB6 0x01. Any value of
            // 128 or more takes two bytes, and values 1 to 127 take one.
            case Mist.Common.NetResult._1000_NetResult_Success:
                ProtoWriter.WriteInt32(182, writer);
                break;
            case Mist.Common.NetResult._1001_NetResult_ExceptionError:
                ProtoWriter.WriteInt32(183, writer);
                break;
            case Mist.Common.NetResult._1002_NetResult_UID_NOTFOUND:
                ProtoWriter.WriteInt32(184, writer);
                break;
        }
        // A null asset leaves field 2 out entirely, with no header and no empty sub-message. A
        // reader then sees the field as absent rather than as an empty asset. On the wire, field 2
        // starts with the header byte 0x12, which is field 2 with wire type 2.
        if (instance.player_asset != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // The asset is written as a length-delimited sub-message, matching the String wire
            // type in the header. StartSubItem and EndSubItem must pair up around exactly one
            // nested write, with the token from this start passed to that end. The nested bytes
            // are then framed as the body of field 2.
            SubItemToken token = ProtoWriter.StartSubItem((object)instance.player_asset, writer);
            // This calls the Write overload for the asset's declared type, in this same serializer
            // class. The sub-message's own fields go inside the frame opened above.
            ProtocolSerializer.Write(instance.player_asset, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // A null consumed-item record leaves field 3 out entirely in the same way. Field 3's
        // header byte is 0x1A, which is field 3 with wire type 2.
        if (instance.consumedItemInfo != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // This uses a separate token from the asset's. The asset's frame was already closed
            // above, so the two sub-messages are siblings and are not nested.
            SubItemToken token = ProtoWriter.StartSubItem((object)instance.consumedItemInfo, writer);
            ProtocolSerializer.Write(instance.consumedItemInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Extension data is written last, after the known fields. It is cast to IExtensible, so
        // S2C_SellItem must implement that interface or this cast throws at run time.
        ProtoWriter.AppendExtensionData((IExtensible)instance, writer);
    }
}
