/*
 * Loads player active skill definitions from a binary file or a byte array into DataList, keyed by
 * skill ID, and can dump them to text. Both loaders read the shared header and then call
 * ReadRecode once for each counted record. Each record holds nine hit slots of the same shape,
 * followed by timing, animation names, icon, description and three level effects, so the read
 * order in ReadRecode defines the record format.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

namespace GDS_ClientReader
{
	public class GDS_PlayerActiveSkillMgr : GDS_ManagerReader
	{
		public Dictionary<int, GDS_ClientDefine.GDS_PlayerActiveSkill> DataList = new Dictionary<int, GDS_ClientDefine.GDS_PlayerActiveSkill>();

		/// <summary>
		/// Opens the file exclusively only to test it; any IOException except a missing file or
		/// directory means another handle is open on it.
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
			// Polls every second without a limit until the file can be opened exclusively.
			while (IsFileLocked(taskFileInfo))
			{
				Thread.Sleep(1000);
			}
			
			// The using block closes the reader even when an exception comes from a header check or a
			// short record.
			using (BinaryReader reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
			{
			
			// The type ID must equal 5098 and the version must be at least 1; after these comes an
			// Int32 count of skill records.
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
			// Uses the same parsing as the file path. A truncated buffer throws
			// EndOfStreamException partway through a record, and skills read before that point
			// remain in DataList.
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
		/// Every record has 140 fixed bytes: ID 4, nine hit slots of 14 bytes each (126), CoolTime
		/// 4, and three Int16 level effects (6). Six length-prefixed strings come between these:
		/// Name, the three Animation fields, Icon and Desc.
		/// </summary>
		private void ReadRecode(BinaryReader Reader)
		{
			GDS_ClientDefine.GDS_PlayerActiveSkill TempGDS = new GDS_ClientDefine.GDS_PlayerActiveSkill();
			TempGDS.ID = Reader.ReadInt32();
			TempGDS.Name = Reader.ReadString();
			// A hit slot is one Int16 effect type followed by three Single parameters, 2 + 3 × 4 =
			// 14 bytes; slots 1 to 9 repeat this pattern back to back.
			TempGDS.Hit_1_SkillType = (GDE_SkillEffect)Reader.ReadInt16();
			TempGDS.Hit_1_Param_1 = Reader.ReadSingle();
			TempGDS.Hit_1_Param_2 = Reader.ReadSingle();
			TempGDS.Hit_1_Param_3 = Reader.ReadSingle();
			TempGDS.Hit_2_SkillType = (GDE_SkillEffect)Reader.ReadInt16();
			TempGDS.Hit_2_Param_1 = Reader.ReadSingle();
			TempGDS.Hit_2_Param_2 = Reader.ReadSingle();
			TempGDS.Hit_2_Param_3 = Reader.ReadSingle();
			TempGDS.Hit_3_SkillType = (GDE_SkillEffect)Reader.ReadInt16();
			TempGDS.Hit_3_Param_1 = Reader.ReadSingle();
			TempGDS.Hit_3_Param_2 = Reader.ReadSingle();
			TempGDS.Hit_3_Param_3 = Reader.ReadSingle();
			TempGDS.Hit_4_SkillType = (GDE_SkillEffect)Reader.ReadInt16();
			TempGDS.Hit_4_Param_1 = Reader.ReadSingle();
			TempGDS.Hit_4_Param_2 = Reader.ReadSingle();
			TempGDS.Hit_4_Param_3 = Reader.ReadSingle();
			TempGDS.Hit_5_SkillType = (GDE_SkillEffect)Reader.ReadInt16();
			TempGDS.Hit_5_Param_1 = Reader.ReadSingle();
			TempGDS.Hit_5_Param_2 = Reader.ReadSingle();
			TempGDS.Hit_5_Param_3 = Reader.ReadSingle();
			TempGDS.Hit_6_SkillType = (GDE_SkillEffect)Reader.ReadInt16();
			TempGDS.Hit_6_Param_1 = Reader.ReadSingle();
			TempGDS.Hit_6_Param_2 = Reader.ReadSingle();
			TempGDS.Hit_6_Param_3 = Reader.ReadSingle();
			TempGDS.Hit_7_SkillType = (GDE_SkillEffect)Reader.ReadInt16();
			TempGDS.Hit_7_Param_1 = Reader.ReadSingle();
			TempGDS.Hit_7_Param_2 = Reader.ReadSingle();
			TempGDS.Hit_7_Param_3 = Reader.ReadSingle();
			TempGDS.Hit_8_SkillType = (GDE_SkillEffect)Reader.ReadInt16();
			TempGDS.Hit_8_Param_1 = Reader.ReadSingle();
			TempGDS.Hit_8_Param_2 = Reader.ReadSingle();
			TempGDS.Hit_8_Param_3 = Reader.ReadSingle();
			TempGDS.Hit_9_SkillType = (GDE_SkillEffect)Reader.ReadInt16();
			TempGDS.Hit_9_Param_1 = Reader.ReadSingle();
			TempGDS.Hit_9_Param_2 = Reader.ReadSingle();
			TempGDS.Hit_9_Param_3 = Reader.ReadSingle();
			// CoolTime is a 32-bit float read right after slot 9; reading it before the slots
			// finish would shift every later field.
			TempGDS.CoolTime = Reader.ReadSingle();
			TempGDS.Animation = Reader.ReadString();
			TempGDS.Animation2 = Reader.ReadString();
			TempGDS.Animation3 = Reader.ReadString();
			TempGDS.Icon = Reader.ReadString();
			TempGDS.Desc = Reader.ReadString();
			// The three level effects are Int16 values cast to GDE_SK_Active without checking that
			// each value is a defined member.
			TempGDS.SkillLevelEffect_1 = (GDE_SK_Active)Reader.ReadInt16();
			TempGDS.SkillLevelEffect_2 = (GDE_SK_Active)Reader.ReadInt16();
			TempGDS.SkillLevelEffect_3 = (GDE_SK_Active)Reader.ReadInt16();
			
			// Add rejects a skill ID that is already in DataList by throwing, and the load stops
			// there.
			DataList.Add(TempGDS.ID, TempGDS);
			
		}

		
		public void DumpTable(string DumpBaseDir)
		{
			// Writes PlayerActiveSkill.txt under DumpBaseDir: a banner line, then one debug line
			// per skill, replacing any old file.
			StreamWriter OutputFile = new StreamWriter(DumpBaseDir + "\\"+"PlayerActiveSkill.txt");
			OutputFile.WriteLine("-------------------------------- Dump Table = PlayerActiveSkill -----------------------------------");
			foreach (var item in DataList)
			{
				OutputFile.WriteLine(item.Value.GetDebugString());
			}
			
			OutputFile.Close();
		}
	}
	
}
