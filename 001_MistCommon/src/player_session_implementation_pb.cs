/*
 * Player asset contracts: PlayerAsset pairs an int price_type with an int price_value,
 * S2C_UpdatePlayerAsset sends a repeated list of them, and S2C_UpdatePlayerBattery sends one
 * required PlayerAsset with a bool is_time. PlayerAsset is also embedded in the player_asset
 * fields of the item, skill and stage replies.
 */
namespace Mist.Common {
  using System;
  using System.Collections.Generic;
  using ProtoBuf;

  [Serializable, ProtoBuf.ProtoContract(Name=@"PlayerAsset")]
  public class PlayerAsset : global::ProtoBuf.IExtensible {
    public PlayerAsset() {}
    /// <summary>
    /// A plain int, not the GameAssetType used by the skill requests and by Reward.
    /// </summary>
    private int _price_type;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"price_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int price_type {
      get { return _price_type; }
      set { _price_type = value; }
    }
    /// <summary>
    /// Required, so 0 is still written: key 0x10 then value 0x00, two bytes.
    /// </summary>
    private int _price_value;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"price_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int price_value {
      get { return _price_value; }
      set { _price_value = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name=@"S2C_UpdatePlayerAsset")]
  public class S2C_UpdatePlayerAsset : global::ProtoBuf.IExtensible {
    public S2C_UpdatePlayerAsset() {}
    /// <summary>
    /// Each entry is its own length-prefixed record with key 0x0A, so two assets make two records;
    /// decoded entries are added to this list.
    /// </summary>
    private readonly List<PlayerAsset> _player_asset_list = new List<PlayerAsset>();
    [ProtoBuf.ProtoMember(1, Name=@"player_asset_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PlayerAsset> player_asset_list {
      get { return _player_asset_list; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name=@"S2C_UpdatePlayerBattery")]
  public class S2C_UpdatePlayerBattery : global::ProtoBuf.IExtensible {
    public S2C_UpdatePlayerBattery() {}
    /// <summary>
    /// A bool with DataFormat.Default is a varint 0 or 1, and as a required field false is still
    /// written.
    /// </summary>
    private bool _is_time;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_time {
      get { return _is_time; }
      set { _is_time = value; }
    }
    private PlayerAsset _player_asset;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"player_asset", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PlayerAsset player_asset {
      get { return _player_asset; }
      set { _player_asset = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
