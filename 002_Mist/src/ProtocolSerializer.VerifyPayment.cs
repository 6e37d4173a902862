/*
 * Converts an S2C_VerifyPayment message into protobuf wire format by writing its members to a
 * ProtoWriter, as one part of a partial TypeModel subclass. Fields are written in ascending number
 * order: the result enum as field 1, the integer result code as field 2, an optional response
 * string as field 3, then four repeated nested-message fields numbered 4 to 7 for changed
 * currency, changed battery, created items and paid package goods. Each nested element is wrapped
 * in a sub-item and encoded by calling another Write overload of this class with that element.
 * Extension data held by the instance is appended after all known fields. The method keeps no
 * state of its own, and everything flows from the instance into the dest writer in the order of
 * the calls.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

using Mist.Common;

public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Writes every field of instance to dest in a fixed order, and throws rather than writing a
  /// partial value when the runtime type or the enum value is not one it handles. A null instance
  /// fails at the first GetType call with a NullReferenceException, before anything is written.
  /// Bytes written before a later exception, such as the field 1 header, stay in dest, so a failed
  /// call can leave the writer holding an incomplete message.
  /// </summary>
  private static void Write(Mist.Common.S2C_VerifyPayment instance, global::ProtoBuf.ProtoWriter dest)
  {
    // The type is compared exactly, so a derived type is rejected even though it is assignable to
    // S2C_VerifyPayment. This method only knows the fields declared here, so a subtype's extra
    // members would otherwise be dropped without notice. ThrowUnexpectedSubtype reports both the
    // expected and the actual type.
    if (instance.GetType() != typeof(Mist.Common.S2C_VerifyPayment))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_VerifyPayment), instance.GetType());
    Mist.Common.NetResult res = instance.res;
    // The header for field 1 is written unconditionally and before the value is checked, so no
    // default value is ever skipped. If the switch below rejects the value, this header is already
    // in dest with no value after it.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    // Each accepted enum integer is written back as the same integer in varint form, so the switch
    // serves only as a whitelist of allowed values. Accepted values are 1 to 7 and 9 to 184. The
    // values 0 and 8, any negative number and anything above 184 fall through to the default case.
    // For example, a res whose integer value is 42 writes the varint 42, while a value of 8
    // throws.
    switch ((int) res)
    {
      case 1:
        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
        break;
      case 2:
        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
        break;
      case 3:
        global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
        break;
      case 4:
        global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
        break;
      case 5:
        global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
        break;
      case 6:
        global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
        break;
      case 7:
        global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
        break;
      // The case for 8 is absent, so 8 is rejected even though it falls between accepted values.
      case 9:
        global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
        break;
      case 10:
        global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
        break;
      case 11:
        global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
        break;
      case 12:
        global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
        break;
      case 13:
        global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
        break;
      case 14:
        global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
        break;
      case 15:
        global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
        break;
      case 16:
        global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
        break;
      case 17:
        global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
        break;
      case 18:
        global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
        break;
      case 19:
        global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
        break;
      case 20:
        global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
        break;
      case 21:
        global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
        break;
      case 22:
        global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
        break;
      case 23:
        global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
        break;
      case 24:
        global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
        break;
      case 25:
        global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
        break;
      case 26:
        global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
        break;
      case 27:
        global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
        break;
      case 28:
        global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
        break;
      case 29:
        global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
        break;
      case 30:
        global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
        break;
      case 31:
        global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
        break;
      case 32:
        global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
        break;
      case 33:
        global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
        break;
      case 34:
        global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
        break;
      case 35:
        global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
        break;
      case 36:
        global::ProtoBuf.ProtoWriter.WriteInt32(36, dest);
        break;
      case 37:
        global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
        break;
      case 38:
        global::ProtoBuf.ProtoWriter.WriteInt32(38, dest);
        break;
      case 39:
        global::ProtoBuf.ProtoWriter.WriteInt32(39, dest);
        break;
      case 40:
        global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
        break;
      case 41:
        global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
        break;
      case 42:
        global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
        break;
      case 43:
        global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
        break;
      case 44:
        global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
        break;
      case 45:
        global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
        break;
      case 46:
        global::ProtoBuf.ProtoWriter.WriteInt32(46, dest);
        break;
      case 47:
        global::ProtoBuf.ProtoWriter.WriteInt32(47, dest);
        break;
      case 48:
        global::ProtoBuf.ProtoWriter.WriteInt32(48, dest);
        break;
      case 49:
        global::ProtoBuf.ProtoWriter.WriteInt32(49, dest);
        break;
      case 50:
        global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
        break;
      case 51:
        global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
        break;
      case 52:
        global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
        break;
      case 53:
        global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
        break;
      case 54:
        global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
        break;
      case 55:
        global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
        break;
      case 56:
        global::ProtoBuf.ProtoWriter.WriteInt32(56, dest);
        break;
      case 57:
        global::ProtoBuf.ProtoWriter.WriteInt32(57, dest);
        break;
      case 58:
        global::ProtoBuf.ProtoWriter.WriteInt32(58, dest);
        break;
      case 59:
        global::ProtoBuf.ProtoWriter.WriteInt32(59, dest);
        break;
      case 60:
        global::ProtoBuf.ProtoWriter.WriteInt32(60, dest);
        break;
      case 61:
        global::ProtoBuf.ProtoWriter.WriteInt32(61, dest);
        break;
      case 62:
        global::ProtoBuf.ProtoWriter.WriteInt32(62, dest);
        break;
      case 63:
        global::ProtoBuf.ProtoWriter.WriteInt32(63, dest);
        break;
      case 64:
        global::ProtoBuf.ProtoWriter.WriteInt32(64, dest);
        break;
      case 65:
        global::ProtoBuf.ProtoWriter.WriteInt32(65, dest);
        break;
      case 66:
        global::ProtoBuf.ProtoWriter.WriteInt32(66, dest);
        break;
      case 67:
        global::ProtoBuf.ProtoWriter.WriteInt32(67, dest);
        break;
      case 68:
        global::ProtoBuf.ProtoWriter.WriteInt32(68, dest);
        break;
      case 69:
        global::ProtoBuf.ProtoWriter.WriteInt32(69, dest);
        break;
      case 70:
        global::ProtoBuf.ProtoWriter.WriteInt32(70, dest);
        break;
      case 71:
        global::ProtoBuf.ProtoWriter.WriteInt32(71, dest);
        break;
      case 72:
        global::ProtoBuf.ProtoWriter.WriteInt32(72, dest);
        break;
      case 73:
        global::ProtoBuf.ProtoWriter.WriteInt32(73, dest);
        break;
      case 74:
        global::ProtoBuf.ProtoWriter.WriteInt32(74, dest);
        break;
      case 75:
        global::ProtoBuf.ProtoWriter.WriteInt32(75, dest);
        break;
      case 76:
        global::ProtoBuf.ProtoWriter.WriteInt32(76, dest);
        break;
      case 77:
        global::ProtoBuf.ProtoWriter.WriteInt32(77, dest);
        break;
      case 78:
        global::ProtoBuf.ProtoWriter.WriteInt32(78, dest);
        break;
      case 79:
        global::ProtoBuf.ProtoWriter.WriteInt32(79, dest);
        break;
      case 80:
        global::ProtoBuf.ProtoWriter.WriteInt32(80, dest);
        break;
      case 81:
        global::ProtoBuf.ProtoWriter.WriteInt32(81, dest);
        break;
      case 82:
        global::ProtoBuf.ProtoWriter.WriteInt32(82, dest);
        break;
      case 83:
        global::ProtoBuf.ProtoWriter.WriteInt32(83, dest);
        break;
      case 84:
        global::ProtoBuf.ProtoWriter.WriteInt32(84, dest);
        break;
      case 85:
        global::ProtoBuf.ProtoWriter.WriteInt32(85, dest);
        break;
      case 86:
        global::ProtoBuf.ProtoWriter.WriteInt32(86, dest);
        break;
      case 87:
        global::ProtoBuf.ProtoWriter.WriteInt32(87, dest);
        break;
      case 88:
        global::ProtoBuf.ProtoWriter.WriteInt32(88, dest);
        break;
      case 89:
        global::ProtoBuf.ProtoWriter.WriteInt32(89, dest);
        break;
      case 90:
        global::ProtoBuf.ProtoWriter.WriteInt32(90, dest);
        break;
      case 91:
        global::ProtoBuf.ProtoWriter.WriteInt32(91, dest);
        break;
      case 92:
        global::ProtoBuf.ProtoWriter.WriteInt32(92, dest);
        break;
      case 93:
        global::ProtoBuf.ProtoWriter.WriteInt32(93, dest);
        break;
      case 94:
        global::ProtoBuf.ProtoWriter.WriteInt32(94, dest);
        break;
      case 95:
        global::ProtoBuf.ProtoWriter.WriteInt32(95, dest);
        break;
      case 96:
        global::ProtoBuf.ProtoWriter.WriteInt32(96, dest);
        break;
      case 97:
        global::ProtoBuf.ProtoWriter.WriteInt32(97, dest);
        break;
      case 98:
        global::ProtoBuf.ProtoWriter.WriteInt32(98, dest);
        break;
      case 99:
        global::ProtoBuf.ProtoWriter.WriteInt32(99, dest);
        break;
      case 100:
        global::ProtoBuf.ProtoWriter.WriteInt32(100, dest);
        break;
      case 101:
        global::ProtoBuf.ProtoWriter.WriteInt32(101, dest);
        break;
      case 102:
        global::ProtoBuf.ProtoWriter.WriteInt32(102, dest);
        break;
      case 103:
        global::ProtoBuf.ProtoWriter.WriteInt32(103, dest);
        break;
      case 104:
        global::ProtoBuf.ProtoWriter.WriteInt32(104, dest);
        break;
      case 105:
        global::ProtoBuf.ProtoWriter.WriteInt32(105, dest);
        break;
      case 106:
        global::ProtoBuf.ProtoWriter.WriteInt32(106, dest);
        break;
      case 107:
        global::ProtoBuf.ProtoWriter.WriteInt32(107, dest);
        break;
      case 108:
        global::ProtoBuf.ProtoWriter.WriteInt32(108, dest);
        break;
      case 109:
        global::ProtoBuf.ProtoWriter.WriteInt32(109, dest);
        break;
      case 110:
        global::ProtoBuf.ProtoWriter.WriteInt32(110, dest);
        break;
      case 111:
        global::ProtoBuf.ProtoWriter.WriteInt32(111, dest);
        break;
      case 112:
        global::ProtoBuf.ProtoWriter.WriteInt32(112, dest);
        break;
      case 113:
        global::ProtoBuf.ProtoWriter.WriteInt32(113, dest);
        break;
      case 114:
        global::ProtoBuf.ProtoWriter.WriteInt32(114, dest);
        break;
      case 115:
        global::ProtoBuf.ProtoWriter.WriteInt32(115, dest);
        break;
      case 116:
        global::ProtoBuf.ProtoWriter.WriteInt32(116, dest);
        break;
      case 117:
        global::ProtoBuf.ProtoWriter.WriteInt32(117, dest);
        break;
      case 118:
        global::ProtoBuf.ProtoWriter.WriteInt32(118, dest);
        break;
      case 119:
        global::ProtoBuf.ProtoWriter.WriteInt32(119, dest);
        break;
      case 120:
        global::ProtoBuf.ProtoWriter.WriteInt32(120, dest);
        break;
      case 121:
        global::ProtoBuf.ProtoWriter.WriteInt32(121, dest);
        break;
      case 122:
        global::ProtoBuf.ProtoWriter.WriteInt32(122, dest);
        break;
      case 123:
        global::ProtoBuf.ProtoWriter.WriteInt32(123, dest);
        break;
      case 124:
        global::ProtoBuf.ProtoWriter.WriteInt32(124, dest);
        break;
      case 125:
        global::ProtoBuf.ProtoWriter.WriteInt32(125, dest);
        break;
      case 126:
        global::ProtoBuf.ProtoWriter.WriteInt32(126, dest);
        break;
      case 127:
        global::ProtoBuf.ProtoWriter.WriteInt32(127, dest);
        break;
      case 128:
        global::ProtoBuf.ProtoWriter.WriteInt32(128, dest);
        break;
      case 129:
        global::ProtoBuf.ProtoWriter.WriteInt32(129, dest);
        break;
      case 130:
        global::ProtoBuf.ProtoWriter.WriteInt32(130, dest);
        break;
      case 131:
        global::ProtoBuf.ProtoWriter.WriteInt32(131, dest);
        break;
      case 132:
        global::ProtoBuf.ProtoWriter.WriteInt32(132, dest);
        break;
      case 133:
        global::ProtoBuf.ProtoWriter.WriteInt32(133, dest);
        break;
      case 134:
        global::ProtoBuf.ProtoWriter.WriteInt32(134, dest);
        break;
      case 135:
        global::ProtoBuf.ProtoWriter.WriteInt32(135, dest);
        break;
      case 136:
        global::ProtoBuf.ProtoWriter.WriteInt32(136, dest);
        break;
      case 137:
        global::ProtoBuf.ProtoWriter.WriteInt32(137, dest);
        break;
      case 138:
        global::ProtoBuf.ProtoWriter.WriteInt32(138, dest);
        break;
      case 139:
        global::ProtoBuf.ProtoWriter.WriteInt32(139, dest);
        break;
      case 140:
        global::ProtoBuf.ProtoWriter.WriteInt32(140, dest);
        break;
      case 141:
        global::ProtoBuf.ProtoWriter.WriteInt32(141, dest);
        break;
      case 142:
        global::ProtoBuf.ProtoWriter.WriteInt32(142, dest);
        break;
      case 143:
        global::ProtoBuf.ProtoWriter.WriteInt32(143, dest);
        break;
      case 144:
        global::ProtoBuf.ProtoWriter.WriteInt32(144, dest);
        break;
      case 145:
        global::ProtoBuf.ProtoWriter.WriteInt32(145, dest);
        break;
      case 146:
        global::ProtoBuf.ProtoWriter.WriteInt32(146, dest);
        break;
      case 147:
        global::ProtoBuf.ProtoWriter.WriteInt32(147, dest);
        break;
      case 148:
        global::ProtoBuf.ProtoWriter.WriteInt32(148, dest);
        break;
      case 149:
        global::ProtoBuf.ProtoWriter.WriteInt32(149, dest);
        break;
      case 150:
        global::ProtoBuf.ProtoWriter.WriteInt32(150, dest);
        break;
      case 151:
        global::ProtoBuf.ProtoWriter.WriteInt32(151, dest);
        break;
      case 152:
        global::ProtoBuf.ProtoWriter.WriteInt32(152, dest);
        break;
      case 153:
        global::ProtoBuf.ProtoWriter.WriteInt32(153, dest);
        break;
      case 154:
        global::ProtoBuf.ProtoWriter.WriteInt32(154, dest);
        break;
      case 155:
        global::ProtoBuf.ProtoWriter.WriteInt32(155, dest);
        break;
      case 156:
        global::ProtoBuf.ProtoWriter.WriteInt32(156, dest);
        break;
      case 157:
        global::ProtoBuf.ProtoWriter.WriteInt32(157, dest);
        break;
      case 158:
        global::ProtoBuf.ProtoWriter.WriteInt32(158, dest);
        break;
      case 159:
        global::ProtoBuf.ProtoWriter.WriteInt32(159, dest);
        break;
      case 160:
        global::ProtoBuf.ProtoWriter.WriteInt32(160, dest);
        break;
      case 161:
        global::ProtoBuf.ProtoWriter.WriteInt32(161, dest);
        break;
      case 162:
        global::ProtoBuf.ProtoWriter.WriteInt32(162, dest);
        break;
      case 163:
        global::ProtoBuf.ProtoWriter.WriteInt32(163, dest);
        break;
      case 164:
        global::ProtoBuf.ProtoWriter.WriteInt32(164, dest);
        break;
      case 165:
        global::ProtoBuf.ProtoWriter.WriteInt32(165, dest);
        break;
      case 166:
        global::ProtoBuf.ProtoWriter.WriteInt32(166, dest);
        break;
      case 167:
        global::ProtoBuf.ProtoWriter.WriteInt32(167, dest);
        break;
      case 168:
        global::ProtoBuf.ProtoWriter.WriteInt32(168, dest);
        break;
      case 169:
        global::ProtoBuf.ProtoWriter.WriteInt32(169, dest);
        break;
      case 170:
        global::ProtoBuf.ProtoWriter.WriteInt32(170, dest);
        break;
      case 171:
        global::ProtoBuf.ProtoWriter.WriteInt32(171, dest);
        break;
      case 172:
        global::ProtoBuf.ProtoWriter.WriteInt32(172, dest);
        break;
      case 173:
        global::ProtoBuf.ProtoWriter.WriteInt32(173, dest);
        break;
      case 174:
        global::ProtoBuf.ProtoWriter.WriteInt32(174, dest);
        break;
      case 175:
        global::ProtoBuf.ProtoWriter.WriteInt32(175, dest);
        break;
      case 176:
        global::ProtoBuf.ProtoWriter.WriteInt32(176, dest);
        break;
      case 177:
        global::ProtoBuf.ProtoWriter.WriteInt32(177, dest);
        break;
      case 178:
        global::ProtoBuf.ProtoWriter.WriteInt32(178, dest);
        break;
      case 179:
        global::ProtoBuf.ProtoWriter.WriteInt32(179, dest);
        break;
      case 180:
        global::ProtoBuf.ProtoWriter.WriteInt32(180, dest);
        break;
      case 181:
        global::ProtoBuf.ProtoWriter.WriteInt32(181, dest);
        break;
      case 182:
        global::ProtoBuf.ProtoWriter.WriteInt32(182, dest);
        break;
      case 183:
        global::ProtoBuf.ProtoWriter.WriteInt32(183, dest);
        break;
      case 184:
        global::ProtoBuf.ProtoWriter.WriteInt32(184, dest);
        break;
      default:
        // Any integer outside the accepted set ends serialization here. The writer and the boxed
        // enum value are passed to ThrowEnumException so the error can report the offending value.
        // The break that follows is only reached if that call returns.
        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) res);
        break;
    }
    int resCode = instance.resCode;
    // Field 2 is written even when resCode is zero, unlike field 3, which is omitted when empty.
    // Under standard protobuf int32 encoding, a negative resCode takes the full ten-byte varint.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt32(resCode, dest);
    string serverResponse = instance.server_response;
    // Null and empty strings are both omitted, so a receiver sees no field 3 in either case and
    // cannot tell the two apart. Any other string, including one made only of whitespace, is
    // written.
    if (serverResponse != null && serverResponse != "")
    {
      // The String wire type is length-delimited, so WriteString emits the encoded byte length and
      // then the text bytes.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(serverResponse, dest);
    }
    // The list is read once into a local, and the same pattern repeats for fields 5, 6 and 7. A
    // null list and an empty list both produce no bytes for this field. Each element becomes its
    // own field 4 entry in list order, because repeated messages are written one header per
    // element rather than packed.
    List<Mist.Common.PlayerAsset> changedCurrency = instance.changed_currency;
    if (changedCurrency != null)
    {
      // A List<T> enumerator throws InvalidOperationException if the list is changed during the
      // loop. The list must therefore not be modified by another thread, or from inside the nested
      // Write calls, while serialization runs.
      using (List<Mist.Common.PlayerAsset>.Enumerator enumerator = changedCurrency.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          Mist.Common.PlayerAsset med = enumerator.Current;
          // Each element gets its own field header with the length-delimited wire type, because
          // nested messages travel as length-prefixed blocks.
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
          // StartSubItem opens a nested message and returns a token. The element's fields must be
          // written between this call and the EndSubItem that receives the same token, so the
          // writer can complete the length prefix for the block. Reordering, skipping or sharing
          // these calls between elements would corrupt the framing of everything written after
          // them.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) med, dest);
          // This call resolves to the Write overload for PlayerAsset, which encodes the element's
          // own fields inside the open sub-item.
          ProtocolSerializer.Write(med, dest);
          // Closing the sub-item with its own token ends this element's block before the next
          // element's header is written.
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    // Battery changes use the same repeated-message layout as field 4 under field number 5, with
    // the same element type. Because only the field number differs, swapping the two numbers would
    // silently move currency data into battery data for a reader.
    List<Mist.Common.PlayerAsset> changedBattery = instance.changed_battery;
    if (changedBattery != null)
    {
      using (List<Mist.Common.PlayerAsset>.Enumerator enumerator = changedBattery.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          Mist.Common.PlayerAsset med = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
          // The start and end of the sub-item bracket this element exactly as in field 4, so each
          // battery entry is framed independently.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) med, dest);
          ProtocolSerializer.Write(med, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    // Created items are written as repeated field 6, with one length-delimited block per
    // ItemInfoArgs element. A null or empty list again writes nothing.
    List<Mist.Common.ItemInfoArgs> createItem = instance.create_item;
    if (createItem != null)
    {
      using (List<Mist.Common.ItemInfoArgs>.Enumerator enumerator = createItem.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          Mist.Common.ItemInfoArgs med = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
          // The sub-item bracketing is the same as for the asset lists. Write resolves to the
          // ItemInfoArgs overload because of the static type of med.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) med, dest);
          ProtocolSerializer.Write(med, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    // Paid package goods are written last among the known fields as repeated field 7. Keeping the
    // fields in ascending number order holds for the whole method.
    List<Mist.Common.PaidPackageGoods> packageGoodsList = instance.paidPackageGoodsList;
    if (packageGoodsList != null)
    {
      using (List<Mist.Common.PaidPackageGoods>.Enumerator enumerator = packageGoodsList.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          Mist.Common.PaidPackageGoods med = enumerator.Current;
          global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
          // Each PaidPackageGoods element is framed in its own sub-item and encoded by the
          // overload for that type before the next header is written.
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem((object) med, dest);
          ProtocolSerializer.Write(med, dest);
          global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    // The cast requires S2C_VerifyPayment to implement IExtensible; otherwise it throws
    // InvalidCastException at this point, after all known fields are already written. Any
    // extension data held by the instance is appended after field 7, so fields this method does
    // not write can still be carried through.
    global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible) instance, dest);
  }
}
