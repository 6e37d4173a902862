public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Reads fields until ReadFieldHeader returns zero or less, merging them into obj when a caller
	/// passes one in; otherwise the object is created on the first field and registered with
	/// NoteObject before any value is stored on it.
	/// </summary>
	private static Mist.Common.S2C_ChangeChatServer Read(Mist.Common.S2C_ChangeChatServer obj, ProtoBuf.ProtoReader source)
	{
		Mist.Common.NetResult result = default(Mist.Common.NetResult);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					Mist.Common.S2C_ChangeChatServer created = new Mist.Common.S2C_ChangeChatServer();
					ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}

				int value = source.ReadInt32();
				// Accepts NetResult codes 1 to 184 but not 8, so 8 or 185 goes to
				// ThrowEnumException while 184 is stored.
				if (value >= 1 && value <= 184 && value != 8)
				{
					result = (Mist.Common.NetResult)value;
				}
				else
				{
					source.ThrowEnumException(typeof(Mist.Common.NetResult), value);
				}

				obj.res = result;
				continue;
			}

			if (num == 2)
			{
				if (obj == null)
				{
					Mist.Common.S2C_ChangeChatServer created = new Mist.Common.S2C_ChangeChatServer();
					ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}

				// Field 2 is taken as a plain Int32 with no range check.
				obj.newchannel = source.ReadInt32();
				continue;
			}

			if (obj == null)
			{
				Mist.Common.S2C_ChangeChatServer created = new Mist.Common.S2C_ChangeChatServer();
				ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}

			// Any other field number is kept in the object's extension data, so Write can emit it
			// again later.
			source.AppendExtensionData(obj);
		}

		// An empty message still returns a new, registered instance rather than null.
		if (obj == null)
		{
			Mist.Common.S2C_ChangeChatServer created = new Mist.Common.S2C_ChangeChatServer();
			ProtoBuf.ProtoReader.NoteObject(created, source);
			obj = created;
		}

		return obj;
	}

	/// <summary>
	/// Only the exact type is written; a subclass is rejected by ThrowUnexpectedSubtype.
	/// </summary>
	private static void Write(Mist.Common.C2S_DailyLoginReward obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(Mist.Common.C2S_DailyLoginReward))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_DailyLoginReward), obj.GetType());
		}

		int val_1 = obj.loginCount;
		// Field 1 is written as a varint even when loginCount is zero.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val_1, dest);
		// Unknown fields kept by Read are written after the known field.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Follows the same lazy-create and extension-data pattern as the ChangeChatServer reader, with
	/// loginCount as its only known field.
	/// </summary>
	private static Mist.Common.C2S_DailyLoginReward Read(Mist.Common.C2S_DailyLoginReward obj, ProtoBuf.ProtoReader source)
	{
		int num3;
		while ((num3 = source.ReadFieldHeader()) > 0)
		{
			if (num3 == 1)
			{
				if (obj == null)
				{
					Mist.Common.C2S_DailyLoginReward created = new Mist.Common.C2S_DailyLoginReward();
					ProtoBuf.ProtoReader.NoteObject(created, source);
					obj = created;
				}

				obj.loginCount = source.ReadInt32();
				continue;
			}

			if (obj == null)
			{
				Mist.Common.C2S_DailyLoginReward created = new Mist.Common.C2S_DailyLoginReward();
				ProtoBuf.ProtoReader.NoteObject(created, source);
				obj = created;
			}

			source.AppendExtensionData(obj);
		}

		if (obj == null)
		{
			Mist.Common.C2S_DailyLoginReward created = new Mist.Common.C2S_DailyLoginReward();
			ProtoBuf.ProtoReader.NoteObject(created, source);
			obj = created;
		}

		return obj;
	}
}
