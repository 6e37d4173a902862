/*
 * Writes an S2C_ActUpItem to a protobuf stream: field 1 is the result code, then the player asset
 * and item data go as nested messages 2 and 3 when non-null, followed by any extension data.
 */
using Mist.Common;
public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
  private static void Write(S2C_ActUpItem a, ProtoBuf.ProtoWriter b)
  {
    // Only the exact type is accepted, and a subclass instance throws.
    if (((object)a.GetType()) != typeof(S2C_ActUpItem)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S2C_ActUpItem), a.GetType()); }
    NetResult v00 = a.res;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    int v10 = (int)v00;
    // Result codes 1 to 184 are defined by the protocol, except 8.
    if (v10 >= 1 && v10 <= 184 && v10 != 8)
    {
      ProtoBuf.ProtoWriter.WriteInt32(v10, b);
    }
    else
    {
      ProtoBuf.ProtoWriter.ThrowEnumException(b, v00);
    }
    PlayerAsset v01 = a.player_asset;
    if (v01 != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
      // The token from StartSubItem must be passed to EndSubItem to close the nested message.
      ProtoBuf.SubItemToken v11 = ProtoBuf.ProtoWriter.StartSubItem(v01, b);
      Write(v01, b);
      ProtoBuf.ProtoWriter.EndSubItem(v11, b);
    }
    S2C_ActUpItem.ResultItemData v02 = a.Data;
    // A null value is left out of the stream entirely.
    if (v02 != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken v12 = ProtoBuf.ProtoWriter.StartSubItem(v02, b);
      Write(v02, b);
      ProtoBuf.ProtoWriter.EndSubItem(v12, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
}
