using System;
public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel 
{
    /// <summary>
    /// Writes one S2C_EquipItem to dest in protobuf wire form: field 1 is the result code and is
    /// always written, and field 2 is the equipped item, written only when one is present. Any
    /// extension data held on the object is appended last.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_EquipItem obj, global::ProtoBuf.ProtoWriter dest) {
        // This writer knows only the fields of S2C_EquipItem itself. A derived instance is
        // rejected here rather than written, because its extra members would otherwise be silently
        // dropped from the output.
        if((object)obj.GetType() != typeof(global::Mist.Common.S2C_EquipItem))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_EquipItem), obj.GetType());
        // The result is read into a local once, so the switch and the exception on an unknown
        // value both see the same value.
        global::Mist.Common.NetResult tmpres = obj.res;
        // Field 1 with wire type Variant, so the tag byte is (1 << 3) | 0 = 0x08. The header goes
        // out before the switch. If the code is unknown and the default branch throws, the header
        // is already in dest with no value after it.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);

        // Each NetResult member is written as an explicit wire number and not as its own
        // underlying value. These numbers are what the receiving side decodes. Changing the number
        // on a case, or swapping two cases, changes which result the peer sees, even though this
        // file still compiles.
        switch ( tmpres ) {
            // SUCCESS is sent as 1, not 0, and field 1 is written even for success. The full field
            // for SUCCESS is therefore the two bytes 0x08 0x01.
            case Mist.Common.NetResult.SUCCESS :
                ProtoBuf.ProtoWriter.WriteInt32((int) 1, dest);
                break;
            case Mist.Common.NetResult.NOTEXIST :
                ProtoBuf.ProtoWriter.WriteInt32((int) 2, dest);
                break;
            case Mist.Common.NetResult.FAILED :
                ProtoBuf.ProtoWriter.WriteInt32((int) 3, dest);
                break;
            case Mist.Common.NetResult.CANTEQUIP :
                ProtoBuf.ProtoWriter.WriteInt32((int) 4, dest);
                break;
            case Mist.Common.NetResult.NOTUPGRADEABLE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 5, dest);
                break;
            case Mist.Common.NetResult.CONSIGND :
                ProtoBuf.ProtoWriter.WriteInt32((int) 6, dest);
                break;
            case Mist.Common.NetResult.MAX_ATTDEF_LIMIT :
                ProtoBuf.ProtoWriter.WriteInt32((int) 7, dest);
                break;
            // No member maps to 8. The numbers run 7 and then 9 at this point, and every other
            // number from 1 to 184 is used exactly once. A member added here has to take a number
            // that no existing case uses.
            case Mist.Common.NetResult.MAX_ABILITY_LIMIT :
                ProtoBuf.ProtoWriter.WriteInt32((int) 9, dest);
                break;
            case Mist.Common.NetResult.INCOMPLETE_PIECE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 10, dest);
                break;
            case Mist.Common.NetResult.SHORTAGE_PIECE_AMOUNT :
                ProtoBuf.ProtoWriter.WriteInt32((int) 11, dest);
                break;
            case Mist.Common.NetResult.ITEM_SPEICALMATERIAL :
                ProtoBuf.ProtoWriter.WriteInt32((int) 12, dest);
                break;
            case Mist.Common.NetResult.EXCHANGE_IMPOSSIBLE_GRADE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 13, dest);
                break;
            case Mist.Common.NetResult.UPGRADE_IMPOSSIBLE_GRADE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 14, dest);
                break;
            case Mist.Common.NetResult.REMOUNT_NOLEVEL :
                ProtoBuf.ProtoWriter.WriteInt32((int) 15, dest);
                break;
            case Mist.Common.NetResult.ITEM_EXPIRE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 16, dest);
                break;
            case Mist.Common.NetResult.ITEM_NOSTAT :
                ProtoBuf.ProtoWriter.WriteInt32((int) 17, dest);
                break;
            case Mist.Common.NetResult.ITEM_LEVELUP :
                ProtoBuf.ProtoWriter.WriteInt32((int) 18, dest);
                break;
            case Mist.Common.NetResult.REGISTEREDCONSIGNMODIFY :
                ProtoBuf.ProtoWriter.WriteInt32((int) 19, dest);
                break;
            case Mist.Common.NetResult.EXCHANGE_IDENTITY :
                ProtoBuf.ProtoWriter.WriteInt32((int) 20, dest);
                break;
            case Mist.Common.NetResult.EXCHANGE_COUNT :
                ProtoBuf.ProtoWriter.WriteInt32((int) 21, dest);
                break;
            case Mist.Common.NetResult.EXCHANGE_LEVEL :
                ProtoBuf.ProtoWriter.WriteInt32((int) 22, dest);
                break;
            case Mist.Common.NetResult.EXCHANGE_GRADE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 23, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST :
                ProtoBuf.ProtoWriter.WriteInt32((int) 24, dest);
                break;
            case Mist.Common.NetResult.ITEM_CANT_REPAIR :
                ProtoBuf.ProtoWriter.WriteInt32((int) 25, dest);
                break;
            case Mist.Common.NetResult.ITEM_CANT_REMODEL :
                ProtoBuf.ProtoWriter.WriteInt32((int) 26, dest);
                break;
            case Mist.Common.NetResult.NOT_EQUIP :
                ProtoBuf.ProtoWriter.WriteInt32((int) 27, dest);
                break;
            case Mist.Common.NetResult.UPGRADESUCCESS :
                ProtoBuf.ProtoWriter.WriteInt32((int) 28, dest);
                break;
            case Mist.Common.NetResult.UPGRADEFAILED :
                ProtoBuf.ProtoWriter.WriteInt32((int) 29, dest);
                break;
            case Mist.Common.NetResult.NOTUSE_MONEY :
                ProtoBuf.ProtoWriter.WriteInt32((int) 30, dest);
                break;
            case Mist.Common.NetResult.CONFIRMATIONUPGRADE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 31, dest);
                break;
            case Mist.Common.NetResult.SWIFT_CHANGEITEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 32, dest);
                break;
            case Mist.Common.NetResult.UPGRADEREADY :
                ProtoBuf.ProtoWriter.WriteInt32((int) 33, dest);
                break;
            case Mist.Common.NetResult.GUILD_NOT :
                ProtoBuf.ProtoWriter.WriteInt32((int) 34, dest);
                break;
            case Mist.Common.NetResult.EXPUP :
                ProtoBuf.ProtoWriter.WriteInt32((int) 35, dest);
                break;
            case Mist.Common.NetResult.HONORUP :
                ProtoBuf.ProtoWriter.WriteInt32((int) 36, dest);
                break;
            case Mist.Common.NetResult.HAVE_FACE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 37, dest);
                break;
            case Mist.Common.NetResult.ITEMUPRESULTMESSAGE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 38, dest);
                break;
            case Mist.Common.NetResult.TRIAL_UPGRADE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 39, dest);
                break;
            case Mist.Common.NetResult.PROC_NOITEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 40, dest);
                break;
            case Mist.Common.NetResult.INIT :
                ProtoBuf.ProtoWriter.WriteInt32((int) 41, dest);
                break;
            case Mist.Common.NetResult.COMPENSATE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 42, dest);
                break;
            case Mist.Common.NetResult.DELALTER :
                ProtoBuf.ProtoWriter.WriteInt32((int) 43, dest);
                break;
            case Mist.Common.NetResult.CHARGING_ITEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 44, dest);
                break;
            case Mist.Common.NetResult.CANT_CHARGE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 45, dest);
                break;
            case Mist.Common.NetResult.REINFORCEITEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 46, dest);
                break;
            case Mist.Common.NetResult.BOOST :
                ProtoBuf.ProtoWriter.WriteInt32((int) 47, dest);
                break;
            case Mist.Common.NetResult.BROKEN :
                ProtoBuf.ProtoWriter.WriteInt32((int) 48, dest);
                break;
            case Mist.Common.NetResult.NOBOOST :
                ProtoBuf.ProtoWriter.WriteInt32((int) 49, dest);
                break;
            case Mist.Common.NetResult.NODECREASE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 50, dest);
                break;
            case Mist.Common.NetResult.DROPONREINFORCE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 51, dest);
                break;
            case Mist.Common.NetResult.SETSPIRITSTONE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 52, dest);
                break;
            case Mist.Common.NetResult.ITEM_CONSIGN_FAIL :
                ProtoBuf.ProtoWriter.WriteInt32((int) 53, dest);
                break;
            case Mist.Common.NetResult.ALREADY_POLIGARM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 54, dest);
                break;
            case Mist.Common.NetResult.REQ_POLIGARM_MOREMORE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 55, dest);
                break;
            case Mist.Common.NetResult.REQ_POLIGARM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 56, dest);
                break;
            case Mist.Common.NetResult.FACE_LIST :
                ProtoBuf.ProtoWriter.WriteInt32((int) 57, dest);
                break;
            case Mist.Common.NetResult.HAVE_ITEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 58, dest);
                break;
            case Mist.Common.NetResult.FACEREGISTER :
                ProtoBuf.ProtoWriter.WriteInt32((int) 59, dest);
                break;
            case Mist.Common.NetResult.NOITEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 60, dest);
                break;
            case Mist.Common.NetResult.NOTENOUGHENCHARGE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 61, dest);
                break;
            case Mist.Common.NetResult.NOT_POLIGARM_ITEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 62, dest);
                break;
            case Mist.Common.NetResult.POLIGARM_ME_INIT :
                ProtoBuf.ProtoWriter.WriteInt32((int) 63, dest);
                break;
            case Mist.Common.NetResult.CANT_SERVICE_ITEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 64, dest);
                break;
            case Mist.Common.NetResult.DIFFERENT_KINDS :
                ProtoBuf.ProtoWriter.WriteInt32((int) 65, dest);
                break;
            case Mist.Common.NetResult.CANT_EXCHANGE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 66, dest);
                break;
            case Mist.Common.NetResult.CANT_UPGRADE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 67, dest);
                break;
            case Mist.Common.NetResult.CANT_RECYCLE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 68, dest);
                break;
            case Mist.Common.NetResult.CAPE_REGISTER :
                ProtoBuf.ProtoWriter.WriteInt32((int) 69, dest);
                break;
            case Mist.Common.NetResult.CAPE_GRADE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 70, dest);
                break;
            case Mist.Common.NetResult.CAPE_EXIST :
                ProtoBuf.ProtoWriter.WriteInt32((int) 71, dest);
                break;
            case Mist.Common.NetResult.CAPE_CANT_UPGRADE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 72, dest);
                break;
            case Mist.Common.NetResult.CAPE_CLASS_LOWER :
                ProtoBuf.ProtoWriter.WriteInt32((int) 73, dest);
                break;
            case Mist.Common.NetResult.NOT_CAPE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 74, dest);
                break;
            case Mist.Common.NetResult.NOT_LEVEL :
                ProtoBuf.ProtoWriter.WriteInt32((int) 75, dest);
                break;
            case Mist.Common.NetResult.CAPE_RESULT :
                ProtoBuf.ProtoWriter.WriteInt32((int) 76, dest);
                break;
            case Mist.Common.NetResult.CAPE_RESULT_LEVEL :
                ProtoBuf.ProtoWriter.WriteInt32((int) 77, dest);
                break;
            case Mist.Common.NetResult.RECYCLE_ENTITY_EXIST :
                ProtoBuf.ProtoWriter.WriteInt32((int) 78, dest);
                break;
            case Mist.Common.NetResult.RECYCLE_RESULT_EXIST :
                ProtoBuf.ProtoWriter.WriteInt32((int) 79, dest);
                break;
            case Mist.Common.NetResult.RECYCLE_PROBLEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 80, dest);
                break;
            case Mist.Common.NetResult.NOT_ITEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 81, dest);
                break;
            case Mist.Common.NetResult.CANT_RECYCLE_NOTENOUGH :
                ProtoBuf.ProtoWriter.WriteInt32((int) 82, dest);
                break;
            case Mist.Common.NetResult.CANT_HONOR_UPGRADE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 83, dest);
                break;
            case Mist.Common.NetResult.LIP_REGISTER :
                ProtoBuf.ProtoWriter.WriteInt32((int) 84, dest);
                break;
            case Mist.Common.NetResult.LIP_GRADE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 85, dest);
                break;
            case Mist.Common.NetResult.LIP_EXIST :
                ProtoBuf.ProtoWriter.WriteInt32((int) 86, dest);
                break;
            case Mist.Common.NetResult.LIP_RESULT :
                ProtoBuf.ProtoWriter.WriteInt32((int) 87, dest);
                break;
            case Mist.Common.NetResult.LIP_RESULT_LEVEL :
                ProtoBuf.ProtoWriter.WriteInt32((int) 88, dest);
                break;
            case Mist.Common.NetResult.PET_EQUIP :
                ProtoBuf.ProtoWriter.WriteInt32((int) 89, dest);
                break;
            case Mist.Common.NetResult.NOT_USE_JOBDUALITEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 90, dest);
                break;
            case Mist.Common.NetResult.ALREADY_USE_JOBDUALITEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 91, dest);
                break;
            case Mist.Common.NetResult.NOT_EXIST_JOBDUALITEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 92, dest);
                break;
            case Mist.Common.NetResult.SUCCESS_JOBDUALITEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 93, dest);
                break;
            case Mist.Common.NetResult.FAILED_JOBDUALITEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 94, dest);
                break;
            case Mist.Common.NetResult.NOTITEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 95, dest);
                break;
            case Mist.Common.NetResult.NOT_CHANGE_ITEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 96, dest);
                break;
            case Mist.Common.NetResult.CHANGE_ITEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 97, dest);
                break;
            case Mist.Common.NetResult.TRANSFORMATION_FAILED :
                ProtoBuf.ProtoWriter.WriteInt32((int) 98, dest);
                break;
            case Mist.Common.NetResult.DRESS_ITEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 99, dest);
                break;
            case Mist.Common.NetResult.SUCCESS_ADDTRANSFORMINFO :
                ProtoBuf.ProtoWriter.WriteInt32((int) 100, dest);
                break;
            case Mist.Common.NetResult.FAIL_ADDTRANSFORMINFO :
                ProtoBuf.ProtoWriter.WriteInt32((int) 101, dest);
                break;
            case Mist.Common.NetResult.DEPOSIT :
                ProtoBuf.ProtoWriter.WriteInt32((int) 102, dest);
                break;
            case Mist.Common.NetResult.NOT_DEPOSIT :
                ProtoBuf.ProtoWriter.WriteInt32((int) 103, dest);
                break;
            case Mist.Common.NetResult.CAPE_CANT_IMPOVE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 104, dest);
                break;
            case Mist.Common.NetResult.CAPE_NEXT_ITEM_NOT_EXIST :
                ProtoBuf.ProtoWriter.WriteInt32((int) 105, dest);
                break;
            case Mist.Common.NetResult.NOT_CAPE_NONE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 106, dest);
                break;
            case Mist.Common.NetResult.CAPE_IMPOVE_RESULT :
                ProtoBuf.ProtoWriter.WriteInt32((int) 107, dest);
                break;
            case Mist.Common.NetResult.NOT_CHANGE_CAPE_CLASSUP :
                ProtoBuf.ProtoWriter.WriteInt32((int) 108, dest);
                break;
            case Mist.Common.NetResult.CANT_CAPE_LEVELDOWN :
                ProtoBuf.ProtoWriter.WriteInt32((int) 109, dest);
                break;
            case Mist.Common.NetResult.CANT_CAPE_CLASSDOWN :
                ProtoBuf.ProtoWriter.WriteInt32((int) 110, dest);
                break;
            case Mist.Common.NetResult.PET_SOULCOREITEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 111, dest);
                break;
            case Mist.Common.NetResult.PET_SOULCOREITEM_LEVELMAX :
                ProtoBuf.ProtoWriter.WriteInt32((int) 112, dest);
                break;
            case Mist.Common.NetResult.REQ_PETITEMLEVEL_VALUE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 113, dest);
                break;
            case Mist.Common.NetResult.NOT_SOULCOREITEM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 114, dest);
                break;
            case Mist.Common.NetResult.PET_CANT_REMODEL :
                ProtoBuf.ProtoWriter.WriteInt32((int) 115, dest);
                break;
            case Mist.Common.NetResult.REQUEST_OPEN_INVENTORY_SUCCESS :
                ProtoBuf.ProtoWriter.WriteInt32((int) 116, dest);
                break;
            case Mist.Common.NetResult.REQUEST_OPEN_INVENTORY_NOT_ENOUGH_MONEY :
                ProtoBuf.ProtoWriter.WriteInt32((int) 117, dest);
                break;
            case Mist.Common.NetResult.REQUEST_OPEN_INVENTORY_MAX :
                ProtoBuf.ProtoWriter.WriteInt32((int) 118, dest);
                break;
            case Mist.Common.NetResult.LIMITED_SERVER :
                ProtoBuf.ProtoWriter.WriteInt32((int) 119, dest);
                break;
            case Mist.Common.NetResult.LIMITED_CHANNEL :
                ProtoBuf.ProtoWriter.WriteInt32((int) 120, dest);
                break;
            case Mist.Common.NetResult.OPEN_INVENTORY :
                ProtoBuf.ProtoWriter.WriteInt32((int) 121, dest);
                break;
            case Mist.Common.NetResult.OVER_MONEY :
                ProtoBuf.ProtoWriter.WriteInt32((int) 122, dest);
                break;
            case Mist.Common.NetResult.OVER_ITEM_COUNT :
                ProtoBuf.ProtoWriter.WriteInt32((int) 123, dest);
                break;
            case Mist.Common.NetResult.INITPET :
                ProtoBuf.ProtoWriter.WriteInt32((int) 124, dest);
                break;
            case Mist.Common.NetResult.INITGUILD :
                ProtoBuf.ProtoWriter.WriteInt32((int) 125, dest);
                break;
            case Mist.Common.NetResult.INITACCT :
                ProtoBuf.ProtoWriter.WriteInt32((int) 126, dest);
                break;
            // 127 is the largest number that fits in a single varint byte. Every case from here up
            // takes one byte, including the tag.
            case Mist.Common.NetResult.INITALREADY :
                ProtoBuf.ProtoWriter.WriteInt32((int) 127, dest);
                break;
            // From 128 on, the value needs two varint bytes. For example, 128 is written as 0x80
            // 0x01, so WM_END and every case after it costs one byte more on the wire than the
            // cases before it.
            case Mist.Common.NetResult.WM_END :
                ProtoBuf.ProtoWriter.WriteInt32((int) 128, dest);
                break;
            case Mist.Common.NetResult.FTP_CONNECTION_FAIL :
                ProtoBuf.ProtoWriter.WriteInt32((int) 129, dest);
                break;
            case Mist.Common.NetResult.FTP_LOGIN_FAIL :
                ProtoBuf.ProtoWriter.WriteInt32((int) 130, dest);
                break;
            case Mist.Common.NetResult.FTP_DIRECRTORY_ERROR :
                ProtoBuf.ProtoWriter.WriteInt32((int) 131, dest);
                break;
            case Mist.Common.NetResult.FTP_FILE_NOT_FOUND :
                ProtoBuf.ProtoWriter.WriteInt32((int) 132, dest);
                break;
            case Mist.Common.NetResult.SKIP_SCRIPT_FILE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 133, dest);
                break;
            case Mist.Common.NetResult.FILE_ERROR_END :
                ProtoBuf.ProtoWriter.WriteInt32((int) 134, dest);
                break;
            case Mist.Common.NetResult.CONNECTION_MASTER_SERVER :
                ProtoBuf.ProtoWriter.WriteInt32((int) 135, dest);
                break;
            case Mist.Common.NetResult.TIMEOVER :
                ProtoBuf.ProtoWriter.WriteInt32((int) 136, dest);
                break;
            case Mist.Common.NetResult.WARP_WORLD_MATCH :
                ProtoBuf.ProtoWriter.WriteInt32((int) 137, dest);
                break;
            case Mist.Common.NetResult.CLOSE_CONNECT :
                ProtoBuf.ProtoWriter.WriteInt32((int) 138, dest);
                break;
            case Mist.Common.NetResult.FILE_SOCKET_ERROR :
                ProtoBuf.ProtoWriter.WriteInt32((int) 139, dest);
                break;
            case Mist.Common.NetResult.WORLDMATCH_ERROR :
                ProtoBuf.ProtoWriter.WriteInt32((int) 140, dest);
                break;
            case Mist.Common.NetResult.OVER_CAPACITY :
                ProtoBuf.ProtoWriter.WriteInt32((int) 141, dest);
                break;
            case Mist.Common.NetResult.NOTINITSTATE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 142, dest);
                break;
            case Mist.Common.NetResult.NOBODY :
                ProtoBuf.ProtoWriter.WriteInt32((int) 143, dest);
                break;
            case Mist.Common.NetResult.CREATEUSER :
                ProtoBuf.ProtoWriter.WriteInt32((int) 144, dest);
                break;
            case Mist.Common.NetResult.ALREADYCREATED :
                ProtoBuf.ProtoWriter.WriteInt32((int) 145, dest);
                break;
            case Mist.Common.NetResult.UNCORRECTVERSION :
                ProtoBuf.ProtoWriter.WriteInt32((int) 146, dest);
                break;
            case Mist.Common.NetResult.RACEFULL :
                ProtoBuf.ProtoWriter.WriteInt32((int) 147, dest);
                break;
            case Mist.Common.NetResult.INVALID_INPUT :
                ProtoBuf.ProtoWriter.WriteInt32((int) 148, dest);
                break;
            case Mist.Common.NetResult.INVALID_USER :
                ProtoBuf.ProtoWriter.WriteInt32((int) 149, dest);
                break;
            case Mist.Common.NetResult.INVALID_NAME :
                ProtoBuf.ProtoWriter.WriteInt32((int) 150, dest);
                break;
            case Mist.Common.NetResult.INVALID_CHARACTER :
                ProtoBuf.ProtoWriter.WriteInt32((int) 151, dest);
                break;
            case Mist.Common.NetResult.INVALID_PWD :
                ProtoBuf.ProtoWriter.WriteInt32((int) 152, dest);
                break;
            case Mist.Common.NetResult.INVALID_PWD1 :
                ProtoBuf.ProtoWriter.WriteInt32((int) 153, dest);
                break;
            case Mist.Common.NetResult.WORLDNOTOPENED :
                ProtoBuf.ProtoWriter.WriteInt32((int) 154, dest);
                break;
            case Mist.Common.NetResult.WORLDCLOSED :
                ProtoBuf.ProtoWriter.WriteInt32((int) 155, dest);
                break;
            case Mist.Common.NetResult.INVALIDID :
                ProtoBuf.ProtoWriter.WriteInt32((int) 156, dest);
                break;
            case Mist.Common.NetResult.DUPLICENAME :
                ProtoBuf.ProtoWriter.WriteInt32((int) 157, dest);
                break;
            case Mist.Common.NetResult.INVALIDPWD :
                ProtoBuf.ProtoWriter.WriteInt32((int) 158, dest);
                break;
            case Mist.Common.NetResult.INVALIDPWD1 :
                ProtoBuf.ProtoWriter.WriteInt32((int) 159, dest);
                break;
            case Mist.Common.NetResult.WEATHERHOT :
                ProtoBuf.ProtoWriter.WriteInt32((int) 160, dest);
                break;
            case Mist.Common.NetResult.WEATHERCOLD :
                ProtoBuf.ProtoWriter.WriteInt32((int) 161, dest);
                break;
            case Mist.Common.NetResult.WEATHERSEVERECOLD :
                ProtoBuf.ProtoWriter.WriteInt32((int) 162, dest);
                break;
            case Mist.Common.NetResult.CROWD :
                ProtoBuf.ProtoWriter.WriteInt32((int) 163, dest);
                break;
            case Mist.Common.NetResult.INVALID_NICK :
                ProtoBuf.ProtoWriter.WriteInt32((int) 164, dest);
                break;
            case Mist.Common.NetResult.INVALID_GROUPPATTERNNAME :
                ProtoBuf.ProtoWriter.WriteInt32((int) 165, dest);
                break;
            case Mist.Common.NetResult.ALREADYPATTERNNAME :
                ProtoBuf.ProtoWriter.WriteInt32((int) 166, dest);
                break;
            case Mist.Common.NetResult.ALREADYPATTERNNUMBERLIMIT :
                ProtoBuf.ProtoWriter.WriteInt32((int) 167, dest);
                break;
            case Mist.Common.NetResult.INVALIDPATTERNID :
                ProtoBuf.ProtoWriter.WriteInt32((int) 168, dest);
                break;
            case Mist.Common.NetResult.WORLDMATCH_NORECORD :
                ProtoBuf.ProtoWriter.WriteInt32((int) 169, dest);
                break;
            case Mist.Common.NetResult.WORLDMATCH_CANTENTER :
                ProtoBuf.ProtoWriter.WriteInt32((int) 170, dest);
                break;
            case Mist.Common.NetResult.WORLDMATCH_CLOSE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 171, dest);
                break;
            case Mist.Common.NetResult.WORLDMATCH_ALREADYEXITGUEST :
                ProtoBuf.ProtoWriter.WriteInt32((int) 172, dest);
                break;
            case Mist.Common.NetResult.WORLDMATCH_ALREADYDEL :
                ProtoBuf.ProtoWriter.WriteInt32((int) 173, dest);
                break;
            case Mist.Common.NetResult.INTERNET_HTTP_CONNECT_FAILED :
                ProtoBuf.ProtoWriter.WriteInt32((int) 174, dest);
                break;
            case Mist.Common.NetResult.CAPE_UPGRADED :
                ProtoBuf.ProtoWriter.WriteInt32((int) 175, dest);
                break;
            case Mist.Common.NetResult.FACE :
                ProtoBuf.ProtoWriter.WriteInt32((int) 176, dest);
                break;
            case Mist.Common.NetResult.SKILL_PROLLING :
                ProtoBuf.ProtoWriter.WriteInt32((int) 177, dest);
                break;
            case Mist.Common.NetResult.UID_LIST_COMPENSATE_LOADED :
                ProtoBuf.ProtoWriter.WriteInt32((int) 178, dest);
                break;
            case Mist.Common.NetResult.CHANGE_GUILD_NAME :
                ProtoBuf.ProtoWriter.WriteInt32((int) 179, dest);
                break;
            case Mist.Common.NetResult.CHANGE_GUILD_FAIL :
                ProtoBuf.ProtoWriter.WriteInt32((int) 180, dest);
                break;
            case Mist.Common.NetResult.CHANGE_GUILD_SAME :
                ProtoBuf.ProtoWriter.WriteInt32((int) 181, dest);
                break;
            case Mist.Common.NetResult.CHANGE_GUILD_LIMIT :
                ProtoBuf.ProtoWriter.WriteInt32((int) 182, dest);
                break;
            case Mist.Common.NetResult.REGIST_BOOSTER_ALARM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 183, dest);
                break;
            case Mist.Common.NetResult.UNREGIST_BOOSTER_ALARM :
                ProtoBuf.ProtoWriter.WriteInt32((int) 184, dest);
                break;
            // This branch catches any value without a case. That includes an int cast to NetResult
            // that names no member, and any member added to NetResult without a matching case
            // added here. Such a reply cannot be serialized: ThrowEnumException raises an error
            // instead of guessing a number.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmpres);
                break;
            }
            // The item is optional. When equip is null, field 2 is left out entirely, with no
            // header and no empty message, so the peer sees the field as absent and not as an
            // empty item.
            global::Mist.Common.EquipInfo tmpequip = obj.equip;
            if (tmpequip != null) {
            // Field 2 with wire type String, meaning length-delimited. The tag byte is (2 << 3) |
            // 2 = 0x12. Fields go out in ascending number order, 1 then 2.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // StartSubItem opens the length-delimited body of field 2. The header has to be
            // written first, because the sub-item takes its framing from the wire type set just
            // before it.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmpequip, dest);
            // This resolves to the Write overload for EquipInfo, which writes the item's own
            // fields inside the open sub-item.
            Write(tmpequip, dest);
            // The token has to be closed on the same writer, after the whole item has been
            // written. EndSubItem completes the length prefix for the bytes written since
            // StartSubItem. Skipping it, or ending in a different order, leaves field 2 without a
            // correct length.
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            // Unknown fields kept on the object, for example from an earlier read, are written
            // after the known fields. This lets them pass through a read and write unchanged. It
            // relies on S2C_EquipItem being usable as IExtensible, because the cast here is
            // unconditional.
            global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, dest);
    }
}
