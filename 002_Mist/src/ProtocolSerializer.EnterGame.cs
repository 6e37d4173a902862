public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// This writes the enter-game reply in field order. Field 1 comes first, then 2 only when
    /// CertKey is set. Fields 3 to 6 are always written, then one field 7 per reward and one field
    /// 8 per boss drop id, and last any retained extension data.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_EnterGame obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subtype is refused rather than written with just
        // these eight fields, so its extra members are never silently dropped.
        if (obj.GetType() != typeof(global::Mist.Common.S2C_EnterGame)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_EnterGame), obj.GetType());
        // The header is written before the value is chosen. If the value has no case below, the
        // throw happens with this header already in dest, so the caller must discard that output
        // rather than send it.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // The result is read once into a local, and that same value reaches both the switch and,
        // for an unmatched member, ThrowEnumException in the default branch. C# rejects two case
        // labels with one constant, so every member listed below has its own underlying value and
        // maps to exactly one wire number.
        var field = obj.res;
        // The value written comes from this table, not from the enum's own numeric value, and the
        // client reads it back by these numbers. Changing a number here changes the meaning on the
        // client. The numbers run from 1 to 184, and no member is sent as 8.
        switch(field)
        {
            // NR_OK goes out as 1, so a successful reply starts with the bytes 0x08 0x01. No case
            // in this table writes 0, so every value this method puts in field 1 is at least 1.
            case global::Mist.Common.NetResult.NR_OK: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            // NR_Error is written as 2, header 0x08 then 0x02. From here each case writes one more
            // than the case before, except where a comment below points out a gap.
            case global::Mist.Common.NetResult.NR_Error: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
            // Success is sent as 3, not 0. A reader that treats 0 or a missing field as success
            // would misread it.
            case global::Mist.Common.NetResult.NR_InvalidItem: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
            // Only the literal passed to WriteInt32 decides what goes on the wire. Moving cases
            // around changes nothing, but changing a literal changes what the client sees.
            case global::Mist.Common.NetResult.NR_InvalidPlayerID: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidSecurityKey: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidCharacter: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
            // NR_AlreadyFriend is 7, and the very next case, NR_OverPendingCount, is 9. A reader
            // that rebuilds members by counting cases instead of matching these literals would
            // read every result from 9 upward as the member one step later.
            case global::Mist.Common.NetResult.NR_AlreadyFriend: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
            case global::Mist.Common.NetResult.NR_OverPendingCount: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidFriendID: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
            // The stage results from NR_InvalidStageID through NR_AlreadyGameStageIn take 11 to 19
            // in an unbroken run, each one above the case before it.
            case global::Mist.Common.NetResult.NR_InvalidStageID: global::ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
            case global::Mist.Common.NetResult.NR_OverStageClearCount: global::ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
            case global::Mist.Common.NetResult.NR_NoMoreStage: global::ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidNextStageID: global::ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidEndGameUser: global::ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
            // NR_InvalidCertificateKey is 16, and NR_FailCertificateKeyCheck further down is 74.
            // They go out as two separate numbers, so a reader has to map each one.
            case global::Mist.Common.NetResult.NR_InvalidCertificateKey: global::ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidStageClearTime: global::ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
            case global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage: global::ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
            case global::Mist.Common.NetResult.NR_AlreadyGameStageIn: global::ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughBattery: global::ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
            // NR_ServerSystemErr, NR_ServerDropItemErr and NR_ServerFindDropErr take 21, 22 and
            // 23. Each is still one varint byte, so field 1 is two bytes in total for any of them.
            case global::Mist.Common.NetResult.NR_ServerSystemErr: global::ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
            case global::Mist.Common.NetResult.NR_ServerDropItemErr: global::ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
            case global::Mist.Common.NetResult.NR_ServerFindDropErr: global::ProtoBuf.ProtoWriter.WriteInt32(23, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidRewardItemType: global::ProtoBuf.ProtoWriter.WriteInt32(24, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughGold: global::ProtoBuf.ProtoWriter.WriteInt32(25, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughGem: global::ProtoBuf.ProtoWriter.WriteInt32(26, dest); break;
            case global::Mist.Common.NetResult.NR_RewardStateError: global::ProtoBuf.ProtoWriter.WriteInt32(27, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidSelectionIndex: global::ProtoBuf.ProtoWriter.WriteInt32(28, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidStageMode: global::ProtoBuf.ProtoWriter.WriteInt32(29, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughChallengePoint: global::ProtoBuf.ProtoWriter.WriteInt32(30, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidOccupyItemType: global::ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidEquipType: global::ProtoBuf.ProtoWriter.WriteInt32(32, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidItemID: global::ProtoBuf.ProtoWriter.WriteInt32(33, dest); break;
            case global::Mist.Common.NetResult.NR_InitDBError: global::ProtoBuf.ProtoWriter.WriteInt32(34, dest); break;
            case global::Mist.Common.NetResult.NR_AlreadyConnectedUser: global::ProtoBuf.ProtoWriter.WriteInt32(35, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidStageState: global::ProtoBuf.ProtoWriter.WriteInt32(36, dest); break;
            case global::Mist.Common.NetResult.NR_OccpyPointFull: global::ProtoBuf.ProtoWriter.WriteInt32(37, dest); break;
            case global::Mist.Common.NetResult.NR_ItemPowerUpExpFull: global::ProtoBuf.ProtoWriter.WriteInt32(38, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughPowerupSton: global::ProtoBuf.ProtoWriter.WriteInt32(39, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidEnchantID: global::ProtoBuf.ProtoWriter.WriteInt32(40, dest); break;
            case global::Mist.Common.NetResult.NR_ItemLevelUpExpFull: global::ProtoBuf.ProtoWriter.WriteInt32(41, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidUpgradeID: global::ProtoBuf.ProtoWriter.WriteInt32(42, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton: global::ProtoBuf.ProtoWriter.WriteInt32(43, dest); break;
            case global::Mist.Common.NetResult.NR_MissionFailed: global::ProtoBuf.ProtoWriter.WriteInt32(44, dest); break;
            case global::Mist.Common.NetResult.NR_NoInServer: global::ProtoBuf.ProtoWriter.WriteInt32(45, dest); break;
            case global::Mist.Common.NetResult.NR_RequireNickName: global::ProtoBuf.ProtoWriter.WriteInt32(46, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidNickNameLength: global::ProtoBuf.ProtoWriter.WriteInt32(47, dest); break;
            case global::Mist.Common.NetResult.NR_DuplicatedNickName: global::ProtoBuf.ProtoWriter.WriteInt32(48, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidCharacterType: global::ProtoBuf.ProtoWriter.WriteInt32(49, dest); break;
            case global::Mist.Common.NetResult.NR_DuplicatedCharaterType: global::ProtoBuf.ProtoWriter.WriteInt32(50, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidUserDBID: global::ProtoBuf.ProtoWriter.WriteInt32(51, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidActiveSkillID: global::ProtoBuf.ProtoWriter.WriteInt32(52, dest); break;
            case global::Mist.Common.NetResult.NR_FullActiveSkillLevel: global::ProtoBuf.ProtoWriter.WriteInt32(53, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel: global::ProtoBuf.ProtoWriter.WriteInt32(54, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidPassiveSkillID: global::ProtoBuf.ProtoWriter.WriteInt32(55, dest); break;
            case global::Mist.Common.NetResult.NR_FullPassiveSkillLevel: global::ProtoBuf.ProtoWriter.WriteInt32(56, dest); break;
            // NR_ClientTimeOut is 57, and NR_ERR_TIMEOUT further down is 134. A timeout can reach
            // the client as either number, depending on which member the caller set.
            case global::Mist.Common.NetResult.NR_ClientTimeOut: global::ProtoBuf.ProtoWriter.WriteInt32(57, dest); break;
            case global::Mist.Common.NetResult.NR_NickNameLengthTooShort: global::ProtoBuf.ProtoWriter.WriteInt32(58, dest); break;
            case global::Mist.Common.NetResult.NR_NickNameLengthTooLong: global::ProtoBuf.ProtoWriter.WriteInt32(59, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidChatChannel: global::ProtoBuf.ProtoWriter.WriteInt32(60, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidChangeItemID: global::ProtoBuf.ProtoWriter.WriteInt32(61, dest); break;
            // NR_InvalidMailSerialID is 62, and NR_InvalidMailStartIdx is 78. The mail results are
            // spread through the table rather than grouped, so a reader has to match each literal
            // on its own.
            case global::Mist.Common.NetResult.NR_InvalidMailSerialID: global::ProtoBuf.ProtoWriter.WriteInt32(62, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidShopItemID: global::ProtoBuf.ProtoWriter.WriteInt32(63, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughPriceValue: global::ProtoBuf.ProtoWriter.WriteInt32(64, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidVenderType: global::ProtoBuf.ProtoWriter.WriteInt32(65, dest); break;
            case global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx: global::ProtoBuf.ProtoWriter.WriteInt32(66, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidChallengeType: global::ProtoBuf.ProtoWriter.WriteInt32(67, dest); break;
            case global::Mist.Common.NetResult.NR_NotFoundTargetInfo: global::ProtoBuf.ProtoWriter.WriteInt32(68, dest); break;
            case global::Mist.Common.NetResult.NR_NotFoundRankInfo: global::ProtoBuf.ProtoWriter.WriteInt32(69, dest); break;
            case global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo: global::ProtoBuf.ProtoWriter.WriteInt32(70, dest); break;
            case global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo: global::ProtoBuf.ProtoWriter.WriteInt32(71, dest); break;
            case global::Mist.Common.NetResult.NR_AlreadyInChallengeStage: global::ProtoBuf.ProtoWriter.WriteInt32(72, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidEndChallengeStage: global::ProtoBuf.ProtoWriter.WriteInt32(73, dest); break;
            case global::Mist.Common.NetResult.NR_FailCertificateKeyCheck: global::ProtoBuf.ProtoWriter.WriteInt32(74, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidShopPriceType: global::ProtoBuf.ProtoWriter.WriteInt32(75, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidShopScriptInfo: global::ProtoBuf.ProtoWriter.WriteInt32(76, dest); break;
            case global::Mist.Common.NetResult.NR_FailCreateItem: global::ProtoBuf.ProtoWriter.WriteInt32(77, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidMailStartIdx: global::ProtoBuf.ProtoWriter.WriteInt32(78, dest); break;
            case global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo: global::ProtoBuf.ProtoWriter.WriteInt32(79, dest); break;
            case global::Mist.Common.NetResult.NR_NotFoundStartBuffScript: global::ProtoBuf.ProtoWriter.WriteInt32(80, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidGoodsType: global::ProtoBuf.ProtoWriter.WriteInt32(81, dest); break;
            case global::Mist.Common.NetResult.NR_NotFoundChallengeStage: global::ProtoBuf.ProtoWriter.WriteInt32(82, dest); break;
            case global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript: global::ProtoBuf.ProtoWriter.WriteInt32(83, dest); break;
            case global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver: global::ProtoBuf.ProtoWriter.WriteInt32(84, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughTicket: global::ProtoBuf.ProtoWriter.WriteInt32(85, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime: global::ProtoBuf.ProtoWriter.WriteInt32(86, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidMetaForceID: global::ProtoBuf.ProtoWriter.WriteInt32(87, dest); break;
            case global::Mist.Common.NetResult.NR_FullMetaForceLevel: global::ProtoBuf.ProtoWriter.WriteInt32(88, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp: global::ProtoBuf.ProtoWriter.WriteInt32(89, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder: global::ProtoBuf.ProtoWriter.WriteInt32(90, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughModePoint: global::ProtoBuf.ProtoWriter.WriteInt32(91, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughSweepTicket: global::ProtoBuf.ProtoWriter.WriteInt32(92, dest); break;
            case global::Mist.Common.NetResult.NR_NotClearStage: global::ProtoBuf.ProtoWriter.WriteInt32(93, dest); break;
            case global::Mist.Common.NetResult.NR_FailNotCompleteMission: global::ProtoBuf.ProtoWriter.WriteInt32(94, dest); break;
            case global::Mist.Common.NetResult.NR_NotFoundMissionScript: global::ProtoBuf.ProtoWriter.WriteInt32(95, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidMissionRewardType: global::ProtoBuf.ProtoWriter.WriteInt32(96, dest); break;
            case global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo: global::ProtoBuf.ProtoWriter.WriteInt32(97, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidShopType: global::ProtoBuf.ProtoWriter.WriteInt32(98, dest); break;
            case global::Mist.Common.NetResult.NR_NotUsableItem: global::ProtoBuf.ProtoWriter.WriteInt32(99, dest); break;
            // NR_GameScriptErr is written as 100, which is the single byte 0x64 after header 0x08.
            case global::Mist.Common.NetResult.NR_GameScriptErr: global::ProtoBuf.ProtoWriter.WriteInt32(100, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV: global::ProtoBuf.ProtoWriter.WriteInt32(101, dest); break;
            // The NR_NM_ members take 102 to 107. NR_ERR_SESSION to NR_ERR_NOT_LATEST_GAMETOKEN
            // further down take 125 to 130 with the same run of suffixes. The two runs never share
            // a number, so a reader sees them as different results.
            case global::Mist.Common.NetResult.NR_NM_Session: global::ProtoBuf.ProtoWriter.WriteInt32(102, dest); break;
            case global::Mist.Common.NetResult.NR_NM_Protocol: global::ProtoBuf.ProtoWriter.WriteInt32(103, dest); break;
            case global::Mist.Common.NetResult.NR_NM_System: global::ProtoBuf.ProtoWriter.WriteInt32(104, dest); break;
            case global::Mist.Common.NetResult.NR_NM_InvalidDataFormat: global::ProtoBuf.ProtoWriter.WriteInt32(105, dest); break;
            case global::Mist.Common.NetResult.NR_NM_NotExistGameToken: global::ProtoBuf.ProtoWriter.WriteInt32(106, dest); break;
            case global::Mist.Common.NetResult.NR_NM_NotLatestGameToken: global::ProtoBuf.ProtoWriter.WriteInt32(107, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidTimeContainerID: global::ProtoBuf.ProtoWriter.WriteInt32(108, dest); break;
            case global::Mist.Common.NetResult.NR_HaveNoItemToConsume: global::ProtoBuf.ProtoWriter.WriteInt32(109, dest); break;
            case global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation: global::ProtoBuf.ProtoWriter.WriteInt32(110, dest); break;
            case global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation: global::ProtoBuf.ProtoWriter.WriteInt32(111, dest); break;
            case global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill: global::ProtoBuf.ProtoWriter.WriteInt32(112, dest); break;
            case global::Mist.Common.NetResult.NR_FailedToDefaultBattery: global::ProtoBuf.ProtoWriter.WriteInt32(113, dest); break;
            case global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero: global::ProtoBuf.ProtoWriter.WriteInt32(114, dest); break;
            case global::Mist.Common.NetResult.NR_AlreadyEnterChannel: global::ProtoBuf.ProtoWriter.WriteInt32(115, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidChatUser: global::ProtoBuf.ProtoWriter.WriteInt32(116, dest); break;
            // NR_InvalidChannelNumber is 117, NR_InvalidChatChannel is 60 and NR_FullChatChannel
            // is 183. The channel results sit far apart in the numbering.
            case global::Mist.Common.NetResult.NR_InvalidChannelNumber: global::ProtoBuf.ProtoWriter.WriteInt32(117, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidGuild: global::ProtoBuf.ProtoWriter.WriteInt32(118, dest); break;
            case global::Mist.Common.NetResult.NR_BlockPlayer: global::ProtoBuf.ProtoWriter.WriteInt32(119, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughItemExp: global::ProtoBuf.ProtoWriter.WriteInt32(120, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidAccount: global::ProtoBuf.ProtoWriter.WriteInt32(121, dest); break;
            case global::Mist.Common.NetResult.NR_DBSaveError: global::ProtoBuf.ProtoWriter.WriteInt32(122, dest); break;
            case global::Mist.Common.NetResult.NR_FenretoConnectionErr: global::ProtoBuf.ProtoWriter.WriteInt32(123, dest); break;
            case global::Mist.Common.NetResult.NR_FenreToAuthError: global::ProtoBuf.ProtoWriter.WriteInt32(124, dest); break;
            // NR_ERR_SESSION starts the second run at 125, three values below the point where the
            // varint grows to two bytes.
            case global::Mist.Common.NetResult.NR_ERR_SESSION: global::ProtoBuf.ProtoWriter.WriteInt32(125, dest); break;
            case global::Mist.Common.NetResult.NR_ERR_PROTOCOL: global::ProtoBuf.ProtoWriter.WriteInt32(126, dest); break;
            // NR_ERR_SYSTEM, at 127 or 0x7F, is the last result that fits in a single varint byte.
            // For it, field 1 takes two bytes, header included.
            case global::Mist.Common.NetResult.NR_ERR_SYSTEM: global::ProtoBuf.ProtoWriter.WriteInt32(127, dest); break;
            // From NR_ERR_INVALID_DATA_FORMAT onward each value needs two bytes. The low seven
            // bits of 128 are all zero, so it is written 0x80 0x01, and field 1 grows to three
            // bytes.
            case global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT: global::ProtoBuf.ProtoWriter.WriteInt32(128, dest); break;
            case global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN: global::ProtoBuf.ProtoWriter.WriteInt32(129, dest); break;
            case global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN: global::ProtoBuf.ProtoWriter.WriteInt32(130, dest); break;
            case global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO: global::ProtoBuf.ProtoWriter.WriteInt32(131, dest); break;
            case global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED: global::ProtoBuf.ProtoWriter.WriteInt32(132, dest); break;
            case global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH: global::ProtoBuf.ProtoWriter.WriteInt32(133, dest); break;
            case global::Mist.Common.NetResult.NR_ERR_TIMEOUT: global::ProtoBuf.ProtoWriter.WriteInt32(134, dest); break;
            case global::Mist.Common.NetResult.NR_DuplicatedAccount: global::ProtoBuf.ProtoWriter.WriteInt32(135, dest); break;
            case global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB: global::ProtoBuf.ProtoWriter.WriteInt32(136, dest); break;
            case global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB: global::ProtoBuf.ProtoWriter.WriteInt32(137, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidResourceInfo: global::ProtoBuf.ProtoWriter.WriteInt32(138, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime: global::ProtoBuf.ProtoWriter.WriteInt32(139, dest); break;
            case global::Mist.Common.NetResult.NR_OverflowRivivalCount: global::ProtoBuf.ProtoWriter.WriteInt32(140, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount: global::ProtoBuf.ProtoWriter.WriteInt32(141, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource: global::ProtoBuf.ProtoWriter.WriteInt32(142, dest); break;
            case global::Mist.Common.NetResult.NR_FailStageTimeOver: global::ProtoBuf.ProtoWriter.WriteInt32(143, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidDungeonType: global::ProtoBuf.ProtoWriter.WriteInt32(144, dest); break;
            case global::Mist.Common.NetResult.NR_NotExistFriend: global::ProtoBuf.ProtoWriter.WriteInt32(145, dest); break;
            case global::Mist.Common.NetResult.NR_OverflowFriendInviteCount: global::ProtoBuf.ProtoWriter.WriteInt32(146, dest); break;
            case global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount: global::ProtoBuf.ProtoWriter.WriteInt32(147, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift: global::ProtoBuf.ProtoWriter.WriteInt32(148, dest); break;
            case global::Mist.Common.NetResult.NR_OverflowFriendCount: global::ProtoBuf.ProtoWriter.WriteInt32(149, dest); break;
            case global::Mist.Common.NetResult.NR_OverflowTargetFriendCount: global::ProtoBuf.ProtoWriter.WriteInt32(150, dest); break;
            // NR_LoginError is 151, written 0x97 0x01. The low seven bits of 151 are 23, or 0x17,
            // which gets the continuation bit set, and 151 shifted right by seven leaves 1.
            case global::Mist.Common.NetResult.NR_LoginError: global::ProtoBuf.ProtoWriter.WriteInt32(151, dest); break;
            case global::Mist.Common.NetResult.NR_InvisibleShopItem: global::ProtoBuf.ProtoWriter.WriteInt32(152, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidShopSequence: global::ProtoBuf.ProtoWriter.WriteInt32(153, dest); break;
            case global::Mist.Common.NetResult.NR_AlreadyLoadedShopData: global::ProtoBuf.ProtoWriter.WriteInt32(154, dest); break;
            case global::Mist.Common.NetResult.NR_UnusableNickName: global::ProtoBuf.ProtoWriter.WriteInt32(155, dest); break;
            case global::Mist.Common.NetResult.NR_ContentsSwitchOff: global::ProtoBuf.ProtoWriter.WriteInt32(156, dest); break;
            case global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount: global::ProtoBuf.ProtoWriter.WriteInt32(157, dest); break;
            case global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName: global::ProtoBuf.ProtoWriter.WriteInt32(158, dest); break;
            case global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer: global::ProtoBuf.ProtoWriter.WriteInt32(159, dest); break;
            // NR_GameServerIsFull is 160, written 0xA0 0x01. The low seven bits are 32, or 0x20,
            // which becomes 0xA0 once the continuation bit is set.
            case global::Mist.Common.NetResult.NR_GameServerIsFull: global::ProtoBuf.ProtoWriter.WriteInt32(160, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidParam: global::ProtoBuf.ProtoWriter.WriteInt32(161, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidSellType: global::ProtoBuf.ProtoWriter.WriteInt32(162, dest); break;
            case global::Mist.Common.NetResult.NR_InventoryIsFull: global::ProtoBuf.ProtoWriter.WriteInt32(163, dest); break;
            case global::Mist.Common.NetResult.NR_OverPackageLimitCount: global::ProtoBuf.ProtoWriter.WriteInt32(164, dest); break;
            case global::Mist.Common.NetResult.NR_NoMorePurchase: global::ProtoBuf.ProtoWriter.WriteInt32(165, dest); break;
            case global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript: global::ProtoBuf.ProtoWriter.WriteInt32(166, dest); break;
            case global::Mist.Common.NetResult.NR_ReconnectInSameSession: global::ProtoBuf.ProtoWriter.WriteInt32(167, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidPortraitID: global::ProtoBuf.ProtoWriter.WriteInt32(168, dest); break;
            // NR_InvalidAppVersion is 169, written 0xA9 0x01. Here the low seven bits are 41, or
            // 0x29.
            case global::Mist.Common.NetResult.NR_InvalidAppVersion: global::ProtoBuf.ProtoWriter.WriteInt32(169, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughActUpResource: global::ProtoBuf.ProtoWriter.WriteInt32(170, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct: global::ProtoBuf.ProtoWriter.WriteInt32(171, dest); break;
            case global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest: global::ProtoBuf.ProtoWriter.WriteInt32(172, dest); break;
            case global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest: global::ProtoBuf.ProtoWriter.WriteInt32(173, dest); break;
            case global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest: global::ProtoBuf.ProtoWriter.WriteInt32(174, dest); break;
            // As varints, numbers up to 127 take one byte and 128 to 184 take two. For example,
            // 150 becomes 0x96 0x01 after the header byte 0x08.
            case global::Mist.Common.NetResult.NR_InvalidPlatformQuestID: global::ProtoBuf.ProtoWriter.WriteInt32(175, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughTeamLevel: global::ProtoBuf.ProtoWriter.WriteInt32(176, dest); break;
            case global::Mist.Common.NetResult.NR_NotClearedPrevStage: global::ProtoBuf.ProtoWriter.WriteInt32(177, dest); break;
            // NR_ServerChecking is 178, written 0xB2 0x01. Every literal from 128 to 184 ends in
            // the byte 0x01, because shifting any of them right by seven leaves 1.
            case global::Mist.Common.NetResult.NR_ServerChecking: global::ProtoBuf.ProtoWriter.WriteInt32(178, dest); break;
            case global::Mist.Common.NetResult.NR_RedisConnectError: global::ProtoBuf.ProtoWriter.WriteInt32(179, dest); break;
            case global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy: global::ProtoBuf.ProtoWriter.WriteInt32(180, dest); break;
            case global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo: global::ProtoBuf.ProtoWriter.WriteInt32(181, dest); break;
            case global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType: global::ProtoBuf.ProtoWriter.WriteInt32(182, dest); break;
            case global::Mist.Common.NetResult.NR_FullChatChannel: global::ProtoBuf.ProtoWriter.WriteInt32(183, dest); break;
            // NR_DoReboot, at 184, is the largest literal in the table and goes out as 0xB8 0x01.
            // A field 1 value above 184 cannot have come from this switch.
            case global::Mist.Common.NetResult.NR_DoReboot: global::ProtoBuf.ProtoWriter.WriteInt32(184, dest); break;
            // Any NetResult member without a case here makes the whole write fail. A newly added
            // member therefore needs its own case and a wire number that no other case uses.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, field); break;
        }

        // When CertKey is null, field 2 is left out entirely. An empty string is still written as
        // header 0x12 followed by length 0, so the reader can tell the two apart.
        if (obj.CertKey != null)
        {
            // The header sits inside the null check, so field 2's header and its string are always
            // written together. Wire type String tells the reader that a varint length follows the
            // header.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // The string is written as its UTF-8 bytes after a varint length. The length counts
            // bytes, not characters.
            global::ProtoBuf.ProtoWriter.WriteString(obj.CertKey, dest);
        }
        // Fields 3 to 6 are written even when they are zero or false, so the client always
        // receives them. Each costs at least two bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        // A negative int32 is sign-extended to 64 bits for the varint, so -1 here takes ten bytes
        // instead of one.
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.start_buff_type, dest);
        // The headers for fields 3 to 6 are 0x18, 0x20, 0x28 and 0x30, one byte each. For any
        // field up to 15, the field number shifted left by three, plus wire type 0, stays below
        // 128.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        // curr_value is written as it stands, with no range check. Zero still goes out, as 0x20
        // 0x00.
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.curr_value, dest);
        // For field 5, a reward_gold of 300 becomes 0x28 0xAC 0x02. The low seven bits of 300 are
        // 44, sent as 0xAC with the continuation bit set, and 300 shifted right by seven gives the
        // final 0x02.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.reward_gold, dest);
        // is_manual is the last scalar. After it, everything is either repeated per element or
        // left out. Fields 1 and 3 to 6 are always present in this fixed order, with field 2
        // between them only when CertKey is set.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        // Written as a single varint byte, 1 for true and 0 for false, after header 0x30.
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_manual, dest);
        // rewards is read into a local once, so the null check and the cast below both act on the
        // same reference.
        var list = obj.rewards;
        // A null list and an empty list both produce no field 7 at all. The client cannot tell
        // them apart.
        if (list != null)
        {
            // The explicit cast needs the object held in rewards to be a List<Reward>. Any other
            // collection type makes the cast throw InvalidCastException here, with fields 1 to 6
            // already in dest. The loop then walks the list by index, from 0 up to Count.
            var arr = (global::System.Collections.Generic.List<global::Mist.Common.S2C_EnterGame.Reward>)list;
            // Rewards go out in list order, and a reader appends them in the same order.
            // Duplicates are written as they stand.
            for (int j = 0; j < arr.Count; j++)
            {
                // The header is repeated for every reward, because each one is a separate
                // length-delimited record under field 7.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                // Each element is read once, and that same reference goes to both StartSubItem and
                // Write, so the length prefix and the body describe the same reward. Every record
                // starts with header 0x3A, which is field 7 shifted left by three plus wire type
                // 2.
                var tmp = arr[j];
                // The token from StartSubItem must reach the matching EndSubItem on this same
                // writer. The length prefix of the nested reward is settled only when EndSubItem
                // runs.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                // This call goes to the Reward overload, not back into this method, because the
                // argument type is S2C_EnterGame.Reward.
                Write(tmp, dest);
                // EndSubItem returns dest to the outer message, so the next pass writes its field
                // 7 header at the top level. For example, a reward whose body is four bytes is
                // sent as 0x3A 0x04 followed by those four bytes.
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // BossDropItems is read into a local once, so the null check and the cast use the same
        // reference.
        var BossDropItems = obj.BossDropItems;
        // As with rewards, a null list and an empty list both write nothing for field 8.
        if (BossDropItems != null)
        {
            // The cast needs the object to be a List<int>. Any other type throws
            // InvalidCastException, and by then the rewards are already in dest.
            var BossDropItems_arr = (global::System.Collections.Generic.List<int>)BossDropItems;
            // The ids are written unpacked, each with its own header. For example, [5, 7] becomes
            // 0x40 0x05 0x40 0x07, and duplicate ids are kept.
            for (int BossDropItems_index = 0; BossDropItems_index < BossDropItems_arr.Count; BossDropItems_index++)
            {
                // Because every id gets its own header, n ids cost n header bytes plus their
                // varints. For example, ten ids that are each below 128 take twenty bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                var tmp = BossDropItems_arr[BossDropItems_index];
                // Each id goes through WriteInt32, so an id of 300 becomes 0x40 0xAC 0x02. A
                // negative id takes ten varint bytes, like any negative int32.
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        // Fields that were kept from an earlier read of this object are written back here, after
        // all known fields. An object that is read and then written keeps data this writer has no
        // member for.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
