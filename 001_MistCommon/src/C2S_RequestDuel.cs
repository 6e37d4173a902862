/*
 * Protobuf contract named C2S_RequestDuel holding only shipType and cabinID as required varint
 * fields 1 and 2. Unlike the other cabin requests it carries no certCRC, and S2C_RequestDuel is
 * the type that holds a certKey string.
 */
using System;
using ProtoBuf;

#pragma warning disable 1591        // remove warnings for missing XML code comments

namespace Mist.Common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_RequestDuel")]
    public partial class C2S_RequestDuel : global::ProtoBuf.IExtensible
    {
        public C2S_RequestDuel() {}
        
        private int _shipType;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"shipType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shipType
        {
            get { return _shipType; }
            set { _shipType = value; }
        }
        /// <summary>
        /// cabinID keeps field number 2 as in the other cabin requests, so the same value maps to
        /// the same tag and bytes.
        /// </summary>
        private int _cabinID;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"cabinID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cabinID
        {
            get { return _cabinID; }
            set { _cabinID = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
