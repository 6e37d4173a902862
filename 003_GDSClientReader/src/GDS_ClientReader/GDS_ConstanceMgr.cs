/*
 * Loads the Constance table into DataList from a file or a byte array, and can dump it as text.
 * Both loaders check an 8-byte header: an Int16 tag of 5098, an Int16 version of at least
 * GDS_CONST.MinDataVersion, and an Int32 count. They then call ReadRecode once per record.
 */
using System.IO;
using System.Collections.Generic;
using System.Threading;
using GDS_ClientDefine;

namespace GDS_ClientReader
{
	public class GDS_ConstanceMgr : GDS_ManagerReader
	{
		public Dictionary<int ,GDS_Constance>	DataList = new Dictionary<int ,GDS_Constance>();
	
		public GDS_ConstanceMgr()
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
		/// Reads an Int32 ID, a length-prefixed string KeyString and an Int32 Val. DataList is not
		/// cleared before loading, so an ID already present makes Add throw.
		/// </summary>
		void ReadRecode(BinaryReader Reader)
		{
			GDS_Constance data = new GDS_Constance();
			data.ID = Reader.ReadInt32();
			data.KeyString = Reader.ReadString();
			data.Val = Reader.ReadInt32();

			DataList.Add(data.ID , data);
		}



		public void DumpTable(string DumpBaseDir)
		{
			// Overwrites Constance.txt in DumpBaseDir with a banner, then one GetDebugString line
			// per entry.
			StreamWriter w = new StreamWriter(DumpBaseDir + "\\Constance.txt");

			w.WriteLine("-------------------------------- Dump Table = Constance -----------------------------------");
			foreach(KeyValuePair<int, GDS_Constance> pair in DataList)
			{
				w.WriteLine(pair.Value.GetDebugString());
			}

			w.Close();
		}
	}
}
