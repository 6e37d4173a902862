/*
 * Reads and writes protobuf wire data for two payment messages inside a partial TypeModel
 * subclass. Each Read loops over field headers until the reader returns zero or less. It creates
 * the target object only when first needed and registers it with the reader. Unrecognised fields
 * are kept as extension data. Write emits the verify request's two integers as varints, followed
 * by any stored extension data.
 */
using System.Runtime.CompilerServices;

using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

using Mist.Common;

public sealed partial class ProtocolSerializer : TypeModel {
	/// <summary>
	/// Field 1 is the result code, and every other field number is kept as extension data. A null
	/// instance with no fields still yields a new empty object.
	/// </summary>
	static private S2C_InitializeDummyPayment Read(S2C_InitializeDummyPayment instance, ProtoBuf.ProtoReader source) {
		NetResult value = default(NetResult);
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			if (fieldNumber == 1) {
				if (instance == null) {
					S2C_InitializeDummyPayment loc = new S2C_InitializeDummyPayment();
					ProtoBuf.ProtoReader.NoteObject(loc, source);
					instance = loc;
				}
				int tmp = source.ReadInt32();
				// Only codes 1 through 184 are accepted, excluding 8. A wire value of 7 is stored,
				// while 8 or 185 raises an enum exception.
				if (tmp >= 1 && tmp <= 184 && tmp != 8) {
					value = (NetResult)tmp;
				}
				else {
					source.ThrowEnumException(typeof(NetResult), tmp);
				}
				instance.res = value;
			} 
			else {
				if (instance == null) {
					S2C_InitializeDummyPayment loc = new S2C_InitializeDummyPayment();
					ProtoBuf.ProtoReader.NoteObject(loc, source);
					instance = loc;
				}
				source.AppendExtensionData((IExtensible)instance);
			}
		}
		if (instance == null) {
			S2C_InitializeDummyPayment loc = new S2C_InitializeDummyPayment();
			ProtoBuf.ProtoReader.NoteObject(loc, source);
			instance = loc;
		}
		return instance;
	}
	static private void Write(C2S_VerifyDummyPayment obj, ProtoBuf.ProtoWriter dest) {
		// An exact type match is required, so a subclass instance throws instead of being written.
		if(obj.GetType() != typeof(C2S_VerifyDummyPayment)) TypeModel.ThrowUnexpectedSubtype(typeof(C2S_VerifyDummyPayment), obj.GetType());
		// Both fields are written unconditionally, so zero values still appear on the wire.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		int tmp = obj.package_shop_id;
		ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		tmp = obj.package_id;
		ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
	}
	static private C2S_VerifyDummyPayment Read(C2S_VerifyDummyPayment instance, ProtoBuf.ProtoReader source) {
		int num;
		// If a field number repeats, the later value overwrites the earlier one.
		while((num = source.ReadFieldHeader()) > 0) {
			if (num == 1) {
				if(instance == null) {
					C2S_VerifyDummyPayment loc = new C2S_VerifyDummyPayment();
					ProtoBuf.ProtoReader.NoteObject(loc, source);
					instance = loc;
				}
				int tmp = source.ReadInt32();
				instance.package_shop_id = tmp;
			}
			else if (num == 2) {
				if(instance == null) {
					C2S_VerifyDummyPayment loc = new C2S_VerifyDummyPayment();
					ProtoBuf.ProtoReader.NoteObject(loc, source);
					instance = loc;
				}
				int tmp = source.ReadInt32();
				instance.package_id = tmp;
			} 
			else {
				if(instance == null) {
					C2S_VerifyDummyPayment loc = new C2S_VerifyDummyPayment();
					ProtoBuf.ProtoReader.NoteObject(loc, source);
					instance = loc;
				}
				source.AppendExtensionData((IExtensible)instance);
			}
		}
		if(instance == null) {
			C2S_VerifyDummyPayment loc = new C2S_VerifyDummyPayment();
			ProtoBuf.ProtoReader.NoteObject(loc, source);
			instance = loc;
		}
		return instance;
	}
}
