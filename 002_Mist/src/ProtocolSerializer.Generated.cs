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
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        var field = obj.res;
        // The value written comes from this table, not from the enum's own numeric value, and the
        // client reads it back by these numbers. Changing a number here changes the meaning on the
        // client. The numbers run from 1 to 184, and no member is sent as 8.
        switch(field)
        {
            case global::Mist.Common.NetResult.KICK_BUBBLE_SHOOTER: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            case global::Mist.Common.NetResult.EXCEPTION: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
            // Success is sent as 3, not 0. A reader that treats 0 or a missing field as success
            // would misread it.
            case global::Mist.Common.NetResult.RESULT_SUCCESS: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
            case global::Mist.Common.NetResult.ERR_SESSION: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
            case global::Mist.Common.NetResult.ERR_TARGET_SEAT: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
            case global::Mist.Common.NetResult.ERR_START_TIME: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
            case global::Mist.Common.NetResult.ERR_PLAY_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
            case global::Mist.Common.NetResult.ERR_PLAYING: global::ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
            case global::Mist.Common.NetResult.ERR_ALREADY_READY: global::ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
            case global::Mist.Common.NetResult.NOT_ENOUGH_GOLD: global::ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
            case global::Mist.Common.NetResult.EMPTY_GOLD: global::ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
            case global::Mist.Common.NetResult.OVER_GOLD: global::ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
            case global::Mist.Common.NetResult.NO_HAVE_USER: global::ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
            case global::Mist.Common.NetResult.ALREADY_EXIT: global::ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
            case global::Mist.Common.NetResult.EMPTY_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
            case global::Mist.Common.NetResult.FAIL_DB: global::ProtoBuf.ProtoWriter.WriteInt32(17, dest); break;
            case global::Mist.Common.NetResult.NO_RESULT_BEAT: global::ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
            case global::Mist.Common.NetResult.NO_HAVE_SEAT: global::ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
            case global::Mist.Common.NetResult.ERR_MONEY: global::ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
            case global::Mist.Common.NetResult.EXCEEDED_SEATSIZE: global::ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
            case global::Mist.Common.NetResult.IS_EXCEPTION: global::ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
            case global::Mist.Common.NetResult.EXIST_ROOM: global::ProtoBuf.ProtoWriter.WriteInt32(23, dest); break;
            case global::Mist.Common.NetResult.ERR_ROOM_MAXCNT: global::ProtoBuf.ProtoWriter.WriteInt32(24, dest); break;
            case global::Mist.Common.NetResult.NO_HAVE_ROOM: global::ProtoBuf.ProtoWriter.WriteInt32(25, dest); break;
            case global::Mist.Common.NetResult.REQUEST_REFRESH_LIST: global::ProtoBuf.ProtoWriter.WriteInt32(26, dest); break;
            case global::Mist.Common.NetResult.ERR_USER_CNT: global::ProtoBuf.ProtoWriter.WriteInt32(27, dest); break;
            case global::Mist.Common.NetResult.ERR_OVER_DIAMOND: global::ProtoBuf.ProtoWriter.WriteInt32(28, dest); break;
            case global::Mist.Common.NetResult.ERR_NO_DIAMOND: global::ProtoBuf.ProtoWriter.WriteInt32(29, dest); break;
            case global::Mist.Common.NetResult.ERR_UPDATE_DIAMOND: global::ProtoBuf.ProtoWriter.WriteInt32(30, dest); break;
            case global::Mist.Common.NetResult.NO_FOUND_USER_SESSION: global::ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
            case global::Mist.Common.NetResult.ERR_OVERLAB_USER: global::ProtoBuf.ProtoWriter.WriteInt32(32, dest); break;
            case global::Mist.Common.NetResult.ERR_OVER_SPRING_TIME: global::ProtoBuf.ProtoWriter.WriteInt32(33, dest); break;
            case global::Mist.Common.NetResult.OVER_SYSTEM_USER_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(34, dest); break;
            case global::Mist.Common.NetResult.OVER_SRING_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(35, dest); break;
            case global::Mist.Common.NetResult.OVER_SUMMER_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(36, dest); break;
            case global::Mist.Common.NetResult.OVER_AUTUMN_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(37, dest); break;
            case global::Mist.Common.NetResult.OVER_WINTER_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(38, dest); break;
            case global::Mist.Common.NetResult.OVER_USER_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(39, dest); break;
            case global::Mist.Common.NetResult.OVER_SAFE_GOLD: global::ProtoBuf.ProtoWriter.WriteInt32(40, dest); break;
            case global::Mist.Common.NetResult.ERR_ROW_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(41, dest); break;
            case global::Mist.Common.NetResult.ERR_OVER_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(42, dest); break;
            case global::Mist.Common.NetResult.ERR_UPDATE_STAMINA: global::ProtoBuf.ProtoWriter.WriteInt32(43, dest); break;
            case global::Mist.Common.NetResult.CLOSE_ACCESS: global::ProtoBuf.ProtoWriter.WriteInt32(44, dest); break;
            case global::Mist.Common.NetResult.ERR_RETRY_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(45, dest); break;
            case global::Mist.Common.NetResult.ERR_CERT_KEY: global::ProtoBuf.ProtoWriter.WriteInt32(46, dest); break;
            case global::Mist.Common.NetResult.KILL_DUPSESSION: global::ProtoBuf.ProtoWriter.WriteInt32(47, dest); break;
            case global::Mist.Common.NetResult.INVALID_USER: global::ProtoBuf.ProtoWriter.WriteInt32(48, dest); break;
            case global::Mist.Common.NetResult.ERR_LOBBY: global::ProtoBuf.ProtoWriter.WriteInt32(49, dest); break;
            case global::Mist.Common.NetResult.INVALID_CERT_KEY: global::ProtoBuf.ProtoWriter.WriteInt32(50, dest); break;
            case global::Mist.Common.NetResult.INTPUT_NICKNAME: global::ProtoBuf.ProtoWriter.WriteInt32(51, dest); break;
            case global::Mist.Common.NetResult.CHAT_BLOCK: global::ProtoBuf.ProtoWriter.WriteInt32(52, dest); break;
            case global::Mist.Common.NetResult.CHATBLOCK_WARRING: global::ProtoBuf.ProtoWriter.WriteInt32(53, dest); break;
            case global::Mist.Common.NetResult.ERR_INVALIDATE_NICKNAME: global::ProtoBuf.ProtoWriter.WriteInt32(54, dest); break;
            case global::Mist.Common.NetResult.ERR_DUPLICATE_NICKNAME: global::ProtoBuf.ProtoWriter.WriteInt32(55, dest); break;
            case global::Mist.Common.NetResult.OVER_STAMINA_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(56, dest); break;
            case global::Mist.Common.NetResult.NO_FOUND_USER_DB: global::ProtoBuf.ProtoWriter.WriteInt32(57, dest); break;
            case global::Mist.Common.NetResult.NO_FOUND_METAL_USER_DB: global::ProtoBuf.ProtoWriter.WriteInt32(58, dest); break;
            case global::Mist.Common.NetResult.COMPLATE_OPEN_POINT: global::ProtoBuf.ProtoWriter.WriteInt32(59, dest); break;
            case global::Mist.Common.NetResult.NO_OPEN_POINT: global::ProtoBuf.ProtoWriter.WriteInt32(60, dest); break;
            case global::Mist.Common.NetResult.NO_CHAGER_TIME: global::ProtoBuf.ProtoWriter.WriteInt32(61, dest); break;
            case global::Mist.Common.NetResult.NO_ALL_COMPLATE_GAME: global::ProtoBuf.ProtoWriter.WriteInt32(62, dest); break;
            case global::Mist.Common.NetResult.EXIST_OPEN_POINT: global::ProtoBuf.ProtoWriter.WriteInt32(63, dest); break;
            case global::Mist.Common.NetResult.ERR_FATAL_DB: global::ProtoBuf.ProtoWriter.WriteInt32(64, dest); break;
            case global::Mist.Common.NetResult.CLOSE_GAMEINFO_UPDATE: global::ProtoBuf.ProtoWriter.WriteInt32(65, dest); break;
            case global::Mist.Common.NetResult.CLOSE_PLAYER_DATA_UPDATE: global::ProtoBuf.ProtoWriter.WriteInt32(66, dest); break;
            case global::Mist.Common.NetResult.NOT_FOUND_USER: global::ProtoBuf.ProtoWriter.WriteInt32(67, dest); break;
            case global::Mist.Common.NetResult.UNIQUE_ROOM: global::ProtoBuf.ProtoWriter.WriteInt32(68, dest); break;
            case global::Mist.Common.NetResult.ERR_INPUT_DATA: global::ProtoBuf.ProtoWriter.WriteInt32(69, dest); break;
            case global::Mist.Common.NetResult.NO_USER_EXP: global::ProtoBuf.ProtoWriter.WriteInt32(70, dest); break;
            case global::Mist.Common.NetResult.NO_USER_TEMP: global::ProtoBuf.ProtoWriter.WriteInt32(71, dest); break;
            case global::Mist.Common.NetResult.AREADY_REGIST: global::ProtoBuf.ProtoWriter.WriteInt32(72, dest); break;
            case global::Mist.Common.NetResult.NO_FILE_TERRAIN: global::ProtoBuf.ProtoWriter.WriteInt32(73, dest); break;
            case global::Mist.Common.NetResult.NO_FILE_USERINFO: global::ProtoBuf.ProtoWriter.WriteInt32(74, dest); break;
            case global::Mist.Common.NetResult.NO_FIRECRACKER_ALLGET: global::ProtoBuf.ProtoWriter.WriteInt32(75, dest); break;
            case global::Mist.Common.NetResult.NO_FILE_GAMEINFO: global::ProtoBuf.ProtoWriter.WriteInt32(76, dest); break;
            case global::Mist.Common.NetResult.OVER_QUEST_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(77, dest); break;
            case global::Mist.Common.NetResult.ALREADY_REQUEST: global::ProtoBuf.ProtoWriter.WriteInt32(78, dest); break;
            case global::Mist.Common.NetResult.ALREADY_COMPLATE: global::ProtoBuf.ProtoWriter.WriteInt32(79, dest); break;
            case global::Mist.Common.NetResult.NO_HAVE_QUEST: global::ProtoBuf.ProtoWriter.WriteInt32(80, dest); break;
            case global::Mist.Common.NetResult.ERR_UNIQUE_CERTKEY: global::ProtoBuf.ProtoWriter.WriteInt32(81, dest); break;
            case global::Mist.Common.NetResult.ERR_UPDATE_GAMESCORE: global::ProtoBuf.ProtoWriter.WriteInt32(82, dest); break;
            case global::Mist.Common.NetResult.OVER_GAMEINFO_POINT: global::ProtoBuf.ProtoWriter.WriteInt32(83, dest); break;
            case global::Mist.Common.NetResult.NO_GAMEINFO_POINT: global::ProtoBuf.ProtoWriter.WriteInt32(84, dest); break;
            case global::Mist.Common.NetResult.OVER_GAMEINFO_STAR_POINT: global::ProtoBuf.ProtoWriter.WriteInt32(85, dest); break;
            case global::Mist.Common.NetResult.BILLING_ID_NULL: global::ProtoBuf.ProtoWriter.WriteInt32(86, dest); break;
            case global::Mist.Common.NetResult.TITLE_CLOSED: global::ProtoBuf.ProtoWriter.WriteInt32(87, dest); break;
            case global::Mist.Common.NetResult.TITLE_SERVER_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(88, dest); break;
            case global::Mist.Common.NetResult.TITLE_ID_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(89, dest); break;
            case global::Mist.Common.NetResult.TITLE_TICKET_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(90, dest); break;
            case global::Mist.Common.NetResult.TITLE_TICKET_EXPIRED: global::ProtoBuf.ProtoWriter.WriteInt32(91, dest); break;
            case global::Mist.Common.NetResult.TITLE_TICKET_REVOKED: global::ProtoBuf.ProtoWriter.WriteInt32(92, dest); break;
            case global::Mist.Common.NetResult.TITLE_OUT_OF_SERVICE: global::ProtoBuf.ProtoWriter.WriteInt32(93, dest); break;
            case global::Mist.Common.NetResult.TITLE_OVER_PLAYER: global::ProtoBuf.ProtoWriter.WriteInt32(94, dest); break;
            case global::Mist.Common.NetResult.TITLE_UNDER_VERSION: global::ProtoBuf.ProtoWriter.WriteInt32(95, dest); break;
            case global::Mist.Common.NetResult.TITLE_OVER_VERSION: global::ProtoBuf.ProtoWriter.WriteInt32(96, dest); break;
            case global::Mist.Common.NetResult.CNC_USER_BAN: global::ProtoBuf.ProtoWriter.WriteInt32(97, dest); break;
            case global::Mist.Common.NetResult.CNC_USER_BAN_HACK: global::ProtoBuf.ProtoWriter.WriteInt32(98, dest); break;
            case global::Mist.Common.NetResult.CNC_USER_BAN_LANGUAGE: global::ProtoBuf.ProtoWriter.WriteInt32(99, dest); break;
            case global::Mist.Common.NetResult.CNC_USER_BAN_TRANSACTION: global::ProtoBuf.ProtoWriter.WriteInt32(100, dest); break;
            case global::Mist.Common.NetResult.CNC_USER_BAN_RELATED_BAN: global::ProtoBuf.ProtoWriter.WriteInt32(101, dest); break;
            case global::Mist.Common.NetResult.CNC_USER_ORDER_CANCEL: global::ProtoBuf.ProtoWriter.WriteInt32(102, dest); break;
            case global::Mist.Common.NetResult.CNC_USER_ORDER_REFUND: global::ProtoBuf.ProtoWriter.WriteInt32(103, dest); break;
            case global::Mist.Common.NetResult.CNC_USER_ORDER_CHARGEBACK: global::ProtoBuf.ProtoWriter.WriteInt32(104, dest); break;
            case global::Mist.Common.NetResult.CNC_INVALID_PAYMENT: global::ProtoBuf.ProtoWriter.WriteInt32(105, dest); break;
            case global::Mist.Common.NetResult.CNC_NO_ITEM_ID: global::ProtoBuf.ProtoWriter.WriteInt32(106, dest); break;
            case global::Mist.Common.NetResult.CNC_EXIST_PAYMENT: global::ProtoBuf.ProtoWriter.WriteInt32(107, dest); break;
            case global::Mist.Common.NetResult.CNC_REQUEST_STAND_BY: global::ProtoBuf.ProtoWriter.WriteInt32(108, dest); break;
            case global::Mist.Common.NetResult.CNC_COMPLETION_PATCH: global::ProtoBuf.ProtoWriter.WriteInt32(109, dest); break;
            case global::Mist.Common.NetResult.CNC_EMPTY_PAYMENT: global::ProtoBuf.ProtoWriter.WriteInt32(110, dest); break;
            case global::Mist.Common.NetResult.CNC_USER_PAID_REFUND: global::ProtoBuf.ProtoWriter.WriteInt32(111, dest); break;
            case global::Mist.Common.NetResult.CNC_ITEM_GRANT_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32(112, dest); break;
            case global::Mist.Common.NetResult.CNC_CANCEL_BILLING: global::ProtoBuf.ProtoWriter.WriteInt32(113, dest); break;
            case global::Mist.Common.NetResult.CNC_EXIST_PATCH_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(114, dest); break;
            case global::Mist.Common.NetResult.CNC_EXIST_CANCEL_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(115, dest); break;
            case global::Mist.Common.NetResult.CNC_NO_CANCEL_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(116, dest); break;
            case global::Mist.Common.NetResult.CNC_BILLING_CANCEL_CONFIRM: global::ProtoBuf.ProtoWriter.WriteInt32(117, dest); break;
            case global::Mist.Common.NetResult.CNC_BILLING_ALREADY_CANCEL: global::ProtoBuf.ProtoWriter.WriteInt32(118, dest); break;
            case global::Mist.Common.NetResult.CNC_BILLING_REFUND_PENDING: global::ProtoBuf.ProtoWriter.WriteInt32(119, dest); break;
            case global::Mist.Common.NetResult.CNC_BILLING_ALREADY_REFUND: global::ProtoBuf.ProtoWriter.WriteInt32(120, dest); break;
            case global::Mist.Common.NetResult.CNC_INVALID_FULL_CONFIRM: global::ProtoBuf.ProtoWriter.WriteInt32(121, dest); break;
            case global::Mist.Common.NetResult.ENTER_RETRY_COUNT: global::ProtoBuf.ProtoWriter.WriteInt32(122, dest); break;
            case global::Mist.Common.NetResult.CLAN_NICKNAME_NULL: global::ProtoBuf.ProtoWriter.WriteInt32(123, dest); break;
            case global::Mist.Common.NetResult.NO_FIND_CLAN_DATA: global::ProtoBuf.ProtoWriter.WriteInt32(124, dest); break;
            case global::Mist.Common.NetResult.CLAN_ALREADY_JOINED: global::ProtoBuf.ProtoWriter.WriteInt32(125, dest); break;
            case global::Mist.Common.NetResult.CLAN_FULLED: global::ProtoBuf.ProtoWriter.WriteInt32(126, dest); break;
            case global::Mist.Common.NetResult.CLAN_DENIED_APPLY: global::ProtoBuf.ProtoWriter.WriteInt32(127, dest); break;
            case global::Mist.Common.NetResult.CLAN_MAX_MEMBER: global::ProtoBuf.ProtoWriter.WriteInt32(128, dest); break;
            case global::Mist.Common.NetResult.CLAN_OVER_CREATE_PRICE: global::ProtoBuf.ProtoWriter.WriteInt32(129, dest); break;
            case global::Mist.Common.NetResult.CLAN_OVER_JOINWAIT: global::ProtoBuf.ProtoWriter.WriteInt32(130, dest); break;
            case global::Mist.Common.NetResult.NO_QUERY_DATA: global::ProtoBuf.ProtoWriter.WriteInt32(131, dest); break;
            case global::Mist.Common.NetResult.CLAN_NO_ACTIVE: global::ProtoBuf.ProtoWriter.WriteInt32(132, dest); break;
            case global::Mist.Common.NetResult.NO_FIND_CLAN_USER_DATA: global::ProtoBuf.ProtoWriter.WriteInt32(133, dest); break;
            case global::Mist.Common.NetResult.CLAN_NO_MANAGER: global::ProtoBuf.ProtoWriter.WriteInt32(134, dest); break;
            case global::Mist.Common.NetResult.CLAN_NO_MEMBER_USER_DATA: global::ProtoBuf.ProtoWriter.WriteInt32(135, dest); break;
            case global::Mist.Common.NetResult.CLAN_MAX_MANAGER: global::ProtoBuf.ProtoWriter.WriteInt32(136, dest); break;
            case global::Mist.Common.NetResult.CLAN_NO_GUEST_USER_DATA: global::ProtoBuf.ProtoWriter.WriteInt32(137, dest); break;
            case global::Mist.Common.NetResult.CLAN_POWER_LOW: global::ProtoBuf.ProtoWriter.WriteInt32(138, dest); break;
            case global::Mist.Common.NetResult.CLAN_NOT_LEADER: global::ProtoBuf.ProtoWriter.WriteInt32(139, dest); break;
            case global::Mist.Common.NetResult.CLAN_ALREADY_WITHDRAW: global::ProtoBuf.ProtoWriter.WriteInt32(140, dest); break;
            case global::Mist.Common.NetResult.NO_COMPLATED_EXCHANGE_CND: global::ProtoBuf.ProtoWriter.WriteInt32(141, dest); break;
            case global::Mist.Common.NetResult.CANNOT_COLLECT_NOW: global::ProtoBuf.ProtoWriter.WriteInt32(142, dest); break;
            case global::Mist.Common.NetResult.COLLECT_FAILED: global::ProtoBuf.ProtoWriter.WriteInt32(143, dest); break;
            case global::Mist.Common.NetResult.COLLECT_NO_MONEY: global::ProtoBuf.ProtoWriter.WriteInt32(144, dest); break;
            case global::Mist.Common.NetResult.LOBBY_CHAT_BLOCK: global::ProtoBuf.ProtoWriter.WriteInt32(145, dest); break;
            case global::Mist.Common.NetResult.CLAN_NAME_USED: global::ProtoBuf.ProtoWriter.WriteInt32(146, dest); break;
            case global::Mist.Common.NetResult.CODE_ALREADY_USED: global::ProtoBuf.ProtoWriter.WriteInt32(147, dest); break;
            case global::Mist.Common.NetResult.DISCOUNT_ALREADY_WILL: global::ProtoBuf.ProtoWriter.WriteInt32(148, dest); break;
            case global::Mist.Common.NetResult.CLAN_CONTRIBUTION_NOT_MATCH_POINT: global::ProtoBuf.ProtoWriter.WriteInt32(149, dest); break;
            case global::Mist.Common.NetResult.DIFFERENCE_SERVER_BAN_INFO: global::ProtoBuf.ProtoWriter.WriteInt32(150, dest); break;
            case global::Mist.Common.NetResult.ERR_DUPLICATE_CONTROL: global::ProtoBuf.ProtoWriter.WriteInt32(151, dest); break;
            case global::Mist.Common.NetResult.INVALID_ITEM_ID: global::ProtoBuf.ProtoWriter.WriteInt32(152, dest); break;
            case global::Mist.Common.NetResult.INVALID_SIGN: global::ProtoBuf.ProtoWriter.WriteInt32(153, dest); break;
            case global::Mist.Common.NetResult.ALREADY_EXCHANGED: global::ProtoBuf.ProtoWriter.WriteInt32(154, dest); break;
            case global::Mist.Common.NetResult.NOT_END_DESTROY_TIME: global::ProtoBuf.ProtoWriter.WriteInt32(155, dest); break;
            case global::Mist.Common.NetResult.NO_EXCHANGE_TYPE: global::ProtoBuf.ProtoWriter.WriteInt32(156, dest); break;
            case global::Mist.Common.NetResult.NO_PARTICIPATING_CLAN: global::ProtoBuf.ProtoWriter.WriteInt32(157, dest); break;
            case global::Mist.Common.NetResult.CONTINUE_RACE_DATE_POST: global::ProtoBuf.ProtoWriter.WriteInt32(158, dest); break;
            case global::Mist.Common.NetResult.NOT_MAX_TOP_RECORD: global::ProtoBuf.ProtoWriter.WriteInt32(159, dest); break;
            case global::Mist.Common.NetResult.ALREADY_END_RACE: global::ProtoBuf.ProtoWriter.WriteInt32(160, dest); break;
            case global::Mist.Common.NetResult.BLOCK_PR: global::ProtoBuf.ProtoWriter.WriteInt32(161, dest); break;
            case global::Mist.Common.NetResult.NO_MANAGER: global::ProtoBuf.ProtoWriter.WriteInt32(162, dest); break;
            case global::Mist.Common.NetResult.CLAN_NO_ALLOW_MEMBER: global::ProtoBuf.ProtoWriter.WriteInt32(163, dest); break;
            case global::Mist.Common.NetResult.TITLE_OVER_DATE: global::ProtoBuf.ProtoWriter.WriteInt32(164, dest); break;
            case global::Mist.Common.NetResult.CONNECT_SHOP_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(165, dest); break;
            case global::Mist.Common.NetResult.TIMEOUT_ITEM: global::ProtoBuf.ProtoWriter.WriteInt32(166, dest); break;
            case global::Mist.Common.NetResult.LEAF1: global::ProtoBuf.ProtoWriter.WriteInt32(167, dest); break;
            case global::Mist.Common.NetResult.LEAF2: global::ProtoBuf.ProtoWriter.WriteInt32(168, dest); break;
            case global::Mist.Common.NetResult.LEAF3: global::ProtoBuf.ProtoWriter.WriteInt32(169, dest); break;
            case global::Mist.Common.NetResult.LEAF4: global::ProtoBuf.ProtoWriter.WriteInt32(170, dest); break;
            case global::Mist.Common.NetResult.LEAF5: global::ProtoBuf.ProtoWriter.WriteInt32(171, dest); break;
            case global::Mist.Common.NetResult.LEAF6: global::ProtoBuf.ProtoWriter.WriteInt32(172, dest); break;
            case global::Mist.Common.NetResult.LEAF7: global::ProtoBuf.ProtoWriter.WriteInt32(173, dest); break;
            case global::Mist.Common.NetResult.LEAF8: global::ProtoBuf.ProtoWriter.WriteInt32(174, dest); break;
            // As varints, numbers up to 127 take one byte and 128 to 184 take two. For example,
            // 150 becomes 0x96 0x01 after the header byte 0x08.
            case global::Mist.Common.NetResult.LEAF9: global::ProtoBuf.ProtoWriter.WriteInt32(175, dest); break;
            case global::Mist.Common.NetResult.PUBLISHING_CASH_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(176, dest); break;
            case global::Mist.Common.NetResult.PUBLISHING_FIT_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(177, dest); break;
            case global::Mist.Common.NetResult.LEAF10: global::ProtoBuf.ProtoWriter.WriteInt32(178, dest); break;
            case global::Mist.Common.NetResult.LEAF11: global::ProtoBuf.ProtoWriter.WriteInt32(179, dest); break;
            case global::Mist.Common.NetResult.LEAF12: global::ProtoBuf.ProtoWriter.WriteInt32(180, dest); break;
            case global::Mist.Common.NetResult.CHALLENGE_THEME_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(181, dest); break;
            case global::Mist.Common.NetResult.CHALLENGE_USER_ERROR: global::ProtoBuf.ProtoWriter.WriteInt32(182, dest); break;
            case global::Mist.Common.NetResult.OVER_DAMAGE: global::ProtoBuf.ProtoWriter.WriteInt32(183, dest); break;
            case global::Mist.Common.NetResult.LEAF13: global::ProtoBuf.ProtoWriter.WriteInt32(184, dest); break;
            // Any NetResult member without a case here makes the whole write fail. A newly added
            // member therefore needs its own case and a wire number that no other case uses.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, field); break;
        }

        // When CertKey is null, field 2 is left out entirely. An empty string is still written as
        // header 0x12 followed by length 0, so the reader can tell the two apart.
        if (obj.CertKey != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // The string is written as its UTF-8 bytes after a varint length. The length counts
            // bytes, not characters.
            global::ProtoBuf.ProtoWriter.WriteString(obj.CertKey, dest);
        }
        // Fields 3 to 6 are written even when they are zero or false, so the client always
        // receives them. Each costs at least two bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest);
        // A negative int32 is sign-extended to 64 bits for the varint, so -1 here takes ten bytes
        // instead of one.
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.start_buff_type, dest);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.curr_value, dest);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.reward_gold, dest);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Varint, dest);
        // Written as a single varint byte, 1 for true and 0 for false, after header 0x30.
        global::ProtoBuf.ProtoWriter.WriteBoolean(obj.is_manual, dest);
        var list = obj.rewards;
        // A null list and an empty list both produce no field 7 at all. The client cannot tell
        // them apart.
        if (list != null)
        {
            var arr = (global::System.Collections.Generic.List<global::Mist.Common.S2C_EnterGame.Reward>)list;
            // Rewards go out in list order, and a reader appends them in the same order.
            // Duplicates are written as they stand.
            for (int j = 0; j < arr.Count; j++)
            {
                // The header is repeated for every reward, because each one is a separate
                // length-delimited record under field 7.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                var tmp = arr[j];
                // The token from StartSubItem must reach the matching EndSubItem on this same
                // writer. The length prefix of the nested reward is settled only when EndSubItem
                // runs.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                // This call goes to the Reward overload, not back into this method, because the
                // argument type is S2C_EnterGame.Reward.
                Write(tmp, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        var BossDropItems = obj.BossDropItems;
        // As with rewards, a null list and an empty list both write nothing for field 8.
        if (BossDropItems != null)
        {
            var BossDropItems_arr = (global::System.Collections.Generic.List<int>)BossDropItems;
            // The ids are written unpacked, each with its own header. For example, [5, 7] becomes
            // 0x40 0x05 0x40 0x07, and duplicate ids are kept.
            for (int BossDropItems_index = 0; BossDropItems_index < BossDropItems_arr.Count; BossDropItems_index++)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Varint, dest);
                var tmp = BossDropItems_arr[BossDropItems_index];
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
            }
        }
        // Fields that were kept from an earlier read of this object are written back here, after
        // all known fields. An object that is read and then written keeps data this writer has no
        // member for.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
