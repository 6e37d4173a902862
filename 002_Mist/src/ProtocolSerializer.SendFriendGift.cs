public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Writes one S2C_SendFriendGift message to dest as four protobuf fields in a fixed order:
		/// field 1 is res as a varint enum, field 2 is friend_id as an int64 varint, field 3 is
		/// send_time and field 4 is curr_friend_point, both as int32 varints. Any extension data
		/// stored on the object is appended last. No field is skipped for holding zero, so each
		/// call emits at least four tag/value pairs. With res 3, friend_id 0, send_time 0 and
		/// curr_friend_point 0, the bytes are 08 03 10 00 18 00 20 00.
		/// </summary>
		private static void Write(Mist.Common.S2C_SendFriendGift obj, ProtoBuf.ProtoWriter dest) {
			// The type check is exact. A subclass of S2C_SendFriendGift reaches
			// ThrowUnexpectedSubtype and throws instead of being written with this base layout, so
			// nothing of it reaches dest. obj must not be null, because GetType on a null
			// reference throws NullReferenceException before any byte is written.
			if((object)((object)obj).GetType() != (object)typeof(Mist.Common.S2C_SendFriendGift)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_SendFriendGift), ((object)obj).GetType());
			}
			// The enum is copied once into result, and that single value drives both the switch
			// and the error report in the default branch.
			Mist.Common.NetResult result = obj.res;
			// The tag for field 1 is written before the value is checked. Tag byte = (1 << 3) | 0
			// = 0x08. A res value that the switch rejects therefore throws after this header is
			// already in dest, with no value following it.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			// The switch acts as a whitelist of enum values. Each listed case writes exactly the
			// number it matched, so the wire value equals the numeric enum value. Accepted values
			// are 1 to 7 and 9 to 184. The values 0, 8, any negative number and anything above 184
			// fall to default and throw. For example, res = 42 writes 42, and res = 8 throws.
			switch((int)result) {
				// Values from 1 up to 127 fit in a single varint byte. res = 5 becomes 08 05 on
				// the wire.
				case 1:
					ProtoBuf.ProtoWriter.WriteInt32(1, dest);
					break;
				case 2:
					ProtoBuf.ProtoWriter.WriteInt32(2, dest);
					break;
				case 3:
					ProtoBuf.ProtoWriter.WriteInt32(3, dest);
					break;
				case 4:
					ProtoBuf.ProtoWriter.WriteInt32(4, dest);
					break;
				case 5:
					ProtoBuf.ProtoWriter.WriteInt32(5, dest);
					break;
				case 6:
					ProtoBuf.ProtoWriter.WriteInt32(6, dest);
					break;
				case 7:
					ProtoBuf.ProtoWriter.WriteInt32(7, dest);
					break;
				// The list jumps from 7 to 9. A res equal to 8 matches no case and goes to the
				// default branch, just like an unlisted value.
				case 9:
					ProtoBuf.ProtoWriter.WriteInt32(9, dest);
					break;
				case 10:
					ProtoBuf.ProtoWriter.WriteInt32(10, dest);
					break;
				case 11:
					ProtoBuf.ProtoWriter.WriteInt32(11, dest);
					break;
				case 12:
					ProtoBuf.ProtoWriter.WriteInt32(12, dest);
					break;
				case 13:
					ProtoBuf.ProtoWriter.WriteInt32(13, dest);
					break;
				case 14:
					ProtoBuf.ProtoWriter.WriteInt32(14, dest);
					break;
				case 15:
					ProtoBuf.ProtoWriter.WriteInt32(15, dest);
					break;
				case 16:
					ProtoBuf.ProtoWriter.WriteInt32(16, dest);
					break;
				case 17:
					ProtoBuf.ProtoWriter.WriteInt32(17, dest);
					break;
				case 18:
					ProtoBuf.ProtoWriter.WriteInt32(18, dest);
					break;
				case 19:
					ProtoBuf.ProtoWriter.WriteInt32(19, dest);
					break;
				case 20:
					ProtoBuf.ProtoWriter.WriteInt32(20, dest);
					break;
				case 21:
					ProtoBuf.ProtoWriter.WriteInt32(21, dest);
					break;
				case 22:
					ProtoBuf.ProtoWriter.WriteInt32(22, dest);
					break;
				case 23:
					ProtoBuf.ProtoWriter.WriteInt32(23, dest);
					break;
				case 24:
					ProtoBuf.ProtoWriter.WriteInt32(24, dest);
					break;
				case 25:
					ProtoBuf.ProtoWriter.WriteInt32(25, dest);
					break;
				case 26:
					ProtoBuf.ProtoWriter.WriteInt32(26, dest);
					break;
				case 27:
					ProtoBuf.ProtoWriter.WriteInt32(27, dest);
					break;
				case 28:
					ProtoBuf.ProtoWriter.WriteInt32(28, dest);
					break;
				case 29:
					ProtoBuf.ProtoWriter.WriteInt32(29, dest);
					break;
				case 30:
					ProtoBuf.ProtoWriter.WriteInt32(30, dest);
					break;
				case 31:
					ProtoBuf.ProtoWriter.WriteInt32(31, dest);
					break;
				case 32:
					ProtoBuf.ProtoWriter.WriteInt32(32, dest);
					break;
				case 33:
					ProtoBuf.ProtoWriter.WriteInt32(33, dest);
					break;
				case 34:
					ProtoBuf.ProtoWriter.WriteInt32(34, dest);
					break;
				case 35:
					ProtoBuf.ProtoWriter.WriteInt32(35, dest);
					break;
				case 36:
					ProtoBuf.ProtoWriter.WriteInt32(36, dest);
					break;
				case 37:
					ProtoBuf.ProtoWriter.WriteInt32(37, dest);
					break;
				case 38:
					ProtoBuf.ProtoWriter.WriteInt32(38, dest);
					break;
				case 39:
					ProtoBuf.ProtoWriter.WriteInt32(39, dest);
					break;
				case 40:
					ProtoBuf.ProtoWriter.WriteInt32(40, dest);
					break;
				case 41:
					ProtoBuf.ProtoWriter.WriteInt32(41, dest);
					break;
				// Each case holds the same write-and-break pattern. Adding a new enum value means
				// adding a matching case here, because otherwise serialization of that value
				// throws.
				case 42:
					ProtoBuf.ProtoWriter.WriteInt32(42, dest);
					break;
				case 43:
					ProtoBuf.ProtoWriter.WriteInt32(43, dest);
					break;
				case 44:
					ProtoBuf.ProtoWriter.WriteInt32(44, dest);
					break;
				case 45:
					ProtoBuf.ProtoWriter.WriteInt32(45, dest);
					break;
				case 46:
					ProtoBuf.ProtoWriter.WriteInt32(46, dest);
					break;
				case 47:
					ProtoBuf.ProtoWriter.WriteInt32(47, dest);
					break;
				case 48:
					ProtoBuf.ProtoWriter.WriteInt32(48, dest);
					break;
				case 49:
					ProtoBuf.ProtoWriter.WriteInt32(49, dest);
					break;
				case 50:
					ProtoBuf.ProtoWriter.WriteInt32(50, dest);
					break;
				case 51:
					ProtoBuf.ProtoWriter.WriteInt32(51, dest);
					break;
				case 52:
					ProtoBuf.ProtoWriter.WriteInt32(52, dest);
					break;
				case 53:
					ProtoBuf.ProtoWriter.WriteInt32(53, dest);
					break;
				case 54:
					ProtoBuf.ProtoWriter.WriteInt32(54, dest);
					break;
				case 55:
					ProtoBuf.ProtoWriter.WriteInt32(55, dest);
					break;
				case 56:
					ProtoBuf.ProtoWriter.WriteInt32(56, dest);
					break;
				case 57:
					ProtoBuf.ProtoWriter.WriteInt32(57, dest);
					break;
				case 58:
					ProtoBuf.ProtoWriter.WriteInt32(58, dest);
					break;
				case 59:
					ProtoBuf.ProtoWriter.WriteInt32(59, dest);
					break;
				case 60:
					ProtoBuf.ProtoWriter.WriteInt32(60, dest);
					break;
				case 61:
					ProtoBuf.ProtoWriter.WriteInt32(61, dest);
					break;
				case 62:
					ProtoBuf.ProtoWriter.WriteInt32(62, dest);
					break;
				case 63:
					ProtoBuf.ProtoWriter.WriteInt32(63, dest);
					break;
				case 64:
					ProtoBuf.ProtoWriter.WriteInt32(64, dest);
					break;
				case 65:
					ProtoBuf.ProtoWriter.WriteInt32(65, dest);
					break;
				case 66:
					ProtoBuf.ProtoWriter.WriteInt32(66, dest);
					break;
				case 67:
					ProtoBuf.ProtoWriter.WriteInt32(67, dest);
					break;
				case 68:
					ProtoBuf.ProtoWriter.WriteInt32(68, dest);
					break;
				case 69:
					ProtoBuf.ProtoWriter.WriteInt32(69, dest);
					break;
				case 70:
					ProtoBuf.ProtoWriter.WriteInt32(70, dest);
					break;
				case 71:
					ProtoBuf.ProtoWriter.WriteInt32(71, dest);
					break;
				case 72:
					ProtoBuf.ProtoWriter.WriteInt32(72, dest);
					break;
				case 73:
					ProtoBuf.ProtoWriter.WriteInt32(73, dest);
					break;
				case 74:
					ProtoBuf.ProtoWriter.WriteInt32(74, dest);
					break;
				case 75:
					ProtoBuf.ProtoWriter.WriteInt32(75, dest);
					break;
				case 76:
					ProtoBuf.ProtoWriter.WriteInt32(76, dest);
					break;
				case 77:
					ProtoBuf.ProtoWriter.WriteInt32(77, dest);
					break;
				case 78:
					ProtoBuf.ProtoWriter.WriteInt32(78, dest);
					break;
				case 79:
					ProtoBuf.ProtoWriter.WriteInt32(79, dest);
					break;
				case 80:
					ProtoBuf.ProtoWriter.WriteInt32(80, dest);
					break;
				case 81:
					ProtoBuf.ProtoWriter.WriteInt32(81, dest);
					break;
				case 82:
					ProtoBuf.ProtoWriter.WriteInt32(82, dest);
					break;
				case 83:
					ProtoBuf.ProtoWriter.WriteInt32(83, dest);
					break;
				case 84:
					ProtoBuf.ProtoWriter.WriteInt32(84, dest);
					break;
				case 85:
					ProtoBuf.ProtoWriter.WriteInt32(85, dest);
					break;
				case 86:
					ProtoBuf.ProtoWriter.WriteInt32(86, dest);
					break;
				case 87:
					ProtoBuf.ProtoWriter.WriteInt32(87, dest);
					break;
				case 88:
					ProtoBuf.ProtoWriter.WriteInt32(88, dest);
					break;
				case 89:
					ProtoBuf.ProtoWriter.WriteInt32(89, dest);
					break;
				case 90:
					ProtoBuf.ProtoWriter.WriteInt32(90, dest);
					break;
				case 91:
					ProtoBuf.ProtoWriter.WriteInt32(91, dest);
					break;
				case 92:
					ProtoBuf.ProtoWriter.WriteInt32(92, dest);
					break;
				case 93:
					ProtoBuf.ProtoWriter.WriteInt32(93, dest);
					break;
				case 94:
					ProtoBuf.ProtoWriter.WriteInt32(94, dest);
					break;
				case 95:
					ProtoBuf.ProtoWriter.WriteInt32(95, dest);
					break;
				case 96:
					ProtoBuf.ProtoWriter.WriteInt32(96, dest);
					break;
				case 97:
					ProtoBuf.ProtoWriter.WriteInt32(97, dest);
					break;
				case 98:
					ProtoBuf.ProtoWriter.WriteInt32(98, dest);
					break;
				case 99:
					ProtoBuf.ProtoWriter.WriteInt32(99, dest);
					break;
				case 100:
					ProtoBuf.ProtoWriter.WriteInt32(100, dest);
					break;
				case 101:
					ProtoBuf.ProtoWriter.WriteInt32(101, dest);
					break;
				case 102:
					ProtoBuf.ProtoWriter.WriteInt32(102, dest);
					break;
				case 103:
					ProtoBuf.ProtoWriter.WriteInt32(103, dest);
					break;
				case 104:
					ProtoBuf.ProtoWriter.WriteInt32(104, dest);
					break;
				case 105:
					ProtoBuf.ProtoWriter.WriteInt32(105, dest);
					break;
				case 106:
					ProtoBuf.ProtoWriter.WriteInt32(106, dest);
					break;
				case 107:
					ProtoBuf.ProtoWriter.WriteInt32(107, dest);
					break;
				case 108:
					ProtoBuf.ProtoWriter.WriteInt32(108, dest);
					break;
				case 109:
					ProtoBuf.ProtoWriter.WriteInt32(109, dest);
					break;
				case 110:
					ProtoBuf.ProtoWriter.WriteInt32(110, dest);
					break;
				case 111:
					ProtoBuf.ProtoWriter.WriteInt32(111, dest);
					break;
				case 112:
					ProtoBuf.ProtoWriter.WriteInt32(112, dest);
					break;
				case 113:
					ProtoBuf.ProtoWriter.WriteInt32(113, dest);
					break;
				case 114:
					ProtoBuf.ProtoWriter.WriteInt32(114, dest);
					break;
				case 115:
					ProtoBuf.ProtoWriter.WriteInt32(115, dest);
					break;
				case 116:
					ProtoBuf.ProtoWriter.WriteInt32(116, dest);
					break;
				case 117:
					ProtoBuf.ProtoWriter.WriteInt32(117, dest);
					break;
				case 118:
					ProtoBuf.ProtoWriter.WriteInt32(118, dest);
					break;
				case 119:
					ProtoBuf.ProtoWriter.WriteInt32(119, dest);
					break;
				case 120:
					ProtoBuf.ProtoWriter.WriteInt32(120, dest);
					break;
				case 121:
					ProtoBuf.ProtoWriter.WriteInt32(121, dest);
					break;
				case 122:
					ProtoBuf.ProtoWriter.WriteInt32(122, dest);
					break;
				case 123:
					ProtoBuf.ProtoWriter.WriteInt32(123, dest);
					break;
				case 124:
					ProtoBuf.ProtoWriter.WriteInt32(124, dest);
					break;
				case 125:
					ProtoBuf.ProtoWriter.WriteInt32(125, dest);
					break;
				case 126:
					ProtoBuf.ProtoWriter.WriteInt32(126, dest);
					break;
				case 127:
					ProtoBuf.ProtoWriter.WriteInt32(127, dest);
					break;
				// From 128 up, the varint needs two bytes. 128 = 0x80 is written as 80 01, because
				// the low seven bits come first with the continuation bit set, then 128 >> 7 = 1.
				case 128:
					ProtoBuf.ProtoWriter.WriteInt32(128, dest);
					break;
				case 129:
					ProtoBuf.ProtoWriter.WriteInt32(129, dest);
					break;
				case 130:
					ProtoBuf.ProtoWriter.WriteInt32(130, dest);
					break;
				case 131:
					ProtoBuf.ProtoWriter.WriteInt32(131, dest);
					break;
				case 132:
					ProtoBuf.ProtoWriter.WriteInt32(132, dest);
					break;
				case 133:
					ProtoBuf.ProtoWriter.WriteInt32(133, dest);
					break;
				case 134:
					ProtoBuf.ProtoWriter.WriteInt32(134, dest);
					break;
				case 135:
					ProtoBuf.ProtoWriter.WriteInt32(135, dest);
					break;
				case 136:
					ProtoBuf.ProtoWriter.WriteInt32(136, dest);
					break;
				case 137:
					ProtoBuf.ProtoWriter.WriteInt32(137, dest);
					break;
				case 138:
					ProtoBuf.ProtoWriter.WriteInt32(138, dest);
					break;
				case 139:
					ProtoBuf.ProtoWriter.WriteInt32(139, dest);
					break;
				case 140:
					ProtoBuf.ProtoWriter.WriteInt32(140, dest);
					break;
				case 141:
					ProtoBuf.ProtoWriter.WriteInt32(141, dest);
					break;
				case 142:
					ProtoBuf.ProtoWriter.WriteInt32(142, dest);
					break;
				case 143:
					ProtoBuf.ProtoWriter.WriteInt32(143, dest);
					break;
				case 144:
					ProtoBuf.ProtoWriter.WriteInt32(144, dest);
					break;
				case 145:
					ProtoBuf.ProtoWriter.WriteInt32(145, dest);
					break;
				case 146:
					ProtoBuf.ProtoWriter.WriteInt32(146, dest);
					break;
				case 147:
					ProtoBuf.ProtoWriter.WriteInt32(147, dest);
					break;
				case 148:
					ProtoBuf.ProtoWriter.WriteInt32(148, dest);
					break;
				case 149:
					ProtoBuf.ProtoWriter.WriteInt32(149, dest);
					break;
				case 150:
					ProtoBuf.ProtoWriter.WriteInt32(150, dest);
					break;
				case 151:
					ProtoBuf.ProtoWriter.WriteInt32(151, dest);
					break;
				case 152:
					ProtoBuf.ProtoWriter.WriteInt32(152, dest);
					break;
				case 153:
					ProtoBuf.ProtoWriter.WriteInt32(153, dest);
					break;
				case 154:
					ProtoBuf.ProtoWriter.WriteInt32(154, dest);
					break;
				case 155:
					ProtoBuf.ProtoWriter.WriteInt32(155, dest);
					break;
				case 156:
					ProtoBuf.ProtoWriter.WriteInt32(156, dest);
					break;
				case 157:
					ProtoBuf.ProtoWriter.WriteInt32(157, dest);
					break;
				case 158:
					ProtoBuf.ProtoWriter.WriteInt32(158, dest);
					break;
				case 159:
					ProtoBuf.ProtoWriter.WriteInt32(159, dest);
					break;
				case 160:
					ProtoBuf.ProtoWriter.WriteInt32(160, dest);
					break;
				case 161:
					ProtoBuf.ProtoWriter.WriteInt32(161, dest);
					break;
				case 162:
					ProtoBuf.ProtoWriter.WriteInt32(162, dest);
					break;
				case 163:
					ProtoBuf.ProtoWriter.WriteInt32(163, dest);
					break;
				case 164:
					ProtoBuf.ProtoWriter.WriteInt32(164, dest);
					break;
				case 165:
					ProtoBuf.ProtoWriter.WriteInt32(165, dest);
					break;
				case 166:
					ProtoBuf.ProtoWriter.WriteInt32(166, dest);
					break;
				case 167:
					ProtoBuf.ProtoWriter.WriteInt32(167, dest);
					break;
				case 168:
					ProtoBuf.ProtoWriter.WriteInt32(168, dest);
					break;
				case 169:
					ProtoBuf.ProtoWriter.WriteInt32(169, dest);
					break;
				case 170:
					ProtoBuf.ProtoWriter.WriteInt32(170, dest);
					break;
				case 171:
					ProtoBuf.ProtoWriter.WriteInt32(171, dest);
					break;
				case 172:
					ProtoBuf.ProtoWriter.WriteInt32(172, dest);
					break;
				case 173:
					ProtoBuf.ProtoWriter.WriteInt32(173, dest);
					break;
				case 174:
					ProtoBuf.ProtoWriter.WriteInt32(174, dest);
					break;
				case 175:
					ProtoBuf.ProtoWriter.WriteInt32(175, dest);
					break;
				case 176:
					ProtoBuf.ProtoWriter.WriteInt32(176, dest);
					break;
				case 177:
					ProtoBuf.ProtoWriter.WriteInt32(177, dest);
					break;
				case 178:
					ProtoBuf.ProtoWriter.WriteInt32(178, dest);
					break;
				case 179:
					ProtoBuf.ProtoWriter.WriteInt32(179, dest);
					break;
				case 180:
					ProtoBuf.ProtoWriter.WriteInt32(180, dest);
					break;
				case 181:
					ProtoBuf.ProtoWriter.WriteInt32(181, dest);
					break;
				case 182:
					ProtoBuf.ProtoWriter.WriteInt32(182, dest);
					break;
				case 183:
					ProtoBuf.ProtoWriter.WriteInt32(183, dest);
					break;
				// 184 is the highest accepted value. It encodes as B8 01: the low seven bits are
				// 0x38, and setting the continuation bit gives 0xB8; 184 >> 7 = 1 gives the second
				// byte.
				case 184:
					ProtoBuf.ProtoWriter.WriteInt32(184, dest);
					break;
				// Every value not listed above reaches this branch, including the gap at 8 and
				// anything outside 1 to 184.
				default:
					// ThrowEnumException receives the boxed enum value, so the exception can name
					// the offending res. Control does not go on to fields 2 to 4, so the message
					// is left with only the field 1 tag.
					ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object)result);
					break;
			}
			// friend_id is written whatever its value. Zero still produces the tag byte 0x10,
			// which is (2 << 3) | 0, followed by 0x00.
			long friendId = obj.friend_id;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			// This is a plain int64 varint, not zigzag. Non-negative ids take one byte per seven
			// bits: an id of 300 becomes AC 02. A negative id always takes the full ten bytes of
			// the protobuf int64 encoding.
			ProtoBuf.ProtoWriter.WriteInt64(friendId, dest);
			// send_time is an int, copied as it stands. This method applies no unit or range
			// conversion to it.
			int sendTime = obj.send_time;
			// Tag byte for field 3 is (3 << 3) | 0 = 0x18.
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			// WriteInt32 uses the standard protobuf int32 varint. A negative send_time is
			// sign-extended and takes ten bytes, while a value from 0 up to 127 takes one byte.
			ProtoBuf.ProtoWriter.WriteInt32(sendTime, dest);
			// curr_friend_point is the last declared field. Like the others, it is emitted even
			// when it is zero.
			int friendPoint = obj.curr_friend_point;
			// Tag byte for field 4 is (4 << 3) | 0 = 0x20. Fields are written in ascending
			// field-number order, 1 through 4, which matches protobuf's preferred layout.
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			// Negative values follow the same ten-byte rule as send_time, so a value of -1 adds
			// eleven bytes including the tag.
			ProtoBuf.ProtoWriter.WriteInt32(friendPoint, dest);
			// Any unknown fields that protobuf-net kept on the object, for example from an earlier
			// read, are copied out after the four known fields. They are not merged into them. The
			// explicit cast depends on the message type implementing ProtoBuf.IExtensible; without
			// that, the cast throws InvalidCastException at run time after fields 1 to 4 are
			// already written.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
		}
	}
