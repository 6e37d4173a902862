/*
 * Loads shop entries from a binary file or byte array into DataList keyed by ID and writes them to
 * Shop.txt on request. LoadDataFile polls IsFileLocked once per second until the file can be
 * opened. It then reads the shared header (Int16 tag 0x13EA, Int16 version of at least 1, Int32
 * count) and calls ReadRecode once per entry. Entries mix Int32, Int16 enum, Boolean and
 * length-prefixed string fields, so their size varies with the text they hold.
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
	public class GDS_ShopMgr : GDS_ManagerReader
	{
		public Dictionary<ID, GDS_Shop> DataList = new Dictionary<ID, GDS_Shop>() ;

		/// <summary>
		/// Opens the file with FileShare.None and closes it at once; success means no other handle
		/// conflicted at that moment.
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
					// The try/finally here does what using does in the other loaders: the reader
					// and its file are closed even if a header check or ReadRecode throws.
					BinaryReader reader = new BinaryReader(File.Open(DataFilePath, FileMode.Open, FileAccess.Read)) ;
					try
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

					}
					finally
					{
						reader.Close();
					}

					// Reached only after a full successful read, ending the polling loop.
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
			GDS_ClientDefine.GDS_Shop data = new GDS_ClientDefine.GDS_Shop() ;

			data.ID = Reader.ReadInt32() ;//ID
			data.ShopType = (GDE_ShopType)Reader.ReadInt16() ;//상점 Type
			data.Category_Type = (GDE_ShopCategory)Reader.ReadInt16() ;//상점 Category Type
			data.Goods_Type = (GDE_GoodsType)Reader.ReadInt16() ;//Goods 아이템 Type
			// Name_ID is a length-prefixed string, not an Int32 like Item_ID, so the fields after
			// it have no fixed offset.
			data.Name_ID = Reader.ReadString() ;//이름 Text ID
			data.EtcActID = Reader.ReadInt32() ;//이벤트 행위
			data.Item_ID = Reader.ReadInt32() ;//Item ID
			data.Count = Reader.ReadInt32() ;//지급 개수
			data.BonusLootID = Reader.ReadInt32() ;//보상ID
			data.Price_Type = (GDE_PriceType)Reader.ReadInt16() ;//결제수단 Type
			data.Price = Reader.ReadInt32() ;//gem 가격
			data.Price_Sale = Reader.ReadInt32() ;//gem 세일가격
			data.ActMin = Reader.ReadInt32() ;//구매 최소 수량
			data.ActMax = Reader.ReadInt32() ;//구매 최대 수량
			data.Tag_Type = (GDE_ShopTagType)Reader.ReadInt16() ;//TagType
			// Visible and ShineEffect each take one byte, and BinaryReader treats any nonzero byte
			// as true.
			data.Visible = Reader.ReadBoolean() ;//판매 유무
			data.ShineEffect = Reader.ReadBoolean() ;//Shine Effect 유무
			data.Icon = Reader.ReadString() ;//상점 목록 UI에서 사용할 이미지 파일 명
			data.Description = Reader.ReadString() ;//상점 목록 UI에서 사용할 text ID

			// A repeated ID throws here and stops the load midway.
			DataList.Add(data.ID, data) ;
		}

		public void DumpTable(string DumpBaseDir)
		{
			StreamWriter writer = new StreamWriter(DumpBaseDir + @"\Shop.txt") ;
			writer.WriteLine("-------------------------------- Dump Table = Shop -----------------------------------") ;

			foreach(var data in DataList)
				{ writer.WriteLine(data.Value.GetDebugString()) ; }

			writer.Close() ; 
		}
	}
}
