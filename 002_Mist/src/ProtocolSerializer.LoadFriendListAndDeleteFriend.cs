/*
 * Reads and writes protobuf wire data for two friend messages through direct ProtoReader and
 * ProtoWriter calls. Each reader loops over field headers until the stream reports zero. It
 * creates the target object on first need and registers it with NoteObject. Unknown fields are
 * stored as extension data. The writer checks the exact runtime type, writes field 1 as a varint
 * int64, then appends any stored extension data.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;

public sealed partial class ProtocolSerializer : TypeModel {

    /// <summary>
    /// Field 1 is a repeated nested message and every other field number goes to extension data; an
    /// empty stream with a null instance still yields a new object.
    /// </summary>
    private static global::Mist.Common.S2C_LoadFriendList Read(global::Mist.Common.S2C_LoadFriendList instance, ProtoReader source) {

        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    // The object is created and noted with the reader before any of its fields are
                    // read.
                    if (instance == null) {
                        var __pb__S2C_LoadFriendList = new global::Mist.Common.S2C_LoadFriendList();
                        ProtoReader.NoteObject(__pb__S2C_LoadFriendList, source);
                        instance = __pb__S2C_LoadFriendList;
                    }
                    var list = instance.friend_info_list;
                    if (list == null) { list = new global::System.Collections.Generic.List<global::Mist.Common.PktFriendInfo>(); }
                    // The field number is kept so the do/while consumes consecutive field-1
                    // entries in one pass; three back-to-back entries mean three iterations.
                    int arrField1 = source.FieldNumber;
                    do {
                        // Each entry is length-delimited, and StartSubItem/EndSubItem bound the
                        // nested read; passing null lets the nested reader create each friend
                        // object.
                        var token = ProtoReader.StartSubItem(source);
                        var obj = Read((global::Mist.Common.PktFriendInfo)null, source);
                        ProtoReader.EndSubItem(token, source);
                        list.Add(obj);
                    } while (source.TryReadFieldHeader(arrField1));
                    continue;
                }
                default: {
                    if (instance == null) {
                        var __pb__S2C_LoadFriendList = new global::Mist.Common.S2C_LoadFriendList();
                        ProtoReader.NoteObject(__pb__S2C_LoadFriendList, source);
                        instance = __pb__S2C_LoadFriendList;
                    }
                    // Unrecognised field numbers are kept rather than skipped, so they are not
                    // lost.
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        // Covers a message with no fields, so the caller never gets null back.
        if (instance == null) {
            var __pb__S2C_LoadFriendList = new global::Mist.Common.S2C_LoadFriendList();
            ProtoReader.NoteObject(__pb__S2C_LoadFriendList, source);
            instance = __pb__S2C_LoadFriendList;
        }
        return instance;
    }

    private static void Write(global::Mist.Common.C2S_DeleteFriend instance, ProtoWriter dest) {
        // A subclass instance throws here instead of being written as this message.
        if (instance.GetType() != typeof(global::Mist.Common.C2S_DeleteFriend)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_DeleteFriend), instance.GetType());
        }
        var val1 = instance.friend_id;
        // friend_id is written even when it is zero.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(val1, dest);
        // Emits any stored unknown fields after the known field.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static global::Mist.Common.C2S_DeleteFriend Read(global::Mist.Common.C2S_DeleteFriend instance, ProtoReader source) {

        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                    if (instance == null) {
                        var __pb__C2S_DeleteFriend = new global::Mist.Common.C2S_DeleteFriend();
                        ProtoReader.NoteObject(__pb__C2S_DeleteFriend, source);
                        instance = __pb__C2S_DeleteFriend;
                    }
                    // If field 1 appears more than once, the last value wins.
                    var val1 = source.ReadInt64();
                    instance.friend_id = val1;
                    continue;
                }
                default: {
                    if (instance == null) {
                        var __pb__C2S_DeleteFriend = new global::Mist.Common.C2S_DeleteFriend();
                        ProtoReader.NoteObject(__pb__C2S_DeleteFriend, source);
                        instance = __pb__C2S_DeleteFriend;
                    }
                    source.AppendExtensionData(instance);
                    continue;
                }
            }
        }
        if (instance == null) {
            var __pb__C2S_DeleteFriend = new global::Mist.Common.C2S_DeleteFriend();
            ProtoReader.NoteObject(__pb__C2S_DeleteFriend, source);
            instance = __pb__C2S_DeleteFriend;
        }
        return instance;
    }
}
