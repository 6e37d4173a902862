/*
 * Converts three friend-invite packets to and from the protobuf wire format, using the ProtoReader
 * and ProtoWriter classes from protobuf-net. Each Read method loops over field headers and creates
 * its message the first time a field arrives, or at the end if none do. Fields it does not
 * recognise are kept as extension data, and the Write methods append that data again after the
 * known fields. Enum values are checked against fixed sets on both paths, and values outside a set
 * throw.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Serializers;
using ProtoBuf.Meta;
#pragma warning disable 612
public sealed partial class ProtocolSerializer : TypeModel 
{
    /// <summary>
    /// Decodes an invite reply. A caller can pass an existing instance to fill, or null to get a
    /// new one.
    /// </summary>
    private static global::Mist.Common.S2C_InviteFriend Read(global::Mist.Common.S2C_InviteFriend obj, ProtoReader reader)
    {
        global::Mist.Common.NetResult result = default(global::Mist.Common.NetResult);
        int field;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which stops the loop. A
        // field number can arrive more than once, and the last value read wins.
        while((field = reader.ReadFieldHeader()) > 0) switch(field)
        {
            case  1 :
                if(obj == null)
                {
                    obj=new global::Mist.Common.S2C_InviteFriend();
                    ProtoReader.NoteObject((object)obj, reader);
                }
                int resultValue = reader.ReadInt32();
                // Only 1 to 7 and 9 to 184 are accepted. For example, 8 or 185 reaches
                // ThrowEnumException and never becomes a NetResult.
                if ((resultValue >= 1 && resultValue <= 7) || (resultValue >= 9 && resultValue <= 184))
                {
                    result = (global::Mist.Common.NetResult)resultValue;
                }
                else
                {
                    reader.ThrowEnumException(typeof(global::Mist.Common.NetResult), resultValue);
                }
                obj.res=result;
                break;
            case  2 :
                if(obj == null)
                {
                    obj=new global::Mist.Common.S2C_InviteFriend();
                    ProtoReader.NoteObject((object)obj, reader);
                }
                long num = reader.ReadInt64();
                obj.player_id = num;
                break;
            case  3 :
                if(obj == null)
                {
                    obj=new global::Mist.Common.S2C_InviteFriend();
                    ProtoReader.NoteObject((object)obj, reader);
                }
                var val = reader.ReadInt32();
                obj.friend_apply_count = val;
                break;
            default:
                if(obj == null)
                {
                    obj=new global::Mist.Common.S2C_InviteFriend();
                    ProtoReader.NoteObject((object)obj, reader);
                }
                // Unknown field numbers are stored on the object instead of being skipped, so they
                // are written back out when the object is serialised again.
                reader.AppendExtensionData((IExtensible)obj);
                break;
        }
        // An empty message still produces a non-null instance.
        if(obj == null)
        {
            obj=new global::Mist.Common.S2C_InviteFriend();
            ProtoReader.NoteObject((object)obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Encodes the invite list. A null list and an empty list both write no field 1 at all.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_LoadFriendInviteList obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance throws before anything is written.
        if(((object) obj).GetType()!= typeof(global::Mist.Common.S2C_LoadFriendInviteList)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_LoadFriendInviteList), ((object) obj).GetType());
        List<global::Mist.Common.PktTinyFriendInfo> friendInfo = obj.friend_info;
        if (friendInfo != null)
        {
            using (List<global::Mist.Common.PktTinyFriendInfo>.Enumerator enumerator = friendInfo.GetEnumerator())
            {
                while(enumerator.MoveNext())
                {
                    // Every list element gets its own field-1 header with a length-delimited wire
                    // type, so the list goes out as repeated entries rather than a packed array.
                    global::Mist.Common.PktTinyFriendInfo item = enumerator.Current;ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem and EndSubItem wrap the nested write so the element's length
                    // prefix is produced. The inner Write call resolves to the PktTinyFriendInfo
                    // overload of this class.
                    var token = ProtoWriter.StartSubItem((object)item, writer);Write(item, writer);ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes the invite list, reading each field-1 entry as a nested PktTinyFriendInfo message.
    /// </summary>
    private static global::Mist.Common.S2C_LoadFriendInviteList Read(global::Mist.Common.S2C_LoadFriendInviteList obj, ProtoReader reader)
    {
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field)
        {
            case  1 :
                if(obj == null)
                {
                    obj=new global::Mist.Common.S2C_LoadFriendInviteList();
                    ProtoReader.NoteObject((object)obj, reader);
                }
                List<global::Mist.Common.PktTinyFriendInfo> list = obj.friend_info;
                if (list == null)
                {
                    list= new List<global::Mist.Common.PktTinyFriendInfo>();
                }
                {
                    // Consecutive entries with the same field number are read in this inner loop.
                    // TryReadFieldHeader consumes the next header only when it matches, and
                    // otherwise leaves it for the outer switch.
                    var fieldNumber = reader.FieldNumber;
                    do
                    {
                        var token = ProtoReader.StartSubItem(reader);
                        // Passing null makes each element a fresh instance instead of overwriting
                        // an earlier one.
                        global::Mist.Common.PktTinyFriendInfo item = Read((global::Mist.Common.PktTinyFriendInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                break;
            default:
                if(obj == null)
                {
                    obj=new global::Mist.Common.S2C_LoadFriendInviteList();
                    ProtoReader.NoteObject((object)obj, reader);
                }
                reader.AppendExtensionData((IExtensible)obj);
                break;
        }
        if(obj == null)
        {
            obj=new global::Mist.Common.S2C_LoadFriendInviteList();
            ProtoReader.NoteObject((object)obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Encodes a reply to an invite. Both fields are always written, even when player_id is 0.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_ReplyFriendInvite obj, ProtoWriter writer)
    {
        if(((object) obj).GetType()!= typeof(global::Mist.Common.C2S_ReplyFriendInvite)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_ReplyFriendInvite), ((object) obj).GetType());
        long playerId = obj.player_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);ProtoWriter.WriteInt64(playerId, writer);
        global::Mist.Common.FriendInviteType inviteType = obj.invite_type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        // The enum is not cast directly. Accept is written as 0 and Refuse as 1, and any other
        // value throws, so only these two numbers reach the wire.
        switch(inviteType)
        {
            case global::Mist.Common.FriendInviteType.eFriendInviteType_Accept : ProtoWriter.WriteInt32(0, writer);
                break;
            case global::Mist.Common.FriendInviteType.eFriendInviteType_Refuse : ProtoWriter.WriteInt32(1, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, inviteType);
                break;
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
    /// <summary>
    /// Decodes a reply, reversing the 0/1 mapping used by the matching Write.
    /// </summary>
    private static global::Mist.Common.C2S_ReplyFriendInvite Read(global::Mist.Common.C2S_ReplyFriendInvite obj, ProtoReader reader)
    {
        // The value is held in a local first so the switch can assign it before it is copied to
        // the object. Any number other than 0 or 1 throws.
        global::Mist.Common.FriendInviteType inviteType = default(global::Mist.Common.FriendInviteType);
        int field;
        while((field = reader.ReadFieldHeader()) > 0) switch(field)
        {
            case  1 :
                if(obj == null)
                {
                    obj=new global::Mist.Common.C2S_ReplyFriendInvite();
                    ProtoReader.NoteObject((object)obj, reader);
                }
                long num = reader.ReadInt64();
                obj.player_id = num;
                break;
            case  2 :
                if(obj == null)
                {
                    obj=new global::Mist.Common.C2S_ReplyFriendInvite();
                    ProtoReader.NoteObject((object)obj, reader);
                }
                int inviteValue = reader.ReadInt32();
                switch(inviteValue)
                {
                    case  0 : inviteType = global::Mist.Common.FriendInviteType.eFriendInviteType_Accept;break;
                    case  1 : inviteType = global::Mist.Common.FriendInviteType.eFriendInviteType_Refuse;break;
                    default:
                        reader.ThrowEnumException(typeof(global::Mist.Common.FriendInviteType), inviteValue);
                        break;
                }
                obj.invite_type=inviteType;
                break;
            default:
                if(obj == null)
                {
                    obj=new global::Mist.Common.C2S_ReplyFriendInvite();
                    ProtoReader.NoteObject((object)obj, reader);
                }
                reader.AppendExtensionData((IExtensible)obj);
                break;
        }
        if(obj == null)
        {
            obj=new global::Mist.Common.C2S_ReplyFriendInvite();
            ProtoReader.NoteObject((object)obj, reader);
        }
        return obj;
    }
}
