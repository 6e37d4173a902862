/*
 * Serializes four ship-cabin messages by hand with protobuf-net's ProtoWriter and ProtoReader: two
 * replies that carry one DiscoveryShipResult in field 1, and two requests that carry three int32
 * varints in fields 1 to 3. Each Write refuses subclasses, writes its fields in ascending
 * field-number order, then writes back any unknown fields stored on the object. Each Read loops
 * over field headers until the reader returns 0, creates its target only when needed, and
 * registers it with NoteObject. Unrecognised fields are stored as extension data, so a
 * read-then-write round trip keeps them. The enum's wire numbers come from explicit if-chains
 * rather than a cast, so every Write chain and every Read chain must agree.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Mist; 
using TreasureDiscoveryShipData = Mist.TreasureDiscoveryShipData;
using Mist.Common;

#pragma warning disable CS1591, CS0612, NF003 
public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Writes the occupy reply as a single varint field 1, followed by any unknown fields kept from
    /// an earlier read. The instance must be non-null, because GetType is called on it first.
    /// </summary>
    private static void Write(S2C_OccupyShipCabin objectToWrite, ProtoWriter protoWriter) {
            // Exact-type check: an instance of a derived class goes to ThrowUnexpectedSubtype
            // instead of being written with only the base fields this method knows.
            if (!object.ReferenceEquals(objectToWrite.GetType(), typeof(S2C_OccupyShipCabin)))
                TypeModel.ThrowUnexpectedSubtype(typeof(S2C_OccupyShipCabin), objectToWrite.GetType());
            TreasureDiscoveryShipData.DiscoveryShipResult discoveryShipResult = objectToWrite.res;
            // The tag is (1 << 3) | 0 = 0x08, and it is written unconditionally, so even DSR_OK
            // costs two bytes on the wire: 0x08 0x01.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            TreasureDiscoveryShipData.DiscoveryShipResult discoveryShipResult1= discoveryShipResult;
            // Each member is matched by comparison and written with its fixed wire number; for
            // example, DSR_AlreadyDominated goes out as 8, giving the bytes 0x08 0x08. No member
            // maps to 7, and a value that matches no branch reaches ThrowEnumException after the
            // header is already in the stream. A new DiscoveryShipResult member must be added
            // here, in the plunder reply's Write, and in both Read chains, with the same number in
            // all four.
            if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK)
              ProtoWriter.WriteInt32(1, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_Err)
              ProtoWriter.WriteInt32(2, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ProtectectionStatus)
              ProtoWriter.WriteInt32(3, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelStatus)
              ProtoWriter.WriteInt32(4, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidStatus)
              ProtoWriter.WriteInt32(5, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverPlunderCount)
              ProtoWriter.WriteInt32(6, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_AlreadyDominated)
              ProtoWriter.WriteInt32(8, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DiscoveryFinished)
              ProtoWriter.WriteInt32(9, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_UnavailableServer)
              ProtoWriter.WriteInt32(10, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DBAccessError)
              ProtoWriter.WriteInt32(11, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidPlunder)
              ProtoWriter.WriteInt32(12, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NoResponseFromServer)
              ProtoWriter.WriteInt32(13, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidShipID)
              ProtoWriter.WriteInt32(14, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelAI)
              ProtoWriter.WriteInt32(15, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelPlayer)
              ProtoWriter.WriteInt32(16, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidCertKey)
              ProtoWriter.WriteInt32(17, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughTicket)
              ProtoWriter.WriteInt32(18, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidOccupant)
              ProtoWriter.WriteInt32(19, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FailedToInitServer)
              ProtoWriter.WriteInt32(20, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverDuelTime)
              ProtoWriter.WriteInt32(21, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughDuelTime)
              ProtoWriter.WriteInt32(22, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotDuelStatus)
              ProtoWriter.WriteInt32(23, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidChallenger)
              ProtoWriter.WriteInt32(24, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotSelectionStatus)
              ProtoWriter.WriteInt32(25, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ServerIsBusy)
              ProtoWriter.WriteInt32(26, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_WaitForRequestDuelResult)
              ProtoWriter.WriteInt32(27, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FinishWaitForRequestDuel)
              ProtoWriter.WriteInt32(28, protoWriter);
            else
              ProtoWriter.ThrowEnumException(protoWriter, (object) discoveryShipResult1);
            // Writes back fields that a previous Read stored on this object, after field 1. This
            // lets fields unknown to this code, sent by the peer, survive a read-then-write round
            // trip.
            ProtoWriter.AppendExtensionData((IExtensible) objectToWrite, protoWriter);
          }

    /// <summary>
    /// Merges into x when the caller passes an existing instance, and builds a new one otherwise.
    /// It reads until ReadFieldHeader returns 0 at the end of the message, and it never returns
    /// null.
    /// </summary>
    private static S2C_OccupyShipCabin Read(S2C_OccupyShipCabin x, ProtoReader protoReader) 
    {
        // Holds the decoded member between the chain and the assignment below. Only the field-1
        // branch writes it into x.res, so a message without field 1 leaves res as x already had
        // it.
        TreasureDiscoveryShipData.DiscoveryShipResult discoveryShipResult = default(TreasureDiscoveryShipData.DiscoveryShipResult);
        int num;
        // The order of fields on the wire does not matter, because each pass branches on the field
        // number just read.
        while ((num = protoReader.ReadFieldHeader()) > 0) {
            if (num == 1) {
              // The target is created on the first field that needs it. NoteObject registers the
              // new object with the reader before any field is stored on it.
              if (x == null)
              {
                S2C_OccupyShipCabin S2C_OccupyShipCabin = new S2C_OccupyShipCabin();
                ProtoReader.NoteObject((object) S2C_OccupyShipCabin, protoReader);
                x = S2C_OccupyShipCabin;
              }
              // If field 1 appears more than once, each occurrence overwrites the previous one, so
              // the last value wins.
              int discoveryShipResult1 = protoReader.ReadInt32();
              // Maps wire numbers back to the same members Write uses; for example, 14 becomes
              // DSR_InvalidShipID. The numbers 0, 7, any negative and anything above 28 match no
              // branch, and the raw number is passed to ThrowEnumException.
              if (discoveryShipResult1 == 1)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK;
              else if (discoveryShipResult1 == 2)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_Err;
              else if (discoveryShipResult1 == 3)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ProtectectionStatus;
              else if (discoveryShipResult1 == 4)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelStatus;
              else if (discoveryShipResult1 == 5)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidStatus;
              else if (discoveryShipResult1 == 6)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverPlunderCount;
              else if (discoveryShipResult1 == 8)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_AlreadyDominated;
              else if (discoveryShipResult1 == 9)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DiscoveryFinished;
              else if (discoveryShipResult1 == 10)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_UnavailableServer;
              else if (discoveryShipResult1 == 11)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DBAccessError;
              else if (discoveryShipResult1 == 12)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidPlunder;
              else if (discoveryShipResult1 == 13)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NoResponseFromServer;
              else if (discoveryShipResult1 == 14)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidShipID;
              else if (discoveryShipResult1 == 15)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelAI;
              else if (discoveryShipResult1 == 16)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelPlayer;
              else if (discoveryShipResult1 == 17)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidCertKey;
              else if (discoveryShipResult1 == 18)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughTicket;
              else if (discoveryShipResult1 == 19)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidOccupant;
              else if (discoveryShipResult1 == 20)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FailedToInitServer;
              else if (discoveryShipResult1 == 21)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverDuelTime;
              else if (discoveryShipResult1 == 22)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughDuelTime;
              else if (discoveryShipResult1 == 23)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotDuelStatus;
              else if (discoveryShipResult1 == 24)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidChallenger;
              else if (discoveryShipResult1 == 25)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotSelectionStatus;
              else if (discoveryShipResult1 == 26)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ServerIsBusy;
              else if (discoveryShipResult1 == 27)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_WaitForRequestDuelResult;
              else if (discoveryShipResult1 == 28)
                discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FinishWaitForRequestDuel;
              else
                protoReader.ThrowEnumException(typeof (TreasureDiscoveryShipData.DiscoveryShipResult), discoveryShipResult1);
              // The assignment follows the whole chain, so for a matched number x.res receives
              // exactly the member selected above.
              x.res = discoveryShipResult;
            }
            else
            {
              // Every field number other than 1 reaches this branch. The instance must exist
              // first, because the unknown field is stored on it.
              if (x == null)
              {
                S2C_OccupyShipCabin S2C_OccupyShipCabin = new S2C_OccupyShipCabin();
                ProtoReader.NoteObject((object) S2C_OccupyShipCabin, protoReader);
                x = S2C_OccupyShipCabin;
              }
              // Consumes the unknown field's payload from the stream and keeps it on x as
              // extension data, which Write later sends back through AppendExtensionData. Without
              // this step the reader would still be positioned before that payload when the next
              // header is read.
              protoReader.AppendExtensionData((IExtensible) x);
            }
          }
        // An empty message, where ReadFieldHeader returns 0 at once, still produces a fresh
        // registered instance with res unset by this method.
        if (x == null)
        {
          S2C_OccupyShipCabin S2C_OccupyShipCabin = new S2C_OccupyShipCabin();
          ProtoReader.NoteObject((object) S2C_OccupyShipCabin, protoReader);
          x = S2C_OccupyShipCabin;
        }
        return x;
    }

    /// <summary>
    /// Writes the plunder request as three varint int32 fields in the order 1, 2, 3, then any kept
    /// unknown fields. Nothing here skips zero values, so all three are always present.
    /// </summary>
    private static void Write(C2S_PlunderShipCabin objectToWrite, ProtoWriter protoWriter) {
            // Same exact-type rule as the replies: a derived instance is refused rather than
            // written with only the base fields.
            if (!object.ReferenceEquals(objectToWrite.GetType(), typeof(C2S_PlunderShipCabin)))
              TypeModel.ThrowUnexpectedSubtype(typeof (C2S_PlunderShipCabin), objectToWrite.GetType());
            int shipType = objectToWrite.shipType;
            // The field-1 tag byte is 0x08; for example, shipType 2 is written as 0x08 0x02.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(shipType, protoWriter);
            int cabinId = objectToWrite.cabinID;
            // The field-2 tag is (2 << 3) | 0 = 0x10, so a cabinID of 5 goes out as 0x10 0x05.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(cabinId, protoWriter);
            int certCrc = objectToWrite.certCRC;
            // The field-3 tag is 0x18. Under protobuf's int32 varint rule, values 0 to 127 take
            // one byte, while any negative certCRC is sign-extended and takes ten bytes.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(certCrc, protoWriter);
            // Unknown fields kept from an earlier read follow the three known ones.
            ProtoWriter.AppendExtensionData((IExtensible) objectToWrite, protoWriter);
          }
    /// <summary>
    /// Accepts the three fields in any order and in any number. A field absent from the stream
    /// keeps the value x already had, or the new instance's initial value when x was null.
    /// </summary>
    private static C2S_PlunderShipCabin Read(C2S_PlunderShipCabin x, ProtoReader protoReader) {
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0) {
              if (num == 1) {
                // Each branch repeats the lazy creation, so whichever field arrives first builds
                // and registers the instance.
                if (x == null)
                {
                  C2S_PlunderShipCabin C2sPlunderShipCabin = new C2S_PlunderShipCabin();
                  ProtoReader.NoteObject((object) C2sPlunderShipCabin, protoReader);
                  x = C2sPlunderShipCabin;
                }
                // A repeated field 1 overwrites the earlier value, so the last shipType on the
                // wire wins. The same applies to fields 2 and 3.
                int num1 = protoReader.ReadInt32();
                x.shipType = num1;
              }
              else if (num == 2) {
                if (x == null)
                {
                  C2S_PlunderShipCabin C2sPlunderShipCabin = new C2S_PlunderShipCabin();
                  ProtoReader.NoteObject((object) C2sPlunderShipCabin, protoReader);
                  x = C2sPlunderShipCabin;
                }
                int num1 = protoReader.ReadInt32();
                x.cabinID = num1;
              }
              else if (num == 3) {
                if (x == null)
                {
                  C2S_PlunderShipCabin C2sPlunderShipCabin = new C2S_PlunderShipCabin();
                  ProtoReader.NoteObject((object) C2sPlunderShipCabin, protoReader);
                  x = C2sPlunderShipCabin;
                }
                int num1 = protoReader.ReadInt32();
                // certCRC is stored exactly as read; this method does no range or consistency
                // check on it.
                x.certCRC = num1;
              }
              else
              {
                // Any other field number lands here, for example a field 4. Its bytes are kept on
                // x as extension data so the matching Write can send them back.
                if (x == null)
                {
                  C2S_PlunderShipCabin C2sPlunderShipCabin = new C2S_PlunderShipCabin();
                  ProtoReader.NoteObject((object) C2sPlunderShipCabin, protoReader);
                  x = C2sPlunderShipCabin;
                }
                protoReader.AppendExtensionData((IExtensible) x);
              }
            }
            // With no fields at all, the caller still gets a new registered instance whose three
            // fields were never set by this method.
            if (x == null)
            {
              C2S_PlunderShipCabin C2sPlunderShipCabin = new C2S_PlunderShipCabin();
              ProtoReader.NoteObject((object) C2sPlunderShipCabin, protoReader);
              x = C2sPlunderShipCabin;
            }
            return x;
          }
    /// <summary>
    /// Writes the plunder reply in the same layout as the occupy reply: one varint field 1 holding
    /// the mapped result, then any kept unknown fields.
    /// </summary>
    private static void Write(S2C_PlunderShipCabin objectToWrite, ProtoWriter protoWriter) {
            // A subclass instance is refused here as well, before any bytes are written.
            if (!object.ReferenceEquals(objectToWrite.GetType(), typeof(S2C_PlunderShipCabin)))
              TypeModel.ThrowUnexpectedSubtype(typeof (S2C_PlunderShipCabin), objectToWrite.GetType());
            TreasureDiscoveryShipData.DiscoveryShipResult discoveryShipResult = objectToWrite.res;
            // The tag is 0x08, written before the value is chosen, so a result that matches no
            // branch is reported after the header has been written.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            TreasureDiscoveryShipData.DiscoveryShipResult discoveryShipResult1= discoveryShipResult;
            // Uses the same member-to-number table as the occupy reply; for example,
            // DSR_ServerIsBusy is written as 26, giving 0x08 0x1A. Both chains must change
            // together, or the two replies would encode the same result differently.
            if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK)
              ProtoWriter.WriteInt32(1, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_Err)
              ProtoWriter.WriteInt32(2, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ProtectectionStatus)
              ProtoWriter.WriteInt32(3, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelStatus)
              ProtoWriter.WriteInt32(4, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidStatus)
              ProtoWriter.WriteInt32(5, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverPlunderCount)
              ProtoWriter.WriteInt32(6, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_AlreadyDominated)
              ProtoWriter.WriteInt32(8, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DiscoveryFinished)
              ProtoWriter.WriteInt32(9, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_UnavailableServer)
              ProtoWriter.WriteInt32(10, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DBAccessError)
              ProtoWriter.WriteInt32(11, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidPlunder)
              ProtoWriter.WriteInt32(12, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NoResponseFromServer)
              ProtoWriter.WriteInt32(13, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidShipID)
              ProtoWriter.WriteInt32(14, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelAI)
              ProtoWriter.WriteInt32(15, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelPlayer)
              ProtoWriter.WriteInt32(16, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidCertKey)
              ProtoWriter.WriteInt32(17, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughTicket)
              ProtoWriter.WriteInt32(18, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidOccupant)
              ProtoWriter.WriteInt32(19, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FailedToInitServer)
              ProtoWriter.WriteInt32(20, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverDuelTime)
              ProtoWriter.WriteInt32(21, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughDuelTime)
              ProtoWriter.WriteInt32(22, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotDuelStatus)
              ProtoWriter.WriteInt32(23, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidChallenger)
              ProtoWriter.WriteInt32(24, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotSelectionStatus)
              ProtoWriter.WriteInt32(25, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ServerIsBusy)
              ProtoWriter.WriteInt32(26, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_WaitForRequestDuelResult)
              ProtoWriter.WriteInt32(27, protoWriter);
            else if (discoveryShipResult1 == TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FinishWaitForRequestDuel)
              ProtoWriter.WriteInt32(28, protoWriter);
            else
              ProtoWriter.ThrowEnumException(protoWriter, (object) discoveryShipResult1);
            // Appends the extension data kept from a previous read, after field 1.
            ProtoWriter.AppendExtensionData((IExtensible) objectToWrite, protoWriter);
          }

    /// <summary>
    /// Reads a plunder reply into x, or into a new instance when x is null. It loops until the
    /// reader returns field number 0.
    /// </summary>
    private static S2C_PlunderShipCabin Read(S2C_PlunderShipCabin x, ProtoReader protoReader) {
            // The local starts at the enum default and is assigned to x.res only after a field-1
            // value has gone through the chain.
            TreasureDiscoveryShipData.DiscoveryShipResult discoveryShipResult = default(TreasureDiscoveryShipData.DiscoveryShipResult);
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0) {
              if (num == 1) {
                // Creates and registers the instance on the first field-1 occurrence if nothing
                // was passed in.
                if (x == null)
                {
                  S2C_PlunderShipCabin S2C_PlunderShipCabin = new S2C_PlunderShipCabin();
                  ProtoReader.NoteObject((object) S2C_PlunderShipCabin, protoReader);
                  x = S2C_PlunderShipCabin;
                }
                // The raw varint is read as int32, so a ten-byte negative encoding comes back as a
                // negative number and falls through to the final else.
                int discoveryShipResult1 = protoReader.ReadInt32();
                // Wire number 1 yields DSR_OK and 28 yields DSR_FinishWaitForRequestDuel. Because
                // no branch handles 7, a stream carrying 7 is sent to ThrowEnumException along
                // with the enum type.
                if (discoveryShipResult1 == 1)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK;
                else if (discoveryShipResult1 == 2)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_Err;
                else if (discoveryShipResult1 == 3)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ProtectectionStatus;
                else if (discoveryShipResult1 == 4)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelStatus;
                else if (discoveryShipResult1 == 5)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidStatus;
                else if (discoveryShipResult1 == 6)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverPlunderCount;
                else if (discoveryShipResult1 == 8)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_AlreadyDominated;
                else if (discoveryShipResult1 == 9)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DiscoveryFinished;
                else if (discoveryShipResult1 == 10)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_UnavailableServer;
                else if (discoveryShipResult1 == 11)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DBAccessError;
                else if (discoveryShipResult1 == 12)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidPlunder;
                else if (discoveryShipResult1 == 13)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NoResponseFromServer;
                else if (discoveryShipResult1 == 14)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidShipID;
                else if (discoveryShipResult1 == 15)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelAI;
                else if (discoveryShipResult1 == 16)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelPlayer;
                else if (discoveryShipResult1 == 17)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidCertKey;
                else if (discoveryShipResult1 == 18)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughTicket;
                else if (discoveryShipResult1 == 19)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidOccupant;
                else if (discoveryShipResult1 == 20)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FailedToInitServer;
                else if (discoveryShipResult1 == 21)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverDuelTime;
                else if (discoveryShipResult1 == 22)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughDuelTime;
                else if (discoveryShipResult1 == 23)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotDuelStatus;
                else if (discoveryShipResult1 == 24)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidChallenger;
                else if (discoveryShipResult1 == 25)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotSelectionStatus;
                else if (discoveryShipResult1 == 26)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ServerIsBusy;
                else if (discoveryShipResult1 == 27)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_WaitForRequestDuelResult;
                else if (discoveryShipResult1 == 28)
                  discoveryShipResult = TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FinishWaitForRequestDuel;
                else
                  protoReader.ThrowEnumException(typeof (TreasureDiscoveryShipData.DiscoveryShipResult), discoveryShipResult1);
                // With a repeated field 1, each pass overwrites x.res, so the last result on the
                // wire is the one kept.
                x.res = discoveryShipResult;
              }
              else
              {
                // Unknown fields still need a target object, so one is created here if field 1 has
                // not appeared yet.
                if (x == null)
                {
                  S2C_PlunderShipCabin S2C_PlunderShipCabin = new S2C_PlunderShipCabin();
                  ProtoReader.NoteObject((object) S2C_PlunderShipCabin, protoReader);
                  x = S2C_PlunderShipCabin;
                }
                // Keeps the unrecognised field's bytes on x as extension data, which the matching
                // Write sends back.
                protoReader.AppendExtensionData((IExtensible) x);
              }
            }
            // Guarantees a non-null return when the message has no fields.
            if (x == null)
            {
              S2C_PlunderShipCabin S2C_PlunderShipCabin = new S2C_PlunderShipCabin();
              ProtoReader.NoteObject((object) S2C_PlunderShipCabin, protoReader);
              x = S2C_PlunderShipCabin;
            }
            return x;
    }

    /// <summary>
    /// Writes the seize request with exactly the same three-field layout as the plunder request.
    /// The same values therefore give the same bytes, and only the message type the caller picks
    /// tells the two apart.
    /// </summary>
    private static void Write(C2S_SeizeShipCabin objectToWrite, ProtoWriter protoWriter) {
            // A derived instance is rejected before any field is written.
            if (!object.ReferenceEquals(objectToWrite.GetType(), typeof(C2S_SeizeShipCabin)))
              TypeModel.ThrowUnexpectedSubtype(typeof (C2S_SeizeShipCabin), objectToWrite.GetType());
            int shipType = objectToWrite.shipType;
            // Field 1 takes tag 0x08; shipType 0 is still written, as 0x08 0x00.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(shipType, protoWriter);
            int cabinId = objectToWrite.cabinID;
            // Field 2 takes tag 0x10; a cabinID of 300 needs two varint bytes, 0xAC 0x02.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(cabinId, protoWriter);
            int certCrc = objectToWrite.certCRC;
            // Field 3 takes tag 0x18. A negative certCRC costs ten bytes, as with any negative
            // int32 varint.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, protoWriter);
            ProtoWriter.WriteInt32(certCrc, protoWriter);
            // Appends unknown fields kept on this object after the three known ones.
            ProtoWriter.AppendExtensionData((IExtensible) objectToWrite, protoWriter);
          }

    /// <summary>
    /// Reads the seize request in the same way as the plunder request: any order, last occurrence
    /// wins, and unknown fields are kept as extension data.
    /// </summary>
    private static C2S_SeizeShipCabin Read(C2S_SeizeShipCabin x, ProtoReader protoReader) {
            int num;
            while ((num = protoReader.ReadFieldHeader()) > 0) {
              if (num == 1) {
                // Lazy creation with NoteObject happens on whichever field arrives first.
                if (x == null)
                {
                  C2S_SeizeShipCabin C2sSeizeShipCabin = new C2S_SeizeShipCabin();
                  ProtoReader.NoteObject((object) C2sSeizeShipCabin, protoReader);
                  x = C2sSeizeShipCabin;
                }
                // Stores shipType exactly as read, without checking its range.
                int num1 = protoReader.ReadInt32();
                x.shipType = num1;
              }
              else if (num == 2) {
                if (x == null)
                {
                  C2S_SeizeShipCabin C2sSeizeShipCabin = new C2S_SeizeShipCabin();
                  ProtoReader.NoteObject((object) C2sSeizeShipCabin, protoReader);
                  x = C2sSeizeShipCabin;
                }
                int num1 = protoReader.ReadInt32();
                // cabinID is stored as read. A later field 2 in the same stream replaces it.
                x.cabinID = num1;
              }
              else if (num == 3) {
                if (x == null)
                {
                  C2S_SeizeShipCabin C2sSeizeShipCabin = new C2S_SeizeShipCabin();
                  ProtoReader.NoteObject((object) C2sSeizeShipCabin, protoReader);
                  x = C2sSeizeShipCabin;
                }
                int num1 = protoReader.ReadInt32();
                // certCRC is stored as read, with no check made against the other two fields here.
                x.certCRC = num1;
              }
              else
              {
                if (x == null)
                {
                  C2S_SeizeShipCabin C2sSeizeShipCabin = new C2S_SeizeShipCabin();
                  ProtoReader.NoteObject((object) C2sSeizeShipCabin, protoReader);
                  x = C2sSeizeShipCabin;
                }
                // Stores field numbers other than 1 to 3 on x, so writing x again keeps them.
                protoReader.AppendExtensionData((IExtensible) x);
              }
            }
            // An empty stream still produces a new registered instance rather than null.
            if (x == null)
            {
              C2S_SeizeShipCabin C2sSeizeShipCabin = new C2S_SeizeShipCabin();
              ProtoReader.NoteObject((object) C2sSeizeShipCabin, protoReader);
              x = C2sSeizeShipCabin;
            }
            return x;
    }
}
