public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one S2C_InitializeDummyPayment as protobuf. Field 1 holds the result code as a
    /// varint, and the message's extension data follows it. No other member is written, so the
    /// output always holds exactly one field-1 entry plus whatever the extension data carries.
    /// message must not be null, because the GetType call below would throw NullReferenceException
    /// before anything reaches the writer.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_InitializeDummyPayment message, global::ProtoBuf.ProtoWriter writer)
    {
        // This is an exact type match, not an "is" test. A subclass instance is rejected instead
        // of being written as the base type, since this method has no way to write members a
        // subclass adds. The check runs before any output, so a rejected message leaves the writer
        // untouched.
        if (message.GetType() != typeof(global::Mist.Common.S2C_InitializeDummyPayment)) {
            // The expected type goes first and the runtime type second, so any error raised here
            // can name both types. The test above means this call is reached only when the two
            // types differ.
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
                    typeof(global::Mist.Common.S2C_InitializeDummyPayment),
                    message.GetType());
        }
        // res is read once into a local, so the switch and the exception path both see the same
        // value.
        var result = message.res;
        // This is the key for field 1 with varint wire type, on the wire the single byte 0x08 (1
        // << 3 | 0). It is written before the switch has checked the value. When the default
        // branch throws, this key is already in the writer's output with no value after it, and
        // that output is an incomplete message.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(
                1,
                global::ProtoBuf.WireType.Variant,
                writer);
        // Each NetResult member maps to a fixed wire number, and this mapping is the wire
        // contract. A peer decoding field 1 relies on these exact numbers, so changing one, or
        // reusing a number for a different member, changes what existing peers read. A member
        // added to NetResult without a case here reaches the default branch and throws. Every
        // value is written, success included. None of the numbers is 0, so the reader always finds
        // field 1 present and never has to infer a default from its absence.
        switch (result)
        {
            // Success is written explicitly as 1, so the whole field is the two bytes 0x08 0x01.
            case global::Mist.Common.NetResult.NR_OK:
                // WriteInt32 under the varint wire type would spend ten bytes on a negative
                // number. Every number in this switch lies between 1 and 184, so each value takes
                // at most two bytes.
                global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                // Each case ends in break, so exactly one WriteInt32 follows the single header
                // written before the switch. C# does not allow a non-empty case to fall into the
                // next one, so leaving out a break stops compilation; it never writes two values.
                break;
            // NR_Error becomes 2, written as 0x08 0x02. Every wire number in this switch comes
            // from the literal in its case, not from the underlying value of the NetResult member.
            // Reordering or renumbering the enum declaration therefore leaves the bytes unchanged,
            // as long as each case keeps its literal.
            case global::Mist.Common.NetResult.NR_Error:
                global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            // Case labels must be distinct constants. If two NetResult members ever had the same
            // underlying value, both could not appear in this switch, because the compiler would
            // report a duplicate label.
            case global::Mist.Common.NetResult.NR_InvalidItem:
                global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            // The compiler checks the labels but not the literals. Two cases that both wrote the
            // same number would still build, and a reader could no longer tell those two members
            // apart. Every literal must stay unique across the whole switch.
            case global::Mist.Common.NetResult.NR_InvalidPlayerID:
                global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            // 5 is written as 0x08 0x05. Any number below 128 fits in one varint byte with the
            // continuation bit clear. So every case up to 127 gives a two-byte field: the key byte
            // and then the number itself.
            case global::Mist.Common.NetResult.NR_InvalidSecurityKey:
                global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
            // The cases are listed in rising wire-number order. A repeated or skipped literal
            // shows up as a break in the sequence, as the jump from 7 to 9 below does. The order
            // does not change which case matches, because each label is a distinct constant.
            case global::Mist.Common.NetResult.NR_InvalidCharacter:
                global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyFriend:
                global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                break;
            // No case writes 8; the number after 7 is 9, so a reader never receives 8 from this
            // method.
            case global::Mist.Common.NetResult.NR_OverPendingCount:
                // From here on the literals rise by exactly one per case, up to 184 at
                // NR_DoReboot. The only gap in the whole switch is the missing 8. In total there
                // are 183 cases: 1 to 7, then 9 to 184.
                global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidFriendID:
                global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidStageID:
                global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                break;
            case global::Mist.Common.NetResult.NR_OverStageClearCount:
                global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                break;
            case global::Mist.Common.NetResult.NR_NoMoreStage:
                // 13 is written as 0x08 0x0D. A reader takes the key byte 0x08, shifts it right by
                // three to get field number 1, and keeps the low three bits, 0, as the varint wire
                // type. It then reads 0x0D as the value.
                global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidNextStageID:
                global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidEndGameUser:
                global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidCertificateKey:
                global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidStageClearTime:
                global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                break;
            case global::Mist.Common.NetResult.NR_UnusualPlayerEnterStage:
                global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyGameStageIn:
                global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                break;
            // 20 is written as 0x08 0x14. With no extension data, those two bytes are the entire
            // serialized message. This method adds no length prefix of its own.
            case global::Mist.Common.NetResult.NR_NotEnoughBattery:
                global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                break;
            case global::Mist.Common.NetResult.NR_ServerSystemErr:
                global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                break;
            // NR_ServerDropItemErr (22) and NR_ServerFindDropErr (23) are separate members with
            // separate numbers. The switch keeps every member distinct, so a reader receives
            // exactly the member the message held, not a broader group.
            case global::Mist.Common.NetResult.NR_ServerDropItemErr:
                global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                break;
            case global::Mist.Common.NetResult.NR_ServerFindDropErr:
                global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidRewardItemType:
                global::ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughGold:
                global::ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughGem:
                global::ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                break;
            case global::Mist.Common.NetResult.NR_RewardStateError:
                global::ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidSelectionIndex:
                global::ProtoBuf.ProtoWriter.WriteInt32(28, writer);
                break;
            // In the one-byte range the value byte equals the number itself; for example 29 is
            // 0x1D. The value only splits into seven-bit groups from 128 upward, as the cases
            // after NR_ERR_SYSTEM show.
            case global::Mist.Common.NetResult.NR_InvalidStageMode:
                global::ProtoBuf.ProtoWriter.WriteInt32(29, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughChallengePoint:
                global::ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidOccupyItemType:
                global::ProtoBuf.ProtoWriter.WriteInt32(31, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidEquipType:
                global::ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidItemID:
                global::ProtoBuf.ProtoWriter.WriteInt32(33, writer);
                break;
            // Writing a failure code does not stop the message. After any case's break, control
            // reaches AppendExtensionData just as it does for NR_OK. A message carrying an error
            // code is therefore still a complete, well-formed protobuf message.
            case global::Mist.Common.NetResult.NR_InitDBError:
                global::ProtoBuf.ProtoWriter.WriteInt32(34, writer);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyConnectedUser:
                global::ProtoBuf.ProtoWriter.WriteInt32(35, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidStageState:
                global::ProtoBuf.ProtoWriter.WriteInt32(36, writer);
                break;
            case global::Mist.Common.NetResult.NR_OccpyPointFull:
                global::ProtoBuf.ProtoWriter.WriteInt32(37, writer);
                break;
            case global::Mist.Common.NetResult.NR_ItemPowerUpExpFull:
                global::ProtoBuf.ProtoWriter.WriteInt32(38, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughPowerupSton:
                global::ProtoBuf.ProtoWriter.WriteInt32(39, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidEnchantID:
                global::ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                break;
            case global::Mist.Common.NetResult.NR_ItemLevelUpExpFull:
                global::ProtoBuf.ProtoWriter.WriteInt32(41, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidUpgradeID:
                global::ProtoBuf.ProtoWriter.WriteInt32(42, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughUpgradeSton:
                global::ProtoBuf.ProtoWriter.WriteInt32(43, writer);
                break;
            // With no extension data, this case produces exactly two bytes, 0x08 0x2C, because 44
            // is 0x2C. Those two bytes are the same whatever other state the message object holds,
            // since res is the only named member this method reads.
            case global::Mist.Common.NetResult.NR_MissionFailed:
                global::ProtoBuf.ProtoWriter.WriteInt32(44, writer);
                break;
            case global::Mist.Common.NetResult.NR_NoInServer:
                global::ProtoBuf.ProtoWriter.WriteInt32(45, writer);
                break;
            case global::Mist.Common.NetResult.NR_RequireNickName:
                global::ProtoBuf.ProtoWriter.WriteInt32(46, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidNickNameLength:
                global::ProtoBuf.ProtoWriter.WriteInt32(47, writer);
                break;
            case global::Mist.Common.NetResult.NR_DuplicatedNickName:
                global::ProtoBuf.ProtoWriter.WriteInt32(48, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidCharacterType:
                global::ProtoBuf.ProtoWriter.WriteInt32(49, writer);
                break;
            case global::Mist.Common.NetResult.NR_DuplicatedCharaterType:
                global::ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidUserDBID:
                global::ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidActiveSkillID:
                global::ProtoBuf.ProtoWriter.WriteInt32(52, writer);
                break;
            case global::Mist.Common.NetResult.NR_FullActiveSkillLevel:
                global::ProtoBuf.ProtoWriter.WriteInt32(53, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughCharacterLevel:
                global::ProtoBuf.ProtoWriter.WriteInt32(54, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidPassiveSkillID:
                global::ProtoBuf.ProtoWriter.WriteInt32(55, writer);
                break;
            case global::Mist.Common.NetResult.NR_FullPassiveSkillLevel:
                global::ProtoBuf.ProtoWriter.WriteInt32(56, writer);
                break;
            // NR_ClientTimeOut (57, byte 0x39) and NR_ERR_TIMEOUT (134, bytes 0x86 0x01) are
            // different members. They get different numbers and different encoded lengths. The
            // switch never merges them.
            case global::Mist.Common.NetResult.NR_ClientTimeOut:
                global::ProtoBuf.ProtoWriter.WriteInt32(57, writer);
                break;
            case global::Mist.Common.NetResult.NR_NickNameLengthTooShort:
                global::ProtoBuf.ProtoWriter.WriteInt32(58, writer);
                break;
            case global::Mist.Common.NetResult.NR_NickNameLengthTooLong:
                global::ProtoBuf.ProtoWriter.WriteInt32(59, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidChatChannel:
                global::ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidChangeItemID:
                global::ProtoBuf.ProtoWriter.WriteInt32(61, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidMailSerialID:
                global::ProtoBuf.ProtoWriter.WriteInt32(62, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidShopItemID:
                global::ProtoBuf.ProtoWriter.WriteInt32(63, writer);
                break;
            // 64 is written as 0x40. It sits halfway through the one-byte range, and the encoding
            // stays a single value byte up to 127.
            case global::Mist.Common.NetResult.NR_NotEnoughPriceValue:
                global::ProtoBuf.ProtoWriter.WriteInt32(64, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidVenderType:
                global::ProtoBuf.ProtoWriter.WriteInt32(65, writer);
                break;
            case global::Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx:
                global::ProtoBuf.ProtoWriter.WriteInt32(66, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidChallengeType:
                global::ProtoBuf.ProtoWriter.WriteInt32(67, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundTargetInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32(68, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundRankInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32(69, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32(70, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32(71, writer);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyInChallengeStage:
                global::ProtoBuf.ProtoWriter.WriteInt32(72, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidEndChallengeStage:
                global::ProtoBuf.ProtoWriter.WriteInt32(73, writer);
                break;
            // NR_FailCertificateKeyCheck (74, byte 0x4A) and NR_InvalidCertificateKey (16, byte
            // 0x10) have separate cases. Changing either literal changes only that member's bytes
            // on the wire; the other member is unaffected.
            case global::Mist.Common.NetResult.NR_FailCertificateKeyCheck:
                global::ProtoBuf.ProtoWriter.WriteInt32(74, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidShopPriceType:
                global::ProtoBuf.ProtoWriter.WriteInt32(75, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidShopScriptInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32(76, writer);
                break;
            case global::Mist.Common.NetResult.NR_FailCreateItem:
                global::ProtoBuf.ProtoWriter.WriteInt32(77, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidMailStartIdx:
                global::ProtoBuf.ProtoWriter.WriteInt32(78, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundDetailMailInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32(79, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundStartBuffScript:
                global::ProtoBuf.ProtoWriter.WriteInt32(80, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidGoodsType:
                global::ProtoBuf.ProtoWriter.WriteInt32(81, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundChallengeStage:
                global::ProtoBuf.ProtoWriter.WriteInt32(82, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundChallengeDuelScript:
                global::ProtoBuf.ProtoWriter.WriteInt32(83, writer);
                break;
            case global::Mist.Common.NetResult.NR_ChallengeDuelTimeOver:
                global::ProtoBuf.ProtoWriter.WriteInt32(84, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughTicket:
                global::ProtoBuf.ProtoWriter.WriteInt32(85, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime:
                global::ProtoBuf.ProtoWriter.WriteInt32(86, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidMetaForceID:
                global::ProtoBuf.ProtoWriter.WriteInt32(87, writer);
                break;
            case global::Mist.Common.NetResult.NR_FullMetaForceLevel:
                global::ProtoBuf.ProtoWriter.WriteInt32(88, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughMetaForceExp:
                global::ProtoBuf.ProtoWriter.WriteInt32(89, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder:
                global::ProtoBuf.ProtoWriter.WriteInt32(90, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughModePoint:
                global::ProtoBuf.ProtoWriter.WriteInt32(91, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughSweepTicket:
                global::ProtoBuf.ProtoWriter.WriteInt32(92, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotClearStage:
                global::ProtoBuf.ProtoWriter.WriteInt32(93, writer);
                break;
            case global::Mist.Common.NetResult.NR_FailNotCompleteMission:
                global::ProtoBuf.ProtoWriter.WriteInt32(94, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundMissionScript:
                global::ProtoBuf.ProtoWriter.WriteInt32(95, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidMissionRewardType:
                global::ProtoBuf.ProtoWriter.WriteInt32(96, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundContestsShopInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32(97, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidShopType:
                global::ProtoBuf.ProtoWriter.WriteInt32(98, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotUsableItem:
                global::ProtoBuf.ProtoWriter.WriteInt32(99, writer);
                break;
            // 100 is written as 0x08 0x64. The number carries no meaning beyond the mapping in
            // this switch: a reader needs the same member-to-number table to turn it back into a
            // NetResult.
            case global::Mist.Common.NetResult.NR_GameScriptErr:
                global::ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidShopReqTeamLV:
                global::ProtoBuf.ProtoWriter.WriteInt32(101, writer);
                break;
            // NR_NM_Session (102) and NR_ERR_SESSION (125) are separate members with separate wire
            // numbers. The same holds for the other NR_NM_ and NR_ERR_ members that share similar
            // names. A reader tells them apart only by the number.
            case global::Mist.Common.NetResult.NR_NM_Session:
                global::ProtoBuf.ProtoWriter.WriteInt32(102, writer);
                break;
            case global::Mist.Common.NetResult.NR_NM_Protocol:
                global::ProtoBuf.ProtoWriter.WriteInt32(103, writer);
                break;
            case global::Mist.Common.NetResult.NR_NM_System:
                global::ProtoBuf.ProtoWriter.WriteInt32(104, writer);
                break;
            // NR_NM_InvalidDataFormat is 105, written as 0x08 0x69, two bytes. The similarly named
            // NR_ERR_INVALID_DATA_FORMAT is 128, written as 0x08 0x80 0x01, three bytes. Similar
            // names here do not mean similar encodings.
            case global::Mist.Common.NetResult.NR_NM_InvalidDataFormat:
                global::ProtoBuf.ProtoWriter.WriteInt32(105, writer);
                break;
            // 106 is written as 0x6A. Compare NR_ERR_NOT_EXIST_GAMETOKEN below, which is 129 and
            // needs two value bytes.
            case global::Mist.Common.NetResult.NR_NM_NotExistGameToken:
                global::ProtoBuf.ProtoWriter.WriteInt32(106, writer);
                break;
            case global::Mist.Common.NetResult.NR_NM_NotLatestGameToken:
                global::ProtoBuf.ProtoWriter.WriteInt32(107, writer);
                break;
            // 108 is written as 0x08 0x6C. Every case from here up to NR_ERR_SYSTEM still fits the
            // two-byte field size.
            case global::Mist.Common.NetResult.NR_InvalidTimeContainerID:
                global::ProtoBuf.ProtoWriter.WriteInt32(108, writer);
                break;
            case global::Mist.Common.NetResult.NR_HaveNoItemToConsume:
                global::ProtoBuf.ProtoWriter.WriteInt32(109, writer);
                break;
            case global::Mist.Common.NetResult.NR_FailedToDefaultItemCreation:
                global::ProtoBuf.ProtoWriter.WriteInt32(110, writer);
                break;
            case global::Mist.Common.NetResult.NR_FailedToMetaforceDBCreation:
                global::ProtoBuf.ProtoWriter.WriteInt32(111, writer);
                break;
            case global::Mist.Common.NetResult.NR_FailedToDefaultActiveSkill:
                global::ProtoBuf.ProtoWriter.WriteInt32(112, writer);
                break;
            case global::Mist.Common.NetResult.NR_FailedToDefaultBattery:
                global::ProtoBuf.ProtoWriter.WriteInt32(113, writer);
                break;
            case global::Mist.Common.NetResult.NR_CouldNotFoundDefaultHero:
                global::ProtoBuf.ProtoWriter.WriteInt32(114, writer);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyEnterChannel:
                global::ProtoBuf.ProtoWriter.WriteInt32(115, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidChatUser:
                global::ProtoBuf.ProtoWriter.WriteInt32(116, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidChannelNumber:
                global::ProtoBuf.ProtoWriter.WriteInt32(117, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidGuild:
                global::ProtoBuf.ProtoWriter.WriteInt32(118, writer);
                break;
            // 119 is written as 0x77. Only eight more numbers, up to 127, fit in one value byte
            // before the encoding grows.
            case global::Mist.Common.NetResult.NR_BlockPlayer:
                global::ProtoBuf.ProtoWriter.WriteInt32(119, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughItemExp:
                global::ProtoBuf.ProtoWriter.WriteInt32(120, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidAccount:
                global::ProtoBuf.ProtoWriter.WriteInt32(121, writer);
                break;
            case global::Mist.Common.NetResult.NR_DBSaveError:
                global::ProtoBuf.ProtoWriter.WriteInt32(122, writer);
                break;
            case global::Mist.Common.NetResult.NR_FenretoConnectionErr:
                global::ProtoBuf.ProtoWriter.WriteInt32(123, writer);
                break;
            case global::Mist.Common.NetResult.NR_FenreToAuthError:
                global::ProtoBuf.ProtoWriter.WriteInt32(124, writer);
                break;
            // 125, 126 and 127 (0x7D, 0x7E, 0x7F) are the last three values that fit in one varint
            // byte. Every member after NR_ERR_SYSTEM costs one more byte on the wire.
            case global::Mist.Common.NetResult.NR_ERR_SESSION:
                global::ProtoBuf.ProtoWriter.WriteInt32(125, writer);
                break;
            case global::Mist.Common.NetResult.NR_ERR_PROTOCOL:
                global::ProtoBuf.ProtoWriter.WriteInt32(126, writer);
                break;
            // 127 is the largest value that fits in one varint byte (0x7F), so this field is 0x08
            // 0x7F.
            case global::Mist.Common.NetResult.NR_ERR_SYSTEM:
                global::ProtoBuf.ProtoWriter.WriteInt32(127, writer);
                break;
            // From 128 on, the value needs two varint bytes. 128 encodes as 0x80 0x01, so the
            // field grows from two bytes to three.
            case global::Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT:
                global::ProtoBuf.ProtoWriter.WriteInt32(128, writer);
                break;
            // 129 = 128 + 1. The low seven bits are 0x01, and with the continuation bit set they
            // give 0x81; the remaining 1 goes in the second byte. The field is 0x08 0x81 0x01.
            case global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(129, writer);
                break;
            case global::Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN:
                global::ProtoBuf.ProtoWriter.WriteInt32(130, writer);
                break;
            // 131 is written as 0x08 0x83 0x01. Member names never reach the wire; only the number
            // does. Renaming this member is invisible to a peer, but changing its literal is not.
            case global::Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO:
                global::ProtoBuf.ProtoWriter.WriteInt32(131, writer);
                break;
            case global::Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED:
                global::ProtoBuf.ProtoWriter.WriteInt32(132, writer);
                break;
            // 133 is written as 0x85 0x01. Every value from 128 up to 184 has the same second
            // byte, 0x01. Only the first byte changes: it is the low seven bits plus the 0x80
            // continuation bit.
            case global::Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH:
                global::ProtoBuf.ProtoWriter.WriteInt32(133, writer);
                break;
            case global::Mist.Common.NetResult.NR_ERR_TIMEOUT:
                global::ProtoBuf.ProtoWriter.WriteInt32(134, writer);
                break;
            // 135 is written as 0x08 0x87 0x01, three bytes in all. With no extension data, the
            // whole message for any case from 128 on is three bytes long.
            case global::Mist.Common.NetResult.NR_DuplicatedAccount:
                global::ProtoBuf.ProtoWriter.WriteInt32(135, writer);
                break;
            case global::Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB:
                global::ProtoBuf.ProtoWriter.WriteInt32(136, writer);
                break;
            case global::Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB:
                global::ProtoBuf.ProtoWriter.WriteInt32(137, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidResourceInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32(138, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime:
                global::ProtoBuf.ProtoWriter.WriteInt32(139, writer);
                break;
            case global::Mist.Common.NetResult.NR_OverflowRivivalCount:
                global::ProtoBuf.ProtoWriter.WriteInt32(140, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount:
                global::ProtoBuf.ProtoWriter.WriteInt32(141, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughMetaForceResource:
                global::ProtoBuf.ProtoWriter.WriteInt32(142, writer);
                break;
            // 143 is 128 + 15. The first value byte is 0x80 | 0x0F = 0x8F, followed by 0x01.
            case global::Mist.Common.NetResult.NR_FailStageTimeOver:
                global::ProtoBuf.ProtoWriter.WriteInt32(143, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidDungeonType:
                global::ProtoBuf.ProtoWriter.WriteInt32(144, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotExistFriend:
                global::ProtoBuf.ProtoWriter.WriteInt32(145, writer);
                break;
            case global::Mist.Common.NetResult.NR_OverflowFriendInviteCount:
                global::ProtoBuf.ProtoWriter.WriteInt32(146, writer);
                break;
            case global::Mist.Common.NetResult.NR_OverflowFriendDeleteCount:
                global::ProtoBuf.ProtoWriter.WriteInt32(147, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift:
                global::ProtoBuf.ProtoWriter.WriteInt32(148, writer);
                break;
            case global::Mist.Common.NetResult.NR_OverflowFriendCount:
                global::ProtoBuf.ProtoWriter.WriteInt32(149, writer);
                break;
            case global::Mist.Common.NetResult.NR_OverflowTargetFriendCount:
                global::ProtoBuf.ProtoWriter.WriteInt32(150, writer);
                break;
            // 151 = 128 + 23. The low seven bits are 0x17, and with the continuation bit they make
            // 0x97; the second byte is 0x01. The field is 0x08 0x97 0x01.
            case global::Mist.Common.NetResult.NR_LoginError:
                global::ProtoBuf.ProtoWriter.WriteInt32(151, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvisibleShopItem:
                global::ProtoBuf.ProtoWriter.WriteInt32(152, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidShopSequence:
                global::ProtoBuf.ProtoWriter.WriteInt32(153, writer);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyLoadedShopData:
                global::ProtoBuf.ProtoWriter.WriteInt32(154, writer);
                break;
            case global::Mist.Common.NetResult.NR_UnusableNickName:
                global::ProtoBuf.ProtoWriter.WriteInt32(155, writer);
                break;
            case global::Mist.Common.NetResult.NR_ContentsSwitchOff:
                global::ProtoBuf.ProtoWriter.WriteInt32(156, writer);
                break;
            case global::Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount:
                global::ProtoBuf.ProtoWriter.WriteInt32(157, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundFriendInfoByName:
                global::ProtoBuf.ProtoWriter.WriteInt32(158, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundFriendInfoInServer:
                global::ProtoBuf.ProtoWriter.WriteInt32(159, writer);
                break;
            // 160 is written as 0xA0 0x01, because 160 − 128 = 32 = 0x20 and 0x20 | 0x80 = 0xA0.
            case global::Mist.Common.NetResult.NR_GameServerIsFull:
                global::ProtoBuf.ProtoWriter.WriteInt32(160, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidParam:
                global::ProtoBuf.ProtoWriter.WriteInt32(161, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidSellType:
                global::ProtoBuf.ProtoWriter.WriteInt32(162, writer);
                break;
            case global::Mist.Common.NetResult.NR_InventoryIsFull:
                global::ProtoBuf.ProtoWriter.WriteInt32(163, writer);
                break;
            case global::Mist.Common.NetResult.NR_OverPackageLimitCount:
                global::ProtoBuf.ProtoWriter.WriteInt32(164, writer);
                break;
            case global::Mist.Common.NetResult.NR_NoMorePurchase:
                global::ProtoBuf.ProtoWriter.WriteInt32(165, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundTutorialStepScript:
                global::ProtoBuf.ProtoWriter.WriteInt32(166, writer);
                break;
            // 167 is written as 0xA7 0x01. The low seven bits are 39 (0x27), and the continuation
            // bit sets the high bit.
            case global::Mist.Common.NetResult.NR_ReconnectInSameSession:
                global::ProtoBuf.ProtoWriter.WriteInt32(167, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidPortraitID:
                global::ProtoBuf.ProtoWriter.WriteInt32(168, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidAppVersion:
                global::ProtoBuf.ProtoWriter.WriteInt32(169, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughActUpResource:
                global::ProtoBuf.ProtoWriter.WriteInt32(170, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct:
                global::ProtoBuf.ProtoWriter.WriteInt32(171, writer);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest:
                global::ProtoBuf.ProtoWriter.WriteInt32(172, writer);
                break;
            case global::Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest:
                global::ProtoBuf.ProtoWriter.WriteInt32(173, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotInProgressPlatformQuest:
                global::ProtoBuf.ProtoWriter.WriteInt32(174, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidPlatformQuestID:
                global::ProtoBuf.ProtoWriter.WriteInt32(175, writer);
                break;
            // 176 is written as 0xB0 0x01. It is still well within the two-byte range.
            case global::Mist.Common.NetResult.NR_NotEnoughTeamLevel:
                global::ProtoBuf.ProtoWriter.WriteInt32(176, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotClearedPrevStage:
                global::ProtoBuf.ProtoWriter.WriteInt32(177, writer);
                break;
            case global::Mist.Common.NetResult.NR_ServerChecking:
                global::ProtoBuf.ProtoWriter.WriteInt32(178, writer);
                break;
            case global::Mist.Common.NetResult.NR_RedisConnectError:
                global::ProtoBuf.ProtoWriter.WriteInt32(179, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy:
                global::ProtoBuf.ProtoWriter.WriteInt32(180, writer);
                break;
            case global::Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo:
                global::ProtoBuf.ProtoWriter.WriteInt32(181, writer);
                break;
            case global::Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType:
                global::ProtoBuf.ProtoWriter.WriteInt32(182, writer);
                break;
            // 183 is 128 + 55. The bytes are 0xB7 0x01, one below NR_DoReboot's 0xB8 0x01.
            case global::Mist.Common.NetResult.NR_FullChatChannel:
                global::ProtoBuf.ProtoWriter.WriteInt32(183, writer);
                break;
            // 184 is the highest number written. It encodes as 0xB8 0x01: 184 = 128 + 56, the low
            // seven bits are 0x38, the continuation bit makes 0xB8, and the remaining 1 goes in
            // the second byte.
            case global::Mist.Common.NetResult.NR_DoReboot:
                // Two varint bytes hold any value up to 16383. A member added after NR_DoReboot
                // with the next number, 185, would still give a three-byte field. It needs its own
                // case here, or it reaches the default branch.
                global::ProtoBuf.ProtoWriter.WriteInt32(184, writer);
                break;
            // Reached by any value with no case above, such as an integer cast to NetResult or a
            // member added without a matching case. ThrowEnumException throws, so no value follows
            // the key already written, and the extension data is never appended.
            default:
                // result is passed together with the writer, so the exception can report the
                // unmatched NetResult value. An integer cast to NetResult that matches no case,
                // such as 999 or 0, ends here.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
                break;
        }
        // Appends the extension data held by the message after field 1. Fields the message carries
        // without a named member, such as ones read earlier from a peer that knows more fields,
        // are kept in the output this way. When the message has no extension object, nothing more
        // is written.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
}
