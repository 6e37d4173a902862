/*
 * Protobuf contract named S2C_GetBlackList returning a required DiscoveryShipResult, res, plus an
 * optional ShipBlackList message, blacklist.
 */
using System;
using ProtoBuf;

#pragma warning disable 1591        // remove warnings for missing XML code comments

namespace Mist.Common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetBlackList")]
    public partial class S2C_GetBlackList : global::ProtoBuf.IExtensible
    {
        public S2C_GetBlackList() {}
        
        /// <summary>
        /// res is always written, so it is present even in a message that has no blacklist.
        /// </summary>
        private Mist.TreasureDiscoveryShipData.DiscoveryShipResult _res;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Mist.TreasureDiscoveryShipData.DiscoveryShipResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// Optional with a null default: protobuf-net skips field 2 when blacklist is null, and a
        /// reader that finds no field 2 is left with null, so code reading blacklist has to allow
        /// for a missing list alongside res.
        /// </summary>
        private Mist.TreasureDiscoveryShipData.ShipBlackList _blacklist = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"blacklist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Mist.TreasureDiscoveryShipData.ShipBlackList blacklist
        {
            get { return _blacklist; }
            set { _blacklist = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
