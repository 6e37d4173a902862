public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Writes one enter-lobby response as protobuf fields 1 to 5 in ascending order, then stored
  /// extension data; each chat server entry goes through its own overload.
  /// </summary>
  private static void Write(global::Mist.Common.S2C_EnterLobbyResponse value, global::ProtoBuf.ProtoWriter writer)
  {
    // Requires an exact type match, so a derived instance throws instead of being written as its
    // base.
    if (value.GetType() != typeof(global::Mist.Common.S2C_EnterLobbyResponse))
    {
      ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_EnterLobbyResponse), value.GetType());
    }

    global::Mist.Common.NetResult res = value.res;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    int resValue = (int)res;
    // Field 1 is always written; only codes 1 to 184 other than 8 pass, so 0 or 8 throws after the
    // header is already out.
    if (resValue >= 1 && resValue <= 184 && resValue != 8)
    {
      global::ProtoBuf.ProtoWriter.WriteInt32(resValue, writer);
    }
    else
    {
      global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, res);
    }

    string servername = value.servername;
    // Null and empty are both skipped, so a reader sees the field as absent.
    if (servername != null && servername != "")
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(servername, writer);
    }

    global::System.Collections.Generic.List<global::Mist.Common.S2C_EnterLobbyResponse.ChatServerList> chatServerList = value.chat_server_list;
    if (chatServerList != null)
    {
      // Each entry becomes its own length-delimited field 3; a null or empty list writes nothing.
      foreach (global::Mist.Common.S2C_EnterLobbyResponse.ChatServerList chatServer in chatServerList)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(chatServer, writer);
        Write(chatServer, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }

    bool isNeedSelectHero = value.is_need_select_hero;
    // False is omitted as the default.
    if (isNeedSelectHero)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteBoolean(isNeedSelectHero, writer);
    }

    string contentsVersion = value.contents_version;
    if (contentsVersion != null && contentsVersion != "")
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.ProtoWriter.WriteString(contentsVersion, writer);
    }

    // Runs after every known field, so stored extension data lands at the end.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
  }
}
