using ProtoBuf.Meta;
using Mist.Common;
using ProtoBuf;


public sealed partial class ProtocolSerializer: TypeModel
{
	/// <summary>
	/// Writes an S2C_EnterChannelArg as field 1 (result code, always present), then field 2
	/// (entered channel, only when non-zero), then any stored extension data. Field order and
	/// numbers here must stay in step with whatever reads this message.
	/// </summary>
	private static void Write(S2C_EnterChannelArg a, ProtoWriter b)
	{
		// This writer only knows the fields of S2C_EnterChannelArg itself, so a subclass instance
		// is rejected rather than written with its extra state dropped. It also requires a to be
		// non-null, because GetType is called on it.
		if (a.GetType() != typeof(S2C_EnterChannelArg))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S2C_EnterChannelArg), a.GetType());

		}
		// The result is read once into a local, so the switch and the exception in the default
		// branch see the same value.
		NetResult netResult = a.res;
		// Field 1 is written for every result, including Success. Field 2 below is skipped when it
		// is zero, so the two fields do not follow the same rule. The header is (1 << 3) | 0,
		// which is the byte 0x08.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		// Each case writes a fixed wire number, not the enum's own underlying value. Reordering or
		// renumbering NetResult members does not change the bytes sent, but every new member needs
		// its own case here or it reaches the default branch.
		switch (netResult)
		{
		case NetResult.Success:
			// The mapping starts at 1, so Success is sent as 1. A reader that finds field 1
			// missing and falls back to 0 will not get Success from that.
			ProtoWriter.WriteInt32(1, b);
			break;
		case NetResult.UnknownError:
			ProtoWriter.WriteInt32(2, b);
			break;
		case NetResult.LoginFailed:
			ProtoWriter.WriteInt32(3, b);
			break;
		case NetResult.AccountLoginFailed:
			ProtoWriter.WriteInt32(4, b);
			break;
		case NetResult.PasswordNotCompatible:
			ProtoWriter.WriteInt32(5, b);
			break;
		case NetResult.PacketFormatChecksumError:
			ProtoWriter.WriteInt32(6, b);
			break;
		case NetResult.NotLogin:
			ProtoWriter.WriteInt32(7, b);
			break;
		// No member maps to 8: QueueFull writes 9 and NotLogin writes 7. A new member must not
		// take 8, or any other number already used here, unless the reading side expects that.
		case NetResult.QueueFull:
			ProtoWriter.WriteInt32(9, b);
			break;
		// Duplicated, Duplicatedname, DuplicateData and Duplicateddata are separate members with
		// separate numbers: 10, 113, 131 and 152. Don't merge them on the strength of their
		// similar names.
		case NetResult.Duplicated:
			ProtoWriter.WriteInt32(10, b);
			break;
		case NetResult.NoGuildID:
			ProtoWriter.WriteInt32(11, b);
			break;
		case NetResult.NoGale:
			ProtoWriter.WriteInt32(12, b);
			break;
		case NetResult.NoTeamCode:
			ProtoWriter.WriteInt32(13, b);
			break;
		case NetResult.NoPlayer:
			ProtoWriter.WriteInt32(14, b);
			break;
		case NetResult.NoItem:
			ProtoWriter.WriteInt32(15, b);
			break;
		case NetResult.NoCharacter:
			ProtoWriter.WriteInt32(16, b);
			break;
		case NetResult.NoChat:
			ProtoWriter.WriteInt32(17, b);
			break;
		case NetResult.NoGuild:
			ProtoWriter.WriteInt32(18, b);
			break;
		case NetResult.NoHeir:
			ProtoWriter.WriteInt32(19, b);
			break;
		case NetResult.WrongHeiress:
			ProtoWriter.WriteInt32(20, b);
			break;
		case NetResult.UnknownMode:
			ProtoWriter.WriteInt32(21, b);
			break;
		case NetResult.NotAvailable:
			ProtoWriter.WriteInt32(22, b);
			break;
		case NetResult.Charming:
			ProtoWriter.WriteInt32(23, b);
			break;
		case NetResult.Aggroed:
			ProtoWriter.WriteInt32(24, b);
			break;
		case NetResult.ExtraTooMuchSE:
			ProtoWriter.WriteInt32(25, b);
			break;
		case NetResult.ExtraWrongFoot:
			ProtoWriter.WriteInt32(26, b);
			break;
		case NetResult.ExtraNoResource:
			ProtoWriter.WriteInt32(27, b);
			break;
		case NetResult.ExtraTooFarLocation:
			ProtoWriter.WriteInt32(28, b);
			break;
		case NetResult.ExtraCannotUseSkill:
			ProtoWriter.WriteInt32(29, b);
			break;
		case NetResult.ExtraNoTarget:
			ProtoWriter.WriteInt32(30, b);
			break;
		case NetResult.ExtraProhibited:
			ProtoWriter.WriteInt32(31, b);
			break;
		case NetResult.ExtraLackGale:
			ProtoWriter.WriteInt32(32, b);
			break;
		case NetResult.ExtraImmuned:
			ProtoWriter.WriteInt32(33, b);
			break;
		case NetResult.OverWeight:
			ProtoWriter.WriteInt32(34, b);
			break;
		case NetResult.LackofGale:
			ProtoWriter.WriteInt32(35, b);
			break;
		case NetResult.LackofHeadResource:
			ProtoWriter.WriteInt32(36, b);
			break;
		case NetResult.LackofMagicResource:
			ProtoWriter.WriteInt32(37, b);
			break;
		case NetResult.LackofSwordResource:
			ProtoWriter.WriteInt32(38, b);
			break;
		case NetResult.HaveSquareSkill:
			ProtoWriter.WriteInt32(39, b);
			break;
		case NetResult.HaveSameSkill:
			ProtoWriter.WriteInt32(40, b);
			break;
		case NetResult.LackofCharSkillRoom:
			ProtoWriter.WriteInt32(41, b);
			break;
		case NetResult.LackofSEResource:
			ProtoWriter.WriteInt32(42, b);
			break;
		case NetResult.LackofMagicSkillLevel:
			ProtoWriter.WriteInt32(43, b);
			break;
		case NetResult.LackofHeadSkillLevel:
			ProtoWriter.WriteInt32(44, b);
			break;
		case NetResult.LackofSwordSkillLevel:
			ProtoWriter.WriteInt32(45, b);
			break;
		case NetResult.LackofFootSkillLevel:
			ProtoWriter.WriteInt32(46, b);
			break;
		case NetResult.CancelSortieAbilityByArena:
			ProtoWriter.WriteInt32(47, b);
			break;
		case NetResult.LackofItemSlot:
			ProtoWriter.WriteInt32(48, b);
			break;
		case NetResult.NoTargetItem:
			ProtoWriter.WriteInt32(49, b);
			break;
		case NetResult.NotPurchasable:
			ProtoWriter.WriteInt32(50, b);
			break;
		case NetResult.NotSellable:
			ProtoWriter.WriteInt32(51, b);
			break;
		case NetResult.LackofNeedJewel:
			ProtoWriter.WriteInt32(52, b);
			break;
		case NetResult.NotRepairable:
			ProtoWriter.WriteInt32(53, b);
			break;
		case NetResult.NoGuildMaster:
			ProtoWriter.WriteInt32(54, b);
			break;
		case NetResult.LetterAttachmentFull:
			ProtoWriter.WriteInt32(55, b);
			break;
		case NetResult.GuildSymbolCoordinateError:
			ProtoWriter.WriteInt32(56, b);
			break;
		case NetResult.LackofTopGuildSymbolGenCount:
			ProtoWriter.WriteInt32(57, b);
			break;
		case NetResult.LackofFoodOrGuildSymbolRes:
			ProtoWriter.WriteInt32(58, b);
			break;
		case NetResult.LackofGuildJoinLimit:
			ProtoWriter.WriteInt32(59, b);
			break;
		case NetResult.LackofJoinGuildCondition:
			ProtoWriter.WriteInt32(60, b);
			break;
		case NetResult.LackofReputePoint:
			ProtoWriter.WriteInt32(61, b);
			break;
		case NetResult.LackofRules:
			ProtoWriter.WriteInt32(62, b);
			break;
		case NetResult.AleadyUpdatedGuildSymbol:
			ProtoWriter.WriteInt32(63, b);
			break;
		case NetResult.DifferGuildNotice:
			ProtoWriter.WriteInt32(64, b);
			break;
		case NetResult.AbnormalGuildSymbol:
			ProtoWriter.WriteInt32(65, b);
			break;
		case NetResult.TooBigCarrotGarden:
			ProtoWriter.WriteInt32(66, b);
			break;
		case NetResult.GuildLevelFix:
			ProtoWriter.WriteInt32(67, b);
			break;
		case NetResult.BizTermTimeOut:
			ProtoWriter.WriteInt32(68, b);
			break;
		case NetResult.NotExistShopInfo:
			ProtoWriter.WriteInt32(69, b);
			break;
		case NetResult.DialgNotAccess:
			ProtoWriter.WriteInt32(70, b);
			break;
		case NetResult.DialgNotShow:
			ProtoWriter.WriteInt32(71, b);
			break;
		case NetResult.DialgWrongInfo:
			ProtoWriter.WriteInt32(72, b);
			break;
		case NetResult.InformWrongQnum:
			ProtoWriter.WriteInt32(73, b);
			break;
		case NetResult.InformGuildLinkage:
			ProtoWriter.WriteInt32(74, b);
			break;
		case NetResult.InformSabotage:
			ProtoWriter.WriteInt32(75, b);
			break;
		case NetResult.InformLivelihood:
			ProtoWriter.WriteInt32(76, b);
			break;
		case NetResult.WrongPlayerName:
			ProtoWriter.WriteInt32(77, b);
			break;
		case NetResult.CantBuySelf:
			ProtoWriter.WriteInt32(78, b);
			break;
		case NetResult.TooMuchBuyCount:
			ProtoWriter.WriteInt32(79, b);
			break;
		case NetResult.HomecoolVip:
			ProtoWriter.WriteInt32(80, b);
			break;
		case NetResult.WrongArg:
			ProtoWriter.WriteInt32(81, b);
			break;
		case NetResult.NoNPC:
			ProtoWriter.WriteInt32(82, b);
			break;
		case NetResult.ExceedsGaleLimit:
			ProtoWriter.WriteInt32(83, b);
			break;
		case NetResult.NothingSelectedGool:
			ProtoWriter.WriteInt32(84, b);
			break;
		case NetResult.ExceedsCarpStockLimit:
			ProtoWriter.WriteInt32(85, b);
			break;
		case NetResult.NotEnoughGale:
			ProtoWriter.WriteInt32(86, b);
			break;
		case NetResult.ExceedsHeadSkillLimit:
			ProtoWriter.WriteInt32(87, b);
			break;
		case NetResult.ExceedsMagicSkillLimit:
			ProtoWriter.WriteInt32(88, b);
			break;
		case NetResult.ExceedsSwordSkillLimit:
			ProtoWriter.WriteInt32(89, b);
			break;
		case NetResult.ExceedsKeyPointLimit:
			ProtoWriter.WriteInt32(90, b);
			break;
		case NetResult.NotEnoughKeyPoint:
			ProtoWriter.WriteInt32(91, b);
			break;
		case NetResult.NotEnoughGoolItem:
			ProtoWriter.WriteInt32(92, b);
			break;
		case NetResult.NoStockyplant:
			ProtoWriter.WriteInt32(93, b);
			break;
		case NetResult.NoStockplantLink:
			ProtoWriter.WriteInt32(94, b);
			break;
		case NetResult.WaitAWhileAndTryAgain:
			ProtoWriter.WriteInt32(95, b);
			break;
		case NetResult.AddQuestValidate:
			ProtoWriter.WriteInt32(96, b);
			break;
		case NetResult.DubbedAlreadyExist:
			ProtoWriter.WriteInt32(97, b);
			break;
		case NetResult.UnknownDubbedAction:
			ProtoWriter.WriteInt32(98, b);
			break;
		case NetResult.PartyInvilationDisAllow:
			ProtoWriter.WriteInt32(99, b);
			break;
		case NetResult.LackofResource:
			ProtoWriter.WriteInt32(100, b);
			break;
		case NetResult.LackofSkill:
			ProtoWriter.WriteInt32(101, b);
			break;
		case NetResult.TradeError:
			ProtoWriter.WriteInt32(102, b);
			break;
		case NetResult.ScriptError:
			ProtoWriter.WriteInt32(103, b);
			break;
		case NetResult.NoChannel:
			ProtoWriter.WriteInt32(104, b);
			break;
		case NetResult.FullChannel:
			ProtoWriter.WriteInt32(105, b);
			break;
		case NetResult.LogoutTimerActive:
			ProtoWriter.WriteInt32(106, b);
			break;
		case NetResult.TimerNotActive:
			ProtoWriter.WriteInt32(107, b);
			break;
		case NetResult.CharNotInBiz:
			ProtoWriter.WriteInt32(108, b);
			break;
		case NetResult.DecreasedRepWhenStealBizItem:
			ProtoWriter.WriteInt32(109, b);
			break;
		case NetResult.SoldOutByEndOfBiz:
			ProtoWriter.WriteInt32(110, b);
			break;
		case NetResult.HaveChar:
			ProtoWriter.WriteInt32(111, b);
			break;
		case NetResult.OverCharNum:
			ProtoWriter.WriteInt32(112, b);
			break;
		case NetResult.Duplicatedname:
			ProtoWriter.WriteInt32(113, b);
			break;
		case NetResult.UnknownCharFormat:
			ProtoWriter.WriteInt32(114, b);
			break;
		case NetResult.NoCharToDelete:
			ProtoWriter.WriteInt32(115, b);
			break;
		case NetResult.DerivationLimit:
			ProtoWriter.WriteInt32(116, b);
			break;
		case NetResult.CompleteTutorial:
			ProtoWriter.WriteInt32(117, b);
			break;
		case NetResult.NoFlagCarry:
			ProtoWriter.WriteInt32(118, b);
			break;
		case NetResult.TeamAlreadyExist:
			ProtoWriter.WriteInt32(119, b);
			break;
		case NetResult.NotJoinTournament:
			ProtoWriter.WriteInt32(120, b);
			break;
		case NetResult.NoEnoughCash:
			ProtoWriter.WriteInt32(121, b);
			break;
		case NetResult.NotBuyCashItem:
			ProtoWriter.WriteInt32(122, b);
			break;
		case NetResult.PrepareNewVersion:
			ProtoWriter.WriteInt32(123, b);
			break;
		case NetResult.BaakBegin:
			ProtoWriter.WriteInt32(124, b);
			break;
		case NetResult.BaakFinish:
			ProtoWriter.WriteInt32(125, b);
			break;
		case NetResult.TournamentBegin:
			ProtoWriter.WriteInt32(126, b);
			break;
		case NetResult.TournamentEnd:
			ProtoWriter.WriteInt32(127, b);
			break;
		// This is the first code that needs two varint bytes, because 1 to 127 fit in one byte.
		// For example, 184 encodes as 0xB8 0x01 after the 0x08 header.
		case NetResult.LackofMany:
			ProtoWriter.WriteInt32(128, b);
			break;
		case NetResult.LackofLV:
			ProtoWriter.WriteInt32(129, b);
			break;
		case NetResult.TeamArrange:
			ProtoWriter.WriteInt32(130, b);
			break;
		case NetResult.DuplicateData:
			ProtoWriter.WriteInt32(131, b);
			break;
		case NetResult.ExpiredDate:
			ProtoWriter.WriteInt32(132, b);
			break;
		case NetResult.ShutdownInvolvedTournament:
			ProtoWriter.WriteInt32(133, b);
			break;
		case NetResult.LackofEquipment:
			ProtoWriter.WriteInt32(134, b);
			break;
		case NetResult.NoCurState:
			ProtoWriter.WriteInt32(135, b);
			break;
		case NetResult.ItemsGotFromQuest:
			ProtoWriter.WriteInt32(136, b);
			break;
		case NetResult.ItemsLostByQuest:
			ProtoWriter.WriteInt32(137, b);
			break;
		case NetResult.LackofBusiness:
			ProtoWriter.WriteInt32(138, b);
			break;
		case NetResult.NoChannelandERR:
			ProtoWriter.WriteInt32(139, b);
			break;
		case NetResult.InvalidTalk:
			ProtoWriter.WriteInt32(140, b);
			break;
		case NetResult.NotExistSkill:
			ProtoWriter.WriteInt32(141, b);
			break;
		case NetResult.SecurityItemFull:
			ProtoWriter.WriteInt32(142, b);
			break;
		case NetResult.NotEnoughMoney:
			ProtoWriter.WriteInt32(143, b);
			break;
		case NetResult.ExceededCharacter:
			ProtoWriter.WriteInt32(144, b);
			break;
		case NetResult.NotSameTeam:
			ProtoWriter.WriteInt32(145, b);
			break;
		case NetResult.AlreadyTalkPC:
			ProtoWriter.WriteInt32(146, b);
			break;
		case NetResult.NotAllowedOther:
			ProtoWriter.WriteInt32(147, b);
			break;
		case NetResult.OperateTooFast:
			ProtoWriter.WriteInt32(148, b);
			break;
		case NetResult.MaxUserNum:
			ProtoWriter.WriteInt32(149, b);
			break;
		case NetResult.CannotChat:
			ProtoWriter.WriteInt32(150, b);
			break;
		case NetResult.LessLevel:
			ProtoWriter.WriteInt32(151, b);
			break;
		case NetResult.Duplicateddata:
			ProtoWriter.WriteInt32(152, b);
			break;
		case NetResult.Notuser:
			ProtoWriter.WriteInt32(153, b);
			break;
		case NetResult.DBUpdateError:
			ProtoWriter.WriteInt32(154, b);
			break;
		case NetResult.WrongMsg:
			ProtoWriter.WriteInt32(155, b);
			break;
		case NetResult.ValidateError:
			ProtoWriter.WriteInt32(156, b);
			break;
		case NetResult.CantBroadcast:
			ProtoWriter.WriteInt32(157, b);
			break;
		case NetResult.WrongCateory:
			ProtoWriter.WriteInt32(158, b);
			break;
		case NetResult.DBDataRequestError:
			ProtoWriter.WriteInt32(159, b);
			break;
		case NetResult.NotSetAccountInfo:
			ProtoWriter.WriteInt32(160, b);
			break;
		case NetResult.NotExistResource:
			ProtoWriter.WriteInt32(161, b);
			break;
		case NetResult.CoolTimeError:
			ProtoWriter.WriteInt32(162, b);
			break;
		case NetResult.NotFoundData:
			ProtoWriter.WriteInt32(163, b);
			break;
		case NetResult.UseFail:
			ProtoWriter.WriteInt32(164, b);
			break;
		case NetResult.OnlyUseFromMyserver:
			ProtoWriter.WriteInt32(165, b);
			break;
		case NetResult.ItemCreateFailed:
			ProtoWriter.WriteInt32(166, b);
			break;
		case NetResult.NoAction:
			ProtoWriter.WriteInt32(167, b);
			break;
		case NetResult.NoBlock:
			ProtoWriter.WriteInt32(168, b);
			break;
		case NetResult.SamePlace:
			ProtoWriter.WriteInt32(169, b);
			break;
		case NetResult.NotMoveable:
			ProtoWriter.WriteInt32(170, b);
			break;
		case NetResult.NotSameLvlRank:
			ProtoWriter.WriteInt32(171, b);
			break;
		case NetResult.NotOccupyTeam:
			ProtoWriter.WriteInt32(172, b);
			break;
		case NetResult.NoBuilding:
			ProtoWriter.WriteInt32(173, b);
			break;
		case NetResult.NotOccupyMap:
			ProtoWriter.WriteInt32(174, b);
			break;
		case NetResult.DifferVersion:
			ProtoWriter.WriteInt32(175, b);
			break;
		case NetResult.ContinetalBtlClosed:
			ProtoWriter.WriteInt32(176, b);
			break;
		case NetResult.ContinetalBtlStoped:
			ProtoWriter.WriteInt32(177, b);
			break;
		case NetResult.ContinetalBtlConfigNotFinished:
			ProtoWriter.WriteInt32(178, b);
			break;
		case NetResult.ContinetalBtlOccupyNotFinished:
			ProtoWriter.WriteInt32(179, b);
			break;
		case NetResult.ContinetalBtlNotUseWorldShout:
			ProtoWriter.WriteInt32(180, b);
			break;
		case NetResult.ContinetalBtlIsPlaying:
			ProtoWriter.WriteInt32(181, b);
			break;
		case NetResult.NotAllowableMap:
			ProtoWriter.WriteInt32(182, b);
			break;
		case NetResult.NotAllowableRegion:
			ProtoWriter.WriteInt32(183, b);
			break;
		case NetResult.ItemLimited:
			ProtoWriter.WriteInt32(184, b);
			break;
		// Any value without a case throws here, including an integer cast to NetResult that
		// matches no named member. The field 1 header has already been written at that point.
		default:
			ProtoWriter.ThrowEnumException(b, netResult);
			break;
		}
		// Zero is never written, so a reader cannot tell channel 0 from an absent field. Negative
		// numbers are still written, and protobuf encodes a negative int32 varint in ten bytes.
		int enteredchannel = a.enteredchannel;
		if (enteredchannel != 0)
		{
			// The header is (2 << 3) | 0, which is 0x10. Channel 3, for example, goes out as 0x10
			// 0x03.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(enteredchannel, b);
		}
		// Extension data goes last, after the known fields. If a keeps unknown fields from an
		// earlier read, they are written back here rather than lost.
		ProtoWriter.AppendExtensionData(a, b);
	}
}
