/*
 * Defines protobuf-net message contracts for friend recommendations, invitations, the friend list,
 * deleting, gifting and searching friends, plus a content-block reply, an option-change reply and
 * a request carrying package, store, user and locale fields. Each class only stores values; it has
 * no behaviour beyond property access. The serializer reads the ProtoMember tag on every property,
 * so tag numbers, not property names or declaration order, decide whether both peers agree on the
 * bytes. The C2S_ and S2C_ prefixes pair up request and reply shapes, such as C2S_DeleteFriend and
 * S2C_DeleteFriend, which both carry friend_id. Records such as PktTinyFriendInfo, PktFriendInfo
 * and FriendSendTimeInfo nest inside replies as one sub-message or as repeated lists, and no state
 * is shared between instances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;
namespace Mist.Common
{
    /// <summary>
    /// Reply shape with a result, an optional item serial, an optional opaque byte payload and a
    /// list of PlayerAsset entries. Only res is forced onto the wire. The other three fields appear
    /// only when they differ from their default or, for the list, hold at least one element.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_SubOptionChange")]
    public class S2C_SubOptionChange : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Has no initializer, so a fresh instance holds the default value of NetResult until a
        /// caller or the deserializer assigns it.
        /// </summary>
        private NetResult _res;
        /// <summary>
        /// The parameterless constructor is what protobuf-net uses to create the instance before it
        /// assigns decoded fields. Adding required constructor parameters would stop
        /// deserialization of this type.
        /// </summary>
        public S2C_SubOptionChange() {}
        
        /// <summary>
        /// IsRequired = true makes protobuf-net write res even when it equals its default, so every
        /// payload of this type contains tag 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Optional with DefaultValue 0: protobuf-net omits the field when the value is 0. A reader
        /// that finds no tag 2 keeps this initializer, so the receiver cannot tell a serial of 0
        /// from an absent serial.
        /// </summary>
        private long _target_item_serial = default(long);
        /// <summary>
        /// TwosComplement writes a plain varint: a serial of 300 becomes the two bytes AC 02, while
        /// any negative long costs the full ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="target_item_serial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long target_item_serial
        {
            get { return _target_item_serial; }
            set { _target_item_serial = value; }
        }
        /// <summary>
        /// Carried as a length-prefixed byte field under tag 3. With null as both initializer and
        /// DefaultValue, a null array is not written, and an instance read from a payload without
        /// tag 3 keeps null, so readers have to check for null before using it.
        /// </summary>
        private byte[] _bin_data = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="bin_data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] bin_data
        {
            get { return _bin_data; }
            set { _bin_data = value; }
        }
        /// <summary>
        /// Created once per instance and exposed without a setter, so callers fill it with Add, and
        /// protobuf-net adds each decoded tag-4 element to this same list. An empty list writes
        /// nothing and reads back as an empty list, never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PlayerAsset> _player_asset = new global::System.Collections.Generic.List<PlayerAsset>();
        [global::ProtoBuf.ProtoMember(4, Name="player_asset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlayerAsset> player_asset
        {
            get { return _player_asset; }
        }
        /// <summary>
        /// Backing store for fields whose tags this class does not declare, so a payload carrying
        /// extra tags can be read and written again without losing them. Every class in this file
        /// keeps its own such field.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// With createIfMissing false the serializer can ask for stored extension data without
        /// allocating anything. With true, Extensible creates the backing object on first use and
        /// caches it through the ref in extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Compact player record with seven required fields, used as the list element in the recommend
    /// and invite replies and as the search result. Its tags 1 to 4 line up with PktFriendInfo, but
    /// from tag 5 on they diverge (portrait is 5 here and 6 there), so the two types cannot read
    /// each other's payloads.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PktTinyFriendInfo")]
    public class PktTinyFriendInfo : global::ProtoBuf.IExtensible
    {
        public PktTinyFriendInfo() {}
        
        /// <summary>
        /// The field key is the single byte 08, which is tag 1 shifted left three bits with wire
        /// type 0, followed by the varint of the id.
        /// </summary>
        private long _player_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        private int _shard_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="shard_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shard_id
        {
            get { return _shard_id; }
            set { _shard_id = value; }
        }
        private int _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// login_time is a 32-bit int, so any time value the sender puts here must fit in int
        /// range; values above 2147483647 cannot be stored.
        /// </summary>
        private int _login_time;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="login_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int login_time
        {
            get { return _login_time; }
            set { _login_time = value; }
        }
        private int _portrait;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="portrait", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int portrait
        {
            get { return _portrait; }
            set { _portrait = value; }
        }
        private int _meta_total_lv;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="meta_total_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int meta_total_lv
        {
            get { return _meta_total_lv; }
            set { _meta_total_lv = value; }
        }
        /// <summary>
        /// DataFormat.Default for a string means a length-prefixed UTF-8 field under tag 7.
        /// </summary>
        private string _name;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply holding only a repeated PktTinyFriendInfo list. Unlike most S2C_ replies here it has
    /// no res field, so the only thing a receiver can inspect is the list itself, which decodes as
    /// empty when nothing was sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_LoadRecommandFriendList")]
    public class S2C_LoadRecommandFriendList : global::ProtoBuf.IExtensible
    {
        public S2C_LoadRecommandFriendList() {}
        
        /// <summary>
        /// Each element is written as its own length-prefixed tag-1 record in list order, and
        /// decoding appends them back in the same order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PktTinyFriendInfo> _friend_info = new global::System.Collections.Generic.List<PktTinyFriendInfo>();
        [global::ProtoBuf.ProtoMember(1, Name="friend_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PktTinyFriendInfo> friend_info
        {
            get { return _friend_info; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with one required field, the target player_id. S2C_InviteFriend carries a player_id
    /// too, but at tag 2 because res takes tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2S_InviteFriend")]
    public class C2S_InviteFriend : global::ProtoBuf.IExtensible
    {
        public C2S_InviteFriend() {}
        
        private long _player_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply with three required fields: res, the player_id and friend_apply_count. All three are
    /// written even when they hold their default values.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_InviteFriend")]
    public class S2C_InviteFriend : global::ProtoBuf.IExtensible
    {
        public S2C_InviteFriend() {}
        
        private NetResult _res;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        private long _player_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        /// <summary>
        /// Required, so a count of 0 is still present on the wire as the key byte 18 ((3 &lt;&lt;
        /// 3) | 0 = 24) followed by 00. This differs from the optional target_item_serial in
        /// S2C_SubOptionChange, which is simply left out at 0.
        /// </summary>
        private int _friend_apply_count;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="friend_apply_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int friend_apply_count
        {
            get { return _friend_apply_count; }
            set { _friend_apply_count = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same shape as S2C_LoadRecommandFriendList, with the same element type, field name and tag 1.
    /// Both types produce byte-identical payloads for the same entries, so only the type the reader
    /// chooses tells them apart.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_LoadFriendInviteList")]
    public class S2C_LoadFriendInviteList : global::ProtoBuf.IExtensible
    {
        public S2C_LoadFriendInviteList() {}
        
        /// <summary>
        /// Filled with Add like every other list in this file. Decoding a second payload into the
        /// same instance would append to what is already here rather than replace it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PktTinyFriendInfo> _friend_info = new global::System.Collections.Generic.List<PktTinyFriendInfo>();
        [global::ProtoBuf.ProtoMember(1, Name="friend_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PktTinyFriendInfo> friend_info
        {
            get { return _friend_info; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request naming a player and an invite_type. S2C_ReplyFriendInvite carries the same two
    /// values, but at tags 2 and 3 because res takes tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2S_ReplyFriendInvite")]
    public class C2S_ReplyFriendInvite : global::ProtoBuf.IExtensible
    {
        public C2S_ReplyFriendInvite() {}
        
        private long _player_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        /// <summary>
        /// Written under tag 2 with TwosComplement, the same format used for every integer field in
        /// this file.
        /// </summary>
        private FriendInviteType _invite_type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="invite_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public FriendInviteType invite_type
        {
            get { return _invite_type; }
            set { _invite_type = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply carrying res, the player_id and invite_type, and optionally a full PktFriendInfo.
    /// Because its tags are shifted by one relative to C2S_ReplyFriendInvite, neither type can
    /// decode the other's payload correctly.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_ReplyFriendInvite")]
    public class S2C_ReplyFriendInvite : global::ProtoBuf.IExtensible
    {
        public S2C_ReplyFriendInvite() {}
        
        private NetResult _res;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        private long _player_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        private FriendInviteType _invite_type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="invite_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public FriendInviteType invite_type
        {
            get { return _invite_type; }
            set { _invite_type = value; }
        }
        /// <summary>
        /// Optional nested record. Null is not written, so when the sender leaves it unset the
        /// receiver also gets null; when present it is a length-prefixed PktFriendInfo under tag 4.
        /// </summary>
        private PktFriendInfo _friend_info = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="friend_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PktFriendInfo friend_info
        {
            get { return _friend_info; }
            set { _friend_info = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Full friend record with eleven required fields, the element type of S2C_LoadFriendList and
    /// the optional payload of S2C_ReplyFriendInvite. It adds send_time and three score-named ints
    /// to the fields PktTinyFriendInfo holds, and names its id friend_id instead of player_id while
    /// keeping it at tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PktFriendInfo")]
    public class PktFriendInfo : global::ProtoBuf.IExtensible
    {
        public PktFriendInfo() {}
        
        private long _friend_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="friend_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long friend_id
        {
            get { return _friend_id; }
            set { _friend_id = value; }
        }
        private int _shard_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="shard_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shard_id
        {
            get { return _shard_id; }
            set { _shard_id = value; }
        }
        private int _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _login_time;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="login_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int login_time
        {
            get { return _login_time; }
            set { _login_time = value; }
        }
        /// <summary>
        /// This int sits at tag 5 here, at tag 2 in FriendSendTimeInfo and at tag 3 in
        /// S2C_SendFriendGift, so values move between these types by property, never by raw tag.
        /// </summary>
        private int _send_time;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="send_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int send_time
        {
            get { return _send_time; }
            set { _send_time = value; }
        }
        private int _portrait;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="portrait", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int portrait
        {
            get { return _portrait; }
            set { _portrait = value; }
        }
        private int _meta_total_lv;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="meta_total_lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int meta_total_lv
        {
            get { return _meta_total_lv; }
            set { _meta_total_lv = value; }
        }
        private string _name;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Scores are 32-bit ints with TwosComplement: values 0 to 127 take one byte, 128 to 16383
        /// take two, and a negative score takes ten because it is sign-extended to 64 bits before
        /// encoding.
        /// </summary>
        private int _duel_score;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name="duel_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int duel_score
        {
            get { return _duel_score; }
            set { _duel_score = value; }
        }
        private int _timeattack_score;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name="timeattack_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int timeattack_score
        {
            get { return _timeattack_score; }
            set { _timeattack_score = value; }
        }
        private int _soloraid;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name="soloraid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int soloraid
        {
            get { return _soloraid; }
            set { _soloraid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply holding only a list of PktFriendInfo records under tag 1, with no res field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_LoadFriendList")]
    public class S2C_LoadFriendList : global::ProtoBuf.IExtensible
    {
        public S2C_LoadFriendList() {}
        
        /// <summary>
        /// No setter, so a receiver reads entries from this instance's list and a sender adds to
        /// it. An empty friend list leaves the body with no tag-1 entries at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PktFriendInfo> _friend_info_list = new global::System.Collections.Generic.List<PktFriendInfo>();
        [global::ProtoBuf.ProtoMember(1, Name="friend_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PktFriendInfo> friend_info_list
        {
            get { return _friend_info_list; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with a single required friend_id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2S_DeleteFriend")]
    public class C2S_DeleteFriend : global::ProtoBuf.IExtensible
    {
        public C2S_DeleteFriend() {}
        
        private long _friend_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="friend_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long friend_id
        {
            get { return _friend_id; }
            set { _friend_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply with res, the friend_id and friend_delete_count, all required. friend_id keeps the
    /// same property name as in the request but moves from tag 1 to tag 2.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_DeleteFriend")]
    public class S2C_DeleteFriend : global::ProtoBuf.IExtensible
    {
        public S2C_DeleteFriend() {}
        
        private NetResult _res;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        private long _friend_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="friend_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long friend_id
        {
            get { return _friend_id; }
            set { _friend_id = value; }
        }
        private int _friend_delete_count;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="friend_delete_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int friend_delete_count
        {
            get { return _friend_delete_count; }
            set { _friend_delete_count = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with a single required friend_id, the same layout as C2S_DeleteFriend, so the two
    /// payloads are byte-identical for the same id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2S_SendFriendGift")]
    public class C2S_SendFriendGift : global::ProtoBuf.IExtensible
    {
        public C2S_SendFriendGift() {}
        
        private long _friend_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="friend_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long friend_id
        {
            get { return _friend_id; }
            set { _friend_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply with res, the friend_id, send_time and curr_friend_point, all four required and
    /// written even when zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_SendFriendGift")]
    public class S2C_SendFriendGift : global::ProtoBuf.IExtensible
    {
        public S2C_SendFriendGift() {}
        
        private NetResult _res;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        private long _friend_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="friend_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long friend_id
        {
            get { return _friend_id; }
            set { _friend_id = value; }
        }
        private int _send_time;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="send_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int send_time
        {
            get { return _send_time; }
            set { _send_time = value; }
        }
        /// <summary>
        /// A required int at tag 4. S2C_SendFriendGiftAll carries the same name at tag 3, so the
        /// two replies do not share a layout past tag 1.
        /// </summary>
        private int _curr_friend_point;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="curr_friend_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curr_friend_point
        {
            get { return _curr_friend_point; }
            set { _curr_friend_point = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pair of friend_id and send_time, used as the repeated element of S2C_SendFriendGiftAll. Each
    /// element costs its own key and length prefix around two varints; for example an id of 5 and a
    /// time of 0 take 2 + 4 = 6 bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="FriendSendTimeInfo")]
    public class FriendSendTimeInfo : global::ProtoBuf.IExtensible
    {
        public FriendSendTimeInfo() {}
        
        private long _friend_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="friend_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long friend_id
        {
            get { return _friend_id; }
            set { _friend_id = value; }
        }
        private int _send_time;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="send_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int send_time
        {
            get { return _send_time; }
            set { _send_time = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Batch counterpart of S2C_SendFriendGift. Instead of one friend_id and send_time at tags 2
    /// and 3 it holds a list of FriendSendTimeInfo at tag 2, followed by curr_friend_point at tag 3
    /// rather than 4.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_SendFriendGiftAll")]
    public class S2C_SendFriendGiftAll : global::ProtoBuf.IExtensible
    {
        public S2C_SendFriendGiftAll() {}
        
        private NetResult _res;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Every FriendSendTimeInfo added here becomes a separate tag-2 record. Duplicate friend
        /// ids are not rejected by this contract; they are written and decoded as separate entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<FriendSendTimeInfo> _friend_send_info_list = new global::System.Collections.Generic.List<FriendSendTimeInfo>();
        [global::ProtoBuf.ProtoMember(2, Name="friend_send_info_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<FriendSendTimeInfo> friend_send_info_list
        {
            get { return _friend_send_info_list; }
        }
        private int _curr_friend_point;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="curr_friend_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curr_friend_point
        {
            get { return _curr_friend_point; }
            set { _curr_friend_point = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with a single required target_name string.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2S_SearchFriend")]
    public class C2S_SearchFriend : global::ProtoBuf.IExtensible
    {
        public C2S_SearchFriend() {}
        
        /// <summary>
        /// Sent as length-prefixed UTF-8, so a name of n ASCII characters (n below 128) takes n
        /// bytes plus a one-byte length and a one-byte key; a 5-character name takes 7 bytes.
        /// </summary>
        private string _target_name;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="target_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string target_name
        {
            get { return _target_name; }
            set { _target_name = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply with res and an optional PktTinyFriendInfo. When target_info is null nothing is
    /// written for tag 2, and the receiver also sees null, so it has to check target_info before
    /// reading it.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_SearchFriend")]
    public class S2C_SearchFriend : global::ProtoBuf.IExtensible
    {
        public S2C_SearchFriend() {}
        
        private NetResult _res;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        private PktTinyFriendInfo _target_info = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="target_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PktTinyFriendInfo target_info
        {
            get { return _target_info; }
            set { _target_info = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Reply consisting only of the required res field at tag 1, plus any extension data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_BlockContents")]
    public class S2C_BlockContents : global::ProtoBuf.IExtensible
    {
        public S2C_BlockContents() {}
        
        private NetResult _res;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Request with sixteen required fields: three ints, one bool and twelve strings. Every int and
    /// the bool are written even when 0 or false, and the contract sets no length or format rule on
    /// any string, so any checking has to happen in the code that fills or reads the message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2S_InitializePayment")]
    public class C2S_InitializePayment : global::ProtoBuf.IExtensible
    {
        public C2S_InitializePayment() {}
        
        /// <summary>
        /// package_shop_id and package_id are separate required ints at tags 1 and 2, each one byte
        /// of key plus a varint.
        /// </summary>
        private int _package_shop_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="package_shop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int package_shop_id
        {
            get { return _package_shop_id; }
            set { _package_shop_id = value; }
        }
        private int _package_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="package_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int package_id
        {
            get { return _package_id; }
            set { _package_id = value; }
        }
        private string _store_type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="store_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string store_type
        {
            get { return _store_type; }
            set { _store_type = value; }
        }
        private string _game_code;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="game_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string game_code
        {
            get { return _game_code; }
            set { _game_code = value; }
        }
        private string _product_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="product_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string product_id
        {
            get { return _product_id; }
            set { _product_id = value; }
        }
        private string _user_type;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name="user_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string user_type
        {
            get { return _user_type; }
            set { _user_type = value; }
        }
        private string _user_key;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="user_key", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string user_key
        {
            get { return _user_key; }
            set { _user_key = value; }
        }
        private string _user_phonenumber;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name="user_phonenumber", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string user_phonenumber
        {
            get { return _user_phonenumber; }
            set { _user_phonenumber = value; }
        }
        private string _purchase_type;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name="purchase_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string purchase_type
        {
            get { return _purchase_type; }
            set { _purchase_type = value; }
        }
        /// <summary>
        /// A bool with DataFormat.Default travels as a varint 0 or 1. Because it is required, false
        /// is still sent as the key byte 50 (10 &lt;&lt; 3 = 80) followed by 00.
        /// </summary>
        private bool _gift_flag;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name="gift_flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool gift_flag
        {
            get { return _gift_flag; }
            set { _gift_flag = value; }
        }
        private string _user_ip;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name="user_ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string user_ip
        {
            get { return _user_ip; }
            set { _user_ip = value; }
        }
        private string _country_code;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name="country_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string country_code
        {
            get { return _country_code; }
            set { _country_code = value; }
        }
        private string _language_code;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name="language_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string language_code
        {
            get { return _language_code; }
            set { _language_code = value; }
        }
        private string _region;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name="region", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string region
        {
            get { return _region; }
            set { _region = value; }
        }
        /// <summary>
        /// Required int, written even at 0, and the only integer in this message placed after the
        /// strings, at tag 15, which is the last tag with a one-byte key.
        /// </summary>
        private int _user_level;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name="user_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int user_level
        {
            get { return _user_level; }
            set { _user_level = value; }
        }
        /// <summary>
        /// Tag 16 needs a two-byte key: (16 &lt;&lt; 3) | 2 = 130, which as a varint is 82 01,
        /// whereas tags 1 to 15 fit in one byte.
        /// </summary>
        private string _gift_receive_userkey;
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name="gift_receive_userkey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string gift_receive_userkey
        {
            get { return _gift_receive_userkey; }
            set { _gift_receive_userkey = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
