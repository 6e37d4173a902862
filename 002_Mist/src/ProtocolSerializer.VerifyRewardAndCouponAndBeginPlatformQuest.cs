/*
 * Reads a server-to-client response from a protobuf stream, and both writes and reads a
 * client-to-server request that holds one string. The response carries an enum result, an integer
 * code, a response string and four repeated nested lists. Both Read methods follow the same
 * pattern. They loop over field headers until the reader reports zero, build the target object on
 * the first field that arrives, dispatch on the field number and store any unlisted field as
 * extension data. Nested list elements go to other Read overloads of this partial class, wrapped
 * in sub-item tokens. The request's Write emits field 1 only when it is set and then replays the
 * stored extension data, so unknown fields kept by its Read are written back out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
public sealed partial class ProtocolSerializer : TypeModel {
    /// <summary>
    /// Fills the given instance, or a new object if it is null, from the current message. Field 1
    /// must decode to a listed enum value, fields 2 and 3 are scalars, fields 4 to 7 are repeated
    /// nested messages, and any other field is kept as extension data. The returned object is never
    /// null.
    /// </summary>
    private static Mist.Common.S2C_VerifyRewardAndCoupon Read(Mist.Common.S2C_VerifyRewardAndCoupon instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the decoded result across loop iterations. It starts at the enum default and is
        // copied to res only when field 1 is seen, so a message without field 1 leaves res as it
        // was.
        global::Mist.Common.NetResult value = default(global::Mist.Common.NetResult);
        int field;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        // Every positive value is a field number to dispatch on.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // tmp keeps the raw wire integer so the default branch of the enum switch can report
            // the exact value it rejected.
            int tmp;
            switch (field)
            {
                case 1:
                    // This lazy creation is repeated in every branch, so whichever field comes
                    // first builds the object and registers it with the reader through NoteObject.
                    // Later branches see a non-null instance and skip it. An instance passed in by
                    // the caller is never replaced.
                    if (instance == null) { instance = new Mist.Common.S2C_VerifyRewardAndCoupon(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Maps the wire int32 to NetResult one listed value at a time. The accepted
                    // values are 1 to 7 and 9 to 184. For example, 3 becomes (NetResult)3, while
                    // 0, 8, any negative number or 185 falls to the default branch.
                    switch (tmp = source.ReadInt32())
                    {
                        case 1: value = (global::Mist.Common.NetResult)1;
                            break;
                        case 2: value = (global::Mist.Common.NetResult)2;
                            break;
                        case 3: value = (global::Mist.Common.NetResult)3;
                            break;
                        case 4: value = (global::Mist.Common.NetResult)4;
                            break;
                        case 5: value = (global::Mist.Common.NetResult)5;
                            break;
                        case 6: value = (global::Mist.Common.NetResult)6;
                            break;
                        case 7: value = (global::Mist.Common.NetResult)7;
                            break;
                        case 9: value = (global::Mist.Common.NetResult)9;
                            break;
                        case 10: value = (global::Mist.Common.NetResult)10;
                            break;
                        case 11: value = (global::Mist.Common.NetResult)11;
                            break;
                        case 12: value = (global::Mist.Common.NetResult)12;
                            break;
                        case 13: value = (global::Mist.Common.NetResult)13;
                            break;
                        case 14: value = (global::Mist.Common.NetResult)14;
                            break;
                        case 15: value = (global::Mist.Common.NetResult)15;
                            break;
                        case 16: value = (global::Mist.Common.NetResult)16;
                            break;
                        case 17: value = (global::Mist.Common.NetResult)17;
                            break;
                        case 18: value = (global::Mist.Common.NetResult)18;
                            break;
                        case 19: value = (global::Mist.Common.NetResult)19;
                            break;
                        case 20: value = (global::Mist.Common.NetResult)20;
                            break;
                        case 21: value = (global::Mist.Common.NetResult)21;
                            break;
                        case 22: value = (global::Mist.Common.NetResult)22;
                            break;
                        case 23: value = (global::Mist.Common.NetResult)23;
                            break;
                        case 24: value = (global::Mist.Common.NetResult)24;
                            break;
                        case 25: value = (global::Mist.Common.NetResult)25;
                            break;
                        case 26: value = (global::Mist.Common.NetResult)26;
                            break;
                        case 27: value = (global::Mist.Common.NetResult)27;
                            break;
                        case 28: value = (global::Mist.Common.NetResult)28;
                            break;
                        case 29: value = (global::Mist.Common.NetResult)29;
                            break;
                        case 30: value = (global::Mist.Common.NetResult)30;
                            break;
                        case 31: value = (global::Mist.Common.NetResult)31;
                            break;
                        case 32: value = (global::Mist.Common.NetResult)32;
                            break;
                        case 33: value = (global::Mist.Common.NetResult)33;
                            break;
                        case 34: value = (global::Mist.Common.NetResult)34;
                            break;
                        case 35: value = (global::Mist.Common.NetResult)35;
                            break;
                        case 36: value = (global::Mist.Common.NetResult)36;
                            break;
                        case 37: value = (global::Mist.Common.NetResult)37;
                            break;
                        case 38: value = (global::Mist.Common.NetResult)38;
                            break;
                        case 39: value = (global::Mist.Common.NetResult)39;
                            break;
                        case 40: value = (global::Mist.Common.NetResult)40;
                            break;
                        case 41: value = (global::Mist.Common.NetResult)41;
                            break;
                        case 42: value = (global::Mist.Common.NetResult)42;
                            break;
                        case 43: value = (global::Mist.Common.NetResult)43;
                            break;
                        case 44: value = (global::Mist.Common.NetResult)44;
                            break;
                        case 45: value = (global::Mist.Common.NetResult)45;
                            break;
                        case 46: value = (global::Mist.Common.NetResult)46;
                            break;
                        case 47: value = (global::Mist.Common.NetResult)47;
                            break;
                        case 48: value = (global::Mist.Common.NetResult)48;
                            break;
                        case 49: value = (global::Mist.Common.NetResult)49;
                            break;
                        case 50: value = (global::Mist.Common.NetResult)50;
                            break;
                        case 51: value = (global::Mist.Common.NetResult)51;
                            break;
                        case 52: value = (global::Mist.Common.NetResult)52;
                            break;
                        case 53: value = (global::Mist.Common.NetResult)53;
                            break;
                        case 54: value = (global::Mist.Common.NetResult)54;
                            break;
                        case 55: value = (global::Mist.Common.NetResult)55;
                            break;
                        case 56: value = (global::Mist.Common.NetResult)56;
                            break;
                        case 57: value = (global::Mist.Common.NetResult)57;
                            break;
                        case 58: value = (global::Mist.Common.NetResult)58;
                            break;
                        case 59: value = (global::Mist.Common.NetResult)59;
                            break;
                        case 60: value = (global::Mist.Common.NetResult)60;
                            break;
                        case 61: value = (global::Mist.Common.NetResult)61;
                            break;
                        case 62: value = (global::Mist.Common.NetResult)62;
                            break;
                        case 63: value = (global::Mist.Common.NetResult)63;
                            break;
                        case 64: value = (global::Mist.Common.NetResult)64;
                            break;
                        case 65: value = (global::Mist.Common.NetResult)65;
                            break;
                        case 66: value = (global::Mist.Common.NetResult)66;
                            break;
                        case 67: value = (global::Mist.Common.NetResult)67;
                            break;
                        case 68: value = (global::Mist.Common.NetResult)68;
                            break;
                        case 69: value = (global::Mist.Common.NetResult)69;
                            break;
                        case 70: value = (global::Mist.Common.NetResult)70;
                            break;
                        case 71: value = (global::Mist.Common.NetResult)71;
                            break;
                        case 72: value = (global::Mist.Common.NetResult)72;
                            break;
                        case 73: value = (global::Mist.Common.NetResult)73;
                            break;
                        case 74: value = (global::Mist.Common.NetResult)74;
                            break;
                        case 75: value = (global::Mist.Common.NetResult)75;
                            break;
                        case 76: value = (global::Mist.Common.NetResult)76;
                            break;
                        case 77: value = (global::Mist.Common.NetResult)77;
                            break;
                        case 78: value = (global::Mist.Common.NetResult)78;
                            break;
                        case 79: value = (global::Mist.Common.NetResult)79;
                            break;
                        case 80: value = (global::Mist.Common.NetResult)80;
                            break;
                        case 81: value = (global::Mist.Common.NetResult)81;
                            break;
                        case 82: value = (global::Mist.Common.NetResult)82;
                            break;
                        case 83: value = (global::Mist.Common.NetResult)83;
                            break;
                        case 84: value = (global::Mist.Common.NetResult)84;
                            break;
                        case 85: value = (global::Mist.Common.NetResult)85;
                            break;
                        case 86: value = (global::Mist.Common.NetResult)86;
                            break;
                        case 87: value = (global::Mist.Common.NetResult)87;
                            break;
                        case 88: value = (global::Mist.Common.NetResult)88;
                            break;
                        case 89: value = (global::Mist.Common.NetResult)89;
                            break;
                        case 90: value = (global::Mist.Common.NetResult)90;
                            break;
                        case 91: value = (global::Mist.Common.NetResult)91;
                            break;
                        case 92: value = (global::Mist.Common.NetResult)92;
                            break;
                        case 93: value = (global::Mist.Common.NetResult)93;
                            break;
                        case 94: value = (global::Mist.Common.NetResult)94;
                            break;
                        case 95: value = (global::Mist.Common.NetResult)95;
                            break;
                        case 96: value = (global::Mist.Common.NetResult)96;
                            break;
                        case 97: value = (global::Mist.Common.NetResult)97;
                            break;
                        case 98: value = (global::Mist.Common.NetResult)98;
                            break;
                        case 99: value = (global::Mist.Common.NetResult)99;
                            break;
                        case 100: value = (global::Mist.Common.NetResult)100;
                            break;
                        case 101: value = (global::Mist.Common.NetResult)101;
                            break;
                        case 102: value = (global::Mist.Common.NetResult)102;
                            break;
                        case 103: value = (global::Mist.Common.NetResult)103;
                            break;
                        case 104: value = (global::Mist.Common.NetResult)104;
                            break;
                        case 105: value = (global::Mist.Common.NetResult)105;
                            break;
                        case 106: value = (global::Mist.Common.NetResult)106;
                            break;
                        case 107: value = (global::Mist.Common.NetResult)107;
                            break;
                        case 108: value = (global::Mist.Common.NetResult)108;
                            break;
                        case 109: value = (global::Mist.Common.NetResult)109;
                            break;
                        case 110: value = (global::Mist.Common.NetResult)110;
                            break;
                        case 111: value = (global::Mist.Common.NetResult)111;
                            break;
                        case 112: value = (global::Mist.Common.NetResult)112;
                            break;
                        case 113: value = (global::Mist.Common.NetResult)113;
                            break;
                        case 114: value = (global::Mist.Common.NetResult)114;
                            break;
                        case 115: value = (global::Mist.Common.NetResult)115;
                            break;
                        case 116: value = (global::Mist.Common.NetResult)116;
                            break;
                        case 117: value = (global::Mist.Common.NetResult)117;
                            break;
                        case 118: value = (global::Mist.Common.NetResult)118;
                            break;
                        case 119: value = (global::Mist.Common.NetResult)119;
                            break;
                        case 120: value = (global::Mist.Common.NetResult)120;
                            break;
                        case 121: value = (global::Mist.Common.NetResult)121;
                            break;
                        case 122: value = (global::Mist.Common.NetResult)122;
                            break;
                        case 123: value = (global::Mist.Common.NetResult)123;
                            break;
                        case 124: value = (global::Mist.Common.NetResult)124;
                            break;
                        case 125: value = (global::Mist.Common.NetResult)125;
                            break;
                        case 126: value = (global::Mist.Common.NetResult)126;
                            break;
                        case 127: value = (global::Mist.Common.NetResult)127;
                            break;
                        case 128: value = (global::Mist.Common.NetResult)128;
                            break;
                        case 129: value = (global::Mist.Common.NetResult)129;
                            break;
                        case 130: value = (global::Mist.Common.NetResult)130;
                            break;
                        case 131: value = (global::Mist.Common.NetResult)131;
                            break;
                        case 132: value = (global::Mist.Common.NetResult)132;
                            break;
                        case 133: value = (global::Mist.Common.NetResult)133;
                            break;
                        case 134: value = (global::Mist.Common.NetResult)134;
                            break;
                        case 135: value = (global::Mist.Common.NetResult)135;
                            break;
                        case 136: value = (global::Mist.Common.NetResult)136;
                            break;
                        case 137: value = (global::Mist.Common.NetResult)137;
                            break;
                        case 138: value = (global::Mist.Common.NetResult)138;
                            break;
                        case 139: value = (global::Mist.Common.NetResult)139;
                            break;
                        case 140: value = (global::Mist.Common.NetResult)140;
                            break;
                        case 141: value = (global::Mist.Common.NetResult)141;
                            break;
                        case 142: value = (global::Mist.Common.NetResult)142;
                            break;
                        case 143: value = (global::Mist.Common.NetResult)143;
                            break;
                        case 144: value = (global::Mist.Common.NetResult)144;
                            break;
                        case 145: value = (global::Mist.Common.NetResult)145;
                            break;
                        case 146: value = (global::Mist.Common.NetResult)146;
                            break;
                        case 147: value = (global::Mist.Common.NetResult)147;
                            break;
                        case 148: value = (global::Mist.Common.NetResult)148;
                            break;
                        case 149: value = (global::Mist.Common.NetResult)149;
                            break;
                        case 150: value = (global::Mist.Common.NetResult)150;
                            break;
                        case 151: value = (global::Mist.Common.NetResult)151;
                            break;
                        case 152: value = (global::Mist.Common.NetResult)152;
                            break;
                        case 153: value = (global::Mist.Common.NetResult)153;
                            break;
                        case 154: value = (global::Mist.Common.NetResult)154;
                            break;
                        case 155: value = (global::Mist.Common.NetResult)155;
                            break;
                        case 156: value = (global::Mist.Common.NetResult)156;
                            break;
                        case 157: value = (global::Mist.Common.NetResult)157;
                            break;
                        case 158: value = (global::Mist.Common.NetResult)158;
                            break;
                        case 159: value = (global::Mist.Common.NetResult)159;
                            break;
                        case 160: value = (global::Mist.Common.NetResult)160;
                            break;
                        case 161: value = (global::Mist.Common.NetResult)161;
                            break;
                        case 162: value = (global::Mist.Common.NetResult)162;
                            break;
                        case 163: value = (global::Mist.Common.NetResult)163;
                            break;
                        case 164: value = (global::Mist.Common.NetResult)164;
                            break;
                        case 165: value = (global::Mist.Common.NetResult)165;
                            break;
                        case 166: value = (global::Mist.Common.NetResult)166;
                            break;
                        case 167: value = (global::Mist.Common.NetResult)167;
                            break;
                        case 168: value = (global::Mist.Common.NetResult)168;
                            break;
                        case 169: value = (global::Mist.Common.NetResult)169;
                            break;
                        case 170: value = (global::Mist.Common.NetResult)170;
                            break;
                        case 171: value = (global::Mist.Common.NetResult)171;
                            break;
                        case 172: value = (global::Mist.Common.NetResult)172;
                            break;
                        case 173: value = (global::Mist.Common.NetResult)173;
                            break;
                        case 174: value = (global::Mist.Common.NetResult)174;
                            break;
                        case 175: value = (global::Mist.Common.NetResult)175;
                            break;
                        case 176: value = (global::Mist.Common.NetResult)176;
                            break;
                        case 177: value = (global::Mist.Common.NetResult)177;
                            break;
                        case 178: value = (global::Mist.Common.NetResult)178;
                            break;
                        case 179: value = (global::Mist.Common.NetResult)179;
                            break;
                        case 180: value = (global::Mist.Common.NetResult)180;
                            break;
                        case 181: value = (global::Mist.Common.NetResult)181;
                            break;
                        case 182: value = (global::Mist.Common.NetResult)182;
                            break;
                        case 183: value = (global::Mist.Common.NetResult)183;
                            break;
                        case 184: value = (global::Mist.Common.NetResult)184;
                            break;
                        // Any unlisted value goes to ThrowEnumException together with the raw
                        // number in tmp. The break after it is reached only if that call returns.
                        default: source.ThrowEnumException(typeof(global::Mist.Common.NetResult), tmp);
                            break;
                    }
                    // Assigned after the inner switch, so when field 1 appears more than once, res
                    // ends up with the last accepted value.
                    instance.res = value;
                    break;
                // Field 2 is a plain int32.
                case 2:
                    if (instance == null) { instance = new Mist.Common.S2C_VerifyRewardAndCoupon(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // resCode is stored as the raw int32 with no range check, unlike res, which
                    // goes through the enum mapping above.
                    instance.resCode = source.ReadInt32();
                    break;
                // Field 3 is a length-delimited string.
                case 3:
                    if (instance == null) { instance = new Mist.Common.S2C_VerifyRewardAndCoupon(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string serverResponse = source.ReadString();
                    // The null test means server_response is replaced only when ReadString yields
                    // a value. A repeated field 3 leaves the last string read.
                    if(serverResponse != null) instance.server_response = serverResponse;
                    break;
                // Field 4 is a repeated PlayerAsset message, and its elements may arrive under
                // several consecutive headers with the same number.
                case 4:
                    if (instance == null) { instance = new Mist.Common.S2C_VerifyRewardAndCoupon(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Starts from the list already held in changed_currency. When that list
                    // exists, elements decoded earlier stay and new ones are added after them; a
                    // null field gets a new List instead.
                    List<Mist.Common.PlayerAsset> currencyList=instance.changed_currency;
                    if(currencyList == null) {
                        currencyList=new List<Mist.Common.PlayerAsset>();
                    }
                    // fieldNumber and token are declared here but scoped to the whole switch
                    // block, so cases 5 to 7 assign and reuse them. Removing or moving this
                    // declaration out of the switch block would stop those cases from compiling.
                    int fieldNumber;
                    global::ProtoBuf.SubItemToken token;
                    // Remembers the field number of the header just read, so the loop below can
                    // keep consuming headers that repeat it.
                    fieldNumber = source.FieldNumber;
                    do {
                        // StartSubItem limits the reader to the nested message's length, so the
                        // nested Read sees an end of message at that boundary. EndSubItem then
                        // returns to the outer message, so the two calls must stay paired in this
                        // order around each element.
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the PlayerAsset overload create a fresh object for
                        // each element instead of merging into a previous one.
                        Mist.Common.PlayerAsset currency = Read((Mist.Common.PlayerAsset)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Each element is appended in wire order, so list order matches the order
                        // of the elements in the stream.
                        currencyList.Add(currency);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                // Field 5 uses the same repeated-message pattern as field 4, also with PlayerAsset
                // elements.
                case 5:
                    if (instance == null) { instance = new Mist.Common.S2C_VerifyRewardAndCoupon(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Starts from the list in changed_battery, or a new List when that is null,
                    // and appends each decoded element.
                    List<Mist.Common.PlayerAsset> batteryList=instance.changed_battery;
                    if(batteryList == null) {
                        batteryList=new List<Mist.Common.PlayerAsset>();
                    }
                    // fieldNumber is reassigned from the current header, because the value left
                    // from case 4 may belong to an earlier field.
                    fieldNumber = source.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        Mist.Common.PlayerAsset battery = Read((Mist.Common.PlayerAsset)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        batteryList.Add(battery);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                // Field 6 holds ItemInfoArgs elements, each decoded by that type's own Read
                // overload between its own sub-item tokens.
                case 6:
                    if (instance == null) { instance = new Mist.Common.S2C_VerifyRewardAndCoupon(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    List<Mist.Common.ItemInfoArgs> createdItemList=instance.create_item;
                    if(createdItemList == null) {
                        createdItemList=new List<Mist.Common.ItemInfoArgs>();
                    }
                    // Captured again so that only consecutive field 6 headers are consumed by this
                    // loop.
                    fieldNumber = source.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        Mist.Common.ItemInfoArgs createdItem = Read((Mist.Common.ItemInfoArgs)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        createdItemList.Add(createdItem);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                // Field 7 holds TotalRewardInfo elements and reuses the switch-wide fieldNumber
                // and token.
                case 7:
                    if (instance == null) { instance = new Mist.Common.S2C_VerifyRewardAndCoupon(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    List<Mist.Common.TotalRewardInfo> gachaItemList=instance.gacha_item;
                    if(gachaItemList == null) {
                        gachaItemList=new List<Mist.Common.TotalRewardInfo>();
                    }
                    // Captured again so that only consecutive field 7 headers are consumed by this
                    // loop.
                    fieldNumber = source.FieldNumber;
                    do {
                        token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // A null argument asks the TotalRewardInfo overload for a new object per
                        // element.
                        Mist.Common.TotalRewardInfo gachaItem = Read((Mist.Common.TotalRewardInfo)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        gachaItemList.Add(gachaItem);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                // Field numbers outside 1 to 7 still create the object, so a message made only of
                // unknown fields returns a non-null result.
                default:
                    if (instance == null) { instance = new Mist.Common.S2C_VerifyRewardAndCoupon(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Unlisted fields are copied into the instance's extension data instead of
                    // being dropped. This lets the parse continue past them and keeps them
                    // attached to the object.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached when the stream held no fields and no instance was passed in. It guarantees a
        // non-null result; for example, an empty payload yields a default-constructed
        // S2C_VerifyRewardAndCoupon.
        if (instance == null) { instance = new Mist.Common.S2C_VerifyRewardAndCoupon(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        // Returns the caller's object updated in place, or the one created during the loop.
        return instance;
    }
    /// <summary>
    /// Serializes a C2S_BeginPlatformQuest by writing field 1 only when quest_id is non-null, then
    /// any extension data stored on the object. The instance must not be null, because GetType is
    /// called on it first.
    /// </summary>
    private static void Write(Mist.Common.C2S_BeginPlatformQuest instance, global::ProtoBuf.ProtoWriter dest)
    {
        // An exact type comparison, so an instance of a subclass is rejected through
        // ThrowUnexpectedSubtype instead of being written as the base type with its extra state
        // lost.
        if(instance.GetType() != typeof(Mist.Common.C2S_BeginPlatformQuest)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_BeginPlatformQuest), instance.GetType()); }
    {
        // The inner block scopes val to this one field.
        string val = instance.quest_id;
        // A null quest_id writes no bytes at all. The reader then leaves quest_id at whatever the
        // new object holds after construction.
        if (val != null)
        {
            // Writes the header for field 1 with the length-delimited wire type. WriteString
            // follows with the length and the UTF-8 bytes, and the two calls must stay in this
            // order.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val, dest);
        }
    }
        // Written after the known field, so unknown fields captured by the default branch of the
        // Read below are sent back out unchanged.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// The counterpart of the Write above. It reads field 1 into quest_id, keeps every other field
    /// as extension data, and returns the passed instance updated or a newly created one.
    /// </summary>
    private static Mist.Common.C2S_BeginPlatformQuest Read(Mist.Common.C2S_BeginPlatformQuest instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
        // Loops until the header reader returns 0 at the end of the message, so the field order on
        // the wire does not matter.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // Lazy creation as in the response reader, so an instance passed in by the
                    // caller is updated in place rather than replaced.
                    if (instance == null) { instance = new Mist.Common.C2S_BeginPlatformQuest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    string questId = source.ReadString();
                    // quest_id is replaced only when a string was read. If field 1 appears more
                    // than once, the last value wins.
                    if(questId != null) instance.quest_id = questId;
                    break;
                default:
                    if (instance == null) { instance = new Mist.Common.C2S_BeginPlatformQuest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
                    // Other field numbers are stored as extension data, which Write appends back
                    // after field 1.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Ensures a non-null return when the message has no fields and the caller passed null.
        if (instance == null) { instance = new Mist.Common.C2S_BeginPlatformQuest(); global::ProtoBuf.ProtoReader.NoteObject(instance, source); }
        return instance;
    }
}
