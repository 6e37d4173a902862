/*
 * Two server messages with the same shape, a repeated ItemInfoArgs list at field 1; only the
 * message type tells an append from an update.
 */
namespace Mist.Common {
  using System;
  using System.Collections.Generic;
  using ProtoBuf;

  [Serializable, ProtoBuf.ProtoContract(Name=@"S2C_AppendItem")]
  public class S2C_AppendItem : global::ProtoBuf.IExtensible {
    public S2C_AppendItem() {}
    
    /// <summary>
    /// Get-only list that protobuf-net fills by adding; an empty list writes nothing, so a message
    /// with no items and no extension data encodes to zero bytes.
    /// </summary>
    private readonly List<ItemInfoArgs> _items = new List<ItemInfoArgs>();
    [ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ItemInfoArgs> items {
      get { return _items; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name=@"S2C_UpdateItem")]
  public class S2C_UpdateItem : global::ProtoBuf.IExtensible {
    public S2C_UpdateItem() {}
    
    /// <summary>
    /// Same tag and element type as S2C_AppendItem.items, so either message's bytes decode as the
    /// other.
    /// </summary>
    private readonly List<ItemInfoArgs> _items = new List<ItemInfoArgs>();
    [ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ItemInfoArgs> items {
      get { return _items; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
