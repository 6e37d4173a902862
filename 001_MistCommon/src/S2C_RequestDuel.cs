/*
 * Protobuf contract named S2C_RequestDuel that returns a required DiscoveryShipResult, res, a
 * required cabinID and a required certKey string. It also has two optional fields, stageID and a
 * PlayerBattleInfo occupant. Required fields are always written, while the optional ones are
 * written only when they differ from their declared defaults, so a reader sees those defaults for
 * any optional field that is absent.
 */
using System;
using ProtoBuf;

#pragma warning disable 1591        // remove warnings for missing XML code comments

namespace Mist.Common
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_RequestDuel")]
    public partial class S2C_RequestDuel : global::ProtoBuf.IExtensible
    {
        public S2C_RequestDuel() {}
        
        private Mist.TreasureDiscoveryShipData.DiscoveryShipResult _res;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public Mist.TreasureDiscoveryShipData.DiscoveryShipResult res
        {
            get { return _res; }
            set { _res = value; }
        }
        private int _cabinID;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"cabinID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cabinID
        {
            get { return _cabinID; }
            set { _cabinID = value; }
        }
        private string _certKey;
        /// <summary>
        /// A string field is UTF-8 with a length prefix, so an empty certKey is still written as
        /// its tag plus a zero length.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"certKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string certKey
        {
            get { return _certKey; }
            set { _certKey = value; }
        }
        private int _stageID = default(int);
        /// <summary>
        /// With DefaultValue 0 and IsRequired false, a stageID of 0 is skipped on write and reads
        /// back as 0, so an explicit 0 and an absent value look the same to the receiver.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"stageID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stageID
        {
            get { return _stageID; }
            set { _stageID = value; }
        }
        /// <summary>
        /// occupant is left out when null and in that case decodes as null.
        /// </summary>
        private PlayerBattleInfo _occupant = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"occupant", DataFormat = global::ProtoBuf.DataFormat.Default)]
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
