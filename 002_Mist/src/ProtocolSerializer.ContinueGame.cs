/*
 * Reads a C2S_ContinueGame request from a ProtoReader and writes an S2C_ContinueGame response to a
 * ProtoWriter, using the protobuf wire format. Read loops over field headers and fills the
 * instance, creating it only when needed. Write emits the result enum, the stage ID, then each
 * player asset as a nested message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    private static Mist.Common.C2S_ContinueGame Read(Mist.Common.C2S_ContinueGame instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 when the message ends, which stops the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // If the caller passed an existing instance, fields are merged into it;
                    // otherwise one is created and registered with NoteObject before its first
                    // use.
                    if (instance == null) { instance = new Mist.Common.C2S_ContinueGame(); ProtoReader.NoteObject(instance, source); }
                    instance.CertKeyCrc = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) { instance = new Mist.Common.C2S_ContinueGame(); ProtoReader.NoteObject(instance, source); }
                    instance.StageID = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) { instance = new Mist.Common.C2S_ContinueGame(); ProtoReader.NoteObject(instance, source); }
                    // Unknown field numbers are kept as extension data, so Write can emit them
                    // again.
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // A message with no fields still returns a new, empty instance rather than null.
        if (instance == null) { instance = new Mist.Common.C2S_ContinueGame(); ProtoReader.NoteObject(instance, source); }
        return instance;
    }
    private static void Write(Mist.Common.S2C_ContinueGame instance, ProtoWriter dest)
    {
        // Only the exact type is accepted, so a subclass instance throws.
        if (instance.GetType() != typeof(Mist.Common.S2C_ContinueGame)) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_ContinueGame), instance.GetType());
        Mist.Common.NetResult result = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        int resultValue = (int)result;
        // Only values 1–7 and 9–184 are written; for example, 8 or 0 goes to ThrowEnumException.
        if ((resultValue >= 1 && resultValue <= 7) || (resultValue >= 9 && resultValue <= 184))
        {
            ProtoWriter.WriteInt32(resultValue, dest);
        }
        else
        {
            ProtoWriter.ThrowEnumException(dest, result);
        }
        int num = instance.StageID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        // A null list writes nothing, and each element gets its own field-3 header.
        if (instance.player_asset != null)
        {
            List<Mist.Common.PlayerAsset> list = instance.player_asset;
            foreach (Mist.Common.PlayerAsset subItem in list)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // StartSubItem and EndSubItem must be paired around the nested Write so the
                // sub-message is framed correctly.
                SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
                Write(subItem, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
