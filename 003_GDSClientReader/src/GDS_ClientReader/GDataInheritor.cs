/*
 * Each class reads one binary data table into its public DataList dictionary and can write that
 * table back out as a text dump. LoadDataFile waits, checking once a second, until IsFileLocked
 * reports that the file can be opened exclusively. It then reads an 8-byte header: a type marker
 * that must be 0x13EA, a version that must be at least 1, and a record count. After the header it
 * calls ReadRecode once per record. LoadDataFromMemory runs the same header and record parsing
 * over a byte array, without the lock check. DataList is the only state the methods share:
 * ReadRecode fills it and DumpTable reads it, so a dump reflects only what has already been
 * loaded.
 */
using System.Collections.Generic;
using System.IO;
using GDS_ClientReader;
using GDS_ClientDefine;

namespace GDS_ClientReader
{
	// -----------------------------------------------------
	// -- StartBuff.xls --
	public class GDS_StartBuffMgr : GDS_ManagerReader
	{
		/// <summary>
		/// Filled only by ReadRecode and keyed by record ID. It is never cleared, so loading into
		/// the same instance a second time throws on the first ID already present. Records added
		/// before any failure stay in it.
		/// </summary>
		public Dictionary<int, GDS_StartBuff> DataList = new Dictionary<int, GDS_StartBuff>();
		public GDS_StartBuffMgr() {}
		
		// 파일에 Wirte Lock이 걸려 있는지 체크.
		static public bool IsFileLocked(FileInfo file)
		{
		    FileStream stream = null;		    
		    try
		    {
		        // FileShare.None makes this open fail with an IOException while any other handle
		        // has the file open, whether for reading or writing. So "locked" here means any
		        // open handle at all, not only a writer.
		        stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
		    }
		    catch (DirectoryNotFoundException e)
		    {
		    	// DirectoryNotFoundException and FileNotFoundException both derive from
		    	// IOException. Without these two catches they would land in the IOException branch
		    	// and return true, and LoadDataFile would then sleep forever waiting for a path
		    	// that does not exist.
		    	throw e;
		    }
		    catch (FileNotFoundException e)
		    {
		    	throw e;
		    }
		    catch (IOException)
		    {
		        // Any other IOException, such as a sharing violation, counts as locked. Exceptions
		        // that are not IOExceptions, such as UnauthorizedAccessException, pass up to the
		        // caller.
		        return true;
		    }
		    finally
		    {
		        // The probe stream is closed on every path, so the check itself does not keep the
		        // file open against the read that follows.
		        if (stream != null)
		            stream.Close();
		    }
		    
		    // Reached only when the exclusive open succeeded, which means no other handle held the
		    // file at that moment.
		    return false;
		}
		
