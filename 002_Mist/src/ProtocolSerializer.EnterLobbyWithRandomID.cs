/*
 * Writes an S2C_EnterLobbyWithRandomID to protobuf: the result enum as varint field 1, the server
 * name as string field 2, the player id as int64 field 3, then any extension data kept on the
 * instance.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
    private static void Write(Mist.Common.S2C_EnterLobbyWithRandomID instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted; a derived instance throws.
        if (((object)instance).GetType() != typeof(global::Mist.Common.S2C_EnterLobbyWithRandomID))
            ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_EnterLobbyWithRandomID), ((object)instance).GetType());
    
     	Mist.Common.NetResult _ = instance.res;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        int __res = (int)_;
        // Only values 1–7 and 9–184 are written; 8 or 0, for example, throws after the field
        // header is already written.
        if ((__res >= 1 && __res <= 7) || (__res >= 9 && __res <= 184))
        {
            ProtoBuf.ProtoWriter.WriteInt32(__res, dest);
        }
        else
        {
            ProtoBuf.ProtoWriter.ThrowEnumException(dest, _);
        }
     	string __servername = instance.servername;
        // A null or empty name omits field 2.
        if (__servername != null && __servername != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(__servername, dest);
        }
     	long __playerid = instance.playerid;
        // A zero id omits field 3.
        if (__playerid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(__playerid, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
