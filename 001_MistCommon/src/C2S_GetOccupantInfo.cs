/*
 * Protobuf contract named C2S_GetOccupantInfo whose only content is a required 64-bit occupantId,
 * written as field 1 in plain varint form.
 */
using System;
using ProtoBuf;

#pragma warning disable 1591        // remove warnings for missing XML code comments

namespace Mist.Common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetOccupantInfo")]
    public partial class C2S_GetOccupantInfo : global::ProtoBuf.IExtensible
    {
        public C2S_GetOccupantInfo() {}
        
        private long _occupantId;
        /// <summary>
        /// ProtoMember here and ProtoMemberAttribute in the sibling types are the same attribute,
        /// because C# lets the Attribute suffix be dropped, so the wire format is identical.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"occupantId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long occupantId
        {
            get { return _occupantId; }
            set { _occupantId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
