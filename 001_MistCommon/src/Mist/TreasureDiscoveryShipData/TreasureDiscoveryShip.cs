/*
 * Protobuf-net message contracts for discovery ships and their cabins, with no logic of their own.
 * The serializer reads and writes each class through its attributed properties and matches fields
 * by their ProtoMember numbers, so those numbers, not the property names, must stay stable. The
 * types nest: DiscoveryShipRefreshInfo holds DiscoveryShipCabinInfoList entries, and each of those
 * holds DiscoveryShipCabinInfo entries. ShipBlackList holds ShipPlunderInfo entries, and
 * TDSPrefaceInfo holds its nested DiscoveryShipPreface entries. Each class keeps an extension
 * object, so fields with numbers it does not declare survive a read and are written back.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel;

namespace Mist.TreasureDiscoveryShipData
{
    /// <summary>
    /// Has a single repeated field. An empty preface list writes nothing, so an empty message
    /// decodes to an object with an empty list.
    /// </summary>
    [Serializable, ProtoContract(Name = @"TDSPrefaceInfo")]
    public class TDSPrefaceInfo : IExtensible
    {
        public TDSPrefaceInfo() { }

        /// <summary>
        /// Nested contract, reached from outside as TDSPrefaceInfo.DiscoveryShipPreface. Its
        /// contract name is its own and does not carry the outer class name.
        /// </summary>
        [Serializable, ProtoContract(Name = @"DiscoveryShipPreface")]
        public class DiscoveryShipPreface : IExtensible
        {
            public DiscoveryShipPreface() { }

            /// <summary>
            /// Has no initializer, so until it is set it holds the enum's zero value. Because the
            /// member is required, that zero is still written.
            /// </summary>
            private DiscoveryShipType _type;
            /// <summary>
            /// With TwosComplement an enum goes out as a plain varint of its underlying number, and
            /// a negative number takes ten bytes.
            /// </summary>
            [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
            public DiscoveryShipType type
            {
                get { return _type; }
                set { _type = value; }
            }
            private int _curOccupantNum = default(int);
            [ProtoMember(2, IsRequired = true, Name = @"curOccupantNum", DataFormat = DataFormat.TwosComplement)]
            public int curOccupantNum
            {
                get { return _curOccupantNum; }
                set { _curOccupantNum = value; }
            }
            /// <summary>
            /// Extensible.GetExtensionObject creates this only when createIfMissing is true. It
            /// holds fields read with unknown numbers so that serializing again writes them back
            /// out.
            /// </summary>
            private IExtension extensionObject;
            IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }

        /// <summary>
        /// The list is readonly and exposed through a getter only, so protobuf-net appends decoded
        /// items to this same instance. Callers fill it with Add instead of assigning a new list.
        /// Deserializing into an object that already has items adds to them.
        /// </summary>
        private readonly List<TDSPrefaceInfo.DiscoveryShipPreface> _preface = new List<TDSPrefaceInfo.DiscoveryShipPreface>();
        [ProtoMember(1, Name = @"preface", DataFormat = DataFormat.Default)]
        public List<TDSPrefaceInfo.DiscoveryShipPreface> preface
        {
            get { return _preface; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// All eight members are required, so numeric and enum fields are written even when they are 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DiscoveryShipCabinInfo")]
    public class DiscoveryShipCabinInfo : IExtensible
    {
        public DiscoveryShipCabinInfo() { }

        private DiscoveryShipType _shipType;
        [ProtoMember(1, IsRequired = true, Name = @"shipType", DataFormat = DataFormat.TwosComplement)]
        public DiscoveryShipType shipType
        {
            get { return _shipType; }
            set { _shipType = value; }
        }
        private int _cabinID = default(int);
        [ProtoMember(2, IsRequired = true, Name = @"cabinID", DataFormat = DataFormat.TwosComplement)]
        public int cabinID
        {
            get { return _cabinID; }
            set { _cabinID = value; }
        }
        /// <summary>
        /// Starts as null because it has no initializer.
        /// </summary>
        private string _occupantName;
        [ProtoMember(3, IsRequired = true, Name = @"occupantName", DataFormat = DataFormat.Default)]
        public string occupantName
        {
            get { return _occupantName; }
            set { _occupantName = value; }
        }
        /// <summary>
        /// A long with TwosComplement is written as a varint, so large or negative ids cost more
        /// bytes.
        /// </summary>
        private long _occupantId = default(long);
        [ProtoMember(4, IsRequired = true, Name = @"occupantId", DataFormat = DataFormat.TwosComplement)]
        public long occupantId
        {
            get { return _occupantId; }
            set { _occupantId = value; }
        }
        private int _occupationTime = default(int);
        [ProtoMember(5, IsRequired = true, Name = @"occupationTime", DataFormat = DataFormat.TwosComplement)]
        public int occupationTime
        {
            get { return _occupationTime; }
            set { _occupationTime = value; }
        }
        private int _plunderCount = default(int);
        [ProtoMember(6, IsRequired = true, Name = @"plunderCount", DataFormat = DataFormat.TwosComplement)]
        public int plunderCount
        {
            get { return _plunderCount; }
            set { _plunderCount = value; }
        }
        private int _remainTime = default(int);
        [ProtoMember(7, IsRequired = true, Name = @"remainTime", DataFormat = DataFormat.TwosComplement)]
        public int remainTime
        {
            get { return _remainTime; }
            set { _remainTime = value; }
        }
        private ShipCabinStatus _status;
        [ProtoMember(8, IsRequired = true, Name = @"status", DataFormat = DataFormat.TwosComplement)]
        public ShipCabinStatus status
        {
            get { return _status; }
            set { _status = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Groups cabin entries under a type key. That key is declared as int rather than
    /// DiscoveryShipType, so it uses the same varint wire form, but code reading it gets an int.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DiscoveryShipCabinInfoList")]
    public class DiscoveryShipCabinInfoList : IExtensible
    {
        public DiscoveryShipCabinInfoList() { }

        private int _type;
        [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Same get-only list rule as preface: items are added in place, both by the serializer and
        /// by callers.
        /// </summary>
        private readonly List<Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo> _shipCabinInfos = new List<Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo>();
        [ProtoMember(2, Name = @"shipCabinInfos", DataFormat = DataFormat.Default)]
        public List<Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfo> shipCabinInfos
        {
            get { return _shipCabinInfos; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Outermost level of the nesting, made up of DiscoveryShipRefreshInfo, then
    /// DiscoveryShipCabinInfoList, then DiscoveryShipCabinInfo. It holds one repeated field and
    /// nothing else.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DiscoveryShipRefreshInfo")]
    public class DiscoveryShipRefreshInfo : IExtensible
    {
        public DiscoveryShipRefreshInfo() { }

        private readonly List<Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList> _refreshInfos = new List<Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList>();
        [ProtoMember(1, Name = @"refreshInfos", DataFormat = DataFormat.Default)]
        public List<Mist.TreasureDiscoveryShipData.DiscoveryShipCabinInfoList> refreshInfos
        {
            get { return _refreshInfos; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Fields 1 to 6 are required and always written. Fields 7 to 10 are optional, and each has a
    /// DefaultValue that matches its initializer.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ShipPlunderInfo")]
    public class ShipPlunderInfo : IExtensible
    {
        public ShipPlunderInfo() { }

        private long _id = default(long);
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public long id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name;
        [ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _level;
        [ProtoMember(3, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _plundercount;
        [ProtoMember(4, IsRequired = true, Name = @"plundercount", DataFormat = DataFormat.TwosComplement)]
        public int plundercount
        {
            get { return _plundercount; }
            set { _plundercount = value; }
        }
        private int _shard;
        [ProtoMember(5, IsRequired = true, Name = @"shard", DataFormat = DataFormat.TwosComplement)]
        public int shard
        {
            get { return _shard; }
            set { _shard = value; }
        }
        private bool _isOccupant;
        [ProtoMember(6, IsRequired = true, Name = @"isOccupant", DataFormat = DataFormat.Default)]
        public bool isOccupant
        {
            get { return _isOccupant; }
            set { _isOccupant = value; }
        }
        /// <summary>
        /// Protobuf-net skips an optional field whose value equals its DefaultValue. When the field
        /// is absent on read, the property keeps its initializer. Both must therefore name the same
        /// value, or an omitted field decodes differently. For example, with shipType DST_Platinum
        /// nothing is sent, and the receiver's constructor already sets DST_Platinum.
        /// </summary>
        private DiscoveryShipType _shipType = DiscoveryShipType.DST_Platinum;
        [ProtoMember(7, IsRequired = false, Name = @"shipType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(DiscoveryShipType.DST_Platinum)]
        public DiscoveryShipType shipType
        {
            get { return _shipType; }
            set { _shipType = value; }
        }
        /// <summary>
        /// A cabinID of 0 equals its default, so it is not written. When it is absent it reads back
        /// as 0 from the initializer.
        /// </summary>
        private int _cabinID = default(int);
        [ProtoMember(8, IsRequired = false, Name = @"cabinID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int cabinID
        {
            get { return _cabinID; }
            set { _cabinID = value; }
        }
        /// <summary>
        /// Same rule applies here: SCS_Protection is left off the wire, and a fresh object already
        /// holds it.
        /// </summary>
        private ShipCabinStatus _status = ShipCabinStatus.SCS_Protection;
        [ProtoMember(9, IsRequired = false, Name = @"status", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(ShipCabinStatus.SCS_Protection)]
        public ShipCabinStatus status
        {
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// A remainTime of 0 is omitted and restored as 0. Any other value, including a negative
        /// one, is written.
        /// </summary>
        private int _remainTime = default(int);
        [ProtoMember(10, IsRequired = false, Name = @"remainTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int remainTime
        {
            get { return _remainTime; }
            set { _remainTime = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Wraps a list of ShipPlunderInfo in field 1, and callers add entries to it in place.
    /// </summary>
    [Serializable, ProtoContract(Name = @"ShipBlackList")]
    public class ShipBlackList : IExtensible
    {
        public ShipBlackList() { }

        private readonly List<Mist.TreasureDiscoveryShipData.ShipPlunderInfo> _plunderlist = new List<Mist.TreasureDiscoveryShipData.ShipPlunderInfo>();
        [ProtoMember(1, Name = @"plunderlist", DataFormat = DataFormat.Default)]
        public List<Mist.TreasureDiscoveryShipData.ShipPlunderInfo> plunderlist
        {
            get { return _plunderlist; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// All five members are required. The shipType and cabinID pair uses the same field types and
    /// wire form as in DiscoveryShipCabinInfo.
    /// </summary>
    [Serializable, ProtoContract(Name = @"DiscoveryShipCabinReward")]
    public class DiscoveryShipCabinReward : IExtensible
    {
        public DiscoveryShipCabinReward() { }

        private DiscoveryShipType _shipType;
        [ProtoMember(1, IsRequired = true, Name = @"shipType", DataFormat = DataFormat.TwosComplement)]
        public DiscoveryShipType shipType
        {
            get { return _shipType; }
            set { _shipType = value; }
        }
        private int _cabinID = default(int);
        [ProtoMember(2, IsRequired = true, Name = @"cabinID", DataFormat = DataFormat.TwosComplement)]
        public int cabinID
        {
            get { return _cabinID; }
            set { _cabinID = value; }
        }
        private string _targetName;
        [ProtoMember(3, IsRequired = true, Name = @"targetName", DataFormat = DataFormat.Default)]
        public string targetName
        {
            get { return _targetName; }
            set { _targetName = value; }
        }
        private long _targetID = default(long);
        [ProtoMember(4, IsRequired = true, Name = @"targetID", DataFormat = DataFormat.TwosComplement)]
        public long targetID
        {
            get { return _targetID; }
            set { _targetID = value; }
        }
        /// <summary>
        /// A plain int count written as a varint even when it is 0, because the member is required.
        /// </summary>
        private int _sendMailNum = default(int);
        [ProtoMember(5, IsRequired = true, Name = @"sendMailNum", DataFormat = DataFormat.TwosComplement)]
        public int sendMailNum
        {
            get { return _sendMailNum; }
            set { _sendMailNum = value; }
        }
        /// <summary>
        /// Lazily created holder for unknown fields, like the one in every other class here.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
