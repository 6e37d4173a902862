/*
 * Serializes a duel player-info message to protobuf through ProtoWriter. It rejects subtypes,
 * writes field 1 as a range-checked enum, then writes fields 2 to 7 as varints in tag order, and
 * ends with any extension data held on the object.
 */
using ProtoBuf.Meta;
public sealed partial class ProtocolSerializer : TypeModel {
    private static void Write(global::Mist.Common.S2C_Challenge_Duel_Load_Player_Info obj, global::ProtoBuf.ProtoWriter dest) {
        // The exact type must match, so a derived instance is refused instead of being written
        // with only these fields.
        if (obj.GetType() != typeof(global::Mist.Common.S2C_Challenge_Duel_Load_Player_Info)) ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_Challenge_Duel_Load_Player_Info), obj.GetType());

        global::Mist.Common.NetResult tmp1 = obj.res;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);

        int resValue = (int)tmp1;
        // Accepts values 1 to 184 except 8. For example, 0 or 8 goes to ThrowEnumException, so
        // only the header is written.
        if (resValue >= 1 && resValue <= 184 && resValue != 8) {
            global::ProtoBuf.ProtoWriter.WriteInt32(resValue, dest);
        } else {
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp1);
        }
        
        
            // Fields 2 to 7 are written on every call, zeros included, each cast to int before the
            // varint write.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            int tmp2 = (int)obj.rank;
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
        
        
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            int tmp3 = (int)obj.win_count;
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
        
        
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            int tmp4 = (int)obj.defeat_count;
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
        
        
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            int tmp5 = (int)obj.score;
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
        
        
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            int tmp6 = (int)obj.successive_win;
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
        
        
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            int tmp7 = (int)obj.reward_value;
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
        
        // Adds any unknown fields stored on obj after the known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);

    }
}
