/*
 * Loads duel settings from a binary file or byte array into DataList keyed by ID and dumps them to
 * Duel.txt. The loaders check a type tag (0x13EA) and a minimum version of 1 from the first four
 * bytes, read an Int32 record count, and call ReadRecode that many times. Each record is 26 bytes:
 * an Int32 ID, an Int16 duel type, then five Int32 values. LoadDataFile first sleeps in one-second
 * steps while IsFileLocked reports the file held elsewhere.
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
	public class GDS_DuelMgr : GDS_ManagerReader
	{
		public Dictionary<ID, GDS_Duel> DataList = new Dictionary<ID, GDS_Duel>() ;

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

		/// <summary>
		/// Never returns while the file stays locked; a missing path instead surfaces as the
		/// exception rethrown by IsFileLocked.
		/// </summary>
		public override void LoadDataFile(string DataFilePath)
		{
			FileInfo fileStooge = new FileInfo(DataFilePath);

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

					int dataCount = reader.ReadInt32() ;

					for(int i = 0 ; i < dataCount ; i ++)
						{ ReadRecode(reader) ; }

					reader.Close();
					}

					break;
				}
			}
		}

		/// <summary>
		/// No lock check is needed because the bytes are already in memory; an array shorter than
		/// the eight header bytes throws EndOfStreamException.
		/// </summary>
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
			GDS_ClientDefine.GDS_Duel data = new GDS_ClientDefine.GDS_Duel() ;

			data.ID = Reader.ReadInt32() ;//ID
			data.DuelType = (GDE_DuelType)Reader.ReadInt16() ;//결투타입
			data.BattleMaxTime = Reader.ReadInt32() ;//최대 전투 지속 시간
			data.PointsWin = Reader.ReadInt32() ;//승리시 지급 Point
			data.PointsLose = Reader.ReadInt32() ;//패배 시 지급 Point
			data.SuccessiveCount = Reader.ReadInt32() ;//연승 보너스 달성 횟수
			data.SuccessiveGem = Reader.ReadInt32() ;//연승 달성 시 지급되는 Gem

			// A duplicate ID throws from Add, leaving the records read so far in DataList.
			DataList.Add(data.ID, data) ;
		}

		/// <summary>
		/// Writes a banner and one GetDebugString line per record, replacing any existing Duel.txt.
		/// </summary>
		public void DumpTable(string DumpBaseDir)
		{
			StreamWriter writer = new StreamWriter(DumpBaseDir + @"\Duel.txt") ;
			writer.WriteLine("-------------------------------- Dump Table = Duel -----------------------------------") ;

			foreach(var data in DataList)
				{ writer.WriteLine(data.Value.GetDebugString()) ; }

			writer.Close() ; 
		}
	}
}
