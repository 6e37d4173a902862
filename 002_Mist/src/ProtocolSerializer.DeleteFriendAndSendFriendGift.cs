/*
 * Reads and writes two protobuf messages through protobuf-net's ProtoReader and ProtoWriter: the
 * reply to deleting a friend, and the request to send a friend a gift. Each Read loops over field
 * headers and builds its target object only when it is first needed, registering it with
 * NoteObject. Field numbers it does not know are kept as extension data, and Write appends that
 * data after the known field, so those fields survive a read and a later write.
 */
using ProtoBuf.Meta;

#pragma warning disable 1591, 0612, 3021
public sealed partial class ProtocolSerializer : TypeModel
{
    private static Mist.Common.S2C_DeleteFriend Read(Mist.Common.S2C_DeleteFriend obj, ProtoBuf.ProtoReader reader)
    {
        Mist.Common.NetResult result = default(global::Mist.Common.NetResult);
        int field;
        // ReadFieldHeader returns zero at the end of the message, which ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            switch (field)
            {
                case 1:
                    // The same null check appears in every case, so a null obj passed in is
                    // created once, when the first field of any number arrives.
                    if ((object)obj == null)
                    {
                        global::Mist.Common.S2C_DeleteFriend created;
                        ProtoBuf.ProtoReader.NoteObject(created = new global::Mist.Common.S2C_DeleteFriend(), reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    // Only values from 1 to 184, leaving out 8, become a NetResult; for example 0,
                    // 8 or 185 go to ThrowEnumException, which throws before res is set.
                    if (value >= 1 && value <= 184 && value != 8)
                    {
                        result = (global::Mist.Common.NetResult)value;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(global::Mist.Common.NetResult), value);
                    }
                    obj.res = result;
                    break;
                case 2:
                    if ((object)obj == null)
                    {
                        global::Mist.Common.S2C_DeleteFriend created;
                        ProtoBuf.ProtoReader.NoteObject(created = new global::Mist.Common.S2C_DeleteFriend(), reader);
                        obj = created;
                    }
                    // The field is read as a varint into a 64-bit id.
                    long friendId = reader.ReadInt64();
                    obj.friend_id = friendId;
                    break;
                case 3:
                    if ((object)obj == null)
                    {
                        global::Mist.Common.S2C_DeleteFriend created;
                        ProtoBuf.ProtoReader.NoteObject(created = new global::Mist.Common.S2C_DeleteFriend(), reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.friend_delete_count = value;
                    break;
                // Any other field number is stored on the object instead of being dropped.
                default:
                    if ((object)obj == null)
                    {
                        global::Mist.Common.S2C_DeleteFriend created;
                        ProtoBuf.ProtoReader.NoteObject(created = new global::Mist.Common.S2C_DeleteFriend(), reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // A message with no fields still returns a new instance rather than null.
        if ((object)obj == null)
        {
            global::Mist.Common.S2C_DeleteFriend created;
            ProtoBuf.ProtoReader.NoteObject(created = new global::Mist.Common.S2C_DeleteFriend(), reader);
            obj = created;
        }
        return obj;
    }
    private static void Write(Mist.Common.C2S_SendFriendGift obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted, so a subclass fails here instead of having only field 1
        // written.
        if ((object)obj.GetType() != typeof(global::Mist.Common.C2S_SendFriendGift))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_SendFriendGift), obj.GetType());
        }
        long friendId = obj.friend_id;
        // Field 1 is written even when friend_id is zero, since nothing here checks for a default
        // value.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(friendId, writer);
        // Extension data collected by Read is written after field 1.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 1 is read back as a 64-bit friend_id; every other field becomes extension data.
    /// </summary>
    private static global::Mist.Common.C2S_SendFriendGift Read(Mist.Common.C2S_SendFriendGift obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        global::Mist.Common.C2S_SendFriendGift created;
                        ProtoBuf.ProtoReader.NoteObject(created = new global::Mist.Common.C2S_SendFriendGift(), reader);
                        obj = created;
                    }
                    long friendId = reader.ReadInt64();
                    obj.friend_id = friendId;
                    break;
                default:
                    if ((object)obj == null)
                    {
                        global::Mist.Common.C2S_SendFriendGift created;
                        ProtoBuf.ProtoReader.NoteObject(created = new global::Mist.Common.C2S_SendFriendGift(), reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // As with the delete reply, empty input still gives a new object.
        if ((object)obj == null)
        {
            global::Mist.Common.C2S_SendFriendGift created;
            ProtoBuf.ProtoReader.NoteObject(created = new global::Mist.Common.C2S_SendFriendGift(), reader);
            obj = created;
        }
        return obj;
    }
}
#pragma warning restore 1591, 0612, 3021
