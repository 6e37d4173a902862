/*
 * Defines protobuf-net message contracts: an event list whose entries carry nested item entries, a
 * shop entry list, two lists of ints and one with switch types, a single server state, and an
 * aggregate of byte blobs plus sequence ints. Every class implements IExtensible, so fields with
 * tags it does not declare are kept in a lazily created extension object during deserialization
 * and written back out on serialization. Required scalars are always written, even at zero. List
 * properties are read-only and created with the object, so they are never null and deserialization
 * appends to them. The ProtoMember tag numbers, not the property names, define the wire layout, so
 * they must stay fixed.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Mist.CommunicationData
{
    /// <summary>
    /// Three levels deep on the wire: this message holds a sequence int and repeated EventInfo
    /// records, and each EventInfo holds its own repeated EventItemInfo records.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"NotiEventInfoMsg")]
    public class NotiEventInfoMsg : ProtoBuf.IExtensible
    {
        
        private int _event_sequence;
        /// <summary>
        /// IsRequired makes protobuf-net write the field even when it is 0. TwosComplement is a
        /// plain varint, so 300 takes two bytes but any negative value, such as -1, takes ten.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"event_sequence", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int event_sequence
        {
            get { return _event_sequence; }
            set { _event_sequence = value; }
        }
        /// <summary>
        /// Readonly and initialised inline, so the list exists from construction and cannot be
        /// swapped out. Because the property has no setter, deserialization adds into this
        /// instance, and merging into an already filled object appends rather than replaces.
        /// </summary>
        private readonly System.Collections.Generic.List<Mist.CommunicationData.NotiEventInfoMsg.EventInfo> _event_info = new System.Collections.Generic.List<Mist.CommunicationData.NotiEventInfoMsg.EventInfo>();
        /// <summary>
        /// Each element is written as a separate length-prefixed field 2 record, in list order; an
        /// empty list writes nothing at all.
        /// </summary>
        [ProtoBuf.ProtoMember(2, Name = @"event_info", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<Mist.CommunicationData.NotiEventInfoMsg.EventInfo> event_info
        {
            get { return _event_info; }
        }

        /// <summary>
        /// Tags restart at 1 here because tag numbers are scoped per message; declaring it before
        /// EventInfo, which uses it, makes no difference to C# or to protobuf-net.
        /// </summary>
        [Serializable, ProtoBuf.ProtoContract(Name = @"EventItemInfo")]
        public class EventItemInfo : ProtoBuf.IExtensible
        {
            
            private int _give_type;
            [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"give_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int give_type
            {
                get { return _give_type; }
                set { _give_type = value; }
            }
            private int _type_id;
            [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int type_id
            {
                get { return _type_id; }
                set { _type_id = value; }
            }
            private int _stack;
            [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"stack", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int stack
            {
                get { return _stack; }
                set { _stack = value; }
            }
            /// <summary>
            /// Stays null until asked for with createIfMissing true, or until deserialization meets
            /// an undeclared tag. Unknown fields stored here are written again on serialization, so
            /// data from a wider contract survives a round trip.
            /// </summary>
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
        /// <summary>
        /// Six required ints at tags 1 to 6, followed by three repeated fields at tags 7 to 9.
        /// </summary>
        [Serializable, ProtoBuf.ProtoContract(Name = @"EventInfo")]
        public class EventInfo : ProtoBuf.IExtensible
        {
            
            private int _event_id;
            [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"event_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int event_id
            {
                get { return _event_id; }
                set { _event_id = value; }
            }
            /// <summary>
            /// Stored as 32-bit ints with no conversion in this class; whatever unit the sender
            /// uses passes through unchanged.
            /// </summary>
            private int _start_time;
            [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"start_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int start_time
            {
                get { return _start_time; }
                set { _start_time = value; }
            }
            private int _end_time;
            [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"end_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int end_time
            {
                get { return _end_time; }
                set { _end_time = value; }
            }
            private int _os_type;
            [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"os_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int os_type
            {
                get { return _os_type; }
                set { _os_type = value; }
            }
            private int _event_type;
            [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"event_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int event_type
            {
                get { return _event_type; }
                set { _event_type = value; }
            }
            private int _event_param;
            [ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"event_param", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int event_param
            {
                get { return _event_param; }
                set { _event_param = value; }
            }
            /// <summary>
            /// LanguageString's own contract governs how each entry is encoded inside its
            /// length-prefixed tag 7 record.
            /// </summary>
            private readonly System.Collections.Generic.List<LanguageString> _title = new System.Collections.Generic.List<LanguageString>();
            [ProtoBuf.ProtoMember(7, Name = @"title", DataFormat = ProtoBuf.DataFormat.Default)]
            public System.Collections.Generic.List<LanguageString> title
            {
                get { return _title; }
            }
        
            /// <summary>
            /// Encoded like title but under tag 8; nothing here keeps the two lists the same length
            /// or in matching order.
            /// </summary>
            private readonly System.Collections.Generic.List<LanguageString> _contents = new System.Collections.Generic.List<LanguageString>();
            [ProtoBuf.ProtoMember(8, Name = @"contents", DataFormat = ProtoBuf.DataFormat.Default)]
            public System.Collections.Generic.List<LanguageString> contents
            {
                get { return _contents; }
            }
        
            /// <summary>
            /// Belongs to this EventInfo only, so on deserialization each event's items stay
            /// attached to the record they were nested under.
            /// </summary>
            private readonly System.Collections.Generic.List<Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo> _event_item_info_list = new System.Collections.Generic.List<Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo>();
            [ProtoBuf.ProtoMember(9, Name = @"event_item_info_list", DataFormat = ProtoBuf.DataFormat.Default)]
            public System.Collections.Generic.List<Mist.CommunicationData.NotiEventInfoMsg.EventItemInfo> event_item_info_list
            {
                get { return _event_item_info_list; }
            }
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Same shape as NotiEventInfoMsg: a required sequence int at tag 1 and a repeated nested list
    /// at tag 2.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"NotiDBShopItemInfoMsg")]
    public class NotiDBShopItemInfoMsg : ProtoBuf.IExtensible
    {
        
        private int _shop_sequence;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"shop_sequence", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int shop_sequence
        {
            get { return _shop_sequence; }
            set { _shop_sequence = value; }
        }
        /// <summary>
        /// Getter-only like event_info, so it is never null and deserialization appends into it;
        /// each DBShopItemInfo goes out as its own length-prefixed record.
        /// </summary>
        private readonly System.Collections.Generic.List<Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo> _shop_info_list = new System.Collections.Generic.List<Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo>();
        [ProtoBuf.ProtoMember(2, Name = @"shop_info_list", DataFormat = ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<Mist.CommunicationData.NotiDBShopItemInfoMsg.DBShopItemInfo> shop_info_list
        {
            get { return _shop_info_list; }
        }
        [Serializable, ProtoBuf.ProtoContract(Name = @"DBShopItemInfo")]
        public class DBShopItemInfo : ProtoBuf.IExtensible
        {
            
            private int _serial_id;
            [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"serial_id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int serial_id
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
            /// <summary>
            /// price and pre_price are independent ints; the contract neither orders nor compares
            /// them.
            /// </summary>
            private int _price;
            [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"price", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int price
            {
                get { return _price; }
                set { _price = value; }
            }
            private int _pre_price;
            [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"pre_price", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int pre_price
            {
                get { return _pre_price; }
                set { _pre_price = value; }
            }
            private int _start_time;
            [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"start_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int start_time
            {
                get { return _start_time; }
                set { _start_time = value; }
            }
            private int _end_time;
            [ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"end_time", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int end_time
            {
                get { return _end_time; }
                set { _end_time = value; }
            }
            private int _tag_type;
            [ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"tag_type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int tag_type
            {
                get { return _tag_type; }
                set { _tag_type = value; }
            }
            private int _count;
            [ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"count", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
            public int count
            {
                get { return _count; }
                set { _count = value; }
            }
            /// <summary>
            /// DataFormat.Default writes a bool as varint 0 or 1. Because the field is required,
            /// false still appears on the wire as an explicit 0.
            /// </summary>
            private bool _is_visible;
            [ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"is_visible", DataFormat = ProtoBuf.DataFormat.Default)]
            public bool is_visible
            {
                get { return _is_visible; }
                set { _is_visible = value; }
            }
            private ProtoBuf.IExtension extensionObject;
            ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
                { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Contains only a repeated field, so an instance with an empty list serializes to zero bytes.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"NotiContentsSwitchMsg")]
    public class NotiContentsSwitchMsg : ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Not packed, so every int carries its own key: [3, 5] encodes as 08 03 08 05, four bytes.
        /// Duplicates and order are kept as given.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _switch_type_list = new System.Collections.Generic.List<int>();
        [ProtoBuf.ProtoMember(1, Name = @"switch_type_list", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> switch_type_list
        {
            get { return _switch_type_list; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Because its single int is required, even state 0 is written, as the two bytes 08 00.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"NotiGameServerStateMsg")]
    public class NotiGameServerStateMsg : ProtoBuf.IExtensible
    {
        
        private int _server_state;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"server_state", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int server_state
        {
            get { return _server_state; }
            set { _server_state = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [Serializable, ProtoBuf.ProtoContract(Name = @"NotiServerBlockMsg")]
    public class NotiServerBlockMsg : ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Uses the same unpacked encoding as switch_type_list, with a 08 key byte before each
        /// element.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _server_list = new System.Collections.Generic.List<int>();
        [ProtoBuf.ProtoMember(1, Name = @"server_list", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> server_list
        {
            get { return _server_list; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    [Serializable, ProtoBuf.ProtoContract(Name = @"NotiShardBlockMsg")]
    public class NotiShardBlockMsg : ProtoBuf.IExtensible
    {
        /// <summary>
        /// Shares its exact wire layout with NotiServerBlockMsg. Bytes of one parse as the other,
        /// so the receiver must already know which type it is reading.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _shard_list = new System.Collections.Generic.List<int>();
        [ProtoBuf.ProtoMember(1, Name = @"shard_list", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> shard_list
        {
            get { return _shard_list; }
        }
  
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
        
    /// <summary>
    /// Four byte arrays at tags 1 to 4 and four ints at tags 5 to 8. The int names match fields in
    /// the messages above, but the contract itself does not link to or parse those messages.
    /// </summary>
    [Serializable, ProtoBuf.ProtoContract(Name = @"TotalGMToolInfo")]
    public class TotalGMToolInfo : ProtoBuf.IExtensible
    {
        /// <summary>
        /// A byte[] is written as a length-delimited field with its bytes copied as they are.
        /// protobuf-net does not look inside them, so decoding any content is left to the caller.
        /// </summary>
        private byte[] _notice_data;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"notice_data", DataFormat = ProtoBuf.DataFormat.Default)]
        public byte[] notice_data
        {
            get { return _notice_data; }
            set { _notice_data = value; }
        }
        private byte[] _event_data;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"event_data", DataFormat = ProtoBuf.DataFormat.Default)]
        public byte[] event_data
        {
            get { return _event_data; }
            set { _event_data = value; }
        }
        private byte[] _shop_data;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"shop_data", DataFormat = ProtoBuf.DataFormat.Default)]
        public byte[] shop_data
        {
            get { return _shop_data; }
            set { _shop_data = value; }
        }
        private byte[] _contents_switch_data;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"contents_switch_data", DataFormat = ProtoBuf.DataFormat.Default)]
        public byte[] contents_switch_data
        {
            get { return _contents_switch_data; }
            set { _contents_switch_data = value; }
        }
        /// <summary>
        /// Numbered after the four blobs; renumbering any tag here stops previously written data
        /// from mapping onto these properties.
        /// </summary>
        private int _notice_sequence;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"notice_sequence", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int notice_sequence
        {
            get { return _notice_sequence; }
            set { _notice_sequence = value; }
        }
        private int _event_sequence;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"event_sequence", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int event_sequence
        {
            get { return _event_sequence; }
            set { _event_sequence = value; }
        }
        private int _shop_sequence;
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"shop_sequence", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int shop_sequence
        {
            get { return _shop_sequence; }
            set { _shop_sequence = value; }
        }
        private int _server_state;
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"server_state", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int server_state
        {
            get { return _server_state; }
            set { _server_state = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
