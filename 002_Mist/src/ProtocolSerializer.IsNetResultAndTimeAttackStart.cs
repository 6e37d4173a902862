using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Wire numbers of NetResult: 1 to 7 and 9 to 184, each equal to the member's value.
	/// </summary>
	private static bool IsNetResult(int value)
	{
		return Enum.IsDefined(typeof(NetResult), value);
	}

	/// <summary>
	/// Writes the guild change reply: res as field 1, then changedGuild as field 2 unless it is 0,
	/// then any retained extension data.
	/// </summary>
	private static void Write(S2C_ChangeGuildArg obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(S2C_ChangeGuildArg)) ThrowUnexpectedSubtype(typeof(S2C_ChangeGuildArg), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (IsNetResult((int)obj.res)) ProtoWriter.WriteInt32((int)obj.res, dest);
		else ProtoWriter.ThrowEnumException(dest, obj.res);
		if (obj.changedGuild != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(obj.changedGuild, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads the time-attack player info (res, rank, score, reward_value as varints 1 to 4). An
	/// unknown field is kept as extension data; an empty message still yields a new object.
	/// </summary>
	private static S2C_Challenge_TimeAttack_Load_Player_Info Read(S2C_Challenge_TimeAttack_Load_Player_Info obj, ProtoReader source)
	{
		int key;
		while ((key = source.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new S2C_Challenge_TimeAttack_Load_Player_Info();
				ProtoReader.NoteObject(obj, source);
			}
			switch (key)
			{
				case 1:
					int res = source.ReadInt32();
					if (!IsNetResult(res)) source.ThrowEnumException(typeof(NetResult), res);
					obj.res = (NetResult)res;
					break;
				case 2: obj.rank = source.ReadInt32(); break;
				case 3: obj.score = source.ReadInt32(); break;
				case 4: obj.reward_value = source.ReadInt32(); break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		if (obj == null)
		{
			obj = new S2C_Challenge_TimeAttack_Load_Player_Info();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}

	/// <summary>
	/// Writes the time-attack start request: stage_key_id as field 1 and start_buff_type as
	/// field 2, both always written, then any retained extension data.
	/// </summary>
	private static void Write(C2S_Challenge_TimeAttack_Start_Stage obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(C2S_Challenge_TimeAttack_Start_Stage)) ThrowUnexpectedSubtype(typeof(C2S_Challenge_TimeAttack_Start_Stage), obj.GetType());
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(obj.stage_key_id, dest);
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(obj.start_buff_type, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads the time-attack start request written above.
	/// </summary>
	private static C2S_Challenge_TimeAttack_Start_Stage Read(C2S_Challenge_TimeAttack_Start_Stage obj, ProtoReader source)
	{
		int key;
		while ((key = source.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				obj = new C2S_Challenge_TimeAttack_Start_Stage();
				ProtoReader.NoteObject(obj, source);
			}
			switch (key)
			{
				case 1: obj.stage_key_id = source.ReadInt32(); break;
				case 2: obj.start_buff_type = source.ReadInt32(); break;
				default: source.AppendExtensionData(obj); break;
			}
		}
		if (obj == null)
		{
			obj = new C2S_Challenge_TimeAttack_Start_Stage();
			ProtoReader.NoteObject(obj, source);
		}
		return obj;
	}
}
