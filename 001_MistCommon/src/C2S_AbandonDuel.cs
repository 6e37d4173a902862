/*
 * Protobuf contract named C2S_AbandonDuel that carries three required int fields as plain varints:
 * shipType as field 1, cabinID as field 2 and certCRC as field 3. Only these field numbers decide
 * the binary layout. Renaming a property is harmless, but renumbering one breaks every peer that
 * reads it.
 */
using System;
using ProtoBuf;

#pragma warning disable 1591        // remove warnings for missing XML code comments

namespace Mist.Common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_AbandonDuel")]
    public partial class C2S_AbandonDuel : global::ProtoBuf.IExtensible
    {
        public C2S_AbandonDuel() {}
        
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
        /// Creates the extension store lazily when createIfMissing is true; protobuf-net keeps
        /// unrecognised fields there, so a newer peer's extra fields survive a read-then-write
        /// pass.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
