/*
 * Serializes an S2C_GetPlayerInfoResponse into a protobuf-net ProtoWriter, one field at a time in
 * ascending field-number order from 1 to 17. Scalar fields are always written, so zero or false
 * values still appear on the wire. Null lists and null nested objects are skipped entirely. Each
 * nested message and each list element is passed to the matching Write overload, framed between
 * StartSubItem and EndSubItem as a length-delimited sub-message. Any extension data the object
 * carries is appended after the known fields.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using System.Collections.Generic;
using Mist.Common;
public sealed partial class ProtocolSerializer : TypeModel
{
	/// <summary>
	/// Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype throw
	/// before any byte is written, because this writer handles only the fields declared here.
	/// </summary>
	private static void Write(S2C_GetPlayerInfoResponse obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(S2C_GetPlayerInfoResponse))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S2C_GetPlayerInfoResponse), obj.GetType());
		}
		NetResult result = obj.res;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		int resultValue = (int)result;
		// The field-1 header is already written at this point. Only values from 1 to 184,
		// excluding 8, are encoded. For example, 0, 8 or 185 go to ThrowEnumException, so such a
		// result fails instead of being sent.
		if (resultValue >= 1 && resultValue <= 184 && resultValue != 8)
		{
			ProtoWriter.WriteInt32(resultValue, dest);
		}
		else
		{
			ProtoWriter.ThrowEnumException(dest, result);
		}
		int server_time = obj.server_time;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(server_time, dest);
		int loginCount = obj.loginCount;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(loginCount, dest);
		int dailyRewardType = obj.dailyRewardType;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(dailyRewardType, dest);
		bool receivedReward = obj.receivedReward;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(receivedReward, dest);
		int chatChannel = obj.chatChannel;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(chatChannel, dest);
		long newtorkplayerid = obj.newtorkplayerid;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteInt64(newtorkplayerid, dest);
		int player_shard_id = obj.player_shard_id;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteInt32(player_shard_id, dest);
		// Repeated field 9 is written unpacked: every element gets its own field header and its
		// own sub-item frame. An empty list therefore writes nothing, exactly like a null one.
		List<S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth> currency_per_month = obj.currency_per_month;
		if (currency_per_month != null)
		{
			List<S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth>.Enumerator enumerator = currency_per_month.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					S2C_GetPlayerInfoResponse.ReceivedCurrencyPerMonth current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
					// The token from StartSubItem must be handed to EndSubItem after the nested
					// Write returns. That pairing closes the sub-message frame, so calls must not
					// be interleaved across elements.
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		S2C_GetPlayerInfoResponse.PlayerInfoArgs playerInfo = obj.playerInfo;
		if (playerInfo != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(playerInfo, dest);
			Write(playerInfo, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		int notice_sequence = obj.notice_sequence;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
		ProtoWriter.WriteInt32(notice_sequence, dest);
		int event_sequence = obj.event_sequence;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
		ProtoWriter.WriteInt32(event_sequence, dest);
		List<PktMissionInfo> mission_info_list = obj.mission_info_list;
		if (mission_info_list != null)
		{
			List<PktMissionInfo>.Enumerator enumerator2 = mission_info_list.GetEnumerator();
			try
			{
				while (enumerator2.MoveNext())
				{
					PktMissionInfo current2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(current2, dest);
					Write(current2, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				enumerator2.Dispose();
			}
		}
		List<S2C_GetPlayerInfoResponse.PlayerCurrencyInfo> currency_info_list = obj.currency_info_list;
		if (currency_info_list != null)
		{
			List<S2C_GetPlayerInfoResponse.PlayerCurrencyInfo>.Enumerator enumerator3 = currency_info_list.GetEnumerator();
			try
			{
				while (enumerator3.MoveNext())
				{
					S2C_GetPlayerInfoResponse.PlayerCurrencyInfo current3 = enumerator3.Current;
					ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(current3, dest);
					Write(current3, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			finally
			{
				enumerator3.Dispose();
			}
		}
		// Field 15 is also unpacked rather than packed. For example, a list of [3, 7] produces two
		// separate field-15 varint headers, each followed by its value.
		List<int> active_packageshop_list = obj.active_packageshop_list;
		if (active_packageshop_list != null)
		{
			List<int>.Enumerator enumerator4 = active_packageshop_list.GetEnumerator();
			try
			{
				while (enumerator4.MoveNext())
				{
					int current4 = enumerator4.Current;
					ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
					ProtoWriter.WriteInt32(current4, dest);
				}
			}
			finally
			{
				enumerator4.Dispose();
			}
		}
		// Fields 16 and 17 are optional single sub-messages. Each is written only when non-null,
		// using the same header, StartSubItem, Write and EndSubItem sequence as the list elements.
		S2C_GetPlayerInfoResponse.NoticeInfoList notice_info = obj.notice_info;
		if (notice_info != null)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(notice_info, dest);
			Write(notice_info, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		S2C_GetPlayerInfoResponse.EventInfoList event_info = obj.event_info;
		if (event_info != null)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(event_info, dest);
			Write(event_info, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// Runs after all known fields, so extension data retained on the object follows fields 1
		// to 17 in the output.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
}
