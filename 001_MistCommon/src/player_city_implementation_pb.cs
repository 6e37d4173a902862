/*
 * Request and reply contracts for raising a skill and leveling a meta force. The passive and
 * active skill pairs share one shape: a target serial and a GameAssetType price in the request,
 * and a required NetResult, a repeated PlayerAsset list and an optional serial in the reply; they
 * differ only in message type and in the tag the reply gives that serial. The meta force request
 * sends a serial and an add_count, and its reply returns the serial, level, experience and a
 * ConsumedItemInfoArgs, all optional.
 */
namespace Mist.Common {
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using ProtoBuf;

  [Serializable, ProtoBuf.ProtoContract(Name=@"C2S_SkillUp_Passive")]
  public class C2S_SkillUp_Passive : global::ProtoBuf.IExtensible {
    public C2S_SkillUp_Passive() {}
    private long _Target_SkillSerial;
    /// <summary>
    /// Required long as a varint: a serial under 128 takes one byte, while any negative value takes
    /// ten.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Target_SkillSerial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Target_SkillSerial {
      get { return _Target_SkillSerial; }
      set { _Target_SkillSerial = value; }
    }
    /// <summary>
    /// Typed as GameAssetType here, while PlayerAsset keeps its price_type as a plain int.
    /// </summary>
    private GameAssetType _PriceType;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PriceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GameAssetType PriceType {
      get { return _PriceType; }
      set { _PriceType = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable, ProtoBuf.ProtoContract(Name=@"S2C_SkillUp_Passive")]
  public class S2C_SkillUp_Passive : global::ProtoBuf.IExtensible {
    public S2C_SkillUp_Passive() {}
    private NetResult _res;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public NetResult res {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Repeated field 2: each PlayerAsset is its own length-prefixed record with key byte 0x12, and
    /// decoded entries are added to this existing list.
    /// </summary>
    private readonly List<PlayerAsset> _player_asset = new List<PlayerAsset>();
    [ProtoBuf.ProtoMember(2, Name=@"player_asset", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PlayerAsset> player_asset {
      get { return _player_asset; }
    }
  
    /// <summary>
    /// Field 4 here but field 3 in S2C_SkillUp_Active; this class declares no field 3, so a field 3
    /// arriving here goes to the extension object instead of this property.
    /// </summary>
    private long _Target_SkillSerail = default(long);
    /// <summary>
    /// A value equal to DefaultValue is not written, so a serial of 0 never reaches the wire; the
    /// initializer must stay equal to the attribute so an absent field still reads as 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Target_SkillSerail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Target_SkillSerail {
      get { return _Target_SkillSerail; }
      set { _Target_SkillSerail = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name=@"C2S_SkillUp_Active")]
  public class C2S_SkillUp_Active : global::ProtoBuf.IExtensible {
    public C2S_SkillUp_Active() {}
    /// <summary>
    /// Same tags and types as C2S_SkillUp_Passive, so the same bytes decode as either request.
    /// </summary>
    private long _Target_SkillSerial;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Target_SkillSerial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Target_SkillSerial {
      get { return _Target_SkillSerial; }
      set { _Target_SkillSerial = value; }
    }
    private GameAssetType _PriceType;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PriceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public GameAssetType PriceType {
      get { return _PriceType; }
      set { _PriceType = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable, ProtoBuf.ProtoContract(Name=@"S2C_SkillUp_Active")]
  public class S2C_SkillUp_Active : global::ProtoBuf.IExtensible {
    public S2C_SkillUp_Active() {}
    private NetResult _res;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public NetResult res {
      get { return _res; }
      set { _res = value; }
    }
    private readonly List<PlayerAsset> _player_asset = new List<PlayerAsset>();
    [ProtoBuf.ProtoMember(2, Name=@"player_asset", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PlayerAsset> player_asset {
      get { return _player_asset; }
    }
  
    /// <summary>
    /// Key byte is (3 &lt;&lt; 3) | 0 = 0x18 here, against (4 &lt;&lt; 3) | 0 = 0x20 for the
    /// passive reply's serial.
    /// </summary>
    private long _Target_SkillSerail = default(long);
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Target_SkillSerail", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long Target_SkillSerail {
      get { return _Target_SkillSerail; }
      set { _Target_SkillSerail = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name=@"C2S_LevelUp_MetaForce")]
  public class C2S_LevelUp_MetaForce : global::ProtoBuf.IExtensible {
    public C2S_LevelUp_MetaForce() {}
    private long _Target_MetaForceSerial;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Target_MetaForceSerial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Target_MetaForceSerial {
      get { return _Target_MetaForceSerial; }
      set { _Target_MetaForceSerial = value; }
    }
    /// <summary>
    /// Required int with no range in the contract; a negative count still encodes, as ten varint
    /// bytes.
    /// </summary>
    private int _add_count;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"add_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int add_count {
      get { return _add_count; }
      set { _add_count = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [Serializable, ProtoBuf.ProtoContract(Name=@"S2C_LevelUp_MetaForce")]
  public class S2C_LevelUp_MetaForce : global::ProtoBuf.IExtensible {
    public S2C_LevelUp_MetaForce() {}

    private NetResult _res;

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public NetResult res {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Optional in the reply though required in the request, so a reply that omits it reads as
    /// serial 0.
    /// </summary>
    private long _Target_MetaForceSerial = default(long);
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Target_MetaForceSerial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long Target_MetaForceSerial {
      get { return _Target_MetaForceSerial; }
      set { _Target_MetaForceSerial = value; }
    }
    /// <summary>
    /// Like metaforceexp, written only when non-zero, so a level of 0 and a missing level decode
    /// the same.
    /// </summary>
    private int _metaforcelevel = default(int);
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"metaforcelevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int metaforcelevel {
      get { return _metaforcelevel; }
      set { _metaforcelevel = value; }
    }
    private int _metaforceexp = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"metaforceexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int metaforceexp {
      get { return _metaforceexp; }
      set { _metaforceexp = value; }
    }
    /// <summary>
    /// A single message, not a list; null leaves field 5 out and the reader keeps null.
    /// </summary>
    private ConsumedItemInfoArgs _consume_infos = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"consume_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public ConsumedItemInfoArgs consume_infos {
      get { return _consume_infos; }
      set { _consume_infos = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
