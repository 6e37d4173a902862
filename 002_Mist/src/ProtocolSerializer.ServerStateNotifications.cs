/*
 * Converts several notification and tool messages, one result enum and an item record to and from
 * the protocol buffer wire format, using protobuf-net's ProtoWriter and ProtoReader. The message
 * writers first reject any object whose runtime type is not the exact declared type. They then
 * emit fields in ascending field-number order as varints or length-delimited blobs, and finish by
 * re-emitting unknown fields kept as extension data. The message readers loop over field headers
 * until none remain, create the target object lazily on the first field, store unrecognised field
 * numbers as extension data, and return a fresh instance when no field arrives. A writer and its
 * reader must agree on field numbers and wire types, or values are dropped or land in the wrong
 * member.
 */
using Mist.Common;
using Mist.CommunicationData;
using ProtoBuf;
using ProtoBuf.Meta;
    using System;
    
    
    public sealed partial class ProtocolSerializer : TypeModel {
        
        /// <summary>
        /// Writes all nine members unconditionally, so a zero price or a false is_visible still
        /// costs a header and a value byte on the wire. Because WriteInt32 under WireType.Variant
        /// follows the protobuf int32 rule, a negative value such as a pre_price of -1 is
        /// sign-extended and takes ten bytes rather than one.
        /// </summary>
        private static void Write(global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo obj, global::ProtoBuf.ProtoWriter writer) {
            // An exact type comparison rather than an is-check: a subclass would carry members
            // this writer knows nothing about, so it is refused instead of being written as a
            // truncated base object.
            if ((obj.GetType() != typeof(global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo), obj.GetType());
            }
            // Example for field 1: serial_id 300 produces header byte 0x08 ((1 << 3) | 0 for
            // varint), followed by the varint bytes 0xAC 0x02 (low seven bits 0x2C with the
            // continuation bit set, then 0x02).
            int tmp1 = obj.serial_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
            int tmp4 = obj.type_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, writer);
            int tmp7 = obj.price;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, writer);
            int tmp9 = obj.pre_price;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp9, writer);
            int tmp17 = obj.start_time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp17, writer);
            int tmp21 = obj.end_time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp21, writer);
            int tmp23 = obj.tag_type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp23, writer);
            int tmp31 = obj.count;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp31, writer);
            // The bool goes out as a varint 0 or 1 under header byte 0x48 ((9 << 3) | 0), which
            // matches what ReadBoolean accepts in case 9 of the reader below.
            bool tmp35 = obj.is_visible;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(tmp35, writer);
            // Re-emits whatever the reader stored under unknown field numbers in its default
            // branch. A message that passes through this code therefore keeps fields it does not
            // model, written after the known ones.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// obj is either null, to build a new item, or an existing item to merge into. The loop
        /// stops when ReadFieldHeader returns 0 at the end of the current message. Fields may
        /// arrive in any order. If a field number repeats, the later value overwrites the earlier
        /// one, because every case assigns rather than accumulates.
        /// </summary>
        private static global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo Read(global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo obj, global::ProtoBuf.ProtoReader reader) {
            int tmp;
            while ((tmp = reader.ReadFieldHeader()) > 0) {
                int tmp0;
                switch (tmp) {
                    case 1:
                        // Each case repeats this null check because whichever field comes first,
                        // known or unknown, must create the object before a member can be
                        // assigned.
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo();
                            // Registers the just-created instance with the reader right after
                            // construction and before any member is filled, matching the order
                            // used in every other branch of this file.
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        tmp0 = reader.ReadInt32();
                        obj.serial_id = tmp0;
                        break;
                    case 2:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        tmp0 = reader.ReadInt32();
                        obj.type_id = tmp0;
                        break;
                    case 3:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        tmp0 = reader.ReadInt32();
                        obj.price = tmp0;
                        break;
                    case 4:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        tmp0 = reader.ReadInt32();
                        obj.pre_price = tmp0;
                        break;
                    case 5:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        tmp0 = reader.ReadInt32();
                        obj.start_time = tmp0;
                        break;
                    case 6:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        tmp0 = reader.ReadInt32();
                        obj.end_time = tmp0;
                        break;
                    case 7:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        tmp0 = reader.ReadInt32();
                        obj.tag_type = tmp0;
                        break;
                    case 8:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        tmp0 = reader.ReadInt32();
                        obj.count = tmp0;
                        break;
                    case 9:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // Same lazy-creation path as the integer cases; only the wire decoding
                        // differs, reading a varint and treating non-zero as true.
                        bool tmp1 = reader.ReadBoolean();
                        obj.is_visible = tmp1;
                        break;
                    // Field numbers outside 1 to 9 are not skipped and lost: AppendExtensionData
                    // copies the raw field into obj, where the writer's final AppendExtensionData
                    // call writes it back out.
                    default:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty payload, or one that ends before any field header, still yields a
            // default-constructed item, so this method does not hand back null even when it was
            // called with null.
            if ((obj == null)) {
                obj = new global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Serialises a list of ints as an unpacked repeated field, with one header per element:
        /// the list [3, 7] becomes 08 03 08 07. A null list and an empty list both produce no
        /// field-1 bytes, so a reader cannot tell the two apart.
        /// </summary>
        private static void Write(global::Mist.CommunicationData.NotiContentsSwitchMsg obj, global::ProtoBuf.ProtoWriter writer) {
            if ((obj.GetType() != typeof(global::Mist.CommunicationData.NotiContentsSwitchMsg))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.CommunicationData.NotiContentsSwitchMsg), obj.GetType());
            }
            global::System.Collections.Generic.List<int> tmp4 = obj.switch_type_list;
            // A null list is treated as having no elements; there is no length or marker written
            // for it.
            if ((tmp4 != null)) {
                global::System.Collections.Generic.List<int> tmp1 = tmp4;
                // Elements are written in list order, and duplicates are written as many times as
                // they appear, so order and repeats survive a round trip.
                for (int tmp2 = 0; (tmp2 < tmp1.Count); tmp2 = (tmp2 + 1)) {
                    int tmp3 = tmp1[tmp2];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Accepts field 1 in both the unpacked form this file's writer emits and the packed form,
        /// so data from a peer that packs repeated ints still decodes.
        /// </summary>
        private static global::Mist.CommunicationData.NotiContentsSwitchMsg Read(global::Mist.CommunicationData.NotiContentsSwitchMsg obj, global::ProtoBuf.ProtoReader reader) {
            int tmp;
            while ((tmp = reader.ReadFieldHeader()) > 0) {
                switch (tmp) {
                    case 1:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.NotiContentsSwitchMsg();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::System.Collections.Generic.List<int> tmp0 = obj.switch_type_list;
                        if ((tmp0 == null)) {
                            tmp0 = new global::System.Collections.Generic.List<int>();
                        }
                        // Wire type String on a repeated int field signals the packed encoding, a
                        // single length prefix followed by back-to-back varints. Any other wire
                        // type is taken as one unpacked element per header.
                        if ((reader.WireType != global::ProtoBuf.WireType.String)) {
                            // Remembers the current field number so the do-while can keep
                            // consuming headers only while the next one is the same field.
                            int tmp1 = reader.FieldNumber;
                            // Reads the element already positioned under the consumed header
                            // first, then TryReadFieldHeader advances only when the next header is
                            // field 1 again. A different field is left in place for the outer
                            // while loop to handle.
                            do {
                                tmp0.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(tmp1));
                        }
                        else {
                            // StartSubItem reads the length prefix and limits reading to that many
                            // bytes. HasSubValue stays true while bytes remain inside that limit,
                            // and EndSubItem checks the limit was reached exactly. Example: 0A 02
                            // 03 07 is field 1 packed, two bytes long, holding 3 and 7.
                            global::ProtoBuf.SubItemToken tmp2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            for (; global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader); ) {
                                tmp0.Add(reader.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp2, reader);
                        }
                        break;
                    // Any field number other than 1 goes into extension data, so the single-field
                    // message still round-trips extra fields through its writer.
                    default:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.NotiContentsSwitchMsg();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // No fields at all still produces an instance, with switch_type_list left as the
            // constructor set it.
            if ((obj == null)) {
                obj = new global::Mist.CommunicationData.NotiContentsSwitchMsg();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// A single int, server_state, is always written as field 1, even when it is 0. For
        /// example, a state of 2 becomes the bytes 08 02.
        /// </summary>
        private static void Write(global::Mist.CommunicationData.NotiGameServerStateMsg obj, global::ProtoBuf.ProtoWriter writer) {
            if ((obj.GetType() != typeof(global::Mist.CommunicationData.NotiGameServerStateMsg))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.CommunicationData.NotiGameServerStateMsg), obj.GetType());
            }
            // Read back by case 1 of the matching reader below; any other field it meets goes into
            // extension data.
            int tmp1 = obj.server_state;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Same loop shape as the other readers: lazy creation on the first field, last value wins
        /// if field 1 repeats, and unknown fields are stored for re-emission.
        /// </summary>
        private static global::Mist.CommunicationData.NotiGameServerStateMsg Read(global::Mist.CommunicationData.NotiGameServerStateMsg obj, global::ProtoBuf.ProtoReader reader) {
            int tmp;
            while ((tmp = reader.ReadFieldHeader()) > 0) {
                switch (tmp) {
                    case 1:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.NotiGameServerStateMsg();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        int tmp0 = reader.ReadInt32();
                        obj.server_state = tmp0;
                        break;
                    default:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.NotiGameServerStateMsg();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                obj = new global::Mist.CommunicationData.NotiGameServerStateMsg();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Same unpacked repeated-int layout as the contents-switch writer, applied to server_list:
        /// each id gets its own 08 header, so [10, 20, 30] becomes 08 0A 08 14 08 1E.
        /// </summary>
        private static void Write(global::Mist.CommunicationData.NotiServerBlockMsg obj, global::ProtoBuf.ProtoWriter writer) {
            if ((obj.GetType() != typeof(global::Mist.CommunicationData.NotiServerBlockMsg))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.CommunicationData.NotiServerBlockMsg), obj.GetType());
            }
            global::System.Collections.Generic.List<int> tmp4 = obj.server_list;
            if ((tmp4 != null)) {
                global::System.Collections.Generic.List<int> tmp1 = tmp4;
                // Iterates by index over the list captured once in tmp1, writing elements in
                // stored order.
                for (int tmp2 = 0; (tmp2 < tmp1.Count); tmp2 = (tmp2 + 1)) {
                    int tmp3 = tmp1[tmp2];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes server_list from field 1 in either unpacked or packed form, following the same
        /// branches as the contents-switch reader.
        /// </summary>
        private static global::Mist.CommunicationData.NotiServerBlockMsg Read(global::Mist.CommunicationData.NotiServerBlockMsg obj, global::ProtoBuf.ProtoReader reader) {
            int tmp;
            while ((tmp = reader.ReadFieldHeader()) > 0) {
                switch (tmp) {
                    case 1:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.NotiServerBlockMsg();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::System.Collections.Generic.List<int> tmp0 = obj.server_list;
                        if ((tmp0 == null)) {
                            tmp0 = new global::System.Collections.Generic.List<int>();
                        }
                        // A non-String wire type means unpacked elements; consecutive field-1
                        // headers are read in one pass through TryReadFieldHeader.
                        if ((reader.WireType != global::ProtoBuf.WireType.String)) {
                            int tmp1 = reader.FieldNumber;
                            do {
                                tmp0.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(tmp1));
                        }
                        else {
                            // Packed branch: the length prefix bounds the loop, so reading stops
                            // exactly at the end of the packed block and not at the next field.
                            global::ProtoBuf.SubItemToken tmp2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            for (; global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader); ) {
                                tmp0.Add(reader.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp2, reader);
                        }
                        break;
                    default:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.NotiServerBlockMsg();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                obj = new global::Mist.CommunicationData.NotiServerBlockMsg();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Same unpacked repeated-int layout again, for shard_list under field 1; a null or empty
        /// list writes nothing before the extension data.
        /// </summary>
        private static void Write(global::Mist.CommunicationData.NotiShardBlockMsg obj, global::ProtoBuf.ProtoWriter writer) {
            if ((obj.GetType() != typeof(global::Mist.CommunicationData.NotiShardBlockMsg))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.CommunicationData.NotiShardBlockMsg), obj.GetType());
            }
            global::System.Collections.Generic.List<int> tmp4 = obj.shard_list;
            if ((tmp4 != null)) {
                global::System.Collections.Generic.List<int> tmp1 = tmp4;
                for (int tmp2 = 0; (tmp2 < tmp1.Count); tmp2 = (tmp2 + 1)) {
                    int tmp3 = tmp1[tmp2];
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Reads shard_list with the same unpacked-or-packed handling as the server-block reader;
        /// only the target member differs.
        /// </summary>
        private static global::Mist.CommunicationData.NotiShardBlockMsg Read(global::Mist.CommunicationData.NotiShardBlockMsg obj, global::ProtoBuf.ProtoReader reader) {
            int tmp;
            while ((tmp = reader.ReadFieldHeader()) > 0) {
                switch (tmp) {
                    case 1:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.NotiShardBlockMsg();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        global::System.Collections.Generic.List<int> tmp0 = obj.shard_list;
                        if ((tmp0 == null)) {
                            tmp0 = new global::System.Collections.Generic.List<int>();
                        }
                        // Selects packed decoding only when the header carries the
                        // length-delimited wire type; otherwise each value has its own header.
                        if ((reader.WireType != global::ProtoBuf.WireType.String)) {
                            int tmp1 = reader.FieldNumber;
                            do {
                                tmp0.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(tmp1));
                        }
                        else {
                            // Packed form: for example 0A 03 01 02 05 yields the elements 1, 2 and
                            // 5 from a three-byte block.
                            global::ProtoBuf.SubItemToken tmp2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            for (; global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader); ) {
                                tmp0.Add(reader.ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp2, reader);
                        }
                        break;
                    default:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.NotiShardBlockMsg();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                obj = new global::Mist.CommunicationData.NotiShardBlockMsg();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Bundles four opaque byte blobs (fields 1 to 4) with four ints (fields 5 to 8). The blobs
        /// are written verbatim and not interpreted here. A null blob omits its field, but an empty
        /// array is still written as a header plus a zero length. The four ints are written
        /// whatever their value.
        /// </summary>
        private static void Write(global::Mist.CommunicationData.TotalGMToolInfo obj, global::ProtoBuf.ProtoWriter writer) {
            if ((obj.GetType() != typeof(global::Mist.CommunicationData.TotalGMToolInfo))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.CommunicationData.TotalGMToolInfo), obj.GetType());
            }
            // Example: a three-byte notice_data is written as 0A 03 followed by the three bytes,
            // where 0x0A is (1 << 3) | 2 for a length-delimited field.
            byte[] tmp4 = obj.notice_data;
            if ((tmp4 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteBytes(tmp4, writer);
            }
            byte[] tmp10 = obj.event_data;
            if ((tmp10 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteBytes(tmp10, writer);
            }
            byte[] tmp16 = obj.shop_data;
            if ((tmp16 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteBytes(tmp16, writer);
            }
            byte[] tmp22 = obj.contents_switch_data;
            if ((tmp22 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteBytes(tmp22, writer);
            }
            // The ints follow the blobs in field order 5 to 8, each a varint; a notice_sequence of
            // 1 becomes 28 01.
            int tmp26 = obj.notice_sequence;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp26, writer);
            int tmp30 = obj.event_sequence;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp30, writer);
            int tmp35 = obj.shop_sequence;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp35, writer);
            int tmp40 = obj.server_state;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp40, writer);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        
        /// <summary>
        /// Decodes the blobs through AppendBytes and the ints through ReadInt32. A missing field
        /// leaves the member as the constructor or the merged-into object already had it.
        /// </summary>
        private static global::Mist.CommunicationData.TotalGMToolInfo Read(global::Mist.CommunicationData.TotalGMToolInfo obj, global::ProtoBuf.ProtoReader reader) {
            int tmp;
            while ((tmp = reader.ReadFieldHeader()) > 0) {
                byte[] tmp0;
                switch (tmp) {
                    case 1:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.TotalGMToolInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // AppendBytes reads a length-delimited value and, when obj already holds
                        // bytes for this field, places the new bytes after them, so a repeated
                        // field 1 concatenates rather than replaces.
                        tmp0 = global::ProtoBuf.ProtoReader.AppendBytes(obj.notice_data, reader);
                        // Only a non-null result is stored, so the member keeps its previous array
                        // otherwise.
                        if ((tmp0 != null)) {
                            obj.notice_data = tmp0;
                        }
                        break;
                    case 2:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.TotalGMToolInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        tmp0 = global::ProtoBuf.ProtoReader.AppendBytes(obj.event_data, reader);
                        if ((tmp0 != null)) {
                            obj.event_data = tmp0;
                        }
                        break;
                    case 3:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.TotalGMToolInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        tmp0 = global::ProtoBuf.ProtoReader.AppendBytes(obj.shop_data, reader);
                        if ((tmp0 != null)) {
                            obj.shop_data = tmp0;
                        }
                        break;
                    case 4:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.TotalGMToolInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        tmp0 = global::ProtoBuf.ProtoReader.AppendBytes(obj.contents_switch_data, reader);
                        if ((tmp0 != null)) {
                            obj.contents_switch_data = tmp0;
                        }
                        break;
                    case 5:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.TotalGMToolInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        // The sequence and state ints are plain assignments, so a repeated field
                        // keeps the last value, unlike the blob fields above, which concatenate.
                        int tmp1 = reader.ReadInt32();
                        obj.notice_sequence = tmp1;
                        break;
                    case 6:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.TotalGMToolInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        int tmp3 = reader.ReadInt32();
                        obj.event_sequence = tmp3;
                        break;
                    case 7:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.TotalGMToolInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        int tmp5 = reader.ReadInt32();
                        obj.shop_sequence = tmp5;
                        break;
                    case 8:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.TotalGMToolInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        int tmp7 = reader.ReadInt32();
                        obj.server_state = tmp7;
                        break;
                    // Unknown fields are kept on the object and re-emitted by the writer after
                    // field 8.
                    default:
                        if ((obj == null)) {
                            obj = new global::Mist.CommunicationData.TotalGMToolInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if ((obj == null)) {
                obj = new global::Mist.CommunicationData.TotalGMToolInfo();
                global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
        
        /// <summary>
        /// Maps each named value to a fixed wire number from 1 to 5 instead of writing the enum's
        /// underlying value, so the wire format stays the same even if the numeric values of the
        /// enum members change. The field-1 header is written before the switch, so an unmapped
        /// value throws after the header is already in the output.
        /// </summary>
        private static void Write(global::Mist.CommunicationData.CommunityResult obj, global::ProtoBuf.ProtoWriter writer) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            // Only the five listed members are accepted; any other value, including a cast
            // integer, reaches ThrowEnumException.
            switch (obj) {
                case global::Mist.CommunicationData.CommunityResult.CR_OK:
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::Mist.CommunicationData.CommunityResult.CR_Err:
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case global::Mist.CommunicationData.CommunityResult.CR_UnavailableServer:
                    global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case global::Mist.CommunicationData.CommunityResult.CR_NoResponseFromServer:
                    global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case global::Mist.CommunicationData.CommunityResult.CR_CommunityServerIsBusy:
                    global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                default:
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
                    break;
            }
        }
        
        /// <summary>
        /// Reads a bare varint with no field-header loop, so the caller must already have consumed
        /// the header. The value maps back through the same 1-to-5 table the writer uses: wire 3
        /// gives CR_UnavailableServer.
        /// </summary>
        private static global::Mist.CommunicationData.CommunityResult Read(global::Mist.CommunicationData.CommunityResult obj, global::ProtoBuf.ProtoReader reader) {
            // Starts from the enum's default; every accepted wire value overwrites it before the
            // return.
            global::Mist.CommunicationData.CommunityResult tmp = default(global::Mist.CommunicationData.CommunityResult);
            int tmp0 = reader.ReadInt32();
            switch (tmp0) {
                case 1:
                    tmp = global::Mist.CommunicationData.CommunityResult.CR_OK;
                    break;
                case 2:
                    tmp = global::Mist.CommunicationData.CommunityResult.CR_Err;
                    break;
                case 3:
                    tmp = global::Mist.CommunicationData.CommunityResult.CR_UnavailableServer;
                    break;
                case 4:
                    tmp = global::Mist.CommunicationData.CommunityResult.CR_NoResponseFromServer;
                    break;
                case 5:
                    tmp = global::Mist.CommunicationData.CommunityResult.CR_CommunityServerIsBusy;
                    break;
                // Wire values outside 1 to 5, including 0, are rejected through ThrowEnumException
                // rather than being passed through as unnamed enum values.
                default:
                    reader.ThrowEnumException(typeof(global::Mist.CommunicationData.CommunityResult), tmp0);
                    break;
            }
            return tmp;
        }
        
        /// <summary>
        /// serial_id is a long written with WriteInt64 as field 1, and the five ints that follow
        /// are written whatever their value. bin_data, field 7, is the only optional member: it is
        /// written as a length-delimited blob only when it is non-null.
        /// </summary>
        private static void Write(global::Mist.Common.ItemInfoArgs obj, global::ProtoBuf.ProtoWriter writer) {
            if ((obj.GetType() != typeof(global::Mist.Common.ItemInfoArgs))) {
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.ItemInfoArgs), obj.GetType());
            }
            // A long written as a varint: serial_id 1 becomes 08 01, and values above the int32
            // range still fit, taking up to ten bytes.
            long tmp1 = obj.serial_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(tmp1, writer);
            int tmp8 = obj.type_id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp8, writer);
            int tmp11 = obj.exp;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp11, writer);
            int tmp12 = obj.default_abil;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp12, writer);
            int tmp14 = obj.stack;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp14, writer);
            int tmp16 = obj.owner_flag;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp16, writer);
            // A null bin_data omits field 7 entirely, while an empty array writes 3A 00, the
            // header (7 << 3) | 2 and a zero length.
            byte[] tmp18 = obj.bin_data;
            if ((tmp18 != null)) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteBytes(tmp18, writer);
            }
            // Ends the record with any unknown fields kept from an earlier read, written after
            // field 7.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
