/*
 * Serializes an S2C_EndPlatformQuest message to protobuf wire format through a ProtoWriter. Write
 * emits the result code as field 1. It then writes each element of four optional lists as a
 * length-delimited sub-message in fields 3 to 6, passing each element to the Write overload for
 * its type. Finally it appends any extension data held on the message.
 */
using Mist.Common;
using Mist.CommunicationData;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, CS3021
    public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
    {
        private static void Write(global::Mist.Common.S2C_EndPlatformQuest value, global::ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted; a derived instance throws instead of being written
            // without its extra members.
            if (value.GetType() != typeof(global::Mist.Common.S2C_EndPlatformQuest)) ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_EndPlatformQuest), value.GetType());
            global::Mist.Common.NetResult tmp00 = value.res;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            int tmp00Value = (int)tmp00;
            // Only result codes 1–7 and 9–184 are written; any other value, such as 0 or 8, goes
            // to ThrowEnumException after the field 1 header has already been written.
            if ((tmp00Value >= 1 && tmp00Value <= 7) || (tmp00Value >= 9 && tmp00Value <= 184))
            {
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp00Value, writer);
            }
            else
            {
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, tmp00);
            }
            // A null list and an empty list both produce no bytes for field 3.
            if (value.changed_currency != null)
            {
                foreach (global::Mist.Common.PlayerAsset o in value.changed_currency)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested Write so the element is
                    // emitted as a length-delimited block, and each StartSubItem needs its
                    // matching EndSubItem with the same token.
                    global::ProtoBuf.SubItemToken oToken = global::ProtoBuf.ProtoWriter.StartSubItem(o, writer);
                    Write(o, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(oToken, writer);
                }
            }
            if (value.changed_battery != null)
            {
                foreach (global::Mist.Common.PlayerAsset o in value.changed_battery)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken oToken = global::ProtoBuf.ProtoWriter.StartSubItem(o, writer);
                    Write(o, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(oToken, writer);
                }
            }
            if (value.create_item != null)
            {
                foreach (global::Mist.Common.ItemInfoArgs o in value.create_item)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken oToken = global::ProtoBuf.ProtoWriter.StartSubItem(o, writer);
                    Write(o, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(oToken, writer);
                }
            }
            // Same pattern as the lists above, with field 6 for each reward entry.
            if (value.gacha_item != null)
            {
                foreach (global::Mist.Common.TotalRewardInfo o in value.gacha_item)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken oToken = global::ProtoBuf.ProtoWriter.StartSubItem(o, writer);
                    Write(o, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(oToken, writer);
                }
            }
            // Extension data is appended only after every known field has been written.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
    }

#pragma warning restore CS1591, CS0612, CS3021
