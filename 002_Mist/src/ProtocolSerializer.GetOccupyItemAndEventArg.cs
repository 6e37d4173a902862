/*
 * Decodes and encodes protobuf messages by hand with protobuf-net's ProtoReader and ProtoWriter.
 * One Read builds an S2C_GetOccupyItem, a Write and Read pair handles EventArg, and a Write emits
 * EventArg.EventValue. Each Read loops over field headers until the reader reports none, creates
 * its target object on the first field it sees, and keeps unknown fields as extension data. Each
 * Write emits its fields in number order and then appends any stored extension data. Nested
 * messages go through the same-named overload for their type inside StartSubItem/EndSubItem, and
 * enum fields are checked against a fixed set of numbers in both directions.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel {
    /// <summary>
    /// Fills instance, or a new S2C_GetOccupyItem when instance is null, from the current message
    /// in source and returns it. Fields 1 to 4 are scalars and fields 5 and 6 are repeated
    /// sub-messages. Any other field number is kept as extension data.
    /// </summary>
    private static Mist.Common.S2C_GetOccupyItem Read(Mist.Common.S2C_GetOccupyItem instance, ProtoReader source)
    {
        // Holds the decoded result code. It is declared outside the loop so the inner enum switch
        // can assign it before it is stored on the instance.
        Mist.Common.NetResult val = default(Mist.Common.NetResult);
        int num;
        // ReadFieldHeader returns the next field number, or zero or less at the end of the
        // message, which ends the loop. Fields may arrive in any order, and a scalar field that
        // appears twice overwrites the earlier value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    // Unknown field numbers are not dropped. The object is created if needed so
                    // the raw field can be kept as extension data and written back out by a later
                    // Write.
                    if (instance == null) { instance = new Mist.Common.S2C_GetOccupyItem(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    continue;
                case 1:
                    if (instance == null) { instance = new Mist.Common.S2C_GetOccupyItem(); ProtoReader.NoteObject(instance, source); }
                    // Maps the varint to NetResult only when it is one of the accepted numbers: 1
                    // through 184 except 8. For example, 8, 0 or 185 fall to the default branch,
                    // where the reader raises an enum exception instead of storing the value.
                    int value = source.ReadInt32();
                    switch (value)
                    {
                        case 1: val = (Mist.Common.NetResult)1; break;
                        case 2: val = (Mist.Common.NetResult)2; break;
                        case 3: val = (Mist.Common.NetResult)3; break;
                        case 4: val = (Mist.Common.NetResult)4; break;
                        case 5: val = (Mist.Common.NetResult)5; break;
                        case 6: val = (Mist.Common.NetResult)6; break;
                        case 7: val = (Mist.Common.NetResult)7; break;
                        case 9: val = (Mist.Common.NetResult)9; break;
                        case 10: val = (Mist.Common.NetResult)10; break;
                        case 11: val = (Mist.Common.NetResult)11; break;
                        case 12: val = (Mist.Common.NetResult)12; break;
                        case 13: val = (Mist.Common.NetResult)13; break;
                        case 14: val = (Mist.Common.NetResult)14; break;
                        case 15: val = (Mist.Common.NetResult)15; break;
                        case 16: val = (Mist.Common.NetResult)16; break;
                        case 17: val = (Mist.Common.NetResult)17; break;
                        case 18: val = (Mist.Common.NetResult)18; break;
                        case 19: val = (Mist.Common.NetResult)19; break;
                        case 20: val = (Mist.Common.NetResult)20; break;
                        case 21: val = (Mist.Common.NetResult)21; break;
                        case 22: val = (Mist.Common.NetResult)22; break;
                        case 23: val = (Mist.Common.NetResult)23; break;
                        case 24: val = (Mist.Common.NetResult)24; break;
                        case 25: val = (Mist.Common.NetResult)25; break;
                        case 26: val = (Mist.Common.NetResult)26; break;
                        case 27: val = (Mist.Common.NetResult)27; break;
                        case 28: val = (Mist.Common.NetResult)28; break;
                        case 29: val = (Mist.Common.NetResult)29; break;
                        case 30: val = (Mist.Common.NetResult)30; break;
                        case 31: val = (Mist.Common.NetResult)31; break;
                        case 32: val = (Mist.Common.NetResult)32; break;
                        case 33: val = (Mist.Common.NetResult)33; break;
                        case 34: val = (Mist.Common.NetResult)34; break;
                        case 35: val = (Mist.Common.NetResult)35; break;
                        case 36: val = (Mist.Common.NetResult)36; break;
                        case 37: val = (Mist.Common.NetResult)37; break;
                        case 38: val = (Mist.Common.NetResult)38; break;
                        case 39: val = (Mist.Common.NetResult)39; break;
                        case 40: val = (Mist.Common.NetResult)40; break;
                        case 41: val = (Mist.Common.NetResult)41; break;
                        case 42: val = (Mist.Common.NetResult)42; break;
                        case 43: val = (Mist.Common.NetResult)43; break;
                        case 44: val = (Mist.Common.NetResult)44; break;
                        case 45: val = (Mist.Common.NetResult)45; break;
                        case 46: val = (Mist.Common.NetResult)46; break;
                        case 47: val = (Mist.Common.NetResult)47; break;
                        case 48: val = (Mist.Common.NetResult)48; break;
                        case 49: val = (Mist.Common.NetResult)49; break;
                        case 50: val = (Mist.Common.NetResult)50; break;
                        case 51: val = (Mist.Common.NetResult)51; break;
                        case 52: val = (Mist.Common.NetResult)52; break;
                        case 53: val = (Mist.Common.NetResult)53; break;
                        case 54: val = (Mist.Common.NetResult)54; break;
                        case 55: val = (Mist.Common.NetResult)55; break;
                        case 56: val = (Mist.Common.NetResult)56; break;
                        case 57: val = (Mist.Common.NetResult)57; break;
                        case 58: val = (Mist.Common.NetResult)58; break;
                        case 59: val = (Mist.Common.NetResult)59; break;
                        case 60: val = (Mist.Common.NetResult)60; break;
                        case 61: val = (Mist.Common.NetResult)61; break;
                        case 62: val = (Mist.Common.NetResult)62; break;
                        case 63: val = (Mist.Common.NetResult)63; break;
                        case 64: val = (Mist.Common.NetResult)64; break;
                        case 65: val = (Mist.Common.NetResult)65; break;
                        case 66: val = (Mist.Common.NetResult)66; break;
                        case 67: val = (Mist.Common.NetResult)67; break;
                        case 68: val = (Mist.Common.NetResult)68; break;
                        case 69: val = (Mist.Common.NetResult)69; break;
                        case 70: val = (Mist.Common.NetResult)70; break;
                        case 71: val = (Mist.Common.NetResult)71; break;
                        case 72: val = (Mist.Common.NetResult)72; break;
                        case 73: val = (Mist.Common.NetResult)73; break;
                        case 74: val = (Mist.Common.NetResult)74; break;
                        case 75: val = (Mist.Common.NetResult)75; break;
                        case 76: val = (Mist.Common.NetResult)76; break;
                        case 77: val = (Mist.Common.NetResult)77; break;
                        case 78: val = (Mist.Common.NetResult)78; break;
                        case 79: val = (Mist.Common.NetResult)79; break;
                        case 80: val = (Mist.Common.NetResult)80; break;
                        case 81: val = (Mist.Common.NetResult)81; break;
                        case 82: val = (Mist.Common.NetResult)82; break;
                        case 83: val = (Mist.Common.NetResult)83; break;
                        case 84: val = (Mist.Common.NetResult)84; break;
                        case 85: val = (Mist.Common.NetResult)85; break;
                        case 86: val = (Mist.Common.NetResult)86; break;
                        case 87: val = (Mist.Common.NetResult)87; break;
                        case 88: val = (Mist.Common.NetResult)88; break;
                        case 89: val = (Mist.Common.NetResult)89; break;
                        case 90: val = (Mist.Common.NetResult)90; break;
                        case 91: val = (Mist.Common.NetResult)91; break;
                        case 92: val = (Mist.Common.NetResult)92; break;
                        case 93: val = (Mist.Common.NetResult)93; break;
                        case 94: val = (Mist.Common.NetResult)94; break;
                        case 95: val = (Mist.Common.NetResult)95; break;
                        case 96: val = (Mist.Common.NetResult)96; break;
                        case 97: val = (Mist.Common.NetResult)97; break;
                        case 98: val = (Mist.Common.NetResult)98; break;
                        case 99: val = (Mist.Common.NetResult)99; break;
                        case 100: val = (Mist.Common.NetResult)100; break;
                        case 101: val = (Mist.Common.NetResult)101; break;
                        case 102: val = (Mist.Common.NetResult)102; break;
                        case 103: val = (Mist.Common.NetResult)103; break;
                        case 104: val = (Mist.Common.NetResult)104; break;
                        case 105: val = (Mist.Common.NetResult)105; break;
                        case 106: val = (Mist.Common.NetResult)106; break;
                        case 107: val = (Mist.Common.NetResult)107; break;
                        case 108: val = (Mist.Common.NetResult)108; break;
                        case 109: val = (Mist.Common.NetResult)109; break;
                        case 110: val = (Mist.Common.NetResult)110; break;
                        case 111: val = (Mist.Common.NetResult)111; break;
                        case 112: val = (Mist.Common.NetResult)112; break;
                        case 113: val = (Mist.Common.NetResult)113; break;
                        case 114: val = (Mist.Common.NetResult)114; break;
                        case 115: val = (Mist.Common.NetResult)115; break;
                        case 116: val = (Mist.Common.NetResult)116; break;
                        case 117: val = (Mist.Common.NetResult)117; break;
                        case 118: val = (Mist.Common.NetResult)118; break;
                        case 119: val = (Mist.Common.NetResult)119; break;
                        case 120: val = (Mist.Common.NetResult)120; break;
                        case 121: val = (Mist.Common.NetResult)121; break;
                        case 122: val = (Mist.Common.NetResult)122; break;
                        case 123: val = (Mist.Common.NetResult)123; break;
                        case 124: val = (Mist.Common.NetResult)124; break;
                        case 125: val = (Mist.Common.NetResult)125; break;
                        case 126: val = (Mist.Common.NetResult)126; break;
                        case 127: val = (Mist.Common.NetResult)127; break;
                        case 128: val = (Mist.Common.NetResult)128; break;
                        case 129: val = (Mist.Common.NetResult)129; break;
                        case 130: val = (Mist.Common.NetResult)130; break;
                        case 131: val = (Mist.Common.NetResult)131; break;
                        case 132: val = (Mist.Common.NetResult)132; break;
                        case 133: val = (Mist.Common.NetResult)133; break;
                        case 134: val = (Mist.Common.NetResult)134; break;
                        case 135: val = (Mist.Common.NetResult)135; break;
                        case 136: val = (Mist.Common.NetResult)136; break;
                        case 137: val = (Mist.Common.NetResult)137; break;
                        case 138: val = (Mist.Common.NetResult)138; break;
                        case 139: val = (Mist.Common.NetResult)139; break;
                        case 140: val = (Mist.Common.NetResult)140; break;
                        case 141: val = (Mist.Common.NetResult)141; break;
                        case 142: val = (Mist.Common.NetResult)142; break;
                        case 143: val = (Mist.Common.NetResult)143; break;
                        case 144: val = (Mist.Common.NetResult)144; break;
                        case 145: val = (Mist.Common.NetResult)145; break;
                        case 146: val = (Mist.Common.NetResult)146; break;
                        case 147: val = (Mist.Common.NetResult)147; break;
                        case 148: val = (Mist.Common.NetResult)148; break;
                        case 149: val = (Mist.Common.NetResult)149; break;
                        case 150: val = (Mist.Common.NetResult)150; break;
                        case 151: val = (Mist.Common.NetResult)151; break;
                        case 152: val = (Mist.Common.NetResult)152; break;
                        case 153: val = (Mist.Common.NetResult)153; break;
                        case 154: val = (Mist.Common.NetResult)154; break;
                        case 155: val = (Mist.Common.NetResult)155; break;
                        case 156: val = (Mist.Common.NetResult)156; break;
                        case 157: val = (Mist.Common.NetResult)157; break;
                        case 158: val = (Mist.Common.NetResult)158; break;
                        case 159: val = (Mist.Common.NetResult)159; break;
                        case 160: val = (Mist.Common.NetResult)160; break;
                        case 161: val = (Mist.Common.NetResult)161; break;
                        case 162: val = (Mist.Common.NetResult)162; break;
                        case 163: val = (Mist.Common.NetResult)163; break;
                        case 164: val = (Mist.Common.NetResult)164; break;
                        case 165: val = (Mist.Common.NetResult)165; break;
                        case 166: val = (Mist.Common.NetResult)166; break;
                        case 167: val = (Mist.Common.NetResult)167; break;
                        case 168: val = (Mist.Common.NetResult)168; break;
                        case 169: val = (Mist.Common.NetResult)169; break;
                        case 170: val = (Mist.Common.NetResult)170; break;
                        case 171: val = (Mist.Common.NetResult)171; break;
                        case 172: val = (Mist.Common.NetResult)172; break;
                        case 173: val = (Mist.Common.NetResult)173; break;
                        case 174: val = (Mist.Common.NetResult)174; break;
                        case 175: val = (Mist.Common.NetResult)175; break;
                        case 176: val = (Mist.Common.NetResult)176; break;
                        case 177: val = (Mist.Common.NetResult)177; break;
                        case 178: val = (Mist.Common.NetResult)178; break;
                        case 179: val = (Mist.Common.NetResult)179; break;
                        case 180: val = (Mist.Common.NetResult)180; break;
                        case 181: val = (Mist.Common.NetResult)181; break;
                        case 182: val = (Mist.Common.NetResult)182; break;
                        case 183: val = (Mist.Common.NetResult)183; break;
                        case 184: val = (Mist.Common.NetResult)184; break;
                        default: source.ThrowEnumException(typeof(Mist.Common.NetResult), value); break;
                    }
                    // Stores the code only after it passed the switch, so the instance never
                    // receives an unlisted number through this path.
                    instance.res = val;
                    continue;
                case 2:
                    if (instance == null) { instance = new Mist.Common.S2C_GetOccupyItem(); ProtoReader.NoteObject(instance, source); }
                    // Fields 2 to 4 are plain 32-bit varints, copied straight into the instance
                    // with no range check.
                    instance.stage_id = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null) { instance = new Mist.Common.S2C_GetOccupyItem(); ProtoReader.NoteObject(instance, source); }
                    instance.total_point = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null) { instance = new Mist.Common.S2C_GetOccupyItem(); ProtoReader.NoteObject(instance, source); }
                    instance.last_reset_time = source.ReadInt32();
                    continue;
                case 5:
                    {
                        if (instance == null) { instance = new Mist.Common.S2C_GetOccupyItem(); ProtoReader.NoteObject(instance, source); }
                        // Starts from the instance's existing reward_info list when it has one, so
                        // entries decoded here are added after whatever it already held.
                        List<Mist.Common.TotalRewardInfo> list = instance.reward_info;
                        if (list == null) list = new List<Mist.Common.TotalRewardInfo>();
                        // Remembers the current field number so the loop below keeps going only
                        // while the next header repeats it.
                        var tmp = source.FieldNumber;
                        do {
                            // Each entry is a length-delimited sub-message. StartSubItem limits
                            // the reader to that entry's bytes and EndSubItem returns it to the
                            // outer message, so the two calls must stay paired around the nested
                            // Read.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null makes the matching Read overload create a new
                            // TotalRewardInfo for each entry instead of reusing one object.
                            Mist.Common.TotalRewardInfo item = Read((Mist.Common.TotalRewardInfo)null, source);
                            ProtoReader.EndSubItem(token, source);
                            // TryReadFieldHeader consumes the next header only when it carries the
                            // same field number. Otherwise it leaves the header for the outer
                            // while loop, so consecutive entries are gathered here in one pass.
                            list.Add(item);
                        } while(source.TryReadFieldHeader(tmp));
                    }
                    continue;
                case 6:
                    {
                        if (instance == null) { instance = new Mist.Common.S2C_GetOccupyItem(); ProtoReader.NoteObject(instance, source); }
                        // Same pattern as field 5, but collects ItemInfoArgs entries into the
                        // instance's create_item list when it already has one.
                        List<Mist.Common.ItemInfoArgs> list = instance.create_item;
                        if (list == null) list = new List<Mist.Common.ItemInfoArgs>();
                        var tmp = source.FieldNumber;
                        do {
                            // The token from StartSubItem must be handed to the matching
                            // EndSubItem for the same entry. Mixing tokens between entries would
                            // leave the reader at the wrong position.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            Mist.Common.ItemInfoArgs item = Read((Mist.Common.ItemInfoArgs)null, source);
                            ProtoReader.EndSubItem(token, source);
                            // A new entry is read for every repeated header, so each ItemInfoArgs
                            // in the stream adds one element in arrival order.
                            list.Add(item);
                        } while(source.TryReadFieldHeader(tmp));
                    }
                    continue;
            }

        }
        // Covers an empty message, where the loop never ran. The caller still receives a non-null
        // object that is registered with the reader.
        if (instance == null) { instance = new Mist.Common.S2C_GetOccupyItem(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Writes field 1 as the event type, then field 2 once per element of eventValues as a nested
    /// EventValue message, then any extension data captured by an earlier Read. Calling it with a
    /// null value fails at the GetType call.
    /// </summary>
    private static void Write(Mist.Common.EventArg value, ProtoWriter dest)
    {
        // Only the exact EventArg type is accepted. An instance of a derived class is refused
        // through ThrowUnexpectedSubtype, since this writer emits only EventArg's own fields.
        if ((object)value.GetType() != (object)typeof(Mist.Common.EventArg)) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.EventArg), value.GetType());
        Mist.Common.EventArg.EventType val = value.eventType;
        // The header for field 1 is written before the value is checked, so the type is emitted
        // even when it is the enum's default. A value outside 1 to 3, such as 0, raises an enum
        // exception after the header is already in dest.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (val)
        {
            case (Mist.Common.EventArg.EventType)1: ProtoWriter.WriteInt32(1, dest); break;
            case (Mist.Common.EventArg.EventType)2: ProtoWriter.WriteInt32(2, dest); break;
            case (Mist.Common.EventArg.EventType)3: ProtoWriter.WriteInt32(3, dest); break;
            default: ProtoWriter.ThrowEnumException(dest, val); break;
        }
        List<Mist.Common.EventArg.EventValue> list = value.eventValues;
        // A null list writes nothing for field 2, and an empty list also writes nothing, so on
        // reading both produce the same result.
        if (list != null)
        {
            var tmp = list;
            using (var tmp2 = tmp.GetEnumerator())
            {
                while (tmp2.MoveNext())
                {
                    Mist.Common.EventArg.EventValue subItem = tmp2.Current;
                    // Each element gets its own field 2 header with the length-delimited wire
                    // type. This matches the do/while in the EventArg Read, which collects
                    // consecutive field 2 entries.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    // StartSubItem and EndSubItem wrap the nested Write so the element's bytes are
                    // length-prefixed. The token must be passed back to close the same element.
                    SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
                    // Resolves to the EventValue overload below, which applies its own exact-type
                    // and enum checks to each element.
                    Write(subItem, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // Appended last so unknown fields kept by Read travel back out after the known fields.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Mirror of the EventArg Write. It reads the event type from field 1 and one EventValue per
    /// field 2 entry, keeps other fields as extension data, and returns instance or a newly created
    /// EventArg.
    /// </summary>
    private static Mist.Common.EventArg Read(Mist.Common.EventArg instance, ProtoReader source)
    {
        Mist.Common.EventArg.EventType val = default(Mist.Common.EventArg.EventType);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (instance == null) { instance = new Mist.Common.EventArg(); ProtoReader.NoteObject(instance, source); }
                    source.AppendExtensionData(instance);
                    continue;
                case 1:
                    if (instance == null) { instance = new Mist.Common.EventArg(); ProtoReader.NoteObject(instance, source); }
                    // Accepts only 1, 2 and 3, the same set the Write above emits. Anything else,
                    // including 0, raises an enum exception, so a message that Write produced
                    // always reads back.
                    int value = source.ReadInt32();
                    switch (value)
                    {
                        case 1: val = (Mist.Common.EventArg.EventType)1; break;
                        case 2: val = (Mist.Common.EventArg.EventType)2; break;
                        case 3: val = (Mist.Common.EventArg.EventType)3; break;
                        default: source.ThrowEnumException(typeof(Mist.Common.EventArg.EventType), value); break;
                    }
                    // If field 1 is absent, eventType is never assigned here and keeps whatever
                    // the instance already had.
                    instance.eventType = val;
                    continue;
                case 2:
                    {
                        if (instance == null) { instance = new Mist.Common.EventArg(); ProtoReader.NoteObject(instance, source); }
                        // Adds to the instance's existing eventValues list when it has one, and
                        // reads consecutive field 2 entries in one pass, as in the
                        // S2C_GetOccupyItem Read.
                        List<Mist.Common.EventArg.EventValue> list = instance.eventValues;
                        if (list == null) list = new List<Mist.Common.EventArg.EventValue>();
                        var tmp = source.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Null tells the EventValue Read overload to build a fresh element for
                            // each sub-message.
                            Mist.Common.EventArg.EventValue item = Read((Mist.Common.EventArg.EventValue)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while(source.TryReadFieldHeader(tmp));
                    }
                    continue;
            }

        }
        // An empty message still yields a non-null EventArg that is registered with the reader.
        if (instance == null) { instance = new Mist.Common.EventArg(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }

    /// <summary>
    /// Emits an EventArg.EventValue as field 1, its value type, and field 2, its string, followed
    /// by stored extension data. The EventArg Write calls this for each list element inside an open
    /// sub-item, so it writes only the inner fields.
    /// </summary>
    private static void Write(Mist.Common.EventArg.EventValue value, ProtoWriter dest)
    {
        // Derived types are refused here just as in the EventArg Write, because only EventValue's
        // own fields would be written.
        if ((object)value.GetType() != (object)typeof(Mist.Common.EventArg.EventValue)) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.EventArg.EventValue), value.GetType());
        Mist.Common.EventArg.EventValueType val = value.type;
        // Field 1 is always written. The type must be 1 through 6; any other number raises an enum
        // exception after the header has gone out.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (val)
        {
            case (Mist.Common.EventArg.EventValueType)1: ProtoWriter.WriteInt32(1, dest); break;
            case (Mist.Common.EventArg.EventValueType)2: ProtoWriter.WriteInt32(2, dest); break;
            case (Mist.Common.EventArg.EventValueType)3: ProtoWriter.WriteInt32(3, dest); break;
            case (Mist.Common.EventArg.EventValueType)4: ProtoWriter.WriteInt32(4, dest); break;
            case (Mist.Common.EventArg.EventValueType)5: ProtoWriter.WriteInt32(5, dest); break;
            case (Mist.Common.EventArg.EventValueType)6: ProtoWriter.WriteInt32(6, dest); break;
            default: ProtoWriter.ThrowEnumException(dest, val); break;
        }
        string str = value.value;
        // A null string skips field 2 entirely. Any other string is written with the
        // length-delimited wire type, in the encoding ProtoWriter.WriteString uses.
        if (str != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(str, dest);
        }
        // Writes back unknown fields captured on read, so a read-then-write cycle keeps them
        // inside this element's sub-message.
        ProtoWriter.AppendExtensionData(value, dest);
    }
}
