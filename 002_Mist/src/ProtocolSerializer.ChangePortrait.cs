/*
 * Serializes one S2C_ChangePortrait message into protobuf wire format through a ProtoWriter, as
 * one member of the ProtocolSerializer type model. The runtime type is checked first. Field 1 then
 * carries the res result code and field 2 the portrait integer, both as varints, and any extension
 * data the object holds is appended last. The result code must pass a switch that accepts only 1
 * to 7 and 9 to 184; it throws for every other value. The order of the calls fixes the byte order
 * of the output.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Writes the fields of a to b in field-number order. a is dereferenced by GetType without a
	/// null check, so a null message ends in a NullReferenceException rather than an empty record.
	/// Example: res 3 and portrait 12 produce the four bytes 08 03 10 0C, where 0x08 is field 1
	/// with wire type 0 and 0x10 is field 2 with wire type 0.
	/// </summary>
	private static void Write(Mist.Common.S2C_ChangePortrait a, ProtoWriter b)
	{
		// Compares the exact runtime type, so an instance of a derived class is refused instead of
		// being written with only these fields. The check runs before any byte reaches b.
		if (a.GetType() != typeof(Mist.Common.S2C_ChangePortrait))
		{
			// Raises the model's unexpected-subtype error, naming both the expected and the actual
			// type; nothing has been written to b at this point.
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_ChangePortrait), a.GetType());
		}
		// The result is read once into a local, so the switch and the enum exception both see the
		// same value.
		Mist.Common.NetResult netResult = a.res;
		// Key for field 1 with varint wire type, (1 << 3) | 0 = 0x08. protobuf-net expects exactly
		// one value write after each field header, and every accepted case below supplies it.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		// Each case writes the same number it matched, so the switch changes no value; it only
		// limits which enum values may be encoded. Values of 128 and above take two varint bytes,
		// for example 184 becomes B8 01.
		switch ((int)netResult)
		{
		// Case 1 is the lowest accepted value; zero has no case and goes to the default branch.
		case 1:
			ProtoWriter.WriteInt32(1, b);
			break;
		case 2:
			ProtoWriter.WriteInt32(2, b);
			break;
		case 3:
			ProtoWriter.WriteInt32(3, b);
			break;
		case 4:
			ProtoWriter.WriteInt32(4, b);
			break;
		case 5:
			ProtoWriter.WriteInt32(5, b);
			break;
		case 6:
			ProtoWriter.WriteInt32(6, b);
			break;
		case 7:
			ProtoWriter.WriteInt32(7, b);
			break;
		// Value 8 has no case here, so it is handled by the default branch along with zero and
		// negative values.
		case 9:
			ProtoWriter.WriteInt32(9, b);
			break;
		case 10:
			ProtoWriter.WriteInt32(10, b);
			break;
		case 11:
			ProtoWriter.WriteInt32(11, b);
			break;
		case 12:
			ProtoWriter.WriteInt32(12, b);
			break;
		case 13:
			ProtoWriter.WriteInt32(13, b);
			break;
		case 14:
			ProtoWriter.WriteInt32(14, b);
			break;
		case 15:
			ProtoWriter.WriteInt32(15, b);
			break;
		case 16:
			ProtoWriter.WriteInt32(16, b);
			break;
		case 17:
			ProtoWriter.WriteInt32(17, b);
			break;
		case 18:
			ProtoWriter.WriteInt32(18, b);
			break;
		case 19:
			ProtoWriter.WriteInt32(19, b);
			break;
		case 20:
			ProtoWriter.WriteInt32(20, b);
			break;
		case 21:
			ProtoWriter.WriteInt32(21, b);
			break;
		case 22:
			ProtoWriter.WriteInt32(22, b);
			break;
		case 23:
			ProtoWriter.WriteInt32(23, b);
			break;
		case 24:
			ProtoWriter.WriteInt32(24, b);
			break;
		case 25:
			ProtoWriter.WriteInt32(25, b);
			break;
		case 26:
			ProtoWriter.WriteInt32(26, b);
			break;
		case 27:
			ProtoWriter.WriteInt32(27, b);
			break;
		case 28:
			ProtoWriter.WriteInt32(28, b);
			break;
		case 29:
			ProtoWriter.WriteInt32(29, b);
			break;
		case 30:
			ProtoWriter.WriteInt32(30, b);
			break;
		case 31:
			ProtoWriter.WriteInt32(31, b);
			break;
		case 32:
			ProtoWriter.WriteInt32(32, b);
			break;
		case 33:
			ProtoWriter.WriteInt32(33, b);
			break;
		case 34:
			ProtoWriter.WriteInt32(34, b);
			break;
		case 35:
			ProtoWriter.WriteInt32(35, b);
			break;
		case 36:
			ProtoWriter.WriteInt32(36, b);
			break;
		case 37:
			ProtoWriter.WriteInt32(37, b);
			break;
		case 38:
			ProtoWriter.WriteInt32(38, b);
			break;
		case 39:
			ProtoWriter.WriteInt32(39, b);
			break;
		case 40:
			ProtoWriter.WriteInt32(40, b);
			break;
		case 41:
			ProtoWriter.WriteInt32(41, b);
			break;
		case 42:
			ProtoWriter.WriteInt32(42, b);
			break;
		case 43:
			ProtoWriter.WriteInt32(43, b);
			break;
		case 44:
			ProtoWriter.WriteInt32(44, b);
			break;
		case 45:
			ProtoWriter.WriteInt32(45, b);
			break;
		case 46:
			ProtoWriter.WriteInt32(46, b);
			break;
		case 47:
			ProtoWriter.WriteInt32(47, b);
			break;
		case 48:
			ProtoWriter.WriteInt32(48, b);
			break;
		case 49:
			ProtoWriter.WriteInt32(49, b);
			break;
		case 50:
			ProtoWriter.WriteInt32(50, b);
			break;
		case 51:
			ProtoWriter.WriteInt32(51, b);
			break;
		case 52:
			ProtoWriter.WriteInt32(52, b);
			break;
		case 53:
			ProtoWriter.WriteInt32(53, b);
			break;
		case 54:
			ProtoWriter.WriteInt32(54, b);
			break;
		case 55:
			ProtoWriter.WriteInt32(55, b);
			break;
		case 56:
			ProtoWriter.WriteInt32(56, b);
			break;
		case 57:
			ProtoWriter.WriteInt32(57, b);
			break;
		case 58:
			ProtoWriter.WriteInt32(58, b);
			break;
		case 59:
			ProtoWriter.WriteInt32(59, b);
			break;
		case 60:
			ProtoWriter.WriteInt32(60, b);
			break;
		case 61:
			ProtoWriter.WriteInt32(61, b);
			break;
		case 62:
			ProtoWriter.WriteInt32(62, b);
			break;
		case 63:
			ProtoWriter.WriteInt32(63, b);
			break;
		case 64:
			ProtoWriter.WriteInt32(64, b);
			break;
		case 65:
			ProtoWriter.WriteInt32(65, b);
			break;
		case 66:
			ProtoWriter.WriteInt32(66, b);
			break;
		case 67:
			ProtoWriter.WriteInt32(67, b);
			break;
		case 68:
			ProtoWriter.WriteInt32(68, b);
			break;
		case 69:
			ProtoWriter.WriteInt32(69, b);
			break;
		case 70:
			ProtoWriter.WriteInt32(70, b);
			break;
		case 71:
			ProtoWriter.WriteInt32(71, b);
			break;
		case 72:
			ProtoWriter.WriteInt32(72, b);
			break;
		case 73:
			ProtoWriter.WriteInt32(73, b);
			break;
		case 74:
			ProtoWriter.WriteInt32(74, b);
			break;
		case 75:
			ProtoWriter.WriteInt32(75, b);
			break;
		case 76:
			ProtoWriter.WriteInt32(76, b);
			break;
		case 77:
			ProtoWriter.WriteInt32(77, b);
			break;
		case 78:
			ProtoWriter.WriteInt32(78, b);
			break;
		case 79:
			ProtoWriter.WriteInt32(79, b);
			break;
		case 80:
			ProtoWriter.WriteInt32(80, b);
			break;
		case 81:
			ProtoWriter.WriteInt32(81, b);
			break;
		case 82:
			ProtoWriter.WriteInt32(82, b);
			break;
		case 83:
			ProtoWriter.WriteInt32(83, b);
			break;
		case 84:
			ProtoWriter.WriteInt32(84, b);
			break;
		case 85:
			ProtoWriter.WriteInt32(85, b);
			break;
		case 86:
			ProtoWriter.WriteInt32(86, b);
			break;
		case 87:
			ProtoWriter.WriteInt32(87, b);
			break;
		case 88:
			ProtoWriter.WriteInt32(88, b);
			break;
		case 89:
			ProtoWriter.WriteInt32(89, b);
			break;
		case 90:
			ProtoWriter.WriteInt32(90, b);
			break;
		case 91:
			ProtoWriter.WriteInt32(91, b);
			break;
		case 92:
			ProtoWriter.WriteInt32(92, b);
			break;
		case 93:
			ProtoWriter.WriteInt32(93, b);
			break;
		case 94:
			ProtoWriter.WriteInt32(94, b);
			break;
		case 95:
			ProtoWriter.WriteInt32(95, b);
			break;
		case 96:
			ProtoWriter.WriteInt32(96, b);
			break;
		case 97:
			ProtoWriter.WriteInt32(97, b);
			break;
		case 98:
			ProtoWriter.WriteInt32(98, b);
			break;
		case 99:
			ProtoWriter.WriteInt32(99, b);
			break;
		case 100:
			ProtoWriter.WriteInt32(100, b);
			break;
		case 101:
			ProtoWriter.WriteInt32(101, b);
			break;
		case 102:
			ProtoWriter.WriteInt32(102, b);
			break;
		case 103:
			ProtoWriter.WriteInt32(103, b);
			break;
		case 104:
			ProtoWriter.WriteInt32(104, b);
			break;
		case 105:
			ProtoWriter.WriteInt32(105, b);
			break;
		case 106:
			ProtoWriter.WriteInt32(106, b);
			break;
		case 107:
			ProtoWriter.WriteInt32(107, b);
			break;
		case 108:
			ProtoWriter.WriteInt32(108, b);
			break;
		case 109:
			ProtoWriter.WriteInt32(109, b);
			break;
		case 110:
			ProtoWriter.WriteInt32(110, b);
			break;
		case 111:
			ProtoWriter.WriteInt32(111, b);
			break;
		case 112:
			ProtoWriter.WriteInt32(112, b);
			break;
		case 113:
			ProtoWriter.WriteInt32(113, b);
			break;
		case 114:
			ProtoWriter.WriteInt32(114, b);
			break;
		case 115:
			ProtoWriter.WriteInt32(115, b);
			break;
		case 116:
			ProtoWriter.WriteInt32(116, b);
			break;
		case 117:
			ProtoWriter.WriteInt32(117, b);
			break;
		case 118:
			ProtoWriter.WriteInt32(118, b);
			break;
		case 119:
			ProtoWriter.WriteInt32(119, b);
			break;
		case 120:
			ProtoWriter.WriteInt32(120, b);
			break;
		case 121:
			ProtoWriter.WriteInt32(121, b);
			break;
		case 122:
			ProtoWriter.WriteInt32(122, b);
			break;
		case 123:
			ProtoWriter.WriteInt32(123, b);
			break;
		case 124:
			ProtoWriter.WriteInt32(124, b);
			break;
		case 125:
			ProtoWriter.WriteInt32(125, b);
			break;
		case 126:
			ProtoWriter.WriteInt32(126, b);
			break;
		case 127:
			ProtoWriter.WriteInt32(127, b);
			break;
		case 128:
			ProtoWriter.WriteInt32(128, b);
			break;
		case 129:
			ProtoWriter.WriteInt32(129, b);
			break;
		case 130:
			ProtoWriter.WriteInt32(130, b);
			break;
		case 131:
			ProtoWriter.WriteInt32(131, b);
			break;
		case 132:
			ProtoWriter.WriteInt32(132, b);
			break;
		case 133:
			ProtoWriter.WriteInt32(133, b);
			break;
		case 134:
			ProtoWriter.WriteInt32(134, b);
			break;
		case 135:
			ProtoWriter.WriteInt32(135, b);
			break;
		case 136:
			ProtoWriter.WriteInt32(136, b);
			break;
		case 137:
			ProtoWriter.WriteInt32(137, b);
			break;
		case 138:
			ProtoWriter.WriteInt32(138, b);
			break;
		case 139:
			ProtoWriter.WriteInt32(139, b);
			break;
		case 140:
			ProtoWriter.WriteInt32(140, b);
			break;
		case 141:
			ProtoWriter.WriteInt32(141, b);
			break;
		case 142:
			ProtoWriter.WriteInt32(142, b);
			break;
		case 143:
			ProtoWriter.WriteInt32(143, b);
			break;
		case 144:
			ProtoWriter.WriteInt32(144, b);
			break;
		case 145:
			ProtoWriter.WriteInt32(145, b);
			break;
		case 146:
			ProtoWriter.WriteInt32(146, b);
			break;
		case 147:
			ProtoWriter.WriteInt32(147, b);
			break;
		case 148:
			ProtoWriter.WriteInt32(148, b);
			break;
		case 149:
			ProtoWriter.WriteInt32(149, b);
			break;
		case 150:
			ProtoWriter.WriteInt32(150, b);
			break;
		case 151:
			ProtoWriter.WriteInt32(151, b);
			break;
		case 152:
			ProtoWriter.WriteInt32(152, b);
			break;
		case 153:
			ProtoWriter.WriteInt32(153, b);
			break;
		case 154:
			ProtoWriter.WriteInt32(154, b);
			break;
		case 155:
			ProtoWriter.WriteInt32(155, b);
			break;
		case 156:
			ProtoWriter.WriteInt32(156, b);
			break;
		case 157:
			ProtoWriter.WriteInt32(157, b);
			break;
		case 158:
			ProtoWriter.WriteInt32(158, b);
			break;
		case 159:
			ProtoWriter.WriteInt32(159, b);
			break;
		case 160:
			ProtoWriter.WriteInt32(160, b);
			break;
		case 161:
			ProtoWriter.WriteInt32(161, b);
			break;
		case 162:
			ProtoWriter.WriteInt32(162, b);
			break;
		case 163:
			ProtoWriter.WriteInt32(163, b);
			break;
		case 164:
			ProtoWriter.WriteInt32(164, b);
			break;
		case 165:
			ProtoWriter.WriteInt32(165, b);
			break;
		case 166:
			ProtoWriter.WriteInt32(166, b);
			break;
		case 167:
			ProtoWriter.WriteInt32(167, b);
			break;
		case 168:
			ProtoWriter.WriteInt32(168, b);
			break;
		case 169:
			ProtoWriter.WriteInt32(169, b);
			break;
		case 170:
			ProtoWriter.WriteInt32(170, b);
			break;
		case 171:
			ProtoWriter.WriteInt32(171, b);
			break;
		case 172:
			ProtoWriter.WriteInt32(172, b);
			break;
		case 173:
			ProtoWriter.WriteInt32(173, b);
			break;
		case 174:
			ProtoWriter.WriteInt32(174, b);
			break;
		case 175:
			ProtoWriter.WriteInt32(175, b);
			break;
		case 176:
			ProtoWriter.WriteInt32(176, b);
			break;
		case 177:
			ProtoWriter.WriteInt32(177, b);
			break;
		case 178:
			ProtoWriter.WriteInt32(178, b);
			break;
		case 179:
			ProtoWriter.WriteInt32(179, b);
			break;
		case 180:
			ProtoWriter.WriteInt32(180, b);
			break;
		case 181:
			ProtoWriter.WriteInt32(181, b);
			break;
		case 182:
			ProtoWriter.WriteInt32(182, b);
			break;
		case 183:
			ProtoWriter.WriteInt32(183, b);
			break;
		case 184:
			ProtoWriter.WriteInt32(184, b);
			break;
		// Reached by every value outside 1 to 7 and 9 to 184, including zero, 8, negatives and any
		// integer above 184 cast to the enum.
		default:
			// Throws through the writer with the offending enum value. The field 1 header is
			// already in b when this happens, so whatever was written so far is not a complete
			// message.
			ProtoWriter.ThrowEnumException(b, netResult);
			break;
		}
		// portrait is not range-checked; any int is accepted, including zero and negatives.
		int portrait = a.portrait;
		// Key for field 2 with varint wire type, (2 << 3) | 0 = 0x10.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		// Plain int32 varint, not zigzag. 12 encodes as the single byte 0C, while a negative value
		// such as -1 is sign-extended to 64 bits under protobuf encoding and takes ten bytes.
		ProtoWriter.WriteInt32(portrait, b);
		// Called after both known fields, so any extension data the object carries follows fields
		// 1 and 2 in the output rather than preceding them.
		ProtoWriter.AppendExtensionData(a, b);
	}
}
