/*
 * Protobuf contract named S2C_GetPlundererInfo with the same shape as S2C_GetOccupantInfo: a
 * required DiscoveryShipResult, res, and an optional PlayerBattleInfo at field 2, here called
 * plunderer.
 */
using System;
using ProtoBuf;

#pragma warning disable 1591        // remove warnings for missing XML code comments

namespace Mist.Common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetPlundererInfo")]
    public partial class S2C_GetPlundererInfo : global::ProtoBuf.IExtensible
    {
        public S2C_GetPlundererInfo() {}
        
        private Mist.TreasureDiscoveryShipData.DiscoveryShipResult _res;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Mist.TreasureDiscoveryShipData.DiscoveryShipResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        private PlayerBattleInfo _plunderer = null;
        /// <summary>
        /// Attribute order does not matter, so listing DefaultValue before the member attribute
        /// changes nothing; a null plunderer is left off the wire and read back as null.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"plunderer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlayerBattleInfo plunderer
        {
            get { return _plunderer; }
            set { _plunderer = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown fields met while reading are kept in extensionObject and survive
        /// reserialisation.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
