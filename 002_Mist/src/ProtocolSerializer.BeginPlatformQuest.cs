/*
 * Serializes an S2C_BeginPlatformQuest message into the protobuf wire format through a
 * ProtoWriter, as one static Write method on a partial TypeModel class. The method first requires
 * the object to be exactly S2C_BeginPlatformQuest. It then writes the res value as field 1, a
 * varint, after checking it against an explicit list of accepted NetResult numbers. An accepted
 * value is written unchanged as its own integer, and anything off the list is rejected through
 * ThrowEnumException. Last, extension data held by the message is appended after field 1, and the
 * writer passed in is the only state, written step by step in order.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Writes a into b and returns nothing; the bytes produced are a field-1 varint followed by any
  /// extension data. A null a fails at the first GetType call with a NullReferenceException, before
  /// anything reaches b.
  /// </summary>
  private static void Write(Mist.Common.S2C_BeginPlatformQuest a, ProtoBuf.ProtoWriter b) {
    // The exact-type comparison rejects every derived type, not just unrelated ones, because the
    // layout below writes only the fields of S2C_BeginPlatformQuest itself. A subclass would
    // otherwise lose its extra members without notice, so ThrowUnexpectedSubtype stops it before
    // any bytes are written.
    if ((object)((object)a).GetType() != (object)typeof(Mist.Common.S2C_BeginPlatformQuest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_BeginPlatformQuest), ((object)a).GetType()); 
    // Holds the res value once it has been cast, so the default branch can pass the exact rejected
    // value to ThrowEnumException.
    Mist.Common.NetResult d;
    // Field 1 with wire type Variant produces the tag byte 0x08, that is (1 << 3) | 0. The header
    // goes out before the value is checked, so when the switch rejects res, the exception comes
    // after this tag is already in b. res is written on every call; no branch leaves it out for a
    // zero or default value.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    // The double cast to NetResult changes nothing at runtime; the switch compares the underlying
    // integer against each case label. Every case writes the same number it matched, so the wire
    // value is the enum's numeric value with no remapping, and a reader sees the integer exactly
    // as stored in res.
    switch (d = (Mist.Common.NetResult)((Mist.Common.NetResult)(a.res))) {
      // Example: res equal to (NetResult)1 writes the varint 1, giving the bytes 0x08 0x01 for the
      // whole field.
      case (Mist.Common.NetResult)1: ProtoBuf.ProtoWriter.WriteInt32(1, b); break;
      case (Mist.Common.NetResult)2: ProtoBuf.ProtoWriter.WriteInt32(2, b); break;
      case (Mist.Common.NetResult)3: ProtoBuf.ProtoWriter.WriteInt32(3, b); break;
      case (Mist.Common.NetResult)4: ProtoBuf.ProtoWriter.WriteInt32(4, b); break;
      case (Mist.Common.NetResult)5: ProtoBuf.ProtoWriter.WriteInt32(5, b); break;
      case (Mist.Common.NetResult)6: ProtoBuf.ProtoWriter.WriteInt32(6, b); break;
      case (Mist.Common.NetResult)7: ProtoBuf.ProtoWriter.WriteInt32(7, b); break;
      // The accepted list goes from 7 straight to 9, so a res of 8 matches no case and falls to
      // the default branch, as do 0 and any negative number.
      case (Mist.Common.NetResult)9: ProtoBuf.ProtoWriter.WriteInt32(9, b); break;
      case (Mist.Common.NetResult)10: ProtoBuf.ProtoWriter.WriteInt32(10, b); break;
      case (Mist.Common.NetResult)11: ProtoBuf.ProtoWriter.WriteInt32(11, b); break;
      case (Mist.Common.NetResult)12: ProtoBuf.ProtoWriter.WriteInt32(12, b); break;
      case (Mist.Common.NetResult)13: ProtoBuf.ProtoWriter.WriteInt32(13, b); break;
      case (Mist.Common.NetResult)14: ProtoBuf.ProtoWriter.WriteInt32(14, b); break;
      case (Mist.Common.NetResult)15: ProtoBuf.ProtoWriter.WriteInt32(15, b); break;
      case (Mist.Common.NetResult)16: ProtoBuf.ProtoWriter.WriteInt32(16, b); break;
      case (Mist.Common.NetResult)17: ProtoBuf.ProtoWriter.WriteInt32(17, b); break;
      case (Mist.Common.NetResult)18: ProtoBuf.ProtoWriter.WriteInt32(18, b); break;
      case (Mist.Common.NetResult)19: ProtoBuf.ProtoWriter.WriteInt32(19, b); break;
      case (Mist.Common.NetResult)20: ProtoBuf.ProtoWriter.WriteInt32(20, b); break;
      case (Mist.Common.NetResult)21: ProtoBuf.ProtoWriter.WriteInt32(21, b); break;
      case (Mist.Common.NetResult)22: ProtoBuf.ProtoWriter.WriteInt32(22, b); break;
      case (Mist.Common.NetResult)23: ProtoBuf.ProtoWriter.WriteInt32(23, b); break;
      case (Mist.Common.NetResult)24: ProtoBuf.ProtoWriter.WriteInt32(24, b); break;
      case (Mist.Common.NetResult)25: ProtoBuf.ProtoWriter.WriteInt32(25, b); break;
      case (Mist.Common.NetResult)26: ProtoBuf.ProtoWriter.WriteInt32(26, b); break;
      case (Mist.Common.NetResult)27: ProtoBuf.ProtoWriter.WriteInt32(27, b); break;
      case (Mist.Common.NetResult)28: ProtoBuf.ProtoWriter.WriteInt32(28, b); break;
      case (Mist.Common.NetResult)29: ProtoBuf.ProtoWriter.WriteInt32(29, b); break;
      case (Mist.Common.NetResult)30: ProtoBuf.ProtoWriter.WriteInt32(30, b); break;
      case (Mist.Common.NetResult)31: ProtoBuf.ProtoWriter.WriteInt32(31, b); break;
      case (Mist.Common.NetResult)32: ProtoBuf.ProtoWriter.WriteInt32(32, b); break;
      case (Mist.Common.NetResult)33: ProtoBuf.ProtoWriter.WriteInt32(33, b); break;
      case (Mist.Common.NetResult)34: ProtoBuf.ProtoWriter.WriteInt32(34, b); break;
      case (Mist.Common.NetResult)35: ProtoBuf.ProtoWriter.WriteInt32(35, b); break;
      case (Mist.Common.NetResult)36: ProtoBuf.ProtoWriter.WriteInt32(36, b); break;
      case (Mist.Common.NetResult)37: ProtoBuf.ProtoWriter.WriteInt32(37, b); break;
      case (Mist.Common.NetResult)38: ProtoBuf.ProtoWriter.WriteInt32(38, b); break;
      case (Mist.Common.NetResult)39: ProtoBuf.ProtoWriter.WriteInt32(39, b); break;
      case (Mist.Common.NetResult)40: ProtoBuf.ProtoWriter.WriteInt32(40, b); break;
      case (Mist.Common.NetResult)41: ProtoBuf.ProtoWriter.WriteInt32(41, b); break;
      // Example: res of 42 writes 0x08 0x2A, since 42 fits in a single varint byte.
      case (Mist.Common.NetResult)42: ProtoBuf.ProtoWriter.WriteInt32(42, b); break;
      case (Mist.Common.NetResult)43: ProtoBuf.ProtoWriter.WriteInt32(43, b); break;
      case (Mist.Common.NetResult)44: ProtoBuf.ProtoWriter.WriteInt32(44, b); break;
      case (Mist.Common.NetResult)45: ProtoBuf.ProtoWriter.WriteInt32(45, b); break;
      case (Mist.Common.NetResult)46: ProtoBuf.ProtoWriter.WriteInt32(46, b); break;
      case (Mist.Common.NetResult)47: ProtoBuf.ProtoWriter.WriteInt32(47, b); break;
      case (Mist.Common.NetResult)48: ProtoBuf.ProtoWriter.WriteInt32(48, b); break;
      case (Mist.Common.NetResult)49: ProtoBuf.ProtoWriter.WriteInt32(49, b); break;
      case (Mist.Common.NetResult)50: ProtoBuf.ProtoWriter.WriteInt32(50, b); break;
      case (Mist.Common.NetResult)51: ProtoBuf.ProtoWriter.WriteInt32(51, b); break;
      case (Mist.Common.NetResult)52: ProtoBuf.ProtoWriter.WriteInt32(52, b); break;
      case (Mist.Common.NetResult)53: ProtoBuf.ProtoWriter.WriteInt32(53, b); break;
      case (Mist.Common.NetResult)54: ProtoBuf.ProtoWriter.WriteInt32(54, b); break;
      case (Mist.Common.NetResult)55: ProtoBuf.ProtoWriter.WriteInt32(55, b); break;
      case (Mist.Common.NetResult)56: ProtoBuf.ProtoWriter.WriteInt32(56, b); break;
      case (Mist.Common.NetResult)57: ProtoBuf.ProtoWriter.WriteInt32(57, b); break;
      case (Mist.Common.NetResult)58: ProtoBuf.ProtoWriter.WriteInt32(58, b); break;
      case (Mist.Common.NetResult)59: ProtoBuf.ProtoWriter.WriteInt32(59, b); break;
      case (Mist.Common.NetResult)60: ProtoBuf.ProtoWriter.WriteInt32(60, b); break;
      case (Mist.Common.NetResult)61: ProtoBuf.ProtoWriter.WriteInt32(61, b); break;
      case (Mist.Common.NetResult)62: ProtoBuf.ProtoWriter.WriteInt32(62, b); break;
      case (Mist.Common.NetResult)63: ProtoBuf.ProtoWriter.WriteInt32(63, b); break;
      case (Mist.Common.NetResult)64: ProtoBuf.ProtoWriter.WriteInt32(64, b); break;
      case (Mist.Common.NetResult)65: ProtoBuf.ProtoWriter.WriteInt32(65, b); break;
      case (Mist.Common.NetResult)66: ProtoBuf.ProtoWriter.WriteInt32(66, b); break;
      case (Mist.Common.NetResult)67: ProtoBuf.ProtoWriter.WriteInt32(67, b); break;
      case (Mist.Common.NetResult)68: ProtoBuf.ProtoWriter.WriteInt32(68, b); break;
      case (Mist.Common.NetResult)69: ProtoBuf.ProtoWriter.WriteInt32(69, b); break;
      case (Mist.Common.NetResult)70: ProtoBuf.ProtoWriter.WriteInt32(70, b); break;
      case (Mist.Common.NetResult)71: ProtoBuf.ProtoWriter.WriteInt32(71, b); break;
      case (Mist.Common.NetResult)72: ProtoBuf.ProtoWriter.WriteInt32(72, b); break;
      case (Mist.Common.NetResult)73: ProtoBuf.ProtoWriter.WriteInt32(73, b); break;
      case (Mist.Common.NetResult)74: ProtoBuf.ProtoWriter.WriteInt32(74, b); break;
      case (Mist.Common.NetResult)75: ProtoBuf.ProtoWriter.WriteInt32(75, b); break;
      case (Mist.Common.NetResult)76: ProtoBuf.ProtoWriter.WriteInt32(76, b); break;
      case (Mist.Common.NetResult)77: ProtoBuf.ProtoWriter.WriteInt32(77, b); break;
      case (Mist.Common.NetResult)78: ProtoBuf.ProtoWriter.WriteInt32(78, b); break;
      case (Mist.Common.NetResult)79: ProtoBuf.ProtoWriter.WriteInt32(79, b); break;
      case (Mist.Common.NetResult)80: ProtoBuf.ProtoWriter.WriteInt32(80, b); break;
      case (Mist.Common.NetResult)81: ProtoBuf.ProtoWriter.WriteInt32(81, b); break;
      case (Mist.Common.NetResult)82: ProtoBuf.ProtoWriter.WriteInt32(82, b); break;
      case (Mist.Common.NetResult)83: ProtoBuf.ProtoWriter.WriteInt32(83, b); break;
      case (Mist.Common.NetResult)84: ProtoBuf.ProtoWriter.WriteInt32(84, b); break;
      case (Mist.Common.NetResult)85: ProtoBuf.ProtoWriter.WriteInt32(85, b); break;
      case (Mist.Common.NetResult)86: ProtoBuf.ProtoWriter.WriteInt32(86, b); break;
      case (Mist.Common.NetResult)87: ProtoBuf.ProtoWriter.WriteInt32(87, b); break;
      case (Mist.Common.NetResult)88: ProtoBuf.ProtoWriter.WriteInt32(88, b); break;
      case (Mist.Common.NetResult)89: ProtoBuf.ProtoWriter.WriteInt32(89, b); break;
      case (Mist.Common.NetResult)90: ProtoBuf.ProtoWriter.WriteInt32(90, b); break;
      case (Mist.Common.NetResult)91: ProtoBuf.ProtoWriter.WriteInt32(91, b); break;
      case (Mist.Common.NetResult)92: ProtoBuf.ProtoWriter.WriteInt32(92, b); break;
      case (Mist.Common.NetResult)93: ProtoBuf.ProtoWriter.WriteInt32(93, b); break;
      case (Mist.Common.NetResult)94: ProtoBuf.ProtoWriter.WriteInt32(94, b); break;
      case (Mist.Common.NetResult)95: ProtoBuf.ProtoWriter.WriteInt32(95, b); break;
      case (Mist.Common.NetResult)96: ProtoBuf.ProtoWriter.WriteInt32(96, b); break;
      case (Mist.Common.NetResult)97: ProtoBuf.ProtoWriter.WriteInt32(97, b); break;
      case (Mist.Common.NetResult)98: ProtoBuf.ProtoWriter.WriteInt32(98, b); break;
      case (Mist.Common.NetResult)99: ProtoBuf.ProtoWriter.WriteInt32(99, b); break;
      // Example: res of 100 writes 0x08 0x64, still two bytes for the whole field.
      case (Mist.Common.NetResult)100: ProtoBuf.ProtoWriter.WriteInt32(100, b); break;
      case (Mist.Common.NetResult)101: ProtoBuf.ProtoWriter.WriteInt32(101, b); break;
      case (Mist.Common.NetResult)102: ProtoBuf.ProtoWriter.WriteInt32(102, b); break;
      case (Mist.Common.NetResult)103: ProtoBuf.ProtoWriter.WriteInt32(103, b); break;
      case (Mist.Common.NetResult)104: ProtoBuf.ProtoWriter.WriteInt32(104, b); break;
      case (Mist.Common.NetResult)105: ProtoBuf.ProtoWriter.WriteInt32(105, b); break;
      case (Mist.Common.NetResult)106: ProtoBuf.ProtoWriter.WriteInt32(106, b); break;
      case (Mist.Common.NetResult)107: ProtoBuf.ProtoWriter.WriteInt32(107, b); break;
      case (Mist.Common.NetResult)108: ProtoBuf.ProtoWriter.WriteInt32(108, b); break;
      case (Mist.Common.NetResult)109: ProtoBuf.ProtoWriter.WriteInt32(109, b); break;
      case (Mist.Common.NetResult)110: ProtoBuf.ProtoWriter.WriteInt32(110, b); break;
      case (Mist.Common.NetResult)111: ProtoBuf.ProtoWriter.WriteInt32(111, b); break;
      case (Mist.Common.NetResult)112: ProtoBuf.ProtoWriter.WriteInt32(112, b); break;
      case (Mist.Common.NetResult)113: ProtoBuf.ProtoWriter.WriteInt32(113, b); break;
      case (Mist.Common.NetResult)114: ProtoBuf.ProtoWriter.WriteInt32(114, b); break;
      case (Mist.Common.NetResult)115: ProtoBuf.ProtoWriter.WriteInt32(115, b); break;
      case (Mist.Common.NetResult)116: ProtoBuf.ProtoWriter.WriteInt32(116, b); break;
      case (Mist.Common.NetResult)117: ProtoBuf.ProtoWriter.WriteInt32(117, b); break;
      case (Mist.Common.NetResult)118: ProtoBuf.ProtoWriter.WriteInt32(118, b); break;
      case (Mist.Common.NetResult)119: ProtoBuf.ProtoWriter.WriteInt32(119, b); break;
      case (Mist.Common.NetResult)120: ProtoBuf.ProtoWriter.WriteInt32(120, b); break;
      case (Mist.Common.NetResult)121: ProtoBuf.ProtoWriter.WriteInt32(121, b); break;
      case (Mist.Common.NetResult)122: ProtoBuf.ProtoWriter.WriteInt32(122, b); break;
      case (Mist.Common.NetResult)123: ProtoBuf.ProtoWriter.WriteInt32(123, b); break;
      case (Mist.Common.NetResult)124: ProtoBuf.ProtoWriter.WriteInt32(124, b); break;
      case (Mist.Common.NetResult)125: ProtoBuf.ProtoWriter.WriteInt32(125, b); break;
      case (Mist.Common.NetResult)126: ProtoBuf.ProtoWriter.WriteInt32(126, b); break;
      // 127 is the largest value that fits in one varint byte, so every accepted value up to here
      // takes two bytes in total together with its tag.
      case (Mist.Common.NetResult)127: ProtoBuf.ProtoWriter.WriteInt32(127, b); break;
      // From 128 on, the varint needs two bytes: 128 becomes 0x80 0x01, so the field grows to
      // three bytes including the tag. Any reader of this message must handle multi-byte varints
      // for res.
      case (Mist.Common.NetResult)128: ProtoBuf.ProtoWriter.WriteInt32(128, b); break;
      case (Mist.Common.NetResult)129: ProtoBuf.ProtoWriter.WriteInt32(129, b); break;
      case (Mist.Common.NetResult)130: ProtoBuf.ProtoWriter.WriteInt32(130, b); break;
      case (Mist.Common.NetResult)131: ProtoBuf.ProtoWriter.WriteInt32(131, b); break;
      case (Mist.Common.NetResult)132: ProtoBuf.ProtoWriter.WriteInt32(132, b); break;
      case (Mist.Common.NetResult)133: ProtoBuf.ProtoWriter.WriteInt32(133, b); break;
      case (Mist.Common.NetResult)134: ProtoBuf.ProtoWriter.WriteInt32(134, b); break;
      case (Mist.Common.NetResult)135: ProtoBuf.ProtoWriter.WriteInt32(135, b); break;
      case (Mist.Common.NetResult)136: ProtoBuf.ProtoWriter.WriteInt32(136, b); break;
      case (Mist.Common.NetResult)137: ProtoBuf.ProtoWriter.WriteInt32(137, b); break;
      case (Mist.Common.NetResult)138: ProtoBuf.ProtoWriter.WriteInt32(138, b); break;
      case (Mist.Common.NetResult)139: ProtoBuf.ProtoWriter.WriteInt32(139, b); break;
      case (Mist.Common.NetResult)140: ProtoBuf.ProtoWriter.WriteInt32(140, b); break;
      case (Mist.Common.NetResult)141: ProtoBuf.ProtoWriter.WriteInt32(141, b); break;
      case (Mist.Common.NetResult)142: ProtoBuf.ProtoWriter.WriteInt32(142, b); break;
      case (Mist.Common.NetResult)143: ProtoBuf.ProtoWriter.WriteInt32(143, b); break;
      case (Mist.Common.NetResult)144: ProtoBuf.ProtoWriter.WriteInt32(144, b); break;
      case (Mist.Common.NetResult)145: ProtoBuf.ProtoWriter.WriteInt32(145, b); break;
      case (Mist.Common.NetResult)146: ProtoBuf.ProtoWriter.WriteInt32(146, b); break;
      case (Mist.Common.NetResult)147: ProtoBuf.ProtoWriter.WriteInt32(147, b); break;
      case (Mist.Common.NetResult)148: ProtoBuf.ProtoWriter.WriteInt32(148, b); break;
      case (Mist.Common.NetResult)149: ProtoBuf.ProtoWriter.WriteInt32(149, b); break;
      case (Mist.Common.NetResult)150: ProtoBuf.ProtoWriter.WriteInt32(150, b); break;
      case (Mist.Common.NetResult)151: ProtoBuf.ProtoWriter.WriteInt32(151, b); break;
      case (Mist.Common.NetResult)152: ProtoBuf.ProtoWriter.WriteInt32(152, b); break;
      case (Mist.Common.NetResult)153: ProtoBuf.ProtoWriter.WriteInt32(153, b); break;
      case (Mist.Common.NetResult)154: ProtoBuf.ProtoWriter.WriteInt32(154, b); break;
      case (Mist.Common.NetResult)155: ProtoBuf.ProtoWriter.WriteInt32(155, b); break;
      case (Mist.Common.NetResult)156: ProtoBuf.ProtoWriter.WriteInt32(156, b); break;
      case (Mist.Common.NetResult)157: ProtoBuf.ProtoWriter.WriteInt32(157, b); break;
      case (Mist.Common.NetResult)158: ProtoBuf.ProtoWriter.WriteInt32(158, b); break;
      case (Mist.Common.NetResult)159: ProtoBuf.ProtoWriter.WriteInt32(159, b); break;
      case (Mist.Common.NetResult)160: ProtoBuf.ProtoWriter.WriteInt32(160, b); break;
      case (Mist.Common.NetResult)161: ProtoBuf.ProtoWriter.WriteInt32(161, b); break;
      case (Mist.Common.NetResult)162: ProtoBuf.ProtoWriter.WriteInt32(162, b); break;
      case (Mist.Common.NetResult)163: ProtoBuf.ProtoWriter.WriteInt32(163, b); break;
      case (Mist.Common.NetResult)164: ProtoBuf.ProtoWriter.WriteInt32(164, b); break;
      case (Mist.Common.NetResult)165: ProtoBuf.ProtoWriter.WriteInt32(165, b); break;
      case (Mist.Common.NetResult)166: ProtoBuf.ProtoWriter.WriteInt32(166, b); break;
      case (Mist.Common.NetResult)167: ProtoBuf.ProtoWriter.WriteInt32(167, b); break;
      case (Mist.Common.NetResult)168: ProtoBuf.ProtoWriter.WriteInt32(168, b); break;
      case (Mist.Common.NetResult)169: ProtoBuf.ProtoWriter.WriteInt32(169, b); break;
      case (Mist.Common.NetResult)170: ProtoBuf.ProtoWriter.WriteInt32(170, b); break;
      case (Mist.Common.NetResult)171: ProtoBuf.ProtoWriter.WriteInt32(171, b); break;
      case (Mist.Common.NetResult)172: ProtoBuf.ProtoWriter.WriteInt32(172, b); break;
      case (Mist.Common.NetResult)173: ProtoBuf.ProtoWriter.WriteInt32(173, b); break;
      case (Mist.Common.NetResult)174: ProtoBuf.ProtoWriter.WriteInt32(174, b); break;
      case (Mist.Common.NetResult)175: ProtoBuf.ProtoWriter.WriteInt32(175, b); break;
      case (Mist.Common.NetResult)176: ProtoBuf.ProtoWriter.WriteInt32(176, b); break;
      case (Mist.Common.NetResult)177: ProtoBuf.ProtoWriter.WriteInt32(177, b); break;
      case (Mist.Common.NetResult)178: ProtoBuf.ProtoWriter.WriteInt32(178, b); break;
      case (Mist.Common.NetResult)179: ProtoBuf.ProtoWriter.WriteInt32(179, b); break;
      case (Mist.Common.NetResult)180: ProtoBuf.ProtoWriter.WriteInt32(180, b); break;
      case (Mist.Common.NetResult)181: ProtoBuf.ProtoWriter.WriteInt32(181, b); break;
      case (Mist.Common.NetResult)182: ProtoBuf.ProtoWriter.WriteInt32(182, b); break;
      case (Mist.Common.NetResult)183: ProtoBuf.ProtoWriter.WriteInt32(183, b); break;
      // 184 is the highest accepted value; 185 and above go to the default branch. Example: 184 is
      // written as 0xB8 0x01 after the 0x08 tag.
      case (Mist.Common.NetResult)184: ProtoBuf.ProtoWriter.WriteInt32(184, b); break;
      // Reached for 0, 8, negative numbers and anything above 184. ThrowEnumException receives the
      // writer and the value held in d, and since it throws, AppendExtensionData below does not
      // run for a rejected res, leaving b with only the field-1 tag from this call.
      default: ProtoBuf.ProtoWriter.ThrowEnumException(b, d); break;
    }
    // The cast to IExtensible requires the message type to implement that interface; otherwise it
    // fails at runtime with InvalidCastException. Extension data, the unknown fields the message
    // kept from an earlier read, is written after field 1, so a message passed along unchanged
    // keeps those fields on the wire.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)a, b);
  }
}
