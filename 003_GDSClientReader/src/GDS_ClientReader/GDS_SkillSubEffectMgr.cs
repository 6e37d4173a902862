/*
 * Loads the SkillSubEffect table into DataList, keyed by ID, from a data file or from a byte
 * array. Both paths check the Int16 tag 5098 and a version of at least 1, read an Int32 count, and
 * then call ReadRecode that many times. The file path first waits, one second per try, for an
 * exclusive open to succeed. DumpTable writes one text line per loaded record.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// \ingroup GDSubSystem
/// @{
/// @file 	GDS_SkillSubEffectMgr.cs
/// @brief 	스킬 2차 효과 (SkillSubEffect.data) 파일 로더
namespace GDS_ClientReader
{
public class GDS_SkillSubEffectMgr : GDS_ManagerReader
{
	 public Dictionary<int, GDS_ClientDefine.GDS_SkillSubEffect> DataList = new Dictionary<int, GDS_ClientDefine.GDS_SkillSubEffect>();

	 public GDS_SkillSubEffectMgr()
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

	 /// <summary>
	 /// This path uses the same header and record steps as LoadDataFile but skips the lock polling.
	 /// The MemoryStream wraps the caller's array and is read from offset 0.
	 /// </summary>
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
		GDS_ClientDefine.GDS_SkillSubEffect Temp = new GDS_ClientDefine.GDS_SkillSubEffect();

		#region ------------------------ 컬럼 필드 -----------------------------------
		// Each record is a fixed 18 bytes: an Int32 ID, an Int16 pattern and three floats. A file
		// with 10 records is therefore 8 + 180 = 188 bytes.
		Temp.ID = Reader.ReadInt32(); 
		Temp.SubEffect_Pattern = (GDE_SkillSubEffect) Reader.ReadInt16(); 
		Temp.SubEffect_Param1 = Reader.ReadSingle(); 
		Temp.SubEffect_Param2 = Reader.ReadSingle(); 
		Temp.SubEffect_Time = Reader.ReadSingle(); 
		#endregion

		DataList.Add(Temp.ID, Temp);
	 }

	 public void DumpTable(string DumpBaseDir)
	 {
		// The path is built by plain concatenation with a backslash. StreamWriter replaces any
		// existing file at that path rather than appending to it.
		string DumpFilePath = DumpBaseDir + "\\SkillSubEffect.txt";
		StreamWriter Writer = new StreamWriter(DumpFilePath);

		Writer.WriteLine("-------------------------------- Dump Table = SkillSubEffect -----------------------------------"); 

		foreach(KeyValuePair<int, GDS_ClientDefine.GDS_SkillSubEffect> TableData in DataList)
		{
		   Writer.WriteLine(TableData.Value.GetDebugString());
		}
		Writer.Close();
	 }
}
}//namespace GDS_ClientReader
/// @}
