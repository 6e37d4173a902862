/*
 * Encodes an S2C_Challenge_Load_Target_Info object into protobuf wire format on a protobuf-net
 * ProtoWriter, as one piece of the partial ProtocolSerializer type model. The single Write method
 * first checks the exact runtime type. It then emits field 1 from res, field 2 from data as a
 * nested length-prefixed message, and field 3 from contents_type, in ascending field order. Last,
 * it appends any extension data the object carries. Both enum fields pass through switches that
 * accept only the listed integer values and throw through protobuf-net for anything else, while
 * the nested message is handed to the PlayerBattleInfo overload of Write, which shares the same
 * writer.
 */
using System;
using Mist.Common;
using ProtoBuf.Meta;
public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// No outer tag or length is produced here, so any framing around this message comes from the
    /// caller. obj must not be null, because the first statement calls obj.GetType(), which throws
    /// NullReferenceException on null. The writer is advanced in place and every nested write
    /// shares it, so the byte order of the output follows the call order in this method.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_Challenge_Load_Target_Info obj, global::ProtoBuf.ProtoWriter writer)
    {
      // The comparison is exact, not an is-check. An instance of any class derived from
      // S2C_Challenge_Load_Target_Info fails it and reaches ThrowUnexpectedSubtype, which throws
      // in protobuf-net's TypeModel, so nothing is written for a subtype. This ties the field
      // layout below to exactly this type.
      if (obj.GetType() != typeof (global::Mist.Common.S2C_Challenge_Load_Target_Info))
        ThrowUnexpectedSubtype(typeof (global::Mist.Common.S2C_Challenge_Load_Target_Info), obj.GetType());
      // res is read once into a local, so the case test and the write see the same value. The enum
      // is converted to its integer value for both.
      global::Mist.Common.NetResult enumVal = obj.res;
      // The header is written before the value is checked. For field 1 with the Variant wire type
      // the tag is (1 << 3) | 0 = 8, which is one byte. Field 1 is written for every object, with
      // no skip for a default value, so a reader always finds res. If the switch below throws,
      // this header is already in the writer with no value after it.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      // The switch works as an allow-list: every listed case does the same write, so only the set
      // of case labels matters. The accepted values are 1 through 7 and 9 through 184. The values
      // 0 and 8, any negative value and anything above 184 fall to default.
      switch ((int) enumVal)
      {
        // WriteInt32 under a Variant header emits a base-128 varint. For example, res = 5 gives
        // the single byte 0x05, so the whole field is 0x08 0x05.
        case 1:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 2:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 3:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 4:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 5:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 6:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 7:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        // No case 8 is listed, so a res whose integer value is 8 goes to the default branch
        // instead of being written.
        case 9:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 10:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 11:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 12:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 13:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 14:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 15:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 16:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 17:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 18:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 19:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 20:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 21:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 22:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 23:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 24:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 25:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 26:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 27:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 28:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 29:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 30:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 31:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 32:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 33:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 34:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 35:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 36:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 37:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 38:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 39:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 40:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 41:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 42:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 43:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 44:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 45:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 46:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 47:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 48:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 49:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 50:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 51:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 52:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 53:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 54:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 55:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 56:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 57:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 58:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 59:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 60:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 61:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 62:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 63:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 64:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 65:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 66:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 67:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 68:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 69:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 70:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 71:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 72:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 73:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 74:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 75:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 76:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 77:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 78:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 79:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 80:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 81:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 82:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 83:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 84:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 85:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 86:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 87:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 88:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 89:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 90:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 91:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 92:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 93:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 94:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 95:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 96:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 97:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 98:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 99:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 100:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 101:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 102:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 103:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 104:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 105:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 106:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 107:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 108:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 109:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 110:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 111:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 112:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 113:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 114:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 115:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 116:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 117:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 118:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 119:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 120:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 121:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 122:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 123:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 124:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 125:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 126:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 127:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        // 128 is the first accepted value that needs a two-byte varint: 0x80 0x01.
        case 128:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 129:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 130:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 131:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 132:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 133:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 134:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 135:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 136:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 137:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 138:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 139:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 140:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 141:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 142:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 143:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 144:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 145:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 146:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 147:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 148:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 149:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 150:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 151:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 152:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 153:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 154:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 155:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 156:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 157:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 158:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 159:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 160:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 161:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 162:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 163:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 164:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 165:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 166:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 167:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 168:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 169:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 170:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 171:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 172:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 173:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 174:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 175:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 176:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 177:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 178:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 179:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 180:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 181:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 182:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        case 183:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        // Largest accepted value. 184 is binary 10111000. Its low seven bits, 0x38, get the
        // continuation bit to become 0xB8, and 184 >> 7 = 1 gives 0x01, so the field encodes as
        // 0x08 0xB8 0x01.
        case 184:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal, writer);
          break;
        default:
          // Any value outside the listed cases goes here, including 0 and 8. In protobuf-net,
          // ThrowEnumException raises a ProtoException that names the enum value, so Write stops
          // with only field 1's header written.
          global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ((object) enumVal));
          break;
      }
      // data is optional. A null reference skips field 2 entirely, header included, so the output
      // then holds only fields 1 and 3 plus any extension data.
      global::Mist.Common.PlayerBattleInfo info = obj.data;
      if (info != null)
      {
        // Field 2 uses the String wire type, which protobuf uses for every length-delimited
        // payload, nested messages included. Its tag is (2 << 3) | 2 = 18.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        // StartSubItem opens a length-prefixed region, because the nested message's length is not
        // known until its fields have been written. The returned token names this region and must
        // be passed back to EndSubItem on the same writer once the nested write is done.
        global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem((object) info, writer);
        // Overload resolution sends this call to the Write method for PlayerBattleInfo in this
        // partial class. That method writes the nested fields into the open region through the
        // same writer.
        Write((global::Mist.Common.PlayerBattleInfo) info, writer);
        // EndSubItem closes the region opened by token1 and settles the length prefix of field 2.
        // It has to run before field 3 is written, so that field 3's bytes come after the nested
        // message instead of being counted inside its length.
        global::ProtoBuf.ProtoWriter.EndSubItem(token1, writer);
      }
      // contents_type follows the same steps as res: it is read once, the header is written first,
      // and then an allow-list switch runs.
      global::Mist.Common.EnumTargetInfoContentsType enumVal1 = obj.contents_type;
      // Field 3 with the Variant wire type has the tag (3 << 3) | 0 = 24. Like field 1, it is
      // written for every object, with no check for a default value.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      // Only the integer values 1 and 2 are accepted here. 0 and every other value go to default.
      switch ((int) enumVal1)
      {
        case 1:
                    // Example: a contents_type whose value is 2 encodes as 0x18 0x02, which is the
                    // tag byte 24 followed by the one-byte varint.
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal1, writer);
          break;
        case 2:
                    global::ProtoBuf.ProtoWriter.WriteInt32((int) enumVal1, writer);
          break;
        default:
          // An unlisted value throws here after field 3's header has been written, and by then
          // fields 1 and 2 are also in the writer's output.
          global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ((object) enumVal1));
          break;
      }
      // This runs last, after every known field, so any extension fields the object holds through
      // protobuf-net's IExtensible are appended after field 3 and not dropped. The cast requires
      // the message type to implement IExtensible, and an object that does not would throw
      // InvalidCastException at this line.
      global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) obj, writer);
    }
}
