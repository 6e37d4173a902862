using Serializer = ProtoBuf.Serializer;
using TypeModel = ProtoBuf.Meta.TypeModel;
using RuntimeTypeModel = ProtoBuf.Meta.RuntimeTypeModel;
using ProtoBuf;
using System;
using System.Collections.Generic;
using BclHelpers = ProtoBuf.BclHelpers;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006

public sealed partial class ProtocolSerializer : TypeModel {
    /// <summary>
    /// The fields go out in a fixed order: result (1), shop type (2), reset length (3), assets (4),
    /// shop items (5), then any retained extension data. Fields 1 to 3 are always written. Fields 4
    /// and 5 appear once per list element.
    /// </summary>
    private static void Write(Mist.Common.S2C_LobbyResetContentsShop obj, ProtoWriter dest) {
        // Only the exact message type is accepted. A subclass would carry members this writer does
        // not emit, so it is rejected here and nothing is written to dest.
        if(obj.GetType() != typeof(Mist.Common.S2C_LobbyResetContentsShop)) ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_LobbyResetContentsShop), obj.GetType());
        // The result code is not written as its enum value. Each member is mapped by hand to a
        // fixed wire number, so the reader must use this same table to get the member back.
        Mist.Common.NetResult tmp = obj.res;
        // The header is written once, before the switch, and sets Varint as the wire type that the
        // WriteInt32 in the chosen case must match. Field 1 with Varint encodes as the byte 0x08,
        // so NetResult_Ok goes out as 0x08 0x02.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        switch(tmp) {
            // Each case writes only the mapped number. The `break` ends the switch so exactly one
            // value follows the field-1 header.
            case Mist.Common.NetResult.NetResult_Generic_Unknown_Error: ProtoWriter.WriteInt32(1, dest); break;
            case Mist.Common.NetResult.NetResult_Ok: ProtoWriter.WriteInt32(2, dest); break;
            case Mist.Common.NetResult.NetResult_Cancelled: ProtoWriter.WriteInt32(3, dest); break;
            case Mist.Common.NetResult.NetResult_Unknown_RPC_Message: ProtoWriter.WriteInt32(4, dest); break;
            case Mist.Common.NetResult.NetResult_Invalid_User: ProtoWriter.WriteInt32(5, dest); break;
            case Mist.Common.NetResult.NetResult_Send_Failed: ProtoWriter.WriteInt32(6, dest); break;
            case Mist.Common.NetResult.NetResult_Not_Connected: ProtoWriter.WriteInt32(7, dest); break;
            // The numbering skips 8: no member is ever written as 8. Wire values run from 1 to
            // 184, and 0 is never produced, so new cases need unused numbers outside these.
            case Mist.Common.NetResult.NetResult_Request_Timeout: ProtoWriter.WriteInt32(9, dest); break;
            case Mist.Common.NetResult.NetResult_Reply_Timeout: ProtoWriter.WriteInt32(10, dest); break;
            case Mist.Common.NetResult.NetResult_Data_Compress_Fail: ProtoWriter.WriteInt32(11, dest); break;
            case Mist.Common.NetResult.NetResult_Lock_Fail: ProtoWriter.WriteInt32(12, dest); break;
            case Mist.Common.NetResult.NetResult_Reinit_ZoneIHandle_Exception_Fail: ProtoWriter.WriteInt32(13, dest); break;
            case Mist.Common.NetResult.NetResult_Add_Rid_Fail: ProtoWriter.WriteInt32(14, dest); break;
            case Mist.Common.NetResult.NetResult_Query_Row_Mismatch: ProtoWriter.WriteInt32(15, dest); break;
            case Mist.Common.NetResult.NetResult_Query_ExecuteReader_Fail: ProtoWriter.WriteInt32(16, dest); break;
            case Mist.Common.NetResult.NetResult_Db_Data_Error: ProtoWriter.WriteInt32(17, dest); break;
            case Mist.Common.NetResult.NetResult_QueryTransaction_Fail: ProtoWriter.WriteInt32(18, dest); break;
            case Mist.Common.NetResult.NetResult_QueryExecuteNonQuery_Fail: ProtoWriter.WriteInt32(19, dest); break;
            case Mist.Common.NetResult.NetResult_DB_Module_Invalid_Script_Error: ProtoWriter.WriteInt32(20, dest); break;
            case Mist.Common.NetResult.NetResult_DB_Module_Type_Mismatch_Error: ProtoWriter.WriteInt32(21, dest); break;
            case Mist.Common.NetResult.NetResult_DB_Module_DB_Name_Error: ProtoWriter.WriteInt32(22, dest); break;
            case Mist.Common.NetResult.NetResult_DBConnectionError: ProtoWriter.WriteInt32(23, dest); break;
            case Mist.Common.NetResult.NetResult_DBNotConnectionError: ProtoWriter.WriteInt32(24, dest); break;
            case Mist.Common.NetResult.NetResult_DBL_Empty1: ProtoWriter.WriteInt32(25, dest); break;
            case Mist.Common.NetResult.NetResult_DBL_Empty2: ProtoWriter.WriteInt32(26, dest); break;
            case Mist.Common.NetResult.NetResult_DBL_Empty3: ProtoWriter.WriteInt32(27, dest); break;
            case Mist.Common.NetResult.NetResult_DBL_Query_Internal_Error: ProtoWriter.WriteInt32(28, dest); break;
            case Mist.Common.NetResult.NetResult_DBL_Query_Control_Execute_Error: ProtoWriter.WriteInt32(29, dest); break;
            case Mist.Common.NetResult.NetResult_DBL_Query_Param_Error: ProtoWriter.WriteInt32(30, dest); break;
            case Mist.Common.NetResult.NetResult_DBL_Query_MultiData_Error: ProtoWriter.WriteInt32(31, dest); break;
            case Mist.Common.NetResult.NetResult_DBL_Query_MultiData_Value_Type_Error: ProtoWriter.WriteInt32(32, dest); break;
            case Mist.Common.NetResult.NetResult_DBL_Query_MultiData_Value_Range_Error: ProtoWriter.WriteInt32(33, dest); break;
            case Mist.Common.NetResult.NetResult_DBL_Query_MultiData_CMD_Injection_Error: ProtoWriter.WriteInt32(34, dest); break;
            case Mist.Common.NetResult.NetResult_DBL_Query_MultiData_Row_Mismatch_Error: ProtoWriter.WriteInt32(35, dest); break;
            case Mist.Common.NetResult.NetResult_DBL_Exec_Connection_Error: ProtoWriter.WriteInt32(36, dest); break;
            case Mist.Common.NetResult.NetResult_DBL_Exec_Internal_Error: ProtoWriter.WriteInt32(37, dest); break;
            case Mist.Common.NetResult.NetResult_DBL_Exec_Control_Execute_Error: ProtoWriter.WriteInt32(38, dest); break;
            case Mist.Common.NetResult.NetResult_DBL_Exec_Param_Error: ProtoWriter.WriteInt32(39, dest); break;
            case Mist.Common.NetResult.NetResult_DBL_Exec_MultiData_Error: ProtoWriter.WriteInt32(40, dest); break;
            case Mist.Common.NetResult.NetResult_DBL_Exec_MultiData_Value_Type_Error: ProtoWriter.WriteInt32(41, dest); break;
            case Mist.Common.NetResult.NetResult_DBL_Exec_MultiData_Value_Range_Error: ProtoWriter.WriteInt32(42, dest); break;
            case Mist.Common.NetResult.NetResult_DBL_Exec_MultiData_CMD_Injection_Error: ProtoWriter.WriteInt32(43, dest); break;
            case Mist.Common.NetResult.NetResult_DBL_Exec_MultiData_Row_Mismatch_Error: ProtoWriter.WriteInt32(44, dest); break;
            case Mist.Common.NetResult.NetResult_LOG_Not_Connection: ProtoWriter.WriteInt32(45, dest); break;
            case Mist.Common.NetResult.NetResult_LOG_PARAM_ERROR: ProtoWriter.WriteInt32(46, dest); break;
            case Mist.Common.NetResult.NetResult_SCRIPT_Not_Exist: ProtoWriter.WriteInt32(47, dest); break;
            case Mist.Common.NetResult.NetResult_Env_Not_Exist: ProtoWriter.WriteInt32(48, dest); break;
            case Mist.Common.NetResult.NetResult_STATE_TRANSJECTION_FALS: ProtoWriter.WriteInt32(49, dest); break;
            case Mist.Common.NetResult.NetResult_STATE_Not_Routine: ProtoWriter.WriteInt32(50, dest); break;
            case Mist.Common.NetResult.NetResult_Routine_Key_Error_Delivery: ProtoWriter.WriteInt32(51, dest); break;
            case Mist.Common.NetResult.NetResult_Internal_Error: ProtoWriter.WriteInt32(52, dest); break;
            case Mist.Common.NetResult.NetResult_LoginError_CountryCode: ProtoWriter.WriteInt32(53, dest); break;
            case Mist.Common.NetResult.NetResult_LoginError_UserNo: ProtoWriter.WriteInt32(54, dest); break;
            case Mist.Common.NetResult.NetResult_LoginError_Server: ProtoWriter.WriteInt32(55, dest); break;
            case Mist.Common.NetResult.NetResult_LoginError_Version: ProtoWriter.WriteInt32(56, dest); break;
            case Mist.Common.NetResult.NetResult_LoginError_zoneUserMap: ProtoWriter.WriteInt32(57, dest); break;
            case Mist.Common.NetResult.NetResult_LoginError_LeaveUser: ProtoWriter.WriteInt32(58, dest); break;
            case Mist.Common.NetResult.NetResult_CreatePlayer_UserItemCount: ProtoWriter.WriteInt32(59, dest); break;
            case Mist.Common.NetResult.NetResult_SavePlayer_UserItemCount: ProtoWriter.WriteInt32(60, dest); break;
            case Mist.Common.NetResult.NetResult_EndPlayer_UserItemCount: ProtoWriter.WriteInt32(61, dest); break;
            case Mist.Common.NetResult.NetResult_GetPlayer_UserItemCount: ProtoWriter.WriteInt32(62, dest); break;
            case Mist.Common.NetResult.NetResult_GetGameDB_GameInfo: ProtoWriter.WriteInt32(63, dest); break;
            case Mist.Common.NetResult.NetResult_User_Not_Connect: ProtoWriter.WriteInt32(64, dest); break;
            case Mist.Common.NetResult.NetResult_Invalid_PID: ProtoWriter.WriteInt32(65, dest); break;
            case Mist.Common.NetResult.NetResult_SavePlayerForLogout_UserItemCount: ProtoWriter.WriteInt32(66, dest); break;
            case Mist.Common.NetResult.NetResult_SavePlayerForLogout_ErrorCode: ProtoWriter.WriteInt32(67, dest); break;
            case Mist.Common.NetResult.NetResult_Item_Delete: ProtoWriter.WriteInt32(68, dest); break;
            case Mist.Common.NetResult.NetResult_Invalid_UID: ProtoWriter.WriteInt32(69, dest); break;
            case Mist.Common.NetResult.NetResult_UserStateUpdated: ProtoWriter.WriteInt32(70, dest); break;
            case Mist.Common.NetResult.NetResult_GameDBItemSet: ProtoWriter.WriteInt32(71, dest); break;
            case Mist.Common.NetResult.NetResult_GameDBItemSetInBank: ProtoWriter.WriteInt32(72, dest); break;
            case Mist.Common.NetResult.NetResult_GameDBSaveInBank: ProtoWriter.WriteInt32(73, dest); break;
            case Mist.Common.NetResult.NetResult_GameDBIncGameMoney: ProtoWriter.WriteInt32(74, dest); break;
            case Mist.Common.NetResult.NetResult_GameDBSetSafeMode: ProtoWriter.WriteInt32(75, dest); break;
            case Mist.Common.NetResult.NetResult_GameDBIncPlayerInfoInt: ProtoWriter.WriteInt32(76, dest); break;
            case Mist.Common.NetResult.NetResult_GameDBIncPlayerInit: ProtoWriter.WriteInt32(77, dest); break;
            case Mist.Common.NetResult.NetResult_GameDBSetUserSync: ProtoWriter.WriteInt32(78, dest); break;
            case Mist.Common.NetResult.NetResult_DbProcessTicketMobile1: ProtoWriter.WriteInt32(79, dest); break;
            case Mist.Common.NetResult.NetResult_DbProcessTicketMobile2: ProtoWriter.WriteInt32(80, dest); break;
            case Mist.Common.NetResult.NetResult_DbProcessTicketSteam1: ProtoWriter.WriteInt32(81, dest); break;
            case Mist.Common.NetResult.NetResult_DbProcessTicketSteam2: ProtoWriter.WriteInt32(82, dest); break;
            case Mist.Common.NetResult.NetResult_DbProcessTicketPcBang1: ProtoWriter.WriteInt32(83, dest); break;
            case Mist.Common.NetResult.NetResult_DbProcessTicketPcBang2: ProtoWriter.WriteInt32(84, dest); break;
            case Mist.Common.NetResult.NetResult_DbProcessSaveLoginStateOnFrontServer: ProtoWriter.WriteInt32(85, dest); break;
            case Mist.Common.NetResult.NetResult_DbProcessPopDestTicket: ProtoWriter.WriteInt32(86, dest); break;
            case Mist.Common.NetResult.NetResult_RecvUnknownMessage: ProtoWriter.WriteInt32(87, dest); break;
            case Mist.Common.NetResult.NetResult_OutOfUserAndCreateZone: ProtoWriter.WriteInt32(88, dest); break;
            case Mist.Common.NetResult.NetResult_InvalidVersion: ProtoWriter.WriteInt32(89, dest); break;
            case Mist.Common.NetResult.NetResult_InvalidSessionID: ProtoWriter.WriteInt32(90, dest); break;
            case Mist.Common.NetResult.NetResult_ZoneServerFull: ProtoWriter.WriteInt32(91, dest); break;
            case Mist.Common.NetResult.NetResult_UserDataAlreadyExist: ProtoWriter.WriteInt32(92, dest); break;
            case Mist.Common.NetResult.NetResult_UserCreateFail: ProtoWriter.WriteInt32(93, dest); break;
            case Mist.Common.NetResult.NetResult_AlreadyConnectedUser: ProtoWriter.WriteInt32(94, dest); break;
            case Mist.Common.NetResult.NetResult_DB_MODULE_FAIL: ProtoWriter.WriteInt32(95, dest); break;
            case Mist.Common.NetResult.NetResult_store_agency_not_registered: ProtoWriter.WriteInt32(96, dest); break;
            case Mist.Common.NetResult.NetResult_store_agency_duplicated_store: ProtoWriter.WriteInt32(97, dest); break;
            case Mist.Common.NetResult.NetResult_LobbyResetCashItem_Shop_NotContainer: ProtoWriter.WriteInt32(98, dest); break;
            case Mist.Common.NetResult.NetResult_CreatePlayerLock_UserItemCount: ProtoWriter.WriteInt32(99, dest); break;
            case Mist.Common.NetResult.NetResult_DB_VALUE_NOT_EXIST: ProtoWriter.WriteInt32(100, dest); break;
            case Mist.Common.NetResult.NetResult_UserSharedDataRetryError: ProtoWriter.WriteInt32(101, dest); break;
            case Mist.Common.NetResult.NetResult_UserSharedDataOutOfRange: ProtoWriter.WriteInt32(102, dest); break;
            case Mist.Common.NetResult.NetResult_UserSharedDataWrongType: ProtoWriter.WriteInt32(103, dest); break;
            case Mist.Common.NetResult.NetResult_DbGetRandMapInfoIdToEnterField: ProtoWriter.WriteInt32(104, dest); break;
            case Mist.Common.NetResult.NetResult_DbSetEnteredRandMap: ProtoWriter.WriteInt32(105, dest); break;
            case Mist.Common.NetResult.NetResult_DbChangeState: ProtoWriter.WriteInt32(106, dest); break;
            case Mist.Common.NetResult.NetResult_DbGetPartyInfo: ProtoWriter.WriteInt32(107, dest); break;
            case Mist.Common.NetResult.NetResult_DbGetChangeMapEntryInfo: ProtoWriter.WriteInt32(108, dest); break;
            case Mist.Common.NetResult.NetResult_DbGetLobby_SearchPartyMember: ProtoWriter.WriteInt32(109, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyMemberHp: ProtoWriter.WriteInt32(110, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyCallResultCheckOk: ProtoWriter.WriteInt32(111, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyCallResultCheckFail: ProtoWriter.WriteInt32(112, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyUpdateMapEntryState: ProtoWriter.WriteInt32(113, dest); break;
            case Mist.Common.NetResult.NetResult_DbRandMapStartCheck: ProtoWriter.WriteInt32(114, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyPositionOk: ProtoWriter.WriteInt32(115, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyPositionFail: ProtoWriter.WriteInt32(116, dest); break;
            case Mist.Common.NetResult.NetResult_DbGetPartyJoin: ProtoWriter.WriteInt32(117, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyLoginZoneInfo: ProtoWriter.WriteInt32(118, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyUserCreateZoneStartTime: ProtoWriter.WriteInt32(119, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyUpdateZoneIp: ProtoWriter.WriteInt32(120, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyExtendTime: ProtoWriter.WriteInt32(121, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyZoneLogoutFinished: ProtoWriter.WriteInt32(122, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyDestroyed: ProtoWriter.WriteInt32(123, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyUpdateBossState: ProtoWriter.WriteInt32(124, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyFirstTeleport: ProtoWriter.WriteInt32(125, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyRandMapTeleportInfo: ProtoWriter.WriteInt32(126, dest); break;
            case Mist.Common.NetResult.NetResult_DbReturnPastMap: ProtoWriter.WriteInt32(127, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyChangeTurn: ProtoWriter.WriteInt32(128, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyUpWarp: ProtoWriter.WriteInt32(129, dest); break;
            case Mist.Common.NetResult.NetResult_DbSetRecaptureTownInfo: ProtoWriter.WriteInt32(130, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyJoinUser: ProtoWriter.WriteInt32(131, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyJobChange: ProtoWriter.WriteInt32(132, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyChangeMap: ProtoWriter.WriteInt32(133, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyRecaptureTown: ProtoWriter.WriteInt32(134, dest); break;
            case Mist.Common.NetResult.NetResult_DbCheckOutPartyRandMap: ProtoWriter.WriteInt32(135, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyRebirthUserInfo: ProtoWriter.WriteInt32(136, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyUpdateRandomSeedValue: ProtoWriter.WriteInt32(137, dest); break;
            case Mist.Common.NetResult.NetResult_DbRestPartyExpUp: ProtoWriter.WriteInt32(138, dest); break;
            case Mist.Common.NetResult.NetResult_DbGetPartyLogoutWaitInfo: ProtoWriter.WriteInt32(139, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyLogoutWait: ProtoWriter.WriteInt32(140, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyPkZone: ProtoWriter.WriteInt32(141, dest); break;
            case Mist.Common.NetResult.NetResult_DbGetRestInfo: ProtoWriter.WriteInt32(142, dest); break;
            case Mist.Common.NetResult.NetResult_DbHandAdvantageBuffActivation: ProtoWriter.WriteInt32(143, dest); break;
            case Mist.Common.NetResult.NetResult_DbSetInfoUserBuff: ProtoWriter.WriteInt32(144, dest); break;
            case Mist.Common.NetResult.NetResult_DbRestBossAppear: ProtoWriter.WriteInt32(145, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyRestUserLogOut: ProtoWriter.WriteInt32(146, dest); break;
            case Mist.Common.NetResult.NetResult_DbPartyUserCount: ProtoWriter.WriteInt32(147, dest); break;
            case Mist.Common.NetResult.NetResult_DBRegistPartyFail: ProtoWriter.WriteInt32(148, dest); break;
            case Mist.Common.NetResult.NetResult_DBGetPartyApplyPosition: ProtoWriter.WriteInt32(149, dest); break;
            case Mist.Common.NetResult.NetResult_DBAddPartyApplyUser: ProtoWriter.WriteInt32(150, dest); break;
            case Mist.Common.NetResult.NetResult_DBPartyKickUser: ProtoWriter.WriteInt32(151, dest); break;
            case Mist.Common.NetResult.NetResult_DBPartyLeaveUser: ProtoWriter.WriteInt32(152, dest); break;
            case Mist.Common.NetResult.NetResult_DBPartyInviteUser: ProtoWriter.WriteInt32(153, dest); break;
            case Mist.Common.NetResult.NetResult_DBGetPartyInviteUserInfo: ProtoWriter.WriteInt32(154, dest); break;
            case Mist.Common.NetResult.NetResult_DBGetPartyApplyUserInfo: ProtoWriter.WriteInt32(155, dest); break;
            case Mist.Common.NetResult.NetResult_DBGetPartyMyCharacterInfo: ProtoWriter.WriteInt32(156, dest); break;
            case Mist.Common.NetResult.NetResult_DBBreakUpParty: ProtoWriter.WriteInt32(157, dest); break;
            case Mist.Common.NetResult.NetResult_DBAssignMoveMaster: ProtoWriter.WriteInt32(158, dest); break;
            case Mist.Common.NetResult.NetResult_DBChangePartyLeader: ProtoWriter.WriteInt32(159, dest); break;
            case Mist.Common.NetResult.NetResult_DBDeletePartyApplyUser: ProtoWriter.WriteInt32(160, dest); break;
            case Mist.Common.NetResult.NetResult_DBSetIgnorePartyInvite: ProtoWriter.WriteInt32(161, dest); break;
            case Mist.Common.NetResult.NetResult_DBSetOkPartyApply: ProtoWriter.WriteInt32(162, dest); break;
            case Mist.Common.NetResult.NetResult_DBSetPartyJoinCancel: ProtoWriter.WriteInt32(163, dest); break;
            case Mist.Common.NetResult.NetResult_DBSetOkPartyInvite: ProtoWriter.WriteInt32(164, dest); break;
            case Mist.Common.NetResult.NetResult_DBSetPartySystemMsg: ProtoWriter.WriteInt32(165, dest); break;
            case Mist.Common.NetResult.NetResult_DBCancelPartyApply: ProtoWriter.WriteInt32(166, dest); break;
            case Mist.Common.NetResult.NetResult_DBPartyAlreadyJoin: ProtoWriter.WriteInt32(167, dest); break;
            case Mist.Common.NetResult.NetResult_DBGetPartyNotMove: ProtoWriter.WriteInt32(168, dest); break;
            case Mist.Common.NetResult.NetResult_DBGetPartyList: ProtoWriter.WriteInt32(169, dest); break;
            case Mist.Common.NetResult.NetResult_DBGetPartyInviteList: ProtoWriter.WriteInt32(170, dest); break;
            case Mist.Common.NetResult.NetResult_DBGetPartyApplyList: ProtoWriter.WriteInt32(171, dest); break;
            case Mist.Common.NetResult.NetResult_DBGetPartyApplyGo: ProtoWriter.WriteInt32(172, dest); break;
            case Mist.Common.NetResult.NetResult_DBGetPartyJoin: ProtoWriter.WriteInt32(173, dest); break;
            case Mist.Common.NetResult.NetResult_DBRegPartyMemberInit: ProtoWriter.WriteInt32(174, dest); break;
            case Mist.Common.NetResult.NetResult_DBGetPartyApplyInitList: ProtoWriter.WriteInt32(175, dest); break;
            case Mist.Common.NetResult.NetResult_DBDeletePartyApplyInitList: ProtoWriter.WriteInt32(176, dest); break;
            case Mist.Common.NetResult.NetResult_DBGetPartyWarPeace: ProtoWriter.WriteInt32(177, dest); break;
            case Mist.Common.NetResult.NetResult_DBGetPartyWarPeaceReq: ProtoWriter.WriteInt32(178, dest); break;
            case Mist.Common.NetResult.NetResult_DBPartyWarPeaceReq: ProtoWriter.WriteInt32(179, dest); break;
            case Mist.Common.NetResult.NetResult_DBPartyListPageCount: ProtoWriter.WriteInt32(180, dest); break;
            case Mist.Common.NetResult.NetResult_DbUpdateTestUserLockedField: ProtoWriter.WriteInt32(181, dest); break;
            case Mist.Common.NetResult.NetResult_DBNotCreatePartyInitList: ProtoWriter.WriteInt32(182, dest); break;
            case Mist.Common.NetResult.NetResult_DBAlreadyCreateParty: ProtoWriter.WriteInt32(183, dest); break;
            case Mist.Common.NetResult.NetResult_DBNotExistParty: ProtoWriter.WriteInt32(184, dest); break;
            // Any member with no case above lands here and throws. Field 1's header is already in
            // dest by then, so the message on the stream is left incomplete. Adding a NetResult
            // member therefore needs a case here, or every reply that carries it fails at send
            // time.
            default: ProtoWriter.ThrowEnumException(dest, tmp); break;
        }

        // The shop type is written even when it is 0, so field 2 is always present on the wire.
        // Header 0x10, so a value of 3 encodes as 0x10 0x03.
        int tmp2 = obj.contents_shop_type;
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        // A negative value is sign-extended to 64 bits as an Int32 varint and takes ten bytes, so
        // -1 encodes as 0x10 followed by nine 0xFF bytes and 0x01.
        ProtoWriter.WriteInt32((int)tmp2, dest);

        // Like field 2, the reset length is always written, zero included. Header 0x18, so 60
        // encodes as 0x18 0x3C and 300 as 0x18 0xAC 0x02.
        int tmp3 = obj.reset_length;
        ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
        ProtoWriter.WriteInt32((int)tmp3, dest);

        // A null list writes nothing for field 4, and so does an empty one, so the reader cannot
        // tell null from empty. Each asset becomes its own field-4 entry, not a packed block, and
        // list order is kept on the wire.
        if(obj.player_asset != null) {
        // The List enumerator throws InvalidOperationException if the list is changed while this
        // loop runs, so the list must not be edited during the write.
        List<Mist.Common.PlayerAsset>.Enumerator en = obj.player_asset.GetEnumerator();
        while(en.MoveNext())
        {
            // A null entry is not filtered here either; each element goes straight into the
            // sub-item calls below.
            Mist.Common.PlayerAsset next = en.Current;
            // Field 4 uses the String (length-delimited) wire type because each asset is an
            // embedded message; the header byte is (4 << 3) | 2 = 0x22.
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            // The nested message is length-prefixed. StartSubItem opens it and returns the token
            // that the matching EndSubItem must receive. Both calls must pair up around exactly
            // one Write, or the framing of everything after it goes wrong.
            SubItemToken token = ProtoWriter.StartSubItem(@next, dest);
            // This overload resolves to the PlayerAsset writer, which writes the asset's own
            // fields inside the sub-item opened above.
            Write(@next, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        }

        // Same rules as the asset list. Null and empty both write nothing, each item is a separate
        // field-5 entry in list order, and changing the list mid-loop throws.
        if(obj.item_info_list != null) {
        List<Mist.Common.PktContentsShopItemInfo>.Enumerator en = obj.item_info_list.GetEnumerator();
        while(en.MoveNext())
        {
            // Each element is passed to its writer as it stands. A null entry in the list is not
            // skipped here.
            Mist.Common.PktContentsShopItemInfo next = en.Current;
            // Field 5 is length-delimited as well: header byte (5 << 3) | 2 = 0x2A, followed by
            // the item's length and bytes.
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            // As with field 4, the token must go to the matching EndSubItem so the length prefix
            // covers exactly this item.
            SubItemToken token = ProtoWriter.StartSubItem(@next, dest);
            // This resolves to the PktContentsShopItemInfo writer, which writes the item's fields
            // inside the sub-item opened above.
            Write(@next, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        }
        // Fields read earlier but unknown to this type are written back after fields 1 to 5, so a
        // decode-then-encode pass does not drop them.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

}
