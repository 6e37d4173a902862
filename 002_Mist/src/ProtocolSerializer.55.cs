using System;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class ProtocolSerializer : TypeModel
{
	// Write: Mist.Common.S2C_AutoSweepGame
	private static void Write(Mist.Common.S2C_AutoSweepGame obj, ProtoWriter dest)
	{
		// Writes one S2C_AutoSweepGame as protobuf fields 1 to 8 in ascending order, then any
		// extension data. Only the exact type is accepted: an instance of a subclass is rejected
		// here rather than written with its extra members dropped.
		Type actualType = obj.GetType();
		if (actualType != typeof(global::Mist.Common.S2C_AutoSweepGame))
			ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_AutoSweepGame), actualType);
		// The result code is always written, with no default-value skip. A reader therefore sees
		// field 1 even when the result is NetOK, unlike fields 2 to 4.
		global::Mist.Common.NetResult enumValue = obj.res;
		// The header goes out before the value is checked. If the value is then rejected, the
		// writer already holds this header, so a call that throws leaves no complete message
		// behind.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		Mist.Common.NetResult enumRef = enumValue;
		// Each named member is mapped to an explicit wire number, not to its underlying value.
		// Reordering or renumbering members in the enum leaves the bytes unchanged, but each new
		// wire number needs a branch here. Wire number 8 is never produced: PlayerNotBoyFriend
		// writes 7 and FriendNotDating writes 9.
		if (enumRef == Mist.Common.NetResult.NetOK)
		{
			ProtoWriter.WriteInt32(1, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityShit)
		{
			ProtoWriter.WriteInt32(2, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerStatueShit)
		{
			ProtoWriter.WriteInt32(3, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerInventoryShit)
		{
			ProtoWriter.WriteInt32(4, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerNotCoupleShit)
		{
			ProtoWriter.WriteInt32(5, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerNotFreind)
		{
			ProtoWriter.WriteInt32(6, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerNotBoyFriend)
		{
			ProtoWriter.WriteInt32(7, dest);
		}
		else if (enumRef == Mist.Common.NetResult.FriendNotDating)
		{
			ProtoWriter.WriteInt32(9, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerNotLifetogetherShit)
		{
			ProtoWriter.WriteInt32(10, dest);
		}
		else if (enumRef == Mist.Common.NetResult.FriendNotCoupled)
		{
			ProtoWriter.WriteInt32(11, dest);
		}
		else if (enumRef == Mist.Common.NetResult.FriendNotLifeTogether)
		{
			ProtoWriter.WriteInt32(12, dest);
		}
		else if (enumRef == Mist.Common.NetResult.AlreadyHaveBoyFriend)
		{
			ProtoWriter.WriteInt32(13, dest);
		}
		else if (enumRef == Mist.Common.NetResult.AlreadyHaveGirlFriend)
		{
			ProtoWriter.WriteInt32(14, dest);
		}
		else if (enumRef == Mist.Common.NetResult.AlreadyHaveLifetogetherPartner)
		{
			ProtoWriter.WriteInt32(15, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityHousekeeping)
		{
			ProtoWriter.WriteInt32(16, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityCooking)
		{
			ProtoWriter.WriteInt32(17, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityBalancing)
		{
			ProtoWriter.WriteInt32(18, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityCharming)
		{
			ProtoWriter.WriteInt32(19, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityCourage)
		{
			ProtoWriter.WriteInt32(20, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityPartying)
		{
			ProtoWriter.WriteInt32(21, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityKindness)
		{
			ProtoWriter.WriteInt32(22, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityTactics)
		{
			ProtoWriter.WriteInt32(23, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityInspirational)
		{
			ProtoWriter.WriteInt32(24, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityCuring)
		{
			ProtoWriter.WriteInt32(25, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntitySocialize)
		{
			ProtoWriter.WriteInt32(26, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityResourcesAcquisition)
		{
			ProtoWriter.WriteInt32(27, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityMap)
		{
			ProtoWriter.WriteInt32(28, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityForaging)
		{
			ProtoWriter.WriteInt32(29, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityBuying)
		{
			ProtoWriter.WriteInt32(30, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityStealing)
		{
			ProtoWriter.WriteInt32(31, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityScavenging)
		{
			ProtoWriter.WriteInt32(32, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityAtackSight)
		{
			ProtoWriter.WriteInt32(33, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityDefensive)
		{
			ProtoWriter.WriteInt32(34, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityDodge)
		{
			ProtoWriter.WriteInt32(35, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerEntityClimbing)
		{
			ProtoWriter.WriteInt32(36, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PlayerExpEnough)
		{
			ProtoWriter.WriteInt32(37, dest);
		}
		else if (enumRef == Mist.Common.NetResult.CharacterSkillWrongUser)
		{
			ProtoWriter.WriteInt32(38, dest);
		}
		else if (enumRef == Mist.Common.NetResult.GuildShit)
		{
			ProtoWriter.WriteInt32(39, dest);
		}
		else if (enumRef == Mist.Common.NetResult.CharacterSkillNotFound)
		{
			ProtoWriter.WriteInt32(40, dest);
		}
		else if (enumRef == Mist.Common.NetResult.MagicEffectExpired)
		{
			ProtoWriter.WriteInt32(41, dest);
		}
		else if (enumRef == Mist.Common.NetResult.CharacterSkillExpired)
		{
			ProtoWriter.WriteInt32(42, dest);
		}
		else if (enumRef == Mist.Common.NetResult.ItemNotFound)
		{
			ProtoWriter.WriteInt32(43, dest);
		}
		else if (enumRef == Mist.Common.NetResult.QuestShit)
		{
			ProtoWriter.WriteInt32(44, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NotLevelUp)
		{
			ProtoWriter.WriteInt32(45, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NotMissionComplited)
		{
			ProtoWriter.WriteInt32(46, dest);
		}
		else if (enumRef == Mist.Common.NetResult.QuestNotFound)
		{
			ProtoWriter.WriteInt32(47, dest);
		}
		else if (enumRef == Mist.Common.NetResult.QuestWrongStep)
		{
			ProtoWriter.WriteInt32(48, dest);
		}
		else if (enumRef == Mist.Common.NetResult.ItemNotEnough)
		{
			ProtoWriter.WriteInt32(49, dest);
		}
		else if (enumRef == Mist.Common.NetResult.WearItemShit)
		{
			ProtoWriter.WriteInt32(50, dest);
		}
		else if (enumRef == Mist.Common.NetResult.ItemUseUpperLimit)
		{
			ProtoWriter.WriteInt32(51, dest);
		}
		else if (enumRef == Mist.Common.NetResult.Not20Floor)
		{
			ProtoWriter.WriteInt32(52, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NotEnoughMoney)
		{
			ProtoWriter.WriteInt32(53, dest);
		}
		else if (enumRef == Mist.Common.NetResult.StorageShit)
		{
			ProtoWriter.WriteInt32(54, dest);
		}
		else if (enumRef == Mist.Common.NetResult.AssetNotEnough)
		{
			ProtoWriter.WriteInt32(55, dest);
		}
		else if (enumRef == Mist.Common.NetResult.LordStorageShit)
		{
			ProtoWriter.WriteInt32(56, dest);
		}
		else if (enumRef == Mist.Common.NetResult.AssetID_Wrong)
		{
			ProtoWriter.WriteInt32(57, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NotRewardItem)
		{
			ProtoWriter.WriteInt32(58, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NotCanPurchaseItem)
		{
			ProtoWriter.WriteInt32(59, dest);
		}
		else if (enumRef == Mist.Common.NetResult.TributeWrongId)
		{
			ProtoWriter.WriteInt32(60, dest);
		}
		else if (enumRef == Mist.Common.NetResult.TributealreadyCompleted)
		{
			ProtoWriter.WriteInt32(61, dest);
		}
		else if (enumRef == Mist.Common.NetResult.TributeSlotNotEmpty)
		{
			ProtoWriter.WriteInt32(62, dest);
		}
		else if (enumRef == Mist.Common.NetResult.LordTributeNotFound)
		{
			ProtoWriter.WriteInt32(63, dest);
		}
		else if (enumRef == Mist.Common.NetResult.TributeAdvance)
		{
			ProtoWriter.WriteInt32(64, dest);
		}
		else if (enumRef == Mist.Common.NetResult.TributeNotReceived)
		{
			ProtoWriter.WriteInt32(65, dest);
		}
		else if (enumRef == Mist.Common.NetResult.WrongTributeAsset)
		{
			ProtoWriter.WriteInt32(66, dest);
		}
		else if (enumRef == Mist.Common.NetResult.AchievementWrongType)
		{
			ProtoWriter.WriteInt32(67, dest);
		}
		else if (enumRef == Mist.Common.NetResult.AchievementGetted)
		{
			ProtoWriter.WriteInt32(68, dest);
		}
		else if (enumRef == Mist.Common.NetResult.RankingListShit)
		{
			ProtoWriter.WriteInt32(69, dest);
		}
		else if (enumRef == Mist.Common.NetResult.AuctionItemLevelIncorrect)
		{
			ProtoWriter.WriteInt32(70, dest);
		}
		else if (enumRef == Mist.Common.NetResult.AuctionItemLevelOnly)
		{
			ProtoWriter.WriteInt32(71, dest);
		}
		else if (enumRef == Mist.Common.NetResult.AuctionShit)
		{
			ProtoWriter.WriteInt32(72, dest);
		}
		else if (enumRef == Mist.Common.NetResult.AuctionNotFound)
		{
			ProtoWriter.WriteInt32(73, dest);
		}
		else if (enumRef == Mist.Common.NetResult.AuctionCannotBid)
		{
			ProtoWriter.WriteInt32(74, dest);
		}
		else if (enumRef == Mist.Common.NetResult.AuctionCannotRegsiterAssetType)
		{
			ProtoWriter.WriteInt32(75, dest);
		}
		else if (enumRef == Mist.Common.NetResult.AuctionAssetNotEnough)
		{
			ProtoWriter.WriteInt32(76, dest);
		}
		else if (enumRef == Mist.Common.NetResult.GachaNotFound)
		{
			ProtoWriter.WriteInt32(77, dest);
		}
		else if (enumRef == Mist.Common.NetResult.GachaHasMoneyShortage)
		{
			ProtoWriter.WriteInt32(78, dest);
		}
		else if (enumRef == Mist.Common.NetResult.GachaHasTicketShortage)
		{
			ProtoWriter.WriteInt32(79, dest);
		}
		else if (enumRef == Mist.Common.NetResult.GachaHasPointShortage)
		{
			ProtoWriter.WriteInt32(80, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NotEnoughEnergy)
		{
			ProtoWriter.WriteInt32(81, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PositionNotSet)
		{
			ProtoWriter.WriteInt32(82, dest);
		}
		else if (enumRef == Mist.Common.NetResult.HouseShit)
		{
			ProtoWriter.WriteInt32(83, dest);
		}
		else if (enumRef == Mist.Common.NetResult.ChairAmountShit)
		{
			ProtoWriter.WriteInt32(84, dest);
		}
		else if (enumRef == Mist.Common.NetResult.CharacterListShit)
		{
			ProtoWriter.WriteInt32(85, dest);
		}
		else if (enumRef == Mist.Common.NetResult.TainingCenterShit)
		{
			ProtoWriter.WriteInt32(86, dest);
		}
		else if (enumRef == Mist.Common.NetResult.CharacterSlotOut)
		{
			ProtoWriter.WriteInt32(87, dest);
		}
		else if (enumRef == Mist.Common.NetResult.StoreWrongValue)
		{
			ProtoWriter.WriteInt32(88, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NotOwnStore)
		{
			ProtoWriter.WriteInt32(89, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NotAllowedBusinessTime)
		{
			ProtoWriter.WriteInt32(90, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NotBuffedJob)
		{
			ProtoWriter.WriteInt32(91, dest);
		}
		else if (enumRef == Mist.Common.NetResult.TutorialShit)
		{
			ProtoWriter.WriteInt32(92, dest);
		}
		else if (enumRef == Mist.Common.NetResult.ClothPrice)
		{
			ProtoWriter.WriteInt32(93, dest);
		}
		else if (enumRef == Mist.Common.NetResult.ToolTipAccumulationShit)
		{
			ProtoWriter.WriteInt32(94, dest);
		}
		else if (enumRef == Mist.Common.NetResult.WrongSelect)
		{
			ProtoWriter.WriteInt32(95, dest);
		}
		else if (enumRef == Mist.Common.NetResult.ApartShit)
		{
			ProtoWriter.WriteInt32(96, dest);
		}
		else if (enumRef == Mist.Common.NetResult.ApartConstructionCount)
		{
			ProtoWriter.WriteInt32(97, dest);
		}
		else if (enumRef == Mist.Common.NetResult.ApartLol)
		{
			ProtoWriter.WriteInt32(98, dest);
		}
		else if (enumRef == Mist.Common.NetResult.IsDead)
		{
			ProtoWriter.WriteInt32(99, dest);
		}
		else if (enumRef == Mist.Common.NetResult.AlreadyHasApart)
		{
			ProtoWriter.WriteInt32(100, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NotLifeTogether)
		{
			ProtoWriter.WriteInt32(101, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NotDied)
		{
			ProtoWriter.WriteInt32(102, dest);
		}
		else if (enumRef == Mist.Common.NetResult.UnitShit)
		{
			ProtoWriter.WriteInt32(103, dest);
		}
		else if (enumRef == Mist.Common.NetResult.ClosedTime)
		{
			ProtoWriter.WriteInt32(104, dest);
		}
		else if (enumRef == Mist.Common.NetResult.WrongDirection)
		{
			ProtoWriter.WriteInt32(105, dest);
		}
		else if (enumRef == Mist.Common.NetResult.InspectionShit)
		{
			ProtoWriter.WriteInt32(106, dest);
		}
		else if (enumRef == Mist.Common.NetResult.FirstClassOnly)
		{
			ProtoWriter.WriteInt32(107, dest);
		}
		else if (enumRef == Mist.Common.NetResult.ApartMaxCount)
		{
			ProtoWriter.WriteInt32(108, dest);
		}
		else if (enumRef == Mist.Common.NetResult.ItemLocationAbnormal)
		{
			ProtoWriter.WriteInt32(109, dest);
		}
		else if (enumRef == Mist.Common.NetResult.GachaExchangeItemShortage)
		{
			ProtoWriter.WriteInt32(110, dest);
		}
		else if (enumRef == Mist.Common.NetResult.MasterSkillNeedHonorPoint)
		{
			ProtoWriter.WriteInt32(111, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NotAllowedPeriodTime)
		{
			ProtoWriter.WriteInt32(112, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NothingToReward)
		{
			ProtoWriter.WriteInt32(113, dest);
		}
		else if (enumRef == Mist.Common.NetResult.EventDealer)
		{
			ProtoWriter.WriteInt32(114, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PaymentChecker)
		{
			ProtoWriter.WriteInt32(115, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NewNoticeExist)
		{
			ProtoWriter.WriteInt32(116, dest);
		}
		else if (enumRef == Mist.Common.NetResult.NotFoundItemCreateArgs)
		{
			ProtoWriter.WriteInt32(117, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PvEAlreadyExists)
		{
			ProtoWriter.WriteInt32(118, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PvENotExists)
		{
			ProtoWriter.WriteInt32(119, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PvEAlreadyFinished)
		{
			ProtoWriter.WriteInt32(120, dest);
		}
		else if (enumRef == Mist.Common.NetResult.PvEForbiddenProgress)
		{
			ProtoWriter.WriteInt32(121, dest);
		}
		else if (enumRef == Mist.Common.NetResult.ItemHasExpired)
		{
			ProtoWriter.WriteInt32(122, dest);
		}
		else if (enumRef == Mist.Common.NetResult.HackUserCheck)
		{
			ProtoWriter.WriteInt32(123, dest);
		}
		else if (enumRef == Mist.Common.NetResult.AssetWearedEquipment)
		{
			ProtoWriter.WriteInt32(124, dest);
		}
		else if (enumRef == Mist.Common.NetResult.MyApartOnly)
		{
			ProtoWriter.WriteInt32(125, dest);
		}
		else if (enumRef == Mist.Common.NetResult.CharNeedGoodPower)
		{
			ProtoWriter.WriteInt32(126, dest);
		}
		else if (enumRef == Mist.Common.NetResult.AssetIDMismatch)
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
			// Every value not matched above throws, including anything above 184. Adding a result
			// code without a branch here makes every reply that carries it fail to serialize.
			ProtoWriter.ThrowEnumException(dest, enumValue);
		}
		// StageID, Difficulty and TotalPoint are skipped when zero, so a reader sees the field as
		// absent and takes the default of 0. The round trip keeps the value, but a reader cannot
		// tell "zero" from "never set". Example: StageID 5 is written as tag byte 0x10, from (2 <<
		// 3) | 0, followed by 0x05.
		int field2 = obj.StageID;
		if (field2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			// A negative int32 is written as a sign-extended 64-bit varint, so it takes 10 bytes
			// on the wire instead of one to five.
			ProtoWriter.WriteInt32(field2, dest);
		}
		int field3 = obj.Difficulty;
		if (field3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(field3, dest);
		}
		int field4 = obj.TotalPoint;
		if (field4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(field4, dest);
		}
		// A null list and an empty list both produce no bytes, so a reader cannot tell them apart.
		// Each element becomes its own field-5 entry in list order, and nothing wraps the list as
		// a whole.
		global::System.Collections.Generic.List<Mist.Common.S2C_AutoSweepGame.Reward> field5 = obj.rewards;
		if (field5 != null)
		{
			// List<T>.Enumerator is a struct, and Dispose runs in the finally block. If the list
			// is changed while this loop runs, MoveNext throws InvalidOperationException and the
			// message is left partly written.
			global::System.Collections.Generic.List<Mist.Common.S2C_AutoSweepGame.Reward>.Enumerator enm = field5.GetEnumerator();
			try
			{
				while (enm.MoveNext())
				{
					global::Mist.Common.S2C_AutoSweepGame.Reward subValue = enm.Current;
					// WireType.String here means length-delimited. The nested message is written
					// behind a length prefix that StartSubItem reserves and EndSubItem fills in.
					ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
					// The token ties this sub-item to this writer. EndSubItem must get the same
					// token before the next field header, and if Write throws, EndSubItem is not
					// reached.
					SubItemToken token = ProtoWriter.StartSubItem(subValue, dest);
					// Overload resolution picks the Write for Reward, so the nested fields follow
					// that type's own layout.
					Write(subValue, dest); ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				enm.Dispose();
			}
		}
		// RewardItems follows the same pattern as field 6. Null or empty writes nothing, and each
		// ItemInfoArgs becomes a separate length-delimited entry.
		global::System.Collections.Generic.List<Mist.Common.ItemInfoArgs> field6 = obj.RewardItems;
		if (field6 != null)
		{
			global::System.Collections.Generic.List<Mist.Common.ItemInfoArgs>.Enumerator enm0 = field6.GetEnumerator();
			try
			{
				while (enm0.MoveNext())
				{
					global::Mist.Common.ItemInfoArgs subValue0 = enm0.Current;
					// The field number must match what readers expect for RewardItems. Changing it
					// would make existing readers skip these entries as unknown fields.
					ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
					SubItemToken token0 = ProtoWriter.StartSubItem(subValue0, dest);
					Write(subValue0, dest); ProtoWriter.EndSubItem(token0, dest);
				}
			}
			finally
			{
				enm0.Dispose();
			}
		}
		// activeskillinfo is written as repeated field 7, with one length-delimited entry per
		// element in list order.
		global::System.Collections.Generic.List<Mist.Common.CharacterActiveSkillInfoArgs> field7 = obj.activeskillinfo;
		if (field7 != null)
		{
			global::System.Collections.Generic.List<Mist.Common.CharacterActiveSkillInfoArgs>.Enumerator enm1 = field7.GetEnumerator();
			try
			{
				while (enm1.MoveNext())
				{
					global::Mist.Common.CharacterActiveSkillInfoArgs subValue1 = enm1.Current;
					// Each element is closed with its own token before the next header, so nested
					// lengths are never shared across elements.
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
		// player_asset is repeated field 8, the last known field, and it is written after the
		// skill list.
		global::System.Collections.Generic.List<Mist.Common.PlayerAsset> field8 = obj.player_asset;
		if (field8 != null)
		{
			global::System.Collections.Generic.List<Mist.Common.PlayerAsset>.Enumerator enm2 = field8.GetEnumerator();
			try
			{
				while (enm2.MoveNext())
				{
					global::Mist.Common.PlayerAsset subValue2 = enm2.Current;
					// As with the other lists, the element count is not stored. A reader counts
					// the field-8 entries it meets.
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
		// Fields kept from an earlier read that this code does not know are appended after the
		// known ones, so they survive a read-then-write pass. The direct cast throws
		// InvalidCastException if the type does not implement IExtensible.
		ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
	}
}
