/*
 * Serializes an S2C_LobbyMissionReward into protobuf wire format, writing fields 1 to 5 in order
 * and then extension data. Each element of the lists in fields 4 and 5 becomes its own
 * length-delimited sub-message through the matching Write overload.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Mist.Common;

public sealed partial class ProtocolSerializer : TypeModel
{
	private static void Write(Mist.Common.S2C_LobbyMissionReward S2C_LobbyMissionRewardInstance, ProtoWriter writer)
	{
		// Derived instances throw rather than being written with this layout.
		if (S2C_LobbyMissionRewardInstance.GetType() != typeof(Mist.Common.S2C_LobbyMissionReward)) TypeModel.ThrowUnexpectedSubtype(typeof(Mist.Common.S2C_LobbyMissionReward), S2C_LobbyMissionRewardInstance.GetType());
		Mist.Common.NetResult NetResultValue;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		NetResultValue = S2C_LobbyMissionRewardInstance.res;
		int resultCode = (int)NetResultValue;
		// Only values 1 to 7 or 9 to 184 are written, so 0 or 8 throws instead.
		if ((resultCode >= 1 && resultCode <= 7) || (resultCode >= 9 && resultCode <= 184))
		{
			ProtoWriter.WriteInt32(resultCode, writer);
		}
		else
		{
			ProtoWriter.ThrowEnumException(writer, NetResultValue);
		}
		int mission_idValue;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)(mission_idValue = S2C_LobbyMissionRewardInstance.mission_id), writer);
		int curr_team_expValue;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32((int)(curr_team_expValue = S2C_LobbyMissionRewardInstance.curr_team_exp), writer);
		// A null list writes nothing for field 4, the same as an empty one.
		if (S2C_LobbyMissionRewardInstance.reward_info != null)
		{
			SubItemToken _token;
			foreach(Mist.Common.TotalRewardInfo reward_infoItem in S2C_LobbyMissionRewardInstance.reward_info)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
				// Each nested write must sit between StartSubItem and EndSubItem so its length
				// prefix gets filled in.
				_token = ProtoWriter.StartSubItem(reward_infoItem, writer);
				Write(reward_infoItem, writer);
				ProtoWriter.EndSubItem(_token, writer);
			}
		}
		if (S2C_LobbyMissionRewardInstance.create_item != null)
		{
			SubItemToken _token;
			foreach(Mist.Common.ItemInfoArgs create_itemItem in S2C_LobbyMissionRewardInstance.create_item)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
				_token = ProtoWriter.StartSubItem(create_itemItem, writer);
				Write(create_itemItem, writer);
				ProtoWriter.EndSubItem(_token, writer);
			}
		}
		// Unknown fields kept on the instance are written after the known ones.
		ProtoWriter.AppendExtensionData(S2C_LobbyMissionRewardInstance, writer);
	}
}
