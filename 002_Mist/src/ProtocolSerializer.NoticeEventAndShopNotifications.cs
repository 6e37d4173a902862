/*
 * Encodes and decodes notice, event and shop notification messages in the protocol buffers wire
 * format, using protobuf-net's ProtoWriter and ProtoReader. Each message type has a Write overload
 * and a Read overload. Write emits the fields in ascending field-number order. Read rebuilds an
 * instance from the fields that arrive, in any order. Nested list elements go inside
 * length-delimited sub-items and are handed to the Write or Read overload for their element type,
 * so NotiEventInfoMsg reaches EventInfo and then EventItemInfo. Unknown fields met while reading
 * are kept as extension data and written back after the known fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using global::System.Reflection;

public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes every scalar field of a NoticeInfo, including zero and false values, then one
	/// sub-item per contents entry, then any stored extension data. obj must not be null, because
	/// GetType is called on it before anything is written.
	/// </summary>
	private static void Write(global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo obj, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact NoticeInfo type is accepted. A derived instance throws through
		// ThrowUnexpectedSubtype, because this overload writes only the fields listed here.
		if(obj.GetType() != typeof(global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo), obj.GetType());
		{
			// Field 1 is written as a varint. Its header byte is (1 << 3) | 0 = 0x08, so a
			// notice_id of 5 becomes the bytes 08 05. A negative int32 is sign-extended and takes
			// ten bytes.
			int val = obj.notice_id;
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		{
			// Fields 2 to 6 follow the same pattern. They are written even when zero, so every one
			// of them appears on the wire.
			int val = obj.cycle_term;
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		{
			int val = obj.start_date;
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		{
			int val = obj.end_date;
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		{
			int val = obj.notice_type;
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		{
			int val = obj.os_type;
			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		{
			// Booleans go out as a varint 0 or 1 under fields 7 to 9. For example, is_cycle true
			// under field 7 gives the bytes 38 01.
			bool val = obj.is_cycle;
			ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteBoolean(val, writer);
		}
		{
			bool val = obj.is_reserve;
			ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteBoolean(val, writer);
		}
		{
			bool val = obj.is_emergency;
			ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteBoolean(val, writer);
		}
		// A null contents list writes nothing, and so does an empty one. In either case the reader
		// never enters case 10.
		if (obj.contents != null)
		{
			{
				// lobj and list are the same reference. The foreach walks it directly, so adding
				// to or removing from the list while it is being written would make the
				// enumeration throw.
				global::System.Collections.Generic.List<global::Mist.CommunicationData.LanguageString> lobj = obj.contents;
				global::System.Collections.Generic.List<global::Mist.CommunicationData.LanguageString> list = lobj;
				// This is a repeated message field, not packed. Every element gets its own header,
				// (10 << 3) | 2 = 0x52, followed by a length-prefixed body, so three entries
				// produce three 0x52 records.
				foreach(var item in list) 
				{
					ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
					// StartSubItem opens a length-delimited body and EndSubItem closes it with its
					// length. The token must go back to the same writer, and the nested Write must
					// run between the two calls so the recorded length covers exactly the
					// element's bytes.
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					// The static type of item selects the LanguageString overload of Write.
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		{
			// Extension data captured by an earlier Read goes last, after all known fields, so
			// unknown fields survive a read-then-write round trip.
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}

	/// <summary>
	/// Fills obj, or a new NoticeInfo when obj is null, from the fields of the current message. It
	/// stops when ReadFieldHeader returns zero, which marks the end of the enclosing sub-item or
	/// stream. The returned value is never null, even for a message with no fields.
	/// </summary>
	private static global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo Read(global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		// Fields are dispatched by number, so any order is accepted. A scalar field that appears
		// twice is overwritten, so the last value wins.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
			{
				// Creation waits for the first field and is repeated in every case, because any
				// field may come first. NoteObject registers the new instance with the reader
				// before its fields are filled in.
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo tmp = new global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Int32 val;
				// ReadInt32 decodes the varint. The ten-byte encoding of a negative value comes
				// back as the same negative int.
				val = reader.ReadInt32();
				obj.notice_id = val; 
				break;
			}
			case 2:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo tmp = new global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Int32 val;
				val = reader.ReadInt32();
				obj.cycle_term = val; 
				break;
			}
			case 3:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo tmp = new global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Int32 val;
				val = reader.ReadInt32();
				obj.start_date = val; 
				break;
			}
			case 4:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo tmp = new global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Int32 val;
				val = reader.ReadInt32();
				obj.end_date = val; 
				break;
			}
			case 5:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo tmp = new global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Int32 val;
				val = reader.ReadInt32();
				obj.notice_type = val; 
				break;
			}
			case 6:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo tmp = new global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Int32 val;
				val = reader.ReadInt32();
				obj.os_type = val; 
				break;
			}
			case 7:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo tmp = new global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Boolean val;
				// Decodes the 0 or 1 varint that the matching Write emits for field 7.
				val = reader.ReadBoolean();
				obj.is_cycle = val; 
				break;
			}
			case 8:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo tmp = new global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Boolean val;
				val = reader.ReadBoolean();
				obj.is_reserve = val; 
				break;
			}
			case 9:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo tmp = new global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Boolean val;
				val = reader.ReadBoolean();
				obj.is_emergency = val; 
				break;
			}
			case 10:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo tmp = new global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				// Starts from the list already on obj, if there is one; otherwise a fresh list is
				// made for this run of elements.
				global::System.Collections.Generic.List<global::Mist.CommunicationData.LanguageString> list = obj.contents;
				if (list == null) list = new global::System.Collections.Generic.List<global::Mist.CommunicationData.LanguageString>();
				// The field number is kept so the loop can consume consecutive field 10 records in
				// one pass. TryReadFieldHeader reads the next header only when it matches num;
				// otherwise it leaves that header for the outer while. For example, headers 52,
				// 52, 08 read two LanguageString entries here, and then notice_id is read in case
				// 1.
				int num = reader.FieldNumber;
				do {
					global::Mist.CommunicationData.LanguageString newVal;
					// Each element is its own length-delimited sub-item. StartSubItem bounds the
					// nested Read to that length, and EndSubItem checks that the read ended there
					// before the next header is read.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing a typed null selects the LanguageString overload and asks it to
					// create a fresh element.
					newVal = Read((global::Mist.CommunicationData.LanguageString)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(newVal);
				} while (reader.TryReadFieldHeader(num));
				break;
			}
			default:
			{
				// Any field number other than 1 to 10 still creates the object, so there is an
				// instance to hold the unknown data.
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo tmp = new global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				// AppendExtensionData copies the unread field into obj's extension storage. The
				// NoticeInfo Write later emits it through ProtoWriter.AppendExtensionData.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// This is reached when the message had no fields at all, such as a zero-length sub-item.
		// An empty NoticeInfo is returned instead of null, so the list.Add calls in the element
		// loops always receive an instance.
		if(obj == null) 
		{
			global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo tmp = new global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo();
			ProtoReader.NoteObject(tmp, reader);
			obj = tmp;
		}
		return obj;
	}

	/// <summary>
	/// Writes a NotiEventInfoMsg: event_sequence as field 1, then each EventInfo in event_info as
	/// its own field 2 sub-item, then extension data. The same exact-type rule as the other Write
	/// overloads applies.
	/// </summary>
	private static void Write(global::Mist.CommunicationData.NotiEventInfoMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::Mist.CommunicationData.NotiEventInfoMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.CommunicationData.NotiEventInfoMsg), obj.GetType());
		{
			// An event_sequence of 1 encodes as 08 01. The field is written even when zero.
			int val = obj.event_sequence;
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		if (obj.event_info != null)
		{
			{
				global::System.Collections.Generic.List<global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo> lobj = obj.event_info;
				global::System.Collections.Generic.List<global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo> list = lobj;
				// Each EventInfo gets header 0x12, which is (2 << 3) | 2, and a length-prefixed
				// body. The body comes from the EventInfo overload of Write, which in turn nests
				// LanguageString and EventItemInfo sub-items.
				foreach(var item in list) 
				{
					ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		{
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}

	/// <summary>
	/// Uses the same reading scheme as the NoticeInfo reader. The object is created on the first
	/// field, the last value wins for field 1, consecutive field 2 records are gathered in one
	/// pass, and a message with no fields still yields an empty instance.
	/// </summary>
	private static global::Mist.CommunicationData.NotiEventInfoMsg Read(global::Mist.CommunicationData.NotiEventInfoMsg obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiEventInfoMsg tmp = new global::Mist.CommunicationData.NotiEventInfoMsg();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Int32 val;
				val = reader.ReadInt32();
				obj.event_sequence = val; 
				break;
			}
			case 2:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiEventInfoMsg tmp = new global::Mist.CommunicationData.NotiEventInfoMsg();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Collections.Generic.List<global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo> list = obj.event_info;
				if (list == null) list = new global::System.Collections.Generic.List<global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo>();
				// TryReadFieldHeader(2) keeps taking EventInfo sub-items while the next header is
				// field 2. A field 2 record that comes after some other field re-enters this case
				// later and starts again from obj.event_info.
				int num = reader.FieldNumber;
				do {
					global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo newVal;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each EventInfo is read by its own overload within the sub-item bounds, so
					// its fields cannot spill into the outer message.
					newVal = Read((global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(newVal);
				} while (reader.TryReadFieldHeader(num));
				break;
			}
			default:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiEventInfoMsg tmp = new global::Mist.CommunicationData.NotiEventInfoMsg();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				// Any field other than 1 and 2 is kept as extension data on the outer message.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) 
		{
			global::Mist.CommunicationData.NotiEventInfoMsg tmp = new global::Mist.CommunicationData.NotiEventInfoMsg();
			ProtoReader.NoteObject(tmp, reader);
			obj = tmp;
		}
		return obj;
	}

	/// <summary>
	/// Writes the three int fields of an EventItemInfo as varints under fields 1, 2 and 3, with no
	/// nested data. For example, give_type 1, type_id 100 and stack 3 give the bytes 08 01 10 64 18
	/// 03.
	/// </summary>
	private static void Write(global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo), obj.GetType());
		{
			int val = obj.give_type;
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		{
			int val = obj.type_id;
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		{
			int val = obj.stack;
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		{
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}

	/// <summary>
	/// Reads an EventItemInfo. The EventInfo reader calls it for field 9 with obj null, so the
	/// instance is created on the first field or, for an empty sub-item, after the loop.
	/// </summary>
	private static global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo Read(global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo tmp = new global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Int32 val;
				val = reader.ReadInt32();
				obj.give_type = val; 
				break;
			}
			case 2:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo tmp = new global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Int32 val;
				val = reader.ReadInt32();
				obj.type_id = val; 
				break;
			}
			case 3:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo tmp = new global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Int32 val;
				val = reader.ReadInt32();
				obj.stack = val; 
				break;
			}
			default:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo tmp = new global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				// Unknown fields inside an item stay with that item rather than with the enclosing
				// EventInfo.
				reader.AppendExtensionData(obj);
				break;
			}
		}
		if(obj == null) 
		{
			global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo tmp = new global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo();
			ProtoReader.NoteObject(tmp, reader);
			obj = tmp;
		}
		return obj;
	}

	/// <summary>
	/// Writes an EventInfo. The six int fields 1 to 6 are always written. Then come three repeated
	/// message fields: title as 7, contents as 8 and event_item_info_list as 9, each skipped when
	/// null.
	/// </summary>
	private static void Write(global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo), obj.GetType());
		{
			int val = obj.event_id;
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		{
			int val = obj.start_time;
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		{
			int val = obj.end_time;
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		{
			int val = obj.os_type;
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		{
			int val = obj.event_type;
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		{
			int val = obj.event_param;
			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		// title and contents share the LanguageString element type and are told apart only by
		// field number: 0x3A for field 7 and 0x42 for field 8. Swapping the numbers here would
		// swap the two lists on the reading side.
		if (obj.title != null)
		{
			{
				global::System.Collections.Generic.List<global::Mist.CommunicationData.LanguageString> lobj = obj.title;
				global::System.Collections.Generic.List<global::Mist.CommunicationData.LanguageString> list = lobj;
				foreach(var item in list) 
				{
					ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		if (obj.contents != null)
		{
			{
				global::System.Collections.Generic.List<global::Mist.CommunicationData.LanguageString> lobj = obj.contents;
				global::System.Collections.Generic.List<global::Mist.CommunicationData.LanguageString> list = lobj;
				foreach(var item in list) 
				{
					ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		if (obj.event_item_info_list != null)
		{
			{
				global::System.Collections.Generic.List<global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo> lobj = obj.event_item_info_list;
				global::System.Collections.Generic.List<global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo> list = lobj;
				foreach(var item in list) 
				{
					// Header 0x4A. Each EventItemInfo body is the short run of varints written by
					// the EventItemInfo overload.
					ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		{
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}

	/// <summary>
	/// Reads an EventInfo with the same per-field dispatch. Fields 7, 8 and 9 each gather their
	/// consecutive sub-items through TryReadFieldHeader using their own number, so a title run ends
	/// as soon as a contents header appears.
	/// </summary>
	private static global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo Read(global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo tmp = new global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Int32 val;
				val = reader.ReadInt32();
				obj.event_id = val; 
				break;
			}
			case 2:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo tmp = new global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Int32 val;
				val = reader.ReadInt32();
				obj.start_time = val; 
				break;
			}
			case 3:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo tmp = new global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Int32 val;
				val = reader.ReadInt32();
				obj.end_time = val; 
				break;
			}
			case 4:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo tmp = new global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Int32 val;
				val = reader.ReadInt32();
				obj.os_type = val; 
				break;
			}
			case 5:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo tmp = new global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Int32 val;
				val = reader.ReadInt32();
				obj.event_type = val; 
				break;
			}
			case 6:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo tmp = new global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Int32 val;
				val = reader.ReadInt32();
				obj.event_param = val; 
				break;
			}
			case 7:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo tmp = new global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Collections.Generic.List<global::Mist.CommunicationData.LanguageString> list = obj.title;
				if (list == null) list = new global::System.Collections.Generic.List<global::Mist.CommunicationData.LanguageString>();
				// num is 7 here. A following header of 8 ends this loop and is picked up by case 8
				// on the next pass of the outer while.
				int num = reader.FieldNumber;
				do {
					global::Mist.CommunicationData.LanguageString newVal;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					newVal = Read((global::Mist.CommunicationData.LanguageString)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(newVal);
				} while (reader.TryReadFieldHeader(num));
				break;
			}
			case 8:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo tmp = new global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Collections.Generic.List<global::Mist.CommunicationData.LanguageString> list = obj.contents;
				if (list == null) list = new global::System.Collections.Generic.List<global::Mist.CommunicationData.LanguageString>();
				int num = reader.FieldNumber;
				do {
					global::Mist.CommunicationData.LanguageString newVal;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					newVal = Read((global::Mist.CommunicationData.LanguageString)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(newVal);
				} while (reader.TryReadFieldHeader(num));
				break;
			}
			case 9:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo tmp = new global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Collections.Generic.List<global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo> list = obj.event_item_info_list;
				if (list == null) list = new global::System.Collections.Generic.List<global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo>();
				int num = reader.FieldNumber;
				do {
					global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo newVal;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Hands off to the EventItemInfo reader. The sub-item bounds make that
					// reader's loop stop at the end of the item.
					newVal = Read((global::Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(newVal);
				} while (reader.TryReadFieldHeader(num));
				break;
			}
			default:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo tmp = new global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// An empty EventInfo sub-item still produces an instance, so the element loop in the
		// NotiEventInfoMsg reader adds an entry for it.
		if(obj == null) 
		{
			global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo tmp = new global::Mist.CommunicationData.NotiEventInfoMsg.EventInfo();
			ProtoReader.NoteObject(tmp, reader);
			obj = tmp;
		}
		return obj;
	}

	/// <summary>
	/// Writes a NotiDBShopItemInfoMsg: shop_sequence as field 1, then each DBShopItemInfo of
	/// shop_info_list as a field 2 sub-item with header 0x12, followed by extension data.
	/// </summary>
	private static void Write(global::Mist.CommunicationData.NotiDBShopItemInfoMsg obj, ProtoBuf.ProtoWriter writer)
	{
		if(obj.GetType() != typeof(global::Mist.CommunicationData.NotiDBShopItemInfoMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.CommunicationData.NotiDBShopItemInfoMsg), obj.GetType());
		{
			int val = obj.shop_sequence;
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			ProtoWriter.WriteInt32(val, writer);
		}
		if (obj.shop_info_list != null)
		{
			{
				global::System.Collections.Generic.List<global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo> lobj = obj.shop_info_list;
				global::System.Collections.Generic.List<global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo> list = lobj;
				foreach(var item in list) 
				{
					ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(item, writer);
					// The element's static type selects the DBShopItemInfo overload of Write.
					Write(item, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		{
			ProtoWriter.AppendExtensionData(obj, writer);
		}
	}

	/// <summary>
	/// Reads a NotiDBShopItemInfoMsg in the same pattern as the NotiEventInfoMsg reader. Field 1 is
	/// shop_sequence, and field 2 gathers consecutive DBShopItemInfo sub-items.
	/// </summary>
	private static global::Mist.CommunicationData.NotiDBShopItemInfoMsg Read(global::Mist.CommunicationData.NotiDBShopItemInfoMsg obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
		{
			case 1:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiDBShopItemInfoMsg tmp = new global::Mist.CommunicationData.NotiDBShopItemInfoMsg();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Int32 val;
				val = reader.ReadInt32();
				obj.shop_sequence = val; 
				break;
			}
			case 2:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiDBShopItemInfoMsg tmp = new global::Mist.CommunicationData.NotiDBShopItemInfoMsg();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				global::System.Collections.Generic.List<global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo> list = obj.shop_info_list;
				if (list == null) list = new global::System.Collections.Generic.List<global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo>();
				int num = reader.FieldNumber;
				do {
					global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo newVal;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// The typed null selects the DBShopItemInfo reader and asks it for a new
					// element for each sub-item.
					newVal = Read((global::Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo)null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(newVal);
				} while (reader.TryReadFieldHeader(num));
				break;
			}
			default:
			{
				if(obj == null) 
				{
					global::Mist.CommunicationData.NotiDBShopItemInfoMsg tmp = new global::Mist.CommunicationData.NotiDBShopItemInfoMsg();
					ProtoReader.NoteObject(tmp, reader);
					obj = tmp;
				}
				reader.AppendExtensionData(obj);
				break;
			}
		}
		// A zero-length message still yields an empty NotiDBShopItemInfoMsg rather than null.
		if(obj == null) 
		{
			global::Mist.CommunicationData.NotiDBShopItemInfoMsg tmp = new global::Mist.CommunicationData.NotiDBShopItemInfoMsg();
			ProtoReader.NoteObject(tmp, reader);
			obj = tmp;
		}
		return obj;
	}

}
