/*
 * Protobuf contract named S2C_RefreshPrivateShip carrying a ShipCabinStatus enum, status (field
 * 1), and an int remainTime (field 2), both required plain varints.
 */
using System;
using ProtoBuf;

#pragma warning disable 1591        // remove warnings for missing XML code comments

namespace Mist.Common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_RefreshPrivateShip")]
    public partial class S2C_RefreshPrivateShip : global::ProtoBuf.IExtensible
    {
        public S2C_RefreshPrivateShip() {}
        
        private Mist.TreasureDiscoveryShipData.ShipCabinStatus _status;
        /// <summary>
        /// status uses ShipCabinStatus rather than DiscoveryShipResult, so its numeric values
        /// follow a different enum from the res field of the other replies.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Mist.TreasureDiscoveryShipData.ShipCabinStatus status
        {
            get { return _status; }
            set { _status = value; }
        }
        private int _remainTime;
        /// <summary>
        /// remainTime has no unit here; it is always sent, so 0 is explicit, and a negative value
        /// costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int remainTime
        {
            get { return _remainTime; }
            set { _remainTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
