public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel {

  /// <summary>
  /// Reads fields until ReadFieldHeader returns 0, which ends this message or the current sub-item.
  /// Fields 1 to 3 fill the result code, the player asset and the item data; any other field number
  /// goes to the extension data.
  /// </summary>
  private static Mist.Common.S2C_ActUpItem Read(Mist.Common.S2C_ActUpItem value, global::ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      // The instance is created only once a field arrives. It is registered with NoteObject right
      // away, before any nested read can refer back to it.
      if (value == null) {
        value = new Mist.Common.S2C_ActUpItem();
        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
      }
      switch (field) {
        case 1: {
          int raw = reader.ReadInt32();
          // Raw numbers with no matching NetResult member throw rather than being cast to an
          // unnamed enum value.
          if (!global::System.Enum.IsDefined(typeof(Mist.Common.NetResult), raw)) {
            reader.ThrowEnumException(typeof(Mist.Common.NetResult), raw);
          }
          value.res = (Mist.Common.NetResult)raw;
          break;
        }
        case 2: {
          // The existing asset is handed to the nested reader between StartSubItem and EndSubItem,
          // which bound the length-prefixed sub-message. A null result leaves the current value in
          // place.
          Mist.Common.PlayerAsset current = value.player_asset;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          Mist.Common.PlayerAsset asset = Read(current, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          if (asset != null) {
            value.player_asset = asset;
          }
          break;
        }
        case 3: {
          Mist.Common.S2C_ActUpItem.ResultItemData current = value.Data;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          Mist.Common.S2C_ActUpItem.ResultItemData data = Read(current, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          if (data != null) {
            value.Data = data;
          }
          break;
        }
        default:
          // Unknown field numbers are kept as extension data, so they can be written out again by
          // AppendExtensionData.
          reader.AppendExtensionData(value);
          break;
      }
    }
    // An empty message with no fields still yields a new, registered instance, so callers never
    // get null back.
    if (value == null) {
      value = new Mist.Common.S2C_ActUpItem();
      global::ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  private static void Write(Mist.Common.S2C_ActUpItem.ResultItemData value, global::ProtoBuf.ProtoWriter writer) {
    // Only the exact type is accepted, because this writer knows only this type's fields. A
    // subclass instance throws.
    if (value.GetType() != typeof(Mist.Common.S2C_ActUpItem.ResultItemData)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_ActUpItem.ResultItemData), value.GetType());
    }
    global::ProtoBuf.SubItemToken token;
    Mist.Common.ItemInfoArgs created = value.CreateItemInfo;
    // Null members are skipped, so they are absent on the wire. The matching Read then leaves such
    // members as they were.
    if (created != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
      token = global::ProtoBuf.ProtoWriter.StartSubItem(created, writer);
      Write(created, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    Mist.Common.ConsumedItemInfoArgs consumed = value.ConsumedItemInfo;
    if (consumed != null) {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      token = global::ProtoBuf.ProtoWriter.StartSubItem(consumed, writer);
      Write(consumed, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    // Writes back any unknown fields that were kept when the object was read.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }

  /// <summary>
  /// Follows the same pattern as the S2C_ActUpItem reader: lazy creation, sub-item bracketing for
  /// fields 1 and 2, and extension data for all other fields.
  /// </summary>
  private static Mist.Common.S2C_ActUpItem.ResultItemData Read(Mist.Common.S2C_ActUpItem.ResultItemData value, global::ProtoBuf.ProtoReader reader) {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0) {
      if (value == null) {
        value = new Mist.Common.S2C_ActUpItem.ResultItemData();
        global::ProtoBuf.ProtoReader.NoteObject(value, reader);
      }
      switch (field) {
        case 1: {
          Mist.Common.ItemInfoArgs current = value.CreateItemInfo;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          Mist.Common.ItemInfoArgs created = Read(current, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          if (created != null) {
            value.CreateItemInfo = created;
          }
          break;
        }
        case 2: {
          Mist.Common.ConsumedItemInfoArgs current = value.ConsumedItemInfo;
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          Mist.Common.ConsumedItemInfoArgs consumed = Read(current, reader);
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          if (consumed != null) {
            value.ConsumedItemInfo = consumed;
          }
          break;
        }
        default:
          reader.AppendExtensionData(value);
          break;
      }
    }
    if (value == null) {
      value = new Mist.Common.S2C_ActUpItem.ResultItemData();
      global::ProtoBuf.ProtoReader.NoteObject(value, reader);
    }
    return value;
  }

  private static void Write(Mist.Common.C2S_SkillUp_Passive value, global::ProtoBuf.ProtoWriter writer) {
    if (value.GetType() != typeof(Mist.Common.C2S_SkillUp_Passive)) {
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_SkillUp_Passive), value.GetType());
    }
    long serial = value.Target_SkillSerial;
    // The skill serial is always written as a varint, even when it is 0. Nothing is skipped for
    // default values.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt64(serial, writer);
    Mist.Common.GameAssetType priceType = value.PriceType;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    // Only named GameAssetType values are written as their int. Any other value throws instead of
    // sending an unknown number.
    if (global::System.Enum.IsDefined(typeof(Mist.Common.GameAssetType), priceType)) {
      global::ProtoBuf.ProtoWriter.WriteInt32((int)priceType, writer);
    } else {
      global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, priceType);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }
}
