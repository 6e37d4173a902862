/*
 * Declares protobuf-net contracts in Mist.Common for item, stage, consumed-item and skill records.
 * All scalar members are required, so zero values are still written. The one optional member,
 * bin_data in ItemInfoArgs, is left out when it is null. Fields named netid are long in two
 * classes and int in CharacterMetaForceInfoArgs, so values moving between them need a conversion.
 * Each class keeps unknown tags in a lazily created extension object through IExtensible, so they
 * survive a read-then-write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Mist.Common
{
    /// <summary>
    /// Six required scalars at tags 1 to 6 and an optional byte array at tag 7.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"ItemInfoArgs")]
    public class ItemInfoArgs : ProtoBuf.IExtensible
    {
        /// <summary>
        /// A long in TwosComplement format is a plain varint: 0 to 127 takes one byte, the largest
        /// positive long takes nine bytes, and any negative value takes ten.
        /// </summary>
        private long _serial_id;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"serial_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long serial_id
        {
            get { return _serial_id; }
            set { _serial_id = value; }
        }
        private int _type_id;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int type_id
        {
            get { return _type_id; }
            set { _type_id = value; }
        }
        private int _exp;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"exp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private int _default_abil;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"default_abil", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int default_abil
        {
            get { return _default_abil; }
            set { _default_abil = value; }
        }
        /// <summary>
        /// Required, so a stack of 0 is still written explicitly as 28 00; the key byte for tag 5
        /// varint is (5 &lt;&lt; 3) = 0x28.
        /// </summary>
        private int _stack;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"stack", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int stack
        {
            get { return _stack; }
            set { _stack = value; }
        }
        private int _owner_flag;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"owner_flag", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int owner_flag
        {
            get { return _owner_flag; }
            set { _owner_flag = value; }
        }
        /// <summary>
        /// Starts as null and stays null when tag 7 is absent from the input.
        /// </summary>
        private byte[] _bin_data = null;
        /// <summary>
        /// IsRequired false, together with DefaultValue(null), lets protobuf-net skip this member
        /// when it is null, so an item without binary data adds no tag 7 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"bin_data", DataFormat = ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public byte[] bin_data
        {
            get { return _bin_data; }
            set { _bin_data = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Two long ids at tags 1 and 2 come before four ints, each encoded as a varint of its own
    /// width.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"StageInfoArgs")]
    public class StageInfoArgs : ProtoBuf.IExtensible
    {
        private long _stage_serial_id;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"stage_serial_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long stage_serial_id
        {
            get { return _stage_serial_id; }
            set { _stage_serial_id = value; }
        }
        private long _player_id;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"player_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        private int _stage_id;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"stage_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int stage_id
        {
            get { return _stage_id; }
            set { _stage_id = value; }
        }
        private int _total_point;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"total_point", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int total_point
        {
            get { return _total_point; }
            set { _total_point = value; }
        }
        /// <summary>
        /// A 32-bit int is passed through as it is; no time conversion happens in the contract.
        /// </summary>
        private int _last_reset_time;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"last_reset_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int last_reset_time
        {
            get { return _last_reset_time; }
            set { _last_reset_time = value; }
        }
        /// <summary>
        /// Written as a TwosComplement varint, so a mask with bit 31 set, such as 0x80000000, is a
        /// negative int and costs ten bytes, while a mask of 0x0F costs one.
        /// </summary>
        private int _progress_mask;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"progress_mask", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int progress_mask
        {
            get { return _progress_mask; }
            set { _progress_mask = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Holds two independent repeated lists: longs at tag 1 and nested UsedStackItem records at tag
    /// 2.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"ConsumedItemInfoArgs")]
    public class ConsumedItemInfoArgs : ProtoBuf.IExtensible
    {
        /// <summary>
        /// An unpacked repeated long: [7, 9] encodes as 08 07 08 09. Duplicates are kept, and an
        /// empty list writes nothing.
        /// </summary>
        private readonly System.Collections.Generic.List<long> _removedItems = new System.Collections.Generic.List<long>();
        [ProtoBuf.ProtoMember(1, Name = @"removedItems", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<long> removedItems
        {
            get { return _removedItems; }
        }
        /// <summary>
        /// Each element is a separate length-prefixed tag 2 record. Nothing ties its stackitem
        /// values to removedItems, so the same id can appear in both lists.
        /// </summary>
        private readonly System.Collections.Generic.List<Mist.Common.ConsumedItemInfoArgs.UsedStackItem> _usedStackItems = new System.Collections.Generic.List<Mist.Common.ConsumedItemInfoArgs.UsedStackItem>();
        [ProtoBuf.ProtoMember(2, Name = @"usedStackItems", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<Mist.Common.ConsumedItemInfoArgs.UsedStackItem> usedStackItems
        {
            get { return _usedStackItems; }
        }
        /// <summary>
        /// Pairs a long id with an int count. Both are required, so a count of 0 is still sent.
        /// </summary>
        [Serializable, ProtoBuf.ProtoContract(Name = @"UsedStackItem")]
        public class UsedStackItem : ProtoBuf.IExtensible
        {
            
            private long _stackitem;
            [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"stackitem", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public long stackitem
            {
                get { return _stackitem; }
                set { _stackitem = value; }
            }
            private int _stackcount;
            [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"stackcount", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int stackcount
            {
                get { return _stackcount; }
                set { _stackcount = value; }
            }
            /// <summary>
            /// Lazily created like the other extension fields; it holds tags this nested record
            /// does not declare.
            /// </summary>
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    [Serializable, ProtoBuf.ProtoContract(Name = @"ComboSkillInfoArgs")]
    public class ComboSkillInfoArgs : ProtoBuf.IExtensible
    {
        /// <summary>
        /// A 64-bit varint id at tag 1, followed by three required ints at tags 2 to 4.
        /// </summary>
        private long _netcomskillid;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"netcomskillid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long netcomskillid
        {
            get { return _netcomskillid; }
            set { _netcomskillid = value; }
        }
        private int _comboskillid;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"comboskillid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int comboskillid
        {
            get { return _comboskillid; }
            set { _comboskillid = value; }
        }
        private int _powerup;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"powerup", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int powerup
        {
            get { return _powerup; }
            set { _powerup = value; }
        }
        private int _ownerflag;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"ownerflag", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ownerflag
        {
            get { return _ownerflag; }
            set { _ownerflag = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Has the same wire layout as CharacterActiveSkillInfoArgs: a long at tag 1 and ints at tags 2
    /// and 3. Bytes of either type parse as the other, so the expected type must be known from
    /// context.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"UserPassiveSkillInfoArgs")]
    public class UserPassiveSkillInfoArgs : ProtoBuf.IExtensible
    {
        private long _netid;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"netid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long netid
        {
            get { return _netid; }
            set { _netid = value; }
        }
        private int _passiveskillid;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"passiveskillid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int passiveskillid
        {
            get { return _passiveskillid; }
            set { _passiveskillid = value; }
        }
        private int _level;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Its tags, types and field names match UserPassiveSkillInfoArgs apart from the member at tag
    /// 2.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"CharacterActiveSkillInfoArgs")]
    public class CharacterActiveSkillInfoArgs : ProtoBuf.IExtensible
    {
        private long _netid;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"netid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public long netid
        {
            get { return _netid; }
            set { _netid = value; }
        }
        private int _activeskillid;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"activeskillid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int activeskillid
        {
            get { return _activeskillid; }
            set { _activeskillid = value; }
        }
        private int _level;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    [Serializable, ProtoBuf.ProtoContract(Name = @"CharacterMetaForceInfoArgs")]
    public class CharacterMetaForceInfoArgs : ProtoBuf.IExtensible
    {
        /// <summary>
        /// An int here, though it is a long in the two skill classes above. A negative int is
        /// sign-extended to 64 bits when written, so it reads back unchanged into a long field.
        /// </summary>
        private int _netid;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"netid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int netid
        {
            get { return _netid; }
            set { _netid = value; }
        }
        private int _metaforceid;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"metaforceid", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int metaforceid
        {
            get { return _metaforceid; }
            set { _metaforceid = value; }
        }
        private int _metaforcelevel;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"metaforcelevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int metaforcelevel
        {
            get { return _metaforcelevel; }
            set { _metaforcelevel = value; }
        }
        /// <summary>
        /// Required like the other members, so a zero value is still written as an explicit varint
        /// under tag 4.
        /// </summary>
        private int _appliedmetaforceexp;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"appliedmetaforceexp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int appliedmetaforceexp
        {
            get { return _appliedmetaforceexp; }
            set { _appliedmetaforceexp = value; }
        }
        /// <summary>
        /// A plain int at tag 5, written even when it is 0; the contract places no range on it.
        /// </summary>
        private int _owner;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"owner", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int owner
        {
            get { return _owner; }
            set { _owner = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
