public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Writes the message as protobuf field 1 (the result enum), then repeated field 2 with one
    /// length-prefixed sub-message per asset, then optional field 3.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_ChangeItemClass obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted, so a derived instance throws rather than being written
        // with this layout.
        if(obj.GetType() != typeof(global::Mist.Common.S2C_ChangeItemClass)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_ChangeItemClass), obj.GetType());
        global::Mist.Common.NetResult val = obj.res;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        int code = (int)val;
        // Only codes 1 through 184, excluding 8, are written. Any other value, such as 0 or 8,
        // throws.
        if (code >= 1 && code <= 184 && code != 8)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(code, dest);
        }
        else
        {
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
        }
        // A null list emits nothing for field 2, and so does an empty one.
        if (obj.player_asset != null)
        {
            using (global::System.Collections.Generic.List<global::Mist.Common.PlayerAsset>.Enumerator enumerator = obj.player_asset.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    global::Mist.Common.PlayerAsset current = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    // The returned token must be handed to EndSubItem, which closes the
                    // length-prefixed nested message.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        global::Mist.Common.S2C_ChangeItemClass.ResultItemData data = obj.Data;
        // Null Data leaves field 3 out entirely.
        if (data != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(data, dest);
            Write(data, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        // Re-emits stored extension fields; the cast requires the type to implement IExtensible.
        global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, dest);
    }
}
