/*
 * Converts two Mist.Common message types to and from the protobuf wire format, as part of the
 * ProtocolSerializer type model. The request type carries one string field, PID, at field 1. Its
 * writer and reader mirror each other, so a written request reads back with the same PID and keeps
 * its unknown fields as extension data. The response type is only written here: a NetResult at
 * field 1 that is always present, then an optional username at field 2. Each writer first checks
 * the exact runtime type, then emits fields in ascending field-number order, then appends
 * extension data last.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Writes a C2S_UserInfoFromAuth as protobuf fields onto writer. The caller owns the writer and
	/// any framing around the message. obj must not be null, because its type is read at once.
	/// </summary>
	private static void Write(Mist.Common.C2S_UserInfoFromAuth obj, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass instance reaches ThrowUnexpectedSubtype
		// instead of being written as if it were the base type.
		if (obj.GetType() != typeof(Mist.Common.C2S_UserInfoFromAuth))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_UserInfoFromAuth), obj.GetType());
		}
		// PID is skipped only when null. An empty string is still written, as tag byte 0x0A (field
		// 1, wire type 2) followed by a zero length, so a reader gets "" back rather than nothing.
		// For PID "abc" the bytes are 0x0A, 0x03, then the three UTF-8 bytes.
		string text = obj.PID;
		if (text != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		// Extension data goes last, so any fields that Read captured but this type does not decode
		// are emitted again after the known field. A request that is read and then written keeps
		// them.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads fields until the end of the current message and returns the filled instance. obj may
	/// be an existing instance to merge into, and PID is then overwritten when field 1 appears. If
	/// obj is null, the instance is created on the first field, or after the loop for an empty
	/// message, so the result is never null.
	/// </summary>
	private static Mist.Common.C2S_UserInfoFromAuth Read(Mist.Common.C2S_UserInfoFromAuth obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		// ReadFieldHeader gives the field number of the next field and 0 when the message ends, so
		// each field is handled once. If field 1 appears twice, the second value overwrites the
		// first, leaving the last PID.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// The same create-and-note step sits in every branch. This makes creation happen
				// once, at the first field, whatever its number.
				if (obj == null)
				{
					Mist.Common.C2S_UserInfoFromAuth result = new Mist.Common.C2S_UserInfoFromAuth();
					// NoteObject registers the new instance with the reader as soon as it exists,
					// before any field value is assigned to it.
					ProtoBuf.ProtoReader.NoteObject(result, reader);
					obj = result;
				}
				// ReadString consumes the length prefix and the bytes of the field. The null check
				// keeps an existing PID if no string comes back, while an empty string still
				// replaces it.
				string text = reader.ReadString();
				if (text != null)
				{
					obj.PID = text;
				}
			}
			else
			{
				// Any field number other than 1 is not decoded into a member. It still needs an
				// instance to attach to, hence the same lazy creation.
				if (obj == null)
				{
					Mist.Common.C2S_UserInfoFromAuth result2 = new Mist.Common.C2S_UserInfoFromAuth();
					ProtoBuf.ProtoReader.NoteObject(result2, reader);
					obj = result2;
				}
				// AppendExtensionData stores the unknown field on obj. The request writer above
				// emits it again through ProtoWriter.AppendExtensionData.
				reader.AppendExtensionData(obj);
			}
		}
		// Reached only when the message held no fields and no instance was passed in. An empty
		// message therefore yields a fresh object with a default PID instead of null.
		if (obj == null)
		{
			Mist.Common.C2S_UserInfoFromAuth result3 = new Mist.Common.C2S_UserInfoFromAuth();
			ProtoBuf.ProtoReader.NoteObject(result3, reader);
			obj = result3;
		}
		// When obj was passed in non-null, this is the same instance, so a caller merging into an
		// existing message gets back its own object.
		return obj;
	}
	/// <summary>
	/// Writes an S2C_UserInfoFromAuth. Field 1 holds the result code and is always written, and
	/// field 2 holds username only when it has content. As with the request writer, obj must not be
	/// null.
	/// </summary>
	private static void Write(Mist.Common.S2C_UserInfoFromAuth obj, ProtoBuf.ProtoWriter writer)
	{
		// As in the request writer, a subclass instance is rejected before anything is written.
		if (obj.GetType() != typeof(Mist.Common.S2C_UserInfoFromAuth))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_UserInfoFromAuth), obj.GetType());
		}
		Mist.Common.NetResult res;
		// The header for field 1 is written before the value is checked. When the default branch
		// throws, the header is therefore already on the writer.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// Each listed NetResult is written as the same number in varint form, so the switch admits
		// only 1 through 184, with 8 absent. For example, (NetResult)5 yields tag byte 0x08 and
		// then 0x05. Values from 128 up take two varint bytes, so 184 becomes 0xB8 0x01.
		switch (res = obj.res)
		{
		case (Mist.Common.NetResult)1:
			ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case (Mist.Common.NetResult)2:
			ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		case (Mist.Common.NetResult)3:
			ProtoBuf.ProtoWriter.WriteInt32(3, writer);
			break;
		case (Mist.Common.NetResult)4:
			ProtoBuf.ProtoWriter.WriteInt32(4, writer);
			break;
		case (Mist.Common.NetResult)5:
			ProtoBuf.ProtoWriter.WriteInt32(5, writer);
			break;
		case (Mist.Common.NetResult)6:
			ProtoBuf.ProtoWriter.WriteInt32(6, writer);
			break;
		case (Mist.Common.NetResult)7:
			ProtoBuf.ProtoWriter.WriteInt32(7, writer);
			break;
		case (Mist.Common.NetResult)9:
			ProtoBuf.ProtoWriter.WriteInt32(9, writer);
			break;
		case (Mist.Common.NetResult)10:
			ProtoBuf.ProtoWriter.WriteInt32(10, writer);
			break;
		case (Mist.Common.NetResult)11:
			ProtoBuf.ProtoWriter.WriteInt32(11, writer);
			break;
		case (Mist.Common.NetResult)12:
			ProtoBuf.ProtoWriter.WriteInt32(12, writer);
			break;
		case (Mist.Common.NetResult)13:
			ProtoBuf.ProtoWriter.WriteInt32(13, writer);
			break;
		case (Mist.Common.NetResult)14:
			ProtoBuf.ProtoWriter.WriteInt32(14, writer);
			break;
		case (Mist.Common.NetResult)15:
			ProtoBuf.ProtoWriter.WriteInt32(15, writer);
			break;
		case (Mist.Common.NetResult)16:
			ProtoBuf.ProtoWriter.WriteInt32(16, writer);
			break;
		case (Mist.Common.NetResult)17:
			ProtoBuf.ProtoWriter.WriteInt32(17, writer);
			break;
		case (Mist.Common.NetResult)18:
			ProtoBuf.ProtoWriter.WriteInt32(18, writer);
			break;
		case (Mist.Common.NetResult)19:
			ProtoBuf.ProtoWriter.WriteInt32(19, writer);
			break;
		case (Mist.Common.NetResult)20:
			ProtoBuf.ProtoWriter.WriteInt32(20, writer);
			break;
		case (Mist.Common.NetResult)21:
			ProtoBuf.ProtoWriter.WriteInt32(21, writer);
			break;
		case (Mist.Common.NetResult)22:
			ProtoBuf.ProtoWriter.WriteInt32(22, writer);
			break;
		case (Mist.Common.NetResult)23:
			ProtoBuf.ProtoWriter.WriteInt32(23, writer);
			break;
		case (Mist.Common.NetResult)24:
			ProtoBuf.ProtoWriter.WriteInt32(24, writer);
			break;
		case (Mist.Common.NetResult)25:
			ProtoBuf.ProtoWriter.WriteInt32(25, writer);
			break;
		case (Mist.Common.NetResult)26:
			ProtoBuf.ProtoWriter.WriteInt32(26, writer);
			break;
		case (Mist.Common.NetResult)27:
			ProtoBuf.ProtoWriter.WriteInt32(27, writer);
			break;
		case (Mist.Common.NetResult)28:
			ProtoBuf.ProtoWriter.WriteInt32(28, writer);
			break;
		case (Mist.Common.NetResult)29:
			ProtoBuf.ProtoWriter.WriteInt32(29, writer);
			break;
		case (Mist.Common.NetResult)30:
			ProtoBuf.ProtoWriter.WriteInt32(30, writer);
			break;
		case (Mist.Common.NetResult)31:
			ProtoBuf.ProtoWriter.WriteInt32(31, writer);
			break;
		case (Mist.Common.NetResult)32:
			ProtoBuf.ProtoWriter.WriteInt32(32, writer);
			break;
		case (Mist.Common.NetResult)33:
			ProtoBuf.ProtoWriter.WriteInt32(33, writer);
			break;
		case (Mist.Common.NetResult)34:
			ProtoBuf.ProtoWriter.WriteInt32(34, writer);
			break;
		case (Mist.Common.NetResult)35:
			ProtoBuf.ProtoWriter.WriteInt32(35, writer);
			break;
		case (Mist.Common.NetResult)36:
			ProtoBuf.ProtoWriter.WriteInt32(36, writer);
			break;
		case (Mist.Common.NetResult)37:
			ProtoBuf.ProtoWriter.WriteInt32(37, writer);
			break;
		case (Mist.Common.NetResult)38:
			ProtoBuf.ProtoWriter.WriteInt32(38, writer);
			break;
		case (Mist.Common.NetResult)39:
			ProtoBuf.ProtoWriter.WriteInt32(39, writer);
			break;
		case (Mist.Common.NetResult)40:
			ProtoBuf.ProtoWriter.WriteInt32(40, writer);
			break;
		case (Mist.Common.NetResult)41:
			ProtoBuf.ProtoWriter.WriteInt32(41, writer);
			break;
		case (Mist.Common.NetResult)42:
			ProtoBuf.ProtoWriter.WriteInt32(42, writer);
			break;
		case (Mist.Common.NetResult)43:
			ProtoBuf.ProtoWriter.WriteInt32(43, writer);
			break;
		case (Mist.Common.NetResult)44:
			ProtoBuf.ProtoWriter.WriteInt32(44, writer);
			break;
		case (Mist.Common.NetResult)45:
			ProtoBuf.ProtoWriter.WriteInt32(45, writer);
			break;
		case (Mist.Common.NetResult)46:
			ProtoBuf.ProtoWriter.WriteInt32(46, writer);
			break;
		case (Mist.Common.NetResult)47:
			ProtoBuf.ProtoWriter.WriteInt32(47, writer);
			break;
		case (Mist.Common.NetResult)48:
			ProtoBuf.ProtoWriter.WriteInt32(48, writer);
			break;
		case (Mist.Common.NetResult)49:
			ProtoBuf.ProtoWriter.WriteInt32(49, writer);
			break;
		case (Mist.Common.NetResult)50:
			ProtoBuf.ProtoWriter.WriteInt32(50, writer);
			break;
		case (Mist.Common.NetResult)51:
			ProtoBuf.ProtoWriter.WriteInt32(51, writer);
			break;
		case (Mist.Common.NetResult)52:
			ProtoBuf.ProtoWriter.WriteInt32(52, writer);
			break;
		case (Mist.Common.NetResult)53:
			ProtoBuf.ProtoWriter.WriteInt32(53, writer);
			break;
		case (Mist.Common.NetResult)54:
			ProtoBuf.ProtoWriter.WriteInt32(54, writer);
			break;
		case (Mist.Common.NetResult)55:
			ProtoBuf.ProtoWriter.WriteInt32(55, writer);
			break;
		case (Mist.Common.NetResult)56:
			ProtoBuf.ProtoWriter.WriteInt32(56, writer);
			break;
		case (Mist.Common.NetResult)57:
			ProtoBuf.ProtoWriter.WriteInt32(57, writer);
			break;
		case (Mist.Common.NetResult)58:
			ProtoBuf.ProtoWriter.WriteInt32(58, writer);
			break;
		case (Mist.Common.NetResult)59:
			ProtoBuf.ProtoWriter.WriteInt32(59, writer);
			break;
		case (Mist.Common.NetResult)60:
			ProtoBuf.ProtoWriter.WriteInt32(60, writer);
			break;
		case (Mist.Common.NetResult)61:
			ProtoBuf.ProtoWriter.WriteInt32(61, writer);
			break;
		case (Mist.Common.NetResult)62:
			ProtoBuf.ProtoWriter.WriteInt32(62, writer);
			break;
		case (Mist.Common.NetResult)63:
			ProtoBuf.ProtoWriter.WriteInt32(63, writer);
			break;
		case (Mist.Common.NetResult)64:
			ProtoBuf.ProtoWriter.WriteInt32(64, writer);
			break;
		case (Mist.Common.NetResult)65:
			ProtoBuf.ProtoWriter.WriteInt32(65, writer);
			break;
		case (Mist.Common.NetResult)66:
			ProtoBuf.ProtoWriter.WriteInt32(66, writer);
			break;
		case (Mist.Common.NetResult)67:
			ProtoBuf.ProtoWriter.WriteInt32(67, writer);
			break;
		case (Mist.Common.NetResult)68:
			ProtoBuf.ProtoWriter.WriteInt32(68, writer);
			break;
		case (Mist.Common.NetResult)69:
			ProtoBuf.ProtoWriter.WriteInt32(69, writer);
			break;
		case (Mist.Common.NetResult)70:
			ProtoBuf.ProtoWriter.WriteInt32(70, writer);
			break;
		case (Mist.Common.NetResult)71:
			ProtoBuf.ProtoWriter.WriteInt32(71, writer);
			break;
		case (Mist.Common.NetResult)72:
			ProtoBuf.ProtoWriter.WriteInt32(72, writer);
			break;
		case (Mist.Common.NetResult)73:
			ProtoBuf.ProtoWriter.WriteInt32(73, writer);
			break;
		case (Mist.Common.NetResult)74:
			ProtoBuf.ProtoWriter.WriteInt32(74, writer);
			break;
		case (Mist.Common.NetResult)75:
			ProtoBuf.ProtoWriter.WriteInt32(75, writer);
			break;
		case (Mist.Common.NetResult)76:
			ProtoBuf.ProtoWriter.WriteInt32(76, writer);
			break;
		case (Mist.Common.NetResult)77:
			ProtoBuf.ProtoWriter.WriteInt32(77, writer);
			break;
		case (Mist.Common.NetResult)78:
			ProtoBuf.ProtoWriter.WriteInt32(78, writer);
			break;
		case (Mist.Common.NetResult)79:
			ProtoBuf.ProtoWriter.WriteInt32(79, writer);
			break;
		case (Mist.Common.NetResult)80:
			ProtoBuf.ProtoWriter.WriteInt32(80, writer);
			break;
		case (Mist.Common.NetResult)81:
			ProtoBuf.ProtoWriter.WriteInt32(81, writer);
			break;
		case (Mist.Common.NetResult)82:
			ProtoBuf.ProtoWriter.WriteInt32(82, writer);
			break;
		case (Mist.Common.NetResult)83:
			ProtoBuf.ProtoWriter.WriteInt32(83, writer);
			break;
		case (Mist.Common.NetResult)84:
			ProtoBuf.ProtoWriter.WriteInt32(84, writer);
			break;
		case (Mist.Common.NetResult)85:
			ProtoBuf.ProtoWriter.WriteInt32(85, writer);
			break;
		case (Mist.Common.NetResult)86:
			ProtoBuf.ProtoWriter.WriteInt32(86, writer);
			break;
		case (Mist.Common.NetResult)87:
			ProtoBuf.ProtoWriter.WriteInt32(87, writer);
			break;
		case (Mist.Common.NetResult)88:
			ProtoBuf.ProtoWriter.WriteInt32(88, writer);
			break;
		case (Mist.Common.NetResult)89:
			ProtoBuf.ProtoWriter.WriteInt32(89, writer);
			break;
		case (Mist.Common.NetResult)90:
			ProtoBuf.ProtoWriter.WriteInt32(90, writer);
			break;
		case (Mist.Common.NetResult)91:
			ProtoBuf.ProtoWriter.WriteInt32(91, writer);
			break;
		case (Mist.Common.NetResult)92:
			ProtoBuf.ProtoWriter.WriteInt32(92, writer);
			break;
		case (Mist.Common.NetResult)93:
			ProtoBuf.ProtoWriter.WriteInt32(93, writer);
			break;
		case (Mist.Common.NetResult)94:
			ProtoBuf.ProtoWriter.WriteInt32(94, writer);
			break;
		case (Mist.Common.NetResult)95:
			ProtoBuf.ProtoWriter.WriteInt32(95, writer);
			break;
		case (Mist.Common.NetResult)96:
			ProtoBuf.ProtoWriter.WriteInt32(96, writer);
			break;
		case (Mist.Common.NetResult)97:
			ProtoBuf.ProtoWriter.WriteInt32(97, writer);
			break;
		case (Mist.Common.NetResult)98:
			ProtoBuf.ProtoWriter.WriteInt32(98, writer);
			break;
		case (Mist.Common.NetResult)99:
			ProtoBuf.ProtoWriter.WriteInt32(99, writer);
			break;
		case (Mist.Common.NetResult)100:
			ProtoBuf.ProtoWriter.WriteInt32(100, writer);
			break;
		case (Mist.Common.NetResult)101:
			ProtoBuf.ProtoWriter.WriteInt32(101, writer);
			break;
		case (Mist.Common.NetResult)102:
			ProtoBuf.ProtoWriter.WriteInt32(102, writer);
			break;
		case (Mist.Common.NetResult)103:
			ProtoBuf.ProtoWriter.WriteInt32(103, writer);
			break;
		case (Mist.Common.NetResult)104:
			ProtoBuf.ProtoWriter.WriteInt32(104, writer);
			break;
		case (Mist.Common.NetResult)105:
			ProtoBuf.ProtoWriter.WriteInt32(105, writer);
			break;
		case (Mist.Common.NetResult)106:
			ProtoBuf.ProtoWriter.WriteInt32(106, writer);
			break;
		case (Mist.Common.NetResult)107:
			ProtoBuf.ProtoWriter.WriteInt32(107, writer);
			break;
		case (Mist.Common.NetResult)108:
			ProtoBuf.ProtoWriter.WriteInt32(108, writer);
			break;
		case (Mist.Common.NetResult)109:
			ProtoBuf.ProtoWriter.WriteInt32(109, writer);
			break;
		case (Mist.Common.NetResult)110:
			ProtoBuf.ProtoWriter.WriteInt32(110, writer);
			break;
		case (Mist.Common.NetResult)111:
			ProtoBuf.ProtoWriter.WriteInt32(111, writer);
			break;
		case (Mist.Common.NetResult)112:
			ProtoBuf.ProtoWriter.WriteInt32(112, writer);
			break;
		case (Mist.Common.NetResult)113:
			ProtoBuf.ProtoWriter.WriteInt32(113, writer);
			break;
		case (Mist.Common.NetResult)114:
			ProtoBuf.ProtoWriter.WriteInt32(114, writer);
			break;
		case (Mist.Common.NetResult)115:
			ProtoBuf.ProtoWriter.WriteInt32(115, writer);
			break;
		case (Mist.Common.NetResult)116:
			ProtoBuf.ProtoWriter.WriteInt32(116, writer);
			break;
		case (Mist.Common.NetResult)117:
			ProtoBuf.ProtoWriter.WriteInt32(117, writer);
			break;
		case (Mist.Common.NetResult)118:
			ProtoBuf.ProtoWriter.WriteInt32(118, writer);
			break;
		case (Mist.Common.NetResult)119:
			ProtoBuf.ProtoWriter.WriteInt32(119, writer);
			break;
		case (Mist.Common.NetResult)120:
			ProtoBuf.ProtoWriter.WriteInt32(120, writer);
			break;
		case (Mist.Common.NetResult)121:
			ProtoBuf.ProtoWriter.WriteInt32(121, writer);
			break;
		case (Mist.Common.NetResult)122:
			ProtoBuf.ProtoWriter.WriteInt32(122, writer);
			break;
		case (Mist.Common.NetResult)123:
			ProtoBuf.ProtoWriter.WriteInt32(123, writer);
			break;
		case (Mist.Common.NetResult)124:
			ProtoBuf.ProtoWriter.WriteInt32(124, writer);
			break;
		case (Mist.Common.NetResult)125:
			ProtoBuf.ProtoWriter.WriteInt32(125, writer);
			break;
		case (Mist.Common.NetResult)126:
			ProtoBuf.ProtoWriter.WriteInt32(126, writer);
			break;
		case (Mist.Common.NetResult)127:
			ProtoBuf.ProtoWriter.WriteInt32(127, writer);
			break;
		case (Mist.Common.NetResult)128:
			ProtoBuf.ProtoWriter.WriteInt32(128, writer);
			break;
		case (Mist.Common.NetResult)129:
			ProtoBuf.ProtoWriter.WriteInt32(129, writer);
			break;
		case (Mist.Common.NetResult)130:
			ProtoBuf.ProtoWriter.WriteInt32(130, writer);
			break;
		case (Mist.Common.NetResult)131:
			ProtoBuf.ProtoWriter.WriteInt32(131, writer);
			break;
		case (Mist.Common.NetResult)132:
			ProtoBuf.ProtoWriter.WriteInt32(132, writer);
			break;
		case (Mist.Common.NetResult)133:
			ProtoBuf.ProtoWriter.WriteInt32(133, writer);
			break;
		case (Mist.Common.NetResult)134:
			ProtoBuf.ProtoWriter.WriteInt32(134, writer);
			break;
		case (Mist.Common.NetResult)135:
			ProtoBuf.ProtoWriter.WriteInt32(135, writer);
			break;
		case (Mist.Common.NetResult)136:
			ProtoBuf.ProtoWriter.WriteInt32(136, writer);
			break;
		case (Mist.Common.NetResult)137:
			ProtoBuf.ProtoWriter.WriteInt32(137, writer);
			break;
		case (Mist.Common.NetResult)138:
			ProtoBuf.ProtoWriter.WriteInt32(138, writer);
			break;
		case (Mist.Common.NetResult)139:
			ProtoBuf.ProtoWriter.WriteInt32(139, writer);
			break;
		case (Mist.Common.NetResult)140:
			ProtoBuf.ProtoWriter.WriteInt32(140, writer);
			break;
		case (Mist.Common.NetResult)141:
			ProtoBuf.ProtoWriter.WriteInt32(141, writer);
			break;
		case (Mist.Common.NetResult)142:
			ProtoBuf.ProtoWriter.WriteInt32(142, writer);
			break;
		case (Mist.Common.NetResult)143:
			ProtoBuf.ProtoWriter.WriteInt32(143, writer);
			break;
		case (Mist.Common.NetResult)144:
			ProtoBuf.ProtoWriter.WriteInt32(144, writer);
			break;
		case (Mist.Common.NetResult)145:
			ProtoBuf.ProtoWriter.WriteInt32(145, writer);
			break;
		case (Mist.Common.NetResult)146:
			ProtoBuf.ProtoWriter.WriteInt32(146, writer);
			break;
		case (Mist.Common.NetResult)147:
			ProtoBuf.ProtoWriter.WriteInt32(147, writer);
			break;
		case (Mist.Common.NetResult)148:
			ProtoBuf.ProtoWriter.WriteInt32(148, writer);
			break;
		case (Mist.Common.NetResult)149:
			ProtoBuf.ProtoWriter.WriteInt32(149, writer);
			break;
		case (Mist.Common.NetResult)150:
			ProtoBuf.ProtoWriter.WriteInt32(150, writer);
			break;
		case (Mist.Common.NetResult)151:
			ProtoBuf.ProtoWriter.WriteInt32(151, writer);
			break;
		case (Mist.Common.NetResult)152:
			ProtoBuf.ProtoWriter.WriteInt32(152, writer);
			break;
		case (Mist.Common.NetResult)153:
			ProtoBuf.ProtoWriter.WriteInt32(153, writer);
			break;
		case (Mist.Common.NetResult)154:
			ProtoBuf.ProtoWriter.WriteInt32(154, writer);
			break;
		case (Mist.Common.NetResult)155:
			ProtoBuf.ProtoWriter.WriteInt32(155, writer);
			break;
		case (Mist.Common.NetResult)156:
			ProtoBuf.ProtoWriter.WriteInt32(156, writer);
			break;
		case (Mist.Common.NetResult)157:
			ProtoBuf.ProtoWriter.WriteInt32(157, writer);
			break;
		case (Mist.Common.NetResult)158:
			ProtoBuf.ProtoWriter.WriteInt32(158, writer);
			break;
		case (Mist.Common.NetResult)159:
			ProtoBuf.ProtoWriter.WriteInt32(159, writer);
			break;
		case (Mist.Common.NetResult)160:
			ProtoBuf.ProtoWriter.WriteInt32(160, writer);
			break;
		case (Mist.Common.NetResult)161:
			ProtoBuf.ProtoWriter.WriteInt32(161, writer);
			break;
		case (Mist.Common.NetResult)162:
			ProtoBuf.ProtoWriter.WriteInt32(162, writer);
			break;
		case (Mist.Common.NetResult)163:
			ProtoBuf.ProtoWriter.WriteInt32(163, writer);
			break;
		case (Mist.Common.NetResult)164:
			ProtoBuf.ProtoWriter.WriteInt32(164, writer);
			break;
		case (Mist.Common.NetResult)165:
			ProtoBuf.ProtoWriter.WriteInt32(165, writer);
			break;
		case (Mist.Common.NetResult)166:
			ProtoBuf.ProtoWriter.WriteInt32(166, writer);
			break;
		case (Mist.Common.NetResult)167:
			ProtoBuf.ProtoWriter.WriteInt32(167, writer);
			break;
		case (Mist.Common.NetResult)168:
			ProtoBuf.ProtoWriter.WriteInt32(168, writer);
			break;
		case (Mist.Common.NetResult)169:
			ProtoBuf.ProtoWriter.WriteInt32(169, writer);
			break;
		case (Mist.Common.NetResult)170:
			ProtoBuf.ProtoWriter.WriteInt32(170, writer);
			break;
		case (Mist.Common.NetResult)171:
			ProtoBuf.ProtoWriter.WriteInt32(171, writer);
			break;
		case (Mist.Common.NetResult)172:
			ProtoBuf.ProtoWriter.WriteInt32(172, writer);
			break;
		case (Mist.Common.NetResult)173:
			ProtoBuf.ProtoWriter.WriteInt32(173, writer);
			break;
		case (Mist.Common.NetResult)174:
			ProtoBuf.ProtoWriter.WriteInt32(174, writer);
			break;
		case (Mist.Common.NetResult)175:
			ProtoBuf.ProtoWriter.WriteInt32(175, writer);
			break;
		case (Mist.Common.NetResult)176:
			ProtoBuf.ProtoWriter.WriteInt32(176, writer);
			break;
		case (Mist.Common.NetResult)177:
			ProtoBuf.ProtoWriter.WriteInt32(177, writer);
			break;
		case (Mist.Common.NetResult)178:
			ProtoBuf.ProtoWriter.WriteInt32(178, writer);
			break;
		case (Mist.Common.NetResult)179:
			ProtoBuf.ProtoWriter.WriteInt32(179, writer);
			break;
		case (Mist.Common.NetResult)180:
			ProtoBuf.ProtoWriter.WriteInt32(180, writer);
			break;
		case (Mist.Common.NetResult)181:
			ProtoBuf.ProtoWriter.WriteInt32(181, writer);
			break;
		case (Mist.Common.NetResult)182:
			ProtoBuf.ProtoWriter.WriteInt32(182, writer);
			break;
		case (Mist.Common.NetResult)183:
			ProtoBuf.ProtoWriter.WriteInt32(183, writer);
			break;
		case (Mist.Common.NetResult)184:
			ProtoBuf.ProtoWriter.WriteInt32(184, writer);
			break;
		default:
			// Any value outside the listed cases ends here, including 0, 8, negatives and anything
			// above 184. ThrowEnumException raises an exception for res instead of writing a
			// number.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, res);
			break;
		}
		// Unlike PID in the request, username is skipped both when null and when empty, so the
		// written message looks the same for either. For "bob" the output is tag byte 0x12 (field
		// 2, wire type 2), length 0x03, then the three bytes.
		string text = obj.username;
		if (text != null && text != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		// Extension data follows field 2, keeping known fields first and in ascending order, as in
		// the request writer.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
