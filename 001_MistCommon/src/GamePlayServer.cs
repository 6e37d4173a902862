/*
 * Declares protobuf-net message contracts: plain property classes that protobuf-net turns into
 * wire bytes and back, using the ProtoMember tag numbers and data formats. Most classes come in
 * C2S_/S2C_ pairs with the same suffix, covering shop purchases, challenge ranking and target
 * lookups, a stage start time, duels and time attack stages. On the wire only tag numbers identify
 * fields, so changing a tag breaks compatibility, while renaming a C# property does not. Every S2C
 * class puts a NetResult at tag 1. Each class implements IExtensible with its own extension
 * object, so fields it does not declare survive a read and are written out again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Mist.Common
{
    /// <summary>
    /// Holds a required shop_sequence at tag 1 and a repeated list of ints at tag 2. The Name in
    /// ProtoContract is metadata for schema tooling; the wire format does not carry message or
    /// member names.
    /// </summary>
    [ProtoContract(Name = @"C2S_BuyShopItem")]
    [global::System.Serializable]
    public class C2S_BuyShopItem : IExtensible
    {
        private int _shop_sequence;
        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it is 0, so a reader always
        /// finds tag 1. ZigZag maps a signed n to (n &lt;&lt; 1) ^ (n &gt;&gt; 31): 0 becomes 0, -1
        /// becomes 1, 1 becomes 2 and -2 becomes 3. A small negative number therefore takes one
        /// varint byte instead of the ten that a plain negative int32 uses.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"shop_sequence", DataFormat = DataFormat.ZigZag)]
        public int shop_sequence
        {
            get { return _shop_sequence; }
            set { _shop_sequence = value; }
        }

        /// <summary>
        /// The list is created with the object and has no setter, so it is never null. protobuf-net
        /// fills it by adding items as it reads them, and an empty list writes nothing for tag 2.
        /// </summary>
        private readonly List<int> _serial_id_list = new List<int>();
        /// <summary>
        /// IsPacked is not set, so each element is written as its own tag-2 entry holding a ZigZag
        /// varint. For example, the list [3, -1] goes out as two tag-2 entries with values 6 and 1.
        /// </summary>
        [ProtoMember(2, Name = @"serial_id_list", DataFormat = DataFormat.ZigZag)]
        public List<int> serial_id_list
        {
            get { return _serial_id_list; }
        }

        /// <summary>
        /// Starts null and is created only when protobuf-net asks for it with createIfMissing true,
        /// for example when a read meets a tag that this class does not declare.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation, so it can be reached only through an IExtensible
        /// reference. Extensible.GetExtensionObject works on the field by ref, so a store it
        /// creates is kept for later calls and its contents are written back on the next
        /// serialization. Every class below repeats this pattern.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds a result code at tag 1 followed by four repeated lists at tags 2 to 5. Each list may
    /// arrive empty, and none of them is ever null.
    /// </summary>
    [ProtoContract(Name = @"S2C_BuyShopItem")]
    [global::System.Serializable]
    public class S2C_BuyShopItem : IExtensible
    {
        private NetResult _res;
        /// <summary>
        /// Being required, the result is written even when it holds its default value, so a reader
        /// can always find tag 1.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = DataFormat.ZigZag)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        /// <summary>
        /// changed_currency and changed_battery hold the same element type, PlayerAsset, under tags
        /// 2 and 3. A reader tells them apart only by tag, so swapping the numbers would send every
        /// entry into the other list.
        /// </summary>
        private readonly List<PlayerAsset> _changed_currency = new List<PlayerAsset>();
        [ProtoMember(2, Name = @"changed_currency", DataFormat = DataFormat.Default)]
        public List<PlayerAsset> changed_currency
        {
            get { return _changed_currency; }
        }

        private readonly List<PlayerAsset> _changed_battery = new List<PlayerAsset>();
        [ProtoMember(3, Name = @"changed_battery", DataFormat = DataFormat.Default)]
        public List<PlayerAsset> changed_battery
        {
            get { return _changed_battery; }
        }

        /// <summary>
        /// create_item uses the same element type as both lists in S2C_BuyContentsShopItem. Keeping
        /// a separate tag per list is what lets the receiver tell the groups apart.
        /// </summary>
        private readonly List<ItemInfoArgs> _create_item = new List<ItemInfoArgs>();
        [ProtoMember(4, Name = @"create_item", DataFormat = DataFormat.Default)]
        public List<ItemInfoArgs> create_item
        {
            get { return _create_item; }
        }

        /// <summary>
        /// Like the other repeated members, this list is created once and filled in wire order, so
        /// entries keep the order in which they were sent.
        /// </summary>
        private readonly List<EquipInfo> _equip_info_list = new List<EquipInfo>();
        [ProtoMember(5, Name = @"equip_info_list", DataFormat = DataFormat.Default)]
        public List<EquipInfo> equip_info_list
        {
            get { return _equip_info_list; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds one required field, shop_item_id. S2C_BuyContentsShopItem has a member with the same
    /// name and type at tag 2.
    /// </summary>
    [ProtoContract(Name = @"C2S_BuyContentsShopItem")]
    [global::System.Serializable]
    public class C2S_BuyContentsShopItem : IExtensible
    {
        private int _shop_item_id;
        [ProtoMember(1, IsRequired = true, Name = @"shop_item_id", DataFormat = DataFormat.ZigZag)]
        public int shop_item_id
        {
            get { return _shop_item_id; }
            set { _shop_item_id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Unlike S2C_BuyShopItem, the asset fields here are single required members rather than lists:
    /// one PlayerAsset each at tags 3, 4 and 5. Two repeated ItemInfoArgs lists follow at tags 6
    /// and 7.
    /// </summary>
    [ProtoContract(Name = @"S2C_BuyContentsShopItem")]
    [global::System.Serializable]
    public class S2C_BuyContentsShopItem : IExtensible
    {
        private NetResult _res;
        [ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = DataFormat.ZigZag)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        /// <summary>
        /// Declared with the same name and type as the request's field. Here it sits at tag 2,
        /// after the result, rather than at tag 1.
        /// </summary>
        private int _shop_item_id;
        [ProtoMember(2, IsRequired = true, Name = @"shop_item_id", DataFormat = DataFormat.ZigZag)]
        public int shop_item_id
        {
            get { return _shop_item_id; }
            set { _shop_item_id = value; }
        }

        /// <summary>
        /// This required member is a reference type, and its field has no initializer. A newly
        /// constructed reply therefore holds null here until a value is assigned, and the same
        /// holds for add_currency and add_battery.
        /// </summary>
        private PlayerAsset _pay_currency;
        [ProtoMember(3, IsRequired = true, Name = @"pay_currency", DataFormat = DataFormat.Default)]
        public PlayerAsset pay_currency
        {
            get { return _pay_currency; }
            set { _pay_currency = value; }
        }

        private PlayerAsset _add_currency;
        [ProtoMember(4, IsRequired = true, Name = @"add_currency", DataFormat = DataFormat.Default)]
        public PlayerAsset add_currency
        {
            get { return _add_currency; }
            set { _add_currency = value; }
        }

        private PlayerAsset _add_battery;
        [ProtoMember(5, IsRequired = true, Name = @"add_battery", DataFormat = DataFormat.Default)]
        public PlayerAsset add_battery
        {
            get { return _add_battery; }
            set { _add_battery = value; }
        }

        /// <summary>
        /// update_item (tag 6) and create_item (tag 7) are both optional repeated lists that may be
        /// empty. The tag, not the C# name, decides which list an incoming item is added to.
        /// </summary>
        private readonly List<ItemInfoArgs> _update_item = new List<ItemInfoArgs>();
        [ProtoMember(6, Name = @"update_item", DataFormat = DataFormat.Default)]
        public List<ItemInfoArgs> update_item
        {
            get { return _update_item; }
        }

        private readonly List<ItemInfoArgs> _create_item = new List<ItemInfoArgs>();
        [ProtoMember(7, Name = @"create_item", DataFormat = DataFormat.Default)]
        public List<ItemInfoArgs> create_item
        {
            get { return _create_item; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Element type of S2C_Challenge_Load_Rank.rank_info_list. It carries no result code of its
    /// own; all five of its members are required.
    /// </summary>
    [ProtoContract(Name = @"Challenge_Load_Rank_Info")]
    [global::System.Serializable]
    public class Challenge_Load_Rank_Info : IExtensible
    {
        private long _target_id;
        /// <summary>
        /// For a 64-bit value ZigZag uses (n &lt;&lt; 1) ^ (n &gt;&gt; 63), so an id of 5 goes on
        /// the wire as 10 and -3 goes as 5.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"target_id", DataFormat = DataFormat.ZigZag)]
        public long target_id
        {
            get { return _target_id; }
            set { _target_id = value; }
        }

        private uint _target_shard_id;
        [ProtoMember(2, IsRequired = true, Name = @"target_shard_id", DataFormat = DataFormat.ZigZag)]
        public uint target_shard_id
        {
            get { return _target_shard_id; }
            set { _target_shard_id = value; }
        }

        private uint _target_rank;
        [ProtoMember(3, IsRequired = true, Name = @"target_rank", DataFormat = DataFormat.ZigZag)]
        public uint target_rank
        {
            get { return _target_rank; }
            set { _target_rank = value; }
        }

        private string _target_name;
        /// <summary>
        /// Required string, written as a length prefix followed by UTF-8 bytes. A four-character
        /// ASCII name takes one tag byte, one length byte and four data bytes.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"target_name", DataFormat = DataFormat.Default)]
        public string target_name
        {
            get { return _target_name; }
            set { _target_name = value; }
        }

        private double _target_score;
        [ProtoMember(5, IsRequired = true, Name = @"target_score", DataFormat = DataFormat.ZigZag)]
        public double target_score
        {
            get { return _target_score; }
            set { _target_score = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Holds two required ints. challenge_mode_type also appears in S2C_Challenge_Load_Rank, at tag
    /// 2 there because the result occupies tag 1.
    /// </summary>
    [ProtoContract(Name = @"C2S_Challenge_Load_Rank")]
    [global::System.Serializable]
    public class C2S_Challenge_Load_Rank : IExtensible
    {
        private int _challenge_mode_type;
        [ProtoMember(1, IsRequired = true, Name = @"challenge_mode_type", DataFormat = DataFormat.ZigZag)]
        public int challenge_mode_type
        {
            get { return _challenge_mode_type; }
            set { _challenge_mode_type = value; }
        }

        private int _list_idx;

        /// <summary>
        /// Being required, list_idx is written even when it is 0, so an index of 0 is sent
        /// explicitly rather than left out.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"list_idx", DataFormat = DataFormat.ZigZag)]
        public int list_idx
        {
            get { return _list_idx; }
            set { _list_idx = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds a result code, the mode type and a repeated list of Challenge_Load_Rank_Info entries.
    /// </summary>
    [ProtoContract(Name = @"S2C_Challenge_Load_Rank")]
    [global::System.Serializable]
    public class S2C_Challenge_Load_Rank : IExtensible
    {
        private NetResult _res;
        [ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = DataFormat.ZigZag)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        private int _challenge_mode_type;

        [ProtoMember(2, IsRequired = true, Name = @"challenge_mode_type", DataFormat = DataFormat.ZigZag)]
        public int challenge_mode_type
        {
            get { return _challenge_mode_type; }
            set { _challenge_mode_type = value; }
        }

        /// <summary>
        /// protobuf-net adds entries in the order it reads them, so the sender's ordering is kept.
        /// An empty list produces no tag-3 bytes, and the list reads back as empty rather than
        /// null.
        /// </summary>
        private readonly List<Challenge_Load_Rank_Info> _rank_info_list = new List<Challenge_Load_Rank_Info>();
        [ProtoMember(3, Name = @"rank_info_list", DataFormat = DataFormat.Default)]
        public List<Challenge_Load_Rank_Info> rank_info_list
        {
            get { return _rank_info_list; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds a target id, a shard id and a contents type. contents_type uses
    /// EnumTargetInfoContentsType, and S2C_Challenge_Load_Target_Info declares the same type at the
    /// same tag, 3.
    /// </summary>
    [ProtoContract(Name = @"C2S_Challenge_Load_Target_Info")]
    [global::System.Serializable]
    public class C2S_Challenge_Load_Target_Info : IExtensible
    {
        private long _target_id;
        /// <summary>
        /// Same 64-bit ZigZag encoding as target_id in Challenge_Load_Rank_Info, so a small
        /// negative id still fits in one byte.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"target_id", DataFormat = DataFormat.ZigZag)]
        public long target_id
        {
            get { return _target_id; }
            set { _target_id = value; }
        }

        private int _target_shard_id;
        [ProtoMember(2, IsRequired = true, Name = @"target_shard_id", DataFormat = DataFormat.ZigZag)]
        public int target_shard_id
        {
            get { return _target_shard_id; }
            set { _target_shard_id = value; }
        }

        private EnumTargetInfoContentsType _contents_type;
        [ProtoMember(3, IsRequired = true, Name = @"contents_type", DataFormat = DataFormat.ZigZag)]
        public EnumTargetInfoContentsType contents_type
        {
            get { return _contents_type; }
            set { _contents_type = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds a result code, a required PlayerBattleInfo at tag 2 and the contents type at tag 3.
    /// </summary>
    [ProtoContract(Name = @"S2C_Challenge_Load_Target_Info")]
    [global::System.Serializable]
    public class S2C_Challenge_Load_Target_Info : IExtensible
    {
        private NetResult _res;
        [ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = DataFormat.ZigZag)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        private PlayerBattleInfo _data;
        /// <summary>
        /// The field has no initializer, so a new reply holds null here until data is assigned.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"data", DataFormat = DataFormat.Default)]
        public PlayerBattleInfo data
        {
            get { return _data; }
            set { _data = value; }
        }

        private EnumTargetInfoContentsType _contents_type;
        [ProtoMember(3, IsRequired = true, Name = @"contents_type", DataFormat = DataFormat.ZigZag)]
        public EnumTargetInfoContentsType contents_type
        {
            get { return _contents_type; }
            set { _contents_type = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds one required int, cert_key, at tag 1. Its paired reply class declares only the result
    /// code.
    /// </summary>
    [ProtoContract(Name = @"C2S_Challenge_Set_Start_Stage_Time")]
    [global::System.Serializable]
    public class C2S_Challenge_Set_Start_Stage_Time : IExtensible
    {
        private int _cert_key;
        [ProtoMember(1, IsRequired = true, Name = @"cert_key", DataFormat = DataFormat.ZigZag)]
        public int cert_key
        {
            get { return _cert_key; }
            set { _cert_key = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Declares only the result code. Any other field found on the wire is not bound to a property
    /// and goes to the extension object.
    /// </summary>
    [ProtoContract(Name = @"S2C_Challenge_Set_Start_Stage_Time")]
    [global::System.Serializable]
    public class S2C_Challenge_Set_Start_Stage_Time : IExtensible
    {
        private NetResult _res;
        [ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = DataFormat.ZigZag)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Seven required members at tags 1 to 7, so all seven are written on every serialization, even
    /// when they are zero.
    /// </summary>
    [ProtoContract(Name = @"S2C_Challenge_Duel_Load_Player_Info")]
    [global::System.Serializable]
    public class S2C_Challenge_Duel_Load_Player_Info : IExtensible
    {
        private NetResult _res;
        [ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = DataFormat.ZigZag)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        private int _rank;
        /// <summary>
        /// Each int after res uses ZigZag. A value of -1 costs one byte, while 1000 becomes 2000
        /// before varint encoding and takes two bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"rank", DataFormat = DataFormat.ZigZag)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private int _win_count;
        [ProtoMember(3, IsRequired = true, Name = @"win_count", DataFormat = DataFormat.ZigZag)]
        public int win_count
        {
            get { return _win_count; }
            set { _win_count = value; }
        }

        private int _defeat_count;
        [ProtoMember(4, IsRequired = true, Name = @"defeat_count", DataFormat = DataFormat.ZigZag)]
        public int defeat_count
        {
            get { return _defeat_count; }
            set { _defeat_count = value; }
        }

        private int _score;
        [ProtoMember(5, IsRequired = true, Name = @"score", DataFormat = DataFormat.ZigZag)]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }

        private int _successive_win;
        [ProtoMember(6, IsRequired = true, Name = @"successive_win", DataFormat = DataFormat.ZigZag)]
        public int successive_win
        {
            get { return _successive_win; }
            set { _successive_win = value; }
        }

        private int _reward_value;
        [ProtoMember(7, IsRequired = true, Name = @"reward_value", DataFormat = DataFormat.ZigZag)]
        public int reward_value
        {
            get { return _reward_value; }
            set { _reward_value = value; }
        }
        /// <summary>
        /// Same lazily created extension store as in the other classes; it is null until
        /// protobuf-net asks for it with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds one required stage_key_id at tag 1. C2S_Challenge_TimeAttack_Start_Stage uses the same
    /// name and tag for its first member.
    /// </summary>
    [ProtoContract(Name = @"C2S_Challenge_Duel_Start_Fight")]
    [global::System.Serializable]
    public class C2S_Challenge_Duel_Start_Fight : IExtensible
    {
        private int _stage_key_id;
        [ProtoMember(1, IsRequired = true, Name = @"stage_key_id", DataFormat = DataFormat.ZigZag)]
        public int stage_key_id
        {
            get { return _stage_key_id; }
            set { _stage_key_id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    /// <summary>
    /// Holds a result code, a cert_key string at tag 2, a name at tag 3 and a required
    /// PlayerBattleInfo at tag 4.
    /// </summary>
    [ProtoContract(Name = @"S2C_Challenge_Duel_Start_Fight")]
    [global::System.Serializable]
    public class S2C_Challenge_Duel_Start_Fight : IExtensible
    {
        private NetResult _res;
        [ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = DataFormat.ZigZag)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        private string _cert_key;
        /// <summary>
        /// Written as a length-prefixed UTF-8 string. Because it is a reference type, the field is
        /// null on a new instance until it is assigned.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"cert_key", DataFormat = DataFormat.Default)]
        public string cert_key
        {
            get { return _cert_key; }
            set { _cert_key = value; }
        }

        private string _name;
        [ProtoMember(3, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private PlayerBattleInfo _data;
        [ProtoMember(4, IsRequired = true, Name = @"data", DataFormat = DataFormat.Default)]
        public PlayerBattleInfo data
        {
            get { return _data; }
            set { _data = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds two required members: an int cert_key and a bool is_win.
    /// </summary>
    [ProtoContract(Name = @"C2S_Challenge_Duel_End_Fight")]
    [global::System.Serializable]
    public class C2S_Challenge_Duel_End_Fight : IExtensible
    {
        private int _cert_key;
        [ProtoMember(1, IsRequired = true, Name = @"cert_key", DataFormat = DataFormat.ZigZag)]
        public int cert_key
        {
            get { return _cert_key; }
            set { _cert_key = value; }
        }

        private bool _is_win;
        /// <summary>
        /// A bool is written as a one-byte varint, 0 or 1. Because it is required, false is still
        /// sent rather than omitted.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"is_win", DataFormat = DataFormat.Default)]
        public bool is_win
        {
            get { return _is_win; }
            set { _is_win = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Tags run 1, 2, 4, 5, 6, 7 and 8, and no member uses tag 3. A tag-3 field received from a
    /// peer is therefore not bound to any property and is kept in the extension object instead.
    /// </summary>
    [ProtoContract(Name = @"S2C_Challenge_Duel_End_Fight")]
    [global::System.Serializable]
    public class S2C_Challenge_Duel_End_Fight : IExtensible
    {
        private NetResult _res;
        [ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = DataFormat.ZigZag)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        private int _rank;
        [ProtoMember(2, IsRequired = true, Name = @"rank", DataFormat = DataFormat.ZigZag)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private int _curr_score;
        /// <summary>
        /// curr_score takes tag 4 even though it is the third member declared; the tag numbers, not
        /// the declaration order, fix where each value sits on the wire.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"curr_score", DataFormat = DataFormat.ZigZag)]
        public int curr_score
        {
            get { return _curr_score; }
            set { _curr_score = value; }
        }

        private int _successive_win;
        [ProtoMember(5, IsRequired = true, Name = @"successive_win", DataFormat = DataFormat.ZigZag)]
        public int successive_win
        {
            get { return _successive_win; }
            set { _successive_win = value; }
        }

        private bool _is_win;
        /// <summary>
        /// Same required bool encoding as is_win in C2S_Challenge_Duel_End_Fight, under tag 6 here
        /// instead of 2.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"is_win", DataFormat = DataFormat.Default)]
        public bool is_win
        {
            get { return _is_win; }
            set { _is_win = value; }
        }

        private int _clear_time;
        [ProtoMember(7, IsRequired = true, Name = @"clear_time", DataFormat = DataFormat.ZigZag)]
        public int clear_time
        {
            get { return _clear_time; }
            set { _clear_time = value; }
        }

        private PlayerAsset _player_asset;
        /// <summary>
        /// A single required PlayerAsset with no initializer, so it stays null on a new instance
        /// until it is assigned.
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = @"player_asset", DataFormat = DataFormat.Default)]
        public PlayerAsset player_asset
        {
            get { return _player_asset; }
            set { _player_asset = value; }
        }


        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    /// <summary>
    /// Holds a result code, rank, score and reward_value at tags 1 to 4, all required, with each
    /// int ZigZag encoded.
    /// </summary>
    [ProtoContract(Name = @"S2C_Challenge_TimeAttack_Load_Player_Info")]
    [global::System.Serializable]
    public class S2C_Challenge_TimeAttack_Load_Player_Info : IExtensible
    {
        private NetResult _res;
        [ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = DataFormat.ZigZag)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        private int _rank;
        [ProtoMember(2, IsRequired = true, Name = @"rank", DataFormat = DataFormat.ZigZag)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private int _score;
        [ProtoMember(3, IsRequired = true, Name = @"score", DataFormat = DataFormat.ZigZag)]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }

        private int _reward_value;
        [ProtoMember(4, IsRequired = true, Name = @"reward_value", DataFormat = DataFormat.ZigZag)]
        public int reward_value
        {
            get { return _reward_value; }
            set { _reward_value = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds two required ints: stage_key_id at tag 1 and start_buff_type at tag 2.
    /// </summary>
    [ProtoContract(Name = @"C2S_Challenge_TimeAttack_Start_Stage")]
    [global::System.Serializable]
    public class C2S_Challenge_TimeAttack_Start_Stage : IExtensible
    {
        private int _stage_key_id;
        [ProtoMember(1, IsRequired = true, Name = @"stage_key_id", DataFormat = DataFormat.ZigZag)]
        public int stage_key_id
        {
            get { return _stage_key_id; }
            set { _stage_key_id = value; }
        }

        private int _start_buff_type;
        [ProtoMember(2, IsRequired = true, Name = @"start_buff_type", DataFormat = DataFormat.ZigZag)]
        public int start_buff_type
        {
            get { return _start_buff_type; }
            set { _start_buff_type = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


    /// <summary>
    /// start_buff_type is at tag 2 in the request but at tag 4 here. Each class maps its own tags,
    /// so the numbers do not have to match between request and reply.
    /// </summary>
    [ProtoContract(Name = @"S2C_Challenge_TimeAttack_Start_Stage")]
    [global::System.Serializable]
    public class S2C_Challenge_TimeAttack_Start_Stage : IExtensible
    {
        private NetResult _res;
        [ProtoMember(1, IsRequired = true, Name = @"res", DataFormat = DataFormat.ZigZag)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }

        private string _cert_key;
        /// <summary>
        /// Written as a length-prefixed UTF-8 string, and null on a new instance until it is set.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"cert_key", DataFormat = DataFormat.Default)]
        public string cert_key
        {
            get { return _cert_key; }
            set { _cert_key = value; }
        }

        private int _curr_value;
        /// <summary>
        /// Required ZigZag int at tag 3, so it is written even when 0, and a negative value stays
        /// short on the wire.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"curr_value", DataFormat = DataFormat.ZigZag)]
        public int curr_value
        {
            get { return _curr_value; }
            set { _curr_value = value; }
        }

        private int _start_buff_type;
        [ProtoMember(4, IsRequired = true, Name = @"start_buff_type", DataFormat = DataFormat.ZigZag)]
        public int start_buff_type
        {
            get { return _start_buff_type; }
            set { _start_buff_type = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds two required ZigZag ints: cert_key at tag 1 and score at tag 2. Both are written even
    /// when zero.
    /// </summary>
    [ProtoContract(Name = @"C2S_Challenge_TimeAttack_End_Stage")]
    [global::System.Serializable]
    public class C2S_Challenge_TimeAttack_End_Stage : IExtensible
    {
        private int _cert_key;
        [ProtoMember(1, IsRequired = true, Name = @"cert_key", DataFormat = DataFormat.ZigZag)]
        public int cert_key
        {
            get { return _cert_key; }
            set { _cert_key = value; }
        }

        private int _score;
        [ProtoMember(2, IsRequired = true, Name = @"score", DataFormat = DataFormat.ZigZag)]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }

        /// <summary>
        /// As in every class here, the extension store keeps undeclared fields from a read so that
        /// they are written out again on the next serialization.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
