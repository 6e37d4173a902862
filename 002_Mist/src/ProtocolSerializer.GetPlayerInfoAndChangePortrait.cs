public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes one EventInfo as protobuf fields 1 to 7, in field-number order. title and
    /// contents are skipped when null, but the five int32 fields are always written, even when
    /// zero. For example, start_time = 0 still emits the header byte 24 ((3 &lt;&lt; 3) | 0)
    /// followed by 0x00.
    /// </summary>
    private static void Write(Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo instance, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted, because this method writes just the fields it knows and
        // would silently drop members added by a subclass.
        if(instance.GetType() != typeof(Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo), instance.GetType());

			var value = instance.title;
			// A null string writes nothing. The field is then absent on the wire, so Read leaves
			// title at whatever value the target instance already holds.
			if (value is not null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(value, dest);
			}
			var value_t = instance.contents;
			if (value_t is not null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(value_t, dest);
			}
			var value_i = instance.start_time;
			// Under protobuf varint encoding, a negative int32 is sign-extended and takes ten
			// bytes, while small non-negative values take one.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value_i, dest);
			value_i = instance.end_time;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value_i, dest);
			value_i = instance.os_type;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value_i, dest);
			value_i = instance.event_type;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value_i, dest);
			value_i = instance.event_param;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value_i, dest);

        // Re-emits any unknown fields that Read stored on this instance, so fields this serializer
        // has no case for survive a read/write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field headers until ReadFieldHeader returns 0, which marks the end of the message or
    /// of the enclosing sub-item. A null instance is created on demand, and a non-null one is
    /// merged into. If a field number appears twice, the later value overwrites the earlier one.
    /// </summary>
    private static Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo Read(Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
			while ((field = source.ReadFieldHeader()) > 0) switch (field)
				{
					case 1:
						// Every case creates the instance lazily in the same way, and NoteObject
						// registers it with the reader before any field is stored on it.
						if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo(), source);
						var tmp = source.ReadString();
						// A null string result leaves the existing title untouched rather than
						// clearing it.
						if (tmp is not null) instance.title = tmp;
						continue;
					case 2:
						if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo(), source);
						var tmp_t = source.ReadString();
						if (tmp_t is not null) instance.contents = tmp_t;
						continue;
					case 3:
						if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo(), source);
						instance.start_time = source.ReadInt32();
						continue;
					case 4:
						if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo(), source);
						instance.end_time = source.ReadInt32();
						continue;
					case 5:
						if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo(), source);
						instance.os_type = source.ReadInt32();
						continue;
					case 6:
						if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo(), source);
						instance.event_type = source.ReadInt32();
						continue;
					case 7:
						if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo(), source);
						instance.event_param = source.ReadInt32();
						continue;
					default:
						if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo(), source);
						// Any field number other than 1 to 7 is kept as extension data on the
						// instance instead of being discarded, and Write appends it again later.
						source.AppendExtensionData(instance);
						continue;
				}

			// A message with no fields at all still returns a new, default instance, so callers
			// receive null only if the constructor fails.
			if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Mist.Common.S2C_GetPlayerInfoResponse.EventInfoList.EventInfo(), source);
			return instance;
    }

    /// <summary>
    /// Writes package_shop_id and package_id as uint32 varints, always, even when zero. currency is
    /// written as a nested, length-delimited message only when it is non-null.
    /// </summary>
    private static void Write(Mist.Common.S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Mist.Common.S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth), instance.GetType());

			var value = instance.package_shop_id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
			value = instance.package_id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteUInt32(value, dest);
			var value_t = instance.currency;
			if (value_t is not null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
				// StartSubItem and EndSubItem bracket the nested write so that its length prefix
				// is filled in. The inner Write call resolves to the overload for currency's type.
				var tok_t = global::ProtoBuf.ProtoWriter.StartSubItem(value_t, dest);
				Write(value_t, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(tok_t, dest);
			}

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    private static Mist.Common.S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth Read(Mist.Common.S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
			while ((field = source.ReadFieldHeader()) > 0) switch (field)
				{
					case 1:
						if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Mist.Common.S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth(), source);
						instance.package_shop_id = source.ReadUInt32();
						continue;
					case 2:
						if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Mist.Common.S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth(), source);
						instance.package_id = source.ReadUInt32();
						continue;
					case 3:
						if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Mist.Common.S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth(), source);
						// The current currency is passed into the nested Read, so a second field 3
						// merges into the existing object rather than replacing it. If currency is
						// null, the nested Read builds a new one.
						var tmp = instance.currency;
						// StartSubItem limits the reader to the nested message's length, which
						// makes the inner read loop stop at the sub-item's end rather than
						// consuming the outer message.
						var tok_t = global::ProtoBuf.ProtoReader.StartSubItem(source);
						tmp = Read(tmp, source);
						global::ProtoBuf.ProtoReader.EndSubItem(tok_t, source);
						var tmp_t = tmp;
						// currency is only ever replaced by a non-null result, so an existing
						// value is never cleared here.
						if (tmp_t is not null) instance.currency = tmp_t;
						continue;
					default:
						if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Mist.Common.S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth(), source);
						source.AppendExtensionData(instance);
						continue;
				}

			if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Mist.Common.S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth(), source);
			return instance;
    }

    /// <summary>
    /// Writes portrait as field 1, an int32 varint, unconditionally, so a zero portrait is still
    /// sent explicitly.
    /// </summary>
    private static void Write(Mist.Common.C2S_ChangePortrait instance, global::ProtoBuf.ProtoWriter dest)
    {
        if(instance.GetType() != typeof(Mist.Common.C2S_ChangePortrait)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_ChangePortrait), instance.GetType());

			var value = instance.portrait;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);

        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Follows the same loop as the other Read methods: field 1 sets portrait, and every other
    /// field number is stored as extension data.
    /// </summary>
    private static Mist.Common.C2S_ChangePortrait Read(Mist.Common.C2S_ChangePortrait instance, global::ProtoBuf.ProtoReader source)
    {
        int field;
			while ((field = source.ReadFieldHeader()) > 0) switch (field)
				{
					case 1:
						if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Mist.Common.C2S_ChangePortrait(), source);
						instance.portrait = source.ReadInt32();
						continue;
					default:
						if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Mist.Common.C2S_ChangePortrait(), source);
						source.AppendExtensionData(instance);
						continue;
				}

			// An empty payload still yields a default C2S_ChangePortrait whose portrait is 0,
			// which cannot be told apart from an explicit zero on the wire.
			if(instance is null) global::ProtoBuf.ProtoReader.NoteObject(instance = new Mist.Common.C2S_ChangePortrait(), source);
			return instance;
    }

}
