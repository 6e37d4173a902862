public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes one S2C_Challenge_TimeAttack_Start_Stage as protobuf fields in ascending order. Field
	/// 1 is the result code, field 2 the optional cert_key, field 3 curr_value and field 4
	/// start_buff_type, followed by any extension data held by the message. The result code must be
	/// one of the listed NetResult members, or the method throws partway through.
	/// </summary>
	private static void Write(global::Mist.Common.S2C_Challenge_TimeAttack_Start_Stage Pexp, global::ProtoBuf.ProtoWriter writer) {
		// Only the exact message type is accepted. A derived type would carry members this writer
		// knows nothing about, so it is rejected with an exception before anything is written.
		if(Pexp.GetType() != typeof(global::Mist.Common.S2C_Challenge_TimeAttack_Start_Stage)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_Challenge_TimeAttack_Start_Stage) , Pexp.GetType());
		// The header is written before the result is checked. Field 1 is always present, even for
		// the success code, because this writer never skips a value that equals a default. The tag
		// byte is (1 << 3) | 0 = 0x08.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		// Each result is written as a fixed wire number chosen here, not as the enum's own numeric
		// value. The reader must map numbers back to results with exactly the same table.
		// Renumbering or reusing a number changes how peers read every reply. A new result needs a
		// new, unused number.
		switch(Pexp.res) {
			// The switch reads Pexp.res straight from the message instead of copying it into a
			// local first, and the default branch reads it again. A null Pexp never gets this far,
			// because the earlier GetType call on it throws a NullReferenceException before any
			// byte is written.
			case global::Mist.Common.NetResult.NR_OK:
				// Success goes out as 1, not 0, so the whole field reads as the two bytes 0x08
				// 0x01.
				global::ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
				// Every case ends in break, so exactly one varint follows the field 1 header.
				// Falling through would put several values under a single tag.
				break;
			// NR_Error is sent as 2, so field 1 is 08 02.
			case global::Mist.Common.NetResult.NR_Error:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidItem:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidPlayerID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)4, writer);
				break;
			// NR_InvalidSecurityKey is 5, which gives the field 08 05.
			case global::Mist.Common.NetResult.NR_InvalidSecurityKey:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)5, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidCharacter:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)6, writer);
				break;
			case global::Mist.Common.NetResult.NR_AlreadyFriend:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)7, writer);
				// NR_AlreadyFriend is 7, the last number below the skipped 8, and is sent as 08
				// 07.
				break;
			case global::Mist.Common.NetResult.NR_OverPendingCount:
				// Wire number 8 is skipped. The codes jump from 7 to 9, so no result is ever sent
				// as 8, and a new result should not be given 8 without matching it on the reading
				// side.
				global::ProtoBuf.ProtoWriter.WriteInt32((int)9, writer);
				break;
			// NR_InvalidFriendID is 10, which is 0x0A, so the field is 08 0A. From
			// NR_OverPendingCount at 9 onward, each following case is one higher than the case
			// before it, all the way up to 184.
			case global::Mist.Common.NetResult.NR_InvalidFriendID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)10, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidStageID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)11, writer);
				break;
			case global::Mist.Common.NetResult.NR_OverStageClearCount:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)12, writer);
				break;
			case global::Mist.Common.NetResult.NR_NoMoreStage:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)13, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidNextStageID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)14, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidEndGameUser:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)15, writer);
				break;
			// NR_InvalidCertificateKey is 16, so field 1 is 08 10. Here 0x10 is read as the value
			// inside field 1, because it follows the 08 header. The reader does not take it as a
			// new tag.
			case global::Mist.Common.NetResult.NR_InvalidCertificateKey:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)16, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidStageClearTime:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)17, writer);
				break;
			case global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)18, writer);
				break;
			case global::Mist.Common.NetResult.NR_AlreadyGameStageIn:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)19, writer);
				break;
			// NR_NotEnoughBattery is 20, which is 0x14, giving 08 14.
			case global::Mist.Common.NetResult.NR_NotEnoughBattery:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)20, writer);
				break;
			case global::Mist.Common.NetResult.NR_ServerSystemErr:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)21, writer);
				break;
			case global::Mist.Common.NetResult.NR_ServerDropItemErr:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)22, writer);
				break;
			case global::Mist.Common.NetResult.NR_ServerFindDropErr:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)23, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidRewardItemType:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)24, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotEnoughGold:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)25, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotEnoughGem:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)26, writer);
				break;
			case global::Mist.Common.NetResult.NR_RewardStateError:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)27, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidSelectionIndex:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)28, writer);
				break;
			// NR_InvalidStageMode is 29, which is 0x1D, so the field is 08 1D.
			case global::Mist.Common.NetResult.NR_InvalidStageMode:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)29, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotEnoughChallengePoint:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)30, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidOccupyItemType:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)31, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidEquipType:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)32, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidItemID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)33, writer);
				break;
			case global::Mist.Common.NetResult.NR_InitDBError:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)34, writer);
				break;
			case global::Mist.Common.NetResult.NR_AlreadyConnectedUser:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)35, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidStageState:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)36, writer);
				break;
			case global::Mist.Common.NetResult.NR_OccpyPointFull:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)37, writer);
				break;
			case global::Mist.Common.NetResult.NR_ItemPowerUpExpFull:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)38, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotEnoughPowerupSton:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)39, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidEnchantID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)40, writer);
				break;
			case global::Mist.Common.NetResult.NR_ItemLevelUpExpFull:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)41, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidUpgradeID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)42, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)43, writer);
				break;
			case global::Mist.Common.NetResult.NR_MissionFailed:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)44, writer);
				break;
			case global::Mist.Common.NetResult.NR_NoInServer:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)45, writer);
				break;
			case global::Mist.Common.NetResult.NR_RequireNickName:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)46, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidNickNameLength:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)47, writer);
				break;
			case global::Mist.Common.NetResult.NR_DuplicatedNickName:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)48, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidCharacterType:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)49, writer);
				break;
			case global::Mist.Common.NetResult.NR_DuplicatedCharaterType:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)50, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidUserDBID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)51, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidActiveSkillID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)52, writer);
				break;
			case global::Mist.Common.NetResult.NR_FullActiveSkillLevel:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)53, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)54, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidPassiveSkillID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)55, writer);
				break;
			case global::Mist.Common.NetResult.NR_FullPassiveSkillLevel:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)56, writer);
				break;
			// NR_ClientTimeOut is 57, which is 0x39, so the field is 08 39.
			case global::Mist.Common.NetResult.NR_ClientTimeOut:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)57, writer);
				break;
			case global::Mist.Common.NetResult.NR_NickNameLengthTooShort:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)58, writer);
				break;
			case global::Mist.Common.NetResult.NR_NickNameLengthTooLong:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)59, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidChatChannel:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)60, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidChangeItemID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)61, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidMailSerialID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)62, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidShopItemID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)63, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotEnoughPriceValue:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)64, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidVenderType:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)65, writer);
				break;
			case global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)66, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidChallengeType:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)67, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotFoundTargetInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)68, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotFoundRankInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)69, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)70, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)71, writer);
				break;
			// NR_AlreadyInChallengeStage is 72, which is 0x48, so a reply that refuses entry
			// because of it begins 08 48.
			case global::Mist.Common.NetResult.NR_AlreadyInChallengeStage:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)72, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidEndChallengeStage:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)73, writer);
				break;
			// NR_FailCertificateKeyCheck is 74, which is 0x4A, so the field is 08 4A. The cert_key
			// field further down is written or skipped only by its own null check, whatever the
			// result is.
			case global::Mist.Common.NetResult.NR_FailCertificateKeyCheck:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)74, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidShopPriceType:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)75, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidShopScriptInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)76, writer);
				break;
			case global::Mist.Common.NetResult.NR_FailCreateItem:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)77, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidMailStartIdx:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)78, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)79, writer);
				break;
			// NR_NotFoundStartBuffScript is 80, which is 0x50, so the field is 08 50.
			// start_buff_type in field 4 is still written after this result, because the later
			// fields do not depend on the result.
			case global::Mist.Common.NetResult.NR_NotFoundStartBuffScript:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)80, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidGoodsType:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)81, writer);
				break;
			// NR_NotFoundChallengeStage is 82, which is 0x52, giving 08 52.
			case global::Mist.Common.NetResult.NR_NotFoundChallengeStage:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)82, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)83, writer);
				break;
			case global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)84, writer);
				break;
			// NR_NotEnoughTicket is 85, which is 0x55, giving 08 55.
			case global::Mist.Common.NetResult.NR_NotEnoughTicket:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)85, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)86, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidMetaForceID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)87, writer);
				break;
			case global::Mist.Common.NetResult.NR_FullMetaForceLevel:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)88, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)89, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)90, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotEnoughModePoint:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)91, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotEnoughSweepTicket:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)92, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotClearStage:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)93, writer);
				break;
			case global::Mist.Common.NetResult.NR_FailNotCompleteMission:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)94, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotFoundMissionScript:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)95, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidMissionRewardType:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)96, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)97, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidShopType:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)98, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotUsableItem:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)99, writer);
				break;
			case global::Mist.Common.NetResult.NR_GameScriptErr:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)100, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)101, writer);
				break;
			case global::Mist.Common.NetResult.NR_NM_Session:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)102, writer);
				break;
			case global::Mist.Common.NetResult.NR_NM_Protocol:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)103, writer);
				break;
			case global::Mist.Common.NetResult.NR_NM_System:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)104, writer);
				break;
			case global::Mist.Common.NetResult.NR_NM_InvalidDataFormat:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)105, writer);
				break;
			case global::Mist.Common.NetResult.NR_NM_NotExistGameToken:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)106, writer);
				break;
			case global::Mist.Common.NetResult.NR_NM_NotLatestGameToken:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)107, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidTimeContainerID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)108, writer);
				break;
			case global::Mist.Common.NetResult.NR_HaveNoItemToConsume:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)109, writer);
				break;
			case global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)110, writer);
				break;
			case global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)111, writer);
				break;
			case global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)112, writer);
				break;
			case global::Mist.Common.NetResult.NR_FailedToDefaultBattery:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)113, writer);
				break;
			case global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)114, writer);
				break;
			case global::Mist.Common.NetResult.NR_AlreadyEnterChannel:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)115, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidChatUser:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)116, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidChannelNumber:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)117, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidGuild:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)118, writer);
				break;
			case global::Mist.Common.NetResult.NR_BlockPlayer:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)119, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotEnoughItemExp:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)120, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidAccount:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)121, writer);
				break;
			case global::Mist.Common.NetResult.NR_DBSaveError:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)122, writer);
				break;
			case global::Mist.Common.NetResult.NR_FenretoConnectionErr:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)123, writer);
				break;
			case global::Mist.Common.NetResult.NR_FenreToAuthError:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)124, writer);
				break;
			case global::Mist.Common.NetResult.NR_ERR_SESSION:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)125, writer);
				break;
			case global::Mist.Common.NetResult.NR_ERR_PROTOCOL:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)126, writer);
				break;
			// NR_ERR_SYSTEM is 127, or 0x7F, the last number that needs only one varint byte, so
			// field 1 is 08 7F.
			case global::Mist.Common.NetResult.NR_ERR_SYSTEM:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)127, writer);
				break;
			case global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT:
				// From this case on, the wire numbers are 128 or above, so the varint needs two
				// bytes instead of one. For example, 128 is sent as 0x80 0x01, and the highest
				// value, 184, as 0xB8 0x01.
				global::ProtoBuf.ProtoWriter.WriteInt32((int)128, writer);
				break;
			case global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)129, writer);
				break;
			case global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)130, writer);
				break;
			case global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)131, writer);
				break;
			case global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)132, writer);
				break;
			case global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)133, writer);
				break;
			case global::Mist.Common.NetResult.NR_ERR_TIMEOUT:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)134, writer);
				break;
			case global::Mist.Common.NetResult.NR_DuplicatedAccount:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)135, writer);
				break;
			case global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)136, writer);
				break;
			case global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)137, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidResourceInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)138, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)139, writer);
				break;
			case global::Mist.Common.NetResult.NR_OverflowRivivalCount:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)140, writer);
				break;
			// NR_NotEnoughChallengeEnterCount is 141. The low seven bits are 13, which becomes
			// 0x8D with the continuation bit, and the next byte is 01. The field is 08 8D 01.
			case global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)141, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)142, writer);
				break;
			// NR_FailStageTimeOver is 143. Taking 128 away leaves 15, so the bytes are 8F 01 and
			// the field is 08 8F 01.
			case global::Mist.Common.NetResult.NR_FailStageTimeOver:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)143, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidDungeonType:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)144, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotExistFriend:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)145, writer);
				break;
			case global::Mist.Common.NetResult.NR_OverflowFriendInviteCount:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)146, writer);
				break;
			case global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)147, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)148, writer);
				break;
			case global::Mist.Common.NetResult.NR_OverflowFriendCount:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)149, writer);
				break;
			case global::Mist.Common.NetResult.NR_OverflowTargetFriendCount:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)150, writer);
				break;
			case global::Mist.Common.NetResult.NR_LoginError:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)151, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvisibleShopItem:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)152, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidShopSequence:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)153, writer);
				break;
			case global::Mist.Common.NetResult.NR_AlreadyLoadedShopData:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)154, writer);
				break;
			case global::Mist.Common.NetResult.NR_UnusableNickName:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)155, writer);
				break;
			case global::Mist.Common.NetResult.NR_ContentsSwitchOff:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)156, writer);
				break;
			case global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)157, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)158, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)159, writer);
				break;
			// NR_GameServerIsFull is 160. Taking 128 away leaves 32, which becomes 0xA0 with the
			// continuation bit, so the field is 08 A0 01.
			case global::Mist.Common.NetResult.NR_GameServerIsFull:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)160, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidParam:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)161, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidSellType:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)162, writer);
				break;
			case global::Mist.Common.NetResult.NR_InventoryIsFull:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)163, writer);
				break;
			case global::Mist.Common.NetResult.NR_OverPackageLimitCount:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)164, writer);
				break;
			case global::Mist.Common.NetResult.NR_NoMorePurchase:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)165, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)166, writer);
				break;
			case global::Mist.Common.NetResult.NR_ReconnectInSameSession:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)167, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidPortraitID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)168, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidAppVersion:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)169, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotEnoughActUpResource:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)170, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)171, writer);
				break;
			case global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)172, writer);
				break;
			case global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)173, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)174, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidPlatformQuestID:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)175, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotEnoughTeamLevel:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)176, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotClearedPrevStage:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)177, writer);
				break;
			// NR_ServerChecking is 178. Taking 128 away leaves 50, which is 0x32, or 0xB2 with the
			// continuation bit, so the field is 08 B2 01.
			case global::Mist.Common.NetResult.NR_ServerChecking:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)178, writer);
				break;
			case global::Mist.Common.NetResult.NR_RedisConnectError:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)179, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)180, writer);
				break;
			case global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)181, writer);
				break;
			case global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)182, writer);
				break;
			case global::Mist.Common.NetResult.NR_FullChatChannel:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)183, writer);
				break;
			// NR_DoReboot has the largest number in the table. A member added after it would take
			// 185, sent as B9 01, and every number up to 16383 still fits in two varint bytes.
			case global::Mist.Common.NetResult.NR_DoReboot:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)184, writer);
				break;
			default:
				// The exception is raised after the field 1 header from line 8 has already gone
				// into the writer, so the stream is left in the middle of a field. Callers must
				// throw away the whole output, not send what was written so far. Any NetResult
				// value without a case above ends up here. That includes a member added to the
				// enum later without a matching case, and an integer cast to NetResult that names
				// no member.
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, Pexp.res);
				break;
		}
		// A null cert_key leaves field 2 out entirely. Any non-null string is written as a
		// length-prefixed UTF-8 value under tag (2 << 3) | 2 = 0x12. A reader cannot tell null
		// apart from the field never having been set.
		if(Pexp.cert_key != null) {
			// WireType.String means length-delimited. The header byte is followed by a varint byte
			// count and then the bytes themselves. For example, a cert_key of "A1" is written as
			// 12 02 41 31.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			// The length prefix counts UTF-8 bytes, not C# chars, so a key with non-ASCII
			// characters has a prefix larger than cert_key.Length. An encoded length of 128 bytes
			// or more makes the prefix two bytes long.
			global::ProtoBuf.ProtoWriter.WriteString(Pexp.cert_key, writer);
		}
		{
			// curr_value is written every time, zero included, under tag 0x18. WriteInt32
			// sign-extends negative numbers, as protobuf int32 does, so any negative value takes
			// ten bytes on the wire, while 0 to 127 take one byte. For example, 300 is sent as
			// 0xAC 0x02.
			int tmp = Pexp.curr_value;
			// curr_value is copied into tmp before the header goes out. The braces limit tmp to
			// this block, so the next block can declare its own tmp. A curr_value of 1 produces 18
			// 01.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			// A curr_value of -1 is written as nine FF bytes followed by 01, so together with the
			// 18 header the field takes eleven bytes.
			global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
		}
		{
			// start_buff_type follows the same rules as curr_value, under tag 0x20. It is always
			// present and is written as a plain int32, not through the enum table above, so any
			// integer passes through without checking.
			int tmp = Pexp.start_buff_type;
			// The header byte is (4 << 3) | 0 = 0x20. A start_buff_type of 3 produces the field 20
			// 03.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			// Take a success reply with a null cert_key, curr_value 300 and start_buff_type 2. Its
			// known fields are 08 01 18 AC 02 20 02, seven bytes in all. The tags jump from 08 to
			// 18 because field 2 is absent.
			global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
		}
		// Extension data is appended after the known fields, which keeps fields the reader did not
		// recognise when the message was read in. The cast means the message type must implement
		// IExtensible. If it did not, this line would throw after all four fields had already been
		// written.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)Pexp, writer);
	}
}
