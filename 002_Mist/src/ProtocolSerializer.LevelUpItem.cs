public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the message in protobuf form: field 1 is the result code as a varint, fields 2 and 3
    /// are length-delimited nested messages, and any extension data comes last.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_LevelUpItem obj, global::ProtoBuf.ProtoWriter writer)
    {
        // The type must match exactly, so a subclass instance throws here instead of being written
        // with only these fields.
        if (((global::System.Object)(obj)).GetType() != typeof(global::Mist.Common.S2C_LevelUpItem)) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_LevelUpItem), ((global::System.Object)(obj)).GetType());
        }
        global::Mist.Common.NetResult val = obj.res;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        int resultCode = (int)val;
        // Only codes 1 through 184 are written, except 8. For example, 0 or 8 goes to
        // ThrowEnumException after field 1's header has already been written.
        if (resultCode >= 1 && resultCode <= 184 && resultCode != 8) {
            global::ProtoBuf.ProtoWriter.WriteInt32(resultCode, writer);
        } else {
            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, val);
        }
        global::ProtoBuf.SubItemToken token;
        // A null nested object is skipped, so field 2 and field 3 appear on the wire only when
        // they are set.
        if (obj.player_asset != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            // StartSubItem and EndSubItem must wrap the nested Write as a pair so that the
            // sub-message gets its length prefix.
            token = global::ProtoBuf.ProtoWriter.StartSubItem(obj.player_asset, writer);
            Write(obj.player_asset, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::Mist.Common.S2C_LevelUpItem.ResultData data = obj.Data;
        if (data != null) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(data, writer);
            Write(data, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Writes any extension fields stored on obj after the known fields.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
