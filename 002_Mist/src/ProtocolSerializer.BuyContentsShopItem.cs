/*
 * Serializes an S2C_BuyContentsShopItem reply into protocol buffer wire format through a single
 * ProtoWriter. Field 1 is a result code that a fixed switch maps from each NetResult member to a
 * number. Field 2 is a shop item id. Fields 3 to 5 are optional nested PlayerAsset messages, and
 * fields 6 and 7 are repeated ItemInfoArgs messages. Every nested message is written by another
 * Write overload into the same writer, between a StartSubItem and EndSubItem pair. Serialization
 * aborts with an exception on a derived instance or on an unmapped result value.
 */
using Mist.Common;
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel {
    /// <summary>
    /// Writes fields 1 to 7 in ascending number order, then any retained extension data. The nested
    /// Write calls resolve by argument type to the PlayerAsset and ItemInfoArgs overloads in this
    /// partial class.
    /// </summary>
    private static void Write(S2C_BuyContentsShopItem @S2C_BuyContentsShopItem, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted. A derived instance throws here because this method
		// writes only the fields declared on S2C_BuyContentsShopItem, and any fields a subtype
		// adds would be dropped.
		if (@S2C_BuyContentsShopItem.GetType() != typeof(Mist.Common.S2C_BuyContentsShopItem)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_BuyContentsShopItem), @S2C_BuyContentsShopItem.GetType());
        // The result is read once into a local, so the switch and the error path in its default
        // case both see the same value, even if the field changes during the write.
        Mist.Common.NetResult val = @S2C_BuyContentsShopItem.res;
		// The field 1 header goes out before the switch picks a value. It is written for every
		// result, SUCCESS included, so readers always find field 1. The key byte is (1 << 3) | 0 =
		// 8, followed by the mapped number as a varint.
		ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // The numbers written below are the wire contract and are set per member, not taken from
        // the enum's own underlying values. Reordering or renumbering NetResult therefore leaves
        // the bytes unchanged. A member without a case falls to the default and throws.
        switch (val)
		{
			// The lowest number written is 1, for NR_OK, so no result ever reaches the wire as 0.
			// A reply carrying NR_OK encodes field 1 as the two bytes 8 and 1.
			case Mist.Common.NetResult.NR_OK:
				// Every number from 1 to 127 fits in a single varint byte, so each result up to
				// NR_ERR_SYSTEM costs one value byte after the key.
				ProtoWriter.WriteInt32((int)1, writer);
				break;
			// Each case writes one constant and breaks. Only one value follows the field 1 header,
			// and nothing falls through into the next case.
			case Mist.Common.NetResult.NR_Error:
				ProtoWriter.WriteInt32((int)2, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidItem:
				ProtoWriter.WriteInt32((int)3, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidPlayerID:
				ProtoWriter.WriteInt32((int)4, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidSecurityKey:
				ProtoWriter.WriteInt32((int)5, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidCharacter:
				ProtoWriter.WriteInt32((int)6, writer);
				break;
			// NR_AlreadyFriend takes 7. The next member, NR_OverPendingCount, takes 9, so 8 is
			// never produced by this switch.
			case Mist.Common.NetResult.NR_AlreadyFriend:
				ProtoWriter.WriteInt32((int)7, writer);
				break;
			case Mist.Common.NetResult.NR_OverPendingCount:
				// No member maps to 8: the number after S2C_SERVER_ERROR's 7 is 9. Every other
				// case follows the previous one in steps of one, from 1 up to 184.
				ProtoWriter.WriteInt32((int)9, writer);
				// From this case onward, each mapped number is one more than the one before, with
				// no further gaps up to the last case.
				break;
			case Mist.Common.NetResult.NR_InvalidFriendID:
				ProtoWriter.WriteInt32((int)10, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidStageID:
				ProtoWriter.WriteInt32((int)11, writer);
				break;
			case Mist.Common.NetResult.NR_OverStageClearCount:
				ProtoWriter.WriteInt32((int)12, writer);
				break;
			case Mist.Common.NetResult.NR_NoMoreStage:
				ProtoWriter.WriteInt32((int)13, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidNextStageID:
				ProtoWriter.WriteInt32((int)14, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidEndGameUser:
				ProtoWriter.WriteInt32((int)15, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidCertificateKey:
				ProtoWriter.WriteInt32((int)16, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidStageClearTime:
				ProtoWriter.WriteInt32((int)17, writer);
				break;
			case Mist.Common.NetResult.NR_UnusualPlayerEnterStage:
				ProtoWriter.WriteInt32((int)18, writer);
				break;
			case Mist.Common.NetResult.NR_AlreadyGameStageIn:
				ProtoWriter.WriteInt32((int)19, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughBattery:
				ProtoWriter.WriteInt32((int)20, writer);
				break;
			case Mist.Common.NetResult.NR_ServerSystemErr:
				ProtoWriter.WriteInt32((int)21, writer);
				break;
			case Mist.Common.NetResult.NR_ServerDropItemErr:
				ProtoWriter.WriteInt32((int)22, writer);
				break;
			case Mist.Common.NetResult.NR_ServerFindDropErr:
				ProtoWriter.WriteInt32((int)23, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidRewardItemType:
				ProtoWriter.WriteInt32((int)24, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughGold:
				ProtoWriter.WriteInt32((int)25, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughGem:
				ProtoWriter.WriteInt32((int)26, writer);
				break;
			case Mist.Common.NetResult.NR_RewardStateError:
				ProtoWriter.WriteInt32((int)27, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidSelectionIndex:
				ProtoWriter.WriteInt32((int)28, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidStageMode:
				ProtoWriter.WriteInt32((int)29, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughChallengePoint:
				ProtoWriter.WriteInt32((int)30, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidOccupyItemType:
				ProtoWriter.WriteInt32((int)31, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidEquipType:
				ProtoWriter.WriteInt32((int)32, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidItemID:
				ProtoWriter.WriteInt32((int)33, writer);
				break;
			case Mist.Common.NetResult.NR_InitDBError:
				ProtoWriter.WriteInt32((int)34, writer);
				break;
			case Mist.Common.NetResult.NR_AlreadyConnectedUser:
				ProtoWriter.WriteInt32((int)35, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidStageState:
				ProtoWriter.WriteInt32((int)36, writer);
				break;
			case Mist.Common.NetResult.NR_OccpyPointFull:
				ProtoWriter.WriteInt32((int)37, writer);
				break;
			case Mist.Common.NetResult.NR_ItemPowerUpExpFull:
				ProtoWriter.WriteInt32((int)38, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughPowerupSton:
				ProtoWriter.WriteInt32((int)39, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidEnchantID:
				ProtoWriter.WriteInt32((int)40, writer);
				break;
			case Mist.Common.NetResult.NR_ItemLevelUpExpFull:
				ProtoWriter.WriteInt32((int)41, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidUpgradeID:
				ProtoWriter.WriteInt32((int)42, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughUpgradeSton:
				ProtoWriter.WriteInt32((int)43, writer);
				break;
			case Mist.Common.NetResult.NR_MissionFailed:
				ProtoWriter.WriteInt32((int)44, writer);
				break;
			case Mist.Common.NetResult.NR_NoInServer:
				ProtoWriter.WriteInt32((int)45, writer);
				break;
			case Mist.Common.NetResult.NR_RequireNickName:
				ProtoWriter.WriteInt32((int)46, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidNickNameLength:
				ProtoWriter.WriteInt32((int)47, writer);
				break;
			case Mist.Common.NetResult.NR_DuplicatedNickName:
				ProtoWriter.WriteInt32((int)48, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidCharacterType:
				ProtoWriter.WriteInt32((int)49, writer);
				break;
			case Mist.Common.NetResult.NR_DuplicatedCharaterType:
				ProtoWriter.WriteInt32((int)50, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidUserDBID:
				ProtoWriter.WriteInt32((int)51, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidActiveSkillID:
				ProtoWriter.WriteInt32((int)52, writer);
				break;
			case Mist.Common.NetResult.NR_FullActiveSkillLevel:
				ProtoWriter.WriteInt32((int)53, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughCharacterLevel:
				ProtoWriter.WriteInt32((int)54, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidPassiveSkillID:
				ProtoWriter.WriteInt32((int)55, writer);
				break;
			case Mist.Common.NetResult.NR_FullPassiveSkillLevel:
				ProtoWriter.WriteInt32((int)56, writer);
				break;
			case Mist.Common.NetResult.NR_ClientTimeOut:
				ProtoWriter.WriteInt32((int)57, writer);
				break;
			case Mist.Common.NetResult.NR_NickNameLengthTooShort:
				ProtoWriter.WriteInt32((int)58, writer);
				break;
			case Mist.Common.NetResult.NR_NickNameLengthTooLong:
				ProtoWriter.WriteInt32((int)59, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidChatChannel:
				ProtoWriter.WriteInt32((int)60, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidChangeItemID:
				ProtoWriter.WriteInt32((int)61, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidMailSerialID:
				ProtoWriter.WriteInt32((int)62, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidShopItemID:
				ProtoWriter.WriteInt32((int)63, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughPriceValue:
				ProtoWriter.WriteInt32((int)64, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidVenderType:
				ProtoWriter.WriteInt32((int)65, writer);
				break;
			case Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx:
				ProtoWriter.WriteInt32((int)66, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidChallengeType:
				ProtoWriter.WriteInt32((int)67, writer);
				break;
			case Mist.Common.NetResult.NR_NotFoundTargetInfo:
				ProtoWriter.WriteInt32((int)68, writer);
				break;
			case Mist.Common.NetResult.NR_NotFoundRankInfo:
				ProtoWriter.WriteInt32((int)69, writer);
				break;
			case Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo:
				ProtoWriter.WriteInt32((int)70, writer);
				break;
			case Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo:
				ProtoWriter.WriteInt32((int)71, writer);
				break;
			case Mist.Common.NetResult.NR_AlreadyInChallengeStage:
				ProtoWriter.WriteInt32((int)72, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidEndChallengeStage:
				ProtoWriter.WriteInt32((int)73, writer);
				break;
			case Mist.Common.NetResult.NR_FailCertificateKeyCheck:
				ProtoWriter.WriteInt32((int)74, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidShopPriceType:
				ProtoWriter.WriteInt32((int)75, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidShopScriptInfo:
				ProtoWriter.WriteInt32((int)76, writer);
				break;
			case Mist.Common.NetResult.NR_FailCreateItem:
				ProtoWriter.WriteInt32((int)77, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidMailStartIdx:
				ProtoWriter.WriteInt32((int)78, writer);
				break;
			case Mist.Common.NetResult.NR_NotFoundDetailMailInfo:
				ProtoWriter.WriteInt32((int)79, writer);
				break;
			case Mist.Common.NetResult.NR_NotFoundStartBuffScript:
				ProtoWriter.WriteInt32((int)80, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidGoodsType:
				ProtoWriter.WriteInt32((int)81, writer);
				break;
			case Mist.Common.NetResult.NR_NotFoundChallengeStage:
				ProtoWriter.WriteInt32((int)82, writer);
				break;
			case Mist.Common.NetResult.NR_NotFoundChallengeDuelScript:
				ProtoWriter.WriteInt32((int)83, writer);
				break;
			case Mist.Common.NetResult.NR_ChallengeDuelTimeOver:
				ProtoWriter.WriteInt32((int)84, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughTicket:
				ProtoWriter.WriteInt32((int)85, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime:
				ProtoWriter.WriteInt32((int)86, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidMetaForceID:
				ProtoWriter.WriteInt32((int)87, writer);
				break;
			case Mist.Common.NetResult.NR_FullMetaForceLevel:
				ProtoWriter.WriteInt32((int)88, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughMetaForceExp:
				ProtoWriter.WriteInt32((int)89, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder:
				ProtoWriter.WriteInt32((int)90, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughModePoint:
				ProtoWriter.WriteInt32((int)91, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughSweepTicket:
				ProtoWriter.WriteInt32((int)92, writer);
				break;
			case Mist.Common.NetResult.NR_NotClearStage:
				ProtoWriter.WriteInt32((int)93, writer);
				break;
			case Mist.Common.NetResult.NR_FailNotCompleteMission:
				ProtoWriter.WriteInt32((int)94, writer);
				break;
			case Mist.Common.NetResult.NR_NotFoundMissionScript:
				ProtoWriter.WriteInt32((int)95, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidMissionRewardType:
				ProtoWriter.WriteInt32((int)96, writer);
				break;
			case Mist.Common.NetResult.NR_NotFoundContestsShopInfo:
				ProtoWriter.WriteInt32((int)97, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidShopType:
				ProtoWriter.WriteInt32((int)98, writer);
				break;
			case Mist.Common.NetResult.NR_NotUsableItem:
				ProtoWriter.WriteInt32((int)99, writer);
				break;
			case Mist.Common.NetResult.NR_GameScriptErr:
				ProtoWriter.WriteInt32((int)100, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidShopReqTeamLV:
				ProtoWriter.WriteInt32((int)101, writer);
				break;
			case Mist.Common.NetResult.NR_NM_Session:
				ProtoWriter.WriteInt32((int)102, writer);
				break;
			case Mist.Common.NetResult.NR_NM_Protocol:
				ProtoWriter.WriteInt32((int)103, writer);
				break;
			case Mist.Common.NetResult.NR_NM_System:
				ProtoWriter.WriteInt32((int)104, writer);
				break;
			case Mist.Common.NetResult.NR_NM_InvalidDataFormat:
				ProtoWriter.WriteInt32((int)105, writer);
				break;
			case Mist.Common.NetResult.NR_NM_NotExistGameToken:
				ProtoWriter.WriteInt32((int)106, writer);
				break;
			case Mist.Common.NetResult.NR_NM_NotLatestGameToken:
				ProtoWriter.WriteInt32((int)107, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidTimeContainerID:
				ProtoWriter.WriteInt32((int)108, writer);
				break;
			case Mist.Common.NetResult.NR_HaveNoItemToConsume:
				ProtoWriter.WriteInt32((int)109, writer);
				break;
			case Mist.Common.NetResult.NR_FailedToDefaultItemCreation:
				ProtoWriter.WriteInt32((int)110, writer);
				break;
			case Mist.Common.NetResult.NR_FailedToMetaforceDBCreation:
				ProtoWriter.WriteInt32((int)111, writer);
				break;
			case Mist.Common.NetResult.NR_FailedToDefaultActiveSkill:
				ProtoWriter.WriteInt32((int)112, writer);
				break;
			case Mist.Common.NetResult.NR_FailedToDefaultBattery:
				ProtoWriter.WriteInt32((int)113, writer);
				break;
			case Mist.Common.NetResult.NR_CouldNotFoundDefaultHero:
				ProtoWriter.WriteInt32((int)114, writer);
				break;
			case Mist.Common.NetResult.NR_AlreadyEnterChannel:
				ProtoWriter.WriteInt32((int)115, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidChatUser:
				ProtoWriter.WriteInt32((int)116, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidChannelNumber:
				ProtoWriter.WriteInt32((int)117, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidGuild:
				ProtoWriter.WriteInt32((int)118, writer);
				break;
			case Mist.Common.NetResult.NR_BlockPlayer:
				ProtoWriter.WriteInt32((int)119, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughItemExp:
				ProtoWriter.WriteInt32((int)120, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidAccount:
				ProtoWriter.WriteInt32((int)121, writer);
				break;
			case Mist.Common.NetResult.NR_DBSaveError:
				ProtoWriter.WriteInt32((int)122, writer);
				break;
			case Mist.Common.NetResult.NR_FenretoConnectionErr:
				ProtoWriter.WriteInt32((int)123, writer);
				break;
			case Mist.Common.NetResult.NR_FenreToAuthError:
				ProtoWriter.WriteInt32((int)124, writer);
				break;
			case Mist.Common.NetResult.NR_ERR_SESSION:
				ProtoWriter.WriteInt32((int)125, writer);
				break;
			case Mist.Common.NetResult.NR_ERR_PROTOCOL:
				ProtoWriter.WriteInt32((int)126, writer);
				break;
			// NR_ERR_SYSTEM maps to 127, the largest number that still fits in one varint byte.
			// Its field 1 encodes as 8 followed by 127.
			case Mist.Common.NetResult.NR_ERR_SYSTEM:
				ProtoWriter.WriteInt32((int)127, writer);
				break;
			// NR_ERR_INVALID_DATA_FORMAT maps to 128, the first number that needs two varint
			// bytes. The low seven bits are 0 with the continuation bit set, then 1, so field 1
			// becomes the three bytes 0x08 0x80 0x01.
			case Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT:
				ProtoWriter.WriteInt32((int)128, writer);
				break;
			case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN:
				ProtoWriter.WriteInt32((int)129, writer);
				break;
			case Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN:
				ProtoWriter.WriteInt32((int)130, writer);
				break;
			case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO:
				ProtoWriter.WriteInt32((int)131, writer);
				break;
			case Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED:
				ProtoWriter.WriteInt32((int)132, writer);
				break;
			case Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH:
				ProtoWriter.WriteInt32((int)133, writer);
				break;
			case Mist.Common.NetResult.NR_ERR_TIMEOUT:
				ProtoWriter.WriteInt32((int)134, writer);
				break;
			case Mist.Common.NetResult.NR_DuplicatedAccount:
				ProtoWriter.WriteInt32((int)135, writer);
				break;
			case Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB:
				ProtoWriter.WriteInt32((int)136, writer);
				break;
			case Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB:
				ProtoWriter.WriteInt32((int)137, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidResourceInfo:
				ProtoWriter.WriteInt32((int)138, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime:
				ProtoWriter.WriteInt32((int)139, writer);
				break;
			case Mist.Common.NetResult.NR_OverflowRivivalCount:
				ProtoWriter.WriteInt32((int)140, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount:
				ProtoWriter.WriteInt32((int)141, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughMetaForceResource:
				ProtoWriter.WriteInt32((int)142, writer);
				break;
			case Mist.Common.NetResult.NR_FailStageTimeOver:
				ProtoWriter.WriteInt32((int)143, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidDungeonType:
				ProtoWriter.WriteInt32((int)144, writer);
				break;
			case Mist.Common.NetResult.NR_NotExistFriend:
				ProtoWriter.WriteInt32((int)145, writer);
				break;
			case Mist.Common.NetResult.NR_OverflowFriendInviteCount:
				ProtoWriter.WriteInt32((int)146, writer);
				break;
			case Mist.Common.NetResult.NR_OverflowFriendDeleteCount:
				ProtoWriter.WriteInt32((int)147, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift:
				ProtoWriter.WriteInt32((int)148, writer);
				break;
			case Mist.Common.NetResult.NR_OverflowFriendCount:
				ProtoWriter.WriteInt32((int)149, writer);
				break;
			case Mist.Common.NetResult.NR_OverflowTargetFriendCount:
				ProtoWriter.WriteInt32((int)150, writer);
				break;
			case Mist.Common.NetResult.NR_LoginError:
				ProtoWriter.WriteInt32((int)151, writer);
				break;
			case Mist.Common.NetResult.NR_InvisibleShopItem:
				ProtoWriter.WriteInt32((int)152, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidShopSequence:
				ProtoWriter.WriteInt32((int)153, writer);
				break;
			case Mist.Common.NetResult.NR_AlreadyLoadedShopData:
				ProtoWriter.WriteInt32((int)154, writer);
				break;
			case Mist.Common.NetResult.NR_UnusableNickName:
				ProtoWriter.WriteInt32((int)155, writer);
				break;
			case Mist.Common.NetResult.NR_ContentsSwitchOff:
				ProtoWriter.WriteInt32((int)156, writer);
				break;
			case Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount:
				ProtoWriter.WriteInt32((int)157, writer);
				break;
			case Mist.Common.NetResult.NR_NotFoundFriendInfoByName:
				ProtoWriter.WriteInt32((int)158, writer);
				break;
			case Mist.Common.NetResult.NR_NotFoundFriendInfoInServer:
				ProtoWriter.WriteInt32((int)159, writer);
				break;
			case Mist.Common.NetResult.NR_GameServerIsFull:
				ProtoWriter.WriteInt32((int)160, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidParam:
				ProtoWriter.WriteInt32((int)161, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidSellType:
				ProtoWriter.WriteInt32((int)162, writer);
				break;
			case Mist.Common.NetResult.NR_InventoryIsFull:
				ProtoWriter.WriteInt32((int)163, writer);
				break;
			case Mist.Common.NetResult.NR_OverPackageLimitCount:
				ProtoWriter.WriteInt32((int)164, writer);
				break;
			case Mist.Common.NetResult.NR_NoMorePurchase:
				ProtoWriter.WriteInt32((int)165, writer);
				break;
			case Mist.Common.NetResult.NR_NotFoundTutorialStepScript:
				ProtoWriter.WriteInt32((int)166, writer);
				break;
			case Mist.Common.NetResult.NR_ReconnectInSameSession:
				ProtoWriter.WriteInt32((int)167, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidPortraitID:
				ProtoWriter.WriteInt32((int)168, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidAppVersion:
				ProtoWriter.WriteInt32((int)169, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughActUpResource:
				ProtoWriter.WriteInt32((int)170, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct:
				ProtoWriter.WriteInt32((int)171, writer);
				break;
			case Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest:
				ProtoWriter.WriteInt32((int)172, writer);
				break;
			case Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest:
				ProtoWriter.WriteInt32((int)173, writer);
				break;
			case Mist.Common.NetResult.NR_NotInProgressPlatformQuest:
				ProtoWriter.WriteInt32((int)174, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidPlatformQuestID:
				ProtoWriter.WriteInt32((int)175, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughTeamLevel:
				ProtoWriter.WriteInt32((int)176, writer);
				break;
			case Mist.Common.NetResult.NR_NotClearedPrevStage:
				ProtoWriter.WriteInt32((int)177, writer);
				break;
			case Mist.Common.NetResult.NR_ServerChecking:
				ProtoWriter.WriteInt32((int)178, writer);
				break;
			case Mist.Common.NetResult.NR_RedisConnectError:
				ProtoWriter.WriteInt32((int)179, writer);
				break;
			case Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy:
				ProtoWriter.WriteInt32((int)180, writer);
				break;
			case Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo:
				ProtoWriter.WriteInt32((int)181, writer);
				break;
			case Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType:
				ProtoWriter.WriteInt32((int)182, writer);
				break;
			case Mist.Common.NetResult.NR_FullChatChannel:
				ProtoWriter.WriteInt32((int)183, writer);
				break;
			// NR_DoReboot maps to 184, the highest number in the table. 184 minus 128 leaves 56,
			// which with the continuation bit gives 0xB8, followed by 0x01. Field 1 is therefore
			// 0x08 0xB8 0x01.
			case Mist.Common.NetResult.NR_DoReboot:
				ProtoWriter.WriteInt32((int)184, writer);
				break;
			default:
                // Any value without a case above throws and ends serialization. That includes a
                // member added to NetResult without a matching case, or an integer cast to the
                // enum. The field 1 header is already in the writer by then, so the output up to
                // this point holds a key with no value.
                ProtoWriter.ThrowEnumException(writer, val);
				break;
		}

		// Always written, even when 0. As an int32 varint, an id of 5 takes one byte, while a
		// negative id such as -1 is sign-extended and takes ten bytes.
		int num = @S2C_BuyContentsShopItem.shop_item_id;
		// The key byte is (2 << 3) | 0 = 16. No check against zero comes first, so field 2 is
		// always present, right after field 1.
		ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		// Example: a shop_item_id of 300 encodes as 0x10 0xAC 0x02. The low seven bits, 44, get
		// the continuation bit and become 0xAC, and 300 >> 7 = 2 supplies the last byte.
		ProtoWriter.WriteInt32(num, writer);
		// The reference is read once into a local. The null check and the nested write therefore
		// act on the same object, even if the property is reassigned while writing.
		PlayerAsset pay_currency = @S2C_BuyContentsShopItem.pay_currency;
		// A null asset writes no field at all, so the reader sees field 3 as absent rather than as
		// an empty asset. Fields 4 and 5 below follow the same rule.
		if (pay_currency != null)
		{
			// The header has to be written before StartSubItem. The sub-item's length prefix is
			// placed after this key, and writing them the other way round would misplace the
			// length.
			ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			// WireType.String marks a length-delimited field, giving the key byte (3 << 3) | 2 =
			// 26. The length is only known once the nested Write finishes. So each StartSubItem
			// must be closed by EndSubItem with the same token before the next field starts.
			SubItemToken token = ProtoWriter.StartSubItem(pay_currency, writer);
			// The nested Write puts only PlayerAsset's own fields inside the open sub-item. It
			// must not open or close the sub-item itself, because this method owns that bracket.
			Write(pay_currency, writer);
			// EndSubItem fills in the length of everything the nested Write emitted. If the asset
			// wrote no bytes, field 3 still appears as 26 followed by a zero length, which a
			// reader can tell apart from a null asset that writes no field.
			ProtoWriter.EndSubItem(token, writer);
		}
		// Read once into a local for the same reason as pay_currency. The null check and the write
		// cannot see different objects.
		PlayerAsset add_currency = @S2C_BuyContentsShopItem.add_currency;
		// Fields 3, 4 and 5 are checked independently. Any mix of present and absent assets is
		// valid, and absent ones leave no bytes between their neighbours.
		if (add_currency != null)
		{
			// Key byte (4 << 3) | 2 = 34. This field is emitted only when add_currency is
			// non-null.
			ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			// A separate token per sub-item keeps each length prefix tied to its own field. Field
			// 4's length covers only the add_currency bytes.
			SubItemToken token2 = ProtoWriter.StartSubItem(add_currency, writer);
			// This resolves to the same PlayerAsset overload used for field 3, so both fields
			// share one nested layout.
			Write(add_currency, writer);
			// Field 4 must be closed before field 5 begins. Nested sub-items may only be closed in
			// the reverse of the order they were opened.
			ProtoWriter.EndSubItem(token2, writer);
		}
		// Read once into a local like the other two assets. Null here leaves field 5 out entirely.
		PlayerAsset add_battery = @S2C_BuyContentsShopItem.add_battery;
		// Checked only for null. An asset object whose contents are all default still produces a
		// field 5 header and a length.
		if (add_battery != null)
		{
			// Key byte (5 << 3) | 2 = 42. This field is emitted only when add_battery is non-null.
			ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			// Opened only after the field 5 key is written, so the length prefix lands directly
			// after key byte 42.
			SubItemToken token3 = ProtoWriter.StartSubItem(add_battery, writer);
			// The same PlayerAsset overload writes the battery fields. Fields 3, 4 and 5 differ on
			// the wire only in their key byte.
			Write(add_battery, writer);
			// Closing here completes field 5 before any list element starts. No asset sub-item
			// stays open while the repeated fields are written.
			ProtoWriter.EndSubItem(token3, writer);
		}
		// The list is read once into a local. Assigning a different list to the field during the
		// write does not change which list is enumerated.
		List<ItemInfoArgs> update_item = @S2C_BuyContentsShopItem.update_item;
		// A null list writes nothing, the same result as an empty list.
		if (update_item != null)
		{
            // Each element gets its own field 6 header (key byte 50) rather than one packed block,
            // because sub-messages cannot be packed. List order is kept on the wire. An empty list
            // writes nothing, so a reader cannot tell it apart from null.
            foreach (ItemInfoArgs item in update_item)
			{
				// Example: an update_item list of three entries writes the key byte 50 three
				// times, each followed by its own length and body.
				ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
				// Each element gets a new token inside the loop. The sub-item opened for one
				// element must be closed before the next element's header is written.
				SubItemToken token4 = ProtoWriter.StartSubItem(item, writer);
				// Resolves to the ItemInfoArgs overload. That overload writes only the element's
				// fields and leaves the bracket to this loop.
				Write(item, writer);
				// Ending the sub-item inside the loop body keeps every element length-delimited on
				// its own. A reader can then split the elements without knowing their inner
				// layout.
				ProtoWriter.EndSubItem(token4, writer);
			}
		}
		// This list is written after field 6, so all updated items come before all created items
		// on the wire and the two never interleave. Each element carries the field 7 key byte, (7
		// << 3) | 2 = 58.
		List<ItemInfoArgs> create_item = @S2C_BuyContentsShopItem.create_item;
		// A null list is skipped exactly like update_item. Field 7 has no count or wrapper, so a
		// reader gathers all field 7 entries into one collection.
		if (create_item != null)
		{
			// Enumerating a List<T> throws InvalidOperationException if the list is changed during
			// the loop. create_item, like update_item, must not be modified while this method
			// runs.
			foreach (ItemInfoArgs item2 in create_item)
			{
				// Field 7 keys repeat once per element. Example: two created items put the key
				// byte 58 on the wire twice, after all field 6 entries.
				ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
				// Opened after the field 7 key and closed at the end of the same iteration,
				// following the same bracket rule as field 6.
				SubItemToken token5 = ProtoWriter.StartSubItem(item2, writer);
				// The same ItemInfoArgs overload as field 6 writes this element. Updated and
				// created items are therefore encoded identically and differ only by field number.
				Write(item2, writer);
				// Closing here finishes the last element before the extension data is appended. No
				// sub-item remains open when the method leaves its list handling.
				ProtoWriter.EndSubItem(token5, writer);
			}
		}
		// Unknown fields kept from an earlier read of this instance are written back here, after
		// field 7. A message that is read and then re-written therefore keeps fields this model
		// does not declare.
		ProtoWriter.AppendExtensionData(@S2C_BuyContentsShopItem, writer);
	}
}
