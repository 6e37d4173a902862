public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads an S2C_CreateCharacterResponse from a protobuf stream and returns it, either filling
    /// the instance passed in or creating a new one. Field 1 holds res as a varint. Every other
    /// field number is kept as extension data. When the caller passes an existing object the read
    /// is a merge: res is overwritten only if field 1 appears in the input, and otherwise keeps the
    /// value it already had.
    /// </summary>
    private static global::Mist.Common.S2C_CreateCharacterResponse Read(global::Mist.Common.S2C_CreateCharacterResponse instance, global::ProtoBuf.ProtoReader source)
    {
        // Holds the decoded enum for the current occurrence of field 1. Each accepted case in the
        // switch overwrites it just before it is copied into res below.
        global::Mist.Common.NetResult val = default(global::Mist.Common.NetResult);
        int num;
        // ReadFieldHeader returns the next field number, or 0 once the message or stream ends. The
        // loop therefore runs once per field, in the order the fields appear on the wire, and a
        // field sent twice is processed twice.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Any field number other than 1 is unknown to this type. It goes down the extension
            // path instead of being dropped.
            if (num != 1)
            {
                // The target object is created lazily, only when there is something to store in
                // it. Extension data needs an object to attach to, so creation must happen before
                // AppendExtensionData is called.
                if (instance == null)
                {
                    global::Mist.Common.S2C_CreateCharacterResponse s2C_CreateCharacterResponse = new global::Mist.Common.S2C_CreateCharacterResponse();
                    // NoteObject registers the newly created object with the reader so
                    // protobuf-net's reference tracking can find it. Every creation site in this
                    // class calls it right after new, before any member is assigned.
                    global::ProtoBuf.ProtoReader.NoteObject(s2C_CreateCharacterResponse, source);
                    instance = s2C_CreateCharacterResponse;
                }
                // Copies the raw bytes of the unknown field into the instance's extension storage.
                // A later write of the same object can then emit them unchanged, so the field
                // survives a round trip through code that does not declare it.
                source.AppendExtensionData(instance);
                // continue skips the enum decoding below, which applies only to field 1.
                continue;
            }
            // Same lazy creation as above, for the case where field 1 is the first field read and
            // no object exists yet.
            if (instance == null)
            {
                global::Mist.Common.S2C_CreateCharacterResponse s2C_CreateCharacterResponse2 = new global::Mist.Common.S2C_CreateCharacterResponse();
                global::ProtoBuf.ProtoReader.NoteObject(s2C_CreateCharacterResponse2, source);
                instance = s2C_CreateCharacterResponse2;
            }
            // Field 1 is read as a plain 32-bit integer and then checked against the accepted enum
            // values. This catches an out-of-range number here instead of casting it silently into
            // NetResult.
            int rawValue = source.ReadInt32();
            // Accepted values are 1 to 7 and 9 to 184. For example, a raw 42 matches its case and
            // val becomes (NetResult)42. A raw 8, a raw 0, a negative number or 185 matches no
            // case and reaches default.
            switch (rawValue)
            {
                case 1:
                    // Each accepted case casts the raw integer to NetResult unchanged, so the
                    // stored enum value equals the wire value. The switch only serves to reject
                    // numbers outside the accepted set.
                    val = (global::Mist.Common.NetResult)1;
                    break;
                case 2:
                    val = (global::Mist.Common.NetResult)2;
                    break;
                case 3:
                    val = (global::Mist.Common.NetResult)3;
                    break;
                case 4:
                    val = (global::Mist.Common.NetResult)4;
                    break;
                case 5:
                    val = (global::Mist.Common.NetResult)5;
                    break;
                case 6:
                    val = (global::Mist.Common.NetResult)6;
                    break;
                case 7:
                    val = (global::Mist.Common.NetResult)7;
                    break;
                // There is no case for 8, so the accepted run resumes here at 9. An 8 on the wire
                // takes the default branch just like any other unlisted value.
                case 9:
                    val = (global::Mist.Common.NetResult)9;
                    break;
                case 10:
                    val = (global::Mist.Common.NetResult)10;
                    break;
                case 11:
                    val = (global::Mist.Common.NetResult)11;
                    break;
                case 12:
                    val = (global::Mist.Common.NetResult)12;
                    break;
                case 13:
                    val = (global::Mist.Common.NetResult)13;
                    break;
                case 14:
                    val = (global::Mist.Common.NetResult)14;
                    break;
                case 15:
                    val = (global::Mist.Common.NetResult)15;
                    break;
                case 16:
                    val = (global::Mist.Common.NetResult)16;
                    break;
                case 17:
                    val = (global::Mist.Common.NetResult)17;
                    break;
                case 18:
                    val = (global::Mist.Common.NetResult)18;
                    break;
                case 19:
                    val = (global::Mist.Common.NetResult)19;
                    break;
                case 20:
                    val = (global::Mist.Common.NetResult)20;
                    break;
                case 21:
                    val = (global::Mist.Common.NetResult)21;
                    break;
                case 22:
                    val = (global::Mist.Common.NetResult)22;
                    break;
                case 23:
                    val = (global::Mist.Common.NetResult)23;
                    break;
                case 24:
                    val = (global::Mist.Common.NetResult)24;
                    break;
                case 25:
                    val = (global::Mist.Common.NetResult)25;
                    break;
                case 26:
                    val = (global::Mist.Common.NetResult)26;
                    break;
                case 27:
                    val = (global::Mist.Common.NetResult)27;
                    break;
                case 28:
                    val = (global::Mist.Common.NetResult)28;
                    break;
                case 29:
                    val = (global::Mist.Common.NetResult)29;
                    break;
                case 30:
                    val = (global::Mist.Common.NetResult)30;
                    break;
                case 31:
                    val = (global::Mist.Common.NetResult)31;
                    break;
                case 32:
                    val = (global::Mist.Common.NetResult)32;
                    break;
                case 33:
                    val = (global::Mist.Common.NetResult)33;
                    break;
                case 34:
                    val = (global::Mist.Common.NetResult)34;
                    break;
                case 35:
                    val = (global::Mist.Common.NetResult)35;
                    break;
                case 36:
                    val = (global::Mist.Common.NetResult)36;
                    break;
                case 37:
                    val = (global::Mist.Common.NetResult)37;
                    break;
                case 38:
                    val = (global::Mist.Common.NetResult)38;
                    break;
                case 39:
                    val = (global::Mist.Common.NetResult)39;
                    break;
                case 40:
                    val = (global::Mist.Common.NetResult)40;
                    break;
                case 41:
                    val = (global::Mist.Common.NetResult)41;
                    break;
                case 42:
                    val = (global::Mist.Common.NetResult)42;
                    break;
                case 43:
                    val = (global::Mist.Common.NetResult)43;
                    break;
                case 44:
                    val = (global::Mist.Common.NetResult)44;
                    break;
                case 45:
                    val = (global::Mist.Common.NetResult)45;
                    break;
                case 46:
                    val = (global::Mist.Common.NetResult)46;
                    break;
                case 47:
                    val = (global::Mist.Common.NetResult)47;
                    break;
                case 48:
                    val = (global::Mist.Common.NetResult)48;
                    break;
                case 49:
                    val = (global::Mist.Common.NetResult)49;
                    break;
                case 50:
                    val = (global::Mist.Common.NetResult)50;
                    break;
                case 51:
                    val = (global::Mist.Common.NetResult)51;
                    break;
                case 52:
                    val = (global::Mist.Common.NetResult)52;
                    break;
                case 53:
                    val = (global::Mist.Common.NetResult)53;
                    break;
                case 54:
                    val = (global::Mist.Common.NetResult)54;
                    break;
                case 55:
                    val = (global::Mist.Common.NetResult)55;
                    break;
                case 56:
                    val = (global::Mist.Common.NetResult)56;
                    break;
                case 57:
                    val = (global::Mist.Common.NetResult)57;
                    break;
                case 58:
                    val = (global::Mist.Common.NetResult)58;
                    break;
                case 59:
                    val = (global::Mist.Common.NetResult)59;
                    break;
                case 60:
                    val = (global::Mist.Common.NetResult)60;
                    break;
                case 61:
                    val = (global::Mist.Common.NetResult)61;
                    break;
                case 62:
                    val = (global::Mist.Common.NetResult)62;
                    break;
                case 63:
                    val = (global::Mist.Common.NetResult)63;
                    break;
                case 64:
                    val = (global::Mist.Common.NetResult)64;
                    break;
                case 65:
                    val = (global::Mist.Common.NetResult)65;
                    break;
                case 66:
                    val = (global::Mist.Common.NetResult)66;
                    break;
                case 67:
                    val = (global::Mist.Common.NetResult)67;
                    break;
                case 68:
                    val = (global::Mist.Common.NetResult)68;
                    break;
                case 69:
                    val = (global::Mist.Common.NetResult)69;
                    break;
                case 70:
                    val = (global::Mist.Common.NetResult)70;
                    break;
                case 71:
                    val = (global::Mist.Common.NetResult)71;
                    break;
                case 72:
                    val = (global::Mist.Common.NetResult)72;
                    break;
                case 73:
                    val = (global::Mist.Common.NetResult)73;
                    break;
                case 74:
                    val = (global::Mist.Common.NetResult)74;
                    break;
                case 75:
                    val = (global::Mist.Common.NetResult)75;
                    break;
                case 76:
                    val = (global::Mist.Common.NetResult)76;
                    break;
                case 77:
                    val = (global::Mist.Common.NetResult)77;
                    break;
                case 78:
                    val = (global::Mist.Common.NetResult)78;
                    break;
                case 79:
                    val = (global::Mist.Common.NetResult)79;
                    break;
                case 80:
                    val = (global::Mist.Common.NetResult)80;
                    break;
                case 81:
                    val = (global::Mist.Common.NetResult)81;
                    break;
                case 82:
                    val = (global::Mist.Common.NetResult)82;
                    break;
                case 83:
                    val = (global::Mist.Common.NetResult)83;
                    break;
                case 84:
                    val = (global::Mist.Common.NetResult)84;
                    break;
                case 85:
                    val = (global::Mist.Common.NetResult)85;
                    break;
                case 86:
                    val = (global::Mist.Common.NetResult)86;
                    break;
                case 87:
                    val = (global::Mist.Common.NetResult)87;
                    break;
                case 88:
                    val = (global::Mist.Common.NetResult)88;
                    break;
                case 89:
                    val = (global::Mist.Common.NetResult)89;
                    break;
                case 90:
                    val = (global::Mist.Common.NetResult)90;
                    break;
                case 91:
                    val = (global::Mist.Common.NetResult)91;
                    break;
                case 92:
                    val = (global::Mist.Common.NetResult)92;
                    break;
                case 93:
                    val = (global::Mist.Common.NetResult)93;
                    break;
                case 94:
                    val = (global::Mist.Common.NetResult)94;
                    break;
                case 95:
                    val = (global::Mist.Common.NetResult)95;
                    break;
                case 96:
                    val = (global::Mist.Common.NetResult)96;
                    break;
                case 97:
                    val = (global::Mist.Common.NetResult)97;
                    break;
                case 98:
                    val = (global::Mist.Common.NetResult)98;
                    break;
                case 99:
                    val = (global::Mist.Common.NetResult)99;
                    break;
                case 100:
                    val = (global::Mist.Common.NetResult)100;
                    break;
                case 101:
                    val = (global::Mist.Common.NetResult)101;
                    break;
                case 102:
                    val = (global::Mist.Common.NetResult)102;
                    break;
                case 103:
                    val = (global::Mist.Common.NetResult)103;
                    break;
                case 104:
                    val = (global::Mist.Common.NetResult)104;
                    break;
                case 105:
                    val = (global::Mist.Common.NetResult)105;
                    break;
                case 106:
                    val = (global::Mist.Common.NetResult)106;
                    break;
                case 107:
                    val = (global::Mist.Common.NetResult)107;
                    break;
                case 108:
                    val = (global::Mist.Common.NetResult)108;
                    break;
                case 109:
                    val = (global::Mist.Common.NetResult)109;
                    break;
                case 110:
                    val = (global::Mist.Common.NetResult)110;
                    break;
                case 111:
                    val = (global::Mist.Common.NetResult)111;
                    break;
                case 112:
                    val = (global::Mist.Common.NetResult)112;
                    break;
                case 113:
                    val = (global::Mist.Common.NetResult)113;
                    break;
                case 114:
                    val = (global::Mist.Common.NetResult)114;
                    break;
                case 115:
                    val = (global::Mist.Common.NetResult)115;
                    break;
                case 116:
                    val = (global::Mist.Common.NetResult)116;
                    break;
                case 117:
                    val = (global::Mist.Common.NetResult)117;
                    break;
                case 118:
                    val = (global::Mist.Common.NetResult)118;
                    break;
                case 119:
                    val = (global::Mist.Common.NetResult)119;
                    break;
                case 120:
                    val = (global::Mist.Common.NetResult)120;
                    break;
                case 121:
                    val = (global::Mist.Common.NetResult)121;
                    break;
                case 122:
                    val = (global::Mist.Common.NetResult)122;
                    break;
                case 123:
                    val = (global::Mist.Common.NetResult)123;
                    break;
                case 124:
                    val = (global::Mist.Common.NetResult)124;
                    break;
                case 125:
                    val = (global::Mist.Common.NetResult)125;
                    break;
                case 126:
                    val = (global::Mist.Common.NetResult)126;
                    break;
                case 127:
                    val = (global::Mist.Common.NetResult)127;
                    break;
                case 128:
                    val = (global::Mist.Common.NetResult)128;
                    break;
                case 129:
                    val = (global::Mist.Common.NetResult)129;
                    break;
                case 130:
                    val = (global::Mist.Common.NetResult)130;
                    break;
                case 131:
                    val = (global::Mist.Common.NetResult)131;
                    break;
                case 132:
                    val = (global::Mist.Common.NetResult)132;
                    break;
                case 133:
                    val = (global::Mist.Common.NetResult)133;
                    break;
                case 134:
                    val = (global::Mist.Common.NetResult)134;
                    break;
                case 135:
                    val = (global::Mist.Common.NetResult)135;
                    break;
                case 136:
                    val = (global::Mist.Common.NetResult)136;
                    break;
                case 137:
                    val = (global::Mist.Common.NetResult)137;
                    break;
                case 138:
                    val = (global::Mist.Common.NetResult)138;
                    break;
                case 139:
                    val = (global::Mist.Common.NetResult)139;
                    break;
                case 140:
                    val = (global::Mist.Common.NetResult)140;
                    break;
                case 141:
                    val = (global::Mist.Common.NetResult)141;
                    break;
                case 142:
                    val = (global::Mist.Common.NetResult)142;
                    break;
                case 143:
                    val = (global::Mist.Common.NetResult)143;
                    break;
                case 144:
                    val = (global::Mist.Common.NetResult)144;
                    break;
                case 145:
                    val = (global::Mist.Common.NetResult)145;
                    break;
                case 146:
                    val = (global::Mist.Common.NetResult)146;
                    break;
                case 147:
                    val = (global::Mist.Common.NetResult)147;
                    break;
                case 148:
                    val = (global::Mist.Common.NetResult)148;
                    break;
                case 149:
                    val = (global::Mist.Common.NetResult)149;
                    break;
                case 150:
                    val = (global::Mist.Common.NetResult)150;
                    break;
                case 151:
                    val = (global::Mist.Common.NetResult)151;
                    break;
                case 152:
                    val = (global::Mist.Common.NetResult)152;
                    break;
                case 153:
                    val = (global::Mist.Common.NetResult)153;
                    break;
                case 154:
                    val = (global::Mist.Common.NetResult)154;
                    break;
                case 155:
                    val = (global::Mist.Common.NetResult)155;
                    break;
                case 156:
                    val = (global::Mist.Common.NetResult)156;
                    break;
                case 157:
                    val = (global::Mist.Common.NetResult)157;
                    break;
                case 158:
                    val = (global::Mist.Common.NetResult)158;
                    break;
                case 159:
                    val = (global::Mist.Common.NetResult)159;
                    break;
                case 160:
                    val = (global::Mist.Common.NetResult)160;
                    break;
                case 161:
                    val = (global::Mist.Common.NetResult)161;
                    break;
                case 162:
                    val = (global::Mist.Common.NetResult)162;
                    break;
                case 163:
                    val = (global::Mist.Common.NetResult)163;
                    break;
                case 164:
                    val = (global::Mist.Common.NetResult)164;
                    break;
                case 165:
                    val = (global::Mist.Common.NetResult)165;
                    break;
                case 166:
                    val = (global::Mist.Common.NetResult)166;
                    break;
                case 167:
                    val = (global::Mist.Common.NetResult)167;
                    break;
                case 168:
                    val = (global::Mist.Common.NetResult)168;
                    break;
                case 169:
                    val = (global::Mist.Common.NetResult)169;
                    break;
                case 170:
                    val = (global::Mist.Common.NetResult)170;
                    break;
                case 171:
                    val = (global::Mist.Common.NetResult)171;
                    break;
                case 172:
                    val = (global::Mist.Common.NetResult)172;
                    break;
                case 173:
                    val = (global::Mist.Common.NetResult)173;
                    break;
                case 174:
                    val = (global::Mist.Common.NetResult)174;
                    break;
                case 175:
                    val = (global::Mist.Common.NetResult)175;
                    break;
                case 176:
                    val = (global::Mist.Common.NetResult)176;
                    break;
                case 177:
                    val = (global::Mist.Common.NetResult)177;
                    break;
                case 178:
                    val = (global::Mist.Common.NetResult)178;
                    break;
                case 179:
                    val = (global::Mist.Common.NetResult)179;
                    break;
                case 180:
                    val = (global::Mist.Common.NetResult)180;
                    break;
                case 181:
                    val = (global::Mist.Common.NetResult)181;
                    break;
                case 182:
                    val = (global::Mist.Common.NetResult)182;
                    break;
                case 183:
                    val = (global::Mist.Common.NetResult)183;
                    break;
                case 184:
                    val = (global::Mist.Common.NetResult)184;
                    break;
                // Every value not listed above ends up here. ThrowEnumException raises a protobuf
                // exception carrying the NetResult type and the raw value, which aborts the whole
                // read.
                default:
                    source.ThrowEnumException(typeof(global::Mist.Common.NetResult), rawValue);
                    break;
            }
            // Assigned once per occurrence of field 1. If the stream carries field 1 several
            // times, the last accepted value is the one that remains in res.
            instance.res = val;
        }
        // An input with no fields never enters the loop body. Creating the object here guarantees
        // that a null instance passed in still yields a non-null result, with res left as the
        // constructor sets it.
        if (instance == null)
        {
            global::Mist.Common.S2C_CreateCharacterResponse s2C_CreateCharacterResponse3 = new global::Mist.Common.S2C_CreateCharacterResponse();
            global::ProtoBuf.ProtoReader.NoteObject(s2C_CreateCharacterResponse3, source);
            instance = s2C_CreateCharacterResponse3;
        }
        // The returned reference is the object passed in when it was non-null, and otherwise the
        // one created during the read. Callers should use the return value in both cases.
        return instance;
    }

    /// <summary>
    /// Writes a C2S_EnterLobbyForFenretoArgs as protobuf: playerid, gamecode and gametoken as
    /// length-delimited string fields 1, 2 and 3, followed by any stored extension data. The Read
    /// overload below uses the same field numbers. Changing a number in one method without the
    /// other would break round trips between the two.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_EnterLobbyForFenretoArgs instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. For any subclass instance ThrowUnexpectedSubtype is
        // called, because members a derived class adds would not be written here. GetType is
        // called on instance, so the argument must not be null.
        if (instance.GetType() != typeof(global::Mist.Common.C2S_EnterLobbyForFenretoArgs))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_EnterLobbyForFenretoArgs), instance.GetType());
        }
        // The same local is reused for all three string fields, one after another.
        string playerid = instance.playerid;
        // A null string writes nothing at all, not even the header, so the field is absent on the
        // wire and a reader leaves that member unchanged. An empty string is not null: it is
        // written as field 1 with a length of 0.
        if (playerid != null)
        {
            // WireType.String is protobuf's length-delimited type, and WriteString then emits the
            // UTF-8 byte count followed by the bytes. The header for field 1 is the single byte (1
            // << 3) | 2 = 10, so a two-character ASCII playerid takes four bytes in total.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(playerid, dest);
        }
        // gamecode follows as field 2 under the same null rule. With wire type 2 its header byte
        // is (2 << 3) | 2 = 18.
        playerid = instance.gamecode;
        if (playerid != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(playerid, dest);
        }
        // gametoken is field 3, with header byte (3 << 3) | 2 = 26. It is again omitted entirely
        // when null.
        playerid = instance.gametoken;
        if (playerid != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(playerid, dest);
        }
        // Writes out any unknown fields captured by an earlier read, after the three known fields.
        // Fields this type does not declare are thereby passed on instead of being lost.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads a C2S_EnterLobbyForFenretoArgs from a protobuf stream into the given instance or a new
    /// one. Fields 1, 2 and 3 fill playerid, gamecode and gametoken, and any other field number is
    /// stored as extension data. Members whose fields are absent from the input are not touched,
    /// which gives merge behaviour when an existing object is passed in.
    /// </summary>
    private static global::Mist.Common.C2S_EnterLobbyForFenretoArgs Read(global::Mist.Common.C2S_EnterLobbyForFenretoArgs instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // Runs one pass per field header until ReadFieldHeader returns 0 at the end of the
        // message. Fields may arrive in any order, and each is handled independently of the
        // others.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            // Shared by the three string cases. It only holds meaning within the case that just
            // assigned it.
            string text;
            switch (num)
            {
                // Each case creates the instance on demand before storing into it, because the
                // first field to arrive could be any of them.
                case 1:
                {
                    if (instance == null)
                    {
                        global::Mist.Common.C2S_EnterLobbyForFenretoArgs c2S_EnterLobbyForFenretoArgs = new global::Mist.Common.C2S_EnterLobbyForFenretoArgs();
                        global::ProtoBuf.ProtoReader.NoteObject(c2S_EnterLobbyForFenretoArgs, source);
                        instance = c2S_EnterLobbyForFenretoArgs;
                    }
                    // ReadString consumes a length-delimited value and decodes its bytes as UTF-8.
                    // The encoding matches what WriteString produces in Write.
                    text = source.ReadString();
                    // Only a non-null result replaces the member. An earlier value can therefore
                    // be overwritten but is never cleared to null by this method.
                    if (text != null)
                    {
                        // Repeated occurrences of field 1 overwrite one another, so the last
                        // playerid on the wire wins.
                        instance.playerid = text;
                    }
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        global::Mist.Common.C2S_EnterLobbyForFenretoArgs c2S_EnterLobbyForFenretoArgs2 = new global::Mist.Common.C2S_EnterLobbyForFenretoArgs();
                        global::ProtoBuf.ProtoReader.NoteObject(c2S_EnterLobbyForFenretoArgs2, source);
                        instance = c2S_EnterLobbyForFenretoArgs2;
                    }
                    // gamecode follows the same rule: a non-null string replaces the current
                    // value, and an absent field leaves it alone.
                    text = source.ReadString();
                    if (text != null)
                    {
                        instance.gamecode = text;
                    }
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        global::Mist.Common.C2S_EnterLobbyForFenretoArgs c2S_EnterLobbyForFenretoArgs3 = new global::Mist.Common.C2S_EnterLobbyForFenretoArgs();
                        global::ProtoBuf.ProtoReader.NoteObject(c2S_EnterLobbyForFenretoArgs3, source);
                        instance = c2S_EnterLobbyForFenretoArgs3;
                    }
                    // Same pattern for gametoken as field 3, including last-occurrence-wins when
                    // the field repeats.
                    text = source.ReadString();
                    if (text != null)
                    {
                        instance.gametoken = text;
                    }
                    break;
                }
                // Any other field number is preserved instead of being skipped. This includes
                // numbers this type does not declare.
                default:
                    if (instance == null)
                    {
                        global::Mist.Common.C2S_EnterLobbyForFenretoArgs c2S_EnterLobbyForFenretoArgs4 = new global::Mist.Common.C2S_EnterLobbyForFenretoArgs();
                        global::ProtoBuf.ProtoReader.NoteObject(c2S_EnterLobbyForFenretoArgs4, source);
                        instance = c2S_EnterLobbyForFenretoArgs4;
                    }
                    // Stores the unknown field's bytes on the instance so that Write can emit them
                    // again through its own AppendExtensionData call.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached with a null instance only when the input contained no fields. The result is then
        // a new object with all three strings as the constructor leaves them, so the method never
        // returns null.
        if (instance == null)
        {
            global::Mist.Common.C2S_EnterLobbyForFenretoArgs c2S_EnterLobbyForFenretoArgs5 = new global::Mist.Common.C2S_EnterLobbyForFenretoArgs();
            global::ProtoBuf.ProtoReader.NoteObject(c2S_EnterLobbyForFenretoArgs5, source);
            instance = c2S_EnterLobbyForFenretoArgs5;
        }
        // As in the other Read, the caller gets back either its own instance, now updated in
        // place, or the object created during the read.
        return instance;
    }
}
