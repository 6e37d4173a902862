using Int64 = System.Int64;
using Int32 = System.Int32;
using IntPtr = System.IntPtr;
using UInt64 = System.UInt64;

#pragma warning disable 1591

#region Designer generated code

using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes one S2C_LoadMail in ascending field order: result code as field 1, total count as
    /// field 2, then each mail as field 3, then any retained extension data. It throws if the
    /// result code has no mapping. The exact-type test below means instances of a derived type are
    /// rejected rather than written with only the base fields.
    /// </summary>
    private static void Write(Mist.Common.S2C_LoadMail message, ProtoBuf.ProtoWriter writer) {
        // Compares the runtime type to S2C_LoadMail itself. This method knows only this type's
        // fields, so an instance of a subtype is refused instead of being silently cut down.
        if((object)((object)message).GetType() != (object)typeof(Mist.Common.S2C_LoadMail))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_LoadMail), ((object)message).GetType());
        }
    Mist.Common.NetResult result = message.res;
    // The header for field 1 goes out before the switch checks the value, so when the default
    // branch throws, the stream already holds a header with no value after it. The output is then
    // not a complete message. With field 1 and the varint wire type, the header byte is (1 << 3) |
    // 0 = 0x08.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    // Each case pairs an enum member with a fixed wire number. The number written comes from the
    // case, not from the member's own integer value. Changing an existing number changes what
    // every reader decodes, so only new members should get new numbers. A new member with no case
    // here throws at write time.
    switch (((int)(result)))
    {
    // Success is written as 1, not 0, so field 1 never carries zero. Because the header is always
    // written, a reply with Success still costs two bytes: 0x08 0x01.
    case ((int)(Mist.Common.NetResult.Success)): ProtoWriter.WriteInt32(1, writer); break;
    case ((int)(Mist.Common.NetResult.Fail)): ProtoWriter.WriteInt32(2, writer); break;
    case ((int)(Mist.Common.NetResult.LoginInfoFail)): ProtoWriter.WriteInt32(3, writer); break;
    case ((int)(Mist.Common.NetResult.NotEqualPassword)): ProtoWriter.WriteInt32(4, writer); break;
    case ((int)(Mist.Common.NetResult.ExistAccount)): ProtoWriter.WriteInt32(5, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistAccount)): ProtoWriter.WriteInt32(6, writer); break;
    // No member maps to wire number 8, so 8 is never written for field 1.
    case ((int)(Mist.Common.NetResult.NotExistUser)): ProtoWriter.WriteInt32(7, writer); break;
    // The numbering jumps from 7 to 9 here. Keep the gap when adding cases, so new members don't
    // reuse 8.
    case ((int)(Mist.Common.NetResult.NotExistBuilding)): ProtoWriter.WriteInt32(9, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistUserItem)): ProtoWriter.WriteInt32(10, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistUserKind)): ProtoWriter.WriteInt32(11, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistLevel)): ProtoWriter.WriteInt32(12, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistDailyQuest)): ProtoWriter.WriteInt32(13, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistTrophy)): ProtoWriter.WriteInt32(14, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistMail)): ProtoWriter.WriteInt32(15, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistQuest)): ProtoWriter.WriteInt32(16, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistBossMonster)): ProtoWriter.WriteInt32(17, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistNest)): ProtoWriter.WriteInt32(18, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistMonster)): ProtoWriter.WriteInt32(19, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistItem)): ProtoWriter.WriteInt32(20, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyLevel)): ProtoWriter.WriteInt32(21, writer); break;
    case ((int)(Mist.Common.NetResult.NotBelonging)): ProtoWriter.WriteInt32(22, writer); break;
    case ((int)(Mist.Common.NetResult.NotResource)): ProtoWriter.WriteInt32(23, writer); break;
    case ((int)(Mist.Common.NetResult.NotLevel)): ProtoWriter.WriteInt32(24, writer); break;
    case ((int)(Mist.Common.NetResult.NotExp)): ProtoWriter.WriteInt32(25, writer); break;
    case ((int)(Mist.Common.NetResult.NotDay)): ProtoWriter.WriteInt32(26, writer); break;
    case ((int)(Mist.Common.NetResult.UpgradeBuilding)): ProtoWriter.WriteInt32(27, writer); break;
    case ((int)(Mist.Common.NetResult.NotTotalLevel)): ProtoWriter.WriteInt32(28, writer); break;
    case ((int)(Mist.Common.NetResult.ExistBuilding)): ProtoWriter.WriteInt32(29, writer); break;
    case ((int)(Mist.Common.NetResult.UpgradeMainBuilding)): ProtoWriter.WriteInt32(30, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistFriend)): ProtoWriter.WriteInt32(31, writer); break;
    case ((int)(Mist.Common.NetResult.ExceedFriendRequestCount)): ProtoWriter.WriteInt32(32, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyFriend)): ProtoWriter.WriteInt32(33, writer); break;
    case ((int)(Mist.Common.NetResult.ExistKindDeck)): ProtoWriter.WriteInt32(34, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistKindDeck)): ProtoWriter.WriteInt32(35, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistNestMonster)): ProtoWriter.WriteInt32(36, writer); break;
    case ((int)(Mist.Common.NetResult.NotLose)): ProtoWriter.WriteInt32(37, writer); break;
    case ((int)(Mist.Common.NetResult.PLevelConditionFail)): ProtoWriter.WriteInt32(38, writer); break;
    case ((int)(Mist.Common.NetResult.SeedUnderConst)): ProtoWriter.WriteInt32(39, writer); break;
    case ((int)(Mist.Common.NetResult.DenyAttackedUser)): ProtoWriter.WriteInt32(40, writer); break;
    case ((int)(Mist.Common.NetResult.OverNestLevel)): ProtoWriter.WriteInt32(41, writer); break;
    case ((int)(Mist.Common.NetResult.NotLimitHour)): ProtoWriter.WriteInt32(42, writer); break;
    case ((int)(Mist.Common.NetResult.InsufficiencyEnergy)): ProtoWriter.WriteInt32(43, writer); break;
    case ((int)(Mist.Common.NetResult.NotStateEmptySeed)): ProtoWriter.WriteInt32(44, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyStateInProgress)): ProtoWriter.WriteInt32(45, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyComplete)): ProtoWriter.WriteInt32(46, writer); break;
    case ((int)(Mist.Common.NetResult.RemainedReward)): ProtoWriter.WriteInt32(47, writer); break;
    case ((int)(Mist.Common.NetResult.Feature1Condition)): ProtoWriter.WriteInt32(48, writer); break;
    case ((int)(Mist.Common.NetResult.CheckTutorialTarget)): ProtoWriter.WriteInt32(49, writer); break;
    case ((int)(Mist.Common.NetResult.CannotUpgradeSeed)): ProtoWriter.WriteInt32(50, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistUserUnique)): ProtoWriter.WriteInt32(51, writer); break;
    case ((int)(Mist.Common.NetResult.DenyLevel)): ProtoWriter.WriteInt32(52, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistTreasure)): ProtoWriter.WriteInt32(53, writer); break;
    case ((int)(Mist.Common.NetResult.InsufficiencyLimitedItem)): ProtoWriter.WriteInt32(54, writer); break;
    case ((int)(Mist.Common.NetResult.NoUseLimitedItem)): ProtoWriter.WriteInt32(55, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyFashion)): ProtoWriter.WriteInt32(56, writer); break;
    case ((int)(Mist.Common.NetResult.ExistTribeInfo)): ProtoWriter.WriteInt32(57, writer); break;
    case ((int)(Mist.Common.NetResult.PenaltyUser)): ProtoWriter.WriteInt32(58, writer); break;
    case ((int)(Mist.Common.NetResult.NotMonsterAbility)): ProtoWriter.WriteInt32(59, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyUpgrade)): ProtoWriter.WriteInt32(60, writer); break;
    case ((int)(Mist.Common.NetResult.LackOfMedal)): ProtoWriter.WriteInt32(61, writer); break;
    case ((int)(Mist.Common.NetResult.ChangeVersion)): ProtoWriter.WriteInt32(62, writer); break;
    case ((int)(Mist.Common.NetResult.LostGamecenter)): ProtoWriter.WriteInt32(63, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistGamecenter)): ProtoWriter.WriteInt32(64, writer); break;
    case ((int)(Mist.Common.NetResult.OverLimitFriendComposition)): ProtoWriter.WriteInt32(65, writer); break;
    case ((int)(Mist.Common.NetResult.DenyDevice)): ProtoWriter.WriteInt32(66, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyFriendReceived)): ProtoWriter.WriteInt32(67, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyFriendApplied)): ProtoWriter.WriteInt32(68, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyFriendRemaining)): ProtoWriter.WriteInt32(69, writer); break;
    case ((int)(Mist.Common.NetResult.DenyFriendModified)): ProtoWriter.WriteInt32(70, writer); break;
    case ((int)(Mist.Common.NetResult.Deny)): ProtoWriter.WriteInt32(71, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyReceived)): ProtoWriter.WriteInt32(72, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistProduct)): ProtoWriter.WriteInt32(73, writer); break;
    case ((int)(Mist.Common.NetResult.NotRemove)): ProtoWriter.WriteInt32(74, writer); break;
    case ((int)(Mist.Common.NetResult.AttackProtection)): ProtoWriter.WriteInt32(75, writer); break;
    case ((int)(Mist.Common.NetResult.AttackGamecenter)): ProtoWriter.WriteInt32(76, writer); break;
    case ((int)(Mist.Common.NetResult.ExistGamecenter)): ProtoWriter.WriteInt32(77, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyBan)): ProtoWriter.WriteInt32(78, writer); break;
    case ((int)(Mist.Common.NetResult.AttackWhileBan)): ProtoWriter.WriteInt32(79, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyRemaining)): ProtoWriter.WriteInt32(80, writer); break;
    case ((int)(Mist.Common.NetResult.NotStorage)): ProtoWriter.WriteInt32(81, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyPenalty)): ProtoWriter.WriteInt32(82, writer); break;
    case ((int)(Mist.Common.NetResult.MaxMigration)): ProtoWriter.WriteInt32(83, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistMigration)): ProtoWriter.WriteInt32(84, writer); break;
    case ((int)(Mist.Common.NetResult.DelayMigration)): ProtoWriter.WriteInt32(85, writer); break;
    case ((int)(Mist.Common.NetResult.ExistMigration)): ProtoWriter.WriteInt32(86, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistOldAccount)): ProtoWriter.WriteInt32(87, writer); break;
    case ((int)(Mist.Common.NetResult.ExistOldAccount)): ProtoWriter.WriteInt32(88, writer); break;
    case ((int)(Mist.Common.NetResult.LostMedal)): ProtoWriter.WriteInt32(89, writer); break;
    case ((int)(Mist.Common.NetResult.ExistGuildMission)): ProtoWriter.WriteInt32(90, writer); break;
    case ((int)(Mist.Common.NetResult.MaxGuildMissionIndex)): ProtoWriter.WriteInt32(91, writer); break;
    case ((int)(Mist.Common.NetResult.OnlyFinalAttackQuest)): ProtoWriter.WriteInt32(92, writer); break;
    case ((int)(Mist.Common.NetResult.GuildApproval)): ProtoWriter.WriteInt32(93, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyExchange)): ProtoWriter.WriteInt32(94, writer); break;
    case ((int)(Mist.Common.NetResult.MaxExchangeItem)): ProtoWriter.WriteInt32(95, writer); break;
    case ((int)(Mist.Common.NetResult.UnavailableTime)): ProtoWriter.WriteInt32(96, writer); break;
    case ((int)(Mist.Common.NetResult.AvailableTime)): ProtoWriter.WriteInt32(97, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistGuild)): ProtoWriter.WriteInt32(98, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyAttend)): ProtoWriter.WriteInt32(99, writer); break;
    case ((int)(Mist.Common.NetResult.NotAttend)): ProtoWriter.WriteInt32(100, writer); break;
    case ((int)(Mist.Common.NetResult.EXFull)): ProtoWriter.WriteInt32(101, writer); break;
    case ((int)(Mist.Common.NetResult.EXMax)): ProtoWriter.WriteInt32(102, writer); break;
    case ((int)(Mist.Common.NetResult.NotExpected)): ProtoWriter.WriteInt32(103, writer); break;
    case ((int)(Mist.Common.NetResult.LackExc)): ProtoWriter.WriteInt32(104, writer); break;
    case ((int)(Mist.Common.NetResult.RemainExchangePoint)): ProtoWriter.WriteInt32(105, writer); break;
    case ((int)(Mist.Common.NetResult.RemainSlot)): ProtoWriter.WriteInt32(106, writer); break;
    case ((int)(Mist.Common.NetResult.CheckAttendGuildGoods)): ProtoWriter.WriteInt32(107, writer); break;
    case ((int)(Mist.Common.NetResult.OverLimitedEnable)): ProtoWriter.WriteInt32(108, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistState)): ProtoWriter.WriteInt32(109, writer); break;
    case ((int)(Mist.Common.NetResult.NotTarget)): ProtoWriter.WriteInt32(110, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyTarget)): ProtoWriter.WriteInt32(111, writer); break;
    case ((int)(Mist.Common.NetResult.NotMatched)): ProtoWriter.WriteInt32(112, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyMaster)): ProtoWriter.WriteInt32(113, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyApprentice)): ProtoWriter.WriteInt32(114, writer); break;
    case ((int)(Mist.Common.NetResult.NotConditionItem)): ProtoWriter.WriteInt32(115, writer); break;
    case ((int)(Mist.Common.NetResult.NotmatchedServerVersion)): ProtoWriter.WriteInt32(116, writer); break;
    case ((int)(Mist.Common.NetResult.FailPassword)): ProtoWriter.WriteInt32(117, writer); break;
    case ((int)(Mist.Common.NetResult.ChangePassword)): ProtoWriter.WriteInt32(118, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyOpen)): ProtoWriter.WriteInt32(119, writer); break;
    case ((int)(Mist.Common.NetResult.SatisfyCondition)): ProtoWriter.WriteInt32(120, writer); break;
    case ((int)(Mist.Common.NetResult.RaidTogetherBusy)): ProtoWriter.WriteInt32(121, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyCompleteObtain)): ProtoWriter.WriteInt32(122, writer); break;
    case ((int)(Mist.Common.NetResult.RaiseLevel1Line)): ProtoWriter.WriteInt32(123, writer); break;
    case ((int)(Mist.Common.NetResult.SubmitAlreadyMission)): ProtoWriter.WriteInt32(124, writer); break;
    case ((int)(Mist.Common.NetResult.NotSatisfyMissionLevel)): ProtoWriter.WriteInt32(125, writer); break;
    case ((int)(Mist.Common.NetResult.NotSatisfyMissionSeedCount)): ProtoWriter.WriteInt32(126, writer); break;
    case ((int)(Mist.Common.NetResult.ExistRoom)): ProtoWriter.WriteInt32(127, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistRoom)): ProtoWriter.WriteInt32(128, writer); break;
    case ((int)(Mist.Common.NetResult.NotMatchingUserCount)): ProtoWriter.WriteInt32(129, writer); break;
    case ((int)(Mist.Common.NetResult.ExistReciever)): ProtoWriter.WriteInt32(130, writer); break;
    case ((int)(Mist.Common.NetResult.CheckTutorialAttackQuest)): ProtoWriter.WriteInt32(131, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyPresentMonster)): ProtoWriter.WriteInt32(132, writer); break;
    case ((int)(Mist.Common.NetResult.TooMuchAttackTime)): ProtoWriter.WriteInt32(133, writer); break;
    case ((int)(Mist.Common.NetResult.LackChestKey)): ProtoWriter.WriteInt32(134, writer); break;
    case ((int)(Mist.Common.NetResult.InvalidLeader)): ProtoWriter.WriteInt32(135, writer); break;
    case ((int)(Mist.Common.NetResult.LockDeletedAccount)): ProtoWriter.WriteInt32(136, writer); break;
    case ((int)(Mist.Common.NetResult.LostDailyQuest)): ProtoWriter.WriteInt32(137, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyReceiveReward)): ProtoWriter.WriteInt32(138, writer); break;
    case ((int)(Mist.Common.NetResult.ExistMigrationInfo)): ProtoWriter.WriteInt32(139, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistValidMigrationInfo)): ProtoWriter.WriteInt32(140, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistValidMigrationTarget)): ProtoWriter.WriteInt32(141, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistMigrationAccount)): ProtoWriter.WriteInt32(142, writer); break;
    case ((int)(Mist.Common.NetResult.NotMatchMigrationIdAndAccountId)): ProtoWriter.WriteInt32(143, writer); break;
    case ((int)(Mist.Common.NetResult.DoneMigration)): ProtoWriter.WriteInt32(144, writer); break;
    case ((int)(Mist.Common.NetResult.ExistRaidBossMonster)): ProtoWriter.WriteInt32(145, writer); break;
    case ((int)(Mist.Common.NetResult.NotMatchedGamecenterVersion)): ProtoWriter.WriteInt32(146, writer); break;
    case ((int)(Mist.Common.NetResult.LackCashBalanceInfo)): ProtoWriter.WriteInt32(147, writer); break;
    case ((int)(Mist.Common.NetResult.DenyAttack)): ProtoWriter.WriteInt32(148, writer); break;
    case ((int)(Mist.Common.NetResult.DenyNestReward)): ProtoWriter.WriteInt32(149, writer); break;
    case ((int)(Mist.Common.NetResult.InvalidCashCode)): ProtoWriter.WriteInt32(150, writer); break;
    case ((int)(Mist.Common.NetResult.ExceedExtendLimit)): ProtoWriter.WriteInt32(151, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistItemKey)): ProtoWriter.WriteInt32(152, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistStageInfo)): ProtoWriter.WriteInt32(153, writer); break;
    case ((int)(Mist.Common.NetResult.ExceedStageLimit)): ProtoWriter.WriteInt32(154, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistChest)): ProtoWriter.WriteInt32(155, writer); break;
    case ((int)(Mist.Common.NetResult.INVALIDEVENTTYPE)): ProtoWriter.WriteInt32(156, writer); break;
    case ((int)(Mist.Common.NetResult.ProfessionAdviceComplete)): ProtoWriter.WriteInt32(157, writer); break;
    case ((int)(Mist.Common.NetResult.NotBuildingPosition)): ProtoWriter.WriteInt32(158, writer); break;
    case ((int)(Mist.Common.NetResult.DenyUseEnergyPot)): ProtoWriter.WriteInt32(159, writer); break;
    case ((int)(Mist.Common.NetResult.NotReviveCondition)): ProtoWriter.WriteInt32(160, writer); break;
    case ((int)(Mist.Common.NetResult.IllegalAttack)): ProtoWriter.WriteInt32(161, writer); break;
    case ((int)(Mist.Common.NetResult.DenyKindLevelUp)): ProtoWriter.WriteInt32(162, writer); break;
    case ((int)(Mist.Common.NetResult.DenyLevelKindLevelUp)): ProtoWriter.WriteInt32(163, writer); break;
    case ((int)(Mist.Common.NetResult.NotAttendExpected)): ProtoWriter.WriteInt32(164, writer); break;
    case ((int)(Mist.Common.NetResult.CashMinecraft)): ProtoWriter.WriteInt32(165, writer); break;
    case ((int)(Mist.Common.NetResult.LackCash)): ProtoWriter.WriteInt32(166, writer); break;
    case ((int)(Mist.Common.NetResult.AminoMinecraft)): ProtoWriter.WriteInt32(167, writer); break;
    case ((int)(Mist.Common.NetResult.InsufficiencyAmino)): ProtoWriter.WriteInt32(168, writer); break;
    case ((int)(Mist.Common.NetResult.NotDisuseMonster)): ProtoWriter.WriteInt32(169, writer); break;
    case ((int)(Mist.Common.NetResult.NotExchangeKind)): ProtoWriter.WriteInt32(170, writer); break;
    case ((int)(Mist.Common.NetResult.TooSmallExchangeAmount)): ProtoWriter.WriteInt32(171, writer); break;
    case ((int)(Mist.Common.NetResult.NotlDisableDevice)): ProtoWriter.WriteInt32(172, writer); break;
    case ((int)(Mist.Common.NetResult.OverLimitKindDeck)): ProtoWriter.WriteInt32(173, writer); break;
    case ((int)(Mist.Common.NetResult.DenyUserForLowLimitTime)): ProtoWriter.WriteInt32(174, writer); break;
    case ((int)(Mist.Common.NetResult.AlreadyLiking)): ProtoWriter.WriteInt32(175, writer); break;
    case ((int)(Mist.Common.NetResult.ExceedComebackLoginLimit)): ProtoWriter.WriteInt32(176, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistEventInfo)): ProtoWriter.WriteInt32(177, writer); break;
    case ((int)(Mist.Common.NetResult.RequireWorldEvent)): ProtoWriter.WriteInt32(178, writer); break;
    case ((int)(Mist.Common.NetResult.NotRaiseCharacter)): ProtoWriter.WriteInt32(179, writer); break;
    case ((int)(Mist.Common.NetResult.ExistGuide)): ProtoWriter.WriteInt32(180, writer); break;
    case ((int)(Mist.Common.NetResult.CheckAttendGuideNestGoods)): ProtoWriter.WriteInt32(181, writer); break;
    case ((int)(Mist.Common.NetResult.LackNoticeBoardCondition)): ProtoWriter.WriteInt32(182, writer); break;
    case ((int)(Mist.Common.NetResult.LongLockUser)): ProtoWriter.WriteInt32(183, writer); break;
    case ((int)(Mist.Common.NetResult.NotExistVoteMonster)): ProtoWriter.WriteInt32(184, writer); break;
    // Any value without a case ends up here, including an integer cast to NetResult that names no
    // member. Nothing after this point is written.
    default: ProtoWriter.ThrowEnumException(writer, result); break;
    }
    // The count is written as stored and is not taken from mail_array. It can differ from the
    // number of mails that follow, and a reader gets both values independently.
    int totalMailCount = message.total_mail_count;
    // Field 2 is written even when the count is zero, so the field is always present. The header
    // byte is (2 << 3) | 0 = 0x10, so a count of 3 becomes 0x10 0x03. Under protobuf varint rules,
    // a negative count is sign-extended to ten bytes.
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(totalMailCount, writer);
    List<Mist.Common.S2C_LoadMail.MailInfo> mailArray = message.mail_array;
    // A null list writes nothing for field 3, and so does an empty list. A reader can't tell the
    // two apart, and both read back as no mails.
    if (mailArray != null) {
        List<Mist.Common.S2C_LoadMail.MailInfo> mails = mailArray;
        {
            foreach (Mist.Common.S2C_LoadMail.MailInfo mail in mails)
            {
                // Each mail gets its own field 3 header, so the list goes out as a repeated,
                // unpacked field. The header byte is (3 << 3) | 2 = 0x1A, and three mails produce
                // three such headers.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // StartSubItem and EndSubItem must stay paired around the nested write. The token
                // returned here is what EndSubItem uses to close this mail's length-delimited
                // block.
                SubItemToken token = ProtoWriter.StartSubItem(mail, writer);
                // Overload resolution on the static type MailInfo selects the nested message's
                // writer, not this method.
                Write(mail, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
        // Writes extension data carried by the message after all known fields. Unrecognised fields
        // kept from an earlier read therefore come out again on re-serialization.
        ProtoWriter.AppendExtensionData(message, writer);
    }

}

#pragma warning restore 1591
#endregion
