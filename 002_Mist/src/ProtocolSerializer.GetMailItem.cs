public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes fields 1 to 6 in ascending order, then any extension data; each reward and created
    /// item is written by its own Write overload.
    /// </summary>
    private static void Write(Mist.Common.S2C_GetMailItem message, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted, so an instance of a subclass throws instead of being
        // written without its extra members.
        if (message.GetType() != typeof(Mist.Common.S2C_GetMailItem)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_GetMailItem), message.GetType());
        }
        Mist.Common.NetResult result = message.res;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        int resultValue = (int)result;
        // Only values 1 through 184, other than 8, are written; anything else, including 0,
        // throws. For example, 184 is written and 185 throws.
        if (resultValue >= 1 && resultValue <= 184 && resultValue != 8) {
            ProtoBuf.ProtoWriter.WriteInt32(resultValue, writer);
        } else {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
        }
        bool isDelete = message.is_delete;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(isDelete, writer);
        long mailSerialId = message.mail_serial_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(mailSerialId, writer);
        int unreadMailCount = message.unread_mail_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(unreadMailCount, writer);
        System.Collections.Generic.List<Mist.Common.TotalRewardInfo> rewards = message.reward_info;
        // One token is reused for every nested item; each StartSubItem must be closed by its
        // EndSubItem before the next item starts.
        ProtoBuf.SubItemToken token;
        // A null list writes nothing for field 5, the same as an empty list.
        if (rewards != null) {
            foreach (Mist.Common.TotalRewardInfo reward in rewards) {
                // The header is repeated for each element, so the list is written unpacked, with
                // one length-delimited entry per reward.
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
                Write(reward, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        System.Collections.Generic.List<Mist.Common.ItemInfoArgs> createdItems = message.create_item_array;
        if (createdItems != null) {
            foreach (Mist.Common.ItemInfoArgs item in createdItems) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data held by the message goes after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
    }
}
