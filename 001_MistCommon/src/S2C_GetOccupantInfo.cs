/*
 * Protobuf contract named S2C_GetOccupantInfo that returns a required DiscoveryShipResult, res,
 * and an optional PlayerBattleInfo, occupant, as field 2.
 */
using System;
using ProtoBuf;

#pragma warning disable 1591        // remove warnings for missing XML code comments

namespace Mist.Common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_GetOccupantInfo")]
    public partial class S2C_GetOccupantInfo : global::ProtoBuf.IExtensible
    {
        public S2C_GetOccupantInfo() {}
        
        private Mist.TreasureDiscoveryShipData.DiscoveryShipResult _res;
        /// <summary>
        /// res is field 1 and always present, so a reply without occupant still decodes to a usable
        /// result.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Mist.TreasureDiscoveryShipData.DiscoveryShipResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        /// <summary>
        /// When occupant is null nothing is written for field 2, and a decoded message then keeps
        /// the null from this initializer; code reading occupant has to allow for that.
        /// </summary>
        private PlayerBattleInfo _occupant = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"occupant", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PlayerBattleInfo occupant
        {
            get { return _occupant; }
            set { _occupant = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
