/*
 * Loads the Act table from a binary stream into DataList, keyed by record ID. The stream can be a
 * file on disk or an in-memory byte array, and both use one layout. Each load path checks the same
 * 8-byte header, then calls ReadRecode once per record: the header is an Int16 type tag that must
 * be 5098, an Int16 version of at least 1, and an Int32 record count. The file path first polls
 * IsFileLocked once a second until the file can be opened exclusively. DumpTable writes every
 * loaded record back out as text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// \ingroup GDSubSystem
/// @{
/// @file 	GDS_ActMgr.cs
/// @brief 	액트 (Act.data) 파일 로더
namespace GDS_ClientReader
{
public class GDS_ActMgr : GDS_ManagerReader
{
	 /// <summary>
	 /// No load method here clears this map, so loading twice into one instance adds to it, and a
	 /// repeated ID throws ArgumentException from Dictionary.Add.
	 /// </summary>
	 public Dictionary<int, GDS_ClientDefine.GDS_Act> DataList = new Dictionary<int, GDS_ClientDefine.GDS_Act>();

	 public GDS_ActMgr()
	 {

	 }


	 public static bool IsFileLocked(FileInfo file)
	 {
		FileStream stream = null;

		try
		{
			// With FileShare.None the open fails with an IOException while any other handle is
			// open on the file; the finally block closes the stream, so the probe releases the
			// file at once.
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
			   
			// After this header each Act record is a fixed 14 bytes: three Int32 values and one
			// Int16. A file holding 3 records is therefore 8 + 42 = 50 bytes.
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
		GDS_ClientDefine.GDS_Act Temp = new GDS_ClientDefine.GDS_Act();

		#region ------------------------ 컬럼 필드 -----------------------------------
		Temp.ID = Reader.ReadInt32(); 
		Temp.ChapterID_1 = Reader.ReadInt32(); 
		Temp.ChapterID_2 = Reader.ReadInt32(); 
		Temp.DungeonType = (GDE_DungeonType) Reader.ReadInt16(); 
		#endregion

		DataList.Add(Temp.ID, Temp);
	 }

	 public void DumpTable(string DumpBaseDir)
	 {
		string DumpFilePath = DumpBaseDir + "\\Act.txt";
		StreamWriter Writer = new StreamWriter(DumpFilePath);

		Writer.WriteLine("-------------------------------- Dump Table = Act -----------------------------------"); 

		foreach(KeyValuePair<int, GDS_ClientDefine.GDS_Act> TableData in DataList)
		{
		   Writer.WriteLine(TableData.Value.GetDebugString());
		}
		Writer.Close();
	 }
}
}//namespace GDS_ClientReader
/// @}
