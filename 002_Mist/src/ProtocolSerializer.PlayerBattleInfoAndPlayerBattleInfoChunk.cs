/*
 * Converts a player's battle record and a byte-chunk wrapper to and from the protobuf wire format,
 * using protobuf-net's ProtoReader and ProtoWriter inside the TypeModel subclass. Each Read
 * overload loops over field headers until the reader reports the end of the current message. It
 * sets the member that matches each field number and hands unknown numbers to the object's
 * extension data. The PlayerBattleInfo reader descends into its HeroInfo, ItemInfo, SkillInfo and
 * MetaInfo entries by wrapping each nested Read in StartSubItem and EndSubItem on the same reader.
 * Each Write overload rejects derived types, emits its fixed field numbers in ascending order, and
 * ends by replaying stored extension data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
sealed public partial class ProtocolSerializer : TypeModel {
/// <summary>
/// Fills obj, or a new instance when obj is null, from the reader's current message. Passing an
/// existing object merges: scalar fields present in the stream overwrite its values, and fields
/// that are absent keep theirs.
/// </summary>
private static Mist.Common.PlayerBattleInfo Read(Mist.Common.PlayerBattleInfo obj, ProtoReader reader)
{
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which ends
    // the loop. Fields may arrive in any order, and a scalar tag seen twice leaves the later
    // value.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
            case 1: { // Mist.Common.PlayerBattleInfo.player_id
                long field__id;
                // The instance is created only when the first field arrives, and NoteObject
                // registers it with the reader for reference tracking. Every case repeats this
                // guard because any field can come first.
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo(); ProtoReader.NoteObject(obj, reader); }
                // player_id is the only 64-bit field in this record and is read as a plain varint.
                field__id = reader.ReadInt64();
                obj.player_id = field__id;
                break;}
            case 2: { // Mist.Common.PlayerBattleInfo.player_level
                int numOpt0;
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo(); ProtoReader.NoteObject(obj, reader); }
                numOpt0 = reader.ReadInt32();
                obj.player_level = numOpt0;
                break;}
            case 3: { // Mist.Common.PlayerBattleInfo.last_sel_hero_type
                int numOpt1;
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo(); ProtoReader.NoteObject(obj, reader); }
                numOpt1 = reader.ReadInt32();
                obj.last_sel_hero_type = numOpt1;
                break;}
            case 4: { // Mist.Common.PlayerBattleInfo.hero_infos
                List<Mist.Common.PlayerBattleInfo.HeroInfo> list;
                SubItemToken token;
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo(); ProtoReader.NoteObject(obj, reader); }
                // Entries are appended to the list the object already holds, so reading into a
                // populated object extends that list rather than replacing it.
                list = obj.hero_infos;
                if (list == null) { list = new List<Mist.Common.PlayerBattleInfo.HeroInfo>(); }
                // The tag of field 4 is kept so the loop can take back-to-back entries in one
                // pass. TryReadFieldHeader advances only when the next header has that same
                // number: tags 4, 4, 5 read two heroes here and leave 5 for the outer switch. A
                // later, non-adjacent 4 re-enters this case.
                int fieldNumberCopy = reader.FieldNumber;
                do {
                    // StartSubItem reads the length prefix and bounds the reader to that nested
                    // message, so the inner Read's loop stops at its end. EndSubItem must follow
                    // each call to restore the outer message's bounds.
                    token = ProtoReader.StartSubItem(reader);
                    // Passing default (null) makes each entry a fresh HeroInfo instead of merging
                    // into a shared one.
                    Mist.Common.PlayerBattleInfo.HeroInfo item = Read(default(Mist.Common.PlayerBattleInfo.HeroInfo), reader);
                    ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumberCopy));
                break;}
            case 5: { // Mist.Common.PlayerBattleInfo.item_infos
                List<Mist.Common.PlayerBattleInfo.ItemInfo> list0;
                SubItemToken token0;
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo(); ProtoReader.NoteObject(obj, reader); }
                list0 = obj.item_infos;
                if (list0 == null) { list0 = new List<Mist.Common.PlayerBattleInfo.ItemInfo>(); }
                int fieldNumberCopy0 = reader.FieldNumber;
                do {
                    token0 = ProtoReader.StartSubItem(reader);
                    Mist.Common.PlayerBattleInfo.ItemInfo item0 = Read(default(Mist.Common.PlayerBattleInfo.ItemInfo), reader);
                    ProtoReader.EndSubItem(token0, reader);
                    list0.Add(item0);
                } while (reader.TryReadFieldHeader(fieldNumberCopy0));
                break;}
            // Passive and active skills share the SkillInfo reader and are told apart only by
            // field number, 6 versus 7.
            case 6: { // Mist.Common.PlayerBattleInfo.passive_sk_infos
                List<Mist.Common.PlayerBattleInfo.SkillInfo> list1;
                SubItemToken token1;
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo(); ProtoReader.NoteObject(obj, reader); }
                list1 = obj.passive_sk_infos;
                if (list1 == null) { list1 = new List<Mist.Common.PlayerBattleInfo.SkillInfo>(); }
                int fieldNumberCopy1 = reader.FieldNumber;
                do {
                    token1 = ProtoReader.StartSubItem(reader);
                    Mist.Common.PlayerBattleInfo.SkillInfo item1 = Read(default(Mist.Common.PlayerBattleInfo.SkillInfo), reader);
                    ProtoReader.EndSubItem(token1, reader);
                    list1.Add(item1);
                } while (reader.TryReadFieldHeader(fieldNumberCopy1));
                break;}
            case 7: { // Mist.Common.PlayerBattleInfo.active_sk_infos
                List<Mist.Common.PlayerBattleInfo.SkillInfo> list2;
                SubItemToken token2;
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo(); ProtoReader.NoteObject(obj, reader); }
                list2 = obj.active_sk_infos;
                if (list2 == null) { list2 = new List<Mist.Common.PlayerBattleInfo.SkillInfo>(); }
                int fieldNumberCopy2 = reader.FieldNumber;
                do {
                    token2 = ProtoReader.StartSubItem(reader);
                    Mist.Common.PlayerBattleInfo.SkillInfo item2 = Read(default(Mist.Common.PlayerBattleInfo.SkillInfo), reader);
                    ProtoReader.EndSubItem(token2, reader);
                    list2.Add(item2);
                } while (reader.TryReadFieldHeader(fieldNumberCopy2));
                break;}
            case 8: { // Mist.Common.PlayerBattleInfo.meta_infos
                List<Mist.Common.PlayerBattleInfo.MetaInfo> list3;
                SubItemToken token3;
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo(); ProtoReader.NoteObject(obj, reader); }
                list3 = obj.meta_infos;
                if (list3 == null) { list3 = new List<Mist.Common.PlayerBattleInfo.MetaInfo>(); }
                int fieldNumberCopy3 = reader.FieldNumber;
                do {
                    token3 = ProtoReader.StartSubItem(reader);
                    Mist.Common.PlayerBattleInfo.MetaInfo item3 = Read(default(Mist.Common.PlayerBattleInfo.MetaInfo), reader);
                    ProtoReader.EndSubItem(token3, reader);
                    list3.Add(item3);
                } while (reader.TryReadFieldHeader(fieldNumberCopy3));
                break;}
            // Unknown field numbers are stored on the object instead of being dropped, so a later
            // AppendExtensionData in a Write can emit them again.
            default:
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo(); ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
        }
    }
    // A message with no fields still returns a new, registered object rather than null; the same
    // fallback ends every Read below.
    if (obj == null) { obj = new Mist.Common.PlayerBattleInfo(); ProtoReader.NoteObject(obj, reader); }
    return obj;
}
/// <summary>
/// obj must not be null: GetType on null throws NullReferenceException before any byte is written.
/// </summary>
private static void Write(Mist.Common.PlayerBattleInfo.HeroInfo obj, ProtoWriter writer)
{
    // The exact-type check rejects subclasses, because only the two HeroInfo fields below would
    // reach the stream.
    if(obj.GetType() != typeof(Mist.Common.PlayerBattleInfo.HeroInfo)) ThrowUnexpectedSubtype(typeof(Mist.Common.PlayerBattleInfo.HeroInfo), obj.GetType());
    int num__hero_type = obj.hero_type;
    // Both fields are written even when zero. For hero_type 3 and hero_exp 0 the output is 08 03
    // 10 00, where 08 is (1<<3)|0 for field 1 as a varint and 10 is field 2.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(num__hero_type, writer);
    int num__hero_exp = obj.hero_exp;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(num__hero_exp, writer);
    // Extension data kept from an earlier Read is written after the known fields, so unrecognised
    // fields survive a read-then-write round trip.
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads one hero entry. When called from the PlayerBattleInfo reader, the sub-item bounds make
/// ReadFieldHeader return 0 at the end of this entry.
/// </summary>
private static Mist.Common.PlayerBattleInfo.HeroInfo Read(Mist.Common.PlayerBattleInfo.HeroInfo obj, ProtoReader reader)
{
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
            case 1: { // Mist.Common.PlayerBattleInfo.HeroInfo.hero_type
                int field__hero_type;
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo.HeroInfo(); ProtoReader.NoteObject(obj, reader); }
                field__hero_type = reader.ReadInt32();
                obj.hero_type = field__hero_type;
                break;}
            case 2: { // Mist.Common.PlayerBattleInfo.HeroInfo.hero_exp
                int field__hero_exp;
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo.HeroInfo(); ProtoReader.NoteObject(obj, reader); }
                field__hero_exp = reader.ReadInt32();
                obj.hero_exp = field__hero_exp;
                break;}
            default:
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo.HeroInfo(); ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
        }
    }
    if (obj == null) { obj = new Mist.Common.PlayerBattleInfo.HeroInfo(); ProtoReader.NoteObject(obj, reader); }
    return obj;
}
/// <summary>
/// Same layout as HeroInfo, with sk_id as field 1 and level as field 2. A negative value is
/// sign-extended and written as a ten-byte varint, because int32 fields use the 64-bit varint form.
/// </summary>
private static void Write(Mist.Common.PlayerBattleInfo.SkillInfo obj, ProtoWriter writer)
{
    if(obj.GetType() != typeof(Mist.Common.PlayerBattleInfo.SkillInfo)) ThrowUnexpectedSubtype(typeof(Mist.Common.PlayerBattleInfo.SkillInfo), obj.GetType());
    int num__sk_id = obj.sk_id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(num__sk_id, writer);
    int num__level = obj.level;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(num__level, writer);
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Serves both skill lists of PlayerBattleInfo; the entry itself does not record whether it is
/// passive or active.
/// </summary>
private static Mist.Common.PlayerBattleInfo.SkillInfo Read(Mist.Common.PlayerBattleInfo.SkillInfo obj, ProtoReader reader)
{
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
            case 1: { // Mist.Common.PlayerBattleInfo.SkillInfo.sk_id
                int field__sk_id;
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo.SkillInfo(); ProtoReader.NoteObject(obj, reader); }
                field__sk_id = reader.ReadInt32();
                obj.sk_id = field__sk_id;
                break;}
            case 2: { // Mist.Common.PlayerBattleInfo.SkillInfo.level
                int field__level;
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo.SkillInfo(); ProtoReader.NoteObject(obj, reader); }
                field__level = reader.ReadInt32();
                obj.level = field__level;
                break;}
            default:
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo.SkillInfo(); ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
        }
    }
    if (obj == null) { obj = new Mist.Common.PlayerBattleInfo.SkillInfo(); ProtoReader.NoteObject(obj, reader); }
    return obj;
}
/// <summary>
/// The four integer fields are always written, so an all-zero item still costs eight bytes before
/// bin_data.
/// </summary>
private static void Write(Mist.Common.PlayerBattleInfo.ItemInfo obj, ProtoWriter writer)
{
    if(obj.GetType() != typeof(Mist.Common.PlayerBattleInfo.ItemInfo)) ThrowUnexpectedSubtype(typeof(Mist.Common.PlayerBattleInfo.ItemInfo), obj.GetType());
    int num__type_id = obj.type_id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(num__type_id, writer);
    int num__exp = obj.exp;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(num__exp, writer);
    int num__default_abil = obj.default_abil;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(num__default_abil, writer);
    int num__owner_flag = obj.owner_flag;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    ProtoWriter.WriteInt32(num__owner_flag, writer);
    byte[] val__bin_data = obj.bin_data;
    // A null bin_data writes nothing, while an empty array writes tag 2A ((5<<3)|2) followed by
    // length 0. The two cases therefore differ on the wire.
    if (val__bin_data != null)        {
        ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
        ProtoWriter.WriteBytes(val__bin_data, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Unlike the integer fields, bin_data accumulates across occurrences instead of being overwritten.
/// </summary>
private static Mist.Common.PlayerBattleInfo.ItemInfo Read(Mist.Common.PlayerBattleInfo.ItemInfo obj, ProtoReader reader)
{
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
            case 1: { // Mist.Common.PlayerBattleInfo.ItemInfo.type_id
                int field__type_id;
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo.ItemInfo(); ProtoReader.NoteObject(obj, reader); }
                field__type_id = reader.ReadInt32();
                obj.type_id = field__type_id;
                break;}
            case 2: { // Mist.Common.PlayerBattleInfo.ItemInfo.exp
                int field__exp;
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo.ItemInfo(); ProtoReader.NoteObject(obj, reader); }
                field__exp = reader.ReadInt32();
                obj.exp = field__exp;
                break;}
            case 3: { // Mist.Common.PlayerBattleInfo.ItemInfo.default_abil
                int field__default_abil;
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo.ItemInfo(); ProtoReader.NoteObject(obj, reader); }
                field__default_abil = reader.ReadInt32();
                obj.default_abil = field__default_abil;
                break;}
            case 4: { // Mist.Common.PlayerBattleInfo.ItemInfo.owner_flag
                int field__owner_flag;
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo.ItemInfo(); ProtoReader.NoteObject(obj, reader); }
                field__owner_flag = reader.ReadInt32();
                obj.owner_flag = field__owner_flag;
                break;}
            case 5: { // Mist.Common.PlayerBattleInfo.ItemInfo.bin_data
                byte[] field__bin_data;
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo.ItemInfo(); ProtoReader.NoteObject(obj, reader); }
                // AppendBytes joins the incoming bytes onto whatever is already in obj.bin_data.
                // If field 5 appears twice, or a populated object is reused, a 3-byte part and a
                // 2-byte part give a 5-byte array.
                field__bin_data = ProtoReader.AppendBytes(obj.bin_data, reader);
                // The null check leaves the existing array in place whenever AppendBytes produces
                // nothing.
                if (field__bin_data != null) { obj.bin_data = field__bin_data; }
                break;}
            default:
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo.ItemInfo(); ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
        }
    }
    if (obj == null) { obj = new Mist.Common.PlayerBattleInfo.ItemInfo(); ProtoReader.NoteObject(obj, reader); }
    return obj;
}
/// <summary>
/// Writes owner_type, meta_type and level as fields 1 to 3, each always present as a varint.
/// </summary>
private static void Write(Mist.Common.PlayerBattleInfo.MetaInfo obj, ProtoWriter writer)
{
    if(obj.GetType() != typeof(Mist.Common.PlayerBattleInfo.MetaInfo)) ThrowUnexpectedSubtype(typeof(Mist.Common.PlayerBattleInfo.MetaInfo), obj.GetType());
    int num__owner_type = obj.owner_type;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(num__owner_type, writer);
    int num__meta_type = obj.meta_type;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(num__meta_type, writer);
    int num__level = obj.level;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(num__level, writer);
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads one meta entry. Fields 1 to 3 are assigned directly, so a repeated tag keeps only its last
/// value.
/// </summary>
private static Mist.Common.PlayerBattleInfo.MetaInfo Read(Mist.Common.PlayerBattleInfo.MetaInfo obj, ProtoReader reader)
{
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
            case 1: { // Mist.Common.PlayerBattleInfo.MetaInfo.owner_type
                int field__owner_type;
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo.MetaInfo(); ProtoReader.NoteObject(obj, reader); }
                field__owner_type = reader.ReadInt32();
                obj.owner_type = field__owner_type;
                break;}
            case 2: { // Mist.Common.PlayerBattleInfo.MetaInfo.meta_type
                int field__meta_type;
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo.MetaInfo(); ProtoReader.NoteObject(obj, reader); }
                field__meta_type = reader.ReadInt32();
                obj.meta_type = field__meta_type;
                break;}
            case 3: { // Mist.Common.PlayerBattleInfo.MetaInfo.level
                int field__level;
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo.MetaInfo(); ProtoReader.NoteObject(obj, reader); }
                field__level = reader.ReadInt32();
                obj.level = field__level;
                break;}
            default:
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfo.MetaInfo(); ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
        }
    }
    if (obj == null) { obj = new Mist.Common.PlayerBattleInfo.MetaInfo(); ProtoReader.NoteObject(obj, reader); }
    return obj;
}
/// <summary>
/// Wraps an opaque byte array as field 1, with tag 0A for a length-delimited value. Nothing here
/// interprets the bytes.
/// </summary>
private static void Write(Mist.Common.PlayerBattleInfoChunk obj, ProtoWriter writer)
{
    if(obj.GetType() != typeof(Mist.Common.PlayerBattleInfoChunk)) ThrowUnexpectedSubtype(typeof(Mist.Common.PlayerBattleInfoChunk), obj.GetType());
    byte[] val__chunk = obj.chunk;
    // A null chunk writes no field, so the message then holds only extension data, if there is
    // any.
    if (val__chunk != null)    {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteBytes(val__chunk, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads the wrapper. The chunk bytes are returned as they are, without being parsed as a
/// PlayerBattleInfo or any other message.
/// </summary>
private static Mist.Common.PlayerBattleInfoChunk Read(Mist.Common.PlayerBattleInfoChunk obj, ProtoReader reader)
{
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
        switch (fieldNumber) {
            case 1: { // Mist.Common.PlayerBattleInfoChunk.chunk
                byte[] field__chunk;
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfoChunk(); ProtoReader.NoteObject(obj, reader); }
                // As with bin_data, repeated occurrences of field 1 are concatenated onto the
                // existing chunk rather than replacing it.
                field__chunk = ProtoReader.AppendBytes(obj.chunk, reader);
                if (field__chunk != null) { obj.chunk = field__chunk; }
                break;}
            default:
                if (obj == null) { obj = new Mist.Common.PlayerBattleInfoChunk(); ProtoReader.NoteObject(obj, reader); }
                reader.AppendExtensionData(obj);
                break;
        }
    }
    // If no field 1 arrives, chunk stays as it was, which is null on a newly created object.
    if (obj == null) { obj = new Mist.Common.PlayerBattleInfoChunk(); ProtoReader.NoteObject(obj, reader); }
    return obj;
}
}
