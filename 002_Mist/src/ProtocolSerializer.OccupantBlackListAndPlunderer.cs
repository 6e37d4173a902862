/*
 * Reads and writes Mist.Common request and response messages in protocol-buffer wire format for
 * the ProtocolSerializer type model: an occupant-info response, a black-list response, and a
 * plunderer-info request and response. Each Read method pulls field headers from a ProtoReader
 * until none remain. It creates the target object when it first needs one and passes nested
 * messages to the matching Read overload inside a sub-item bracket. Each Write method emits fields
 * in field-number order and brackets nested messages the same way. The shared result enum travels
 * as fixed wire numbers 1 to 28 with 7 unused, so the Read and Write tables must change together.
 */
#pragma warning disable CS0108
#pragma warning disable CS1591 
#pragma warning disable CS1573 
#pragma warning disable CS0168 
#pragma warning disable CS1570

#region Designer generated code

using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.ComponentModel;

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes an S2C_GetOccupantInfo from source. Fields are merged into instance when one is
    /// passed, and a new object is built when it is null, so the result is never null. Field 1
    /// holds the result code and field 2 the nested occupant; any other field number is kept as
    /// extension data.
    /// </summary>
    private static Mist.Common.S2C_GetOccupantInfo Read(Mist.Common.S2C_GetOccupantInfo instance, ProtoBuf.ProtoReader source)
    {
        Mist.TreasureDiscoveryShipData.DiscoveryShipResult obj0 = default;
        int num;
        // ReadFieldHeader returns the next field number, or 0 once the message or the current
        // length-limited sub-item is used up. Fields may arrive in any order, and a field that
        // repeats overwrites the value read earlier.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        // The object is created inside each case so that a caller passing an
                        // existing instance has fields merged into it. NoteObject registers the
                        // new object with the reader so that reference-tracked data elsewhere in
                        // the stream can point back to it.
                        instance = new global::Mist.Common.S2C_GetOccupantInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The enum arrives as a plain varint. The switch below maps wire numbers to
                    // members one by one instead of casting, so the enum's own numeric values
                    // never reach the wire format.
                    int num2 = source.ReadInt32();
                    switch (num2)
                    {
                        default:
                            // Any number without a case raises an exception here instead of
                            // yielding an undefined enum value. This includes 7, 0 and anything
                            // above 28.
                            source.ThrowEnumException(typeof(Mist.TreasureDiscoveryShipData.DiscoveryShipResult), num2); break;
                        case 1: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK; break;
                        case 2: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_Err; break;
                        case 3: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ProtectectionStatus; break;
                        case 4: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelStatus; break;
                        case 5: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidStatus; break;
                        case 6: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverPlunderCount; break;
                        // Wire 8 maps to DSR_AlreadyDominated. No member owns 7, so the table
                        // jumps from DSR_OverPlunderCount at 6 straight to 8.
                        case 8: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_AlreadyDominated; break;
                        case 9: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DiscoveryFinished; break;
                        case 10: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_UnavailableServer; break;
                        case 11: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DBAccessError; break;
                        case 12: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidPlunder; break;
                        case 13: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NoResponseFromServer; break;
                        case 14: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidShipID; break;
                        case 15: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelAI; break;
                        case 16: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelPlayer; break;
                        case 17: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidCertKey; break;
                        case 18: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughTicket; break;
                        case 19: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidOccupant; break;
                        case 20: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FailedToInitServer; break;
                        case 21: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverDuelTime; break;
                        case 22: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughDuelTime; break;
                        case 23: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotDuelStatus; break;
                        case 24: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidChallenger; break;
                        case 25: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotSelectionStatus; break;
                        case 26: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ServerIsBusy; break;
                        case 27: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_WaitForRequestDuelResult; break;
                        case 28: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FinishWaitForRequestDuel; break;
                    }
                    // Stored only after mapping succeeds; a rejected number throws before this
                    // line, so res keeps its previous value.
                    instance.res = obj0;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_GetOccupantInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Starts from the occupant already on the instance so that the
                    // PlayerBattleInfo overload of Read merges new fields into it instead of
                    // discarding it.
                    global::Mist.Common.PlayerBattleInfo obj1 = instance.occupant;
                    // StartSubItem reads the nested message's length prefix and limits the reader
                    // to it, so the nested Read sees end-of-message exactly at the sub-item's end.
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    obj1 = Read(obj1, source);

                    // Restores the outer message's limit. It must receive the token from the
                    // matching StartSubItem, and the two calls must pair up even for an empty
                    // nested message.
                    ProtoReader.EndSubItem(token1, source);

                    global::Mist.Common.PlayerBattleInfo val1 = obj1;
                    // Only a non-null result replaces the field, so an occupant already present is
                    // never cleared at this step.
                    if (val1 != null)
                        instance.occupant = val1;
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_GetOccupantInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // An unknown field number is stored on the instance as extension data instead
                    // of being dropped. A later Write can then emit it again through
                    // ProtoWriter.AppendExtensionData without understanding it.
                    source.AppendExtensionData(instance);
                        continue;
            }

        }
        // An empty message has no fields, so the loop body never runs; creating the object here
        // keeps the never-null result promise for empty input.
        if (instance == null)
        {
            instance = new global::Mist.Common.S2C_GetOccupantInfo();
            ProtoReader.NoteObject(instance, source);
        }

        return instance;
    }

    /// <summary>
    /// Encodes an S2C_GetBlackList as field 1, the result code, then field 2, the nested black
    /// list, then any retained extension fields. instance must not be null, because calling GetType
    /// on null throws a NullReferenceException before anything is written.
    /// </summary>
    private static void Write(Mist.Common.S2C_GetBlackList instance, ProtoBuf.ProtoWriter dest)
    {
        // Only this exact type is accepted. A subclass would lose its extra members, since only
        // the fields listed here are written, so it is rejected with an exception.
        if(instance.GetType() != typeof(Mist.Common.S2C_GetBlackList))
            TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_GetBlackList), instance.GetType());


        var val1 = instance.res;
        // The header for field 1 is written before the value is checked. A value outside the table
        // therefore throws after the header has already gone to dest. Field 1 is written for every
        // value, DSR_OK included, so the receiver always gets an explicit result code.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch(val1)
        {
            default:
                // This is reached by any value without a case below, such as an integer cast into
                // the enum that matches no named member.
                ProtoWriter.ThrowEnumException(dest, val1); break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_Err:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ProtectectionStatus:
                ProtoWriter.WriteInt32((int)3, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelStatus:
                ProtoWriter.WriteInt32((int)4, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidStatus:
                ProtoWriter.WriteInt32((int)5, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverPlunderCount:
                ProtoWriter.WriteInt32((int)6, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_AlreadyDominated:
                // DSR_AlreadyDominated goes out as 8, skipping 7. Read maps 8 back to the same
                // member, so for example a DSR_AlreadyDominated result written here reads back
                // unchanged.
                ProtoWriter.WriteInt32((int)8, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DiscoveryFinished:
                ProtoWriter.WriteInt32((int)9, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_UnavailableServer:
                ProtoWriter.WriteInt32((int)10, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DBAccessError:
                ProtoWriter.WriteInt32((int)11, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidPlunder:
                ProtoWriter.WriteInt32((int)12, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NoResponseFromServer:
                ProtoWriter.WriteInt32((int)13, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidShipID:
                ProtoWriter.WriteInt32((int)14, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelAI:
                ProtoWriter.WriteInt32((int)15, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelPlayer:
                ProtoWriter.WriteInt32((int)16, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidCertKey:
                ProtoWriter.WriteInt32((int)17, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughTicket:
                ProtoWriter.WriteInt32((int)18, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidOccupant:
                ProtoWriter.WriteInt32((int)19, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FailedToInitServer:
                ProtoWriter.WriteInt32((int)20, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverDuelTime:
                ProtoWriter.WriteInt32((int)21, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughDuelTime:
                ProtoWriter.WriteInt32((int)22, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotDuelStatus:
                ProtoWriter.WriteInt32((int)23, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidChallenger:
                ProtoWriter.WriteInt32((int)24, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotSelectionStatus:
                ProtoWriter.WriteInt32((int)25, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ServerIsBusy:
                ProtoWriter.WriteInt32((int)26, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_WaitForRequestDuelResult:
                ProtoWriter.WriteInt32((int)27, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FinishWaitForRequestDuel:
                ProtoWriter.WriteInt32((int)28, dest);
                break;
        }

        var val2 = instance.blacklist;
        // A null black list omits field 2 entirely. A reader merging into an existing object then
        // leaves that object's blacklist as it was.
        if(val2 != null)
        {
            // WireType.String marks a length-delimited payload, which is the framing used for
            // every nested message here.
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // The length prefix is settled when EndSubItem runs, once the nested bytes are known.
            // StartSubItem and EndSubItem must pair up around the nested Write, using the same
            // token.
            SubItemToken token2 = ProtoWriter.StartSubItem(val2, dest);
            // The overload is chosen by the static type ShipBlackList, so it resolves to that
            // type's Write method in this class.
            Write(val2, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }

        // Extension fields kept by Read go out after the known fields, so unknown data survives a
        // read-then-write round trip.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes an S2C_GetBlackList in the same way as the occupant-info reader. Field 1 is the
    /// result code, mapped through the same number table, and field 2 is the nested ShipBlackList.
    /// Any other field number becomes extension data, and a null instance is replaced by a new
    /// object.
    /// </summary>
    private static Mist.Common.S2C_GetBlackList Read(Mist.Common.S2C_GetBlackList instance, ProtoBuf.ProtoReader source)
    {
        Mist.TreasureDiscoveryShipData.DiscoveryShipResult obj0 = default;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_GetBlackList();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // As in the other reader, the raw varint is mapped explicitly; for example,
                    // wire 12 becomes DSR_InvalidPlunder, and wire 7 falls to the default case and
                    // throws.
                    int num2 = source.ReadInt32();
                    switch (num2)
                    {
                        default:
                            source.ThrowEnumException(typeof(Mist.TreasureDiscoveryShipData.DiscoveryShipResult), num2); break;
                        case 1: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK; break;
                        case 2: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_Err; break;
                        case 3: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ProtectectionStatus; break;
                        case 4: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelStatus; break;
                        case 5: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidStatus; break;
                        case 6: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverPlunderCount; break;
                        case 8: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_AlreadyDominated; break;
                        case 9: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DiscoveryFinished; break;
                        case 10: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_UnavailableServer; break;
                        case 11: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DBAccessError; break;
                        case 12: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidPlunder; break;
                        case 13: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NoResponseFromServer; break;
                        case 14: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidShipID; break;
                        case 15: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelAI; break;
                        case 16: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelPlayer; break;
                        case 17: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidCertKey; break;
                        case 18: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughTicket; break;
                        case 19: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidOccupant; break;
                        case 20: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FailedToInitServer; break;
                        case 21: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverDuelTime; break;
                        case 22: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughDuelTime; break;
                        case 23: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotDuelStatus; break;
                        case 24: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidChallenger; break;
                        case 25: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotSelectionStatus; break;
                        case 26: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ServerIsBusy; break;
                        case 27: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_WaitForRequestDuelResult; break;
                        case 28: obj0 = Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FinishWaitForRequestDuel; break;
                    }
                    // The switch always either sets obj0 or throws, so res never receives a stale
                    // value left over from an earlier field.
                    instance.res = obj0;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_GetBlackList();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The current blacklist is passed in so that the ShipBlackList reader merges
                    // into it. After EndSubItem, a non-null result replaces the field.
                    global::Mist.TreasureDiscoveryShipData.ShipBlackList obj1 = instance.blacklist;
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    obj1 = Read(obj1, source);

                    ProtoReader.EndSubItem(token1, source);

                    global::Mist.TreasureDiscoveryShipData.ShipBlackList val1 = obj1;
                    if (val1 != null)
                        instance.blacklist = val1;
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_GetBlackList();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown field numbers are kept as extension data on the instance, for the
                    // matching Write to re-emit.
                    source.AppendExtensionData(instance);
                        continue;
            }

        }
        // An empty message still yields a fresh S2C_GetBlackList, registered with the reader like
        // the objects created inside the loop.
        if (instance == null)
        {
            instance = new global::Mist.Common.S2C_GetBlackList();
            ProtoReader.NoteObject(instance, source);
        }

        return instance;
    }

    /// <summary>
    /// Encodes a C2S_GetPlundererInfo request as two varint fields, PlundererId as field 1 and
    /// shard as field 2, followed by extension data. Both fields are written even when they hold
    /// zero, and instance must not be null.
    /// </summary>
    private static void Write(Mist.Common.C2S_GetPlundererInfo instance, ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Mist.Common.C2S_GetPlundererInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_GetPlundererInfo), instance.GetType());


        var val1 = instance.PlundererId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Int64 varints carry the two's-complement bits without zig-zag encoding. A negative
        // PlundererId therefore takes ten bytes, while a value such as 5 takes one byte after the
        // header.
        ProtoWriter.WriteInt64(val1, dest);
        var val2 = instance.shard;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // A negative shard is sign-extended to 64 bits on the wire and also takes ten bytes; a
        // shard of 3 takes one byte after the header.
        ProtoWriter.WriteInt32(val2, dest);

        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes the request by mapping field 1 to PlundererId and field 2 to shard. If a field
    /// repeats, the last value wins. For an empty message the fields keep whatever the
    /// parameterless constructor gives them.
    /// </summary>
    private static Mist.Common.C2S_GetPlundererInfo Read(Mist.Common.C2S_GetPlundererInfo instance, ProtoBuf.ProtoReader source)
    {
        
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.C2S_GetPlundererInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The varint is read back as a signed 64-bit value, so the ten-byte form
                    // written for a negative id decodes to the same negative number.
                    var val1 = (long)source.ReadInt64();
                    instance.PlundererId = val1;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.C2S_GetPlundererInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadInt32 reads the varint and narrows it to 32 bits, which undoes the sign
                    // extension Write applied to negative shard values.
                    var val2 = (int)source.ReadInt32();
                    instance.shard = val2;
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.C2S_GetPlundererInfo();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown field numbers are retained as extension data rather than skipped,
                    // matching the other readers here.
                    source.AppendExtensionData(instance);
                        continue;
            }

        }
        // A request with no fields still returns a new, registered object, so callers never
        // receive null.
        if (instance == null)
        {
            instance = new global::Mist.Common.C2S_GetPlundererInfo();
            ProtoReader.NoteObject(instance, source);
        }

        return instance;
    }


    /// <summary>
    /// Encodes the plunderer-info response in the same shape as the black-list response. The result
    /// code goes out as field 1 through the shared number table, the nested plunderer as field 2
    /// when it is not null, and then extension data.
    /// </summary>
    private static void Write(Mist.Common.S2C_GetPlundererInfo instance, ProtoBuf.ProtoWriter dest)
    {
        // Only this exact type is accepted; a subclass is rejected with an exception rather than
        // written without its extra members.
        if(instance.GetType() != typeof(Mist.Common.S2C_GetPlundererInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_GetPlundererInfo), instance.GetType());


        var val1 = instance.res;
        // As in the other writers, the header comes first, so a value outside the table throws
        // after the header has been written.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch(val1)
        {
            default:
                // Any value with no matching case below throws instead of writing an arbitrary
                // integer.
                ProtoWriter.ThrowEnumException(dest, val1); break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK:
                ProtoWriter.WriteInt32((int)1, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_Err:
                ProtoWriter.WriteInt32((int)2, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ProtectectionStatus:
                ProtoWriter.WriteInt32((int)3, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelStatus:
                ProtoWriter.WriteInt32((int)4, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidStatus:
                ProtoWriter.WriteInt32((int)5, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverPlunderCount:
                ProtoWriter.WriteInt32((int)6, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_AlreadyDominated:
                // Like the other writers, DSR_AlreadyDominated maps to 8 and no member is written
                // as 7.
                ProtoWriter.WriteInt32((int)8, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DiscoveryFinished:
                ProtoWriter.WriteInt32((int)9, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_UnavailableServer:
                ProtoWriter.WriteInt32((int)10, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DBAccessError:
                ProtoWriter.WriteInt32((int)11, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidPlunder:
                ProtoWriter.WriteInt32((int)12, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NoResponseFromServer:
                ProtoWriter.WriteInt32((int)13, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidShipID:
                ProtoWriter.WriteInt32((int)14, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelAI:
                ProtoWriter.WriteInt32((int)15, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelPlayer:
                ProtoWriter.WriteInt32((int)16, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidCertKey:
                ProtoWriter.WriteInt32((int)17, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughTicket:
                ProtoWriter.WriteInt32((int)18, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidOccupant:
                ProtoWriter.WriteInt32((int)19, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FailedToInitServer:
                ProtoWriter.WriteInt32((int)20, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverDuelTime:
                ProtoWriter.WriteInt32((int)21, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughDuelTime:
                ProtoWriter.WriteInt32((int)22, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotDuelStatus:
                ProtoWriter.WriteInt32((int)23, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidChallenger:
                ProtoWriter.WriteInt32((int)24, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotSelectionStatus:
                ProtoWriter.WriteInt32((int)25, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ServerIsBusy:
                ProtoWriter.WriteInt32((int)26, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_WaitForRequestDuelResult:
                ProtoWriter.WriteInt32((int)27, dest);
                break;
            case Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FinishWaitForRequestDuel:
                ProtoWriter.WriteInt32((int)28, dest);
                break;
        }

        var val2 = instance.plunderer;
        // A null plunderer omits field 2; on reading, its absence leaves the target's plunderer as
        // it already was.
        if(val2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // The nested message is length-delimited. StartSubItem and EndSubItem bracket it so
            // that the prefix matches the bytes the nested Write produces.
            SubItemToken token2 = ProtoWriter.StartSubItem(val2, dest);
            // The overload is chosen by the static type of plunderer, which sends the call to that
            // type's Write method in this class.
            Write(val2, dest);
            ProtoWriter.EndSubItem(token2, dest);
        }

        // Extension fields retained on the instance are written last, after both known fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}

#endregion

#pragma warning restore CS1591
#pragma warning restore CS0108
#pragma warning restore CS1573
#pragma warning restore CS0168
