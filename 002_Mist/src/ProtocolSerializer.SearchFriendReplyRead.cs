/*
 * Decodes an S2C_SearchFriend message from a protobuf reader one field at a time, creating the
 * instance on first use when none is passed in. Field 1 becomes the res result after a range
 * check, field 2 is decoded as a nested message into target_info, and any other field is kept as
 * extension data.
 */
using global::System;

/// <summary>
/// Represents a strongly typed <see cref="TypeModel"/> that uses the
/// configuration defined by the generated code (over the default reflection-based
/// model).
/// </summary>
public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
private static global::Mist.Common.S2C_SearchFriend Read(global::Mist.Common.S2C_SearchFriend instance, global::ProtoBuf.ProtoReader source)

    {
        global::Mist.Common.NetResult oneof_res = default(global::Mist.Common.NetResult);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message, which ends the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {


                case 1:
                    // The instance is created and registered with the reader only when the first
                    // field arrives, so a caller-supplied instance is merged into instead.
                    if(instance == null)
                    {
                        instance = new global::Mist.Common.S2C_SearchFriend();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    {
                        var value = source.ReadInt32();
                        // Only 1 through 184, excluding 8, are accepted; for example, 0, 8 or 185
                        // throws instead of being stored.
                        if (value >= 1 && value <= 184 && value != 8)
                        {
                            oneof_res = (global::Mist.Common.NetResult)value;
                        }
                        else
                        {
                            source.ThrowEnumException(typeof(global::Mist.Common.NetResult), value);
                        }
                    }
                    instance.res = oneof_res;
                    break;


                case 2:
                    if(instance == null)
                    {
                        instance = new global::Mist.Common.S2C_SearchFriend();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The current target_info is passed in so the nested read can merge into it.
                    var existing = instance.target_info;
                    // StartSubItem and EndSubItem must stay paired so that the nested read stops
                    // at the sub-message boundary.
                    var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    var read = Read(
                        existing
                    , source);
                    global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                    // A null result leaves the existing target_info untouched.
                    if (read != null)
                    {
                        instance.target_info = read;
                    }
                    break;

				default:
                    if(instance == null)
                    {
                        instance = new global::Mist.Common.S2C_SearchFriend();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field numbers not handled here are kept on the instance rather than
                    // discarded.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // An empty message still returns a new, non-null instance.
        if(instance == null)
        {
            instance = new global::Mist.Common.S2C_SearchFriend();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }   
}
