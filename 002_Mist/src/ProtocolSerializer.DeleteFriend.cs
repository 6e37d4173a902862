/*
 * Serialises S2C_DeleteFriend replies for the protobuf-net TypeModel that ProtocolSerializer
 * extends, writing into a ProtoWriter supplied by the caller. The single static Write first checks
 * the runtime type. It then emits field 1 through a switch that accepts only the listed NetResult
 * codes, writes fields 2 and 3 as unconditional varints, and ends with stored extension data. The
 * method keeps no state of its own, so a throw partway leaves whatever was already emitted in the
 * caller's writer. Keeping the steps in this order keeps the fields in ascending number, with
 * extension data last.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;

public sealed partial class ProtocolSerializer : TypeModel {
    /// <summary>
    /// Writes one S2C_DeleteFriend as fields 1 (res), 2 (friend_id) and 3 (friend_delete_count),
    /// then any extension data. Fields go out in ascending number. Protobuf readers accept fields
    /// in any order, so reordering these steps changes the bytes but not the decoded values. Worked
    /// example: res 3, friend_id 300 and count 2 encode as 08 03 10 AC 02 18 02, seven bytes before
    /// any extension data.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_DeleteFriend obj, ProtoWriter writer) {
        // Only the exact type is accepted, and a subclass instance is rejected before any byte is
        // written. This code knows only the three fields below, so a subtype's own members would
        // otherwise be dropped without notice. A null obj fails here with a
        // NullReferenceException, also before anything is written.
        if((object)((object)obj).GetType() != (object)typeof(global::Mist.Common.S2C_DeleteFriend)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_DeleteFriend), ((object)obj).GetType());
        // The code is read once into a local, so the switch and the exception in the default
        // branch both see the same value.
        global::Mist.Common.NetResult val = obj.res;
        // The header for field 1 (tag byte 0x08, field 1 with wire type 0) is emitted before the
        // value is checked. If the switch throws, the writer already holds this header with no
        // value after it, so its output should not be used.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // Only codes 1 to 7 and 9 to 184 are written. Zero, 8, negative values and anything above
        // 184 all reach the default branch and throw. Because default(NetResult) is 0, a reply
        // whose res was never set cannot be serialised. A new NetResult member needs its own case
        // here, or every reply carrying it will throw.
        switch(((int)val)) {
            // Each case writes the same number as its label, so the wire value always equals the
            // enum's underlying integer. The switch only filters values; it does not map them.
            case 1: {
                // Code 1 is the lowest value the switch accepts, and 0 is not listed. After the 08
                // header it produces the two bytes 08 01.
                ProtoWriter.WriteInt32(1, writer);
                break;
            }
            case 2: {
                // For any code from 1 to 127 the single varint byte equals the code itself, so
                // code 2 gives 08 02 and needs no continuation bit.
                ProtoWriter.WriteInt32(2, writer);
                break;
            }
            case 3: {
                ProtoWriter.WriteInt32(3, writer);
                break;
            }
            case 4: {
                ProtoWriter.WriteInt32(4, writer);
                break;
            }
            case 5: {
                ProtoWriter.WriteInt32(5, writer);
                break;
            }
            case 6: {
                // Code 6 is written as byte 06, so a reply with this code starts 08 06 before
                // field 2.
                ProtoWriter.WriteInt32(6, writer);
                break;
            }
            case 7: {
                // Code 7 ends the first accepted run, which holds seven codes. With the 176 codes
                // from 9 to 184, the switch accepts 183 values in all.
                ProtoWriter.WriteInt32(7, writer);
                break;
            }
            // There is no case for 8, so that code falls through to the default branch and throws.
            case 9: {
                // Code 9 is where the second run starts. It is written as 08 09, the same shape as
                // every other one-byte code.
                ProtoWriter.WriteInt32(9, writer);
                break;
            }
            case 10: {
                // Code 10 becomes byte 0A, so a reply carrying it begins 08 0A.
                ProtoWriter.WriteInt32(10, writer);
                break;
            }
            case 11: {
                ProtoWriter.WriteInt32(11, writer);
                break;
            }
            case 12: {
                ProtoWriter.WriteInt32(12, writer);
                break;
            }
            case 13: {
                ProtoWriter.WriteInt32(13, writer);
                break;
            }
            case 14: {
                ProtoWriter.WriteInt32(14, writer);
                break;
            }
            case 15: {
                ProtoWriter.WriteInt32(15, writer);
                break;
            }
            case 16: {
                ProtoWriter.WriteInt32(16, writer);
                break;
            }
            case 17: {
                ProtoWriter.WriteInt32(17, writer);
                break;
            }
            case 18: {
                ProtoWriter.WriteInt32(18, writer);
                break;
            }
            case 19: {
                ProtoWriter.WriteInt32(19, writer);
                break;
            }
            case 20: {
                // Code 20 is written as 14 in hex, giving 08 14 for field 1.
                ProtoWriter.WriteInt32(20, writer);
                break;
            }
            case 21: {
                ProtoWriter.WriteInt32(21, writer);
                break;
            }
            case 22: {
                ProtoWriter.WriteInt32(22, writer);
                break;
            }
            case 23: {
                ProtoWriter.WriteInt32(23, writer);
                break;
            }
            case 24: {
                ProtoWriter.WriteInt32(24, writer);
                break;
            }
            case 25: {
                ProtoWriter.WriteInt32(25, writer);
                break;
            }
            case 26: {
                ProtoWriter.WriteInt32(26, writer);
                break;
            }
            case 27: {
                ProtoWriter.WriteInt32(27, writer);
                break;
            }
            case 28: {
                ProtoWriter.WriteInt32(28, writer);
                break;
            }
            case 29: {
                ProtoWriter.WriteInt32(29, writer);
                break;
            }
            case 30: {
                ProtoWriter.WriteInt32(30, writer);
                break;
            }
            case 31: {
                ProtoWriter.WriteInt32(31, writer);
                break;
            }
            case 32: {
                ProtoWriter.WriteInt32(32, writer);
                break;
            }
            case 33: {
                ProtoWriter.WriteInt32(33, writer);
                break;
            }
            case 34: {
                ProtoWriter.WriteInt32(34, writer);
                break;
            }
            case 35: {
                ProtoWriter.WriteInt32(35, writer);
                break;
            }
            case 36: {
                ProtoWriter.WriteInt32(36, writer);
                break;
            }
            case 37: {
                ProtoWriter.WriteInt32(37, writer);
                break;
            }
            case 38: {
                ProtoWriter.WriteInt32(38, writer);
                break;
            }
            case 39: {
                ProtoWriter.WriteInt32(39, writer);
                break;
            }
            case 40: {
                // Code 40 is written as 28 in hex, giving 08 28 for field 1.
                ProtoWriter.WriteInt32(40, writer);
                break;
            }
            case 41: {
                ProtoWriter.WriteInt32(41, writer);
                break;
            }
            case 42: {
                ProtoWriter.WriteInt32(42, writer);
                break;
            }
            case 43: {
                ProtoWriter.WriteInt32(43, writer);
                break;
            }
            case 44: {
                ProtoWriter.WriteInt32(44, writer);
                break;
            }
            case 45: {
                ProtoWriter.WriteInt32(45, writer);
                break;
            }
            case 46: {
                ProtoWriter.WriteInt32(46, writer);
                break;
            }
            case 47: {
                ProtoWriter.WriteInt32(47, writer);
                break;
            }
            case 48: {
                ProtoWriter.WriteInt32(48, writer);
                break;
            }
            case 49: {
                ProtoWriter.WriteInt32(49, writer);
                break;
            }
            case 50: {
                ProtoWriter.WriteInt32(50, writer);
                break;
            }
            case 51: {
                ProtoWriter.WriteInt32(51, writer);
                break;
            }
            case 52: {
                ProtoWriter.WriteInt32(52, writer);
                break;
            }
            case 53: {
                ProtoWriter.WriteInt32(53, writer);
                break;
            }
            case 54: {
                ProtoWriter.WriteInt32(54, writer);
                break;
            }
            case 55: {
                ProtoWriter.WriteInt32(55, writer);
                break;
            }
            case 56: {
                ProtoWriter.WriteInt32(56, writer);
                break;
            }
            case 57: {
                ProtoWriter.WriteInt32(57, writer);
                break;
            }
            case 58: {
                ProtoWriter.WriteInt32(58, writer);
                break;
            }
            case 59: {
                ProtoWriter.WriteInt32(59, writer);
                break;
            }
            case 60: {
                ProtoWriter.WriteInt32(60, writer);
                break;
            }
            case 61: {
                ProtoWriter.WriteInt32(61, writer);
                break;
            }
            case 62: {
                ProtoWriter.WriteInt32(62, writer);
                break;
            }
            case 63: {
                ProtoWriter.WriteInt32(63, writer);
                break;
            }
            case 64: {
                // Code 64 is written as byte 40, the point where bit 6 of the single varint byte
                // is first used.
                ProtoWriter.WriteInt32(64, writer);
                break;
            }
            case 65: {
                ProtoWriter.WriteInt32(65, writer);
                break;
            }
            case 66: {
                ProtoWriter.WriteInt32(66, writer);
                break;
            }
            case 67: {
                ProtoWriter.WriteInt32(67, writer);
                break;
            }
            case 68: {
                ProtoWriter.WriteInt32(68, writer);
                break;
            }
            case 69: {
                ProtoWriter.WriteInt32(69, writer);
                break;
            }
            case 70: {
                ProtoWriter.WriteInt32(70, writer);
                break;
            }
            case 71: {
                ProtoWriter.WriteInt32(71, writer);
                break;
            }
            case 72: {
                ProtoWriter.WriteInt32(72, writer);
                break;
            }
            case 73: {
                ProtoWriter.WriteInt32(73, writer);
                break;
            }
            case 74: {
                ProtoWriter.WriteInt32(74, writer);
                break;
            }
            case 75: {
                ProtoWriter.WriteInt32(75, writer);
                break;
            }
            case 76: {
                ProtoWriter.WriteInt32(76, writer);
                break;
            }
            case 77: {
                ProtoWriter.WriteInt32(77, writer);
                break;
            }
            case 78: {
                ProtoWriter.WriteInt32(78, writer);
                break;
            }
            case 79: {
                ProtoWriter.WriteInt32(79, writer);
                break;
            }
            case 80: {
                ProtoWriter.WriteInt32(80, writer);
                break;
            }
            case 81: {
                ProtoWriter.WriteInt32(81, writer);
                break;
            }
            case 82: {
                ProtoWriter.WriteInt32(82, writer);
                break;
            }
            case 83: {
                ProtoWriter.WriteInt32(83, writer);
                break;
            }
            case 84: {
                ProtoWriter.WriteInt32(84, writer);
                break;
            }
            case 85: {
                ProtoWriter.WriteInt32(85, writer);
                break;
            }
            case 86: {
                ProtoWriter.WriteInt32(86, writer);
                break;
            }
            case 87: {
                ProtoWriter.WriteInt32(87, writer);
                break;
            }
            case 88: {
                ProtoWriter.WriteInt32(88, writer);
                break;
            }
            case 89: {
                ProtoWriter.WriteInt32(89, writer);
                break;
            }
            case 90: {
                ProtoWriter.WriteInt32(90, writer);
                break;
            }
            case 91: {
                ProtoWriter.WriteInt32(91, writer);
                break;
            }
            case 92: {
                ProtoWriter.WriteInt32(92, writer);
                break;
            }
            case 93: {
                ProtoWriter.WriteInt32(93, writer);
                break;
            }
            case 94: {
                ProtoWriter.WriteInt32(94, writer);
                break;
            }
            case 95: {
                ProtoWriter.WriteInt32(95, writer);
                break;
            }
            case 96: {
                ProtoWriter.WriteInt32(96, writer);
                break;
            }
            case 97: {
                ProtoWriter.WriteInt32(97, writer);
                break;
            }
            case 98: {
                ProtoWriter.WriteInt32(98, writer);
                break;
            }
            case 99: {
                ProtoWriter.WriteInt32(99, writer);
                break;
            }
            case 100: {
                // Code 100 is written as byte 64, so field 1 is 08 64 and still two bytes long.
                ProtoWriter.WriteInt32(100, writer);
                break;
            }
            case 101: {
                ProtoWriter.WriteInt32(101, writer);
                break;
            }
            case 102: {
                ProtoWriter.WriteInt32(102, writer);
                break;
            }
            case 103: {
                ProtoWriter.WriteInt32(103, writer);
                break;
            }
            case 104: {
                ProtoWriter.WriteInt32(104, writer);
                break;
            }
            case 105: {
                ProtoWriter.WriteInt32(105, writer);
                break;
            }
            case 106: {
                ProtoWriter.WriteInt32(106, writer);
                break;
            }
            case 107: {
                ProtoWriter.WriteInt32(107, writer);
                break;
            }
            case 108: {
                ProtoWriter.WriteInt32(108, writer);
                break;
            }
            case 109: {
                ProtoWriter.WriteInt32(109, writer);
                break;
            }
            case 110: {
                ProtoWriter.WriteInt32(110, writer);
                break;
            }
            case 111: {
                ProtoWriter.WriteInt32(111, writer);
                break;
            }
            case 112: {
                ProtoWriter.WriteInt32(112, writer);
                break;
            }
            case 113: {
                ProtoWriter.WriteInt32(113, writer);
                break;
            }
            case 114: {
                ProtoWriter.WriteInt32(114, writer);
                break;
            }
            case 115: {
                ProtoWriter.WriteInt32(115, writer);
                break;
            }
            case 116: {
                ProtoWriter.WriteInt32(116, writer);
                break;
            }
            case 117: {
                ProtoWriter.WriteInt32(117, writer);
                break;
            }
            case 118: {
                ProtoWriter.WriteInt32(118, writer);
                break;
            }
            case 119: {
                ProtoWriter.WriteInt32(119, writer);
                break;
            }
            case 120: {
                ProtoWriter.WriteInt32(120, writer);
                break;
            }
            case 121: {
                ProtoWriter.WriteInt32(121, writer);
                break;
            }
            case 122: {
                ProtoWriter.WriteInt32(122, writer);
                break;
            }
            case 123: {
                ProtoWriter.WriteInt32(123, writer);
                break;
            }
            case 124: {
                ProtoWriter.WriteInt32(124, writer);
                break;
            }
            case 125: {
                ProtoWriter.WriteInt32(125, writer);
                break;
            }
            case 126: {
                ProtoWriter.WriteInt32(126, writer);
                break;
            }
            case 127: {
                // 127 (7F) is the largest code that fits in one varint byte, so every accepted
                // code up to here makes field 1 exactly two bytes long.
                ProtoWriter.WriteInt32(127, writer);
                break;
            }
            // From 128 upward the varint takes two bytes instead of one. For example, 150 encodes
            // as 96 01: the low seven bits with the continuation bit set, then 150 >> 7 = 1.
            case 128: {
                // 128 is written as 80 01. The low seven bits are all zero, so only the
                // continuation bit is set in the first byte, and the second byte holds 128 >> 7 =
                // 1.
                ProtoWriter.WriteInt32(128, writer);
                break;
            }
            case 129: {
                ProtoWriter.WriteInt32(129, writer);
                break;
            }
            case 130: {
                ProtoWriter.WriteInt32(130, writer);
                break;
            }
            case 131: {
                ProtoWriter.WriteInt32(131, writer);
                break;
            }
            case 132: {
                ProtoWriter.WriteInt32(132, writer);
                break;
            }
            case 133: {
                ProtoWriter.WriteInt32(133, writer);
                break;
            }
            case 134: {
                ProtoWriter.WriteInt32(134, writer);
                break;
            }
            case 135: {
                ProtoWriter.WriteInt32(135, writer);
                break;
            }
            case 136: {
                ProtoWriter.WriteInt32(136, writer);
                break;
            }
            case 137: {
                ProtoWriter.WriteInt32(137, writer);
                break;
            }
            case 138: {
                ProtoWriter.WriteInt32(138, writer);
                break;
            }
            case 139: {
                ProtoWriter.WriteInt32(139, writer);
                break;
            }
            case 140: {
                ProtoWriter.WriteInt32(140, writer);
                break;
            }
            case 141: {
                ProtoWriter.WriteInt32(141, writer);
                break;
            }
            case 142: {
                ProtoWriter.WriteInt32(142, writer);
                break;
            }
            case 143: {
                ProtoWriter.WriteInt32(143, writer);
                break;
            }
            case 144: {
                ProtoWriter.WriteInt32(144, writer);
                break;
            }
            case 145: {
                // 145 is 128 + 17, so the first byte is 11 with the continuation bit added (91),
                // followed by 01, giving 91 01.
                ProtoWriter.WriteInt32(145, writer);
                break;
            }
            case 146: {
                ProtoWriter.WriteInt32(146, writer);
                break;
            }
            case 147: {
                ProtoWriter.WriteInt32(147, writer);
                break;
            }
            case 148: {
                ProtoWriter.WriteInt32(148, writer);
                break;
            }
            case 149: {
                ProtoWriter.WriteInt32(149, writer);
                break;
            }
            case 150: {
                ProtoWriter.WriteInt32(150, writer);
                break;
            }
            case 151: {
                ProtoWriter.WriteInt32(151, writer);
                break;
            }
            case 152: {
                ProtoWriter.WriteInt32(152, writer);
                break;
            }
            case 153: {
                ProtoWriter.WriteInt32(153, writer);
                break;
            }
            case 154: {
                ProtoWriter.WriteInt32(154, writer);
                break;
            }
            case 155: {
                ProtoWriter.WriteInt32(155, writer);
                break;
            }
            case 156: {
                ProtoWriter.WriteInt32(156, writer);
                break;
            }
            case 157: {
                ProtoWriter.WriteInt32(157, writer);
                break;
            }
            case 158: {
                ProtoWriter.WriteInt32(158, writer);
                break;
            }
            case 159: {
                ProtoWriter.WriteInt32(159, writer);
                break;
            }
            case 160: {
                ProtoWriter.WriteInt32(160, writer);
                break;
            }
            case 161: {
                ProtoWriter.WriteInt32(161, writer);
                break;
            }
            case 162: {
                ProtoWriter.WriteInt32(162, writer);
                break;
            }
            case 163: {
                ProtoWriter.WriteInt32(163, writer);
                break;
            }
            case 164: {
                // 164 is 128 + 36, so it is written as A4 01. The high bit of A4 marks that one
                // more byte follows.
                ProtoWriter.WriteInt32(164, writer);
                break;
            }
            case 165: {
                ProtoWriter.WriteInt32(165, writer);
                break;
            }
            case 166: {
                ProtoWriter.WriteInt32(166, writer);
                break;
            }
            case 167: {
                ProtoWriter.WriteInt32(167, writer);
                break;
            }
            case 168: {
                ProtoWriter.WriteInt32(168, writer);
                break;
            }
            case 169: {
                ProtoWriter.WriteInt32(169, writer);
                break;
            }
            case 170: {
                ProtoWriter.WriteInt32(170, writer);
                break;
            }
            case 171: {
                ProtoWriter.WriteInt32(171, writer);
                break;
            }
            case 172: {
                ProtoWriter.WriteInt32(172, writer);
                break;
            }
            case 173: {
                ProtoWriter.WriteInt32(173, writer);
                break;
            }
            case 174: {
                ProtoWriter.WriteInt32(174, writer);
                break;
            }
            case 175: {
                ProtoWriter.WriteInt32(175, writer);
                break;
            }
            case 176: {
                ProtoWriter.WriteInt32(176, writer);
                break;
            }
            case 177: {
                ProtoWriter.WriteInt32(177, writer);
                break;
            }
            case 178: {
                ProtoWriter.WriteInt32(178, writer);
                break;
            }
            case 179: {
                ProtoWriter.WriteInt32(179, writer);
                break;
            }
            case 180: {
                ProtoWriter.WriteInt32(180, writer);
                break;
            }
            case 181: {
                ProtoWriter.WriteInt32(181, writer);
                break;
            }
            case 182: {
                ProtoWriter.WriteInt32(182, writer);
                break;
            }
            case 183: {
                ProtoWriter.WriteInt32(183, writer);
                break;
            }
            case 184: {
                // 184, the highest accepted code, encodes as B8 01. For codes 128 to 184, field 1
                // is three bytes. A reply with code 184, id 0 and count 0 is 08 B8 01 10 00 18 00,
                // seven bytes.
                ProtoWriter.WriteInt32(184, writer);
                break;
            }
            // Values reach this branch when the enum holds an integer with no case. C# lets an
            // enum variable store any value of its underlying type, so (NetResult)8 or
            // (NetResult)185 compile and land here.
            default: {
                // This call throws, so the break below is never reached and fields 2 and 3 are not
                // written for a rejected code.
                ProtoWriter.ThrowEnumException(writer, val);
                // The compiler does not know that ThrowEnumException never returns, and C# forbids
                // falling out of a switch section, so this break must stay even though it is never
                // reached.
                break;
            }
        }
        // Field 2 is written on every call, even when the id is 0. There is no default-value
        // skipping here, so a zero id still costs two bytes (10 00).
        long val2 = obj.friend_id;
        // The tag byte is (2 << 3) | 0 = 0x10, field 2 with the varint wire type. An id of 1
        // becomes 10 01, and an id of 128 becomes 10 80 01.
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        // This is a plain varint, not zigzag. A non-negative id takes one byte per 7 bits, so 300
        // becomes AC 02. Any negative id always takes the full ten bytes.
        ProtoWriter.WriteInt64(val2, writer);
        // Like field 2, the count is always emitted. A count of 0 is written as 18 00 rather than
        // left out.
        int val3 = obj.friend_delete_count;
        // The tag byte is (3 << 3) | 0 = 0x18. A count of 200 crosses the one-byte limit and
        // becomes 18 C8 01, because 200 - 128 = 72 (48 hex) gets the continuation bit, then 200 >>
        // 7 = 1.
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        // A negative count is sign-extended to 64 bits and takes ten bytes. Counts from 0 to 127
        // take one byte, so 2 becomes 18 02.
        ProtoWriter.WriteInt32(val3, writer);
        // Extension data comes last, after the known fields. Fields kept from an earlier read are
        // replayed as stored, so a reply that is read and then written again keeps them. The cast
        // needs S2C_DeleteFriend to implement IExtensible. If obj holds no extension data, nothing
        // more is written.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }
}
