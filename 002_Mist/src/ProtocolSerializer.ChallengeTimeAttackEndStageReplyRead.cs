public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
    private static global::Mist.Common.S2C_Challenge_TimeAttack_End_Stage Read(global::Mist.Common.S2C_Challenge_TimeAttack_End_Stage instance, global::ProtoBuf.ProtoReader source)
    {
        global::Mist.Common.NetResult _res = default(global::Mist.Common.NetResult);
        int num;
        // ReadFieldHeader returns the next field number and gives 0 at the end of the message or
        // sub-item, which ends the loop; each case consumes its field's payload before continuing.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The message object is created only when the first field arrives and no
                    // instance was passed in; NoteObject registers it with the reader for
                    // protobuf-net's reference tracking.
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_Challenge_TimeAttack_End_Stage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    num = source.ReadInt32();
                    // Only values 1–7 and 9–184 are accepted as NetResult, so for example 8, 0 or
                    // 185 reach ThrowEnumException instead of the cast.
                    if ((num >= 1 && num <= 7) || (num >= 9 && num <= 184))
                        _res = (global::Mist.Common.NetResult)num;
                    else
                        source.ThrowEnumException(typeof(global::Mist.Common.NetResult), num);
                    instance.res = _res;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_Challenge_TimeAttack_End_Stage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Rank and score are read as plain Int32 with no range check.
                    num = source.ReadInt32();
                    instance.rank = num;
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_Challenge_TimeAttack_End_Stage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    num = source.ReadInt32();
                    instance.score = num;
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_Challenge_TimeAttack_End_Stage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    var __key_player_asset = instance.player_asset;
                    if (__key_player_asset == null)
                        __key_player_asset = new global::System.Collections.Generic.List<global::Mist.Common.PlayerAsset>();
                    // FieldNumber is kept (4 here) so TryReadFieldHeader only consumes a following
                    // header with the same number, gathering consecutive repeated entries in one
                    // pass.
                    num = source.FieldNumber;
                    do
                    {
                        // Each entry is a length-delimited sub-message; StartSubItem and
                        // EndSubItem bound the nested PlayerAsset read, and passing null makes the
                        // nested Read create a new object.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Mist.Common.PlayerAsset item = Read((global::Mist.Common.PlayerAsset)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        __key_player_asset.Add(item);
                    } while (source.TryReadFieldHeader(num));
                    continue;
                default:
                    if (instance == null)
                    {
                        instance = new global::Mist.Common.S2C_Challenge_TimeAttack_End_Stage();
                        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Fields with unknown numbers are kept as extension data rather than dropped.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // An empty message still yields a new instance with default field values, so callers never
        // receive null.
        if (instance == null)
        {
            instance = new global::Mist.Common.S2C_Challenge_TimeAttack_End_Stage();
            global::ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
