/*
 * Hand-written protobuf-net routines turn two message types to and from the wire format: one reads
 * a reward entry, and the other pair writes and reads an occupy-item request. Each reader loops
 * over field headers and fills known field numbers into the object. It creates the object only
 * when it first needs it and registers it with the reader through NoteObject. Unknown fields are
 * kept as extension data, and the writer emits that data again after the known fields.
 */
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtocolSerializer : TypeModel {
	private static Mist.Common.S2C_AutoSweepGame.Reward Read(Mist.Common.S2C_AutoSweepGame.Reward reward, ProtoBuf.ProtoReader reader) {
		Mist.Common.GameAssetType assetType = default;
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message, which ends the loop.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			int rawValue;
			if (fieldNumber == 1) {
				// The target is created lazily and registered with the reader before any field is
				// stored on it, so a caller may pass null.
				if (reward == null) {
					Mist.Common.S2C_AutoSweepGame.Reward created = new Mist.Common.S2C_AutoSweepGame.Reward();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					reward = created;
				}
				// Only raw values 1 to 11 are accepted, and anything else, including 0, throws;
				// for example, a raw value of 3 becomes GAT_GOLD.
				rawValue = reader.ReadInt32();
				if (rawValue == 1) {
					assetType = Mist.Common.GameAssetType.GAT_BATTERY;
				} else if (rawValue == 2) {
					assetType = Mist.Common.GameAssetType.GAT_TEARGEM;
				} else if (rawValue == 3) {
					assetType = Mist.Common.GameAssetType.GAT_GOLD;
				} else if (rawValue == 4) {
					assetType = Mist.Common.GameAssetType.GAT_TICKET;
				} else if (rawValue == 5) {
					assetType = Mist.Common.GameAssetType.GAT_BATTERYTIME;
				} else if (rawValue == 6) {
					assetType = Mist.Common.GameAssetType.GAT_ITEM;
				} else if (rawValue == 7) {
					assetType = Mist.Common.GameAssetType.GAT_EXP;
				} else if (rawValue == 8) {
					assetType = Mist.Common.GameAssetType.GAT_METAFORCE;
				} else if (rawValue == 9) {
					assetType = Mist.Common.GameAssetType.GAT_MODEPOINT;
				} else if (rawValue == 10) {
					assetType = Mist.Common.GameAssetType.GAT_SWEEPTICKET;
				} else if (rawValue == 11) {
					assetType = Mist.Common.GameAssetType.GAT_ETC;
				} else {
					reader.ThrowEnumException(typeof(Mist.Common.GameAssetType), rawValue);
				}
				// If field 1 repeats, each occurrence overwrites the last, so the final value
				// wins.
				reward.type = assetType;
				continue;
			}
			if (fieldNumber == 2) {
				if (reward == null) {
					Mist.Common.S2C_AutoSweepGame.Reward created2 = new Mist.Common.S2C_AutoSweepGame.Reward();
					ProtoBuf.ProtoReader.NoteObject(created2, reader);
					reward = created2;
				}
				rawValue = reader.ReadInt32();
				reward.value = rawValue;
				continue;
			}
			// Unrecognised field numbers are stored as extension data on the object, not
			// discarded.
			if (reward == null) {
				Mist.Common.S2C_AutoSweepGame.Reward created3 = new Mist.Common.S2C_AutoSweepGame.Reward();
				ProtoBuf.ProtoReader.NoteObject(created3, reader);
				reward = created3;
			}
			reader.AppendExtensionData(reward);
		}
		// Empty input still yields a fresh default object, so the result is never null.
		if (reward == null) {
			Mist.Common.S2C_AutoSweepGame.Reward created4 = new Mist.Common.S2C_AutoSweepGame.Reward();
			ProtoBuf.ProtoReader.NoteObject(created4, reader);
			reward = created4;
		}
		return reward;
	}
	private static void Write(Mist.Common.C2S_GetOccupyItem request, ProtoBuf.ProtoWriter writer) {
		// Derived types are rejected because only the exact class's fields are written.
		if (request.GetType() != typeof(Mist.Common.C2S_GetOccupyItem)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.C2S_GetOccupyItem), request.GetType());
		}
		int stageId = request.StageID;
		// Both fields are written unconditionally as varints, even when zero; for example, StageID
		// 5 and index 2 give field 1 = 5, then field 2 = 2.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(stageId, writer);
		int index = request.index;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(index, writer);
		// Extension data captured by the reader below is appended after the known fields, so
		// unknown fields survive a round trip.
		ProtoBuf.ProtoWriter.AppendExtensionData(request, writer);
	}
	/// <summary>
	/// Mirrors the writer's field numbers 1 and 2, with the same lazy creation as the reward
	/// reader.
	/// </summary>
	private static Mist.Common.C2S_GetOccupyItem Read(Mist.Common.C2S_GetOccupyItem request, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			int value;
			if (fieldNumber == 1) {
				if (request == null) {
					Mist.Common.C2S_GetOccupyItem created = new Mist.Common.C2S_GetOccupyItem();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					request = created;
				}
				value = reader.ReadInt32();
				request.StageID = value;
				continue;
			}
			if (fieldNumber == 2) {
				if (request == null) {
					Mist.Common.C2S_GetOccupyItem created2 = new Mist.Common.C2S_GetOccupyItem();
					ProtoBuf.ProtoReader.NoteObject(created2, reader);
					request = created2;
				}
				value = reader.ReadInt32();
				request.index = value;
				continue;
			}
			if (request == null) {
				Mist.Common.C2S_GetOccupyItem created3 = new Mist.Common.C2S_GetOccupyItem();
				ProtoBuf.ProtoReader.NoteObject(created3, reader);
				request = created3;
			}
			reader.AppendExtensionData(request);
		}
		// An empty message still produces a default request rather than null.
		if (request == null) {
			Mist.Common.C2S_GetOccupyItem created4 = new Mist.Common.C2S_GetOccupyItem();
			ProtoBuf.ProtoReader.NoteObject(created4, reader);
			request = created4;
		}
		return request;
	}
}
