/*
 * Converts two shop messages to and from the protobuf wire format using protobuf-net's ProtoReader
 * and ProtoWriter. The first Read builds a list of shop item entries by decoding each entry as a
 * nested message. The Write and Read pair for the buy request handles a shop sequence number and a
 * repeated list of integer serial ids. Both Read methods create the target object only when a
 * field first arrives, and they keep unrecognised fields as extension data.
 */
using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Decodes field 1 as a repeated embedded message, and returns a fresh empty list object when
    /// the stream holds no fields at all.
    /// </summary>
    private static S2C_LoadShopItem.DBShopItemInfoList Read(S2C_LoadShopItem.DBShopItemInfoList instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (instance == null)
                {
                    S2C_LoadShopItem.DBShopItemInfoList obj = new S2C_LoadShopItem.DBShopItemInfoList();
                    // Registers the new object with the reader so that protobuf-net's reference
                    // tracking can resolve it.
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                List<S2C_LoadShopItem.DBShopItemInfo> list = instance.list;
                if (list == null)
                {
                    list = new List<S2C_LoadShopItem.DBShopItemInfo>();
                }
                // Remembers the current field number so that the do/while loop can consume a run
                // of consecutive field-1 entries without going back to the outer header loop.
                int fieldNumber2 = source.FieldNumber;
                do
                {
                    List<S2C_LoadShopItem.DBShopItemInfo> list2 = list;
                    // Each entry is length-prefixed; StartSubItem limits reading to that length,
                    // and EndSubItem checks that it was fully consumed and returns to the parent.
                    SubItemToken item = ProtoReader.StartSubItem(source);
                    S2C_LoadShopItem.DBShopItemInfo item2 = Read((S2C_LoadShopItem.DBShopItemInfo)null, source);
                    ProtoReader.EndSubItem(item, source);
                    list2.Add(item2);
                }
                while (source.TryReadFieldHeader(fieldNumber2));
                continue;
            }
            if (instance == null)
            {
                S2C_LoadShopItem.DBShopItemInfoList obj2 = new S2C_LoadShopItem.DBShopItemInfoList();
                ProtoReader.NoteObject(obj2, source);
                instance = obj2;
            }
            // Any field other than 1 is stored on the instance instead of being dropped, so it can
            // be written back unchanged.
            source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            S2C_LoadShopItem.DBShopItemInfoList obj3 = new S2C_LoadShopItem.DBShopItemInfoList();
            ProtoReader.NoteObject(obj3, source);
            instance = obj3;
        }
        return instance;
    }

    /// <summary>
    /// Rejects derived types, because this writer only knows the fields of C2S_BuyShopItem itself.
    /// </summary>
    private static void Write(C2S_BuyShopItem instance, ProtoWriter dest)
    {
        if (((object)instance).GetType() != typeof(C2S_BuyShopItem))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(C2S_BuyShopItem), ((object)instance).GetType());
        }
        int shop_sequence = instance.shop_sequence;
        // shop_sequence is written even when it is 0.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(shop_sequence, dest);
        List<int> serial_id_list = instance.serial_id_list;
        if (serial_id_list != null)
        {
            // Each serial id gets its own field-2 header (unpacked form), so ids 3 and 5 become
            // two separate field-2 varints; a null list writes nothing.
            foreach (int item in serial_id_list)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(item, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static C2S_BuyShopItem Read(C2S_BuyShopItem instance, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (instance == null)
                {
                    C2S_BuyShopItem obj = new C2S_BuyShopItem();
                    ProtoReader.NoteObject(obj, source);
                    instance = obj;
                }
                instance.shop_sequence = source.ReadInt32();
                continue;
            }
            if (fieldNumber == 2)
            {
                if (instance == null)
                {
                    C2S_BuyShopItem obj2 = new C2S_BuyShopItem();
                    ProtoReader.NoteObject(obj2, source);
                    instance = obj2;
                }
                List<int> list = instance.serial_id_list;
                if (list == null)
                {
                    list = new List<int>();
                }
                // Accepts both encodings of field 2. Plain varints are read while the headers
                // repeat, and a length-delimited (packed) block is read until its bytes run out.
                if (source.WireType != WireType.String)
                {
                    int fieldNumber2 = source.FieldNumber;
                    do
                    {
                        list.Add(source.ReadInt32());
                    }
                    while (source.TryReadFieldHeader(fieldNumber2));
                    continue;
                }
                SubItemToken val = ProtoReader.StartSubItem(source);
                // Reads varints until the packed block's length is used up; for example, a block
                // holding 3 and 5 adds both ids.
                while (ProtoReader.HasSubValue(WireType.Variant, source))
                {
                    list.Add(source.ReadInt32());
                }
                ProtoReader.EndSubItem(val, source);
                continue;
            }
            if (instance == null)
            {
                C2S_BuyShopItem obj3 = new C2S_BuyShopItem();
                ProtoReader.NoteObject(obj3, source);
                instance = obj3;
            }
            source.AppendExtensionData(instance);
        }
        // Input with no fields still yields a default instance rather than null.
        if (instance == null)
        {
            C2S_BuyShopItem obj4 = new C2S_BuyShopItem();
            ProtoReader.NoteObject(obj4, source);
            instance = obj4;
        }
        return instance;
    }
}
