/*
 * Serializes and deserializes the treasure-discovery-ship data types with protobuf-net, using one
 * static Read and one static Write overload per type inside this TypeModel subclass. The container
 * types (cabin info list, refresh info, black list) write each element as a length-delimited
 * sub-message and read repeated elements by looping on the same field number, handing each element
 * to its own type's overload. The nesting is refresh info → cabin info list → cabin info, and
 * black list → plunder info. Each Read creates its object only when needed, registers it with
 * NoteObject and never returns null. Unknown fields are kept as extension data, and each Write
 * appends its object's extension data at the end. Enum fields are checked against their declared
 * members, and any other value throws.
 */
using System;

using ProtoBuf.Meta;
using DiscoveryShipType = global::Mist.TreasureDiscoveryShipData.DiscoveryShipType;
using ShipCabinStatus = global::Mist.TreasureDiscoveryShipData.ShipCabinStatus;

public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Builds a cabin info from the current message, reading headers until ReadFieldHeader returns
	/// zero at the end of the message or sub-message. A null value is created by the first field
	/// seen, or after the loop if there are none. A non-null value is filled in place, and fields
	/// absent from the stream keep what it already held.
	/// </summary>
	private static global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo Read(global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo value, global::ProtoBuf.ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
				case 1:
				{
					// Every case repeats this lazy creation because the first field to arrive can
					// carry any tag, and the object must exist before that field is stored on it.
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					// The wire number is accepted only when it equals the numeric value of one of
					// the six declared members. For example, the number of DST_Silver stores
					// DST_Silver. Any other number reaches ThrowEnumException, so the read fails
					// instead of storing an undeclared enum value.
					int shipType = source.ReadInt32();
					switch (shipType)
					{
						case (int)DiscoveryShipType.DST_Platinum:
							value.shipType = DiscoveryShipType.DST_Platinum;
							break;
						case (int)DiscoveryShipType.DST_Diamond:
							value.shipType = DiscoveryShipType.DST_Diamond;
							break;
						case (int)DiscoveryShipType.DST_Gold:
							value.shipType = DiscoveryShipType.DST_Gold;
							break;
						case (int)DiscoveryShipType.DST_Silver:
							value.shipType = DiscoveryShipType.DST_Silver;
							break;
						case (int)DiscoveryShipType.DST_Bronze:
							value.shipType = DiscoveryShipType.DST_Bronze;
							break;
						case (int)DiscoveryShipType.DST_Private:
							value.shipType = DiscoveryShipType.DST_Private;
							break;
						default:
							source.ThrowEnumException(typeof(global::Mist.TreasureDiscoveryShipData.DiscoveryShipType), shipType);
							break;
					}
					continue;
				}
				case 2:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					// Plain integer fields simply overwrite the member, so if a tag appears twice
					// in the stream the last occurrence wins.
					value.cabinID = source.ReadInt32();
					continue;
				}
				case 3:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					// A null result from ReadString leaves the previous occupantName in place
					// instead of overwriting it with null.
					string occupantName = source.ReadString();
					if (occupantName != null)
					{
						value.occupantName = occupantName;
					}
					continue;
				}
				case 4:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.occupantId = source.ReadInt64();
					continue;
				}
				case 5:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.occupationTime = source.ReadInt32();
					continue;
				}
				case 6:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.plunderCount = source.ReadInt32();
					continue;
				}
				case 7:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.remainTime = source.ReadInt32();
					continue;
				}
				case 8:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					// Same strict mapping as shipType, checked here against the five
					// ShipCabinStatus members.
					int status = source.ReadInt32();
					switch (status)
					{
						case (int)ShipCabinStatus.SCS_Protection:
							value.status = ShipCabinStatus.SCS_Protection;
							break;
						case (int)ShipCabinStatus.SCS_Duel:
							value.status = ShipCabinStatus.SCS_Duel;
							break;
						case (int)ShipCabinStatus.SCS_Occupation:
							value.status = ShipCabinStatus.SCS_Occupation;
							break;
						case (int)ShipCabinStatus.SCS_Void:
							value.status = ShipCabinStatus.SCS_Void;
							break;
						case (int)ShipCabinStatus.SCS_Selection:
							value.status = ShipCabinStatus.SCS_Selection;
							break;
						default:
							source.ThrowEnumException(typeof(global::Mist.TreasureDiscoveryShipData.ShipCabinStatus), status);
							break;
					}
					continue;
				}
				// Tags other than 1 to 8 are not dropped: AppendExtensionData keeps the raw field
				// with the object as extension data.
				default:
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					source.AppendExtensionData(value);
					// This break leaves only the switch; the while loop then reads the next
					// header.
					break;
			}
		}
		// Reached when the message had no fields at all, such as an empty sub-message. An empty
		// instance is still created and registered, so callers never receive null.
		if (object.ReferenceEquals(value, null))
		{
			value = new global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes a cabin info list: type as field 1, always, even when zero. Then each entry of
	/// shipCabinInfos goes out as its own field 2 sub-message, followed by any stored extension
	/// data.
	/// </summary>
	private static void Write(global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList value, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted; a derived instance is rejected with
		// ThrowUnexpectedSubtype instead of being written with this layout.
		if (value.GetType() != typeof(global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList), value.GetType());
		}
		int type = value.type;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(type, dest);
		// A null list writes no field 2 entries at all, which a reader cannot tell apart from an
		// empty list.
		if (value.shipCabinInfos != null)
		{
			global::System.Collections.Generic.List<global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo> cabinInfos = value.shipCabinInfos;
			foreach (global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo cabinInfo in cabinInfos)
			{
				// Repeated message fields are written unpacked, with one header per element
				// followed by a length-delimited body. StartSubItem opens the body and EndSubItem
				// closes it after Write has filled it in. The token from StartSubItem must go back
				// to the matching EndSubItem.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(cabinInfo, dest);
				Write(cabinInfo, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Extension data is appended after the known fields, so unknown fields that Read stored on
		// the object go out again at the end of the message.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads a cabin info list with the same lazy creation and extension handling as the cabin info
	/// Read. Field 1 is a scalar, and field 2 is a run of repeated sub-messages.
	/// </summary>
	private static global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList Read(global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList value, global::ProtoBuf.ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
				case 1:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					// type is taken as a plain int with no enum check, unlike shipType in the
					// cabin info.
					value.type = source.ReadInt32();
					continue;
				}
				case 2:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					// Entries are appended to the object's existing list when it has one;
					// otherwise a new list is started.
					global::System.Collections.Generic.List<global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo> cabinInfos = value.shipCabinInfos ?? new global::System.Collections.Generic.List<global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo>();
					// FieldNumber is the number of the header just read, which is 2 here. It is
					// saved in tag so the loop below continues only while that same field repeats.
					tag = source.FieldNumber;
					// Each element sits in its own length-delimited body. StartSubItem limits the
					// reader to that body, Read with a null value builds a fresh element, and
					// EndSubItem returns to the outer message. TryReadFieldHeader(tag) consumes
					// the next header only if it is field 2 again. For example, with headers 2, 2,
					// 1, two elements are read here and field 1 is left for the outer loop.
					do
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo cabinInfo = Read((global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						cabinInfos.Add(cabinInfo);
					}
					while (source.TryReadFieldHeader(tag));
					// The header that ended the run was not consumed, so the outer ReadFieldHeader
					// reads it next.
					continue;
				}
				default:
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					source.AppendExtensionData(value);
					break;
			}
		}
		if (object.ReferenceEquals(value, null))
		{
			value = new global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes every DiscoveryShipCabinInfoList in refreshInfos as a repeated field 1 sub-message,
	/// each body written by the cabin info list Write above. There are no scalar fields in this
	/// message.
	/// </summary>
	private static void Write(global::Mist.TreasureDiscoveryShipData.DiscoveryShipRefreshInfo value, global::ProtoBuf.ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::Mist.TreasureDiscoveryShipData.DiscoveryShipRefreshInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.TreasureDiscoveryShipData.DiscoveryShipRefreshInfo), value.GetType());
		}
		// With a null or empty list, only extension data is written, so the message can be zero
		// bytes long; Read then still returns an empty instance.
		if (value.refreshInfos != null)
		{
			global::System.Collections.Generic.List<global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList> refreshInfos = value.refreshInfos;
			foreach (global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList refreshInfo in refreshInfos)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(refreshInfo, dest);
				Write(refreshInfo, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads a refresh info, whose only known field is the repeated list in field 1. Any other tag
	/// is kept as extension data, and an empty message still yields a new instance.
	/// </summary>
	private static global::Mist.TreasureDiscoveryShipData.DiscoveryShipRefreshInfo Read(global::Mist.TreasureDiscoveryShipData.DiscoveryShipRefreshInfo value, global::ProtoBuf.ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
				case 1:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.DiscoveryShipRefreshInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					// Same repeated-field pattern as the cabin info list Read, but on field 1.
					// Each element is read fresh inside its own sub-item while the next header is
					// again field 1.
					global::System.Collections.Generic.List<global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList> refreshInfos = value.refreshInfos ?? new global::System.Collections.Generic.List<global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList>();
					tag = source.FieldNumber;
					do
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList refreshInfo = Read((global::Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						refreshInfos.Add(refreshInfo);
					}
					while (source.TryReadFieldHeader(tag));
					continue;
				}
				default:
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.DiscoveryShipRefreshInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					source.AppendExtensionData(value);
					break;
			}
		}
		if (object.ReferenceEquals(value, null))
		{
			value = new global::Mist.TreasureDiscoveryShipData.DiscoveryShipRefreshInfo();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes a plunder entry. Fields 1 and 3 to 6 are always written, even when zero or false, and
	/// field 2 is written only when name is non-null. Fields 7 to 10 are written only when they
	/// differ from DST_Platinum, 0, SCS_Protection and 0 respectively. A reader that finds those
	/// fields absent keeps whatever its instance already holds.
	/// </summary>
	private static void Write(global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo value, global::ProtoBuf.ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo), value.GetType());
		}
		long id = value.id;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt64(id, dest);
		if (value.name != null)
		{
			string name = value.name;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(name, dest);
		}
		int level = value.level;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(level, dest);
		int plunderCount = value.plundercount;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(plunderCount, dest);
		int shard = value.shard;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(shard, dest);
		bool isOccupant = value.isOccupant;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteBoolean(isOccupant, dest);
		// The enum goes out as a fixed number per member, from 1 for DST_Platinum up to 6 for
		// DST_Private; for example, DST_Bronze is written as 5. Read maps numbers back by each
		// member's own numeric value, so both sides agree only while the members keep these
		// numbers.
		if (value.shipType != DiscoveryShipType.DST_Platinum)
		{
			global::Mist.TreasureDiscoveryShipData.DiscoveryShipType shipType = value.shipType;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			switch (shipType)
			{
				case DiscoveryShipType.DST_Platinum:
					global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
					break;
				case DiscoveryShipType.DST_Diamond:
					global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
					break;
				case DiscoveryShipType.DST_Gold:
					global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
					break;
				case DiscoveryShipType.DST_Silver:
					global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
					break;
				case DiscoveryShipType.DST_Bronze:
					global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
					break;
				case DiscoveryShipType.DST_Private:
					global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
					break;
				default:
					// A value that is not one of the six members raises an error here instead of
					// writing an undeclared number.
					global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, shipType);
					break;
			}
		}
		if (value.cabinID != 0)
		{
			int cabinID = value.cabinID;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(cabinID, dest);
		}
		// Status follows the same scheme: SCS_Protection is the omitted default, and the other
		// members go out as 2 to 5; for example, SCS_Void is written as 4.
		if (value.status != ShipCabinStatus.SCS_Protection)
		{
			global::Mist.TreasureDiscoveryShipData.ShipCabinStatus status = value.status;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			switch (status)
			{
				case ShipCabinStatus.SCS_Protection:
					global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
					break;
				case ShipCabinStatus.SCS_Duel:
					global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
					break;
				case ShipCabinStatus.SCS_Occupation:
					global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
					break;
				case ShipCabinStatus.SCS_Void:
					global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
					break;
				case ShipCabinStatus.SCS_Selection:
					global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
					break;
				default:
					global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, status);
					break;
			}
		}
		// Zero is treated as the default and not written, just like cabinID.
		if (value.remainTime != 0)
		{
			int remainTime = value.remainTime;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(remainTime, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads a plunder entry with the same lazy creation, per-field overwrite and extension
	/// handling as the cabin info Read. Tags 1 to 10 match the layout written above, and tags 7 and
	/// 9 apply the strict enum checks.
	/// </summary>
	private static global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo Read(global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo value, global::ProtoBuf.ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
				case 1:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.id = source.ReadInt64();
					continue;
				}
				case 2:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					// A null string from the reader keeps the current name instead of clearing it.
					string name = source.ReadString();
					if (name != null)
					{
						value.name = name;
					}
					continue;
				}
				case 3:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.level = source.ReadInt32();
					continue;
				}
				case 4:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.plundercount = source.ReadInt32();
					continue;
				}
				case 5:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.shard = source.ReadInt32();
					continue;
				}
				case 6:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					// Field 6 is decoded as a boolean, matching the WriteBoolean used for
					// isOccupant.
					value.isOccupant = source.ReadBoolean();
					continue;
				}
				case 7:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					int shipType = source.ReadInt32();
					switch (shipType)
					{
						case (int)DiscoveryShipType.DST_Platinum:
							value.shipType = DiscoveryShipType.DST_Platinum;
							break;
						case (int)DiscoveryShipType.DST_Diamond:
							value.shipType = DiscoveryShipType.DST_Diamond;
							break;
						case (int)DiscoveryShipType.DST_Gold:
							value.shipType = DiscoveryShipType.DST_Gold;
							break;
						case (int)DiscoveryShipType.DST_Silver:
							value.shipType = DiscoveryShipType.DST_Silver;
							break;
						case (int)DiscoveryShipType.DST_Bronze:
							value.shipType = DiscoveryShipType.DST_Bronze;
							break;
						case (int)DiscoveryShipType.DST_Private:
							value.shipType = DiscoveryShipType.DST_Private;
							break;
						default:
							source.ThrowEnumException(typeof(global::Mist.TreasureDiscoveryShipData.DiscoveryShipType), shipType);
							break;
					}
					continue;
				}
				case 8:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.cabinID = source.ReadInt32();
					continue;
				}
				case 9:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					int status = source.ReadInt32();
					switch (status)
					{
						case (int)ShipCabinStatus.SCS_Protection:
							value.status = ShipCabinStatus.SCS_Protection;
							break;
						case (int)ShipCabinStatus.SCS_Duel:
							value.status = ShipCabinStatus.SCS_Duel;
							break;
						case (int)ShipCabinStatus.SCS_Occupation:
							value.status = ShipCabinStatus.SCS_Occupation;
							break;
						case (int)ShipCabinStatus.SCS_Void:
							value.status = ShipCabinStatus.SCS_Void;
							break;
						case (int)ShipCabinStatus.SCS_Selection:
							value.status = ShipCabinStatus.SCS_Selection;
							break;
						default:
							source.ThrowEnumException(typeof(global::Mist.TreasureDiscoveryShipData.ShipCabinStatus), status);
							break;
					}
					continue;
				}
				case 10:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					value.remainTime = source.ReadInt32();
					continue;
				}
				default:
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					source.AppendExtensionData(value);
					break;
			}
		}
		if (object.ReferenceEquals(value, null))
		{
			value = new global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}

	/// <summary>
	/// Writes each ShipPlunderInfo in plunderlist as a repeated field 1 sub-message using the
	/// plunder Write above. A null list writes no entries, only extension data.
	/// </summary>
	private static void Write(global::Mist.TreasureDiscoveryShipData.ShipBlackList value, global::ProtoBuf.ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::Mist.TreasureDiscoveryShipData.ShipBlackList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.TreasureDiscoveryShipData.ShipBlackList), value.GetType());
		}
		if (value.plunderlist != null)
		{
			global::System.Collections.Generic.List<global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo> plunderList = value.plunderlist;
			foreach (global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo plunderInfo in plunderList)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(plunderInfo, dest);
				Write(plunderInfo, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads a black list, whose only known field is the repeated plunder entry in field 1. Other
	/// tags are stored as extension data, and a non-null instance is always returned.
	/// </summary>
	private static global::Mist.TreasureDiscoveryShipData.ShipBlackList Read(global::Mist.TreasureDiscoveryShipData.ShipBlackList value, global::ProtoBuf.ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
				case 1:
				{
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.ShipBlackList();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					// Elements are read one after another while the next header is again field 1,
					// each built fresh by the plunder Read inside its own sub-item. They are
					// appended to the existing list, or to a new one when the object has none.
					global::System.Collections.Generic.List<global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo> plunderList = value.plunderlist ?? new global::System.Collections.Generic.List<global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo>();
					tag = source.FieldNumber;
					do
					{
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo plunderInfo = Read((global::Mist.TreasureDiscoveryShipData.ShipPlunderInfo)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						plunderList.Add(plunderInfo);
					}
					while (source.TryReadFieldHeader(tag));
					continue;
				}
				default:
					if (object.ReferenceEquals(value, null))
					{
						value = new global::Mist.TreasureDiscoveryShipData.ShipBlackList();
						global::ProtoBuf.ProtoReader.NoteObject(value, source);
					}
					source.AppendExtensionData(value);
					break;
			}
		}
		if (object.ReferenceEquals(value, null))
		{
			value = new global::Mist.TreasureDiscoveryShipData.ShipBlackList();
			global::ProtoBuf.ProtoReader.NoteObject(value, source);
		}
		return value;
	}
}
