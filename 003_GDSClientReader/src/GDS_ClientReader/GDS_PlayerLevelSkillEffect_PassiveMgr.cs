/*
 * Loads passive skill level effect records from a binary file or a byte array into DataList, keyed
 * by ID, and can write them to a text dump. Loading waits for exclusive file access (file path
 * only), checks the header, then calls ReadRecode once per counted record. This record stores
 * EffectValue as an Int32 and has no trailing class field.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

namespace GDS_ClientReader
{
	public class GDS_PlayerLevelSkillEffect_PassiveMgr : GDS_ManagerReader
	{
		public Dictionary<int, GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Passive> DataList = new Dictionary<int, GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Passive>();

		/// <summary>
		/// Treats an IOException from an exclusive open as a lock; a missing file or directory is
		/// passed on to the caller as an exception.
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
			// Blocks in one-second sleeps until the exclusive open test succeeds.
			while (IsFileLocked(taskFileInfo))
			{
				Thread.Sleep(1000);
			}
			
			// The using block disposes the stream if the header check or record parsing throws.
			using (BinaryReader reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
			{
			
			// The type ID must be 5098 and the version at least 1; the Int32 count that follows
			// sets how many records are read.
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
			// The in-memory path parses exactly as the file path does, minus the lock wait;
			// truncated bytes throw EndOfStreamException.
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
		/// Each record has 26 fixed bytes: ID 4, EffectID Int16 2, EffectValue Int32 4, and
		/// SkillLv, ReqLv, ReqGold, ReqGem 16. These are followed by the Title, Description and
		/// Icon strings.
		/// </summary>
		private void ReadRecode(BinaryReader Reader)
		{
			GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Passive TempGDS = new GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Passive();
			TempGDS.ID = Reader.ReadInt32();
			TempGDS.EffectID = (GDE_SK_Passive)Reader.ReadInt16();
			// EffectValue is read as Int32 here, not as a Single; the four bytes must be
			// interpreted the way they were written.
			TempGDS.EffectValue = Reader.ReadInt32();
			TempGDS.SkillLv = Reader.ReadInt32();
			TempGDS.ReqLv = Reader.ReadInt32();
			TempGDS.ReqGold = Reader.ReadInt32();
			TempGDS.ReqGem = Reader.ReadInt32();
			TempGDS.Title = Reader.ReadString();
			TempGDS.Description = Reader.ReadString();
			TempGDS.Icon = Reader.ReadString();
			
			// Add throws on an ID that is already stored, which aborts the rest of the load.
			DataList.Add(TempGDS.ID, TempGDS);
			
		}

		
		public void DumpTable(string DumpBaseDir)
		{
			// Replaces PlayerLevelSkillEffect_Passive.txt with a banner and one debug line per
			// entry, in dictionary order.
			StreamWriter OutputFile = new StreamWriter(DumpBaseDir + "\\"+"PlayerLevelSkillEffect_Passive.txt");
			OutputFile.WriteLine("-------------------------------- Dump Table = PlayerLevelSkillEffect_Passive -----------------------------------");
			foreach (var item in DataList)
			{
				OutputFile.WriteLine(item.Value.GetDebugString());
			}
			
			OutputFile.Close();
		}
	}
	
}
