/*
 * Reads an S2C_Challenge_Duel_End_Fight message from a protobuf stream one field at a time. It
 * fills the instance passed in, or creates one on the first field that arrives. Each known field
 * number sets one member, and field 8 is read as a nested PlayerAsset through the matching Read
 * overload. Unrecognised fields are kept as extension data, and the method never returns null.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
	private static Mist.Common.S2C_Challenge_Duel_End_Fight Read(Mist.Common.S2C_Challenge_Duel_End_Fight obj, ProtoReader source)
	{
		Mist.Common.NetResult res = default(Mist.Common.NetResult);
		int fieldNumber;
		// The loop ends when ReadFieldHeader returns zero or less, which marks the end of this
		// message.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			int num;
			switch (fieldNumber)
			{
			case 1:
				// The object is built lazily and registered with the reader through NoteObject
				// before any of its members are assigned.
				if (obj == null)
				{
					Mist.Common.S2C_Challenge_Duel_End_Fight created;
					ProtoReader.NoteObject((object)(created = new Mist.Common.S2C_Challenge_Duel_End_Fight()), source);
					obj = created;
				}
				num = source.ReadInt32();
				// Only values 1 through 184 other than 8 are accepted; for example, 8 or 0 reaches
				// ThrowEnumException instead of being assigned.
				if (num >= 1 && num <= 184 && num != 8)
				{
					res = (Mist.Common.NetResult)num;
				}
				else
				{
					source.ThrowEnumException(typeof(Mist.Common.NetResult), num);
				}
				obj.res = res;
				continue;
			case 2:
				if (obj == null)
				{
					Mist.Common.S2C_Challenge_Duel_End_Fight created;
					ProtoReader.NoteObject((object)(created = new Mist.Common.S2C_Challenge_Duel_End_Fight()), source);
					obj = created;
				}
				num = source.ReadInt32();
				obj.rank = num;
				continue;
			case 4:
				if (obj == null)
				{
					Mist.Common.S2C_Challenge_Duel_End_Fight created;
					ProtoReader.NoteObject((object)(created = new Mist.Common.S2C_Challenge_Duel_End_Fight()), source);
					obj = created;
				}
				num = source.ReadInt32();
				obj.curr_score = num;
				continue;
			case 5:
				if (obj == null)
				{
					Mist.Common.S2C_Challenge_Duel_End_Fight created;
					ProtoReader.NoteObject((object)(created = new Mist.Common.S2C_Challenge_Duel_End_Fight()), source);
					obj = created;
				}
				num = source.ReadInt32();
				obj.successive_win = num;
				continue;
			case 6:
				if (obj == null)
				{
					Mist.Common.S2C_Challenge_Duel_End_Fight created;
					ProtoReader.NoteObject((object)(created = new Mist.Common.S2C_Challenge_Duel_End_Fight()), source);
					obj = created;
				}
				bool is_win = source.ReadBoolean();
				obj.is_win = is_win;
				continue;
			case 7:
				if (obj == null)
				{
					Mist.Common.S2C_Challenge_Duel_End_Fight created;
					ProtoReader.NoteObject((object)(created = new Mist.Common.S2C_Challenge_Duel_End_Fight()), source);
					obj = created;
				}
				num = source.ReadInt32();
				obj.clear_time = num;
				continue;
			case 8:
			{
				if (obj == null)
				{
					Mist.Common.S2C_Challenge_Duel_End_Fight created;
					ProtoReader.NoteObject((object)(created = new Mist.Common.S2C_Challenge_Duel_End_Fight()), source);
					obj = created;
				}
				Mist.Common.PlayerAsset currentAsset = obj.player_asset;
				// StartSubItem and EndSubItem bound the nested message, so the inner Read stops at
				// its end and merges into any existing asset.
				SubItemToken token = ProtoReader.StartSubItem(source);
				Mist.Common.PlayerAsset readAsset = Read(currentAsset, source);
				ProtoReader.EndSubItem(token, source);
				// A null result leaves the current asset unchanged.
				if (readAsset != null)
				{
					obj.player_asset = readAsset;
				}
				continue;
			}
			}
			// This point is reached only for field numbers without a case, such as 3 or 9, and the
			// field is stored as extension data.
			if (obj == null)
			{
				Mist.Common.S2C_Challenge_Duel_End_Fight created;
				ProtoReader.NoteObject((object)(created = new Mist.Common.S2C_Challenge_Duel_End_Fight()), source);
				obj = created;
			}
			source.AppendExtensionData((IExtensible)obj);
		}
		// An empty stream still yields a fresh default object.
		if (obj == null)
		{
			Mist.Common.S2C_Challenge_Duel_End_Fight created;
			ProtoReader.NoteObject((object)(created = new Mist.Common.S2C_Challenge_Duel_End_Fight()), source);
			obj = created;
		}
		return obj;
	}
}
