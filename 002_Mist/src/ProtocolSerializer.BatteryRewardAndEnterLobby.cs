/*
 * Reads and writes protobuf wire data for three message types: battery info is only read here,
 * while reward info and the enter-lobby request are both read and written. Each Write checks that
 * the object is exactly the expected type, emits its fields in ascending field-number order and
 * then appends any stored extension data. Each Read loops over field headers, creates the target
 * object on first need, assigns the matching fields and keeps unknown fields as extension data.
 * Field numbers and wire types must stay identical between a type's Write and Read.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class ProtocolSerializer : TypeModel {
   
        /// <summary>
        /// Merges into result when it is non-null, so fields absent from the stream keep their
        /// existing values; when result is null a new instance is built instead.
        /// </summary>
        private static global::Mist.Common.BatteryInfoArgs Read(global::Mist.Common.BatteryInfoArgs result, ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns zero or less at the end of the message, which ends the loop.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        // The new instance is registered with the reader through NoteObject before
                        // any field is assigned, and the same lazy-creation check is repeated in
                        // every case.
                        if (result == null) ProtoReader.NoteObject(result = new global::Mist.Common.BatteryInfoArgs(), source);
                        {
    int val = source.ReadInt32(); result.battery_type = val;
}
                        break;
                    case 2:
                        if (result == null) ProtoReader.NoteObject(result = new global::Mist.Common.BatteryInfoArgs(), source);
                        {
    int val = source.ReadInt32(); result.battery = val;
}
                        break;
                    case 3:
                        if (result == null) ProtoReader.NoteObject(result = new global::Mist.Common.BatteryInfoArgs(), source);
                        {
    int val = source.ReadInt32(); result.battery_charge_remain_time = val;
}
                        break;
                    default:
                        // Unknown field numbers are kept on the object rather than dropped, so a
                        // newer sender's extra fields survive on this side.
                        if (result == null) ProtoReader.NoteObject(result = new global::Mist.Common.BatteryInfoArgs(), source);
                        source.AppendExtensionData(result);
                        break;
                }
            // A message with no fields at all still yields a fresh default instance, so this
            // method never returns null.
            if (result == null) ProtoReader.NoteObject(result = new global::Mist.Common.BatteryInfoArgs(), source);
            return result;
        }
    
        private static void Write(global::Mist.Common.TotalRewardInfo obj, ProtoWriter dest)
        {
            // An object of a derived type is rejected with an exception, because only the base
            // type's three fields would be written.
            if (obj.GetType() != typeof(global::Mist.Common.TotalRewardInfo))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.TotalRewardInfo), obj.GetType());
            global::Mist.Common.TotalRewardInfo self = obj;
            {
    // Every field is written even when it is zero; int32 values go out as varints, so a negative
    // value takes ten bytes on the wire.
    int val = self.type; ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt32(val, dest);
}
            {
    int val = self.param1; ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest); ProtoWriter.WriteInt32(val, dest);
}
            {
    int val = self.param2; ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteInt32(val, dest);
}
            // Extension data captured by Read is written after the known fields, so unknown fields
            // make the round trip.
            ProtoWriter.AppendExtensionData(self, dest);
        }
        

        /// <summary>
        /// Field numbers 1 to 3 here must match the ones that Write emits, or values end up in the
        /// wrong members or in extension data.
        /// </summary>
        private static global::Mist.Common.TotalRewardInfo Read(global::Mist.Common.TotalRewardInfo result, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (result == null) ProtoReader.NoteObject(result = new global::Mist.Common.TotalRewardInfo(), source);
                        {
    int val = source.ReadInt32(); result.type = val;
}
                        break;
                    case 2:
                        if (result == null) ProtoReader.NoteObject(result = new global::Mist.Common.TotalRewardInfo(), source);
                        {
    int val = source.ReadInt32(); result.param1 = val;
}
                        break;
                    case 3:
                        if (result == null) ProtoReader.NoteObject(result = new global::Mist.Common.TotalRewardInfo(), source);
                        {
    int val = source.ReadInt32(); result.param2 = val;
}
                        break;
                    default:
                        if (result == null) ProtoReader.NoteObject(result = new global::Mist.Common.TotalRewardInfo(), source);
                        source.AppendExtensionData(result);
                        break;
                }
            if (result == null) ProtoReader.NoteObject(result = new global::Mist.Common.TotalRewardInfo(), source);
            return result;
        }
    
        /// <summary>
        /// Wire layout: playerid is field 1 as an int64 varint, securitykey is field 2 as a
        /// length-prefixed string, and isIOS, client_version and security_result are fields 3 to 5
        /// as varints.
        /// </summary>
        private static void Write(global::Mist.Common.C2S_EnterLobby obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(global::Mist.Common.C2S_EnterLobby))
                TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_EnterLobby), obj.GetType());
            global::Mist.Common.C2S_EnterLobby self = obj;
            {
    long val = self.playerid; ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); ProtoWriter.WriteInt64(val, dest);
}
            {
    // A null securitykey is left out entirely, so on reading, the member keeps the value the
    // instance already had.
    string val = self.securitykey;if (val != null) {ProtoWriter.WriteFieldHeader(2, WireType.String, dest); ProtoWriter.WriteString(val, dest);}
}
            {
    // A bool is written as a varint holding 0 or 1.
    bool val = self.isIOS; ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest); ProtoWriter.WriteBoolean(val, dest);
}
            {
    int val = self.client_version; ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest); ProtoWriter.WriteInt32(val, dest);
}
            {
    int val = self.security_result; ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest); ProtoWriter.WriteInt32(val, dest);
}
            ProtoWriter.AppendExtensionData(self, dest);
        }
        

        private static global::Mist.Common.C2S_EnterLobby Read(global::Mist.Common.C2S_EnterLobby result, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
                switch (fieldNumber)
                {
                    case 1:
                        if (result == null) ProtoReader.NoteObject(result = new global::Mist.Common.C2S_EnterLobby(), source);
                        {
    long val = source.ReadInt64(); result.playerid = val;
}
                        break;
                    case 2:
                        if (result == null) ProtoReader.NoteObject(result = new global::Mist.Common.C2S_EnterLobby(), source);
                        {
    // The null check means that only a string actually read can replace the existing securitykey.
    string val = source.ReadString();if (val != null) result.securitykey = val; 
}
                        break;
                    case 3:
                        if (result == null) ProtoReader.NoteObject(result = new global::Mist.Common.C2S_EnterLobby(), source);
                        {
    bool val = source.ReadBoolean(); result.isIOS = val;
}
                        break;
                    case 4:
                        if (result == null) ProtoReader.NoteObject(result = new global::Mist.Common.C2S_EnterLobby(), source);
                        {
    int val = source.ReadInt32(); result.client_version = val;
}
                        break;
                    case 5:
                        if (result == null) ProtoReader.NoteObject(result = new global::Mist.Common.C2S_EnterLobby(), source);
                        {
    int val = source.ReadInt32(); result.security_result = val;
}
                        break;
                    default:
                        if (result == null) ProtoReader.NoteObject(result = new global::Mist.Common.C2S_EnterLobby(), source);
                        source.AppendExtensionData(result);
                        break;
                }
            // An empty message again produces a default request object rather than null.
            if (result == null) ProtoReader.NoteObject(result = new global::Mist.Common.C2S_EnterLobby(), source);
            return result;
        }
    

}
