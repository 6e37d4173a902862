using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Writes the reply as protobuf fields 1 to 4 in ascending order, then any stored extension
	/// data. Every field is written even when it is zero, so a reply with Success and zeros is
	/// still 8 bytes: 08 01 10 00 18 00 20 00.
	/// </summary>
	private static void Write(Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info obj, ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived instance goes to protobuf-net's
		// unexpected-subtype error, because this writer knows only these four fields and would
		// silently drop anything a subtype adds.
		if (obj.GetType() != typeof(Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_Challenge_SoloRaid_Load_Player_Info), obj.GetType());
		}
		// The result is read once into a local so the switch and the error path see the same
		// value.
		Mist.Common.NetResult res = obj.res;
		// Field 1 uses the varint wire type, so the header byte is (1 << 3) | 0 = 0x08. It is
		// written before the value is known to be mappable.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// Each result is mapped to an explicit wire number rather than to the enum's underlying
		// value. Renaming or reordering enum members leaves the bytes unchanged, but editing a
		// number here changes what peers decode. A new NetResult member needs its own case, or it
		// reaches the default and throws.
		switch (res)
		{
		// No member maps to 0, so every result written here is a non-zero number.
		case Mist.Common.NetResult.Success:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case Mist.Common.NetResult.ServerError:
			ProtoWriter.WriteInt32(2, dest);
			break;
		case Mist.Common.NetResult.UnknownProtocol:
			ProtoWriter.WriteInt32(3, dest);
			break;
		case Mist.Common.NetResult.InvalidProtocol:
			ProtoWriter.WriteInt32(4, dest);
			break;
		case Mist.Common.NetResult.InvalidProtocolArgv:
			ProtoWriter.WriteInt32(5, dest);
			break;
		case Mist.Common.NetResult.InvalidOperation:
			ProtoWriter.WriteInt32(6, dest);
			break;
		case Mist.Common.NetResult.DBAccessFailed:
			ProtoWriter.WriteInt32(7, dest);
			break;
		// Number 8 is not produced by any member, so the numbering jumps from 7 to 9 here.
		case Mist.Common.NetResult.ProtocolAccessDenied:
			ProtoWriter.WriteInt32(9, dest);
			break;
		case Mist.Common.NetResult.InvalidServerState:
			ProtoWriter.WriteInt32(10, dest);
			break;
		case Mist.Common.NetResult.InternalError:
			ProtoWriter.WriteInt32(11, dest);
			break;
		case Mist.Common.NetResult.UserNotExist:
			ProtoWriter.WriteInt32(12, dest);
			break;
		case Mist.Common.NetResult.InvalidAccessToken:
			ProtoWriter.WriteInt32(13, dest);
			break;
		case Mist.Common.NetResult.DeactivatedAccount:
			ProtoWriter.WriteInt32(14, dest);
			break;
		case Mist.Common.NetResult.SuspendedAccount:
			ProtoWriter.WriteInt32(15, dest);
			break;
		case Mist.Common.NetResult.UnhandedProtocol:
			ProtoWriter.WriteInt32(16, dest);
			break;
		case Mist.Common.NetResult.CharAlreadyExist:
			ProtoWriter.WriteInt32(17, dest);
			break;
		case Mist.Common.NetResult.NotEnoughRewardQuantity:
			ProtoWriter.WriteInt32(18, dest);
			break;
		case Mist.Common.NetResult.InvalidNickName:
			ProtoWriter.WriteInt32(19, dest);
			break;
		case Mist.Common.NetResult.InvalidStage:
			ProtoWriter.WriteInt32(20, dest);
			break;
		case Mist.Common.NetResult.UnknownBadword:
			ProtoWriter.WriteInt32(21, dest);
			break;
		case Mist.Common.NetResult.NotArriveReservedTime:
			ProtoWriter.WriteInt32(22, dest);
			break;
		case Mist.Common.NetResult.DoesNotTodaySlotMatchtime:
			ProtoWriter.WriteInt32(23, dest);
			break;
		case Mist.Common.NetResult.UnknownProduct:
			ProtoWriter.WriteInt32(24, dest);
			break;
		case Mist.Common.NetResult.UnknownCouponProduct:
			ProtoWriter.WriteInt32(25, dest);
			break;
		case Mist.Common.NetResult.NotCompareCouponInfomation:
			ProtoWriter.WriteInt32(26, dest);
			break;
		case Mist.Common.NetResult.NotUsedCoupon:
			ProtoWriter.WriteInt32(27, dest);
			break;
		case Mist.Common.NetResult.NotCompletedCouponCeremony:
			ProtoWriter.WriteInt32(28, dest);
			break;
		case Mist.Common.NetResult.AlreadyCompletedCouponCeremony:
			ProtoWriter.WriteInt32(29, dest);
			break;
		case Mist.Common.NetResult.NotEnoughItemQuantity:
			ProtoWriter.WriteInt32(30, dest);
			break;
		case Mist.Common.NetResult.LackOfLevel:
			ProtoWriter.WriteInt32(31, dest);
			break;
		case Mist.Common.NetResult.NotRegisteredInUserVariableInformation:
			ProtoWriter.WriteInt32(32, dest);
			break;
		case Mist.Common.NetResult.InfomationMalformed:
			ProtoWriter.WriteInt32(33, dest);
			break;
		case Mist.Common.NetResult.AlreadyExistCharacterInformation:
			ProtoWriter.WriteInt32(34, dest);
			break;
		case Mist.Common.NetResult.NotExistCharacterInformation:
			ProtoWriter.WriteInt32(35, dest);
			break;
		case Mist.Common.NetResult.AlreadyCompletedTutorial:
			ProtoWriter.WriteInt32(36, dest);
			break;
		case Mist.Common.NetResult.FailedCreateNewCharacter:
			ProtoWriter.WriteInt32(37, dest);
			break;
		case Mist.Common.NetResult.ConfigUsingClientFailedLoad:
			ProtoWriter.WriteInt32(38, dest);
			break;
		case Mist.Common.NetResult.ConfigUsingServerFailedLoad:
			ProtoWriter.WriteInt32(39, dest);
			break;
		case Mist.Common.NetResult.ConfigUsingServerIncompatibility:
			ProtoWriter.WriteInt32(40, dest);
			break;
		case Mist.Common.NetResult.TargetTeleportStageNotExist:
			ProtoWriter.WriteInt32(41, dest);
			break;
		case Mist.Common.NetResult.UnknownQuest:
			ProtoWriter.WriteInt32(42, dest);
			break;
		case Mist.Common.NetResult.UnknownFormula:
			ProtoWriter.WriteInt32(43, dest);
			break;
		case Mist.Common.NetResult.AlreadyDoneDailyeQuest:
			ProtoWriter.WriteInt32(44, dest);
			break;
		case Mist.Common.NetResult.InvalidBadwordLang:
			ProtoWriter.WriteInt32(45, dest);
			break;
		case Mist.Common.NetResult.BWInternalError:
			ProtoWriter.WriteInt32(46, dest);
			break;
		case Mist.Common.NetResult.UnknownBadWordServerError:
			ProtoWriter.WriteInt32(47, dest);
			break;
		case Mist.Common.NetResult.NotExistStaticQuestId:
			ProtoWriter.WriteInt32(48, dest);
			break;
		case Mist.Common.NetResult.ZegoTokenGenFailed:
			ProtoWriter.WriteInt32(49, dest);
			break;
		case Mist.Common.NetResult.StackersClearDataNotFound:
			ProtoWriter.WriteInt32(50, dest);
			break;
		case Mist.Common.NetResult.StackersResultOver:
			ProtoWriter.WriteInt32(51, dest);
			break;
		case Mist.Common.NetResult.ManufacturingFail:
			ProtoWriter.WriteInt32(52, dest);
			break;
		case Mist.Common.NetResult.LackOfMoney:
			ProtoWriter.WriteInt32(53, dest);
			break;
		case Mist.Common.NetResult.AlreadyReceiveReward:
			ProtoWriter.WriteInt32(54, dest);
			break;
		case Mist.Common.NetResult.NotYetReceiveItem:
			ProtoWriter.WriteInt32(55, dest);
			break;
		case Mist.Common.NetResult.NotAllowedMeansWork:
			ProtoWriter.WriteInt32(56, dest);
			break;
		case Mist.Common.NetResult.NotYetTodayMeansWorkReward:
			ProtoWriter.WriteInt32(57, dest);
			break;
		case Mist.Common.NetResult.NotIncludedInMaintenanceTarget:
			ProtoWriter.WriteInt32(58, dest);
			break;
		case Mist.Common.NetResult.StaticContentsAssetPackageDownloadUrlNotFound:
			ProtoWriter.WriteInt32(59, dest);
			break;
		case Mist.Common.NetResult.InvalidAssetBundleResourceID:
			ProtoWriter.WriteInt32(60, dest);
			break;
		case Mist.Common.NetResult.NotExistAssetBundleResourceID:
			ProtoWriter.WriteInt32(61, dest);
			break;
		case Mist.Common.NetResult.NotEnoughItem:
			ProtoWriter.WriteInt32(62, dest);
			break;
		case Mist.Common.NetResult.ImpossibleBattleGroup:
			ProtoWriter.WriteInt32(63, dest);
			break;
		case Mist.Common.NetResult.InvalidMemberCount:
			ProtoWriter.WriteInt32(64, dest);
			break;
		case Mist.Common.NetResult.NotOccurredBattleReport:
			ProtoWriter.WriteInt32(65, dest);
			break;
		case Mist.Common.NetResult.EndedMatchingModeBeforeMatchFxied:
			ProtoWriter.WriteInt32(66, dest);
			break;
		case Mist.Common.NetResult.CanceledMatchingModeBeforeMatchFxied:
			ProtoWriter.WriteInt32(67, dest);
			break;
		case Mist.Common.NetResult.InvalidRaidStage:
			ProtoWriter.WriteInt32(68, dest);
			break;
		case Mist.Common.NetResult.AlreadyParticipateRaid:
			ProtoWriter.WriteInt32(69, dest);
			break;
		case Mist.Common.NetResult.AlreadyRegisterBattleGroup:
			ProtoWriter.WriteInt32(70, dest);
			break;
		case Mist.Common.NetResult.InvalidBattleGroupConditionSlotID:
			ProtoWriter.WriteInt32(71, dest);
			break;
		case Mist.Common.NetResult.InvalidBattleGroupConditionUnitClass:
			ProtoWriter.WriteInt32(72, dest);
			break;
		case Mist.Common.NetResult.FailedFenretoAuthentication:
			ProtoWriter.WriteInt32(73, dest);
			break;
		case Mist.Common.NetResult.InvalidFenretoUserInformation:
			ProtoWriter.WriteInt32(74, dest);
			break;
		case Mist.Common.NetResult.TargetUserSuspended:
			ProtoWriter.WriteInt32(75, dest);
			break;
		case Mist.Common.NetResult.CenterLoadFailed:
			ProtoWriter.WriteInt32(76, dest);
			break;
		case Mist.Common.NetResult.CenterShutDown:
			ProtoWriter.WriteInt32(77, dest);
			break;
		case Mist.Common.NetResult.CanNotEndPartyBoss:
			ProtoWriter.WriteInt32(78, dest);
			break;
		case Mist.Common.NetResult.CanNotLoadPartyBoss:
			ProtoWriter.WriteInt32(79, dest);
			break;
		case Mist.Common.NetResult.ErrorReceiptCode:
			ProtoWriter.WriteInt32(80, dest);
			break;
		case Mist.Common.NetResult.BattleGroupMemberCountMismatch:
			ProtoWriter.WriteInt32(81, dest);
			break;
		case Mist.Common.NetResult.BattleGroupMemberUnknownUnitType:
			ProtoWriter.WriteInt32(82, dest);
			break;
		case Mist.Common.NetResult.BattleGroupMemberInvalidTransformationCount:
			ProtoWriter.WriteInt32(83, dest);
			break;
		case Mist.Common.NetResult.BattleGroupMemberInvalidUnitClass:
			ProtoWriter.WriteInt32(84, dest);
			break;
		case Mist.Common.NetResult.AlreadyExist:
			ProtoWriter.WriteInt32(85, dest);
			break;
		case Mist.Common.NetResult.AlreadyNickname:
			ProtoWriter.WriteInt32(86, dest);
			break;
		case Mist.Common.NetResult.InvalidGuildInfo:
			ProtoWriter.WriteInt32(87, dest);
			break;
		case Mist.Common.NetResult.gamecenterAuthToken:
			ProtoWriter.WriteInt32(88, dest);
			break;
		case Mist.Common.NetResult.gamecenterId:
			ProtoWriter.WriteInt32(89, dest);
			break;
		case Mist.Common.NetResult.gamecenterSignature:
			ProtoWriter.WriteInt32(90, dest);
			break;
		case Mist.Common.NetResult.gamecenterPublicKey:
			ProtoWriter.WriteInt32(91, dest);
			break;
		case Mist.Common.NetResult.gamecenterSalt:
			ProtoWriter.WriteInt32(92, dest);
			break;
		case Mist.Common.NetResult.gamecenterTimeStamp:
			ProtoWriter.WriteInt32(93, dest);
			break;
		case Mist.Common.NetResult.InDevelopmentStage:
			ProtoWriter.WriteInt32(94, dest);
			break;
		case Mist.Common.NetResult.NotInGuild:
			ProtoWriter.WriteInt32(95, dest);
			break;
		case Mist.Common.NetResult.FailLoadGuildInfo:
			ProtoWriter.WriteInt32(96, dest);
			break;
		case Mist.Common.NetResult.UnknownLeagueType:
			ProtoWriter.WriteInt32(97, dest);
			break;
		case Mist.Common.NetResult.GM_FaildDBSchema_MIn_Version:
			ProtoWriter.WriteInt32(98, dest);
			break;
		case Mist.Common.NetResult.GM_FaildDBSchema_Not_Found:
			ProtoWriter.WriteInt32(99, dest);
			break;
		case Mist.Common.NetResult.GM_FaildStack_Tutorial_Quest:
			ProtoWriter.WriteInt32(100, dest);
			break;
		case Mist.Common.NetResult.StackersWinCountFull:
			ProtoWriter.WriteInt32(101, dest);
			break;
		case Mist.Common.NetResult.NotEnoughRunningManRankingAward:
			ProtoWriter.WriteInt32(102, dest);
			break;
		case Mist.Common.NetResult.AdminNotifyFaceBookAppKey:
			ProtoWriter.WriteInt32(103, dest);
			break;
		case Mist.Common.NetResult.AdminNotifyFaceBookAppSecretKey:
			ProtoWriter.WriteInt32(104, dest);
			break;
		case Mist.Common.NetResult.AdminNotifySteamPublisherWebAPIKey:
			ProtoWriter.WriteInt32(105, dest);
			break;
		case Mist.Common.NetResult.SteamAuthenticateUserTicketError:
			ProtoWriter.WriteInt32(106, dest);
			break;
		case Mist.Common.NetResult.SteamAPICallFailure:
			ProtoWriter.WriteInt32(107, dest);
			break;
		case Mist.Common.NetResult.UnknowFaceBookUserError:
			ProtoWriter.WriteInt32(108, dest);
			break;
		case Mist.Common.NetResult.NotValidDuplicationKey:
			ProtoWriter.WriteInt32(109, dest);
			break;
		case Mist.Common.NetResult.PkRankingNotFound:
			ProtoWriter.WriteInt32(110, dest);
			break;
		case Mist.Common.NetResult.NotOpenChallange:
			ProtoWriter.WriteInt32(111, dest);
			break;
		case Mist.Common.NetResult.ContentsQuestFullMail:
			ProtoWriter.WriteInt32(112, dest);
			break;
		case Mist.Common.NetResult.ConfigError:
			ProtoWriter.WriteInt32(113, dest);
			break;
		case Mist.Common.NetResult.MasterDataUpdateFail:
			ProtoWriter.WriteInt32(114, dest);
			break;
		case Mist.Common.NetResult.RunningManRankingOvercrowdingError:
			ProtoWriter.WriteInt32(115, dest);
			break;
		case Mist.Common.NetResult.ResetRunningMan:
			ProtoWriter.WriteInt32(116, dest);
			break;
		case Mist.Common.NetResult.BlockedBattleReport:
			ProtoWriter.WriteInt32(117, dest);
			break;
		case Mist.Common.NetResult.BlockedPvP:
			ProtoWriter.WriteInt32(118, dest);
			break;
		case Mist.Common.NetResult.NotDateForLeagueContentsResetPoint:
			ProtoWriter.WriteInt32(119, dest);
			break;
		case Mist.Common.NetResult.NotRunningManSpotClearCount:
			ProtoWriter.WriteInt32(120, dest);
			break;
		case Mist.Common.NetResult.GamecenterEmailAuthTimeout:
			ProtoWriter.WriteInt32(121, dest);
			break;
		case Mist.Common.NetResult.GageAuthCheckFail:
			ProtoWriter.WriteInt32(122, dest);
			break;
		case Mist.Common.NetResult.GageConnectTimeout:
			ProtoWriter.WriteInt32(123, dest);
			break;
		case Mist.Common.NetResult.PasswrodEncryptFail:
			ProtoWriter.WriteInt32(124, dest);
			break;
		case Mist.Common.NetResult.AlreadyInviteGuild:
			ProtoWriter.WriteInt32(125, dest);
			break;
		case Mist.Common.NetResult.NotSingleWorldBoss:
			ProtoWriter.WriteInt32(126, dest);
			break;
		case Mist.Common.NetResult.SingleWorldBossIsEmpty:
			ProtoWriter.WriteInt32(127, dest);
			break;
		case Mist.Common.NetResult.CloseTimeLimit:
			ProtoWriter.WriteInt32(128, dest);
			break;
		case Mist.Common.NetResult.AlreadyRestartClear:
			ProtoWriter.WriteInt32(129, dest);
			break;
		case Mist.Common.NetResult.AlreadyBattleProessing:
			ProtoWriter.WriteInt32(130, dest);
			break;
		case Mist.Common.NetResult.AlreadyUpdateVersion:
			ProtoWriter.WriteInt32(131, dest);
			break;
		case Mist.Common.NetResult.CantNotMatchRuleType:
			ProtoWriter.WriteInt32(132, dest);
			break;
		case Mist.Common.NetResult.NBMAccessTimeout:
			ProtoWriter.WriteInt32(133, dest);
			break;
		case Mist.Common.NetResult.InvalidLeagueType:
			ProtoWriter.WriteInt32(134, dest);
			break;
		case Mist.Common.NetResult.NotSelectLeagueType:
			ProtoWriter.WriteInt32(135, dest);
			break;
		case Mist.Common.NetResult.TodayUsedResetLeague:
			ProtoWriter.WriteInt32(136, dest);
			break;
		case Mist.Common.NetResult.NotSelectRewardLeague:
			ProtoWriter.WriteInt32(137, dest);
			break;
		case Mist.Common.NetResult.AlreadyReceiveLeagueReward:
			ProtoWriter.WriteInt32(138, dest);
			break;
		case Mist.Common.NetResult.IsNotTerm:
			ProtoWriter.WriteInt32(139, dest);
			break;
		case Mist.Common.NetResult.NotFoundLeagueScore:
			ProtoWriter.WriteInt32(140, dest);
			break;
		case Mist.Common.NetResult.DoneReceiveLeagueSlotReward:
			ProtoWriter.WriteInt32(141, dest);
			break;
		case Mist.Common.NetResult.ExistOpenWorldBoss:
			ProtoWriter.WriteInt32(142, dest);
			break;
		case Mist.Common.NetResult.ExistGuildWorldBoss:
			ProtoWriter.WriteInt32(143, dest);
			break;
		case Mist.Common.NetResult.ExistWorldBossReload:
			ProtoWriter.WriteInt32(144, dest);
			break;
		case Mist.Common.NetResult.Fail_LoadBowlingGame:
			ProtoWriter.WriteInt32(145, dest);
			break;
		case Mist.Common.NetResult.BowlingUpdateFailed:
			ProtoWriter.WriteInt32(146, dest);
			break;
		case Mist.Common.NetResult.BowlingClearTimesOver:
			ProtoWriter.WriteInt32(147, dest);
			break;
		case Mist.Common.NetResult.CounterAttackFrameLog_Empty:
			ProtoWriter.WriteInt32(148, dest);
			break;
		case Mist.Common.NetResult.Fail_LoadEventAttendance:
			ProtoWriter.WriteInt32(149, dest);
			break;
		case Mist.Common.NetResult.NotEnableShortKey:
			ProtoWriter.WriteInt32(150, dest);
			break;
		case Mist.Common.NetResult.LeagueNoRankingData:
			ProtoWriter.WriteInt32(151, dest);
			break;
		case Mist.Common.NetResult.WorldBossCreateFailed:
			ProtoWriter.WriteInt32(152, dest);
			break;
		case Mist.Common.NetResult.AlreadyReceiveRankingReward:
			ProtoWriter.WriteInt32(153, dest);
			break;
		case Mist.Common.NetResult.AlreadySettlementClanLeaderReward:
			ProtoWriter.WriteInt32(154, dest);
			break;
		case Mist.Common.NetResult.InsufficientUnlockCondition:
			ProtoWriter.WriteInt32(155, dest);
			break;
		case Mist.Common.NetResult.AlreadyReceiveReward_UnlockAchievement:
			ProtoWriter.WriteInt32(156, dest);
			break;
		case Mist.Common.NetResult.TimeOver_GrowthBooster:
			ProtoWriter.WriteInt32(157, dest);
			break;
		case Mist.Common.NetResult.GuildRankingNotFound:
			ProtoWriter.WriteInt32(158, dest);
			break;
		case Mist.Common.NetResult.NotComeLvWantGreeting:
			ProtoWriter.WriteInt32(159, dest);
			break;
		case Mist.Common.NetResult.NotComeWithoutFriends:
			ProtoWriter.WriteInt32(160, dest);
			break;
		case Mist.Common.NetResult.FullWantGreeting:
			ProtoWriter.WriteInt32(161, dest);
			break;
		case Mist.Common.NetResult.AlreadyAskedForHeartRequest:
			ProtoWriter.WriteInt32(162, dest);
			break;
		case Mist.Common.NetResult.AlreadyAskedForGreeting:
			ProtoWriter.WriteInt32(163, dest);
			break;
		case Mist.Common.NetResult.NotValidRequest:
			ProtoWriter.WriteInt32(164, dest);
			break;
		case Mist.Common.NetResult.FullHeartRequestCount:
			ProtoWriter.WriteInt32(165, dest);
			break;
		case Mist.Common.NetResult.YouHaveHeartRequest:
			ProtoWriter.WriteInt32(166, dest);
			break;
		case Mist.Common.NetResult.ExpiredHeartRequest:
			ProtoWriter.WriteInt32(167, dest);
			break;
		case Mist.Common.NetResult.AlreadyHandlerOfRequset:
			ProtoWriter.WriteInt32(168, dest);
			break;
		case Mist.Common.NetResult.AlreadyConsumerOfRequest:
			ProtoWriter.WriteInt32(169, dest);
			break;
		case Mist.Common.NetResult.AlreadyReceiveReward_InGreeting:
			ProtoWriter.WriteInt32(170, dest);
			break;
		case Mist.Common.NetResult.DoNotAskHeartRequest_Greeting:
			ProtoWriter.WriteInt32(171, dest);
			break;
		case Mist.Common.NetResult.AlreadyDoneGreeting:
			ProtoWriter.WriteInt32(172, dest);
			break;
		case Mist.Common.NetResult.CantGreetingCenterIsNULL:
			ProtoWriter.WriteInt32(173, dest);
			break;
		case Mist.Common.NetResult.OneSubordinateCannotJoin:
			ProtoWriter.WriteInt32(174, dest);
			break;
		case Mist.Common.NetResult.AlreadyIn_Student:
			ProtoWriter.WriteInt32(175, dest);
			break;
		case Mist.Common.NetResult.AlreadyIn_Master:
			ProtoWriter.WriteInt32(176, dest);
			break;
		case Mist.Common.NetResult.FullStudentCount:
			ProtoWriter.WriteInt32(177, dest);
			break;
		case Mist.Common.NetResult.RequestThree:
			ProtoWriter.WriteInt32(178, dest);
			break;
		case Mist.Common.NetResult.WorkerBookDataNotFound:
			ProtoWriter.WriteInt32(179, dest);
			break;
		case Mist.Common.NetResult.NotReceivedEnableReward:
			ProtoWriter.WriteInt32(180, dest);
			break;
		case Mist.Common.NetResult.TutorialRabbunMissionFail:
			ProtoWriter.WriteInt32(181, dest);
			break;
		case Mist.Common.NetResult.AlreadyBanned:
			ProtoWriter.WriteInt32(182, dest);
			break;
		case Mist.Common.NetResult.InvalidAccessRight:
			ProtoWriter.WriteInt32(183, dest);
			break;
		case Mist.Common.NetResult.DataIntegrity:
			ProtoWriter.WriteInt32(184, dest);
			break;
		default:
			// Any value without a case ends up here, including an integer cast to NetResult that
			// names no member. ProtoWriter.ThrowEnumException raises an error and nothing is
			// written for the value.
			ProtoWriter.ThrowEnumException(dest, res);
			break;
		}
		// Fields 2 to 4 are plain int32 varints with headers 0x10, 0x18 and 0x20. A rank of 150
		// encodes as 10 96 01, because 150 splits into the 7-bit groups 0x16 and 0x01. A negative
		// int32 is sign-extended to 64 bits under protobuf varint rules and takes 10 bytes.
		int rank = obj.rank;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(rank, dest);
		// Score is written unconditionally, the same way as rank. Zero still produces the two
		// bytes 18 00.
		int score = obj.score;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(score, dest);
		// The member reward_value is written as field 4. The field number, not the member name, is
		// what the wire carries.
		int rewardValue = obj.reward_value;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(rewardValue, dest);
		// Extension data goes last, after the known fields, so unknown fields kept from an earlier
		// read come back out unchanged. The explicit cast requires the message type to implement
		// IExtensible.
		ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
	}

}
