using System;
using System.Reflection.Emit;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable 1591, 0612

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Writes one S2C_SearchFriend in field order: the result code as field 1, the optional friend
	/// profile as field 2, then any extension data. No header or length for the message itself is
	/// written here, so dest must already be where this message's fields belong.
	/// </summary>
	private static void Write(Mist.Common.S2C_SearchFriend obj, ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived instance throws here rather than being
		// written as this type, which would drop whatever members the subclass adds. obj must not
		// be null, because GetType is called on it directly.
		if (obj.GetType() != typeof(Mist.Common.S2C_SearchFriend)) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_SearchFriend), obj.GetType());
		// The field is read once into val, so the switch and the exception in the default branch
		// both see the same value.
		Mist.Common.NetResult val = obj.res;
		// Field 1 is written on every call, Success included, so a reader always finds a result
		// code. It is a varint field, and each case below supplies the value as a 32-bit integer.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// The wire number comes from this table, not from the enum's underlying value. Renumbering
		// or reordering enum members leaves the output unchanged, but editing a number here
		// changes what readers receive. No case writes 0 or 8: the numbers run 1 to 7, then 9 to
		// 184.
		switch (val)
		{
			// Success maps to 1, so the lowest number this method emits is 1, never 0.
			case Mist.Common.NetResult.NR_OK:
				// The field header byte for field 1 is 0x08, which is the field number shifted
				// left three bits with varint wire type 0. So a successful reply's fields begin
				// with the two bytes 0x08 0x01.
				ProtoWriter.WriteInt32((int)1, dest);
				// Each section writes exactly one value and then breaks, so field 1 always carries
				// a single varint. C# does not allow a section to fall through into the next case.
				break;
			// C# rejects two case labels with the same constant value, so each member listed in
			// this switch has a distinct underlying value. Two members that share one value could
			// not both be given a number here.
			case Mist.Common.NetResult.NR_Error:
				// The (int) casts change nothing, because each literal is already an int. For
				// these positive numbers WriteInt32 emits a plain varint. In protobuf encoding a
				// negative int would be sign-extended to ten bytes, but no case here writes one.
				ProtoWriter.WriteInt32((int)2, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidItem:
				ProtoWriter.WriteInt32((int)3, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidPlayerID:
				ProtoWriter.WriteInt32((int)4, dest);
				break;
			// The cases appear in ascending wire-number order, which makes a taken number easy to
			// spot. Each number from 1 to 184, other than 8, belongs to exactly one member. If two
			// members wrote the same number, a reader could not tell them apart.
			case Mist.Common.NetResult.NR_InvalidSecurityKey:
				ProtoWriter.WriteInt32((int)5, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidCharacter:
				ProtoWriter.WriteInt32((int)6, dest);
				break;
			case Mist.Common.NetResult.NR_AlreadyFriend:
				ProtoWriter.WriteInt32((int)7, dest);
				break;
			// This is the eighth case but it writes 9. From here to the end, each case writes its
			// position in the switch plus one, and the last case, the 183rd, writes 184.
			case Mist.Common.NetResult.NR_OverPendingCount:
				// 8 is skipped: SessionExpired follows InvalidGuid with 9.
				ProtoWriter.WriteInt32((int)9, dest);
				break;
			// An example of the position rule: NR_InvalidFriendID is the ninth case and writes 10.
			// That is encoded as the single byte 0x0A after the 0x08 header.
			case Mist.Common.NetResult.NR_InvalidFriendID:
				ProtoWriter.WriteInt32((int)10, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidStageID:
				ProtoWriter.WriteInt32((int)11, dest);
				break;
			case Mist.Common.NetResult.NR_OverStageClearCount:
				ProtoWriter.WriteInt32((int)12, dest);
				break;
			case Mist.Common.NetResult.NR_NoMoreStage:
				ProtoWriter.WriteInt32((int)13, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidNextStageID:
				ProtoWriter.WriteInt32((int)14, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidEndGameUser:
				ProtoWriter.WriteInt32((int)15, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidCertificateKey:
				ProtoWriter.WriteInt32((int)16, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidStageClearTime:
				ProtoWriter.WriteInt32((int)17, dest);
				break;
			case Mist.Common.NetResult.NR_UnusualPlayerEnterStage:
				ProtoWriter.WriteInt32((int)18, dest);
				break;
			case Mist.Common.NetResult.NR_AlreadyGameStageIn:
				ProtoWriter.WriteInt32((int)19, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughBattery:
				ProtoWriter.WriteInt32((int)20, dest);
				break;
			case Mist.Common.NetResult.NR_ServerSystemErr:
				ProtoWriter.WriteInt32((int)21, dest);
				break;
			case Mist.Common.NetResult.NR_ServerDropItemErr:
				ProtoWriter.WriteInt32((int)22, dest);
				break;
			case Mist.Common.NetResult.NR_ServerFindDropErr:
				ProtoWriter.WriteInt32((int)23, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidRewardItemType:
				ProtoWriter.WriteInt32((int)24, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughGold:
				ProtoWriter.WriteInt32((int)25, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughGem:
				ProtoWriter.WriteInt32((int)26, dest);
				break;
			case Mist.Common.NetResult.NR_RewardStateError:
				ProtoWriter.WriteInt32((int)27, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidSelectionIndex:
				ProtoWriter.WriteInt32((int)28, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidStageMode:
				ProtoWriter.WriteInt32((int)29, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughChallengePoint:
				ProtoWriter.WriteInt32((int)30, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidOccupyItemType:
				ProtoWriter.WriteInt32((int)31, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidEquipType:
				ProtoWriter.WriteInt32((int)32, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidItemID:
				ProtoWriter.WriteInt32((int)33, dest);
				break;
			case Mist.Common.NetResult.NR_InitDBError:
				ProtoWriter.WriteInt32((int)34, dest);
				break;
			case Mist.Common.NetResult.NR_AlreadyConnectedUser:
				ProtoWriter.WriteInt32((int)35, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidStageState:
				ProtoWriter.WriteInt32((int)36, dest);
				break;
			case Mist.Common.NetResult.NR_OccpyPointFull:
				ProtoWriter.WriteInt32((int)37, dest);
				break;
			case Mist.Common.NetResult.NR_ItemPowerUpExpFull:
				ProtoWriter.WriteInt32((int)38, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughPowerupSton:
				ProtoWriter.WriteInt32((int)39, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidEnchantID:
				ProtoWriter.WriteInt32((int)40, dest);
				break;
			case Mist.Common.NetResult.NR_ItemLevelUpExpFull:
				ProtoWriter.WriteInt32((int)41, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidUpgradeID:
				ProtoWriter.WriteInt32((int)42, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughUpgradeSton:
				ProtoWriter.WriteInt32((int)43, dest);
				break;
			case Mist.Common.NetResult.NR_MissionFailed:
				ProtoWriter.WriteInt32((int)44, dest);
				break;
			case Mist.Common.NetResult.NR_NoInServer:
				ProtoWriter.WriteInt32((int)45, dest);
				break;
			case Mist.Common.NetResult.NR_RequireNickName:
				ProtoWriter.WriteInt32((int)46, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidNickNameLength:
				ProtoWriter.WriteInt32((int)47, dest);
				break;
			case Mist.Common.NetResult.NR_DuplicatedNickName:
				ProtoWriter.WriteInt32((int)48, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidCharacterType:
				ProtoWriter.WriteInt32((int)49, dest);
				break;
			case Mist.Common.NetResult.NR_DuplicatedCharaterType:
				ProtoWriter.WriteInt32((int)50, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidUserDBID:
				ProtoWriter.WriteInt32((int)51, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidActiveSkillID:
				ProtoWriter.WriteInt32((int)52, dest);
				break;
			case Mist.Common.NetResult.NR_FullActiveSkillLevel:
				ProtoWriter.WriteInt32((int)53, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughCharacterLevel:
				ProtoWriter.WriteInt32((int)54, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidPassiveSkillID:
				ProtoWriter.WriteInt32((int)55, dest);
				break;
			case Mist.Common.NetResult.NR_FullPassiveSkillLevel:
				ProtoWriter.WriteInt32((int)56, dest);
				break;
			case Mist.Common.NetResult.NR_ClientTimeOut:
				ProtoWriter.WriteInt32((int)57, dest);
				break;
			case Mist.Common.NetResult.NR_NickNameLengthTooShort:
				ProtoWriter.WriteInt32((int)58, dest);
				break;
			case Mist.Common.NetResult.NR_NickNameLengthTooLong:
				ProtoWriter.WriteInt32((int)59, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidChatChannel:
				ProtoWriter.WriteInt32((int)60, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidChangeItemID:
				ProtoWriter.WriteInt32((int)61, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidMailSerialID:
				ProtoWriter.WriteInt32((int)62, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidShopItemID:
				ProtoWriter.WriteInt32((int)63, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughPriceValue:
				ProtoWriter.WriteInt32((int)64, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidVenderType:
				ProtoWriter.WriteInt32((int)65, dest);
				break;
			case Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx:
				ProtoWriter.WriteInt32((int)66, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidChallengeType:
				ProtoWriter.WriteInt32((int)67, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundTargetInfo:
				ProtoWriter.WriteInt32((int)68, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundRankInfo:
				ProtoWriter.WriteInt32((int)69, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo:
				ProtoWriter.WriteInt32((int)70, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo:
				ProtoWriter.WriteInt32((int)71, dest);
				break;
			case Mist.Common.NetResult.NR_AlreadyInChallengeStage:
				ProtoWriter.WriteInt32((int)72, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidEndChallengeStage:
				ProtoWriter.WriteInt32((int)73, dest);
				break;
			case Mist.Common.NetResult.NR_FailCertificateKeyCheck:
				ProtoWriter.WriteInt32((int)74, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidShopPriceType:
				ProtoWriter.WriteInt32((int)75, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidShopScriptInfo:
				ProtoWriter.WriteInt32((int)76, dest);
				break;
			case Mist.Common.NetResult.NR_FailCreateItem:
				ProtoWriter.WriteInt32((int)77, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidMailStartIdx:
				ProtoWriter.WriteInt32((int)78, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundDetailMailInfo:
				ProtoWriter.WriteInt32((int)79, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundStartBuffScript:
				ProtoWriter.WriteInt32((int)80, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidGoodsType:
				ProtoWriter.WriteInt32((int)81, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundChallengeStage:
				ProtoWriter.WriteInt32((int)82, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundChallengeDuelScript:
				ProtoWriter.WriteInt32((int)83, dest);
				break;
			case Mist.Common.NetResult.NR_ChallengeDuelTimeOver:
				ProtoWriter.WriteInt32((int)84, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughTicket:
				ProtoWriter.WriteInt32((int)85, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime:
				ProtoWriter.WriteInt32((int)86, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidMetaForceID:
				ProtoWriter.WriteInt32((int)87, dest);
				break;
			case Mist.Common.NetResult.NR_FullMetaForceLevel:
				ProtoWriter.WriteInt32((int)88, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughMetaForceExp:
				ProtoWriter.WriteInt32((int)89, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder:
				ProtoWriter.WriteInt32((int)90, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughModePoint:
				ProtoWriter.WriteInt32((int)91, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughSweepTicket:
				ProtoWriter.WriteInt32((int)92, dest);
				break;
			case Mist.Common.NetResult.NR_NotClearStage:
				ProtoWriter.WriteInt32((int)93, dest);
				break;
			case Mist.Common.NetResult.NR_FailNotCompleteMission:
				ProtoWriter.WriteInt32((int)94, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundMissionScript:
				ProtoWriter.WriteInt32((int)95, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidMissionRewardType:
				ProtoWriter.WriteInt32((int)96, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundContestsShopInfo:
				ProtoWriter.WriteInt32((int)97, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidShopType:
				ProtoWriter.WriteInt32((int)98, dest);
				break;
			case Mist.Common.NetResult.NR_NotUsableItem:
				ProtoWriter.WriteInt32((int)99, dest);
				break;
			case Mist.Common.NetResult.NR_GameScriptErr:
				ProtoWriter.WriteInt32((int)100, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidShopReqTeamLV:
				ProtoWriter.WriteInt32((int)101, dest);
				break;
			// Members 102 to 107 here and 125 to 130 further down have similar names but separate
			// wire numbers. The table never maps two members to one number, so each of them stays
			// distinct on the wire.
			case Mist.Common.NetResult.NR_NM_Session:
				ProtoWriter.WriteInt32((int)102, dest);
				break;
			case Mist.Common.NetResult.NR_NM_Protocol:
				ProtoWriter.WriteInt32((int)103, dest);
				break;
			case Mist.Common.NetResult.NR_NM_System:
				ProtoWriter.WriteInt32((int)104, dest);
				break;
			case Mist.Common.NetResult.NR_NM_InvalidDataFormat:
				ProtoWriter.WriteInt32((int)105, dest);
				break;
			case Mist.Common.NetResult.NR_NM_NotExistGameToken:
				ProtoWriter.WriteInt32((int)106, dest);
				break;
			case Mist.Common.NetResult.NR_NM_NotLatestGameToken:
				ProtoWriter.WriteInt32((int)107, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidTimeContainerID:
				ProtoWriter.WriteInt32((int)108, dest);
				break;
			case Mist.Common.NetResult.NR_HaveNoItemToConsume:
				ProtoWriter.WriteInt32((int)109, dest);
				break;
			case Mist.Common.NetResult.NR_FailedToDefaultItemCreation:
				ProtoWriter.WriteInt32((int)110, dest);
				break;
			case Mist.Common.NetResult.NR_FailedToMetaforceDBCreation:
				ProtoWriter.WriteInt32((int)111, dest);
				break;
			case Mist.Common.NetResult.NR_FailedToDefaultActiveSkill:
				ProtoWriter.WriteInt32((int)112, dest);
				break;
			case Mist.Common.NetResult.NR_FailedToDefaultBattery:
				ProtoWriter.WriteInt32((int)113, dest);
				break;
			case Mist.Common.NetResult.NR_CouldNotFoundDefaultHero:
				ProtoWriter.WriteInt32((int)114, dest);
				break;
			case Mist.Common.NetResult.NR_AlreadyEnterChannel:
				ProtoWriter.WriteInt32((int)115, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidChatUser:
				ProtoWriter.WriteInt32((int)116, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidChannelNumber:
				ProtoWriter.WriteInt32((int)117, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidGuild:
				ProtoWriter.WriteInt32((int)118, dest);
				break;
			case Mist.Common.NetResult.NR_BlockPlayer:
				ProtoWriter.WriteInt32((int)119, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughItemExp:
				ProtoWriter.WriteInt32((int)120, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidAccount:
				ProtoWriter.WriteInt32((int)121, dest);
				break;
			case Mist.Common.NetResult.NR_DBSaveError:
				ProtoWriter.WriteInt32((int)122, dest);
				break;
			case Mist.Common.NetResult.NR_FenretoConnectionErr:
				ProtoWriter.WriteInt32((int)123, dest);
				break;
			case Mist.Common.NetResult.NR_FenreToAuthError:
				ProtoWriter.WriteInt32((int)124, dest);
				break;
			case Mist.Common.NetResult.NR_ERR_SESSION:
				ProtoWriter.WriteInt32((int)125, dest);
				break;
			case Mist.Common.NetResult.NR_ERR_PROTOCOL:
				ProtoWriter.WriteInt32((int)126, dest);
				break;
			case Mist.Common.NetResult.NR_ERR_SYSTEM:
				// 127 is the largest number that fits in one varint byte and is written as 0x7F.
				// Each case above this one produces a single value byte, so field 1 takes two
				// bytes in total for them.
				ProtoWriter.WriteInt32((int)127, dest);
				break;
			case Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT:
				// 128 is the first value that needs two varint bytes, 0x80 0x01: the low seven
				// bits are zero with the continuation bit set, and the remaining 1 follows. From
				// this case on, field 1 takes three bytes. 184 is far below 16383, the largest
				// two-byte value, so no case needs more.
				ProtoWriter.WriteInt32((int)128, dest);
				break;
			case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN:
				ProtoWriter.WriteInt32((int)129, dest);
				break;
			case Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN:
				ProtoWriter.WriteInt32((int)130, dest);
				break;
			case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO:
				ProtoWriter.WriteInt32((int)131, dest);
				break;
			case Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED:
				ProtoWriter.WriteInt32((int)132, dest);
				break;
			case Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH:
				ProtoWriter.WriteInt32((int)133, dest);
				break;
			case Mist.Common.NetResult.NR_ERR_TIMEOUT:
				ProtoWriter.WriteInt32((int)134, dest);
				break;
			case Mist.Common.NetResult.NR_DuplicatedAccount:
				ProtoWriter.WriteInt32((int)135, dest);
				break;
			case Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB:
				ProtoWriter.WriteInt32((int)136, dest);
				break;
			case Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB:
				ProtoWriter.WriteInt32((int)137, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidResourceInfo:
				ProtoWriter.WriteInt32((int)138, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime:
				ProtoWriter.WriteInt32((int)139, dest);
				break;
			case Mist.Common.NetResult.NR_OverflowRivivalCount:
				ProtoWriter.WriteInt32((int)140, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount:
				ProtoWriter.WriteInt32((int)141, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughMetaForceResource:
				ProtoWriter.WriteInt32((int)142, dest);
				break;
			case Mist.Common.NetResult.NR_FailStageTimeOver:
				ProtoWriter.WriteInt32((int)143, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidDungeonType:
				ProtoWriter.WriteInt32((int)144, dest);
				break;
			case Mist.Common.NetResult.NR_NotExistFriend:
				ProtoWriter.WriteInt32((int)145, dest);
				break;
			case Mist.Common.NetResult.NR_OverflowFriendInviteCount:
				ProtoWriter.WriteInt32((int)146, dest);
				break;
			case Mist.Common.NetResult.NR_OverflowFriendDeleteCount:
				ProtoWriter.WriteInt32((int)147, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift:
				ProtoWriter.WriteInt32((int)148, dest);
				break;
			case Mist.Common.NetResult.NR_OverflowFriendCount:
				ProtoWriter.WriteInt32((int)149, dest);
				break;
			case Mist.Common.NetResult.NR_OverflowTargetFriendCount:
				ProtoWriter.WriteInt32((int)150, dest);
				break;
			case Mist.Common.NetResult.NR_LoginError:
				ProtoWriter.WriteInt32((int)151, dest);
				break;
			case Mist.Common.NetResult.NR_InvisibleShopItem:
				ProtoWriter.WriteInt32((int)152, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidShopSequence:
				ProtoWriter.WriteInt32((int)153, dest);
				break;
			case Mist.Common.NetResult.NR_AlreadyLoadedShopData:
				ProtoWriter.WriteInt32((int)154, dest);
				break;
			case Mist.Common.NetResult.NR_UnusableNickName:
				ProtoWriter.WriteInt32((int)155, dest);
				break;
			case Mist.Common.NetResult.NR_ContentsSwitchOff:
				ProtoWriter.WriteInt32((int)156, dest);
				break;
			case Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount:
				ProtoWriter.WriteInt32((int)157, dest);
				break;
			// Friend-related members are not grouped by number. NR_AlreadyFriend writes 7,
			// NR_InvalidFriendID writes 10, another run uses 145 to 150,
			// NR_OverFlowFriendGiftRecvCount writes 157, and this pair writes 158 and 159.
			case Mist.Common.NetResult.NR_NotFoundFriendInfoByName:
				ProtoWriter.WriteInt32((int)158, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundFriendInfoInServer:
				ProtoWriter.WriteInt32((int)159, dest);
				break;
			case Mist.Common.NetResult.NR_GameServerIsFull:
				ProtoWriter.WriteInt32((int)160, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidParam:
				ProtoWriter.WriteInt32((int)161, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidSellType:
				ProtoWriter.WriteInt32((int)162, dest);
				break;
			case Mist.Common.NetResult.NR_InventoryIsFull:
				ProtoWriter.WriteInt32((int)163, dest);
				break;
			case Mist.Common.NetResult.NR_OverPackageLimitCount:
				ProtoWriter.WriteInt32((int)164, dest);
				break;
			case Mist.Common.NetResult.NR_NoMorePurchase:
				ProtoWriter.WriteInt32((int)165, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundTutorialStepScript:
				ProtoWriter.WriteInt32((int)166, dest);
				break;
			case Mist.Common.NetResult.NR_ReconnectInSameSession:
				ProtoWriter.WriteInt32((int)167, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidPortraitID:
				ProtoWriter.WriteInt32((int)168, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidAppVersion:
				ProtoWriter.WriteInt32((int)169, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughActUpResource:
				ProtoWriter.WriteInt32((int)170, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct:
				ProtoWriter.WriteInt32((int)171, dest);
				break;
			case Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest:
				ProtoWriter.WriteInt32((int)172, dest);
				break;
			case Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest:
				ProtoWriter.WriteInt32((int)173, dest);
				break;
			case Mist.Common.NetResult.NR_NotInProgressPlatformQuest:
				ProtoWriter.WriteInt32((int)174, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidPlatformQuestID:
				ProtoWriter.WriteInt32((int)175, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughTeamLevel:
				ProtoWriter.WriteInt32((int)176, dest);
				break;
			case Mist.Common.NetResult.NR_NotClearedPrevStage:
				ProtoWriter.WriteInt32((int)177, dest);
				break;
			case Mist.Common.NetResult.NR_ServerChecking:
				ProtoWriter.WriteInt32((int)178, dest);
				break;
			case Mist.Common.NetResult.NR_RedisConnectError:
				ProtoWriter.WriteInt32((int)179, dest);
				break;
			case Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy:
				ProtoWriter.WriteInt32((int)180, dest);
				break;
			case Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo:
				ProtoWriter.WriteInt32((int)181, dest);
				break;
			case Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType:
				ProtoWriter.WriteInt32((int)182, dest);
				break;
			// The two friend-search codes are the last cases, at 183 and 184. A new NetResult
			// member needs its own case with an unused number; otherwise writing it throws in the
			// default branch.
			case Mist.Common.NetResult.NR_FullChatChannel:
				// 183 encodes as 0xB7 0x01. Its low seven bits give 0x37, adding 0x80 for the
				// continuation bit gives 0xB7, and 183 shifted right by seven leaves 1.
				ProtoWriter.WriteInt32((int)183, dest);
				break;
			case Mist.Common.NetResult.NR_DoReboot:
				// This is the largest number in the table. For this member the three bytes of
				// field 1 are 0x08 0xB8 0x01.
				ProtoWriter.WriteInt32((int)184, dest);
				// After any mapped case, control leaves the switch and goes on to field 2. Only
				// the default section stops the method before the profile and the extension data
				// are written.
				break;
			default:
				// Any value without a case above ends up here. That includes integers cast to
				// NetResult that name no member, and any member added to the enum but not to this
				// switch. The field 1 header has already been written when this throws, so the
				// output holds a header with no value after it, and this method writes nothing
				// further.
				ProtoWriter.ThrowEnumException(dest, val);
				// C# requires each switch section to end with a jump, and the compiler does not
				// treat the call above as one. This break is therefore needed for the code to
				// compile, even though it follows the throwing call.
				break;
		}
		// target_info is optional. When it is null, field 2 is left out entirely, and a reader
		// sees it as absent rather than as an empty profile.
		Mist.Common.PktTinyFriendInfo tmp5 = obj.target_info;
		// The null test is the only condition on field 2. Any non-null instance, however few of
		// its members are set, produces the field 2 header and a length prefix. This is unlike
		// null, which leaves no trace of field 2 at all.
		if(tmp5 != null)
		{
			// A nested message is length-delimited, which protobuf-net names WireType.String. This
			// header has to be written before StartSubItem.
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			// StartSubItem and EndSubItem bracket the nested write so that the profile's length
			// can be filled in once its bytes are known. They must stay paired with the same
			// token, with only the profile written between them.
			SubItemToken token5 = ProtoWriter.StartSubItem(tmp5, dest);
			// This calls the Write overload for PktTinyFriendInfo, chosen from the static type of
			// tmp5.
			Write(tmp5, dest);
			// EndSubItem fills in the length that StartSubItem left open, using the byte count the
			// nested Write produced. For a profile whose bytes total 5, field 2 comes out as 0x12
			// 0x05 followed by those 5 bytes, where 0x12 is field 2 shifted left three bits with
			// wire type 2. If the nested Write throws, this line is never reached.
			ProtoWriter.EndSubItem(token5, dest);
		}
		// Extension data goes after the known fields, so unknown fields held on obj are written
		// out again; with protobuf-net these are typically fields kept from an earlier read. Since
		// this call compiles with obj as its argument, S2C_SearchFriend is an extensible type.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
#pragma warning restore 1591, 0612
