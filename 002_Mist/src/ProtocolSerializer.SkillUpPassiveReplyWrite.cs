/*
 * Writes an S2C_SkillUp_Passive message in protobuf wire format. Field 1 is the result enum as a
 * varint, and each player asset is a nested sub-message under field 2. Field 4 is a 64-bit
 * integer, and any extension data is appended at the end.
 */
using System;
using System.Collections.Generic;
using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    private static void Write(S2C_SkillUp_Passive message, ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance throws instead of being written with
        // this layout.
        if (message.GetType() != typeof(S2C_SkillUp_Passive))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(S2C_SkillUp_Passive), message.GetType());
        }
        NetResult res = message.res;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        int resValue = (int)res;
        // Values 1 to 184 are written except 8, so 8 or 0 throws after the field 1 header is
        // already out.
        if (resValue >= 1 && resValue <= 184 && resValue != 8)
        {
            ProtoWriter.WriteInt32(resValue, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, res);
        }
        List<PlayerAsset> player_asset = message.player_asset;
        if (player_asset != null)
        {
            // Repeated field: each element gets its own header and length-prefixed body, and a
            // null list writes nothing.
            foreach (PlayerAsset current in player_asset)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                ProtocolSerializer.Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        long target_SkillSerail = message.Target_SkillSerail;
        // Zero is omitted, so a reader sees field 4 as unset.
        if (target_SkillSerail != 0L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(target_SkillSerail, writer);
        }
        ProtoWriter.AppendExtensionData(message, writer);
    }
}
