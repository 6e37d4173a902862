#pragma warning disable CS1591, CS0612, CS3021
namespace Mist.Common {

  /// <summary>
  /// The Serializable attribute only affects .NET runtime serialization; protobuf encoding is
  /// driven solely by the ProtoContract and ProtoMember attributes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetPushStatus")]
  public class C2S_GetPushStatus : global::ProtoBuf.IExtensible
  {
    private string _registrationid;
    /// <summary>
    /// IsRequired = true makes protobuf-net write this field even when it holds the type default,
    /// so the receiver always finds tag 1 present. If the field is absent when reading, the
    /// property keeps its initial value, which is null for this string.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"registrationid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string registrationid
    {
      get { return _registrationid; }
      set { _registrationid = value; }
    }
    /// <summary>
    /// Holds the raw bytes of any fields whose tags this class does not declare. protobuf-net fills
    /// it during deserialization and writes it back out during serialization, so a newer peer's
    /// extra fields are passed through rather than lost.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so it is only reachable through an IExtensible reference.
    /// With createIfMissing false it can return null when no unknown fields were seen; with true it
    /// creates the store lazily in extensionObject.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Carries the result of the status query: a result value, a numeric code and three optional
  /// flags. Tags 1 and 2 are always written, tags 3 to 5 only when true.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetPushStatus")]
  public class S2C_GetPushStatus : global::ProtoBuf.IExtensible
  {
    private NetResult _res;
    /// <summary>
    /// TwosComplement writes the value as a plain varint, so an enum or integer result of 0 takes
    /// one byte after the key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public NetResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private int _resCode;
    /// <summary>
    /// Under TwosComplement a negative int is sign-extended to 64 bits before varint encoding, so
    /// resCode = -1 costs ten bytes, while resCode = 5 costs one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"resCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int resCode
    {
      get { return _resCode; }
      set { _resCode = value; }
    }
    /// <summary>
    /// With IsRequired = false and DefaultValue(false), protobuf-net skips writing the flag when it
    /// is false; a reader that sees no tag 3 leaves the field at false. A true value is written as
    /// key 0x18 followed by varint 1.
    /// </summary>
    private bool _allowNoticePush = default(bool);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"allowNoticePush", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool allowNoticePush
    {
      get { return _allowNoticePush; }
      set { _allowNoticePush = value; }
    }
    /// <summary>
    /// Same omission rule as allowNoticePush: only a true value reaches the wire, under key 0x20
    /// for tag 4.
    /// </summary>
    private bool _allowGamePush = default(bool);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"allowGamePush", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool allowGamePush
    {
      get { return _allowGamePush; }
      set { _allowGamePush = value; }
    }
    /// <summary>
    /// Tag 5 follows the same rule; because the initializer and DefaultValue agree on false, an
    /// absent field and a false field decode identically.
    /// </summary>
    private bool _allowNightNoticePush = default(bool);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"allowNightNoticePush", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool allowNightNoticePush
    {
      get { return _allowNightNoticePush; }
      set { _allowNightNoticePush = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// ProtoContractAttribute and ProtoMemberAttribute are the same attributes as ProtoContract and
  /// ProtoMember written with the full class name. Unlike the S2C_ response types, every flag here
  /// is required, so all three booleans are written even when false: with all flags false the body
  /// still contains keys 0x10, 0x18 and 0x20, each followed by 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_SetPushStatus")]
  public class C2S_SetPushStatus : global::ProtoBuf.IExtensible
  {
    private string _registrationid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"registrationid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string registrationid
    {
      get { return _registrationid; }
      set { _registrationid = value; }
    }
    private bool _allowNoticePush;
    /// <summary>
    /// Required, so a false value is sent explicitly; a reader therefore cannot confuse a
    /// deliberate false with an omitted field here.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"allowNoticePush", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool allowNoticePush
    {
      get { return _allowNoticePush; }
      set { _allowNoticePush = value; }
    }
    private bool _allowGamePush;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"allowGamePush", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool allowGamePush
    {
      get { return _allowGamePush; }
      set { _allowGamePush = value; }
    }
    private bool _allowNightNoticePush;
    /// <summary>
    /// Tag 4 here, whereas the response types put the same flag under tag 5 because their tags 1
    /// and 2 are taken by res and resCode.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"allowNightNoticePush", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool allowNightNoticePush
    {
      get { return _allowNightNoticePush; }
      set { _allowNightNoticePush = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Field layout and tags match S2C_GetPushStatus exactly, so the same bytes decode into either
  /// type; only the contract name differs.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_SetPushStatus")]
  public class S2C_SetPushStatus : global::ProtoBuf.IExtensible
  {
    private NetResult _res;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public NetResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private int _resCode;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"resCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int resCode
    {
      get { return _resCode; }
      set { _resCode = value; }
    }
    /// <summary>
    /// Optional with DefaultValue(false): false is never written, so an all-false response carries
    /// only tags 1 and 2.
    /// </summary>
    private bool _allowNoticePush = default(bool);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"allowNoticePush", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool allowNoticePush
    {
      get { return _allowNoticePush; }
      set { _allowNoticePush = value; }
    }
    private bool _allowGamePush = default(bool);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"allowGamePush", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool allowGamePush
    {
      get { return _allowGamePush; }
      set { _allowGamePush = value; }
    }
    private bool _allowNightNoticePush = default(bool);
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"allowNightNoticePush", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool allowNightNoticePush
    {
      get { return _allowNightNoticePush; }
      set { _allowNightNoticePush = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// A single required enum field; the class has no other data besides the passthrough extension
  /// store.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_KickPlayer")]
  public class S2C_KickPlayer : global::ProtoBuf.IExtensible
  {
    private EnumKickType _kick_type;
    /// <summary>
    /// Enum values go on the wire as varints of their underlying integer, so renaming an
    /// EnumKickType member is harmless but renumbering it changes what peers receive.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"kick_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public EnumKickType kick_type
    {
      get { return _kick_type; }
      set { _kick_type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Holds one required string identifier under tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_UserInfoFromGame")]
  public class C2S_UserInfoFromGame : global::ProtoBuf.IExtensible
  {
    private string _PID;
    /// <summary>
    /// DataFormat.Default for a string means a length-prefixed UTF-8 payload; the property name PID
    /// is also the declared protobuf field name.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"PID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PID
    {
      get { return _PID; }
      set { _PID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Returns a result value and an optional user name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_UserInfoFromGame")]
  public class S2C_UserInfoFromGame : global::ProtoBuf.IExtensible
  {
    private NetResult _res;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public NetResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// The field starts as "" and DefaultValue("") tells protobuf-net not to write it when it
    /// equals "", so both an empty name and a missing name read back as "". A null assigned here is
    /// also not written.
    /// </summary>
    private string _username = "";
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string username
    {
      get { return _username; }
      set { _username = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Holds a result value and a repeated list of integer ids.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_LoadSpecialOffer")]
  public class S2C_LoadSpecialOffer : global::ProtoBuf.IExtensible
  {
    private NetResult _res;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public NetResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// The list is readonly with no setter: protobuf-net appends decoded items into this existing
    /// instance. The field is not packed, so each id gets its own key; ids [7, 300] encode as 10 07
    /// 10 AC 02, since tag 2 with wire type 0 gives key 0x10 and 300 needs two varint bytes. An
    /// empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _goods_id_list = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"goods_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> goods_id_list
    {
      get { return _goods_id_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Combines a result value, a required int and four repeated fields in tags 3 to 6. Deserializing
  /// into an instance that already holds items appends rather than replaces: a list with 2 entries
  /// merged with a payload carrying 3 ends with 5.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_BuySpecialOffer")]
  public class S2C_BuySpecialOffer : global::ProtoBuf.IExtensible
  {
    private NetResult _res;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public NetResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// A required 32-bit int, so it is always written; values above int.MaxValue cannot be
    /// represented here.
    /// </summary>
    private int _last_buy_time;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"last_buy_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int last_buy_time
    {
      get { return _last_buy_time; }
      set { _last_buy_time = value; }
    }
    /// <summary>
    /// Each PlayerAsset is encoded as a length-prefixed embedded message under tag 3, one entry per
    /// item, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PlayerAsset> _changed_currency = new global::System.Collections.Generic.List<PlayerAsset>();
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"changed_currency", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PlayerAsset> changed_currency
    {
      get { return _changed_currency; }
    }

    /// <summary>
    /// Uses the same element type as changed_currency; the two lists are told apart on the wire
    /// only by tag 3 versus tag 4.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PlayerAsset> _changed_battery = new global::System.Collections.Generic.List<PlayerAsset>();
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"changed_battery", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PlayerAsset> changed_battery
    {
      get { return _changed_battery; }
    }

    /// <summary>
    /// Tag 5 repeats ItemInfoArgs messages, each length-prefixed, in list order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemInfoArgs> _create_item = new global::System.Collections.Generic.List<ItemInfoArgs>();
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"create_item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemInfoArgs> create_item
    {
      get { return _create_item; }
    }

    /// <summary>
    /// Same encoding as goods_id_list in S2C_LoadSpecialOffer but under tag 6, so its key byte is
    /// 0x30 instead of 0x10.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _goods_id_list = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(6, Name=@"goods_id_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> goods_id_list
    {
      get { return _goods_id_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Holds one required string under tag 1; no format or length rule is applied to its content
  /// here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_SaveCurrLanguageCode")]
  public class C2S_SaveCurrLanguageCode : global::ProtoBuf.IExtensible
  {
    private string _language_code;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"language_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string language_code
    {
      get { return _language_code; }
      set { _language_code = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_SaveCurrLanguageCode")]
  public class S2C_SaveCurrLanguageCode : global::ProtoBuf.IExtensible
  {
    private NetResult _res;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public NetResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Occupies tag 2 because tag 1 is the result value, so this message is not wire-compatible
    /// with C2S_SaveCurrLanguageCode despite sharing the field name.
    /// </summary>
    private string _language_code;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"language_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string language_code
    {
      get { return _language_code; }
      set { _language_code = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// One entry of S2C_EmergencyNotice: an integer kind and a text body, both required.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EmergencyNoticeInfo")]
  public class EmergencyNoticeInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A plain int rather than an enum, so any value decodes without validation; interpreting it is
    /// left to the caller.
    /// </summary>
    private int _notice_type;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"notice_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int notice_type
    {
      get { return _notice_type; }
      set { _notice_type = value; }
    }
    private string _contents;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"contents", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string contents
    {
      get { return _contents; }
      set { _contents = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Contains only a repeated list, so a message with no notices serializes to zero bytes apart
  /// from any extension data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_EmergencyNotice")]
  public class S2C_EmergencyNotice : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each EmergencyNoticeInfo is written as its own length-prefixed entry under tag 1; decoding
    /// preserves the order the sender used.
    /// </summary>
    private readonly global::System.Collections.Generic.List<EmergencyNoticeInfo> _notice_info_list = new global::System.Collections.Generic.List<EmergencyNoticeInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"notice_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<EmergencyNoticeInfo> notice_info_list
    {
      get { return _notice_info_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Wraps a repeated list of server entries; the entry type is nested inside this class.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_UpdateChatServerInfo")]
  public class S2C_UpdateChatServerInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Despite its name, each instance describes one server entry; from outside it is referred to
    /// as S2C_UpdateChatServerInfo.ChatServerList, while the protobuf contract name stays
    /// "ChatServerList".
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChatServerList")]
    public class ChatServerList : global::ProtoBuf.IExtensible
    {
      /// <summary>
      /// Carried as a plain string; nothing here parses or validates it.
      /// </summary>
      private string _server_ip;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"server_ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string server_ip
      {
        get { return _server_ip; }
        set { _server_ip = value; }
      }
      private int _server_port;
      /// <summary>
      /// Stored as int with no range check, so values outside the usual 0 to 65535 port range would
      /// decode unchanged.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"server_port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int server_port
      {
        get { return _server_port; }
        set { _server_port = value; }
      }
      private int _first_channel;
      /// <summary>
      /// first_channel and last_channel are independent required ints; nothing in this type
      /// enforces that first_channel is not greater than last_channel.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"first_channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int first_channel
      {
        get { return _first_channel; }
        set { _first_channel = value; }
      }
      private int _last_channel;
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"last_channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int last_channel
      {
        get { return _last_channel; }
        set { _last_channel = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }


    /// <summary>
    /// Readonly list filled by appending during deserialization; each entry is one length-prefixed
    /// ChatServerList message under tag 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ChatServerList> _chat_server_list = new global::System.Collections.Generic.List<ChatServerList>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"chat_server_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ChatServerList> chat_server_list
    {
      get { return _chat_server_list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Groups a player's id, level and last selected hero with five repeated lists of nested
  /// HeroInfo, ItemInfo, SkillInfo and MetaInfo entries. The nested types exist only as elements of
  /// those lists.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerBattleInfo")]
  public class PlayerBattleInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// One hero entry with two required ints; both are always written, even when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HeroInfo")]
    public class HeroInfo : global::ProtoBuf.IExtensible
    {
      private int _hero_type;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"hero_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int hero_type
      {
        get { return _hero_type; }
        set { _hero_type = value; }
      }
      private int _hero_exp;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"hero_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int hero_exp
      {
        get { return _hero_exp; }
        set { _hero_exp = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Shared by passive_sk_infos and active_sk_infos, so a SkillInfo carries no flag of its own
    /// saying which list it came from.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SkillInfo")]
    public class SkillInfo : global::ProtoBuf.IExtensible
    {
      private int _sk_id;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"sk_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int sk_id
      {
        get { return _sk_id; }
        set { _sk_id = value; }
      }
      private int _level;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int level
      {
        get { return _level; }
        set { _level = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Four required ints followed by an optional byte array under tag 5.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemInfo")]
    public class ItemInfo : global::ProtoBuf.IExtensible
    {
      private int _type_id;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"type_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int type_id
      {
        get { return _type_id; }
        set { _type_id = value; }
      }
      private int _exp;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int exp
      {
        get { return _exp; }
        set { _exp = value; }
      }
      private int _default_abil;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"default_abil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int default_abil
      {
        get { return _default_abil; }
        set { _default_abil = value; }
      }
      private int _owner_flag;
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"owner_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int owner_flag
      {
        get { return _owner_flag; }
        set { _owner_flag = value; }
      }
      /// <summary>
      /// default(byte[]) is null, and DefaultValue((string)null) makes protobuf-net skip the field
      /// when it is null, so a reader sees null when tag 5 is absent. A non-null empty array is
      /// written as a zero-length field.
      /// </summary>
      private byte[] _bin_data = default(byte[]);
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"bin_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue((string)null)]
      public byte[] bin_data
      {
        get { return _bin_data; }
        set { _bin_data = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Three required ints, owner_type, meta_type and level, written as varints under tags 1 to 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MetaInfo")]
    public class MetaInfo : global::ProtoBuf.IExtensible
    {
      private int _owner_type;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"owner_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int owner_type
      {
        get { return _owner_type; }
        set { _owner_type = value; }
      }
      private int _meta_type;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"meta_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int meta_type
      {
        get { return _meta_type; }
        set { _meta_type = value; }
      }
      private int _level;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int level
      {
        get { return _level; }
        set { _level = value; }
      }
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A 64-bit id written as a varint; ids up to 127 take one byte, and negative values take ten.
    /// </summary>
    private long _player_id;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private int _player_level;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"player_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_level
    {
      get { return _player_level; }
      set { _player_level = value; }
    }
    private int _last_sel_hero_type;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"last_sel_hero_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int last_sel_hero_type
    {
      get { return _last_sel_hero_type; }
      set { _last_sel_hero_type = value; }
    }
    /// <summary>
    /// Hero entries in list order, each length-prefixed under tag 4; the type does not link them to
    /// last_sel_hero_type.
    /// </summary>
    private readonly global::System.Collections.Generic.List<HeroInfo> _hero_infos = new global::System.Collections.Generic.List<HeroInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"hero_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<HeroInfo> hero_infos
    {
      get { return _hero_infos; }
    }

    /// <summary>
    /// ItemInfo entries under tag 5; any bin_data inside each entry travels inside that entry's
    /// length prefix.
    /// </summary>
    private readonly global::System.Collections.Generic.List<ItemInfo> _item_infos = new global::System.Collections.Generic.List<ItemInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"item_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<ItemInfo> item_infos
    {
      get { return _item_infos; }
    }

    /// <summary>
    /// Passive skills use tag 6 and active skills tag 7; swapping those tags would silently move
    /// skills between the two lists on older peers.
    /// </summary>
    private readonly global::System.Collections.Generic.List<SkillInfo> _passive_sk_infos = new global::System.Collections.Generic.List<SkillInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(6, Name=@"passive_sk_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SkillInfo> passive_sk_infos
    {
      get { return _passive_sk_infos; }
    }

    private readonly global::System.Collections.Generic.List<SkillInfo> _active_sk_infos = new global::System.Collections.Generic.List<SkillInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(7, Name=@"active_sk_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<SkillInfo> active_sk_infos
    {
      get { return _active_sk_infos; }
    }

    /// <summary>
    /// MetaInfo entries under tag 8, the highest tag in this contract.
    /// </summary>
    private readonly global::System.Collections.Generic.List<MetaInfo> _meta_infos = new global::System.Collections.Generic.List<MetaInfo>();
    [global::ProtoBuf.ProtoMemberAttribute(8, Name=@"meta_infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<MetaInfo> meta_infos
    {
      get { return _meta_infos; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

  /// <summary>
  /// Wraps a single required byte array; this type attaches no structure or meaning to its
  /// contents.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PlayerBattleInfoChunk")]
  public class PlayerBattleInfoChunk : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Written as a length-prefixed byte field under tag 1; reading it back yields a new array
    /// holding the received bytes.
    /// </summary>
    private byte[] _chunk;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"chunk", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte[] chunk
    {
      get { return _chunk; }
      set { _chunk = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}

#pragma warning restore CS1591, CS0612, CS3021
