using System;
using System.IO;
using GDS_ClientReader;
using Xunit;

public class GameDataTests
{
	// A battery table in the readers' format: Int16 5098, Int16 version, Int32 count, then the
	// rows in column order (ID, Type, Default_Count, Max_Count, ChargingType, Charging_Cost,
	// Charging_Time, Battery_Limit).
	static byte[] BatteryTable(short id, short version)
	{
		MemoryStream ms = new MemoryStream();
		BinaryWriter w = new BinaryWriter(ms);
		w.Write(id);
		w.Write(version);
		w.Write(1);
		w.Write(7); w.Write((short)GDE_BatteryType.GDE_BatteryType_Battery); w.Write(30); w.Write(60);
		w.Write((short)0); w.Write(10); w.Write(5); w.Write(90);
		return ms.ToArray();
	}

	[Fact]
	public void TableInReadersFormatLoadsAndBadHeaderIsRefused()
	{
		GDS_BatteryMgr mgr = new GDS_BatteryMgr();
		mgr.LoadDataFromMemory(BatteryTable(5098, 1));
		Assert.Equal(60, mgr.DataList[7].Max_Count);
		Assert.Equal(5, mgr.DataList[7].Charging_Time);

		Assert.Throws<NotMatchedDataTypeException>(() => new GDS_BatteryMgr().LoadDataFromMemory(BatteryTable(5099, 1)));
		Assert.Throws<NotMatchedVersionException>(() => new GDS_BatteryMgr().LoadDataFromMemory(BatteryTable(5098, 0)));
	}
}
