using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;
public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Writes a save-tutorial reply as protobuf fields 1 to 4 in ascending order: the result code,
	/// the tutorial index, any rewards and any created items. It throws on a subclass instance or
	/// an unlisted result, and at that point dest may already hold partial output.
	/// </summary>
	private static void Write(S2C_SaveTutorialIndex obj, ProtoWriter dest)
	{
		// Only the exact type is accepted, because this writer knows only the fields declared on
		// S2C_SaveTutorialIndex. A derived instance would silently lose its extra fields, so it is
		// rejected before anything is written.
		bool flag = obj.GetType() != typeof(S2C_SaveTutorialIndex);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S2C_SaveTutorialIndex), obj.GetType());
		}
		NetResult res = obj.res;
		// The field 1 header (key byte 0x08) is written before the value is checked. An unlisted
		// result therefore throws with a header and no value already in dest, so the caller must
		// discard the whole output on failure.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// The wire number for each result comes from this table, not from the enum's own numeric
		// value, and a reader must map it back with the same table. Changing a number breaks peers
		// that were built with the old table. Number 8 is never produced, and a new NetResult
		// member that is not added here throws instead of being sent.
		switch (res)
		{
		// The result is written even on success, so field 1 is always present. For example,
		// Success goes on the wire as 0x08 0x01.
		case NetResult.Success:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case NetResult.InternalModelError:
			ProtoWriter.WriteInt32(2, dest);
			break;
		case NetResult.InternalNetworkError:
			ProtoWriter.WriteInt32(3, dest);
			break;
		case NetResult.InternalError:
			ProtoWriter.WriteInt32(4, dest);
			break;
		case NetResult.InvalidAuthCode:
			ProtoWriter.WriteInt32(5, dest);
			break;
		case NetResult.VersionMismatch:
			ProtoWriter.WriteInt32(6, dest);
			break;
		case NetResult.AlreadySessionExist:
			ProtoWriter.WriteInt32(7, dest);
			break;
		case NetResult.InvalidArgs:
			ProtoWriter.WriteInt32(9, dest);
			break;
		case NetResult.StaminaFull:
			ProtoWriter.WriteInt32(10, dest);
			break;
		case NetResult.NotFoundItemTemplate:
			ProtoWriter.WriteInt32(11, dest);
			break;
		case NetResult.NotFoundKeyItem:
			ProtoWriter.WriteInt32(12, dest);
			break;
		case NetResult.AuthenticationFailed:
			ProtoWriter.WriteInt32(13, dest);
			break;
		case NetResult.SignupFailed:
			ProtoWriter.WriteInt32(14, dest);
			break;
		case NetResult.SignoutFailed:
			ProtoWriter.WriteInt32(15, dest);
			break;
		case NetResult.InvalidSessionID:
			ProtoWriter.WriteInt32(16, dest);
			break;
		case NetResult.MismatchOfAccessID:
			ProtoWriter.WriteInt32(17, dest);
			break;
		case NetResult.StoreItemDataNotFound:
			ProtoWriter.WriteInt32(18, dest);
			break;
		case NetResult.ChangeNicknameFailed:
			ProtoWriter.WriteInt32(19, dest);
			break;
		case NetResult.BuyRepairFailed:
			ProtoWriter.WriteInt32(20, dest);
			break;
		case NetResult.CreateAccountFailed:
			ProtoWriter.WriteInt32(21, dest);
			break;
		case NetResult.EntryGateFailed:
			ProtoWriter.WriteInt32(22, dest);
			break;
		case NetResult.StorageFull:
			ProtoWriter.WriteInt32(23, dest);
			break;
		case NetResult.CantModifyItem:
			ProtoWriter.WriteInt32(24, dest);
			break;
		case NetResult.TooHighSkillLevel:
			ProtoWriter.WriteInt32(25, dest);
			break;
		case NetResult.NotEnoughItem:
			ProtoWriter.WriteInt32(26, dest);
			break;
		case NetResult.ConvertItemFailed:
			ProtoWriter.WriteInt32(27, dest);
			break;
		case NetResult.BattleEndFailed:
			ProtoWriter.WriteInt32(28, dest);
			break;
		case NetResult.InvalidEmblem:
			ProtoWriter.WriteInt32(29, dest);
			break;
		case NetResult.GetCharacterRankingDataFailed:
			ProtoWriter.WriteInt32(30, dest);
			break;
		case NetResult.GetGuildRankingDataFailed:
			ProtoWriter.WriteInt32(31, dest);
			break;
		case NetResult.MiningNotApproached:
			ProtoWriter.WriteInt32(32, dest);
			break;
		case NetResult.MiningTimeRemaining:
			ProtoWriter.WriteInt32(33, dest);
			break;
		case NetResult.GetNotSpecifyPhysicalAttack:
			ProtoWriter.WriteInt32(34, dest);
			break;
		case NetResult.DestroyLowDamage:
			ProtoWriter.WriteInt32(35, dest);
			break;
		case NetResult.QuestCompleteRevisionFailed:
			ProtoWriter.WriteInt32(36, dest);
			break;
		case NetResult.InvalidCondition:
			ProtoWriter.WriteInt32(37, dest);
			break;
		case NetResult.InputQuickSlotIndexOverflow:
			ProtoWriter.WriteInt32(38, dest);
			break;
		case NetResult.DisposeItemIsNotBottle:
			ProtoWriter.WriteInt32(39, dest);
			break;
		case NetResult.EntryGateFailed_StryEntered:
			ProtoWriter.WriteInt32(40, dest);
			break;
		case NetResult.UsableOnceRestriction:
			ProtoWriter.WriteInt32(41, dest);
			break;
		case NetResult.CraftRequireMaxIntergration:
			ProtoWriter.WriteInt32(42, dest);
			break;
		case NetResult.InvalidQuestState:
			ProtoWriter.WriteInt32(43, dest);
			break;
		case NetResult.AlreadyGiveUpLand:
			ProtoWriter.WriteInt32(44, dest);
			break;
		case NetResult.InsufficientCoin:
			ProtoWriter.WriteInt32(45, dest);
			break;
		case NetResult.AlreadyFriend:
			ProtoWriter.WriteInt32(46, dest);
			break;
		case NetResult.AlreadyBlocked:
			ProtoWriter.WriteInt32(47, dest);
			break;
		case NetResult.NotFoundCharacter:
			ProtoWriter.WriteInt32(48, dest);
			break;
		case NetResult.NotFriend:
			ProtoWriter.WriteInt32(49, dest);
			break;
		case NetResult.MyFriends:
			ProtoWriter.WriteInt32(50, dest);
			break;
		case NetResult.CharacterIsOffline:
			ProtoWriter.WriteInt32(51, dest);
			break;
		case NetResult.AlreadyApply:
			ProtoWriter.WriteInt32(52, dest);
			break;
		case NetResult.NotFoundGuildInformation:
			ProtoWriter.WriteInt32(53, dest);
			break;
		case NetResult.NotJoinedGuild:
			ProtoWriter.WriteInt32(54, dest);
			break;
		case NetResult.NotGuildMaster:
			ProtoWriter.WriteInt32(55, dest);
			break;
		case NetResult.VoucherNotSupport:
			ProtoWriter.WriteInt32(56, dest);
			break;
		case NetResult.IapFailed:
			ProtoWriter.WriteInt32(57, dest);
			break;
		case NetResult.SpecifyUserNotFound:
			ProtoWriter.WriteInt32(58, dest);
			break;
		case NetResult.InsufficientMoney:
			ProtoWriter.WriteInt32(59, dest);
			break;
		case NetResult.EquipmentNotFound:
			ProtoWriter.WriteInt32(60, dest);
			break;
		case NetResult.AccountAlreadyExist:
			ProtoWriter.WriteInt32(61, dest);
			break;
		case NetResult.ReconnectionFailed:
			ProtoWriter.WriteInt32(62, dest);
			break;
		case NetResult.InUseNickname:
			ProtoWriter.WriteInt32(63, dest);
			break;
		case NetResult.AccKeyNotValid:
			ProtoWriter.WriteInt32(64, dest);
			break;
		case NetResult.NotFoundRentalChest:
			ProtoWriter.WriteInt32(65, dest);
			break;
		case NetResult.NotSatisfiedCondition:
			ProtoWriter.WriteInt32(66, dest);
			break;
		case NetResult.SPKShortage:
			ProtoWriter.WriteInt32(67, dest);
			break;
		case NetResult.UsperShortage:
			ProtoWriter.WriteInt32(68, dest);
			break;
		case NetResult.NotSatisfiedLevelLimit:
			ProtoWriter.WriteInt32(69, dest);
			break;
		case NetResult.InvalidNickname:
			ProtoWriter.WriteInt32(70, dest);
			break;
		case NetResult.NotEqualToRentalChestLotteryCount:
			ProtoWriter.WriteInt32(71, dest);
			break;
		case NetResult.NotFoundUnitItem:
			ProtoWriter.WriteInt32(72, dest);
			break;
		case NetResult.NotEnoughInventorySize:
			ProtoWriter.WriteInt32(73, dest);
			break;
		case NetResult.DuplicatedUnitIndex:
			ProtoWriter.WriteInt32(74, dest);
			break;
		case NetResult.UnknownError:
			ProtoWriter.WriteInt32(75, dest);
			break;
		case NetResult.AcquiredTooMuch:
			ProtoWriter.WriteInt32(76, dest);
			break;
		case NetResult.DealIsExpired:
			ProtoWriter.WriteInt32(77, dest);
			break;
		case NetResult.ReceiptValidationFailed:
			ProtoWriter.WriteInt32(78, dest);
			break;
		case NetResult.NotFoundPurchaseInfo:
			ProtoWriter.WriteInt32(79, dest);
			break;
		case NetResult.NotFoundCompletedPurchase:
			ProtoWriter.WriteInt32(80, dest);
			break;
		case NetResult.NotFoundTodayMonthlyProduct:
			ProtoWriter.WriteInt32(81, dest);
			break;
		case NetResult.NotFoundPurchaseByServer:
			ProtoWriter.WriteInt32(82, dest);
			break;
		case NetResult.InvalidPush:
			ProtoWriter.WriteInt32(83, dest);
			break;
		case NetResult.InvalidStatus:
			ProtoWriter.WriteInt32(84, dest);
			break;
		case NetResult.NpcStashNotEnoughSize:
			ProtoWriter.WriteInt32(85, dest);
			break;
		case NetResult.NpcStashNotMaterialItem:
			ProtoWriter.WriteInt32(86, dest);
			break;
		case NetResult.NpcStashCanNotCraft:
			ProtoWriter.WriteInt32(87, dest);
			break;
		case NetResult.FeedItemMaxKnowledge:
			ProtoWriter.WriteInt32(88, dest);
			break;
		case NetResult.CashItemFriendMaxExceeded:
			ProtoWriter.WriteInt32(89, dest);
			break;
		case NetResult.BlockMaxExceeded:
			ProtoWriter.WriteInt32(90, dest);
			break;
		case NetResult.SandboxDestroyGaugeToggle:
			ProtoWriter.WriteInt32(91, dest);
			break;
		case NetResult.AlPrahTownPortalRefresh:
			ProtoWriter.WriteInt32(92, dest);
			break;
		case NetResult.CSInvalidCondition:
			ProtoWriter.WriteInt32(93, dest);
			break;
		case NetResult.CSInvalidJobCenter:
			ProtoWriter.WriteInt32(94, dest);
			break;
		case NetResult.CSAlreadyAttendedUser:
			ProtoWriter.WriteInt32(95, dest);
			break;
		case NetResult.ExpiredTime:
			ProtoWriter.WriteInt32(96, dest);
			break;
		case NetResult.FishingCantAction:
			ProtoWriter.WriteInt32(97, dest);
			break;
		case NetResult.AleadyHadFish:
			ProtoWriter.WriteInt32(98, dest);
			break;
		case NetResult.FishingCompFail:
			ProtoWriter.WriteInt32(99, dest);
			break;
		case NetResult.FishingRodBroken:
			ProtoWriter.WriteInt32(100, dest);
			break;
		case NetResult.Block_FILTERED_FOR_ABUSE:
			ProtoWriter.WriteInt32(101, dest);
			break;
		case NetResult.RecipeDuplicated:
			ProtoWriter.WriteInt32(102, dest);
			break;
		case NetResult.NotEnoughGameMasterMileage:
			ProtoWriter.WriteInt32(103, dest);
			break;
		case NetResult.InvalidSpecialSpawner:
			ProtoWriter.WriteInt32(104, dest);
			break;
		case NetResult.InvalidSpecialSpawnedMonster:
			ProtoWriter.WriteInt32(105, dest);
			break;
		case NetResult.EndFailMonsterPosition:
			ProtoWriter.WriteInt32(106, dest);
			break;
		case NetResult.BasicAttackNotUsable:
			ProtoWriter.WriteInt32(107, dest);
			break;
		case NetResult.NotFoundParagonData:
			ProtoWriter.WriteInt32(108, dest);
			break;
		case NetResult.NotFoundParagonTab:
			ProtoWriter.WriteInt32(109, dest);
			break;
		case NetResult.AnticheatChecksumFailed:
			ProtoWriter.WriteInt32(110, dest);
			break;
		case NetResult.GuildShelterFailNotGuild:
			ProtoWriter.WriteInt32(111, dest);
			break;
		case NetResult.GuildShelterFailInvalidGuildMember:
			ProtoWriter.WriteInt32(112, dest);
			break;
		case NetResult.GuildShelterFailCharacterIsOffline:
			ProtoWriter.WriteInt32(113, dest);
			break;
		case NetResult.GuildShelterNotFound:
			ProtoWriter.WriteInt32(114, dest);
			break;
		case NetResult.GuildShelterFailAlready:
			ProtoWriter.WriteInt32(115, dest);
			break;
		case NetResult.GuildShelterFailNoTent:
			ProtoWriter.WriteInt32(116, dest);
			break;
		case NetResult.AbyssBattleEnterLockNotOpen:
			ProtoWriter.WriteInt32(117, dest);
			break;
		case NetResult.AbyssBattleEnterAlreadyFull:
			ProtoWriter.WriteInt32(118, dest);
			break;
		case NetResult.AbyssBattleEnterSPShortage:
			ProtoWriter.WriteInt32(119, dest);
			break;
		case NetResult.AbyssBattleEnterMatchTimeNoPlayEnterWait:
			ProtoWriter.WriteInt32(120, dest);
			break;
		case NetResult.AbyssBattleEnterAlreadySomeStageComplate:
			ProtoWriter.WriteInt32(121, dest);
			break;
		case NetResult.AbyssBattleEnterMatchingFailOrCancel:
			ProtoWriter.WriteInt32(122, dest);
			break;
		case NetResult.AbyssBattleEnterMatchingSuccess:
			ProtoWriter.WriteInt32(123, dest);
			break;
		case NetResult.AbyssCraftMaterialAlreadyFullInfiniteStage:
			ProtoWriter.WriteInt32(124, dest);
			break;
		case NetResult.ExceedAbyssCraftMaterialMaxCount:
			ProtoWriter.WriteInt32(125, dest);
			break;
		case NetResult.AbyssBattleLobbyDenyUserDisconnected:
			ProtoWriter.WriteInt32(126, dest);
			break;
		case NetResult.EventQuestIsNotOngoing:
			ProtoWriter.WriteInt32(127, dest);
			break;
		case NetResult.EventQuestAlreadyComplete:
			ProtoWriter.WriteInt32(128, dest);
			break;
		case NetResult.EventQuestNotEnoughSPK:
			ProtoWriter.WriteInt32(129, dest);
			break;
		case NetResult.EventQuestNotEnoughUsper:
			ProtoWriter.WriteInt32(130, dest);
			break;
		case NetResult.EventQuestNotEnoughInventorySize:
			ProtoWriter.WriteInt32(131, dest);
			break;
		case NetResult.EventQuestResultQuestDataNotFound:
			ProtoWriter.WriteInt32(132, dest);
			break;
		case NetResult.EventQuestResultQuestCompletedPeriodNotMatched:
			ProtoWriter.WriteInt32(133, dest);
			break;
		case NetResult.EventQuestEnterQuestDataNotFound:
			ProtoWriter.WriteInt32(134, dest);
			break;
		case NetResult.EventQuestEnterQuestCompletedPeriodMatched:
			ProtoWriter.WriteInt32(135, dest);
			break;
		case NetResult.GameMasterListCompleteFail:
			ProtoWriter.WriteInt32(136, dest);
			break;
		case NetResult.GameMasterListResetFail:
			ProtoWriter.WriteInt32(137, dest);
			break;
		case NetResult.GameMasterListRewardSPK:
			ProtoWriter.WriteInt32(138, dest);
			break;
		case NetResult.GameMasterListRewardExp:
			ProtoWriter.WriteInt32(139, dest);
			break;
		case NetResult.GameMasterListAlreadyRewardList:
			ProtoWriter.WriteInt32(140, dest);
			break;
		case NetResult.GameMasterListNotFindList:
			ProtoWriter.WriteInt32(141, dest);
			break;
		case NetResult.GameMasterListAlreadyResetList:
			ProtoWriter.WriteInt32(142, dest);
			break;
		case NetResult.GameMasterListInvalideState:
			ProtoWriter.WriteInt32(143, dest);
			break;
		case NetResult.GameMasterChallengeListAlreadyGuildComplete:
			ProtoWriter.WriteInt32(144, dest);
			break;
		case NetResult.CharacterNameChangeFinishedFailed:
			ProtoWriter.WriteInt32(145, dest);
			break;
		case NetResult.InSuitabilityName:
			ProtoWriter.WriteInt32(146, dest);
			break;
		case NetResult.RankingRewardFail:
			ProtoWriter.WriteInt32(147, dest);
			break;
		case NetResult.RankingCompleteTimePassed:
			ProtoWriter.WriteInt32(148, dest);
			break;
		case NetResult.VoteEnd:
			// These three numbers are not in declaration order: VoteEnd is 151, while
			// VoteTargetIsSame and VoteErrEmblem are 149 and 150. Keep the pairs exactly as they
			// stand.
			ProtoWriter.WriteInt32(151, dest);
			break;
		case NetResult.VoteTargetIsSame:
			ProtoWriter.WriteInt32(149, dest);
			break;
		case NetResult.VoteErrEmblem:
			ProtoWriter.WriteInt32(150, dest);
			break;
		case NetResult.Block_IGNORE:
			ProtoWriter.WriteInt32(152, dest);
			break;
		case NetResult.NotEnoughEnchantMeo:
			ProtoWriter.WriteInt32(153, dest);
			break;
		case NetResult.CantModifyItem_Locked:
			ProtoWriter.WriteInt32(154, dest);
			break;
		case NetResult.ItemForgeFailMasterPieceNotOpen:
			ProtoWriter.WriteInt32(155, dest);
			break;
		case NetResult.ItemForgeFailNotSameMasterPieceCount:
			ProtoWriter.WriteInt32(156, dest);
			break;
		case NetResult.ItemForgeFailNotEnoughMaterial:
			ProtoWriter.WriteInt32(157, dest);
			break;
		case NetResult.PurchaseSlotOverflow:
			ProtoWriter.WriteInt32(158, dest);
			break;
		case NetResult.FilledPurchaseSlot:
			ProtoWriter.WriteInt32(159, dest);
			break;
		case NetResult.DoNotEnoughMoeny:
			ProtoWriter.WriteInt32(160, dest);
			break;
		case NetResult.FusionNotExistCoreMaterial:
			ProtoWriter.WriteInt32(161, dest);
			break;
		case NetResult.FusionNotExistSubMaterial:
			ProtoWriter.WriteInt32(162, dest);
			break;
		case NetResult.GameBoxNotValidMap:
			ProtoWriter.WriteInt32(163, dest);
			break;
		case NetResult.GameBoxNotValidStage:
			ProtoWriter.WriteInt32(164, dest);
			break;
		case NetResult.GameBoxFull:
			ProtoWriter.WriteInt32(165, dest);
			break;
		case NetResult.GameBoxTooNearTarget:
			ProtoWriter.WriteInt32(166, dest);
			break;
		case NetResult.PlayCouponExpiration:
			ProtoWriter.WriteInt32(167, dest);
			break;
		case NetResult.PlayCouponNotFound:
			ProtoWriter.WriteInt32(168, dest);
			break;
		case NetResult.PlayCouponExchangeCountMax:
			ProtoWriter.WriteInt32(169, dest);
			break;
		case NetResult.NotEnoughPlatinum:
			ProtoWriter.WriteInt32(170, dest);
			break;
		case NetResult.MyHomeUsable:
			ProtoWriter.WriteInt32(171, dest);
			break;
		case NetResult.EventUserInfoNotFound:
			ProtoWriter.WriteInt32(172, dest);
			break;
		case NetResult.NotEnoughCoupon:
			ProtoWriter.WriteInt32(173, dest);
			break;
		case NetResult.EventAbyss_UseOneItemPerPlay:
			ProtoWriter.WriteInt32(174, dest);
			break;
		case NetResult.EventAbyss_EnterConditoinCountFull:
			ProtoWriter.WriteInt32(175, dest);
			break;
		case NetResult.EventAbyss_EnterFailUserCondition:
			ProtoWriter.WriteInt32(176, dest);
			break;
		case NetResult.EventAbyss_EnterCouponConditionOverflow:
			ProtoWriter.WriteInt32(177, dest);
			break;
		case NetResult.EventAbyss_DonotHaveMercenary:
			ProtoWriter.WriteInt32(178, dest);
			break;
		case NetResult.EventAbyss_ContinueCouponNotEnough:
			ProtoWriter.WriteInt32(179, dest);
			break;
		case NetResult.EventExpansion_InfoError:
			ProtoWriter.WriteInt32(180, dest);
			break;
		case NetResult.EventExpansion_NotAccept:
			ProtoWriter.WriteInt32(181, dest);
			break;
		case NetResult.EventExpansion_NotCompelte:
			ProtoWriter.WriteInt32(182, dest);
			break;
		case NetResult.EventExpansion_AlreadyGetReward:
			ProtoWriter.WriteInt32(183, dest);
			break;
		case NetResult.EventExpansion_NotExist:
			ProtoWriter.WriteInt32(184, dest);
			break;
		default:
			// This also catches values cast from integers that match no declared member, so only
			// the results listed above ever reach the wire.
			ProtoWriter.ThrowEnumException(dest, res);
			break;
		}
		// The tutorial index is written even when it is zero, so a reader always sees field 2. As
		// a varint, 5 encodes as 0x10 0x05, while any negative value takes ten bytes.
		int tutorial_index = obj.tutorial_index;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(tutorial_index, dest);
		List<TotalRewardInfo> reward_info = obj.reward_info;
		// A null list writes nothing, and so does an empty one. A reader cannot tell the two apart
		// and will see either as having no rewards.
		bool flag2 = reward_info != null;
		if (flag2)
		{
			List<TotalRewardInfo> list = reward_info;
			using (List<TotalRewardInfo>.Enumerator enumerator = list.GetEnumerator())
			{
				// Each reward becomes its own field 3 record rather than one packed block, and the
				// list order is kept on the wire.
				while (enumerator.MoveNext())
				{
					TotalRewardInfo totalRewardInfo = enumerator.Current;
					// The String wire type marks a length-delimited record, with key byte 0x1A.
					// The header must come immediately before StartSubItem so that the length
					// prefix belongs to this field.
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					// StartSubItem and EndSubItem must pair up around exactly one nested write.
					// The token has to be closed before the next element's header is written, or
					// the length prefixes will nest incorrectly.
					SubItemToken token = ProtoWriter.StartSubItem(totalRewardInfo, dest);
					// Overload resolution picks the TotalRewardInfo writer in this partial class,
					// which writes the element's own fields inside the length prefix.
					ProtocolSerializer.Write(totalRewardInfo, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		List<ItemInfoArgs> create_item = obj.create_item;
		// As with rewards, a null list and an empty list produce identical output, with no field 4
		// records at all.
		bool flag3 = create_item != null;
		if (flag3)
		{
			List<ItemInfoArgs> list2 = create_item;
			using (List<ItemInfoArgs>.Enumerator enumerator2 = list2.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					ItemInfoArgs itemInfoArgs = enumerator2.Current;
					// Field 4 uses the same length-delimited layout with key byte 0x22. One record
					// is written per created item, in list order.
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					// The same pairing rule applies here: token2 must be ended before the next
					// item begins.
					SubItemToken token2 = ProtoWriter.StartSubItem(itemInfoArgs, dest);
					ProtocolSerializer.Write(itemInfoArgs, dest);
					ProtoWriter.EndSubItem(token2, dest);
				}
			}
		}
		// This step comes last so that any extension data the object carries is written after the
		// known fields 1 through 4. Fields from a newer peer that were kept during reading then
		// survive a re-send.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
