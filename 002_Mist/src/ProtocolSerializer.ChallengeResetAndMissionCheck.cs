/*
 * Hand-written protobuf-net serialization for four message types. The readers loop over field
 * headers and create the message only when its first field arrives, registering it with
 * NoteObject. They dispatch on the field number and keep any unknown field as extension data. The
 * writers reject subtypes, emit the known fields in field-number order, then append stored
 * extension data. Repeated message fields are length-delimited sub-items bracketed by
 * StartSubItem/EndSubItem tokens, and each element is handled by its own type's Read or Write
 * overload.
 */
using System;
using System.Collections.Generic;
using Mist.Common;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtocolSerializer : TypeModel
{
    private static S2C_ChallengeResetEntranceCount Read(S2C_ChallengeResetEntranceCount message, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
        // loop.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // A caller-supplied instance is filled in place; a new one is built and registered
            // with the reader only when none was passed.
            if (message == null)
            {
                message = new S2C_ChallengeResetEntranceCount();
                ProtoReader.NoteObject(message, reader);
            }

            switch (field)
            {
                case 1:
                {
                    int result = reader.ReadInt32();
                    // Integers that NetResult does not define are rejected through
                    // ThrowEnumException instead of being cast and stored.
                    if (!Enum.IsDefined(typeof(NetResult), result))
                    {
                        reader.ThrowEnumException(typeof(NetResult), result);
                    }
                    message.res = (NetResult)result;
                    break;
                }
                case 2:
                    message.gde_dungeon_type = reader.ReadInt32();
                    break;
                case 3:
                    message.entrance_count = reader.ReadInt32();
                    break;
                case 4:
                {
                    List<PlayerAsset> assets = message.player_asset ?? new List<PlayerAsset>();
                    // The do/while consumes consecutive entries of this field in one pass, because
                    // TryReadFieldHeader continues only while the next header carries the same
                    // field number.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // The token from StartSubItem must go back to EndSubItem so the reader
                        // resumes right after the element's bytes.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        PlayerAsset asset = Read((PlayerAsset)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        assets.Add(asset);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    // Unrecognised fields are kept as extension data so a later write can emit
                    // them again.
                    reader.AppendExtensionData(message);
                    break;
            }
        }

        // Input with no fields still yields a fresh, registered instance rather than null.
        if (message == null)
        {
            message = new S2C_ChallengeResetEntranceCount();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    private static void Write(S2C_Update_Hero_info message, ProtoWriter writer)
    {
        // The check is on the exact type, so a derived instance throws instead of being written
        // with only the base type's fields.
        if (message.GetType() != typeof(S2C_Update_Hero_info))
        {
            ThrowUnexpectedSubtype(typeof(S2C_Update_Hero_info), message.GetType());
        }

        List<HeroInfoArgs> heroes = message.hero_info;
        // A null list writes nothing for field 1.
        if (heroes != null)
        {
            foreach (HeroInfoArgs hero in heroes)
            {
                // Each hero becomes its own field-1 entry with String (length-delimited) wire
                // type, so three heroes produce three separate field-1 entries.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(hero, writer);
                Write(hero, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data goes after the known fields.
        ProtoWriter.AppendExtensionData(message, writer);
    }

    private static S2C_Update_Hero_info Read(S2C_Update_Hero_info message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new S2C_Update_Hero_info();
                ProtoReader.NoteObject(message, reader);
            }

            // Only field 1 is known here; every other field goes to extension data.
            if (field == 1)
            {
                List<HeroInfoArgs> heroes = message.hero_info ?? new List<HeroInfoArgs>();
                int fieldNumber = reader.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    HeroInfoArgs hero = Read((HeroInfoArgs)null, reader);
                    ProtoReader.EndSubItem(token, reader);
                    heroes.Add(hero);
                } while (reader.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                reader.AppendExtensionData(message);
            }
        }

        if (message == null)
        {
            message = new S2C_Update_Hero_info();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    private static void Write(ClnCheckMissionInfo message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(ClnCheckMissionInfo))
        {
            ThrowUnexpectedSubtype(typeof(ClnCheckMissionInfo), message.GetType());
        }

        // Both fields are written even when their value is zero, because nothing here checks for a
        // default.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.id, writer);
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(message.param, writer);
        ProtoWriter.AppendExtensionData(message, writer);
    }

    private static ClnCheckMissionInfo Read(ClnCheckMissionInfo message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new ClnCheckMissionInfo();
                ProtoReader.NoteObject(message, reader);
            }

            switch (field)
            {
                case 1:
                    // A repeated field number overwrites the earlier value, so the last occurrence
                    // wins.
                    message.id = reader.ReadInt32();
                    break;
                case 2:
                    message.param = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }

        if (message == null)
        {
            message = new ClnCheckMissionInfo();
            ProtoReader.NoteObject(message, reader);
        }
        return message;
    }

    private static void Write(C2S_LobbyUpdateClnCheckMissionInfo message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(C2S_LobbyUpdateClnCheckMissionInfo))
        {
            ThrowUnexpectedSubtype(typeof(C2S_LobbyUpdateClnCheckMissionInfo), message.GetType());
        }

        List<ClnCheckMissionInfo> missions = message.mission_info_list;
        if (missions != null)
        {
            foreach (ClnCheckMissionInfo mission in missions)
            {
                // Each mission is nested as a field-1 entry, so a list of two missions produces
                // two entries, each holding its own fields 1 and 2.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(mission, writer);
                Write(mission, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Extension data is appended after the mission entries.
        ProtoWriter.AppendExtensionData(message, writer);
    }
}
