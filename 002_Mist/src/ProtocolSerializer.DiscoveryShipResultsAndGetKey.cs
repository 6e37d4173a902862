/*
 * Converts discovery-ship data to and from the protobuf wire format with protobuf-net's
 * ProtoWriter and ProtoReader. The cabin-reward message is written as fields 1 to 5 in ascending
 * order, followed by any unknown fields kept from an earlier read. Its reader loops over field
 * headers, creates the instance lazily and registers it with NoteObject. Each enum is written as
 * one varint under field 1, using an explicit table from member to wire number, and is read back
 * through the reverse table. Values outside a table raise an enum exception. GetKeyImpl turns a
 * type into its key through knownTypes.
 */
using System;
using Mist.TreasureDiscoveryShipData;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// Scalar fields are written even when they are zero, so a reward with cabinID 0 still produces
    /// a header and a 0x00 byte. Only a null targetName is left out. Any extension data goes last,
    /// after all five known fields.
    /// </summary>
    static void Write(DiscoveryShipCabinReward value, ProtoWriter writer)
    {
        DiscoveryShipCabinReward _a = value;
        // The runtime type must match exactly, so an instance of a derived class throws here. It
        // is not written with only the base fields, because this method knows nothing about extra
        // members.
        if((object) ((object) _a).GetType() != typeof(DiscoveryShipCabinReward))
        {
            ThrowUnexpectedSubtype(typeof(DiscoveryShipCabinReward),((object) _a).GetType());
        }
        { // shipType (0) - DiscoveryShipType
            DiscoveryShipType _l1_ = value.shipType;
            // The tag is emitted before the value is checked, so an unmapped ship type throws
            // after field 1's header is already in the writer.
            ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
            // Each member is translated to a fixed wire number, not written by its numeric C#
            // value, so renumbering the enum does not change the bytes. For example, DST_Gold goes
            // out as tag byte 0x08 (field 1, varint) followed by 0x03.
            switch((System.Int32) _l1_)
            {
                case (int)(DiscoveryShipType.DST_Platinum):
                {
                    ProtoWriter.WriteInt32(1, writer);
                }
                break;
                case (int)(DiscoveryShipType.DST_Diamond):
                {
                    ProtoWriter.WriteInt32(2, writer);
                }
                break;
                case (int)(DiscoveryShipType.DST_Gold):
                {
                    ProtoWriter.WriteInt32(3, writer);
                }
                break;
                case (int)(DiscoveryShipType.DST_Silver):
                {
                    ProtoWriter.WriteInt32(4, writer);
                }
                break;
                case (int)(DiscoveryShipType.DST_Bronze):
                {
                    ProtoWriter.WriteInt32(5, writer);
                }
                break;
                case (int)(DiscoveryShipType.DST_Private):
                {
                    ProtoWriter.WriteInt32(6, writer);
                }
                break;
                default:
                {
                    // Any value outside the six cases, such as an arbitrary integer cast to the
                    // enum, ends serialization here.
                    ProtoWriter.ThrowEnumException(writer, (System.Object) _l1_);
                }
                break;
            }
        }
        { // cabinID (1) - System.Int32
            int _l2_ = value.cabinID;
            // Under standard protobuf rules an int32 varint is not zigzag-encoded, so a negative
            // cabinID takes ten bytes on the wire and a small positive one takes one byte.
            ProtoWriter.WriteFieldHeader(2,WireType.Variant,writer);
            ProtoWriter.WriteInt32(_l2_,writer);
        }
        { // targetName (2) - System.String
            System.String _l3_ = value.targetName;
            // A null name writes nothing at all. On read, targetName then keeps whatever value the
            // new or supplied instance already had.
            if(_l3_ != null)
            {
                ProtoWriter.WriteFieldHeader(3,WireType.String,writer);
                ProtoWriter.WriteString(_l3_,writer);
            }
        }
        { // targetID (3) - System.Int64
            long _l4_ = value.targetID;
            // Field 4 has tag byte 0x20. The full 64-bit range is written as a varint, so large
            // IDs can take up to ten bytes.
            ProtoWriter.WriteFieldHeader(4,WireType.Variant,writer);
            ProtoWriter.WriteInt64(_l4_,writer);
        }
        { // sendMailNum (4) - System.Int32
            int _l5_ = value.sendMailNum;
            // Field 5 has tag byte 0x28. It uses the same varint encoding as cabinID.
            ProtoWriter.WriteFieldHeader(5,WireType.Variant,writer);
            ProtoWriter.WriteInt32(_l5_,writer);
        }
        // Unknown fields that Read stored through the default branch are written out again here. A
        // read-then-write pass through this code therefore keeps data from field numbers it does
        // not understand.
        ProtoWriter.AppendExtensionData((IExtensible) value,writer);
    }
    /// <summary>
    /// Fields may arrive in any order, and a repeated field simply overwrites the earlier value.
    /// When a non-null value is passed in, the fields are merged into it, and fields missing from
    /// the stream keep their existing values.
    /// </summary>
    static DiscoveryShipCabinReward Read(DiscoveryShipCabinReward value, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns a positive field number for each field and 0 at the end of the
        // message, which ends the loop.
        while((num = reader.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case (int)(1):
                {
                    { // shipType (0) - DiscoveryShipType
                        DiscoveryShipType _l7_ = default(DiscoveryShipType);
                        // The instance is created only when the first field arrives. NoteObject
                        // registers the new object with the reader as soon as it exists, before
                        // any of its fields are assigned.
                        if((object) value == null)
                        {
                            DiscoveryShipCabinReward _l6_ = new DiscoveryShipCabinReward();
                            ProtoReader.NoteObject((System.Object) _l6_,reader);
                            value = _l6_;
                        }
                        // This is the reverse of the writer's table: wire 1 to 6 become the six
                        // members, so 3 becomes DST_Gold. A 0 or any number above 6 goes to the
                        // default branch and does not produce a default member.
                        int _l7n_ = reader.ReadInt32();
                        switch(_l7n_)
                        {
                            case 1:
                            {
                                _l7_ = (DiscoveryShipType.DST_Platinum);
                            }
                            break;
                            case 2:
                            {
                                _l7_ = (DiscoveryShipType.DST_Diamond);
                            }
                            break;
                            case 3:
                            {
                                _l7_ = (DiscoveryShipType.DST_Gold);
                            }
                            break;
                            case 4:
                            {
                                _l7_ = (DiscoveryShipType.DST_Silver);
                            }
                            break;
                            case 5:
                            {
                                _l7_ = (DiscoveryShipType.DST_Bronze);
                            }
                            break;
                            case 6:
                            {
                                _l7_ = (DiscoveryShipType.DST_Private);
                            }
                            break;
                            default:
                            {
                                reader.ThrowEnumException(typeof(DiscoveryShipType), _l7n_);
                            }
                            break;
                        }
                        value.shipType = (DiscoveryShipType) _l7_;
                    }
                    // shipType
                    break;
                }
                // Every case repeats the same lazy-creation block, so any case can safely be the
                // first field seen.
                case (int)(2):
                {
                    { // cabinID (1) - System.Int32
                        if((object) value == null)
                        {
                            DiscoveryShipCabinReward _l8_ = new DiscoveryShipCabinReward();
                            ProtoReader.NoteObject((System.Object) _l8_,reader);
                            value = _l8_;
                        }
                        // Assigned directly with no range check; the last occurrence of field 2 in
                        // the stream wins.
                        System.Int32 _l9_ = reader.ReadInt32();
                        value.cabinID = (System.Int32) _l9_;
                    }
                    // cabinID
                    break;
                }
                case (int)(3):
                {
                    { // targetName (2) - System.String
                        if((object) value == null)
                        {
                            DiscoveryShipCabinReward _l10_ = new DiscoveryShipCabinReward();
                            ProtoReader.NoteObject((System.Object) _l10_,reader);
                            value = _l10_;
                        }
                        // The null check means reading can never replace an existing targetName
                        // with null.
                        System.String _l11_ = reader.ReadString();
                        if(_l11_ != (System.String) null)
                        {
                            value.targetName = (System.String) _l11_;
                        }
                    }
                    // targetName
                    break;
                }
                case (int)(4):
                {
                    { // targetID (3) - System.Int64
                        if((object) value == null)
                        {
                            DiscoveryShipCabinReward _l12_ = new DiscoveryShipCabinReward();
                            ProtoReader.NoteObject((System.Object) _l12_,reader);
                            value = _l12_;
                        }
                        // Read as a 64-bit varint, which matches how Write emits field 4.
                        System.Int64 _l13_ = reader.ReadInt64();
                        value.targetID = (System.Int64) _l13_;
                    }
                    // targetID
                    break;
                }
                case (int)(5):
                {
                    { // sendMailNum (4) - System.Int32
                        if((object) value == null)
                        {
                            DiscoveryShipCabinReward _l14_ = new DiscoveryShipCabinReward();
                            ProtoReader.NoteObject((System.Object) _l14_,reader);
                            value = _l14_;
                        }
                        // Same handling as cabinID, for field 5.
                        System.Int32 _l15_ = reader.ReadInt32();
                        value.sendMailNum = (System.Int32) _l15_;
                    }
                    // sendMailNum
                    break;
                }
                default:
                {
                    // Field numbers other than 1 to 5 are not dropped. AppendExtensionData keeps
                    // the raw field on the instance, which needs it to be IExtensible, so that
                    // Write can emit it again.
                    if((object) value == null)
                    {
                        DiscoveryShipCabinReward _l16_ = new DiscoveryShipCabinReward();
                        ProtoReader.NoteObject((System.Object) _l16_,reader);
                        value = _l16_;
                    }
                    reader.AppendExtensionData((IExtensible) value);
                }
                break;
            }
        }
        // A message with no fields still gives a fresh instance rather than null when no value was
        // passed in, so callers get a non-null object back.
        if((object) value == null)
        {
            DiscoveryShipCabinReward _l17_ = new DiscoveryShipCabinReward();
            ProtoReader.NoteObject((System.Object) _l17_,reader);
            value = _l17_;
        }
        return value;
    }
    /// <summary>
    /// Writes a result code as a single varint under field 1. The wire numbers rise by one per case
    /// except that 7 is never used: DSR_OverPlunderCount is 6 and DSR_AlreadyDominated is 8. Every
    /// later code is therefore one higher than its position among the cases.
    /// </summary>
    static void Write(DiscoveryShipResult value, ProtoWriter writer)
    {
        // The switch compares the enum's own numeric values, but the number written is the
        // constant in each case. The C# value and the wire value can differ without affecting each
        // other.
        System.Int32 _l18_ = (System.Int32) value;
        ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
        switch((System.Int32) _l18_)
        {
            case (int)(DiscoveryShipResult.DSR_OK):
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_Err):
            {
                ProtoWriter.WriteInt32(2, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_ProtectectionStatus):
            {
                ProtoWriter.WriteInt32(3, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_DuelStatus):
            {
                ProtoWriter.WriteInt32(4, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_InvalidStatus):
            {
                ProtoWriter.WriteInt32(5, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_OverPlunderCount):
            {
                ProtoWriter.WriteInt32(6, writer);
            }
            break;
            // This is where the gap in the numbering starts. Inserting a member here must not
            // reuse 8 or shift the later constants, or older readers will decode the wrong result.
            case (int)(DiscoveryShipResult.DSR_AlreadyDominated):
            {
                ProtoWriter.WriteInt32(8, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_DiscoveryFinished):
            {
                ProtoWriter.WriteInt32(9, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_UnavailableServer):
            {
                ProtoWriter.WriteInt32(10, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_DBAccessError):
            {
                ProtoWriter.WriteInt32(11, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_InvalidPlunder):
            {
                ProtoWriter.WriteInt32(12, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_NoResponseFromServer):
            {
                ProtoWriter.WriteInt32(13, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_InvalidShipID):
            {
                ProtoWriter.WriteInt32(14, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_DuelAI):
            {
                ProtoWriter.WriteInt32(15, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_DuelPlayer):
            {
                ProtoWriter.WriteInt32(16, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_InvalidCertKey):
            {
                ProtoWriter.WriteInt32(17, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_NotEnoughTicket):
            {
                ProtoWriter.WriteInt32(18, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_InvalidOccupant):
            {
                ProtoWriter.WriteInt32(19, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_FailedToInitServer):
            {
                ProtoWriter.WriteInt32(20, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_OverDuelTime):
            {
                ProtoWriter.WriteInt32(21, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_NotEnoughDuelTime):
            {
                ProtoWriter.WriteInt32(22, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_NotDuelStatus):
            {
                ProtoWriter.WriteInt32(23, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_InvalidChallenger):
            {
                ProtoWriter.WriteInt32(24, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_NotSelectionStatus):
            {
                ProtoWriter.WriteInt32(25, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_ServerIsBusy):
            {
                ProtoWriter.WriteInt32(26, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_WaitForRequestDuelResult):
            {
                ProtoWriter.WriteInt32(27, writer);
            }
            break;
            case (int)(DiscoveryShipResult.DSR_FinishWaitForRequestDuel):
            {
                ProtoWriter.WriteInt32(28, writer);
            }
            break;
            default:
            {
                // The header for field 1 has already been written when an unmapped value reaches
                // this branch.
                ProtoWriter.ThrowEnumException(writer, (System.Object) value);
            }
            break;
        }
    }
    /// <summary>
    /// Reads only the varint payload and no field header, so the caller must already have consumed
    /// the tag for field 1. The number returned depends only on the integer read and the table
    /// below.
    /// </summary>
    static DiscoveryShipResult Read(DiscoveryShipResult value, ProtoReader reader)
    {
        {
            DiscoveryShipResult _l19_ = default(DiscoveryShipResult);
            int _l19n_ = reader.ReadInt32();
            // For example, wire 8 gives DSR_AlreadyDominated. Wire 7 has no case and goes to the
            // default branch, as do 0 and anything above 28.
            switch(_l19n_)
            {
                case 1:
                {
                    _l19_ = (DiscoveryShipResult.DSR_OK);
                }
                break;
                case 2:
                {
                    _l19_ = (DiscoveryShipResult.DSR_Err);
                }
                break;
                case 3:
                {
                    _l19_ = (DiscoveryShipResult.DSR_ProtectectionStatus);
                }
                break;
                case 4:
                {
                    _l19_ = (DiscoveryShipResult.DSR_DuelStatus);
                }
                break;
                case 5:
                {
                    _l19_ = (DiscoveryShipResult.DSR_InvalidStatus);
                }
                break;
                case 6:
                {
                    _l19_ = (DiscoveryShipResult.DSR_OverPlunderCount);
                }
                break;
                case 8:
                {
                    _l19_ = (DiscoveryShipResult.DSR_AlreadyDominated);
                }
                break;
                case 9:
                {
                    _l19_ = (DiscoveryShipResult.DSR_DiscoveryFinished);
                }
                break;
                case 10:
                {
                    _l19_ = (DiscoveryShipResult.DSR_UnavailableServer);
                }
                break;
                case 11:
                {
                    _l19_ = (DiscoveryShipResult.DSR_DBAccessError);
                }
                break;
                case 12:
                {
                    _l19_ = (DiscoveryShipResult.DSR_InvalidPlunder);
                }
                break;
                case 13:
                {
                    _l19_ = (DiscoveryShipResult.DSR_NoResponseFromServer);
                }
                break;
                case 14:
                {
                    _l19_ = (DiscoveryShipResult.DSR_InvalidShipID);
                }
                break;
                case 15:
                {
                    _l19_ = (DiscoveryShipResult.DSR_DuelAI);
                }
                break;
                case 16:
                {
                    _l19_ = (DiscoveryShipResult.DSR_DuelPlayer);
                }
                break;
                case 17:
                {
                    _l19_ = (DiscoveryShipResult.DSR_InvalidCertKey);
                }
                break;
                case 18:
                {
                    _l19_ = (DiscoveryShipResult.DSR_NotEnoughTicket);
                }
                break;
                case 19:
                {
                    _l19_ = (DiscoveryShipResult.DSR_InvalidOccupant);
                }
                break;
                case 20:
                {
                    _l19_ = (DiscoveryShipResult.DSR_FailedToInitServer);
                }
                break;
                case 21:
                {
                    _l19_ = (DiscoveryShipResult.DSR_OverDuelTime);
                }
                break;
                case 22:
                {
                    _l19_ = (DiscoveryShipResult.DSR_NotEnoughDuelTime);
                }
                break;
                case 23:
                {
                    _l19_ = (DiscoveryShipResult.DSR_NotDuelStatus);
                }
                break;
                case 24:
                {
                    _l19_ = (DiscoveryShipResult.DSR_InvalidChallenger);
                }
                break;
                case 25:
                {
                    _l19_ = (DiscoveryShipResult.DSR_NotSelectionStatus);
                }
                break;
                case 26:
                {
                    _l19_ = (DiscoveryShipResult.DSR_ServerIsBusy);
                }
                break;
                case 27:
                {
                    _l19_ = (DiscoveryShipResult.DSR_WaitForRequestDuelResult);
                }
                break;
                case 28:
                {
                    _l19_ = (DiscoveryShipResult.DSR_FinishWaitForRequestDuel);
                }
                break;
                default:
                {
                    reader.ThrowEnumException(typeof(DiscoveryShipResult), _l19n_);
                }
                break;
            }
            // Returns the member picked by the switch; the enum's declared numeric values never
            // come from the stream.
            return (DiscoveryShipResult) _l19_;
        }
    }
    /// <summary>
    /// Five cabin states map to wire numbers 1 to 5 in the order of the cases, under field 1.
    /// </summary>
    static void Write(ShipCabinStatus value, ProtoWriter writer)
    {
        System.Int32 _l20_ = (System.Int32) value;
        ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
        switch((System.Int32) _l20_)
        {
            case (int)(ShipCabinStatus.SCS_Protection):
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            break;
            case (int)(ShipCabinStatus.SCS_Duel):
            {
                ProtoWriter.WriteInt32(2, writer);
            }
            break;
            case (int)(ShipCabinStatus.SCS_Occupation):
            {
                ProtoWriter.WriteInt32(3, writer);
            }
            break;
            case (int)(ShipCabinStatus.SCS_Void):
            {
                ProtoWriter.WriteInt32(4, writer);
            }
            break;
            case (int)(ShipCabinStatus.SCS_Selection):
            {
                ProtoWriter.WriteInt32(5, writer);
            }
            break;
            default:
            {
                ProtoWriter.ThrowEnumException(writer, (System.Object) value);
            }
            break;
        }
    }
    /// <summary>
    /// Reverse of the status writer. For example, wire 4 becomes SCS_Void, and any number outside 1
    /// to 5 reaches the enum exception.
    /// </summary>
    static ShipCabinStatus Read(ShipCabinStatus value, ProtoReader reader)
    {
        {
            ShipCabinStatus _l21_ = default(ShipCabinStatus);
            int _l21n_ = reader.ReadInt32();
            switch(_l21n_)
            {
                case 1:
                {
                    _l21_ = (ShipCabinStatus.SCS_Protection);
                }
                break;
                case 2:
                {
                    _l21_ = (ShipCabinStatus.SCS_Duel);
                }
                break;
                case 3:
                {
                    _l21_ = (ShipCabinStatus.SCS_Occupation);
                }
                break;
                case 4:
                {
                    _l21_ = (ShipCabinStatus.SCS_Void);
                }
                break;
                case 5:
                {
                    _l21_ = (ShipCabinStatus.SCS_Selection);
                }
                break;
                default:
                {
                    reader.ThrowEnumException(typeof(ShipCabinStatus), _l21n_);
                }
                break;
            }
            return (ShipCabinStatus) _l21_;
        }
    }
    /// <summary>
    /// Uses the same member-to-number table as the shipType field inside the cabin reward. A change
    /// to either table has to be made in both places, or a standalone ship type and an embedded one
    /// would encode differently.
    /// </summary>
    static void Write(DiscoveryShipType value, ProtoWriter writer)
    {
        System.Int32 _l22_ = (System.Int32) value;
        ProtoWriter.WriteFieldHeader(1,WireType.Variant,writer);
        switch((System.Int32) _l22_)
        {
            case (int)(DiscoveryShipType.DST_Platinum):
            {
                ProtoWriter.WriteInt32(1, writer);
            }
            break;
            case (int)(DiscoveryShipType.DST_Diamond):
            {
                ProtoWriter.WriteInt32(2, writer);
            }
            break;
            case (int)(DiscoveryShipType.DST_Gold):
            {
                ProtoWriter.WriteInt32(3, writer);
            }
            break;
            case (int)(DiscoveryShipType.DST_Silver):
            {
                ProtoWriter.WriteInt32(4, writer);
            }
            break;
            case (int)(DiscoveryShipType.DST_Bronze):
            {
                ProtoWriter.WriteInt32(5, writer);
            }
            break;
            case (int)(DiscoveryShipType.DST_Private):
            {
                ProtoWriter.WriteInt32(6, writer);
            }
            break;
            default:
            {
                ProtoWriter.ThrowEnumException(writer, (System.Object) value);
            }
            break;
        }
    }
    /// <summary>
    /// Must mirror both the writer above and the shipType case in the cabin-reward reader, so that
    /// 1 to 6 decode the same way in every path.
    /// </summary>
    static DiscoveryShipType Read(DiscoveryShipType value, ProtoReader reader)
    {
        {
            DiscoveryShipType _l23_ = default(DiscoveryShipType);
            // Like the other enum readers, this consumes one varint and leaves the field header to
            // the caller.
            int _l23n_ = reader.ReadInt32();
            switch(_l23n_)
            {
                case 1:
                {
                    _l23_ = (DiscoveryShipType.DST_Platinum);
                }
                break;
                case 2:
                {
                    _l23_ = (DiscoveryShipType.DST_Diamond);
                }
                break;
                case 3:
                {
                    _l23_ = (DiscoveryShipType.DST_Gold);
                }
                break;
                case 4:
                {
                    _l23_ = (DiscoveryShipType.DST_Silver);
                }
                break;
                case 5:
                {
                    _l23_ = (DiscoveryShipType.DST_Bronze);
                }
                break;
                case 6:
                {
                    _l23_ = (DiscoveryShipType.DST_Private);
                }
                break;
                default:
                {
                    reader.ThrowEnumException(typeof(DiscoveryShipType), _l23n_);
                }
                break;
            }
            return (DiscoveryShipType) _l23_;
        }
    }
    /// <summary>
    /// Looks up the key registered for the type in knownTypes. A type that is not present gives -1
    /// instead of throwing, which is the not-found result this override hands back to TypeModel.
    /// </summary>
    protected override int GetKeyImpl(Type type)
    {
        if(knownTypes.TryGetValue(type, out int key))
        {
            return key;
        }
        return -1;
    }
}
