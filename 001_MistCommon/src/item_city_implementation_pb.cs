/*
 * Request and reply for acting on an item: C2S_ActUpItem names a destination item by a long serial
 * plus a source count, and S2C_ActUpItem returns a required NetResult, an optional PlayerAsset and
 * an optional nested ResultItemData that pairs a created item with consumed-item info.
 * protobuf-net matches fields only by the ProtoMember tag numbers, so properties can be renamed
 * freely, but renumbering breaks any peer built on the old numbers.
 */
namespace Mist.Common {
  using System;
  using System.ComponentModel;
  using ProtoBuf;

  [Serializable, ProtoBuf.ProtoContract(Name=@"C2S_ActUpItem")]
  public class C2S_ActUpItem : global::ProtoBuf.IExtensible {
    public C2S_ActUpItem() {}
    private long _dest_item_serail;

    /// <summary>
    /// Required, so it is written even when 0; as field 1 with varint wire type its key byte is (1
    /// &lt;&lt; 3) | 0 = 0x08.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"dest_item_serail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long dest_item_serail {
      get { return _dest_item_serail; }
      set { _dest_item_serail = value; }
    }
    private int _sour_item_count;

    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sour_item_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sour_item_count {
      get { return _sour_item_count; }
      set { _sour_item_count = value; }
    }
    /// <summary>
    /// protobuf-net stores fields whose tag numbers this class does not declare in this holder, so
    /// they survive a read and re-write; the holder is made only when createIfMissing is true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name=@"S2C_ActUpItem")]
  public class S2C_ActUpItem : global::ProtoBuf.IExtensible {
    public S2C_ActUpItem() {}

    private NetResult _res;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public NetResult res {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Optional and null by default; a null value is skipped, and the initializer matches
    /// DefaultValue so an absent field reads back as null.
    /// </summary>
    private PlayerAsset _player_asset = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"player_asset", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlayerAsset player_asset {
      get { return _player_asset; }
      set { _player_asset = value; }
    }
    /// <summary>
    /// Written as length-prefixed field 3, key byte 0x1A, only when set; inside ResultItemData both
    /// members are marked required.
    /// </summary>
    private S2C_ActUpItem.ResultItemData _Data = null;
    [global::System.ComponentModel.DefaultValue(null)]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public S2C_ActUpItem.ResultItemData Data {
      get { return _Data; }
      set { _Data = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [Serializable, ProtoBuf.ProtoContract(Name=@"ResultItemData")]
    public class ResultItemData : global::ProtoBuf.IExtensible {
      public ResultItemData() {}
      
    private ItemInfoArgs _CreateItemInfo;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CreateItemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ItemInfoArgs CreateItemInfo {
      get { return _CreateItemInfo; }
      set { _CreateItemInfo = value; }
    }
    private ConsumedItemInfoArgs _ConsumedItemInfo;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ConsumedItemInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ConsumedItemInfoArgs ConsumedItemInfo {
      get { return _ConsumedItemInfo; }
      set { _ConsumedItemInfo = value; }
    }
    private ProtoBuf.IExtension extensionObject;
      ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
