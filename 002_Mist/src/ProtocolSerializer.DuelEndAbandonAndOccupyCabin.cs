/*
 * Converts four message types between objects and the protobuf wire format, with a Write and a
 * Read overload for each on the partial serializer. The two S2C result messages carry a single
 * field 1 holding a DiscoveryShipResult, which both directions translate through an explicit table
 * to the integers 1 to 28 with 7 left out, so the numbers on the wire do not depend on the enum's
 * underlying values. The two C2S requests carry three int32 varint fields numbered 1 to 3. Every
 * Read merges into a given instance or creates one, loops over field headers until the reader
 * reports none, and keeps unknown fields as extension data, which the matching Write appends again
 * after the known fields.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Serializes an S2C_EndDuel as one header for field 1 followed by the translated result code,
    /// then any preserved unknown fields; the argument must be non-null, because the first
    /// statement calls GetType on it.
    /// </summary>
    private static void Write(Mist.Common.S2C_EndDuel S2C_EndDuelRef, ProtoBuf.ProtoWriter writer)
    {
    	// Only the exact type is accepted; an instance of a derived class is rejected before
    	// anything is written, since this method knows only the base type's single field.
    	if(S2C_EndDuelRef.GetType() != typeof(Mist.Common.S2C_EndDuel)) ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_EndDuel), S2C_EndDuelRef.GetType());
    	var S2C_EndDuel = S2C_EndDuelRef as Mist.Common.S2C_EndDuel;
    	{
    		Mist.TreasureDiscoveryShipData.DiscoveryShipResult val = S2C_EndDuel.res;
    		// Field 1 is written whatever the result is, including the enum's default, so a reader
    		// of this message always finds it.
    		ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    		// Maps each enum member to its wire integer by name; for example DSR_DuelAI is sent as
    		// 15 and DSR_AlreadyDominated as 8.
    		switch(val)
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
    			// Wire value 7 is skipped: DSR_OverPlunderCount goes out as 6 and the next member
    			// as 8, so no member produces 7.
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
    			// A value that matches none of the listed members, such as an integer cast to the
    			// enum, ends in protobuf-net's enum exception instead of being written.
    			default:
    				ProtoWriter.ThrowEnumException(writer, val);
    				break;
    		}
    	}
    	// Unknown fields captured when this object was read are appended after field 1, so a
    	// message passed through this code keeps data it does not understand.
    	ProtoWriter.AppendExtensionData(S2C_EndDuel, writer);
    }
    /// <summary>
    /// Deserializes an S2C_EndDuel into the given instance, or into a new one if none is given, and
    /// returns whichever was filled.
    /// </summary>
    private static Mist.Common.S2C_EndDuel Read(Mist.Common.S2C_EndDuel S2C_EndDuelRef, ProtoBuf.ProtoReader reader)
    {
    	Mist.Common.S2C_EndDuel S2C_EndDuel = S2C_EndDuelRef;
    	if(S2C_EndDuel == null)
    	{
    		S2C_EndDuel = new Mist.Common.S2C_EndDuel();
    		// The new instance is registered with the reader right after creation, before any of
    		// its fields are filled.
    		ProtoReader.NoteObject(S2C_EndDuel, reader);
    	}
    	// Holds the decoded result between the inner switch and the assignment below; it reaches
    	// the object only when field 1 is present, so if the field is absent the object's res is
    	// left alone (its default for a new object, its old value for a merged one).
    	Mist.TreasureDiscoveryShipData.DiscoveryShipResult res = default(Mist.TreasureDiscoveryShipData.DiscoveryShipResult);
    	int field;
    	// ReadFieldHeader returns 0 when the message ends, which stops the loop; fields can arrive
    	// in any order and may repeat.
    	while((field = reader.ReadFieldHeader()) > 0)
    	{
    		switch(field)
    		{
    			case 1:
    				int value = reader.ReadInt32();
    				// Reverses the table in Write: for example 15 becomes DSR_DuelAI and 8 becomes
    				// DSR_AlreadyDominated.
    				switch(value)
    				{
    					case 1:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK;
    						break;
    					case 2:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_Err;
    						break;
    					case 3:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ProtectectionStatus;
    						break;
    					case 4:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelStatus;
    						break;
    					case 5:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidStatus;
    						break;
    					case 6:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverPlunderCount;
    						break;
    					// There is no case 7, so a 7 from the wire falls into the default branch,
    					// matching Write, which never produces 7.
    					case 8:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_AlreadyDominated;
    						break;
    					case 9:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DiscoveryFinished;
    						break;
    					case 10:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_UnavailableServer;
    						break;
    					case 11:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DBAccessError;
    						break;
    					case 12:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidPlunder;
    						break;
    					case 13:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NoResponseFromServer;
    						break;
    					case 14:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidShipID;
    						break;
    					case 15:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelAI;
    						break;
    					case 16:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelPlayer;
    						break;
    					case 17:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidCertKey;
    						break;
    					case 18:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughTicket;
    						break;
    					case 19:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidOccupant;
    						break;
    					case 20:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FailedToInitServer;
    						break;
    					case 21:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverDuelTime;
    						break;
    					case 22:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughDuelTime;
    						break;
    					case 23:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotDuelStatus;
    						break;
    					case 24:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidChallenger;
    						break;
    					case 25:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotSelectionStatus;
    						break;
    					case 26:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ServerIsBusy;
    						break;
    					case 27:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_WaitForRequestDuelResult;
    						break;
    					case 28:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FinishWaitForRequestDuel;
    						break;
    					default:
    						// Unknown result numbers, 7, 0 and anything above 28 among them, raise
    						// an enum exception, so the object is never given an unmapped value.
    						reader.ThrowEnumException(typeof(Mist.TreasureDiscoveryShipData.DiscoveryShipResult), value);
    						break;
    				}
    				// When field 1 appears more than once, each occurrence overwrites the previous
    				// one, so the last value wins.
    				S2C_EndDuel.res = res;
    				break;
    			default:
    				// Field numbers other than 1 are kept on the object as extension data rather
    				// than dropped, so Write can emit them again.
    				reader.AppendExtensionData(S2C_EndDuel);
    				break;
    		}
    	}
    	// Returns the same reference that was passed in when one was given, so a caller merging
    	// into an existing object can ignore the return value.
    	return S2C_EndDuel;
    }
    /// <summary>
    /// Writes a C2S_AbandonDuel as three int32 varint fields in a fixed order, shipType as 1,
    /// cabinID as 2 and certCRC as 3, followed by the preserved unknown fields.
    /// </summary>
    private static void Write(Mist.Common.C2S_AbandonDuel C2S_AbandonDuelRef, ProtoBuf.ProtoWriter writer)
    {
    	// Same exact-type rule as the other writers; a null argument fails here at GetType.
    	if(C2S_AbandonDuelRef.GetType() != typeof(Mist.Common.C2S_AbandonDuel)) ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_AbandonDuel), C2S_AbandonDuelRef.GetType());
    	var C2S_AbandonDuel = C2S_AbandonDuelRef as Mist.Common.C2S_AbandonDuel;
    	// No field is skipped for a zero value: a request with all three members at 0 still writes
    	// three one-byte headers and three one-byte values, six bytes before any extension data.
    	int val = C2S_AbandonDuel.shipType;
    	ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    	ProtoWriter.WriteInt32(val, writer);
    	int val2 = C2S_AbandonDuel.cabinID;
    	ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    	ProtoWriter.WriteInt32(val2, writer);
    	// certCRC is an int, so a value with the high bit set is negative and, as protobuf int32
    	// varints are encoded, takes ten bytes on the wire instead of at most five.
    	int val3 = C2S_AbandonDuel.certCRC;
    	ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    	ProtoWriter.WriteInt32(val3, writer);
    	ProtoWriter.AppendExtensionData(C2S_AbandonDuel, writer);
    }
    /// <summary>
    /// Fills a C2S_AbandonDuel from fields 1 to 3; each member is set only when its field is
    /// present, so missing fields keep the value already on the instance.
    /// </summary>
    private static Mist.Common.C2S_AbandonDuel Read(Mist.Common.C2S_AbandonDuel C2S_AbandonDuelRef, ProtoBuf.ProtoReader reader)
    {
    	Mist.Common.C2S_AbandonDuel C2S_AbandonDuel = C2S_AbandonDuelRef;
    	if(C2S_AbandonDuel == null)
    	{
    		C2S_AbandonDuel = new Mist.Common.C2S_AbandonDuel();
    		ProtoReader.NoteObject(C2S_AbandonDuel, reader);
    	}
    	int field;
    	while((field = reader.ReadFieldHeader()) > 0)
    	{
    		switch(field)
    		{
    			// These field numbers must stay in step with the writer above: 1 is shipType, 2 is
    			// cabinID, 3 is certCRC.
    			case 1:
    				int num = reader.ReadInt32();
    				C2S_AbandonDuel.shipType = num;
    				break;
    			case 2:
    				int num2 = reader.ReadInt32();
    				C2S_AbandonDuel.cabinID = num2;
    				break;
    			case 3:
    				int num3 = reader.ReadInt32();
    				C2S_AbandonDuel.certCRC = num3;
    				break;
    			// A sender with more fields than this type declares can still be read; the extras
    			// are stored and later written back by Write.
    			default:
    				reader.AppendExtensionData(C2S_AbandonDuel);
    				break;
    		}
    	}
    	return C2S_AbandonDuel;
    }
    /// <summary>
    /// Writes an S2C_AbandonDuel with the same layout and the same enum table as S2C_EndDuel: one
    /// field 1 holding the result code translated to 1 through 28, without 7.
    /// </summary>
    private static void Write(Mist.Common.S2C_AbandonDuel S2C_AbandonDuelRef, ProtoBuf.ProtoWriter writer)
    {
    	if(S2C_AbandonDuelRef.GetType() != typeof(Mist.Common.S2C_AbandonDuel)) ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_AbandonDuel), S2C_AbandonDuelRef.GetType());
    	var S2C_AbandonDuel = S2C_AbandonDuelRef as Mist.Common.S2C_AbandonDuel;
    	{
    		Mist.TreasureDiscoveryShipData.DiscoveryShipResult val = S2C_AbandonDuel.res;
    		ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    		switch(val)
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
    			// As in the end-duel writer, DSR_AlreadyDominated is sent as 8 and nothing is sent
    			// as 7; each writer table and its reader table must agree entry for entry, or a
    			// result would read back as a different member or throw.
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
    			// A number cast to the enum that matches no member stops the write with an enum
    			// exception.
    			default:
    				ProtoWriter.ThrowEnumException(writer, val);
    				break;
    		}
    	}
    	// Preserved unknown fields follow field 1, as in the other writers.
    	ProtoWriter.AppendExtensionData(S2C_AbandonDuel, writer);
    }
    /// <summary>
    /// Reads an S2C_AbandonDuel; the decoding table matches the S2C_EndDuel reader, so the same
    /// wire number gives the same result in both replies.
    /// </summary>
    private static Mist.Common.S2C_AbandonDuel Read(Mist.Common.S2C_AbandonDuel S2C_AbandonDuelRef, ProtoBuf.ProtoReader reader)
    {
    	Mist.Common.S2C_AbandonDuel S2C_AbandonDuel = S2C_AbandonDuelRef;
    	if(S2C_AbandonDuel == null)
    	{
    		S2C_AbandonDuel = new Mist.Common.S2C_AbandonDuel();
    		ProtoReader.NoteObject(S2C_AbandonDuel, reader);
    	}
    	// Starts at the enum's default but is copied to the object only after a field 1 value has
    	// been decoded.
    	Mist.TreasureDiscoveryShipData.DiscoveryShipResult res = default(Mist.TreasureDiscoveryShipData.DiscoveryShipResult);
    	int field;
    	while((field = reader.ReadFieldHeader()) > 0)
    	{
    		switch(field)
    		{
    			case 1:
    				int value = reader.ReadInt32();
    				switch(value)
    				{
    					case 1:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK;
    						break;
    					case 2:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_Err;
    						break;
    					case 3:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ProtectectionStatus;
    						break;
    					case 4:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelStatus;
    						break;
    					case 5:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidStatus;
    						break;
    					case 6:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverPlunderCount;
    						break;
    					// Wire value 8 maps to DSR_AlreadyDominated; the table jumps from 6
    					// straight to 8.
    					case 8:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_AlreadyDominated;
    						break;
    					case 9:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DiscoveryFinished;
    						break;
    					case 10:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_UnavailableServer;
    						break;
    					case 11:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DBAccessError;
    						break;
    					case 12:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidPlunder;
    						break;
    					case 13:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NoResponseFromServer;
    						break;
    					case 14:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidShipID;
    						break;
    					case 15:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelAI;
    						break;
    					case 16:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelPlayer;
    						break;
    					case 17:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidCertKey;
    						break;
    					case 18:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughTicket;
    						break;
    					case 19:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidOccupant;
    						break;
    					case 20:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FailedToInitServer;
    						break;
    					case 21:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverDuelTime;
    						break;
    					case 22:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughDuelTime;
    						break;
    					case 23:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotDuelStatus;
    						break;
    					case 24:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidChallenger;
    						break;
    					case 25:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotSelectionStatus;
    						break;
    					case 26:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ServerIsBusy;
    						break;
    					case 27:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_WaitForRequestDuelResult;
    						break;
    					case 28:
    						res = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FinishWaitForRequestDuel;
    						break;
    					// Unmapped values such as 7 or 29 throw, so a reply carrying a result
    					// number this table lacks fails to read instead of being taken for one of
    					// the listed results.
    					default:
    						reader.ThrowEnumException(typeof(Mist.TreasureDiscoveryShipData.DiscoveryShipResult), value);
    						break;
    				}
    				// A repeated field 1 overwrites the earlier result, so the last one read is
    				// kept.
    				S2C_AbandonDuel.res = res;
    				break;
    			default:
    				// Other field numbers are stored as extension data on the reply object.
    				reader.AppendExtensionData(S2C_AbandonDuel);
    				break;
    		}
    	}
    	return S2C_AbandonDuel;
    }
    /// <summary>
    /// Writes a C2S_OccupyShipCabin with the same three-field layout as C2S_AbandonDuel, so for
    /// equal values the two requests produce identical bytes and only the type the caller picks
    /// tells them apart.
    /// </summary>
    private static void Write(Mist.Common.C2S_OccupyShipCabin C2S_OccupyShipCabinRef, ProtoBuf.ProtoWriter writer)
    {
    	// Exact-type check as in the other writers; derived types are rejected.
    	if(C2S_OccupyShipCabinRef.GetType() != typeof(Mist.Common.C2S_OccupyShipCabin)) ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_OccupyShipCabin), C2S_OccupyShipCabinRef.GetType());
    	var C2S_OccupyShipCabin = C2S_OccupyShipCabinRef as Mist.Common.C2S_OccupyShipCabin;
    	// For shipType 2, cabinID 5 and certCRC 0 the output is 08 02 10 05 18 00, six bytes: each
    	// header byte is the field number shifted left by three, combined with wire type 0 for
    	// varint.
    	int val = C2S_OccupyShipCabin.shipType;
    	ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    	ProtoWriter.WriteInt32(val, writer);
    	int val2 = C2S_OccupyShipCabin.cabinID;
    	ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    	ProtoWriter.WriteInt32(val2, writer);
    	int val3 = C2S_OccupyShipCabin.certCRC;
    	ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    	ProtoWriter.WriteInt32(val3, writer);
    	// Unknown fields kept from an earlier read are written last.
    	ProtoWriter.AppendExtensionData(C2S_OccupyShipCabin, writer);
    }
    /// <summary>
    /// Reads a C2S_OccupyShipCabin; its field numbers must match the writer above.
    /// </summary>
    private static Mist.Common.C2S_OccupyShipCabin Read(Mist.Common.C2S_OccupyShipCabin C2S_OccupyShipCabinRef, ProtoBuf.ProtoReader reader)
    {
    	Mist.Common.C2S_OccupyShipCabin C2S_OccupyShipCabin = C2S_OccupyShipCabinRef;
    	// With no instance to merge into, a new one is created and registered with the reader.
    	if(C2S_OccupyShipCabin == null)
    	{
    		C2S_OccupyShipCabin = new Mist.Common.C2S_OccupyShipCabin();
    		ProtoReader.NoteObject(C2S_OccupyShipCabin, reader);
    	}
    	int field;
    	// Fields may come in any order; a repeated field overwrites the earlier value.
    	while((field = reader.ReadFieldHeader()) > 0)
    	{
    		switch(field)
    		{
    			case 1:
    				int num = reader.ReadInt32();
    				C2S_OccupyShipCabin.shipType = num;
    				break;
    			case 2:
    				int num2 = reader.ReadInt32();
    				C2S_OccupyShipCabin.cabinID = num2;
    				break;
    			// Field 3 fills certCRC; because it is read back as int32, a ten-byte negative
    			// varint from the writer returns as the same negative int.
    			case 3:
    				int num3 = reader.ReadInt32();
    				C2S_OccupyShipCabin.certCRC = num3;
    				break;
    			// Unrecognised fields are kept as extension data rather than failing the read.
    			default:
    				reader.AppendExtensionData(C2S_OccupyShipCabin);
    				break;
    		}
    	}
    	// The returned object has only the fields present in the input changed.
    	return C2S_OccupyShipCabin;
    }
}
