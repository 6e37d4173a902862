/*
 * Deserializes a C2S_SkillUp_Passive from a protobuf-net reader, taking field 1 as the skill
 * serial and field 2 as a GameAssetType price, and storing other fields as extension data. The
 * object is created lazily and registered with the reader.
 */
using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Fills the passed instance, or a new one when it is null, and returns it, so callers must use
	/// the returned reference.
	/// </summary>
	private static Mist.Common.C2S_SkillUp_Passive Read(Mist.Common.C2S_SkillUp_Passive instance, ProtoBuf.ProtoReader source)
	{
		Mist.Common.GameAssetType priceType = default(Mist.Common.GameAssetType);
		int fieldNumber;
		// A header of zero marks the end of the message and ends the loop; a repeated field
		// overwrites its earlier value.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (fieldNumber == 1)
			{
				if (instance == null)
				{
					Mist.Common.C2S_SkillUp_Passive created;
					ProtoReader.NoteObject(created = new Mist.Common.C2S_SkillUp_Passive(), source);
					instance = created;
				}
				long serial = source.ReadInt64();
				instance.Target_SkillSerial = serial;
				continue;
			}
			if (fieldNumber == 2)
			{
				if (instance == null)
				{
					Mist.Common.C2S_SkillUp_Passive created;
					ProtoReader.NoteObject(created = new Mist.Common.C2S_SkillUp_Passive(), source);
					instance = created;
				}
				int rawValue;
				// Wire values 1 to 11 map one by one to enum members; for example 3 becomes
				// GAT_GOLD.
				switch (rawValue = source.ReadInt32())
				{
					case 1:
						priceType = GameAssetType.GAT_BATTERY;
						break;
					case 2:
						priceType = GameAssetType.GAT_TEARGEM;
						break;
					case 3:
						priceType = GameAssetType.GAT_GOLD;
						break;
					case 4:
						priceType = GameAssetType.GAT_TICKET;
						break;
					case 5:
						priceType = GameAssetType.GAT_BATTERYTIME;
						break;
					case 6:
						priceType = GameAssetType.GAT_ITEM;
						break;
					case 7:
						priceType = GameAssetType.GAT_EXP;
						break;
					case 8:
						priceType = GameAssetType.GAT_METAFORCE;
						break;
					case 9:
						priceType = GameAssetType.GAT_MODEPOINT;
						break;
					case 10:
						priceType = GameAssetType.GAT_SWEEPTICKET;
						break;
					case 11:
						priceType = GameAssetType.GAT_ETC;
						break;
					// Any other value, including 0, raises the reader's enum exception.
					default:
						source.ThrowEnumException(typeof(Mist.Common.GameAssetType), rawValue);
						break;
				}
				instance.PriceType = priceType;
				continue;
			}
			if (instance == null)
			{
				Mist.Common.C2S_SkillUp_Passive created;
				ProtoReader.NoteObject(created = new Mist.Common.C2S_SkillUp_Passive(), source);
				instance = created;
			}
			// Unrecognised fields are kept on the instance rather than skipped.
			source.AppendExtensionData(instance);
			continue;
		}
		// Reached when no field was read, such as for an empty message, so an object is still
		// returned.
		if (instance == null)
		{
			Mist.Common.C2S_SkillUp_Passive created;
			ProtoReader.NoteObject(created = new Mist.Common.C2S_SkillUp_Passive(), source);
			instance = created;
		}
		return instance;
	}
}
