/*
 * Parses the MonsterSkill table into DataList, keyed by ID, from a file or from an in-memory byte
 * array that share one layout. A header holds the tag 5098, a version of at least 1 and a record
 * count; ReadRecode then pulls each record's fields in a fixed order. The file path loops,
 * sleeping a second per try, until IsFileLocked allows it to read, and then breaks out after one
 * full read. DumpTable writes the map's records out as text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// \ingroup GDSubSystem
/// @{
/// @file 	GDS_MonsterSkillMgr.cs
/// @brief 	몬스터 스킬 (MonsterSkill.data) 파일 로더
namespace GDS_ClientReader
{
public class GDS_MonsterSkillMgr : GDS_ManagerReader
{
	 public Dictionary<int, GDS_ClientDefine.GDS_MonsterSkill> DataList = new Dictionary<int, GDS_ClientDefine.GDS_MonsterSkill>();

	 public GDS_MonsterSkillMgr()
	 {

	 }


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
			//the file is unavailable because it is:
			//still being written to
			//or being processed by another thread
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
		FileInfo file = new FileInfo(DataFilePath);

		while (true)
		{
			// Each failed probe sleeps the calling thread for 1000 ms. For example, a file
			// released 3.5 s after the first probe is read on the fifth probe, at about 4 s.
			if(IsFileLocked(file))
			{
			   System.Threading.Thread.Sleep (1000);
			   continue;
			}
			
			using (BinaryReader Reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
			{
			   
			int DataType = Reader.ReadInt16();
			if(DataType != 5098)
			   throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");

			int Version = Reader.ReadInt16();
			if(Version < 1)
			   throw new NotMatchedVersionException("데이터 버젼이 낮습니다");

			// A count of 0 or any negative value reads no records and leaves DataList unchanged.
			int count = Reader.ReadInt32();
	
			for (int i = 0; i < count; i++)
			{
			   ReadRecode(Reader);
			}

			Reader.Close();			
			}
			break;
		}	   
	 }

	 public override void LoadDataFromMemory(byte[] bytes)
	 {
		BinaryReader Reader = new BinaryReader(new MemoryStream(bytes));

		int DataType = Reader.ReadInt16();
		if(DataType != 5098)
		   throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");

		int Version = Reader.ReadInt16();
		if(Version < 1)
		   throw new NotMatchedVersionException("데이터 버젼이 낮습니다");

		int count = Reader.ReadInt32();

		for (int i = 0; i < count; i++)
		{
		   ReadRecode(Reader);
		}

		Reader.Close();			
	 }

	 private void ReadRecode(BinaryReader Reader)
	 {
		GDS_ClientDefine.GDS_MonsterSkill Temp = new GDS_ClientDefine.GDS_MonsterSkill();

		#region ------------------------ 컬럼 필드 -----------------------------------
		Temp.ID = Reader.ReadInt32(); 
		Temp.Name = Reader.ReadString(); 
		// Each of the three hits is an Int16 effect type followed by three floats, 14 bytes in
		// all. Adding the ID, Hit_Character, DOT_Type, the two DOT floats and SkillSubEffect gives
		// a fixed part of 64 bytes, plus the Name string.
		Temp.Hit_1_SkillType = (GDE_SkillEffect) Reader.ReadInt16(); 
		Temp.Hit_1_Param_1 = Reader.ReadSingle(); 
		Temp.Hit_1_Param_2 = Reader.ReadSingle(); 
		Temp.Hit_1_Param_3 = Reader.ReadSingle(); 
		Temp.Hit_2_SkillType = (GDE_SkillEffect) Reader.ReadInt16(); 
		Temp.Hit_2_Param_1 = Reader.ReadSingle(); 
		Temp.Hit_2_Param_2 = Reader.ReadSingle(); 
		Temp.Hit_2_Param_3 = Reader.ReadSingle(); 
		Temp.Hit_3_SkillType = (GDE_SkillEffect) Reader.ReadInt16(); 
		Temp.Hit_3_Param_1 = Reader.ReadSingle(); 
		Temp.Hit_3_Param_2 = Reader.ReadSingle(); 
		Temp.Hit_3_Param_3 = Reader.ReadSingle(); 
		Temp.Hit_Character = Reader.ReadInt32(); 
		Temp.DOT_Type = (GDE_DOT_Type) Reader.ReadInt16(); 
		Temp.DOT_DamageMul = Reader.ReadSingle(); 
		Temp.DOT_Duration = Reader.ReadSingle(); 
		Temp.SkillSubEffect = Reader.ReadInt32(); 
		#endregion

		// The casts to the GDE_ enums do not check that the stored Int16 is a defined member, so
		// an undefined value is kept as it is.
		DataList.Add(Temp.ID, Temp);
	 }

	 public void DumpTable(string DumpBaseDir)
	 {
		string DumpFilePath = DumpBaseDir + "\\MonsterSkill.txt";
		StreamWriter Writer = new StreamWriter(DumpFilePath);

		Writer.WriteLine("-------------------------------- Dump Table = MonsterSkill -----------------------------------"); 

		foreach(KeyValuePair<int, GDS_ClientDefine.GDS_MonsterSkill> TableData in DataList)
		{
		   Writer.WriteLine(TableData.Value.GetDebugString());
		}
		Writer.Close();
	 }
}
}//namespace GDS_ClientReader
/// @}
