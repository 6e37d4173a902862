/*
 * Serializes an S2C_Achievement to protobuf wire format: field 1 holds res as a varint, field 2
 * holds result_code, field 3 holds result_msg unless it is null, and any extension data follows.
 */
using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    private static void Write(S2C_Achievement obj, ProtoWriter dest)
    {
        // The type must match exactly, so a derived instance throws before anything is written.
        if ((object)((object)obj).GetType() != (object)typeof(S2C_Achievement))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S2C_Achievement), ((object)obj).GetType());
        }
        NetResult res = obj.res;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        int resValue = (int)res;
        // Only 1 through 184, excluding 8, are written; for example, 0 or 8 goes to
        // ThrowEnumException instead.
        if (resValue >= 1 && resValue <= 184 && resValue != 8)
        {
            ProtoWriter.WriteInt32(resValue, dest);
        }
        else
        {
            ProtoWriter.ThrowEnumException(dest, res);
        }
        uint result_code = obj.result_code;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(result_code, dest);
        string result_msg = obj.result_msg;
        if (result_msg != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(result_msg, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
