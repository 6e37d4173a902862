/*
 * Serializes a time-attack stage-end reply into protobuf fields 1 to 4, writing each asset in the
 * list through the nested asset writer.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;
public sealed partial class ProtocolSerializer : ProtoBuf.Meta.TypeModel {
        private static void Write(Mist.Common.S2C_Challenge_TimeAttack_End_Stage message, ProtoBuf.ProtoWriter writer) {
            // Only this exact type is accepted; a subclass throws, since its own fields would not
            // be written.
            if(message.GetType() != typeof(Mist.Common.S2C_Challenge_TimeAttack_End_Stage)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_Challenge_TimeAttack_End_Stage), message.GetType());
            }
            Mist.Common.NetResult result = message.res;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            int resultValue = (int)result;
            // result codes 1 to 184 are written, except 8
            if(resultValue >= 1 && resultValue <= 184 && resultValue != 8) {
                ProtoBuf.ProtoWriter.WriteInt32(resultValue, writer);
            } else {
                // Any other value, such as 0, 8 or 185, throws instead of being written.
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
            }
            Int32 rank = message.rank;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            // Rank and score are written even when zero.
            ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
            Int32 score = message.score;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(score, writer);
            List<Mist.Common.PlayerAsset> playerAssets = message.player_asset;
            // A null list writes no field 4 entries, and each asset gets its own length-delimited
            // field 4 entry.
            if(playerAssets != null) {
                foreach(Mist.Common.PlayerAsset asset in playerAssets) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                    // The returned token must go back to EndSubItem so the writer can close this
                    // asset's length prefix.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(asset, writer);
                    Write(asset, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Extension data the message holds is appended after the known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)message, writer);
        }
}
#pragma warning restore 1591
