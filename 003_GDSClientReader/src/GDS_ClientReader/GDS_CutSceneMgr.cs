/*
 * Reads cut scene rows from a binary file or byte array into DataList keyed by ID, and can write
 * them to a text dump. The header rules match the other table readers: Int16 tag 0x13EA, Int16
 * version of at least 1, then an Int32 count that drives ReadRecode. Unlike the fixed-size tables,
 * each record here carries four length-prefixed strings. A record's size therefore depends on its
 * text, and no record's byte offset can be found without reading the records before it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using GDS_ClientDefine;

using Type = System.Int32;
using ID = System.Int32;

using UInt32 = System.UInt32;
using UInt16 = System.UInt16;
using UInt8 = System.Byte;
using Int32 = System.Int32;
using Int16 = System.Int16;
using Int8 = System.SByte;
using UInt16_T = System.UInt16 ;
using UInt32_T = System.UInt32 ;
using UInt64_T = System.UInt64 ;

namespace GDS_ClientReader {
	public class GDS_CutSceneMgr : GDS_ManagerReader
	{
		public Dictionary<ID, GDS_CutScene> DataList = new Dictionary<ID, GDS_CutScene>() ;

		/// <summary>
		/// Locked means the exclusive open failed with an IOException. Missing file or directory
		/// errors are rethrown first because, as IOException subclasses, they would otherwise make
		/// LoadDataFile loop forever.
		/// </summary>
		public static bool IsFileLocked(FileInfo file)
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
			
			//file is not locked
			return false;
		}

		public override void LoadDataFile(string DataFilePath)
		{
			FileInfo fileStooge = new FileInfo(DataFilePath);

			while(true)
			{
				if(IsFileLocked(fileStooge))
				{
					Thread.Sleep(1000);
				}
				else
				{
					using (BinaryReader reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)))
					{

					var type = reader.ReadInt16();
					if(type != 0x13EA)
						throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");


					var version = reader.ReadInt16();
					if(version < 1)
						throw new NotMatchedVersionException("데이터 버젼이 낮습니다");

					int dataCount = reader.ReadInt32() ;

					for(int i = 0 ; i < dataCount ; i ++)
						{ ReadRecode(reader) ; }

					reader.Close();
					}

					break;
				}
			}
		}

		public override void LoadDataFromMemory(byte[] bytes)
		{
			BinaryReader reader = new BinaryReader(new MemoryStream(bytes)) ;

			var type = reader.ReadInt16();
			if(type != 0x13EA)
				throw new NotMatchedDataTypeException("데이터 타입이 맞지 않습니다.");


			var version = reader.ReadInt16();
			if(version < 1)
				throw new NotMatchedVersionException("데이터 버젼이 낮습니다");

			int dataCount = reader.ReadInt32() ;
			
			for(int i = 0 ; i < dataCount ; i ++)
				{ ReadRecode(reader) ; }

			reader.Close();		
		}
		
		private void ReadRecode(BinaryReader Reader)
		{
			GDS_ClientDefine.GDS_CutScene data = new GDS_ClientDefine.GDS_CutScene() ;

			data.ID = Reader.ReadInt32() ;//화면Animation ID
			// Type is an alias for Int32 in this file, so this cast leaves the value unchanged.
			data.Type = (Type)Reader.ReadInt32() ;//연출 타입
			data.Pattern = Reader.ReadInt32(); //연출 패턴
			data.PatternID_1 = Reader.ReadInt32(); //패턴용 ID1
			data.PatternID_2 = Reader.ReadInt32(); //패턴용 ID2
			data.Order = Reader.ReadInt32(); // 연출 순서

			data.UserInput = Reader.ReadInt32(); // 유저 입력 유무 = 터치 패턴 type

			// Both wait times are 4-byte floats, unlike the Int32 fields before them.
			data.StartWait_Time = Reader.ReadSingle(); // 이연출 전 Wait 시간
			data.NextWait_Time = Reader.ReadSingle(); // 다음 연출 전 Wait 시간

			data.MainClass = (GDE_ClassType)Reader.ReadInt16(); // Player의 Class Type
			
			// ReadString reads a 7-bit encoded length prefix and then that many bytes of text,
			// UTF-8 under this reader's default encoding; an empty string takes one byte.
			data.AnimationName = Reader.ReadString(); // 재생할 Animation Name
			data.CharacterImage = Reader.ReadString(); // 보여줄 캐릭터 이미지
			data.TextName_ID = Reader.ReadString(); // text id
			data.TextDesc_ID = Reader.ReadString(); // text id

			// Repeat is the last field and takes one byte; every earlier read must stay in this
			// order, or this record and all later ones shift.
			data.Repeat = Reader.ReadBoolean() ;

			DataList.Add(data.ID, data) ;
		}

		public void DumpTable(string DumpBaseDir)
		{
			StreamWriter writer = new StreamWriter(DumpBaseDir + @"\CutScene.txt") ;
			writer.WriteLine("-------------------------------- Dump Table = CutScene -----------------------------------") ;

			foreach(var data in DataList)
				{ writer.WriteLine(data.Value.GetDebugString()) ; }

			writer.Close() ; 
		}
	}
}
