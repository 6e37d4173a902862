/*
 * Protobuf-net read and write routines for two messages: the auth user-info reply (read only) and
 * the login request (written and read). Each Read takes a possibly null target, loops over field
 * headers until the reader returns 0, and creates the object on the first field it meets,
 * registering it with ProtoReader.NoteObject. Field numbers not handled by a case go into the
 * message's extension data. Write emits the login fields in the order 1 to 4, then any stored
 * extension data, so a read followed by a write keeps unknown fields.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class ProtocolSerializer : TypeModel {

	private static Mist.Common.S2C_UserInfoFromAuth Read(Mist.Common.S2C_UserInfoFromAuth value, ProtoReader reader)
	{
		// Declared outside the loop so a repeated field 1 overwrites it, and the last valid code
		// read wins.
		Mist.Common.NetResult result = default;
		int field;
		// ReadFieldHeader yields 0 at the end of the message, which ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					{
						if (((object) value == null))
						{
							Mist.Common.S2C_UserInfoFromAuth created = new Mist.Common.S2C_UserInfoFromAuth();
							// The new instance is registered with the reader before any field is
							// assigned to it.
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						{
							int resultCode = reader.ReadInt32();
							// Only codes 1 through 184, minus 8, are accepted. For example, 5 is
							// cast and stored, while 0, 8 or 185 throw instead of storing an
							// undefined enum value.
							if (resultCode >= 1 && resultCode <= 184 && resultCode != 8)
							{
								result = (Mist.Common.NetResult) resultCode;
							}
							else
							{
								reader.ThrowEnumException(typeof(Mist.Common.NetResult), resultCode);
							}
						}
						value.res = result;
						break;
					}
				case 2:
					{
						if (((object) value == null))
						{
							Mist.Common.S2C_UserInfoFromAuth created = new Mist.Common.S2C_UserInfoFromAuth();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						{
							string name = reader.ReadString();
							// A null read leaves any existing username untouched.
							if (((object) name != null))
							{
								value.username = name;
							}
						}
						break;
					}
				default:
					{
						if (((object) value == null))
						{
							Mist.Common.S2C_UserInfoFromAuth created = new Mist.Common.S2C_UserInfoFromAuth();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						// The cast requires the message type to implement IExtensible. Otherwise
						// this throws instead of skipping the field.
						reader.AppendExtensionData(((ProtoBuf.IExtensible) value));
						break;
					}
			}
		}
		// Empty input still returns a new instance, so callers never get null back.
		if (((object) value == null))
		{
			Mist.Common.S2C_UserInfoFromAuth created = new Mist.Common.S2C_UserInfoFromAuth();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	private static void Write(Mist.Common.C2S_Login value, ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass instance throws instead of being written
		// without its extra members.
		if (((object) value.GetType() != (object) typeof(Mist.Common.C2S_Login)))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_Login), ((object) value).GetType());
		}
		string pid = value.PID;
		// A null string is omitted entirely, so reading it back leaves the target's field as it
		// was.
		if (((object) pid != null))
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(pid, writer);
		}
		string gameCode = value.gamecode;
		if (((object) gameCode != null))
		{
			ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(gameCode, writer);
		}
		string gameToken = value.gametoken;
		if (((object) gameToken != null))
		{
			ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoWriter.WriteString(gameToken, writer);
		}
		// Unlike the strings, the bool is always written, even when false.
		bool authFenreto = value.authfenreto;
		ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoWriter.WriteBoolean(authFenreto, writer);
		// Extension data goes after the known fields, so unknown fields captured by Read are sent
		// out again.
		ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) value), writer);
	}

	/// <summary>
	/// Uses the same field numbers 1 to 4 as Write, so the two stay symmetric.
	/// </summary>
	private static Mist.Common.C2S_Login Read(Mist.Common.C2S_Login value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					{
						if (((object) value == null))
						{
							Mist.Common.C2S_Login created = new Mist.Common.C2S_Login();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						{
							string pid = reader.ReadString();
							if (((object) pid != null))
							{
								value.PID = pid;
							}
						}
						break;
					}
				case 2:
					{
						if (((object) value == null))
						{
							Mist.Common.C2S_Login created = new Mist.Common.C2S_Login();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						{
							string gameCode = reader.ReadString();
							if (((object) gameCode != null))
							{
								value.gamecode = gameCode;
							}
						}
						break;
					}
				case 3:
					{
						if (((object) value == null))
						{
							Mist.Common.C2S_Login created = new Mist.Common.C2S_Login();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						{
							string gameToken = reader.ReadString();
							if (((object) gameToken != null))
							{
								value.gametoken = gameToken;
							}
						}
						break;
					}
				case 4:
					{
						if (((object) value == null))
						{
							Mist.Common.C2S_Login created = new Mist.Common.C2S_Login();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						// If field 4 repeats, the last value read wins.
						value.authfenreto = reader.ReadBoolean();
						break;
					}
				default:
					{
						if (((object) value == null))
						{
							Mist.Common.C2S_Login created = new Mist.Common.C2S_Login();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						reader.AppendExtensionData(((ProtoBuf.IExtensible) value));
						break;
					}
			}
		}
		// As above, a message with no fields still produces an object.
		if (((object) value == null))
		{
			Mist.Common.C2S_Login created = new Mist.Common.C2S_Login();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

}
