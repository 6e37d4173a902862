/*
 * Reads the item table from a binary file or a byte array into DataList, keyed by item ID, and can
 * dump it to a text file. LoadDataFile first waits until IsFileLocked reports the file free; then
 * both loaders validate the same header and pass the reader to ReadRecode once per record. Strings
 * make records vary in length, so ReadRecode must read fields in exactly the order they were
 * written; one misread field shifts every field after it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

namespace GDS_ClientReader
{
	public class GDS_ItemMgr : GDS_ManagerReader
	{
		public Dictionary<int, GDS_ClientDefine.GDS_Item> DataList = new Dictionary<int, GDS_ClientDefine.GDS_Item>();

		/// <summary>
		/// Opening with FileShare.None fails with an IOException while any other handle is open,
		/// and that failure is reported as locked. Missing path errors are rethrown before the
		/// general IOException catch can swallow them.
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
			// Retries at one-second intervals with no upper limit, so the load blocks the calling
			// thread until the file can be opened exclusively.
			while (IsFileLocked(taskFileInfo))
			{
				Thread.Sleep(1000);
			}
			
			// The using block closes the stream even if parsing throws.
			using (BinaryReader reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
			{
			
			// The header layout is Int16 type ID (must be 5098), Int16 version (must be 1 or
			// more), then an Int32 record count.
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
			// Parses the same layout as LoadDataFile, but from memory. If bytes ends early,
			// BinaryReader throws EndOfStreamException, and the records already added stay in
			// DataList.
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
		/// The fixed-size fields total 80 bytes. Four length-prefixed strings (Name, Icon,
		/// Equip_Model, Desc) are read between them, and each Boolean takes one byte.
		/// </summary>
		private void ReadRecode(BinaryReader Reader)
		{
			GDS_ClientDefine.GDS_Item TempGDS = new GDS_ClientDefine.GDS_Item();
			TempGDS.ID = Reader.ReadInt32();
			TempGDS.Name = Reader.ReadString();
			TempGDS.ItemLv = Reader.ReadInt32();
			// These enums are stored as Int16 and cast directly, so a stored number with no
			// matching enum member is kept without any error.
			TempGDS.ItemMainType = (GDE_ItemMainType)Reader.ReadInt16();
			TempGDS.ItemSubType = (GDE_ItemSubType)Reader.ReadInt16();
			TempGDS.ItemEquipSlot = (GDE_EquipSlot)Reader.ReadInt16();
			TempGDS.Req_Class = (GDE_ClassType)Reader.ReadInt16();
			TempGDS.ItemGrade = (GDE_ItemGrade)Reader.ReadInt16();
			TempGDS.ItemRank = (GDE_ItemRank)Reader.ReadInt16();
			TempGDS.ItemUse = Reader.ReadInt32();
			TempGDS.ItemExp = Reader.ReadInt32();
			TempGDS.ItemExpID = Reader.ReadInt32();
			TempGDS.ItemUpgradeID = Reader.ReadInt32();
			TempGDS.ItemUpgradeItemID = Reader.ReadInt32();
			TempGDS.ActUpID = Reader.ReadInt32();
			TempGDS.ActUpItemID = Reader.ReadInt32();
			TempGDS.ItemPriceType = (GDE_PriceType)Reader.ReadInt16();
			TempGDS.ItemPrice = Reader.ReadInt32();
			TempGDS.ItemPriceVender = Reader.ReadInt32();
			TempGDS.Stackable = Reader.ReadBoolean();
			TempGDS.OptionID = Reader.ReadInt32();
			TempGDS.SubOptionGroupID = Reader.ReadInt32();
			TempGDS.Icon = Reader.ReadString();
			TempGDS.Equip_Model = Reader.ReadString();
			TempGDS.StartItem = Reader.ReadBoolean();
			TempGDS.OtherItem1 = Reader.ReadInt32();
			TempGDS.OtherItem2 = Reader.ReadInt32();
			TempGDS.ItemChangeGem = Reader.ReadInt32();
			TempGDS.Desc = Reader.ReadString();
			
			// Dictionary.Add throws if an item ID repeats, whether within this data or across
			// loads.
			DataList.Add(TempGDS.ID, TempGDS);
			
		}

		
		public void DumpTable(string DumpBaseDir)
		{
			// Overwrites Item.txt under DumpBaseDir and writes one debug line per item after the
			// banner line.
			StreamWriter OutputFile = new StreamWriter(DumpBaseDir + "\\"+"Item.txt");
			OutputFile.WriteLine("-------------------------------- Dump Table = Item -----------------------------------");
			foreach (var item in DataList)
			{
				OutputFile.WriteLine(item.Value.GetDebugString());
			}
			
			OutputFile.Close();
		}
	}
	
}
