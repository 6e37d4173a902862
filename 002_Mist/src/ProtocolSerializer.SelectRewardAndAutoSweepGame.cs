/*
 * Converts two message types to and from the protobuf wire format using protobuf-net's reader and
 * writer. The S2C_SelectReward reader loops over field headers. It checks the result code, merges
 * a nested ItemInfoArgs reward and reads repeated PlayerAsset entries, handing each nested type to
 * another Read overload of this class. The C2S_AutoSweepGame pair writes and reads two integer
 * fields. Each Read fills the instance it is given, or creates one when the first field arrives,
 * and keeps unrecognized fields as extension data.
 */
using Mist.Common;
using Mist.CommunicationData;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

#pragma warning disable CS1591, CS0612

    public sealed partial class ProtocolSerializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Returns the passed instance with decoded fields merged into it, or a new
        /// S2C_SelectReward when null was passed.
        /// </summary>
        private static global::Mist.Common.S2C_SelectReward Read(global::Mist.Common.S2C_SelectReward instance, global::ProtoBuf.ProtoReader source)
        {
            global::Mist.Common.NetResult _res = default(global::Mist.Common.NetResult);
            int num;
            // ReadFieldHeader yields zero at the end of the message or sub-item, which ends the
            // loop.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // Each case creates the instance on demand and registers it with the
                        // reader through NoteObject before any field is stored on it.
                        if (instance == null)
                        {
                            global::Mist.Common.S2C_SelectReward _local = new global::Mist.Common.S2C_SelectReward();
                            global::ProtoBuf.ProtoReader.NoteObject(_local, source);
                            instance = _local;
                        }
						int _value = source.ReadInt32();
						// Only values 1 through 184 are accepted, except 8. For example, 5 becomes
						// the result, while 0, 8 or 185 go to ThrowEnumException.
						if (_value >= 1 && _value <= 184 && _value != 8)
						{
							_res = (global::Mist.Common.NetResult)_value;
						}
						else
						{
							source.ThrowEnumException(typeof(global::Mist.Common.NetResult), _value);
						}
                        instance.res = _res;
                        break;
                    case 2:
                        if(instance == null)
                        {
                            global::Mist.Common.S2C_SelectReward _local1 = new global::Mist.Common.S2C_SelectReward();
                            global::ProtoBuf.ProtoReader.NoteObject(_local1, source);
                            instance = _local1;
                        }
                        // The existing reward is passed to the nested Read so that its fields
                        // merge into it rather than being replaced.
                        global::Mist.Common.ItemInfoArgs object1 = instance.rewardItem;
                        // StartSubItem bounds the nested reader to the length-prefixed reward
                        // bytes, and EndSubItem checks that they were fully consumed.
                        var __key1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Mist.Common.ItemInfoArgs object3 = Read(object1, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(__key1, source);
                        global::Mist.Common.ItemInfoArgs test1 = object3;
                        // A null result leaves the current rewardItem unchanged.
                        if (test1 != null){
                            instance.rewardItem = test1;
                        }
                        break;
                    case 3:
                        if(instance == null)
                        {
                            global::Mist.Common.S2C_SelectReward _local2 = new global::Mist.Common.S2C_SelectReward();
                            global::ProtoBuf.ProtoReader.NoteObject(_local2, source);
                            instance = _local2;
                        }
                        // When player_asset is null, a new list is created here to collect the
                        // entries.
                        List<global::Mist.Common.PlayerAsset> list = instance.player_asset;
                        if (list == null)
                        {
                            list = new List<global::Mist.Common.PlayerAsset>();
                        }
                        int globalNum = source.FieldNumber;
                        // A repeated field arrives as consecutive entries with the same field
                        // number. TryReadFieldHeader consumes the next header only if it matches,
                        // so three adjacent field-3 entries add three assets in this one case.
                        do
                        {
                        List<global::Mist.Common.PlayerAsset> args5 = list;
                        var __key5 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Null is passed so that each entry is read into a fresh PlayerAsset.
                        global::Mist.Common.PlayerAsset object5 = Read((global::Mist.Common.PlayerAsset)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(__key5, source);
                        args5.Add(object5);
                        }while(source.TryReadFieldHeader(globalNum));
                        break;
                    default:
                        if(instance == null)
                        {
                            global::Mist.Common.S2C_SelectReward _local5 = new global::Mist.Common.S2C_SelectReward();
                            global::ProtoBuf.ProtoReader.NoteObject(_local5, source);
                            instance = _local5;
                        }
                        // Fields with unknown numbers are stored on the instance, so they are
                        // preserved rather than lost.
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // An empty message still yields a non-null, default-valued instance.
            if(instance == null)
            {
                global::Mist.Common.S2C_SelectReward _local11 = new global::Mist.Common.S2C_SelectReward();
                global::ProtoBuf.ProtoReader.NoteObject(_local11, source);
                instance = _local11;
            }
            return instance;
        }

        /// <summary>
        /// Writes StageID as field 1 and Difficulty as field 2, each as a varint. Both are written
        /// even when zero.
        /// </summary>
        private static void Write(global::Mist.Common.C2S_AutoSweepGame instance, global::ProtoBuf.ProtoWriter dest)
        {
            global::System.Type actualType = instance.GetType();
            // Only the exact type is accepted; a subclass instance is rejected through
            // ThrowUnexpectedSubtype.
            if (actualType != typeof(global::Mist.Common.C2S_AutoSweepGame))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Mist.Common.C2S_AutoSweepGame), actualType);
            }
            int num1 = instance.StageID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
            int num2 = instance.Difficulty;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            // Extension data captured by an earlier Read is written back after the known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }

        /// <summary>
        /// Fields 1 and 2 set StageID and Difficulty. If a number repeats, the last value read
        /// wins.
        /// </summary>
        private static global::Mist.Common.C2S_AutoSweepGame Read(global::Mist.Common.C2S_AutoSweepGame instance, global::ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (instance == null)
                        {
                            Mist.Common.C2S_AutoSweepGame _local1 = new Mist.Common.C2S_AutoSweepGame();
                            global::ProtoBuf.ProtoReader.NoteObject(_local1, source);
                            instance = _local1;
                        }
                        int num5 = source.ReadInt32();
                        instance.StageID = num5;
                        break;
                    case 2:
                        if (instance == null)
                        {
                            Mist.Common.C2S_AutoSweepGame _local2 = new Mist.Common.C2S_AutoSweepGame();
                            global::ProtoBuf.ProtoReader.NoteObject(_local2, source);
                            instance = _local2;
                        }
                        int num6 = source.ReadInt32();
                        instance.Difficulty = num6;
                        break;
                    default:
                        if(instance == null)
                        {
                            global::Mist.Common.C2S_AutoSweepGame _local3 = new global::Mist.Common.C2S_AutoSweepGame();
                            global::ProtoBuf.ProtoReader.NoteObject(_local3, source);
                            instance = _local3;
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // As in the other reader, a message with no fields still returns a new instance.
            if(instance == null)
            {
                global::Mist.Common.C2S_AutoSweepGame _local4 = new global::Mist.Common.C2S_AutoSweepGame();
                global::ProtoBuf.ProtoReader.NoteObject(_local4, source);
                instance = _local4;
            }
            return instance;
        }
    }

#pragma warning restore CS1591, CS0612
