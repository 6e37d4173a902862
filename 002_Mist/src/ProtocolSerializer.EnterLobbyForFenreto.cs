/*
 * Serializes an S2C_EnterLobbyForFenretoResponse to protobuf, writing the result code as field 1
 * and the server name as field 2, then any extension data.
 */
using System;
using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtocolSerializer : TypeModel
{
    private static void Write(S2C_EnterLobbyForFenretoResponse obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(S2C_EnterLobbyForFenretoResponse))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S2C_EnterLobbyForFenretoResponse), obj.GetType());
        }
        NetResult res = obj.res;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        int value = (int)res;
        // Only 1–7 and 9–184 are written; 0, 8 or anything above 184 throws, with field 1's header
        // already emitted.
        if ((value >= 1 && value <= 7) || (value >= 9 && value <= 184))
        {
            ProtoWriter.WriteInt32(value, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, res);
        }
        string servername = obj.servername;
        // Null or empty names omit field 2 entirely.
        if (servername != null && servername != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(servername, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
