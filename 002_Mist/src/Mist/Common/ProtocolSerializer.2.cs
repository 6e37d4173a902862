using global::System;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using pb = global::ProtoBuf;
using pbm = global::ProtoBuf.Meta;
using global::System.Collections.Generic;
namespace Mist.Common {
  public sealed partial class ProtocolSerializer : TypeModel {
    /// <summary>
    /// Writes one S2C_UseItem as protobuf fields in ascending order: res as field 1, gain as field
    /// 2, consumedItemInfo as field 3, then any retained extension fields. Field numbers and the
    /// enum wire values below form the contract with whatever reads this message, so changing any
    /// of them changes the bytes on the wire.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_UseItem obj, ProtoBuf.ProtoWriter dest) {
      // Only the exact type is accepted. A subclass instance throws here rather than being written
      // as its base, because this method would emit only the base fields and silently drop the
      // subclass's own. Comparing the Type objects as object tests reference identity.
      if((object)obj.GetType() != (object)typeof(S2C_UseItem)) TypeModel.ThrowUnexpectedSubtype(typeof(S2C_UseItem), obj.GetType());
      {
        global::Mist.Common.NetResult __val0 = obj.res;
        // The header for field 1 is always written, even for Success, so res is present in every
        // reply. Because the header comes before the switch, an unknown value throws after the
        // header is already in the output. The writer then holds an incomplete field and the
        // message should not be sent.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Each member maps to a fixed wire number through an explicit case. The value written is
        // this number, not whatever integer the enum member happens to hold. A member added to
        // NetResult without a case here falls to the default and throws.
        switch(((global::Mist.Common.NetResult)__val0))
        {
          // Numbering starts at 1, so no member is ever written as 0.
          case Common.NetResult.Success: ProtoWriter.WriteInt32(1, dest); break;
          case Common.NetResult.MistProhibitedTransferException: ProtoWriter.WriteInt32(2, dest); break;
          case Common.NetResult.NotJoinedZone: ProtoWriter.WriteInt32(3, dest); break;
          case Common.NetResult.Exception: ProtoWriter.WriteInt32(4, dest); break;
          case Common.NetResult.UnknownException: ProtoWriter.WriteInt32(5, dest); break;
          case Common.NetResult.InvalidParameter: ProtoWriter.WriteInt32(6, dest); break;
          case Common.NetResult.NotAuthorized: ProtoWriter.WriteInt32(7, dest); break;
          // Wire value 8 has no member in this switch; Disconnected is 9. The numbers are
          // therefore not a running count of cases, and each one must be kept as written.
          case Common.NetResult.Disconnected: ProtoWriter.WriteInt32(9, dest); break;
          case Common.NetResult.ServerOutOfCapacity: ProtoWriter.WriteInt32(10, dest); break;
          case Common.NetResult.AccountServerAuthFail: ProtoWriter.WriteInt32(11, dest); break;
          case Common.NetResult.AccountServerTokenRefreshFail: ProtoWriter.WriteInt32(12, dest); break;
          case Common.NetResult.ZoneServerAuthFail: ProtoWriter.WriteInt32(13, dest); break;
          case Common.NetResult.AlreadyProcessingRequest: ProtoWriter.WriteInt32(14, dest); break;
          case Common.NetResult.RequestTimeOutException: ProtoWriter.WriteInt32(15, dest); break;
          case Common.NetResult.UpdateRequired: ProtoWriter.WriteInt32(16, dest); break;
          case Common.NetResult.AlreadyInLocalWorld: ProtoWriter.WriteInt32(17, dest); break;
          case Common.NetResult.AlreadyInLocalZone: ProtoWriter.WriteInt32(18, dest); break;
          case Common.NetResult.LoginFailed: ProtoWriter.WriteInt32(19, dest); break;
          case Common.NetResult.CharacterNotSelected: ProtoWriter.WriteInt32(20, dest); break;
          case Common.NetResult.AlreadyHaveSelectedCharacter: ProtoWriter.WriteInt32(21, dest); break;
          case Common.NetResult.InvalidCharacterName: ProtoWriter.WriteInt32(22, dest); break;
          case Common.NetResult.NotAlivePlayer: ProtoWriter.WriteInt32(23, dest); break;
          case Common.NetResult.IsSameZone: ProtoWriter.WriteInt32(24, dest); break;
          case Common.NetResult.TargetNotFound: ProtoWriter.WriteInt32(25, dest); break;
          case Common.NetResult.TargetNotAlive: ProtoWriter.WriteInt32(26, dest); break;
          case Common.NetResult.RequireFasterSequenceId: ProtoWriter.WriteInt32(27, dest); break;
          case Common.NetResult.NotOpened: ProtoWriter.WriteInt32(28, dest); break;
          case Common.NetResult.NotExistItem: ProtoWriter.WriteInt32(29, dest); break;
          case Common.NetResult.NotEnoughParameter: ProtoWriter.WriteInt32(30, dest); break;
          case Common.NetResult.JoinExceptionSystemException: ProtoWriter.WriteInt32(31, dest); break;
          case Common.NetResult.JoinNameSpaceNotExist: ProtoWriter.WriteInt32(32, dest); break;
          case Common.NetResult.JoinEnterException: ProtoWriter.WriteInt32(33, dest); break;
          case Common.NetResult.JoinErrorPropertiesNotInitialized: ProtoWriter.WriteInt32(34, dest); break;
          case Common.NetResult.JoinErrorDisableSetOwnerId: ProtoWriter.WriteInt32(35, dest); break;
          case Common.NetResult.JoinErrorToomanypropertiestokick: ProtoWriter.WriteInt32(36, dest); break;
          case Common.NetResult.JoinErrorNullpropertyName: ProtoWriter.WriteInt32(37, dest); break;
          case Common.NetResult.JoinErrorModifyFixedProperty: ProtoWriter.WriteInt32(38, dest); break;
          case Common.NetResult.JoinTargetActorNullException: ProtoWriter.WriteInt32(39, dest); break;
          case Common.NetResult.JoinTargetActorNewException: ProtoWriter.WriteInt32(40, dest); break;
          case Common.NetResult.JoinRescheduleActorException: ProtoWriter.WriteInt32(41, dest); break;
          case Common.NetResult.JoinEventLeaveException: ProtoWriter.WriteInt32(42, dest); break;
          case Common.NetResult.JoinEventActorAdded: ProtoWriter.WriteInt32(43, dest); break;
          case Common.NetResult.JoinEventActorRemoved: ProtoWriter.WriteInt32(44, dest); break;
          case Common.NetResult.JoinEventActorRemovedFromCore: ProtoWriter.WriteInt32(45, dest); break;
          case Common.NetResult.JoinEventPropertiesSet: ProtoWriter.WriteInt32(46, dest); break;
          case Common.NetResult.JoinEventPropertiesSetStored: ProtoWriter.WriteInt32(47, dest); break;
          case Common.NetResult.JoinEventPropertiesChanged: ProtoWriter.WriteInt32(48, dest); break;
          case Common.NetResult.JoinEventPropertiesChangedStored: ProtoWriter.WriteInt32(49, dest); break;
          case Common.NetResult.JoinEventEvent: ProtoWriter.WriteInt32(50, dest); break;
          case Common.NetResult.JoinEventSendException: ProtoWriter.WriteInt32(51, dest); break;
          case Common.NetResult.JoinEventSendException2: ProtoWriter.WriteInt32(52, dest); break;
          case Common.NetResult.JoinOperationBase: ProtoWriter.WriteInt32(53, dest); break;
          case Common.NetResult.JoinOperationExchangeKeysForEncryption: ProtoWriter.WriteInt32(54, dest); break;
          case Common.NetResult.JoinOperationJoin: ProtoWriter.WriteInt32(55, dest); break;
          case Common.NetResult.JoinOperationLeave: ProtoWriter.WriteInt32(56, dest); break;
          case Common.NetResult.JoinOperationRaiseEvent: ProtoWriter.WriteInt32(57, dest); break;
          case Common.NetResult.JoinOperationSetProperties: ProtoWriter.WriteInt32(58, dest); break;
          case Common.NetResult.JoinOperationGetProperties: ProtoWriter.WriteInt32(59, dest); break;
          case Common.NetResult.JoinOperationChangeGroups: ProtoWriter.WriteInt32(60, dest); break;
          case Common.NetResult.JoinOperationDebugGame: ProtoWriter.WriteInt32(61, dest); break;
          case Common.NetResult.JoinOperationAuthenticate: ProtoWriter.WriteInt32(62, dest); break;
          case Common.NetResult.JoinOperationCustomAuthenticate: ProtoWriter.WriteInt32(63, dest); break;
          case Common.NetResult.JoinOperationFlush: ProtoWriter.WriteInt32(64, dest); break;
          case Common.NetResult.JoinOperationSetPrivateGroupCount: ProtoWriter.WriteInt32(65, dest); break;
          case Common.NetResult.JoinOperationRemoveCachedEvent: ProtoWriter.WriteInt32(66, dest); break;
          case Common.NetResult.JoinOperationTryRejoin: ProtoWriter.WriteInt32(67, dest); break;
          case Common.NetResult.JoinOperationTransferEventPoints: ProtoWriter.WriteInt32(68, dest); break;
          case Common.NetResult.JoinOperationExchangeKeysForEncryptionRes: ProtoWriter.WriteInt32(69, dest); break;
          case Common.NetResult.JoinOperationJoinRes: ProtoWriter.WriteInt32(70, dest); break;
          case Common.NetResult.JoinOperationLeaveRes: ProtoWriter.WriteInt32(71, dest); break;
          case Common.NetResult.JoinOperationRaiseEventRes: ProtoWriter.WriteInt32(72, dest); break;
          case Common.NetResult.JoinOperationSetPropertiesRes: ProtoWriter.WriteInt32(73, dest); break;
          case Common.NetResult.JoinOperationGetPropertiesRes: ProtoWriter.WriteInt32(74, dest); break;
          case Common.NetResult.JoinOperationChangeGroupsRes: ProtoWriter.WriteInt32(75, dest); break;
          case Common.NetResult.JoinOperationDebugGameRes: ProtoWriter.WriteInt32(76, dest); break;
          case Common.NetResult.JoinOperationAuthenticateRes: ProtoWriter.WriteInt32(77, dest); break;
          case Common.NetResult.JoinOperationCustomAuthenticateRes: ProtoWriter.WriteInt32(78, dest); break;
          case Common.NetResult.JoinOperationFlushRes: ProtoWriter.WriteInt32(79, dest); break;
          case Common.NetResult.JoinOperationSetPrivateGroupCountRes: ProtoWriter.WriteInt32(80, dest); break;
          case Common.NetResult.JoinOperationRemoveCachedEventRes: ProtoWriter.WriteInt32(81, dest); break;
          case Common.NetResult.JoinOperationTryRejoinRes: ProtoWriter.WriteInt32(82, dest); break;
          case Common.NetResult.JoinOperationTransferEventPointsRes: ProtoWriter.WriteInt32(83, dest); break;
          case Common.NetResult.IocpActivePoolEmpty: ProtoWriter.WriteInt32(84, dest); break;
          case Common.NetResult.IocpLqMoveException: ProtoWriter.WriteInt32(85, dest); break;
          case Common.NetResult.IocpLqPopException: ProtoWriter.WriteInt32(86, dest); break;
          case Common.NetResult.IocpLqReleaseException: ProtoWriter.WriteInt32(87, dest); break;
          case Common.NetResult.IocpGqPopNull: ProtoWriter.WriteInt32(88, dest); break;
          case Common.NetResult.IocpGqPopException: ProtoWriter.WriteInt32(89, dest); break;
          case Common.NetResult.IocpGqPopZero: ProtoWriter.WriteInt32(90, dest); break;
          case Common.NetResult.IocpCreateHandleNewFailed: ProtoWriter.WriteInt32(91, dest); break;
          case Common.NetResult.IocpCreateHandleOldFailed: ProtoWriter.WriteInt32(92, dest); break;
          case Common.NetResult.IocpEnqueueMessageFailed: ProtoWriter.WriteInt32(93, dest); break;
          case Common.NetResult.IocpAsyncDequeueMessageFailed: ProtoWriter.WriteInt32(94, dest); break;
          case Common.NetResult.IocpIocpDequeueMessageFailed: ProtoWriter.WriteInt32(95, dest); break;
          case Common.NetResult.IocpReceiveMessageError: ProtoWriter.WriteInt32(96, dest); break;
          case Common.NetResult.IocpSendMessageError: ProtoWriter.WriteInt32(97, dest); break;
          case Common.NetResult.FormatInPut: ProtoWriter.WriteInt32(98, dest); break;
          case Common.NetResult.StringIsNull: ProtoWriter.WriteInt32(99, dest); break;
          case Common.NetResult.MacAddressIsNull: ProtoWriter.WriteInt32(100, dest); break;
          case Common.NetResult.CpuIdIsNull: ProtoWriter.WriteInt32(101, dest); break;
          case Common.NetResult.SmbiosIdIsNull: ProtoWriter.WriteInt32(102, dest); break;
          case Common.NetResult.SystemDriveSerialIsNull: ProtoWriter.WriteInt32(103, dest); break;
          case Common.NetResult.VidPidIsNull: ProtoWriter.WriteInt32(104, dest); break;
          case Common.NetResult.ProductKeyIsNull: ProtoWriter.WriteInt32(105, dest); break;
          case Common.NetResult.AccountServerException: ProtoWriter.WriteInt32(106, dest); break;
          case Common.NetResult.NotExistAccountInfo: ProtoWriter.WriteInt32(107, dest); break;
          case Common.NetResult.NotExistUUID: ProtoWriter.WriteInt32(108, dest); break;
          case Common.NetResult.NicknameIsNull: ProtoWriter.WriteInt32(109, dest); break;
          case Common.NetResult.EmailIsNull: ProtoWriter.WriteInt32(110, dest); break;
          case Common.NetResult.BalanceCodeIsNull: ProtoWriter.WriteInt32(111, dest); break;
          case Common.NetResult.UnknownPlayerType: ProtoWriter.WriteInt32(112, dest); break;
          case Common.NetResult.UseridIsAlreadyExist: ProtoWriter.WriteInt32(113, dest); break;
          case Common.NetResult.NicknameIsAlreadyExist: ProtoWriter.WriteInt32(114, dest); break;
          case Common.NetResult.EmailIsAlreadyExist: ProtoWriter.WriteInt32(115, dest); break;
          case Common.NetResult.MacaddressIsAlreadyExist: ProtoWriter.WriteInt32(116, dest); break;
          case Common.NetResult.CpuIdIsAlreadyExist: ProtoWriter.WriteInt32(117, dest); break;
          case Common.NetResult.SmbiosIdIsAlreadyExist: ProtoWriter.WriteInt32(118, dest); break;
          case Common.NetResult.SystemDriveSerialIsAlreadyExist: ProtoWriter.WriteInt32(119, dest); break;
          case Common.NetResult.VidPidIsAlreadyExist: ProtoWriter.WriteInt32(120, dest); break;
          case Common.NetResult.ProductKeyIsAlreadyExist: ProtoWriter.WriteInt32(121, dest); break;
          case Common.NetResult.CertifyInputFormatNoMatch: ProtoWriter.WriteInt32(122, dest); break;
          case Common.NetResult.CertifyExpire: ProtoWriter.WriteInt32(123, dest); break;
          case Common.NetResult.CertifyCheckErrInvalidSequence: ProtoWriter.WriteInt32(124, dest); break;
          case Common.NetResult.CertifyCheckErrInvalidSequenceMac: ProtoWriter.WriteInt32(125, dest); break;
          case Common.NetResult.CertifyCheckErrInvalidSequenceCpuId: ProtoWriter.WriteInt32(126, dest); break;
          case Common.NetResult.CertifyCheckErrInvalidSequenceSmBios: ProtoWriter.WriteInt32(127, dest); break;
          case Common.NetResult.CertifyCheckErrInvalidSequenceVidPid: ProtoWriter.WriteInt32(128, dest); break;
          case Common.NetResult.CertifyCheckErrInvalidSequenceSystemSerial: ProtoWriter.WriteInt32(129, dest); break;
          case Common.NetResult.CertifyCheckExpire: ProtoWriter.WriteInt32(130, dest); break;
          case Common.NetResult.CertifyCheckMismatch: ProtoWriter.WriteInt32(131, dest); break;
          case Common.NetResult.CertifyCheckMatch: ProtoWriter.WriteInt32(132, dest); break;
          case Common.NetResult.CertifyCheckCertPc: ProtoWriter.WriteInt32(133, dest); break;
          case Common.NetResult.CertifyCheckCertMac: ProtoWriter.WriteInt32(134, dest); break;
          case Common.NetResult.CertifyCheckCertSmBios: ProtoWriter.WriteInt32(135, dest); break;
          case Common.NetResult.CertifyCheckCertCpuId: ProtoWriter.WriteInt32(136, dest); break;
          case Common.NetResult.CertifyCheckCertVidPid: ProtoWriter.WriteInt32(137, dest); break;
          case Common.NetResult.CertifyCheckCertSystemSerial: ProtoWriter.WriteInt32(138, dest); break;
          case Common.NetResult.PlayerCharacterOptionOverflow: ProtoWriter.WriteInt32(139, dest); break;
          case Common.NetResult.UpdateNewServerIpNull: ProtoWriter.WriteInt32(140, dest); break;
          case Common.NetResult.ServiceIrregularNetworkState: ProtoWriter.WriteInt32(141, dest); break;
          case Common.NetResult.ServiceWrongNetworkStateExceptionDBConnectFailed: ProtoWriter.WriteInt32(142, dest); break;
          case Common.NetResult.ServiceWrongNetworkStateExceptionNotLogedin: ProtoWriter.WriteInt32(143, dest); break;
          case Common.NetResult.ServiceWrongNetworkStateExceptionCheckRequestOrder: ProtoWriter.WriteInt32(144, dest); break;
          case Common.NetResult.NotImplementedRequest: ProtoWriter.WriteInt32(145, dest); break;
          case Common.NetResult.WaitUnitlNetworkIsAvailable: ProtoWriter.WriteInt32(146, dest); break;
          case Common.NetResult.PlayerContainerDoesNotHaveProperty: ProtoWriter.WriteInt32(147, dest); break;
          case Common.NetResult.PlayerContainerInvalidParameter: ProtoWriter.WriteInt32(148, dest); break;
          case Common.NetResult.InvalidPacketEmbedBufferData: ProtoWriter.WriteInt32(149, dest); break;
          case Common.NetResult.InvalidPacketSendBufferIsNull: ProtoWriter.WriteInt32(150, dest); break;
          case Common.NetResult.InvalidPacketSendBufferLength: ProtoWriter.WriteInt32(151, dest); break;
          case Common.NetResult.InvalidPacketSendPacketLength: ProtoWriter.WriteInt32(152, dest); break;
          case Common.NetResult.InvalidPacketSendPacketVersion: ProtoWriter.WriteInt32(153, dest); break;
          case Common.NetResult.InvalidPacketReceivedBufferLength: ProtoWriter.WriteInt32(154, dest); break;
          case Common.NetResult.InvalidPacketReceivedPacketLength: ProtoWriter.WriteInt32(155, dest); break;
          case Common.NetResult.InvalidPacketReceivedPacketVersion: ProtoWriter.WriteInt32(156, dest); break;
          case Common.NetResult.InvalidPacketEmbedHeaderDataLength: ProtoWriter.WriteInt32(157, dest); break;
          case Common.NetResult.InvalidPacketReceiveHeaderDataLength: ProtoWriter.WriteInt32(158, dest); break;
          case Common.NetResult.InvalidPacketIndex: ProtoWriter.WriteInt32(159, dest); break;
          case Common.NetResult.InvalidPacketAlignSize: ProtoWriter.WriteInt32(160, dest); break;
          case Common.NetResult.InvalidPacketReceiveHeaderDataPacketIndex: ProtoWriter.WriteInt32(161, dest); break;
          case Common.NetResult.ServerMaintenanceGateWay: ProtoWriter.WriteInt32(162, dest); break;
          case Common.NetResult.ServerMaintenanceZone: ProtoWriter.WriteInt32(163, dest); break;
          case Common.NetResult.ServerMaintenanceService: ProtoWriter.WriteInt32(164, dest); break;
          case Common.NetResult.ServerMaintenanceAll: ProtoWriter.WriteInt32(165, dest); break;
          case Common.NetResult.SpanMaintenanceMm: ProtoWriter.WriteInt32(166, dest); break;
          case Common.NetResult.SpanMaintenanceMs: ProtoWriter.WriteInt32(167, dest); break;
          case Common.NetResult.SpanMaintenanceMz: ProtoWriter.WriteInt32(168, dest); break;
          case Common.NetResult.SpanMaintenanceMg: ProtoWriter.WriteInt32(169, dest); break;
          case Common.NetResult.MaintenanceAnnounce: ProtoWriter.WriteInt32(170, dest); break;
          case Common.NetResult.MaintenanceAnnounceEnd: ProtoWriter.WriteInt32(171, dest); break;
          case Common.NetResult.MaintenanceAnnounceView: ProtoWriter.WriteInt32(172, dest); break;
          case Common.NetResult.MaintenanceAnnounceText: ProtoWriter.WriteInt32(173, dest); break;
          case Common.NetResult.MaintenanceAnnounceTitle: ProtoWriter.WriteInt32(174, dest); break;
          case Common.NetResult.MaintenanceAnnounceMt: ProtoWriter.WriteInt32(175, dest); break;
          case Common.NetResult.MaintenanceAnnounceMsg: ProtoWriter.WriteInt32(176, dest); break;
          case Common.NetResult.MaintenanceAnnounceMzg: ProtoWriter.WriteInt32(177, dest); break;
          case Common.NetResult.MaintenanceAnnounceOs: ProtoWriter.WriteInt32(178, dest); break;
          case Common.NetResult.MaintenanceNoMt: ProtoWriter.WriteInt32(179, dest); break;
          case Common.NetResult.MaintenanceNoMsg: ProtoWriter.WriteInt32(180, dest); break;
          case Common.NetResult.MaintenanceNoMzg: ProtoWriter.WriteInt32(181, dest); break;
          case Common.NetResult.MaintenanceNoOs: ProtoWriter.WriteInt32(182, dest); break;
          case Common.NetResult.InvaliedRedirection: ProtoWriter.WriteInt32(183, dest); break;
          case Common.NetResult.LoginAlreadyLogin: ProtoWriter.WriteInt32(184, dest); break;
          // Reached for any NetResult member without a case and for any integer cast to NetResult
          // that matches no member. The exception aborts the whole write, so nothing for fields 2
          // and 3 or the extensions is produced.
          default: ProtoWriter.ThrowEnumException(dest, ((global::Mist.Common.NetResult)__val0)); break;
        }
      }
      // A null gain omits field 2 entirely. A reader then sees the field as absent, which is
      // different from a present but empty sub-message.
      if(obj.gain != null)
      {
        // Length-delimited wire type, as protobuf uses for an embedded message.
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        // StartSubItem opens the length-prefixed block and returns the token that EndSubItem needs
        // to close it and fix up the length. Every start must be matched by exactly one end with
        // its own token, and nothing outside this sub-message may be written between them.
        SubItemToken writeSub = ProtoWriter.StartSubItem(obj.gain, dest);
        {
          global::Mist.Common.S2C_UseItem.GainAsset __obj2 = obj.gain;
          // Resolves to the Write overload for S2C_UseItem.GainAsset, which writes the nested
          // fields inside the open block.
          Write(__obj2, dest);
        }
        ProtoWriter.EndSubItem(writeSub, dest);
      }
      // A null consumedItemInfo omits field 3 in the same way, independent of whether gain was
      // written. A reply may carry either, both or neither.
      if(obj.consumedItemInfo != null)
      {
        // Same length-delimited framing as field 2.
        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
        // This is a separate token from the one used for gain. The two blocks are opened and
        // closed one after the other, never nested in each other.
        SubItemToken writeSub = ProtoWriter.StartSubItem(obj.consumedItemInfo, dest);
        {
          global::Mist.Common.ConsumedItemInfoArgs __obj3 = obj.consumedItemInfo;
          // Resolves to the Write overload for ConsumedItemInfoArgs.
          Write(__obj3, dest);
        }
        ProtoWriter.EndSubItem(writeSub, dest);
      }
      // Re-emits fields that obj holds as extension data, such as field numbers this model does
      // not define that were kept from an earlier read, so they survive a read-then-write round
      // trip. This call comes last, after the known fields 1 to 3.
      ProtoWriter.AppendExtensionData(obj, dest);
    }
  }
}
