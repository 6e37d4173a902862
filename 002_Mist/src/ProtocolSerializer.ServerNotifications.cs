/*
 * Converts the server notification message types of Mist.CommunicationData to and from the
 * protobuf wire format using protobuf-net's ProtoWriter and ProtoReader. Each type has one static
 * Write and one Read overload inside the partial ProtocolSerializer type model. Every Write shown
 * rejects subclasses, emits its known fields in ascending field-number order, and ends by
 * replaying unknown fields kept on the object. Every Read loops over field headers until the
 * reader reports the end of the current message, creating the target object on first need. Nested
 * types such as PlayerInfoClip, KickPlayerInfo and NoticeInfo go between StartSubItem and
 * EndSubItem calls, which turn them into length-delimited entries. The overloads share no state
 * beyond the reader or writer passed in, so each nested call must stay bracketed by its matching
 * sub-item calls.
 */
using Mist.Common;
using Mist.CommunicationData;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, NU1605
    public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
    {

        /// <summary>
        /// Decodes NotiCloseSessionMsg. Field 1 is read as a varint Int64 into playerid, and any
        /// other field number is kept as extension data. The instance passed in, or a new one, is
        /// returned, so passing an existing object merges the stream into it.
        /// </summary>
        private static global::Mist.CommunicationData.NotiCloseSessionMsg Read(global::Mist.CommunicationData.NotiCloseSessionMsg obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader yields 0 at the end of the message or of the current sub-item, which
            // ends the loop. A field 1 varint header arrives as tag byte 8, that is (1 << 3) | 0,
            // and the reader hands back just the number 1.
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        // The instance is created only when the first field arrives and is passed
                        // to NoteObject straight after construction, before any member is
                        // assigned.
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiCloseSessionMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        long id = reader.ReadInt64();
                        obj.playerid = id;
                        break;
                    default:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiCloseSessionMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // Unknown field numbers are stored on the object rather than discarded, so
                        // a later Write of the same object emits them again through
                        // AppendExtensionData.
                        reader.AppendExtensionData(obj);
                        break;
                }
            // An empty message, where the loop body never runs, still yields a fresh default
            // instance, so this method does not return null.
            if (obj == null) { obj = new global::Mist.CommunicationData.NotiCloseSessionMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }

            return obj;
        }
        /// <summary>
        /// Encodes NotiCutPlayerInfoMsg with playerid as field 1, security as field 2 and
        /// fromServer as field 3.
        /// </summary>
        private static void Write(global::Mist.CommunicationData.NotiCutPlayerInfoMsg obj, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact declared type is accepted. An instance of a derived class makes
            // ThrowUnexpectedSubtype throw before any byte is written for this object.
            if (obj.GetType() != typeof(global::Mist.CommunicationData.NotiCutPlayerInfoMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.CommunicationData.NotiCutPlayerInfoMsg), obj.GetType());
            long id = obj.playerid;
            // playerid is written even when it is 0, because a long has no null to skip on. As a
            // varint, a value of 300 takes two bytes, while any negative value takes ten.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(id, dest);
            string security = obj.security;
            // A null string leaves the field off the wire entirely, so on decode the target keeps
            // whatever value it already had. An empty string is still written, as tag 18, that is
            // (2 << 3) | 2, followed by length 0.
            if (security != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(security, dest);
            }
            string fromServer = obj.fromServer;
            if (fromServer != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(fromServer, dest);
            }
            // Unknown fields captured by an earlier Read are appended after the known ones, so a
            // message that passes through keeps fields this serializer has no case for.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Mirrors the Write above. Fields may arrive in any order, and if a field number repeats,
        /// the last value read wins for playerid and for each string.
        /// </summary>
        private static global::Mist.CommunicationData.NotiCutPlayerInfoMsg Read(global::Mist.CommunicationData.NotiCutPlayerInfoMsg obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiCutPlayerInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        long id = reader.ReadInt64();
                        obj.playerid = id;
                        break;
                    case 2:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiCutPlayerInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        string security = reader.ReadString();
                        // Assignment is guarded against a null result, so a null leaves the
                        // member's existing value in place instead of clearing it.
                        if (security != null) obj.security = security;
                        break;
                    case 3:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiCutPlayerInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        string fromServer = reader.ReadString();
                        // fromServer follows the same null-guarded rule as security.
                        if (fromServer != null) obj.fromServer = fromServer;
                        break;
                    default:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiCutPlayerInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            // With no fields on the wire, the result is a default NotiCutPlayerInfoMsg rather than
            // null.
            if (obj == null) { obj = new global::Mist.CommunicationData.NotiCutPlayerInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }

            return obj;
        }
        /// <summary>
        /// Writes the playerinfo byte array as a length-delimited field 1. A null array omits the
        /// field, while an empty array is written as tag 10 followed by length 0.
        /// </summary>
        private static void Write(global::Mist.CommunicationData.PlayerInfoClip obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Mist.CommunicationData.PlayerInfoClip)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.CommunicationData.PlayerInfoClip), obj.GetType());
            byte[] playerinfo = obj.playerinfo;
            if (playerinfo != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteBytes(playerinfo, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes a PlayerInfoClip. Callers reach it from inside a sub-item, so its loop stops at
        /// the clip's length boundary, not at the end of the outer message.
        /// </summary>
        private static global::Mist.CommunicationData.PlayerInfoClip Read(global::Mist.CommunicationData.PlayerInfoClip obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null) { obj = new global::Mist.CommunicationData.PlayerInfoClip(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // AppendBytes is given the current playerinfo. When field 1 occurs more
                        // than once, or the clip is merged into an existing instance, the new
                        // bytes go after the old ones instead of replacing them: two entries of 3
                        // bytes each give a 6-byte array.
                        byte[] playerinfo = global::ProtoBuf.ProtoReader.AppendBytes(obj.playerinfo, reader);
                        if (playerinfo != null) obj.playerinfo = playerinfo;
                        break;
                    default:
                        if (obj == null) { obj = new global::Mist.CommunicationData.PlayerInfoClip(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) { obj = new global::Mist.CommunicationData.PlayerInfoClip(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }

            return obj;
        }
        /// <summary>
        /// Encodes NotiPastePlayerInfoMsg, with the clip nested as a length-delimited sub-message
        /// under field 4 after the three scalar fields.
        /// </summary>
        private static void Write(global::Mist.CommunicationData.NotiPastePlayerInfoMsg obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Mist.CommunicationData.NotiPastePlayerInfoMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.CommunicationData.NotiPastePlayerInfoMsg), obj.GetType());
            long id = obj.playerid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(id, dest);
            string security = obj.security;
            if (security != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(security, dest);
            }
            bool iscut = obj.iscut;
            // iscut is written even when false, which goes out as tag 24, that is (3 << 3) | 0,
            // followed by a single 0 byte.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(iscut, dest);
            global::Mist.CommunicationData.PlayerInfoClip playerinfoclip = obj.playerinfoclip;
            if (playerinfoclip != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem bracket the nested Write so the clip's bytes receive
                // a length prefix. The token from StartSubItem must be handed back to the matching
                // EndSubItem.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(playerinfoclip, dest);
                Write(playerinfoclip, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes NotiPastePlayerInfoMsg, delegating field 4 to the PlayerInfoClip Read overload
        /// inside a sub-item.
        /// </summary>
        private static global::Mist.CommunicationData.NotiPastePlayerInfoMsg Read(global::Mist.CommunicationData.NotiPastePlayerInfoMsg obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiPastePlayerInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        long id = reader.ReadInt64();
                        obj.playerid = id;
                        break;
                    case 2:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiPastePlayerInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        string security = reader.ReadString();
                        if (security != null) obj.security = security;
                        break;
                    case 3:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiPastePlayerInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // ReadBoolean turns the varint back into iscut, so the 0 byte written for
                        // false yields false.
                        bool iscut = reader.ReadBoolean();
                        obj.iscut = iscut;
                        break;
                    case 4:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiPastePlayerInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // The existing clip is passed into the nested Read, so a repeated field 4
                        // merges into one PlayerInfoClip instead of replacing it, and through
                        // AppendBytes its playerinfo bytes accumulate.
                        global::Mist.CommunicationData.PlayerInfoClip playerinfoclip = obj.playerinfoclip;
                        // StartSubItem limits the reader to the length-prefixed clip, so the
                        // nested loop sees header 0 at the clip's end. EndSubItem then returns the
                        // reader to the outer message.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        playerinfoclip = Read(playerinfoclip, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The nested Read returns a non-null clip in every case, so after any
                        // field 4 entry playerinfoclip is set.
                        if (playerinfoclip != null) obj.playerinfoclip = playerinfoclip;
                        break;
                    default:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiPastePlayerInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) { obj = new global::Mist.CommunicationData.NotiPastePlayerInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }

            return obj;
        }
        /// <summary>
        /// Same shape as the cut message without security: fromServer is field 2 here but field 3
        /// in NotiCutPlayerInfoMsg.
        /// </summary>
        private static void Write(global::Mist.CommunicationData.NotiCopyPlayerInfoMsg obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Mist.CommunicationData.NotiCopyPlayerInfoMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.CommunicationData.NotiCopyPlayerInfoMsg), obj.GetType());
            long id = obj.playerid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(id, dest);
            string fromServer = obj.fromServer;
            if (fromServer != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(fromServer, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes NotiCopyPlayerInfoMsg. playerid is overwritten on each field 1, and fromServer
        /// is taken only when the read string is non-null.
        /// </summary>
        private static global::Mist.CommunicationData.NotiCopyPlayerInfoMsg Read(global::Mist.CommunicationData.NotiCopyPlayerInfoMsg obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiCopyPlayerInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        long id = reader.ReadInt64();
                        obj.playerid = id;
                        break;
                    case 2:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiCopyPlayerInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        string fromServer = reader.ReadString();
                        if (fromServer != null) obj.fromServer = fromServer;
                        break;
                    default:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiCopyPlayerInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) { obj = new global::Mist.CommunicationData.NotiCopyPlayerInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }

            return obj;
        }
        /// <summary>
        /// Each list entry becomes its own field 1 record wrapping a length-delimited
        /// KickPlayerInfo. A list of three entries gives three consecutive field 1 records, and an
        /// empty or null list gives none.
        /// </summary>
        private static void Write(global::Mist.CommunicationData.NotiKickPlayerInfoMsg obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Mist.CommunicationData.NotiKickPlayerInfoMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.CommunicationData.NotiKickPlayerInfoMsg), obj.GetType());
            System.Collections.Generic.List<global::Mist.CommunicationData.NotiKickPlayerInfoMsg.KickPlayerInfo> kick_player_info = obj.kick_player_info;
            if (kick_player_info != null)
            {
                // Entries keep their list order on the wire, and a reader decoding them in
                // sequence sees the same order.
                foreach (global::Mist.CommunicationData.NotiKickPlayerInfoMsg.KickPlayerInfo item in kick_player_info)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes NotiKickPlayerInfoMsg, where field 1 is repeated and each occurrence holds one
        /// KickPlayerInfo sub-message.
        /// </summary>
        private static global::Mist.CommunicationData.NotiKickPlayerInfoMsg Read(global::Mist.CommunicationData.NotiKickPlayerInfoMsg obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiKickPlayerInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        System.Collections.Generic.List<global::Mist.CommunicationData.NotiKickPlayerInfoMsg.KickPlayerInfo> kick_player_info = obj.kick_player_info;
                        if (kick_player_info == null) kick_player_info = new System.Collections.Generic.List<global::Mist.CommunicationData.NotiKickPlayerInfoMsg.KickPlayerInfo>();
                        // The number of the header just read is remembered, so the do-while keeps
                        // consuming entries while the next header carries the same number.
                        // TryReadFieldHeader leaves a different header for the outer loop.
                        int field = reader.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes each entry decode into a fresh KickPlayerInfo, so
                            // consecutive entries never merge into one another.
                            global::Mist.CommunicationData.NotiKickPlayerInfoMsg.KickPlayerInfo newItem = Read((global::Mist.CommunicationData.NotiKickPlayerInfoMsg.KickPlayerInfo)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            kick_player_info.Add(newItem);
                        } while (reader.TryReadFieldHeader(field));
                        break;
                    default:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiKickPlayerInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) { obj = new global::Mist.CommunicationData.NotiKickPlayerInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }

            return obj;
        }
        /// <summary>
        /// Both members are value types and are written every time: playerid as field 1 Int64 and
        /// kick_type as field 2 Int32. A negative kick_type such as -1 is sign-extended to ten
        /// varint bytes.
        /// </summary>
        private static void Write(global::Mist.CommunicationData.NotiKickPlayerInfoMsg.KickPlayerInfo obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Mist.CommunicationData.NotiKickPlayerInfoMsg.KickPlayerInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.CommunicationData.NotiKickPlayerInfoMsg.KickPlayerInfo), obj.GetType());
            long playerid = obj.playerid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(playerid, dest);
            int kick_type = obj.kick_type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(kick_type, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Called from the list loop with null, so each call builds a new instance. Reading stops
        /// at the sub-item boundary set up by the caller's StartSubItem.
        /// </summary>
        private static global::Mist.CommunicationData.NotiKickPlayerInfoMsg.KickPlayerInfo Read(global::Mist.CommunicationData.NotiKickPlayerInfoMsg.KickPlayerInfo obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiKickPlayerInfoMsg.KickPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        long playerid = reader.ReadInt64();
                        obj.playerid = playerid;
                        break;
                    case 2:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiKickPlayerInfoMsg.KickPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // ReadInt32 decodes the sign-extended varint back, so the ten-byte form
                        // written for -1 returns -1.
                        int kick_type = reader.ReadInt32();
                        obj.kick_type = kick_type;
                        break;
                    default:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiKickPlayerInfoMsg.KickPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) { obj = new global::Mist.CommunicationData.NotiKickPlayerInfoMsg.KickPlayerInfo(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }

            return obj;
        }
        /// <summary>
        /// Encodes the single client_version Int32 as field 1, written even when it is 0.
        /// </summary>
        private static void Write(global::Mist.CommunicationData.NotiClientVersionMsg obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Mist.CommunicationData.NotiClientVersionMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.CommunicationData.NotiClientVersionMsg), obj.GetType());
            int client_version = obj.client_version;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(client_version, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes NotiClientVersionMsg. A repeated field 1 leaves the last client_version read.
        /// </summary>
        private static global::Mist.CommunicationData.NotiClientVersionMsg Read(global::Mist.CommunicationData.NotiClientVersionMsg obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiClientVersionMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        int client_version = reader.ReadInt32();
                        obj.client_version = client_version;
                        break;
                    default:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiClientVersionMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) { obj = new global::Mist.CommunicationData.NotiClientVersionMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }

            return obj;
        }
        /// <summary>
        /// language_code and data are independent optional strings under fields 1 and 2. Either may
        /// be absent on the wire, and Read then leaves that member as it was.
        /// </summary>
        private static void Write(global::Mist.CommunicationData.LanguageString obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Mist.CommunicationData.LanguageString)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.CommunicationData.LanguageString), obj.GetType());
            string language_code = obj.language_code;
            if (language_code != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(language_code, dest);
            }
            string data = obj.data;
            if (data != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(data, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes LanguageString. The two fields can come in either order, and a null string
        /// result never overwrites an existing member.
        /// </summary>
        private static global::Mist.CommunicationData.LanguageString Read(global::Mist.CommunicationData.LanguageString obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null) { obj = new global::Mist.CommunicationData.LanguageString(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        string language_code = reader.ReadString();
                        if (language_code != null) obj.language_code = language_code;
                        break;
                    case 2:
                        if (obj == null) { obj = new global::Mist.CommunicationData.LanguageString(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        string data = reader.ReadString();
                        if (data != null) obj.data = data;
                        break;
                    default:
                        if (obj == null) { obj = new global::Mist.CommunicationData.LanguageString(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null) { obj = new global::Mist.CommunicationData.LanguageString(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }

            return obj;
        }

        /// <summary>
        /// notice_sequence is always written as field 1. It is followed by one field 2 record per
        /// NoticeInfo item, each a length-delimited sub-message produced by the NoticeInfo Write
        /// overload.
        /// </summary>
        private static void Write(global::Mist.CommunicationData.NotiNoticeInfoMsg obj, global::ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Mist.CommunicationData.NotiNoticeInfoMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.CommunicationData.NotiNoticeInfoMsg), obj.GetType());
            int notice_sequence = obj.notice_sequence;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(notice_sequence, dest);
            System.Collections.Generic.List<global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo> notice_info = obj.notice_info;
            if (notice_info != null)
            {
                foreach (global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo item in notice_info)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes NotiNoticeInfoMsg: field 1 is a scalar Int32, and field 2 is a repeated nested
        /// message read one sub-item at a time.
        /// </summary>
        private static global::Mist.CommunicationData.NotiNoticeInfoMsg Read(global::Mist.CommunicationData.NotiNoticeInfoMsg obj, global::ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
                switch (num)
                {
                    case 1:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiNoticeInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        // A repeated field 1 overwrites notice_sequence, so the last value read is
                        // kept.
                        int notice_sequence = reader.ReadInt32();
                        obj.notice_sequence = notice_sequence;
                        break;
                    case 2:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiNoticeInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        System.Collections.Generic.List<global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo> notice_info = obj.notice_info;
                        if (notice_info == null) notice_info = new System.Collections.Generic.List<global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo>();
                        // If field 2 entries are interleaved with another field, for example the
                        // order 2, 1, 2, the do-while stops at the field 1 header, and the outer
                        // switch later enters case 2 again for the remaining entry.
                        int field = reader.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Read on a null NoticeInfo gives a fresh instance per entry, bounded
                            // by the sub-item token taken just before.
                            global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo newItem = Read((global::Mist.CommunicationData.NotiNoticeInfoMsg.NoticeInfo)null, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            notice_info.Add(newItem);
                        } while (reader.TryReadFieldHeader(field));
                        break;
                    default:
                        if (obj == null) { obj = new global::Mist.CommunicationData.NotiNoticeInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }
                        reader.AppendExtensionData(obj);
                        break;
                }
            // As in every Read overload here, input with no fields still returns a new default
            // NotiNoticeInfoMsg.
            if (obj == null) { obj = new global::Mist.CommunicationData.NotiNoticeInfoMsg(); global::ProtoBuf.ProtoReader.NoteObject(obj, reader); }

            return obj;
        }
    }
#pragma warning restore CS1591, CS0612, NU1605
