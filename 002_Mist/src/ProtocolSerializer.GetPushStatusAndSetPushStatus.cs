public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Fills an S2C_GetPushStatus from the reader one field at a time until ReadFieldHeader returns
	/// zero at the end of the message. The passed-in result may be null, in which case an instance
	/// is created on the first field. Fields absent from the stream keep whatever the object
	/// already held.
	/// </summary>
	private static Mist.Common.S2C_GetPushStatus Read(Mist.Common.S2C_GetPushStatus result, ProtoBuf.ProtoReader source)
	{
		// Declared outside the loop, so if field 1 appears more than once the last accepted value
		// is the one assigned.
		Mist.Common.NetResult _res = default (Mist.Common.NetResult);
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// Each case creates the object and registers it with the reader before its first
				// field is set, so every later field in the message lands on that same instance.
				if (result == null)
				{
					global::Mist.Common.S2C_GetPushStatus _value = new global::Mist.Common.S2C_GetPushStatus();
					ProtoBuf.ProtoReader.NoteObject(_value, source);
					result = _value;
				}
				int _vres = source.ReadInt32();
				// Only 1 through 184, with 8 excluded, are cast to NetResult: for example 5 is
				// accepted, while 8, 0 or 185 are passed to ThrowEnumException instead.
				if (_vres >= 1 && _vres <= 184 && _vres != 8)
				{
					_res = (global::Mist.Common.NetResult)_vres;
				}
				else
				{
					source.ThrowEnumException(typeof(global::Mist.Common.NetResult), _vres);
				}
				result.res = _res;
				break;
			}
			case 2:
			{
				if (result == null)
				{
					global::Mist.Common.S2C_GetPushStatus _value = new global::Mist.Common.S2C_GetPushStatus();
					ProtoBuf.ProtoReader.NoteObject(_value, source);
					result = _value;
				}
				int tmp = source.ReadInt32();
				result.resCode = tmp;
				break;
			}
			case 3:
			{
				if (result == null)
				{
					global::Mist.Common.S2C_GetPushStatus _value = new global::Mist.Common.S2C_GetPushStatus();
					ProtoBuf.ProtoReader.NoteObject(_value, source);
					result = _value;
				}
				bool tmp = source.ReadBoolean();
				result.allowNoticePush = tmp;
				break;
			}
			case 4:
			{
				if (result == null)
				{
					global::Mist.Common.S2C_GetPushStatus _value = new global::Mist.Common.S2C_GetPushStatus();
					ProtoBuf.ProtoReader.NoteObject(_value, source);
					result = _value;
				}
				bool tmp = source.ReadBoolean();
				result.allowGamePush = tmp;
				break;
			}
			case 5:
			{
				if (result == null)
				{
					global::Mist.Common.S2C_GetPushStatus _value = new global::Mist.Common.S2C_GetPushStatus();
					ProtoBuf.ProtoReader.NoteObject(_value, source);
					result = _value;
				}
				bool tmp = source.ReadBoolean();
				result.allowNightNoticePush = tmp;
				break;
			}
			// Field numbers with no case here are not dropped but kept on the object as extension
			// data.
			default:
			{
				if (result == null)
				{
					global::Mist.Common.S2C_GetPushStatus _value = new global::Mist.Common.S2C_GetPushStatus();
					ProtoBuf.ProtoReader.NoteObject(_value, source);
					result = _value;
				}
				source.AppendExtensionData(result);
				break;
			}
			}
			continue;
		}
		// An empty message still yields a fresh registered instance, so this method never returns
		// null.
		if (result == null)
		{
			global::Mist.Common.S2C_GetPushStatus _value = new global::Mist.Common.S2C_GetPushStatus();
			ProtoBuf.ProtoReader.NoteObject(_value, source);
			result = _value;
		}
		return result;
	}

	/// <summary>
	/// Writes fields 1 to 4 in number order, then appends the object's stored extension data, which
	/// the default case of the matching Read fills.
	/// </summary>
	private static void Write(Mist.Common.C2S_SetPushStatus instance, ProtoBuf.ProtoWriter dest)
	{
		// Any subtype is rejected, so only the exact C2S_SetPushStatus layout reaches the stream.
		if (instance.GetType() != typeof(global::Mist.Common.C2S_SetPushStatus))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_SetPushStatus), instance.GetType());
		}
		string tmp = instance.registrationid;
		// A null registrationid omits field 1 entirely, whereas the three flags below are written
		// on every call, even when false.
		if (tmp != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(tmp, dest);
		}
		bool tmp2 = instance.allowNoticePush;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(tmp2, dest);
		bool tmp3 = instance.allowGamePush;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(tmp3, dest);
		bool tmp4 = instance.allowNightNoticePush;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(tmp4, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads field numbers 1 to 4 into the same members that Write emits them from, and keeps every
	/// other field number as extension data.
	/// </summary>
	private static Mist.Common.C2S_SetPushStatus Read(Mist.Common.C2S_SetPushStatus instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (instance == null)
				{
					global::Mist.Common.C2S_SetPushStatus _value = new global::Mist.Common.C2S_SetPushStatus();
					ProtoBuf.ProtoReader.NoteObject(_value, source);
					instance = _value;
				}
				string tmp = source.ReadString();
				// A null string leaves any existing registrationid in place instead of clearing
				// it.
				if (tmp != null)
				{
					instance.registrationid = tmp;
				}
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					global::Mist.Common.C2S_SetPushStatus _value = new global::Mist.Common.C2S_SetPushStatus();
					ProtoBuf.ProtoReader.NoteObject(_value, source);
					instance = _value;
				}
				bool tmp = source.ReadBoolean();
				instance.allowNoticePush = tmp;
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					global::Mist.Common.C2S_SetPushStatus _value = new global::Mist.Common.C2S_SetPushStatus();
					ProtoBuf.ProtoReader.NoteObject(_value, source);
					instance = _value;
				}
				bool tmp = source.ReadBoolean();
				instance.allowGamePush = tmp;
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					global::Mist.Common.C2S_SetPushStatus _value = new global::Mist.Common.C2S_SetPushStatus();
					ProtoBuf.ProtoReader.NoteObject(_value, source);
					instance = _value;
				}
				bool tmp = source.ReadBoolean();
				instance.allowNightNoticePush = tmp;
				break;
			}
			default:
			{
				if (instance == null)
				{
					global::Mist.Common.C2S_SetPushStatus _value = new global::Mist.Common.C2S_SetPushStatus();
					ProtoBuf.ProtoReader.NoteObject(_value, source);
					instance = _value;
				}
				source.AppendExtensionData(instance);
				break;
			}
			}
			continue;
		}
		// With no fields in the stream the caller still gets a new, registered instance rather
		// than null.
		if (instance == null)
		{
			global::Mist.Common.C2S_SetPushStatus _value = new global::Mist.Common.C2S_SetPushStatus();
			ProtoBuf.ProtoReader.NoteObject(_value, source);
			instance = _value;
		}
		return instance;
	}
}
