/*
 * Protobuf contract named S2C_PlunderShipCabin holding one required DiscoveryShipResult, res, as
 * field 1.
 */
using System;
using ProtoBuf;

#pragma warning disable 1591        // remove warnings for missing XML code comments

namespace Mist.Common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_PlunderShipCabin")]
    public partial class S2C_PlunderShipCabin : global::ProtoBuf.IExtensible
    {
        public S2C_PlunderShipCabin() {}
        
        private Mist.TreasureDiscoveryShipData.DiscoveryShipResult _res;
        /// <summary>
        /// Enum values travel as varints of their numbers: a member with value 3 encodes as 08 03,
        /// and negative members take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Mist.TreasureDiscoveryShipData.DiscoveryShipResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Fields this type does not declare are kept in extensionObject when read.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
