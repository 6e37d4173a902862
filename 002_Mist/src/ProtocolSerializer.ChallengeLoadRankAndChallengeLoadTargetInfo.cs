/*
 * Deserializes the challenge rank response and serializes and deserializes the challenge
 * target-info request, using protobuf-net's reader and writer. Each Read loops over field headers
 * and branches on the field number. It creates the instance the first time it needs one and
 * registers it with NoteObject, and it keeps unknown fields as extension data. Write emits fields
 * 1 to 3 in order as varints, then appends extension data. Enum values map to explicit wire
 * integers, and values outside the accepted set throw.
 */
using System.Collections.Generic;
using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Fills the given instance or, when it is null, a new one. Field 1 is res, field 2 is
	/// challenge_mode_type and field 3 is a repeated rank-entry sub-message.
	/// </summary>
	private static S2C_Challenge_Load_Rank Read(S2C_Challenge_Load_Rank instance, ProtoReader source)
	{
		NetResult netResult = default(NetResult);
		for (;;)
		{
			int num = source.ReadFieldHeader();
			int num2 = num;
			// ReadFieldHeader gives a value below 1 once the message ends, which stops the loop.
			if (num2 < 1)
			{
				break;
			}
			int num3 = num2;
			if (num3 != 1)
			{
				if (num3 != 2)
				{
					if (num3 != 3)
					{
						// Field numbers other than 1 to 3 are stored on the instance as extension
						// data instead of being dropped.
						if (instance == null)
						{
							S2C_Challenge_Load_Rank s2C_Challenge_Load_Rank = new S2C_Challenge_Load_Rank();
							ProtoReader.NoteObject(s2C_Challenge_Load_Rank, source);
							instance = s2C_Challenge_Load_Rank;
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							S2C_Challenge_Load_Rank s2C_Challenge_Load_Rank2 = new S2C_Challenge_Load_Rank();
							ProtoReader.NoteObject(s2C_Challenge_Load_Rank2, source);
							instance = s2C_Challenge_Load_Rank2;
						}
						List<Challenge_Load_Rank_Info> list = instance.rank_info_list ?? new List<Challenge_Load_Rank_Info>();
						// TryReadFieldHeader consumes the next header only if it carries the same
						// field number, so a run of consecutive field-3 entries is read in one
						// pass; three back-to-back field-3 headers give three Add calls.
						num3 = source.FieldNumber;
						do
						{
							List<Challenge_Load_Rank_Info> list2 = list;
							// Each entry is length-delimited, and StartSubItem/EndSubItem limit
							// the nested Read to that entry's bytes.
							SubItemToken subItemToken = ProtoReader.StartSubItem(source);
							Challenge_Load_Rank_Info challenge_Load_Rank_Info = Read((Challenge_Load_Rank_Info)null, source);
							ProtoReader.EndSubItem(subItemToken, source);
							list2.Add(challenge_Load_Rank_Info);
						}
						while (source.TryReadFieldHeader(num3));
					}
				}
				else
				{
					if (instance == null)
					{
						S2C_Challenge_Load_Rank s2C_Challenge_Load_Rank3 = new S2C_Challenge_Load_Rank();
						ProtoReader.NoteObject(s2C_Challenge_Load_Rank3, source);
						instance = s2C_Challenge_Load_Rank3;
					}
					instance.challenge_mode_type = source.ReadInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					S2C_Challenge_Load_Rank s2C_Challenge_Load_Rank4 = new S2C_Challenge_Load_Rank();
					ProtoReader.NoteObject(s2C_Challenge_Load_Rank4, source);
					instance = s2C_Challenge_Load_Rank4;
				}
				int num4 = source.ReadInt32();
				// Only 1 to 7 and 9 to 184 are accepted as NetResult; for example 8 or 0 reaches
				// ThrowEnumException.
				if ((num4 >= 1 && num4 <= 7) || (num4 >= 9 && num4 <= 184))
				{
					netResult = (NetResult)num4;
				}
				else
				{
					source.ThrowEnumException(typeof(NetResult), num4);
				}
				instance.res = netResult;
			}
		}
		// A message with no fields still returns a new, registered instance rather than null.
		if (instance == null)
		{
			S2C_Challenge_Load_Rank s2C_Challenge_Load_Rank5 = new S2C_Challenge_Load_Rank();
			ProtoReader.NoteObject(s2C_Challenge_Load_Rank5, source);
			instance = s2C_Challenge_Load_Rank5;
		}
		return instance;
	}

	private static void Write(C2S_Challenge_Load_Target_Info instance, ProtoWriter dest)
	{
		// Subclasses are rejected because only this exact type's field layout is written.
		if (((object)instance).GetType() != typeof(C2S_Challenge_Load_Target_Info))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(C2S_Challenge_Load_Target_Info), ((object)instance).GetType());
		}
		long target_id = instance.target_id;
		// All three fields are written even when they hold default values such as zero.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(target_id, dest);
		int target_shard_id = instance.target_shard_id;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(target_shard_id, dest);
		EnumTargetInfoContentsType contents_type = instance.contents_type;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		EnumTargetInfoContentsType enumTargetInfoContentsType = contents_type;
		// Challenge goes on the wire as 1 and Friend as 2; any other enum value throws.
		if (enumTargetInfoContentsType != EnumTargetInfoContentsType.Challenge)
		{
			if (enumTargetInfoContentsType != EnumTargetInfoContentsType.Friend)
			{
				ProtoWriter.ThrowEnumException(dest, enumTargetInfoContentsType);
			}
			else
			{
				ProtoWriter.WriteInt32(2, dest);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static C2S_Challenge_Load_Target_Info Read(C2S_Challenge_Load_Target_Info instance, ProtoReader source)
	{
		// Mirrors Write: field 1 is an int64 target_id, field 2 an int32 target_shard_id and field
		// 3 the contents type.
		EnumTargetInfoContentsType contents_type = default(EnumTargetInfoContentsType);
		for (;;)
		{
			int num = source.ReadFieldHeader();
			int num2 = num;
			if (num2 < 1)
			{
				break;
			}
			int num3 = num2;
			if (num3 != 1)
			{
				if (num3 != 2)
				{
					if (num3 != 3)
					{
						if (instance == null)
						{
							C2S_Challenge_Load_Target_Info c2S_Challenge_Load_Target_Info = new C2S_Challenge_Load_Target_Info();
							ProtoReader.NoteObject(c2S_Challenge_Load_Target_Info, source);
							instance = c2S_Challenge_Load_Target_Info;
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							C2S_Challenge_Load_Target_Info c2S_Challenge_Load_Target_Info2 = new C2S_Challenge_Load_Target_Info();
							ProtoReader.NoteObject(c2S_Challenge_Load_Target_Info2, source);
							instance = c2S_Challenge_Load_Target_Info2;
						}
						int num4;
						// Wire value 1 becomes Challenge and 2 becomes Friend; 0 or 3, for
						// example, reaches ThrowEnumException.
						switch (num4 = source.ReadInt32())
						{
						case 1:
							contents_type = EnumTargetInfoContentsType.Challenge;
							break;
						case 2:
							contents_type = EnumTargetInfoContentsType.Friend;
							break;
						default:
							source.ThrowEnumException(typeof(EnumTargetInfoContentsType), num4);
							break;
						}
						instance.contents_type = contents_type;
					}
				}
				else
				{
					if (instance == null)
					{
						C2S_Challenge_Load_Target_Info c2S_Challenge_Load_Target_Info3 = new C2S_Challenge_Load_Target_Info();
						ProtoReader.NoteObject(c2S_Challenge_Load_Target_Info3, source);
						instance = c2S_Challenge_Load_Target_Info3;
					}
					instance.target_shard_id = source.ReadInt32();
				}
			}
			else
			{
				if (instance == null)
				{
					C2S_Challenge_Load_Target_Info c2S_Challenge_Load_Target_Info4 = new C2S_Challenge_Load_Target_Info();
					ProtoReader.NoteObject(c2S_Challenge_Load_Target_Info4, source);
					instance = c2S_Challenge_Load_Target_Info4;
				}
				instance.target_id = source.ReadInt64();
			}
		}
		// As with the rank response, an empty message yields a new registered instance.
		if (instance == null)
		{
			C2S_Challenge_Load_Target_Info c2S_Challenge_Load_Target_Info5 = new C2S_Challenge_Load_Target_Info();
			ProtoReader.NoteObject(c2S_Challenge_Load_Target_Info5, source);
			instance = c2S_Challenge_Load_Target_Info5;
		}
		return instance;
	}
}
