/*
 * Holds a level-up result as two required varint ints, character_type and level, and a repeated
 * list of ComboSkillInfoArgs at field 3, all matched by protobuf-net through the ProtoMember tag
 * numbers.
 */
namespace Mist.Common {
  using System;
  using System.Collections.Generic;
  using ProtoBuf;

  [Serializable, ProtoBuf.ProtoContract(Name=@"S2C_LevelUpCharacter")]
  public class S2C_LevelUpCharacter : global::ProtoBuf.IExtensible {
    public S2C_LevelUpCharacter() {}
    private int _character_type;
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"character_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int character_type {
      get { return _character_type; }
      set { _character_type = value; }
    }
    private int _level;
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// Created here and get-only, so protobuf-net adds decoded entries to this same list; an empty
    /// list writes no field 3 and reads back empty, never null.
    /// </summary>
    private readonly List<ComboSkillInfoArgs> _newComboSkillInfos = new List<ComboSkillInfoArgs>();
    [ProtoBuf.ProtoMember(3, Name=@"newComboSkillInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<ComboSkillInfoArgs> newComboSkillInfos {
      get { return _newComboSkillInfos; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
