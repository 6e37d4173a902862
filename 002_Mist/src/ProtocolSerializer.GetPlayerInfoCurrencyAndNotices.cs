/*
 * Decodes and encodes parts of the player-info response with protobuf-net's ProtoReader and
 * ProtoWriter: the player info aggregate, the currency entry, the notice and event lists, and the
 * individual notice entry. Each Read loops over field headers until the reader reports the end of
 * the current message. It dispatches on the field number, creates its target object the first time
 * a field arrives, and saves unrecognised fields as extension data. Nested messages and list
 * elements are framed by a StartSubItem/EndSubItem pair around a call to the matching Read or
 * Write overload, which is how these methods chain into one another. Each Write rejects subtypes,
 * emits its fields in ascending number order, and ends by replaying stored extension data, so
 * unknown fields captured on read are carried back out.
 */
using System.Collections.Generic;

public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {

        /// <summary>
        /// Merges a player-info message into obj, or into a new instance when obj is null, and
        /// returns that instance. When obj is non-null, fields absent from the stream keep their
        /// previous values. The method never returns null, because the tail of the method creates
        /// an instance even for an empty message.
        /// </summary>
        private static global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs Read(global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
            // the loop. Within a nested call that end is the length boundary set by the caller's
            // StartSubItem.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            // One token variable serves every case; each case starts and ends its own sub-item
            // before continuing, so no token outlives its case.
            ProtoBuf.SubItemToken token;
            switch (fieldNumber) {
                case 1: {
                      // Lazy creation runs at the start of every case, including default, so the
                      // instance exists before any field is stored on it. NoteObject registers the
                      // new instance with the reader before it is filled.
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs created = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg stats;
                      // The current stats object is handed to the nested Read so incoming stats
                      // merge into it rather than replacing it wholesale. If two field-1 entries
                      // arrive, the second merges over the first.
                      global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg existing = obj.stats;
                      // Field 1 is a length-delimited nested message; StartSubItem limits the
                      // reader to its length so the nested Read stops at its boundary, not at the
                      // end of the outer message.
                      token = ProtoBuf.ProtoReader.StartSubItem(source);
                      global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg read = Read(existing, source);
                      stats = read;
                      // EndSubItem must pair with the StartSubItem above; it restores the outer
                      // message's limit so the loop resumes reading outer fields.
                      ProtoBuf.ProtoReader.EndSubItem(token, source);
                      global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerStatsArg result = stats;
                      // The stored stats reference is only overwritten when the nested read
                      // produced an instance, so a null result leaves the existing value in place.
                      if (result != null) {
                        obj.stats = result;
                      }
                      continue;
                    }
                case 2: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs created = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      // Takes the current heroInfos list, or a fresh empty list when none is
                      // present, as the target for this run of repeated elements.
                      List<global::Mist.Common.HeroInfoArgs> list = obj.heroInfos;
                      if (list == null) {
                        list = new List<global::Mist.Common.HeroInfoArgs>();
                      }
                      // Remembers this field number so the loop below can keep consuming elements
                      // as long as the next header carries the same number.
                      int tag = source.FieldNumber;
                      // Each repeated element is its own length-delimited sub-message. Passing a
                      // typed null selects the matching Read overload and gives it no existing
                      // instance to merge into, so each element is read as a new object.
                      do {
                        List<global::Mist.Common.HeroInfoArgs> target = list;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Mist.Common.HeroInfoArgs item = Read((global::Mist.Common.HeroInfoArgs)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                      }
                      while (source.TryReadFieldHeader(tag));
                      continue;
                    }
                case 3: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs created = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      // Same repeated-message pattern as field 2, for item entries on field 3:
                      // consecutive same-numbered headers are drained in one pass, each element
                      // framed as a sub-item and read fresh.
                      List<global::Mist.Common.ItemInfoArgs> list = obj.itemInfos;
                      if (list == null) {
                        list = new List<global::Mist.Common.ItemInfoArgs>();
                      }
                      int tag = source.FieldNumber;
                      do {
                        List<global::Mist.Common.ItemInfoArgs> target = list;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Mist.Common.ItemInfoArgs item = Read((global::Mist.Common.ItemInfoArgs)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                      }
                      while (source.TryReadFieldHeader(tag));
                      continue;
                    }
                case 4: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs created = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      // Field 4 repeats stage entries with the same drain-while-tag-matches loop,
                      // appending each decoded element in stream order.
                      List<global::Mist.Common.StageInfoArgs> list = obj.stageInfos;
                      if (list == null) {
                        list = new List<global::Mist.Common.StageInfoArgs>();
                      }
                      int tag = source.FieldNumber;
                      do {
                        List<global::Mist.Common.StageInfoArgs> target = list;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Mist.Common.StageInfoArgs item = Read((global::Mist.Common.StageInfoArgs)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                      }
                      while (source.TryReadFieldHeader(tag));
                      continue;
                    }
                case 5: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs created = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      // Field 5 repeats combo skill entries; a run of field-5 headers is consumed
                      // here and each element is read from its own sub-item.
                      List<global::Mist.Common.ComboSkillInfoArgs> list = obj.comboSkillInfos;
                      if (list == null) {
                        list = new List<global::Mist.Common.ComboSkillInfoArgs>();
                      }
                      int tag = source.FieldNumber;
                      do {
                        List<global::Mist.Common.ComboSkillInfoArgs> target = list;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Mist.Common.ComboSkillInfoArgs item = Read((global::Mist.Common.ComboSkillInfoArgs)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                      }
                      while (source.TryReadFieldHeader(tag));
                      continue;
                    }
                case 6: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs created = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      // Field 6 repeats passive skill entries, read with the same per-element
                      // sub-item framing and tag-matching loop.
                      List<global::Mist.Common.UserPassiveSkillInfoArgs> list = obj.passiveskillinfo;
                      if (list == null) {
                        list = new List<global::Mist.Common.UserPassiveSkillInfoArgs>();
                      }
                      int tag = source.FieldNumber;
                      do {
                        List<global::Mist.Common.UserPassiveSkillInfoArgs> target = list;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Mist.Common.UserPassiveSkillInfoArgs item = Read((global::Mist.Common.UserPassiveSkillInfoArgs)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                      }
                      while (source.TryReadFieldHeader(tag));
                      continue;
                    }
                case 7: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs created = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      // Field 7 repeats active skill entries; element order in the target list
                      // follows the order of the elements on the wire.
                      List<global::Mist.Common.CharacterActiveSkillInfoArgs> list = obj.activeskillinfo;
                      if (list == null) {
                        list = new List<global::Mist.Common.CharacterActiveSkillInfoArgs>();
                      }
                      int tag = source.FieldNumber;
                      do {
                        List<global::Mist.Common.CharacterActiveSkillInfoArgs> target = list;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Mist.Common.CharacterActiveSkillInfoArgs item = Read((global::Mist.Common.CharacterActiveSkillInfoArgs)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                      }
                      while (source.TryReadFieldHeader(tag));
                      continue;
                    }
                case 8: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs created = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      // Field 8 repeats metaforce entries using the same loop; an interleaved
                      // other field ends the run, and a later field-8 run appends again.
                      List<global::Mist.Common.CharacterMetaForceInfoArgs> list = obj.metaforceInfos;
                      if (list == null) {
                        list = new List<global::Mist.Common.CharacterMetaForceInfoArgs>();
                      }
                      int tag = source.FieldNumber;
                      do {
                        List<global::Mist.Common.CharacterMetaForceInfoArgs> target = list;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Mist.Common.CharacterMetaForceInfoArgs item = Read((global::Mist.Common.CharacterMetaForceInfoArgs)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                      }
                      while (source.TryReadFieldHeader(tag));
                      continue;
                    }
                case 9: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs created = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      // Field 9 is a repeated int32 that may arrive in either of the two protobuf
                      // encodings. The branch below decides which one from the wire type.
                      List<int> list = obj.activeSpecialDungeons;
                      if (list == null) {
                        list = new List<int>();
                      }
                      // A non-String wire type means unpacked encoding: every number has its own
                      // field-9 header, so numbers are read one per header while the tag keeps
                      // matching.
                      if (source.WireType != ProtoBuf.WireType.String) {
                        int tag = source.FieldNumber;
                        do {
                          list.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(tag));
                      } else {
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
                          list.Add(source.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                      }
                      continue;
                    }
                case 10: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs created = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      // Field 10 repeats battery entries with the same per-element sub-item loop
                      // as the other message lists.
                      List<global::Mist.Common.BatteryInfoArgs> list = obj.batteryInfos;
                      if (list == null) {
                        list = new List<global::Mist.Common.BatteryInfoArgs>();
                      }
                      int tag = source.FieldNumber;
                      do {
                        List<global::Mist.Common.BatteryInfoArgs> target = list;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Mist.Common.BatteryInfoArgs item = Read((global::Mist.Common.BatteryInfoArgs)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                      }
                      while (source.TryReadFieldHeader(tag));
                      continue;
                    }
                case 11: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs created = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      // Field 11 repeats paid package entries; the loop is identical to the other
                      // repeated-message cases, only the element type differs.
                      List<global::Mist.Common.PaidPackageGoods> list = obj.paidPackageGoodsList;
                      if (list == null) {
                        list = new List<global::Mist.Common.PaidPackageGoods>();
                      }
                      int tag = source.FieldNumber;
                      do {
                        List<global::Mist.Common.PaidPackageGoods> target = list;
                        token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Mist.Common.PaidPackageGoods item = Read((global::Mist.Common.PaidPackageGoods)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                      }
                      while (source.TryReadFieldHeader(tag));
                      continue;
                    }
                default: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs created = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      // Unrecognised field numbers are copied into obj's extension data rather
                      // than dropped. A matching Write's AppendExtensionData call can then re-emit
                      // them.
                      source.AppendExtensionData(obj);
                      continue;
                    }
                }
              }
              // Reached when the stream has no fields for this message, or when obj was null and
              // no case ran; it guarantees a non-null instance is returned.
              if (obj == null) {
                  global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs created = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerInfoArgs();
                  ProtoBuf.ProtoReader.NoteObject(created, source);
                  obj = created;
              }
              return obj;
        }

        /// <summary>
        /// Writes a currency entry as two varint fields. obj must be non-null, because GetType on a
        /// null reference throws NullReferenceException before any output.
        /// </summary>
        private static void Write(global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo obj, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted; an instance of a derived class makes
            // ThrowUnexpectedSubtype throw, so subclasses cannot be written silently as the base
            // shape.
            if (((object)obj).GetType() != typeof(global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo), ((object)obj).GetType());
            }
            // Both fields are written unconditionally, even when zero, so a zero price_type still
            // appears on the wire. A negative int32 written as a varint is sign-extended and takes
            // ten bytes, as protobuf specifies.
            int priceType = obj.price_type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(priceType, dest);
            int priceValue = obj.price_value;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(priceValue, dest);
            // Extension data is appended after the known fields, so unknown fields captured by the
            // matching Read are written back after fields 1 and 2.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads a currency entry into obj or a new instance. A repeated field number overwrites
        /// the earlier value: two field-2 entries of 10 then 20 leave price_value at 20.
        /// </summary>
        private static global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo Read(global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo created = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      // Field 1 is decoded as an int32 varint; a mismatched wire type is left to
                      // ReadInt32 to handle.
                      int value = source.ReadInt32();
                      obj.price_type = value;
                      continue;
                    }
                case 2: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo created = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      int value = source.ReadInt32();
                      obj.price_value = value;
                      continue;
                    }
                default: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo created = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      // Unknown fields are kept on the instance for round-tripping rather than
                      // failing the read.
                      source.AppendExtensionData(obj);
                      continue;
                    }
                }
              }
              // An empty currency message still produces a default instance, with both values at
              // their zero defaults.
              if (obj == null) {
                  global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo created = new global::Mist.Common.S2C_GetPlayerInfoResponse.PlayerCurrencyInfo();
                  ProtoBuf.ProtoReader.NoteObject(created, source);
                  obj = created;
              }
              return obj;
        }

        /// <summary>
        /// Writes a notice list as repeated field 1. A null list writes no elements, and an empty
        /// list writes none either, so the two are indistinguishable once encoded.
        /// </summary>
        private static void Write(global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList obj, ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList), ((object)obj).GetType());
            }
            List<global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo> list = obj.list;
            if (list != null) {
                List<global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo> items = list;
                using (List<global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo>.Enumerator enumerator = items.GetEnumerator()) {
                    while (enumerator.MoveNext()) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo current = enumerator.Current;
                        // Every element gets its own field-1 header with a length-delimited wire
                        // type, matching the unpacked repeated-message layout the Read for this
                        // type expects.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                        // StartSubItem reserves room for the element's length prefix; EndSubItem
                        // fills it in after the nested Write has produced the element's bytes.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                        Write(current, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            // Extension data goes after all list elements, keeping unknown fields from an earlier
            // read.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads a notice list; field 1 elements are drained in runs by tag matching, and any other
        /// field number is stored as extension data.
        /// </summary>
        private static global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList Read(global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList created = new global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      List<global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo> list = obj.list;
                      if (list == null) {
                        list = new List<global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo>();
                      }
                      // The run ends at the first header whose number differs from 1; a later
                      // field-1 run re-enters this case and appends again.
                      int tag = source.FieldNumber;
                      do {
                        List<global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each notice element is read with no existing instance, so its fields
                        // come only from its own sub-item bytes.
                        global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo item = Read((global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                      }
                      while (source.TryReadFieldHeader(tag));
                      continue;
                    }
                default: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList created = new global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      source.AppendExtensionData(obj);
                      continue;
                    }
                }
              }
              // An empty notice-list message returns a new instance rather than null.
              if (obj == null) {
                  global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList created = new global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList();
                  ProtoBuf.ProtoReader.NoteObject(created, source);
                  obj = created;
              }
              return obj;
        }

        /// <summary>
        /// Writes one notice entry as fields 1 to 8 in order. The numeric and flag fields are
        /// always written; only contents can be omitted.
        /// </summary>
        private static void Write(global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo obj, ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo), ((object)obj).GetType());
            }
            // Fields 1 to 5 are int32 varints and are written even when zero, so the reader always
            // sees them.
            int cycleTerm = obj.cycle_term;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(cycleTerm, dest);
            int startDate = obj.start_date;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(startDate, dest);
            int endDate = obj.end_date;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(endDate, dest);
            int noticeType = obj.notice_type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(noticeType, dest);
            int osType = obj.os_type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(osType, dest);
            // Booleans are varints: WriteBoolean emits 1 for true and 0 for false. Both flags are
            // written even when false.
            bool isCycle = obj.is_cycle;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isCycle, dest);
            bool isReserve = obj.is_reserve;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isReserve, dest);
            // contents is skipped when null, which matches the Read side ignoring a null string.
            // An empty string is still written as a zero-length field 8.
            string contents = obj.contents;
            if (contents != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(contents, dest);
            }
            // Unknown fields stored on the entry are appended after field 8.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads a notice entry field by field into obj or a new instance. Each case assigns its
        /// member directly, so a field seen twice keeps its last value.
        /// </summary>
        private static global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo Read(global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo created = new global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      int value = source.ReadInt32();
                      obj.cycle_term = value;
                      continue;
                    }
                case 2: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo created = new global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      int value = source.ReadInt32();
                      obj.start_date = value;
                      continue;
                    }
                case 3: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo created = new global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      int value = source.ReadInt32();
                      obj.end_date = value;
                      continue;
                    }
                case 4: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo created = new global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      int value = source.ReadInt32();
                      obj.notice_type = value;
                      continue;
                    }
                case 5: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo created = new global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      int value = source.ReadInt32();
                      obj.os_type = value;
                      continue;
                    }
                case 6: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo created = new global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      // Field 6 is decoded with ReadBoolean, so the wire varint is interpreted as
                      // a flag rather than stored as a number.
                      bool flag = source.ReadBoolean();
                      obj.is_cycle = flag;
                      continue;
                    }
                case 7: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo created = new global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      bool flag = source.ReadBoolean();
                      obj.is_reserve = flag;
                      continue;
                    }
                case 8: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo created = new global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      // contents is only assigned when ReadString returns a non-null string, so a
                      // null result leaves any existing text untouched.
                      string text = source.ReadString();
                      if (text != null) {
                        obj.contents = text;
                      }
                      continue;
                    }
                default: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo created = new global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      // Field numbers above 8, or any not listed above, go to extension data so
                      // that a Write of this entry can carry them forward.
                      source.AppendExtensionData(obj);
                      continue;
                    }
                }
              }
              // With no fields present, the caller still gets a default notice entry, with zero
              // numbers, false flags and no contents.
              if (obj == null) {
                  global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo created = new global::Mist.Common.S2C_GetPlayerInfoResponse.NoticeInfoList.NoticeInfo();
                  ProtoBuf.ProtoReader.NoteObject(created, source);
                  obj = created;
              }
              return obj;
        }

        /// <summary>
        /// Writes an event list with the same layout as the notice list: each element is a
        /// length-delimited field 1, framed by StartSubItem/EndSubItem around the element's own
        /// Write.
        /// </summary>
        private static void Write(global::Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList obj, ProtoBuf.ProtoWriter dest)
        {
            if (((object)obj).GetType() != typeof(global::Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList), ((object)obj).GetType());
            }
            // A null list emits nothing for field 1; only extension data, if any, is written.
            List<global::Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo> list = obj.list;
            if (list != null) {
                List<global::Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo> items = list;
                using (List<global::Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo>.Enumerator enumerator = items.GetEnumerator()) {
                    while (enumerator.MoveNext()) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo current = enumerator.Current;
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
                        Write(current, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads an event list, draining consecutive field-1 headers into elements and saving other
        /// fields as extension data.
        /// </summary>
        private static global::Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList Read(global::Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList created = new global::Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      List<global::Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo> list = obj.list;
                      if (list == null) {
                        list = new List<global::Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo>();
                      }
                      // Tag matching lets one pass consume a whole contiguous run of event
                      // elements before control returns to the outer header loop.
                      int tag = source.FieldNumber;
                      do {
                        List<global::Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each event element is decoded from a fresh start, with null passed as
                        // the existing instance.
                        global::Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo item = Read((global::Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        target.Add(item);
                      }
                      while (source.TryReadFieldHeader(tag));
                      continue;
                    }
                default: {
                      if (obj == null) {
                        global::Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList created = new global::Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        obj = created;
                      }
                      source.AppendExtensionData(obj);
                      continue;
                    }
                }
              }
              // Guarantees a non-null event list even when the message carried no fields at all.
              if (obj == null) {
                  global::Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList created = new global::Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList();
                  ProtoBuf.ProtoReader.NoteObject(created, source);
                  obj = created;
              }
              return obj;
        }
    }
