/*
 * Hand-written protobuf-net serialization for two message types: it reads S2C_ChangeChannelArg,
 * and it both writes and reads C2S_ChangeGuildArg. Each reader loops over field headers until
 * ReadFieldHeader returns zero or less. It creates the target object only when one is needed and
 * registers it with NoteObject, then assigns fields 1 and 2. Any other field is passed to
 * AppendExtensionData so it is kept on the object. The writer emits fields 1 and 2 as varints in
 * that order, then appends any stored extension data.
 */
using ProtoBuf.Meta;
public sealed partial class ProtocolSerializer : TypeModel
{
    /// <summary>
    /// The caller may pass null for result; the object is then created on the first field seen, or
    /// at the end, so the method never returns null.
    /// </summary>
    private static Mist.Common.S2C_ChangeChannelArg Read(Mist.Common.S2C_ChangeChannelArg result, ProtoBuf.ProtoReader source)
    {
      Mist.Common.NetResult netResult = default(Mist.Common.NetResult);
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            {
              if (result == null)
              {
                Mist.Common.S2C_ChangeChannelArg created = new Mist.Common.S2C_ChangeChannelArg();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                result = created;
              }
              int value = source.ReadInt32();
              // Only values 1 to 7 and 9 to 184 are accepted; for example 0, 8 or 185 go to
              // ThrowEnumException instead of being cast.
              if ((value >= 1 && value <= 7) || (value >= 9 && value <= 184))
              {
                netResult = (Mist.Common.NetResult)value;
              }
              else
              {
                source.ThrowEnumException(typeof(Mist.Common.NetResult), value);
              }
              result.res = netResult;
              continue;
            }
          case 2:
            {
              if (result == null)
              {
                Mist.Common.S2C_ChangeChannelArg created = new Mist.Common.S2C_ChangeChannelArg();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                result = created;
              }
              int value = source.ReadInt32();
              result.changedchannel = value;
              continue;
            }
        }
        // Known fields leave through continue, so only unrecognised field numbers reach this point
        // and are stored as extension data.
        if (result == null)
        {
          Mist.Common.S2C_ChangeChannelArg created = new Mist.Common.S2C_ChangeChannelArg();
          ProtoBuf.ProtoReader.NoteObject(created, source);
          result = created;
        }
        source.AppendExtensionData(result);
      }
      // An empty message still produces a new, registered object with default field values.
      if (result == null)
      {
        Mist.Common.S2C_ChangeChannelArg created = new Mist.Common.S2C_ChangeChannelArg();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        result = created;
      }
      return result;
    }
    private static void Write(Mist.Common.C2S_ChangeGuildArg value, ProtoBuf.ProtoWriter dest)
    {
      // Subclasses are rejected outright, because this method writes only the two declared fields
      // and would silently drop any extra state.
      if((value.GetType()) != (typeof(Mist.Common.C2S_ChangeGuildArg))) {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_ChangeGuildArg), value.GetType());
      }
      long networkId = value.networkid;
      // Both fields are written every time, even when they are zero.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt64(networkId, dest);
      int newGuild = value.newGuild;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(newGuild, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData(value, dest);
    }
    private static Mist.Common.C2S_ChangeGuildArg Read(Mist.Common.C2S_ChangeGuildArg result, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
          case 1:
            {
              if (result == null)
              {
                Mist.Common.C2S_ChangeGuildArg created = new Mist.Common.C2S_ChangeGuildArg();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                result = created;
              }
              // If field 1 repeats, each read overwrites the last, so the final value wins.
              long networkId = source.ReadInt64();
              result.networkid = networkId;
              continue;
            }
          case 2:
            {
              if (result == null)
              {
                Mist.Common.C2S_ChangeGuildArg created = new Mist.Common.C2S_ChangeGuildArg();
                ProtoBuf.ProtoReader.NoteObject(created, source);
                result = created;
              }
              // Unlike the NetResult field, newGuild takes any Int32 without a range check.
              int newGuild = source.ReadInt32();
              result.newGuild = newGuild;
              continue;
            }
        }
        if (result == null)
        {
          Mist.Common.C2S_ChangeGuildArg created = new Mist.Common.C2S_ChangeGuildArg();
          ProtoBuf.ProtoReader.NoteObject(created, source);
          result = created;
        }
        source.AppendExtensionData(result);
      }
      if (result == null)
      {
        Mist.Common.C2S_ChangeGuildArg created = new Mist.Common.C2S_ChangeGuildArg();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        result = created;
      }
      return result;
    }
}
