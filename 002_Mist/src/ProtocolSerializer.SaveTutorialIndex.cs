/*
 * Serializes an S2C_SaveTutorialIndex message into protocol buffer wire format through a
 * protobuf-net ProtoWriter. The single Write method first rejects any object whose runtime type is
 * not exactly S2C_SaveTutorialIndex. It then writes the result code as field 1, translating each
 * listed NetResult member through a fixed table of wire numbers. The tutorial index follows as
 * field 2, then every reward entry as a repeated field 3 and every created item as a repeated
 * field 4. The nested message bodies are written by the matching Write overloads of this partial
 * class, and any extension data stored on the object is appended last, so fields appear on the
 * wire in ascending field-number order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;
public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Writes every field of obj to dest in field order 1, 2, 3, 4, followed by extension data. obj
	/// must not be null, because the first step calls obj.GetType() on it. dest receives headers
	/// and values directly, so an exception thrown partway leaves the fields written so far in the
	/// output.
	/// </summary>
	private static void Write(S2C_SaveTutorialIndex obj, ProtoWriter dest)
	{
		// Compares against the exact type, so even a subclass of S2C_SaveTutorialIndex is refused.
		// This writer knows only the base type's fields, and accepting a derived object would drop
		// its extra members without notice.
		bool flag = obj.GetType() != typeof(S2C_SaveTutorialIndex);
		if (flag)
		{
			// ThrowUnexpectedSubtype throws, so nothing is written to dest when the type check
			// fails.
			TypeModel.ThrowUnexpectedSubtype(typeof(S2C_SaveTutorialIndex), obj.GetType());
		}
		NetResult res = obj.res;
		// The header is written before the switch chooses a value, and it is written
		// unconditionally. Field 1 therefore appears on the wire even for NR_OK, and a reader
		// always receives a result code.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// The switch maps each enum member to an explicit wire number instead of casting it, so
		// the numbers on the wire do not have to equal the enum's underlying values. The case
		// order is also not the wire order: NR_LoginError is written as 151, while the two cases
		// after it write 149 and 150. When adding a member, choose its number against the whole
		// table, not just the preceding case.
		switch (res)
		{
		// NR_OK is written as 1, so a successful save is sent as the varint 1 rather than 0.
		case NetResult.NR_OK:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case NetResult.NR_Error:
			ProtoWriter.WriteInt32(2, dest);
			break;
		case NetResult.NR_InvalidItem:
			ProtoWriter.WriteInt32(3, dest);
			break;
		case NetResult.NR_InvalidPlayerID:
			ProtoWriter.WriteInt32(4, dest);
			break;
		case NetResult.NR_InvalidSecurityKey:
			ProtoWriter.WriteInt32(5, dest);
			break;
		case NetResult.NR_InvalidCharacter:
			ProtoWriter.WriteInt32(6, dest);
			break;
		case NetResult.NR_AlreadyFriend:
			ProtoWriter.WriteInt32(7, dest);
			break;
		// No case in this table writes 8. Numbering jumps from 7 for NR_AlreadyFriend to 9 for
		// NR_OverPendingCount, and a reader receiving 8 will find no matching entry here.
		case NetResult.NR_OverPendingCount:
			ProtoWriter.WriteInt32(9, dest);
			break;
		case NetResult.NR_InvalidFriendID:
			ProtoWriter.WriteInt32(10, dest);
			break;
		case NetResult.NR_InvalidStageID:
			ProtoWriter.WriteInt32(11, dest);
			break;
		case NetResult.NR_OverStageClearCount:
			ProtoWriter.WriteInt32(12, dest);
			break;
		case NetResult.NR_NoMoreStage:
			ProtoWriter.WriteInt32(13, dest);
			break;
		case NetResult.NR_InvalidNextStageID:
			ProtoWriter.WriteInt32(14, dest);
			break;
		case NetResult.NR_InvalidEndGameUser:
			ProtoWriter.WriteInt32(15, dest);
			break;
		case NetResult.NR_InvalidCertificateKey:
			ProtoWriter.WriteInt32(16, dest);
			break;
		case NetResult.NR_InvalidStageClearTime:
			ProtoWriter.WriteInt32(17, dest);
			break;
		case NetResult.NR_UnusualPlayerEnterStage:
			ProtoWriter.WriteInt32(18, dest);
			break;
		case NetResult.NR_AlreadyGameStageIn:
			ProtoWriter.WriteInt32(19, dest);
			break;
		case NetResult.NR_NotEnoughBattery:
			ProtoWriter.WriteInt32(20, dest);
			break;
		case NetResult.NR_ServerSystemErr:
			ProtoWriter.WriteInt32(21, dest);
			break;
		case NetResult.NR_ServerDropItemErr:
			ProtoWriter.WriteInt32(22, dest);
			break;
		case NetResult.NR_ServerFindDropErr:
			ProtoWriter.WriteInt32(23, dest);
			break;
		case NetResult.NR_InvalidRewardItemType:
			ProtoWriter.WriteInt32(24, dest);
			break;
		case NetResult.NR_NotEnoughGold:
			ProtoWriter.WriteInt32(25, dest);
			break;
		case NetResult.NR_NotEnoughGem:
			ProtoWriter.WriteInt32(26, dest);
			break;
		case NetResult.NR_RewardStateError:
			ProtoWriter.WriteInt32(27, dest);
			break;
		case NetResult.NR_InvalidSelectionIndex:
			ProtoWriter.WriteInt32(28, dest);
			break;
		case NetResult.NR_InvalidStageMode:
			ProtoWriter.WriteInt32(29, dest);
			break;
		case NetResult.NR_NotEnoughChallengePoint:
			ProtoWriter.WriteInt32(30, dest);
			break;
		case NetResult.NR_InvalidOccupyItemType:
			ProtoWriter.WriteInt32(31, dest);
			break;
		case NetResult.NR_InvalidEquipType:
			ProtoWriter.WriteInt32(32, dest);
			break;
		case NetResult.NR_InvalidItemID:
			ProtoWriter.WriteInt32(33, dest);
			break;
		case NetResult.NR_InitDBError:
			ProtoWriter.WriteInt32(34, dest);
			break;
		case NetResult.NR_AlreadyConnectedUser:
			ProtoWriter.WriteInt32(35, dest);
			break;
		case NetResult.NR_InvalidStageState:
			ProtoWriter.WriteInt32(36, dest);
			break;
		case NetResult.NR_OccpyPointFull:
			ProtoWriter.WriteInt32(37, dest);
			break;
		case NetResult.NR_ItemPowerUpExpFull:
			ProtoWriter.WriteInt32(38, dest);
			break;
		case NetResult.NR_NotEnoughPowerupSton:
			ProtoWriter.WriteInt32(39, dest);
			break;
		case NetResult.NR_InvalidEnchantID:
			ProtoWriter.WriteInt32(40, dest);
			break;
		case NetResult.NR_ItemLevelUpExpFull:
			ProtoWriter.WriteInt32(41, dest);
			break;
		case NetResult.NR_InvalidUpgradeID:
			ProtoWriter.WriteInt32(42, dest);
			break;
		case NetResult.NR_NotEnoughUpgradeSton:
			ProtoWriter.WriteInt32(43, dest);
			break;
		case NetResult.NR_MissionFailed:
			ProtoWriter.WriteInt32(44, dest);
			break;
		case NetResult.NR_NoInServer:
			ProtoWriter.WriteInt32(45, dest);
			break;
		case NetResult.NR_RequireNickName:
			ProtoWriter.WriteInt32(46, dest);
			break;
		case NetResult.NR_InvalidNickNameLength:
			ProtoWriter.WriteInt32(47, dest);
			break;
		case NetResult.NR_DuplicatedNickName:
			ProtoWriter.WriteInt32(48, dest);
			break;
		case NetResult.NR_InvalidCharacterType:
			ProtoWriter.WriteInt32(49, dest);
			break;
		case NetResult.NR_DuplicatedCharaterType:
			ProtoWriter.WriteInt32(50, dest);
			break;
		case NetResult.NR_InvalidUserDBID:
			ProtoWriter.WriteInt32(51, dest);
			break;
		case NetResult.NR_InvalidActiveSkillID:
			ProtoWriter.WriteInt32(52, dest);
			break;
		case NetResult.NR_FullActiveSkillLevel:
			ProtoWriter.WriteInt32(53, dest);
			break;
		case NetResult.NR_NotEnoughCharacterLevel:
			ProtoWriter.WriteInt32(54, dest);
			break;
		case NetResult.NR_InvalidPassiveSkillID:
			ProtoWriter.WriteInt32(55, dest);
			break;
		case NetResult.NR_FullPassiveSkillLevel:
			ProtoWriter.WriteInt32(56, dest);
			break;
		case NetResult.NR_ClientTimeOut:
			ProtoWriter.WriteInt32(57, dest);
			break;
		case NetResult.NR_NickNameLengthTooShort:
			ProtoWriter.WriteInt32(58, dest);
			break;
		case NetResult.NR_NickNameLengthTooLong:
			ProtoWriter.WriteInt32(59, dest);
			break;
		case NetResult.NR_InvalidChatChannel:
			ProtoWriter.WriteInt32(60, dest);
			break;
		case NetResult.NR_InvalidChangeItemID:
			ProtoWriter.WriteInt32(61, dest);
			break;
		case NetResult.NR_InvalidMailSerialID:
			ProtoWriter.WriteInt32(62, dest);
			break;
		case NetResult.NR_InvalidShopItemID:
			ProtoWriter.WriteInt32(63, dest);
			break;
		case NetResult.NR_NotEnoughPriceValue:
			ProtoWriter.WriteInt32(64, dest);
			break;
		case NetResult.NR_InvalidVenderType:
			ProtoWriter.WriteInt32(65, dest);
			break;
		case NetResult.NR_OverflowReqChallengeRankPageIdx:
			ProtoWriter.WriteInt32(66, dest);
			break;
		case NetResult.NR_InvalidChallengeType:
			ProtoWriter.WriteInt32(67, dest);
			break;
		case NetResult.NR_NotFoundTargetInfo:
			ProtoWriter.WriteInt32(68, dest);
			break;
		case NetResult.NR_NotFoundRankInfo:
			ProtoWriter.WriteInt32(69, dest);
			break;
		case NetResult.NR_NotFoundChallengeDuelInfo:
			ProtoWriter.WriteInt32(70, dest);
			break;
		case NetResult.NR_NotFoundPlayerBattleInfo:
			ProtoWriter.WriteInt32(71, dest);
			break;
		case NetResult.NR_AlreadyInChallengeStage:
			ProtoWriter.WriteInt32(72, dest);
			break;
		case NetResult.NR_InvalidEndChallengeStage:
			ProtoWriter.WriteInt32(73, dest);
			break;
		case NetResult.NR_FailCertificateKeyCheck:
			ProtoWriter.WriteInt32(74, dest);
			break;
		case NetResult.NR_InvalidShopPriceType:
			ProtoWriter.WriteInt32(75, dest);
			break;
		case NetResult.NR_InvalidShopScriptInfo:
			ProtoWriter.WriteInt32(76, dest);
			break;
		case NetResult.NR_FailCreateItem:
			ProtoWriter.WriteInt32(77, dest);
			break;
		case NetResult.NR_InvalidMailStartIdx:
			ProtoWriter.WriteInt32(78, dest);
			break;
		case NetResult.NR_NotFoundDetailMailInfo:
			ProtoWriter.WriteInt32(79, dest);
			break;
		case NetResult.NR_NotFoundStartBuffScript:
			ProtoWriter.WriteInt32(80, dest);
			break;
		case NetResult.NR_InvalidGoodsType:
			ProtoWriter.WriteInt32(81, dest);
			break;
		case NetResult.NR_NotFoundChallengeStage:
			ProtoWriter.WriteInt32(82, dest);
			break;
		case NetResult.NR_NotFoundChallengeDuelScript:
			ProtoWriter.WriteInt32(83, dest);
			break;
		case NetResult.NR_ChallengeDuelTimeOver:
			ProtoWriter.WriteInt32(84, dest);
			break;
		case NetResult.NR_NotEnoughTicket:
			ProtoWriter.WriteInt32(85, dest);
			break;
		case NetResult.NR_NotEnoughLoginTimeRewardTime:
			ProtoWriter.WriteInt32(86, dest);
			break;
		case NetResult.NR_InvalidMetaForceID:
			ProtoWriter.WriteInt32(87, dest);
			break;
		case NetResult.NR_FullMetaForceLevel:
			ProtoWriter.WriteInt32(88, dest);
			break;
		case NetResult.NR_NotEnoughMetaForceExp:
			ProtoWriter.WriteInt32(89, dest);
			break;
		case NetResult.NR_InvalidMetaForceLevelUpOrder:
			ProtoWriter.WriteInt32(90, dest);
			break;
		case NetResult.NR_NotEnoughModePoint:
			ProtoWriter.WriteInt32(91, dest);
			break;
		case NetResult.NR_NotEnoughSweepTicket:
			ProtoWriter.WriteInt32(92, dest);
			break;
		case NetResult.NR_NotClearStage:
			ProtoWriter.WriteInt32(93, dest);
			break;
		case NetResult.NR_FailNotCompleteMission:
			ProtoWriter.WriteInt32(94, dest);
			break;
		case NetResult.NR_NotFoundMissionScript:
			ProtoWriter.WriteInt32(95, dest);
			break;
		case NetResult.NR_InvalidMissionRewardType:
			ProtoWriter.WriteInt32(96, dest);
			break;
		case NetResult.NR_NotFoundContestsShopInfo:
			ProtoWriter.WriteInt32(97, dest);
			break;
		case NetResult.NR_InvalidShopType:
			ProtoWriter.WriteInt32(98, dest);
			break;
		case NetResult.NR_NotUsableItem:
			ProtoWriter.WriteInt32(99, dest);
			break;
		case NetResult.NR_GameScriptErr:
			ProtoWriter.WriteInt32(100, dest);
			break;
		case NetResult.NR_InvalidShopReqTeamLV:
			ProtoWriter.WriteInt32(101, dest);
			break;
		case NetResult.NR_NM_Session:
			ProtoWriter.WriteInt32(102, dest);
			break;
		case NetResult.NR_NM_Protocol:
			ProtoWriter.WriteInt32(103, dest);
			break;
		case NetResult.NR_NM_System:
			ProtoWriter.WriteInt32(104, dest);
			break;
		case NetResult.NR_NM_InvalidDataFormat:
			ProtoWriter.WriteInt32(105, dest);
			break;
		case NetResult.NR_NM_NotExistGameToken:
			ProtoWriter.WriteInt32(106, dest);
			break;
		case NetResult.NR_NM_NotLatestGameToken:
			ProtoWriter.WriteInt32(107, dest);
			break;
		case NetResult.NR_InvalidTimeContainerID:
			ProtoWriter.WriteInt32(108, dest);
			break;
		case NetResult.NR_HaveNoItemToConsume:
			ProtoWriter.WriteInt32(109, dest);
			break;
		case NetResult.NR_FailedToDefaultItemCreation:
			ProtoWriter.WriteInt32(110, dest);
			break;
		case NetResult.NR_FailedToMetaforceDBCreation:
			ProtoWriter.WriteInt32(111, dest);
			break;
		case NetResult.NR_FailedToDefaultActiveSkill:
			ProtoWriter.WriteInt32(112, dest);
			break;
		case NetResult.NR_FailedToDefaultBattery:
			ProtoWriter.WriteInt32(113, dest);
			break;
		case NetResult.NR_CouldNotFoundDefaultHero:
			ProtoWriter.WriteInt32(114, dest);
			break;
		case NetResult.NR_AlreadyEnterChannel:
			ProtoWriter.WriteInt32(115, dest);
			break;
		case NetResult.NR_InvalidChatUser:
			ProtoWriter.WriteInt32(116, dest);
			break;
		case NetResult.NR_InvalidChannelNumber:
			ProtoWriter.WriteInt32(117, dest);
			break;
		case NetResult.NR_InvalidGuild:
			ProtoWriter.WriteInt32(118, dest);
			break;
		case NetResult.NR_BlockPlayer:
			ProtoWriter.WriteInt32(119, dest);
			break;
		case NetResult.NR_NotEnoughItemExp:
			ProtoWriter.WriteInt32(120, dest);
			break;
		case NetResult.NR_InvalidAccount:
			ProtoWriter.WriteInt32(121, dest);
			break;
		case NetResult.NR_DBSaveError:
			ProtoWriter.WriteInt32(122, dest);
			break;
		case NetResult.NR_FenretoConnectionErr:
			ProtoWriter.WriteInt32(123, dest);
			break;
		case NetResult.NR_FenreToAuthError:
			ProtoWriter.WriteInt32(124, dest);
			break;
		case NetResult.NR_ERR_SESSION:
			ProtoWriter.WriteInt32(125, dest);
			break;
		case NetResult.NR_ERR_PROTOCOL:
			ProtoWriter.WriteInt32(126, dest);
			break;
		case NetResult.NR_ERR_SYSTEM:
			ProtoWriter.WriteInt32(127, dest);
			break;
		case NetResult.NR_ERR_INVALID_DATA_FORMAT:
			ProtoWriter.WriteInt32(128, dest);
			break;
		case NetResult.NR_ERR_NOT_EXIST_GAMETOKEN:
			ProtoWriter.WriteInt32(129, dest);
			break;
		case NetResult.NR_ERR_NOT_LATEST_GAMETOKEN:
			ProtoWriter.WriteInt32(130, dest);
			break;
		case NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO:
			ProtoWriter.WriteInt32(131, dest);
			break;
		case NetResult.NR_ERR_NOT_SUPPORTED:
			ProtoWriter.WriteInt32(132, dest);
			break;
		case NetResult.NR_ERR_INVALID_KEY_LENGTH:
			ProtoWriter.WriteInt32(133, dest);
			break;
		case NetResult.NR_ERR_TIMEOUT:
			ProtoWriter.WriteInt32(134, dest);
			break;
		case NetResult.NR_DuplicatedAccount:
			ProtoWriter.WriteInt32(135, dest);
			break;
		case NetResult.NR_DuplicatedPlayerInfoDB:
			ProtoWriter.WriteInt32(136, dest);
			break;
		case NetResult.NR_DuplicatedPlayerStatusDB:
			ProtoWriter.WriteInt32(137, dest);
			break;
		case NetResult.NR_InvalidResourceInfo:
			ProtoWriter.WriteInt32(138, dest);
			break;
		case NetResult.NR_NotEnoughOccupyRewardTime:
			ProtoWriter.WriteInt32(139, dest);
			break;
		case NetResult.NR_OverflowRivivalCount:
			ProtoWriter.WriteInt32(140, dest);
			break;
		case NetResult.NR_NotEnoughChallengeEnterCount:
			ProtoWriter.WriteInt32(141, dest);
			break;
		case NetResult.NR_NotEnoughMetaForceResource:
			ProtoWriter.WriteInt32(142, dest);
			break;
		case NetResult.NR_FailStageTimeOver:
			ProtoWriter.WriteInt32(143, dest);
			break;
		case NetResult.NR_InvalidDungeonType:
			ProtoWriter.WriteInt32(144, dest);
			break;
		case NetResult.NR_NotExistFriend:
			ProtoWriter.WriteInt32(145, dest);
			break;
		case NetResult.NR_OverflowFriendInviteCount:
			ProtoWriter.WriteInt32(146, dest);
			break;
		case NetResult.NR_OverflowFriendDeleteCount:
			ProtoWriter.WriteInt32(147, dest);
			break;
		case NetResult.NR_NotEnoughTimeToSendFriendGift:
			ProtoWriter.WriteInt32(148, dest);
			break;
		// This is the only out-of-sequence entry in the table. It writes 151, after which
		// numbering returns to 149 and 150 and then continues from 152.
		case NetResult.NR_LoginError:
			ProtoWriter.WriteInt32(151, dest);
			break;
		case NetResult.NR_OverflowFriendCount:
			ProtoWriter.WriteInt32(149, dest);
			break;
		case NetResult.NR_OverflowTargetFriendCount:
			ProtoWriter.WriteInt32(150, dest);
			break;
		case NetResult.NR_InvisibleShopItem:
			ProtoWriter.WriteInt32(152, dest);
			break;
		case NetResult.NR_InvalidShopSequence:
			ProtoWriter.WriteInt32(153, dest);
			break;
		case NetResult.NR_AlreadyLoadedShopData:
			ProtoWriter.WriteInt32(154, dest);
			break;
		case NetResult.NR_UnusableNickName:
			ProtoWriter.WriteInt32(155, dest);
			break;
		case NetResult.NR_ContentsSwitchOff:
			ProtoWriter.WriteInt32(156, dest);
			break;
		case NetResult.NR_OverFlowFriendGiftRecvCount:
			ProtoWriter.WriteInt32(157, dest);
			break;
		case NetResult.NR_NotFoundFriendInfoByName:
			ProtoWriter.WriteInt32(158, dest);
			break;
		case NetResult.NR_NotFoundFriendInfoInServer:
			ProtoWriter.WriteInt32(159, dest);
			break;
		case NetResult.NR_GameServerIsFull:
			ProtoWriter.WriteInt32(160, dest);
			break;
		case NetResult.NR_InvalidParam:
			ProtoWriter.WriteInt32(161, dest);
			break;
		case NetResult.NR_InvalidSellType:
			ProtoWriter.WriteInt32(162, dest);
			break;
		case NetResult.NR_InventoryIsFull:
			ProtoWriter.WriteInt32(163, dest);
			break;
		case NetResult.NR_OverPackageLimitCount:
			ProtoWriter.WriteInt32(164, dest);
			break;
		case NetResult.NR_NoMorePurchase:
			ProtoWriter.WriteInt32(165, dest);
			break;
		case NetResult.NR_NotFoundTutorialStepScript:
			ProtoWriter.WriteInt32(166, dest);
			break;
		case NetResult.NR_ReconnectInSameSession:
			ProtoWriter.WriteInt32(167, dest);
			break;
		case NetResult.NR_InvalidPortraitID:
			ProtoWriter.WriteInt32(168, dest);
			break;
		case NetResult.NR_InvalidAppVersion:
			ProtoWriter.WriteInt32(169, dest);
			break;
		case NetResult.NR_NotEnoughActUpResource:
			ProtoWriter.WriteInt32(170, dest);
			break;
		case NetResult.NR_NotEnoughPlayerEnableAct:
			ProtoWriter.WriteInt32(171, dest);
			break;
		case NetResult.NR_AlreadyBeginPlatformQuest:
			ProtoWriter.WriteInt32(172, dest);
			break;
		case NetResult.NR_AlreadyCompletePlatformQuest:
			ProtoWriter.WriteInt32(173, dest);
			break;
		case NetResult.NR_NotInProgressPlatformQuest:
			ProtoWriter.WriteInt32(174, dest);
			break;
		case NetResult.NR_InvalidPlatformQuestID:
			ProtoWriter.WriteInt32(175, dest);
			break;
		case NetResult.NR_NotEnoughTeamLevel:
			ProtoWriter.WriteInt32(176, dest);
			break;
		case NetResult.NR_NotClearedPrevStage:
			ProtoWriter.WriteInt32(177, dest);
			break;
		case NetResult.NR_ServerChecking:
			ProtoWriter.WriteInt32(178, dest);
			break;
		case NetResult.NR_RedisConnectError:
			ProtoWriter.WriteInt32(179, dest);
			break;
		case NetResult.NR_NotEnoughTimeToSpecialOfferBuy:
			ProtoWriter.WriteInt32(180, dest);
			break;
		case NetResult.NR_NotFoundSpecialOfferGoodsInfo:
			ProtoWriter.WriteInt32(181, dest);
			break;
		case NetResult.NR_InvalidSpecialOfferRewardType:
			ProtoWriter.WriteInt32(182, dest);
			break;
		case NetResult.NR_FullChatChannel:
			ProtoWriter.WriteInt32(183, dest);
			break;
		// NR_DoReboot, written as 184, is the highest number this table produces.
		case NetResult.NR_DoReboot:
			ProtoWriter.WriteInt32(184, dest);
			break;
		// Any NetResult value without a case, such as an integer cast to the enum, reaches
		// ThrowEnumException. By that point the field-1 header is already in dest, so the output
		// stops with a header that has no value.
		default:
			ProtoWriter.ThrowEnumException(dest, res);
			break;
		}
		// The tutorial index is written with no default check, so 0 is sent explicitly as a
		// two-byte field (header plus value). A negative index is sign-extended by the protobuf
		// int32 encoding into a ten-byte varint.
		int tutorial_index = obj.tutorial_index;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(tutorial_index, dest);
		List<TotalRewardInfo> reward_info = obj.reward_info;
		// When the list is null, field 3 is omitted entirely. An empty list also writes nothing,
		// so on the wire a reader cannot tell a null list from an empty one.
		bool flag2 = reward_info != null;
		if (flag2)
		{
			List<TotalRewardInfo> list = reward_info;
			// The using block disposes the enumerator. Adding or removing entries in the list
			// while this loop runs makes MoveNext throw InvalidOperationException, leaving dest
			// partially written.
			using (List<TotalRewardInfo>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					TotalRewardInfo totalRewardInfo = enumerator.Current;
					// Each element gets its own length-delimited field-3 entry rather than a
					// packed block, since packing does not apply to message types. For example, a
					// list of two rewards produces two consecutive field-3 records in list order,
					// which a reader appends back into one list.
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					// StartSubItem and EndSubItem bracket the nested message so the writer can
					// produce its length prefix. The token returned here must be handed to the
					// EndSubItem call for the same element, and these calls must nest in matching
					// order.
					SubItemToken token = ProtoWriter.StartSubItem(totalRewardInfo, dest);
					// Overload resolution on the static type TotalRewardInfo selects the Write
					// overload of this class for that type. It writes the reward's own fields
					// between the two sub-item calls.
					ProtocolSerializer.Write(totalRewardInfo, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		List<ItemInfoArgs> create_item = obj.create_item;
		// This null check works the same way as the one for reward_info: a null list and an empty
		// list both leave field 4 out of the output.
		bool flag3 = create_item != null;
		if (flag3)
		{
			List<ItemInfoArgs> list2 = create_item;
			using (List<ItemInfoArgs>.Enumerator enumerator2 = list2.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					ItemInfoArgs itemInfoArgs = enumerator2.Current;
					// Each created item becomes a separate length-delimited field-4 record, and
					// the records are written in list order after all field-3 records. Field
					// numbers on the wire therefore remain ascending.
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					// This token pairs with the EndSubItem call for the same item, exactly as for
					// rewards. Mismatching the tokens would leave the length prefix of the nested
					// message wrong.
					SubItemToken token2 = ProtoWriter.StartSubItem(itemInfoArgs, dest);
					// The static type ItemInfoArgs selects its own Write overload of this class,
					// which serializes the item's fields inside the sub-item.
					ProtocolSerializer.Write(itemInfoArgs, dest);
					ProtoWriter.EndSubItem(token2, dest);
				}
			}
		}
		// AppendExtensionData copies any extension fields held on obj, such as unknown fields kept
		// from an earlier read, after the known fields. A message received from a peer with
		// additional fields can then be written back without losing them. This call requires obj
		// to implement IExtensible.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
