/*
 * Encodes one NetResult status into a protobuf-net output stream as field 1, with a varint
 * payload. The field key goes out first, and then a switch turns the status into a fixed number
 * from 1 to 184, so the bytes sent depend only on the case labels below and never on how the enum
 * is declared. The method keeps no state of its own. All progress lives in the ProtoWriter passed
 * in, so one call adds one key and one value to whatever message the writer is building. The
 * ProtoBuf.Meta namespace is imported because TypeModel, the base of ProtocolSerializer, lives
 * there.
 */
using ProtoBuf.Meta;

/// <summary>
/// Serialization model derived from protobuf-net's TypeModel. The members shown write a NetResult
/// as a protobuf field, using wire numbers fixed in code rather than taken from the enum.
/// </summary>
public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Writes one NetResult as field 1 of the current message. The number written for each status
    /// comes from its case label, not from the enum's underlying value. Reordering or renumbering
    /// NetResult members therefore leaves the output unchanged, but editing any number below
    /// changes what the other side reads. A status with no case here cannot be written. Because the
    /// parameter is an enum passed by value, there is no null case to handle.
    /// </summary>
    private static void Write(Mist.Common.NetResult enumInstance, global::ProtoBuf.ProtoWriter writer)
    {
                // The header must come before the value. ProtoWriter checks the pending wire type
                // when WriteInt32 is called, and with no header in place the call has nothing to
                // encode against. Field 1 with wire type Variant packs into the key (1 << 3) | 0 =
                // 8, which is the single byte 0x08.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                // The switch compares the underlying integer, so a NetResult cast from an integer
                // that no member declares falls through to default. So does a member added to the
                // enum without a case here. Every case label must be a distinct constant. If two
                // NetResult members share an underlying value, the compiler rejects listing both.
                switch (enumInstance)
                {
                    // Putting default first does not change matching. C# picks default only when
                    // no case label equals the value, wherever default sits in the switch.
                    default:
                        // ThrowEnumException raises protobuf-net's exception for an enum value it
                        // cannot map, so an unknown status stops the write here instead of sending
                        // a guessed number.
                        ProtoBuf.ProtoWriter.ThrowEnumException(writer, enumInstance);
                        // The compiler cannot tell that the call above always throws. Each switch
                        // section must still end without falling through, so this break is
                        // required to compile.
                        break;
                    // Status values start at 1. No case writes 0. Each value is sent as a varint
                    // after the header, so Ok produces the two bytes 0x08 0x01.
                    case Mist.Common.NetResult.NR_OK:
                        // WriteInt32 takes a signed int. Under protobuf's int32 rules a
                        // non-negative value is sent as a plain varint, while a negative one would
                        // be sign-extended to ten bytes. Every number in this switch is positive,
                        // so each status costs at most two value bytes. Keep any number added here
                        // positive to preserve that.
                        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                        // C# does not let one switch section run into the next. Deleting this
                        // break fails compilation instead of letting execution fall through into
                        // the NR_Error section. As a result, one call writes exactly one value
                        // after the header, never two.
                        break;
                    // Matching compares against each label's constant value, not its position.
                    // Moving this section above NR_OK would produce the same bytes: 0x08 then
                    // 0x02.
                    case Mist.Common.NetResult.NR_Error:
                        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidItem:
                        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidPlayerID:
                        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidSecurityKey:
                        ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidCharacter:
                        ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                        break;
                    case Mist.Common.NetResult.NR_AlreadyFriend:
                        // NR_AlreadyFriend is sent as 0x08 0x07. From 1 through 7, each number is
                        // one more than the case before it.
                        ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                        break;
                    // No case writes 8: PingTimeout maps to 7 and this maps to 9. A new status
                    // should be given a number no other case uses, since the reading side can only
                    // tell statuses apart by this number.
                    case Mist.Common.NetResult.NR_OverPendingCount:
                        // This status goes out as 0x08 0x09. The decoding side tells statuses
                        // apart only by this number. Changing 9 to 8 to close the gap would alter
                        // the second byte for this status while leaving every other status
                        // untouched.
                        ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidFriendID:
                        // For values under 128 the varint is the value itself in one byte, so 10
                        // goes out as 0x0A. The full field is 0x08 0x0A.
                        ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidStageID:
                        ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                        break;
                    // The Illegal... statuses from here on each have their own number even where
                    // names look alike, such as IllegalTooLong and IllegalLength. Merging two of
                    // them would make distinct results look identical on the wire.
                    case Mist.Common.NetResult.NR_OverStageClearCount:
                        // From 9 onward, each case writes one more than the case before it, with
                        // no break in the run, up to 184. In the range 1 to 184, only 8 has no
                        // status. That gives 183 statuses with numbers in all.
                        ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                        break;
                    case Mist.Common.NetResult.NR_NoMoreStage:
                        ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidNextStageID:
                        ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidEndGameUser:
                        ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidCertificateKey:
                        // NR_InvalidCertificateKey writes 16, that is 0x10.
                        // NR_FailCertificateKeyCheck further down writes 74, that is 0x4A. Despite
                        // the shared words in their names, they are distinct results on the wire,
                        // and giving them one number would make them indistinguishable.
                        ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidStageClearTime:
                        ProtoBuf.ProtoWriter.WriteInt32(17, writer);
                        break;
                    case Mist.Common.NetResult.NR_UnusualPlayerEnterStage:
                        ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                        break;
                    case Mist.Common.NetResult.NR_AlreadyGameStageIn:
                        ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughBattery:
                        // Numbers are not grouped by topic. The NotEnough... statuses are
                        // scattered across the list: for example 20 here, 25 and 26 for gold and
                        // gem, 54 for character level, and 176 for team level. So no numeric range
                        // picks out one kind of status, and code that reads this field must look
                        // each number up individually.
                        ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                        break;
                    case Mist.Common.NetResult.NR_ServerSystemErr:
                        ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                        break;
                    case Mist.Common.NetResult.NR_ServerDropItemErr:
                        ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                        break;
                    case Mist.Common.NetResult.NR_ServerFindDropErr:
                        ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidRewardItemType:
                        ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughGold:
                        ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughGem:
                        ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                        break;
                    case Mist.Common.NetResult.NR_RewardStateError:
                        ProtoBuf.ProtoWriter.WriteInt32(27, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidSelectionIndex:
                        ProtoBuf.ProtoWriter.WriteInt32(28, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidStageMode:
                        // 29 fits in one byte as 0x1D. Every case up to NR_ERR_SYSTEM shares this
                        // shape: key byte 0x08, then one value byte.
                        ProtoBuf.ProtoWriter.WriteInt32(29, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughChallengePoint:
                        ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidOccupyItemType:
                        ProtoBuf.ProtoWriter.WriteInt32(31, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidEquipType:
                        ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidItemID:
                        ProtoBuf.ProtoWriter.WriteInt32(33, writer);
                        break;
                    case Mist.Common.NetResult.NR_InitDBError:
                        // NR_InitDBError writes 34 (0x22), and NR_DBSaveError much later writes
                        // 122 (0x7A). Similar database failures sit far apart in the numbering,
                        // which again shows that numbers follow no subject order.
                        ProtoBuf.ProtoWriter.WriteInt32(34, writer);
                        break;
                    case Mist.Common.NetResult.NR_AlreadyConnectedUser:
                        ProtoBuf.ProtoWriter.WriteInt32(35, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidStageState:
                        ProtoBuf.ProtoWriter.WriteInt32(36, writer);
                        break;
                    case Mist.Common.NetResult.NR_OccpyPointFull:
                        ProtoBuf.ProtoWriter.WriteInt32(37, writer);
                        break;
                    case Mist.Common.NetResult.NR_ItemPowerUpExpFull:
                        ProtoBuf.ProtoWriter.WriteInt32(38, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughPowerupSton:
                        ProtoBuf.ProtoWriter.WriteInt32(39, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidEnchantID:
                        ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                        break;
                    case Mist.Common.NetResult.NR_ItemLevelUpExpFull:
                        ProtoBuf.ProtoWriter.WriteInt32(41, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidUpgradeID:
                        ProtoBuf.ProtoWriter.WriteInt32(42, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughUpgradeSton:
                        ProtoBuf.ProtoWriter.WriteInt32(43, writer);
                        break;
                    case Mist.Common.NetResult.NR_MissionFailed:
                        ProtoBuf.ProtoWriter.WriteInt32(44, writer);
                        break;
                    case Mist.Common.NetResult.NR_NoInServer:
                        ProtoBuf.ProtoWriter.WriteInt32(45, writer);
                        break;
                    case Mist.Common.NetResult.NR_RequireNickName:
                        ProtoBuf.ProtoWriter.WriteInt32(46, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidNickNameLength:
                        // The nickname statuses are spread out: NR_RequireNickName 46,
                        // NR_InvalidNickNameLength 47, NR_DuplicatedNickName 48,
                        // NR_NickNameLengthTooShort 58, NR_NickNameLengthTooLong 59 and
                        // NR_UnusableNickName 155. The length check here (47) and the short and
                        // long cases (58, 59) are three separate numbers. Merging any two of them
                        // would leave the reader unable to tell those results apart.
                        ProtoBuf.ProtoWriter.WriteInt32(47, writer);
                        break;
                    case Mist.Common.NetResult.NR_DuplicatedNickName:
                        ProtoBuf.ProtoWriter.WriteInt32(48, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidCharacterType:
                        ProtoBuf.ProtoWriter.WriteInt32(49, writer);
                        break;
                    case Mist.Common.NetResult.NR_DuplicatedCharaterType:
                        ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidUserDBID:
                        ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidActiveSkillID:
                        ProtoBuf.ProtoWriter.WriteInt32(52, writer);
                        break;
                    case Mist.Common.NetResult.NR_FullActiveSkillLevel:
                        ProtoBuf.ProtoWriter.WriteInt32(53, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughCharacterLevel:
                        ProtoBuf.ProtoWriter.WriteInt32(54, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidPassiveSkillID:
                        ProtoBuf.ProtoWriter.WriteInt32(55, writer);
                        break;
                    case Mist.Common.NetResult.NR_FullPassiveSkillLevel:
                        ProtoBuf.ProtoWriter.WriteInt32(56, writer);
                        break;
                    case Mist.Common.NetResult.NR_ClientTimeOut:
                        ProtoBuf.ProtoWriter.WriteInt32(57, writer);
                        break;
                    case Mist.Common.NetResult.NR_NickNameLengthTooShort:
                        // 58 is 0x3A, so a too-short nickname goes out as 0x08 0x3A.
                        // NR_NickNameLengthTooLong just below differs only in its last byte, 0x3B.
                        ProtoBuf.ProtoWriter.WriteInt32(58, writer);
                        break;
                    case Mist.Common.NetResult.NR_NickNameLengthTooLong:
                        ProtoBuf.ProtoWriter.WriteInt32(59, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidChatChannel:
                        ProtoBuf.ProtoWriter.WriteInt32(60, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidChangeItemID:
                        ProtoBuf.ProtoWriter.WriteInt32(61, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidMailSerialID:
                        ProtoBuf.ProtoWriter.WriteInt32(62, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidShopItemID:
                        ProtoBuf.ProtoWriter.WriteInt32(63, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughPriceValue:
                        // 64 encodes as 0x40. Bit 6 is set but the continuation bit (0x80) is
                        // clear, so the value still takes one byte.
                        ProtoBuf.ProtoWriter.WriteInt32(64, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidVenderType:
                        ProtoBuf.ProtoWriter.WriteInt32(65, writer);
                        break;
                    case Mist.Common.NetResult.NR_OverflowReqChallengeRankPageIdx:
                        ProtoBuf.ProtoWriter.WriteInt32(66, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidChallengeType:
                        ProtoBuf.ProtoWriter.WriteInt32(67, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotFoundTargetInfo:
                        ProtoBuf.ProtoWriter.WriteInt32(68, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotFoundRankInfo:
                        ProtoBuf.ProtoWriter.WriteInt32(69, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotFoundChallengeDuelInfo:
                        ProtoBuf.ProtoWriter.WriteInt32(70, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotFoundPlayerBattleInfo:
                        ProtoBuf.ProtoWriter.WriteInt32(71, writer);
                        break;
                    case Mist.Common.NetResult.NR_AlreadyInChallengeStage:
                        ProtoBuf.ProtoWriter.WriteInt32(72, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidEndChallengeStage:
                        ProtoBuf.ProtoWriter.WriteInt32(73, writer);
                        break;
                    case Mist.Common.NetResult.NR_FailCertificateKeyCheck:
                        ProtoBuf.ProtoWriter.WriteInt32(74, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidShopPriceType:
                        ProtoBuf.ProtoWriter.WriteInt32(75, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidShopScriptInfo:
                        ProtoBuf.ProtoWriter.WriteInt32(76, writer);
                        break;
                    case Mist.Common.NetResult.NR_FailCreateItem:
                        ProtoBuf.ProtoWriter.WriteInt32(77, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidMailStartIdx:
                        ProtoBuf.ProtoWriter.WriteInt32(78, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotFoundDetailMailInfo:
                        ProtoBuf.ProtoWriter.WriteInt32(79, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotFoundStartBuffScript:
                        ProtoBuf.ProtoWriter.WriteInt32(80, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidGoodsType:
                        // 81 is 0x51, giving the two-byte field 0x08 0x51. Changing this number
                        // changes only this status's bytes, because each case writes its own
                        // constant.
                        ProtoBuf.ProtoWriter.WriteInt32(81, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotFoundChallengeStage:
                        ProtoBuf.ProtoWriter.WriteInt32(82, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotFoundChallengeDuelScript:
                        ProtoBuf.ProtoWriter.WriteInt32(83, writer);
                        break;
                    case Mist.Common.NetResult.NR_ChallengeDuelTimeOver:
                        ProtoBuf.ProtoWriter.WriteInt32(84, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughTicket:
                        ProtoBuf.ProtoWriter.WriteInt32(85, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughLoginTimeRewardTime:
                        ProtoBuf.ProtoWriter.WriteInt32(86, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidMetaForceID:
                        ProtoBuf.ProtoWriter.WriteInt32(87, writer);
                        break;
                    case Mist.Common.NetResult.NR_FullMetaForceLevel:
                        ProtoBuf.ProtoWriter.WriteInt32(88, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughMetaForceExp:
                        ProtoBuf.ProtoWriter.WriteInt32(89, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidMetaForceLevelUpOrder:
                        ProtoBuf.ProtoWriter.WriteInt32(90, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughModePoint:
                        ProtoBuf.ProtoWriter.WriteInt32(91, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughSweepTicket:
                        ProtoBuf.ProtoWriter.WriteInt32(92, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotClearStage:
                        ProtoBuf.ProtoWriter.WriteInt32(93, writer);
                        break;
                    case Mist.Common.NetResult.NR_FailNotCompleteMission:
                        ProtoBuf.ProtoWriter.WriteInt32(94, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotFoundMissionScript:
                        ProtoBuf.ProtoWriter.WriteInt32(95, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidMissionRewardType:
                        ProtoBuf.ProtoWriter.WriteInt32(96, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotFoundContestsShopInfo:
                        ProtoBuf.ProtoWriter.WriteInt32(97, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidShopType:
                        ProtoBuf.ProtoWriter.WriteInt32(98, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotUsableItem:
                        ProtoBuf.ProtoWriter.WriteInt32(99, writer);
                        break;
                    case Mist.Common.NetResult.NR_GameScriptErr:
                        // 100 is 0x64, so NR_GameScriptErr is sent as 0x08 0x64. Nothing in the
                        // switch treats round numbers specially. This case is encoded exactly like
                        // its neighbours.
                        ProtoBuf.ProtoWriter.WriteInt32(100, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidShopReqTeamLV:
                        ProtoBuf.ProtoWriter.WriteInt32(101, writer);
                        break;
                    case Mist.Common.NetResult.NR_NM_Session:
                        // The NR_NM_ statuses, numbered 102 to 107, have names that parallel the
                        // NR_ERR_ statuses from 125 on: Session, Protocol, System, data format and
                        // the two game-token cases. Each member still has its own number. For
                        // example, NR_NM_Session writes 102 (0x66) and NR_ERR_SESSION writes 125
                        // (0x7D), so the reader can tell which one was sent.
                        ProtoBuf.ProtoWriter.WriteInt32(102, writer);
                        break;
                    case Mist.Common.NetResult.NR_NM_Protocol:
                        ProtoBuf.ProtoWriter.WriteInt32(103, writer);
                        break;
                    case Mist.Common.NetResult.NR_NM_System:
                        ProtoBuf.ProtoWriter.WriteInt32(104, writer);
                        break;
                    case Mist.Common.NetResult.NR_NM_InvalidDataFormat:
                        ProtoBuf.ProtoWriter.WriteInt32(105, writer);
                        break;
                    case Mist.Common.NetResult.NR_NM_NotExistGameToken:
                        ProtoBuf.ProtoWriter.WriteInt32(106, writer);
                        break;
                    case Mist.Common.NetResult.NR_NM_NotLatestGameToken:
                        ProtoBuf.ProtoWriter.WriteInt32(107, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidTimeContainerID:
                        ProtoBuf.ProtoWriter.WriteInt32(108, writer);
                        break;
                    case Mist.Common.NetResult.NR_HaveNoItemToConsume:
                        ProtoBuf.ProtoWriter.WriteInt32(109, writer);
                        break;
                    case Mist.Common.NetResult.NR_FailedToDefaultItemCreation:
                        ProtoBuf.ProtoWriter.WriteInt32(110, writer);
                        break;
                    case Mist.Common.NetResult.NR_FailedToMetaforceDBCreation:
                        ProtoBuf.ProtoWriter.WriteInt32(111, writer);
                        break;
                    case Mist.Common.NetResult.NR_FailedToDefaultActiveSkill:
                        ProtoBuf.ProtoWriter.WriteInt32(112, writer);
                        break;
                    case Mist.Common.NetResult.NR_FailedToDefaultBattery:
                        ProtoBuf.ProtoWriter.WriteInt32(113, writer);
                        break;
                    case Mist.Common.NetResult.NR_CouldNotFoundDefaultHero:
                        ProtoBuf.ProtoWriter.WriteInt32(114, writer);
                        break;
                    case Mist.Common.NetResult.NR_AlreadyEnterChannel:
                        ProtoBuf.ProtoWriter.WriteInt32(115, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidChatUser:
                        ProtoBuf.ProtoWriter.WriteInt32(116, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidChannelNumber:
                        ProtoBuf.ProtoWriter.WriteInt32(117, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidGuild:
                        ProtoBuf.ProtoWriter.WriteInt32(118, writer);
                        break;
                    case Mist.Common.NetResult.NR_BlockPlayer:
                        ProtoBuf.ProtoWriter.WriteInt32(119, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughItemExp:
                        ProtoBuf.ProtoWriter.WriteInt32(120, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidAccount:
                        ProtoBuf.ProtoWriter.WriteInt32(121, writer);
                        break;
                    case Mist.Common.NetResult.NR_DBSaveError:
                        ProtoBuf.ProtoWriter.WriteInt32(122, writer);
                        break;
                    case Mist.Common.NetResult.NR_FenretoConnectionErr:
                        ProtoBuf.ProtoWriter.WriteInt32(123, writer);
                        break;
                    case Mist.Common.NetResult.NR_FenreToAuthError:
                        ProtoBuf.ProtoWriter.WriteInt32(124, writer);
                        break;
                    case Mist.Common.NetResult.NR_ERR_SESSION:
                        // 125 is 0x7D, the third-highest one-byte value. Only NR_ERR_PROTOCOL
                        // (126) and NR_ERR_SYSTEM (127) remain before values need a second byte.
                        ProtoBuf.ProtoWriter.WriteInt32(125, writer);
                        break;
                    case Mist.Common.NetResult.NR_ERR_PROTOCOL:
                        ProtoBuf.ProtoWriter.WriteInt32(126, writer);
                        break;
                    // 127 is the largest value that fits in one varint byte. Every case up to this
                    // one encodes in a single value byte.
                    case Mist.Common.NetResult.NR_ERR_SYSTEM:
                        // 127 is 0x7F: all seven low bits set and the continuation bit clear. So
                        // NR_ERR_SYSTEM is the last status whose whole field takes two bytes, 0x08
                        // 0x7F.
                        ProtoBuf.ProtoWriter.WriteInt32(127, writer);
                        break;
                    // From 128 on, the varint needs two bytes. 128 encodes as 0x80 0x01: the low
                    // seven bits are 0 with the continuation bit set, then 1 for the next seven
                    // bits. The whole field for this status is 0x08 0x80 0x01.
                    case Mist.Common.NetResult.NR_ERR_INVALID_DATA_FORMAT:
                        ProtoBuf.ProtoWriter.WriteInt32(128, writer);
                        break;
                    case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN:
                        // 129 encodes as 0x81 0x01. The low seven bits (1) go first with the
                        // continuation bit set, then 129 >> 7 = 1. The full field is 0x08 0x81
                        // 0x01.
                        ProtoBuf.ProtoWriter.WriteInt32(129, writer);
                        break;
                    case Mist.Common.NetResult.NR_ERR_NOT_LATEST_GAMETOKEN:
                        ProtoBuf.ProtoWriter.WriteInt32(130, writer);
                        break;
                    case Mist.Common.NetResult.NR_ERR_NOT_EXIST_GAMETOKEN_CIPHER_KEY_INFO:
                        // 131 gives 0x83 0x01. A long enum member name has no effect on size,
                        // since only the number is sent.
                        ProtoBuf.ProtoWriter.WriteInt32(131, writer);
                        break;
                    case Mist.Common.NetResult.NR_ERR_NOT_SUPPORTED:
                        ProtoBuf.ProtoWriter.WriteInt32(132, writer);
                        break;
                    case Mist.Common.NetResult.NR_ERR_INVALID_KEY_LENGTH:
                        ProtoBuf.ProtoWriter.WriteInt32(133, writer);
                        break;
                    case Mist.Common.NetResult.NR_ERR_TIMEOUT:
                        ProtoBuf.ProtoWriter.WriteInt32(134, writer);
                        break;
                    case Mist.Common.NetResult.NR_DuplicatedAccount:
                        // 135 - 128 = 7, so the value bytes are 0x87 0x01. The three Duplicated...
                        // statuses written here (135, 136, 137) differ only in the first value
                        // byte: 0x87, 0x88, 0x89.
                        ProtoBuf.ProtoWriter.WriteInt32(135, writer);
                        break;
                    case Mist.Common.NetResult.NR_DuplicatedPlayerInfoDB:
                        ProtoBuf.ProtoWriter.WriteInt32(136, writer);
                        break;
                    case Mist.Common.NetResult.NR_DuplicatedPlayerStatusDB:
                        ProtoBuf.ProtoWriter.WriteInt32(137, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidResourceInfo:
                        ProtoBuf.ProtoWriter.WriteInt32(138, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughOccupyRewardTime:
                        ProtoBuf.ProtoWriter.WriteInt32(139, writer);
                        break;
                    case Mist.Common.NetResult.NR_OverflowRivivalCount:
                        ProtoBuf.ProtoWriter.WriteInt32(140, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughChallengeEnterCount:
                        ProtoBuf.ProtoWriter.WriteInt32(141, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughMetaForceResource:
                        ProtoBuf.ProtoWriter.WriteInt32(142, writer);
                        break;
                    case Mist.Common.NetResult.NR_FailStageTimeOver:
                        ProtoBuf.ProtoWriter.WriteInt32(143, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidDungeonType:
                        ProtoBuf.ProtoWriter.WriteInt32(144, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotExistFriend:
                        ProtoBuf.ProtoWriter.WriteInt32(145, writer);
                        break;
                    case Mist.Common.NetResult.NR_OverflowFriendInviteCount:
                        ProtoBuf.ProtoWriter.WriteInt32(146, writer);
                        break;
                    case Mist.Common.NetResult.NR_OverflowFriendDeleteCount:
                        ProtoBuf.ProtoWriter.WriteInt32(147, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughTimeToSendFriendGift:
                        ProtoBuf.ProtoWriter.WriteInt32(148, writer);
                        break;
                    case Mist.Common.NetResult.NR_OverflowFriendCount:
                        // NR_OverflowFriendCount writes 149 (0x95 0x01), and
                        // NR_OverflowTargetFriendCount writes 150. 150 - 128 = 22 = 0x16, and the
                        // continuation bit makes that 0x96, so that field is 0x08 0x96 0x01.
                        ProtoBuf.ProtoWriter.WriteInt32(149, writer);
                        break;
                    case Mist.Common.NetResult.NR_OverflowTargetFriendCount:
                        ProtoBuf.ProtoWriter.WriteInt32(150, writer);
                        break;
                    case Mist.Common.NetResult.NR_LoginError:
                        ProtoBuf.ProtoWriter.WriteInt32(151, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvisibleShopItem:
                        ProtoBuf.ProtoWriter.WriteInt32(152, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidShopSequence:
                        ProtoBuf.ProtoWriter.WriteInt32(153, writer);
                        break;
                    case Mist.Common.NetResult.NR_AlreadyLoadedShopData:
                        ProtoBuf.ProtoWriter.WriteInt32(154, writer);
                        break;
                    case Mist.Common.NetResult.NR_UnusableNickName:
                        ProtoBuf.ProtoWriter.WriteInt32(155, writer);
                        break;
                    case Mist.Common.NetResult.NR_ContentsSwitchOff:
                        // 156 - 128 = 28 = 0x1C, which with the continuation bit becomes 0x9C. The
                        // value is sent as 0x9C 0x01.
                        ProtoBuf.ProtoWriter.WriteInt32(156, writer);
                        break;
                    case Mist.Common.NetResult.NR_OverFlowFriendGiftRecvCount:
                        ProtoBuf.ProtoWriter.WriteInt32(157, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotFoundFriendInfoByName:
                        ProtoBuf.ProtoWriter.WriteInt32(158, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotFoundFriendInfoInServer:
                        ProtoBuf.ProtoWriter.WriteInt32(159, writer);
                        break;
                    case Mist.Common.NetResult.NR_GameServerIsFull:
                        // 160 - 128 = 32 = 0x20, so NR_GameServerIsFull is sent as 0x08 0xA0 0x01.
                        // Values from 128 to 255 always end in 0x01 because 255 >> 7 is still 1.
                        ProtoBuf.ProtoWriter.WriteInt32(160, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidParam:
                        ProtoBuf.ProtoWriter.WriteInt32(161, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidSellType:
                        ProtoBuf.ProtoWriter.WriteInt32(162, writer);
                        break;
                    case Mist.Common.NetResult.NR_InventoryIsFull:
                        ProtoBuf.ProtoWriter.WriteInt32(163, writer);
                        break;
                    case Mist.Common.NetResult.NR_OverPackageLimitCount:
                        ProtoBuf.ProtoWriter.WriteInt32(164, writer);
                        break;
                    case Mist.Common.NetResult.NR_NoMorePurchase:
                        ProtoBuf.ProtoWriter.WriteInt32(165, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotFoundTutorialStepScript:
                        ProtoBuf.ProtoWriter.WriteInt32(166, writer);
                        break;
                    // Numbers continue after this case, so this value, 167, is not the highest one
                    // written.
                    case Mist.Common.NetResult.NR_ReconnectInSameSession:
                        // 167 - 128 = 39 = 0x27, which becomes 0xA7 with the continuation bit, so
                        // the value bytes are 0xA7 0x01.
                        ProtoBuf.ProtoWriter.WriteInt32(167, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidPortraitID:
                        ProtoBuf.ProtoWriter.WriteInt32(168, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidAppVersion:
                        ProtoBuf.ProtoWriter.WriteInt32(169, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughActUpResource:
                        ProtoBuf.ProtoWriter.WriteInt32(170, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughPlayerEnableAct:
                        // 171 - 128 = 43 = 0x2B, giving 0xAB 0x01. It sits next to
                        // NR_NotEnoughActUpResource (170, 0xAA 0x01), and the two differ only in
                        // the first value byte.
                        ProtoBuf.ProtoWriter.WriteInt32(171, writer);
                        break;
                    case Mist.Common.NetResult.NR_AlreadyBeginPlatformQuest:
                        ProtoBuf.ProtoWriter.WriteInt32(172, writer);
                        break;
                    case Mist.Common.NetResult.NR_AlreadyCompletePlatformQuest:
                        ProtoBuf.ProtoWriter.WriteInt32(173, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotInProgressPlatformQuest:
                        ProtoBuf.ProtoWriter.WriteInt32(174, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidPlatformQuestID:
                        ProtoBuf.ProtoWriter.WriteInt32(175, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughTeamLevel:
                        ProtoBuf.ProtoWriter.WriteInt32(176, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotClearedPrevStage:
                        ProtoBuf.ProtoWriter.WriteInt32(177, writer);
                        break;
                    case Mist.Common.NetResult.NR_ServerChecking:
                        // 178 - 128 = 50 = 0x32, so NR_ServerChecking goes out as 0x08 0xB2 0x01.
                        // The bytes depend on this number alone, whichever enum value
                        // NR_ServerChecking has.
                        ProtoBuf.ProtoWriter.WriteInt32(178, writer);
                        break;
                    case Mist.Common.NetResult.NR_RedisConnectError:
                        ProtoBuf.ProtoWriter.WriteInt32(179, writer);
                        break;
                    case Mist.Common.NetResult.NR_NotEnoughTimeToSpecialOfferBuy:
                        ProtoBuf.ProtoWriter.WriteInt32(180, writer);
                        break;
                    // recvPacketFailed and recvPacketFailed2 are separate members with separate
                    // numbers, 181 and 182. Each keeps its own case.
                    case Mist.Common.NetResult.NR_NotFoundSpecialOfferGoodsInfo:
                        ProtoBuf.ProtoWriter.WriteInt32(181, writer);
                        break;
                    case Mist.Common.NetResult.NR_InvalidSpecialOfferRewardType:
                        // NR_NotFoundSpecialOfferGoodsInfo (181) and
                        // NR_InvalidSpecialOfferRewardType (182) are two members, each with its
                        // own case. 182 - 128 = 54 = 0x36, so this one sends 0xB6 0x01, while 181
                        // sends 0xB5 0x01.
                        ProtoBuf.ProtoWriter.WriteInt32(182, writer);
                        break;
                    case Mist.Common.NetResult.NR_FullChatChannel:
                        // The chat channel statuses are also spread apart: NR_InvalidChatChannel
                        // 60, NR_AlreadyEnterChannel 115, NR_InvalidChannelNumber 117, and
                        // NR_FullChatChannel here at 183, which is sent as 0xB7 0x01.
                        ProtoBuf.ProtoWriter.WriteInt32(183, writer);
                        break;
                    // 184 is the highest value written. It encodes as 0xB8 0x01: 184 - 128 = 56 =
                    // 0x38, the continuation bit makes that 0xB8, and 184 >> 7 = 1. All values
                    // here are positive and below 16384, so the value never takes more than two
                    // bytes. A status after this one would take the next free number, 185.
                    case Mist.Common.NetResult.NR_DoReboot:
                        ProtoBuf.ProtoWriter.WriteInt32(184, writer);
                        // This final section still needs its break, because C# forbids reaching
                        // the end of a switch section. A status added below must end its section
                        // the same way. Its number should be 185 or above, which is 0xB9 0x01 and
                        // still two bytes, so that it stays distinct from every value already
                        // written.
                        break;
                }
    }
}