		public override void LoadDataFile(string DataFilePath)
		{
			FileInfo fi = new FileInfo(DataFilePath);
			// There is no retry limit: the call blocks for as long as another handle keeps the
			// file open. A missing file or directory ends the loop by throwing out of
			// IsFileLocked.
			while(true)
			{
				// 현재 파일이 Write Lock이 걸려 있다면..
				if(IsFileLocked(fi) == true) 
				{
					// 1초 기다렸다가.. 다시 체크.
					System.Threading.Thread.Sleep(1000);  
				}
				else
				{
					// 파일에 Write Lock이 걸려 있지 않다면.. 읽기 시작.
			    	using (BinaryReader binary = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
					{
					// BinaryReader reads little-endian. The Int16 marker is widened to int, and
					// because 0x13EA is positive in 16 bits the comparison is exact.
					int dataNum = binary.ReadInt16();
					if (dataNum != 0x13EA)
					{
						throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
					}

					// Every version of 1 or higher is accepted and parsed with the same record
					// layout. A version of 0 or less throws before any record is read.
					int dataVersion = binary.ReadInt16();
					if(dataVersion < 1)
					{
						throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
					}
					
					// A count of 0 or less reads no records and leaves DataList as it was. Reading
					// stops after exactly this many records, so trailing bytes are ignored, while
					// a file that ends early throws EndOfStreamException inside ReadRecode.
					int dataNumber = binary.ReadInt32();
					for(int looping=0; looping<dataNumber; ++looping)
					{
						ReadRecode(binary);
					}
					binary.Close();
					}
					// The loop is left here only after a complete read. Errors from the header
					// checks or from ReadRecode leave it by throwing, and the using block still
					// closes the file.
					break;
				}
			}			
		}
				
		public override void LoadDataFromMemory(byte[] bytes)
		{
			// Same checks and parsing as LoadDataFile, but over the given array with no lock
			// polling. The array must begin at the type marker, and a null array makes the
			// MemoryStream constructor throw.
			Stream stream = new MemoryStream(bytes);
			BinaryReader binary = new BinaryReader(stream);

			int dataNum = binary.ReadInt16();
			if (dataNum != 0x13EA)
			{
				throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
			}

			int dataVersion = binary.ReadInt16();
			if(dataVersion < 1)
			{
				throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
			}
					
			// Example: a table holding 3 SoloRaid records has this count equal to 3, and the whole
			// payload is 8 header bytes plus 3 × 12 = 44 bytes.
			int dataNumber = binary.ReadInt32();
			for(int looping=0; looping<dataNumber; ++looping)
			{
				ReadRecode(binary);
			}
			binary.Close();
		}
		
		private void ReadRecode(BinaryReader Reader)
		{
			// Fields are read in a fixed order that must match the writer byte for byte; reading
			// one out of place shifts every later field. A StartBuff record holds nine Int32
			// values (36 bytes) and three strings.
			GDS_StartBuff newRecord = new GDS_StartBuff();
			newRecord.ID = Reader.ReadInt32();
			newRecord.UnlimitedstNum = Reader.ReadInt32();
			newRecord.UnlimitedstGold = Reader.ReadInt32();
			// ReadString reads a 7-bit-encoded length prefix followed by that many bytes, UTF-8 by
			// default, so each text field has a variable size.
			newRecord.UnlimitedstText = Reader.ReadString();
			newRecord.AutoChangeNum = Reader.ReadInt32();
			newRecord.AutoChangeGold = Reader.ReadInt32();
			newRecord.AutoChangeText = Reader.ReadString();
			newRecord.IncattackNum = Reader.ReadInt32();
			newRecord.IncattackGold = Reader.ReadInt32();
			newRecord.IncattackText = Reader.ReadString();
			newRecord.Gem = Reader.ReadInt32();
			// Dictionary.Add throws ArgumentException on a repeated ID, which aborts the load and
			// keeps the records read before it.
			DataList.Add(newRecord.ID, newRecord);
		}	
				
		public void DumpTable(string DumpBaseDir)
		{
			// StreamWriter creates or overwrites StartBuff.txt. The directory must already exist,
			// otherwise DirectoryNotFoundException is thrown.
			StreamWriter sw = new StreamWriter(DumpBaseDir + "\\StartBuff.txt");
			sw.WriteLine("-------------------------------- Dump Table = StartBuff -----------------------------------");	
			// Writes one line per record from GetDebugString, in the dictionary's enumeration
			// order. With an empty DataList only the title line is written.
			foreach(KeyValuePair<int, GDS_StartBuff> m_info in DataList)
			{
				sw.WriteLine(m_info.Value.GetDebugString());
			}			
			sw.Close();		
		}
	}
	// -- GachaLoot.xls --
	public class GDS_GachaLootMgr : GDS_ManagerReader
	{
		/// <summary>
		/// Keyed by ID rather than GachaLootID, so ID must be unique while nothing here stops
		/// several rows from sharing a GachaLootID.
		/// </summary>
		public Dictionary<int, GDS_GachaLoot> DataList = new Dictionary<int, GDS_GachaLoot>();
		public GDS_GachaLootMgr() {}
		
