/*
 * Plain protobuf-net message classes, with no behaviour beyond storing values. Each property is
 * bound to a fixed field number, and the wire bytes carry that number, not the member name.
 * Classes whose names differ only in the C2S_ or S2C_ prefix share fields such as mail_serial_id,
 * which is how a reply is matched to its request. Repeated fields are getter-only lists that the
 * serializer fills in place. Every contract keeps a private extension object that holds fields it
 * does not recognise, so they are written back out again.
 */
namespace Mist.Common
{
  /// <summary>
  /// The Name in the contract attribute is the message name protobuf-net uses for schema export. It
  /// does not reach the wire, so renaming the C# class alone does not change the encoded bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_ChangeChatServer")]
  public class S2C_ChangeChatServer : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Encoded under field number 1. Readers of this message rely on that number, so it must stay
    /// fixed even if the property is renamed.
    /// </summary>
    private Mist.Common.NetResult _res;
    private int _newchannel;
    /// <summary>
    /// Created lazily by GetExtensionObject. It keeps field numbers that match no ProtoMember in
    /// this class, so decoding and then re-encoding does not drop data added by a peer with a wider
    /// schema.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;

    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor when reading. Removing
    /// it, or adding only constructors with parameters, breaks deserialization.
    /// </summary>
    public S2C_ChangeChatServer() {}

    /// <summary>
    /// IsRequired = true makes protobuf-net write the field even when it holds the default value. A
    /// default res therefore still costs a tag byte and a value byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Mist.Common.NetResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// TwosComplement is a plain varint. For example, newchannel = 300 is written as tag byte 0x10
    /// (field 2 shifted left by 3, wire type 0) and then 0xAC 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"newchannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int newchannel
    {
      get { return _newchannel; }
      set { _newchannel = value; }
    }

    #region Implementation of IExtensible
    /// <summary>
    /// Explicit interface implementation, so it is reached only through IExtensible. With
    /// createIfMissing false and no unknown fields seen, the shared helper leaves extensionObject
    /// null; with true it creates one and stores it back through the ref.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
}
namespace Mist.Common
{
  /// <summary>
  /// Request carrying a single required integer, loginCount.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_DailyLoginReward")]
  public class C2S_DailyLoginReward : global::ProtoBuf.IExtensible
  {
    private int _loginCount;
    private global::ProtoBuf.IExtension extensionObject;

    public C2S_DailyLoginReward() {}

    /// <summary>
    /// TwosComplement does not use ZigZag encoding. A negative loginCount such as -1 is
    /// sign-extended to 64 bits and takes ten varint bytes, while small positive values take one.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"loginCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int loginCount
    {
      get { return _loginCount; }
      set { _loginCount = value; }
    }

    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  /// <summary>
  /// Reply that pairs a result code with one nested reward summary and a list of item entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_DailyLoginReward")]
  public class S2C_DailyLoginReward : global::ProtoBuf.IExtensible
  {
    private Mist.Common.NetResult _res;
    private Mist.Common.TotalRewardInfo _reward_info;
    /// <summary>
    /// readonly with no setter: the list object lives as long as the message. Callers add to it
    /// rather than replace it, and the serializer appends decoded items into this same instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Mist.Common.ItemInfoArgs> _rewardItem = new global::System.Collections.Generic.List<Mist.Common.ItemInfoArgs>();
    private global::ProtoBuf.IExtension extensionObject;

    public S2C_DailyLoginReward() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Mist.Common.NetResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// DataFormat.Default on a class-typed member encodes reward_info as a length-prefixed nested
    /// message under field 2.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"reward_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Mist.Common.TotalRewardInfo reward_info
    {
      get { return _reward_info; }
      set { _reward_info = value; }
    }
    /// <summary>
    /// Not marked required, so an empty list writes no bytes at all and an absent field decodes to
    /// an empty list, not null. Merging into an instance that already holds items appends to them.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"rewardItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Mist.Common.ItemInfoArgs> rewardItem
    {
      get { return _rewardItem; }
    }

    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
}
namespace Mist.Common
{
  /// <summary>
  /// Request naming one mail by its 64-bit serial id plus an event_sequence integer. Both are
  /// written unconditionally.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_LoadMail")]
  public class C2S_LoadMail : global::ProtoBuf.IExtensible
  {
    private long _mail_serial_id;
    private int _event_sequence;
    private global::ProtoBuf.IExtension extensionObject;

    public C2S_LoadMail() {}

