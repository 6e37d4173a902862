/*
 * Converts several discovery-ship messages to and from the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter. Each Write method first checks that the object's
 * runtime type matches exactly. It then writes its fields in field-number order, brackets nested
 * messages with StartSubItem/EndSubItem, and re-emits any unknown fields kept from an earlier
 * read. Each Read method loops over field headers until the reader reports none left. It creates
 * the target object lazily on the first field, or after the loop if there were no fields, and
 * registers that object with NoteObject. The result-code enum never travels as its CLR value: both
 * directions use the same explicit table of wire integers 1 to 6 and 8 to 28, so a Read and a
 * Write of the same message round-trip the code.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Fills an existing response or builds a new one from the current message. Field 1 is the
	/// result code, field 2 the nested cabin info list, and any other field number is kept as
	/// extension data. The caller may pass null for obj, and the method still never returns null.
	/// </summary>
	private static Mist.Common.S2C_EnterDiscoveryShipResponse Read(Mist.Common.S2C_EnterDiscoveryShipResponse obj, ProtoReader reader)
	{
		// Declared outside the loop, so the value only matters once a field 1 case has assigned
		// it. After the switch it is copied straight into obj.res.
		Mist.TreasureDiscoveryShipData.DiscoveryShipResult result = default(Mist.TreasureDiscoveryShipData.DiscoveryShipResult);
		int num;
		// ReadFieldHeader returns the field number of the next field. A result of zero or less
		// ends the loop, which marks the end of this message or of the enclosing sub-item.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num == 2)
				{
					if (obj == null)
					{
						// The object is created only on demand and registered through NoteObject
						// before any field is stored. Each branch repeats this step, so whichever
						// field comes first also creates the instance.
						Mist.Common.S2C_EnterDiscoveryShipResponse created = (obj = new Mist.Common.S2C_EnterDiscoveryShipResponse());
						ProtoReader.NoteObject(created, reader);
					}
					// The current infos value is handed to the nested Read, which can fill that
					// instance in place. This means a second field 2 in the stream can build on
					// the first one rather than replace it.
					Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList infos = obj.infos;
					// StartSubItem reads the length prefix of the nested message, and EndSubItem
					// checks that the nested Read consumed exactly that many bytes. The two calls
					// must wrap the nested Read in this order.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList readValue = Read(infos, reader);
					ProtoReader.EndSubItem(token, reader);
					Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList newInfos = readValue;
					// A null result from the nested Read leaves the existing infos in place rather
					// than clearing it.
					if (newInfos != null)
					{
						obj.infos = newInfos;
					}
				}
				else
				{
					if (obj == null)
					{
						Mist.Common.S2C_EnterDiscoveryShipResponse created = (obj = new Mist.Common.S2C_EnterDiscoveryShipResponse());
						ProtoReader.NoteObject(created, reader);
					}
					// Unknown field numbers are not skipped. Their raw bytes are stored on obj as
					// extension data, so a later Write can append them again unchanged.
					reader.AppendExtensionData(obj);
				}
				continue;
			}
			if (obj == null)
			{
				Mist.Common.S2C_EnterDiscoveryShipResponse created = (obj = new Mist.Common.S2C_EnterDiscoveryShipResponse());
				ProtoReader.NoteObject(created, reader);
			}
			// The result code arrives as a plain varint integer and is translated through the
			// table below, not cast to the enum.
			int rawResult = reader.ReadInt32();
			// Wire 1 becomes DSR_OK, 2 becomes DSR_Err, and so on in step. There is no case 7, so
			// a wire value of 7 falls through to the default branch just like an out-of-range
			// value such as 0 or 29.
			switch (rawResult)
			{
			case 1:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK;
				break;
			case 2:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_Err;
				break;
			case 3:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ProtectectionStatus;
				break;
			case 4:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelStatus;
				break;
			case 5:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidStatus;
				break;
			case 6:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverPlunderCount;
				break;
			// The numbering resumes at 8 after 6. For example, wire value 8 becomes
			// DSR_AlreadyDominated, which the Write methods encode back as 8.
			case 8:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_AlreadyDominated;
				break;
			case 9:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DiscoveryFinished;
				break;
			case 10:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_UnavailableServer;
				break;
			case 11:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DBAccessError;
				break;
			case 12:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidPlunder;
				break;
			case 13:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NoResponseFromServer;
				break;
			case 14:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidShipID;
				break;
			case 15:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelAI;
				break;
			case 16:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelPlayer;
				break;
			case 17:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidCertKey;
				break;
			case 18:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughTicket;
				break;
			case 19:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidOccupant;
				break;
			case 20:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FailedToInitServer;
				break;
			case 21:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverDuelTime;
				break;
			case 22:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughDuelTime;
				break;
			case 23:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotDuelStatus;
				break;
			case 24:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidChallenger;
				break;
			case 25:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotSelectionStatus;
				break;
			case 26:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ServerIsBusy;
				break;
			case 27:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_WaitForRequestDuelResult;
				break;
			case 28:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FinishWaitForRequestDuel;
				break;
			default:
				// An integer that is not in the table is reported through the reader's enum
				// exception, so no guessed enum value is stored.
				reader.ThrowEnumException(typeof(Mist.TreasureDiscoveryShipData.DiscoveryShipResult), rawResult);
				break;
			}
			// If field 1 occurs more than once, each occurrence overwrites res and the last one
			// wins.
			obj.res = result;
		}
		// A message with no fields at all, which is zero bytes of content, still produces a fresh,
		// registered instance instead of null.
		if (obj == null)
		{
			Mist.Common.S2C_EnterDiscoveryShipResponse created = (obj = new Mist.Common.S2C_EnterDiscoveryShipResponse());
			ProtoReader.NoteObject(created, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes the refresh message, whose only field is the cabin info list as field 1.
	/// </summary>
	private static void Write(Mist.Common.S2C_RefreshDiscoveryShipInfoList obj, ProtoWriter writer)
	{
		// Only the exact type is accepted. A subclass would carry fields that this writer does not
		// know, so it is rejected through ThrowUnexpectedSubtype.
		bool flag = obj.GetType() != typeof(Mist.Common.S2C_RefreshDiscoveryShipInfoList);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_RefreshDiscoveryShipInfoList), obj.GetType());
		}
		Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList infos = obj.infos;
		// A null list writes nothing for field 1. On read, that field is then absent and the
		// target keeps whatever infos it already had.
		bool flag2 = infos != null;
		if (flag2)
		{
			// WireType.String is protobuf's length-delimited wire type, which is used for nested
			// messages as well as strings and bytes.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			// StartSubItem and EndSubItem wrap the nested Write so that the writer can emit the
			// correct length prefix for the sub-message.
			SubItemToken token = ProtoWriter.StartSubItem(infos, writer);
			Write(infos, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Unknown fields captured by an earlier Read are appended after the known ones.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Mirrors the Write above: field 1 is read as the nested cabin info list, and every other
	/// field number becomes extension data.
	/// </summary>
	private static Mist.Common.S2C_RefreshDiscoveryShipInfoList Read(Mist.Common.S2C_RefreshDiscoveryShipInfoList obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					Mist.Common.S2C_RefreshDiscoveryShipInfoList created = (obj = new Mist.Common.S2C_RefreshDiscoveryShipInfoList());
					ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(obj);
				continue;
			}
			if (obj == null)
			{
				Mist.Common.S2C_RefreshDiscoveryShipInfoList created = (obj = new Mist.Common.S2C_RefreshDiscoveryShipInfoList());
				ProtoReader.NoteObject(created, reader);
			}
			// Same merge-or-create pattern as the infos field of the enter response. The existing
			// list goes to the nested Read, and a null return keeps the old value.
			Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList infos = obj.infos;
			SubItemToken token = ProtoReader.StartSubItem(reader);
			Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList readValue = Read(infos, reader);
			ProtoReader.EndSubItem(token, reader);
			Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList newInfos = readValue;
			if (newInfos != null)
			{
				obj.infos = newInfos;
			}
		}
		// An empty message still yields a non-null, registered instance.
		if (obj == null)
		{
			Mist.Common.S2C_RefreshDiscoveryShipInfoList created = (obj = new Mist.Common.S2C_RefreshDiscoveryShipInfoList());
			ProtoReader.NoteObject(created, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes the exit response: the result code as field 1, then the optional preface info as
	/// field 2.
	/// </summary>
	private static void Write(Mist.Common.S2C_ExitDiscoveryShipResponse obj, ProtoWriter writer)
	{
		bool flag = obj.GetType() != typeof(Mist.Common.S2C_ExitDiscoveryShipResponse);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_ExitDiscoveryShipResponse), obj.GetType());
		}
		Mist.TreasureDiscoveryShipData.DiscoveryShipResult res = obj.res;
		// The header for field 1 is written before the switch, so every result code is written
		// even when it is DSR_OK. An unmapped value reaches the default branch after this header
		// has already gone out.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// This is the reverse of the Read table. DSR_OK writes 1, the codes then step up by one,
		// and the numbering jumps from 6 to 8 at DSR_AlreadyDominated.
		switch (res)
		{
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_Err:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ProtectectionStatus:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelStatus:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidStatus:
			ProtoWriter.WriteInt32(5, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverPlunderCount:
			ProtoWriter.WriteInt32(6, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_AlreadyDominated:
			ProtoWriter.WriteInt32(8, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DiscoveryFinished:
			ProtoWriter.WriteInt32(9, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_UnavailableServer:
			ProtoWriter.WriteInt32(10, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DBAccessError:
			ProtoWriter.WriteInt32(11, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidPlunder:
			ProtoWriter.WriteInt32(12, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NoResponseFromServer:
			ProtoWriter.WriteInt32(13, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidShipID:
			ProtoWriter.WriteInt32(14, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelAI:
			ProtoWriter.WriteInt32(15, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelPlayer:
			ProtoWriter.WriteInt32(16, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidCertKey:
			ProtoWriter.WriteInt32(17, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughTicket:
			ProtoWriter.WriteInt32(18, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidOccupant:
			ProtoWriter.WriteInt32(19, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FailedToInitServer:
			ProtoWriter.WriteInt32(20, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverDuelTime:
			ProtoWriter.WriteInt32(21, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughDuelTime:
			ProtoWriter.WriteInt32(22, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotDuelStatus:
			ProtoWriter.WriteInt32(23, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidChallenger:
			ProtoWriter.WriteInt32(24, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotSelectionStatus:
			ProtoWriter.WriteInt32(25, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ServerIsBusy:
			ProtoWriter.WriteInt32(26, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_WaitForRequestDuelResult:
			ProtoWriter.WriteInt32(27, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FinishWaitForRequestDuel:
			ProtoWriter.WriteInt32(28, writer);
			break;
		default:
			// An enum value that has no wire mapping is reported through the writer's enum
			// exception rather than written as its raw number.
			ProtoWriter.ThrowEnumException(writer, res);
			break;
		}
		// The preface info is optional. When it is null, field 2 is left out entirely.
		Mist.TreasureDiscoveryShipData.TDSPrefaceInfo info = obj.info;
		bool flag2 = info != null;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(info, writer);
			Write(info, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Any unknown fields kept from an earlier read are written last, after fields 1 and 2.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the exit response using the same structure as the enter response. Field 2 here holds
	/// the preface info instead of the cabin list.
	/// </summary>
	private static Mist.Common.S2C_ExitDiscoveryShipResponse Read(Mist.Common.S2C_ExitDiscoveryShipResponse obj, ProtoReader reader)
	{
		Mist.TreasureDiscoveryShipData.DiscoveryShipResult result = default(Mist.TreasureDiscoveryShipData.DiscoveryShipResult);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num == 2)
				{
					if (obj == null)
					{
						Mist.Common.S2C_ExitDiscoveryShipResponse created = (obj = new Mist.Common.S2C_ExitDiscoveryShipResponse());
						ProtoReader.NoteObject(created, reader);
					}
					// The existing info goes to the nested Read so it can be filled in place, and
					// a null return does not clear it.
					Mist.TreasureDiscoveryShipData.TDSPrefaceInfo info = obj.info;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					Mist.TreasureDiscoveryShipData.TDSPrefaceInfo readValue = Read(info, reader);
					ProtoReader.EndSubItem(token, reader);
					Mist.TreasureDiscoveryShipData.TDSPrefaceInfo newInfo = readValue;
					if (newInfo != null)
					{
						obj.info = newInfo;
					}
				}
				else
				{
					if (obj == null)
					{
						Mist.Common.S2C_ExitDiscoveryShipResponse created = (obj = new Mist.Common.S2C_ExitDiscoveryShipResponse());
						ProtoReader.NoteObject(created, reader);
					}
					reader.AppendExtensionData(obj);
				}
				continue;
			}
			if (obj == null)
			{
				Mist.Common.S2C_ExitDiscoveryShipResponse created = (obj = new Mist.Common.S2C_ExitDiscoveryShipResponse());
				ProtoReader.NoteObject(created, reader);
			}
			// The same wire-integer table as the enter response applies, including the gap at 7.
			int rawResult = reader.ReadInt32();
			switch (rawResult)
			{
			case 1:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK;
				break;
			case 2:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_Err;
				break;
			case 3:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ProtectectionStatus;
				break;
			case 4:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelStatus;
				break;
			case 5:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidStatus;
				break;
			case 6:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverPlunderCount;
				break;
			case 8:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_AlreadyDominated;
				break;
			case 9:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DiscoveryFinished;
				break;
			case 10:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_UnavailableServer;
				break;
			case 11:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DBAccessError;
				break;
			case 12:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidPlunder;
				break;
			case 13:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NoResponseFromServer;
				break;
			case 14:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidShipID;
				break;
			case 15:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelAI;
				break;
			case 16:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelPlayer;
				break;
			case 17:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidCertKey;
				break;
			case 18:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughTicket;
				break;
			case 19:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidOccupant;
				break;
			case 20:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FailedToInitServer;
				break;
			case 21:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverDuelTime;
				break;
			case 22:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughDuelTime;
				break;
			case 23:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotDuelStatus;
				break;
			case 24:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidChallenger;
				break;
			case 25:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotSelectionStatus;
				break;
			case 26:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ServerIsBusy;
				break;
			case 27:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_WaitForRequestDuelResult;
				break;
			case 28:
				result = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FinishWaitForRequestDuel;
				break;
			default:
				reader.ThrowEnumException(typeof(Mist.TreasureDiscoveryShipData.DiscoveryShipResult), rawResult);
				break;
			}
			// A later field 1 overwrites an earlier one.
			obj.res = result;
		}
		// No fields at all still yields a registered, non-null instance.
		if (obj == null)
		{
			Mist.Common.S2C_ExitDiscoveryShipResponse created = (obj = new Mist.Common.S2C_ExitDiscoveryShipResponse());
			ProtoReader.NoteObject(created, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes the occupant query, whose only known field is the occupant id.
	/// </summary>
	private static void Write(Mist.Common.C2S_GetOccupantInfo obj, ProtoWriter writer)
	{
		bool flag = obj.GetType() != typeof(Mist.Common.C2S_GetOccupantInfo);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_GetOccupantInfo), obj.GetType());
		}
		long occupantId = obj.occupantId;
		// The id is always written, zero included, as a plain varint of the two's-complement
		// value. A negative id therefore takes ten bytes, where a zigzag encoding would make it
		// short.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(occupantId, writer);
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads the occupant query. Field 1 becomes occupantId, and any other field number is kept as
	/// extension data.
	/// </summary>
	private static Mist.Common.C2S_GetOccupantInfo Read(Mist.Common.C2S_GetOccupantInfo obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					Mist.Common.C2S_GetOccupantInfo created = (obj = new Mist.Common.C2S_GetOccupantInfo());
					ProtoReader.NoteObject(created, reader);
				}
				reader.AppendExtensionData(obj);
				continue;
			}
			if (obj == null)
			{
				Mist.Common.C2S_GetOccupantInfo created = (obj = new Mist.Common.C2S_GetOccupantInfo());
				ProtoReader.NoteObject(created, reader);
			}
			// ReadInt64 must match the plain varint encoding that the Write above uses. If field 1
			// appears more than once, the last value wins.
			long occupantId = reader.ReadInt64();
			obj.occupantId = occupantId;
		}
		// With no fields present, the new instance keeps its occupantId unset by this method.
		if (obj == null)
		{
			Mist.Common.C2S_GetOccupantInfo created = (obj = new Mist.Common.C2S_GetOccupantInfo());
			ProtoReader.NoteObject(created, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes the occupant reply: the result code as field 1, then the optional occupant battle
	/// info as field 2.
	/// </summary>
	private static void Write(Mist.Common.S2C_GetOccupantInfo obj, ProtoWriter writer)
	{
		bool flag = obj.GetType() != typeof(Mist.Common.S2C_GetOccupantInfo);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_GetOccupantInfo), obj.GetType());
		}
		Mist.TreasureDiscoveryShipData.DiscoveryShipResult res = obj.res;
		// As in the exit response, the header is written before the code is mapped, and the same
		// table with its gap at 7 is used.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch (res)
		{
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_Err:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ProtectectionStatus:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelStatus:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidStatus:
			ProtoWriter.WriteInt32(5, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverPlunderCount:
			ProtoWriter.WriteInt32(6, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_AlreadyDominated:
			ProtoWriter.WriteInt32(8, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DiscoveryFinished:
			ProtoWriter.WriteInt32(9, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_UnavailableServer:
			ProtoWriter.WriteInt32(10, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DBAccessError:
			ProtoWriter.WriteInt32(11, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidPlunder:
			ProtoWriter.WriteInt32(12, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NoResponseFromServer:
			ProtoWriter.WriteInt32(13, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidShipID:
			ProtoWriter.WriteInt32(14, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelAI:
			ProtoWriter.WriteInt32(15, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelPlayer:
			ProtoWriter.WriteInt32(16, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidCertKey:
			ProtoWriter.WriteInt32(17, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughTicket:
			ProtoWriter.WriteInt32(18, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidOccupant:
			ProtoWriter.WriteInt32(19, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FailedToInitServer:
			ProtoWriter.WriteInt32(20, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverDuelTime:
			ProtoWriter.WriteInt32(21, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughDuelTime:
			ProtoWriter.WriteInt32(22, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotDuelStatus:
			ProtoWriter.WriteInt32(23, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidChallenger:
			ProtoWriter.WriteInt32(24, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotSelectionStatus:
			ProtoWriter.WriteInt32(25, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ServerIsBusy:
			ProtoWriter.WriteInt32(26, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_WaitForRequestDuelResult:
			ProtoWriter.WriteInt32(27, writer);
			break;
		case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FinishWaitForRequestDuel:
			ProtoWriter.WriteInt32(28, writer);
			break;
		default:
			// Unmapped enum values are reported through the writer's enum exception.
			ProtoWriter.ThrowEnumException(writer, res);
			break;
		}
		// The occupant is a nested message. When it is null, field 2 is omitted rather than
		// written empty.
		Mist.Common.PlayerBattleInfo occupant = obj.occupant;
		bool flag2 = occupant != null;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(occupant, writer);
			Write(occupant, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Unknown fields kept from an earlier read are appended after the known fields.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
