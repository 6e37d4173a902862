/*
 * Serializes an S2C_GetOccupyItem message as protobuf fields 1 to 6 through ProtoWriter. The
 * result enum is always written, the three int fields only when nonzero, and each list element as
 * a length-delimited sub-message through the matching Write overload.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    private static void Write(Mist.Common.S2C_GetOccupyItem obj, ProtoWriter proto)
{
if (obj.GetType() != typeof(Mist.Common.S2C_GetOccupyItem)) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_GetOccupyItem), obj.GetType());
Mist.Common.NetResult val;

val = obj.res;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
int rawResult = (int)val;
// Only results from 1 to 184, excluding 8, are written; for example 0 or 8 throws instead of being
// encoded.
if (rawResult >= 1 && rawResult <= 184 && rawResult != 8)
{
ProtoWriter.WriteInt32(rawResult, proto);
}
else
{
ProtoWriter.ThrowEnumException(proto, val);
}
// Zero is skipped, so a reader sees the default value.
if(obj.stage_id != default(int))
{
ProtoWriter.WriteFieldHeader(2, WireType.Variant, proto);
ProtoWriter.WriteInt32(obj.stage_id, proto);
}
if(obj.total_point != default(int))
{
ProtoWriter.WriteFieldHeader(3, WireType.Variant, proto);
ProtoWriter.WriteInt32(obj.total_point, proto);
}
if(obj.last_reset_time != default(int))
{
ProtoWriter.WriteFieldHeader(4, WireType.Variant, proto);
ProtoWriter.WriteInt32(obj.last_reset_time, proto);
}
if (obj.reward_info != null) {
foreach(Mist.Common.TotalRewardInfo value in obj.reward_info)
{
ProtoWriter.WriteFieldHeader(5, WireType.String, proto);
// StartSubItem and EndSubItem must be paired around each element to frame its length prefix.
SubItemToken ctoken = ProtoWriter.StartSubItem(value, proto);
Write(value, proto);
ProtoWriter.EndSubItem(ctoken, proto);
}
} if (obj.create_item != null) {
foreach(Mist.Common.ItemInfoArgs value in obj.create_item)
{
ProtoWriter.WriteFieldHeader(6, WireType.String, proto);
SubItemToken ctoken = ProtoWriter.StartSubItem(value, proto);
Write(value, proto);
ProtoWriter.EndSubItem(ctoken, proto);
}
}
// Unknown extension data goes after every known field.
ProtoWriter.AppendExtensionData(obj, proto);
    }
}
