public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes the result code as field 1, then the username as field 2, then any extension data.
    /// </summary>
    private static void Write(Mist.Common.S2C_UserInfoFromGame message, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted, so a derived instance throws rather than being written
        // as the base message.
        if (message.GetType() != typeof(Mist.Common.S2C_UserInfoFromGame)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_UserInfoFromGame), message.GetType());
        }

        Mist.Common.NetResult result = message.res;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        int resultValue = (int)result;
        // Only 1–7 and 9–184 are written; any other value, such as 0 or 8, throws.
        if ((resultValue >= 1 && resultValue <= 7) || (resultValue >= 9 && resultValue <= 184)) {
            ProtoBuf.ProtoWriter.WriteInt32(resultValue, writer);
        } else {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
        }

        string username = message.username;
        // A null or empty username writes nothing.
        if (!string.IsNullOrEmpty(username)) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(username, writer);
        }

        // Unknown fields kept on the message are written after the known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }
}
