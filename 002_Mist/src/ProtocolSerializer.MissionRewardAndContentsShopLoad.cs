/*
 * Converts three network message types to and from the protobuf wire format: the mission reward
 * response is only read, while the contents-shop item entry and the shop load request are both
 * written and read. Each reader loops over field headers until the reader returns zero or less. It
 * creates the instance on the first field it sees, stores known field numbers, and keeps unknown
 * ones as extension data. Each writer rejects subclasses, emits its fields in field-number order,
 * then appends the retained extension data so unknown fields survive a round trip.
 */
#pragma warning disable 1591 // no XML

#pragma warning disable 169
#pragma warning disable 219
public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// A non-null instance passed in has the incoming fields merged into it. A null one is created
    /// on the first field, or at the end if the input holds no fields.
    /// </summary>
    private static Mist.Common.S2C_LobbyMissionReward Read(Mist.Common.S2C_LobbyMissionReward instance, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            // Creating here rather than up front means a supplied instance is filled in place. The
            // new object is also registered with the reader through NoteObject.
            if (instance == null) {
                instance = new Mist.Common.S2C_LobbyMissionReward();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            switch (field) {
                case 1: {
                    int value = reader.ReadInt32();
                    // Accepted enum values are 1 to 184 except 8. For example, 7 is stored, while
                    // 0, 8 and 185 throw through ThrowEnumException.
                    if (value < 1 || value > 184 || value == 8) {
                        reader.ThrowEnumException(typeof(Mist.Common.NetResult), value);
                    }
                    instance.res = (Mist.Common.NetResult)value;
                    break;
                }
                case 2:
                    instance.mission_id = reader.ReadInt32();
                    break;
                case 3:
                    instance.curr_team_exp = reader.ReadInt32();
                    break;
                case 4: {
                    // New items are appended after whatever the list already holds. A merge
                    // therefore adds rewards rather than replacing them.
                    System.Collections.Generic.List<Mist.Common.TotalRewardInfo> list = instance.reward_info;
                    if (list == null) {
                        list = new System.Collections.Generic.List<Mist.Common.TotalRewardInfo>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    // Each repeated element carries its own header. The loop consumes consecutive
                    // headers with the same field number in one pass, so three back-to-back field
                    // 4 entries yield three items. An entry arriving after another field re-enters
                    // this case.
                    do {
                        // The start and end tokens bound the length-delimited nested message, so
                        // the nested Read stops at its end and does not consume the outer fields.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        Mist.Common.TotalRewardInfo item = Read((Mist.Common.TotalRewardInfo)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 5: {
                    System.Collections.Generic.List<Mist.Common.ItemInfoArgs> list = instance.create_item;
                    if (list == null) {
                        list = new System.Collections.Generic.List<Mist.Common.ItemInfoArgs>();
                    }
                    int fieldNumber = reader.FieldNumber;
                    do {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        Mist.Common.ItemInfoArgs item = Read((Mist.Common.ItemInfoArgs)null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                // Unrecognised field numbers are stored on the instance rather than discarded.
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // Empty input still yields a non-null instance.
        if (instance == null) {
            instance = new Mist.Common.S2C_LobbyMissionReward();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(Mist.Common.PktContentsShopItemInfo instance, global::ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted, since this writer knows only these two fields.
        if (instance.GetType() != typeof(Mist.Common.PktContentsShopItemInfo)) {
            ThrowUnexpectedSubtype(typeof(Mist.Common.PktContentsShopItemInfo), instance.GetType());
        }
        // Each value is preceded by its field number and varint wire type. A reader maps field 1
        // back to shop_item_id and field 2 to is_bought.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.shop_item_id, writer);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteBoolean(instance.is_bought, writer);
        // Extension data goes after the known fields, so fields kept by the matching Read are
        // written back out.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// This reader follows the same pattern: lazy creation, fields 1 and 2 stored, everything else
    /// kept as extension data.
    /// </summary>
    private static Mist.Common.PktContentsShopItemInfo Read(Mist.Common.PktContentsShopItemInfo instance, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (instance == null) {
                instance = new Mist.Common.PktContentsShopItemInfo();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            switch (field) {
                case 1:
                    instance.shop_item_id = reader.ReadInt32();
                    break;
                case 2:
                    instance.is_bought = reader.ReadBoolean();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null) {
            instance = new Mist.Common.PktContentsShopItemInfo();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }

    private static void Write(Mist.Common.C2S_LobbyLoadContentsShop instance, global::ProtoBuf.ProtoWriter writer) {
        if (instance.GetType() != typeof(Mist.Common.C2S_LobbyLoadContentsShop)) {
            ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_LobbyLoadContentsShop), instance.GetType());
        }
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // contents_shop_type is written as a plain int32 varint, with no range check on either
        // side.
        global::ProtoBuf.ProtoWriter.WriteInt32(instance.contents_shop_type, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static Mist.Common.C2S_LobbyLoadContentsShop Read(Mist.Common.C2S_LobbyLoadContentsShop instance, global::ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (instance == null) {
                instance = new Mist.Common.C2S_LobbyLoadContentsShop();
                global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
            }
            switch (field) {
                case 1:
                    instance.contents_shop_type = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // A request with no fields still returns an instance, with contents_shop_type left at its
        // default.
        if (instance == null) {
            instance = new Mist.Common.C2S_LobbyLoadContentsShop();
            global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
}
#pragma warning restore 219
#pragma warning restore 169

#pragma warning restore 1591 // no XML
