using ProtoBuf;
public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel 
   {
      /// <summary>
      /// Writes one S2C_ResetShipTicket as protobuf field 1, the result code, followed by any
      /// extension data kept on the object. The caller owns dest, and nothing here flushes or
      /// closes it. obj must not be null, because obj.GetType() below would throw a
      /// NullReferenceException before anything is written.
      /// </summary>
      private static void Write(global::Mist.Common.S2C_ResetShipTicket obj, global::ProtoBuf.ProtoWriter dest)
      {
         // The comparison is on the exact runtime type, so an instance of a class derived from
         // S2C_ResetShipTicket does not pass even though it fits the parameter. It is handed to
         // ThrowUnexpectedSubtype rather than written with only the base fields, which would drop
         // whatever the derived class adds.
         if (obj.GetType() != typeof(Mist.Common.S2C_ResetShipTicket))
         {
            ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_ResetShipTicket), obj.GetType());
         }
         // The value is read once into a local, so the same value drives both the switch and the
         // report in the default branch.
         global::Mist.Common.NetResult val = obj.res;
         // The key for field 1 with wire type Variant is (1 << 3) | 0 = 0x08. It is written before
         // the switch because a protobuf field is its key followed directly by its value. The
         // header goes out for every result, including Unknown, so field 1 is always present in
         // the output and no default value is left out. When the default branch is reached, this
         // header has already been written to dest.
         global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
         // The wire number comes from this table, not from casting the enum to int. Reordering or
         // renumbering NetResult members leaves the bytes unchanged, but editing a number here
         // changes what the reader decodes. Each case writes its own number, and no two cases
         // share one. A new member needs its own case with an unused number, or it falls into the
         // default branch. For example, Success writes 2, so field 1 becomes the bytes 08 02.
         switch (val)
         {
            // Unknown is written as 1, not 0, so no mapped result puts a zero value in field 1.
            case global::Mist.Common.NetResult.Unknown:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
               break;
            }
            case global::Mist.Common.NetResult.Success:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidMapInstanceId:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotTestAccount:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
               break;
            }
            case global::Mist.Common.NetResult.NoTeleportItem:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
               break;
            }
            case global::Mist.Common.NetResult.AlreadyExistItem:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidPasswd:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
               break;
            }
            // Numbering jumps from 7 to 9 here, so this method never writes 8. A reader of this
            // message should not expect that value from it.
            case global::Mist.Common.NetResult.DblparcelLock:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
               break;
            }
            case global::Mist.Common.NetResult.DblparcelUnlock:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
               break;
            }
            case global::Mist.Common.NetResult.RefuseAccept:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
               break;
            }
            case global::Mist.Common.NetResult.NoExistVacancy:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotSupplyJob:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
               break;
            }
            case global::Mist.Common.NetResult.GetChapterEvent:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotRelationPeople:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
               break;
            }
            case global::Mist.Common.NetResult.AlreadyRelationCharge:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotDoingJob:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotLogin:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotEnought:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidNpc:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidTrader:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidPcInstanceId:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidPcId:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
               break;
            }
            case global::Mist.Common.NetResult.PcOffline:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidSiegeData:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvaildSummonStat:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidTicket:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
               break;
            }
            case global::Mist.Common.NetResult.NullResult:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
               break;
            }
            case global::Mist.Common.NetResult.DiffParcel:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
               break;
            }
            case global::Mist.Common.NetResult.DiffGuild:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
               break;
            }
            case global::Mist.Common.NetResult.DiffParty:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
               break;
            }
            case global::Mist.Common.NetResult.DiffGroup:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
               break;
            }
            case global::Mist.Common.NetResult.DuplicateCharacterName:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotLoad:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
               break;
            }
            case global::Mist.Common.NetResult.QueryFail:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidCashItem:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(36, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidSubmitUnit:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotKingOnThrone:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(38, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotServerDomain:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(39, dest);
               break;
            }
            case global::Mist.Common.NetResult.RefuseFromTarget:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
               break;
            }
            case global::Mist.Common.NetResult.AlreadyRequest:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidEvent:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
               break;
            }
            case global::Mist.Common.NetResult.DistanceRemote:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotMatchCondition:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
               break;
            }
            case global::Mist.Common.NetResult.AlreadyReceivedReward:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotFoundPath:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(46, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotSupportServer:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(47, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotServerWar:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(48, dest);
               break;
            }
            case global::Mist.Common.NetResult.NoExistShip:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(49, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotTopSession:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
               break;
            }
            case global::Mist.Common.NetResult.DifferParty:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
               break;
            }
            case global::Mist.Common.NetResult.QueryEmpty:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
               break;
            }
            case global::Mist.Common.NetResult.DuplicateResult:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
               break;
            }
            case global::Mist.Common.NetResult.DifferGuild:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotJoinParty:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
               break;
            }
            case global::Mist.Common.NetResult.RefuseJoin:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(56, dest);
               break;
            }
            case global::Mist.Common.NetResult.FullParty:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(57, dest);
               break;
            }
            case global::Mist.Common.NetResult.LevelRestrict:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(58, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotJoinGuild:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(59, dest);
               break;
            }
            case global::Mist.Common.NetResult.FullGuild:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(60, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidLogin:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(61, dest);
               break;
            }
            case global::Mist.Common.NetResult.PcOut:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(62, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotPrepaymemtStatus:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(63, dest);
               break;
            }
            case global::Mist.Common.NetResult.LowAccumulateAmount:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(64, dest);
               break;
            }
            case global::Mist.Common.NetResult.OverFinacePerWeek:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(65, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotFoundItemKey:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(66, dest);
               break;
            }
            case global::Mist.Common.NetResult.InhibitUseSlave:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(67, dest);
               break;
            }
            case global::Mist.Common.NetResult.LowNecessaryUsage:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(68, dest);
               break;
            }
            case global::Mist.Common.NetResult.AlreadySummonMaster:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(69, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotMatchLevel:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(70, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidUse:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(71, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotClimbing:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(72, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidArenaCard:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(73, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidArenaSpace:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(74, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidAccount:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(75, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidApexRank:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(76, dest);
               break;
            }
            case global::Mist.Common.NetResult.SendMessage:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(77, dest);
               break;
            }
            case global::Mist.Common.NetResult.ClosingUpdate:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(78, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidItem:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(79, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotAvatar:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(80, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotAvailableServerDomain:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(81, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidUpdatePatch:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(82, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidAwakeSpirit:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(83, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidCommunity:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(84, dest);
               break;
            }
            case global::Mist.Common.NetResult.LowLevel:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(85, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotMatchItemType:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(86, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotFoundItem:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(87, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotMatchEquipItemType:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(88, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotFoundDistributorId:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(89, dest);
               break;
            }
            case global::Mist.Common.NetResult.ExpiredPassport:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(90, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotFoundMapgroup:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(91, dest);
               break;
            }
            case global::Mist.Common.NetResult.ExpiredCard:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(92, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvaildCardExpireTime:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(93, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidKenaz:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(94, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidItemCount:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(95, dest);
               break;
            }
            case global::Mist.Common.NetResult.CastNotPlatform:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(96, dest);
               break;
            }
            case global::Mist.Common.NetResult.RefuseAutoAttack:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(97, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotEnoughAP:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(98, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidState:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(99, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidRate:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(100, dest);
               break;
            }
            case global::Mist.Common.NetResult.IngnoreByChangeMap:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(101, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotSupportedClass:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(102, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotMatchGender:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(103, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidItemOption:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(104, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotFoundHitEntity:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(105, dest);
               break;
            }
            case global::Mist.Common.NetResult.InactiveDestinyTree:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(106, dest);
               break;
            }
            case global::Mist.Common.NetResult.InternalServerError:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(107, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidFarmObject:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(108, dest);
               break;
            }
            case global::Mist.Common.NetResult.IsNotLand:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(109, dest);
               break;
            }
            case global::Mist.Common.NetResult.AllReadyInitializedFarm:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(110, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotEnoughFarmSpace:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(111, dest);
               break;
            }
            case global::Mist.Common.NetResult.AlreadyPlantSeed:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(112, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotHarvestPeriod:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(113, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotFoundFish:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(114, dest);
               break;
            }
            case global::Mist.Common.NetResult.AllReadyFullGrow:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(115, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotEnoughWater:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(116, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidWaterSpace:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(117, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidFarmDropItem:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(118, dest);
               break;
            }
            case global::Mist.Common.NetResult.CantUseFarm:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(119, dest);
               break;
            }
            case global::Mist.Common.NetResult.IsOpenedWater:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(120, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidWateringCan:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(121, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotOpendWaterState:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(122, dest);
               break;
            }
            case global::Mist.Common.NetResult.RingNotFound:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(123, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidItemInstanceId:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(124, dest);
               break;
            }
            case global::Mist.Common.NetResult.PartyInvite:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(125, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidExpRate:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(126, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotAllowedCommunity:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(127, dest);
               break;
            }
            // From here on the numbers are 128 or larger and need two varint bytes instead of one.
            // InvalidRange (128) is written as 80 01, and InvalidMap (184) at the end as B8 01.
            // Field 1 is therefore 2 bytes with its key for results up to 127 and 3 bytes from 128
            // up.
            case global::Mist.Common.NetResult.InvalidRange:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(128, dest);
               break;
            }
            case global::Mist.Common.NetResult.MessageBlock:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(129, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotCharacter:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(130, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotPet:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(131, dest);
               break;
            }
            case global::Mist.Common.NetResult.CantUseHide:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(132, dest);
               break;
            }
            case global::Mist.Common.NetResult.PcActive:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(133, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotFoundParcel:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(134, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotJoinGroup:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(135, dest);
               break;
            }
            case global::Mist.Common.NetResult.WorkPlayerCharacter:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(136, dest);
               break;
            }
            case global::Mist.Common.NetResult.DuplicateName:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(137, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvaildDestinyPoint:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(138, dest);
               break;
            }
            // InvaildState (139) and InvalidState (99) are separate members with separate numbers.
            // The same holds for DuplicateName (137) and DuplicateCharacterName (33), DifferGuild
            // (54) and DiffGuild (30), and DifferParty (51) and DiffParty (31). Merging or
            // swapping any such pair changes what the reader sees.
            case global::Mist.Common.NetResult.InvaildState:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(139, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidLogKey:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(140, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidConnectLog:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(141, dest);
               break;
            }
            case global::Mist.Common.NetResult.MacIpParse:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(142, dest);
               break;
            }
            case global::Mist.Common.NetResult.NoDblparcelMap:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(143, dest);
               break;
            }
            case global::Mist.Common.NetResult.NoTownMap:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(144, dest);
               break;
            }
            case global::Mist.Common.NetResult.InavlidDuelState:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(145, dest);
               break;
            }
            case global::Mist.Common.NetResult.DuelRequestLockMap:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(146, dest);
               break;
            }
            case global::Mist.Common.NetResult.DuelRequestLevelLimit:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(147, dest);
               break;
            }
            case global::Mist.Common.NetResult.DuelRequestAlreadyWaiting:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(148, dest);
               break;
            }
            case global::Mist.Common.NetResult.DuelRequestAlreadyPlaying:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(149, dest);
               break;
            }
            case global::Mist.Common.NetResult.DuelRequestAlreadySealedItem:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(150, dest);
               break;
            }
            case global::Mist.Common.NetResult.DuelRequestNotExistUser:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(151, dest);
               break;
            }
            case global::Mist.Common.NetResult.PartyRestriction:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(152, dest);
               break;
            }
            case global::Mist.Common.NetResult.IsMyFriend:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(153, dest);
               break;
            }
            case global::Mist.Common.NetResult.MaxFriendCnt:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(154, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotFoundFriend:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(155, dest);
               break;
            }
            case global::Mist.Common.NetResult.PartyRestricted:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(156, dest);
               break;
            }
            case global::Mist.Common.NetResult.GuildRestriction:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(157, dest);
               break;
            }
            case global::Mist.Common.NetResult.GuildRestricted:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(158, dest);
               break;
            }
            case global::Mist.Common.NetResult.CharacterRestriction:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(159, dest);
               break;
            }
            case global::Mist.Common.NetResult.CharacterRestricted:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(160, dest);
               break;
            }
            case global::Mist.Common.NetResult.TooFarFromTargetDistance:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(161, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotEnoughMana:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(162, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidDB:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(163, dest);
               break;
            }
            case global::Mist.Common.NetResult.ExpiredTime:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(164, dest);
               break;
            }
            case global::Mist.Common.NetResult.WorldBoss_Allready_Dead:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(165, dest);
               break;
            }
            case global::Mist.Common.NetResult.ServerMoveTicket_NotExistCharacterList:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(166, dest);
               break;
            }
            case global::Mist.Common.NetResult.TakeItemCountOver:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(167, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotSupportMigration:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(168, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidGatherObject:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(169, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidHit:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(170, dest);
               break;
            }
            case global::Mist.Common.NetResult.DuelPenaltyTime:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(171, dest);
               break;
            }
            case global::Mist.Common.NetResult.NextMailTime:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(172, dest);
               break;
            }
            case global::Mist.Common.NetResult.ProcessWar:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(173, dest);
               break;
            }
            case global::Mist.Common.NetResult.Already_Ride_On_Mount:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(174, dest);
               break;
            }
            case global::Mist.Common.NetResult.Already_Gathering:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(175, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotEnough_Mercenary_Point:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(176, dest);
               break;
            }
            case global::Mist.Common.NetResult.Exist_Mercenary_Telepoprt:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(177, dest);
               break;
            }
            case global::Mist.Common.NetResult.Exist_Mercenary_Return:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(178, dest);
               break;
            }
            case global::Mist.Common.NetResult.DontSupportServer:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(179, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidDuelArenaDodge:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(180, dest);
               break;
            }
            case global::Mist.Common.NetResult.InvalidAccess:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(181, dest);
               break;
            }
            case global::Mist.Common.NetResult.CantCheckBeforeChangeMap:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(182, dest);
               break;
            }
            case global::Mist.Common.NetResult.NotEnough_Contribution_Point:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(183, dest);
               break;
            }
            // This is the last mapped member, so the highest number this method writes is 184.
            case global::Mist.Common.NetResult.InvalidMap:
            {
               global::ProtoBuf.ProtoWriter.WriteInt32(184, dest);
               break;
            }
            // Any NetResult value without a case lands here, including an integer cast into the
            // enum that matches no named member.
            default:
            {
               // protobuf-net reports the unmapped enum value as a ProtoException, and val is
               // boxed to object so the value can appear in that report.
               global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)val);
               break;
            }
         }
         // This is written last, after field 1, so fields the object carried that this type does
         // not declare are written out again and survive a later read. Protobuf readers accept
         // fields in any order, so placing them after field 1 does not change decoding. The cast
         // requires S2C_ResetShipTicket itself to implement IExtensible, because the exact-type
         // check above guarantees no other class reaches this line.
         global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
      }
}
