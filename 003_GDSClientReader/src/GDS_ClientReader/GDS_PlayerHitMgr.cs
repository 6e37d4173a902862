/*
 * Loads player hit records from a binary file or a byte array into DataList, keyed by ID, and can
 * dump them to text. The file path waits for exclusive access; then both paths validate the header
 * and call ReadRecode once per counted record. Each record holds one animation name plus range,
 * angle and a single skill effect with three parameters.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

namespace GDS_ClientReader
{
	public class GDS_PlayerHitMgr : GDS_ManagerReader
	{
		public Dictionary<int, GDS_ClientDefine.GDS_PlayerHit> DataList = new Dictionary<int, GDS_ClientDefine.GDS_PlayerHit>();

		/// <summary>
		/// An IOException on an exclusive open means the file is in use, so the method returns
		/// true; a missing file or directory is rethrown instead.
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
			// Sleeps one second per failed check and continues only after an exclusive open
			// succeeds.
			while (IsFileLocked(taskFileInfo))
			{
				Thread.Sleep(1000);
			}
			
			// An early throw skips Close, but the using block still closes the file.
			using (BinaryReader reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
			{
			
			// The header must hold type ID 5098 and a version of 1 or more before the Int32 record
			// count is read.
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
			// Applies the header checks and record parsing of LoadDataFile to a byte array;
			// running out of bytes throws EndOfStreamException.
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
		/// A record is 30 fixed bytes plus the AniName string: ID and HitNo as Int32, AttackRange
		/// and AttackAngle as Single, SkillType as Int16, then three Single parameters.
		/// </summary>
		private void ReadRecode(BinaryReader Reader)
		{
			GDS_ClientDefine.GDS_PlayerHit TempGDS = new GDS_ClientDefine.GDS_PlayerHit();
			TempGDS.ID = Reader.ReadInt32();
			TempGDS.AniName = Reader.ReadString();
			TempGDS.HitNo = Reader.ReadInt32();
			TempGDS.AttackRange = Reader.ReadSingle();
			TempGDS.AttackAngle = Reader.ReadSingle();
			TempGDS.SkillType = (GDE_SkillEffect)Reader.ReadInt16();
			TempGDS.SkillParam_1 = Reader.ReadSingle();
			TempGDS.SkillParam_2 = Reader.ReadSingle();
			TempGDS.SkillParam_3 = Reader.ReadSingle();
			
			// Throws on a duplicate ID, including one left in DataList from a previous load.
			DataList.Add(TempGDS.ID, TempGDS);
			
		}

		
		public void DumpTable(string DumpBaseDir)
		{
			// Replaces PlayerHit.txt with a banner line and one GetDebugString line per hit entry.
			StreamWriter OutputFile = new StreamWriter(DumpBaseDir + "\\"+"PlayerHit.txt");
			OutputFile.WriteLine("-------------------------------- Dump Table = PlayerHit -----------------------------------");
			foreach (var item in DataList)
			{
				OutputFile.WriteLine(item.Value.GetDebugString());
			}
			
			OutputFile.Close();
		}
	}
	
}
