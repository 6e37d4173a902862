/*
 * Converts a handful of network message types and one enum to and from the protobuf wire format
 * through protobuf-net's ProtoReader and ProtoWriter, with static Read and Write overloads picked
 * by parameter type. Each message Read loops over field headers until ReadFieldHeader returns
 * zero. It creates the target object lazily and registers it with NoteObject before storing any
 * field. Unrecognised field numbers are kept as extension data instead of being dropped. Each
 * message Write rejects subclasses, emits the known fields in field-number order and then appends
 * the stored extension data. The enum routines translate between enum members and fixed wire
 * integers and throw on anything outside that table.
 */
using System;
using ProtoBuf.Meta;
using Mist.Common;
using Mist.CommunicationData;
public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills the passed instance, or a new one when it is null, with field 1 res, 2 playerid, 3
    /// gameserver_ip, 4 gameserver_port, 5 securekey and 6 user_grade; fields missing from the
    /// stream keep whatever the instance already held.
    /// </summary>
    private static Mist.Common.S2C_CreateAccountResponse Read(Mist.Common.S2C_CreateAccountResponse instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // Declared outside the loop and reused, but on every accepted path it is overwritten with
        // the freshly decoded value before being stored in res.
        Mist.Common.NetResult result = default(Mist.Common.NetResult);
        // ReadFieldHeader yields 0 at the end of the message, which ends the loop; every branch
        // must consume exactly one payload so the reader stays aligned on the next header.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            int num;
            string str;
            switch (fieldNumber)
            {
                case 1:
                    // The object is created only when the first field arrives, and NoteObject is
                    // called before any field is stored so the reader's object tracking refers to
                    // this same instance.
                    if (instance == null)
                    {
                        Mist.Common.S2C_CreateAccountResponse created = new Mist.Common.S2C_CreateAccountResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    num = source.ReadInt32();
                    // Only wire values 1 to 7 and 9 to 184 are accepted as NetResult; for example
                    // 8, 0 or 185 go to ThrowEnumException instead of being cast.
                    if ((num >= 1 && num <= 7) || (num >= 9 && num <= 184))
                    {
                        result = (Mist.Common.NetResult)num;
                    }
                    else
                    {
                        source.ThrowEnumException(typeof(Mist.Common.NetResult), num);
                    }
                    instance.res = result;
                    break;

                case 2:
                    if (instance == null)
                    {
                        Mist.Common.S2C_CreateAccountResponse created = new Mist.Common.S2C_CreateAccountResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.playerid = source.ReadInt64();
                    break;

                case 3:
                    if (instance == null)
                    {
                        Mist.Common.S2C_CreateAccountResponse created = new Mist.Common.S2C_CreateAccountResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    str = source.ReadString();
                    // A null string leaves gameserver_ip untouched, so a value already on a reused
                    // instance survives; an empty string is stored as is.
                    if (str != null)
                    {
                        instance.gameserver_ip = str;
                        break;
                    }
                    break;

                case 4:
                    if (instance == null)
                    {
                        Mist.Common.S2C_CreateAccountResponse created = new Mist.Common.S2C_CreateAccountResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    num = source.ReadInt32();
                    instance.gameserver_port = num;
                    break;

                case 5:
                    if (instance == null)
                    {
                        Mist.Common.S2C_CreateAccountResponse created = new Mist.Common.S2C_CreateAccountResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    str = source.ReadString();
                    // Same null handling as gameserver_ip: securekey is only replaced by a
                    // non-null string.
                    if (str != null)
                    {
                        instance.securekey = str;
                        break;
                    }
                    break;

                case 6:
                    if (instance == null)
                    {
                        Mist.Common.S2C_CreateAccountResponse created = new Mist.Common.S2C_CreateAccountResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    instance.user_grade = source.ReadInt32();
                    break;

                // Unknown field numbers are copied into the instance's extension data rather than
                // skipped, which still consumes their payload and keeps them for later
                // re-serialization.
                default:
                    if (instance == null)
                    {
                        Mist.Common.S2C_CreateAccountResponse created = new Mist.Common.S2C_CreateAccountResponse();
                        ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // With an empty stream and a null instance no branch ran, so a default object is created
        // and noted here; the method never returns null.
        Mist.Common.S2C_CreateAccountResponse response = instance;
        if (response == null)
        {
            Mist.Common.S2C_CreateAccountResponse created = new Mist.Common.S2C_CreateAccountResponse();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            response = created;
        }
        return response;
    }

    /// <summary>
    /// block_type and end_time are written unconditionally as varint fields 1 and 2, so zero values
    /// are still put on the wire.
    /// </summary>
    private static void Write(Mist.Common.S2C_DetailBlockInfo instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted, since this routine knows just the two declared fields
        // of S2C_DetailBlockInfo.
        if (instance.GetType() != typeof(Mist.Common.S2C_DetailBlockInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_DetailBlockInfo), instance.GetType());
        }
        int num = instance.block_type;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        // Under standard protobuf int32 encoding a negative value such as -1 is emitted as a
        // ten-byte varint.
        int num2 = instance.end_time;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors the Write above; each field is a plain assignment, so if a field number repeats in
    /// the stream the last occurrence wins.
    /// </summary>
    private static Mist.Common.S2C_DetailBlockInfo Read(Mist.Common.S2C_DetailBlockInfo instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        Mist.Common.S2C_DetailBlockInfo obj2;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                    {
                        Mist.Common.S2C_DetailBlockInfo info = new Mist.Common.S2C_DetailBlockInfo();
                        ProtoBuf.ProtoReader.NoteObject(info, source);
                        instance = info;
                    }
                    instance.block_type = source.ReadInt32();
                    break;

                case 2:
                    if (instance == null)
                    {
                        Mist.Common.S2C_DetailBlockInfo info2 = new Mist.Common.S2C_DetailBlockInfo();
                        ProtoBuf.ProtoReader.NoteObject(info2, source);
                        instance = info2;
                    }
                    instance.end_time = source.ReadInt32();
                    break;

                default:
                    if (instance == null)
                    {
                        Mist.Common.S2C_DetailBlockInfo info3 = new Mist.Common.S2C_DetailBlockInfo();
                        ProtoBuf.ProtoReader.NoteObject(info3, source);
                        instance = info3;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Covers a message with no fields and a null instance, so callers always receive an
        // object.
        if (instance == null)
        {
            obj2 = new Mist.Common.S2C_DetailBlockInfo();
            ProtoBuf.ProtoReader.NoteObject(obj2, source);
            instance = obj2;
        }
        return instance;
    }

    /// <summary>
    /// The header for field 1 is written before the switch, so an unmapped value throws after that
    /// header is already in dest; members map explicitly to 1 through 5, independent of the enum's
    /// own numeric values.
    /// </summary>
    private static void Write(Mist.Common.AssociationAccount obj, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (obj)
        {
            case Mist.Common.AssociationAccount.AA_GUEST:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;

            case Mist.Common.AssociationAccount.AA_GOOGLE:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;

            case Mist.Common.AssociationAccount.AA_FACEBOOK:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;

            case Mist.Common.AssociationAccount.AA_GAMECENTER:
                ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;

            case Mist.Common.AssociationAccount.AA_FENRETO:
                ProtoBuf.ProtoWriter.WriteInt32(5, dest);
                break;

            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
                break;
        }
    }

    /// <summary>
    /// Reads only the varint payload, so the field header must already have been consumed; the
    /// enumValue argument is ignored and the result comes solely from the stream.
    /// </summary>
    private static Mist.Common.AssociationAccount Read(Mist.Common.AssociationAccount enumValue, ProtoBuf.ProtoReader source)
    {
        Mist.Common.AssociationAccount account = default(Mist.Common.AssociationAccount);
        int num = source.ReadInt32();
        switch (num)
        {
            case 1:
                account = Mist.Common.AssociationAccount.AA_GUEST;
                break;

            case 2:
                account = Mist.Common.AssociationAccount.AA_GOOGLE;
                break;

            case 3:
                account = Mist.Common.AssociationAccount.AA_FACEBOOK;
                break;

            case 4:
                account = Mist.Common.AssociationAccount.AA_GAMECENTER;
                break;

            case 5:
                account = Mist.Common.AssociationAccount.AA_FENRETO;
                break;

            // Any wire value outside 1 to 5, for example 0 or 6, goes to ThrowEnumException
            // instead of producing an enum value.
            default:
                source.ThrowEnumException(typeof(Mist.Common.AssociationAccount), num);
                break;
        }
        return account;
    }

    /// <summary>
    /// channel is always written as field 1, while sender and chatmsg are written only when
    /// non-null, so a null string and an absent field look the same on the wire; an empty string is
    /// written as a zero-length field.
    /// </summary>
    private static void Write(Mist.CommunicationData.BroadChatMsg instance, ProtoBuf.ProtoWriter dest)
    {
        // Subclasses are rejected because only the three declared fields of BroadChatMsg would be
        // serialized.
        if (instance.GetType() != typeof(Mist.CommunicationData.BroadChatMsg))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.CommunicationData.BroadChatMsg), instance.GetType());
        }
        int num = instance.channel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        string str = instance.sender;
        if (str != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str, dest);
        }
        string str2 = instance.chatmsg;
        if (str2 != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(str2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors the BroadChatMsg Write: field 1 channel, 2 sender, 3 chatmsg, with everything else
    /// kept as extension data.
    /// </summary>
    private static Mist.CommunicationData.BroadChatMsg Read(Mist.CommunicationData.BroadChatMsg instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        Mist.CommunicationData.BroadChatMsg msg2;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            string text;
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                    {
                        Mist.CommunicationData.BroadChatMsg msg3 = new Mist.CommunicationData.BroadChatMsg();
                        ProtoBuf.ProtoReader.NoteObject(msg3, source);
                        instance = msg3;
                    }
                    instance.channel = source.ReadInt32();
                    break;

                case 2:
                    if (instance == null)
                    {
                        Mist.CommunicationData.BroadChatMsg msg4 = new Mist.CommunicationData.BroadChatMsg();
                        ProtoBuf.ProtoReader.NoteObject(msg4, source);
                        instance = msg4;
                    }
                    // A null from ReadString is ignored, leaving any existing sender in place;
                    // otherwise the value, even an empty string, replaces it.
                    text = source.ReadString();
                    if (text != null)
                    {
                        instance.sender = text;
                        break;
                    }
                    break;

                case 3:
                    if (instance == null)
                    {
                        Mist.CommunicationData.BroadChatMsg msg5 = new Mist.CommunicationData.BroadChatMsg();
                        ProtoBuf.ProtoReader.NoteObject(msg5, source);
                        instance = msg5;
                    }
                    text = source.ReadString();
                    if (text != null)
                    {
                        instance.chatmsg = text;
                        break;
                    }
                    break;

                default:
                    if (instance == null)
                    {
                        Mist.CommunicationData.BroadChatMsg msg6 = new Mist.CommunicationData.BroadChatMsg();
                        ProtoBuf.ProtoReader.NoteObject(msg6, source);
                        instance = msg6;
                    }
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Returns a fresh noted object when the stream held no fields, matching the other Read
        // routines.
        if (instance == null)
        {
            msg2 = new Mist.CommunicationData.BroadChatMsg();
            ProtoBuf.ProtoReader.NoteObject(msg2, source);
            instance = msg2;
        }
        return instance;
    }

    /// <summary>
    /// The only known field is playerid, written as an Int64 varint under field 1 even when it is
    /// zero, followed by any stored extension data.
    /// </summary>
    private static void Write(Mist.CommunicationData.NotiCloseSessionMsg instance, ProtoBuf.ProtoWriter dest)
    {
        if (instance.GetType() != typeof(Mist.CommunicationData.NotiCloseSessionMsg))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.CommunicationData.NotiCloseSessionMsg), instance.GetType());
        }
        long num = instance.playerid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt64(num, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
}
