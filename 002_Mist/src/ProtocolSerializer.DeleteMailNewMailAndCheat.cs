/*
 * Converts three message types between objects and the protobuf wire format using direct
 * protobuf-net reader and writer calls. A reply holding a result code and a 64-bit id is decoded.
 * A notification holding one count is both encoded and decoded. A request holding a type code and
 * three integer parameters is encoded. The readers loop over field headers, create the target
 * object only when first needed, and pass unrecognised field numbers into the object's extension
 * data. The writers check the exact runtime type, write fields in ascending field-number order,
 * then append stored extension data, so unknown fields read by the matching reader are written
 * back out.
 */
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtocolSerializer : TypeModel {
	/// <summary>
	/// Decodes an S2C_DeleteMail from the reader. It either fills the instance passed in or, when
	/// obj is null, creates one. Field 1 is a varint result code that is checked against an
	/// explicit list of accepted values. Field 2 is a varint 64-bit id. Any other field number is
	/// kept as extension data. The method returns a non-null instance even for an empty message, so
	/// callers never need a null check on the result.
	/// </summary>
	private static Mist.Common.S2C_DeleteMail Read(Mist.Common.S2C_DeleteMail obj, ProtoBuf.ProtoReader reader) {
		// Holds the decoded result code between the range check and the assignment to obj.res.
		// Each field-1 occurrence overwrites it before it is used, so its default of zero never
		// reaches the object through this path.
		Mist.Common.NetResult _res = default(Mist.Common.NetResult);
		int num;
		// ReadFieldHeader returns the next field number and returns zero once the message or
		// stream has no more fields, which ends the loop. Fields may come in any order and may
		// repeat.
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
			// An unknown field number only breaks out of this switch. The known cases use
			// continue, so only unknown fields reach the extension-data code after the switch.
			default:
				break;
			case 1:
				{
					// Creates the object only when there is data to put in it. Creating it through
					// NoteObject registers the new instance with the reader before its fields are
					// filled in.
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.S2C_DeleteMail(), reader);
					// Reads the raw varint as a 32-bit integer. The cast to NetResult happens only
					// after the value passes the case list below, so an unlisted number never
					// becomes an enum value here.
					int res_value = reader.ReadInt32();
					// Each accepted wire number maps to the NetResult with the same numeric value.
					// For example, a wire value of 42 yields (NetResult)42. Values not listed fall
					// to the default case.
					switch (res_value) {
					case 1:
						{
							_res = (Mist.Common.NetResult)(1);
							break;
						}
					case 2:
						{
							_res = (Mist.Common.NetResult)(2);
							break;
						}
					case 3:
						{
							_res = (Mist.Common.NetResult)(3);
							break;
						}
					case 4:
						{
							_res = (Mist.Common.NetResult)(4);
							break;
						}
					case 5:
						{
							_res = (Mist.Common.NetResult)(5);
							break;
						}
					case 6:
						{
							_res = (Mist.Common.NetResult)(6);
							break;
						}
					case 7:
						{
							_res = (Mist.Common.NetResult)(7);
							break;
						}
					// The list goes from 7 to 9. A wire value of 8, like 0, a negative number or
					// anything above 184, has no case and reaches the default branch.
					case 9:
						{
							_res = (Mist.Common.NetResult)(9);
							break;
						}
					case 10:
						{
							_res = (Mist.Common.NetResult)(10);
							break;
						}
					case 11:
						{
							_res = (Mist.Common.NetResult)(11);
							break;
						}
					case 12:
						{
							_res = (Mist.Common.NetResult)(12);
							break;
						}
					case 13:
						{
							_res = (Mist.Common.NetResult)(13);
							break;
						}
					case 14:
						{
							_res = (Mist.Common.NetResult)(14);
							break;
						}
					case 15:
						{
							_res = (Mist.Common.NetResult)(15);
							break;
						}
					case 16:
						{
							_res = (Mist.Common.NetResult)(16);
							break;
						}
					case 17:
						{
							_res = (Mist.Common.NetResult)(17);
							break;
						}
					case 18:
						{
							_res = (Mist.Common.NetResult)(18);
							break;
						}
					case 19:
						{
							_res = (Mist.Common.NetResult)(19);
							break;
						}
					case 20:
						{
							_res = (Mist.Common.NetResult)(20);
							break;
						}
					case 21:
						{
							_res = (Mist.Common.NetResult)(21);
							break;
						}
					case 22:
						{
							_res = (Mist.Common.NetResult)(22);
							break;
						}
					case 23:
						{
							_res = (Mist.Common.NetResult)(23);
							break;
						}
					case 24:
						{
							_res = (Mist.Common.NetResult)(24);
							break;
						}
					case 25:
						{
							_res = (Mist.Common.NetResult)(25);
							break;
						}
					case 26:
						{
							_res = (Mist.Common.NetResult)(26);
							break;
						}
					case 27:
						{
							_res = (Mist.Common.NetResult)(27);
							break;
						}
					case 28:
						{
							_res = (Mist.Common.NetResult)(28);
							break;
						}
					case 29:
						{
							_res = (Mist.Common.NetResult)(29);
							break;
						}
					case 30:
						{
							_res = (Mist.Common.NetResult)(30);
							break;
						}
					case 31:
						{
							_res = (Mist.Common.NetResult)(31);
							break;
						}
					case 32:
						{
							_res = (Mist.Common.NetResult)(32);
							break;
						}
					case 33:
						{
							_res = (Mist.Common.NetResult)(33);
							break;
						}
					case 34:
						{
							_res = (Mist.Common.NetResult)(34);
							break;
						}
					case 35:
						{
							_res = (Mist.Common.NetResult)(35);
							break;
						}
					case 36:
						{
							_res = (Mist.Common.NetResult)(36);
							break;
						}
					case 37:
						{
							_res = (Mist.Common.NetResult)(37);
							break;
						}
					case 38:
						{
							_res = (Mist.Common.NetResult)(38);
							break;
						}
					case 39:
						{
							_res = (Mist.Common.NetResult)(39);
							break;
						}
					case 40:
						{
							_res = (Mist.Common.NetResult)(40);
							break;
						}
					case 41:
						{
							_res = (Mist.Common.NetResult)(41);
							break;
						}
					case 42:
						{
							_res = (Mist.Common.NetResult)(42);
							break;
						}
					case 43:
						{
							_res = (Mist.Common.NetResult)(43);
							break;
						}
					case 44:
						{
							_res = (Mist.Common.NetResult)(44);
							break;
						}
					case 45:
						{
							_res = (Mist.Common.NetResult)(45);
							break;
						}
					case 46:
						{
							_res = (Mist.Common.NetResult)(46);
							break;
						}
					case 47:
						{
							_res = (Mist.Common.NetResult)(47);
							break;
						}
					case 48:
						{
							_res = (Mist.Common.NetResult)(48);
							break;
						}
					case 49:
						{
							_res = (Mist.Common.NetResult)(49);
							break;
						}
					case 50:
						{
							_res = (Mist.Common.NetResult)(50);
							break;
						}
					case 51:
						{
							_res = (Mist.Common.NetResult)(51);
							break;
						}
					case 52:
						{
							_res = (Mist.Common.NetResult)(52);
							break;
						}
					case 53:
						{
							_res = (Mist.Common.NetResult)(53);
							break;
						}
					case 54:
						{
							_res = (Mist.Common.NetResult)(54);
							break;
						}
					case 55:
						{
							_res = (Mist.Common.NetResult)(55);
							break;
						}
					case 56:
						{
							_res = (Mist.Common.NetResult)(56);
							break;
						}
					case 57:
						{
							_res = (Mist.Common.NetResult)(57);
							break;
						}
					case 58:
						{
							_res = (Mist.Common.NetResult)(58);
							break;
						}
					case 59:
						{
							_res = (Mist.Common.NetResult)(59);
							break;
						}
					case 60:
						{
							_res = (Mist.Common.NetResult)(60);
							break;
						}
					case 61:
						{
							_res = (Mist.Common.NetResult)(61);
							break;
						}
					case 62:
						{
							_res = (Mist.Common.NetResult)(62);
							break;
						}
					case 63:
						{
							_res = (Mist.Common.NetResult)(63);
							break;
						}
					case 64:
						{
							_res = (Mist.Common.NetResult)(64);
							break;
						}
					case 65:
						{
							_res = (Mist.Common.NetResult)(65);
							break;
						}
					case 66:
						{
							_res = (Mist.Common.NetResult)(66);
							break;
						}
					case 67:
						{
							_res = (Mist.Common.NetResult)(67);
							break;
						}
					case 68:
						{
							_res = (Mist.Common.NetResult)(68);
							break;
						}
					case 69:
						{
							_res = (Mist.Common.NetResult)(69);
							break;
						}
					case 70:
						{
							_res = (Mist.Common.NetResult)(70);
							break;
						}
					case 71:
						{
							_res = (Mist.Common.NetResult)(71);
							break;
						}
					case 72:
						{
							_res = (Mist.Common.NetResult)(72);
							break;
						}
					case 73:
						{
							_res = (Mist.Common.NetResult)(73);
							break;
						}
					case 74:
						{
							_res = (Mist.Common.NetResult)(74);
							break;
						}
					case 75:
						{
							_res = (Mist.Common.NetResult)(75);
							break;
						}
					case 76:
						{
							_res = (Mist.Common.NetResult)(76);
							break;
						}
					case 77:
						{
							_res = (Mist.Common.NetResult)(77);
							break;
						}
					case 78:
						{
							_res = (Mist.Common.NetResult)(78);
							break;
						}
					case 79:
						{
							_res = (Mist.Common.NetResult)(79);
							break;
						}
					case 80:
						{
							_res = (Mist.Common.NetResult)(80);
							break;
						}
					case 81:
						{
							_res = (Mist.Common.NetResult)(81);
							break;
						}
					case 82:
						{
							_res = (Mist.Common.NetResult)(82);
							break;
						}
					case 83:
						{
							_res = (Mist.Common.NetResult)(83);
							break;
						}
					case 84:
						{
							_res = (Mist.Common.NetResult)(84);
							break;
						}
					case 85:
						{
							_res = (Mist.Common.NetResult)(85);
							break;
						}
					case 86:
						{
							_res = (Mist.Common.NetResult)(86);
							break;
						}
					case 87:
						{
							_res = (Mist.Common.NetResult)(87);
							break;
						}
					case 88:
						{
							_res = (Mist.Common.NetResult)(88);
							break;
						}
					case 89:
						{
							_res = (Mist.Common.NetResult)(89);
							break;
						}
					case 90:
						{
							_res = (Mist.Common.NetResult)(90);
							break;
						}
					case 91:
						{
							_res = (Mist.Common.NetResult)(91);
							break;
						}
					case 92:
						{
							_res = (Mist.Common.NetResult)(92);
							break;
						}
					case 93:
						{
							_res = (Mist.Common.NetResult)(93);
							break;
						}
					case 94:
						{
							_res = (Mist.Common.NetResult)(94);
							break;
						}
					case 95:
						{
							_res = (Mist.Common.NetResult)(95);
							break;
						}
					case 96:
						{
							_res = (Mist.Common.NetResult)(96);
							break;
						}
					case 97:
						{
							_res = (Mist.Common.NetResult)(97);
							break;
						}
					case 98:
						{
							_res = (Mist.Common.NetResult)(98);
							break;
						}
					case 99:
						{
							_res = (Mist.Common.NetResult)(99);
							break;
						}
					case 100:
						{
							_res = (Mist.Common.NetResult)(100);
							break;
						}
					case 101:
						{
							_res = (Mist.Common.NetResult)(101);
							break;
						}
					case 102:
						{
							_res = (Mist.Common.NetResult)(102);
							break;
						}
					case 103:
						{
							_res = (Mist.Common.NetResult)(103);
							break;
						}
					case 104:
						{
							_res = (Mist.Common.NetResult)(104);
							break;
						}
					case 105:
						{
							_res = (Mist.Common.NetResult)(105);
							break;
						}
					case 106:
						{
							_res = (Mist.Common.NetResult)(106);
							break;
						}
					case 107:
						{
							_res = (Mist.Common.NetResult)(107);
							break;
						}
					case 108:
						{
							_res = (Mist.Common.NetResult)(108);
							break;
						}
					case 109:
						{
							_res = (Mist.Common.NetResult)(109);
							break;
						}
					case 110:
						{
							_res = (Mist.Common.NetResult)(110);
							break;
						}
					case 111:
						{
							_res = (Mist.Common.NetResult)(111);
							break;
						}
					case 112:
						{
							_res = (Mist.Common.NetResult)(112);
							break;
						}
					case 113:
						{
							_res = (Mist.Common.NetResult)(113);
							break;
						}
					case 114:
						{
							_res = (Mist.Common.NetResult)(114);
							break;
						}
					case 115:
						{
							_res = (Mist.Common.NetResult)(115);
							break;
						}
					case 116:
						{
							_res = (Mist.Common.NetResult)(116);
							break;
						}
					case 117:
						{
							_res = (Mist.Common.NetResult)(117);
							break;
						}
					case 118:
						{
							_res = (Mist.Common.NetResult)(118);
							break;
						}
					case 119:
						{
							_res = (Mist.Common.NetResult)(119);
							break;
						}
					case 120:
						{
							_res = (Mist.Common.NetResult)(120);
							break;
						}
					case 121:
						{
							_res = (Mist.Common.NetResult)(121);
							break;
						}
					case 122:
						{
							_res = (Mist.Common.NetResult)(122);
							break;
						}
					case 123:
						{
							_res = (Mist.Common.NetResult)(123);
							break;
						}
					case 124:
						{
							_res = (Mist.Common.NetResult)(124);
							break;
						}
					case 125:
						{
							_res = (Mist.Common.NetResult)(125);
							break;
						}
					case 126:
						{
							_res = (Mist.Common.NetResult)(126);
							break;
						}
					case 127:
						{
							_res = (Mist.Common.NetResult)(127);
							break;
						}
					case 128:
						{
							_res = (Mist.Common.NetResult)(128);
							break;
						}
					case 129:
						{
							_res = (Mist.Common.NetResult)(129);
							break;
						}
					case 130:
						{
							_res = (Mist.Common.NetResult)(130);
							break;
						}
					case 131:
						{
							_res = (Mist.Common.NetResult)(131);
							break;
						}
					case 132:
						{
							_res = (Mist.Common.NetResult)(132);
							break;
						}
					case 133:
						{
							_res = (Mist.Common.NetResult)(133);
							break;
						}
					case 134:
						{
							_res = (Mist.Common.NetResult)(134);
							break;
						}
					case 135:
						{
							_res = (Mist.Common.NetResult)(135);
							break;
						}
					case 136:
						{
							_res = (Mist.Common.NetResult)(136);
							break;
						}
					case 137:
						{
							_res = (Mist.Common.NetResult)(137);
							break;
						}
					case 138:
						{
							_res = (Mist.Common.NetResult)(138);
							break;
						}
					case 139:
						{
							_res = (Mist.Common.NetResult)(139);
							break;
						}
					case 140:
						{
							_res = (Mist.Common.NetResult)(140);
							break;
						}
					case 141:
						{
							_res = (Mist.Common.NetResult)(141);
							break;
						}
					case 142:
						{
							_res = (Mist.Common.NetResult)(142);
							break;
						}
					case 143:
						{
							_res = (Mist.Common.NetResult)(143);
							break;
						}
					case 144:
						{
							_res = (Mist.Common.NetResult)(144);
							break;
						}
					case 145:
						{
							_res = (Mist.Common.NetResult)(145);
							break;
						}
					case 146:
						{
							_res = (Mist.Common.NetResult)(146);
							break;
						}
					case 147:
						{
							_res = (Mist.Common.NetResult)(147);
							break;
						}
					case 148:
						{
							_res = (Mist.Common.NetResult)(148);
							break;
						}
					case 149:
						{
							_res = (Mist.Common.NetResult)(149);
							break;
						}
					case 150:
						{
							_res = (Mist.Common.NetResult)(150);
							break;
						}
					case 151:
						{
							_res = (Mist.Common.NetResult)(151);
							break;
						}
					case 152:
						{
							_res = (Mist.Common.NetResult)(152);
							break;
						}
					case 153:
						{
							_res = (Mist.Common.NetResult)(153);
							break;
						}
					case 154:
						{
							_res = (Mist.Common.NetResult)(154);
							break;
						}
					case 155:
						{
							_res = (Mist.Common.NetResult)(155);
							break;
						}
					case 156:
						{
							_res = (Mist.Common.NetResult)(156);
							break;
						}
					case 157:
						{
							_res = (Mist.Common.NetResult)(157);
							break;
						}
					case 158:
						{
							_res = (Mist.Common.NetResult)(158);
							break;
						}
					case 159:
						{
							_res = (Mist.Common.NetResult)(159);
							break;
						}
					case 160:
						{
							_res = (Mist.Common.NetResult)(160);
							break;
						}
					case 161:
						{
							_res = (Mist.Common.NetResult)(161);
							break;
						}
					case 162:
						{
							_res = (Mist.Common.NetResult)(162);
							break;
						}
					case 163:
						{
							_res = (Mist.Common.NetResult)(163);
							break;
						}
					case 164:
						{
							_res = (Mist.Common.NetResult)(164);
							break;
						}
					case 165:
						{
							_res = (Mist.Common.NetResult)(165);
							break;
						}
					case 166:
						{
							_res = (Mist.Common.NetResult)(166);
							break;
						}
					case 167:
						{
							_res = (Mist.Common.NetResult)(167);
							break;
						}
					case 168:
						{
							_res = (Mist.Common.NetResult)(168);
							break;
						}
					case 169:
						{
							_res = (Mist.Common.NetResult)(169);
							break;
						}
					case 170:
						{
							_res = (Mist.Common.NetResult)(170);
							break;
						}
					case 171:
						{
							_res = (Mist.Common.NetResult)(171);
							break;
						}
					case 172:
						{
							_res = (Mist.Common.NetResult)(172);
							break;
						}
					case 173:
						{
							_res = (Mist.Common.NetResult)(173);
							break;
						}
					case 174:
						{
							_res = (Mist.Common.NetResult)(174);
							break;
						}
					case 175:
						{
							_res = (Mist.Common.NetResult)(175);
							break;
						}
					case 176:
						{
							_res = (Mist.Common.NetResult)(176);
							break;
						}
					case 177:
						{
							_res = (Mist.Common.NetResult)(177);
							break;
						}
					case 178:
						{
							_res = (Mist.Common.NetResult)(178);
							break;
						}
					case 179:
						{
							_res = (Mist.Common.NetResult)(179);
							break;
						}
					case 180:
						{
							_res = (Mist.Common.NetResult)(180);
							break;
						}
					case 181:
						{
							_res = (Mist.Common.NetResult)(181);
							break;
						}
					case 182:
						{
							_res = (Mist.Common.NetResult)(182);
							break;
						}
					case 183:
						{
							_res = (Mist.Common.NetResult)(183);
							break;
						}
					case 184:
						{
							_res = (Mist.Common.NetResult)(184);
							break;
						}
					// Hands the NetResult type and the rejected number to the reader's enum
					// exception helper. In protobuf-net that helper throws, so obj.res keeps its
					// earlier value and decoding of this message stops.
					default:
						{
							reader.ThrowEnumException(typeof(Mist.Common.NetResult), res_value);
							break;
						}
					}
					// When field 1 appears more than once, each occurrence replaces the last. For
					// example, values 3 then 5 leave res equal to 5.
					obj.res = _res;
					continue;
				}
			case 2:
				{
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.S2C_DeleteMail(), reader);
					// The 64-bit read covers ids that do not fit in 32 bits. A repeated field 2
					// also keeps only its last value.
					long mail_serial_id = reader.ReadInt64();
					obj.mail_serial_id = mail_serial_id;
					continue;
				}
			}
			// Reached only for field numbers this method does not know. The object must exist
			// before the unknown field can be stored on it.
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.S2C_DeleteMail(), reader);
			// Copies the current unknown field into obj's extension store instead of dropping it.
			// This requires the message type to implement IExtensible, because the cast is
			// unconditional.
			reader.AppendExtensionData((ProtoBuf.IExtensible)(obj));
		}
		// Covers a message with no fields at all, such as a zero-length payload. The loop never
		// runs, yet a fresh default instance is still returned.
		if (obj == null)
			ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.S2C_DeleteMail(), reader);
		return obj;
	}
	/// <summary>
	/// Encodes an S2C_NotifyNewMail as one varint field followed by any stored extension data. obj
	/// must not be null, because GetType is called on it first.
	/// </summary>
	private static void Write(Mist.Common.S2C_NotifyNewMail obj, ProtoBuf.ProtoWriter writer) {
		// The type check passes only for an instance whose runtime type is exactly
		// S2C_NotifyNewMail. An instance of a derived type goes to ThrowUnexpectedSubtype instead
		// of being written as the base type.
		if (obj.GetType() != typeof(Mist.Common.S2C_NotifyNewMail))
			ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_NotifyNewMail), obj.GetType());
		int val;
		// The count is written even when it is zero. A count of 3 produces the bytes 0x08 0x03,
		// where 0x08 is field 1 shifted left three bits with wire type 0. A negative count is
		// written as a sign-extended ten-byte varint.
		val = obj.unread_mail_count;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val, writer);
		// Writes back any fields the reader stored as extension data. They follow field 1, after
		// the known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(obj), writer);
	}
	/// <summary>
	/// Decodes an S2C_NotifyNewMail. It follows the same loop, lazy creation and extension-data
	/// rules as the delete-mail reader, with a single known field. The count has no range check.
	/// </summary>
	private static Mist.Common.S2C_NotifyNewMail Read(Mist.Common.S2C_NotifyNewMail obj, ProtoBuf.ProtoReader reader) {
		int num;
		while ((num = reader.ReadFieldHeader()) > 0) {
			switch (num) {
			// Any field number other than 1 leaves the switch and is stored as extension data
			// below, so it can be written again by the matching Write.
			default:
				break;
			case 1:
				{
					if (obj == null)
						ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.S2C_NotifyNewMail(), reader);
					// A repeated field 1 overwrites the count; the values are not summed. For
					// example, 2 then 7 yields 7.
					int unread_mail_count = reader.ReadInt32();
					obj.unread_mail_count = unread_mail_count;
					continue;
				}
			}
			if (obj == null)
				ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.S2C_NotifyNewMail(), reader);
			reader.AppendExtensionData((ProtoBuf.IExtensible)(obj));
		}
		// An empty message still yields an instance whose count keeps whatever value the
		// constructor gives it.
		if (obj == null)
			ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.S2C_NotifyNewMail(), reader);
		return obj;
	}
	/// <summary>
	/// Encodes a C2S_Cheat as a checked enum in field 1, then param1, param2 and param3 in fields 2
	/// to 4, then any extension data. Every field is written whatever its value, so the encoded
	/// size depends only on the magnitudes of the values.
	/// </summary>
	private static void Write(Mist.Common.C2S_Cheat obj, ProtoBuf.ProtoWriter writer) {
		if (obj.GetType() != typeof(Mist.Common.C2S_Cheat))
			ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_Cheat), obj.GetType());
		// Copies the enum once, so the switch below and the exception call see the same value.
		Mist.Common.EnumCheatType _val;
		_val = obj.cheat_type;
		// The field-1 header is written before the value is checked. When the value is rejected,
		// the header is already in the output.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// Accepts cheat_type values 1 through 25 and writes each as the same integer. For example,
		// (EnumCheatType)5 is written as the bytes 0x08 0x05. Zero, negatives and values above 25
		// go to the default branch.
		switch (_val) {
		case (Mist.Common.EnumCheatType)(1):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(1)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(2):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(2)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(3):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(3)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(4):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(4)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(5):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(5)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(6):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(6)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(7):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(7)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(8):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(8)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(9):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(9)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(10):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(10)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(11):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(11)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(12):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(12)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(13):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(13)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(14):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(14)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(15):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(15)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(16):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(16)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(17):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(17)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(18):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(18)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(19):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(19)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(20):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(20)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(21):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(21)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(22):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(22)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(23):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(23)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(24):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(24)), writer);
				break;
			}
		case (Mist.Common.EnumCheatType)(25):
			{
				ProtoBuf.ProtoWriter.WriteInt32(((int)(25)), writer);
				break;
			}
		// Passes the writer and the boxed enum value to protobuf-net's enum exception helper,
		// which throws, so none of the parameter fields are written.
		default:
			{
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)_val);
				break;
			}
		}
		// The three parameters are plain 32-bit integers written as varints with no range check.
		// Negative numbers each take ten bytes on the wire.
		int val;
		val = obj.param1;
		// Field 2 uses header byte 0x10. A param1 of 100 becomes 0x10 0x64, and a param1 of 300
		// becomes 0x10 0xAC 0x02, because 300 needs two seven-bit groups.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val, writer);
		val = obj.param2;
		// Field 3 uses header 0x18 and field 4 uses 0x20. A zero parameter still costs two bytes,
		// for example 0x18 0x00.
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val, writer);
		val = obj.param3;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(val, writer);
		// Appends extension data after the four known fields. This requires C2S_Cheat to implement
		// IExtensible, because the cast is unconditional.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)(obj), writer);
	}
}
