/*
 * Loads the item experience table from a binary file or a byte array into DataList, keyed by
 * KeyID, and can write the table out as text. Both load paths check the same header and then call
 * ReadRecode once per record, so file input and memory input use one byte layout. DataList is
 * never cleared, so records from every load stay in it together.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

namespace GDS_ClientReader
{
	public class GDS_ItemExpMgr : GDS_ManagerReader
	{
		public Dictionary<int, GDS_ClientDefine.GDS_ItemExp> DataList = new Dictionary<int, GDS_ClientDefine.GDS_ItemExp>();

		/// <summary>
		/// Returns true when the file exists but cannot be opened for exclusive reading, for
		/// example while another handle is open on it. The two not-found exceptions derive from
		/// IOException, so they are caught first and rethrown rather than reported as a lock.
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
			// Checks again once a second and goes on only after an exclusive open succeeds; it
			// waits for as long as the lock lasts.
			while (IsFileLocked(taskFileInfo))
			{
				Thread.Sleep(1000);
			}
			
			// The using block closes the stream even if loading throws.
			using (BinaryReader reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
			{
			
			// The header is a 16-bit type ID that must equal 5098, then a 16-bit version of at
			// least 1, then a 32-bit record count; a count of zero or less reads no records.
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
		/// Each record is five little-endian Int32 values, 20 bytes, read in the order KeyID, ID,
		/// Lv, GainExp, Price. A file with three records is 8 + 3 × 20 = 68 bytes.
		/// </summary>
		private void ReadRecode(BinaryReader Reader)
		{
			GDS_ClientDefine.GDS_ItemExp TempGDS = new GDS_ClientDefine.GDS_ItemExp();
			TempGDS.KeyID = Reader.ReadInt32();
			TempGDS.ID = Reader.ReadInt32();
			TempGDS.Lv = Reader.ReadInt32();
			TempGDS.GainExp = Reader.ReadInt32();
			TempGDS.Price = Reader.ReadInt32();
			
			// Add throws on a KeyID that is already present, including one left from an earlier
			// load.
			DataList.Add(TempGDS.KeyID, TempGDS);
			
		}

		
		public void DumpTable(string DumpBaseDir)
		{
			// StreamWriter replaces any existing ItemExp.txt and writes one GetDebugString line
			// per entry, in dictionary enumeration order.
			StreamWriter OutputFile = new StreamWriter(DumpBaseDir + "\\"+"ItemExp.txt");
			OutputFile.WriteLine("-------------------------------- Dump Table = ItemExp -----------------------------------");
			foreach (var item in DataList)
			{
				OutputFile.WriteLine(item.Value.GetDebugString());
			}
			
			OutputFile.Close();
		}
	}
	
}
