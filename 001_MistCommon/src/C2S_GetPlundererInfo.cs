/*
 * Protobuf contract named C2S_GetPlundererInfo that pairs a required 64-bit PlundererId (field 1)
 * with a required int shard (field 2), both plain varints.
 */
using System;
using ProtoBuf;

#pragma warning disable 1591        // remove warnings for missing XML code comments

namespace Mist.Common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GetPlundererInfo")]
    public partial class C2S_GetPlundererInfo : global::ProtoBuf.IExtensible
    {
        public C2S_GetPlundererInfo() {}
        
        private long _PlundererId;
        /// <summary>
        /// The capitalised Name only affects schema and text output; binary encoding uses field
        /// number 1, so the casing difference from occupantId has no wire effect.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"PlundererId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long PlundererId
        {
            get { return _PlundererId; }
            set { _PlundererId = value; }
        }
        /// <summary>
        /// shard is always sent, so a shard of 0 still appears on the wire.
        /// </summary>
        private int _shard;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"shard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shard
        {
            get { return _shard; }
            set { _shard = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
