public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes an S2C_GetMailDetailInfo in field-number order 1 to 10, then appends any extension
    /// data the message carries.
    /// </summary>
    private static void Write(Mist.Common.S2C_GetMailDetailInfo message, ProtoBuf.ProtoWriter writer) {
        // Only this exact type is accepted, and a subclass instance throws, so its extra members
        // are never silently dropped.
        if (message.GetType() != typeof(Mist.Common.S2C_GetMailDetailInfo)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_GetMailDetailInfo), message.GetType());
        }
        Mist.Common.NetResult res = message.res;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        int resValue = (int)res;
        // Only values 1–7 and 9–184 are written. For example, res cast to 0, 8 or 185 reaches
        // ThrowEnumException after the field-1 header was already emitted.
        if ((resValue >= 1 && resValue <= 7) || (resValue >= 9 && resValue <= 184)) {
            ProtoBuf.ProtoWriter.WriteInt32(resValue, writer);
        } else {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, res);
        }
        // Fields 2 to 5 are written as varints every time, even when their value is zero.
        long mailSerialId = message.mail_serial_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(mailSerialId, writer);
        int mailType = message.mail_type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(mailType, writer);
        int expireDate = message.expire_date;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(expireDate, writer);
        int eventId = message.event_id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(eventId, writer);
        string sender = message.sender;
        // A null string writes no header at all, so the field is absent rather than empty. The
        // same holds for contents and title.
        if (sender != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(sender, writer);
        }
        string contents = message.contents;
        if (contents != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(contents, writer);
        }
        string title = message.title;
        if (title != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(title, writer);
        }
        System.Collections.Generic.List<Mist.Common.S2C_GetMailDetailInfo.MailItemInfo> itemInfoList = message.item_info_list;
        if (itemInfoList != null) {
            // Each item becomes its own field-9 entry, and an empty or null list writes nothing.
            // StartSubItem and EndSubItem must stay paired so the item's length prefix is filled
            // in.
            foreach (Mist.Common.S2C_GetMailDetailInfo.MailItemInfo itemInfo in itemInfoList) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(itemInfo, writer);
                // Overload resolution picks the MailItemInfo Write, not this method.
                Write(itemInfo, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        int unreadMailCount = message.unread_mail_count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(unreadMailCount, writer);
        // Fields kept as extension data on the message are written after field 10.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
}
