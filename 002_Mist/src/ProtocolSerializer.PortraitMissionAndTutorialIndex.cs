/*
 * Converts four message types to and from the protobuf wire format, using hand-written per-field
 * reads and writes on a ProtoReader or ProtoWriter. Each Write rejects subclasses, then writes
 * every field in field-number order, then re-emits any stored unknown fields. Each Read loops over
 * field headers, creates the instance the first time any field appears, fills the member for each
 * known field number, and keeps unknown fields as extension data. A Read and its Write must agree
 * on field numbers and wire types for a round trip to keep its values.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Fills the given instance, or a new one if null, from the reader; a field number seen twice
	/// keeps its last value because each case simply overwrites the member.
	/// </summary>
	private static global::Mist.Common.S2C_ChangePortrait Read(global::Mist.Common.S2C_ChangePortrait instance, ProtoReader source)
	{
		// Holds the last validated result code, starting at the enum's default value.
		global::Mist.Common.NetResult subtype = default(global::Mist.Common.NetResult);
		int num;
		// ReadFieldHeader returns 0 or less once the current message ends, so this loop reads
		// exactly one message.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				// The instance is created lazily and registered with the reader through NoteObject
				// before any member is assigned.
				if (instance == null)
				{
					global::Mist.Common.S2C_ChangePortrait created = new global::Mist.Common.S2C_ChangePortrait();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				int value = source.ReadInt32();
				// Only 1 through 184, excluding 8, are accepted: 5 is stored, while 0, 8 and 185
				// all go to the enum exception.
				if (value >= 1 && value <= 184 && value != 8)
				{
					subtype = (global::Mist.Common.NetResult)value;
				}
				else
				{
					source.ThrowEnumException(typeof(global::Mist.Common.NetResult), value);
				}
				instance.res = subtype;
				break;
			}
			case 2:
				if (instance == null)
				{
					global::Mist.Common.S2C_ChangePortrait created = new global::Mist.Common.S2C_ChangePortrait();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// A value outside any expected portrait range is not checked here; any int32 is
				// stored as read.
				instance.portrait = source.ReadInt32();
				break;
			default:
			{
				if (instance == null)
				{
					global::Mist.Common.S2C_ChangePortrait created = new global::Mist.Common.S2C_ChangePortrait();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// Unrecognised field numbers are kept on the instance rather than dropped, so a
				// later Write can emit them again.
				source.AppendExtensionData(instance);
				break;
			}
			}
		}
		// An empty message still yields a new, registered instance with default member values,
		// never null.
		if (instance == null)
		{
			global::Mist.Common.S2C_ChangePortrait result = new global::Mist.Common.S2C_ChangePortrait();
			ProtoReader.NoteObject(result, source);
			instance = result;
		}
		return instance;
	}
	/// <summary>
	/// Writes all five fields unconditionally, so zero and false values are still present on the
	/// wire.
	/// </summary>
	private static void Write(global::Mist.Common.PktMissionInfo instance, ProtoWriter dest)
	{
		// Only the exact type is accepted; a derived instance throws instead of having its extra
		// members silently lost.
		if (((object)instance).GetType() != typeof(global::Mist.Common.PktMissionInfo))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.PktMissionInfo), ((object)instance).GetType());
		}
		int id = instance.id;
		// Field 1 uses varint encoding, matching ReadInt32 in case 1 of the matching Read.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(id, dest);
		// The update time is 64-bit and is read back with ReadInt64; writing it as int32 would
		// break the pairing with field 2 of Read.
		long update_time = instance.update_time;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt64(update_time, dest);
		int param = instance.param;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(param, dest);
		// Booleans are varints too, written as 0 or 1.
		bool is_complete = instance.is_complete;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(is_complete, dest);
		bool is_reward = instance.is_reward;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(is_reward, dest);
		// Extension data goes last, after the known fields 1 to 5.
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Reads one mission entry; fields may arrive in any order since each header is handled
	/// independently by the switch.
	/// </summary>
	private static global::Mist.Common.PktMissionInfo Read(global::Mist.Common.PktMissionInfo instance, ProtoReader source)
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
					global::Mist.Common.PktMissionInfo created = new global::Mist.Common.PktMissionInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.id = source.ReadInt32();
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					global::Mist.Common.PktMissionInfo created = new global::Mist.Common.PktMissionInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// Field 2 is the only 64-bit member here, matching WriteInt64 in the Write above.
				instance.update_time = source.ReadInt64();
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					global::Mist.Common.PktMissionInfo created = new global::Mist.Common.PktMissionInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.param = source.ReadInt32();
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					global::Mist.Common.PktMissionInfo created = new global::Mist.Common.PktMissionInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.is_complete = source.ReadBoolean();
				break;
			}
			case 5:
			{
				if (instance == null)
				{
					global::Mist.Common.PktMissionInfo created = new global::Mist.Common.PktMissionInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.is_reward = source.ReadBoolean();
				break;
			}
			default:
			{
				if (instance == null)
				{
					global::Mist.Common.PktMissionInfo created = new global::Mist.Common.PktMissionInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// Any field number other than 1 to 5 lands here and is preserved as extension
				// data.
				source.AppendExtensionData(instance);
				break;
			}
			}
		}
		if (instance == null)
		{
			global::Mist.Common.PktMissionInfo result = new global::Mist.Common.PktMissionInfo();
			ProtoReader.NoteObject(result, source);
			instance = result;
		}
		return instance;
	}
	/// <summary>
	/// Writes the four counters as fields 1 to 4 in that order, each as a varint int32, even when
	/// zero.
	/// </summary>
	private static void Write(global::Mist.Common.S2C_ResetChallengeEnterCount instance, ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(global::Mist.Common.S2C_ResetChallengeEnterCount))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_ResetChallengeEnterCount), ((object)instance).GetType());
		}
		// The daily reset time is an int32 here, unlike the int64 update time of the mission
		// entry.
		int daily_reset_time = instance.daily_reset_time;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(daily_reset_time, dest);
		int duel_enter_count = instance.duel_enter_count;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(duel_enter_count, dest);
		int time_attack_enter_count = instance.time_attack_enter_count;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(time_attack_enter_count, dest);
		int soloraid_enter_count = instance.soloraid_enter_count;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(soloraid_enter_count, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Mirrors the Write above: fields 1 to 4 map to the same four members, anything else is kept
	/// as extension data.
	/// </summary>
	private static global::Mist.Common.S2C_ResetChallengeEnterCount Read(global::Mist.Common.S2C_ResetChallengeEnterCount instance, ProtoReader source)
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
					global::Mist.Common.S2C_ResetChallengeEnterCount created = new global::Mist.Common.S2C_ResetChallengeEnterCount();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.daily_reset_time = source.ReadInt32();
				break;
			}
			case 2:
			{
				if (instance == null)
				{
					global::Mist.Common.S2C_ResetChallengeEnterCount created = new global::Mist.Common.S2C_ResetChallengeEnterCount();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.duel_enter_count = source.ReadInt32();
				break;
			}
			case 3:
			{
				if (instance == null)
				{
					global::Mist.Common.S2C_ResetChallengeEnterCount created = new global::Mist.Common.S2C_ResetChallengeEnterCount();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.time_attack_enter_count = source.ReadInt32();
				break;
			}
			case 4:
			{
				if (instance == null)
				{
					global::Mist.Common.S2C_ResetChallengeEnterCount created = new global::Mist.Common.S2C_ResetChallengeEnterCount();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// Field 4 is the last known field; higher numbers fall through to the default
				// case.
				instance.soloraid_enter_count = source.ReadInt32();
				break;
			}
			default:
			{
				if (instance == null)
				{
					global::Mist.Common.S2C_ResetChallengeEnterCount created = new global::Mist.Common.S2C_ResetChallengeEnterCount();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.AppendExtensionData(instance);
				break;
			}
			}
		}
		// With no fields at all, the counters stay at their default of zero on a freshly created
		// instance.
		if (instance == null)
		{
			global::Mist.Common.S2C_ResetChallengeEnterCount result = new global::Mist.Common.S2C_ResetChallengeEnterCount();
			ProtoReader.NoteObject(result, source);
			instance = result;
		}
		return instance;
	}
	/// <summary>
	/// Sends a single field, the tutorial index, as field 1, followed by any preserved unknown
	/// fields.
	/// </summary>
	private static void Write(global::Mist.Common.C2S_SaveTutorialIndex instance, ProtoWriter dest)
	{
		if (((object)instance).GetType() != typeof(global::Mist.Common.C2S_SaveTutorialIndex))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_SaveTutorialIndex), ((object)instance).GetType());
		}
		int tutorial_index = instance.tutorial_index;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(tutorial_index, dest);
		ProtoWriter.AppendExtensionData(instance, dest);
	}
	/// <summary>
	/// Field 1 sets the tutorial index; every other field number is stored as extension data.
	/// </summary>
	private static global::Mist.Common.C2S_SaveTutorialIndex Read(global::Mist.Common.C2S_SaveTutorialIndex instance, ProtoReader source)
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
					global::Mist.Common.C2S_SaveTutorialIndex created = new global::Mist.Common.C2S_SaveTutorialIndex();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.tutorial_index = source.ReadInt32();
				break;
			}
			default:
			{
				if (instance == null)
				{
					global::Mist.Common.C2S_SaveTutorialIndex created = new global::Mist.Common.C2S_SaveTutorialIndex();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.AppendExtensionData(instance);
				break;
			}
			}
		}
		// Guarantees a non-null result even for an empty message, so callers need not check for
		// null.
		if (instance == null)
		{
			global::Mist.Common.C2S_SaveTutorialIndex result = new global::Mist.Common.C2S_SaveTutorialIndex();
			ProtoReader.NoteObject(result, source);
			instance = result;
		}
		return instance;
	}
}