		// 파일에 Wirte Lock이 걸려 있는지 체크.
		static public bool IsFileLocked(FileInfo file)
		{
		    FileStream stream = null;		    
		    try
		    {
		        // Same exclusive-open probe as in GDS_StartBuffMgr. Each class keeps its own
		        // static copy.
		        stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
		    }
		    catch (DirectoryNotFoundException e)
		    {
		    	throw e;
		    }
		    catch (FileNotFoundException e)
		    {
		    	throw e;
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
			FileInfo fi = new FileInfo(DataFilePath);
			// Polls once a second with no limit, then reads the same 8-byte header as the other
			// readers.
			while(true)
			{
				// 현재 파일이 Write Lock이 걸려 있다면..
				if(IsFileLocked(fi) == true) 
				{
					// 1초 기다렸다가.. 다시 체크.
					System.Threading.Thread.Sleep(1000);  
				}
				else
				{
					// 파일에 Write Lock이 걸려 있지 않다면.. 읽기 시작.
			    	using (BinaryReader binary = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
					{
					int dataNum = binary.ReadInt16();
					if (dataNum != 0x13EA)
					{
						throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
					}

					int dataVersion = binary.ReadInt16();
					if(dataVersion < 1)
					{
						throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
					}
					
					// Records follow the header with no padding or separators, so each one begins
					// right where the previous record ended.
					int dataNumber = binary.ReadInt32();
					for(int looping=0; looping<dataNumber; ++looping)
					{
						ReadRecode(binary);
					}
					binary.Close();
					}
					break;
				}
			}			
		}
				
		public override void LoadDataFromMemory(byte[] bytes)
		{
			// Reads the same header and layout as LoadDataFile, from memory and without waiting
			// for a lock.
			Stream stream = new MemoryStream(bytes);
			BinaryReader binary = new BinaryReader(stream);

			int dataNum = binary.ReadInt16();
			if (dataNum != 0x13EA)
			{
				throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
			}

			int dataVersion = binary.ReadInt16();
			if(dataVersion < 1)
			{
				throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
			}
					
			int dataNumber = binary.ReadInt32();
			for(int looping=0; looping<dataNumber; ++looping)
			{
				ReadRecode(binary);
			}
			binary.Close();
		}
		
		private void ReadRecode(BinaryReader Reader)
		{
			// Each GachaLoot record is a fixed 26 bytes: six Int32 values plus one Int16.
			GDS_GachaLoot newRecord = new GDS_GachaLoot();
			newRecord.ID = Reader.ReadInt32();
			newRecord.GachaLootID = Reader.ReadInt32();
			// The Int16 is cast to the enum without a range check, so a number with no named
			// member still loads as that numeric value.
			newRecord.GachaType = (GDE_GachaType)Reader.ReadInt16();
			newRecord.ItemID = Reader.ReadInt32();
			newRecord.ItemCountMin = Reader.ReadInt32();
			newRecord.ItemCountMax = Reader.ReadInt32();
			newRecord.ItemProb = Reader.ReadInt32();
			DataList.Add(newRecord.ID, newRecord);
		}	
				
		public void DumpTable(string DumpBaseDir)
		{
			// Overwrites GachaLoot.txt in DumpBaseDir with a title line and one line per loaded
			// record.
			StreamWriter sw = new StreamWriter(DumpBaseDir + "\\GachaLoot.txt");
			sw.WriteLine("-------------------------------- Dump Table = GachaLoot -----------------------------------");	
			foreach(KeyValuePair<int, GDS_GachaLoot> m_info in DataList)
			{
				sw.WriteLine(m_info.Value.GetDebugString());
			}			
			sw.Close();		
		}
	}
	// -- TrainCenter.xls --
	public class GDS_TrainCenterMgr : GDS_ManagerReader
	{
		/// <summary>
		/// Keyed by record ID. A repeated ID throws during loading.
		/// </summary>
		public Dictionary<int, GDS_TrainCenter> DataList = new Dictionary<int, GDS_TrainCenter>();
		public GDS_TrainCenterMgr() {}
		
		// 파일에 Wirte Lock이 걸려 있는지 체크.
		static public bool IsFileLocked(FileInfo file)
		{
		    FileStream stream = null;		    
		    try
		    {
		        // Same probe as the other readers: true while any other handle has the file open.
		        stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
		    }
		    catch (DirectoryNotFoundException e)
		    {
		    	throw e;
		    }
		    catch (FileNotFoundException e)
		    {
		    	throw e;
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
			FileInfo fi = new FileInfo(DataFilePath);
			// Blocks while the file is held open, checking once a second.
			while(true)
			{
				// 현재 파일이 Write Lock이 걸려 있다면..
				if(IsFileLocked(fi) == true) 
				{
					// 1초 기다렸다가.. 다시 체크.
					System.Threading.Thread.Sleep(1000);  
				}
				else
				{
					// 파일에 Write Lock이 걸려 있지 않다면.. 읽기 시작.
			    	using (BinaryReader binary = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
					{
					int dataNum = binary.ReadInt16();
					if (dataNum != 0x13EA)
					{
						throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
					}

					int dataVersion = binary.ReadInt16();
					if(dataVersion < 1)
					{
						throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
					}
					
					// The count decides how many fixed 102-byte records are read.
					int dataNumber = binary.ReadInt32();
					for(int looping=0; looping<dataNumber; ++looping)
					{
						ReadRecode(binary);
					}
					binary.Close();
					}
					break;
				}
			}			
		}
				
		public override void LoadDataFromMemory(byte[] bytes)
		{
			// Parses from a byte array with the same header rules.
			Stream stream = new MemoryStream(bytes);
			BinaryReader binary = new BinaryReader(stream);

			int dataNum = binary.ReadInt16();
			if (dataNum != 0x13EA)
			{
				throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
			}

			int dataVersion = binary.ReadInt16();
			if(dataVersion < 1)
			{
				throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
			}
					
			int dataNumber = binary.ReadInt32();
			for(int looping=0; looping<dataNumber; ++looping)
			{
				ReadRecode(binary);
			}
			binary.Close();
		}
		
		private void ReadRecode(BinaryReader Reader)
		{
			// A TrainCenter record is a fixed 102 bytes: ID (4), ProbeType Int16 (2), four Int32
			// (16), ten reward pairs of an Int16 type plus an Int32 amount (60), and five Int32
			// (20).
			GDS_TrainCenter newRecord = new GDS_TrainCenter();
			newRecord.ID = Reader.ReadInt32();
			newRecord.ProbeType = (GDE_TrainGrade)Reader.ReadInt16();
			newRecord.MaxRoom = Reader.ReadInt32();
			newRecord.MaxOccupyTime = Reader.ReadInt32();
			newRecord.StageID = Reader.ReadInt32();
			newRecord.PvPStageID = Reader.ReadInt32();
			// In each pair the Int16 type comes before its Int32 amount. Swapping them would
			// misalign the rest of the record.
			newRecord.TimeReward_1 = (GDE_RewardType)Reader.ReadInt16();
			newRecord.TimeRewardNum_1 = Reader.ReadInt32();
			newRecord.TimeReward_2 = (GDE_RewardType)Reader.ReadInt16();
			newRecord.TimeRewardNum_2 = Reader.ReadInt32();
			newRecord.TimeReward_3 = (GDE_RewardType)Reader.ReadInt16();
			newRecord.TimeRewardNum_3 = Reader.ReadInt32();
			newRecord.TimeReward_4 = (GDE_RewardType)Reader.ReadInt16();
			newRecord.TimeRewardNum_4 = Reader.ReadInt32();
			newRecord.TimeReward_5 = (GDE_RewardType)Reader.ReadInt16();
			newRecord.TimeRewardNum_5 = Reader.ReadInt32();
			newRecord.TimeReward_6 = (GDE_RewardType)Reader.ReadInt16();
			newRecord.TimeRewardNum_6 = Reader.ReadInt32();
			newRecord.TimeReward_7 = (GDE_RewardType)Reader.ReadInt16();
			newRecord.TimeRewardNum_7 = Reader.ReadInt32();
			newRecord.TimeReward_8 = (GDE_RewardType)Reader.ReadInt16();
			newRecord.TimeRewardNum_8 = Reader.ReadInt32();
			newRecord.TimeReward_9 = (GDE_RewardType)Reader.ReadInt16();
			newRecord.TimeRewardNum_9 = Reader.ReadInt32();
			newRecord.TimeReward_10 = (GDE_RewardType)Reader.ReadInt16();
			newRecord.TimeRewardNum_10 = Reader.ReadInt32();
			newRecord.BattleTime = Reader.ReadInt32();
			newRecord.PlunderSafeTime = Reader.ReadInt32();
			newRecord.PlunderMax = Reader.ReadInt32();
			newRecord.PlunderGold = Reader.ReadInt32();
			newRecord.PlunderGem = Reader.ReadInt32();
			DataList.Add(newRecord.ID, newRecord);
		}	
				
		public void DumpTable(string DumpBaseDir)
		{
			// Overwrites TrainCenter.txt, one line per record after the title line.
			StreamWriter sw = new StreamWriter(DumpBaseDir + "\\TrainCenter.txt");
			sw.WriteLine("-------------------------------- Dump Table = TrainCenter -----------------------------------");	
			foreach(KeyValuePair<int, GDS_TrainCenter> m_info in DataList)
			{
				sw.WriteLine(m_info.Value.GetDebugString());
			}			
			sw.Close();		
		}
	}
	// -- SoloRaid.xls --
	public class GDS_SoloRaidMgr : GDS_ManagerReader
	{
		/// <summary>
		/// Keyed by record ID, filled by ReadRecode.
		/// </summary>
		public Dictionary<int, GDS_SoloRaid> DataList = new Dictionary<int, GDS_SoloRaid>();
		public GDS_SoloRaidMgr() {}
		
		// 파일에 Wirte Lock이 걸려 있는지 체크.
		static public bool IsFileLocked(FileInfo file)
		{
		    FileStream stream = null;		    
		    try
		    {
		        stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
		    }
		    catch (DirectoryNotFoundException e)
		    {
		    	throw e;
		    }
		    catch (FileNotFoundException e)
		    {
		    	throw e;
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
			FileInfo fi = new FileInfo(DataFilePath);
			// Polls with no retry limit before reading.
			while(true)
			{
				// 현재 파일이 Write Lock이 걸려 있다면..
				if(IsFileLocked(fi) == true) 
				{
					// 1초 기다렸다가.. 다시 체크.
					System.Threading.Thread.Sleep(1000);  
				}
				else
				{
					// 파일에 Write Lock이 걸려 있지 않다면.. 읽기 시작.
			    	using (BinaryReader binary = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
					{
					int dataNum = binary.ReadInt16();
					if (dataNum != 0x13EA)
					{
						throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
					}

					int dataVersion = binary.ReadInt16();
					if(dataVersion < 1)
					{
						throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
					}
					
					// Each of the counted records takes a fixed 12 bytes.
					int dataNumber = binary.ReadInt32();
					for(int looping=0; looping<dataNumber; ++looping)
					{
						ReadRecode(binary);
					}
					binary.Close();
					}
					break;
				}
			}			
		}
				
		public override void LoadDataFromMemory(byte[] bytes)
		{
			// Same parsing from memory, with no lock wait.
			Stream stream = new MemoryStream(bytes);
			BinaryReader binary = new BinaryReader(stream);

			int dataNum = binary.ReadInt16();
			if (dataNum != 0x13EA)
			{
				throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
			}

			int dataVersion = binary.ReadInt16();
			if(dataVersion < 1)
			{
				throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
			}
					
			int dataNumber = binary.ReadInt32();
			for(int looping=0; looping<dataNumber; ++looping)
			{
				ReadRecode(binary);
			}
			binary.Close();
		}
		
		private void ReadRecode(BinaryReader Reader)
		{
			// Three Int32 values, 12 bytes per record. The first one is the dictionary key.
			GDS_SoloRaid newRecord = new GDS_SoloRaid();
			newRecord.ID = Reader.ReadInt32();
			newRecord.MaxDamage = Reader.ReadInt32();
			newRecord.DropID = Reader.ReadInt32();
			DataList.Add(newRecord.ID, newRecord);
		}	
				
		public void DumpTable(string DumpBaseDir)
		{
			// Overwrites SoloRaid.txt in DumpBaseDir.
			StreamWriter sw = new StreamWriter(DumpBaseDir + "\\SoloRaid.txt");
			sw.WriteLine("-------------------------------- Dump Table = SoloRaid -----------------------------------");	
			foreach(KeyValuePair<int, GDS_SoloRaid> m_info in DataList)
			{
				sw.WriteLine(m_info.Value.GetDebugString());
			}			
			sw.Close();		
		}
	}
	// -- StageLoadImage.xls --
	public class GDS_StageLoadImageMgr : GDS_ManagerReader
	{
		/// <summary>
		/// Keyed by record ID.
		/// </summary>
		public Dictionary<int, GDS_StageLoadImage> DataList = new Dictionary<int, GDS_StageLoadImage>();
		public GDS_StageLoadImageMgr() {}
		
		// 파일에 Wirte Lock이 걸려 있는지 체크.
		static public bool IsFileLocked(FileInfo file)
		{
		    FileStream stream = null;		    
		    try
		    {
		        stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
		    }
		    catch (DirectoryNotFoundException e)
		    {
		    	throw e;
		    }
		    catch (FileNotFoundException e)
		    {
		    	throw e;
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
			FileInfo fi = new FileInfo(DataFilePath);
			// Blocks while the file is held open, then reads the shared header format.
			while(true)
			{
				// 현재 파일이 Write Lock이 걸려 있다면..
				if(IsFileLocked(fi) == true) 
				{
					// 1초 기다렸다가.. 다시 체크.
					System.Threading.Thread.Sleep(1000);  
				}
				else
				{
					// 파일에 Write Lock이 걸려 있지 않다면.. 읽기 시작.
			    	using (BinaryReader binary = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
					{
					int dataNum = binary.ReadInt16();
					if (dataNum != 0x13EA)
					{
						throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
					}

					int dataVersion = binary.ReadInt16();
					if(dataVersion < 1)
					{
						throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
					}
					
					// Record size varies with the two strings, so the only way to reach record n
					// is to read every record before it.
					int dataNumber = binary.ReadInt32();
					for(int looping=0; looping<dataNumber; ++looping)
					{
						ReadRecode(binary);
					}
					binary.Close();
					}
					break;
				}
			}			
		}
				
		public override void LoadDataFromMemory(byte[] bytes)
		{
			// Same parsing from a byte array.
			Stream stream = new MemoryStream(bytes);
			BinaryReader binary = new BinaryReader(stream);

			int dataNum = binary.ReadInt16();
			if (dataNum != 0x13EA)
			{
				throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
			}

			int dataVersion = binary.ReadInt16();
			if(dataVersion < 1)
			{
				throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
			}
					
			int dataNumber = binary.ReadInt32();
			for(int looping=0; looping<dataNumber; ++looping)
			{
				ReadRecode(binary);
			}
			binary.Close();
		}
		
		private void ReadRecode(BinaryReader Reader)
		{
			GDS_StageLoadImage newRecord = new GDS_StageLoadImage();
			newRecord.ID = Reader.ReadInt32();
			// The Int16 loading type is read before both strings, and the enum cast has no range
			// check.
			newRecord.LoadingType = (GDE_LoadingType)Reader.ReadInt16();
			// Two length-prefixed strings are read back to back, the image name and then the tip
			// text.
			newRecord.ImageName = Reader.ReadString();
			newRecord.TipText = Reader.ReadString();
			DataList.Add(newRecord.ID, newRecord);
		}	
				
		public void DumpTable(string DumpBaseDir)
		{
			// Overwrites StageLoadImage.txt with one debug line per record.
			StreamWriter sw = new StreamWriter(DumpBaseDir + "\\StageLoadImage.txt");
			sw.WriteLine("-------------------------------- Dump Table = StageLoadImage -----------------------------------");	
			foreach(KeyValuePair<int, GDS_StageLoadImage> m_info in DataList)
			{
				sw.WriteLine(m_info.Value.GetDebugString());
			}			
			sw.Close();		
		}
	}
	// -- TimeContainer.xls --
	public class GDS_TimeContainerMgr : GDS_ManagerReader
	{
		/// <summary>
		/// Keyed by record ID. A duplicate ID aborts the load.
		/// </summary>
		public Dictionary<int, GDS_TimeContainer> DataList = new Dictionary<int, GDS_TimeContainer>();
		public GDS_TimeContainerMgr() {}
		
		// 파일에 Wirte Lock이 걸려 있는지 체크.
		static public bool IsFileLocked(FileInfo file)
		{
		    FileStream stream = null;		    
		    try
		    {
		        stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
		    }
		    catch (DirectoryNotFoundException e)
		    {
		    	throw e;
		    }
		    catch (FileNotFoundException e)
		    {
		    	throw e;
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
			FileInfo fi = new FileInfo(DataFilePath);
			// Waits, checking once a second, until no other handle holds the file.
			while(true)
			{
				// 현재 파일이 Write Lock이 걸려 있다면..
				if(IsFileLocked(fi) == true) 
				{
					// 1초 기다렸다가.. 다시 체크.
					System.Threading.Thread.Sleep(1000);  
				}
				else
				{
					// 파일에 Write Lock이 걸려 있지 않다면.. 읽기 시작.
			    	using (BinaryReader binary = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
					{
					int dataNum = binary.ReadInt16();
					if (dataNum != 0x13EA)
					{
						throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
					}

					int dataVersion = binary.ReadInt16();
					if(dataVersion < 1)
					{
						throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
					}
					
					// Each counted record is a fixed 36 bytes.
					int dataNumber = binary.ReadInt32();
					for(int looping=0; looping<dataNumber; ++looping)
					{
						ReadRecode(binary);
					}
					binary.Close();
					}
					break;
				}
			}			
		}
				
		public override void LoadDataFromMemory(byte[] bytes)
		{
			// Same header checks and records, read from memory.
			Stream stream = new MemoryStream(bytes);
			BinaryReader binary = new BinaryReader(stream);

			int dataNum = binary.ReadInt16();
			if (dataNum != 0x13EA)
			{
				throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
			}

			int dataVersion = binary.ReadInt16();
			if(dataVersion < 1)
			{
				throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
			}
					
			int dataNumber = binary.ReadInt32();
			for(int looping=0; looping<dataNumber; ++looping)
			{
				ReadRecode(binary);
			}
			binary.Close();
		}
		
		private void ReadRecode(BinaryReader Reader)
		{
			// Nine Int32 values, 36 bytes per record: ID, then three values for the Low option,
			// three for the High option, and two team-level values.
			GDS_TimeContainer newRecord = new GDS_TimeContainer();
			newRecord.ID = Reader.ReadInt32();
			newRecord.LowDropID = Reader.ReadInt32();
			newRecord.LowGoldPrice = Reader.ReadInt32();
			newRecord.LowTime = Reader.ReadInt32();
			newRecord.HighDropID = Reader.ReadInt32();
			newRecord.HighGemPrice = Reader.ReadInt32();
			newRecord.HighTime = Reader.ReadInt32();
			newRecord.MinTeamLv = Reader.ReadInt32();
			newRecord.MaxTeamLv = Reader.ReadInt32();
			DataList.Add(newRecord.ID, newRecord);
		}	
				
		public void DumpTable(string DumpBaseDir)
		{
			// Overwrites TimeContainer.txt in DumpBaseDir.
			StreamWriter sw = new StreamWriter(DumpBaseDir + "\\TimeContainer.txt");
			sw.WriteLine("-------------------------------- Dump Table = TimeContainer -----------------------------------");	
			foreach(KeyValuePair<int, GDS_TimeContainer> m_info in DataList)
			{
				sw.WriteLine(m_info.Value.GetDebugString());
			}			
			sw.Close();		
		}
	}
	// -- MetaForce.xls --
	public class GDS_MetaForceMgr : GDS_ManagerReader
	{
		/// <summary>
		/// Keyed by record ID.
		/// </summary>
		public Dictionary<int, GDS_MetaForce> DataList = new Dictionary<int, GDS_MetaForce>();
		public GDS_MetaForceMgr() {}
		
		// 파일에 Wirte Lock이 걸려 있는지 체크.
		static public bool IsFileLocked(FileInfo file)
		{
		    FileStream stream = null;		    
		    try
		    {
		        stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
		    }
		    catch (DirectoryNotFoundException e)
		    {
		    	throw e;
		    }
		    catch (FileNotFoundException e)
		    {
		    	throw e;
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
			FileInfo fi = new FileInfo(DataFilePath);
			// Polls once a second with no limit before reading.
			while(true)
			{
				// 현재 파일이 Write Lock이 걸려 있다면..
				if(IsFileLocked(fi) == true) 
				{
					// 1초 기다렸다가.. 다시 체크.
					System.Threading.Thread.Sleep(1000);  
				}
				else
				{
					// 파일에 Write Lock이 걸려 있지 않다면.. 읽기 시작.
			    	using (BinaryReader binary = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
					{
					int dataNum = binary.ReadInt16();
					if (dataNum != 0x13EA)
					{
						throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
					}

					int dataVersion = binary.ReadInt16();
					if(dataVersion < 1)
					{
						throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
					}
					
					// Each counted record is a fixed 20 bytes.
					int dataNumber = binary.ReadInt32();
					for(int looping=0; looping<dataNumber; ++looping)
					{
						ReadRecode(binary);
					}
					binary.Close();
					}
					break;
				}
			}			
		}
				
		public override void LoadDataFromMemory(byte[] bytes)
		{
			// Same parsing from a byte array, with no lock polling.
			Stream stream = new MemoryStream(bytes);
			BinaryReader binary = new BinaryReader(stream);

			int dataNum = binary.ReadInt16();
			if (dataNum != 0x13EA)
			{
				throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
			}

			int dataVersion = binary.ReadInt16();
			if(dataVersion < 1)
			{
				throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
			}
					
			int dataNumber = binary.ReadInt32();
			for(int looping=0; looping<dataNumber; ++looping)
			{
				ReadRecode(binary);
			}
			binary.Close();
		}
		
		private void ReadRecode(BinaryReader Reader)
		{
			// A MetaForce record is a fixed 20 bytes: Int32 ID, two Int16 enum values, then three
			// Int32 values.
			GDS_MetaForce newRecord = new GDS_MetaForce();
			newRecord.ID = Reader.ReadInt32();
			// Two Int16 fields in a row, each cast to its enum without a range check. Their order
			// must match the writer.
			newRecord.MetaForceSkillType = (GDE_MetaForceSkill)Reader.ReadInt16();
			newRecord.OptionType = (GDE_MetaForceOption)Reader.ReadInt16();
			newRecord.DefaultValue = Reader.ReadInt32();
			newRecord.FormulaParam = Reader.ReadInt32();
			newRecord.MetaForceItemID = Reader.ReadInt32();
			DataList.Add(newRecord.ID, newRecord);
		}	
				
		public void DumpTable(string DumpBaseDir)
		{
			// Overwrites MetaForce.txt with a title line and one line per record.
			StreamWriter sw = new StreamWriter(DumpBaseDir + "\\MetaForce.txt");
			sw.WriteLine("-------------------------------- Dump Table = MetaForce -----------------------------------");	
			foreach(KeyValuePair<int, GDS_MetaForce> m_info in DataList)
			{
				sw.WriteLine(m_info.Value.GetDebugString());
			}			
			sw.Close();		
		}
	}
	// -- MetaForceLevel.xls --
	public class GDS_MetaForceLevelMgr : GDS_ManagerReader
	{
		/// <summary>
		/// Keyed by Lv rather than an ID, so each level may appear only once in the table.
		/// </summary>
		public Dictionary<int, GDS_MetaForceLevel> DataList = new Dictionary<int, GDS_MetaForceLevel>();
		public GDS_MetaForceLevelMgr() {}
		
		// 파일에 Wirte Lock이 걸려 있는지 체크.
		static public bool IsFileLocked(FileInfo file)
		{
		    FileStream stream = null;		    
		    try
		    {
		        stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
		    }
		    catch (DirectoryNotFoundException e)
		    {
		    	throw e;
		    }
		    catch (FileNotFoundException e)
		    {
		    	throw e;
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
			FileInfo fi = new FileInfo(DataFilePath);
			// Blocks while the file is held open, then reads the shared header.
			while(true)
			{
				// 현재 파일이 Write Lock이 걸려 있다면..
				if(IsFileLocked(fi) == true) 
				{
					// 1초 기다렸다가.. 다시 체크.
					System.Threading.Thread.Sleep(1000);  
				}
				else
				{
					// 파일에 Write Lock이 걸려 있지 않다면.. 읽기 시작.
			    	using (BinaryReader binary = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
					{
					int dataNum = binary.ReadInt16();
					if (dataNum != 0x13EA)
					{
						throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
					}

					int dataVersion = binary.ReadInt16();
					if(dataVersion < 1)
					{
						throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
					}
					
					// Each counted record is a fixed 8 bytes.
					int dataNumber = binary.ReadInt32();
					for(int looping=0; looping<dataNumber; ++looping)
					{
						ReadRecode(binary);
					}
					binary.Close();
					}
					break;
				}
			}			
		}
				
		public override void LoadDataFromMemory(byte[] bytes)
		{
			// Same parsing from memory.
			Stream stream = new MemoryStream(bytes);
			BinaryReader binary = new BinaryReader(stream);

			int dataNum = binary.ReadInt16();
			if (dataNum != 0x13EA)
			{
				throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
			}

			int dataVersion = binary.ReadInt16();
			if(dataVersion < 1)
			{
				throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
			}
					
			int dataNumber = binary.ReadInt32();
			for(int looping=0; looping<dataNumber; ++looping)
			{
				ReadRecode(binary);
			}
			binary.Close();
		}
		
		private void ReadRecode(BinaryReader Reader)
		{
			GDS_MetaForceLevel newRecord = new GDS_MetaForceLevel();
			// The record has no ID field. Lv is read first and serves as the dictionary key.
			newRecord.Lv = Reader.ReadInt32();
			newRecord.ReqMetaForceCount = Reader.ReadInt32();
			// A repeated Lv value throws ArgumentException, keeping the levels already added.
			DataList.Add(newRecord.Lv, newRecord);
		}	
				
		public void DumpTable(string DumpBaseDir)
		{
			// Overwrites MetaForceLevel.txt in DumpBaseDir. An empty table writes only the title
			// line.
			StreamWriter sw = new StreamWriter(DumpBaseDir + "\\MetaForceLevel.txt");
			sw.WriteLine("-------------------------------- Dump Table = MetaForceLevel -----------------------------------");	
			foreach(KeyValuePair<int, GDS_MetaForceLevel> m_info in DataList)
			{
				sw.WriteLine(m_info.Value.GetDebugString());
			}			
			sw.Close();		
		}
	}
}
