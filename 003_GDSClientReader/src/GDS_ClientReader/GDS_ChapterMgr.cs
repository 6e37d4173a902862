/*
 * Reads the Chapter table into DataList, keyed by ID, from a file or from a byte array that share
 * one layout. The layout is an Int16 tag of 5098, an Int16 version of at least 1 and an Int32
 * count, followed by that many records that ReadRecode reads field by field. The file loader waits
 * in one-second steps while IsFileLocked reports the file as held, then reads it once and leaves
 * the loop. A header exception escapes the loop without a retry. DumpTable writes the loaded
 * records as text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// \ingroup GDSubSystem
/// @{
/// @file 	GDS_ChapterMgr.cs
/// @brief 	챕터 (Chapter.data) 파일 로더
namespace GDS_ClientReader
{
public class GDS_ChapterMgr : GDS_ManagerReader
{
	 public Dictionary<int, GDS_ClientDefine.GDS_Chapter> DataList = new Dictionary<int, GDS_ClientDefine.GDS_Chapter>();

	 public GDS_ChapterMgr()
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
			// FileNotFoundException and DirectoryNotFoundException both derive from IOException,
			// so these handlers must come before the IOException one. Otherwise a missing file
			// would be reported as locked and LoadDataFile would keep waiting.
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
		GDS_ClientDefine.GDS_Chapter Temp = new GDS_ClientDefine.GDS_Chapter();

		#region ------------------------ 컬럼 필드 -----------------------------------
		// The fixed-size fields add up to 40 bytes per record: seven Int32, two Int16 and one
		// Int64. The five strings add their own lengths on top.
		Temp.ID = Reader.ReadInt32(); 
		Temp.StagePack_ID_Easy = Reader.ReadInt32(); 
		Temp.StagePack_ID_Normal = Reader.ReadInt32(); 
		Temp.StagePack_ID_Hard = Reader.ReadInt32(); 
		// ReadString reads a 7-bit encoded length prefix followed by UTF-8 bytes, so the offset of
		// every later field depends on this string's length.
		Temp.Name = Reader.ReadString(); 
		Temp.UI_Order = Reader.ReadInt32(); 
		Temp.LevelName = Reader.ReadString(); 
		Temp.SpawnIndex = Reader.ReadString(); 
		Temp.ChapterImg = Reader.ReadString(); 
		Temp.Enable_Type = (GDE_DungeonDate) Reader.ReadInt16(); 
		// The Int64 is taken as a DateTime tick count in 100 ns units, so a stored 0 yields
		// DateTime.MinValue.
		Temp.Enable_Time = new DateTime(Reader.ReadInt64()); 
		Temp.Enable_Duration = Reader.ReadInt32(); 
		Temp.Reward_text = Reader.ReadString(); 
		Temp.ChapterIcon = Reader.ReadInt32(); 
		Temp.ChapterType = (GDE_ChapterType) Reader.ReadInt16(); 
		#endregion

		DataList.Add(Temp.ID, Temp);
	 }

	 public void DumpTable(string DumpBaseDir)
	 {
		string DumpFilePath = DumpBaseDir + "\\Chapter.txt";
		StreamWriter Writer = new StreamWriter(DumpFilePath);

		Writer.WriteLine("-------------------------------- Dump Table = Chapter -----------------------------------"); 

		foreach(KeyValuePair<int, GDS_ClientDefine.GDS_Chapter> TableData in DataList)
		{
		   Writer.WriteLine(TableData.Value.GetDebugString());
		}
		Writer.Close();
	 }
}
}//namespace GDS_ClientReader
/// @}
