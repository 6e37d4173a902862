/*
 * Converts two payment messages between objects and the protobuf wire format, using protobuf-net's
 * reader and writer. Each Read method pulls field headers in a loop and creates its target object
 * only when the first field is read. It copies each known field number into a property and keeps
 * unknown numbers as extension data. Write emits fields in ascending number order and then
 * re-emits any stored extension data, so fields this code does not know survive a read-then-write
 * round trip.
 */
using ProtoBuf;
using ProtoBuf.Serializers;
using ProtoBuf.Meta;
using System;
using System.Runtime.CompilerServices;
public sealed partial class ProtocolSerializer : TypeModel {
    /// <summary>
    /// Fills the object passed in, or builds a new one when obj is null. A field number that
    /// appears more than once in the stream overwrites the earlier value, so the last occurrence
    /// wins.
    /// </summary>
    private static global::Mist.Common.S2C_InitializePayment Read(global::Mist.Common.S2C_InitializePayment obj, ProtoReader source) {
        global::Mist.Common.NetResult field1 = default(global::Mist.Common.NetResult);
        int field;
        // ReadFieldHeader yields 0 when the message ends, which stops the loop; any positive
        // number is a field tag routed by the switch.
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
            case 1:
                // NoteObject registers the new instance with the reader right away, so reference
                // tracking sees the same object that the later cases fill in.
                if (obj == null) {
                    obj = new global::Mist.Common.S2C_InitializePayment();
                    ProtoReader.NoteObject(obj, source);
                }
                // The value is read as a plain 32-bit integer so it can be range-checked before
                // being cast to the enum.
                int Val = source.ReadInt32();
                // Only values 1 to 7 and 9 to 184 are accepted. For example, 8, 0 or 185 fall to
                // the else branch and throw, so the message is never returned holding an
                // out-of-range result.
                if ((Val >= 1 && Val <= 7) || (Val >= 9 && Val <= 184)) {
                    field1 = (global::Mist.Common.NetResult)Val;
                } else {
                    source.ThrowEnumException(typeof(global::Mist.Common.NetResult), Val);
                }
                // Reached only when the value passed the range check, since the else branch
                // throws.
                obj.res = field1;
                break;
            case 2:
                if (obj == null) {
                    obj = new global::Mist.Common.S2C_InitializePayment();
                    ProtoReader.NoteObject(obj, source);
                }
                int field2 = source.ReadInt32();
                // The raw integer is stored without any range check, unlike field 1.
                obj.fenretoResultCode = field2;
                break;
            case 3:
                if (obj == null) {
                    obj = new global::Mist.Common.S2C_InitializePayment();
                    ProtoReader.NoteObject(obj, source);
                }
                string field0 = source.ReadString();
                // A null string leaves the property at whatever value it already held rather than
                // clearing it.
                if (field0 != null) {
                    obj.server_response = field0;
                }
                break;
            case 4:
                if (obj == null) {
                    obj = new global::Mist.Common.S2C_InitializePayment();
                    ProtoReader.NoteObject(obj, source);
                }
                int field4 = source.ReadInt32();
                obj.package_shop_id = field4;
                break;
            case 5:
                if (obj == null) {
                    obj = new global::Mist.Common.S2C_InitializePayment();
                    ProtoReader.NoteObject(obj, source);
                }
                int field5 = source.ReadInt32();
                obj.package_id = field5;
                break;
            default:
                if (obj == null) {
                    obj = new global::Mist.Common.S2C_InitializePayment();
                    ProtoReader.NoteObject(obj, source);
                }
                // Unrecognised field numbers are buffered on the object instead of being
                // discarded, so they stay attached to it.
                source.AppendExtensionData(obj);
                break;
            }
        }
        // An empty message with no fields still returns a new default instance rather than null.
        if (obj == null) {
            obj = new global::Mist.Common.S2C_InitializePayment();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
    /// <summary>
    /// Writes a purchase check request. The field numbers here must stay in step with the cases in
    /// Read(C2S_VerifyPayment).
    /// </summary>
    private static void Write(global::Mist.Common.C2S_VerifyPayment obj, ProtoWriter dest) {
        // Compares the exact runtime type, so a subclass of C2S_VerifyPayment is rejected instead
        // of being written with only the base fields.
        Type expected = typeof(global::Mist.Common.C2S_VerifyPayment);
        Type actual = obj.GetType();
        if (actual != expected) {
            ThrowUnexpectedSubtype(expected, actual);
        }
        // The two integer fields are written every time, even when zero, because no default-value
        // check guards them; a reader therefore always receives fields 1 and 2.
        int field1 = obj.package_shop_id;
        // Varint wire type matches the ReadInt32 calls in cases 1 and 2 of the reader below.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field1, dest);
        int field2 = obj.package_id;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(field2, dest);
        string field3 = obj.verify_type;
        // Only null skips a string. An empty string is still written as a zero-length field, so
        // the reader sets the property to empty instead of leaving its constructor value.
        if (field3 != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(field3, dest);
        }
        string field4 = obj.store_type;
        if (field4 != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(field4, dest);
        }
        string field5 = obj.application_id;
        if (field5 != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(field5, dest);
        }
        string field6 = obj.user_type;
        if (field6 != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(field6, dest);
        }
        string field7 = obj.game_code;
        if (field7 != null) {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(field7, dest);
        }
        string field8 = obj.user_key;
        if (field8 != null) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
            ProtoWriter.WriteString(field8, dest);
        }
        string field9 = obj.user_phonenumber;
        if (field9 != null) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            ProtoWriter.WriteString(field9, dest);
        }
        string field10 = obj.country_code;
        if (field10 != null) {
            ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
            ProtoWriter.WriteString(field10, dest);
        }
        string field11 = obj.region;
        if (field11 != null) {
            ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
            ProtoWriter.WriteString(field11, dest);
        }
        string field12 = obj.purchases;
        if (field12 != null) {
            ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
            ProtoWriter.WriteString(field12, dest);
        }
        // Runs after the known fields, so unknown fields captured by Read are emitted at the end
        // of the message.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Cases 1 and 2 read varint integers and cases 3 to 12 read strings into the same properties
    /// that Write uses. Fields are accepted in whatever order they arrive on the wire.
    /// </summary>
    private static global::Mist.Common.C2S_VerifyPayment Read(global::Mist.Common.C2S_VerifyPayment obj, ProtoReader source) {
        int field;
        // Fields missing from the input are never touched, so they keep the values of the
        // passed-in object or of a freshly constructed one.
        while ((field = source.ReadFieldHeader()) > 0) {
            switch (field) {
            case 1:
                if (obj == null) {
                    obj = new global::Mist.Common.C2S_VerifyPayment();
                    ProtoReader.NoteObject(obj, source);
                }
                int field0 = source.ReadInt32();
                obj.package_shop_id = field0;
                break;
            case 2:
                if (obj == null) {
                    obj = new global::Mist.Common.C2S_VerifyPayment();
                    ProtoReader.NoteObject(obj, source);
                }
                int field1 = source.ReadInt32();
                obj.package_id = field1;
                break;
            case 3:
                if (obj == null) {
                    obj = new global::Mist.Common.C2S_VerifyPayment();
                    ProtoReader.NoteObject(obj, source);
                }
                // A null result leaves verify_type unchanged; the same guard repeats for each
                // string field below.
                string field2 = source.ReadString();
                if (field2 != null) {
                    obj.verify_type = field2;
                }
                break;
            case 4:
                if (obj == null) {
                    obj = new global::Mist.Common.C2S_VerifyPayment();
                    ProtoReader.NoteObject(obj, source);
                }
                string field3 = source.ReadString();
                if (field3 != null) {
                    obj.store_type = field3;
                }
                break;
            case 5:
                if (obj == null) {
                    obj = new global::Mist.Common.C2S_VerifyPayment();
                    ProtoReader.NoteObject(obj, source);
                }
                string field4 = source.ReadString();
                if (field4 != null) {
                    obj.application_id = field4;
                }
                break;
            case 6:
                if (obj == null) {
                    obj = new global::Mist.Common.C2S_VerifyPayment();
                    ProtoReader.NoteObject(obj, source);
                }
                string field5 = source.ReadString();
                if (field5 != null) {
                    obj.user_type = field5;
                }
                break;
            case 7:
                if (obj == null) {
                    obj = new global::Mist.Common.C2S_VerifyPayment();
                    ProtoReader.NoteObject(obj, source);
                }
                string field6 = source.ReadString();
                if (field6 != null) {
                    obj.game_code = field6;
                }
                break;
            case 8:
                if (obj == null) {
                    obj = new global::Mist.Common.C2S_VerifyPayment();
                    ProtoReader.NoteObject(obj, source);
                }
                string field7 = source.ReadString();
                if (field7 != null) {
                    obj.user_key = field7;
                }
                break;
            case 9:
                if (obj == null) {
                    obj = new global::Mist.Common.C2S_VerifyPayment();
                    ProtoReader.NoteObject(obj, source);
                }
                string field8 = source.ReadString();
                if (field8 != null) {
                    obj.user_phonenumber = field8;
                }
                break;
            case 10:
                if (obj == null) {
                    obj = new global::Mist.Common.C2S_VerifyPayment();
                    ProtoReader.NoteObject(obj, source);
                }
                string field9 = source.ReadString();
                if (field9 != null) {
                    obj.country_code = field9;
                }
                break;
            case 11:
                if (obj == null) {
                    obj = new global::Mist.Common.C2S_VerifyPayment();
                    ProtoReader.NoteObject(obj, source);
                }
                string field10 = source.ReadString();
                if (field10 != null) {
                    obj.region = field10;
                }
                break;
            case 12:
                if (obj == null) {
                    obj = new global::Mist.Common.C2S_VerifyPayment();
                    ProtoReader.NoteObject(obj, source);
                }
                string field11 = source.ReadString();
                if (field11 != null) {
                    obj.purchases = field11;
                }
                break;
            // Any field number outside 1 to 12, for example 13, is kept as extension data so Write
            // can append it back unchanged.
            default:
                if (obj == null) {
                    obj = new global::Mist.Common.C2S_VerifyPayment();
                    ProtoReader.NoteObject(obj, source);
                }
                source.AppendExtensionData(obj);
                break;
            }
        }
        // As with the response reader, input that contains no fields yields a default request
        // object rather than null.
        if (obj == null) {
            obj = new global::Mist.Common.C2S_VerifyPayment();
            ProtoReader.NoteObject(obj, source);
        }
        return obj;
    }
}
