using System;
using ProtoBuf.Meta;

public sealed class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Writes an S2C_GradeUpItem as a protobuf message in ascending field order. Field 1 is the
	/// result code as a varint, field 2 is player_asset and field 3 is Data, both as
	/// length-prefixed sub-messages, followed by any retained extension data. Field 1 is always
	/// written. Fields 2 and 3 are written only when they are non-null.
	/// </summary>
	private static void Write(Mist.Common.S2C_GradeUpItem _Object, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A subclass instance throws, because this writer emits
		// only the fields declared on S2C_GradeUpItem.
		if (_Object.GetType() != typeof(Mist.Common.S2C_GradeUpItem))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_GradeUpItem), _Object.GetType());
		}
		Mist.Common.NetResult res = _Object.res;
		// The field 1 header goes out before the value is checked. If the code is unknown, the
		// exception is raised with dest positioned after a header that has no value.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
		// Each case writes a fixed wire number rather than the enum's underlying value, so
		// reordering or renumbering NetResult leaves the wire format unchanged. Changing a number
		// here breaks any reader that decodes the old one. Values 1 to 127 fit in a single varint
		// byte. The range-checked codes take two bytes; 128, for example, is written as 0x80 0x01.
		switch (res)
		{
		case Mist.Common.NetResult.SUCCESS:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case Mist.Common.NetResult.FAIL:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case Mist.Common.NetResult.Failed:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case Mist.Common.NetResult.InvalidToken:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case Mist.Common.NetResult.InvalidValue:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		case Mist.Common.NetResult.Exception:
			global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
			break;
		case Mist.Common.NetResult.GemMoneyNotEnought:
			global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
			break;
		// No case writes 8, and the default branch only accepts 128 and up, so 8 is never
		// produced.
		case Mist.Common.NetResult.StageOpenFail:
			global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
			break;
		case Mist.Common.NetResult.StageStarFail:
			global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
			break;
		case Mist.Common.NetResult.LingNotEnough:
			global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
			break;
		case Mist.Common.NetResult.InvalidItemSN:
			global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
			break;
		case Mist.Common.NetResult.ExistNickname:
			global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
			break;
		case Mist.Common.NetResult.NotReady:
			global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
			break;
		case Mist.Common.NetResult.NotExistInformation:
			global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
			break;
		case Mist.Common.NetResult.NetFail:
			global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
			break;
		case Mist.Common.NetResult.JsonString:
			global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
			break;
		case Mist.Common.NetResult.InvalidItem:
			global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
			break;
		case Mist.Common.NetResult.NetException:
			global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
			break;
		case Mist.Common.NetResult.ReinforceInvalidTarget:
			global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
			break;
		case Mist.Common.NetResult.ReinforceInvalidMaterial:
			global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
			break;
		case Mist.Common.NetResult.ReinforceAbnormalTermsofTarget:
			global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
			break;
		case Mist.Common.NetResult.ReinforceAbnormalTermsofMetrials:
			global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
			break;
		case Mist.Common.NetResult.LevelUpLing:
			global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
			break;
		case Mist.Common.NetResult.LevelUpContribution:
			global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
			break;
		case Mist.Common.NetResult.LevelUpContributionPerson:
			global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
			break;
		case Mist.Common.NetResult.LevelUpRuby:
			global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
			break;
		case Mist.Common.NetResult.CantAttendGuild:
			global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
			break;
		case Mist.Common.NetResult.ExistGuildname:
			global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
			break;
		case Mist.Common.NetResult.AlreadyGuildMember:
			global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
			break;
		case Mist.Common.NetResult.FullGuildMember:
			global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
			break;
		case Mist.Common.NetResult.NotExistGuild:
			global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
			break;
		case Mist.Common.NetResult.GuildNotLeader:
			global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
			break;
		case Mist.Common.NetResult.ExpandedGuildMember:
			global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
			break;
		case Mist.Common.NetResult.NotJoinedGuildInvite:
			global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
			break;
		case Mist.Common.NetResult.IsNotInGuild:
			global::ProtoBuf.ProtoWriter.WriteInt32(36, dest);
			break;
		case Mist.Common.NetResult.IsInGuild:
			global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
			break;
		case Mist.Common.NetResult.IsNotMaster:
			global::ProtoBuf.ProtoWriter.WriteInt32(38, dest);
			break;
		case Mist.Common.NetResult.UnknownGuild:
			global::ProtoBuf.ProtoWriter.WriteInt32(39, dest);
			break;
		case Mist.Common.NetResult.UnknownGuildRank:
			global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
			break;
		case Mist.Common.NetResult.IsGuildMaster:
			global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
			break;
		case Mist.Common.NetResult.GuildApplicationCountOver:
			global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
			break;
		case Mist.Common.NetResult.UnknownMember:
			global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
			break;
		case Mist.Common.NetResult.NotIsApplicant:
			global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
			break;
		// Success is a separate member from SUCCESS and is written as 45, not 1. In the same way,
		// FAIL and Failed are written as 2 and 3.
		case Mist.Common.NetResult.Success:
			global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
			break;
		case Mist.Common.NetResult.GuildRoll_Fail:
			global::ProtoBuf.ProtoWriter.WriteInt32(46, dest);
			break;
		case Mist.Common.NetResult.GuildRoll_Over:
			global::ProtoBuf.ProtoWriter.WriteInt32(47, dest);
			break;
		case Mist.Common.NetResult.NotBelongMemberInRaidTeam:
			global::ProtoBuf.ProtoWriter.WriteInt32(48, dest);
			break;
		case Mist.Common.NetResult.GoodsNotEnough:
			global::ProtoBuf.ProtoWriter.WriteInt32(49, dest);
			break;
		case Mist.Common.NetResult.ExistStage:
			global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
			break;
		case Mist.Common.NetResult.NotExistUnit:
			global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
			break;
		case Mist.Common.NetResult.NotExistStage:
			global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
			break;
		case Mist.Common.NetResult.WholeOverForcePower:
			global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
			break;
		case Mist.Common.NetResult.OverUnitLevel:
			global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
			break;
		case Mist.Common.NetResult.OverFriendCount:
			global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
			break;
		case Mist.Common.NetResult.NoHaveBadge:
			global::ProtoBuf.ProtoWriter.WriteInt32(56, dest);
			break;
		case Mist.Common.NetResult.AlreadyReceiveQuest:
			global::ProtoBuf.ProtoWriter.WriteInt32(57, dest);
			break;
		case Mist.Common.NetResult.PossibleNextPhase:
			global::ProtoBuf.ProtoWriter.WriteInt32(58, dest);
			break;
		case Mist.Common.NetResult.UnitLevelUp:
			global::ProtoBuf.ProtoWriter.WriteInt32(59, dest);
			break;
		case Mist.Common.NetResult.NoTrainingStage:
			global::ProtoBuf.ProtoWriter.WriteInt32(60, dest);
			break;
		case Mist.Common.NetResult.NoExistRelationInformation:
			global::ProtoBuf.ProtoWriter.WriteInt32(61, dest);
			break;
		case Mist.Common.NetResult.WarsFuseFail:
			global::ProtoBuf.ProtoWriter.WriteInt32(62, dest);
			break;
		case Mist.Common.NetResult.WarsExchangeFail:
			global::ProtoBuf.ProtoWriter.WriteInt32(63, dest);
			break;
		case Mist.Common.NetResult.WarsSellFail:
			global::ProtoBuf.ProtoWriter.WriteInt32(64, dest);
			break;
		case Mist.Common.NetResult.WarMap_NumOver:
			global::ProtoBuf.ProtoWriter.WriteInt32(65, dest);
			break;
		case Mist.Common.NetResult.WarMapDropTableNotPkQuest:
			global::ProtoBuf.ProtoWriter.WriteInt32(66, dest);
			break;
		case Mist.Common.NetResult.WarMapDropTableNotPkAttendance:
			global::ProtoBuf.ProtoWriter.WriteInt32(67, dest);
			break;
		case Mist.Common.NetResult.Quest_Not_NickName_Reward:
			global::ProtoBuf.ProtoWriter.WriteInt32(68, dest);
			break;
		case Mist.Common.NetResult.WarMap_Material_Err:
			global::ProtoBuf.ProtoWriter.WriteInt32(69, dest);
			break;
		case Mist.Common.NetResult.DuelDeckErr:
			global::ProtoBuf.ProtoWriter.WriteInt32(70, dest);
			break;
		case Mist.Common.NetResult.SellItemParamErr:
			global::ProtoBuf.ProtoWriter.WriteInt32(71, dest);
			break;
		case Mist.Common.NetResult.UserNameDuplicated:
			global::ProtoBuf.ProtoWriter.WriteInt32(72, dest);
			break;
		case Mist.Common.NetResult.Already_QuestRewardNoti:
			global::ProtoBuf.ProtoWriter.WriteInt32(73, dest);
			break;
		case Mist.Common.NetResult.AlreadyAttendanceRewardClear:
			global::ProtoBuf.ProtoWriter.WriteInt32(74, dest);
			break;
		case Mist.Common.NetResult.Already_QuestRewardClear:
			global::ProtoBuf.ProtoWriter.WriteInt32(75, dest);
			break;
		case Mist.Common.NetResult.AlreadyFriend:
			global::ProtoBuf.ProtoWriter.WriteInt32(76, dest);
			break;
		case Mist.Common.NetResult.UnableFriendRegist:
			global::ProtoBuf.ProtoWriter.WriteInt32(77, dest);
			break;
		case Mist.Common.NetResult.NotInvalidAccount:
			global::ProtoBuf.ProtoWriter.WriteInt32(78, dest);
			break;
		case Mist.Common.NetResult.NotReceiveFriendPoint:
			global::ProtoBuf.ProtoWriter.WriteInt32(79, dest);
			break;
		case Mist.Common.NetResult.FriendPoint_Max:
			global::ProtoBuf.ProtoWriter.WriteInt32(80, dest);
			break;
		case Mist.Common.NetResult.MessageBox_Close:
			global::ProtoBuf.ProtoWriter.WriteInt32(81, dest);
			break;
		case Mist.Common.NetResult.Account_OverIndex:
			global::ProtoBuf.ProtoWriter.WriteInt32(82, dest);
			break;
		case Mist.Common.NetResult.RiotTutorialFail:
			global::ProtoBuf.ProtoWriter.WriteInt32(83, dest);
			break;
		case Mist.Common.NetResult.QuickSlotFail:
			global::ProtoBuf.ProtoWriter.WriteInt32(84, dest);
			break;
		case Mist.Common.NetResult.ShopMallExchangeInvalid:
			global::ProtoBuf.ProtoWriter.WriteInt32(85, dest);
			break;
		case Mist.Common.NetResult.ShopMallTypeInvalid:
			global::ProtoBuf.ProtoWriter.WriteInt32(86, dest);
			break;
		case Mist.Common.NetResult.ShopMallExchangeClose:
			global::ProtoBuf.ProtoWriter.WriteInt32(87, dest);
			break;
		case Mist.Common.NetResult.ShopMallTimeInvalid:
			global::ProtoBuf.ProtoWriter.WriteInt32(88, dest);
			break;
		case Mist.Common.NetResult.InvalidWorldBossRankRewardType:
			global::ProtoBuf.ProtoWriter.WriteInt32(89, dest);
			break;
		case Mist.Common.NetResult.NotExistWorldBossContent:
			global::ProtoBuf.ProtoWriter.WriteInt32(90, dest);
			break;
		case Mist.Common.NetResult.NotExistWorldBossState:
			global::ProtoBuf.ProtoWriter.WriteInt32(91, dest);
			break;
		case Mist.Common.NetResult.NotJoinWorldBossInTime:
			global::ProtoBuf.ProtoWriter.WriteInt32(92, dest);
			break;
		case Mist.Common.NetResult.ApService_InvalidTimeDay:
			global::ProtoBuf.ProtoWriter.WriteInt32(93, dest);
			break;
		case Mist.Common.NetResult.ApService_Close:
			global::ProtoBuf.ProtoWriter.WriteInt32(94, dest);
			break;
		case Mist.Common.NetResult.ApService_ItemInvalid:
			global::ProtoBuf.ProtoWriter.WriteInt32(95, dest);
			break;
		case Mist.Common.NetResult.ApService_ItemOverCount:
			global::ProtoBuf.ProtoWriter.WriteInt32(96, dest);
			break;
		case Mist.Common.NetResult.Token_Expire:
			global::ProtoBuf.ProtoWriter.WriteInt32(97, dest);
			break;
		case Mist.Common.NetResult.GemMoneyInvalid:
			global::ProtoBuf.ProtoWriter.WriteInt32(98, dest);
			break;
		case Mist.Common.NetResult.FileSystemNotReady:
			global::ProtoBuf.ProtoWriter.WriteInt32(99, dest);
			break;
		case Mist.Common.NetResult.InvalidItemType:
			global::ProtoBuf.ProtoWriter.WriteInt32(100, dest);
			break;
		case Mist.Common.NetResult.ItemSellFail:
			global::ProtoBuf.ProtoWriter.WriteInt32(101, dest);
			break;
		case Mist.Common.NetResult.RepeatBy:
			global::ProtoBuf.ProtoWriter.WriteInt32(102, dest);
			break;
		case Mist.Common.NetResult.RepeatNumber:
			global::ProtoBuf.ProtoWriter.WriteInt32(103, dest);
			break;
		case Mist.Common.NetResult.ExistUseListTag:
			global::ProtoBuf.ProtoWriter.WriteInt32(104, dest);
			break;
		case Mist.Common.NetResult.NotExistUseListTag:
			global::ProtoBuf.ProtoWriter.WriteInt32(105, dest);
			break;
		case Mist.Common.NetResult.PersonalToOverLimit:
			global::ProtoBuf.ProtoWriter.WriteInt32(106, dest);
			break;
		case Mist.Common.NetResult.ServerToOverLImit:
			global::ProtoBuf.ProtoWriter.WriteInt32(107, dest);
			break;
		case Mist.Common.NetResult.GuildListLefted:
			global::ProtoBuf.ProtoWriter.WriteInt32(108, dest);
			break;
		case Mist.Common.NetResult.OverFriendsCount:
			global::ProtoBuf.ProtoWriter.WriteInt32(109, dest);
			break;
		case Mist.Common.NetResult.Already_ApplyJoinGuild:
			global::ProtoBuf.ProtoWriter.WriteInt32(110, dest);
			break;
		case Mist.Common.NetResult.AlreadyReceivedItem:
			global::ProtoBuf.ProtoWriter.WriteInt32(111, dest);
			break;
		case Mist.Common.NetResult.NotJoinWorldBossRank:
			global::ProtoBuf.ProtoWriter.WriteInt32(112, dest);
			break;
		case Mist.Common.NetResult.NotExistCTContent:
			global::ProtoBuf.ProtoWriter.WriteInt32(113, dest);
			break;
		case Mist.Common.NetResult.NotExistCTDay:
			global::ProtoBuf.ProtoWriter.WriteInt32(114, dest);
			break;
		case Mist.Common.NetResult.ExistCTRewardType:
			global::ProtoBuf.ProtoWriter.WriteInt32(115, dest);
			break;
		case Mist.Common.NetResult.UserType_InvalidL:
			global::ProtoBuf.ProtoWriter.WriteInt32(116, dest);
			break;
		case Mist.Common.NetResult.NotExistwarStage:
			global::ProtoBuf.ProtoWriter.WriteInt32(117, dest);
			break;
		case Mist.Common.NetResult.NeedReceivefinalFormationFailReward:
			global::ProtoBuf.ProtoWriter.WriteInt32(118, dest);
			break;
		case Mist.Common.NetResult.NotReceivefinalFormationFailReward:
			global::ProtoBuf.ProtoWriter.WriteInt32(119, dest);
			break;
		case Mist.Common.NetResult.ALREADYFINALFORMATIONCLEAR:
			global::ProtoBuf.ProtoWriter.WriteInt32(120, dest);
			break;
		case Mist.Common.NetResult.NOTALREADYFINALFORMATIONCLEAR:
			global::ProtoBuf.ProtoWriter.WriteInt32(121, dest);
			break;
		case Mist.Common.NetResult.FINALFORMATION_NOTEXISTNPC:
			global::ProtoBuf.ProtoWriter.WriteInt32(122, dest);
			break;
		case Mist.Common.NetResult.NOT_AVAILABLE_FINAL_FORMATION_RED_STONE_STAGE:
			global::ProtoBuf.ProtoWriter.WriteInt32(123, dest);
			break;
		case Mist.Common.NetResult.NOT_FIND_FINAL_FORMATION_RED_STONE_STAGE:
			global::ProtoBuf.ProtoWriter.WriteInt32(124, dest);
			break;
		case Mist.Common.NetResult.FORMATION_SAVE_VALID_UNIT_3X3_OVER:
			global::ProtoBuf.ProtoWriter.WriteInt32(125, dest);
			break;
		case Mist.Common.NetResult.FORMATION_SAVE_NON_VALID_UNIT_3X3_OVER:
			global::ProtoBuf.ProtoWriter.WriteInt32(126, dest);
			break;
		case Mist.Common.NetResult.FORMATION_NOT_SAVE_THREE_THREE:
			global::ProtoBuf.ProtoWriter.WriteInt32(127, dest);
			break;
		default:
			// Anything not matched above falls through here. Codes 128 to 184 inclusive are
			// written as the enum's own underlying integer, not through a mapping, so members in
			// that range must have underlying values equal to their wire numbers. For example,
			// underlying 150 goes out as 150, while 0 or 185 throws. Named cases are tested first,
			// so a listed member whose underlying value happens to fall in 128 to 184 still writes
			// its listed number.
			int resultCode = (int)res;
			if (resultCode >= 128 && resultCode <= 184)
			{
				global::ProtoBuf.ProtoWriter.WriteInt32(resultCode, dest);
			}
			else
			{
				// This is the only path that rejects a result code. It covers any value that is
				// neither listed above nor in 128 to 184.
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, res);
			}
			break;
		}
		Mist.Common.PlayerAsset player_asset = _Object.player_asset;
		// A null player_asset writes nothing for field 2, so a reader sees the field as absent.
		if (player_asset != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			// StartSubItem and EndSubItem must be paired on the same writer, with the same token,
			// and strictly nested. EndSubItem is where the length prefix for the nested bytes gets
			// settled.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(player_asset, dest);
			// This calls the Write overload that matches PlayerAsset's static type, not this
			// method.
			Write(player_asset, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		Mist.Common.S2C_GradeUpItem.ResultItemData data = _Object.Data;
		// A null Data is omitted from the output in the same way as player_asset.
		if (data != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			// This token is separate from the field 2 token. Each sub-item must be closed before
			// the next one opens.
			global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(data, dest);
			Write(data, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
		}
		// Extension data is appended last, after the known fields 1 to 3. This keeps fields that
		// are not mapped in this writer when the object is written back out.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(_Object, dest);
	}
}
