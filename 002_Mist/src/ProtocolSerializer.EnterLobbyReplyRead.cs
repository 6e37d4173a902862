/*
 * Deserializes the lobby-entry reply and its nested chat server entries from protobuf wire format,
 * and writes a chat server entry back out. The outer Read walks field headers and passes each
 * repeated field-3 entry to the ChatServerList Read inside a sub-item scope. Both readers create
 * their target lazily on the first field and return an empty instance when no field arrives.
 * Unknown fields are kept as extension data, which Write emits again after the known fields.
 */
using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Fills a caller-supplied obj in place, otherwise builds one. Field numbers map as 1 res, 2
	/// servername, 3 chat_server_list, 4 is_need_select_hero, 5 contents_version. The loop ends
	/// when ReadFieldHeader returns zero at the end of the message.
	/// </summary>
	private static S2C_EnterLobbyResponse Read(S2C_EnterLobbyResponse obj, ProtoBuf.ProtoReader reader)
	{
		// Starts at the enum default and changes only for a value that passes the range check
		// below.
		NetResult res = default(NetResult);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num == 2)
				{
					if (obj == null)
					{
						S2C_EnterLobbyResponse sC_EnterLobbyResponse = new S2C_EnterLobbyResponse();
						// Registers the new instance with the reader before its fields are read,
						// as every lazy creation here does.
						ProtoBuf.ProtoReader.NoteObject(sC_EnterLobbyResponse, reader);
						obj = sC_EnterLobbyResponse;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.servername = text;
					}
				}
				else if (num != 3)
				{
					if (num == 4)
					{
						if (obj == null)
						{
							S2C_EnterLobbyResponse sC_EnterLobbyResponse2 = new S2C_EnterLobbyResponse();
							ProtoBuf.ProtoReader.NoteObject(sC_EnterLobbyResponse2, reader);
							obj = sC_EnterLobbyResponse2;
						}
						bool flag = reader.ReadBoolean();
						obj.is_need_select_hero = flag;
					}
					else if (num == 5)
					{
						if (obj == null)
						{
							S2C_EnterLobbyResponse sC_EnterLobbyResponse3 = new S2C_EnterLobbyResponse();
							ProtoBuf.ProtoReader.NoteObject(sC_EnterLobbyResponse3, reader);
							obj = sC_EnterLobbyResponse3;
						}
						string text2 = reader.ReadString();
						if (text2 != null)
						{
							obj.contents_version = text2;
						}
					}
					else
					{
						if (obj == null)
						{
							S2C_EnterLobbyResponse sC_EnterLobbyResponse4 = new S2C_EnterLobbyResponse();
							ProtoBuf.ProtoReader.NoteObject(sC_EnterLobbyResponse4, reader);
							obj = sC_EnterLobbyResponse4;
						}
						// Any field number other than 1 to 5 is stored as extension data, so it
						// survives a round trip.
						reader.AppendExtensionData(obj);
					}
				}
				else
				{
					if (obj == null)
					{
						S2C_EnterLobbyResponse sC_EnterLobbyResponse5 = new S2C_EnterLobbyResponse();
						ProtoBuf.ProtoReader.NoteObject(sC_EnterLobbyResponse5, reader);
						obj = sC_EnterLobbyResponse5;
					}
					// When the object already holds a list, entries are appended to it rather than
					// replacing it.
					List<S2C_EnterLobbyResponse.ChatServerList> list = obj.chat_server_list;
					if (list == null)
					{
						list = new List<S2C_EnterLobbyResponse.ChatServerList>();
					}
					// Keeps field 3 so the loop consumes back-to-back entries: three consecutive
					// field-3 entries are read in one pass before the outer loop sees the next
					// header.
					int fieldNumber = reader.FieldNumber;
					do
					{
						// Each entry is length-delimited, and the token limits the nested Read to
						// that entry's bytes.
						SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						S2C_EnterLobbyResponse.ChatServerList item = ProtocolSerializer.Read((S2C_EnterLobbyResponse.ChatServerList)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if (obj == null)
				{
					S2C_EnterLobbyResponse sC_EnterLobbyResponse6 = new S2C_EnterLobbyResponse();
					ProtoBuf.ProtoReader.NoteObject(sC_EnterLobbyResponse6, reader);
					obj = sC_EnterLobbyResponse6;
				}
				int num2 = reader.ReadInt32();
				// Accepts only 1 to 7 and 9 to 184. A wire value of 0, 8 or 185 goes to
				// ThrowEnumException instead of being cast.
				if ((num2 >= 1 && num2 <= 7) || (num2 >= 9 && num2 <= 184))
				{
					res = (NetResult)num2;
				}
				else
				{
					reader.ThrowEnumException(typeof(NetResult), num2);
				}
				obj.res = res;
			}
		}
		// A message with no fields still yields a new empty response instead of null.
		if (obj == null)
		{
			S2C_EnterLobbyResponse sC_EnterLobbyResponse12 = new S2C_EnterLobbyResponse();
			ProtoBuf.ProtoReader.NoteObject(sC_EnterLobbyResponse12, reader);
			obj = sC_EnterLobbyResponse12;
		}
		return obj;
	}

	private static void Write(S2C_EnterLobbyResponse.ChatServerList obj, ProtoBuf.ProtoWriter writer)
	{
		// Rejects derived types, since only the exact ChatServerList layout is written here.
		if (obj.GetType() != typeof(S2C_EnterLobbyResponse.ChatServerList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S2C_EnterLobbyResponse.ChatServerList), obj.GetType());
		}
		string text = obj.server_ip;
		// A null server_ip is left out. The three ints are written even when zero, so a zero port
		// still appears on the wire.
		if (text != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(text, writer);
		}
		int num = obj.server_port;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		int num2 = obj.first_channel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		int num3 = obj.last_channel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Mirrors Write, with other field numbers going to extension data. The outer Read calls it
	/// with obj null, so each list entry gets its own instance.
	/// </summary>
	private static S2C_EnterLobbyResponse.ChatServerList Read(S2C_EnterLobbyResponse.ChatServerList obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (obj == null)
							{
								S2C_EnterLobbyResponse.ChatServerList chatServerList = new S2C_EnterLobbyResponse.ChatServerList();
								ProtoBuf.ProtoReader.NoteObject(chatServerList, reader);
								obj = chatServerList;
							}
							reader.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								S2C_EnterLobbyResponse.ChatServerList chatServerList2 = new S2C_EnterLobbyResponse.ChatServerList();
								ProtoBuf.ProtoReader.NoteObject(chatServerList2, reader);
								obj = chatServerList2;
							}
							int last_channel = reader.ReadInt32();
							obj.last_channel = last_channel;
						}
					}
					else
					{
						if (obj == null)
						{
							S2C_EnterLobbyResponse.ChatServerList chatServerList3 = new S2C_EnterLobbyResponse.ChatServerList();
							ProtoBuf.ProtoReader.NoteObject(chatServerList3, reader);
							obj = chatServerList3;
						}
						int first_channel = reader.ReadInt32();
						obj.first_channel = first_channel;
					}
				}
				else
				{
					if (obj == null)
					{
						S2C_EnterLobbyResponse.ChatServerList chatServerList4 = new S2C_EnterLobbyResponse.ChatServerList();
						ProtoBuf.ProtoReader.NoteObject(chatServerList4, reader);
						obj = chatServerList4;
					}
					int server_port = reader.ReadInt32();
					obj.server_port = server_port;
				}
			}
			else
			{
				if (obj == null)
				{
					S2C_EnterLobbyResponse.ChatServerList chatServerList5 = new S2C_EnterLobbyResponse.ChatServerList();
					ProtoBuf.ProtoReader.NoteObject(chatServerList5, reader);
					obj = chatServerList5;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.server_ip = text;
				}
			}
		}
		if (obj == null)
		{
			S2C_EnterLobbyResponse.ChatServerList chatServerList6 = new S2C_EnterLobbyResponse.ChatServerList();
			ProtoBuf.ProtoReader.NoteObject(chatServerList6, reader);
			obj = chatServerList6;
		}
		return obj;
	}
}
