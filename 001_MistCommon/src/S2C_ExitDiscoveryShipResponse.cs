/*
 * Protobuf contract named S2C_ExitDiscoveryShipResponse that pairs a DiscoveryShipResult enum, res
 * (field 1), with a required nested TDSPrefaceInfo message, info (field 2).
 */
using System;
using ProtoBuf;

#pragma warning disable 1591        // remove warnings for missing XML code comments

namespace Mist.Common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_ExitDiscoveryShipResponse")]
    public partial class S2C_ExitDiscoveryShipResponse : global::ProtoBuf.IExtensible
    {
        public S2C_ExitDiscoveryShipResponse() {}
        
        private Mist.TreasureDiscoveryShipData.DiscoveryShipResult _res;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Mist.TreasureDiscoveryShipData.DiscoveryShipResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        private Mist.TreasureDiscoveryShipData.TDSPrefaceInfo _info;
        /// <summary>
        /// info is written as a length-prefixed nested message. Unlike the optional payloads of
        /// S2C_GetBlackList or S2C_GetOccupantInfo, it has no null default and is marked required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Mist.TreasureDiscoveryShipData.TDSPrefaceInfo info
        {
            get { return _info; }
            set { _info = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// As in the other contracts, unknown fields met while reading are kept in extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
