/*
 * Loads active skill level effect records from a binary file or a byte array into DataList, keyed
 * by ID, and can dump them to text. LoadDataFile waits out any exclusive lock first; both loaders
 * then check the header and pass the reader to ReadRecode for each counted record. The record ends
 * with an Int16 class type, and EffectValue is read as a float.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

namespace GDS_ClientReader
{
	public class GDS_PlayerLevelSkillEffect_ActiveMgr : GDS_ManagerReader
	{
		public Dictionary<int, GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active> DataList = new Dictionary<int, GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active>();

		/// <summary>
		/// Returns true when an exclusive read open raises an IOException; file-not-found and
		/// directory-not-found are rethrown because they are IOException subclasses.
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
			// Rechecks every 1000 ms and never gives up while another handle keeps the file open.
			while (IsFileLocked(taskFileInfo))
			{
				Thread.Sleep(1000);
			}
			
			// On an exception before Close, the using block closes the stream.
			using (BinaryReader reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
			{
			
			// Both header checks must pass (type 5098, version at least 1) before the record count
			// is read.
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
			// Reads the same layout from memory; short input throws EndOfStreamException, and the
			// records already read stay loaded.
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
		/// A record has 28 fixed bytes: ID 4, EffectID Int16 2, EffectValue Single 4, four Int32
		/// values 16, and ClassType Int16 2. Title, Description and Icon strings sit between the
		/// Int32 values and ClassType.
		/// </summary>
		private void ReadRecode(BinaryReader Reader)
		{
			GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active TempGDS = new GDS_ClientDefine.GDS_PlayerLevelSkillEffect_Active();
			TempGDS.ID = Reader.ReadInt32();
			TempGDS.EffectID = (GDE_SK_Active)Reader.ReadInt16();
			// EffectValue is a 4-byte Single here; reading it as an integer would give the right
			// length but the wrong value.
			TempGDS.EffectValue = Reader.ReadSingle();
			TempGDS.SkillLv = Reader.ReadInt32();
			TempGDS.ReqLv = Reader.ReadInt32();
			TempGDS.ReqGold = Reader.ReadInt32();
			TempGDS.ReqGem = Reader.ReadInt32();
			TempGDS.Title = Reader.ReadString();
			TempGDS.Description = Reader.ReadString();
			TempGDS.Icon = Reader.ReadString();
			TempGDS.ClassType = (GDE_ClassType)Reader.ReadInt16();
			
			// A duplicate ID makes Add throw, so each ID may appear only once across all loads
			// into this instance.
			DataList.Add(TempGDS.ID, TempGDS);
			
		}

		
		public void DumpTable(string DumpBaseDir)
		{
			// Overwrites PlayerLevelSkillEffect_Active.txt with one debug line per entry after the
			// banner.
			StreamWriter OutputFile = new StreamWriter(DumpBaseDir + "\\"+"PlayerLevelSkillEffect_Active.txt");
			OutputFile.WriteLine("-------------------------------- Dump Table = PlayerLevelSkillEffect_Active -----------------------------------");
			foreach (var item in DataList)
			{
				OutputFile.WriteLine(item.Value.GetDebugString());
			}
			
			OutputFile.Close();
		}
	}
	
}
