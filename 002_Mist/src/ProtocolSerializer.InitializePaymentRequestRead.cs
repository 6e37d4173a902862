/*
 * Deserializes a C2S_InitializePayment message from a protobuf-net ProtoReader as part of the
 * ProtocolSerializer type model. The Read method loops over field headers and maps field numbers 1
 * to 16 onto the object's int, string and bool fields. Any other field number goes to the
 * instance's extension data. A passed-in instance is filled in place. A null one is created at the
 * first field, or at the end if there were none, so the caller always gets a non-null object back.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Fields may arrive in any order. A repeated field number overwrites the earlier value, so the
	/// last occurrence wins.
	/// </summary>
	private static Mist.Common.C2S_InitializePayment Read(Mist.Common.C2S_InitializePayment instance, ProtoBuf.ProtoReader source) {
		int num;
		// ReadFieldHeader returns 0 when the message ends, which stops the loop. Each positive
		// header is dispatched by its field number.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
					// The object is created lazily, on the first field read, and is then
					// registered with the reader through NoteObject. Every case repeats this
					// guard, so no field is ever written to a null instance.
					if (instance == null) {
						instance = new Mist.Common.C2S_InitializePayment();
						ProtoReader.NoteObject(instance, source);
					}
					// Field 1 is read as a plain Int32. For example, a value of 7 sets
					// package_shop_id to 7.
					int val = source.ReadInt32();
					instance.package_shop_id = val;
					continue;
				}
				case 2: {
					if (instance == null) {
						instance = new Mist.Common.C2S_InitializePayment();
						ProtoReader.NoteObject(instance, source);
					}
					int val = source.ReadInt32();
					instance.package_id = val;
					continue;
				}
				case 3: {
					if (instance == null) {
						instance = new Mist.Common.C2S_InitializePayment();
						ProtoReader.NoteObject(instance, source);
					}
					string val = source.ReadString();
					// If ReadString returns null, the assignment is skipped and store_type keeps
					// the value it already had. The same rule applies to every string field below.
					if (val != null) {
						instance.store_type = val;
					}
					continue;
				}
				case 4: {
					if (instance == null) {
						instance = new Mist.Common.C2S_InitializePayment();
						ProtoReader.NoteObject(instance, source);
					}
					string val = source.ReadString();
					if (val != null) {
						instance.game_code = val;
					}
					continue;
				}
				case 5: {
					if (instance == null) {
						instance = new Mist.Common.C2S_InitializePayment();
						ProtoReader.NoteObject(instance, source);
					}
					string val = source.ReadString();
					if (val != null) {
						instance.product_id = val;
					}
					continue;
				}
				case 6: {
					if (instance == null) {
						instance = new Mist.Common.C2S_InitializePayment();
						ProtoReader.NoteObject(instance, source);
					}
					string val = source.ReadString();
					if (val != null) {
						instance.user_type = val;
					}
					continue;
				}
				case 7: {
					if (instance == null) {
						instance = new Mist.Common.C2S_InitializePayment();
						ProtoReader.NoteObject(instance, source);
					}
					string val = source.ReadString();
					if (val != null) {
						instance.user_key = val;
					}
					continue;
				}
				case 8: {
					if (instance == null) {
						instance = new Mist.Common.C2S_InitializePayment();
						ProtoReader.NoteObject(instance, source);
					}
					string val = source.ReadString();
					if (val != null) {
						instance.user_phonenumber = val;
					}
					continue;
				}
				case 9: {
					if (instance == null) {
						instance = new Mist.Common.C2S_InitializePayment();
						ProtoReader.NoteObject(instance, source);
					}
					string val = source.ReadString();
					if (val != null) {
						instance.purchase_type = val;
					}
					continue;
				}
				case 10: {
					if (instance == null) {
						instance = new Mist.Common.C2S_InitializePayment();
						ProtoReader.NoteObject(instance, source);
					}
					// Field 10 is the only boolean field and is written directly, without a null
					// check.
					bool val = source.ReadBoolean();
					instance.gift_flag = val;
					continue;
				}
				case 11: {
					if (instance == null) {
						instance = new Mist.Common.C2S_InitializePayment();
						ProtoReader.NoteObject(instance, source);
					}
					string val = source.ReadString();
					if (val != null) {
						instance.user_ip = val;
					}
					continue;
				}
				case 12: {
					if (instance == null) {
						instance = new Mist.Common.C2S_InitializePayment();
						ProtoReader.NoteObject(instance, source);
					}
					string val = source.ReadString();
					if (val != null) {
						instance.country_code = val;
					}
					continue;
				}
				case 13: {
					if (instance == null) {
						instance = new Mist.Common.C2S_InitializePayment();
						ProtoReader.NoteObject(instance, source);
					}
					string val = source.ReadString();
					if (val != null) {
						instance.language_code = val;
					}
					continue;
				}
				case 14: {
					if (instance == null) {
						instance = new Mist.Common.C2S_InitializePayment();
						ProtoReader.NoteObject(instance, source);
					}
					string val = source.ReadString();
					if (val != null) {
						instance.region = val;
					}
					continue;
				}
				case 15: {
					if (instance == null) {
						instance = new Mist.Common.C2S_InitializePayment();
						ProtoReader.NoteObject(instance, source);
					}
					int val = source.ReadInt32();
					instance.user_level = val;
					continue;
				}
				case 16: {
					if (instance == null) {
						instance = new Mist.Common.C2S_InitializePayment();
						ProtoReader.NoteObject(instance, source);
					}
					string val = source.ReadString();
					if (val != null) {
						instance.gift_receive_userkey = val;
					}
					continue;
				}
				// An unknown field number is kept rather than dropped. The cast requires the
				// message type to implement IExtensible; otherwise it throws InvalidCastException.
				default: {
					if (instance == null) {
						instance = new Mist.Common.C2S_InitializePayment();
						ProtoReader.NoteObject(instance, source);
					}
					source.AppendExtensionData((IExtensible)instance);
					continue;
				}
			}
		}
		// An empty message reaches this point with no object yet, so one is created here with
		// default field values.
		if (instance == null) {
			instance = new Mist.Common.C2S_InitializePayment();
			ProtoReader.NoteObject(instance, source);
		}
		// This returns either the caller's own instance, now updated, or the newly created one.
		return instance;
	}
}
