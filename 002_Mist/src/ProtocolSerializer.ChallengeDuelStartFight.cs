/*
 * Writes an S2C_Challenge_Duel_Start_Fight message in protobuf wire format. Fields go out in
 * number order: the result code, two optional strings, an optional nested battle-info record, and
 * finally any extension data.
 */
using System;
using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    private static void Write(Mist.Common.S2C_Challenge_Duel_Start_Fight obj, ProtoBuf.ProtoWriter dest)
    {
        // The type must match exactly, so a derived instance throws instead of being written with
        // missing fields.
        if (obj.GetType() != typeof(global::Mist.Common.S2C_Challenge_Duel_Start_Fight)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_Challenge_Duel_Start_Fight), obj.GetType());
        global::Mist.Common.NetResult local = (global::Mist.Common.NetResult)obj.res;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Result codes 1 to 184, except 8, are written as they are.
        int value = (int)local;
        if (value >= 1 && value <= 184 && value != 8)
        {
            ProtoWriter.WriteInt32(value, dest);
        }
        else
        {
            // Any other code, such as 0 or 8, throws here instead of being written.
            ProtoWriter.ThrowEnumException(dest, local);
        }
        string tmp2 = (string)obj.cert_key;
        // A null string is left out entirely, while an empty string is still written.
        if (tmp2 != (string)null) { ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(tmp2, dest); }
        string tmp3 = (string)obj.name;
        if (tmp3 != (string)null) { ProtoWriter.WriteFieldHeader(3, WireType.String, dest); ProtoWriter.WriteString(tmp3, dest); }
        global::Mist.Common.PlayerBattleInfo tmp4 = (global::Mist.Common.PlayerBattleInfo)obj.data;
        if (tmp4 != (global::Mist.Common.PlayerBattleInfo)null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            // The nested record is length-prefixed, so StartSubItem and EndSubItem must stay
            // paired around its body.
            SubItemToken token_ = ProtoWriter.StartSubItem(tmp4, dest);
            Write(tmp4, dest);
            ProtoWriter.EndSubItem(token_, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
    }
}
