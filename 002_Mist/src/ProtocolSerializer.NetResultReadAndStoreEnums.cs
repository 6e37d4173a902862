/*
 * Converts four enums to and from the integers that protobuf-net puts on the wire. Each Write
 * method writes a header for field 1 with the varint wire type, then a fixed number for each named
 * member. Any other value goes to ProtoWriter.ThrowEnumException. Each Read method reads one int32
 * and maps it back, and unknown numbers go to ProtoReader.ThrowEnumException. NetResult has only a
 * Read here, and it uses a range check instead of a table. Write and Read for the same enum must
 * stay exact mirrors, or a value would come back as a different member.
 */
#pragma warning disable CS0612, CS0618, CS1591, CS3021, IDE0079, IDE1006
public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes NetResult by casting the wire number to the enum, so the enum's numeric values must
    /// equal the wire numbers. The val argument is never read; its type only picks this overload.
    /// </summary>
    private static global::Mist.Common.NetResult Read(global::Mist.Common.NetResult val, global::ProtoBuf.ProtoReader source)
    {
        global::Mist.Common.NetResult result = default;
        // Despite its name, fieldNumber holds the enum's wire value, not a protobuf field number.
        int fieldNumber = source.ReadInt32();
        // Accepts 1 to 184 but leaves out 8. For example, 184 is cast, while 0, 8 and 185 all go
        // to ThrowEnumException.
        if (fieldNumber >= 1 && fieldNumber <= 184 && fieldNumber != 8)
        {
            // A plain cast, with no per-member table, so any number inside the accepted range
            // becomes a NetResult value.
            result = (global::Mist.Common.NetResult)fieldNumber;
        }
        else
        {
            source.ThrowEnumException(typeof(global::Mist.Common.NetResult), fieldNumber);
        }
        // Gives back default only when the exception call returns instead of throwing.
        return result;
    }
    /// <summary>
    /// Encodes MistTestType as 1 to 9, in the order of the cases below. The Read overload for this
    /// type must use the same numbers.
    /// </summary>
    private static void Write(global::Mist.Common.MistTestType obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The header must be written before WriteInt32, because the value is written as the
        // payload of field 1.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
        case global::Mist.Common.MistTestType.T_BATTERY:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
        case global::Mist.Common.MistTestType.T_TEARGEM:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
        case global::Mist.Common.MistTestType.T_GOLD:
            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
        case global::Mist.Common.MistTestType.T_BATTERYTIME:
            global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            break;
        case global::Mist.Common.MistTestType.T_ITEM:
            global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            break;
        case global::Mist.Common.MistTestType.T_SPECIALBATTERY:
            global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            break;
        case global::Mist.Common.MistTestType.T_SPECIALBATTERYTIME:
            global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
            break;
        case global::Mist.Common.MistTestType.T_EXP:
            global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
            break;
        case global::Mist.Common.MistTestType.T_ETC:
            global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
            break;
        default:
            // Reached for any MistTestType value that is not one of the nine listed members, for
            // example a number cast into the enum.
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
            break;
        }
    }

    /// <summary>
    /// Reverses the MistTestType Write table: 4 becomes T_BATTERYTIME and 9 becomes T_ETC. Like the
    /// NetResult Read, val is not used.
    /// </summary>
    private static global::Mist.Common.MistTestType Read(global::Mist.Common.MistTestType val, global::ProtoBuf.ProtoReader source)
    {
        global::Mist.Common.MistTestType result = default;
        int fieldNumber = source.ReadInt32();
        // Every number outside 1 to 9, including 0 and negative numbers, falls to the default
        // case.
        switch (fieldNumber)
        {
        case 1:
            result = global::Mist.Common.MistTestType.T_BATTERY;
            break;
        case 2:
            result = global::Mist.Common.MistTestType.T_TEARGEM;
            break;
        case 3:
            result = global::Mist.Common.MistTestType.T_GOLD;
            break;
        case 4:
            result = global::Mist.Common.MistTestType.T_BATTERYTIME;
            break;
        case 5:
            result = global::Mist.Common.MistTestType.T_ITEM;
            break;
        case 6:
            result = global::Mist.Common.MistTestType.T_SPECIALBATTERY;
            break;
        case 7:
            result = global::Mist.Common.MistTestType.T_SPECIALBATTERYTIME;
            break;
        case 8:
            result = global::Mist.Common.MistTestType.T_EXP;
            break;
        case 9:
            result = global::Mist.Common.MistTestType.T_ETC;
            break;
        default:
            source.ThrowEnumException(typeof(global::Mist.Common.MistTestType), fieldNumber);
            break;
        }
        return result;
    }
    /// <summary>
    /// Encodes StoreType with thirteen members, numbered 1 to 13 in case order. Adding a member
    /// means adding a case both here and in the StoreType Read, with the same number.
    /// </summary>
    private static void Write(global::Mist.Common.StoreType obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Same header rule as the other Write methods: field 1 with the varint wire type, written
        // before the value.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
        case global::Mist.Common.StoreType.ST_GooglePlay:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
        case global::Mist.Common.StoreType.ST_AppStore:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
        case global::Mist.Common.StoreType.ST_TStore:
            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
        case global::Mist.Common.StoreType.ST_UPlus:
            global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            break;
        case global::Mist.Common.StoreType.ST_Olleh:
            global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            break;
        case global::Mist.Common.StoreType.ST_NStore:
            global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            break;
        case global::Mist.Common.StoreType.ST_Cayenne:
            global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
            break;
        case global::Mist.Common.StoreType.ST_Fet:
            global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
            break;
        case global::Mist.Common.StoreType.ST_NMPay:
            global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
            break;
        case global::Mist.Common.StoreType.ST_AShop:
            global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
            break;
        case global::Mist.Common.StoreType.ST_OneTwoCall:
            global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
            break;
        case global::Mist.Common.StoreType.ST_TrueMoney:
            global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
            break;
        case global::Mist.Common.StoreType.ST_KakaoMarket:
            global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
            break;
        default:
            // Reached for any StoreType value outside the thirteen listed members.
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
            break;
        }
    }

    /// <summary>
    /// Reverses the StoreType Write table: 1 becomes ST_GooglePlay, 13 becomes ST_KakaoMarket, and
    /// 14 or 0 go to ThrowEnumException.
    /// </summary>
    private static global::Mist.Common.StoreType Read(global::Mist.Common.StoreType val, global::ProtoBuf.ProtoReader source)
    {
        global::Mist.Common.StoreType result = default;
        // The stored number is read back as a 32-bit integer, to match the WriteInt32 used by the
        // StoreType Write.
        int fieldNumber = source.ReadInt32();
        switch (fieldNumber)
        {
        case 1:
            result = global::Mist.Common.StoreType.ST_GooglePlay;
            break;
        case 2:
            result = global::Mist.Common.StoreType.ST_AppStore;
            break;
        case 3:
            result = global::Mist.Common.StoreType.ST_TStore;
            break;
        case 4:
            result = global::Mist.Common.StoreType.ST_UPlus;
            break;
        case 5:
            result = global::Mist.Common.StoreType.ST_Olleh;
            break;
        case 6:
            result = global::Mist.Common.StoreType.ST_NStore;
            break;
        case 7:
            result = global::Mist.Common.StoreType.ST_Cayenne;
            break;
        case 8:
            result = global::Mist.Common.StoreType.ST_Fet;
            break;
        case 9:
            result = global::Mist.Common.StoreType.ST_NMPay;
            break;
        case 10:
            result = global::Mist.Common.StoreType.ST_AShop;
            break;
        case 11:
            result = global::Mist.Common.StoreType.ST_OneTwoCall;
            break;
        case 12:
            result = global::Mist.Common.StoreType.ST_TrueMoney;
            break;
        case 13:
            result = global::Mist.Common.StoreType.ST_KakaoMarket;
            break;
        default:
            source.ThrowEnumException(typeof(global::Mist.Common.StoreType), fieldNumber);
            break;
        }
        // The result keeps its default only if ThrowEnumException returns without throwing.
        return result;
    }
    /// <summary>
    /// Encodes PurchaseType with two members: PT_IAP as 1 and PT_EXP as 2.
    /// </summary>
    private static void Write(global::Mist.Common.PurchaseType obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
        case global::Mist.Common.PurchaseType.PT_IAP:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
        case global::Mist.Common.PurchaseType.PT_EXP:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
        default:
            // Any PurchaseType value other than PT_IAP or PT_EXP ends here.
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
            break;
        }
    }

    /// <summary>
    /// Reverses the PurchaseType Write table, with 1 becoming PT_IAP and 2 becoming PT_EXP.
    /// </summary>
    private static global::Mist.Common.PurchaseType Read(global::Mist.Common.PurchaseType val, global::ProtoBuf.ProtoReader source)
    {
        global::Mist.Common.PurchaseType result = default;
        int fieldNumber = source.ReadInt32();
        // There is no case for 0, so a zero from the reader goes to ThrowEnumException like any
        // other unknown number.
        switch (fieldNumber)
        {
        case 1:
            result = global::Mist.Common.PurchaseType.PT_IAP;
            break;
        case 2:
            result = global::Mist.Common.PurchaseType.PT_EXP;
            break;
        default:
            source.ThrowEnumException(typeof(global::Mist.Common.PurchaseType), fieldNumber);
            break;
        }
        return result;
    }

}
