using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Writes one S2C_CreateCharacterResponse to dest: field 1 holding the mapped result code, then
    /// any extension data the object carries. obj must be non-null and of exactly this type. This
    /// method does not flush or close dest.
    /// </summary>
    private static void Write(Mist.Common.S2C_CreateCharacterResponse obj, ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass instance is rejected here before anything
        // reaches dest, because this writer only knows the members of S2C_CreateCharacterResponse.
        // A null obj fails at the GetType call with a NullReferenceException, also before anything
        // is written.
        if (obj.GetType() != typeof(Mist.Common.S2C_CreateCharacterResponse))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_CreateCharacterResponse), obj.GetType());
        // Read once, so the switch and the exception raised in the default case both see the same
        // value.
        Mist.Common.NetResult res = obj.res;
        // The header is written before the switch checks whether the value has a mapping. If the
        // switch reaches the default and throws, dest already holds this tag with no value after
        // it, so the bytes written so far for this message do not form a complete message. Field 1
        // with wire type Variant encodes as the single tag byte 0x08. WriteInt32 below encodes
        // according to this wire type, so every value from 1 to 184 takes one or two varint bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Each case writes one fixed constant, and these constants are the contract with whatever
        // decodes field 1. Reordering the cases changes nothing on the wire. Changing a constant,
        // or reusing one for a second member, makes the other side read a different result. Every
        // number from 1 to 184 except 8 is used exactly once.
        switch(res)
        {
            case Mist.Common.NetResult.NR_SUCCESS:
                // Success is written as 1, not 0, and no case ever writes 0. The field is written
                // every time, so even a successful reply carries it: the tag and the value
                // together are the two bytes 0x08 0x01.
                ProtoWriter.WriteInt32(1, dest);
                break;
            case Mist.Common.NetResult.NR_FAILED_UNKNOWN:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_PCT:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_GENDER:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_CHARACTER_NAME:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_JOB:
                ProtoWriter.WriteInt32(6, dest);
                break;
            case Mist.Common.NetResult.NR_CHARACTER_LIST_FULL:
                ProtoWriter.WriteInt32(7, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_PARAMETERS:
                // No member writes 8, so the numbers jump from 7 to 9 here. The numbers on the
                // wire are the constants in these calls, not the enum's own values or the order of
                // the cases. A reader must decode 9 as NR_INVALID_PARAMETERS and has no member
                // that produces 8.
                ProtoWriter.WriteInt32(9, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_CHARACTER:
                ProtoWriter.WriteInt32(10, dest);
                break;
            case Mist.Common.NetResult.NR_ALREADY_HAS_CHARACTER:
                ProtoWriter.WriteInt32(11, dest);
                break;
            case Mist.Common.NetResult.NR_ALREADY_HAS_GUILD:
                ProtoWriter.WriteInt32(12, dest);
                break;
            case Mist.Common.NetResult.NR_ALREADY_IN_BATTLE:
                ProtoWriter.WriteInt32(13, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_IN_WORLD_MASTERS_LOCATION:
                ProtoWriter.WriteInt32(14, dest);
                break;
            case Mist.Common.NetResult.NR_NO_PERMISSION:
                ProtoWriter.WriteInt32(15, dest);
                break;
            case Mist.Common.NetResult.NR_NO_VOTES:
                ProtoWriter.WriteInt32(16, dest);
                break;
            case Mist.Common.NetResult.NR_DUEL_PENDING:
                ProtoWriter.WriteInt32(17, dest);
                break;
            case Mist.Common.NetResult.NR_DUEL_IN_PROGRESS:
                ProtoWriter.WriteInt32(18, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_STANDING:
                ProtoWriter.WriteInt32(19, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_SITTING:
                ProtoWriter.WriteInt32(20, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_IN_ARENA:
                ProtoWriter.WriteInt32(21, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_IN_CHARACTERS:
                ProtoWriter.WriteInt32(22, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_IN_DUEL:
                ProtoWriter.WriteInt32(23, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_IN_EMPTY_AREA:
                ProtoWriter.WriteInt32(24, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_IN_PARTY:
                ProtoWriter.WriteInt32(25, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_IN_GUILD:
                ProtoWriter.WriteInt32(26, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_IN_GUARDIAN:
                ProtoWriter.WriteInt32(27, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_IN_BATTLEFIELD:
                ProtoWriter.WriteInt32(28, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_IN_TERRITORY:
                ProtoWriter.WriteInt32(29, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_GROUP_TYPE:
                ProtoWriter.WriteInt32(30, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_IN_GROUP:
                ProtoWriter.WriteInt32(31, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_JOIN_GROUPID:
                ProtoWriter.WriteInt32(32, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_GROUP:
                ProtoWriter.WriteInt32(33, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_TERRITORY:
                ProtoWriter.WriteInt32(34, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_BATTLEFIELD:
                ProtoWriter.WriteInt32(35, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_MAP:
                ProtoWriter.WriteInt32(36, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_GUARDIAN:
                ProtoWriter.WriteInt32(37, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_GRID_LAYOUT:
                ProtoWriter.WriteInt32(38, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_ITEM:
                ProtoWriter.WriteInt32(39, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_SKILL:
                ProtoWriter.WriteInt32(40, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_LOCATION:
                ProtoWriter.WriteInt32(41, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_AREA:
                ProtoWriter.WriteInt32(42, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_BOSS:
                ProtoWriter.WriteInt32(43, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_ITEM_SLOT:
                ProtoWriter.WriteInt32(44, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_ITEM_INDEX:
                ProtoWriter.WriteInt32(45, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_ROW:
                ProtoWriter.WriteInt32(46, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_COLUMN:
                ProtoWriter.WriteInt32(47, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_PLAYER_OID:
                ProtoWriter.WriteInt32(48, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_TARGET_OID:
                ProtoWriter.WriteInt32(49, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_TILE_INDEX:
                ProtoWriter.WriteInt32(50, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_PARTY_INDEX:
                ProtoWriter.WriteInt32(51, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_TEAM:
                ProtoWriter.WriteInt32(52, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_SERVER:
                ProtoWriter.WriteInt32(53, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_SERVER_KEY:
                ProtoWriter.WriteInt32(54, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_SERVER_PORT:
                ProtoWriter.WriteInt32(55, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_OID:
                ProtoWriter.WriteInt32(56, dest);
                break;
            case Mist.Common.NetResult.NR_VECTOR_TOO_LARGE:
                ProtoWriter.WriteInt32(57, dest);
                break;
            case Mist.Common.NetResult.NR_VECTOR_TOO_SMALL:
                ProtoWriter.WriteInt32(58, dest);
                break;
            case Mist.Common.NetResult.NR_VECTOR_EMPTY:
                ProtoWriter.WriteInt32(59, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_ENOUGH_FATIGUE:
                ProtoWriter.WriteInt32(60, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_ENOUGH_GOLD:
                ProtoWriter.WriteInt32(61, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_ENOUGH_INK:
                ProtoWriter.WriteInt32(62, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_ENOUGH_PVP:
                ProtoWriter.WriteInt32(63, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_ENOUGH_MP:
                ProtoWriter.WriteInt32(64, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_ENOUGH_STAMP:
                ProtoWriter.WriteInt32(65, dest);
                break;
            case Mist.Common.NetResult.NR_REQUEST_DECLINED:
                ProtoWriter.WriteInt32(66, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_ATTACK:
                ProtoWriter.WriteInt32(67, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_BATTLE_STATUS:
                ProtoWriter.WriteInt32(68, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_LOGIN_STATUS:
                ProtoWriter.WriteInt32(69, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_LOCATION_TYPE:
                ProtoWriter.WriteInt32(70, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_AI:
                ProtoWriter.WriteInt32(71, dest);
                break;
            case Mist.Common.NetResult.NR_ZERO_MOVEMENT_DIRECTION:
                ProtoWriter.WriteInt32(72, dest);
                break;
            case Mist.Common.NetResult.NR_NO_MONSTER_LOOTED:
                ProtoWriter.WriteInt32(73, dest);
                break;
            case Mist.Common.NetResult.NR_NO_ITEM_LOOTED:
                ProtoWriter.WriteInt32(74, dest);
                break;
            case Mist.Common.NetResult.NR_MAX_ITEM_REACHED:
                ProtoWriter.WriteInt32(75, dest);
                break;
            case Mist.Common.NetResult.NR_MAX_STAMP_TRY_REACHED:
                ProtoWriter.WriteInt32(76, dest);
                break;
            case Mist.Common.NetResult.NR_SAME_STAMP_TRY:
                ProtoWriter.WriteInt32(77, dest);
                break;
            case Mist.Common.NetResult.NR_ALREADY_TRADE_IN_PROGRESS:
                ProtoWriter.WriteInt32(78, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_TRADE_REQ_STEP:
                ProtoWriter.WriteInt32(79, dest);
                break;
            case Mist.Common.NetResult.NR_TRADE_INVENTORY_FULL:
                ProtoWriter.WriteInt32(80, dest);
                break;
            case Mist.Common.NetResult.NR_FAILED_RECVFACT_REQUEST:
                ProtoWriter.WriteInt32(81, dest);
                break;
            case Mist.Common.NetResult.NR_ALREADY_IN_CHARACTERS_RESERVEDPERIOD:
                ProtoWriter.WriteInt32(82, dest);
                break;
            case Mist.Common.NetResult.NR_TRANSFORMED_STATE:
                ProtoWriter.WriteInt32(83, dest);
                break;
            case Mist.Common.NetResult.NR_INITIAL_AUTH_ID:
                ProtoWriter.WriteInt32(84, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_NAME:
                ProtoWriter.WriteInt32(85, dest);
                break;
            case Mist.Common.NetResult.NR_LO_LEVEL:
                ProtoWriter.WriteInt32(86, dest);
                break;
            case Mist.Common.NetResult.NR_LO_CHARACTER_LEVEL:
                ProtoWriter.WriteInt32(87, dest);
                break;
            case Mist.Common.NetResult.NR_LO_GUILD_LEVEL:
                ProtoWriter.WriteInt32(88, dest);
                break;
            case Mist.Common.NetResult.NR_HI_LEVEL:
                ProtoWriter.WriteInt32(89, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_DECLINE_FIELD:
                ProtoWriter.WriteInt32(90, dest);
                break;
            case Mist.Common.NetResult.NR_DECLINE_WORLD:
                ProtoWriter.WriteInt32(91, dest);
                break;
            case Mist.Common.NetResult.NR_DECLINE_PARTY:
                ProtoWriter.WriteInt32(92, dest);
                break;
            case Mist.Common.NetResult.NR_DECLINE_DUEL:
                ProtoWriter.WriteInt32(93, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_BOARD:
                ProtoWriter.WriteInt32(94, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_FACE:
                ProtoWriter.WriteInt32(95, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_HAIR_COLOR:
                ProtoWriter.WriteInt32(96, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_HAIR_STYLE:
                ProtoWriter.WriteInt32(97, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_WEAR:
                ProtoWriter.WriteInt32(98, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_PVP_STATUS:
                ProtoWriter.WriteInt32(99, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_PARTY_STATUS:
                ProtoWriter.WriteInt32(100, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_DUEL_REQUEST:
                ProtoWriter.WriteInt32(101, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_TRADE_REQUEST:
                ProtoWriter.WriteInt32(102, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_PARTYMATCH_REQUEST:
                ProtoWriter.WriteInt32(103, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_GROUP_STATUS:
                ProtoWriter.WriteInt32(104, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_SKILLPOINT:
                ProtoWriter.WriteInt32(105, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_ITEM_MAX_NUMBER:
                ProtoWriter.WriteInt32(106, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_ITEM_MIN_NUMBER:
                ProtoWriter.WriteInt32(107, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_ITEM_NUMBER:
                ProtoWriter.WriteInt32(108, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_UNIT_STATE:
                ProtoWriter.WriteInt32(109, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_STATE:
                ProtoWriter.WriteInt32(110, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_BLESSING_TYPE:
                ProtoWriter.WriteInt32(111, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_ACCESS_IP:
                ProtoWriter.WriteInt32(112, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_MOVEMENT_DIRECTION:
                ProtoWriter.WriteInt32(113, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_TELEPORT_TARGET:
                ProtoWriter.WriteInt32(114, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_TELEPORT_LOCATION:
                ProtoWriter.WriteInt32(115, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_DEATH_TYPE:
                ProtoWriter.WriteInt32(116, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_WHISPER_CHATMODE:
                ProtoWriter.WriteInt32(117, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_ITEM_PRICE:
                ProtoWriter.WriteInt32(118, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_GAME_MASTER:
                ProtoWriter.WriteInt32(119, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_MASTER_CHANGE_STATE:
                ProtoWriter.WriteInt32(120, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_CLIENT_VERSION:
                ProtoWriter.WriteInt32(121, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_WORLDBOSS_ANGER:
                ProtoWriter.WriteInt32(122, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_DIFFICULTY:
                ProtoWriter.WriteInt32(123, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_PLATFORM:
                ProtoWriter.WriteInt32(124, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_CHANNELING_CODE:
                ProtoWriter.WriteInt32(125, dest);
                break;
            case Mist.Common.NetResult.NR_MAX_CHATTING_BLOCKED:
                ProtoWriter.WriteInt32(126, dest);
                break;
            case Mist.Common.NetResult.NR_MONSTER_MAX_COUNT:
                // 127 is the largest value that fits in one varint byte. From the next case on,
                // the value takes two bytes: 128 encodes as 0x80 0x01, and 184 encodes as 0xB8
                // 0x01.
                ProtoWriter.WriteInt32(127, dest);
                break;
            case Mist.Common.NetResult.NR_CONFIG_FILE_LOAD_FAIL:
                ProtoWriter.WriteInt32(128, dest);
                break;
            case Mist.Common.NetResult.NR_ALREADY_SPAWNED:
                ProtoWriter.WriteInt32(129, dest);
                break;
            case Mist.Common.NetResult.NR_STOP_THE_PROCESS:
                ProtoWriter.WriteInt32(130, dest);
                break;
            case Mist.Common.NetResult.NR_ALREADY_BATTLE_OF_MONSTER:
                ProtoWriter.WriteInt32(131, dest);
                break;
            case Mist.Common.NetResult.NR_LEVEL_MAX:
                ProtoWriter.WriteInt32(132, dest);
                break;
            case Mist.Common.NetResult.NR_EXCEPTION:
                ProtoWriter.WriteInt32(133, dest);
                break;
            case Mist.Common.NetResult.NR_GROUP_ATTACK_LIMIT:
                ProtoWriter.WriteInt32(134, dest);
                break;
            case Mist.Common.NetResult.NR_ALREADY_USED_CHARACTER_NAME:
                ProtoWriter.WriteInt32(135, dest);
                break;
            case Mist.Common.NetResult.NR_OLD_COMMAND:
                ProtoWriter.WriteInt32(136, dest);
                break;
            case Mist.Common.NetResult.NR_OLD_SEQUENCE_NUMBER:
                ProtoWriter.WriteInt32(137, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_SEQUENCE_NUMBER:
                ProtoWriter.WriteInt32(138, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_COMMAND:
                ProtoWriter.WriteInt32(139, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_FILE_PATH:
                ProtoWriter.WriteInt32(140, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_CROSS_WEAR:
                ProtoWriter.WriteInt32(141, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_RECVNATION_VALUE:
                ProtoWriter.WriteInt32(142, dest);
                break;
            case Mist.Common.NetResult.NR_FAILED_RECVFACT_VERIFY:
                ProtoWriter.WriteInt32(143, dest);
                break;
            case Mist.Common.NetResult.NR_RET_ZERO_DELETED_RECORD:
                ProtoWriter.WriteInt32(144, dest);
                break;
            case Mist.Common.NetResult.NR_RET_NOT_ZERO_DELETED_RECORD:
                ProtoWriter.WriteInt32(145, dest);
                break;
            case Mist.Common.NetResult.NR_DO_NOT_TEST_ACCOUNT:
                ProtoWriter.WriteInt32(146, dest);
                break;
            case Mist.Common.NetResult.NR_DO_NOT_TEST_CHARACTER:
                ProtoWriter.WriteInt32(147, dest);
                break;
            case Mist.Common.NetResult.NR_DO_NOT_TEST_GUILD:
                ProtoWriter.WriteInt32(148, dest);
                break;
            case Mist.Common.NetResult.NR_DO_NOT_EXIST_BATTLEFIELD:
                ProtoWriter.WriteInt32(149, dest);
                break;
            case Mist.Common.NetResult.NR_TIME_NOT_INITIALIZED:
                ProtoWriter.WriteInt32(150, dest);
                break;
            case Mist.Common.NetResult.NR_CORRUPT_EXCHANGE_DATA:
                ProtoWriter.WriteInt32(151, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_FOUND_INC_SEQSVR:
                ProtoWriter.WriteInt32(152, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_FOUND_RECVMAIN:
                ProtoWriter.WriteInt32(153, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_FOUND_RECVNEWSSERVER:
                ProtoWriter.WriteInt32(154, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_FOUND_RECVSHUTDOWNMON:
                ProtoWriter.WriteInt32(155, dest);
                break;
            case Mist.Common.NetResult.NR_NOT_FOUND_MATRIX_AUTHSERVER:
                ProtoWriter.WriteInt32(156, dest);
                break;
            case Mist.Common.NetResult.NR_MODE_CHANGE_FAIL:
                ProtoWriter.WriteInt32(157, dest);
                break;
            case Mist.Common.NetResult.NR_NULL_OBJECT:
                ProtoWriter.WriteInt32(158, dest);
                break;
            case Mist.Common.NetResult.NR_SERVER_NEW_ACCOUNT_UPDATE_FAIL:
                ProtoWriter.WriteInt32(159, dest);
                break;
            case Mist.Common.NetResult.NR_SERVER_ACCOUNT_UPDATE_FAIL:
                ProtoWriter.WriteInt32(160, dest);
                break;
            case Mist.Common.NetResult.NR_SERVER_INVENTORY_NEW_SLOT_UPDATE_FAIL:
                ProtoWriter.WriteInt32(161, dest);
                break;
            case Mist.Common.NetResult.NR_SERVER_INVENTORY_NEW_ITEM_UPDATE_FAIL:
                ProtoWriter.WriteInt32(162, dest);
                break;
            case Mist.Common.NetResult.NR_SERVER_INVENTORY_ITEM_UPDATE_FAIL:
                ProtoWriter.WriteInt32(163, dest);
                break;
            case Mist.Common.NetResult.NR_SERVER_NEW_CHARACTER_UPDATE_FAIL:
                ProtoWriter.WriteInt32(164, dest);
                break;
            case Mist.Common.NetResult.NR_SERVER_CHARACTER_UPDATE_FAIL:
                ProtoWriter.WriteInt32(165, dest);
                break;
            case Mist.Common.NetResult.NR_SERVER_SKILLPOINT_UPDATE_FAIL:
                ProtoWriter.WriteInt32(166, dest);
                break;
            case Mist.Common.NetResult.NR_SERVER_NEW_GUILD_UPDATE_FAIL:
                ProtoWriter.WriteInt32(167, dest);
                break;
            case Mist.Common.NetResult.NR_SERVER_GUILD_UPDATE_FAIL:
                ProtoWriter.WriteInt32(168, dest);
                break;
            case Mist.Common.NetResult.NR_SERVER_UNREGCHARACTER_UPDATE_FAIL:
                ProtoWriter.WriteInt32(169, dest);
                break;
            case Mist.Common.NetResult.NR_SERVER_UNREGGUILD_UPDATE_FAIL:
                ProtoWriter.WriteInt32(170, dest);
                break;
            case Mist.Common.NetResult.NR_SERVER_UNREGGUILDMEMBER_UPDATE_FAIL:
                ProtoWriter.WriteInt32(171, dest);
                break;
            case Mist.Common.NetResult.NR_SERVER_SERVEREVENT_UNREGISTRATION_FAIL:
                ProtoWriter.WriteInt32(172, dest);
                break;
            case Mist.Common.NetResult.NR_FAILED_ECONOMY_INK_CHANGE:
                ProtoWriter.WriteInt32(173, dest);
                break;
            case Mist.Common.NetResult.NR_MINI_MAP_HACK_SUSPICIOUS:
                ProtoWriter.WriteInt32(174, dest);
                break;
            case Mist.Common.NetResult.NR_MINI_MAP_HACK_ACTION:
                ProtoWriter.WriteInt32(175, dest);
                break;
            case Mist.Common.NetResult.NR_MINI_MAP_HACK_IGNORE:
                ProtoWriter.WriteInt32(176, dest);
                break;
            case Mist.Common.NetResult.NR_RESTART_FAILED:
                ProtoWriter.WriteInt32(177, dest);
                break;
            case Mist.Common.NetResult.NR_SERVER_FACT_MSG_FAILED:
                ProtoWriter.WriteInt32(178, dest);
                break;
            case Mist.Common.NetResult.NR_TARGET_USER_NOT_FOUND:
                ProtoWriter.WriteInt32(179, dest);
                break;
            case Mist.Common.NetResult.NR_SERVER_RESTART:
                ProtoWriter.WriteInt32(180, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_COLOR:
                ProtoWriter.WriteInt32(181, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_TITLE:
                ProtoWriter.WriteInt32(182, dest);
                break;
            case Mist.Common.NetResult.NR_INVALID_GENDER_FOR_JOB:
                ProtoWriter.WriteInt32(183, dest);
                break;
            // 184 is the highest number in use. A new NetResult member needs its own case here
            // with a number not yet taken. Without one, it reaches the default and throws instead
            // of being sent.
            case Mist.Common.NetResult.NR_ALREADY_INTERNAL_USER:
                ProtoWriter.WriteInt32(184, dest);
                break;
            // Any res that matches no case above ends up here. That includes a member added to
            // NetResult without a case of its own, and any integer cast to NetResult that names no
            // member. ThrowEnumException is given res so the error can report it. No value is
            // written for field 1, and the extension data below is never appended.
            default:
                ProtoWriter.ThrowEnumException(dest, res);
                break;
        }
        // This runs only when the switch did not throw, and always after field 1. As a result,
        // extension fields always follow the result code on the wire.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
