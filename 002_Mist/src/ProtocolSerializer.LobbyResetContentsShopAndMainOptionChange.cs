/*
 * Hand-written protobuf-net serialization for two message types, read through ProtoReader and
 * written through ProtoWriter: a lobby contents-shop reset reply is only read, and a main option
 * change request is both written and read. Each Read loops on ReadFieldHeader until it returns 0
 * and dispatches by field number. The target object is created on the first field, or at the end
 * if no field arrived, and registered with NoteObject. Unrecognised fields are kept as extension
 * data, and nested PlayerAsset and PktContentsShopItemInfo entries are decoded by other Read
 * overloads between StartSubItem and EndSubItem.
 */
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Fills the instance passed in when it is not null; with a null value it builds a new one, so
    /// the result is never null.
    /// </summary>
    private static Mist.Common.S2C_LobbyResetContentsShop Read(Mist.Common.S2C_LobbyResetContentsShop value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    // Every case repeats this lazy creation so that a caller-supplied instance is
                    // reused, and a new one is registered with the reader through NoteObject
                    // before any field is assigned to it.
                    if (value == null)
                    {
                        Mist.Common.S2C_LobbyResetContentsShop created = new Mist.Common.S2C_LobbyResetContentsShop();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    int resultCode = source.ReadInt32();
                    // Only codes 1 to 184, excluding 8, are accepted as NetResult; for example 0,
                    // 8 or 185 raise the enum exception, while 7 or 9 are cast and stored.
                    if (resultCode < 1 || resultCode > 184 || resultCode == 8)
                    {
                        source.ThrowEnumException(typeof(Mist.Common.NetResult), resultCode);
                    }

                    value.res = (Mist.Common.NetResult)resultCode;
                    continue;
                }
                case 2:
                {
                    if (value == null)
                    {
                        Mist.Common.S2C_LobbyResetContentsShop created = new Mist.Common.S2C_LobbyResetContentsShop();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    int shopType = source.ReadInt32();
                    value.contents_shop_type = shopType;
                    continue;
                }
                case 3:
                {
                    if (value == null)
                    {
                        Mist.Common.S2C_LobbyResetContentsShop created = new Mist.Common.S2C_LobbyResetContentsShop();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    int resetLength = source.ReadInt32();
                    value.reset_length = resetLength;
                    continue;
                }
                case 4:
                {
                    if (value == null)
                    {
                        Mist.Common.S2C_LobbyResetContentsShop created = new Mist.Common.S2C_LobbyResetContentsShop();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    var assets = value.player_asset;
                    if (assets == null)
                    {
                        assets = new System.Collections.Generic.List<Mist.Common.PlayerAsset>();
                    }

                    // The current field number is saved so that TryReadFieldHeader consumes the
                    // next header only if it repeats field 4; three back-to-back asset entries are
                    // read in one pass, and any other header is left for the outer loop.
                    int assetField = source.FieldNumber;
                    do
                    {
                        // Each entry is length-delimited, so the nested reader stays inside its
                        // bounds until EndSubItem closes it with the token.
                        var token = ProtoReader.StartSubItem(source);
                        Mist.Common.PlayerAsset asset = Read((Mist.Common.PlayerAsset)null, source);
                        ProtoReader.EndSubItem(token, source);
                        assets.Add(asset);
                    }
                    while (source.TryReadFieldHeader(assetField));
                    continue;
                }
                case 5:
                {
                    if (value == null)
                    {
                        Mist.Common.S2C_LobbyResetContentsShop created = new Mist.Common.S2C_LobbyResetContentsShop();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    var items = value.item_info_list;
                    if (items == null)
                    {
                        items = new System.Collections.Generic.List<Mist.Common.PktContentsShopItemInfo>();
                    }

                    // The same repeated-field pattern as the asset list, keyed on field 5, with
                    // one sub-item per shop item entry.
                    int itemField = source.FieldNumber;
                    do
                    {
                        var token = ProtoReader.StartSubItem(source);
                        Mist.Common.PktContentsShopItemInfo item = Read((Mist.Common.PktContentsShopItemInfo)null, source);
                        ProtoReader.EndSubItem(token, source);
                        items.Add(item);
                    }
                    while (source.TryReadFieldHeader(itemField));
                    continue;
                }
                default:
                {
                    if (value == null)
                    {
                        Mist.Common.S2C_LobbyResetContentsShop created = new Mist.Common.S2C_LobbyResetContentsShop();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    // Field numbers other than 1 to 5 are stored on the object instead of being
                    // dropped, so they are not lost when the message is read.
                    source.AppendExtensionData(value);
                    continue;
                }
            }
        }

        // A message with no fields still yields a registered default instance.
        if (value == null)
        {
            Mist.Common.S2C_LobbyResetContentsShop instance = new Mist.Common.S2C_LobbyResetContentsShop();
            ProtoReader.NoteObject(instance, source);
            value = instance;
        }

        return value;
    }

    private static void Write(Mist.Common.C2S_MainOptionChange value, ProtoWriter dest)
    {
        // Only the exact type is accepted; a derived instance causes ThrowUnexpectedSubtype
        // instead of being written with only the base fields.
        if (value.GetType() != typeof(Mist.Common.C2S_MainOptionChange))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_MainOptionChange), value.GetType());
        }

        long serial = value.target_item_serial;
        // Field 1 is written as a varint every time, even when the serial is zero, so a reader
        // always sees it.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(serial, dest);
        // Extension data gathered by Read is emitted after the known field, so unknown fields
        // received earlier are sent back out.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    private static Mist.Common.C2S_MainOptionChange Read(Mist.Common.C2S_MainOptionChange value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if (value == null)
                    {
                        Mist.Common.C2S_MainOptionChange created = new Mist.Common.C2S_MainOptionChange();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    // The varint is decoded as a signed 64-bit value, matching how Write encodes
                    // it with WriteInt64.
                    long serial = source.ReadInt64();
                    value.target_item_serial = serial;
                    continue;
                }
                default:
                {
                    if (value == null)
                    {
                        Mist.Common.C2S_MainOptionChange created = new Mist.Common.C2S_MainOptionChange();
                        ProtoReader.NoteObject(created, source);
                        value = created;
                    }

                    source.AppendExtensionData(value);
                    continue;
                }
            }
        }

        // As with the shop reply, an empty payload produces a new registered instance rather than
        // null.
        if (value == null)
        {
            Mist.Common.C2S_MainOptionChange instance = new Mist.Common.C2S_MainOptionChange();
            ProtoReader.NoteObject(instance, source);
            value = instance;
        }

        return value;
    }

}
