/*
 * Protobuf contract named C2S_LoadShopItem carrying a single required int, shop_sequence, as field
 * 1.
 */
using System;
using ProtoBuf;

#pragma warning disable 1591        // remove warnings for missing XML code comments

namespace Mist.Common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_LoadShopItem")]
    public partial class C2S_LoadShopItem : global::ProtoBuf.IExtensible
    {
        public C2S_LoadShopItem() {}
        
        /// <summary>
        /// S2C_LoadShopItem also carries a shop_sequence, as its field 2, so a reply's value can be
        /// compared with the one sent here; any value from 0 to 127 fits in one varint byte.
        /// </summary>
        private int _shop_sequence;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"shop_sequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shop_sequence
        {
            get { return _shop_sequence; }
            set { _shop_sequence = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
