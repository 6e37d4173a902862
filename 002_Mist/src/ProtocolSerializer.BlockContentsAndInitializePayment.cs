public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Field 1 is read as a NetResult, and every other field number is kept as extension data. The
	/// instance is created on the first field or after the loop and registered with NoteObject, so
	/// a null input always comes back as a new object. The loop stops when ReadFieldHeader returns
	/// zero or less.
	/// </summary>
	private static global::Mist.Common.S2C_BlockContents Read(global::Mist.Common.S2C_BlockContents value, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Unknown fields go into the object's extension data instead of being skipped, so
			// Write can append them again through AppendExtensionData.
			if (num != 1)
			{
				if (value == null)
				{
					global::Mist.Common.S2C_BlockContents created = new global::Mist.Common.S2C_BlockContents();
					global::ProtoBuf.ProtoReader.NoteObject(created, source);
					value = created;
				}
				source.AppendExtensionData(value);
				continue;
			}
			if (value == null)
			{
				global::Mist.Common.S2C_BlockContents created = new global::Mist.Common.S2C_BlockContents();
				global::ProtoBuf.ProtoReader.NoteObject(created, source);
				value = created;
			}
			// Only the values 1 to 7 and 9 to 184 are accepted. For example, 7 and 184 are stored,
			// while 0, 8 and 185 go to ThrowEnumException and are not stored. A later field 1
			// overwrites an earlier one.
			int raw = source.ReadInt32();
			if ((raw >= 1 && raw <= 7) || (raw >= 9 && raw <= 184))
			{
				value.res = (global::Mist.Common.NetResult)raw;
			}
			else
			{
				source.ThrowEnumException(typeof(global::Mist.Common.NetResult), raw);
			}
		}
		// An empty message never yields a field header, so this still returns a fresh default
		// instance rather than null.
		if (value == null)
		{
			global::Mist.Common.S2C_BlockContents created = new global::Mist.Common.S2C_BlockContents();
			global::ProtoBuf.ProtoReader.NoteObject(created, source);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Fields are written in ascending order from 1 to 16, followed by any extension data.
	/// </summary>
	private static void Write(global::Mist.Common.C2S_InitializePayment value, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type may be written, so a subclass instance is rejected rather than
		// having its extra members silently dropped.
		if (value.GetType() != typeof(global::Mist.Common.C2S_InitializePayment))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_InitializePayment), value.GetType());
		}
		// The int and bool fields are written every time, even when they are zero or false. The
		// string fields are skipped only when they are null, so an empty string is still written
		// with length zero.
		int package_shop_id = value.package_shop_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// A negative int32 written as a varint takes ten bytes on the wire.
		global::ProtoBuf.ProtoWriter.WriteInt32(package_shop_id, dest);
		int package_id = value.package_id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(package_id, dest);
		string store_type = value.store_type;
		if (store_type != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(store_type, dest);
		}
		string game_code = value.game_code;
		if (game_code != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(game_code, dest);
		}
		string product_id = value.product_id;
		if (product_id != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(product_id, dest);
		}
		string user_type = value.user_type;
		if (user_type != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(user_type, dest);
		}
		string user_key = value.user_key;
		if (user_key != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(user_key, dest);
		}
		string user_phonenumber = value.user_phonenumber;
		if (user_phonenumber != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(user_phonenumber, dest);
		}
		string purchase_type = value.purchase_type;
		if (purchase_type != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(purchase_type, dest);
		}
		// WriteBoolean encodes the flag as the varint 0 or 1 under field 10.
		bool gift_flag = value.gift_flag;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteBoolean(gift_flag, dest);
		string user_ip = value.user_ip;
		if (user_ip != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(user_ip, dest);
		}
		string country_code = value.country_code;
		if (country_code != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(country_code, dest);
		}
		string language_code = value.language_code;
		if (language_code != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(language_code, dest);
		}
		string region = value.region;
		if (region != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(region, dest);
		}
		// This field is unconditional like the other ints, so a reader always sees field 15, even
		// for level 0.
		int user_level = value.user_level;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(user_level, dest);
		string gift_receive_userkey = value.gift_receive_userkey;
		if (gift_receive_userkey != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(gift_receive_userkey, dest);
		}
		// Extension data captured by Read is written after all the known fields, so unknown fields
		// survive being read and then written again.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}
}
