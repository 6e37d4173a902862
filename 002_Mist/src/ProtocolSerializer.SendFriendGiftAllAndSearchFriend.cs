/// <summary>
/// Provides protocol-buffer serialization support for a number of types that can be described at compile-time
/// </summary>
public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Loops until ReadFieldHeader returns zero or less, which marks the end of the message. The
    /// instance is created on the first field it meets and registered with NoteObject. When the
    /// caller passes an existing object, fields are merged into it.
    /// </summary>
    private static global::Mist.Common.S2C_SendFriendGiftAll Read(global::Mist.Common.S2C_SendFriendGiftAll instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the last accepted result code. Values outside 1 to 184, and the value 8, go to
        // ThrowEnumException. For example, 0, 8 and 185 are rejected, while 7 is cast straight to
        // NetResult.
        global::Mist.Common.NetResult _res = default(global::Mist.Common.NetResult);
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    if(instance == null) { instance = new global::Mist.Common.S2C_SendFriendGiftAll(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    int value = source.ReadInt32();
                    if(value < 1 || value > 184 || value == 8)
                    {
                        source.ThrowEnumException(typeof(global::Mist.Common.NetResult), value);
                    }
                    else
                    {
                        _res = (global::Mist.Common.NetResult)value;
                    }
                    instance.res = _res;
                    break;
                case 2:
                    if(instance == null) { instance = new global::Mist.Common.S2C_SendFriendGiftAll(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Entries are added to the list that is already on the instance, so earlier
                    // items in it stay.
                    var tmp0 = instance.friend_send_info_list;
                    if(tmp0 == null)
                    {
                        tmp0 = new global::System.Collections.Generic.List<global::Mist.Common.FriendSendTimeInfo>();
                    }
                    // Keeps the current field number so the do-while can consume a run of
                    // consecutive field-2 entries in one pass. Each entry is a length-delimited
                    // sub-message, read by the FriendSendTimeInfo Read overload. The token from
                    // StartSubItem must be handed back to EndSubItem to close that sub-message.
                    int num0 = source.FieldNumber;
                    do
                    {
                        var tmp1 = tmp0;
                        var tmp2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp3 = Read((global::Mist.Common.FriendSendTimeInfo)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(tmp2, source);
                        tmp1.Add(tmp3);
                    } while(source.TryReadFieldHeader(num0));
                    break;
                case 3:
                    if(instance == null) { instance = new global::Mist.Common.S2C_SendFriendGiftAll(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Read as a plain 32-bit integer, with no range check.
                    var tmp4 = source.ReadInt32();
                    instance.curr_friend_point = tmp4;
                    break;
                // Unknown field numbers are appended to the instance's extension data instead of
                // being dropped.
                default:
                    if(instance == null) { instance = new global::Mist.Common.S2C_SendFriendGiftAll(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message still yields a new, default-valued object rather than null.
        if(instance == null)
        {
            instance = new global::Mist.Common.S2C_SendFriendGiftAll();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
    /// <summary>
    /// Only the exact C2S_SearchFriend type is accepted. A subclass is refused through
    /// ThrowUnexpectedSubtype because its extra members have no field layout here.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_SearchFriend instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(global::Mist.Common.C2S_SearchFriend))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_SearchFriend), instance.GetType());
        }
        {
            string tmp1 = (string)instance.target_name;
            // A null name writes nothing, so field 1 is absent from the output. An empty string is
            // still written as field 1 with zero length.
            if(tmp1 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(tmp1, dest);
            }
        }
        // Extension data is written after the known fields, so unknown fields collected by Read go
        // back out.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirror of the Write above. Field 1 is the name, and any other field is kept as extension
    /// data.
    /// </summary>
    private static global::Mist.Common.C2S_SearchFriend Read(global::Mist.Common.C2S_SearchFriend instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch(field)
            {
                case 1:
                    if(instance == null) { instance = new global::Mist.Common.C2S_SearchFriend(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string tmp0 = source.ReadString();
                    // A null result leaves any name already on a merged instance in place.
                    if(tmp0 != null)
                    {
                        instance.target_name = tmp0;
                    }
                    break;
                default:
                    if(instance == null) { instance = new global::Mist.Common.C2S_SearchFriend(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        if(instance == null)
        {
            instance = new global::Mist.Common.C2S_SearchFriend();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
