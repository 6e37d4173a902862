/*
 * Protobuf contract named C2S_EndDuel that carries six required fields: the same shipType, cabinID
 * and certCRC trio as the cabin requests, then an isAI flag, a 64-bit winner_id and an int
 * duel_time. Every field is required, so each one is written even at its default, and a decoded
 * message always shows all six values.
 */
using System;
using ProtoBuf;

#pragma warning disable 1591        // remove warnings for missing XML code comments

namespace Mist.Common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_EndDuel")]
    public partial class C2S_EndDuel : global::ProtoBuf.IExtensible
    {
        public C2S_EndDuel() {}
        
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
        /// <summary>
        /// A required bool in Default format is a one-byte varint; a false value is still sent and
        /// costs two bytes with its field-4 tag.
        /// </summary>
        private bool _isAI;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"isAI", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isAI
        {
            get { return _isAI; }
            set { _isAI = value; }
        }
        /// <summary>
        /// TwosComplement on a long gives a plain varint: an id of 300 takes two bytes, while any
        /// negative id takes ten.
        /// </summary>
        private long _winner_id;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"winner_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long winner_id
        {
            get { return _winner_id; }
            set { _winner_id = value; }
        }
        /// <summary>
        /// No unit is set here; the int is sent as-is as field 6.
        /// </summary>
        private int _duel_time;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"duel_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int duel_time
        {
            get { return _duel_time; }
            set { _duel_time = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
}
