/*
 * Converts two skill-upgrade network messages to and from the protobuf wire format, as part of a
 * partial TypeModel class. Each Read loops over field headers until ReadFieldHeader returns zero
 * or less. It creates the target object on first need, registers it with NoteObject, then assigns
 * the field it just read. Unrecognised field numbers go into the object's extension data. Enum
 * values are checked against a fixed accepted range when read and when written, and a value
 * outside it raises an enum exception.
 */
using System.Collections.Generic;

#pragma warning disable CS0108, CS0162, CS1574, CS1591
public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
	/// <param name='instance'>The existing instance to be modified (can be null).</param>
	/// <param name="source">The binary stream to apply to the instance (cannot be null).</param>
	private static global::Mist.Common.S2C_SkillUp_Passive Read(global::Mist.Common.S2C_SkillUp_Passive instance, global::ProtoBuf.ProtoReader source)
	{
		// Holds the decoded result code between the range check and the assignment to res.
		global::Mist.Common.NetResult oneofRes = default(global::Mist.Common.NetResult);
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default:
						// Any field number other than 1, 2 or 4 is kept as extension data rather
						// than dropped.
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Mist.Common.S2C_SkillUp_Passive(), source);
						source.AppendExtensionData(instance);
						break;
				case 1:
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Mist.Common.S2C_SkillUp_Passive(), source);
						int resValue = source.ReadInt32();
						// Accepts 1 through 184 except 8, so a value of 8 or 0 goes to
						// ThrowEnumException.
						if (resValue >= 1 && resValue <= 184 && resValue != 8)
						{
							oneofRes = (global::Mist.Common.NetResult)resValue;
						}
						else
						{
							source.ThrowEnumException(typeof(global::Mist.Common.NetResult), resValue);
						}
						instance.res = oneofRes;
						break;
				case 2:
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Mist.Common.S2C_SkillUp_Passive(), source);
						var player_asset = instance.player_asset;
						if (player_asset == null) player_asset = new System.Collections.Generic.List<global::Mist.Common.PlayerAsset>();
						// Remembers the current field number so the loop below can keep consuming
						// entries while the following header repeats it.
						int __fieldNumber = source.FieldNumber;
						do
						{
							// Each PlayerAsset is a length-delimited sub-message, so StartSubItem
							// and EndSubItem must bracket the nested Read call.
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::Mist.Common.PlayerAsset item = Read((global::Mist.Common.PlayerAsset)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							player_asset.Add(item);
						}
						while (source.TryReadFieldHeader(__fieldNumber));
						break;
				case 4:
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Mist.Common.S2C_SkillUp_Passive(), source);
						instance.Target_SkillSerail = source.ReadInt64();
						break;
			}
		}
		// An empty stream still yields a new, registered instance, never null.
		if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Mist.Common.S2C_SkillUp_Passive(), source);
		return instance;
	}

	private static void Write(global::Mist.Common.C2S_SkillUp_Active instance, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is serialized here, and a subclass instance is rejected.
		if (instance.GetType() != typeof(global::Mist.Common.C2S_SkillUp_Active))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_SkillUp_Active), instance.GetType());
		}

		// Field 1 is written on every call, even when the serial is zero.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(instance.Target_SkillSerial, dest);
		global::Mist.Common.GameAssetType priceType = instance.PriceType;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		int priceValue = (int)priceType;
		// A PriceType outside 1 to 11, such as the default value 0, throws instead of being
		// written.
		if (priceValue >= 1 && priceValue <= 11)
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(priceValue, dest);
		}
		else
		{
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, priceType);
		}
		// Fields that an earlier Read stored as extension data are written back after the known
		// fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <param name='instance'>The existing instance to be modified (can be null).</param>
	/// <param name="source">The binary stream to apply to the instance (cannot be null).</param>
	private static global::Mist.Common.C2S_SkillUp_Active Read(global::Mist.Common.C2S_SkillUp_Active instance, global::ProtoBuf.ProtoReader source)
	{
		// Stays at its default until field 2 arrives, so a message without field 2 never assigns
		// PriceType.
		global::Mist.Common.GameAssetType priceType = default(global::Mist.Common.GameAssetType);
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
				default:
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Mist.Common.C2S_SkillUp_Active(), source);
						source.AppendExtensionData(instance);
						break;
				case 1:
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Mist.Common.C2S_SkillUp_Active(), source);
						instance.Target_SkillSerial = source.ReadInt64();
						break;
				case 2:
						if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Mist.Common.C2S_SkillUp_Active(), source);
						int priceValue = source.ReadInt32();
						// The same 1 to 11 range that Write enforces, so a value that can be read
						// can also be written back.
						if (priceValue >= 1 && priceValue <= 11)
						{
							priceType = (global::Mist.Common.GameAssetType)priceValue;
						}
						else
						{
							source.ThrowEnumException(typeof(global::Mist.Common.GameAssetType), priceValue);
						}
						instance.PriceType = priceType;
						break;
			}
		}
		if (instance == null) global::ProtoBuf.ProtoReader.NoteObject(instance = new global::Mist.Common.C2S_SkillUp_Active(), source);
		return instance;
	}
}
