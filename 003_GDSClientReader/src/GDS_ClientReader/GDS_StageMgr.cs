/*
 * Builds the Stage table in DataList from a file or a byte array. The stream starts with an 8-byte
 * header of Int16 tag 5098, Int16 version of at least 1 and Int32 count. ReadRecode then reads
 * each record's many fields in a fixed order. Records are keyed by KeyID rather than StageID. The
 * file loader waits in one-second steps until IsFileLocked reports the file free, and DumpTable
 * writes the loaded records as text lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// \ingroup GDSubSystem
/// @{
/// @file 	GDS_StageMgr.cs
/// @brief 	스테이지 (Stage.data) 파일 로더
namespace GDS_ClientReader
{
public class GDS_StageMgr : GDS_ManagerReader
{
	 public Dictionary<int, GDS_ClientDefine.GDS_Stage> DataList = new Dictionary<int, GDS_ClientDefine.GDS_Stage>();

	 public GDS_StageMgr()
	 {

	 }


	 /// <summary>
	 /// Any IOException other than the two rethrown kinds, such as a sharing violation, counts as
	 /// locked. Exceptions outside IOException, such as UnauthorizedAccessException, propagate to
	 /// the caller.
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
		GDS_ClientDefine.GDS_Stage Temp = new GDS_ClientDefine.GDS_Stage();

		#region ------------------------ 컬럼 필드 -----------------------------------
		// KeyID, not StageID, becomes the dictionary key, so several rows can share a StageID as
		// long as their KeyID values differ.
		Temp.KeyID = Reader.ReadInt32(); 
		Temp.StageID = Reader.ReadInt32(); 
		Temp.CheckAct = Reader.ReadInt32(); 
		Temp.DungeonType = (GDE_DungeonType) Reader.ReadInt16(); 
		Temp.Name = Reader.ReadString(); 
		// Rooms 1 to 5 each repeat one group: an Int32 room, an Int16 clear pattern and a string
		// pattern number. Each string's length prefix shifts every field after it.
		Temp.Room_1 = Reader.ReadInt32(); 
		Temp.ClearPattern_1 = (GDE_ClearPattern) Reader.ReadInt16(); 
		Temp.ClearPattern_Num_1 = Reader.ReadString(); 
		Temp.Room_2 = Reader.ReadInt32(); 
		Temp.ClearPattern_2 = (GDE_ClearPattern) Reader.ReadInt16(); 
		Temp.ClearPattern_Num_2 = Reader.ReadString(); 
		Temp.Room_3 = Reader.ReadInt32(); 
		Temp.ClearPattern_3 = (GDE_ClearPattern) Reader.ReadInt16(); 
		Temp.ClearPattern_Num_3 = Reader.ReadString(); 
		Temp.Room_4 = Reader.ReadInt32(); 
		Temp.ClearPattern_4 = (GDE_ClearPattern) Reader.ReadInt16(); 
		Temp.ClearPattern_Num_4 = Reader.ReadString(); 
		Temp.Room_5 = Reader.ReadInt32(); 
		Temp.ClearPattern_5 = (GDE_ClearPattern) Reader.ReadInt16(); 
		Temp.ClearPattern_Num_5 = Reader.ReadString(); 
		Temp.RecommendAttr = (GDE_Attribute) Reader.ReadInt16(); 
		Temp.Icon = Reader.ReadString(); 
		Temp.Level_Index = Reader.ReadInt32(); 
		Temp.Battery = Reader.ReadInt32(); 
		Temp.RewardDropID = Reader.ReadInt32(); 
		Temp.BossDrop_ID = Reader.ReadInt32(); 
		Temp.RecommandPlayerLv = Reader.ReadInt32(); 
		Temp.StageType = (GDE_StageMode) Reader.ReadInt16(); 
		Temp.OccupyPointMax = Reader.ReadInt32(); 
		Temp.CompleteCondition = Reader.ReadInt32(); 
		Temp.CompleteGold = Reader.ReadInt32(); 
		Temp.CompleteExp = Reader.ReadInt32(); 
		Temp.CompleteTeamExp = Reader.ReadInt32(); 
		Temp.CompletePoint = Reader.ReadInt32(); 
		// Three reward groups follow, each made of an Int16 reward type, an Int32 item and an
		// Int32 count, 10 bytes per group.
		Temp.OccupyCompleteItemType = (GDE_RewardType) Reader.ReadInt16(); 
		Temp.OccupyCompleteItem = Reader.ReadInt32(); 
		Temp.OccupyCompleteItemCount = Reader.ReadInt32(); 
		Temp.OccupyCompleteItemType_2 = (GDE_RewardType) Reader.ReadInt16(); 
		Temp.OccupyCompleteItem_2 = Reader.ReadInt32(); 
		Temp.OccupyCompleteItemCount_2 = Reader.ReadInt32(); 
		Temp.OccupyCompleteItemType_3 = (GDE_RewardType) Reader.ReadInt16(); 
		Temp.OccupyCompleteItem_3 = Reader.ReadInt32(); 
		Temp.OccupyCompleteItemCount_3 = Reader.ReadInt32(); 
		Temp.StageBossImg = Reader.ReadInt32(); 
		Temp.ModePoint = Reader.ReadInt32(); 
		Temp.FirstReward = Reader.ReadInt32(); 
		Temp.Enter_Level = Reader.ReadInt32(); 
		Temp.LoadingImg = Reader.ReadString(); 
		Temp.StartBuffGold_HP = Reader.ReadInt32(); 
		Temp.StartBuffGold_AutoSkill = Reader.ReadInt32(); 
		Temp.AutoClearGem = Reader.ReadInt32(); 
		Temp.AddDropRate = Reader.ReadInt32(); 
		Temp.AddDropID = Reader.ReadInt32(); 
		// ReadBoolean consumes one byte and treats any nonzero value as true.
		Temp.Chapter_Boss = Reader.ReadBoolean(); 
		Temp.ManualCompleteItemCount = Reader.ReadInt32(); 
		#endregion

		// A duplicate KeyID within one stream throws ArgumentException from Dictionary.Add and
		// stops the load partway, leaving the earlier records in DataList.
		DataList.Add(Temp.KeyID, Temp);
	 }

	 public void DumpTable(string DumpBaseDir)
	 {
		string DumpFilePath = DumpBaseDir + "\\Stage.txt";
		StreamWriter Writer = new StreamWriter(DumpFilePath);

		Writer.WriteLine("-------------------------------- Dump Table = Stage -----------------------------------"); 

		foreach(KeyValuePair<int, GDS_ClientDefine.GDS_Stage> TableData in DataList)
		{
		   // Lines are written in Dictionary enumeration order, which is not guaranteed to be
		   // sorted by KeyID.
		   Writer.WriteLine(TableData.Value.GetDebugString());
		}
		Writer.Close();
	 }
}
}//namespace GDS_ClientReader
/// @}
