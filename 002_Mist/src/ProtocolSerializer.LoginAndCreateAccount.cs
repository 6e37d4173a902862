/*
 * Protobuf-net routines that turn a login response from the wire into an object, and turn a
 * create-account request into wire data and back. Each reader loops over field headers, dispatches
 * on the field number, and stores each decoded value in the matching member. It creates the target
 * object only when it is first needed and records it with the reader through NoteObject. Unknown
 * field numbers go to extension data. The create-account writer emits fields 1 to 9 in ascending
 * order, and its reader accepts the same numbers. Enum values are range-checked in both
 * directions, so a value outside the accepted set ends in ThrowEnumException instead of being
 * stored or sent.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;



public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Fields are merged into the instance the caller passes in. With null, a new response is built
	/// on the first field, or after the loop when the message has no fields, so the caller always
	/// gets a non-null object.
	/// </summary>
	private static global::Mist.Common.S2C_LoginResponse Read(global::Mist.Common.S2C_LoginResponse response, ProtoReader reader)
	{
		global::Mist.Common.NetResult result = default(global::Mist.Common.NetResult);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// Creating the object inside the loop means an empty message doesn't allocate until
			// the check after the loop, and NoteObject runs before any member is set.
			if (response == null)
			{
				response = new global::Mist.Common.S2C_LoginResponse();
				global::ProtoBuf.ProtoReader.NoteObject(response, reader);
			}
			switch (field)
			{
				case 1:
					int resultValue = reader.ReadInt32();
					// The accepted range is 1 to 184 with 8 excluded. For example, 8, 0 and 185
					// all reach ThrowEnumException, while 9 is cast and stored.
					if (resultValue >= 1 && resultValue <= 184 && resultValue != 8)
					{
						result = (global::Mist.Common.NetResult)resultValue;
					}
					else
					{
						reader.ThrowEnumException(typeof(global::Mist.Common.NetResult), resultValue);
					}
					response.res = result;
					break;
				case 2:
					long playerId = reader.ReadInt64();
					response.playerid = playerId;
					break;
				case 3:
					string serverIp = reader.ReadString();
					// A null string leaves the member's current value as it is, rather than
					// overwriting it with null.
					if (serverIp != null)
					{
						response.gameserver_ip = serverIp;
					}
					break;
				case 4:
					int serverPort = reader.ReadInt32();
					response.gameserver_port = serverPort;
					break;
				case 5:
					string secureKey = reader.ReadString();
					if (secureKey != null)
					{
						response.securekey = secureKey;
					}
					break;
				case 6:
					int userGrade = reader.ReadInt32();
					response.user_grade = userGrade;
					break;
				default:
					// Unknown field numbers are kept on the object as extension data, so a later
					// write can emit them again.
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)response);
					break;
			}
		}
		// This handles a message with no fields, where the loop never ran and no object was
		// created.
		if (response == null)
		{
			response = new global::Mist.Common.S2C_LoginResponse();
			global::ProtoBuf.ProtoReader.NoteObject(response, reader);
		}
		return response;
	}

	/// <summary>
	/// Only the exact C2S_CreateAccount type is accepted, and a derived instance fails the check
	/// below. String fields are skipped when null, so they are absent on the wire rather than
	/// empty.
	/// </summary>
	private static void Write(global::Mist.Common.C2S_CreateAccount request, ProtoWriter writer)
	{
		if (((object)(request)).GetType() != typeof(global::Mist.Common.C2S_CreateAccount))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_CreateAccount), ((object)(request)).GetType());
		}
		string pid = request.PID;
		if (pid != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(pid, writer);
		}
		string gameCode = request.gamecode;
		if (gameCode != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(gameCode, writer);
		}
		string gameToken = request.gametoken;
		if (gameToken != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(gameToken, writer);
		}
		string playerName = request.playername;
		if (playerName != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(playerName, writer);
		}
		global::Mist.Common.AssociationAccount account = request.aacount;
		// The field 5 header is written whatever the value is. Only the five listed members
		// produce a value; any other value reaches ThrowEnumException after the header.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
		switch (account)
		{
			case global::Mist.Common.AssociationAccount.AA_GUEST:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Mist.Common.AssociationAccount.AA_GUEST, writer);
				break;
			case global::Mist.Common.AssociationAccount.AA_GOOGLE:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Mist.Common.AssociationAccount.AA_GOOGLE, writer);
				break;
			case global::Mist.Common.AssociationAccount.AA_FACEBOOK:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Mist.Common.AssociationAccount.AA_FACEBOOK, writer);
				break;
			case global::Mist.Common.AssociationAccount.AA_GAMECENTER:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Mist.Common.AssociationAccount.AA_GAMECENTER, writer);
				break;
			case global::Mist.Common.AssociationAccount.AA_FENRETO:
				global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Mist.Common.AssociationAccount.AA_FENRETO, writer);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)account);
				break;
		}
		string language = request.language;
		if (language != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(language, writer);
		}
		string country = request.country;
		if (country != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(country, writer);
		}
		string region = request.region;
		if (region != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(region, writer);
		}
		bool authFenreto = request.authfenreto;
		// Field 9 is always written, even when false, unlike the string fields.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteBoolean(authFenreto, writer);
		// Extension data is appended after all known fields, so unknown fields gathered by the
		// matching Read are passed on unchanged.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)request, writer);
	}

	/// <summary>
	/// This reads the same field numbers as Write and creates the instance lazily, as the login
	/// reader does.
	/// </summary>
	private static global::Mist.Common.C2S_CreateAccount Read(global::Mist.Common.C2S_CreateAccount request, ProtoReader reader)
	{
		// This is declared outside the loop and assigned on each field 5, so a repeated field 5
		// leaves the last decoded member in aacount.
		global::Mist.Common.AssociationAccount account = default(global::Mist.Common.AssociationAccount);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (request == null)
			{
				request = new global::Mist.Common.C2S_CreateAccount();
				global::ProtoBuf.ProtoReader.NoteObject(request, reader);
			}
			switch (field)
			{
				case 1:
					string pid = reader.ReadString();
					if (pid != null)
					{
						request.PID = pid;
					}
					break;
				case 2:
					string gameCode = reader.ReadString();
					if (gameCode != null)
					{
						request.gamecode = gameCode;
					}
					break;
				case 3:
					string gameToken = reader.ReadString();
					if (gameToken != null)
					{
						request.gametoken = gameToken;
					}
					break;
				case 4:
					string playerName = reader.ReadString();
					if (playerName != null)
					{
						request.playername = playerName;
					}
					break;
				case 5:
					int accountValue = reader.ReadInt32();
					// Wire values 1 to 5 map to the five members; for example, 3 gives
					// AA_FACEBOOK, while 0 or 6 throws.
					switch (accountValue)
					{
						case 1:
							account = global::Mist.Common.AssociationAccount.AA_GUEST;
							break;
						case 2:
							account = global::Mist.Common.AssociationAccount.AA_GOOGLE;
							break;
						case 3:
							account = global::Mist.Common.AssociationAccount.AA_FACEBOOK;
							break;
						case 4:
							account = global::Mist.Common.AssociationAccount.AA_GAMECENTER;
							break;
						case 5:
							account = global::Mist.Common.AssociationAccount.AA_FENRETO;
							break;
						default:
							reader.ThrowEnumException(typeof(global::Mist.Common.AssociationAccount), accountValue);
							break;
					}
					request.aacount = account;
					break;
				case 6:
					string language = reader.ReadString();
					if (language != null)
					{
						request.language = language;
					}
					break;
				case 7:
					string country = reader.ReadString();
					if (country != null)
					{
						request.country = country;
					}
					break;
				case 8:
					string region = reader.ReadString();
					if (region != null)
					{
						request.region = region;
					}
					break;
				case 9:
					bool authFenreto = reader.ReadBoolean();
					request.authfenreto = authFenreto;
					break;
				default:
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)request);
					break;
			}
		}
		// With no fields read, the caller still receives a new default request.
		if (request == null)
		{
			request = new global::Mist.Common.C2S_CreateAccount();
			global::ProtoBuf.ProtoReader.NoteObject(request, reader);
		}
		return request;
	}
}
