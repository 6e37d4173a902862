using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;
public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Serializes an object directly.
    /// </summary>
    private static void Write(S2C_MainOptionChange instance, ProtoWriter writer)
    {
        // Only the exact type is accepted. This writer emits only the fields declared on
        // S2C_MainOptionChange, so a derived instance would silently lose its extra members.
        // Rejecting it here happens before anything is written to the stream.
        if (instance.GetType() != typeof(S2C_MainOptionChange))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S2C_MainOptionChange), instance.GetType());
        }
        // The default here is overwritten by the next line before it is used, so it never reaches
        // the wire on its own.
        global::Mist.Common.NetResult __field_res = global::Mist.Common.NetResult.NET_SUCCESS;
        __field_res = instance.res;
        // Field 1 is always written, even for NET_SUCCESS. The optional fields below are
        // different, because they are skipped when zero. The tag byte is (1 << 3) | 0 = 0x08, and
        // wire number 1 then follows as the single byte 0x01.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// Each result is mapped to a fixed wire number, and that number is what goes on the wire,
		// not whatever the enum member happens to be. Readers must use the same table, so an
		// existing number must never be reassigned. No case produces 8.
		switch (__field_res)
		{
		    case global::Mist.Common.NetResult.NET_SUCCESS:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_MATCHTYPE:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_OBSERVERTYPE:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_OBJECT:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case global::Mist.Common.NetResult.NET_ALREADY_IN_CHANNEL:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case global::Mist.Common.NetResult.NET_ALREAD_EXIST_USER:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_PACKET:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case global::Mist.Common.NetResult.NET_FAIL_LOGIN:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case global::Mist.Common.NetResult.NET_NOT_LEADER:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case global::Mist.Common.NetResult.NET_NOT_EXIST_ROOM:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case global::Mist.Common.NetResult.NET_NOT_READY:
                ProtoWriter.WriteInt32(12, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_OPERATION:
                ProtoWriter.WriteInt32(13, writer);
                break;
            case global::Mist.Common.NetResult.NET_ACCESS_TIME_OVER:
                ProtoWriter.WriteInt32(14, writer);
                break;
            case global::Mist.Common.NetResult.NET_MISSING_OBSERVER:
                ProtoWriter.WriteInt32(15, writer);
                break;
            case global::Mist.Common.NetResult.NET_NOT_EMPTY_ROOM:
                ProtoWriter.WriteInt32(16, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_CONNECTION:
                ProtoWriter.WriteInt32(17, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_PLAYERINFO:
                ProtoWriter.WriteInt32(18, writer);
                break;
            case global::Mist.Common.NetResult.NET_ROOM_FULL_PEOPLE:
                ProtoWriter.WriteInt32(19, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_USER:
                ProtoWriter.WriteInt32(20, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_SYSTEM:
                ProtoWriter.WriteInt32(21, writer);
                break;
            case global::Mist.Common.NetResult.NET_UNABLE_JOIN_ROOM:
                ProtoWriter.WriteInt32(22, writer);
                break;
            case global::Mist.Common.NetResult.NET_ALREADY_START_GAME:
                ProtoWriter.WriteInt32(23, writer);
                break;
            case global::Mist.Common.NetResult.NET_SERVER_STOP:
                ProtoWriter.WriteInt32(24, writer);
                break;
            case global::Mist.Common.NetResult.NET_NO_BALANCE:
                ProtoWriter.WriteInt32(25, writer);
                break;
            case global::Mist.Common.NetResult.NET_NO_GAME_DATA:
                ProtoWriter.WriteInt32(26, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_STADIUM:
                ProtoWriter.WriteInt32(27, writer);
                break;
            case global::Mist.Common.NetResult.NET_ALREADY_READY:
                ProtoWriter.WriteInt32(28, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_MEMBER:
                ProtoWriter.WriteInt32(29, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_DAT_SIZE:
                ProtoWriter.WriteInt32(30, writer);
                break;
            case global::Mist.Common.NetResult.NET_MAX_FRIEND_COUNT:
                ProtoWriter.WriteInt32(31, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_FRIEND:
                ProtoWriter.WriteInt32(32, writer);
                break;
            case global::Mist.Common.NetResult.NET_ALREADY_EXIST_FRIEND:
                ProtoWriter.WriteInt32(33, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_MESSAGE:
                ProtoWriter.WriteInt32(34, writer);
                break;
            case global::Mist.Common.NetResult.NET_NO_FRIEND_MESSAGE:
                ProtoWriter.WriteInt32(35, writer);
                break;
            case global::Mist.Common.NetResult.NET_FRIEND_IN_OTHER_CHANNEL:
                ProtoWriter.WriteInt32(36, writer);
                break;
            case global::Mist.Common.NetResult.NET_FRIEND_MESSSAGE_TIME_UNOVER:
                ProtoWriter.WriteInt32(37, writer);
                break;
            case global::Mist.Common.NetResult.NET_ALREADY_CLOSED_CHANNEL:
                ProtoWriter.WriteInt32(38, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_ARGUMENT:
                ProtoWriter.WriteInt32(39, writer);
                break;
            case global::Mist.Common.NetResult.NET_ALREADY_IN_DATA:
                ProtoWriter.WriteInt32(40, writer);
                break;
            case global::Mist.Common.NetResult.NET_NOT_EXIST_DATA:
                ProtoWriter.WriteInt32(41, writer);
                break;
            case global::Mist.Common.NetResult.NET_STORAGE_EXCEEDS:
                ProtoWriter.WriteInt32(42, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_VERSION:
                ProtoWriter.WriteInt32(43, writer);
                break;
            case global::Mist.Common.NetResult.NET_FULL_SPECTATOR_ROOM:
                ProtoWriter.WriteInt32(44, writer);
                break;
            case global::Mist.Common.NetResult.NET_NOT_EXIST_CHANNEL:
                ProtoWriter.WriteInt32(45, writer);
                break;
            case global::Mist.Common.NetResult.NET_WRONG_IP:
                ProtoWriter.WriteInt32(46, writer);
                break;
            case global::Mist.Common.NetResult.NET_NOT_EXIST_USER:
                ProtoWriter.WriteInt32(47, writer);
                break;
            case global::Mist.Common.NetResult.NET_ALREADY_PLAYING:
                ProtoWriter.WriteInt32(48, writer);
                break;
            case global::Mist.Common.NetResult.NET_FULL_MATCH_USER:
                ProtoWriter.WriteInt32(49, writer);
                break;
            case global::Mist.Common.NetResult.NET_CONNECT_UNSYNC_SUCCESS:
                ProtoWriter.WriteInt32(50, writer);
                break;
            case global::Mist.Common.NetResult.NET_CONNECT_SYNC_SUCCESS:
                ProtoWriter.WriteInt32(51, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_LOGINID:
                ProtoWriter.WriteInt32(52, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_PASSWORD:
                ProtoWriter.WriteInt32(53, writer);
                break;
            case global::Mist.Common.NetResult.NET_DUPLICATION_LOGINID:
                ProtoWriter.WriteInt32(54, writer);
                break;
            case global::Mist.Common.NetResult.NET_DUPLICATION_NICKNAME:
                ProtoWriter.WriteInt32(55, writer);
                break;
            case global::Mist.Common.NetResult.NET_TOO_LONG_NICKNAME:
                ProtoWriter.WriteInt32(56, writer);
                break;
            case global::Mist.Common.NetResult.NET_TOO_LONG_LOGINID:
                ProtoWriter.WriteInt32(57, writer);
                break;
            case global::Mist.Common.NetResult.NET_EMPTY_STRING_NICKNAME:
                ProtoWriter.WriteInt32(58, writer);
                break;
            case global::Mist.Common.NetResult.NET_EMPTY_STRING_LOGINID:
                ProtoWriter.WriteInt32(59, writer);
                break;
            case global::Mist.Common.NetResult.NET_EMPTY_STRING_PASSWORD:
                ProtoWriter.WriteInt32(60, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_DUNGEON:
                ProtoWriter.WriteInt32(61, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_WARP:
                ProtoWriter.WriteInt32(62, writer);
                break;
            case global::Mist.Common.NetResult.NET_GAME_FAIL_TO_START:
                ProtoWriter.WriteInt32(63, writer);
                break;
            case global::Mist.Common.NetResult.NET_ALL_PLAYER_IS_DEAD:
                ProtoWriter.WriteInt32(64, writer);
                break;
            case global::Mist.Common.NetResult.NET_DROP_ITEM:
                ProtoWriter.WriteInt32(65, writer);
                break;
            case global::Mist.Common.NetResult.NET_OPEN_BOX:
                ProtoWriter.WriteInt32(66, writer);
                break;
            case global::Mist.Common.NetResult.NET_ADD_PLAYER_WEAPON:
                ProtoWriter.WriteInt32(67, writer);
                break;
            case global::Mist.Common.NetResult.NET_ADD_ABIL_POINT:
                ProtoWriter.WriteInt32(68, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_XGUILD_ID:
                ProtoWriter.WriteInt32(69, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_GUILD:
                ProtoWriter.WriteInt32(70, writer);
                break;
            case global::Mist.Common.NetResult.NET_ALREADY_CAPTAINED_GUILD:
                ProtoWriter.WriteInt32(71, writer);
                break;
            case global::Mist.Common.NetResult.NET_FULL_CONNECTION:
                ProtoWriter.WriteInt32(72, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_ITEM_INFO:
                ProtoWriter.WriteInt32(73, writer);
                break;
            case global::Mist.Common.NetResult.NET_ALREADY_ITEM_ENCHANTED_INFO:
                ProtoWriter.WriteInt32(74, writer);
                break;
            case global::Mist.Common.NetResult.NET_NOT_EXIST_ITEM_IN_USERBOX:
                ProtoWriter.WriteInt32(75, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_ITEM_SERIAL:
                ProtoWriter.WriteInt32(76, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_ITEM_METHOD:
                ProtoWriter.WriteInt32(77, writer);
                break;
            case global::Mist.Common.NetResult.NET_ALREADY_RECEIVED_TODAY_ATTEND_ITEM:
                ProtoWriter.WriteInt32(78, writer);
                break;
            case global::Mist.Common.NetResult.NET_NOT_EXIST_COUPON_REWARD_ITEM:
                ProtoWriter.WriteInt32(79, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_ITEM_COUNT:
                ProtoWriter.WriteInt32(80, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_CERTWRONG_MATCH_NICK:
                ProtoWriter.WriteInt32(81, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_OPTIONAL_SKIN_INDEX:
                ProtoWriter.WriteInt32(82, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_ADVANCED_MATERIAL:
                ProtoWriter.WriteInt32(83, writer);
                break;
            case global::Mist.Common.NetResult.NET_NOT_EXIST_INRESPONSIVENESS_MATCH:
                ProtoWriter.WriteInt32(84, writer);
                break;
            case global::Mist.Common.NetResult.NET_NOT_EXIST_OLD_PLAYER_WEPON:
                ProtoWriter.WriteInt32(85, writer);
                break;
            case global::Mist.Common.NetResult.NET_LEAVE_ROOM_FORCIBLY:
                ProtoWriter.WriteInt32(86, writer);
                break;
            case global::Mist.Common.NetResult.NET_BLOCK_USER:
                ProtoWriter.WriteInt32(87, writer);
                break;
            case global::Mist.Common.NetResult.NET_REJECT_CONNECTION_FROM_ADDRESS:
                ProtoWriter.WriteInt32(88, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_OUTSOURCING_OFFER_ID:
                ProtoWriter.WriteInt32(89, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_OUTSOURCING_TO_SUCCEED_VALUE:
                ProtoWriter.WriteInt32(90, writer);
                break;
            case global::Mist.Common.NetResult.NET_NOT_EXIST_PROGRESS_OUTSOURCING_OFFER:
                ProtoWriter.WriteInt32(91, writer);
                break;
            case global::Mist.Common.NetResult.NET_DIED_ARENA_TYPE_MATCH_USER:
                ProtoWriter.WriteInt32(92, writer);
                break;
            case global::Mist.Common.NetResult.NET_DIED_ARENA_TYPE_MATCH:
                ProtoWriter.WriteInt32(93, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_CHAT_MESSAGE:
                ProtoWriter.WriteInt32(94, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_KEYBOARD_INPUT_MESSAGE:
                ProtoWriter.WriteInt32(95, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_INPUT_KEY_VALUE:
                ProtoWriter.WriteInt32(96, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_TARGET_SERIAL:
                ProtoWriter.WriteInt32(97, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_DEFAULT_ABIL:
                ProtoWriter.WriteInt32(98, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_DESTROY_AB_POINT:
                ProtoWriter.WriteInt32(99, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_ABILITY_UP_POINT:
                ProtoWriter.WriteInt32(100, writer);
                break;
            case global::Mist.Common.NetResult.NET_AVAILABLE_ABILITY_UP_POINT_TODAY:
                ProtoWriter.WriteInt32(101, writer);
                break;
            case global::Mist.Common.NetResult.NET_EMPTY_USER_GUILD:
                ProtoWriter.WriteInt32(102, writer);
                break;
            case global::Mist.Common.NetResult.NET_EMPTY_GUILD_ASSET:
                ProtoWriter.WriteInt32(103, writer);
                break;
            case global::Mist.Common.NetResult.NET_EMPTY_GUILD_MATERIAL:
                ProtoWriter.WriteInt32(104, writer);
                break;
            case global::Mist.Common.NetResult.NET_ALREADY_GUILD_ASSET_OVERFLOWED:
                ProtoWriter.WriteInt32(105, writer);
                break;
            case global::Mist.Common.NetResult.NET_ALREADY_GUILD_MATERIAL_OVERFLOWED:
                ProtoWriter.WriteInt32(106, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_GUILD_EXP:
                ProtoWriter.WriteInt32(107, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_GUILD_ASSET:
                ProtoWriter.WriteInt32(108, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_GUILD_MATERIAL:
                ProtoWriter.WriteInt32(109, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_GUILD_COUNSEL_SERIAL:
                ProtoWriter.WriteInt32(110, writer);
                break;
            case global::Mist.Common.NetResult.NET_NOT_DELETED_GUILD_COUNSEL_REQUEST_DATA:
                ProtoWriter.WriteInt32(111, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_GUILD_AUTHORITY:
                ProtoWriter.WriteInt32(112, writer);
                break;
            case global::Mist.Common.NetResult.NET_FULL_GUILD_MATERIAL:
                ProtoWriter.WriteInt32(113, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_GUILD_ADVANCED_MATERIAL:
                ProtoWriter.WriteInt32(114, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_GUILD_REWARD_REQUEST:
                ProtoWriter.WriteInt32(115, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_GUILD_REWARD_ITEM:
                ProtoWriter.WriteInt32(116, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_GUILD_REWARD_REQUEST_SERIAL:
                ProtoWriter.WriteInt32(117, writer);
                break;
            case global::Mist.Common.NetResult.NET_GUILD_ASSET_NOT_EMPTY:
                ProtoWriter.WriteInt32(118, writer);
                break;
            case global::Mist.Common.NetResult.NET_GUILD_ADVANCED_MATERIAL_NOT_EMPTY:
                ProtoWriter.WriteInt32(119, writer);
                break;
            case global::Mist.Common.NetResult.NET_GUILD_MATERIAL_NOT_EMPTY:
                ProtoWriter.WriteInt32(120, writer);
                break;
            case global::Mist.Common.NetResult.NET_ALREADY_GUILD_ADVANCED_MATERIAL_OVERFLOWED:
                ProtoWriter.WriteInt32(121, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_GUILD_READ_IDX:
                ProtoWriter.WriteInt32(122, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_GUILD_UPGRADE_REQ:
                ProtoWriter.WriteInt32(123, writer);
                break;
            case global::Mist.Common.NetResult.NET_ALREADY_GUILD_ASSET_REQUEST:
                ProtoWriter.WriteInt32(124, writer);
                break;
            case global::Mist.Common.NetResult.NET_FULL_GUILD_ASSET:
                ProtoWriter.WriteInt32(125, writer);
                break;
            case global::Mist.Common.NetResult.NET_NOT_EXIST_GUILD_COUNSEL_REQUEST_DATA:
                ProtoWriter.WriteInt32(126, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_GUILD_NEWS:
                ProtoWriter.WriteInt32(127, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_DOCUMENT:
                ProtoWriter.WriteInt32(128, writer);
                break;
            case global::Mist.Common.NetResult.NET_FAIL_TRADE_TIMEOUT:
                ProtoWriter.WriteInt32(129, writer);
                break;
            case global::Mist.Common.NetResult.NET_FAIL_TRADE_SELF:
                ProtoWriter.WriteInt32(130, writer);
                break;
            case global::Mist.Common.NetResult.NET_FAIL_TRADE_NICKNAME:
                ProtoWriter.WriteInt32(131, writer);
                break;
            case global::Mist.Common.NetResult.NET_EXPIRED_TIME_ITEM:
                ProtoWriter.WriteInt32(132, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_TRADE_REQUESTER:
                ProtoWriter.WriteInt32(133, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_TRADE_RESPONDENT:
                ProtoWriter.WriteInt32(134, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_MODIFY_GUILD_GRADE_LV5:
                ProtoWriter.WriteInt32(135, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_UNREISTER_CODE:
                ProtoWriter.WriteInt32(136, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_ARENA:
                ProtoWriter.WriteInt32(137, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_REDIS_RANKING_SCAN:
                ProtoWriter.WriteInt32(138, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_REDIS_EXPIRED_SCAN:
                ProtoWriter.WriteInt32(139, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_REDIS_SERIAL_COUNTER:
                ProtoWriter.WriteInt32(140, writer);
                break;
            case global::Mist.Common.NetResult.NET_SUBJECT_OVER_LENGTH:
                ProtoWriter.WriteInt32(141, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_GUILD_DOCUMENT_SERIAL:
                ProtoWriter.WriteInt32(142, writer);
                break;
            case global::Mist.Common.NetResult.NET_FAIL_ITEM_USE_NOT_IN_CASTLE:
                ProtoWriter.WriteInt32(143, writer);
                break;
            case global::Mist.Common.NetResult.NET_FAIL_ITEM_USE_IN_SIEGE:
                ProtoWriter.WriteInt32(144, writer);
                break;
            case global::Mist.Common.NetResult.NET_FAIL_ITEM_USE_DUPLICATION:
                ProtoWriter.WriteInt32(145, writer);
                break;
            case global::Mist.Common.NetResult.NET_FULL_RESIDENT_LIST:
                ProtoWriter.WriteInt32(146, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_CHARACTER_COUNT:
                ProtoWriter.WriteInt32(147, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_GUILD_NICKNAME_LEN:
                ProtoWriter.WriteInt32(148, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_GUILD_PRESENT_LEN:
                ProtoWriter.WriteInt32(149, writer);
                break;
            case global::Mist.Common.NetResult.NET_EXIST_CHARACTER:
                ProtoWriter.WriteInt32(150, writer);
                break;
            case global::Mist.Common.NetResult.NET_EXIST_WHITE_SPACE:
                ProtoWriter.WriteInt32(151, writer);
                break;
            case global::Mist.Common.NetResult.NET_EXIST_MUM_ONE_CHARACTER:
                ProtoWriter.WriteInt32(152, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_GUILD_NEWS_CONTENT_LEN:
                ProtoWriter.WriteInt32(153, writer);
                break;
            case global::Mist.Common.NetResult.NET_FAIL_TO_SMS:
                ProtoWriter.WriteInt32(154, writer);
                break;
            case global::Mist.Common.NetResult.NET_ALREADY_USE_CSCS:
                ProtoWriter.WriteInt32(155, writer);
                break;
            case global::Mist.Common.NetResult.NET_NOT_ENOUGH_BALANCE:
                ProtoWriter.WriteInt32(156, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_TO_MOVE_CESS_PHONENUMBER:
                ProtoWriter.WriteInt32(157, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_POST_BOX:
                ProtoWriter.WriteInt32(158, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_POST_READER:
                ProtoWriter.WriteInt32(159, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_POST_RESPONSER:
                ProtoWriter.WriteInt32(160, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_POST_DECIDE:
                ProtoWriter.WriteInt32(161, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_POST_MAX_INDEX:
                ProtoWriter.WriteInt32(162, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_POST_READER_CLASS:
                ProtoWriter.WriteInt32(163, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_POST_RESPONSER_CLASS:
                ProtoWriter.WriteInt32(164, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_POST_DECIDE_CLASS:
                ProtoWriter.WriteInt32(165, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_POST_CHARACER_FOR_OLD_PLAYER:
                ProtoWriter.WriteInt32(166, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_POST_EVENT_CODE:
                ProtoWriter.WriteInt32(167, writer);
                break;
            case global::Mist.Common.NetResult.NET_DONOT_REQUEST_OLD_PLAYER_REWARD_FALG:
                ProtoWriter.WriteInt32(168, writer);
                break;
            case global::Mist.Common.NetResult.NET_NOT_ENOUGH_OLD_PLAYER_CHARACTER_CANDIDATE:
                ProtoWriter.WriteInt32(169, writer);
                break;
            case global::Mist.Common.NetResult.NET_NOT_RESOLVED_CHARACTER_CONNECT_OLD_PLAYER:
                ProtoWriter.WriteInt32(170, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_JOB_QUEST_MAX_INDEX:
                ProtoWriter.WriteInt32(171, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_BOUNTY_QUEST_SUB_BOSS_CODE:
                ProtoWriter.WriteInt32(172, writer);
                break;
            case global::Mist.Common.NetResult.NET_ALREADY_RESISTED_COUPONCODE:
                ProtoWriter.WriteInt32(173, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_JOB_QUEST_DATA:
                ProtoWriter.WriteInt32(174, writer);
                break;
            case global::Mist.Common.NetResult.NET_BLOCKED_USERNAME:
                ProtoWriter.WriteInt32(175, writer);
                break;
            case global::Mist.Common.NetResult.NET_BLOCKED_CHARACTERNAME:
                ProtoWriter.WriteInt32(176, writer);
                break;
            case global::Mist.Common.NetResult.NET_BLOCKED_GUILDNAME:
                ProtoWriter.WriteInt32(177, writer);
                break;
            case global::Mist.Common.NetResult.NET_SYNC_ERROR:
                ProtoWriter.WriteInt32(178, writer);
                break;
            case global::Mist.Common.NetResult.NET_ALREADY_ACCESS_USER:
                ProtoWriter.WriteInt32(179, writer);
                break;
            case global::Mist.Common.NetResult.NET_INSUFFICIENT_POINT:
                ProtoWriter.WriteInt32(180, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_POST_CODE:
                ProtoWriter.WriteInt32(181, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_POST_PARAM:
                ProtoWriter.WriteInt32(182, writer);
                break;
            case global::Mist.Common.NetResult.NET_WRITE_MAIL:
                ProtoWriter.WriteInt32(183, writer);
                break;
            case global::Mist.Common.NetResult.NET_INVALID_POST_BUTTON_TYPE:
                ProtoWriter.WriteInt32(184, writer);
                break;
            default:
                // Reaching this branch throws, but the field 1 header was already written at line
                // 23. The writer is therefore left holding a tag with no value, and the partial
                // output must be discarded rather than sent. Any NetResult member that has no case
                // above ends up here, so a new result code cannot be sent until it gets its own
                // case.
                ProtoWriter.ThrowEnumException(writer, __field_res);
                break;
        }

        // The header test and the value test must stay identical. A header written without its
        // value, or a value without its header, would make the rest of the stream unreadable. A
        // zero serial is not written at all, so a reader sees a missing field and zero the same
        // way. For example, a serial of 42 produces the tag 0x10 and then the byte 0x2A.
        if (instance.target_item_serial != 0L) ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		// The value is written as a 64-bit varint. Large serials can take up to ten bytes, and
		// negative ones always take ten.
		if (instance.target_item_serial != 0L) ProtoWriter.WriteInt64(instance.target_item_serial, writer);
		// Same rule as field 2. Zero is omitted, and the tag byte is 0x18. A negative value is
		// sign-extended by WriteInt32 to a 64-bit varint and takes ten bytes. For example, -1
		// becomes 0x18 followed by nine 0xFF bytes and then 0x01.
		if (instance.default_abil != 0) ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		if (instance.default_abil != 0) ProtoWriter.WriteInt32(instance.default_abil, writer);
		// A null list writes nothing. An empty list also writes nothing, because the loop never
		// runs. A reader therefore cannot tell null from empty, and both read back as no assets.
		if (instance.player_asset != null)
		{
			// This is the struct enumerator of List<T>. If the list is changed while the message
			// is being written, MoveNext throws InvalidOperationException, and the finally block
			// still disposes the enumerator. On that path the output already holds the assets
			// written so far and must be discarded.
			List<global::Mist.Common.PlayerAsset>.Enumerator __value = instance.player_asset.GetEnumerator();
            try
            {
			    // Items are visited in list order. That order is exactly the order in which the
			    // repeated field 4 entries appear in the output.
			    while (__value.MoveNext())
			    {
					global::Mist.Common.PlayerAsset __item = __value.Current;
                    // Every asset is written as its own field 4 entry with a length-delimited
                    // header, and list order is kept on the wire. The tag byte is (4 << 3) | 2 =
                    // 0x22, and it is repeated once per asset.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    // StartSubItem and EndSubItem must always be paired around the nested write.
                    // The length of the nested message goes in front of its bytes, so an
                    // unbalanced pair corrupts the length and everything after it. The PlayerAsset
                    // overload of Write produces the bytes between the two calls.
                    SubItemToken __token = ProtoWriter.StartSubItem(__item, writer);
                    Write(__item, writer);
                    ProtoWriter.EndSubItem(__token, writer);
                }
            }
            finally
            {
                ((IDisposable)__value).Dispose();
            }
        }
        // This runs last, so extension data the instance carries follows fields 1 to 4. Fields a
        // reader did not recognise on a previous read are written back out this way instead of
        // being dropped in a round trip.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
}
