using System;
using ProtoBuf.Meta;
/// <summary>
/// This model writes each message type with its own static Write overload, choosing the overload by
/// the argument's type.
/// </summary>
public sealed class ProtocolSerializer : TypeModel {
	/// <summary>
	/// This writes one S2C_SendFriendGiftAll reply in the order: field 1 (result), each field 2
	/// (friend send-time entry), field 3 (current friend points), then any extension data.
	/// </summary>
	private static void Write(Mist.Common.S2C_SendFriendGiftAll obj, ProtoBuf.ProtoWriter dest) {
		// Only the exact type is accepted. A subclass would carry members that this writer never
		// emits, so it is rejected instead of being written as if it were the base type.
		if(obj.GetType() != typeof(Mist.Common.S2C_SendFriendGiftAll)) { TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_SendFriendGiftAll), obj.GetType()); }
		Mist.Common.NetResult tmp1 = obj.res;
		// The header for field 1 goes out before the switch checks the value. When the default
		// branch throws, dest already holds this header with no value after it. Field 1 is written
		// on every call, even for Successed, so a reader always finds a result code.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		// Each case pins a NetResult member to a fixed number on the wire, and peers decode by
		// that number, so an existing pairing must never be changed or reused. A new NetResult
		// member needs its own case here, or every reply carrying it throws in the default branch.
		// The numbers are independent of the enum's own underlying values. For example, Successed
		// goes out as 1, not 0.
		switch(tmp1) {
			case(Mist.Common.NetResult.Successed):
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case(Mist.Common.NetResult.InputError):
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case(Mist.Common.NetResult.ServerError):
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case(Mist.Common.NetResult.AlreadyExist):
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case(Mist.Common.NetResult.NotExist):
				ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			case(Mist.Common.NetResult.ValidSessionInvalid):
				ProtoBuf.ProtoWriter.WriteInt32(6, dest);
				break;
			case(Mist.Common.NetResult.OldSession):
				ProtoBuf.ProtoWriter.WriteInt32(7, dest);
				break;
			// Wire value 8 has no member mapped to it, so the numbers jump from 7 (OldSession) to
			// 9 here. No case here ever writes 8.
			case(Mist.Common.NetResult.ClientDBVersionNotMatch):
				ProtoBuf.ProtoWriter.WriteInt32(9, dest);
				break;
			case(Mist.Common.NetResult.AccountLocked):
				ProtoBuf.ProtoWriter.WriteInt32(10, dest);
				break;
			case(Mist.Common.NetResult.AccountPartialLocked):
				ProtoBuf.ProtoWriter.WriteInt32(11, dest);
				break;
			case(Mist.Common.NetResult.InvalidVersion):
				ProtoBuf.ProtoWriter.WriteInt32(12, dest);
				break;
			case(Mist.Common.NetResult.Hacked):
				ProtoBuf.ProtoWriter.WriteInt32(13, dest);
				break;
			case(Mist.Common.NetResult.NotEnoughGameMoney):
				ProtoBuf.ProtoWriter.WriteInt32(14, dest);
				break;
			case(Mist.Common.NetResult.NotEnoughItem):
				ProtoBuf.ProtoWriter.WriteInt32(15, dest);
				break;
			case(Mist.Common.NetResult.NotEnoughGold):
				ProtoBuf.ProtoWriter.WriteInt32(16, dest);
				break;
			case(Mist.Common.NetResult.NotEnoughEventItem):
				ProtoBuf.ProtoWriter.WriteInt32(17, dest);
				break;
			case(Mist.Common.NetResult.InvalidData):
				ProtoBuf.ProtoWriter.WriteInt32(18, dest);
				break;
			case(Mist.Common.NetResult.InvalidState):
				ProtoBuf.ProtoWriter.WriteInt32(19, dest);
				break;
			case(Mist.Common.NetResult.OutOfTime):
				ProtoBuf.ProtoWriter.WriteInt32(20, dest);
				break;
			case(Mist.Common.NetResult.MaintenanceMode):
				ProtoBuf.ProtoWriter.WriteInt32(21, dest);
				break;
			case(Mist.Common.NetResult.WaitResponse):
				ProtoBuf.ProtoWriter.WriteInt32(22, dest);
				break;
			case(Mist.Common.NetResult.AccountBlock):
				ProtoBuf.ProtoWriter.WriteInt32(23, dest);
				break;
			case(Mist.Common.NetResult.GuestLoginBlocked):
				ProtoBuf.ProtoWriter.WriteInt32(24, dest);
				break;
			case(Mist.Common.NetResult.GimmieError):
				ProtoBuf.ProtoWriter.WriteInt32(25, dest);
				break;
			case(Mist.Common.NetResult.ServerTimeOut):
				ProtoBuf.ProtoWriter.WriteInt32(26, dest);
				break;
			case(Mist.Common.NetResult.DataDBAccessFail):
				ProtoBuf.ProtoWriter.WriteInt32(27, dest);
				break;
			case(Mist.Common.NetResult.EventDBAccessFail):
				ProtoBuf.ProtoWriter.WriteInt32(28, dest);
				break;
			case(Mist.Common.NetResult.Deduplication):
				ProtoBuf.ProtoWriter.WriteInt32(29, dest);
				break;
			case(Mist.Common.NetResult.NotFoundURL):
				ProtoBuf.ProtoWriter.WriteInt32(30, dest);
				break;
			case(Mist.Common.NetResult.DBError):
				ProtoBuf.ProtoWriter.WriteInt32(31, dest);
				break;
			case(Mist.Common.NetResult.TooManyKeyword):
				ProtoBuf.ProtoWriter.WriteInt32(32, dest);
				break;
			case(Mist.Common.NetResult.Duplicate):
				ProtoBuf.ProtoWriter.WriteInt32(33, dest);
				break;
			case(Mist.Common.NetResult.SoldOut):
				ProtoBuf.ProtoWriter.WriteInt32(34, dest);
				break;
			case(Mist.Common.NetResult.InvalidCash):
				ProtoBuf.ProtoWriter.WriteInt32(35, dest);
				break;
			case(Mist.Common.NetResult.MailBoxFull):
				ProtoBuf.ProtoWriter.WriteInt32(36, dest);
				break;
			case(Mist.Common.NetResult.OverwriteFail):
				ProtoBuf.ProtoWriter.WriteInt32(37, dest);
				break;
			case(Mist.Common.NetResult.NullPacket):
				ProtoBuf.ProtoWriter.WriteInt32(38, dest);
				break;
			case(Mist.Common.NetResult.MissingArgument):
				ProtoBuf.ProtoWriter.WriteInt32(39, dest);
				break;
			case(Mist.Common.NetResult.TooLongArgument):
				ProtoBuf.ProtoWriter.WriteInt32(40, dest);
				break;
			case(Mist.Common.NetResult.InvalidArgument):
				ProtoBuf.ProtoWriter.WriteInt32(41, dest);
				break;
			case(Mist.Common.NetResult.InvalidCashOrGold):
				ProtoBuf.ProtoWriter.WriteInt32(42, dest);
				break;
			case(Mist.Common.NetResult.MaxExceed):
				ProtoBuf.ProtoWriter.WriteInt32(43, dest);
				break;
			case(Mist.Common.NetResult.NotEnoughSkillPoint):
				ProtoBuf.ProtoWriter.WriteInt32(44, dest);
				break;
			case(Mist.Common.NetResult.InvalidSkill):
				ProtoBuf.ProtoWriter.WriteInt32(45, dest);
				break;
			case(Mist.Common.NetResult.CriticalError):
				ProtoBuf.ProtoWriter.WriteInt32(46, dest);
				break;
			case(Mist.Common.NetResult.CancelAvailTimeOver):
				ProtoBuf.ProtoWriter.WriteInt32(47, dest);
				break;
			case(Mist.Common.NetResult.SaleTimeError):
				ProtoBuf.ProtoWriter.WriteInt32(48, dest);
				break;
			case(Mist.Common.NetResult.CantSetUpperThanHighestPrice):
				ProtoBuf.ProtoWriter.WriteInt32(49, dest);
				break;
			case(Mist.Common.NetResult.NotExistMarketGoods):
				ProtoBuf.ProtoWriter.WriteInt32(50, dest);
				break;
			case(Mist.Common.NetResult.NotExistUserName):
				ProtoBuf.ProtoWriter.WriteInt32(51, dest);
				break;
			case(Mist.Common.NetResult.InvalidCash2):
				ProtoBuf.ProtoWriter.WriteInt32(52, dest);
				break;
			case(Mist.Common.NetResult.NotEnoughMilege1):
				ProtoBuf.ProtoWriter.WriteInt32(53, dest);
				break;
			case(Mist.Common.NetResult.NotEnoughMilege2):
				ProtoBuf.ProtoWriter.WriteInt32(54, dest);
				break;
			case(Mist.Common.NetResult.NotComplete):
				ProtoBuf.ProtoWriter.WriteInt32(55, dest);
				break;
			case(Mist.Common.NetResult.AlreadyCompleted):
				ProtoBuf.ProtoWriter.WriteInt32(56, dest);
				break;
			case(Mist.Common.NetResult.AlreadyJoined):
				ProtoBuf.ProtoWriter.WriteInt32(57, dest);
				break;
			case(Mist.Common.NetResult.AlreadyPeriod):
				ProtoBuf.ProtoWriter.WriteInt32(58, dest);
				break;
			case(Mist.Common.NetResult.TwitterLinkCheckFail):
				ProtoBuf.ProtoWriter.WriteInt32(59, dest);
				break;
			case(Mist.Common.NetResult.TwitterPostCountCheckFail):
				ProtoBuf.ProtoWriter.WriteInt32(60, dest);
				break;
			case(Mist.Common.NetResult.TimeOut):
				ProtoBuf.ProtoWriter.WriteInt32(61, dest);
				break;
			case(Mist.Common.NetResult.ExceedCoinMax):
				ProtoBuf.ProtoWriter.WriteInt32(62, dest);
				break;
			case(Mist.Common.NetResult.ExceedCoinMax2):
				ProtoBuf.ProtoWriter.WriteInt32(63, dest);
				break;
			case(Mist.Common.NetResult.NotUseFacilityPeriod):
				ProtoBuf.ProtoWriter.WriteInt32(64, dest);
				break;
			case(Mist.Common.NetResult.NotClearRaidQuest):
				ProtoBuf.ProtoWriter.WriteInt32(65, dest);
				break;
			case(Mist.Common.NetResult.NotMergeIslandAccount):
				ProtoBuf.ProtoWriter.WriteInt32(66, dest);
				break;
			case(Mist.Common.NetResult.NotEnoughSellCharaBookNum):
				ProtoBuf.ProtoWriter.WriteInt32(67, dest);
				break;
			case(Mist.Common.NetResult.RankingLock):
				ProtoBuf.ProtoWriter.WriteInt32(68, dest);
				break;
			case(Mist.Common.NetResult.OverLimitPoint):
				ProtoBuf.ProtoWriter.WriteInt32(69, dest);
				break;
			case(Mist.Common.NetResult.NotLandMax):
				ProtoBuf.ProtoWriter.WriteInt32(70, dest);
				break;
			case(Mist.Common.NetResult.SearchKeywordKind):
				ProtoBuf.ProtoWriter.WriteInt32(71, dest);
				break;
			case(Mist.Common.NetResult.SearchKeywordLength):
				ProtoBuf.ProtoWriter.WriteInt32(72, dest);
				break;
			case(Mist.Common.NetResult.NotMaxLevel):
				ProtoBuf.ProtoWriter.WriteInt32(73, dest);
				break;
			case(Mist.Common.NetResult.VitalityNotRecovery):
				ProtoBuf.ProtoWriter.WriteInt32(74, dest);
				break;
			case(Mist.Common.NetResult.LockedMaterialCharaSelected):
				ProtoBuf.ProtoWriter.WriteInt32(75, dest);
				break;
			case(Mist.Common.NetResult.ExCharaGenerationBlock):
				ProtoBuf.ProtoWriter.WriteInt32(76, dest);
				break;
			case(Mist.Common.NetResult.SponsorFriend):
				ProtoBuf.ProtoWriter.WriteInt32(77, dest);
				break;
			case(Mist.Common.NetResult.NotSelectedSupporter):
				ProtoBuf.ProtoWriter.WriteInt32(78, dest);
				break;
			case(Mist.Common.NetResult.NotCardNoMaxLevel):
				ProtoBuf.ProtoWriter.WriteInt32(79, dest);
				break;
			case(Mist.Common.NetResult.NotInputInviteCode):
				ProtoBuf.ProtoWriter.WriteInt32(80, dest);
				break;
			case(Mist.Common.NetResult.OverTitleCount):
				ProtoBuf.ProtoWriter.WriteInt32(81, dest);
				break;
			case(Mist.Common.NetResult.ContinueEvent):
				ProtoBuf.ProtoWriter.WriteInt32(82, dest);
				break;
			case(Mist.Common.NetResult.ExceedFacilityMax):
				ProtoBuf.ProtoWriter.WriteInt32(83, dest);
				break;
			case(Mist.Common.NetResult.CounterSell):
				ProtoBuf.ProtoWriter.WriteInt32(84, dest);
				break;
			case(Mist.Common.NetResult.SetBackSellFail):
				ProtoBuf.ProtoWriter.WriteInt32(85, dest);
				break;
			case(Mist.Common.NetResult.NotQuestRankS):
				ProtoBuf.ProtoWriter.WriteInt32(86, dest);
				break;
			case(Mist.Common.NetResult.OverUseCount):
				ProtoBuf.ProtoWriter.WriteInt32(87, dest);
				break;
			case(Mist.Common.NetResult.ReportOverCount):
				ProtoBuf.ProtoWriter.WriteInt32(88, dest);
				break;
			case(Mist.Common.NetResult.MarketRestraint):
				ProtoBuf.ProtoWriter.WriteInt32(89, dest);
				break;
			case(Mist.Common.NetResult.DoneCampaign):
				ProtoBuf.ProtoWriter.WriteInt32(90, dest);
				break;
			case(Mist.Common.NetResult.DoneLottery):
				ProtoBuf.ProtoWriter.WriteInt32(91, dest);
				break;
			case(Mist.Common.NetResult.ExceedBlackListMax):
				ProtoBuf.ProtoWriter.WriteInt32(92, dest);
				break;
			case(Mist.Common.NetResult.AlreadyRequestFriend):
				ProtoBuf.ProtoWriter.WriteInt32(93, dest);
				break;
			case(Mist.Common.NetResult.NotFriend):
				ProtoBuf.ProtoWriter.WriteInt32(94, dest);
				break;
			case(Mist.Common.NetResult.ExceedFriendGiftMax):
				ProtoBuf.ProtoWriter.WriteInt32(95, dest);
				break;
			case(Mist.Common.NetResult.DoneReceiveItem):
				ProtoBuf.ProtoWriter.WriteInt32(96, dest);
				break;
			case(Mist.Common.NetResult.FailHappeningBonus):
				ProtoBuf.ProtoWriter.WriteInt32(97, dest);
				break;
			case(Mist.Common.NetResult.NeedAreaUpagrade):
				ProtoBuf.ProtoWriter.WriteInt32(98, dest);
				break;
			case(Mist.Common.NetResult.ExistMissionMaterial):
				ProtoBuf.ProtoWriter.WriteInt32(99, dest);
				break;
			case(Mist.Common.NetResult.DeckLock):
				ProtoBuf.ProtoWriter.WriteInt32(100, dest);
				break;
			case(Mist.Common.NetResult.NotSalling):
				ProtoBuf.ProtoWriter.WriteInt32(101, dest);
				break;
			case(Mist.Common.NetResult.NotOpen):
				ProtoBuf.ProtoWriter.WriteInt32(102, dest);
				break;
			case(Mist.Common.NetResult.NotEnd):
				ProtoBuf.ProtoWriter.WriteInt32(103, dest);
				break;
			case(Mist.Common.NetResult.NotReachable):
				ProtoBuf.ProtoWriter.WriteInt32(104, dest);
				break;
			case(Mist.Common.NetResult.NotRegisterablePuriRing):
				ProtoBuf.ProtoWriter.WriteInt32(105, dest);
				break;
			case(Mist.Common.NetResult.MoveLimit):
				ProtoBuf.ProtoWriter.WriteInt32(106, dest);
				break;
			case(Mist.Common.NetResult.AccountDeletion):
				ProtoBuf.ProtoWriter.WriteInt32(107, dest);
				break;
			case(Mist.Common.NetResult.NotLevelMax):
				ProtoBuf.ProtoWriter.WriteInt32(108, dest);
				break;
			case(Mist.Common.NetResult.RequiredLeaderSkill):
				ProtoBuf.ProtoWriter.WriteInt32(109, dest);
				break;
			case(Mist.Common.NetResult.ExceedContractCountMax):
				ProtoBuf.ProtoWriter.WriteInt32(110, dest);
				break;
			case(Mist.Common.NetResult.ExceedContractStockCountMax):
				ProtoBuf.ProtoWriter.WriteInt32(111, dest);
				break;
			case(Mist.Common.NetResult.ExceedContractCountMin):
				ProtoBuf.ProtoWriter.WriteInt32(112, dest);
				break;
			case(Mist.Common.NetResult.AttackableTimeOver):
				ProtoBuf.ProtoWriter.WriteInt32(113, dest);
				break;
			case(Mist.Common.NetResult.PastAttackableRankingClosed):
				ProtoBuf.ProtoWriter.WriteInt32(114, dest);
				break;
			case(Mist.Common.NetResult.VitalityLimit):
				ProtoBuf.ProtoWriter.WriteInt32(115, dest);
				break;
			case(Mist.Common.NetResult.MultipleBattle):
				ProtoBuf.ProtoWriter.WriteInt32(116, dest);
				break;
			case(Mist.Common.NetResult.TransferCodeError):
				ProtoBuf.ProtoWriter.WriteInt32(117, dest);
				break;
			case(Mist.Common.NetResult.TransferCodePeriodOver):
				ProtoBuf.ProtoWriter.WriteInt32(118, dest);
				break;
			case(Mist.Common.NetResult.AlreadyGetMission):
				ProtoBuf.ProtoWriter.WriteInt32(119, dest);
				break;
			case(Mist.Common.NetResult.AlreadyMerge):
				ProtoBuf.ProtoWriter.WriteInt32(120, dest);
				break;
			case(Mist.Common.NetResult.NotMergeable):
				ProtoBuf.ProtoWriter.WriteInt32(121, dest);
				break;
			case(Mist.Common.NetResult.AlreadyUpdateInfo):
				ProtoBuf.ProtoWriter.WriteInt32(122, dest);
				break;
			case(Mist.Common.NetResult.NotMoveArea):
				ProtoBuf.ProtoWriter.WriteInt32(123, dest);
				break;
			case(Mist.Common.NetResult.ExceedReceiptCountMax):
				ProtoBuf.ProtoWriter.WriteInt32(124, dest);
				break;
			case(Mist.Common.NetResult.AlreadyReceiptExist):
				ProtoBuf.ProtoWriter.WriteInt32(125, dest);
				break;
			case(Mist.Common.NetResult.RejectAutobattle):
				ProtoBuf.ProtoWriter.WriteInt32(126, dest);
				break;
			case(Mist.Common.NetResult.LockedAutobattle):
				ProtoBuf.ProtoWriter.WriteInt32(127, dest);
				break;
			case(Mist.Common.NetResult.NotMultipleBattle):
				ProtoBuf.ProtoWriter.WriteInt32(128, dest);
				break;
			case(Mist.Common.NetResult.DiffMultipleId):
				ProtoBuf.ProtoWriter.WriteInt32(129, dest);
				break;
			case(Mist.Common.NetResult.NextMultipleQuest):
				ProtoBuf.ProtoWriter.WriteInt32(130, dest);
				break;
			case(Mist.Common.NetResult.MultipleQuestAlreadyEnded):
				ProtoBuf.ProtoWriter.WriteInt32(131, dest);
				break;
			case(Mist.Common.NetResult.AlreadyRequestGold):
				ProtoBuf.ProtoWriter.WriteInt32(132, dest);
				break;
			case(Mist.Common.NetResult.DungeonAlreadyEnded):
				ProtoBuf.ProtoWriter.WriteInt32(133, dest);
				break;
			case(Mist.Common.NetResult.DungeonNextQuest):
				ProtoBuf.ProtoWriter.WriteInt32(134, dest);
				break;
			case(Mist.Common.NetResult.AlreadyRewardReceived):
				ProtoBuf.ProtoWriter.WriteInt32(135, dest);
				break;
			case(Mist.Common.NetResult.OverDungeonTime):
				ProtoBuf.ProtoWriter.WriteInt32(136, dest);
				break;
			case(Mist.Common.NetResult.OverDungeonRank):
				ProtoBuf.ProtoWriter.WriteInt32(137, dest);
				break;
			case(Mist.Common.NetResult.BigFengAppearIsland):
				ProtoBuf.ProtoWriter.WriteInt32(138, dest);
				break;
			case(Mist.Common.NetResult.TreasureEventEnded):
				ProtoBuf.ProtoWriter.WriteInt32(139, dest);
				break;
			case(Mist.Common.NetResult.NotEnoughMapChip):
				ProtoBuf.ProtoWriter.WriteInt32(140, dest);
				break;
			case(Mist.Common.NetResult.DifferentSurveyMapCategory):
				ProtoBuf.ProtoWriter.WriteInt32(141, dest);
				break;
			case(Mist.Common.NetResult.InvalidHappeningItemSelected):
				ProtoBuf.ProtoWriter.WriteInt32(142, dest);
				break;
			case(Mist.Common.NetResult.MaintenanceModeInEvent):
				ProtoBuf.ProtoWriter.WriteInt32(143, dest);
				break;
			case(Mist.Common.NetResult.NeedMapChipPiece):
				ProtoBuf.ProtoWriter.WriteInt32(144, dest);
				break;
			case(Mist.Common.NetResult.MiniGameLess):
				ProtoBuf.ProtoWriter.WriteInt32(145, dest);
				break;
			case(Mist.Common.NetResult.MiniGameMore):
				ProtoBuf.ProtoWriter.WriteInt32(146, dest);
				break;
			case(Mist.Common.NetResult.NessaryPictureBook):
				ProtoBuf.ProtoWriter.WriteInt32(147, dest);
				break;
			case(Mist.Common.NetResult.ExceedChangeLimit):
				ProtoBuf.ProtoWriter.WriteInt32(148, dest);
				break;
			case(Mist.Common.NetResult.TooManyItem):
				ProtoBuf.ProtoWriter.WriteInt32(149, dest);
				break;
			case(Mist.Common.NetResult.NotMaximum):
				ProtoBuf.ProtoWriter.WriteInt32(150, dest);
				break;
			case(Mist.Common.NetResult.OverCharacterCount):
				ProtoBuf.ProtoWriter.WriteInt32(151, dest);
				break;
			case(Mist.Common.NetResult.NoRightsMultipleBattle):
				ProtoBuf.ProtoWriter.WriteInt32(152, dest);
				break;
			case(Mist.Common.NetResult.NoEventTime):
				ProtoBuf.ProtoWriter.WriteInt32(153, dest);
				break;
			case(Mist.Common.NetResult.NoEventMailTime):
				ProtoBuf.ProtoWriter.WriteInt32(154, dest);
				break;
			case(Mist.Common.NetResult.DoneReceive):
				ProtoBuf.ProtoWriter.WriteInt32(155, dest);
				break;
			case(Mist.Common.NetResult.DoneReceiveByReceiptId):
				ProtoBuf.ProtoWriter.WriteInt32(156, dest);
				break;
			case(Mist.Common.NetResult.NessaryEventHelp):
				ProtoBuf.ProtoWriter.WriteInt32(157, dest);
				break;
			case(Mist.Common.NetResult.TooEasyLevel):
				ProtoBuf.ProtoWriter.WriteInt32(158, dest);
				break;
			case(Mist.Common.NetResult.NotFriendAdult):
				ProtoBuf.ProtoWriter.WriteInt32(159, dest);
				break;
			case(Mist.Common.NetResult.UseApplicationReport):
				ProtoBuf.ProtoWriter.WriteInt32(160, dest);
				break;
			case(Mist.Common.NetResult.AlreadyWriteInfo):
				ProtoBuf.ProtoWriter.WriteInt32(161, dest);
				break;
			case(Mist.Common.NetResult.OverMapExchangeMax):
				ProtoBuf.ProtoWriter.WriteInt32(162, dest);
				break;
			case(Mist.Common.NetResult.ExceedColtNpcSearchAcquireMax):
				ProtoBuf.ProtoWriter.WriteInt32(163, dest);
				break;
			case(Mist.Common.NetResult.AlreadyHitNumWithdraw):
				ProtoBuf.ProtoWriter.WriteInt32(164, dest);
				break;
			case(Mist.Common.NetResult.InvalidLogin):
				ProtoBuf.ProtoWriter.WriteInt32(165, dest);
				break;
			case(Mist.Common.NetResult.NotFoundEvent):
				ProtoBuf.ProtoWriter.WriteInt32(166, dest);
				break;
			case(Mist.Common.NetResult.NotEnoughKey):
				ProtoBuf.ProtoWriter.WriteInt32(167, dest);
				break;
			case(Mist.Common.NetResult.NotUsableKey):
				ProtoBuf.ProtoWriter.WriteInt32(168, dest);
				break;
			case(Mist.Common.NetResult.AlreadyQuestClear):
				ProtoBuf.ProtoWriter.WriteInt32(169, dest);
				break;
			case(Mist.Common.NetResult.AlreadyNotRelease):
				ProtoBuf.ProtoWriter.WriteInt32(170, dest);
				break;
			case(Mist.Common.NetResult.NotUsableItem):
				ProtoBuf.ProtoWriter.WriteInt32(171, dest);
				break;
			case(Mist.Common.NetResult.NotEnoughDap):
				ProtoBuf.ProtoWriter.WriteInt32(172, dest);
				break;
			case(Mist.Common.NetResult.AlreadyBoxCleared):
				ProtoBuf.ProtoWriter.WriteInt32(173, dest);
				break;
			case(Mist.Common.NetResult.WrongNo):
				ProtoBuf.ProtoWriter.WriteInt32(174, dest);
				break;
			case(Mist.Common.NetResult.ExceedSellCharaBookMax):
				ProtoBuf.ProtoWriter.WriteInt32(175, dest);
				break;
			case(Mist.Common.NetResult.ExceedStockCharaBookMax):
				ProtoBuf.ProtoWriter.WriteInt32(176, dest);
				break;
			case(Mist.Common.NetResult.ExceedBuyCharaBookMax):
				ProtoBuf.ProtoWriter.WriteInt32(177, dest);
				break;
			case(Mist.Common.NetResult.CloseSellCharaByMaintenance):
				ProtoBuf.ProtoWriter.WriteInt32(178, dest);
				break;
			case(Mist.Common.NetResult.CloseWithDrawCharaByMaintenance):
				ProtoBuf.ProtoWriter.WriteInt32(179, dest);
				break;
			case(Mist.Common.NetResult.CloseBuyCharaByMaintenance):
				ProtoBuf.ProtoWriter.WriteInt32(180, dest);
				break;
			case(Mist.Common.NetResult.CloseReadChatByMaintenance):
				ProtoBuf.ProtoWriter.WriteInt32(181, dest);
				break;
			case(Mist.Common.NetResult.FailSearch):
				ProtoBuf.ProtoWriter.WriteInt32(182, dest);
				break;
			case(Mist.Common.NetResult.FailSearchBiography):
				ProtoBuf.ProtoWriter.WriteInt32(183, dest);
				break;
			case(Mist.Common.NetResult.FailSearchBiographyDetail):
				ProtoBuf.ProtoWriter.WriteInt32(184, dest);
				break;
			// Any value without a case lands here, including an integer cast to NetResult, and
			// nothing further is written for this message.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp1);
				break;
		}
		System.Collections.Generic.List<Mist.Common.FriendSendTimeInfo> tmp2 = obj.friend_send_info_list;
		// A null list and an empty list both write nothing for field 2, so a reader cannot tell
		// the two apart.
		if (tmp2 != null) {
			System.Collections.Generic.IList<Mist.Common.FriendSendTimeInfo> tmp3 = tmp2;
			System.Collections.Generic.IEnumerator<Mist.Common.FriendSendTimeInfo> tmp4 = tmp3.GetEnumerator();
			// The enumerator is disposed in the finally block, so it is released even when writing
			// an element throws partway through the list.
			try {
				while (tmp4.MoveNext()) {
					Mist.Common.FriendSendTimeInfo tmp5 = tmp4.Current;
					// Each element is written as its own length-delimited field 2, so the list is
					// a repeated, unpacked field. Three friends give three separate field-2
					// records, in list order.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
					// StartSubItem reserves room for the element's length prefix, and EndSubItem
					// fills it in once the element's bytes are known. The two calls must pair up
					// in this order around the nested write, or the length and the bytes that
					// follow go out of step.
					ProtoBuf.SubItemToken tmp6 = ProtoBuf.ProtoWriter.StartSubItem(tmp5, dest);
					Write(tmp5, dest);
					ProtoBuf.ProtoWriter.EndSubItem(tmp6, dest);
				}
			} finally {
				// The null check lets the finally block run without a second exception if no
				// enumerator was obtained.
				if (ReferenceEquals(tmp4, null)) {
				} else {
					tmp4.Dispose();
				}
			}
		}
		// Field 3 is written on every call, including when the total is zero, so it is never left
		// out for a default value.
		int tmp7 = obj.curr_friend_point;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		// As a protobuf int32 varint, a non-negative total takes 1 to 5 bytes, but a negative one
		// is sign-extended to 10 bytes. For example, 5 takes 1 byte and -1 takes 10.
		ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
		// Extension data goes out last, after fields 1 to 3. Any unknown fields kept on obj from
		// an earlier read are sent on unchanged.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
}
