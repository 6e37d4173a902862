/*
 * Reads and writes the server-to-client S2C_SeizeShipCabin message for protobuf-net, whose only
 * modeled field is the result code in field 1. Write maps each DiscoveryShipResult member to a
 * fixed wire integer and emits it as a varint, then appends any stored unknown fields. Read walks
 * field headers until none are left, maps the integers back through a mirror table, and keeps
 * unknown fields on the message. The two switch tables must stay in step, because a member present
 * in only one of them throws on write or on read. Wire value 7 appears in neither table.
 */
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Emits field 1 and then any extension data. The exact-type check rejects subclasses too, so
	/// only a plain S2C_SeizeShipCabin instance is written by this layout.
	/// </summary>
	private static void Write(Mist.Common.S2C_SeizeShipCabin message, global::ProtoBuf.ProtoWriter writer)
	{
		if (((object)message).GetType() != typeof(Mist.Common.S2C_SeizeShipCabin))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_SeizeShipCabin), ((object)message).GetType());
		}
		Mist.TreasureDiscoveryShipData.DiscoveryShipResult result = message.res;
		// Field 1 uses the Variant wire type, so the result goes out as one varint; every wire
		// number from 1 to 28 fits in a single byte after the one-byte tag.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		// The wire number comes from this table, not from the enum's underlying value, so
		// reordering the enum's members leaves the format unchanged. For example,
		// DSR_AlreadyDominated is always written as 8, and no member is written as 7.
		switch (result)
		{
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_Err:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ProtectectionStatus:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelStatus:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidStatus:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverPlunderCount:
				global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_AlreadyDominated:
				global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DiscoveryFinished:
				global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_UnavailableServer:
				global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DBAccessError:
				global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidPlunder:
				global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NoResponseFromServer:
				global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidShipID:
				global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelAI:
				global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelPlayer:
				global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidCertKey:
				global::ProtoBuf.ProtoWriter.WriteInt32(17, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughTicket:
				global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidOccupant:
				global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FailedToInitServer:
				global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverDuelTime:
				global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughDuelTime:
				global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotDuelStatus:
				global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidChallenger:
				global::ProtoBuf.ProtoWriter.WriteInt32(24, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotSelectionStatus:
				global::ProtoBuf.ProtoWriter.WriteInt32(25, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ServerIsBusy:
				global::ProtoBuf.ProtoWriter.WriteInt32(26, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_WaitForRequestDuelResult:
				global::ProtoBuf.ProtoWriter.WriteInt32(27, writer);
				break;
			case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FinishWaitForRequestDuel:
				global::ProtoBuf.ProtoWriter.WriteInt32(28, writer);
				break;
			// Any value without a case here, including an integer cast to the enum, makes the
			// writer throw instead of emitting an unknown number.
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, ((object)result));
				break;
		}
		// Writes back unknown fields captured by an earlier Read, so a message that is read and
		// written again keeps fields this model does not know.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)message, writer);
	}
	/// <summary>
	/// Fills the message passed in, or a new one when it is null, from the reader's current
	/// position, and returns it; a null result is never returned. A message passed in keeps its
	/// existing res when field 1 is absent from the input.
	/// </summary>
	private static Mist.Common.S2C_SeizeShipCabin Read(Mist.Common.S2C_SeizeShipCabin message, global::ProtoBuf.ProtoReader reader)
	{
		// The local is only copied into res when field 1 is actually read. If field 1 appears more
		// than once, each occurrence overwrites res, so the last one wins.
		Mist.TreasureDiscoveryShipData.DiscoveryShipResult result = default(Mist.TreasureDiscoveryShipData.DiscoveryShipResult);
		int field;
		// ReadFieldHeader returns 0 when the message ends, which stops the loop; each positive
		// field number is dispatched below.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				case 1:
					// The instance is created lazily when the first field arrives and registered
					// with the reader through NoteObject before any of its fields are set.
					if (message == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(message = new Mist.Common.S2C_SeizeShipCabin(), reader);
					}
					int value = reader.ReadInt32();
					// Inverse of the Write table, for example wire 8 becomes DSR_AlreadyDominated;
					// an edit to either table needs the matching edit here.
					switch (value)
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
						// A number outside the table, such as 7 or 29, throws with the enum type
						// and the raw value, so res never holds an undefined member.
						default:
							reader.ThrowEnumException(typeof(Mist.TreasureDiscoveryShipData.DiscoveryShipResult), value);
							break;
					}
					message.res = result;
					break;
				// Unknown field numbers are kept in the message's extension data rather than
				// skipped, which is what lets AppendExtensionData in Write reproduce them.
				default:
					if (message == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(message = new Mist.Common.S2C_SeizeShipCabin(), reader);
					}
					reader.AppendExtensionData((global::ProtoBuf.IExtensible)message);
					break;
			}
		}
		// Input with no fields at all still yields a new, registered message, whose res is
		// whatever the type's constructor leaves.
		if (message == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(message = new Mist.Common.S2C_SeizeShipCabin(), reader);
		}
		return message;
	}
}
