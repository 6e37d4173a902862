/*
 * Converts several game-data message types to and from the protocol-buffers wire format, with
 * static Write and Read routines that take a ProtoWriter or ProtoReader. Write routines check the
 * exact runtime type and emit every scalar field with a fixed field number and varint encoding.
 * They then append any extension data kept from an earlier read. Read routines loop over field
 * headers until none remain, creating the target object lazily, assigning known fields and storing
 * unknown field numbers as extension data so they can be written again. Nested messages, as in the
 * consumed-item list, are framed by StartSubItem and EndSubItem calls whose token must be opened
 * and closed in pairs around the inner Read or Write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel {
    /// <summary>
    /// Decodes an item message into obj, or into a new instance when obj is null. Passing an
    /// existing object merges into it: only fields present in the stream are assigned, and absent
    /// ones keep their current values. A scalar field that occurs twice is assigned once per
    /// occurrence, so its last value wins.
    /// </summary>
    private static Mist.Common.ItemInfoArgs Read(Mist.Common.ItemInfoArgs obj, ProtoReader reader_) {
        int field; 
        // ReadFieldHeader returns the next field number, or 0 at the end of the current message or
        // sub-item, which ends the loop; the number then selects the case below.
        while((field = reader_.ReadFieldHeader())>0) {
            switch (field) {
            case 1: 
                // Creation is repeated in every case so the object exists before its first field
                // is assigned; NoteObject registers the fresh instance with the reader straight
                // after construction.
                if (obj == null) {
                    obj = new Mist.Common.ItemInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                // Field 1 is read as a 64-bit varint; fields 2 to 6 below are read as 32-bit
                // values.
                var v_serial_id = reader_.ReadInt64();
                obj.serial_id = v_serial_id;
                break;
            case 2: 
                if (obj == null) {
                    obj = new Mist.Common.ItemInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_type_id = reader_.ReadInt32();
                obj.type_id = v_type_id;
                break;
            case 3: 
                if (obj == null) {
                    obj = new Mist.Common.ItemInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_exp = reader_.ReadInt32();
                obj.exp = v_exp;
                break;
            case 4: 
                if (obj == null) {
                    obj = new Mist.Common.ItemInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_default_abil = reader_.ReadInt32();
                obj.default_abil = v_default_abil;
                break;
            case 5: 
                if (obj == null) {
                    obj = new Mist.Common.ItemInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_stack = reader_.ReadInt32();
                obj.stack = v_stack;
                break;
            case 6: 
                if (obj == null) {
                    obj = new Mist.Common.ItemInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_owner_flag = reader_.ReadInt32();
                obj.owner_flag = v_owner_flag;
                break;
            case 7: 
                if (obj == null) {
                    obj = new Mist.Common.ItemInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                // The current array is handed to AppendBytes, and the returned array replaces it
                // only when it is non-null, so a null result leaves bin_data as it was.
                var v_bin_data = obj.bin_data;
                var z = ProtoReader.AppendBytes(v_bin_data,reader_);
                if(z!=null) {
                    obj.bin_data = z;
                }
                break;
            // Unrecognised field numbers, e.g. a field 8, are stored on obj as extension data
            // instead of being dropped, so a writer that calls AppendExtensionData can emit them
            // again.
            default: 
                if (obj == null) {
                    obj = new Mist.Common.ItemInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                reader_.AppendExtensionData(obj);
                break;
            }
        }
        // Reached when the message had no fields at all, such as a zero-length sub-item: the
        // caller still receives a default-constructed, registered instance rather than null.
        if (obj == null) {
            obj = new Mist.Common.ItemInfoArgs();
            ProtoReader.NoteObject(obj,reader_);
        }
        return obj;
    }

    /// <summary>
    /// Encodes a stage message with all six fields in field-number order, zeros included, since
    /// nothing here skips default values. obj must be non-null because GetType is called on it
    /// first.
    /// </summary>
    private static void Write(Mist.Common.StageInfoArgs obj, ProtoWriter writer_) {
        // Only the exact type is accepted; a derived instance throws through
        // ThrowUnexpectedSubtype, since this routine writes only the base type's fields.
        if (obj.GetType() != typeof(Mist.Common.StageInfoArgs)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.StageInfoArgs), obj.GetType());
        }
        var v_stage_serial_id = obj.stage_serial_id;

        // Each field is a header followed by its value; for a varint the header byte is the field
        // number shifted left by three, so field 1 gives 0x08 and field 6 gives 0x30.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer_);
        ProtoWriter.WriteInt64(v_stage_serial_id, writer_);
        var v_player_id_ = obj.player_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer_);
        ProtoWriter.WriteInt64(v_player_id_, writer_);
        var v_stage_id = obj.stage_id;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer_);
        // A negative Int32 written as a varint is sign-extended to 64 bits on the wire, so a
        // stage_id of -1 takes ten bytes rather than one.
        ProtoWriter.WriteInt32(v_stage_id, writer_);
        var v_total_point = obj.total_point;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer_);
        ProtoWriter.WriteInt32(v_total_point, writer_);
        var v_last_reset_time = obj.last_reset_time;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer_);
        ProtoWriter.WriteInt32(v_last_reset_time, writer_);
        var v_progress_mask = obj.progress_mask;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer_);
        ProtoWriter.WriteInt32(v_progress_mask, writer_);
        // Re-emits any unknown fields that a Read stored on obj, placing them after the known
        // fields.
        ProtoWriter.AppendExtensionData(obj, writer_);
    }

    /// <summary>
    /// Mirror of the stage Write: fields 1 and 2 are read as 64-bit and fields 3 to 6 as 32-bit,
    /// matching the widths used above. Null and existing obj are handled as in the item reader.
    /// </summary>
    private static Mist.Common.StageInfoArgs Read(Mist.Common.StageInfoArgs obj, ProtoReader reader_) {
        int field; 
        while((field = reader_.ReadFieldHeader())>0) {
            switch (field) {
            case 1: 
                if (obj == null) {
                    obj = new Mist.Common.StageInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_stage_serial_id = reader_.ReadInt64();
                obj.stage_serial_id = v_stage_serial_id;
                break;
            case 2: 
                if (obj == null) {
                    obj = new Mist.Common.StageInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_player_id_ = reader_.ReadInt64();
                obj.player_id = v_player_id_;
                break;
            case 3: 
                if (obj == null) {
                    obj = new Mist.Common.StageInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_stage_id = reader_.ReadInt32();
                obj.stage_id = v_stage_id;
                break;
            case 4: 
                if (obj == null) {
                    obj = new Mist.Common.StageInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_total_point = reader_.ReadInt32();
                obj.total_point = v_total_point;
                break;
            case 5: 
                if (obj == null) {
                    obj = new Mist.Common.StageInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_last_reset_time = reader_.ReadInt32();
                obj.last_reset_time = v_last_reset_time;
                break;
            case 6: 
                if (obj == null) {
                    obj = new Mist.Common.StageInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_progress_mask = reader_.ReadInt32();
                obj.progress_mask = v_progress_mask;
                break;
            default: 
                if (obj == null) {
                    obj = new Mist.Common.StageInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                reader_.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) {
            obj = new Mist.Common.StageInfoArgs();
            ProtoReader.NoteObject(obj,reader_);
        }
        return obj;
    }

    /// <summary>
    /// Writes both lists as repeated fields. A null list emits nothing for its field, and an empty
    /// list also emits nothing, so a reader cannot tell the two apart.
    /// </summary>
    private static void Write(Mist.Common.ConsumedItemInfoArgs obj, ProtoWriter writer_) {
        if (obj.GetType() != typeof(Mist.Common.ConsumedItemInfoArgs)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.ConsumedItemInfoArgs), obj.GetType());
        }
        var v_removedItems = obj.removedItems;
        if (v_removedItems != null) {
            var x_ = v_removedItems;
            using (var e_ = x_.GetEnumerator()) {
                while(e_.MoveNext()) {
                    var v_removedItems_item = e_.Current;
                    // Each removed-item id gets its own header (the unpacked form): ids 5 and 7
                    // become 0x08 0x05 0x08 0x07 rather than one length-prefixed block.
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer_);
                    ProtoWriter.WriteInt64(v_removedItems_item, writer_);
                }
            }
        }
        var v_usedStackItems = obj.usedStackItems;
        if (v_usedStackItems != null) {
            var x_ = v_usedStackItems;
            using (var e_ = x_.GetEnumerator()) {
                while(e_.MoveNext()) {
                    var v_usedStackItems_item = e_.Current;
                    // Nested entries use wire type String (length-delimited), giving header 0x12
                    // for field 2, because each entry is an embedded message.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer_);
                    // StartSubItem returns a token that must be passed to EndSubItem after the
                    // inner Write finishes; the pair lets the writer supply the length prefix for
                    // the nested bytes.
                    var token_ = ProtoWriter.StartSubItem(v_usedStackItems_item, writer_);
                    Write(v_usedStackItems_item, writer_);
                    ProtoWriter.EndSubItem(token_, writer_);
                }
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer_);
    }

    /// <summary>
    /// Reads the consumed-item message. Fields 1 and 2 are each decoded in a loop that keeps
    /// consuming consecutive headers with the same number, so a run of repeated entries is handled
    /// in a single visit to the case.
    /// </summary>
    private static Mist.Common.ConsumedItemInfoArgs Read(Mist.Common.ConsumedItemInfoArgs obj, ProtoReader reader_) {
        int field; 
        while((field = reader_.ReadFieldHeader())>0) {
            switch (field) {
            case 1: 
                if (obj == null) {
                    obj = new Mist.Common.ConsumedItemInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_removedItems = obj.removedItems;
                // When there is no list yet, an empty one is created before values are added.
                if (v_removedItems == null) {
                    v_removedItems = new List<long>();
                }
                
                var remoa_ = v_removedItems;
                // Repeated int64 values may arrive unpacked, as one varint per header, or packed,
                // as one length-delimited block. The wire type of the current header picks the
                // branch, so both encodings yield the same values.
                if (reader_.WireType != WireType.String) {
                    var removf_ = reader_.FieldNumber;
                    do {
                        var removel_ = reader_.ReadInt64();
                        remoa_.Add(removel_);
                    } while (reader_.TryReadFieldHeader(removf_));
                } else {
                    // Packed form: values are read until the length-delimited block is used up,
                    // e.g. bytes 0x0A 0x02 0x05 0x07 yield ids 5 and 7.
                    var tok_ = ProtoReader.StartSubItem(reader_);
                    while(ProtoReader.HasSubValue(WireType.Variant,reader_)) {
                        var removel_ = reader_.ReadInt64();
                        remoa_.Add(removel_);
                    }
                    ProtoReader.EndSubItem(tok_, reader_);
                }
                break;
            case 2: 
                if (obj == null) {
                    obj = new Mist.Common.ConsumedItemInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_usedStackItems = obj.usedStackItems;
                if (v_usedStackItems == null) {
                    v_usedStackItems = new List<Mist.Common.ConsumedItemInfoArgs.UsedStackItem>();
                }
                
                // The field number is saved so the do-while below can keep reading further field-2
                // entries back to back.
                var usedf_ = reader_.FieldNumber;
                do {
                    var usedl_ = v_usedStackItems;
					var tok_ = ProtoReader.StartSubItem(reader_);
					// Each entry is read into a fresh instance by passing null, between
					// StartSubItem and EndSubItem so the nested reader stops at the end of that
					// entry's length.
					var used_ = Read((Mist.Common.ConsumedItemInfoArgs.UsedStackItem)null,reader_);
					ProtoReader.EndSubItem(tok_, reader_);
                    // Entries are added in stream order, so the list keeps the order in which they
                    // were written.
                    usedl_.Add(used_);
                } while (reader_.TryReadFieldHeader(usedf_));
                break;
            default: 
                if (obj == null) {
                    obj = new Mist.Common.ConsumedItemInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                reader_.AppendExtensionData(obj);
                break;
            }
        }
        // An empty message still yields a default instance.
        if (obj == null) {
            obj = new Mist.Common.ConsumedItemInfoArgs();
            ProtoReader.NoteObject(obj,reader_);
        }
        return obj;
    }

    /// <summary>
    /// Encodes one used-stack entry with stackitem as int64 in field 1 and stackcount as int32 in
    /// field 2. The consumed-item Write calls it inside a sub-item frame, so it writes no length of
    /// its own.
    /// </summary>
    private static void Write(Mist.Common.ConsumedItemInfoArgs.UsedStackItem obj, ProtoWriter writer_) {
        if (obj.GetType() != typeof(Mist.Common.ConsumedItemInfoArgs.UsedStackItem)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.ConsumedItemInfoArgs.UsedStackItem), obj.GetType());
        }
        var v_stackitem = obj.stackitem;

        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer_);
        ProtoWriter.WriteInt64(v_stackitem, writer_);
        var v_stackcount = obj.stackcount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer_);
        ProtoWriter.WriteInt32(v_stackcount, writer_);
        ProtoWriter.AppendExtensionData(obj, writer_);
    }

    /// <summary>
    /// Decodes one used-stack entry. The consumed-item reader calls it with null, so the instance
    /// is created either in the first matching case or, for an empty entry, by the final null
    /// check.
    /// </summary>
    private static Mist.Common.ConsumedItemInfoArgs.UsedStackItem Read(Mist.Common.ConsumedItemInfoArgs.UsedStackItem obj, ProtoReader reader_) {
        int field; 
        while((field = reader_.ReadFieldHeader())>0) {
            switch (field) {
            case 1: 
                if (obj == null) {
                    obj = new Mist.Common.ConsumedItemInfoArgs.UsedStackItem();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_stackitem = reader_.ReadInt64();
                obj.stackitem = v_stackitem;
                break;
            case 2: 
                if (obj == null) {
                    obj = new Mist.Common.ConsumedItemInfoArgs.UsedStackItem();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_stackcount = reader_.ReadInt32();
                obj.stackcount = v_stackcount;
                break;
            default: 
                if (obj == null) {
                    obj = new Mist.Common.ConsumedItemInfoArgs.UsedStackItem();
                    ProtoReader.NoteObject(obj,reader_);
                }
                reader_.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) {
            obj = new Mist.Common.ConsumedItemInfoArgs.UsedStackItem();
            ProtoReader.NoteObject(obj,reader_);
        }
        return obj;
    }

    /// <summary>
    /// Encodes a combo-skill message with field 1 as 64-bit and fields 2 to 4 as 32-bit, writing
    /// all four followed by extension data.
    /// </summary>
    private static void Write(Mist.Common.ComboSkillInfoArgs obj, ProtoWriter writer_) {
        if (obj.GetType() != typeof(Mist.Common.ComboSkillInfoArgs)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.ComboSkillInfoArgs), obj.GetType());
        }
        var v_netcomskillid = obj.netcomskillid;

        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer_);
        ProtoWriter.WriteInt64(v_netcomskillid, writer_);
        var v_comboskillid = obj.comboskillid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer_);
        ProtoWriter.WriteInt32(v_comboskillid, writer_);
        var v_powerup = obj.powerup;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer_);
        ProtoWriter.WriteInt32(v_powerup, writer_);
        var v_ownerflag = obj.ownerflag;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer_);
        ProtoWriter.WriteInt32(v_ownerflag, writer_);
        ProtoWriter.AppendExtensionData(obj, writer_);
    }

    /// <summary>
    /// Decodes the combo-skill message using the same field widths as its Write; unknown numbers
    /// are kept as extension data.
    /// </summary>
    private static Mist.Common.ComboSkillInfoArgs Read(Mist.Common.ComboSkillInfoArgs obj, ProtoReader reader_) {
        int field; 
        while((field = reader_.ReadFieldHeader())>0) {
            switch (field) {
            case 1: 
                if (obj == null) {
                    obj = new Mist.Common.ComboSkillInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_netcomskillid = reader_.ReadInt64();
                obj.netcomskillid = v_netcomskillid;
                break;
            case 2: 
                if (obj == null) {
                    obj = new Mist.Common.ComboSkillInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_comboskillid = reader_.ReadInt32();
                obj.comboskillid = v_comboskillid;
                break;
            case 3: 
                if (obj == null) {
                    obj = new Mist.Common.ComboSkillInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_powerup = reader_.ReadInt32();
                obj.powerup = v_powerup;
                break;
            case 4: 
                if (obj == null) {
                    obj = new Mist.Common.ComboSkillInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_ownerflag = reader_.ReadInt32();
                obj.ownerflag = v_ownerflag;
                break;
            default: 
                if (obj == null) {
                    obj = new Mist.Common.ComboSkillInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                reader_.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) {
            obj = new Mist.Common.ComboSkillInfoArgs();
            ProtoReader.NoteObject(obj,reader_);
        }
        return obj;
    }

    /// <summary>
    /// Encodes a passive-skill message: netid as 64-bit in field 1, and passiveskillid and level as
    /// 32-bit in fields 2 and 3.
    /// </summary>
    private static void Write(Mist.Common.UserPassiveSkillInfoArgs obj, ProtoWriter writer_) {
        if (obj.GetType() != typeof(Mist.Common.UserPassiveSkillInfoArgs)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.UserPassiveSkillInfoArgs), obj.GetType());
        }
        var v_netid = obj.netid;

        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer_);
        ProtoWriter.WriteInt64(v_netid, writer_);
        var v_passiveskillid = obj.passiveskillid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer_);
        ProtoWriter.WriteInt32(v_passiveskillid, writer_);
        var v_level = obj.level;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer_);
        ProtoWriter.WriteInt32(v_level, writer_);
        ProtoWriter.AppendExtensionData(obj, writer_);
    }

    /// <summary>
    /// Reads the passive-skill message. A level of 0 on the wire is assigned like any other value;
    /// a field that is absent leaves obj's value untouched.
    /// </summary>
    private static Mist.Common.UserPassiveSkillInfoArgs Read(Mist.Common.UserPassiveSkillInfoArgs obj, ProtoReader reader_) {
        int field; 
        while((field = reader_.ReadFieldHeader())>0) {
            switch (field) {
            case 1: 
                if (obj == null) {
                    obj = new Mist.Common.UserPassiveSkillInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_netid = reader_.ReadInt64();
                obj.netid = v_netid;
                break;
            case 2: 
                if (obj == null) {
                    obj = new Mist.Common.UserPassiveSkillInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_passiveskillid = reader_.ReadInt32();
                obj.passiveskillid = v_passiveskillid;
                break;
            case 3: 
                if (obj == null) {
                    obj = new Mist.Common.UserPassiveSkillInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_level = reader_.ReadInt32();
                obj.level = v_level;
                break;
            default: 
                if (obj == null) {
                    obj = new Mist.Common.UserPassiveSkillInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                reader_.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) {
            obj = new Mist.Common.UserPassiveSkillInfoArgs();
            ProtoReader.NoteObject(obj,reader_);
        }
        return obj;
    }

    /// <summary>
    /// Uses the same layout as the passive-skill message, with activeskillid in field 2. Both types
    /// share field numbers and widths, so the bytes alone do not say which type they belong to.
    /// </summary>
    private static void Write(Mist.Common.CharacterActiveSkillInfoArgs obj, ProtoWriter writer_) {
        if (obj.GetType() != typeof(Mist.Common.CharacterActiveSkillInfoArgs)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.CharacterActiveSkillInfoArgs), obj.GetType());
        }
        var v_netid = obj.netid;

        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer_);
        ProtoWriter.WriteInt64(v_netid, writer_);
        var v_activeskillid = obj.activeskillid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer_);
        ProtoWriter.WriteInt32(v_activeskillid, writer_);
        var v_level = obj.level;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer_);
        ProtoWriter.WriteInt32(v_level, writer_);
        ProtoWriter.AppendExtensionData(obj, writer_);
    }

    /// <summary>
    /// Reader for the active-skill message, mirroring the passive-skill reader case by case.
    /// </summary>
    private static Mist.Common.CharacterActiveSkillInfoArgs Read(Mist.Common.CharacterActiveSkillInfoArgs obj, ProtoReader reader_) {
        int field; 
        while((field = reader_.ReadFieldHeader())>0) {
            switch (field) {
            case 1: 
                if (obj == null) {
                    obj = new Mist.Common.CharacterActiveSkillInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_netid = reader_.ReadInt64();
                obj.netid = v_netid;
                break;
            case 2: 
                if (obj == null) {
                    obj = new Mist.Common.CharacterActiveSkillInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_activeskillid = reader_.ReadInt32();
                obj.activeskillid = v_activeskillid;
                break;
            case 3: 
                if (obj == null) {
                    obj = new Mist.Common.CharacterActiveSkillInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_level = reader_.ReadInt32();
                obj.level = v_level;
                break;
            default: 
                if (obj == null) {
                    obj = new Mist.Common.CharacterActiveSkillInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                reader_.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) {
            obj = new Mist.Common.CharacterActiveSkillInfoArgs();
            ProtoReader.NoteObject(obj,reader_);
        }
        return obj;
    }

    /// <summary>
    /// Unlike the skill messages, netid here is written as a 32-bit value; all five fields are
    /// 32-bit varints in fields 1 to 5.
    /// </summary>
    private static void Write(Mist.Common.CharacterMetaForceInfoArgs obj, ProtoWriter writer_) {
        if (obj.GetType() != typeof(Mist.Common.CharacterMetaForceInfoArgs)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.CharacterMetaForceInfoArgs), obj.GetType());
        }
        var v_netid = obj.netid;

        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer_);
        ProtoWriter.WriteInt32(v_netid, writer_);
        var v_metaforceid = obj.metaforceid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer_);
        ProtoWriter.WriteInt32(v_metaforceid, writer_);
        var v_metaforcelevel = obj.metaforcelevel;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer_);
        ProtoWriter.WriteInt32(v_metaforcelevel, writer_);
        var v_appliedmetaforceexp = obj.appliedmetaforceexp;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer_);
        ProtoWriter.WriteInt32(v_appliedmetaforceexp, writer_);
        var v_owner = obj.owner;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer_);
        ProtoWriter.WriteInt32(v_owner, writer_);
        ProtoWriter.AppendExtensionData(obj, writer_);
    }

    /// <summary>
    /// Reads netid with ReadInt32 to match the 32-bit width used by the Write above.
    /// </summary>
    private static Mist.Common.CharacterMetaForceInfoArgs Read(Mist.Common.CharacterMetaForceInfoArgs obj, ProtoReader reader_) {
        int field; 
        while((field = reader_.ReadFieldHeader())>0) {
            switch (field) {
            case 1: 
                if (obj == null) {
                    obj = new Mist.Common.CharacterMetaForceInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_netid = reader_.ReadInt32();
                obj.netid = v_netid;
                break;
            case 2: 
                if (obj == null) {
                    obj = new Mist.Common.CharacterMetaForceInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_metaforceid = reader_.ReadInt32();
                obj.metaforceid = v_metaforceid;
                break;
            case 3: 
                if (obj == null) {
                    obj = new Mist.Common.CharacterMetaForceInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_metaforcelevel = reader_.ReadInt32();
                obj.metaforcelevel = v_metaforcelevel;
                break;
            case 4: 
                if (obj == null) {
                    obj = new Mist.Common.CharacterMetaForceInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_appliedmetaforceexp = reader_.ReadInt32();
                obj.appliedmetaforceexp = v_appliedmetaforceexp;
                break;
            case 5: 
                if (obj == null) {
                    obj = new Mist.Common.CharacterMetaForceInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                var v_owner = reader_.ReadInt32();
                obj.owner = v_owner;
                break;
            default: 
                if (obj == null) {
                    obj = new Mist.Common.CharacterMetaForceInfoArgs();
                    ProtoReader.NoteObject(obj,reader_);
                }
                reader_.AppendExtensionData(obj);
                break;
            }
        }
        if (obj == null) {
            obj = new Mist.Common.CharacterMetaForceInfoArgs();
            ProtoReader.NoteObject(obj,reader_);
        }
        return obj;
    }

    /// <summary>
    /// Encodes three 32-bit fields, battery_type, battery and battery_charge_remain_time, in fields
    /// 1 to 3, followed by extension data.
    /// </summary>
    private static void Write(Mist.Common.BatteryInfoArgs obj, ProtoWriter writer_) {
        if (obj.GetType() != typeof(Mist.Common.BatteryInfoArgs)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.BatteryInfoArgs), obj.GetType());
        }
        var v_battery_type = obj.battery_type;

        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer_);
        ProtoWriter.WriteInt32(v_battery_type, writer_);
        var v_battery = obj.battery;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer_);
        // Varints carry seven bits per byte, low bits first: a battery value of 150 follows header
        // 0x10 as bytes 0x96 0x01.
        ProtoWriter.WriteInt32(v_battery, writer_);
        var v_battery_charge_remain_time = obj.battery_charge_remain_time;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer_);
        ProtoWriter.WriteInt32(v_battery_charge_remain_time, writer_);
        ProtoWriter.AppendExtensionData(obj, writer_);
    }
}
