/*
 * Protobuf contract named S2C_LoadShopItem that returns a NetResult, the shop_sequence it concerns
 * and an optional DBShopItemInfoList. The list and its DBShopItemInfo entries are nested types, so
 * outside code names them S2C_LoadShopItem.DBShopItemInfoList and S2C_LoadShopItem.DBShopItemInfo.
 * A decoded reply always holds res and shop_sequence, but holds shop_item_info only when the
 * sender set it. In that case its list holds one DBShopItemInfo per repeated field-1 entry, and
 * each entry is a fixed set of nine required scalars.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

#pragma warning disable 1591        // remove warnings for missing XML code comments

namespace Mist.Common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_LoadShopItem")]
    public partial class S2C_LoadShopItem : global::ProtoBuf.IExtensible
    {
        public S2C_LoadShopItem() {}
        
        /// <summary>
        /// res uses NetResult rather than the DiscoveryShipResult of the cabin and duel replies, so
        /// its numeric values follow a different enum.
        /// </summary>
        private NetResult _res;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public NetResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Field 2 here mirrors the shop_sequence sent in C2S_LoadShopItem, where it is field 1.
        /// </summary>
        private int _shop_sequence;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"shop_sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shop_sequence
        {
            get { return _shop_sequence; }
            set { _shop_sequence = value; }
        }
        /// <summary>
        /// Null by default and optional, so a reply without items omits field 3 and decodes with
        /// shop_item_info still null, not an empty list.
        /// </summary>
        private DBShopItemInfoList _shop_item_info = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"shop_item_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DBShopItemInfoList shop_item_info
        {
            get { return _shop_item_info; }
            set { _shop_item_info = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBShopItemInfo")]
        public partial class DBShopItemInfo : global::ProtoBuf.IExtensible
        {
            public DBShopItemInfo() {}
            
            /// <summary>
            /// All nine item fields are required ints or bools, so each entry always carries nine
            /// tag-value pairs, and a zero is sent like any other value.
            /// </summary>
            private int _serial_id;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"serial_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int serial_id
            {
                get { return _serial_id; }
                set { _serial_id = value; }
            }
            private int _type_id;
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"type_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int type_id
            {
                get { return _type_id; }
                set { _type_id = value; }
            }
            /// <summary>
            /// price and pre_price are independent values that nothing here compares; as varints, a
            /// price of 80 takes one byte and 200 takes two.
            /// </summary>
            private int _price;
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int price
            {
                get { return _price; }
                set { _price = value; }
            }
            private int _pre_price;
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"pre_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int pre_price
            {
                get { return _pre_price; }
                set { _pre_price = value; }
            }
            /// <summary>
            /// start_time and end_time are plain ints with no unit or ordering checked here; a
            /// negative value would encode to ten bytes.
            /// </summary>
            private int _start_time;
            [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int start_time
            {
                get { return _start_time; }
                set { _start_time = value; }
            }
            private int _end_time;
            [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int end_time
            {
                get { return _end_time; }
                set { _end_time = value; }
            }
            private int _tag_type;
            [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"tag_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int tag_type
            {
                get { return _tag_type; }
                set { _tag_type = value; }
            }
            private int _count;
            [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int count
            {
                get { return _count; }
                set { _count = value; }
            }
            /// <summary>
            /// is_visible is required, so a hidden entry is still sent with false rather than
            /// dropped from the list.
            /// </summary>
            private bool _is_visible;
            [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name=@"is_visible", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool is_visible
            {
                get { return _is_visible; }
                set { _is_visible = value; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DBShopItemInfoList")]
        public partial class DBShopItemInfoList : global::ProtoBuf.IExtensible
        {
            public DBShopItemInfoList() {}
            
            /// <summary>
            /// The list is created once and is readonly, so protobuf-net fills it in place while
            /// reading; it is never null, and an empty list writes nothing.
            /// </summary>
            private readonly global::System.Collections.Generic.List<DBShopItemInfo> _list = new global::System.Collections.Generic.List<DBShopItemInfo>();
            /// <summary>
            /// Without IsPacked, each DBShopItemInfo is written in list order as its own
            /// length-prefixed field-1 entry, so three items give three field-1 entries.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<DBShopItemInfo> list
            {
                // There is no setter, so callers add, remove or clear items on the returned list
                // instead of assigning a new one.
                get { return _list; }
            }
            private global::ProtoBuf.IExtension extensionObject;
            global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
        }
        
    }
    
}
