/*
 * Loads the item option table from a binary file or a byte array into DataList, keyed by option
 * ID, and can dump it as text. Each loader checks the header and then reads a counted run of
 * fixed-size records through ReadRecode. LoadDataFile waits for exclusive access first;
 * LoadDataFromMemory skips that wait.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

namespace GDS_ClientReader
{
	public class GDS_ItemOptionMgr : GDS_ManagerReader
	{
		public Dictionary<int, GDS_ClientDefine.GDS_ItemOption> DataList = new Dictionary<int, GDS_ClientDefine.GDS_ItemOption>();

		/// <summary>
		/// Reports true only for an IOException other than a missing file or directory; those two
		/// are rethrown to the caller.
		/// </summary>
		public static bool IsFileLocked(FileInfo file)
		{
			 FileStream stream = null;
			 
			 try
			 {
				 stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
			 }
			 catch (DirectoryNotFoundException) 
			 { 
				 throw;
			 }
			 catch (FileNotFoundException) 
			 {
				 throw;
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
			 
			 return false;
		}

		public override void LoadDataFile(string DataFilePath)
		{
			
			FileInfo taskFileInfo = new FileInfo(DataFilePath);
			// Sleeps one second between checks until no other handle blocks an exclusive open.
			while (IsFileLocked(taskFileInfo))
			{
				Thread.Sleep(1000);
			}
			
			// The using block closes the file even if a check or a read throws.
			using (BinaryReader reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
			{
			
			// The file must start with the 16-bit value 5098 and a version of at least 1;
			// otherwise loading stops before any record is read.
			int HeaderID = reader.ReadInt16();
			if (HeaderID != 5098)
				throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
			int Ver = reader.ReadInt16();
			if (Ver < 1)
				throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
			
			int TotalRecordCount =reader.ReadInt32();
			for ( int Index = 0 ; Index < TotalRecordCount ; Index++ )
			{	
				ReadRecode(reader);	
				
			}
			
			
			reader.Close();
			}
			
		}
		
		public override void LoadDataFromMemory(byte[] bytes)
		{
			// Reads the same header and records as LoadDataFile, with no lock wait because the
			// data is already in memory.
			BinaryReader reader = new BinaryReader(new MemoryStream(bytes));
			
			int HeaderID = reader.ReadInt16();
			if (HeaderID != 5098)
				throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
			int Ver = reader.ReadInt16();
			if (Ver < 1)
				throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
		
			
			int TotalRecordCount =reader.ReadInt32();
			for ( int Index = 0 ; Index < TotalRecordCount ; Index++ )
			{	
				ReadRecode(reader);	
				
			}
			
			reader.Close();
		}
		
		
		/// <summary>
		/// Each record is 26 bytes: ID Int32, MainOption as Int16, then five Int32 values. Two
		/// records make a 8 + 2 × 26 = 60 byte file.
		/// </summary>
		private void ReadRecode(BinaryReader Reader)
		{
			GDS_ClientDefine.GDS_ItemOption TempGDS = new GDS_ClientDefine.GDS_ItemOption();
			TempGDS.ID = Reader.ReadInt32();
			TempGDS.MainOption = (GDE_ItemMainOption)Reader.ReadInt16();
			TempGDS.MainValue = Reader.ReadInt32();
			TempGDS.MainValueRangeMin = Reader.ReadInt32();
			TempGDS.MainValueRangeMax = Reader.ReadInt32();
			TempGDS.BattleRangeMin = Reader.ReadInt32();
			TempGDS.BattleRangeMax = Reader.ReadInt32();
			
			// A repeated ID makes Add throw, which ends the load partway through.
			DataList.Add(TempGDS.ID, TempGDS);
			
		}

		
		public void DumpTable(string DumpBaseDir)
		{
			// One GetDebugString line per option goes into ItemOption.txt, replacing any earlier
			// dump.
			StreamWriter OutputFile = new StreamWriter(DumpBaseDir + "\\"+"ItemOption.txt");
			OutputFile.WriteLine("-------------------------------- Dump Table = ItemOption -----------------------------------");
			foreach (var item in DataList)
			{
				OutputFile.WriteLine(item.Value.GetDebugString());
			}
			
			OutputFile.Close();
		}
	}
	
}
