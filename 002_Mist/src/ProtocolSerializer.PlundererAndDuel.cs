/*
 * Converts four game network messages to and from the protobuf wire format by hand-coding
 * protobuf-net reader and writer calls, with one Read or Write overload per message type. Each
 * Read loops over field headers until the reader reports the end of the current message. It
 * creates the target object on first need and registers it with NoteObject, assigns each known
 * field number to its member, and keeps unknown fields as extension data. Each Write first rejects
 * subclasses, then emits fields in ascending number order and appends the saved extension data
 * last. Enum fields pass through an explicit whitelist in both directions, and nested messages are
 * framed with paired StartSubItem/EndSubItem calls around the overload for the member's type.
 */
#pragma warning disable CS1591, CS0612, CS3021

using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads an S2C_GetPlundererInfo, merging into obj when the caller passes one and otherwise
    /// creating it; field 1 carries the result enum and field 2 the nested plunderer message.
    /// </summary>
    private static Mist.Common.S2C_GetPlundererInfo Read(Mist.Common.S2C_GetPlundererInfo obj, ProtoBuf.ProtoReader source)
    {
        // Holds the enum value chosen by the whitelist switch below; it is only assigned inside
        // field 1 and read right after, so it carries nothing between fields.
        Mist.TreasureDiscoveryShipData.DiscoveryShipResult token;
        int num;
        // ReadFieldHeader yields 0 at the end of the message, or at the end of the sub-item when
        // this call is nested, so the loop never reads past its own bounds.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is built lazily so that a caller-supplied instance is kept and
                    // merged into; NoteObject registers the new instance with the reader before
                    // any member is filled.
                    if (object.ReferenceEquals(obj, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.S2C_GetPlundererInfo(), source);
                    }
                    // The enum arrives as a plain varint integer and is checked against the
                    // accepted values below before it is stored.
                    int enumValue = source.ReadInt32();
                    // Only 1–6 and 8–28 are accepted: a wire value of 7, 0, a negative number or
                    // anything above 28 falls to the default branch. For example, 8 maps to
                    // (DiscoveryShipResult)8, while 7 raises an enum exception.
                    switch (enumValue)
                    {
                        case 1:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)1;
                            break;
                        case 2:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)2;
                            break;
                        case 3:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)3;
                            break;
                        case 4:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)4;
                            break;
                        case 5:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)5;
                            break;
                        case 6:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)6;
                            break;
                        case 8:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)8;
                            break;
                        case 9:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)9;
                            break;
                        case 10:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)10;
                            break;
                        case 11:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)11;
                            break;
                        case 12:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)12;
                            break;
                        case 13:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)13;
                            break;
                        case 14:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)14;
                            break;
                        case 15:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)15;
                            break;
                        case 16:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)16;
                            break;
                        case 17:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)17;
                            break;
                        case 18:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)18;
                            break;
                        case 19:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)19;
                            break;
                        case 20:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)20;
                            break;
                        case 21:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)21;
                            break;
                        case 22:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)22;
                            break;
                        case 23:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)23;
                            break;
                        case 24:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)24;
                            break;
                        case 25:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)25;
                            break;
                        case 26:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)26;
                            break;
                        case 27:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)27;
                            break;
                        case 28:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)28;
                            break;
                        default:
                            // ThrowEnumException throws, so the next assignment exists only to
                            // satisfy C# definite-assignment rules and is never observed.
                            source.ThrowEnumException(typeof(Mist.TreasureDiscoveryShipData.DiscoveryShipResult), enumValue);
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)0;
                            break;
                    }
                    // When field 1 appears more than once, each occurrence overwrites res, so the
                    // last one wins.
                    obj.res = token;
                    continue;
                case 2:
                    if (object.ReferenceEquals(obj, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.S2C_GetPlundererInfo(), source);
                    }
                    // The current plunderer is passed in so the nested read merges into the
                    // existing instance rather than replacing it.
                    var tmp = obj.plunderer;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. The returned token must be handed to EndSubItem afterwards, or the
                    // outer loop would resume at the wrong position.
                    ProtoBuf.SubItemToken subToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Overload resolution on the static type of tmp picks the Read that matches
                    // the plunderer member's type, not this method.
                    tmp = Read(tmp, source);
                    ProtoBuf.ProtoReader.EndSubItem(subToken, source);
                    // The member is replaced only when the nested read produced an object, so an
                    // existing plunderer is never cleared to null here.
                    if (!object.ReferenceEquals(tmp, null)) obj.plunderer = tmp;
                    continue;
                default:
                    if (object.ReferenceEquals(obj, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.S2C_GetPlundererInfo(), source);
                    }
                    // Unknown field numbers are stored on the object rather than skipped, so a
                    // later Write of the same object re-emits them through AppendExtensionData.
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // A message with no fields at all, such as a zero-length sub-item, still returns a fresh
        // instance instead of null.
        if (object.ReferenceEquals(obj, null))
        {
            ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.S2C_GetPlundererInfo(), source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a C2S_RequestDuel as two varint fields. Both are written unconditionally, so a zero
    /// shipType or cabinID still appears on the wire.
    /// </summary>
    private static void Write(Mist.Common.C2S_RequestDuel obj, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted, because this writer knows nothing of a subclass's extra
        // members and would silently drop them.
        if (obj.GetType() != typeof(Mist.Common.C2S_RequestDuel))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_RequestDuel), obj.GetType());
        }
        // The single local value is reused for both integer fields, since each is written
        // immediately after it is loaded.
        var value = (int)obj.shipType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Under the standard protobuf varint encoding, a negative int32 is sign-extended and takes
        // ten bytes, so a negative shipType stays valid but is larger on the wire.
        ProtoWriter.WriteInt32(value, dest);
        value = (int)obj.cabinID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
        // Extension data kept from an earlier Read is appended after the known fields so unknown
        // fields survive a read-modify-write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a C2S_RequestDuel: field 1 fills shipType, field 2 fills cabinID, and any other field
    /// number is kept as extension data.
    /// </summary>
    private static Mist.Common.C2S_RequestDuel Read(Mist.Common.C2S_RequestDuel obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Scratch variable shared by both integer fields; its value never carries from one
            // loop pass to the next.
            int token;
            switch (num)
            {
                case 1:
                    if (object.ReferenceEquals(obj, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.C2S_RequestDuel(), source);
                    }
                    // The casts to int and Int32 do not change the value; the varint is stored as
                    // it was read.
                    token = (int)source.ReadInt32();
                    obj.shipType = (System.Int32)token;
                    continue;
                case 2:
                    if (object.ReferenceEquals(obj, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.C2S_RequestDuel(), source);
                    }
                    token = (int)source.ReadInt32();
                    obj.cabinID = (System.Int32)token;
                    continue;
                default:
                    if (object.ReferenceEquals(obj, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.C2S_RequestDuel(), source);
                    }
                    // Unknown fields are retained here so that they reappear when the object is
                    // written again.
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // Guarantees a non-null result even when the input held no fields.
        if (object.ReferenceEquals(obj, null))
        {
            ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.C2S_RequestDuel(), source);
        }
        return obj;
    }
    /// <summary>
    /// Writes an S2C_RequestDuel. Fields 1 and 2 are always written, field 3 only when certKey is
    /// non-null, field 4 only when stageID is non-zero, and field 5 only when occupant is non-null.
    /// </summary>
    private static void Write(Mist.Common.S2C_RequestDuel obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Mist.Common.S2C_RequestDuel))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_RequestDuel), obj.GetType());
        }
        // res is cast to the enum type so the switch below can match it against the same accepted
        // set that the Read side uses.
        var enumVal = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)obj.res;
        // The field header is written before the value is checked, so when the default branch
        // throws, the header bytes are already in dest.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // The accepted values mirror the Read switch (1–6 and 8–28), so anything this writes can
        // be read back. For example, res = 7 or 0 throws instead of being written.
        switch (enumVal)
        {
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)1:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)2:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)3:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)4:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)5:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)6:
                ProtoWriter.WriteInt32(6, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)8:
                ProtoWriter.WriteInt32(8, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)9:
                ProtoWriter.WriteInt32(9, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)10:
                ProtoWriter.WriteInt32(10, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)11:
                ProtoWriter.WriteInt32(11, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)12:
                ProtoWriter.WriteInt32(12, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)13:
                ProtoWriter.WriteInt32(13, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)14:
                ProtoWriter.WriteInt32(14, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)15:
                ProtoWriter.WriteInt32(15, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)16:
                ProtoWriter.WriteInt32(16, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)17:
                ProtoWriter.WriteInt32(17, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)18:
                ProtoWriter.WriteInt32(18, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)19:
                ProtoWriter.WriteInt32(19, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)20:
                ProtoWriter.WriteInt32(20, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)21:
                ProtoWriter.WriteInt32(21, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)22:
                ProtoWriter.WriteInt32(22, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)23:
                ProtoWriter.WriteInt32(23, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)24:
                ProtoWriter.WriteInt32(24, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)25:
                ProtoWriter.WriteInt32(25, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)26:
                ProtoWriter.WriteInt32(26, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)27:
                ProtoWriter.WriteInt32(27, dest);
                break;
            case (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)28:
                ProtoWriter.WriteInt32(28, dest);
                break;
            default:
                // Throws for any value outside the whitelist; the break is only there to satisfy
                // switch syntax.
                ProtoWriter.ThrowEnumException(dest, (object)enumVal);
                break;
        }
        // value is reused further down to hold stageID for the non-zero test.
        int value = (int)obj.cabinID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
        string cert;
        // A null certKey leaves field 3 out entirely, while an empty string is still written as a
        // zero-length field, so a reader can tell the two apart.
        if ((cert = obj.certKey) != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(cert, dest);
        }
        // stageID of 0 is not written, so a reader leaves its stageID member untouched. The
        // assignment inside the condition also loads value for the write below.
        if ((value = (int)obj.stageID) != default(System.Int32))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(value, dest);
        }
        // The occupant is read once into a local so the null test and the nested write use the
        // same reference.
        var __pbn__occupant = obj.occupant;
        if (__pbn__occupant != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            // WireType.String marks a length-delimited field. StartSubItem reserves room for the
            // length, and EndSubItem fills it in once the nested bytes are written, so the two
            // calls must stay paired.
            ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(__pbn__occupant, dest);
            // Overload resolution on the static type of the local picks the Write for the occupant
            // member's type.
            Write(__pbn__occupant, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads an S2C_RequestDuel, accepting fields 1–5 in any order and keeping unknown fields;
    /// members whose fields are absent keep whatever the object already held.
    /// </summary>
    private static Mist.Common.S2C_RequestDuel Read(Mist.Common.S2C_RequestDuel obj, ProtoBuf.ProtoReader source)
    {
        Mist.TreasureDiscoveryShipData.DiscoveryShipResult token;
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // num3 holds the raw integer for the current field, either the enum's wire value or a
            // plain int member.
            int num3;
            switch (num)
            {
                case 1:
                    if (object.ReferenceEquals(obj, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.S2C_RequestDuel(), source);
                    }
                    num3 = source.ReadInt32();
                    // Same whitelist as the plunderer-info reader: 7, 0, negatives and values
                    // above 28 raise an enum exception.
                    switch (num3)
                    {
                        case 1:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)1;
                            break;
                        case 2:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)2;
                            break;
                        case 3:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)3;
                            break;
                        case 4:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)4;
                            break;
                        case 5:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)5;
                            break;
                        case 6:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)6;
                            break;
                        case 8:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)8;
                            break;
                        case 9:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)9;
                            break;
                        case 10:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)10;
                            break;
                        case 11:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)11;
                            break;
                        case 12:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)12;
                            break;
                        case 13:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)13;
                            break;
                        case 14:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)14;
                            break;
                        case 15:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)15;
                            break;
                        case 16:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)16;
                            break;
                        case 17:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)17;
                            break;
                        case 18:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)18;
                            break;
                        case 19:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)19;
                            break;
                        case 20:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)20;
                            break;
                        case 21:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)21;
                            break;
                        case 22:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)22;
                            break;
                        case 23:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)23;
                            break;
                        case 24:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)24;
                            break;
                        case 25:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)25;
                            break;
                        case 26:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)26;
                            break;
                        case 27:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)27;
                            break;
                        case 28:
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)28;
                            break;
                        default:
                            source.ThrowEnumException(typeof(Mist.TreasureDiscoveryShipData.DiscoveryShipResult), num3);
                            // Never reached after the throw above; it only makes token definitely
                            // assigned for C#.
                            token = (Mist.TreasureDiscoveryShipData.DiscoveryShipResult)0;
                            break;
                    }
                    obj.res = token;
                    continue;
                case 2:
                    if (object.ReferenceEquals(obj, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.S2C_RequestDuel(), source);
                    }
                    num3 = (int)source.ReadInt32();
                    obj.cabinID = (System.Int32)num3;
                    continue;
                case 3:
                    if (object.ReferenceEquals(obj, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.S2C_RequestDuel(), source);
                    }
                    string cert = source.ReadString();
                    // certKey is only assigned when a string was read, so an existing value is not
                    // overwritten with null.
                    if (!object.ReferenceEquals(cert, null)) obj.certKey = cert;
                    continue;
                case 4:
                    if (object.ReferenceEquals(obj, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.S2C_RequestDuel(), source);
                    }
                    num3 = (int)source.ReadInt32();
                    obj.stageID = (System.Int32)num3;
                    continue;
                case 5:
                    if (object.ReferenceEquals(obj, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.S2C_RequestDuel(), source);
                    }
                    // The existing occupant is handed to the nested Read so that repeated field-5
                    // entries merge into one object.
                    var tmp = obj.occupant;
                    // Bounds the nested read to the sub-item's length; EndSubItem below must run
                    // with the same token before the outer loop continues.
                    ProtoBuf.SubItemToken subToken = ProtoBuf.ProtoReader.StartSubItem(source);
                    tmp = Read(tmp, source);
                    ProtoBuf.ProtoReader.EndSubItem(subToken, source);
                    // A null result leaves the current occupant in place.
                    if (!object.ReferenceEquals(tmp, null)) obj.occupant = tmp;
                    continue;
                default:
                    if (object.ReferenceEquals(obj, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.S2C_RequestDuel(), source);
                    }
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // An input with no fields still produces an object, so callers never receive null from
        // this method.
        if (object.ReferenceEquals(obj, null))
        {
            ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.S2C_RequestDuel(), source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a C2S_EndDuel as six fields numbered 1–6, all written unconditionally in ascending
    /// order, so zero and false values are present on the wire.
    /// </summary>
    private static void Write(Mist.Common.C2S_EndDuel obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(Mist.Common.C2S_EndDuel))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_EndDuel), obj.GetType());
        }
        var value = (int)obj.shipType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
        value = (int)obj.cabinID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
        // certCRC goes out as a signed int32 varint, so a CRC with the high bit set becomes
        // negative and uses ten bytes.
        value = (int)obj.certCRC;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
        // A bool is written as a varint of 0 or 1 under field 4.
        bool fVal2 = (bool)obj.isAI;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(fVal2, dest);
        // winner_id is the only 64-bit field here and uses WriteInt64, so ids beyond the int32
        // range are kept whole.
        long value2 = (long)obj.winner_id;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt64(value2, dest);
        value = (int)obj.duel_time;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(value, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a C2S_EndDuel, assigning each of fields 1–6 to its member and keeping any other field
    /// numbers as extension data.
    /// </summary>
    private static Mist.Common.C2S_EndDuel Read(Mist.Common.C2S_EndDuel obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Scratch for the int32 fields; the bool and int64 fields use their own locals below.
            int num3;
            switch (num)
            {
                case 1:
                    if (object.ReferenceEquals(obj, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.C2S_EndDuel(), source);
                    }
                    num3 = (int)source.ReadInt32();
                    obj.shipType = (System.Int32)num3;
                    continue;
                case 2:
                    if (object.ReferenceEquals(obj, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.C2S_EndDuel(), source);
                    }
                    num3 = (int)source.ReadInt32();
                    obj.cabinID = (System.Int32)num3;
                    continue;
                case 3:
                    if (object.ReferenceEquals(obj, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.C2S_EndDuel(), source);
                    }
                    num3 = (int)source.ReadInt32();
                    obj.certCRC = (System.Int32)num3;
                    continue;
                case 4:
                    if (object.ReferenceEquals(obj, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.C2S_EndDuel(), source);
                    }
                    // ReadBoolean turns the varint into false for 0 and true otherwise.
                    bool boolVal = source.ReadBoolean();
                    obj.isAI = (System.Boolean)boolVal;
                    continue;
                case 5:
                    if (object.ReferenceEquals(obj, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.C2S_EndDuel(), source);
                    }
                    // Read as a 64-bit varint to match WriteInt64 on the writer side; reading it
                    // as int32 would lose the upper bits.
                    var value2 = (long)source.ReadInt64();
                    obj.winner_id = (System.Int64)value2;
                    continue;
                case 6:
                    if (object.ReferenceEquals(obj, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.C2S_EndDuel(), source);
                    }
                    num3 = (int)source.ReadInt32();
                    obj.duel_time = (System.Int32)num3;
                    continue;
                default:
                    if (object.ReferenceEquals(obj, null))
                    {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.C2S_EndDuel(), source);
                    }
                    // Keeps unrecognised fields so that a later Write re-emits them after the six
                    // known ones.
                    source.AppendExtensionData(obj);
                    continue;
            }
        }
        // A message with no fields still yields a new C2S_EndDuel rather than null.
        if (object.ReferenceEquals(obj, null))
        {
            ProtoBuf.ProtoReader.NoteObject(obj = new Mist.Common.C2S_EndDuel(), source);
        }
        return obj;
    }
}