    /// <summary>
    /// A long uses the same varint encoding as int. Serial id 1 is written as bytes 0x08 0x01, and
    /// ids of 2^56 and above need nine or more bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"mail_serial_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long mail_serial_id
    {
      get { return _mail_serial_id; }
      set { _mail_serial_id = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"event_sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int event_sequence
    {
      get { return _event_sequence; }
      set { _event_sequence = value; }
    }

    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  /// <summary>
  /// Reply holding a result code, a count, and a list of nested MailInfo headers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_LoadMail")]
  public class S2C_LoadMail : global::ProtoBuf.IExtensible
  {
    private Mist.Common.NetResult _res;
    /// <summary>
    /// Set separately from mail_array. Nothing in this class ties total_mail_count to
    /// mail_array.Count, so readers should not assume the two match.
    /// </summary>
    private int _total_mail_count;
    /// <summary>
    /// The element type is the nested MailInfo. The readonly list is filled in place during
    /// deserialization.
    /// </summary>
    private readonly global::System.Collections.Generic.List<S2C_LoadMail.MailInfo> _mail_array = new global::System.Collections.Generic.List<S2C_LoadMail.MailInfo>();
    private global::ProtoBuf.IExtension extensionObject;

    public S2C_LoadMail() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Mist.Common.NetResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"total_mail_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int total_mail_count
    {
      get { return _total_mail_count; }
      set { _total_mail_count = value; }
    }
    /// <summary>
    /// Repeated field 3. Each MailInfo is written as its own length-prefixed entry with the same
    /// tag, one per element, in list order.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"mail_array", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<S2C_LoadMail.MailInfo> mail_array
    {
      get { return _mail_array; }
    }

    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  
    /// <summary>
    /// Nested contract named simply MailInfo. Its field numbers start again at 1 and are
    /// independent of the enclosing message's numbering.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MailInfo")]
    public class MailInfo : global::ProtoBuf.IExtensible
    {
      private long _mail_serial_id;
      private int _mail_type;
      /// <summary>
      /// Sent as a raw integer. This class applies no conversion or range check to expire_date.
      /// </summary>
      private int _expire_date;
      private int _event_id;
      /// <summary>
      /// Strings are encoded as UTF-8 with a varint length prefix, so the byte count can exceed the
      /// character count for non-ASCII text.
      /// </summary>
      private string _sender;
      private string _title;
      private global::ProtoBuf.IExtension extensionObject;

      public MailInfo() {}

      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"mail_serial_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long mail_serial_id
      {
        get { return _mail_serial_id; }
        set { _mail_serial_id = value; }
      }
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"mail_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int mail_type
      {
        get { return _mail_type; }
        set { _mail_type = value; }
      }
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"expire_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int expire_date
      {
        get { return _expire_date; }
        set { _expire_date = value; }
      }
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"event_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int event_id
      {
        get { return _event_id; }
        set { _event_id = value; }
      }
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"sender", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string sender
      {
        get { return _sender; }
        set { _sender = value; }
      }
      /// <summary>
      /// title is field 6 here but field 8 in S2C_GetMailDetailInfo. Field numbers are per message,
      /// so matching names across classes does not imply matching tags.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string title
      {
        get { return _title; }
        set { _title = value; }
      }

      #region Implementation of IExtensible
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      #endregion
    }
  }
}
namespace Mist.Common
{
  /// <summary>
  /// Reply holding a result code, an unread count, one attachment summary per mail, and a flat item
  /// list kept separately from those summaries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_GetAllMailItem")]
  public class S2C_GetAllMailItem : global::ProtoBuf.IExtensible
  {
    private Mist.Common.NetResult _res;
    private int _unread_mail_count;
    /// <summary>
    /// Each MailAttachInfo in this list carries its own reward list, so rewards are grouped per
    /// mail.
    /// </summary>
    private readonly global::System.Collections.Generic.List<S2C_GetAllMailItem.MailAttachInfo> _mail_attach_info_list = new global::System.Collections.Generic.List<S2C_GetAllMailItem.MailAttachInfo>();
    /// <summary>
    /// A flat list of ItemInfoArgs, independent of mail_attach_info_list. The class does not link
    /// an entry here to any particular attachment.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Mist.Common.ItemInfoArgs> _create_item_array = new global::System.Collections.Generic.List<Mist.Common.ItemInfoArgs>();
    private global::ProtoBuf.IExtension extensionObject;

    public S2C_GetAllMailItem() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Mist.Common.NetResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Required, so an unread count of 0 is still written explicitly as bytes 0x10 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"unread_mail_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unread_mail_count
    {
      get { return _unread_mail_count; }
      set { _unread_mail_count = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"mail_attach_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<S2C_GetAllMailItem.MailAttachInfo> mail_attach_info_list
    {
      get { return _mail_attach_info_list; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"create_item_array", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Mist.Common.ItemInfoArgs> create_item_array
    {
      get { return _create_item_array; }
    }

    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  
    /// <summary>
    /// Nested per-mail attachment record: a type, a sender and a list of rewards.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MailAttachInfo")]
    public class MailAttachInfo : global::ProtoBuf.IExtensible
    {
      private int _mail_type;
      private string _sender;
      /// <summary>
      /// The same getter-only list pattern as the outer message. Each MailAttachInfo owns a
      /// separate list instance, created when that object is constructed.
      /// </summary>
      private readonly global::System.Collections.Generic.List<Mist.Common.TotalRewardInfo> _reward_info = new global::System.Collections.Generic.List<Mist.Common.TotalRewardInfo>();
      private global::ProtoBuf.IExtension extensionObject;

      public MailAttachInfo() {}

      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"mail_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int mail_type
      {
        get { return _mail_type; }
        set { _mail_type = value; }
      }
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"sender", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string sender
      {
        get { return _sender; }
        set { _sender = value; }
      }
      /// <summary>
      /// Optional repeated field 3. An attachment with no rewards encodes only its mail_type and
      /// sender.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"reward_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<Mist.Common.TotalRewardInfo> reward_info
      {
        get { return _reward_info; }
      }

      #region Implementation of IExtensible
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      #endregion
    }
  }
}
namespace Mist.Common
{
  /// <summary>
  /// Request that carries only the serial id of the mail to describe.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_GetMailDetailInfo")]
  public class C2S_GetMailDetailInfo : global::ProtoBuf.IExtensible
  {
    private long _mail_serial_id;
    private global::ProtoBuf.IExtension extensionObject;

    public C2S_GetMailDetailInfo() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"mail_serial_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long mail_serial_id
    {
      get { return _mail_serial_id; }
      set { _mail_serial_id = value; }
    }

    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  /// <summary>
  /// Reply that echoes mail_serial_id alongside the full mail fields, so a receiver can match it to
  /// the request it answers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_GetMailDetailInfo")]
  public class S2C_GetMailDetailInfo : global::ProtoBuf.IExtensible
  {
    private Mist.Common.NetResult _res;
    private long _mail_serial_id;
    private int _mail_type;
    private int _expire_date;
    private int _event_id;
    private string _sender;
    private string _contents;
    private string _title;
    /// <summary>
    /// The nested MailItemInfo list is field 9, and the unread count after it is field 10. The
    /// order in which fields are declared does not affect the wire; only the numbers do.
    /// </summary>
    private readonly global::System.Collections.Generic.List<S2C_GetMailDetailInfo.MailItemInfo> _item_info_list = new global::System.Collections.Generic.List<S2C_GetMailDetailInfo.MailItemInfo>();
    private int _unread_mail_count;
    private global::ProtoBuf.IExtension extensionObject;

    public S2C_GetMailDetailInfo() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Mist.Common.NetResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"mail_serial_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long mail_serial_id
    {
      get { return _mail_serial_id; }
      set { _mail_serial_id = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"mail_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mail_type
    {
      get { return _mail_type; }
      set { _mail_type = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"expire_date", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int expire_date
    {
      get { return _expire_date; }
      set { _expire_date = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"event_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int event_id
    {
      get { return _event_id; }
      set { _event_id = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"sender", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sender
    {
      get { return _sender; }
      set { _sender = value; }
    }
    /// <summary>
    /// contents is required like title. An empty string is still written as tag 0x3A followed by
    /// length 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"contents", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string contents
    {
      get { return _contents; }
      set { _contents = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(9, Name=@"item_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<S2C_GetMailDetailInfo.MailItemInfo> item_info_list
    {
      get { return _item_info_list; }
    }

    /// <summary>
    /// Field 10 needs a one-byte tag (10 shifted left by 3 is 80, under 128). Tags above 15 would
    /// need two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name=@"unread_mail_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unread_mail_count
    {
      get { return _unread_mail_count; }
      set { _unread_mail_count = value; }
    }

    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  
    /// <summary>
    /// Nested triple of required integers. This class gives no meaning to param1 or param2, and all
    /// three are written even when zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"MailItemInfo")]
    public class MailItemInfo : global::ProtoBuf.IExtensible
    {
      private int _type;
      private int _param1;
      private int _param2;
      private global::ProtoBuf.IExtension extensionObject;

      public MailItemInfo() {}

      /// <summary>
      /// A property named type is legal C# here because it is lowercase; Type would not be a
      /// keyword either, but type is its wire name via Name.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int type
      {
        get { return _type; }
        set { _type = value; }
      }
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int param1
      {
        get { return _param1; }
        set { _param1 = value; }
      }
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int param2
      {
        get { return _param2; }
        set { _param2 = value; }
      }

      #region Implementation of IExtensible
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
      #endregion
    }
  }
}
namespace Mist.Common
{
  /// <summary>
  /// The fields are declared in a different order from their numbers. protobuf-net writes members
  /// in ascending field-number order: res, is_delete, mail_serial_id, unread_mail_count, then the
  /// two lists.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_GetMailItem")]
  public class S2C_GetMailItem : global::ProtoBuf.IExtensible
  {
    private Mist.Common.NetResult _res;
    /// <summary>
    /// Field 5. The rewards here sit directly on the message instead of inside a per-mail wrapper
    /// as in S2C_GetAllMailItem.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Mist.Common.TotalRewardInfo> _reward_info = new global::System.Collections.Generic.List<Mist.Common.TotalRewardInfo>();
    private readonly global::System.Collections.Generic.List<Mist.Common.ItemInfoArgs> _create_item_array = new global::System.Collections.Generic.List<Mist.Common.ItemInfoArgs>();
    private bool _is_delete;
    private long _mail_serial_id;
    private int _unread_mail_count;
    private global::ProtoBuf.IExtension extensionObject;

    public S2C_GetMailItem() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Mist.Common.NetResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// A bool with Default format is a one-byte varint. true under field 2 is written as 0x10 0x01,
    /// and false, being required, as 0x10 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"is_delete", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_delete
    {
      get { return _is_delete; }
      set { _is_delete = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"mail_serial_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long mail_serial_id
    {
      get { return _mail_serial_id; }
      set { _mail_serial_id = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"unread_mail_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unread_mail_count
    {
      get { return _unread_mail_count; }
      set { _unread_mail_count = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"reward_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Mist.Common.TotalRewardInfo> reward_info
    {
      get { return _reward_info; }
    }

    [global::ProtoBuf.ProtoMemberAttribute(6, Name=@"create_item_array", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Mist.Common.ItemInfoArgs> create_item_array
    {
      get { return _create_item_array; }
    }

    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
}
namespace Mist.Common
{
  /// <summary>
  /// Request that carries only the serial id of the mail to delete.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_DeleteMail")]
  public class C2S_DeleteMail : global::ProtoBuf.IExtensible
  {
    private long _mail_serial_id;
    private global::ProtoBuf.IExtension extensionObject;

    public C2S_DeleteMail() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"mail_serial_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long mail_serial_id
    {
      get { return _mail_serial_id; }
      set { _mail_serial_id = value; }
    }

    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  /// <summary>
  /// Reply that echoes the serial id with a result code, so a receiver can tell which delete it
  /// answers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_DeleteMail")]
  public class S2C_DeleteMail : global::ProtoBuf.IExtensible
  {
    private Mist.Common.NetResult _res;
    private long _mail_serial_id;
    private global::ProtoBuf.IExtension extensionObject;

    public S2C_DeleteMail() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Mist.Common.NetResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"mail_serial_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long mail_serial_id
    {
      get { return _mail_serial_id; }
      set { _mail_serial_id = value; }
    }

    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
}
namespace Mist.Common
{
  /// <summary>
  /// Message with one required field. Even a count of 0 produces the two bytes 0x08 0x00, so the
  /// body is never empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_NotifyNewMail")]
  public class S2C_NotifyNewMail : global::ProtoBuf.IExtensible
  {
    private int _unread_mail_count;
    private global::ProtoBuf.IExtension extensionObject;

    public S2C_NotifyNewMail() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"unread_mail_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int unread_mail_count
    {
      get { return _unread_mail_count; }
      set { _unread_mail_count = value; }
    }

    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
}
namespace Mist.Common
{
  /// <summary>
  /// Request made of a typed selector and three generic integer parameters, all required.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_Cheat")]
  public class C2S_Cheat : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// An enum with TwosComplement is written as the varint of its numeric value, so the enum's
    /// underlying numbers are part of the wire contract.
    /// </summary>
    private Mist.Common.EnumCheatType _cheat_type;
    private int _param1;
    private int _param2;
    private int _param3;
    private global::ProtoBuf.IExtension extensionObject;

    public C2S_Cheat() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"cheat_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Mist.Common.EnumCheatType cheat_type
    {
      get { return _cheat_type; }
      set { _cheat_type = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int param1
    {
      get { return _param1; }
      set { _param1 = value; }
    }
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int param2
    {
      get { return _param2; }
      set { _param2 = value; }
    }
    /// <summary>
    /// All three params are required, so a command that needs fewer still sends the unused ones as
    /// zero, two bytes each (tag plus 0x00).
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"param3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int param3
    {
      get { return _param3; }
      set { _param3 = value; }
    }

    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  /// <summary>
  /// Reply with a single bool field, which gives the message a fixed small body.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_Cheat")]
  public class S2C_Cheat : global::ProtoBuf.IExtensible
  {
    private bool _dummy;
    private global::ProtoBuf.IExtension extensionObject;

    public S2C_Cheat() {}

    /// <summary>
    /// Because dummy is required, even the default false encodes as 0x08 0x00, so the serialized
    /// reply is two bytes long rather than zero.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"dummy", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool dummy
    {
      get { return _dummy; }
      set { _dummy = value; }
    }

    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
}
namespace Mist.Common
{
  /// <summary>
  /// Reply that pairs a DiscoveryShipResult code with a required nested TDSPrefaceInfo. Both types
  /// come from Mist.TreasureDiscoveryShipData.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_EnterTreasureDiscoveryShipSystemResponse")]
  public class S2C_EnterTreasureDiscoveryShipSystemResponse : global::ProtoBuf.IExtensible
  {
    private Mist.TreasureDiscoveryShipData.DiscoveryShipResult _res;
    private Mist.TreasureDiscoveryShipData.TDSPrefaceInfo _info;
    private global::ProtoBuf.IExtension extensionObject;

    public S2C_EnterTreasureDiscoveryShipSystemResponse() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Mist.TreasureDiscoveryShipData.DiscoveryShipResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// Required nested message, written as a length-prefixed sub-message under field 2.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Mist.TreasureDiscoveryShipData.TDSPrefaceInfo info
    {
      get { return _info; }
      set { _info = value; }
    }

    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  /// <summary>
  /// Message with one nested TDSPrefaceInfo and no result code.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_RefreshTDSPrefaceInfo")]
  public class S2C_RefreshTDSPrefaceInfo : global::ProtoBuf.IExtensible
  {
    private Mist.TreasureDiscoveryShipData.TDSPrefaceInfo _info;
    private global::ProtoBuf.IExtension extensionObject;

    public S2C_RefreshTDSPrefaceInfo() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Mist.TreasureDiscoveryShipData.TDSPrefaceInfo info
    {
      get { return _info; }
      set { _info = value; }
    }

    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  /// <summary>
  /// Request with one required integer, shipType, sent as a varint under field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"C2S_EnterTreasureDiscoveryShip")]
  public class C2S_EnterTreasureDiscoveryShip : global::ProtoBuf.IExtensible
  {
    private int _shipType;
    private global::ProtoBuf.IExtension extensionObject;

    public C2S_EnterTreasureDiscoveryShip() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"shipType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int shipType
    {
      get { return _shipType; }
      set { _shipType = value; }
    }

    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  /// <summary>
  /// The one optional member in the file is infos. Unlike the other messages, this reply can decode
  /// with a nested object left null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_EnterDiscoveryShipResponse")]
  public class S2C_EnterDiscoveryShipResponse : global::ProtoBuf.IExtensible
  {
    private Mist.TreasureDiscoveryShipData.DiscoveryShipResult _res;
    /// <summary>
    /// Starts null. If field 2 is absent on the wire, it stays null after deserialization, so
    /// readers must check it before use.
    /// </summary>
    private Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList _infos = null;
    private global::ProtoBuf.IExtension extensionObject;

    public S2C_EnterDiscoveryShipResponse() {}

    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Mist.TreasureDiscoveryShipData.DiscoveryShipResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    /// <summary>
    /// DefaultValue(null) together with IsRequired = false tells protobuf-net to skip writing infos
    /// when it equals null, so a reply carrying only res encodes field 1 alone.
    /// </summary>
    [global::System.ComponentModel.DefaultValue((string)null)]
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList infos
    {
      get { return _infos; }
      set { _infos = value; }
    }

    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
  /// <summary>
  /// Same payload type as infos in S2C_EnterDiscoveryShipResponse, but here the field is required.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"S2C_RefreshDiscoveryShipInfoList")]
  public class S2C_RefreshDiscoveryShipInfoList : global::ProtoBuf.IExtensible
  {
    private Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList _infos;
    private global::ProtoBuf.IExtension extensionObject;

    public S2C_RefreshDiscoveryShipInfoList() {}

    /// <summary>
    /// Required, unlike the optional infos in S2C_EnterDiscoveryShipResponse. Senders should set
    /// this property before serializing rather than leave it null.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList infos
    {
      get { return _infos; }
      set { _infos = value; }
    }

    #region Implementation of IExtensible
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    #endregion
  }
}
