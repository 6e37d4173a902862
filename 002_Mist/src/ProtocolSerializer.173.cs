#pragma warning disable CS0612, CS0618, CS1591, CS3021, IDE0079, IDE1006
public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes a NetResult by range check and cast, with no per-value table, so each accepted wire
    /// number must equal the enum member's numeric value. Wire 0, 8 and anything above 184 are
    /// rejected.
    /// </summary>
    private static global::Mist.Common.NetResult Read(global::Mist.Common.NetResult val, global::ProtoBuf.ProtoReader source)
    {
        global::Mist.Common.NetResult result = default;
        int fieldNumber = source.ReadInt32();
        // 8 is excluded even though it sits inside 1..184. Widening the upper bound is required
        // whenever a new result code is added past 184.
        if (fieldNumber >= 1 && fieldNumber <= 184 && fieldNumber != 8)
        {
            // The cast reuses the wire number as is. For example, wire 57 becomes NetResult value
            // 57.
            result = (global::Mist.Common.NetResult)fieldNumber;
        }
        else
        {
            source.ThrowEnumException(typeof(global::Mist.Common.NetResult), fieldNumber);
        }
        return result;
    }
    /// <summary>
    /// Encodes MistTestType through a fixed table instead of the enum's numeric value. The numbers
    /// here must match the Read table below, or values change identity after a round trip.
    /// </summary>
    private static void Write(global::Mist.Common.MistTestType obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The header is written before the switch, so an unknown value still raises after the
        // header has gone into the stream.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Wire numbers start at 1, so 0 is never written. Read treats 0 as unknown.
        switch (obj)
        {
        case global::Mist.Common.MistTestType.TEST:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
        case global::Mist.Common.MistTestType.TEST1:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
        case global::Mist.Common.MistTestType.TEST2:
            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
        case global::Mist.Common.MistTestType.TEST3:
            global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            break;
        case global::Mist.Common.MistTestType.TEST555:
            global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            break;
        case global::Mist.Common.MistTestType.TEST666:
            global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            break;
        case global::Mist.Common.MistTestType.TEST7777:
            global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
            break;
        case global::Mist.Common.MistTestType.TEST88888:
            global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
            break;
        case global::Mist.Common.MistTestType.TEST999999:
            global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
            break;
        // A member missing from this table raises rather than being written with some fallback
        // number.
        default:
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
            break;
        }
    }

    /// <summary>
    /// Reads only the value. The field header must already have been consumed by the caller.
    /// </summary>
    private static global::Mist.Common.MistTestType Read(global::Mist.Common.MistTestType val, global::ProtoBuf.ProtoReader source)
    {
        global::Mist.Common.MistTestType result = default;
        int fieldNumber = source.ReadInt32();
        switch (fieldNumber)
        {
        case 1:
            result = global::Mist.Common.MistTestType.TEST;
            break;
        case 2:
            result = global::Mist.Common.MistTestType.TEST1;
            break;
        case 3:
            result = global::Mist.Common.MistTestType.TEST2;
            break;
        case 4:
            result = global::Mist.Common.MistTestType.TEST3;
            break;
        case 5:
            result = global::Mist.Common.MistTestType.TEST555;
            break;
        case 6:
            result = global::Mist.Common.MistTestType.TEST666;
            break;
        case 7:
            result = global::Mist.Common.MistTestType.TEST7777;
            break;
        case 8:
            result = global::Mist.Common.MistTestType.TEST88888;
            break;
        case 9:
            result = global::Mist.Common.MistTestType.TEST999999;
            break;
        // Wire numbers outside 1..9 raise instead of silently becoming the default member.
        default:
            source.ThrowEnumException(typeof(global::Mist.Common.MistTestType), fieldNumber);
            break;
        }
        return result;
    }
    /// <summary>
    /// Same pattern as MistTestType. For example, STEAM goes out as 11 and Read maps 11 back to
    /// STEAM, so renumbering one side alone breaks the round trip.
    /// </summary>
    private static void Write(global::Mist.Common.StoreType obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
        // STORE_NONE is sent explicitly as 1, because 0 is not a valid wire value.
        case global::Mist.Common.StoreType.STORE_NONE:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
        case global::Mist.Common.StoreType.APPLE:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
        case global::Mist.Common.StoreType.GOOGLE:
            global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
            break;
        case global::Mist.Common.StoreType.SUBTO:
            global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
            break;
        case global::Mist.Common.StoreType.WEBCASE:
            global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
            break;
        case global::Mist.Common.StoreType.HUAWEI:
            global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
            break;
        case global::Mist.Common.StoreType.ONE_STORE:
            global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
            break;
        case global::Mist.Common.StoreType.WEMIX:
            global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
            break;
        case global::Mist.Common.StoreType.XSOLLA:
            global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
            break;
        case global::Mist.Common.StoreType.PAYPAL:
            global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
            break;
        case global::Mist.Common.StoreType.STEAM:
            global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
            break;
        case global::Mist.Common.StoreType.MICROSOFT:
            global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
            break;
        case global::Mist.Common.StoreType.XIAOMI:
            global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
            break;
        default:
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
            break;
        }
    }

    /// <summary>
    /// New stores need a case here and in Write with the same number. Any number outside 1..13
    /// raises.
    /// </summary>
    private static global::Mist.Common.StoreType Read(global::Mist.Common.StoreType val, global::ProtoBuf.ProtoReader source)
    {
        global::Mist.Common.StoreType result = default;
        int fieldNumber = source.ReadInt32();
        switch (fieldNumber)
        {
        case 1:
            result = global::Mist.Common.StoreType.STORE_NONE;
            break;
        case 2:
            result = global::Mist.Common.StoreType.APPLE;
            break;
        case 3:
            result = global::Mist.Common.StoreType.GOOGLE;
            break;
        case 4:
            result = global::Mist.Common.StoreType.SUBTO;
            break;
        case 5:
            result = global::Mist.Common.StoreType.WEBCASE;
            break;
        case 6:
            result = global::Mist.Common.StoreType.HUAWEI;
            break;
        case 7:
            result = global::Mist.Common.StoreType.ONE_STORE;
            break;
        case 8:
            result = global::Mist.Common.StoreType.WEMIX;
            break;
        case 9:
            result = global::Mist.Common.StoreType.XSOLLA;
            break;
        case 10:
            result = global::Mist.Common.StoreType.PAYPAL;
            break;
        case 11:
            result = global::Mist.Common.StoreType.STEAM;
            break;
        case 12:
            result = global::Mist.Common.StoreType.MICROSOFT;
            break;
        case 13:
            result = global::Mist.Common.StoreType.XIAOMI;
            break;
        default:
            source.ThrowEnumException(typeof(global::Mist.Common.StoreType), fieldNumber);
            break;
        }
        return result;
    }
    /// <summary>
    /// Only JEWEL (1) and GOLD (2) are encodable. Any other PurchaseType raises on write.
    /// </summary>
    private static void Write(global::Mist.Common.PurchaseType obj, global::ProtoBuf.ProtoWriter dest)
    {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
        case global::Mist.Common.PurchaseType.JEWEL:
            global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
            break;
        case global::Mist.Common.PurchaseType.GOLD:
            global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
            break;
        default:
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
            break;
        }
    }

    /// <summary>
    /// Mirrors the Write table. Wire 0 or 3 and above raise.
    /// </summary>
    private static global::Mist.Common.PurchaseType Read(global::Mist.Common.PurchaseType val, global::ProtoBuf.ProtoReader source)
    {
        global::Mist.Common.PurchaseType result = default;
        int fieldNumber = source.ReadInt32();
        switch (fieldNumber)
        {
        case 1:
            result = global::Mist.Common.PurchaseType.JEWEL;
            break;
        case 2:
            result = global::Mist.Common.PurchaseType.GOLD;
            break;
        default:
            source.ThrowEnumException(typeof(global::Mist.Common.PurchaseType), fieldNumber);
            break;
        }
        return result;
    }

}
