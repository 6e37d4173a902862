/*
 * Reads and writes three mission messages using protobuf-net's low-level ProtoReader and
 * ProtoWriter: a client mission-check list, a server mission-info update list, and a reward
 * request that carries one mission id. Each Read loops over field headers until a non-positive
 * header ends the message. It creates the instance on the first field and registers it with
 * NoteObject, and it keeps unknown fields as extension data. Nested list items go through the Read
 * or Write overload for their own type, wrapped in sub-item tokens.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using Mist.Common;
public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
	private static C2S_LobbyUpdateClnCheckMissionInfo Read(C2S_LobbyUpdateClnCheckMissionInfo instance, ProtoBuf.ProtoReader source)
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
					C2S_LobbyUpdateClnCheckMissionInfo created = new C2S_LobbyUpdateClnCheckMissionInfo();
					ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				List<ClnCheckMissionInfo> canBeNullList = instance.mission_info_list;
				if (canBeNullList == null)
				{
					canBeNullList = new List<ClnCheckMissionInfo>();
				}
				// Keeping the field number lets the do-while read a run of back-to-back field-1
				// entries in one pass, so three consecutive items add three elements before the
				// outer loop continues.
				int fieldNumber = source.FieldNumber;
				do
				{
					List<ClnCheckMissionInfo> list = canBeNullList;
					// StartSubItem reads the length prefix so the nested Read stops at the item's
					// end, and EndSubItem checks that the reader is back at that boundary.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					// Passing null makes the item Read build a fresh element for each entry.
					ClnCheckMissionInfo item = Read((ClnCheckMissionInfo)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (instance == null)
				{
					C2S_LobbyUpdateClnCheckMissionInfo created = new C2S_LobbyUpdateClnCheckMissionInfo();
					ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// Unrecognised fields are stored on the instance so a later Write can emit them
				// again.
				source.AppendExtensionData(instance);
				break;
			}
		}
		// An empty message has no fields, but it still returns a new, registered object instead of
		// null.
		if (instance == null)
		{
			C2S_LobbyUpdateClnCheckMissionInfo created = new C2S_LobbyUpdateClnCheckMissionInfo();
			ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	private static void Write(S2C_Update_Mission_Info instance, ProtoBuf.ProtoWriter dest)
	{
		// The exact type is required because a subclass could carry members this writer never
		// emits.
		if (instance.GetType() != typeof(S2C_Update_Mission_Info))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S2C_Update_Mission_Info), instance.GetType());
		}
		List<PktMissionInfo> mission_info_list = instance.mission_info_list;
		// A null or empty list writes no field-1 entries.
		if (mission_info_list != null)
		{
			List<PktMissionInfo> list = mission_info_list;
			using (List<PktMissionInfo>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					PktMissionInfo current = enumerator.Current;
					// Each element is written as its own length-delimited field 1, which is the
					// form the matching Read's do-while consumes.
					ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		// Extension data kept by Read is written after the known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static S2C_Update_Mission_Info Read(S2C_Update_Mission_Info instance, ProtoBuf.ProtoReader source)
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
					S2C_Update_Mission_Info created = new S2C_Update_Mission_Info();
					ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				List<PktMissionInfo> canBeNullList = instance.mission_info_list;
				if (canBeNullList == null)
				{
					canBeNullList = new List<PktMissionInfo>();
				}
				int fieldNumber = source.FieldNumber;
				do
				{
					List<PktMissionInfo> list = canBeNullList;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					PktMissionInfo item = Read((PktMissionInfo)null, source);
					ProtoBuf.ProtoReader.EndSubItem(token, source);
					list.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (instance == null)
				{
					S2C_Update_Mission_Info created = new S2C_Update_Mission_Info();
					ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			S2C_Update_Mission_Info created = new S2C_Update_Mission_Info();
			ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}

	private static void Write(C2S_LobbyMissionReward instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(C2S_LobbyMissionReward))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_LobbyMissionReward), instance.GetType());
		}
		int mission_id = instance.mission_id;
		// mission_id is written even when it is zero, so a value of 5 encodes as header byte 0x08
		// followed by 0x05.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(mission_id, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static C2S_LobbyMissionReward Read(C2S_LobbyMissionReward instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					C2S_LobbyMissionReward created = new C2S_LobbyMissionReward();
					ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// If field 1 repeats, the later value overwrites the earlier one.
				instance.mission_id = source.ReadInt32();
				break;
			default:
				if (instance == null)
				{
					C2S_LobbyMissionReward created = new C2S_LobbyMissionReward();
					ProtoBuf.ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.AppendExtensionData(instance);
				break;
			}
		}
		if (instance == null)
		{
			C2S_LobbyMissionReward created = new C2S_LobbyMissionReward();
			ProtoBuf.ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
}
