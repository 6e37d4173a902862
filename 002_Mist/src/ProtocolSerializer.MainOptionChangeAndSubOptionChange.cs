public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads the message field by field, creating it on the first field header when the caller
    /// passes null; otherwise the caller's instance is filled in place.
    /// </summary>
    private static Mist.Common.S2C_MainOptionChange Read(Mist.Common.S2C_MainOptionChange message, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns zero at the end of the message or sub-item, which ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new Mist.Common.S2C_MainOptionChange();
                // NoteObject registers the new instance with the reader before any field is stored
                // into it.
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }

            switch (field)
            {
                case 1:
                {
                    int result = reader.ReadInt32();
                    // Accepted values are 1 through 184 except 8; for example 0, 8 or 185 throws
                    // instead of being stored.
                    if (result < 1 || result > 184 || result == 8)
                    {
                        reader.ThrowEnumException(typeof(Mist.Common.NetResult), result);
                    }
                    else
                    {
                        message.res = (Mist.Common.NetResult)result;
                    }
                    break;
                }
                case 2:
                    message.target_item_serial = reader.ReadInt64();
                    break;
                case 3:
                    message.default_abil = reader.ReadInt32();
                    break;
                case 4:
                {
                    global::System.Collections.Generic.List<Mist.Common.PlayerAsset> assets = message.player_asset;
                    if (assets == null)
                    {
                        assets = new global::System.Collections.Generic.List<Mist.Common.PlayerAsset>();
                    }
                    // The field number is kept so TryReadFieldHeader can consume each following
                    // header with the same number, reading a run of consecutive entries in one
                    // pass.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // Each entry is a length-delimited sub-item, so the read is bracketed by
                        // StartSubItem and EndSubItem.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing default makes the PlayerAsset overload create a fresh instance
                        // for each entry.
                        Mist.Common.PlayerAsset asset = Read(default(Mist.Common.PlayerAsset), reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        assets.Add(asset);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    // Fields with any other number are kept as extension data rather than dropped.
                    reader.AppendExtensionData(message);
                    break;
            }
        }

        // Input with no fields still yields a registered, default-valued instance rather than
        // null.
        if (message == null)
        {
            message = new Mist.Common.S2C_MainOptionChange();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    private static void Write(Mist.Common.C2S_SubOptionChange message, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance throws instead of being written with
        // this fixed layout.
        if (message.GetType() != typeof(Mist.Common.C2S_SubOptionChange))
        {
            ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_SubOptionChange), message.GetType());
        }
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(message.target_item_serial, writer);
        // Extension data captured while reading is written back after the known field.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }

    private static Mist.Common.C2S_SubOptionChange Read(Mist.Common.C2S_SubOptionChange message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new Mist.Common.C2S_SubOptionChange();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }

            // Field 1 is the only known field; every other number goes to extension data.
            if (field == 1)
            {
                message.target_item_serial = reader.ReadInt64();
            }
            else
            {
                reader.AppendExtensionData(message);
            }
        }

        if (message == null)
        {
            message = new Mist.Common.C2S_SubOptionChange();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
}
