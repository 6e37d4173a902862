/*
 * Checks ProtoLoader on generated message types: a full nested round trip, keeping of unknown
 * fields, and refusal of result codes outside NetResult, in both directions.
 */
using System;
using Mist.Common;
using ProtoBuf;
using Xunit;

public class ProtocolTests
{
	[Fact]
	public void PlayerInfoRoundTripsThroughProtoLoader()
	{
		S2C_GetPlayerInfoResponse reply = new S2C_GetPlayerInfoResponse();
		reply.res = NetResult.NR_OK;
		reply.server_time = 1700000000;
		reply.playerInfo = new S2C_GetPlayerInfoResponse.PlayerInfoArgs();
		reply.playerInfo.stats = new S2C_GetPlayerInfoResponse.PlayerStatsArg { name = "tester", level = 7, experience = 120 };
		reply.playerInfo.heroInfos.Add(new HeroInfoArgs { h_heroid = 11, h_herotype = 2, h_experience = 30 });
		// 5000000000 exceeds the int range, so this checks that a 64-bit serial_id comes through
		// intact.
		reply.playerInfo.itemInfos.Add(new ItemInfoArgs { serial_id = 5000000000L, type_id = 1001, stack = 3 });
		reply.playerInfo.batteryInfos.Add(new BatteryInfoArgs { battery_type = 1, battery = 40 });
		reply.playerInfo.paidPackageGoodsList.Add(new PaidPackageGoods { package_id = 9, deactive_time = 123 });
		reply.currency_info_list.Add(new S2C_GetPlayerInfoResponse.PlayerCurrencyInfo { price_type = 2, price_value = 500 });
		reply.active_packageshop_list.Add(4);

		byte[] bytes = ProtoLoader.SerializeProtoObject(reply);
		S2C_GetPlayerInfoResponse back = ProtoLoader.DeserializeProtoObject<S2C_GetPlayerInfoResponse>(bytes);

		Assert.Equal(NetResult.NR_OK, back.res);
		Assert.Equal("tester", back.playerInfo.stats.name);
		Assert.Equal(7, back.playerInfo.stats.level);
		Assert.Equal(2, back.playerInfo.heroInfos[0].h_herotype);
		Assert.Equal(5000000000L, back.playerInfo.itemInfos[0].serial_id);
		Assert.Equal(40, back.playerInfo.batteryInfos[0].battery);
		Assert.Equal(123u, back.playerInfo.paidPackageGoodsList[0].deactive_time);
		Assert.Equal(500, back.currency_info_list[0].price_value);
		Assert.Equal(new[] { 4 }, back.active_packageshop_list);
		// Serializing the decoded copy must give the same bytes, so field order and encoding are
		// stable.
		Assert.Equal(bytes, ProtoLoader.SerializeProtoObject(back));
	}

	[Fact]
	public void UnknownFieldIsKeptThroughReadAndWrite()
	{
		// C2S_ReturnToLobby {1: 3, 2: 4} followed by a field 9 (varint 150) it does not know.
		byte[] wire = { 0x08, 0x03, 0x10, 0x04, 0x48, 0x96, 0x01 };
		C2S_ReturnToLobby msg = ProtoLoader.DeserializeProtoObject<C2S_ReturnToLobby>(wire);
		Assert.Equal(3, msg.notice_sequence);
		Assert.Equal(4, msg.event_sequence);
		// Equality shows that field 9 is written back after the known fields.
		Assert.Equal(wire, ProtoLoader.SerializeProtoObject(msg));
	}

	[Fact]
	public void ResultCodeOutsideNetResultIsRefused()
	{
		// res = 8 is the one gap in NetResult's 1..184.
		Assert.ThrowsAny<ProtoException>(() => ProtoLoader.DeserializeProtoObject<S2C_CreateCharacterResponse>(new byte[] { 0x08, 0x08 }));
		Assert.ThrowsAny<ProtoException>(() => ProtoLoader.SerializeProtoObject(new S2C_CreateCharacterResponse { res = (NetResult)8 }));
		Assert.Equal(NetResult.NR_InvalidItem, ProtoLoader.DeserializeProtoObject<S2C_CreateCharacterResponse>(new byte[] { 0x08, 0x03 }).res);
	}
}
