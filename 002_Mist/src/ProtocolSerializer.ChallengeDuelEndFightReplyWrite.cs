/*
 * Serializes one S2C_Challenge_Duel_End_Fight reply into a protobuf-net ProtoWriter, as one Write
 * overload of the partial ProtocolSerializer class. The method rejects any subtype and turns the
 * res enum into a wire integer through a fixed case table. It then writes rank, curr_score,
 * successive_win, is_win and clear_time as varint fields. A non-null player_asset is framed as a
 * nested sub-item filled by the PlayerAsset overload of Write, and any kept unknown fields close
 * the message. Every step writes straight into dest, so the calls must run in this order and a
 * throw partway leaves dest holding only the fields written so far.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE0079

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {

		/// <summary>
		/// Writes one duel end result as protobuf fields in the order 1, 2, 4, 5, 6, 7, 8, followed
		/// by any extension data. It throws on a subtype of the message or on an unmapped result
		/// code.
		/// </summary>
		static void Write(Mist.Common.S2C_Challenge_Duel_End_Fight obj, ProtoBuf.ProtoWriter dest) {
			// Only the exact type is accepted. An instance of a derived class throws rather than
			// being written with just the base fields listed below.
			if(obj.GetType() != typeof(Mist.Common.S2C_Challenge_Duel_End_Fight)) ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_Challenge_Duel_End_Fight), obj.GetType());
			// The result is read from obj once into val, and both the switch and the default
			// branch's exception use this copy. The switch matches enum members, not raw numbers,
			// so an integer cast to NetResult that equals a listed member's underlying value is
			// written with that member's literal.
			Mist.Common.NetResult val = obj.res;
			// The header for field 1 goes out before the switch. When the default branch throws,
			// dest already holds this header with no value after it.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			// The wire value comes from the literal in each case, not from the enum's own numeric
			// value. Renumbering or reordering NetResult members leaves the bytes unchanged, but
			// editing a literal here changes what readers receive. SUCCESS through
			// UNEXPECTED_ERROR map to 1 through 7.
			switch(val) {
				// The case table starts at 1, so no result ever puts a zero on the wire for field
				// 1. Values up to 127 fit in one varint byte and higher ones need two, so field 1
				// always costs two or three bytes including its header.
				case Mist.Common.NetResult.NR_OK:
					// The header byte 0x08 (field 1 shifted left by three, wire type 0) is already
					// written, so NR_OK produces the pair 0x08 0x01. Each case must write exactly
					// one value after that header, because the reader expects one varint to follow
					// it.
					ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
					break;
				// C# rejects two case labels with the same constant, so every member named in this
				// switch has its own underlying value. A member that shared another's value could
				// not get a separate case here and would be written through whichever case names
				// that value.
				case Mist.Common.NetResult.NR_Error:
					ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidItem:
					ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidPlayerID:
					ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidSecurityKey:
					ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidCharacter:
					ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
					break;
				case Mist.Common.NetResult.NR_AlreadyFriend:
					ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
					// Seven, the value for NR_AlreadyFriend, ends the first consecutive run of
					// literals, and the next case resumes at 9.
					break;
				// From here on, each DEPRECATED_RESULT_n is written as n minus 1. For example,
				// DEPRECATED_RESULT_10 goes out as 9 and DEPRECATED_RESULT_185 as 184. No case
				// writes 8, so 1 to 7 and 9 to 184 are the only values this field can carry.
				case Mist.Common.NetResult.NR_OverPendingCount:
					// From NR_OverPendingCount on, each case's literal is one more than the one
					// before it in source order. A member's wire value is therefore 9 plus the
					// number of cases between it and this one, so NR_InvalidStageID, two cases
					// further on, writes 11.
					ProtoBuf.ProtoWriter.WriteInt32((int)9, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidFriendID:
					ProtoBuf.ProtoWriter.WriteInt32((int)10, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidStageID:
					ProtoBuf.ProtoWriter.WriteInt32((int)11, dest);
					break;
				case Mist.Common.NetResult.NR_OverStageClearCount:
					ProtoBuf.ProtoWriter.WriteInt32((int)12, dest);
					break;
				case Mist.Common.NetResult.NR_NoMoreStage:
					ProtoBuf.ProtoWriter.WriteInt32((int)13, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidNextStageID:
					ProtoBuf.ProtoWriter.WriteInt32((int)14, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidEndGameUser:
					ProtoBuf.ProtoWriter.WriteInt32((int)15, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidCertificateKey:
					ProtoBuf.ProtoWriter.WriteInt32((int)16, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidStageClearTime:
					ProtoBuf.ProtoWriter.WriteInt32((int)17, dest);
					break;
				case Mist.Common.NetResult.NR_UnusualPlayerEnterStage:
					ProtoBuf.ProtoWriter.WriteInt32((int)18, dest);
					break;
				case Mist.Common.NetResult.NR_AlreadyGameStageIn:
					ProtoBuf.ProtoWriter.WriteInt32((int)19, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughBattery:
					ProtoBuf.ProtoWriter.WriteInt32((int)20, dest);
					break;
				// NR_ServerSystemErr writes 21, and NR_ServerDropItemErr and NR_ServerFindDropErr
				// follow as 22 and 23. Like every case, these depend only on the literal inside
				// the block, so moving whole case blocks around leaves the bytes unchanged.
				case Mist.Common.NetResult.NR_ServerSystemErr:
					ProtoBuf.ProtoWriter.WriteInt32((int)21, dest);
					break;
				case Mist.Common.NetResult.NR_ServerDropItemErr:
					ProtoBuf.ProtoWriter.WriteInt32((int)22, dest);
					break;
				case Mist.Common.NetResult.NR_ServerFindDropErr:
					ProtoBuf.ProtoWriter.WriteInt32((int)23, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidRewardItemType:
					ProtoBuf.ProtoWriter.WriteInt32((int)24, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughGold:
					ProtoBuf.ProtoWriter.WriteInt32((int)25, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughGem:
					ProtoBuf.ProtoWriter.WriteInt32((int)26, dest);
					break;
				case Mist.Common.NetResult.NR_RewardStateError:
					ProtoBuf.ProtoWriter.WriteInt32((int)27, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidSelectionIndex:
					ProtoBuf.ProtoWriter.WriteInt32((int)28, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidStageMode:
					ProtoBuf.ProtoWriter.WriteInt32((int)29, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughChallengePoint:
					ProtoBuf.ProtoWriter.WriteInt32((int)30, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidOccupyItemType:
					ProtoBuf.ProtoWriter.WriteInt32((int)31, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidEquipType:
					ProtoBuf.ProtoWriter.WriteInt32((int)32, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidItemID:
					ProtoBuf.ProtoWriter.WriteInt32((int)33, dest);
					break;
				case Mist.Common.NetResult.NR_InitDBError:
					ProtoBuf.ProtoWriter.WriteInt32((int)34, dest);
					break;
				case Mist.Common.NetResult.NR_AlreadyConnectedUser:
					ProtoBuf.ProtoWriter.WriteInt32((int)35, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidStageState:
					ProtoBuf.ProtoWriter.WriteInt32((int)36, dest);
					break;
				case Mist.Common.NetResult.NR_OccpyPointFull:
					ProtoBuf.ProtoWriter.WriteInt32((int)37, dest);
					break;
				case Mist.Common.NetResult.NR_ItemPowerUpExpFull:
					ProtoBuf.ProtoWriter.WriteInt32((int)38, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughPowerupSton:
					ProtoBuf.ProtoWriter.WriteInt32((int)39, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidEnchantID:
					ProtoBuf.ProtoWriter.WriteInt32((int)40, dest);
					break;
				case Mist.Common.NetResult.NR_ItemLevelUpExpFull:
					ProtoBuf.ProtoWriter.WriteInt32((int)41, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidUpgradeID:
					ProtoBuf.ProtoWriter.WriteInt32((int)42, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughUpgradeSton:
					ProtoBuf.ProtoWriter.WriteInt32((int)43, dest);
					break;
				case Mist.Common.NetResult.NR_MissionFailed:
					ProtoBuf.ProtoWriter.WriteInt32((int)44, dest);
					break;
				case Mist.Common.NetResult.NR_NoInServer:
					ProtoBuf.ProtoWriter.WriteInt32((int)45, dest);
					break;
				case Mist.Common.NetResult.NR_RequireNickName:
					ProtoBuf.ProtoWriter.WriteInt32((int)46, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidNickNameLength:
					ProtoBuf.ProtoWriter.WriteInt32((int)47, dest);
					break;
				case Mist.Common.NetResult.NR_DuplicatedNickName:
					ProtoBuf.ProtoWriter.WriteInt32((int)48, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidCharacterType:
					ProtoBuf.ProtoWriter.WriteInt32((int)49, dest);
					break;
				case Mist.Common.NetResult.NR_DuplicatedCharaterType:
					ProtoBuf.ProtoWriter.WriteInt32((int)50, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidUserDBID:
					ProtoBuf.ProtoWriter.WriteInt32((int)51, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidActiveSkillID:
					ProtoBuf.ProtoWriter.WriteInt32((int)52, dest);
					break;
				case Mist.Common.NetResult.NR_FullActiveSkillLevel:
					ProtoBuf.ProtoWriter.WriteInt32((int)53, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughCharacterLevel:
					ProtoBuf.ProtoWriter.WriteInt32((int)54, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidPassiveSkillID:
					ProtoBuf.ProtoWriter.WriteInt32((int)55, dest);
					break;
				case Mist.Common.NetResult.NR_FullPassiveSkillLevel:
					ProtoBuf.ProtoWriter.WriteInt32((int)56, dest);
					break;
				case Mist.Common.NetResult.NR_ClientTimeOut:
					ProtoBuf.ProtoWriter.WriteInt32((int)57, dest);
					break;
				case Mist.Common.NetResult.NR_NickNameLengthTooShort:
					ProtoBuf.ProtoWriter.WriteInt32((int)58, dest);
					break;
				case Mist.Common.NetResult.NR_NickNameLengthTooLong:
					ProtoBuf.ProtoWriter.WriteInt32((int)59, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidChatChannel:
					ProtoBuf.ProtoWriter.WriteInt32((int)60, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidChangeItemID:
					ProtoBuf.ProtoWriter.WriteInt32((int)61, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidMailSerialID:
					ProtoBuf.ProtoWriter.WriteInt32((int)62, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidShopItemID:
					ProtoBuf.ProtoWriter.WriteInt32((int)63, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughPriceValue:
					ProtoBuf.ProtoWriter.WriteInt32((int)64, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidVenderType:
					ProtoBuf.ProtoWriter.WriteInt32((int)65, dest);
					break;
				case Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx:
					ProtoBuf.ProtoWriter.WriteInt32((int)66, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidChallengeType:
					ProtoBuf.ProtoWriter.WriteInt32((int)67, dest);
					break;
				case Mist.Common.NetResult.NR_NotFoundTargetInfo:
					ProtoBuf.ProtoWriter.WriteInt32((int)68, dest);
					break;
				case Mist.Common.NetResult.NR_NotFoundRankInfo:
					ProtoBuf.ProtoWriter.WriteInt32((int)69, dest);
					break;
				case Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo:
					ProtoBuf.ProtoWriter.WriteInt32((int)70, dest);
					break;
				case Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo:
					ProtoBuf.ProtoWriter.WriteInt32((int)71, dest);
					break;
				case Mist.Common.NetResult.NR_AlreadyInChallengeStage:
					ProtoBuf.ProtoWriter.WriteInt32((int)72, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidEndChallengeStage:
					ProtoBuf.ProtoWriter.WriteInt32((int)73, dest);
					break;
				case Mist.Common.NetResult.NR_FailCertificateKeyCheck:
					ProtoBuf.ProtoWriter.WriteInt32((int)74, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidShopPriceType:
					ProtoBuf.ProtoWriter.WriteInt32((int)75, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidShopScriptInfo:
					ProtoBuf.ProtoWriter.WriteInt32((int)76, dest);
					break;
				case Mist.Common.NetResult.NR_FailCreateItem:
					ProtoBuf.ProtoWriter.WriteInt32((int)77, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidMailStartIdx:
					ProtoBuf.ProtoWriter.WriteInt32((int)78, dest);
					break;
				case Mist.Common.NetResult.NR_NotFoundDetailMailInfo:
					ProtoBuf.ProtoWriter.WriteInt32((int)79, dest);
					break;
				case Mist.Common.NetResult.NR_NotFoundStartBuffScript:
					ProtoBuf.ProtoWriter.WriteInt32((int)80, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidGoodsType:
					ProtoBuf.ProtoWriter.WriteInt32((int)81, dest);
					break;
				case Mist.Common.NetResult.NR_NotFoundChallengeStage:
					ProtoBuf.ProtoWriter.WriteInt32((int)82, dest);
					break;
				case Mist.Common.NetResult.NR_NotFoundChallengeDuelScript:
					ProtoBuf.ProtoWriter.WriteInt32((int)83, dest);
					break;
				case Mist.Common.NetResult.NR_ChallengeDuelTimeOver:
					ProtoBuf.ProtoWriter.WriteInt32((int)84, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughTicket:
					ProtoBuf.ProtoWriter.WriteInt32((int)85, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime:
					ProtoBuf.ProtoWriter.WriteInt32((int)86, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidMetaForceID:
					ProtoBuf.ProtoWriter.WriteInt32((int)87, dest);
					break;
				case Mist.Common.NetResult.NR_FullMetaForceLevel:
					ProtoBuf.ProtoWriter.WriteInt32((int)88, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughMetaForceExp:
					ProtoBuf.ProtoWriter.WriteInt32((int)89, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder:
					ProtoBuf.ProtoWriter.WriteInt32((int)90, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughModePoint:
					ProtoBuf.ProtoWriter.WriteInt32((int)91, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughSweepTicket:
					ProtoBuf.ProtoWriter.WriteInt32((int)92, dest);
					break;
				case Mist.Common.NetResult.NR_NotClearStage:
					ProtoBuf.ProtoWriter.WriteInt32((int)93, dest);
					break;
				case Mist.Common.NetResult.NR_FailNotCompleteMission:
					ProtoBuf.ProtoWriter.WriteInt32((int)94, dest);
					break;
				case Mist.Common.NetResult.NR_NotFoundMissionScript:
					ProtoBuf.ProtoWriter.WriteInt32((int)95, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidMissionRewardType:
					ProtoBuf.ProtoWriter.WriteInt32((int)96, dest);
					break;
				case Mist.Common.NetResult.NR_NotFoundContestsShopInfo:
					ProtoBuf.ProtoWriter.WriteInt32((int)97, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidShopType:
					ProtoBuf.ProtoWriter.WriteInt32((int)98, dest);
					break;
				case Mist.Common.NetResult.NR_NotUsableItem:
					ProtoBuf.ProtoWriter.WriteInt32((int)99, dest);
					break;
				case Mist.Common.NetResult.NR_GameScriptErr:
					ProtoBuf.ProtoWriter.WriteInt32((int)100, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidShopReqTeamLV:
					ProtoBuf.ProtoWriter.WriteInt32((int)101, dest);
					break;
				// The NR_NM_ members at 102 to 107 and the NR_ERR_ members at 125 to 134 are
				// separate enum members with separate literals, so similarly named results in the
				// two groups never share a wire value. For example, NR_NM_Session writes 102 and
				// NR_ERR_SESSION writes 125.
				case Mist.Common.NetResult.NR_NM_Session:
					ProtoBuf.ProtoWriter.WriteInt32((int)102, dest);
					break;
				case Mist.Common.NetResult.NR_NM_Protocol:
					ProtoBuf.ProtoWriter.WriteInt32((int)103, dest);
					break;
				case Mist.Common.NetResult.NR_NM_System:
					ProtoBuf.ProtoWriter.WriteInt32((int)104, dest);
					break;
				case Mist.Common.NetResult.NR_NM_InvalidDataFormat:
					ProtoBuf.ProtoWriter.WriteInt32((int)105, dest);
					break;
				case Mist.Common.NetResult.NR_NM_NotExistGameToken:
					ProtoBuf.ProtoWriter.WriteInt32((int)106, dest);
					break;
				case Mist.Common.NetResult.NR_NM_NotLatestGameToken:
					ProtoBuf.ProtoWriter.WriteInt32((int)107, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidTimeContainerID:
					ProtoBuf.ProtoWriter.WriteInt32((int)108, dest);
					break;
				case Mist.Common.NetResult.NR_HaveNoItemToConsume:
					ProtoBuf.ProtoWriter.WriteInt32((int)109, dest);
					break;
				case Mist.Common.NetResult.NR_FailedToDefaultItemCreation:
					ProtoBuf.ProtoWriter.WriteInt32((int)110, dest);
					break;
				case Mist.Common.NetResult.NR_FailedToMetaforceDBCreation:
					ProtoBuf.ProtoWriter.WriteInt32((int)111, dest);
					break;
				case Mist.Common.NetResult.NR_FailedToDefaultActiveSkill:
					ProtoBuf.ProtoWriter.WriteInt32((int)112, dest);
					break;
				case Mist.Common.NetResult.NR_FailedToDefaultBattery:
					ProtoBuf.ProtoWriter.WriteInt32((int)113, dest);
					break;
				case Mist.Common.NetResult.NR_CouldNotFoundDefaultHero:
					ProtoBuf.ProtoWriter.WriteInt32((int)114, dest);
					break;
				case Mist.Common.NetResult.NR_AlreadyEnterChannel:
					ProtoBuf.ProtoWriter.WriteInt32((int)115, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidChatUser:
					ProtoBuf.ProtoWriter.WriteInt32((int)116, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidChannelNumber:
					ProtoBuf.ProtoWriter.WriteInt32((int)117, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidGuild:
					ProtoBuf.ProtoWriter.WriteInt32((int)118, dest);
					break;
				case Mist.Common.NetResult.NR_BlockPlayer:
					ProtoBuf.ProtoWriter.WriteInt32((int)119, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughItemExp:
					ProtoBuf.ProtoWriter.WriteInt32((int)120, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidAccount:
					ProtoBuf.ProtoWriter.WriteInt32((int)121, dest);
					break;
				case Mist.Common.NetResult.NR_DBSaveError:
					ProtoBuf.ProtoWriter.WriteInt32((int)122, dest);
					break;
				case Mist.Common.NetResult.NR_FenretoConnectionErr:
					ProtoBuf.ProtoWriter.WriteInt32((int)123, dest);
					break;
				case Mist.Common.NetResult.NR_FenreToAuthError:
					ProtoBuf.ProtoWriter.WriteInt32((int)124, dest);
					break;
				case Mist.Common.NetResult.NR_ERR_SESSION:
					ProtoBuf.ProtoWriter.WriteInt32((int)125, dest);
					break;
				case Mist.Common.NetResult.NR_ERR_PROTOCOL:
					ProtoBuf.ProtoWriter.WriteInt32((int)126, dest);
					break;
				case Mist.Common.NetResult.NR_ERR_SYSTEM:
					// NR_ERR_SYSTEM at 127 is the largest value that fits in a single varint byte,
					// so the field is encoded as 0x08 0x7F.
					ProtoBuf.ProtoWriter.WriteInt32((int)127, dest);
					break;
				case Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT:
					// 128 is the first two-byte value. The low seven bits go out with the
					// continuation bit set and the remaining bit follows, giving 0x80 0x01 after
					// the 0x08 header. Every case from here to the end of the table produces a
					// three-byte field.
					ProtoBuf.ProtoWriter.WriteInt32((int)128, dest);
					break;
				case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN:
					ProtoBuf.ProtoWriter.WriteInt32((int)129, dest);
					break;
				case Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN:
					ProtoBuf.ProtoWriter.WriteInt32((int)130, dest);
					break;
				case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO:
					ProtoBuf.ProtoWriter.WriteInt32((int)131, dest);
					break;
				case Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED:
					ProtoBuf.ProtoWriter.WriteInt32((int)132, dest);
					break;
				case Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH:
					ProtoBuf.ProtoWriter.WriteInt32((int)133, dest);
					break;
				case Mist.Common.NetResult.NR_ERR_TIMEOUT:
					ProtoBuf.ProtoWriter.WriteInt32((int)134, dest);
					break;
				case Mist.Common.NetResult.NR_DuplicatedAccount:
					ProtoBuf.ProtoWriter.WriteInt32((int)135, dest);
					break;
				case Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB:
					ProtoBuf.ProtoWriter.WriteInt32((int)136, dest);
					break;
				case Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB:
					ProtoBuf.ProtoWriter.WriteInt32((int)137, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidResourceInfo:
					ProtoBuf.ProtoWriter.WriteInt32((int)138, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime:
					ProtoBuf.ProtoWriter.WriteInt32((int)139, dest);
					break;
				case Mist.Common.NetResult.NR_OverflowRivivalCount:
					ProtoBuf.ProtoWriter.WriteInt32((int)140, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount:
					ProtoBuf.ProtoWriter.WriteInt32((int)141, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughMetaForceResource:
					ProtoBuf.ProtoWriter.WriteInt32((int)142, dest);
					break;
				case Mist.Common.NetResult.NR_FailStageTimeOver:
					ProtoBuf.ProtoWriter.WriteInt32((int)143, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidDungeonType:
					ProtoBuf.ProtoWriter.WriteInt32((int)144, dest);
					break;
				case Mist.Common.NetResult.NR_NotExistFriend:
					ProtoBuf.ProtoWriter.WriteInt32((int)145, dest);
					break;
				case Mist.Common.NetResult.NR_OverflowFriendInviteCount:
					ProtoBuf.ProtoWriter.WriteInt32((int)146, dest);
					break;
				case Mist.Common.NetResult.NR_OverflowFriendDeleteCount:
					ProtoBuf.ProtoWriter.WriteInt32((int)147, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift:
					ProtoBuf.ProtoWriter.WriteInt32((int)148, dest);
					break;
				case Mist.Common.NetResult.NR_OverflowFriendCount:
					ProtoBuf.ProtoWriter.WriteInt32((int)149, dest);
					break;
				case Mist.Common.NetResult.NR_OverflowTargetFriendCount:
					ProtoBuf.ProtoWriter.WriteInt32((int)150, dest);
					break;
				case Mist.Common.NetResult.NR_LoginError:
					ProtoBuf.ProtoWriter.WriteInt32((int)151, dest);
					break;
				case Mist.Common.NetResult.NR_InvisibleShopItem:
					ProtoBuf.ProtoWriter.WriteInt32((int)152, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidShopSequence:
					ProtoBuf.ProtoWriter.WriteInt32((int)153, dest);
					break;
				case Mist.Common.NetResult.NR_AlreadyLoadedShopData:
					ProtoBuf.ProtoWriter.WriteInt32((int)154, dest);
					break;
				case Mist.Common.NetResult.NR_UnusableNickName:
					ProtoBuf.ProtoWriter.WriteInt32((int)155, dest);
					break;
				case Mist.Common.NetResult.NR_ContentsSwitchOff:
					ProtoBuf.ProtoWriter.WriteInt32((int)156, dest);
					break;
				case Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount:
					ProtoBuf.ProtoWriter.WriteInt32((int)157, dest);
					break;
				case Mist.Common.NetResult.NR_NotFoundFriendInfoByName:
					ProtoBuf.ProtoWriter.WriteInt32((int)158, dest);
					break;
				case Mist.Common.NetResult.NR_NotFoundFriendInfoInServer:
					ProtoBuf.ProtoWriter.WriteInt32((int)159, dest);
					break;
				case Mist.Common.NetResult.NR_GameServerIsFull:
					ProtoBuf.ProtoWriter.WriteInt32((int)160, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidParam:
					ProtoBuf.ProtoWriter.WriteInt32((int)161, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidSellType:
					ProtoBuf.ProtoWriter.WriteInt32((int)162, dest);
					break;
				case Mist.Common.NetResult.NR_InventoryIsFull:
					ProtoBuf.ProtoWriter.WriteInt32((int)163, dest);
					break;
				case Mist.Common.NetResult.NR_OverPackageLimitCount:
					ProtoBuf.ProtoWriter.WriteInt32((int)164, dest);
					break;
				case Mist.Common.NetResult.NR_NoMorePurchase:
					ProtoBuf.ProtoWriter.WriteInt32((int)165, dest);
					break;
				case Mist.Common.NetResult.NR_NotFoundTutorialStepScript:
					ProtoBuf.ProtoWriter.WriteInt32((int)166, dest);
					break;
				case Mist.Common.NetResult.NR_ReconnectInSameSession:
					ProtoBuf.ProtoWriter.WriteInt32((int)167, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidPortraitID:
					ProtoBuf.ProtoWriter.WriteInt32((int)168, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidAppVersion:
					ProtoBuf.ProtoWriter.WriteInt32((int)169, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughActUpResource:
					ProtoBuf.ProtoWriter.WriteInt32((int)170, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct:
					ProtoBuf.ProtoWriter.WriteInt32((int)171, dest);
					break;
				case Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest:
					ProtoBuf.ProtoWriter.WriteInt32((int)172, dest);
					break;
				case Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest:
					ProtoBuf.ProtoWriter.WriteInt32((int)173, dest);
					break;
				case Mist.Common.NetResult.NR_NotInProgressPlatformQuest:
					ProtoBuf.ProtoWriter.WriteInt32((int)174, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidPlatformQuestID:
					ProtoBuf.ProtoWriter.WriteInt32((int)175, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughTeamLevel:
					ProtoBuf.ProtoWriter.WriteInt32((int)176, dest);
					break;
				case Mist.Common.NetResult.NR_NotClearedPrevStage:
					ProtoBuf.ProtoWriter.WriteInt32((int)177, dest);
					break;
				case Mist.Common.NetResult.NR_ServerChecking:
					ProtoBuf.ProtoWriter.WriteInt32((int)178, dest);
					break;
				case Mist.Common.NetResult.NR_RedisConnectError:
					ProtoBuf.ProtoWriter.WriteInt32((int)179, dest);
					break;
				case Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy:
					ProtoBuf.ProtoWriter.WriteInt32((int)180, dest);
					break;
				case Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo:
					ProtoBuf.ProtoWriter.WriteInt32((int)181, dest);
					break;
				case Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType:
					ProtoBuf.ProtoWriter.WriteInt32((int)182, dest);
					break;
				case Mist.Common.NetResult.NR_FullChatChannel:
					ProtoBuf.ProtoWriter.WriteInt32((int)183, dest);
					break;
				case Mist.Common.NetResult.NR_DoReboot:
					// NR_DoReboot's 184 is the highest value in the table and encodes as 0xB8
					// 0x01: 184 minus 128 is 56, and 56 with the continuation bit set is 0xB8.
					ProtoBuf.ProtoWriter.WriteInt32((int)184, dest);
					break;
				// Any NetResult value without a case, such as an integer cast to the enum, throws
				// here instead of being written. The message is therefore never serialized with an
				// unmapped result code.
				default:
					// The writer is passed along with the unmatched value. Nothing after the
					// switch runs on this path, so no later scalar field, nested asset or
					// extension data reaches dest.
					ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
					break;
			}
			// Rank, score, streak and clear time are written with no default check, so a zero
			// still costs two bytes: one for the header and one for the value. As plain int32
			// varints, a negative value such as -1 takes ten bytes because it is sign-extended to
			// 64 bits.
			int val2 = obj.rank;
			// Field 2 uses header byte 0x10, which is (2 << 3) | 0, so a rank of 5 is written as
			// 0x10 0x05. The header and the value are two separate calls, and the Variant wire
			// type declared in the header must match the varint that WriteInt32 writes next.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			// WriteInt32 writes val2 as a plain varint without zigzag encoding. A rank of 0
			// becomes the single value byte 0x00, and 127 is the largest rank that stays one byte.
			ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
			// Field numbers, not the order of these writes, identify each value to the reader.
			// This message uses 1, 2, 4, 5, 6, 7 and 8, and changing any of them breaks a peer
			// that expects the old number.
			int val3 = obj.curr_score;
			// Field 4 takes header byte 0x20. A curr_score of 300 goes out as 0xAC 0x02: first the
			// low seven bits, 44, with the continuation bit set, then the remaining 2.
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			// Because this write is unconditional, a score of 0 still appears as 0x20 0x00, and
			// readers always find field 4 present.
			ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
			int val4 = obj.successive_win;
			// successive_win is field 5 with header byte 0x28, so a streak of 3 is written as 0x28
			// 0x03.
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
			// The flag is encoded as a varint of 1 for true and 0 for false, and is written even
			// when false.
			bool val5 = obj.is_win;
			// Field 6 has header byte 0x30, so a win is written as 0x30 0x01 and a loss as 0x30
			// 0x00.
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			// WriteBoolean follows a Variant header just like the int fields, so the flag shares
			// the varint wire type and takes exactly one value byte.
			ProtoBuf.ProtoWriter.WriteBoolean(val5, dest);
			int val6 = obj.clear_time;
			// clear_time is field 7 with header byte 0x38. It is copied as an int with no unit
			// conversion or range check, so the reader receives exactly the stored number.
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
			// player_asset is read once into val7. That same reference is checked for null,
			// registered with StartSubItem and handed to the nested Write, so all three steps see
			// one object.
			Mist.Common.PlayerAsset val7 = obj.player_asset;
			// A null player_asset leaves out field 8 entirely, so a reader sees the field as
			// absent rather than as an empty asset.
			if (val7 != null) {
				// Field 8 is a nested message, so it uses the length-delimited wire type rather
				// than Variant.
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
				// The token from StartSubItem must reach the matching EndSubItem on the same dest.
				// The length prefix for field 8 is completed there, after the nested Write has
				// produced the body.
				ProtoBuf.SubItemToken val8 = ProtoBuf.ProtoWriter.StartSubItem(val7, dest);
				// This resolves to the PlayerAsset overload of Write, which writes into the
				// sub-item opened above.
				Write(val7, dest);
				// Closing the sub-item finishes the framing of field 8: on the wire it reads 0x42
				// (field 8, wire type 2), then the body's length as a varint, then the PlayerAsset
				// body. Only after this call is dest back at the outer message level, where the
				// extension data appended next belongs.
				ProtoBuf.ProtoWriter.EndSubItem(val8, dest);
			}
			// Unknown fields kept on obj from an earlier read are appended after every known
			// field. Data this writer has no member for still passes through this way.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
		}
}
#pragma warning restore CS1591, CS0612, CS3021, IDE0079
