public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// This method serializes one S2C_UnEquipItem into the protobuf stream held by writer. It
    /// writes field 1 (the result code), then field 2 (the item serial) only when non-zero, then
    /// any extension data kept on the message. It writes no length prefix or group markers of its
    /// own, so framing the surrounding message is left to whoever calls it.
    /// </summary>
    private static void Write(Mist.Common.S2C_UnEquipItem message, ProtoBuf.ProtoWriter writer)
    {
        // The type must match exactly, not just be assignable. An instance of a class derived from
        // S2C_UnEquipItem is rejected here, since this method writes only the fields it knows. A
        // null message fails at GetType with a NullReferenceException before any byte is written.
        if ((object) ((object) message).GetType() != (object) typeof (Mist.Common.S2C_UnEquipItem))
        {
			// ThrowUnexpectedSubtype raises an exception naming both the expected and the actual
			// type. For a mismatched instance, nothing below this point runs and the writer is
			// left untouched.
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Mist.Common.S2C_UnEquipItem), ((object) message).GetType());
        }
        // res is read once into a local so the switch and, on failure, ThrowEnumException both see
        // the same value.
        Mist.Common.NetResult result = message.res;
        // Field 1 is always written, even for NR_OK, unlike field 2, which is skipped at zero. Its
        // header is (1 << 3) | 0, the single byte 0x08. Because the header goes out before the
        // switch, an unmapped value reaching the default branch throws after these header bytes
        // are already in the writer.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// Each NetResult member maps to its own wire number, and the number sent comes from this
		// table rather than from the member's underlying integer value. A member with no case here
		// goes to the default branch and is not sent. For round trips to match, the numbers in
		// this table are what the other side must map back.
		switch (result)
		{
			case Mist.Common.NetResult.NR_OK: 
			{
				// WriteInt32 sends a small positive value as a plain varint. So NR_OK becomes the
				// single byte 0x01, and the whole field is 0x08 0x01.
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			}
			case Mist.Common.NetResult.NR_Error: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidItem: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidPlayerID: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidSecurityKey: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidCharacter: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			}
			// NR_AlreadyFriend writes 7 and the next case writes 9. No case in this table produces
			// 8, so the numbers run 1 to 7 and then 9 to 184 with no other gap.
			case Mist.Common.NetResult.NR_AlreadyFriend: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(7, writer);
				break;
			}
			// The sequence resumes at 9 here. NR_OverPendingCount encodes as 0x08 0x09, and every
			// following case adds one to the previous number.
			case Mist.Common.NetResult.NR_OverPendingCount: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(9, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidFriendID: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(10, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidStageID: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(11, writer);
				break;
			}
			case Mist.Common.NetResult.NR_OverStageClearCount: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(12, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NoMoreStage: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(13, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidNextStageID: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(14, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidEndGameUser: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(15, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidCertificateKey: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(16, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidStageClearTime: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(17, writer);
				break;
			}
			case Mist.Common.NetResult.NR_UnusualPlayerEnterStage: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(18, writer);
				break;
			}
			case Mist.Common.NetResult.NR_AlreadyGameStageIn: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(19, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughBattery: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(20, writer);
				break;
			}
			case Mist.Common.NetResult.NR_ServerSystemErr: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(21, writer);
				break;
			}
			case Mist.Common.NetResult.NR_ServerDropItemErr: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(22, writer);
				break;
			}
			case Mist.Common.NetResult.NR_ServerFindDropErr: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(23, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidRewardItemType: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(24, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughGold: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(25, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughGem: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(26, writer);
				break;
			}
			case Mist.Common.NetResult.NR_RewardStateError: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(27, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidSelectionIndex: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(28, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidStageMode: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(29, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughChallengePoint: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(30, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidOccupyItemType: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(31, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidEquipType: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(32, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidItemID: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(33, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InitDBError: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(34, writer);
				break;
			}
			case Mist.Common.NetResult.NR_AlreadyConnectedUser: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(35, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidStageState: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(36, writer);
				break;
			}
			case Mist.Common.NetResult.NR_OccpyPointFull: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(37, writer);
				break;
			}
			case Mist.Common.NetResult.NR_ItemPowerUpExpFull: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(38, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughPowerupSton: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(39, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidEnchantID: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(40, writer);
				break;
			}
			case Mist.Common.NetResult.NR_ItemLevelUpExpFull: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(41, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidUpgradeID: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(42, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughUpgradeSton: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(43, writer);
				break;
			}
			case Mist.Common.NetResult.NR_MissionFailed: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(44, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NoInServer: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(45, writer);
				break;
			}
			case Mist.Common.NetResult.NR_RequireNickName: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(46, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidNickNameLength: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(47, writer);
				break;
			}
			case Mist.Common.NetResult.NR_DuplicatedNickName: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(48, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidCharacterType: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(49, writer);
				break;
			}
			case Mist.Common.NetResult.NR_DuplicatedCharaterType: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(50, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidUserDBID: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(51, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidActiveSkillID: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(52, writer);
				break;
			}
			case Mist.Common.NetResult.NR_FullActiveSkillLevel: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(53, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughCharacterLevel: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(54, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidPassiveSkillID: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(55, writer);
				break;
			}
			case Mist.Common.NetResult.NR_FullPassiveSkillLevel: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(56, writer);
				break;
			}
			case Mist.Common.NetResult.NR_ClientTimeOut: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(57, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NickNameLengthTooShort: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(58, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NickNameLengthTooLong: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(59, writer);
				break;
			}
			// Any value up to 127 still fits in one varint byte. NR_InvalidChatChannel writes 60,
			// which goes out as 0x08 0x3C.
			case Mist.Common.NetResult.NR_InvalidChatChannel: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(60, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidChangeItemID: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(61, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidMailSerialID: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(62, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidShopItemID: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(63, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughPriceValue: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(64, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidVenderType: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(65, writer);
				break;
			}
			case Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(66, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidChallengeType: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(67, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotFoundTargetInfo: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(68, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotFoundRankInfo: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(69, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(70, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(71, writer);
				break;
			}
			case Mist.Common.NetResult.NR_AlreadyInChallengeStage: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(72, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidEndChallengeStage: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(73, writer);
				break;
			}
			case Mist.Common.NetResult.NR_FailCertificateKeyCheck: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(74, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidShopPriceType: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(75, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidShopScriptInfo: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(76, writer);
				break;
			}
			case Mist.Common.NetResult.NR_FailCreateItem: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(77, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidMailStartIdx: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(78, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotFoundDetailMailInfo: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(79, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotFoundStartBuffScript: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(80, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidGoodsType: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(81, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotFoundChallengeStage: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(82, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotFoundChallengeDuelScript: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(83, writer);
				break;
			}
			case Mist.Common.NetResult.NR_ChallengeDuelTimeOver: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(84, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughTicket: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(85, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(86, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidMetaForceID: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(87, writer);
				break;
			}
			case Mist.Common.NetResult.NR_FullMetaForceLevel: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(88, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughMetaForceExp: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(89, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(90, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughModePoint: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(91, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughSweepTicket: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(92, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotClearStage: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(93, writer);
				break;
			}
			case Mist.Common.NetResult.NR_FailNotCompleteMission: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(94, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotFoundMissionScript: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(95, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidMissionRewardType: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(96, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotFoundContestsShopInfo: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(97, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidShopType: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(98, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotUsableItem: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(99, writer);
				break;
			}
			case Mist.Common.NetResult.NR_GameScriptErr: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(100, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidShopReqTeamLV: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(101, writer);
				break;
			}
			// The NR_NM_ members take 102 to 107 and the NR_ERR_ members further down take 125 to
			// 134. Each is a separate member with its own wire number, and none of them shares a
			// number with another case.
			case Mist.Common.NetResult.NR_NM_Session: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(102, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NM_Protocol: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(103, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NM_System: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(104, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NM_InvalidDataFormat: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(105, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NM_NotExistGameToken: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(106, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NM_NotLatestGameToken: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(107, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidTimeContainerID: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(108, writer);
				break;
			}
			case Mist.Common.NetResult.NR_HaveNoItemToConsume: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(109, writer);
				break;
			}
			case Mist.Common.NetResult.NR_FailedToDefaultItemCreation: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(110, writer);
				break;
			}
			case Mist.Common.NetResult.NR_FailedToMetaforceDBCreation: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(111, writer);
				break;
			}
			case Mist.Common.NetResult.NR_FailedToDefaultActiveSkill: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(112, writer);
				break;
			}
			case Mist.Common.NetResult.NR_FailedToDefaultBattery: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(113, writer);
				break;
			}
			case Mist.Common.NetResult.NR_CouldNotFoundDefaultHero: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(114, writer);
				break;
			}
			case Mist.Common.NetResult.NR_AlreadyEnterChannel: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(115, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidChatUser: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(116, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidChannelNumber: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(117, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidGuild: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(118, writer);
				break;
			}
			case Mist.Common.NetResult.NR_BlockPlayer: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(119, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughItemExp: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(120, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidAccount: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(121, writer);
				break;
			}
			case Mist.Common.NetResult.NR_DBSaveError: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(122, writer);
				break;
			}
			// NR_FenretoConnectionErr writes 123, which is still a single varint byte: the field
			// is 0x08 0x7B.
			case Mist.Common.NetResult.NR_FenretoConnectionErr: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(123, writer);
				break;
			}
			case Mist.Common.NetResult.NR_FenreToAuthError: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(124, writer);
				break;
			}
			case Mist.Common.NetResult.NR_ERR_SESSION: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(125, writer);
				break;
			}
			case Mist.Common.NetResult.NR_ERR_PROTOCOL: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(126, writer);
				break;
			}
			// 127 is the largest value a single varint byte can hold. NR_ERR_SYSTEM is the last
			// case whose field 1 is just two bytes, 0x08 0x7F.
			case Mist.Common.NetResult.NR_ERR_SYSTEM: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(127, writer);
				break;
			}
			// From 128 onward the value needs two varint bytes. 128 becomes 0x80 0x01, so field 1
			// grows from two bytes to three for this case and every later one.
			case Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(128, writer);
				break;
			}
			case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(129, writer);
				break;
			}
			case Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(130, writer);
				break;
			}
			case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(131, writer);
				break;
			}
			case Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(132, writer);
				break;
			}
			case Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(133, writer);
				break;
			}
			// Worked example of a two-byte value: 134 is 0x86. Its low seven bits are 6, which
			// with the continuation bit set gives 0x86, followed by 0x01. The field is therefore
			// 0x08 0x86 0x01.
			case Mist.Common.NetResult.NR_ERR_TIMEOUT: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(134, writer);
				break;
			}
			case Mist.Common.NetResult.NR_DuplicatedAccount: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(135, writer);
				break;
			}
			case Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(136, writer);
				break;
			}
			case Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(137, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidResourceInfo: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(138, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(139, writer);
				break;
			}
			case Mist.Common.NetResult.NR_OverflowRivivalCount: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(140, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(141, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughMetaForceResource: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(142, writer);
				break;
			}
			case Mist.Common.NetResult.NR_FailStageTimeOver: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(143, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidDungeonType: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(144, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotExistFriend: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(145, writer);
				break;
			}
			case Mist.Common.NetResult.NR_OverflowFriendInviteCount: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(146, writer);
				break;
			}
			case Mist.Common.NetResult.NR_OverflowFriendDeleteCount: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(147, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(148, writer);
				break;
			}
			case Mist.Common.NetResult.NR_OverflowFriendCount: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(149, writer);
				break;
			}
			case Mist.Common.NetResult.NR_OverflowTargetFriendCount: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(150, writer);
				break;
			}
			case Mist.Common.NetResult.NR_LoginError: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(151, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvisibleShopItem: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(152, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidShopSequence: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(153, writer);
				break;
			}
			case Mist.Common.NetResult.NR_AlreadyLoadedShopData: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(154, writer);
				break;
			}
			case Mist.Common.NetResult.NR_UnusableNickName: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(155, writer);
				break;
			}
			case Mist.Common.NetResult.NR_ContentsSwitchOff: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(156, writer);
				break;
			}
			case Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(157, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotFoundFriendInfoByName: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(158, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotFoundFriendInfoInServer: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(159, writer);
				break;
			}
			case Mist.Common.NetResult.NR_GameServerIsFull: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(160, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidParam: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(161, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidSellType: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(162, writer);
				break;
			}
			// NR_InventoryIsFull writes 163. 163 minus 128 leaves 35 (0x23), so the first byte is
			// 0x23 | 0x80 = 0xA3 and the second is 0x01. The field becomes 0x08 0xA3 0x01.
			case Mist.Common.NetResult.NR_InventoryIsFull: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(163, writer);
				break;
			}
			case Mist.Common.NetResult.NR_OverPackageLimitCount: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(164, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NoMorePurchase: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(165, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotFoundTutorialStepScript: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(166, writer);
				break;
			}
			case Mist.Common.NetResult.NR_ReconnectInSameSession: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(167, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidPortraitID: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(168, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidAppVersion: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(169, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughActUpResource: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(170, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(171, writer);
				break;
			}
			case Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(172, writer);
				break;
			}
			case Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(173, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotInProgressPlatformQuest: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(174, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidPlatformQuestID: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(175, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughTeamLevel: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(176, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotClearedPrevStage: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(177, writer);
				break;
			}
			case Mist.Common.NetResult.NR_ServerChecking: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(178, writer);
				break;
			}
			case Mist.Common.NetResult.NR_RedisConnectError: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(179, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(180, writer);
				break;
			}
			case Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(181, writer);
				break;
			}
			case Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(182, writer);
				break;
			}
			case Mist.Common.NetResult.NR_FullChatChannel: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(183, writer);
				break;
			}
			// 184 is the highest number in the table. It encodes as 0xB8 0x01, so field 1 never
			// exceeds three bytes for any mapped member.
			case Mist.Common.NetResult.NR_DoReboot: 
			{
				ProtoBuf.ProtoWriter.WriteInt32(184, writer);
				break;
			}
			// This branch is reached for any res value not listed above, including an integer cast
			// to NetResult that names no member. ThrowEnumException raises an error for that
			// value. Field 2 and the extension data are then never written, while the field 1
			// header is already in the writer.
			default: 
			{
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
				break;
			}
		}
        // The serial is a signed 64-bit value and is carried as field 2.
        long itemSerial = message.ItemSerail;
        // Zero is treated as the default and left out, so a reader sees field 2 absent and falls
        // back to 0. On the wire, a serial of 0 and no serial look the same. Negative serials are
        // not zero, so they are still written.
        if (itemSerial != 0L)
        {
            // The header for field 2 with wire type Variant is (2 << 3) | 0, which is the single
            // byte 0x10.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            // WriteInt64 as a varint encodes the two's-complement value. A serial of 300 becomes
            // 0xAC 0x02, giving the field 0x10 0xAC 0x02. Any negative serial sets the top bit and
            // so takes ten bytes.
            ProtoBuf.ProtoWriter.WriteInt64(itemSerial, writer);
        }
        // This appends any extension data stored on the message, meaning unrecognized fields kept
        // on the object, after fields 1 and 2. The cast needs S2C_UnEquipItem to implement
        // IExtensible. Because the call comes last, known fields always precede extension fields
        // in the output, keeping ascending order for the fields this method writes itself.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }
}
