/*
 * Hand-written protobuf-net routines that turn several game messages into bytes and back: a cheat
 * request and its reply, and the requests and responses for entering a treasure discovery ship and
 * refreshing its preface info. Each Write rejects subclasses, writes its known fields in
 * field-number order and then appends any stored extension data. Each Read loops over field
 * headers until the reader reports no more, dispatches on the field number, creates the target
 * object only when needed and registers it with NoteObject, and keeps unknown fields as extension
 * data. Enums are mapped through explicit tables between members and wire integers, and a value
 * outside a table throws. Nested messages go through the overloaded Write and Read of this partial
 * class, wrapped in StartSubItem/EndSubItem token pairs.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Builds or merges a cheat request from the stream. A non-null value is filled in place, and
    /// fields found on the wire overwrite it. Field 1 is the cheat type, sent as a mapped integer.
    /// Fields 2 to 4 are param1 to param3, each a plain int32.
    /// </summary>
    private static global::Mist.Common.C2S_Cheat Read(global::Mist.Common.C2S_Cheat value, ProtoBuf.ProtoReader source)
    {
        // The default value is only there so the variable is definitely assigned. Each accepted
        // wire number overwrites it, and any other number reaches ThrowEnumException.
        global::Mist.Common.EnumCheatType tmpcheat_type = default(global::Mist.Common.EnumCheatType);
    int num;
    // ReadFieldHeader returns the next field number, and returns 0 at the end of the message or
    // sub-item. The loop therefore reads fields in whatever order they arrive, and a repeated
    // field number simply overwrites the earlier value.
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                // The object is created lazily, on the first field that needs it, and registered
                // with the reader before any of its fields are set. This same guard is repeated in
                // every case, because any field can be the first one on the wire.
                if(value == null) { value = new global::Mist.Common.C2S_Cheat(); ProtoReader.NoteObject(value, source); }
                // The wire carries a plain integer, and this table translates it into the enum
                // member. For example, wire 5 becomes eResetDailyMission and wire 25 becomes
                // eGenSpecialOffer.
                int enumValue = source.ReadInt32();
                switch (enumValue)
                {
                    case 1: tmpcheat_type = global::Mist.Common.EnumCheatType.eMakeMail; break;
                    case 2: tmpcheat_type = global::Mist.Common.EnumCheatType.eHeroLevelUp; break;
                    case 3: tmpcheat_type = global::Mist.Common.EnumCheatType.eInvenClear; break;
                    case 4: tmpcheat_type = global::Mist.Common.EnumCheatType.eMakeCurrency; break;
                    case 5: tmpcheat_type = global::Mist.Common.EnumCheatType.eResetDailyMission; break;
                    case 6: tmpcheat_type = global::Mist.Common.EnumCheatType.eAddTeamExp; break;
                    case 7: tmpcheat_type = global::Mist.Common.EnumCheatType.eGetAllHero; break;
                    case 8: tmpcheat_type = global::Mist.Common.EnumCheatType.eCompleteStage; break;
                    case 9: tmpcheat_type = global::Mist.Common.EnumCheatType.eCreateItem; break;
                    case 10: tmpcheat_type = global::Mist.Common.EnumCheatType.eDailyReset; break;
                    case 11: tmpcheat_type = global::Mist.Common.EnumCheatType.eResetStageOccupyReward; break;
                    case 12: tmpcheat_type = global::Mist.Common.EnumCheatType.eCreateSetItem; break;
                    case 13: tmpcheat_type = global::Mist.Common.EnumCheatType.eSetAllLevel; break;
                    case 14: tmpcheat_type = global::Mist.Common.EnumCheatType.eSetStageOccupyCount; break;
                    case 15: tmpcheat_type = global::Mist.Common.EnumCheatType.eMakeBattery; break;
                    case 16: tmpcheat_type = global::Mist.Common.EnumCheatType.eLoginReward; break;
                    case 17: tmpcheat_type = global::Mist.Common.EnumCheatType.eLevelupMeta; break;
                    case 18: tmpcheat_type = global::Mist.Common.EnumCheatType.eSetDailyCount; break;
                    case 19: tmpcheat_type = global::Mist.Common.EnumCheatType.eCompleteMission; break;
                    case 20: tmpcheat_type = global::Mist.Common.EnumCheatType.eAddFriend; break;
                    case 21: tmpcheat_type = global::Mist.Common.EnumCheatType.eAddChallengeDummy; break;
                    case 22: tmpcheat_type = global::Mist.Common.EnumCheatType.eSetChallengeScore; break;
                    case 23: tmpcheat_type = global::Mist.Common.EnumCheatType.eClearChallengeRewardInfo; break;
                    case 24: tmpcheat_type = global::Mist.Common.EnumCheatType.eReloadChallengeRanking; break;
                    case 25: tmpcheat_type = global::Mist.Common.EnumCheatType.eGenSpecialOffer; break;
                    // Any number outside 1 to 25, including 0 and negative values, is rejected
                    // instead of being cast to an undefined enum value.
                    default: source.ThrowEnumException(typeof(global::Mist.Common.EnumCheatType), enumValue); break;
                }
                
                // The mapped member is stored only after the switch, so a rejected number never
                // reaches the object.
                value.cheat_type = tmpcheat_type;
                break;
            case 2:
                if(value == null) { value = new global::Mist.Common.C2S_Cheat(); ProtoReader.NoteObject(value, source); }
                {
                // The param fields are read as varint int32 whatever the cheat type is. A field
                // that is absent leaves the existing param value untouched.
                int t = source.ReadInt32();
                value.param1 = t;
                }
                break;
            case 3:
                if(value == null) { value = new global::Mist.Common.C2S_Cheat(); ProtoReader.NoteObject(value, source); }
                {
                int t = source.ReadInt32();
                value.param2 = t;
                }
                break;
            case 4:
                if(value == null) { value = new global::Mist.Common.C2S_Cheat(); ProtoReader.NoteObject(value, source); }
                {
                int t = source.ReadInt32();
                value.param3 = t;
                }
                break;
            default:
                // Unrecognised field numbers, such as 5 or higher, are kept as extension data on
                // the object instead of being dropped. A Write can then emit them again.
                if(value == null) { value = new global::Mist.Common.C2S_Cheat(); ProtoReader.NoteObject(value, source); }
                source.AppendExtensionData(value);
                break;
        }
    }
    // A message with no fields at all still yields a fresh instance rather than null, unless an
    // existing object was passed in.
    if(value == null) { value = new global::Mist.Common.C2S_Cheat(); ProtoReader.NoteObject(value, source); }
    return value;
    }
    /// <summary>
    /// Writes the cheat reply, which carries a single bool field.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_Cheat value, ProtoBuf.ProtoWriter dest)
    {
      // Only the exact type is accepted. A subclass would throw here, because this routine knows
      // only the base type's fields.
      if (value.GetType() != typeof(global::Mist.Common.S2C_Cheat)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_Cheat), value.GetType());
    bool modified = value.dummy;
    // Field 1 is written unconditionally, so false still goes on the wire. With a Variant header
    // of (1<<3)|0 = 8, false encodes as the bytes 0x08 0x00 and true as 0x08 0x01.
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoWriter.WriteBoolean(modified, dest);
    // Extension data captured by an earlier Read is appended after the known fields, so unknown
    // fields survive a read-then-write round trip.
    ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// The inverse of the Write above. Field 1 sets dummy, and every other field number goes to
    /// extension data.
    /// </summary>
    private static global::Mist.Common.S2C_Cheat Read(global::Mist.Common.S2C_Cheat value, ProtoBuf.ProtoReader source)
    {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                if(value == null) { value = new global::Mist.Common.S2C_Cheat(); ProtoReader.NoteObject(value, source); }
                {
                bool t = source.ReadBoolean();
                value.dummy = t;
                }
                break;
            default:
                if(value == null) { value = new global::Mist.Common.S2C_Cheat(); ProtoReader.NoteObject(value, source); }
                source.AppendExtensionData(value);
                break;
        }
    }
    if(value == null) { value = new global::Mist.Common.S2C_Cheat(); ProtoReader.NoteObject(value, source); }
    return value;
    }
    /// <summary>
    /// Writes the result code as field 1 and the optional preface info as nested field 2, followed
    /// by extension data.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_EnterTreasureDiscoveryShipSystemResponse value, ProtoBuf.ProtoWriter dest)
    {
      if (value.GetType() != typeof(global::Mist.Common.S2C_EnterTreasureDiscoveryShipSystemResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_EnterTreasureDiscoveryShipSystemResponse), value.GetType());
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    // Maps each result member to a fixed wire number. The numbers skip 7: DSR_OverPlunderCount is
    // 6 and DSR_AlreadyDominated is 8. For example, DSR_DuelAI is written as 15 and
    // DSR_FinishWaitForRequestDuel as 28. This table must stay in step with the Read table below
    // and with the same table in the discovery ship response Write.
    switch(value.res)
    {
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK: ProtoWriter.WriteInt32(1, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_Err: ProtoWriter.WriteInt32(2, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ProtectectionStatus: ProtoWriter.WriteInt32(3, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelStatus: ProtoWriter.WriteInt32(4, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidStatus: ProtoWriter.WriteInt32(5, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverPlunderCount: ProtoWriter.WriteInt32(6, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_AlreadyDominated: ProtoWriter.WriteInt32(8, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DiscoveryFinished: ProtoWriter.WriteInt32(9, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_UnavailableServer: ProtoWriter.WriteInt32(10, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DBAccessError: ProtoWriter.WriteInt32(11, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidPlunder: ProtoWriter.WriteInt32(12, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NoResponseFromServer: ProtoWriter.WriteInt32(13, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidShipID: ProtoWriter.WriteInt32(14, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelAI: ProtoWriter.WriteInt32(15, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelPlayer: ProtoWriter.WriteInt32(16, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidCertKey: ProtoWriter.WriteInt32(17, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughTicket: ProtoWriter.WriteInt32(18, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidOccupant: ProtoWriter.WriteInt32(19, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FailedToInitServer: ProtoWriter.WriteInt32(20, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverDuelTime: ProtoWriter.WriteInt32(21, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughDuelTime: ProtoWriter.WriteInt32(22, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotDuelStatus: ProtoWriter.WriteInt32(23, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidChallenger: ProtoWriter.WriteInt32(24, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotSelectionStatus: ProtoWriter.WriteInt32(25, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ServerIsBusy: ProtoWriter.WriteInt32(26, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_WaitForRequestDuelResult: ProtoWriter.WriteInt32(27, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FinishWaitForRequestDuel: ProtoWriter.WriteInt32(28, dest); break;
      // A res value that matches none of the cases goes to ThrowEnumException.
      default: ProtoWriter.ThrowEnumException(dest, value.res); break;
    }
    // A null info is omitted from the stream entirely. On reading, field 2 is then absent and the
    // target's info is left as it was.
    if (value.info != null)
    {
      ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
      // Field 2 uses the length-prefixed String wire type. StartSubItem opens the nested message,
      // and the returned token must be handed back to EndSubItem in matching order, otherwise the
      // length of the nested part is not closed correctly.
      SubItemToken token = ProtoWriter.StartSubItem(value.info, dest);
      // Overload resolution on the TDSPrefaceInfo type selects that type's Write in this same
      // class.
      Write(value.info, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads the enter response. Field 1 is mapped back through the inverse result table, field 2
    /// is read as a nested TDSPrefaceInfo, and any other field is stored as extension data.
    /// </summary>
    private static global::Mist.Common.S2C_EnterTreasureDiscoveryShipSystemResponse Read(global::Mist.Common.S2C_EnterTreasureDiscoveryShipSystemResponse value, ProtoBuf.ProtoReader source)
    {
        global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult tmpres = default(global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult);
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                if(value == null) { value = new global::Mist.Common.S2C_EnterTreasureDiscoveryShipSystemResponse(); ProtoReader.NoteObject(value, source); }
                int enumValue = source.ReadInt32();
                // The reverse of the writer's table. Wire 7 is not in it, so 7 ends in the default
                // branch just like 0 or 29.
                switch (enumValue)
                {
                    case 1: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK; break;
                    case 2: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_Err; break;
                    case 3: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ProtectectionStatus; break;
                    case 4: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelStatus; break;
                    case 5: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidStatus; break;
                    case 6: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverPlunderCount; break;
                    case 8: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_AlreadyDominated; break;
                    case 9: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DiscoveryFinished; break;
                    case 10: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_UnavailableServer; break;
                    case 11: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DBAccessError; break;
                    case 12: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidPlunder; break;
                    case 13: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NoResponseFromServer; break;
                    case 14: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidShipID; break;
                    case 15: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelAI; break;
                    case 16: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelPlayer; break;
                    case 17: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidCertKey; break;
                    case 18: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughTicket; break;
                    case 19: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidOccupant; break;
                    case 20: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FailedToInitServer; break;
                    case 21: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverDuelTime; break;
                    case 22: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughDuelTime; break;
                    case 23: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotDuelStatus; break;
                    case 24: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidChallenger; break;
                    case 25: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotSelectionStatus; break;
                    case 26: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ServerIsBusy; break;
                    case 27: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_WaitForRequestDuelResult; break;
                    case 28: tmpres = global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FinishWaitForRequestDuel; break;
                    default: source.ThrowEnumException(typeof(global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult), enumValue); break;
                }
                
                value.res = tmpres;
                break;
            case 2:
                if(value == null) { value = new global::Mist.Common.S2C_EnterTreasureDiscoveryShipSystemResponse(); ProtoReader.NoteObject(value, source); }
                {
                // The current info is passed into the nested Read so that it merges into an
                // existing object instead of replacing it. If field 2 appears twice, the second
                // occurrence merges into the result of the first.
                global::Mist.TreasureDiscoveryShipData.TDSPrefaceInfo t = value.info;
                // The token marks where the nested message ends. The nested Read's field loop
                // stops at that limit, and EndSubItem then moves the reader past it.
                SubItemToken token = ProtoReader.StartSubItem(source);
                global::Mist.TreasureDiscoveryShipData.TDSPrefaceInfo newT = Read(t, source);
                ProtoReader.EndSubItem(token, source);
                // info is replaced only when the nested read produced an object, so a null result
                // does not clear an existing value.
                if (newT != null) value.info = newT;
                }
                break;
            default:
                if(value == null) { value = new global::Mist.Common.S2C_EnterTreasureDiscoveryShipSystemResponse(); ProtoReader.NoteObject(value, source); }
                source.AppendExtensionData(value);
                break;
        }
    }
    if(value == null) { value = new global::Mist.Common.S2C_EnterTreasureDiscoveryShipSystemResponse(); ProtoReader.NoteObject(value, source); }
    return value;
    }
    /// <summary>
    /// Writes only the preface info, as nested field 1, followed by extension data.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_RefreshTDSPrefaceInfo value, ProtoBuf.ProtoWriter dest)
    {
      if (value.GetType() != typeof(global::Mist.Common.S2C_RefreshTDSPrefaceInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_RefreshTDSPrefaceInfo), value.GetType());
    // When info is null, nothing but extension data is written, and the message body can be empty.
    if (value.info != null)
    {
      ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(value.info, dest);
      Write(value.info, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// The mirror of the refresh Write. Field 1 is merged into any existing info through the nested
    /// Read, and every other field goes to extension data.
    /// </summary>
    private static global::Mist.Common.S2C_RefreshTDSPrefaceInfo Read(global::Mist.Common.S2C_RefreshTDSPrefaceInfo value, ProtoBuf.ProtoReader source)
    {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                if(value == null) { value = new global::Mist.Common.S2C_RefreshTDSPrefaceInfo(); ProtoReader.NoteObject(value, source); }
                {
                // Like the enter response, the existing info is handed to the nested reader to be
                // merged.
                global::Mist.TreasureDiscoveryShipData.TDSPrefaceInfo t = value.info;
                SubItemToken token = ProtoReader.StartSubItem(source);
                global::Mist.TreasureDiscoveryShipData.TDSPrefaceInfo newT = Read(t, source);
                ProtoReader.EndSubItem(token, source);
                if (newT != null) value.info = newT;
                }
                break;
            default:
                if(value == null) { value = new global::Mist.Common.S2C_RefreshTDSPrefaceInfo(); ProtoReader.NoteObject(value, source); }
                source.AppendExtensionData(value);
                break;
        }
    }
    if(value == null) { value = new global::Mist.Common.S2C_RefreshTDSPrefaceInfo(); ProtoReader.NoteObject(value, source); }
    return value;
    }
    /// <summary>
    /// Writes the ship-entry request, whose only known field is shipType.
    /// </summary>
    private static void Write(global::Mist.Common.C2S_EnterTreasureDiscoveryShip value, ProtoBuf.ProtoWriter dest)
    {
      if (value.GetType() != typeof(global::Mist.Common.C2S_EnterTreasureDiscoveryShip)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_EnterTreasureDiscoveryShip), value.GetType());
    // shipType is written on every call, including 0. For example, shipType 3 encodes as 0x08
    // 0x03. Under protobuf's int32 varint rules, a negative value takes ten bytes.
    int shipType = value.shipType;
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoWriter.WriteInt32(shipType, dest);
    ProtoWriter.AppendExtensionData(value, dest);
    }
    /// <summary>
    /// Reads shipType from field 1 as an int32. Other fields become extension data, and an empty
    /// message gives a new instance with shipType at its default.
    /// </summary>
    private static global::Mist.Common.C2S_EnterTreasureDiscoveryShip Read(global::Mist.Common.C2S_EnterTreasureDiscoveryShip value, ProtoBuf.ProtoReader source)
    {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
        switch (num)
        {
            case 1:
                if(value == null) { value = new global::Mist.Common.C2S_EnterTreasureDiscoveryShip(); ProtoReader.NoteObject(value, source); }
                {
                int t = source.ReadInt32();
                value.shipType = t;
                }
                break;
            default:
                if(value == null) { value = new global::Mist.Common.C2S_EnterTreasureDiscoveryShip(); ProtoReader.NoteObject(value, source); }
                source.AppendExtensionData(value);
                break;
        }
    }
    if(value == null) { value = new global::Mist.Common.C2S_EnterTreasureDiscoveryShip(); ProtoReader.NoteObject(value, source); }
    return value;
    }
    /// <summary>
    /// Writes the result code as field 1 with the same table as the treasure ship response, then
    /// the optional infos field as nested field 2.
    /// </summary>
    private static void Write(global::Mist.Common.S2C_EnterDiscoveryShipResponse value, ProtoBuf.ProtoWriter dest)
    {
      if (value.GetType() != typeof(global::Mist.Common.S2C_EnterDiscoveryShipResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.S2C_EnterDiscoveryShipResponse), value.GetType());
    ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    // The wire numbers here must match the other DiscoveryShipResult tables in this class. Readers
    // map every number back through the same values, so a number changed in only one place would
    // be read back as a different member or rejected.
    switch(value.res)
    {
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OK: ProtoWriter.WriteInt32(1, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_Err: ProtoWriter.WriteInt32(2, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ProtectectionStatus: ProtoWriter.WriteInt32(3, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelStatus: ProtoWriter.WriteInt32(4, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidStatus: ProtoWriter.WriteInt32(5, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverPlunderCount: ProtoWriter.WriteInt32(6, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_AlreadyDominated: ProtoWriter.WriteInt32(8, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DiscoveryFinished: ProtoWriter.WriteInt32(9, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_UnavailableServer: ProtoWriter.WriteInt32(10, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DBAccessError: ProtoWriter.WriteInt32(11, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidPlunder: ProtoWriter.WriteInt32(12, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NoResponseFromServer: ProtoWriter.WriteInt32(13, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidShipID: ProtoWriter.WriteInt32(14, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelAI: ProtoWriter.WriteInt32(15, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_DuelPlayer: ProtoWriter.WriteInt32(16, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidCertKey: ProtoWriter.WriteInt32(17, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughTicket: ProtoWriter.WriteInt32(18, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidOccupant: ProtoWriter.WriteInt32(19, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FailedToInitServer: ProtoWriter.WriteInt32(20, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_OverDuelTime: ProtoWriter.WriteInt32(21, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotEnoughDuelTime: ProtoWriter.WriteInt32(22, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotDuelStatus: ProtoWriter.WriteInt32(23, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_InvalidChallenger: ProtoWriter.WriteInt32(24, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_NotSelectionStatus: ProtoWriter.WriteInt32(25, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_ServerIsBusy: ProtoWriter.WriteInt32(26, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_WaitForRequestDuelResult: ProtoWriter.WriteInt32(27, dest); break;
      case global::Mist.TreasureDiscoveryShipData.DiscoveryShipResult.DSR_FinishWaitForRequestDuel: ProtoWriter.WriteInt32(28, dest); break;
      default: ProtoWriter.ThrowEnumException(dest, value.res); break;
    }
    // infos is skipped when null. Otherwise it is written as a length-prefixed sub-message using
    // the Write overload that matches its declared type.
    if (value.infos != null)
    {
      ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(value.infos, dest);
      Write(value.infos, dest);
      ProtoWriter.EndSubItem(token, dest);
    }
    ProtoWriter.AppendExtensionData(value, dest);
    }
} 
