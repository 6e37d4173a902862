/*
 * Encodes and decodes the treasure discovery ship messages and client protocol codes by calling
 * ProtoReader and ProtoWriter directly. Each Write rejects subclasses, writes fields in ascending
 * number with explicit wire types, and then appends extension data. Each Read loops over field
 * headers until it gets 0, creates its target on the first field, dispatches on the field number
 * and hands unknown fields to extension data. The TDSPrefaceInfo overloads delegate each list
 * element to the DiscoveryShipPreface overloads inside a length-delimited sub-item.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;
using Mist.TreasureDiscoveryShipData;

public sealed partial class ProtocolSerializer : TypeModel
{
    private static C2S_Protocol Read(C2S_Protocol value, ProtoReader reader)
    {
        // Reads one varint, for example 3900, and accepts it only if C2S_Protocol declares it, so
        // 3900 returns CPRO_TDS_EXPLORE while 3004 throws.
        int raw = reader.ReadInt32();
        if (!Enum.IsDefined(typeof(C2S_Protocol), raw))
        {
            reader.ThrowEnumException(typeof(C2S_Protocol), raw);
        }
        return (C2S_Protocol)raw;
    }

    private static void Write(TDSPrefaceInfo value, ProtoWriter writer)
    {
        // Uses an exact type comparison. A derived instance throws, because only this type's
        // fields would be written.
        if (value.GetType() != typeof(TDSPrefaceInfo))
        {
            ThrowUnexpectedSubtype(typeof(TDSPrefaceInfo), value.GetType());
        }
        List<TDSPrefaceInfo.DiscoveryShipPreface> prefaces = value.preface;
        if (prefaces != null)
        {
            foreach (TDSPrefaceInfo.DiscoveryShipPreface item in prefaces)
            {
                // Each element gets its own field 1 header with the length-delimited wire type, so
                // the list is written as repeated fields, not packed. StartSubItem and EndSubItem
                // must be called in pairs because they reserve and then fill in the length prefix.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static TDSPrefaceInfo Read(TDSPrefaceInfo value, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or the current sub-item, which ends
        // the loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The object is created only when a first field arrives. NoteObject registers the new
            // instance with the reader.
            if (value == null)
            {
                value = new TDSPrefaceInfo();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                List<TDSPrefaceInfo.DiscoveryShipPreface> prefaces = value.preface;
                if (prefaces == null)
                {
                    prefaces = new List<TDSPrefaceInfo.DiscoveryShipPreface>();
                }
                int fieldNumber = reader.FieldNumber;
                // Consumes a run of consecutive field 1 entries in one pass. TryReadFieldHeader
                // takes the next header only if its number matches, so three adjacent entries add
                // three items, and the outer loop read just the first header.
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Passes null so that each element is decoded into a new instance.
                    TDSPrefaceInfo.DiscoveryShipPreface item = Read(default(TDSPrefaceInfo.DiscoveryShipPreface), reader);
                    ProtoReader.EndSubItem(token, reader);
                    prefaces.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
            reader.AppendExtensionData(value);
        }
        // Empty input has no field headers and still yields an empty instance, never null.
        if (value == null)
        {
            value = new TDSPrefaceInfo();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(TDSPrefaceInfo.DiscoveryShipPreface value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(TDSPrefaceInfo.DiscoveryShipPreface))
        {
            ThrowUnexpectedSubtype(typeof(TDSPrefaceInfo.DiscoveryShipPreface), value.GetType());
        }
        DiscoveryShipType type = value.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        int typeValue = (int)type;
        // The range is checked after the header has been written, so an invalid type such as 0
        // throws in the middle of writing the message.
        if (typeValue >= 1 && typeValue <= 6)
        {
            ProtoWriter.WriteInt32(typeValue, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, type);
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.curOccupantNum, writer);
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static TDSPrefaceInfo.DiscoveryShipPreface Read(TDSPrefaceInfo.DiscoveryShipPreface value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new TDSPrefaceInfo.DiscoveryShipPreface();
                ProtoReader.NoteObject(value, reader);
            }
            if (field == 1)
            {
                int raw = reader.ReadInt32();
                // Uses the same 1 to 6 range as the writer, so any value that was written
                // successfully decodes without error.
                if (raw < 1 || raw > 6)
                {
                    reader.ThrowEnumException(typeof(DiscoveryShipType), raw);
                }
                value.type = (DiscoveryShipType)raw;
                continue;
            }
            if (field == 2)
            {
                value.curOccupantNum = reader.ReadInt32();
                continue;
            }
            // Any other field number, such as 3, is kept in this entry's extension data.
            reader.AppendExtensionData(value);
        }
        if (value == null)
        {
            value = new TDSPrefaceInfo.DiscoveryShipPreface();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(DiscoveryShipCabinInfo value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(DiscoveryShipCabinInfo))
        {
            ThrowUnexpectedSubtype(typeof(DiscoveryShipCabinInfo), value.GetType());
        }
        DiscoveryShipType shipType = value.shipType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        int shipTypeValue = (int)shipType;
        if (shipTypeValue >= 1 && shipTypeValue <= 6)
        {
            ProtoWriter.WriteInt32(shipTypeValue, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, shipType);
        }
        // Fields 2 and 4 to 7 are written unconditionally, even when they are zero.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.cabinID, writer);
        string occupantName = value.occupantName;
        // A null name means no field 3 header at all, and that is the only field that can be left
        // out.
        if (occupantName != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(occupantName, writer);
        }
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt64(value.occupantId, writer);
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.occupationTime, writer);
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.plunderCount, writer);
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(value.remainTime, writer);
        ShipCabinStatus status = value.status;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        int statusValue = (int)status;
        // Status accepts 1 to 5, which is one fewer than the ship type range above.
        if (statusValue >= 1 && statusValue <= 5)
        {
            ProtoWriter.WriteInt32(statusValue, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, status);
        }
        // Unknown fields captured earlier are written last, after field 8.
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
