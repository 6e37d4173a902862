/*
 * Loads the StagePack table into DataList, keyed by ID, from a file or from a byte array. Both
 * inputs carry an 8-byte header (tag 5098, a version of at least 1 and an Int32 count) followed by
 * fixed-size records. The file loader first polls once a second until the file can be opened
 * exclusively, then reads it in one pass. DumpTable writes each record's debug string to
 * StagePack.txt under the given directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// \ingroup GDSubSystem
/// @{
/// @file 	GDS_StagePackMgr.cs
/// @brief 	스테이지 묶음 (StagePack.data) 파일 로더
namespace GDS_ClientReader
{
public class GDS_StagePackMgr : GDS_ManagerReader
{
	 public Dictionary<int, GDS_ClientDefine.GDS_StagePack> DataList = new Dictionary<int, GDS_ClientDefine.GDS_StagePack>();

	 public GDS_StagePackMgr()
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
	
			// Records are read back to back with no per-record length. A ReadRecode that reads too
			// few or too many bytes misaligns every later record, and reading past the end throws
			// EndOfStreamException.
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
		GDS_ClientDefine.GDS_StagePack Temp = new GDS_ClientDefine.GDS_StagePack();

		#region ------------------------ 컬럼 필드 -----------------------------------
		// Each record is eleven Int32 values, 44 bytes: the ID, then Stage_1 to Stage_10. Three
		// records take 8 + 132 = 140 bytes.
		Temp.ID = Reader.ReadInt32(); 
		Temp.Stage_1 = Reader.ReadInt32(); 
		Temp.Stage_2 = Reader.ReadInt32(); 
		Temp.Stage_3 = Reader.ReadInt32(); 
		Temp.Stage_4 = Reader.ReadInt32(); 
		Temp.Stage_5 = Reader.ReadInt32(); 
		Temp.Stage_6 = Reader.ReadInt32(); 
		Temp.Stage_7 = Reader.ReadInt32(); 
		Temp.Stage_8 = Reader.ReadInt32(); 
		Temp.Stage_9 = Reader.ReadInt32(); 
		Temp.Stage_10 = Reader.ReadInt32(); 
		#endregion

		DataList.Add(Temp.ID, Temp);
	 }

	 public void DumpTable(string DumpBaseDir)
	 {
		string DumpFilePath = DumpBaseDir + "\\StagePack.txt";
		StreamWriter Writer = new StreamWriter(DumpFilePath);

		Writer.WriteLine("-------------------------------- Dump Table = StagePack -----------------------------------"); 

		foreach(KeyValuePair<int, GDS_ClientDefine.GDS_StagePack> TableData in DataList)
		{
		   // GetDebugString on each record supplies the line text after the header line, and Close
		   // flushes the writer so the file holds every line.
		   Writer.WriteLine(TableData.Value.GetDebugString());
		}
		Writer.Close();
	 }
}
}//namespace GDS_ClientReader
/// @}
