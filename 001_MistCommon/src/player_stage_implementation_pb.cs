/*
 * Stage session contracts. C2S_EnterGame sends a stage id, difficulty, start buff type and manual
 * flag, and S2C_EnterGame returns a NetResult, a string CertKey, its own buff type and manual
 * flag, two int values, a list of nested Reward entries and a list of int boss drop ids. The later
 * requests, C2S_ContinueGame, C2S_EndGame and C2S_SelectReward, carry an int CertKeyCrc rather
 * than a string, plus a stage id, success flag or reward index; S2C_ContinueGame and
 * S2C_StageReward return a result with assets or reward items. Every non-list field here is marked
 * required.
 */
namespace Mist.Common {
  using System;
  using System.Collections.Generic;
  using ProtoBuf;

  [Serializable, ProtoBuf.ProtoContract(Name=@"C2S_EnterGame")]
  public class C2S_EnterGame : global::ProtoBuf.IExtensible {
    public C2S_EnterGame() {}
    /// <summary>
    /// StageID is field 1 here but field 2 in C2S_ContinueGame, C2S_EndGame and S2C_ContinueGame,
    /// where field 1 is the CertKeyCrc or result.
    /// </summary>
    private int _StageID;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"StageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StageID {
      get { return _StageID; }
      set { _StageID = value; }
    }
    private int _Difficulty;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Difficulty {
      get { return _Difficulty; }
      set { _Difficulty = value; }
    }
    /// <summary>
    /// start_buff_type is field 3 in both C2S_EnterGame and S2C_EnterGame, but is_manual is field 4
    /// in the request and field 6 in the reply.
    /// </summary>
    private int _start_buff_type;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"start_buff_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int start_buff_type {
        get { return _start_buff_type; }
        set { _start_buff_type = value; }
    }
    /// <summary>
    /// Required bool, so false is still sent as key 0x20 followed by 0x00.
    /// </summary>
    private bool _is_manual;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"is_manual", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_manual {
      get { return _is_manual; }
      set { _is_manual = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [Serializable, ProtoBuf.ProtoContract(Name=@"S2C_EnterGame")]
  public class S2C_EnterGame : global::ProtoBuf.IExtensible {
    public S2C_EnterGame() {}
    private NetResult _res;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public NetResult res {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Required string sent as UTF-8 with a length prefix under key byte 0x12.
    /// </summary>
    private string _CertKey;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CertKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CertKey {
      get { return _CertKey; }
      set { _CertKey = value; }
    }
    private int _start_buff_type;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"start_buff_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int start_buff_type {
      get { return _start_buff_type; }
      set { _start_buff_type = value; }
    }
    /// <summary>
    /// curr_value and reward_gold are both required, so every reply carries fields 4 and 5 even
    /// when they are 0.
    /// </summary>
    private int _curr_value;
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"curr_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int curr_value {
      get { return _curr_value; }
      set { _curr_value = value; }
    }
    private int _reward_gold;
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"reward_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reward_gold {
      get { return _reward_gold; }
      set { _reward_gold = value; }
    }
    private bool _is_manual;
    [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"is_manual", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_manual {
      get { return _is_manual; }
      set { _is_manual = value; }
    }
    /// <summary>
    /// Repeated nested Reward at field 7: each entry writes key byte (7 &lt;&lt; 3) | 2 = 0x3A, a
    /// length and the Reward body.
    /// </summary>
    private readonly List<Reward> _rewards = new List<Reward>();
    [ProtoBuf.ProtoMember(7, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Reward> rewards {
      get { return _rewards; }
    }
  
    /// <summary>
    /// Repeated int written unpacked, since IsPacked is not set: each id gets its own key byte 0x40
    /// and varint, so three ids take at least six bytes.
    /// </summary>
    private readonly List<int> _BossDropItems = new List<int>();
    [ProtoBuf.ProtoMember(8, Name=@"BossDropItems", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> BossDropItems {
      get { return _BossDropItems; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    /// <summary>
    /// Nested but contracted under the bare name Reward; both fields are required, so a Reward with
    /// value 0 still writes both.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Reward")]
    public class Reward : global::ProtoBuf.IExtensible {
      public Reward() {}
      private GameAssetType _type;
      [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public GameAssetType type {
        get { return _type; }
        set { _type = value; }
      }
      private int _value;
      [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int value {
        get { return _value; }
        set { _value = value; }
      }
      /// <summary>
      /// Each Reward has its own extension holder, separate from the one in S2C_EnterGame, so
      /// unknown fields inside a Reward stay with that entry.
      /// </summary>
      private ProtoBuf.IExtension extensionObject;
      ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }

  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"C2S_ContinueGame")]
  public class C2S_ContinueGame : global::ProtoBuf.IExtensible {
    public C2S_ContinueGame() {}
    
    /// <summary>
    /// An int, while S2C_EnterGame.CertKey is a string; these contracts hold nothing that ties one
    /// value to the other.
    /// </summary>
    private int _CertKeyCrc;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CertKeyCrc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CertKeyCrc {
      get { return _CertKeyCrc; }
      set { _CertKeyCrc = value; }
    }
    private int _StageID;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"StageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StageID {
      get { return _StageID; }
      set { _StageID = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"S2C_ContinueGame")]
  public class S2C_ContinueGame : global::ProtoBuf.IExtensible {
    public S2C_ContinueGame() {}
    
    /// <summary>
    /// Named result rather than res, but it is still tag 1, so on the wire it sits where the other
    /// replies put res.
    /// </summary>
    private NetResult _result;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public NetResult result {
      get { return _result; }
      set { _result = value; }
    }
    private int _StageID;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"StageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StageID {
      get { return _StageID; }
      set { _StageID = value; }
    }
    /// <summary>
    /// Repeated PlayerAsset records at field 3 with key byte 0x1A, added to this list on decode.
    /// </summary>
    private readonly List<PlayerAsset> _player_asset = new List<PlayerAsset>();
    [ProtoBuf.ProtoMember(3, Name=@"player_asset", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<PlayerAsset> player_asset {
      get { return _player_asset; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"C2S_EndGame")]
  public class C2S_EndGame : global::ProtoBuf.IExtensible {
    public C2S_EndGame() {}
    /// <summary>
    /// C2S_EndGame repeats C2S_ContinueGame's fields 1 and 2 with the same types and adds
    /// is_success at field 3.
    /// </summary>
    private int _CertKeyCrc;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CertKeyCrc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CertKeyCrc {
      get { return _CertKeyCrc; }
      set { _CertKeyCrc = value; }
    }
    private int _StageID;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"StageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int StageID {
      get { return _StageID; }
      set { _StageID = value; }
    }
    /// <summary>
    /// is_success is field 3 here and in S2C_StageReward, each a required bool.
    /// </summary>
    private bool _is_success;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"is_success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_success {
      get { return _is_success; }
      set { _is_success = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"S2C_StageReward")]
  public class S2C_StageReward : global::ProtoBuf.IExtensible {
    public S2C_StageReward() {}
    private NetResult _res;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public NetResult res {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// This repeated field 2 lies between required fields 1 and 3; protobuf-net reads by tag, so
    /// the order in which fields arrive does not matter.
    /// </summary>
    private readonly List<ItemInfoArgs> _RewardItems = new List<ItemInfoArgs>();
    [ProtoBuf.ProtoMember(2, Name=@"RewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ItemInfoArgs> RewardItems {
      get { return _RewardItems; }
    }
  
    private bool _is_success;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"is_success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_success {
      get { return _is_success; }
      set { _is_success = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"C2S_SelectReward")]
  public class C2S_SelectReward : global::ProtoBuf.IExtensible {
    public C2S_SelectReward() {}
    private int _CertKeyCrc;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CertKeyCrc", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int CertKeyCrc {
      get { return _CertKeyCrc; }
      set { _CertKeyCrc = value; }
    }
    /// <summary>
    /// A bare required int; the contract sets no range on it, and a negative index encodes as ten
    /// varint bytes.
    /// </summary>
    private int _RewardIndex;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"RewardIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int RewardIndex {
        get { return _RewardIndex; }
        set { _RewardIndex = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
