/*
 * Serializes and deserializes PaidPackageGoods messages in protobuf wire format, as part of a
 * TypeModel-based serializer. Write emits fields 1 to 4 unconditionally as varints, emits fields 5
 * to 7 only when they are nonzero, and then appends any extension data held on the instance. Read
 * walks the field headers, assigns each known field, and keeps unknown ones as extension data, so
 * a read-then-write round trip preserves fields this code does not recognise. Both methods are
 * static and share no state, and Read can merge into a supplied instance or start from null.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    private static void Write(global::Mist.Common.PaidPackageGoods instance, ProtoWriter writer)
    {
        // The type must match exactly, because a subclass would have only these base fields
        // written and its own fields would be silently lost.
        if (instance.GetType() != typeof(global::Mist.Common.PaidPackageGoods))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.PaidPackageGoods), instance.GetType());
        }
        // Fields 1 to 4 are written even when they are zero or false, so the encoded message
        // always carries them; for example, a purchasecount of 0 is still written as header 3
        // followed by a zero varint.
        uint package_shop_id = instance.package_shop_id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(package_shop_id, writer);
        uint package_id = instance.package_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(package_id, writer);
        uint purchasecount = instance.purchasecount;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(purchasecount, writer);
        bool gross_per_month = instance.gross_per_month;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        // The boolean goes on the wire as a varint with the value 0 or 1.
        ProtoWriter.WriteBoolean(gross_per_month, writer);
        uint active_time = instance.active_time;
        // A zero here is omitted from the output, so on read an absent field and an explicit zero
        // cannot be told apart.
        if (active_time != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(active_time, writer);
        }
        uint deactive_time = instance.deactive_time;
        if (deactive_time != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(deactive_time, writer);
        }
        uint reset_time = instance.reset_time;
        if (reset_time != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteUInt32(reset_time, writer);
        }
        // Unknown fields captured earlier by Read are written after the known fields, which lets
        // them survive a round trip.
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// The instance may be null. It is created lazily the first time any field, known or unknown,
    /// is seen, and is passed to ProtoReader.NoteObject right after construction.
    /// </summary>
    private static global::Mist.Common.PaidPackageGoods Read(global::Mist.Common.PaidPackageGoods instance, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop. Fields may
        // arrive in any order, and a repeated field number overwrites the earlier value, so the
        // last one wins.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (num != 1)
            {
                if (num != 2)
                {
                    if (num != 3)
                    {
                        if (num != 4)
                        {
                            if (num != 5)
                            {
                                if (num != 6)
                                {
                                    if (num != 7)
                                    {
                                        // Any field number other than 1 to 7 is stored as
                                        // extension data on the instance instead of being dropped.
                                        if (instance == null)
                                        {
                                            instance = new global::Mist.Common.PaidPackageGoods();
                                            ProtoReader.NoteObject(instance, reader);
                                        }
                                        reader.AppendExtensionData(instance);
                                    }
                                    else
                                    {
                                        if (instance == null)
                                        {
                                            instance = new global::Mist.Common.PaidPackageGoods();
                                            ProtoReader.NoteObject(instance, reader);
                                        }
                                        // Write leaves out a zero reset_time, so when merging into
                                        // an existing instance, an absent field 7 keeps that
                                        // instance's previous value rather than resetting it to 0.
                                        uint reset_time = reader.ReadUInt32();
                                        instance.reset_time = reset_time;
                                    }
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        instance = new global::Mist.Common.PaidPackageGoods();
                                        ProtoReader.NoteObject(instance, reader);
                                    }
                                    uint deactive_time = reader.ReadUInt32();
                                    instance.deactive_time = deactive_time;
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    instance = new global::Mist.Common.PaidPackageGoods();
                                    ProtoReader.NoteObject(instance, reader);
                                }
                                uint active_time = reader.ReadUInt32();
                                instance.active_time = active_time;
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new global::Mist.Common.PaidPackageGoods();
                                ProtoReader.NoteObject(instance, reader);
                            }
                            bool gross_per_month = reader.ReadBoolean();
                            instance.gross_per_month = gross_per_month;
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new global::Mist.Common.PaidPackageGoods();
                            ProtoReader.NoteObject(instance, reader);
                        }
                        uint purchasecount = reader.ReadUInt32();
                        instance.purchasecount = purchasecount;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.PaidPackageGoods();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    uint package_id = reader.ReadUInt32();
                    instance.package_id = package_id;
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new global::Mist.Common.PaidPackageGoods();
                    ProtoReader.NoteObject(instance, reader);
                }
                uint package_shop_id = reader.ReadUInt32();
                instance.package_shop_id = package_shop_id;
            }
        }
        // An empty input contains no headers, yet a new default instance is still returned, so
        // Read never returns null.
        if (instance == null)
        {
            instance = new global::Mist.Common.PaidPackageGoods();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
}
