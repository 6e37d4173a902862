/*
 * Writes an S2C_Challenge_SoloRaid_Start_Stage to protobuf as fields 1 to 4 in order, then adds
 * any stored extension data.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using Mist.Common;

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    private static void Write(Mist.Common.S2C_Challenge_SoloRaid_Start_Stage obj, ProtoBuf.ProtoWriter writer) {
		// Only the exact type passes; a subclass instance throws instead of being written as this
		// message.
		if(obj.GetType() != typeof(Mist.Common.S2C_Challenge_SoloRaid_Start_Stage)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_Challenge_SoloRaid_Start_Stage), obj.GetType());
		}
		
		Mist.Common.NetResult __currval__res = obj.res;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		int __currval__res_value = (int)__currval__res;
		// Only res values 1–7 and 9–184 are written; 8 or 0, for example, throw.
		if ((__currval__res_value >= 1 && __currval__res_value <= 7) || (__currval__res_value >= 9 && __currval__res_value <= 184)) {
			ProtoWriter.WriteInt32(__currval__res_value, writer);
		} else {
			ProtoWriter.ThrowEnumException(writer, (object)__currval__res);
		}
		
		string __currval__cert_key = obj.cert_key;
		// A null cert_key leaves out field 2, while fields 1, 3 and 4 are always written, even
		// when zero.
		if(__currval__cert_key != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(__currval__cert_key, writer);
		}
		
		int __currval__curr_value = obj.curr_value;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(__currval__curr_value, writer);
		
		int __currval__start_buff_type = obj.start_buff_type;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(__currval__start_buff_type, writer);
		
		// Stored unknown fields are written after the known ones.
		ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
	}
}
