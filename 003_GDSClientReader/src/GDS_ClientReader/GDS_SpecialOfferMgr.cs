/*
 * Loads special offer rows into DataList keyed by ID from a binary file or byte array, and can
 * dump them to SpecialOffer.txt. After the shared 8-byte header check (Int16 tag 0x13EA, Int16
 * version of at least 1, Int32 count), ReadRecode reads each 22-byte row. A row holds five Int32
 * fields and one Int16 MainType. A version above 1 is accepted and read with the same layout.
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
	public class GDS_SpecialOfferMgr : GDS_ManagerReader
	{
		public Dictionary<ID, GDS_SpecialOffer> DataList = new Dictionary<ID, GDS_SpecialOffer>() ;

		/// <summary>
		/// Returns true only for an IOException that is not a missing file or directory. Those two
		/// are rethrown, and exception types outside IOException, such as access denial, propagate
		/// as well.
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
			// The MemoryStream wraps the array directly, so reading begins at index 0 of bytes.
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
			GDS_ClientDefine.GDS_SpecialOffer data = new GDS_ClientDefine.GDS_SpecialOffer() ;

			data.ID = Reader.ReadInt32() ;//테이블 ID
			data.Team_Level = Reader.ReadInt32() ;//팀레벨
			data.Rate = Reader.ReadInt32() ;//비율
			// MainType is the only Int16 in the row; reading it as Int32 would shift SubType and
			// Count by two bytes.
			data.MainType = (GDE_RewardType)Reader.ReadInt16() ;//Main타입
			data.SubType = Reader.ReadInt32() ;//Sub타입
			data.Count = Reader.ReadInt32() ;//지급개수

			DataList.Add(data.ID, data) ;
		}

		/// <summary>
		/// Joins the directory and file name with a backslash and replaces any existing file.
		/// </summary>
		public void DumpTable(string DumpBaseDir)
		{
			StreamWriter writer = new StreamWriter(DumpBaseDir + @"\SpecialOffer.txt") ;
			writer.WriteLine("-------------------------------- Dump Table = SpecialOffer -----------------------------------") ;

			foreach(var data in DataList)
				{ writer.WriteLine(data.Value.GetDebugString()) ; }

			writer.Close() ; 
		}
	}
}
