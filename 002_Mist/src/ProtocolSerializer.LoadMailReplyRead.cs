/*
 * Reads a load-mail reply from protobuf wire data, and reads and writes the mail entries nested
 * inside it. Both readers loop over field headers, create their instance on the first field they
 * see and dispatch on the field number. Any field number they do not handle is kept as extension
 * data on the instance. For each repeated entry in field 3, the reply reader opens a sub-item and
 * hands it to the entry reader. The entry writer emits fields 1 to 6 in order and then appends
 * extension data, so unknown fields read earlier are written back out.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Each branch creates the instance only if none was passed in, so a caller-supplied instance
    /// is filled in place and is never replaced.
    /// </summary>
    private static global::Mist.Common.S2C_LoadMail Read(global::Mist.Common.S2C_LoadMail instance, global::ProtoBuf.ProtoReader source)
    {
        // This starts at the enum's default, but it is only assigned to the instance after field 1
        // passes validation; if field 1 is absent, res keeps whatever value the instance already
        // had.
        global::Mist.Common.NetResult result = default(global::Mist.Common.NetResult);
        int read;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop;
        // the same field number may appear more than once, and the later value overwrites the
        // earlier one.
        while ((read = source.ReadFieldHeader()) > 0)
        {
            switch (read)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_LoadMail();
                        // NoteObject registers the new object with the reader before its fields
                        // are filled, so reference tracking in the library can resolve it.
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    
                    int resultValue = source.ReadInt32();
                    // Accepted codes are 1 to 7 and 9 to 184. For example, 8 or 0 fails both
                    // ranges and goes to ThrowEnumException instead of being cast.
                    if ((resultValue >= 1 && resultValue <= 7) || (resultValue >= 9 && resultValue <= 184))
                    {
                        result = (global::Mist.Common.NetResult)resultValue;
                    }
                    else
                    {
                        source.ThrowEnumException(typeof(global::Mist.Common.NetResult), resultValue);
                    }
                    instance.res = result;
                    
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_LoadMail();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    
                    int num = source.ReadInt32();
                    instance.total_mail_count = num;
                    break;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_LoadMail();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    
                    // If the instance already has a list, new entries are appended to it rather
                    // than replacing it.
                    global::System.Collections.Generic.List<global::Mist.Common.S2C_LoadMail.MailInfo> newMember = instance.mail_array;
                    if (newMember == null)
                    {
                        newMember = new global::System.Collections.Generic.List<global::Mist.Common.S2C_LoadMail.MailInfo>();
                    }
                    // The current field number is captured so that TryReadFieldHeader continues
                    // the loop only while the next header is field 3 again. A different field
                    // number ends this loop and falls back to the outer switch.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::Mist.Common.S2C_LoadMail.MailInfo> list = newMember;
                        // StartSubItem limits the reader to this entry's length-prefixed bytes,
                        // and EndSubItem restores the outer limit. This keeps the entry reader's
                        // header loop from consuming fields that belong to the reply.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the entry reader build a fresh MailInfo for each
                        // element instead of reusing one.
                        global::Mist.Common.S2C_LoadMail.MailInfo transient = null;
                        transient = ProtocolSerializer.Read(transient, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(transient);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_LoadMail();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    
                    // Unknown fields are stored on the instance rather than skipped, so their
                    // bytes are not lost.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message still produces a registered, default-valued instance, so the caller
        // never gets null back.
        if (instance == null)
        {
            instance = new global::Mist.Common.S2C_LoadMail();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        
        return instance;
    }
    private static void Write(global::Mist.Common.S2C_LoadMail.MailInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        global::System.Type type = instance.GetType();
        // Only the exact MailInfo type is accepted. A derived type throws here, because its extra
        // members would have no field numbers in this layout.
        if (type != typeof(global::Mist.Common.S2C_LoadMail.MailInfo))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_LoadMail.MailInfo), type);
        }


        // The four numeric fields are always written as varints, even when zero. The serial id
        // uses 64-bit encoding, and the other three use 32-bit encoding.
        long val = instance.mail_serial_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt64(val, dest);
        int val2 = instance.mail_type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
        int val3 = instance.expire_date;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
        int val4 = instance.event_id;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
        string val5 = instance.sender;
        // A null string is left out entirely rather than written as empty. When read back, that
        // field keeps the default value of a newly constructed instance.
        if (val5 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val5, dest);
        }
        string val6 = instance.title;
        if (val6 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val6, dest);
        }
        // Extension data is written last, after the known fields 1 to 6.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors Write field by field. Fields may arrive in any order, and missing fields keep the
    /// values set by the constructor.
    /// </summary>
    private static global::Mist.Common.S2C_LoadMail.MailInfo Read(global::Mist.Common.S2C_LoadMail.MailInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int read;
        while ((read = source.ReadFieldHeader()) > 0)
        {
            switch (read)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_LoadMail.MailInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    
                    long num = source.ReadInt64();
                    instance.mail_serial_id = num;
                    break;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_LoadMail.MailInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    
                    int num2 = source.ReadInt32();
                    instance.mail_type = num2;
                    break;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_LoadMail.MailInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    
                    // num2 is reused for each 32-bit field, since every case consumes its value
                    // before breaking.
                    num2 = source.ReadInt32();
                    instance.expire_date = num2;
                    break;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_LoadMail.MailInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    
                    num2 = source.ReadInt32();
                    instance.event_id = num2;
                    break;
                case 5:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_LoadMail.MailInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    
                    string str5 = source.ReadString();
                    // A null from ReadString leaves the existing sender in place instead of
                    // clearing it.
                    if (str5 != null)
                    {
                        instance.sender = str5;
                    }
                    break;
                case 6:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_LoadMail.MailInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    
                    str5 = source.ReadString();
                    // The same rule applies to the title: only a non-null read value overwrites
                    // it.
                    if (str5 != null)
                    {
                        instance.title = str5;
                    }
                    break;
                default:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_LoadMail.MailInfo();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    
                    // Field numbers outside 1 to 6 are kept as extension data, which the writer
                    // appends again after the known fields.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // With no fields at all, a default entry is still created and registered, so the list in
        // the reply never receives a null element.
        if (instance == null)
        {
            instance = new global::Mist.Common.S2C_LoadMail.MailInfo();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        
        return instance;
    }
}
