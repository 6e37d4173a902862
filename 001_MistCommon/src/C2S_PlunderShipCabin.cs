/*
 * Protobuf contract named C2S_PlunderShipCabin that sends shipType, cabinID and certCRC as
 * required varint fields 1, 2 and 3. Its layout matches C2S_OccupyShipCabin and C2S_SeizeShipCabin
 * field for field, so any change to these numbers has to be made in the peer's matching schema
 * too.
 */
using System;
using ProtoBuf;

#pragma warning disable 1591        // remove warnings for missing XML code comments

namespace Mist.Common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_PlunderShipCabin")]
    public partial class C2S_PlunderShipCabin : global::ProtoBuf.IExtensible
    {
        public C2S_PlunderShipCabin() {}
        
        /// <summary>
        /// Required, so a shipType of 0 is written explicitly as two bytes rather than left out.
        /// </summary>
        private int _shipType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"shipType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shipType
        {
            get { return _shipType; }
            set { _shipType = value; }
        }
        private int _cabinID;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"cabinID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cabinID
        {
            get { return _cabinID; }
            set { _cabinID = value; }
        }
        private int _certCRC;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"certCRC", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int certCRC
        {
            get { return _certCRC; }
            set { _certCRC = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown fields read into this instance are held in extensionObject and written back out
        /// when the message is serialised again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
