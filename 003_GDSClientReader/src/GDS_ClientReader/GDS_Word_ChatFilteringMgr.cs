/*
 * Loads the Word_ChatFiltering table into DataList from a file or a byte array, and can dump it as
 * text. Both loaders check an 8-byte header: an Int16 tag of 5098, an Int16 version of at least
 * GDS_CONST.MinDataVersion, and an Int32 count. They then call ReadRecode once per record.
 */
using System.IO;
using System.Collections.Generic;
using System.Threading;
using GDS_ClientDefine;

namespace GDS_ClientReader
{
	public class GDS_Word_ChatFilteringMgr : GDS_ManagerReader
	{
		public Dictionary<int ,GDS_Word_ChatFiltering>	DataList = new Dictionary<int ,GDS_Word_ChatFiltering>();
	
		public GDS_Word_ChatFilteringMgr()
		{
		}
	
	public static bool IsFileLocked(FileInfo file)
	{
		FileStream stream = null;
		try
		{
			stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
		}
		catch (DirectoryNotFoundException e)
		{
			// These are caught ahead of their base IOException, so a missing path throws instead
			// of looking locked and stalling LoadDataFile forever.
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
			if ( stream != null ) stream.Close();
		}
	
		return false;
	}

		public override void LoadDataFile(string DataFilePath)
		{
			FileInfo _aFile = new FileInfo(DataFilePath);


			for ( ; ; )
			{
				// IsFileLocked tries an exclusive FileShare.None open; while that fails, this
				// waits one second and retries, with no timeout.
				if(IsFileLocked(_aFile))
				{
					Thread.Sleep(1000);
					continue;
				}


				using (BinaryReader _br = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
				{
				int id = _br.ReadInt16();
				if(id != 5098)
				{
					throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
				}
				int ver = _br.ReadInt16();
				if(ver < GDS_CONST.MinDataVersion)
				{
					throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
				}
				// A count of zero or less loads nothing; a count above the records present throws
				// EndOfStreamException.
				int cnt = _br.ReadInt32();
	
				for(int i=0;i<cnt;i++)
				{
					ReadRecode(_br);
				}
				_br.Close();
				}
				break;
			}
		}


		public override void LoadDataFromMemory(byte[] bytes)
		{
			BinaryReader _br = new BinaryReader(new MemoryStream(bytes));
			int id = _br.ReadInt16();
			if(id != 5098)
			{
				throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");
			}
			int ver = _br.ReadInt16();
			if(ver < GDS_CONST.MinDataVersion)
			{
				throw new NotMatchedVersionException("데이터 버젼이 낮습니다");
			}
			int cnt = _br.ReadInt32();

			for(int i=0;i<cnt;i++)
			{
				ReadRecode(_br);
			}
			_br.Close();
		}



		/// <summary>
		/// Reads an Int32 ID, a length-prefixed string Words, then a one-byte Partial_ that reads
		/// true for any nonzero byte. A repeated ID makes Add throw, since DataList is not cleared
		/// before loading.
		/// </summary>
		void ReadRecode(BinaryReader Reader)
		{
			GDS_Word_ChatFiltering data = new GDS_Word_ChatFiltering();
			data.ID = Reader.ReadInt32();
			data.Words = Reader.ReadString();
			data.Partial_ = Reader.ReadBoolean();

			DataList.Add(data.ID , data);
		}



		public void DumpTable(string DumpBaseDir)
		{
			// Overwrites Word_ChatFiltering.txt in DumpBaseDir with a banner, then one
			// GetDebugString line per entry.
			StreamWriter w = new StreamWriter(DumpBaseDir + "\\Word_ChatFiltering.txt");

			w.WriteLine("-------------------------------- Dump Table = Word_ChatFiltering -----------------------------------");
			foreach(KeyValuePair<int, GDS_Word_ChatFiltering> pair in DataList)
			{
				w.WriteLine(pair.Value.GetDebugString());
			}

			w.Close();
		}
	}
}
