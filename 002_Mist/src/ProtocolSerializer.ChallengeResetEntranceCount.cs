/*
 * Serializes an S2C_ChallengeResetEntranceCount message into protobuf wire format through a
 * ProtoWriter. The result enum goes out as field 1, and the two int32 values go out as fields 2
 * and 3 only when they are nonzero. Each PlayerAsset in the list is then written as a
 * length-delimited field 4 through the PlayerAsset Write overload, followed by any extension data
 * the object carries.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel {
    private static void Write(global::Mist.Common.S2C_ChallengeResetEntranceCount obj, ProtoWriter writer) {
        // Only the exact type is accepted, so a subclass instance throws instead of being written
        // partially.
        if (obj.GetType() != typeof(global::Mist.Common.S2C_ChallengeResetEntranceCount)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_ChallengeResetEntranceCount), obj.GetType());
        {
            // serialize non-optional field res=1,enum
            global::Mist.Common.NetResult localVal = obj.res;
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            int localNum = (int)localVal;
            // Only 1–7 and 9–184 are written. A value such as 0 or 8 goes to the exception branch
            // after its field header has already been emitted.
            if ((localNum >= 1 && localNum <= 7) || (localNum >= 9 && localNum <= 184))
            {
                ProtoWriter.WriteInt32(localNum, writer);
            }
            else
            {
                ProtoWriter.ThrowEnumException(writer, localVal);
            }
        }
        // serialize non-optional field gde_dungeon_type=2,int32
        int prop1 = obj.gde_dungeon_type;
        // Zero is skipped, so a reader finds the field absent and takes the default 0.
        if (prop1 != (int)0)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(prop1, writer);
        }
        // serialize non-optional field entrance_count=3,int32
        int prop2 = obj.entrance_count;
        if (prop2 != (int)0)
        {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            ProtoWriter.WriteInt32(prop2, writer);
        }
        // serialize repeated field player_asset=4,list
        List<global::Mist.Common.PlayerAsset> prop4 = obj.player_asset;
        // A null list writes nothing, and so does an empty one.
        if (prop4 != null)
        {
            List<global::Mist.Common.PlayerAsset>.Enumerator _iter3 = prop4.GetEnumerator();
            try
            {
                while (_iter3.MoveNext())
                {
                    var prop4__i = _iter3.Current;
                    {
                        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
                        // The child write must sit between StartSubItem and EndSubItem so the
                        // length prefix covers exactly its bytes.
                        global::ProtoBuf.SubItemToken prop4__st = ProtoWriter.StartSubItem(prop4__i, writer);
                        global::Mist.Common.PlayerAsset _child = prop4__i;
                        Write(_child, writer);
                        ProtoWriter.EndSubItem(prop4__st, writer);
                    }
                }
            }
            finally
            {
                // The enumerator is disposed even if a child write throws.
                _iter3.Dispose();
            }
        }
        // stream extensible data
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
