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
                ProtoWriter.WriteInt32(1, (ProtoWriter)writer);
                break;
            }
            case 2: {
                ProtoWriter.WriteInt32(2, (ProtoWriter)writer);
                break;
            }
            case 3: {
                ProtoWriter.WriteInt32(3, (ProtoWriter)writer);
                break;
            }
            case 4: {
                ProtoWriter.WriteInt32(4, (ProtoWriter)writer);
                break;
            }
            case 5: {
                ProtoWriter.WriteInt32(5, (ProtoWriter)writer);
                break;
            }
            case 6: {
                ProtoWriter.WriteInt32(6, (ProtoWriter)writer);
                break;
            }
            case 7: {
                ProtoWriter.WriteInt32(7, (ProtoWriter)writer);
                break;
            }
            // There is no case for 8, so that code falls through to the default branch and throws.
            case 9: {
                ProtoWriter.WriteInt32(9, (ProtoWriter)writer);
                break;
            }
            case 10: {
                ProtoWriter.WriteInt32(10, (ProtoWriter)writer);
                break;
            }
            case 11: {
                ProtoWriter.WriteInt32(11, (ProtoWriter)writer);
                break;
            }
            case 12: {
                ProtoWriter.WriteInt32(12, (ProtoWriter)writer);
                break;
            }
            case 13: {
                ProtoWriter.WriteInt32(13, (ProtoWriter)writer);
                break;
            }
            case 14: {
                ProtoWriter.WriteInt32(14, (ProtoWriter)writer);
                break;
            }
            case 15: {
                ProtoWriter.WriteInt32(15, (ProtoWriter)writer);
                break;
            }
            case 16: {
                ProtoWriter.WriteInt32(16, (ProtoWriter)writer);
                break;
            }
            case 17: {
                ProtoWriter.WriteInt32(17, (ProtoWriter)writer);
                break;
            }
            case 18: {
                ProtoWriter.WriteInt32(18, (ProtoWriter)writer);
                break;
            }
            case 19: {
                ProtoWriter.WriteInt32(19, (ProtoWriter)writer);
                break;
            }
            case 20: {
                ProtoWriter.WriteInt32(20, (ProtoWriter)writer);
                break;
            }
            case 21: {
                ProtoWriter.WriteInt32(21, (ProtoWriter)writer);
                break;
            }
            case 22: {
                ProtoWriter.WriteInt32(22, (ProtoWriter)writer);
                break;
            }
            case 23: {
                ProtoWriter.WriteInt32(23, (ProtoWriter)writer);
                break;
            }
            case 24: {
                ProtoWriter.WriteInt32(24, (ProtoWriter)writer);
                break;
            }
            case 25: {
                ProtoWriter.WriteInt32(25, (ProtoWriter)writer);
                break;
            }
            case 26: {
                ProtoWriter.WriteInt32(26, (ProtoWriter)writer);
                break;
            }
            case 27: {
                ProtoWriter.WriteInt32(27, (ProtoWriter)writer);
                break;
            }
            case 28: {
                ProtoWriter.WriteInt32(28, (ProtoWriter)writer);
                break;
            }
            case 29: {
                ProtoWriter.WriteInt32(29, (ProtoWriter)writer);
                break;
            }
            case 30: {
                ProtoWriter.WriteInt32(30, (ProtoWriter)writer);
                break;
            }
            case 31: {
                ProtoWriter.WriteInt32(31, (ProtoWriter)writer);
                break;
            }
            case 32: {
                ProtoWriter.WriteInt32(32, (ProtoWriter)writer);
                break;
            }
            case 33: {
                ProtoWriter.WriteInt32(33, (ProtoWriter)writer);
                break;
            }
            case 34: {
                ProtoWriter.WriteInt32(34, (ProtoWriter)writer);
                break;
            }
            case 35: {
                ProtoWriter.WriteInt32(35, (ProtoWriter)writer);
                break;
            }
            case 36: {
                ProtoWriter.WriteInt32(36, (ProtoWriter)writer);
                break;
            }
            case 37: {
                ProtoWriter.WriteInt32(37, (ProtoWriter)writer);
                break;
            }
            case 38: {
                ProtoWriter.WriteInt32(38, (ProtoWriter)writer);
                break;
            }
            case 39: {
                ProtoWriter.WriteInt32(39, (ProtoWriter)writer);
                break;
            }
            case 40: {
                ProtoWriter.WriteInt32(40, (ProtoWriter)writer);
                break;
            }
            case 41: {
                ProtoWriter.WriteInt32(41, (ProtoWriter)writer);
                break;
            }
            case 42: {
                ProtoWriter.WriteInt32(42, (ProtoWriter)writer);
                break;
            }
            case 43: {
                ProtoWriter.WriteInt32(43, (ProtoWriter)writer);
                break;
            }
            case 44: {
                ProtoWriter.WriteInt32(44, (ProtoWriter)writer);
                break;
            }
            case 45: {
                ProtoWriter.WriteInt32(45, (ProtoWriter)writer);
                break;
            }
            case 46: {
                ProtoWriter.WriteInt32(46, (ProtoWriter)writer);
                break;
            }
            case 47: {
                ProtoWriter.WriteInt32(47, (ProtoWriter)writer);
                break;
            }
            case 48: {
                ProtoWriter.WriteInt32(48, (ProtoWriter)writer);
                break;
            }
            case 49: {
                ProtoWriter.WriteInt32(49, (ProtoWriter)writer);
                break;
            }
            case 50: {
                ProtoWriter.WriteInt32(50, (ProtoWriter)writer);
                break;
            }
            case 51: {
                ProtoWriter.WriteInt32(51, (ProtoWriter)writer);
                break;
            }
            case 52: {
                ProtoWriter.WriteInt32(52, (ProtoWriter)writer);
                break;
            }
            case 53: {
                ProtoWriter.WriteInt32(53, (ProtoWriter)writer);
                break;
            }
            case 54: {
                ProtoWriter.WriteInt32(54, (ProtoWriter)writer);
                break;
            }
            case 55: {
                ProtoWriter.WriteInt32(55, (ProtoWriter)writer);
                break;
            }
            case 56: {
                ProtoWriter.WriteInt32(56, (ProtoWriter)writer);
                break;
            }
            case 57: {
                ProtoWriter.WriteInt32(57, (ProtoWriter)writer);
                break;
            }
            case 58: {
                ProtoWriter.WriteInt32(58, (ProtoWriter)writer);
                break;
            }
            case 59: {
                ProtoWriter.WriteInt32(59, (ProtoWriter)writer);
                break;
            }
            case 60: {
                ProtoWriter.WriteInt32(60, (ProtoWriter)writer);
                break;
            }
            case 61: {
                ProtoWriter.WriteInt32(61, (ProtoWriter)writer);
                break;
            }
            case 62: {
                ProtoWriter.WriteInt32(62, (ProtoWriter)writer);
                break;
            }
            case 63: {
                ProtoWriter.WriteInt32(63, (ProtoWriter)writer);
                break;
            }
            case 64: {
                ProtoWriter.WriteInt32(64, (ProtoWriter)writer);
                break;
            }
            case 65: {
                ProtoWriter.WriteInt32(65, (ProtoWriter)writer);
                break;
            }
            case 66: {
                ProtoWriter.WriteInt32(66, (ProtoWriter)writer);
                break;
            }
            case 67: {
                ProtoWriter.WriteInt32(67, (ProtoWriter)writer);
                break;
            }
            case 68: {
                ProtoWriter.WriteInt32(68, (ProtoWriter)writer);
                break;
            }
            case 69: {
                ProtoWriter.WriteInt32(69, (ProtoWriter)writer);
                break;
            }
            case 70: {
                ProtoWriter.WriteInt32(70, (ProtoWriter)writer);
                break;
            }
            case 71: {
                ProtoWriter.WriteInt32(71, (ProtoWriter)writer);
                break;
            }
            case 72: {
                ProtoWriter.WriteInt32(72, (ProtoWriter)writer);
                break;
            }
            case 73: {
                ProtoWriter.WriteInt32(73, (ProtoWriter)writer);
                break;
            }
            case 74: {
                ProtoWriter.WriteInt32(74, (ProtoWriter)writer);
                break;
            }
            case 75: {
                ProtoWriter.WriteInt32(75, (ProtoWriter)writer);
                break;
            }
            case 76: {
                ProtoWriter.WriteInt32(76, (ProtoWriter)writer);
                break;
            }
            case 77: {
                ProtoWriter.WriteInt32(77, (ProtoWriter)writer);
                break;
            }
            case 78: {
                ProtoWriter.WriteInt32(78, (ProtoWriter)writer);
                break;
            }
            case 79: {
                ProtoWriter.WriteInt32(79, (ProtoWriter)writer);
                break;
            }
            case 80: {
                ProtoWriter.WriteInt32(80, (ProtoWriter)writer);
                break;
            }
            case 81: {
                ProtoWriter.WriteInt32(81, (ProtoWriter)writer);
                break;
            }
            case 82: {
                ProtoWriter.WriteInt32(82, (ProtoWriter)writer);
                break;
            }
            case 83: {
                ProtoWriter.WriteInt32(83, (ProtoWriter)writer);
                break;
            }
            case 84: {
                ProtoWriter.WriteInt32(84, (ProtoWriter)writer);
                break;
            }
            case 85: {
                ProtoWriter.WriteInt32(85, (ProtoWriter)writer);
                break;
            }
            case 86: {
                ProtoWriter.WriteInt32(86, (ProtoWriter)writer);
                break;
            }
            case 87: {
                ProtoWriter.WriteInt32(87, (ProtoWriter)writer);
                break;
            }
            case 88: {
                ProtoWriter.WriteInt32(88, (ProtoWriter)writer);
                break;
            }
            case 89: {
                ProtoWriter.WriteInt32(89, (ProtoWriter)writer);
                break;
            }
            case 90: {
                ProtoWriter.WriteInt32(90, (ProtoWriter)writer);
                break;
            }
            case 91: {
                ProtoWriter.WriteInt32(91, (ProtoWriter)writer);
                break;
            }
            case 92: {
                ProtoWriter.WriteInt32(92, (ProtoWriter)writer);
                break;
            }
            case 93: {
                ProtoWriter.WriteInt32(93, (ProtoWriter)writer);
                break;
            }
            case 94: {
                ProtoWriter.WriteInt32(94, (ProtoWriter)writer);
                break;
            }
            case 95: {
                ProtoWriter.WriteInt32(95, (ProtoWriter)writer);
                break;
            }
            case 96: {
                ProtoWriter.WriteInt32(96, (ProtoWriter)writer);
                break;
            }
            case 97: {
                ProtoWriter.WriteInt32(97, (ProtoWriter)writer);
                break;
            }
            case 98: {
                ProtoWriter.WriteInt32(98, (ProtoWriter)writer);
                break;
            }
            case 99: {
                ProtoWriter.WriteInt32(99, (ProtoWriter)writer);
                break;
            }
            case 100: {
                ProtoWriter.WriteInt32(100, (ProtoWriter)writer);
                break;
            }
            case 101: {
                ProtoWriter.WriteInt32(101, (ProtoWriter)writer);
                break;
            }
            case 102: {
                ProtoWriter.WriteInt32(102, (ProtoWriter)writer);
                break;
            }
            case 103: {
                ProtoWriter.WriteInt32(103, (ProtoWriter)writer);
                break;
            }
            case 104: {
                ProtoWriter.WriteInt32(104, (ProtoWriter)writer);
                break;
            }
            case 105: {
                ProtoWriter.WriteInt32(105, (ProtoWriter)writer);
                break;
            }
            case 106: {
                ProtoWriter.WriteInt32(106, (ProtoWriter)writer);
                break;
            }
            case 107: {
                ProtoWriter.WriteInt32(107, (ProtoWriter)writer);
                break;
            }
            case 108: {
                ProtoWriter.WriteInt32(108, (ProtoWriter)writer);
                break;
            }
            case 109: {
                ProtoWriter.WriteInt32(109, (ProtoWriter)writer);
                break;
            }
            case 110: {
                ProtoWriter.WriteInt32(110, (ProtoWriter)writer);
                break;
            }
            case 111: {
                ProtoWriter.WriteInt32(111, (ProtoWriter)writer);
                break;
            }
            case 112: {
                ProtoWriter.WriteInt32(112, (ProtoWriter)writer);
                break;
            }
            case 113: {
                ProtoWriter.WriteInt32(113, (ProtoWriter)writer);
                break;
            }
            case 114: {
                ProtoWriter.WriteInt32(114, (ProtoWriter)writer);
                break;
            }
            case 115: {
                ProtoWriter.WriteInt32(115, (ProtoWriter)writer);
                break;
            }
            case 116: {
                ProtoWriter.WriteInt32(116, (ProtoWriter)writer);
                break;
            }
            case 117: {
                ProtoWriter.WriteInt32(117, (ProtoWriter)writer);
                break;
            }
            case 118: {
                ProtoWriter.WriteInt32(118, (ProtoWriter)writer);
                break;
            }
            case 119: {
                ProtoWriter.WriteInt32(119, (ProtoWriter)writer);
                break;
            }
            case 120: {
                ProtoWriter.WriteInt32(120, (ProtoWriter)writer);
                break;
            }
            case 121: {
                ProtoWriter.WriteInt32(121, (ProtoWriter)writer);
                break;
            }
            case 122: {
                ProtoWriter.WriteInt32(122, (ProtoWriter)writer);
                break;
            }
            case 123: {
                ProtoWriter.WriteInt32(123, (ProtoWriter)writer);
                break;
            }
            case 124: {
                ProtoWriter.WriteInt32(124, (ProtoWriter)writer);
                break;
            }
            case 125: {
                ProtoWriter.WriteInt32(125, (ProtoWriter)writer);
                break;
            }
            case 126: {
                ProtoWriter.WriteInt32(126, (ProtoWriter)writer);
                break;
            }
            case 127: {
                ProtoWriter.WriteInt32(127, (ProtoWriter)writer);
                break;
            }
            // From 128 upward the varint takes two bytes instead of one. For example, 150 encodes
            // as 96 01: the low seven bits with the continuation bit set, then 150 >> 7 = 1.
            case 128: {
                ProtoWriter.WriteInt32(128, (ProtoWriter)writer);
                break;
            }
            case 129: {
                ProtoWriter.WriteInt32(129, (ProtoWriter)writer);
                break;
            }
            case 130: {
                ProtoWriter.WriteInt32(130, (ProtoWriter)writer);
                break;
            }
            case 131: {
                ProtoWriter.WriteInt32(131, (ProtoWriter)writer);
                break;
            }
            case 132: {
                ProtoWriter.WriteInt32(132, (ProtoWriter)writer);
                break;
            }
            case 133: {
                ProtoWriter.WriteInt32(133, (ProtoWriter)writer);
                break;
            }
            case 134: {
                ProtoWriter.WriteInt32(134, (ProtoWriter)writer);
                break;
            }
            case 135: {
                ProtoWriter.WriteInt32(135, (ProtoWriter)writer);
                break;
            }
            case 136: {
                ProtoWriter.WriteInt32(136, (ProtoWriter)writer);
                break;
            }
            case 137: {
                ProtoWriter.WriteInt32(137, (ProtoWriter)writer);
                break;
            }
            case 138: {
                ProtoWriter.WriteInt32(138, (ProtoWriter)writer);
                break;
            }
            case 139: {
                ProtoWriter.WriteInt32(139, (ProtoWriter)writer);
                break;
            }
            case 140: {
                ProtoWriter.WriteInt32(140, (ProtoWriter)writer);
                break;
            }
            case 141: {
                ProtoWriter.WriteInt32(141, (ProtoWriter)writer);
                break;
            }
            case 142: {
                ProtoWriter.WriteInt32(142, (ProtoWriter)writer);
                break;
            }
            case 143: {
                ProtoWriter.WriteInt32(143, (ProtoWriter)writer);
                break;
            }
            case 144: {
                ProtoWriter.WriteInt32(144, (ProtoWriter)writer);
                break;
            }
            case 145: {
                ProtoWriter.WriteInt32(145, (ProtoWriter)writer);
                break;
            }
            case 146: {
                ProtoWriter.WriteInt32(146, (ProtoWriter)writer);
                break;
            }
            case 147: {
                ProtoWriter.WriteInt32(147, (ProtoWriter)writer);
                break;
            }
            case 148: {
                ProtoWriter.WriteInt32(148, (ProtoWriter)writer);
                break;
            }
            case 149: {
                ProtoWriter.WriteInt32(149, (ProtoWriter)writer);
                break;
            }
            case 150: {
                ProtoWriter.WriteInt32(150, (ProtoWriter)writer);
                break;
            }
            case 151: {
                ProtoWriter.WriteInt32(151, (ProtoWriter)writer);
                break;
            }
            case 152: {
                ProtoWriter.WriteInt32(152, (ProtoWriter)writer);
                break;
            }
            case 153: {
                ProtoWriter.WriteInt32(153, (ProtoWriter)writer);
                break;
            }
            case 154: {
                ProtoWriter.WriteInt32(154, (ProtoWriter)writer);
                break;
            }
            case 155: {
                ProtoWriter.WriteInt32(155, (ProtoWriter)writer);
                break;
            }
            case 156: {
                ProtoWriter.WriteInt32(156, (ProtoWriter)writer);
                break;
            }
            case 157: {
                ProtoWriter.WriteInt32(157, (ProtoWriter)writer);
                break;
            }
            case 158: {
                ProtoWriter.WriteInt32(158, (ProtoWriter)writer);
                break;
            }
            case 159: {
                ProtoWriter.WriteInt32(159, (ProtoWriter)writer);
                break;
            }
            case 160: {
                ProtoWriter.WriteInt32(160, (ProtoWriter)writer);
                break;
            }
            case 161: {
                ProtoWriter.WriteInt32(161, (ProtoWriter)writer);
                break;
            }
            case 162: {
                ProtoWriter.WriteInt32(162, (ProtoWriter)writer);
                break;
            }
            case 163: {
                ProtoWriter.WriteInt32(163, (ProtoWriter)writer);
                break;
            }
            case 164: {
                ProtoWriter.WriteInt32(164, (ProtoWriter)writer);
                break;
            }
            case 165: {
                ProtoWriter.WriteInt32(165, (ProtoWriter)writer);
                break;
            }
            case 166: {
                ProtoWriter.WriteInt32(166, (ProtoWriter)writer);
                break;
            }
            case 167: {
                ProtoWriter.WriteInt32(167, (ProtoWriter)writer);
                break;
            }
            case 168: {
                ProtoWriter.WriteInt32(168, (ProtoWriter)writer);
                break;
            }
            case 169: {
                ProtoWriter.WriteInt32(169, (ProtoWriter)writer);
                break;
            }
            case 170: {
                ProtoWriter.WriteInt32(170, (ProtoWriter)writer);
                break;
            }
            case 171: {
                ProtoWriter.WriteInt32(171, (ProtoWriter)writer);
                break;
            }
            case 172: {
                ProtoWriter.WriteInt32(172, (ProtoWriter)writer);
                break;
            }
            case 173: {
                ProtoWriter.WriteInt32(173, (ProtoWriter)writer);
                break;
            }
            case 174: {
                ProtoWriter.WriteInt32(174, (ProtoWriter)writer);
                break;
            }
            case 175: {
                ProtoWriter.WriteInt32(175, (ProtoWriter)writer);
                break;
            }
            case 176: {
                ProtoWriter.WriteInt32(176, (ProtoWriter)writer);
                break;
            }
            case 177: {
                ProtoWriter.WriteInt32(177, (ProtoWriter)writer);
                break;
            }
            case 178: {
                ProtoWriter.WriteInt32(178, (ProtoWriter)writer);
                break;
            }
            case 179: {
                ProtoWriter.WriteInt32(179, (ProtoWriter)writer);
                break;
            }
            case 180: {
                ProtoWriter.WriteInt32(180, (ProtoWriter)writer);
                break;
            }
            case 181: {
                ProtoWriter.WriteInt32(181, (ProtoWriter)writer);
                break;
            }
            case 182: {
                ProtoWriter.WriteInt32(182, (ProtoWriter)writer);
                break;
            }
            case 183: {
                ProtoWriter.WriteInt32(183, (ProtoWriter)writer);
                break;
            }
            case 184: {
                ProtoWriter.WriteInt32(184, (ProtoWriter)writer);
                break;
            }
            default: {
                // This call throws, so the break below is never reached and fields 2 and 3 are not
                // written for a rejected code.
                ProtoWriter.ThrowEnumException(writer, val);
                break;
            }
        }
        // Field 2 is written on every call, even when the id is 0. There is no default-value
        // skipping here, so a zero id still costs two bytes (10 00).
        long val2 = obj.friend_id;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        // This is a plain varint, not zigzag. A non-negative id takes one byte per 7 bits, so 300
        // becomes AC 02. Any negative id always takes the full ten bytes.
        ProtoWriter.WriteInt64(val2, writer);
        // Like field 2, the count is always emitted. A count of 0 is written as 18 00 rather than
        // left out.
        int val3 = obj.friend_delete_count;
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
