/*
 * Reads the EnvObject table into DataList, keyed by ID, either from a file path or from a byte
 * array. Both sources are parsed the same way: a type tag and version check, an Int32 record
 * count, and then one ReadRecode call per record. The file path waits in one-second steps while
 * the file cannot be opened exclusively. DumpTable writes each loaded record's debug string to a
 * text file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// \ingroup GDSubSystem
/// @{
/// @file 	GDS_EnvObjectMgr.cs
/// @brief 	환경 오브젝트 (EnvObject.data) 파일 로더
namespace GDS_ClientReader
{
public class GDS_EnvObjectMgr : GDS_ManagerReader
{
	 public Dictionary<int, GDS_ClientDefine.GDS_EnvObject> DataList = new Dictionary<int, GDS_ClientDefine.GDS_EnvObject>();

	 public GDS_EnvObjectMgr()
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
			
			// The using block disposes the reader and its FileStream even when a header check
			// throws, so a rejected file does not stay open.
			using (BinaryReader Reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
			{
			   
			int DataType = Reader.ReadInt16();
			// The tag and the version are each read as an Int16 and widened to int, so the tag
			// fills the first two bytes of the stream in the little-endian order BinaryReader
			// uses.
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
		GDS_ClientDefine.GDS_EnvObject Temp = new GDS_ClientDefine.GDS_EnvObject();

		#region ------------------------ 컬럼 필드 -----------------------------------
		// The record layout is: Int32 ID, string Name, Int32 MaxHP and AP, float AttackRange and
		// AttackSpeed, Int32 DropID, string Model. That is 24 fixed bytes plus two length-prefixed
		// strings, and the fields must be read in exactly this order.
		Temp.ID = Reader.ReadInt32(); 
		Temp.Name = Reader.ReadString(); 
		Temp.MaxHP = Reader.ReadInt32(); 
		Temp.AP = Reader.ReadInt32(); 
		Temp.AttackRange = Reader.ReadSingle(); 
		Temp.AttackSpeed = Reader.ReadSingle(); 
		Temp.DropID = Reader.ReadInt32(); 
		Temp.Model = Reader.ReadString(); 
		#endregion

		DataList.Add(Temp.ID, Temp);
	 }

	 public void DumpTable(string DumpBaseDir)
	 {
		string DumpFilePath = DumpBaseDir + "\\EnvObject.txt";
		StreamWriter Writer = new StreamWriter(DumpFilePath);

		Writer.WriteLine("-------------------------------- Dump Table = EnvObject -----------------------------------"); 

		foreach(KeyValuePair<int, GDS_ClientDefine.GDS_EnvObject> TableData in DataList)
		{
		   Writer.WriteLine(TableData.Value.GetDebugString());
		}
		Writer.Close();
	 }
}
}//namespace GDS_ClientReader
/// @}
