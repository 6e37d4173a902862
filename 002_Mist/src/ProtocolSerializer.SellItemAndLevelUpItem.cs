/*
 * Reads and writes protocol-buffer wire data for three message types with protobuf-net's low-level
 * reader and writer: a sell-item response (read only), and a level-up request with its nested
 * resource entries (read and write). Each Read loops over field headers until none remain. It
 * creates its target object lazily and registers it with the reader on first use, so even an empty
 * message yields a new instance. Field numbers it does not recognise are kept as extension data
 * rather than dropped, and each Write appends that data after the known fields so it survives a
 * round trip. Nested messages are framed by StartSubItem/EndSubItem pairs around a call to the
 * matching overload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
  private static Mist.Common.S2C_SellItem Read(Mist.Common.S2C_SellItem val, ProtoReader source)
  {
    int num;
    // ReadFieldHeader returns zero once the current message or sub-item is exhausted, which ends
    // the loop; any positive result is the number of the field that follows.
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        default:
          {
            // Unrecognised field numbers are stored as extension data on the object, so the object
            // must exist before AppendExtensionData is called.
            if (val == null)
            {
              Mist.Common.S2C_SellItem obj = new Mist.Common.S2C_SellItem();
              ProtoReader.NoteObject((object)obj, source);
              val = obj;
            }
            source.AppendExtensionData((IExtensible)val);
            break;
          }
        case 1:
          {
            if (val == null)
            {
              Mist.Common.S2C_SellItem val3 = val = new Mist.Common.S2C_SellItem();
              ProtoReader.NoteObject((object)val3, source);
            }
            int num2 = source.ReadInt32();
            // Values below 1, exactly 8, or above 184 raise an enum exception instead of being
            // cast; for example 5 becomes a NetResult, while 8 or 185 throw.
            if (num2 < 1 || num2 == 8 || num2 > 184)
            {
              source.ThrowEnumException(typeof(Mist.Common.NetResult), num2);
            }
            Mist.Common.NetResult val4 = (Mist.Common.NetResult)num2;
            val.res = val4;
            break;
          }
        case 2:
          {
            if (val == null)
            {
              Mist.Common.S2C_SellItem obj2 = new Mist.Common.S2C_SellItem();
              ProtoReader.NoteObject((object)obj2, source);
              val = obj2;
            }
            // The current player_asset is handed to the nested reader so it can fill in that
            // object rather than always starting fresh.
            Mist.Common.PlayerAsset val5 = val.player_asset;
            SubItemToken val6 = ProtoReader.StartSubItem(source);
            Mist.Common.PlayerAsset val7 = Read(val5, source);
            ProtoReader.EndSubItem(val6, source);
            Mist.Common.PlayerAsset val8 = val7;
            // The field is assigned only when the nested reader returns something non-null, so the
            // existing value stays otherwise.
            if (val8 != null)
            {
              val.player_asset = val8;
            }
            break;
          }
        case 3:
          {
            if (val == null)
            {
              Mist.Common.S2C_SellItem obj3 = new Mist.Common.S2C_SellItem();
              ProtoReader.NoteObject((object)obj3, source);
              val = obj3;
            }
            Mist.Common.ConsumedItemInfoArgs val9 = val.consumedItemInfo;
            SubItemToken val6 = ProtoReader.StartSubItem(source);
            Mist.Common.ConsumedItemInfoArgs val10 = Read(val9, source);
            ProtoReader.EndSubItem(val6, source);
            Mist.Common.ConsumedItemInfoArgs val11 = val10;
            if (val11 != null)
            {
              val.consumedItemInfo = val11;
            }
            break;
          }
      }
    }
    // A stream with no fields at all still produces a noted, empty instance, so this method does
    // not return null.
    if (val == null)
    {
      Mist.Common.S2C_SellItem obj4 = new Mist.Common.S2C_SellItem();
      ProtoReader.NoteObject((object)obj4, source);
      val = obj4;
    }
    return val;
  }

  private static void Write(Mist.Common.C2S_LevelUpItem obj, ProtoWriter dest)
  {
    // The exact runtime type must match; a derived instance goes to ThrowUnexpectedSubtype,
    // because only this type's fields are written here.
    Type type = ((object)obj).GetType();
    if (type != typeof(Mist.Common.C2S_LevelUpItem))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_LevelUpItem), type);
    }
    long target_id = obj.target_id;
    // target_id is always emitted as a varint under field 1, even when it is zero.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt64(target_id, dest);
    List<Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo> resource_list = obj.resource_list;
    // A null list writes nothing for field 2, and an empty list also emits no entries.
    if (resource_list != null)
    {
      List<Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo>.Enumerator enumerator = resource_list.GetEnumerator();
      try
      {
        while (enumerator.MoveNext())
        {
          Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo subItem = enumerator.Current;
          // Each entry becomes its own length-delimited field 2 record rather than a packed block.
          // StartSubItem begins the length-prefixed frame and EndSubItem completes it once the
          // nested Write has run.
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
          Write(subItem, dest);
          ProtoWriter.EndSubItem(token, dest);
        }
      }
      finally
      {
        ((IDisposable)enumerator).Dispose();
      }
    }
    // Unknown fields captured during an earlier read are written last, after every known field.
    ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
  }

  private static Mist.Common.C2S_LevelUpItem Read(Mist.Common.C2S_LevelUpItem obj, ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        default:
          {
            if (obj == null)
            {
              Mist.Common.C2S_LevelUpItem val = new Mist.Common.C2S_LevelUpItem();
              ProtoReader.NoteObject((object)val, source);
              obj = val;
            }
            source.AppendExtensionData((IExtensible)obj);
            break;
          }
        case 1:
          {
            if (obj == null)
            {
              Mist.Common.C2S_LevelUpItem val2 = new Mist.Common.C2S_LevelUpItem();
              ProtoReader.NoteObject((object)val2, source);
              obj = val2;
            }
            long target_id = source.ReadInt64();
            obj.target_id = target_id;
            break;
          }
        case 2:
          {
            if (obj == null)
            {
              Mist.Common.C2S_LevelUpItem val3 = new Mist.Common.C2S_LevelUpItem();
              ProtoReader.NoteObject((object)val3, source);
              obj = val3;
            }
            List<Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo> resource_list = obj.resource_list;
            if (resource_list == null)
            {
              resource_list = new List<Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo>();
            }
            // The field number is remembered so the do-while can consume consecutive field 2
            // records in one pass. TryReadFieldHeader moves past the next header only when it
            // matches; otherwise the header is left for the outer loop.
            int fieldNumber = source.FieldNumber;
            do
            {
              List<Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo> list = resource_list;
              SubItemToken token = ProtoReader.StartSubItem(source);
              // Each entry is read into a fresh object (null is passed), so consecutive entries
              // are never merged into one another.
              Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo val4 = Read((Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo)null, source);
              ProtoReader.EndSubItem(token, source);
              list.Add(val4);
            }
            while (source.TryReadFieldHeader(fieldNumber));
            break;
          }
      }
    }
    if (obj == null)
    {
      Mist.Common.C2S_LevelUpItem val5 = new Mist.Common.C2S_LevelUpItem();
      ProtoReader.NoteObject((object)val5, source);
      obj = val5;
    }
    return obj;
  }

  private static void Write(Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo obj, ProtoWriter dest)
  {
    Type type = ((object)obj).GetType();
    if (type != typeof(Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo))
    {
      TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo), type);
    }
    // Both fields are written unconditionally: resource_id as a 64-bit varint under field 1 and
    // resource_stack as a 32-bit varint under field 2.
    long resource_id = obj.resource_id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    ProtoWriter.WriteInt64(resource_id, dest);
    int resource_stack = obj.resource_stack;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    ProtoWriter.WriteInt32(resource_stack, dest);
    ProtoWriter.AppendExtensionData((IExtensible)obj, dest);
  }

  private static Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo Read(Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo obj, ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        default:
          {
            if (obj == null)
            {
              Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo val = new Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo();
              ProtoReader.NoteObject((object)val, source);
              obj = val;
            }
            source.AppendExtensionData((IExtensible)obj);
            break;
          }
        case 1:
          {
            if (obj == null)
            {
              Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo val2 = new Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo();
              ProtoReader.NoteObject((object)val2, source);
              obj = val2;
            }
            // Field 1 is read as a 64-bit integer; if it occurs more than once, the last value
            // wins.
            long resource_id = source.ReadInt64();
            obj.resource_id = resource_id;
            break;
          }
        case 2:
          {
            if (obj == null)
            {
              Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo val3 = new Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo();
              ProtoReader.NoteObject((object)val3, source);
              obj = val3;
            }
            // Field 2 is read as a 32-bit integer into resource_stack; a repeat again overwrites
            // the earlier value.
            int resource_stack = source.ReadInt32();
            obj.resource_stack = resource_stack;
            break;
          }
      }
    }
    // An entry sub-item with no fields still yields an empty, noted instance, so the list in the
    // level-up reader receives a non-null element.
    if (obj == null)
    {
      Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo val4 = new Mist.Common.C2S_LevelUpItem.ItemLevelUpResourceInfo();
      ProtoReader.NoteObject((object)val4, source);
      obj = val4;
    }
    return obj;
  }
}
