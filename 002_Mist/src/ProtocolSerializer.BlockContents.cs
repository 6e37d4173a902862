/*
 * Writes an S2C_BlockContents to protobuf: its res enum as a field 1 varint, then any extension
 * data.
 */
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class ProtocolSerializer : TypeModel
{
    private static void Write(Mist.Common.S2C_BlockContents value, ProtoBuf.ProtoWriter dest)
    {
        // Exact-type check, so a subclass instance throws instead of being written with only this
        // type's fields.
        if ((object)value.GetType() != (object)typeof(Mist.Common.S2C_BlockContents))
        {
            ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_BlockContents), value.GetType());
        }
        var enumeratedValue = value.res;
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        int enumeratedNumber = (int)enumeratedValue;
        // Only 1–7 and 9–184 are written; 0, 8 or 185 throws.
        if ((enumeratedNumber >= 1 && enumeratedNumber <= 7) || (enumeratedNumber >= 9 && enumeratedNumber <= 184))
        {
            ProtoWriter.WriteInt32(enumeratedNumber, dest);
        }
        else
        {
            ProtoWriter.ThrowEnumException(dest, enumeratedValue);
        }
        ProtoWriter.AppendExtensionData(value, dest);
    }
}
