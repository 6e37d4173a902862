/*
 * Reads and writes event and chat messages in protobuf format, as static overloads on the
 * ProtocolSerializer type model that are chosen by parameter type. Each message Write emits its
 * fields in ascending field-number order and then appends any extension data the object carries.
 * Each message Read loops over field headers in whatever order they arrive and stores unknown
 * numbers as extension data, so fields it does not recognize survive a read followed by a write.
 * Read methods create their target lazily, register it with the reader and never return null.
 * Nested EventArg values travel as length-delimited sub-items bracketed by StartSubItem and
 * EndSubItem, and the two enum pairs reject any wire integer outside their listed members.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills an EventValue from the current item, taking field 1 as its EventValueType and field 2
    /// as its string value. If obj is passed in non-null, fields present on the wire overwrite its
    /// members and absent ones keep their earlier values. A repeated field number overwrites again,
    /// so the last occurrence wins.
    /// </summary>
    private static global::Mist.Common.EventArg.EventValue Read(global::Mist.Common.EventArg.EventValue obj, ProtoReader reader)
    {
        global::Mist.Common.EventArg.EventValueType private_type = default(global::Mist.Common.EventArg.EventValueType);
        int num;
        // ReadFieldHeader returns zero at the end of the current item, which for a sub-item is the
        // length boundary set by the caller's StartSubItem.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created on the first field rather than up front, so an obj
                    // supplied by the caller is kept. NoteObject registers a new instance with the
                    // reader before any member is set.
                    if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new Mist.Common.EventArg.EventValue()), reader); }
                    // The enum is decoded inline rather than through Read(EventValueType). For
                    // example, a varint 4 becomes EventValueType 4, while 0 or 7 falls to
                    // ThrowEnumException.
                    int val_type = reader.ReadInt32();
                    switch (val_type)
                    {
                        case 1: private_type = ((global::Mist.Common.EventArg.EventValueType)1); break;
                        case 2: private_type = ((global::Mist.Common.EventArg.EventValueType)2); break;
                        case 3: private_type = ((global::Mist.Common.EventArg.EventValueType)3); break;
                        case 4: private_type = ((global::Mist.Common.EventArg.EventValueType)4); break;
                        case 5: private_type = ((global::Mist.Common.EventArg.EventValueType)5); break;
                        case 6: private_type = ((global::Mist.Common.EventArg.EventValueType)6); break;
                        default: reader.ThrowEnumException(typeof(global::Mist.Common.EventArg.EventValueType), val_type); break;
                    }

                    obj.type = private_type;
                    continue;
                case 2:
                    {
                        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new Mist.Common.EventArg.EventValue()), reader); }
                        string val_value = reader.ReadString();

                        // A null result from ReadString leaves any existing value in place instead
                        // of clearing it.
                        if (val_value != null)
                        {
                            obj.value = val_value;
                        }
                    }
                    continue;
                default:
                    // Unrecognized field numbers are stored as extension data on obj rather than
                    // skipped, which is why obj must exist before this call.
                    if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new Mist.Common.EventArg.EventValue()), reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // obj is still null here only when the item had no fields at all. Creating it here means
        // an empty sub-item yields a default EventValue rather than null.
        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new Mist.Common.EventArg.EventValue()), reader); }
        return obj;
    }

    /// <summary>
    /// Writes an EventType as field 1 with varint wire type and emits the header itself, so the
    /// caller must not write one. Only members 1, 2 and 3 are accepted; the default member 0 or any
    /// other value goes to ThrowEnumException instead of being written. Example: EventType 2
    /// becomes tag byte 0x08 followed by varint 0x02.
    /// </summary>
    private static void Write(global::Mist.Common.EventArg.EventType obj, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (obj)
        {
            case ((global::Mist.Common.EventArg.EventType)1): ProtoWriter.WriteInt32(1, writer); break;

            case ((global::Mist.Common.EventArg.EventType)2): ProtoWriter.WriteInt32(2, writer); break;

            case ((global::Mist.Common.EventArg.EventType)3): ProtoWriter.WriteInt32(3, writer); break;

            default:
                ProtoWriter.ThrowEnumException(writer, (object)obj);
                break;
        }
    }

    /// <summary>
    /// Decodes an EventType from a varint read directly, without consuming a field header here, so
    /// the reader must already be positioned on the value. The obj argument is not consulted: the
    /// result depends only on the wire value, and anything other than 1, 2 or 3 goes to
    /// ThrowEnumException.
    /// </summary>
    private static global::Mist.Common.EventArg.EventType Read(global::Mist.Common.EventArg.EventType obj, ProtoReader reader)
    {
        global::Mist.Common.EventArg.EventType result = default(global::Mist.Common.EventArg.EventType);

        int wireValue = reader.ReadInt32();
        switch (wireValue)
        {
            case 1: result = ((global::Mist.Common.EventArg.EventType)1); break;

            case 2: result = ((global::Mist.Common.EventArg.EventType)2); break;

            case 3: result = ((global::Mist.Common.EventArg.EventType)3); break;

            default:
                reader.ThrowEnumException(typeof(global::Mist.Common.EventArg.EventType), wireValue);
                break;
        }

        return result;
    }

    /// <summary>
    /// Uses the same scheme as the EventType writer, but over six members, 1 through 6: field 1,
    /// varint wire type, header written here. Example: member 6 becomes bytes 0x08 0x06.
    /// </summary>
    private static void Write(global::Mist.Common.EventArg.EventValueType obj, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (obj)
        {
            case ((global::Mist.Common.EventArg.EventValueType)1): ProtoWriter.WriteInt32(1, writer); break;

            case ((global::Mist.Common.EventArg.EventValueType)2): ProtoWriter.WriteInt32(2, writer); break;

            case ((global::Mist.Common.EventArg.EventValueType)3): ProtoWriter.WriteInt32(3, writer); break;

            case ((global::Mist.Common.EventArg.EventValueType)4): ProtoWriter.WriteInt32(4, writer); break;

            case ((global::Mist.Common.EventArg.EventValueType)5): ProtoWriter.WriteInt32(5, writer); break;

            case ((global::Mist.Common.EventArg.EventValueType)6): ProtoWriter.WriteInt32(6, writer); break;

            default:
                ProtoWriter.ThrowEnumException(writer, (object)obj);
                break;
        }
    }

    /// <summary>
    /// Reads one varint with no header, ignores obj, and accepts 1 through 6. Read(EventValue) does
    /// not call this; it repeats the same mapping inline for its field 1.
    /// </summary>
    private static global::Mist.Common.EventArg.EventValueType Read(global::Mist.Common.EventArg.EventValueType obj, ProtoReader reader)
    {
        global::Mist.Common.EventArg.EventValueType result = default(global::Mist.Common.EventArg.EventValueType);

        int wireValue = reader.ReadInt32();
        switch (wireValue)
        {
            case 1: result = ((global::Mist.Common.EventArg.EventValueType)1); break;

            case 2: result = ((global::Mist.Common.EventArg.EventValueType)2); break;

            case 3: result = ((global::Mist.Common.EventArg.EventValueType)3); break;

            case 4: result = ((global::Mist.Common.EventArg.EventValueType)4); break;

            case 5: result = ((global::Mist.Common.EventArg.EventValueType)5); break;

            case 6: result = ((global::Mist.Common.EventArg.EventValueType)6); break;

            default:
                reader.ThrowEnumException(typeof(global::Mist.Common.EventArg.EventValueType), wireValue);
                break;
        }

        return result;
    }

    /// <summary>
    /// Serializes C2S_EventMsg as networkid (field 1), msg (field 2) and languagecode (field 3), in
    /// that order, followed by extension data.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_EventMsg obj, ProtoWriter writer)
    {
        // An exact type match is required, and a subclass instance goes to ThrowUnexpectedSubtype.
        // Only the base members would be written, and the matching Read always constructs a plain
        // C2S_EventMsg.
        if (((object)obj).GetType() != typeof(global::Mist.Common.C2S_EventMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_EventMsg), ((object)obj).GetType());
        }

        long network_val_networkid = obj.networkid;
        // networkid is written even when it is zero, so every encoded message carries field 1.
        // Example: networkid 5 gives tag 0x08 and varint 0x05. A negative value takes ten varint
        // bytes because an Int64 with Variant wire type is not zigzag-encoded.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(network_val_networkid, writer);
        global::Mist.Common.EventArg msg_val_msg = obj.msg;
        // A null msg omits field 2 entirely, so a reader merging into an existing object leaves
        // its msg untouched rather than setting it to null.
        if (msg_val_msg != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested write so the writer can emit the
            // sub-item's length prefix. The Write call must stay between them, or the nested
            // fields would land directly in the outer message.
            var token = ProtoWriter.StartSubItem(msg_val_msg, writer);
            Write(msg_val_msg, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        var val_languagecode = obj.languagecode;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val_languagecode, writer);

        // Extension data is appended after the known fields, so unknown fields captured by an
        // earlier Read are written back out.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads field headers until ReadFieldHeader returns zero. Fields may arrive in any order, and
    /// each known number overwrites the matching member.
    /// </summary>
    private static global::Mist.Common.C2S_EventMsg Read(global::Mist.Common.C2S_EventMsg obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.C2S_EventMsg()), reader); }
                        var val_networkid = reader.ReadInt64();

                        obj.networkid = val_networkid;
                    }
                    continue;
                case 2:
                    {
                        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.C2S_EventMsg()), reader); }
                        global::Mist.Common.EventArg val_msg;

                        // The current msg is handed to the nested Read as its starting object, and
                        // the result replaces msg only when it is non-null.
                        global::Mist.Common.EventArg val_msg_initValue = obj.msg;
                        // The token from StartSubItem confines the nested Read to the
                        // length-delimited bytes. EndSubItem must receive that same token to
                        // return the reader to the outer message.
                        var token = ProtoReader.StartSubItem(reader);
                        val_msg = Read(val_msg_initValue, reader);
                        ProtoReader.EndSubItem(token, reader);

                        if (val_msg != null)
                        {
                            obj.msg = val_msg;
                        }
                    }
                    continue;
                case 3:
                    {
                        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.C2S_EventMsg()), reader); }
                        var val_languagecode = reader.ReadInt32();

                        obj.languagecode = val_languagecode;
                    }
                    continue;
                default:
                    if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.C2S_EventMsg()), reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // A message with no fields still produces a new C2S_EventMsg, so callers never receive
        // null from this method.
        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.C2S_EventMsg()), reader); }
        return obj;
    }

    /// <summary>
    /// S2C_EventMsg has no networkid: msg is field 1 and languagecode is field 2. Its numbers
    /// therefore do not line up with C2S_EventMsg, where field 1 is networkid.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_EventMsg obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::Mist.Common.S2C_EventMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_EventMsg), ((object)obj).GetType());
        }

        global::Mist.Common.EventArg msg_val_msg = obj.msg;
        if (msg_val_msg != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(msg_val_msg, writer);
            Write(msg_val_msg, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        // languagecode is written unconditionally, zero included.
        var val_languagecode = obj.languagecode;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val_languagecode, writer);

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Uses the same loop as the C2S_EventMsg reader with the shifted numbering. Field 1 is the
    /// nested EventArg, read with the current msg as its starting object, and field 2 is
    /// languagecode.
    /// </summary>
    private static global::Mist.Common.S2C_EventMsg Read(global::Mist.Common.S2C_EventMsg obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.S2C_EventMsg()), reader); }
                        global::Mist.Common.EventArg val_msg;

                        global::Mist.Common.EventArg val_msg_initValue = obj.msg;
                        var token = ProtoReader.StartSubItem(reader);
                        val_msg = Read(val_msg_initValue, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (val_msg != null)
                        {
                            obj.msg = val_msg;
                        }
                    }
                    continue;
                case 2:
                    {
                        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.S2C_EventMsg()), reader); }
                        var val_languagecode = reader.ReadInt32();

                        obj.languagecode = val_languagecode;
                    }
                    continue;
                default:
                    if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.S2C_EventMsg()), reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.S2C_EventMsg()), reader); }
        return obj;
    }


    /// <summary>
    /// Writes the client chat message: networkid as field 1, Msg as field 2 when it is non-null,
    /// and languagecode as field 3. Example: networkid 7, Msg "hi" and languagecode 0 encode as 08
    /// 07 12 02 68 69 18 00.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_ChatMSG obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::Mist.Common.C2S_ChatMSG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_ChatMSG), ((object)obj).GetType());
        }

        long network_val_networkid = obj.networkid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(network_val_networkid, writer);
        string val_Msg = obj.Msg;
        if (val_Msg != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(val_Msg, writer);
        }

        var val_languagecode = obj.languagecode;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val_languagecode, writer);

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field numbers match the writer: 1 is networkid, 2 is Msg and 3 is languagecode. A missing
    /// field leaves whatever value the object already holds, which for a freshly created instance
    /// is its constructor default.
    /// </summary>
    private static global::Mist.Common.C2S_ChatMSG Read(global::Mist.Common.C2S_ChatMSG obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.C2S_ChatMSG()), reader); }
                        var val_networkid = reader.ReadInt64();

                        obj.networkid = val_networkid;
                    }
                    continue;
                case 2:
                    {
                        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.C2S_ChatMSG()), reader); }
                        var val_Msg = reader.ReadString();

                        // A zero-length string on the wire arrives as an empty string and is
                        // assigned; only a null result is skipped.
                        if (val_Msg != null)
                        {
                            obj.Msg = val_Msg;
                        }
                    }
                    continue;
                case 3:
                    {
                        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.C2S_ChatMSG()), reader); }
                        var val_languagecode = reader.ReadInt32();

                        obj.languagecode = val_languagecode;
                    }
                    continue;
                default:
                    if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.C2S_ChatMSG()), reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.C2S_ChatMSG()), reader); }
        return obj;
    }


    /// <summary>
    /// Writes the server chat message with five fields: sender 1, networkid 2, shardid 3, Msg 4 and
    /// languagecode 5. The two strings are omitted when null, while the three numeric fields are
    /// always written, so a null sender or Msg shows on the wire only as an absent field.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_ChatMSG obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::Mist.Common.S2C_ChatMSG))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_ChatMSG), ((object)obj).GetType());
        }

        string sender_val_sender = obj.sender;
        if (sender_val_sender != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(sender_val_sender, writer);
        }

        long val_networkid = obj.networkid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt64(val_networkid, writer);
        // shardid uses WriteInt32 with varint wire type, so a negative shard id is sign-extended
        // to ten bytes on the wire.
        int val_shardid = obj.shardid;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val_shardid, writer);
        string val_Msg = obj.Msg;
        if (val_Msg != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(val_Msg, writer);
        }

        var val_languagecode = obj.languagecode;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val_languagecode, writer);

        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the five S2C_ChatMSG fields by number. The two string fields are assigned only when
    /// non-null, while numeric fields always overwrite.
    /// </summary>
    private static global::Mist.Common.S2C_ChatMSG Read(global::Mist.Common.S2C_ChatMSG obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.S2C_ChatMSG()), reader); }
                        var val_sender = reader.ReadString();

                        if (val_sender != null)
                        {
                            obj.sender = val_sender;
                        }
                    }
                    continue;
                case 2:
                    {
                        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.S2C_ChatMSG()), reader); }
                        var val_networkid = reader.ReadInt64();

                        obj.networkid = val_networkid;
                    }
                    continue;
                case 3:
                    {
                        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.S2C_ChatMSG()), reader); }
                        var val_shardid = reader.ReadInt32();

                        obj.shardid = val_shardid;
                    }
                    continue;
                case 4:
                    {
                        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.S2C_ChatMSG()), reader); }
                        var val_Msg = reader.ReadString();

                        if (val_Msg != null)
                        {
                            obj.Msg = val_Msg;
                        }
                    }
                    continue;
                case 5:
                    {
                        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.S2C_ChatMSG()), reader); }
                        var val_languagecode = reader.ReadInt32();

                        obj.languagecode = val_languagecode;
                    }
                    continue;
                default:
                    if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.S2C_ChatMSG()), reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.S2C_ChatMSG()), reader); }
        return obj;
    }


    /// <summary>
    /// Encodes the channel-entry request as guild 1, name 2, networkid 3 and shardid 4; unlike the
    /// chat and event messages, it has no languagecode field. name is the only field that is
    /// omitted, and only when it is null.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_EnterChannelArg obj, ProtoWriter writer)
    {
        if (((object)obj).GetType() != typeof(global::Mist.Common.C2S_EnterChannelArg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_EnterChannelArg), ((object)obj).GetType());
        }

        int val_guild = obj.guild;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val_guild, writer);
        string val_name = obj.name;
        if (val_name != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(val_name, writer);
        }

        long val_networkid = obj.networkid;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(val_networkid, writer);
        int val_shardid = obj.shardid;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(val_shardid, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the four C2S_EnterChannelArg fields by number into a lazily created instance. A field
    /// number 5, for example, lands in extension data and is written back by the matching Write.
    /// </summary>
    private static global::Mist.Common.C2S_EnterChannelArg Read(global::Mist.Common.C2S_EnterChannelArg obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.C2S_EnterChannelArg()), reader); }
                        var val_guild = reader.ReadInt32();

                        obj.guild = val_guild;
                    }
                    continue;
                case 2:
                    {
                        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.C2S_EnterChannelArg()), reader); }
                        var val_name = reader.ReadString();

                        if (val_name != null)
                        {
                            obj.name = val_name;
                        }
                    }
                    continue;
                case 3:
                    {
                        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.C2S_EnterChannelArg()), reader); }
                        var val_networkid = reader.ReadInt64();

                        obj.networkid = val_networkid;
                    }
                    continue;
                case 4:
                    {
                        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.C2S_EnterChannelArg()), reader); }
                        var val_shardid = reader.ReadInt32();

                        obj.shardid = val_shardid;
                    }
                    continue;
                default:
                    if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.C2S_EnterChannelArg()), reader); }
                    reader.AppendExtensionData(obj);
                    continue;
            }
        }
        // An empty or fieldless item still yields a C2S_EnterChannelArg instance rather than null.
        if (((global::System.Object)obj) == ((global::System.Object)null)) { ProtoReader.NoteObject((global::System.Object)(obj = new global::Mist.Common.C2S_EnterChannelArg()), reader); }
        return obj;
    }
}
