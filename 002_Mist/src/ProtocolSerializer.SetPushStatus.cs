/*
 * Writes an S2C_SetPushStatus message to a ProtoWriter in protobuf wire format. Fields 1 (res) and
 * 2 (resCode) are always written. The three push flags in fields 3 to 5 are written only when
 * true, so a false flag is simply absent on the wire. Extension data held by the object is
 * appended last.
 */
#pragma warning disable 1591, 0612, 3021
#pragma warning restore 1591, 0612, 3021
#region Designer generated code

using ProtoBuf;

     public sealed partial class ProtocolSerializer: ProtoBuf.Meta.TypeModel {
            private static void Write(global::Mist.Common.S2C_SetPushStatus obj, global::ProtoBuf.ProtoWriter dest)
      {
        // Rejects derived types so that a subclass is never written as if it were the base type.
        if(obj.GetType() != typeof(global::Mist.Common.S2C_SetPushStatus)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_SetPushStatus), obj.GetType());
        global::Mist.Common.NetResult res = obj.res;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        int resValue = (int)res;
        // Only res values from 1 to 184, excluding 8, are written. A value such as 0, 8 or 185
        // throws instead.
        if(resValue >= 1 && resValue <= 184 && resValue != 8)
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(resValue, dest);
        }
        else
        {
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, res);
        }
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        // resCode is written even when it is zero, unlike the boolean fields below.
        global::ProtoBuf.ProtoWriter.WriteInt32(obj.resCode, dest);
        if(obj.allowNoticePush != default(bool))
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteBoolean(obj.allowNoticePush, dest);
        }
        if(obj.allowGamePush != default(bool))
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteBoolean(obj.allowGamePush, dest);
        }
        if(obj.allowNightNoticePush != default(bool))
        {
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
          global::ProtoBuf.ProtoWriter.WriteBoolean(obj.allowNightNoticePush, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
      }
}

#endregion
