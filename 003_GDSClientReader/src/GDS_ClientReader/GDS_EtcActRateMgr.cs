/*
 * Loads EtcActRate rows from a binary file or byte array into DataList keyed by ID, with a text
 * dump for inspection. Each row is four Int32 values (ID, GroupID, Act, Rate), 16 bytes in all.
 * Both load paths read an Int16 type tag that must be 0x13EA, an Int16 version that must be at
 * least 1, and an Int32 count, then call ReadRecode count times. A file holding 10 rows is 8 + 10
 * × 16 = 168 bytes.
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
	public class GDS_EtcActRateMgr : GDS_ManagerReader
	{
		public Dictionary<ID, GDS_EtcActRate> DataList = new Dictionary<ID, GDS_EtcActRate>() ;

		/// <summary>
		/// Any IOException from an exclusive open, other than a missing file or directory, is read
		/// as a lock.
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

			while(true)
			{
				if(IsFileLocked(fileStooge))
				{
					Thread.Sleep(1000);
				}
				else
				{
					// The using block disposes the reader and its file stream if a header check or
					// record read throws partway.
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

		public override void LoadDataFromMemory(byte[] bytes)
		{
			BinaryReader reader = new BinaryReader(new MemoryStream(bytes)) ;

			var type = reader.ReadInt16();
			if(type != 0x13EA)
				throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");


			var version = reader.ReadInt16();
			if(version < 1)
				throw new NotMatchedVersionException("데이터 버젼이 낮습니다");

			// A negative count skips the loop, so the load succeeds with nothing added.
			int dataCount = reader.ReadInt32() ;
			
			for(int i = 0 ; i < dataCount ; i ++)
				{ ReadRecode(reader) ; }

			reader.Close();		
		}
		
		private void ReadRecode(BinaryReader Reader)
		{
			GDS_ClientDefine.GDS_EtcActRate data = new GDS_ClientDefine.GDS_EtcActRate() ;

			data.ID = Reader.ReadInt32() ;//ID
			data.GroupID = Reader.ReadInt32() ;//GroupID
			data.Act = Reader.ReadInt32() ;//기타행위
			data.Rate = Reader.ReadInt32() ;//비율

			// Add is used rather than the indexer, so an ID already in DataList, from this load or
			// an earlier one, throws instead of overwriting.
			DataList.Add(data.ID, data) ;
		}

		public void DumpTable(string DumpBaseDir)
		{
			StreamWriter writer = new StreamWriter(DumpBaseDir + @"\EtcActRate.txt") ;
			writer.WriteLine("-------------------------------- Dump Table = EtcActRate -----------------------------------") ;

			foreach(var data in DataList)
				{ writer.WriteLine(data.Value.GetDebugString()) ; }

			writer.Close() ; 
		}
	}
}
