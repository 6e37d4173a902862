/*
 * Loads the battery table from a binary file or byte array into DataList, keyed by record ID, and
 * can dump it to text. LoadDataFile waits until no other process holds the file, then reads an
 * 8-byte header (Int16 type tag, Int16 version, Int32 record count) and calls ReadRecode once per
 * record. LoadDataFromMemory applies the same header checks to a byte array. Each record is a
 * fixed 28 bytes, so a file with 3 records is 8 + 3 × 28 = 92 bytes. DataList is never cleared
 * here, so each load adds to whatever earlier loads left.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using GDS_ClientDefine;

using Type = System.Int32;
using ID = System.Int32;

using UInt32 = System.UInt32;
using UInt16 = System.UInt16;
using UInt8 = System.Byte;
using Int32 = System.Int32;
using Int16 = System.Int16;
using Int8 = System.SByte;
using UInt16_T = System.UInt16 ;
using UInt32_T = System.UInt32 ;
using UInt64_T = System.UInt64 ;

namespace GDS_ClientReader {
	public class GDS_BatteryMgr : GDS_ManagerReader
	{
		public Dictionary<ID, GDS_Battery> DataList = new Dictionary<ID, GDS_Battery>() ;

		/// <summary>
		/// Reports the file as locked when opening it for exclusive read raises an IOException. The
		/// missing-file and missing-directory subclasses are caught first and rethrown; otherwise
		/// they would land in the IOException branch, count as locked, and LoadDataFile would wait
		/// forever.
		/// </summary>
		public static bool IsFileLocked(FileInfo file)
		{
			FileStream stream = null;
			
			try
			{
				stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
			}
			catch (DirectoryNotFoundException e)
			{
				throw e; 
			}
			catch (FileNotFoundException e)
			{
				throw e;
			}
			catch (IOException)
			{
				return true;
			}
			finally
			{
				if (stream != null)
					stream.Close();
			}
			
			//file is not locked
			return false;
		}

		public override void LoadDataFile(string DataFilePath)
		{
			FileInfo fileStooge = new FileInfo(DataFilePath);

			// Retries once per second with no upper bound until the lock check passes.
			while(true)
			{
				if(IsFileLocked(fileStooge))
				{
					Thread.Sleep(1000);
				}
				else
				{
					using (BinaryReader reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
					{

					var type = reader.ReadInt16();
					if(type != 0x13EA)
						throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");


					var version = reader.ReadInt16();
					if(version < 1)
						throw new NotMatchedVersionException("데이터 버젼이 낮습니다");

					// A count of zero or below skips the loop and leaves DataList untouched.
					int dataCount = reader.ReadInt32() ;

					for(int i = 0 ; i < dataCount ; i ++)
						{ ReadRecode(reader) ; }

					reader.Close();
					}

					break;
				}
			}
		}

		public override void LoadDataFromMemory(byte[] bytes)
		{
			BinaryReader reader = new BinaryReader(new MemoryStream(bytes)) ;

			var type = reader.ReadInt16();
			if(type != 0x13EA)
				throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");


			var version = reader.ReadInt16();
			if(version < 1)
				throw new NotMatchedVersionException("데이터 버젼이 낮습니다");

			int dataCount = reader.ReadInt32() ;
			
			for(int i = 0 ; i < dataCount ; i ++)
				{ ReadRecode(reader) ; }

			reader.Close();		
		}
		
		private void ReadRecode(BinaryReader Reader)
		{
			GDS_ClientDefine.GDS_Battery data = new GDS_ClientDefine.GDS_Battery() ;

			data.ID = Reader.ReadInt32() ;//ID
			data.Type = (GDE_BatteryType)Reader.ReadInt16() ;//Type
			data.Default_Count = Reader.ReadInt32() ;//시작시 AP 지급량
			data.Max_Count = Reader.ReadInt32() ;//0인경우 Max 체력 없음
			data.ChargingType = (GDE_BatteryChargingType)Reader.ReadInt16() ;//Caharge 타입
			data.Charging_Cost = Reader.ReadInt32() ;//충전 비용(0인경우 비활성화)
			data.Charging_Time = Reader.ReadInt32() ;//충전 시간(분)
			data.Battery_Limit = Reader.ReadInt32() ;//부스팅 가능한 AP 량 (충전 pop에서만 적용)

			// Add throws on a repeated ID, which stops the load with the records read before it
			// still kept.
			DataList.Add(data.ID, data) ;
		}

		public void DumpTable(string DumpBaseDir)
		{
			StreamWriter writer = new StreamWriter(DumpBaseDir + @"\Battery.txt") ;
			writer.WriteLine("-------------------------------- Dump Table = Battery -----------------------------------") ;

			foreach(var data in DataList)
				{ writer.WriteLine(data.Value.GetDebugString()) ; }

			writer.Close() ; 
		}
	}
}
