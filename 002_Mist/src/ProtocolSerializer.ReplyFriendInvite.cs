/*
 * Serializes an S2C_ReplyFriendInvite into protobuf wire format through ProtoWriter, writing
 * fields in number order. The two enum fields are range-checked before they are written, and a bad
 * value throws instead of being encoded. Friend info is nested as a length-delimited sub-message
 * only when it is present, and extension data is appended last.
 */
using Mist.Common;
using System;


public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
    private static void Write(global::Mist.Common.S2C_ReplyFriendInvite message, global::ProtoBuf.ProtoWriter writer)
    {
        // The check requires the exact type, so a subclass instance throws rather than being
        // written as this message.
        if (message.GetType() != typeof(global::Mist.Common.S2C_ReplyFriendInvite))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_ReplyFriendInvite), message.GetType());
        }

        global::Mist.Common.NetResult result = message.res;

        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        int resultValue = (int)result;
        // Only result codes 1–7 and 9–184 are accepted, so 8 throws while 9 is written.
        if ((resultValue >= 1 && resultValue <= 7) || (resultValue >= 9 && resultValue <= 184))
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(resultValue, writer);
        }
        else
        {
            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
        }
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt64(message.player_id, writer);
        global::Mist.Common.FriendInviteType inviteType = message.invite_type;

        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        int inviteTypeValue = (int)inviteType;
        // The invite type must be 0 or 1, and any other value throws.
        if (inviteTypeValue == 0 || inviteTypeValue == 1)
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(inviteTypeValue, writer);
        }
        else
        {
            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, inviteType);
        }
        global::Mist.Common.PktFriendInfo friendInfo = message.friend_info;

        // When friend info is null, field 4 is left out entirely.
        if (friendInfo != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
            // The token from StartSubItem must reach EndSubItem after the nested write so the
            // sub-message gets its length prefix.
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(friendInfo, writer);
            Write(friendInfo, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
}
